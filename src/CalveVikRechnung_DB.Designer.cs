namespace MidaFen
{
    partial class CalveVikRechnung_DB
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.oleDbConnection_CalveVikRechnung_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_selectoffeneRechnungen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getlastPositionRechnung = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection_CalveVikRechnung_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_getFirmennummer_MK = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getlastUserposRechnung = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_CalveVikRechnung_CalveVik
            // 
            this.oleDbConnection_CalveVikRechnung_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=erp-server.example;Persist Security Info=True;Password=<PASSWORD>" +
    ";User ID=CalveVikTest6;Initial Catalog=CalveVikTest6";
            // 
            // oleDbCommand_selectoffeneRechnungen
            // 
            this.oleDbCommand_selectoffeneRechnungen.CommandText = "SELECT        RECHNUNG, PERSONAL, DATUM, IHRTEXT\r\nFROM            RECHNUNG\r\nWHER" +
    "E        (MANDANT = ?) AND (FIRMA = ?) AND (STATUS < 4)";
            this.oleDbCommand_selectoffeneRechnungen.Connection = this.oleDbConnection_CalveVikRechnung_CalveVik;
            this.oleDbCommand_selectoffeneRechnungen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT"),
            new System.Data.OleDb.OleDbParameter("FIRMA", System.Data.OleDb.OleDbType.WChar, 15, "FIRMA")});
            // 
            // oleDbCommand_getlastPositionRechnung
            // 
            this.oleDbCommand_getlastPositionRechnung.CommandText = "SELECT        MAX([POSITION]) AS Expr1\r\nFROM            RECHNUNGPOS\r\nWHERE   " +
    "     (MANDANT = ?) AND (RECHNUNG = ?)";
            this.oleDbCommand_getlastPositionRechnung.Connection = this.oleDbConnection_CalveVikRechnung_CalveVik;
            this.oleDbCommand_getlastPositionRechnung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT"),
            new System.Data.OleDb.OleDbParameter("RECHNUNG", System.Data.OleDb.OleDbType.WChar, 15, "RECHNUNG")});
            // 
            // oleDbConnection_CalveVikRechnung_MK
            // 
            this.oleDbConnection_CalveVikRechnung_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sql-server.example;Persist Security Info=True;Password=<PASSWORD>" +
    ";User ID=zenlato;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_getFirmennummer_MK
            // 
            this.oleDbCommand_getFirmennummer_MK.CommandText = "SELECT        firmennummer\r\nFROM            dbo.Firma\r\nWHERE        (ID = ?)";
            this.oleDbCommand_getFirmennummer_MK.Connection = this.oleDbConnection_CalveVikRechnung_MK;
            this.oleDbCommand_getFirmennummer_MK.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_getlastUserposRechnung
            // 
            this.oleDbCommand_getlastUserposRechnung.CommandText = "SELECT        USERPOS\r\nFROM            RECHNUNGPOS\r\nWHERE        (MANDANT =" +
    " ?) AND (RECHNUNG = ?) AND ([POSITION] = ?)";
            this.oleDbCommand_getlastUserposRechnung.Connection = this.oleDbConnection_CalveVikRechnung_CalveVik;
            this.oleDbCommand_getlastUserposRechnung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT"),
            new System.Data.OleDb.OleDbParameter("RECHNUNG", System.Data.OleDb.OleDbType.WChar, 15, "RECHNUNG"),
            new System.Data.OleDb.OleDbParameter("POSITION", System.Data.OleDb.OleDbType.SmallInt, 2, "POSITION")});

        }

        public System.Data.OleDb.OleDbConnection oleDbConnection_CalveVikRechnung_CalveVik;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectoffeneRechnungen;
        private System.Data.OleDb.OleDbCommand oleDbCommand_getlastPositionRechnung;
        public System.Data.OleDb.OleDbConnection oleDbConnection_CalveVikRechnung_MK;
        private System.Data.OleDb.OleDbCommand oleDbCommand_getFirmennummer_MK;
        private System.Data.OleDb.OleDbCommand oleDbCommand_getlastUserposRechnung;

        #endregion
    }
}
