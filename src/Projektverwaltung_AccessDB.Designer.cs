namespace MidaFen
{
    partial class Projektverwaltung_AccessDB
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Projektverwaltung_AccessDB));
            this.oleDbConnection_Projektverwaltung_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_getNextProjektID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectAlleProjekte = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteAuftragZuProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteArtikelZuProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_ExistiertProjektfuerFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectFirmaZuID = new System.Data.OleDb.OleDbCommand();
            //
            // oleDbConnection_Projektverwaltung_MK
            //
            this.oleDbConnection_Projektverwaltung_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\SourceSafe-Local\\MidaFen\\QuavaviaK" +
    "limaV2\\bin\\MK2-Local.mdb";
            //
            // oleDbCommand_getNextProjektID
            //
            this.oleDbCommand_getNextProjektID.CommandText = "SELECT        MAX(ID) + 1 AS nextid\r\nFROM            Projekt";
            this.oleDbCommand_getNextProjektID.Connection = this.oleDbConnection_Projektverwaltung_MK;
            //
            // oleDbCommand_SelectAlleProjekte
            //
            this.oleDbCommand_SelectAlleProjekte.CommandText = resources.GetString("oleDbCommand_SelectAlleProjekte.CommandText");
            this.oleDbCommand_SelectAlleProjekte.Connection = this.oleDbConnection_Projektverwaltung_MK;
            this.oleDbCommand_SelectAlleProjekte.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            //
            // oleDbCommand_InsertProjekt
            //
            this.oleDbCommand_InsertProjekt.CommandText = "INSERT INTO Projekt\r\n                         (ID, projektnummer, IDFirma, be" +
    "zeichnung, anschrift, fertigdatum, status, profitcenter, anlegdatum)\r\nVALUES   " +
    "     (?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this.oleDbCommand_InsertProjekt.Connection = this.oleDbConnection_Projektverwaltung_MK;
            this.oleDbCommand_InsertProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("projektnummer", System.Data.OleDb.OleDbType.WChar, 50, "projektnummer"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("anschrift", System.Data.OleDb.OleDbType.WChar, 50, "anschrift"),
            new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.WChar, 50, "fertigdatum"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.WChar, 50, "status"),
            new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.WChar, 50, "profitcenter"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Date, 0, "anlegdatum")});
            //
            // oleDbCommand_UpdateProjekt
            //
            this.oleDbCommand_UpdateProjekt.CommandText = "UPDATE       Projekt\r\nSET                bezeichnung = ?, status = ?, IDFirma = " +
    "?\r\nWHERE        (ID = ?)";
            this.oleDbCommand_UpdateProjekt.Connection = this.oleDbConnection_Projektverwaltung_MK;
            this.oleDbCommand_UpdateProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.WChar, 50, "status"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            //
            // oleDbCommand_DeleteProjekt
            //
            this.oleDbCommand_DeleteProjekt.CommandText = "DELETE FROM Projekt\r\nWHERE        (ID = ?)";
            this.oleDbCommand_DeleteProjekt.Connection = this.oleDbConnection_Projektverwaltung_MK;
            this.oleDbCommand_DeleteProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            //
            // oleDbCommand_DeleteAuftragZuProjekt
            //
            this.oleDbCommand_DeleteAuftragZuProjekt.CommandText = "DELETE FROM Auftrag\r\nWHERE        (IDProjekt = ?)";
            this.oleDbCommand_DeleteAuftragZuProjekt.Connection = this.oleDbConnection_Projektverwaltung_MK;
            this.oleDbCommand_DeleteAuftragZuProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDProjekt", System.Data.DataRowVersion.Original, null)});
            //
            // oleDbCommand_DeleteArtikelZuProjekt
            //
            this.oleDbCommand_DeleteArtikelZuProjekt.CommandText = resources.GetString("oleDbCommand_DeleteArtikelZuProjekt.CommandText");
            this.oleDbCommand_DeleteArtikelZuProjekt.Connection = this.oleDbConnection_Projektverwaltung_MK;
            this.oleDbCommand_DeleteArtikelZuProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Param1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Original, null)});
            //
            // oleDbCommand_ExistiertProjektfuerFirma
            //
            this.oleDbCommand_ExistiertProjektfuerFirma.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            Projekt\r\nWHERE        (IDFirma " +
    "= ?) AND (projektnummer = ?)";
            this.oleDbCommand_ExistiertProjektfuerFirma.Connection = this.oleDbConnection_Projektverwaltung_MK;
            this.oleDbCommand_ExistiertProjektfuerFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("projektnummer", System.Data.OleDb.OleDbType.WChar, 50, "projektnummer")});
            //
            // oleDbCommand_SelectFirmaZuID
            //
            this.oleDbCommand_SelectFirmaZuID.CommandText = "SELECT        name\r\nFROM            Firma\r\nWHERE        (ID = ?)";
            this.oleDbCommand_SelectFirmaZuID.Connection = this.oleDbConnection_Projektverwaltung_MK;
            this.oleDbCommand_SelectFirmaZuID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID")});

        }

        #endregion

        public System.Data.OleDb.OleDbConnection oleDbConnection_Projektverwaltung_MK;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextProjektID;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectAlleProjekte;
        public System.Data.OleDb.OleDbCommand oleDbCommand_InsertProjekt;
        public System.Data.OleDb.OleDbCommand oleDbCommand_UpdateProjekt;
        private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteProjekt;
        private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteAuftragZuProjekt;
        private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteArtikelZuProjekt;
        private System.Data.OleDb.OleDbCommand oleDbCommand_ExistiertProjektfuerFirma;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectFirmaZuID;

    }
}
