/*
 * Reads and writes the print header of a profile list form and looks up article position bounds
 * and a project number for an order, all through one shared OleDb connection. Each public method
 * opens that connection, fills the named parameters of a prebuilt command, runs it and closes the
 * connection again, so a call made while the connection is still open fails in Open. Header values
 * flow from a database row into the text boxes of the Profilliste held in Prof, and back from
 * those boxes into an update keyed by the order's firm and project IDs. Errors are shown in a
 * message box and not rethrown, so callers get the default result (0 or an empty string) on
 * failure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;

namespace MidaFen
{
    public class Profilliste_DB : System.ComponentModel.Component
    {
        /// <summary>
        /// Form whose header controls are filled and read; only the Profilliste constructor sets
        /// it, so with the container constructor the header methods fail and report the error.
        /// </summary>
        Profilliste prof;
        /// <summary>
        /// Shared by every command below; opened and closed inside each method rather than kept
        /// open.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_Profilliste_MK;
        OleDbCommand oleDbCommand_selectDruckdetailsZuFirma;
        OleDbCommand oleDbCommand_updateDruckdetailsZuFirma;
        public OleDbCommand oleDbCommand_getMinPos;
        public OleDbCommand oleDbCommand_getMaxPos;
        /// <summary>
        /// Has a connection but no command text here, so a caller must set CommandText before
        /// executing it.
        /// </summary>
        public OleDbCommand oleDbCommandHelpCommand;
        OleDbCommand oleDbCommand_selektProjektNummer;
        public Profilliste Prof
        {
            get { return prof; }
            set { this.prof = value; }
        }
        
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Profilliste_DB(Profilliste prof)
        {
            // Diese Funktion wird vom Komponenten-Designer benoetigt.
            InitializeComponent();
            Prof = prof;
        }

        /// <summary>
        /// Designer constructor; it does not set Prof.
        /// </summary>
        public Profilliste_DB(System.ComponentModel.IContainer container)
        {
            ///
            /// Erforderlich fuer die Unterstuetzung des Windows.Forms-Klassenkompositions-Designers
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Füllt die Kopffelder der Profilliste mit den Druckdetails zu Firma und Projekt des Auftrags.
        /// </summary>
        /// <param name="a"></param>
        public void selectDruckdetailsZuFirma(Auftrag a)
        {
            try
            {
                this.oleDbConnection_Profilliste_MK.Open();
                this.oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDProjekt"].Value = a.IDProjekt;
                OleDbDataReader odr = oleDbCommand_selectDruckdetailsZuFirma.ExecuteReader();
                // If several rows match, the last row's values remain in the controls; if none
                // match, the controls keep their previous text.
                while (odr.Read())
                {
                    Prof.txt_kopf0.Text = odr["kunde1"].ToString().TrimEnd();
                    Prof.txt_kopf1.Text = odr["kunde2"].ToString().TrimEnd();
                    Prof.txt_kopf2.Text = odr["bestellnr"].ToString().TrimEnd();
                    Prof.txt_kopf3.Text = odr["projekt1"].ToString().TrimEnd();
                    Prof.txt_kopf4.Text = odr["projekt2"].ToString().TrimEnd();
                    Prof.txt_kopf5.Text = odr["bauteil"].ToString().TrimEnd();
                    Prof.txt_kopf6.Text = odr["plannr"].ToString().TrimEnd();
                    Prof.txt_kopf7.Text = odr["bearbeiter"].ToString().TrimEnd();
                    Prof.txt_kopf8.Text = odr["liefernr"].ToString().TrimEnd();
                    Prof.txt_kopf9.Text = odr["ausfuehrung"].ToString().TrimEnd();
                    // The picker parses this string as a date, so a value that cannot be parsed
                    // throws and the remaining fields are not assigned.
                    Prof.dateTimePicker_proddate.Text = odr["prodtermin"].ToString().TrimEnd();
                    Prof.txt_datum.Text = odr["druckdatum"].ToString().TrimEnd();
                    Prof.txt_seitennr.Text = odr["seitennr"].ToString().TrimEnd();
                }
                odr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectDruckdetailsZuFirma(Auftrag a): \n\n"
                    + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            // Runs after both success and error because the catch does not rethrow.
            this.oleDbConnection_Profilliste_MK.Close();
        }

        /// <summary>
        /// Writes the current header text back for the order's firm and project. OleDb binds
        /// parameters by position to the ? placeholders, so the order of the collection built in
        /// InitializeComponent must match the command text; the names here only serve for lookup.
        /// </summary>
        public void updateDruckdetailsZuFirma(Auftrag a)
        {
            try
            {
                this.oleDbConnection_Profilliste_MK.Open();
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["kunde1"].Value = Prof.txt_kopf0.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["kunde2"].Value = Prof.txt_kopf1.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bestellnr"].Value = Prof.txt_kopf2.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["projekt1"].Value = Prof.txt_kopf3.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["projekt2"].Value = Prof.txt_kopf4.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bauteil"].Value = Prof.txt_kopf5.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["plannr"].Value = Prof.txt_kopf6.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bearbeiter"].Value = Prof.txt_kopf7.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["liefernr"].Value = Prof.txt_kopf8.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["prodtermin"].Value = Prof.dateTimePicker_proddate.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["druckdatum"].Value = Prof.txt_datum.Text;
                // seitennr is declared as an Integer parameter but receives text; non-numeric text
                // makes the execution fail and the message box appears.
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["seitennr"].Value = Prof.txt_seitennr.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["ausfuehrung"].Value = Prof.txt_kopf9.Text;
                // These two values feed the WHERE condition, so only the row for this firm and
                // project is changed.
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["Original_IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["Original_IDProjekt"].Value = a.IDProjekt;
                this.oleDbCommand_updateDruckdetailsZuFirma.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: updateDruckdetailsZuFirma(Auftrag a): \n\n"
                    + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            this.oleDbConnection_Profilliste_MK.Close();
        }

        /// <summary>
        /// The query wraps MIN(zaehler) in ISNULL, so an order without articles yields 0 rather
        /// than DBNull; for counters 3, 5 and 9 the result is 3. An error also returns 0, so 0
        /// alone does not tell the two cases apart.
        /// </summary>
        public int getMinPos(int IDAuftrag)
        {
            int minPos = 0;

            try
            {
                this.oleDbConnection_Profilliste_MK.Open();
                this.oleDbCommand_getMinPos.Parameters["IDAuftrag"].Value = IDAuftrag;
                // The unboxing cast needs an int result; any other numeric type throws and is
                // reported.
                minPos = (int)this.oleDbCommand_getMinPos.ExecuteScalar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: getMinPos(int IDAuftrag): \n\n"
                    + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            this.oleDbConnection_Profilliste_MK.Close();
            return minPos;
        }

        /// <summary>
        /// Same as getMinPos but with MAX; for counters 3, 5 and 9 it returns 9, and 0 for no
        /// articles or an error.
        /// </summary>
        public int getMaxPos(int IDAuftrag)
        {
            int maxPos = 0;

            try
            {
                this.oleDbConnection_Profilliste_MK.Open();
                this.oleDbCommand_getMaxPos.Parameters["IDAuftrag"].Value = IDAuftrag;
                maxPos = (int)this.oleDbCommand_getMaxPos.ExecuteScalar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: getMaxPos(int IDAuftrag): \n\n"
                    + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            this.oleDbConnection_Profilliste_MK.Close();
            return maxPos;
        }

        public String selectProjektNummer(Auftrag a)
        {
            String erg = "";
            OleDbDataReader odr = null;
            try
            {
                this.oleDbConnection_Profilliste_MK.Open();
                // The order's project ID is matched against the ID column of the Projekt table.
                this.oleDbCommand_selektProjektNummer.Parameters["ID"].Value = a.IDProjekt;
                odr = oleDbCommand_selektProjektNummer.ExecuteReader();
                // Only the first row is read; with no match the result stays empty.
                if (odr.Read())
                {
                    // Trim removes leading and trailing blanks, unlike the TrimEnd used for the
                    // header fields.
                    erg = odr["projektnummer"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectProjektNummer(Auftrag a): \n\n"
                    + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                // The reader is null when Open or ExecuteReader failed, so it is only closed when
                // it exists, and before the connection.
                if (odr != null)
                {
                    odr.Close();
                }
                this.oleDbConnection_Profilliste_MK.Close();
            }
            return erg;
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal and when one exists, then lets
        /// the base class finish.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Profilliste_DB));
            this.oleDbConnection_Profilliste_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_selectDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getMinPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getMaxPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandHelpCommand = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selektProjektNummer = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Profilliste_MK
            // 
            this.oleDbConnection_Profilliste_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<password>;U" +
    "ser ID=zenlato;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_selectDruckdetailsZuFirma
            // 
            this.oleDbCommand_selectDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_selectDruckdetailsZuFirma.CommandText");
            this.oleDbCommand_selectDruckdetailsZuFirma.Connection = this.oleDbConnection_Profilliste_MK;
            this.oleDbCommand_selectDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
            // 
            // oleDbCommand_updateDruckdetailsZuFirma
            // 
            this.oleDbCommand_updateDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_updateDruckdetailsZuFirma.CommandText");
            this.oleDbCommand_updateDruckdetailsZuFirma.Connection = this.oleDbConnection_Profilliste_MK;
            this.oleDbCommand_updateDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("kunde1", System.Data.OleDb.OleDbType.Char, 50, "kunde1"),
            new System.Data.OleDb.OleDbParameter("kunde2", System.Data.OleDb.OleDbType.Char, 50, "kunde2"),
            new System.Data.OleDb.OleDbParameter("bestellnr", System.Data.OleDb.OleDbType.Char, 50, "bestellnr"),
            new System.Data.OleDb.OleDbParameter("projekt1", System.Data.OleDb.OleDbType.Char, 50, "projekt1"),
            new System.Data.OleDb.OleDbParameter("projekt2", System.Data.OleDb.OleDbType.Char, 50, "projekt2"),
            new System.Data.OleDb.OleDbParameter("bauteil", System.Data.OleDb.OleDbType.Char, 50, "bauteil"),
            new System.Data.OleDb.OleDbParameter("plannr", System.Data.OleDb.OleDbType.Char, 50, "plannr"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 50, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("liefernr", System.Data.OleDb.OleDbType.Char, 50, "liefernr"),
            new System.Data.OleDb.OleDbParameter("prodtermin", System.Data.OleDb.OleDbType.Char, 50, "prodtermin"),
            new System.Data.OleDb.OleDbParameter("druckdatum", System.Data.OleDb.OleDbType.Char, 50, "druckdatum"),
            new System.Data.OleDb.OleDbParameter("seitennr", System.Data.OleDb.OleDbType.Integer, 4, "seitennr"),
            new System.Data.OleDb.OleDbParameter("ausfuehrung", System.Data.OleDb.OleDbType.Char, 50, "ausfuehrung"),
            new System.Data.OleDb.OleDbParameter("Original_IDFirma", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDProjekt", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_getMinPos
            // 
            this.oleDbCommand_getMinPos.CommandText = @"SELECT        ISNULL(MIN(zaehler), 0) AS Expr1
FROM            dbo.Artikel
WHERE        (IDAuftrag = ?)";
            this.oleDbCommand_getMinPos.Connection = this.oleDbConnection_Profilliste_MK;
            this.oleDbCommand_getMinPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommand_getMaxPos
            // 
            this.oleDbCommand_getMaxPos.CommandText = @"SELECT        ISNULL(MAX(zaehler), 0) AS Expr1
FROM            dbo.Artikel
WHERE        (IDAuftrag = ?)";
            this.oleDbCommand_getMaxPos.Connection = this.oleDbConnection_Profilliste_MK;
            this.oleDbCommand_getMaxPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommandHelpCommand
            // 
            this.oleDbCommandHelpCommand.Connection = this.oleDbConnection_Profilliste_MK;
            // 
            // oleDbCommand_selektProjektNummer
            // 
            this.oleDbCommand_selektProjektNummer.CommandText = @"SELECT        projektnummer
FROM            Projekt
WHERE        (ID = ?)";
            this.oleDbCommand_selektProjektNummer.Connection = this.oleDbConnection_Profilliste_MK;
            this.oleDbCommand_selektProjektNummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
        }
        #endregion
    }
}
