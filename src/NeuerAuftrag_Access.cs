/*
 * Writes a new Auftrag row into a Jet database file over OleDb. InitializeComponent builds one
 * connection and two commands bound to it, loading the insert SQL from the component's resources
 * and declaring its parameters. insertAuftrag opens that shared connection, fills each insert
 * parameter from the Auftrag's properties, executes the insert and closes the connection again.
 * Any exception is shown in a message box and not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MidaFen
{
    public  class NeuerAuftrag_Access :System.ComponentModel.Component
    {

        #region Db Conn, Main Vars
       
        public System.Data.OleDb.OleDbCommand oleDbCommand_InsertAuftrag;
        public System.Data.OleDb.OleDbConnection oleDbConnection_NeuerAuftrag_MK;
        /// <summary>
        /// Returns the highest Auftrag ID plus one as nextid, on the same connection as the insert.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextAuftragID;

        //contructor required by designer 
        private System.ComponentModel.IContainer components = null;

        public NeuerAuftrag_Access()
        {
            InitializeComponent();
        }
        public NeuerAuftrag_Access(System.ComponentModel.IContainer container)
        {
            // Registering with the container before initialization lets the container dispose this
            // component along with its other members.
            container.Add(this);
            InitializeComponent();
        }
        #endregion
        #region Methoden 
        //METHODEN IN NEU_AUFTRAG
        //*************************************************************************

        //INSERT INTO AUFTRAG
        internal void insertAuftrag(Auftrag a)
        {
            try
            {
                // The connection is opened and closed within each call; if it is already open,
                // Open throws and control goes to the catch block.
                oleDbConnection_NeuerAuftrag_MK.Open();
                //set paras
                oleDbCommand_InsertAuftrag.Parameters["ID"].Value = a.ID;
                oleDbCommand_InsertAuftrag.Parameters["auftragsnummer"].Value = a.Auftragsnummer;
                if (a.IDProjekt == 0) oleDbCommand_InsertAuftrag.Parameters["IDProjekt"].Value = 0;
                else oleDbCommand_InsertAuftrag.Parameters["IDProjekt"].Value = a.IDProjekt;
                oleDbCommand_InsertAuftrag.Parameters["dichtheitsklasse"].Value = a.Dichtheitsklasse;
                oleDbCommand_InsertAuftrag.Parameters["bezeichnung"].Value = a.Ihrtext;
                oleDbCommand_InsertAuftrag.Parameters["exportdatum"].Value = a.Exportdatum;
                oleDbCommand_InsertAuftrag.Parameters["fertigdatum"].Value = a.Fertigdatum;
                oleDbCommand_InsertAuftrag.Parameters["lieferdatum"].Value = a.Lieferdatum;
                oleDbCommand_InsertAuftrag.Parameters["m2gesamt"].Value = a.M2gesamt;
                oleDbCommand_InsertAuftrag.Parameters["status"].Value = a.Status;
                oleDbCommand_InsertAuftrag.Parameters["prodzeit"].Value =a.Prodzeit ;
                oleDbCommand_InsertAuftrag.Parameters["adresse"].Value = a.Adresse;
                oleDbCommand_InsertAuftrag.Parameters["IDFirma"].Value = a.IDFirma;
                oleDbCommand_InsertAuftrag.Parameters["profitcenter"].Value = a.Profitcenter;
                oleDbCommand_InsertAuftrag.Parameters["typ"].Value = a.Typ;
                //setze immer ANLEGDATUM auf DATE.NOW
                oleDbCommand_InsertAuftrag.Parameters["anlegdatum"].Value = DateTime.Now.ToShortDateString();
                oleDbCommand_InsertAuftrag.Parameters["dichtmittel"].Value = a.Dichtmittel;
                oleDbCommand_InsertAuftrag.Parameters["prodnorm"].Value = a.Prodnorm;
                oleDbCommand_InsertAuftrag.Parameters["blechnormeckig"].Value = a.BlechnormEckig;
                oleDbCommand_InsertAuftrag.Parameters["flanschnormeckig"].Value = a.FlanschnormEckig;
                oleDbCommand_InsertAuftrag.Parameters["blechnormrund"].Value = a.BlechnormRund;
                oleDbCommand_InsertAuftrag.Parameters["flanschnormrund"].Value = a.FlanschnormRund;
                oleDbCommand_InsertAuftrag.Parameters["material"].Value = a.Material ;
                //execute
                oleDbCommand_InsertAuftrag.ExecuteNonQuery();

                
                oleDbConnection_NeuerAuftrag_MK.Close();
            }
            catch (Exception e)
            {
                // After the message box the exception is swallowed, so insertAuftrag returns
                // normally whether or not the row was written.
                MessageBox.Show("ACCESS: insertAuftrag(Auftrag a) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                // Closing here as well keeps the connection from staying open when opening,
                // parameter assignment or execution fails.
                oleDbConnection_NeuerAuftrag_MK.Close();
            }
        }//end   
        #endregion
        #region Misc    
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
        /// OleDb binds parameters by position, so the order of this array, not the names used in
        /// insertAuftrag, must match the order of the placeholders in the resource command text;
        /// m2gesamt is declared Numeric with precision 18 and scale 2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NeuerAuftrag_Access));
            this.oleDbCommand_InsertAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection_NeuerAuftrag_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_getNextAuftragID = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbCommand_InsertAuftrag
            // 
            this.oleDbCommand_InsertAuftrag.CommandText = resources.GetString("oleDbCommand_InsertAuftrag.CommandText");
            this.oleDbCommand_InsertAuftrag.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            this.oleDbCommand_InsertAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.WChar, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.WChar, 50, "dichtheitsklasse"),
            new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.WChar, 50, "exportdatum"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.WChar, 50, "fertigdatum"),
            new System.Data.OleDb.OleDbParameter("lieferdatum", System.Data.OleDb.OleDbType.WChar, 50, "lieferdatum"),
            new System.Data.OleDb.OleDbParameter("m2gesamt", System.Data.OleDb.OleDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesamt", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("prodzeit", System.Data.OleDb.OleDbType.WChar, 50, "prodzeit"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.WChar, 50, "status"),
            new System.Data.OleDb.OleDbParameter("adresse", System.Data.OleDb.OleDbType.WChar, 50, "adresse"),
            new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.WChar, 50, "profitcenter"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.WChar, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Date, 0, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.WChar, 50, "dichtmittel"),
            new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.WChar, 50, "prodnorm"),
            new System.Data.OleDb.OleDbParameter("blechnormeckig", System.Data.OleDb.OleDbType.WChar, 50, "blechnormeckig"),
            new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.WChar, 50, "flanschnormeckig"),
            new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.WChar, 50, "blechnormrund"),
            new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.WChar, 50, "flanschnormrund"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.WChar, 50, "material")});
            // 
            // oleDbConnection_NeuerAuftrag_MK
            // 
            this.oleDbConnection_NeuerAuftrag_MK.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=""C:\VS2005 Development\MidaFen\MidaFen\bin\MK2-Local.mdb""";
            // 
            // oleDbCommand_getNextAuftragID
            // 
            this.oleDbCommand_getNextAuftragID.CommandText = @"SELECT        MAX(ID) + 1 AS nextid
FROM            Auftrag";
            this.oleDbCommand_getNextAuftragID.Connection = this.oleDbConnection_NeuerAuftrag_MK;
        }
        #endregion
        #endregion

    }
}
