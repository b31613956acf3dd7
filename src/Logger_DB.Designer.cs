namespace MidaFen
{
    partial class Logger_DB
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
            this.oleDbConnection_Logger_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_InsertLogEntry = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Logger_MK
            // 
            this.oleDbConnection_Logger_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>" +
                ";User ID=dbuser;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_InsertLogEntry
            // 
            this.oleDbCommand_InsertLogEntry.CommandText = "INSERT INTO [Log]\r\n                         (timestamp, benutzer, aktion, beschreibung)\r\nVALUES        (?,?,?,?)";
            this.oleDbCommand_InsertLogEntry.Connection = this.oleDbConnection_Logger_MK;
            this.oleDbCommand_InsertLogEntry.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("timestamp", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "timestamp"),
            new System.Data.OleDb.OleDbParameter("benutzer", System.Data.OleDb.OleDbType.Char, 100, "benutzer"),
            new System.Data.OleDb.OleDbParameter("aktion", System.Data.OleDb.OleDbType.Char, 100, "aktion"),
            new System.Data.OleDb.OleDbParameter("beschreibung", System.Data.OleDb.OleDbType.Char, 500, "beschreibung")});
        }
        #endregion

        public System.Data.OleDb.OleDbConnection oleDbConnection_Logger_MK;
        private System.Data.OleDb.OleDbCommand oleDbCommand_InsertLogEntry;
    }
}
