/*
 * Writes a new order row into a SQL Server database through the SQLOLEDB provider and supplies the
 * next order ID. It follows the Access variant but fills four more columns: mandant, mrabatt,
 * rabatt and rabatt2. Both methods share one connection, each opens and closes it around its own
 * command, and failures are shown in a message box instead of being thrown. InitializeComponent
 * creates the connection, the scalar ID query and the insert command, whose SQL comes from
 * resources and whose parameters are listed in binding order. The NeuerAuftragSchnell passed to
 * the first constructor is kept in Nas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MidaFen
{
    public class NeuerAuftragSchnell_DB : Component
    {
        /// <summary>
        /// Set by the first constructor only; the container constructor leaves it null until Nas is
        /// assigned.
        /// </summary>
        private NeuerAuftragSchnell nas;
        public System.Data.OleDb.OleDbConnection oleDbConnection_NeuerAuftragSchnell_MK;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextAuftragID;
        public System.Data.OleDb.OleDbCommand oleDbCommand_InsertNeuenAuftrag;

        public NeuerAuftragSchnell Nas
        {
            get { return nas; }
            set { nas = value; }
        }
        private System.ComponentModel.IContainer components = null;

        public NeuerAuftragSchnell_DB(NeuerAuftragSchnell nas)
        {
            InitializeComponent();
            Nas = nas;
        }
        public NeuerAuftragSchnell_DB(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this component; Nas stays
            // unset on this path.
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// Unlike the Access variant, IDProjekt is passed unchanged, anlegdatum comes from the
        /// Auftrag instead of the clock, and four extra parameters are filled. The parameters bind
        /// to the SQL text by their position in the collection, so the assignment order here is
        /// free but the AddRange order is not.
        /// </summary>
        public void insertAuftrag(Auftrag a)
        {
            try
            {
                oleDbConnection_NeuerAuftragSchnell_MK.Open();
                oleDbCommand_InsertNeuenAuftrag.Parameters["ID"].Value = a.ID;
                oleDbCommand_InsertNeuenAuftrag.Parameters["auftragsnummer"].Value = a.Auftragsnummer;
                oleDbCommand_InsertNeuenAuftrag.Parameters["IDProjekt"].Value = a.IDProjekt;
                
                oleDbCommand_InsertNeuenAuftrag.Parameters["dichtheitsklasse"].Value = a.Dichtheitsklasse;
                oleDbCommand_InsertNeuenAuftrag.Parameters["bezeichnung"].Value = a.Ihrtext;
                oleDbCommand_InsertNeuenAuftrag.Parameters["exportdatum"].Value = "";
                oleDbCommand_InsertNeuenAuftrag.Parameters["fertigdatum"].Value = a.Fertigdatum;
                oleDbCommand_InsertNeuenAuftrag.Parameters["lieferdatum"].Value = a.Lieferdatum;
                // m2gesamt goes to a Numeric parameter of precision 18 and scale 2, so a value
                // such as 1234.56 keeps its two decimals.
                oleDbCommand_InsertNeuenAuftrag.Parameters["m2gesamt"].Value = a.M2gesamt;
                oleDbCommand_InsertNeuenAuftrag.Parameters["prodzeit"].Value = a.Prodzeit;
                oleDbCommand_InsertNeuenAuftrag.Parameters["status"].Value = a.Status;
                oleDbCommand_InsertNeuenAuftrag.Parameters["IDFirma"].Value = a.IDFirma;
                oleDbCommand_InsertNeuenAuftrag.Parameters["typ"].Value = a.Typ;
                // This value is passed to a DBTimeStamp parameter.
                oleDbCommand_InsertNeuenAuftrag.Parameters["anlegdatum"].Value = a.Anlegdatum;
                oleDbCommand_InsertNeuenAuftrag.Parameters["dichtmittel"].Value = a.Dichtmittel;
                oleDbCommand_InsertNeuenAuftrag.Parameters["prodnorm"].Value = a.Prodnorm;
                oleDbCommand_InsertNeuenAuftrag.Parameters["adresse"].Value = a.Adresse;
                oleDbCommand_InsertNeuenAuftrag.Parameters["profitcenter"].Value = a.Profitcenter;
                oleDbCommand_InsertNeuenAuftrag.Parameters["blechnormeckig"].Value = a.BlechnormEckig;
                oleDbCommand_InsertNeuenAuftrag.Parameters["flanschnormeckig"].Value = a.FlanschnormEckig;
                oleDbCommand_InsertNeuenAuftrag.Parameters["blechnormrund"].Value = a.BlechnormRund;
                oleDbCommand_InsertNeuenAuftrag.Parameters["flanschnormrund"].Value = a.FlanschnormRund;
                oleDbCommand_InsertNeuenAuftrag.Parameters["mandant"].Value = a.Mandant;
                // The ?? operator turns a null discount into an empty string, so each of these
                // three parameters always receives a string value.
                oleDbCommand_InsertNeuenAuftrag.Parameters["mrabatt"].Value = a.Mrabatt ?? "";
                oleDbCommand_InsertNeuenAuftrag.Parameters["rabatt"].Value = a.Rabatt ?? "";
                oleDbCommand_InsertNeuenAuftrag.Parameters["rabatt2"].Value = a.Rabatt2 ?? "";
                oleDbCommand_InsertNeuenAuftrag.Parameters["material"].Value = a.Material;
                oleDbCommand_InsertNeuenAuftrag.Parameters["bearbeiter"].Value = a.Bearbeiter;
                
                oleDbCommand_InsertNeuenAuftrag.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The SQL prefix separates this message from the Access variant's, and the caller
                // receives no exception.
                MessageBox.Show("SQL: insertAuftrag(Auftrag a) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            // Runs after success or after a caught failure, so the connection is closed in both
            // cases.
            oleDbConnection_NeuerAuftragSchnell_MK.Close();
        }
        /// <summary>
        /// ISNULL makes an empty table return 1 instead of NULL; otherwise the highest ID 41 gives
        /// 42. If opening, the query or the cast fails, 0 is returned after the message box.
        /// </summary>
        public int getNextAuftragID()
        {
            int id  = 0;
            try
            {
                oleDbConnection_NeuerAuftragSchnell_MK.Open();
                id = (int)oleDbCommand_getNextAuftragID.ExecuteScalar();

            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: getNextAuftragID() \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_NeuerAuftragSchnell_MK.Close();
            return id;
        }
        /// <summary>
        /// Disposes the designer container when one exists, then passes disposal on to the base
        /// Component.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NeuerAuftragSchnell_DB));
            this.oleDbConnection_NeuerAuftragSchnell_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_InsertNeuenAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextAuftragID = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_NeuerAuftragSchnell_MK
            // 
            this.oleDbConnection_NeuerAuftragSchnell_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=DB_PASSWORD_PLACEHOLDER;User ID=DB_USER_PLACEHOLDER;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_InsertNeuenAuftrag
            // 
            this.oleDbCommand_InsertNeuenAuftrag.CommandText = resources.GetString("oleDbCommand_InsertNeuenAuftrag.CommandText");
            this.oleDbCommand_InsertNeuenAuftrag.Connection = this.oleDbConnection_NeuerAuftragSchnell_MK;
            this.oleDbCommand_InsertNeuenAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.Char, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.Char, 50, "dichtheitsklasse"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 100, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.Char, 50, "exportdatum"),
            new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.Char, 50, "fertigdatum"),
            new System.Data.OleDb.OleDbParameter("lieferdatum", System.Data.OleDb.OleDbType.Char, 50, "lieferdatum"),
            new System.Data.OleDb.OleDbParameter("m2gesamt", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesamt", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("prodzeit", System.Data.OleDb.OleDbType.Char, 50, "prodzeit"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("adresse", System.Data.OleDb.OleDbType.Char, 100, "adresse"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.Char, 50, "profitcenter"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.Char, 50, "dichtmittel"),
            new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.Char, 50, "prodnorm"),
            new System.Data.OleDb.OleDbParameter("blechnormeckig", System.Data.OleDb.OleDbType.Char, 50, "blechnormeckig"),
            new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.Char, 50, "flanschnormeckig"),
            new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.Char, 50, "blechnormrund"),
            new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.Char, 50, "flanschnormrund"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 50, "material"),
            new System.Data.OleDb.OleDbParameter("mrabatt", System.Data.OleDb.OleDbType.Char, 50, "mrabatt"),
            new System.Data.OleDb.OleDbParameter("rabatt", System.Data.OleDb.OleDbType.Char, 50, "rabatt"),
            new System.Data.OleDb.OleDbParameter("rabatt2", System.Data.OleDb.OleDbType.Char, 50, "rabatt2"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 50, "bearbeiter")});
            // 
            // oleDbCommand_getNextAuftragID
            // 
            this.oleDbCommand_getNextAuftragID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            Auftrag";
            this.oleDbCommand_getNextAuftragID.Connection = this.oleDbConnection_NeuerAuftragSchnell_MK;
        }
        #endregion

    }
}
