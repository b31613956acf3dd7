/*
 * Writes a new order row into a local Access database through OLE DB and supplies the next order
 * ID for it. Both methods share one connection, and each opens and closes it around its own
 * command. The row's ID is taken from a.ID, so a caller that wants the number from
 * getNextAuftragID must store it in the Auftrag before calling insertAuftrag. InitializeComponent
 * builds the connection, the scalar ID query and the insert command with its parameter list, and
 * loads the insert SQL text from the component's resources. Failures in either method are shown in
 * a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MidaFen
{
    public class NeuerAuftragSchnell_Access : Component
    {
        /// <summary>
        /// Public and shared by both commands; each method opens it before its command runs and
        /// closes it afterwards.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_NeuerAuftragSchnell_MK;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextAuftragID;
        public System.Data.OleDb.OleDbCommand oleDbCommand_InsertNeuenAuftrag;
        private System.ComponentModel.IContainer components = null;

        public NeuerAuftragSchnell_Access()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adding itself to the container first lets the container dispose this component together
        /// with its other members.
        /// </summary>
        public NeuerAuftragSchnell_Access(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// Copies the Auftrag's properties into the insert command's parameters by name and runs
        /// the command once. OLE DB binds parameters by their position in the collection, so the
        /// database sees the AddRange order from InitializeComponent, and the order of the
        /// assignments below does not matter.
        /// </summary>
        internal void insertAuftrag(Auftrag a)
        {
            try
            {
                oleDbConnection_NeuerAuftragSchnell_MK.Open();
                oleDbCommand_InsertNeuenAuftrag.Parameters["ID"].Value = a.ID;
                oleDbCommand_InsertNeuenAuftrag.Parameters["IDFirma"].Value = a.IDFirma;
                if (a.IDProjekt == 0) oleDbCommand_InsertNeuenAuftrag.Parameters["IDProjekt"].Value = 0; else oleDbCommand_InsertNeuenAuftrag.Parameters["IDProjekt"].Value = a.IDProjekt;
                oleDbCommand_InsertNeuenAuftrag.Parameters["dichtheitsklasse"].Value = a.Dichtheitsklasse;
                oleDbCommand_InsertNeuenAuftrag.Parameters["auftragsnummer"].Value = a.Auftragsnummer;
                oleDbCommand_InsertNeuenAuftrag.Parameters["bezeichnung"].Value = a.Ihrtext;
                // A new order always gets an empty exportdatum.
                oleDbCommand_InsertNeuenAuftrag.Parameters["exportdatum"].Value = "";
                oleDbCommand_InsertNeuenAuftrag.Parameters["fertigdatum"].Value = a.Fertigdatum;
                oleDbCommand_InsertNeuenAuftrag.Parameters["lieferdatum"].Value = a.Lieferdatum;
                oleDbCommand_InsertNeuenAuftrag.Parameters["m2gesamt"].Value = a.M2gesamt;
                oleDbCommand_InsertNeuenAuftrag.Parameters["status"].Value = a.Status;
                oleDbCommand_InsertNeuenAuftrag.Parameters["prodzeit"].Value = a.Prodzeit;
                oleDbCommand_InsertNeuenAuftrag.Parameters["adresse"].Value = a.Adresse;
                oleDbCommand_InsertNeuenAuftrag.Parameters["profitcenter"].Value = a.Profitcenter;
                oleDbCommand_InsertNeuenAuftrag.Parameters["typ"].Value = a.Typ;
                // anlegdatum is today's date as a string in the current culture's short date
                // pattern, handed to a Date-typed parameter.
                oleDbCommand_InsertNeuenAuftrag.Parameters["anlegdatum"].Value = DateTime.Now.ToShortDateString();
                oleDbCommand_InsertNeuenAuftrag.Parameters["dichtmittel"].Value = a.Dichtmittel;
                oleDbCommand_InsertNeuenAuftrag.Parameters["prodnorm"].Value = a.Prodnorm;
                oleDbCommand_InsertNeuenAuftrag.Parameters["blechnormeckig"].Value = a.BlechnormEckig;
                oleDbCommand_InsertNeuenAuftrag.Parameters["flanschnormeckig"].Value = a.FlanschnormEckig;
                oleDbCommand_InsertNeuenAuftrag.Parameters["blechnormrund"].Value = a.BlechnormRund;
                oleDbCommand_InsertNeuenAuftrag.Parameters["flanschnormrund"].Value = a.FlanschnormRund;
                oleDbCommand_InsertNeuenAuftrag.Parameters["material"].Value = a.Material;
                oleDbCommand_InsertNeuenAuftrag.Parameters["bearbeiter"].Value = a.Bearbeiter;
                
                oleDbCommand_InsertNeuenAuftrag.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Any failure from Open through ExecuteNonQuery ends here. The message names the
                // method and the ACCESS backend, and the caller receives no exception.
                MessageBox.Show("ACCESS: insertAuftrag(Auftrag a) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            // Reached after success or after a caught failure, so the connection is closed either
            // way.
            oleDbConnection_NeuerAuftragSchnell_MK.Close();
        }
        /// <summary>
        /// Returns the highest ID in Auftrag plus one, for example 42 when the largest ID is 41.
        /// With no rows MAX(ID) is NULL, the cast to int fails, the message box appears and 0 is
        /// returned.
        /// </summary>
        public int getNextAuftragID()
        {
            int id = 0;
            try
            {
                oleDbConnection_NeuerAuftragSchnell_MK.Open();
                id = (int)oleDbCommand_getNextAuftragID.ExecuteScalar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: getNextAuftragID() \n\n"+ex.Message+"\n\n"+ex.Source+"\n\n"+ex.StackTrace );
            }
            oleDbConnection_NeuerAuftragSchnell_MK.Close();
            return id;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text parameters are 50 characters wide, integer and date parameters have size 0, and
        /// m2gesamt carries precision 18 and scale 2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NeuerAuftragSchnell_Access));
            this.oleDbConnection_NeuerAuftragSchnell_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_getNextAuftragID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertNeuenAuftrag = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_NeuerAuftragSchnell_MK
            // 
            this.oleDbConnection_NeuerAuftragSchnell_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\VS2005 Development\\MidaFen\\MidaFen\\bin\\MK2-Local.mdb\"";
            // 
            // oleDbCommand_getNextAuftragID
            // 
            this.oleDbCommand_getNextAuftragID.CommandText = "SELECT        MAX(ID) + 1 AS nextid\r\nFROM            Auftrag";
            this.oleDbCommand_getNextAuftragID.Connection = this.oleDbConnection_NeuerAuftragSchnell_MK;
            // 
            // oleDbCommand_InsertNeuenAuftrag
            // 
            this.oleDbCommand_InsertNeuenAuftrag.CommandText = resources.GetString("oleDbCommand_InsertNeuenAuftrag.CommandText");
            this.oleDbCommand_InsertNeuenAuftrag.Connection = this.oleDbConnection_NeuerAuftragSchnell_MK;
            this.oleDbCommand_InsertNeuenAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.WChar, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.WChar, 50, "dichtheitsklasse"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.WChar, 50, "exportdatum"),
            new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.WChar, 50, "fertigdatum"),
            new System.Data.OleDb.OleDbParameter("lieferdatum", System.Data.OleDb.OleDbType.WChar, 50, "lieferdatum"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.WChar, 50, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.WChar, 50, "material"),
            new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.WChar, 50, "flanschnormrund"),
            new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.WChar, 50, "blechnormrund"),
            new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.WChar, 50, "flanschnormeckig"),
            new System.Data.OleDb.OleDbParameter("blechnormeckig", System.Data.OleDb.OleDbType.WChar, 50, "blechnormeckig"),
            new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.WChar, 50, "prodnorm"),
            new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.WChar, 50, "dichtmittel"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Date, 0, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.WChar, 50, "profitcenter"),
            new System.Data.OleDb.OleDbParameter("adresse", System.Data.OleDb.OleDbType.WChar, 50, "adresse"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.WChar, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.WChar, 50, "status"),
            new System.Data.OleDb.OleDbParameter("prodzeit", System.Data.OleDb.OleDbType.WChar, 50, "prodzeit"),
            new System.Data.OleDb.OleDbParameter("m2gesamt", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesamt", System.Data.DataRowVersion.Current, null)});
        }
    }
}
