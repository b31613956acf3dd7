/*
 * Writes one row per call into the Log table, stamped with the current time and the process's
 * Windows account name. The connection is opened and closed within each call, so no connection
 * stays open between entries.
 */
using System;
using System.ComponentModel;
using System.Security.Principal;

namespace MidaFen
{
    public partial class Logger_DB : Component
    {
        public Hauptfenster Hf;

        public Logger_DB(Hauptfenster hf)
        {
            InitializeComponent();
            Hf = hf;
            // Replaces the designer's connection string with the main window's, so log rows go to
            // the same database as the rest of the program.
            oleDbConnection_Logger_MK.ConnectionString = hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
        }
        
        /// <summary>
        /// This path keeps the designer's connection string and leaves Hf null.
        /// </summary>
        public Logger_DB(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Speichert einen Log-Eintrag in der Datenbank
        /// </summary>
        /// <param name="aktion">Welche Aktion wird geloggt?</param>
        /// <param name="beschreibung">Ereignis</param>
        public void insertLog(string aktion, string beschreibung)
        {
            // Any exception is swallowed, so a failed insert never reaches the caller.
            try
            {
                oleDbConnection_Logger_MK.Open();

                // Log-Eintrag in Datenbank-Log einfügen
                oleDbCommand_InsertLogEntry.Parameters["timestamp"].Value = DateTime.Now;
                oleDbCommand_InsertLogEntry.Parameters["benutzer"].Value = WindowsIdentity.GetCurrent().Name;
                oleDbCommand_InsertLogEntry.Parameters["aktion"].Value = aktion;
                oleDbCommand_InsertLogEntry.Parameters["beschreibung"].Value = beschreibung;
                // SQL-Befehl ausführen
                oleDbCommand_InsertLogEntry.ExecuteNonQuery();
            }
            catch (Exception)
            { }
            finally
            {
                // Runs even when Open fails, so the connection is closed after every call.
                oleDbConnection_Logger_MK.Close();
            }
        }
    }
}
