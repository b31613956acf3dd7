/*
 * Reads and writes the print header of a production list in a SQL Server database through the
 * SQLOLEDB provider, moving it between the database and the controls of the Fertigungsliste form
 * in Fert. Header rows are keyed by both a.IDFirma and a.IDProjekt. Form part dimensions are
 * filtered by the Mandant value read through Fert.Hf, and the project number is looked up by
 * a.IDProjekt. Every public method opens the one shared connection, runs a command prepared in
 * InitializeComponent and closes it again, so calls must not overlap on one instance. Failures are
 * shown in a message box, after which the methods return their default values.
 */
using System;
using System.ComponentModel;

namespace MidaFen
{
	/// <summary>
	/// Summary description for Fertigungsliste_DB.
	/// </summary>
    public class Fertigungsliste_DB : System.ComponentModel.Component
    {
        /// <summary>
        /// This form supplies the header controls and, through Fert.Hf, the Mandant filter. It is
        /// null after the container constructor, so methods that use it then end in their message
        /// box.
        /// </summary>
        private Fertigungsliste fert;
        /// <summary>
        /// All commands share this connection. Each method opens and closes it within the call, and
        /// it is never held open between calls.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_Fertigungsliste_MK;
        /// <summary>
        /// The SQL for this command comes from resources. Its two positional parameters, IDFirma
        /// and IDProjekt, must keep that order to match the ? placeholders.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectDruckdetailsZuFirma;
        /// <summary>
        /// The SQL for this command comes from resources. OLE DB binds by position, so the list
        /// from kunde1 to Original_IDProjekt must keep the placeholder order of that text. Its text
        /// parameters are Char of size 50.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_updateDruckdetailsZuFirma;
        /// <summary>
        /// ISNULL wraps MIN(zaehler), so an IDAuftrag without Artikel rows yields 0 from the
        /// database instead of DBNull.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_getMinPos;
        /// <summary>
        /// This is the same command with MAX, and also falls back to 0 through ISNULL.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_getMaxPos;
        public System.Data.OleDb.OleDbCommand oleDbCommandHelpCommand;
        public System.Data.OleDb.OleDbCommand oleDbCommand_selectFormteileDimensionen;
        /// <summary>
        /// This command selects projektnummer from Projekt by its ID parameter.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_selektProjektNummer;

        public Fertigungsliste Fert
        {
            get { return fert; }
            set { fert = value; }
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the runtime constructor. It builds the commands and then stores the form that
        /// the header, Mandant and dimension methods read from.
        /// </summary>
        public Fertigungsliste_DB(Fertigungsliste fert)
        {
            InitializeComponent();
            //Den Wert des übergebenen Objektes in fert ablegen.
            Fert = fert;
        }

        /// <summary>
        /// This constructor adds the component to the designer container and leaves Fert null.
        /// </summary>
        public Fertigungsliste_DB(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Maps trimmed formteilNr to dimensionen for Formteil rows whose mandant is NULL or equals
        /// the current Mandant, so shared parts and the Mandant's own parts both appear. A
        /// duplicate key throws from Add; the error is shown and the list is returned holding the
        /// rows read so far.
        /// </summary>
        public System.Collections.SortedList selectFormteileDimensionen()
        {
            System.Collections.SortedList sl = new System.Collections.SortedList();

            try
            {
                #region SQL-Command
                this.oleDbConnection_Fertigungsliste_MK.Open();
                // This must be set before ExecuteReader. If Fert or Fert.Hf is null it throws, and
                // the method returns an empty list after the message.
                this.oleDbCommand_selectFormteileDimensionen.Parameters["mandant"].Value = Fert.Hf.Mandant;
                System.Data.OleDb.OleDbDataReader Reader = oleDbCommand_selectFormteileDimensionen.ExecuteReader();

                while (Reader.Read())
                {
                    sl.Add(Reader["formteilNr"].ToString().Trim(), Reader["dimensionen"].ToString());
                }
                Reader.Close();
                #endregion
            }
            catch(System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectFormteileDimensionen(): " + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            this.oleDbConnection_Fertigungsliste_MK.Close();

            return sl;
        }

        /// <summary>
        /// Loads the header stored for the pair a.IDFirma and a.IDProjekt into Fert. If several
        /// rows match, the last one wins. If none match, the controls keep their current text.
        /// </summary>
        public void selectDruckdetailsZuFirma(Auftrag a)
        {
            try
            {
                this.oleDbConnection_Fertigungsliste_MK.Open();
                this.oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDProjekt"].Value = a.IDProjekt;

                System.Data.OleDb.OleDbDataReader Reader = oleDbCommand_selectDruckdetailsZuFirma.ExecuteReader();

                while (Reader.Read())
                {
                    // TrimEnd removes trailing blanks from each value, for example "Muster   "
                    // becomes "Muster", before it reaches the text box.
                    Fert.txt_kopf0.Text = Reader["kunde1"].ToString().TrimEnd();
                    Fert.txt_kopf1.Text = Reader["kunde2"].ToString().TrimEnd();
                    Fert.txt_kopf2.Text = Reader["bestellnr"].ToString().TrimEnd();
                    Fert.txt_kopf3.Text = Reader["projekt1"].ToString().TrimEnd();
                    Fert.txt_kopf4.Text = Reader["projekt2"].ToString().TrimEnd();
                    Fert.txt_kopf5.Text = Reader["bauteil"].ToString().TrimEnd();
                    Fert.txt_kopf6.Text = Reader["plannr"].ToString().TrimEnd();
                    Fert.txt_kopf7.Text = Reader["bearbeiter"].ToString().TrimEnd();
                    Fert.txt_kopf8.Text = Reader["liefernr"].ToString().TrimEnd();
                    Fert.txt_kopf9.Text = Reader["ausfuehrung"].ToString().TrimEnd();
                    // Setting the picker's Text parses the string as a date. A value that does not
                    // parse throws, and the remaining two fields stay unchanged.
                    Fert.dateTimePicker_proddate.Text = Reader["prodtermin"].ToString().TrimEnd();
                    Fert.txt_datum.Text = Reader["druckdatum"].ToString().TrimEnd();
                    Fert.txt_seitennr.Text = Reader["seitennr"].ToString().TrimEnd();
                }
                Reader.Close();
            }
            catch (Exception e1)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectDruckdetailsZuFirma(Auftrag a): " + "\n\n" + e1.Message + "\n\n" + e1.Source + "\n\n" + e1.StackTrace);
            }

            this.oleDbConnection_Fertigungsliste_MK.Close();
        }

        /// <summary>
        /// Writes the header from Fert back for the firm and project of a. int.Parse on
        /// txt_seitennr throws for empty or non-numeric text; the error is shown and no update
        /// runs. A key pair with no matching row changes nothing and reports nothing.
        /// </summary>
        public void updateDruckdetailsZuFirma(Auftrag a)
        {
            try
            {
                this.oleDbConnection_Fertigungsliste_MK.Open();
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["kunde1"].Value = Fert.txt_kopf0.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["kunde2"].Value = Fert.txt_kopf1.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bestellnr"].Value = Fert.txt_kopf2.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["projekt1"].Value = Fert.txt_kopf3.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["projekt2"].Value = Fert.txt_kopf4.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bauteil"].Value = Fert.txt_kopf5.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["plannr"].Value = Fert.txt_kopf6.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bearbeiter"].Value = Fert.txt_kopf7.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["liefernr"].Value = Fert.txt_kopf8.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["ausfuehrung"].Value = Fert.txt_kopf9.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["prodtermin"].Value = Fert.dateTimePicker_proddate.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["druckdatum"].Value = Fert.txt_datum.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["seitennr"].Value = int.Parse(Fert.txt_seitennr.Text);
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["Original_IDFirma"].Value = a.IDFirma;
                // This is the second key part. Together with Original_IDFirma it picks the row by
                // both firm and project.
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["Original_IDProjekt"].Value = a.IDProjekt;

                this.oleDbCommand_updateDruckdetailsZuFirma.ExecuteNonQuery();
            }
            catch (Exception e1)
            {
                System.Windows.Forms.MessageBox.Show("SQL: updateDruckdetailsZuFirma(Auftrag a): " + "\n\n" + e1.Message + "\n\n" + e1.Source + "\n\n" + e1.StackTrace);
            }

            this.oleDbConnection_Fertigungsliste_MK.Close();
        }

        /// <summary>
        /// Returns the lowest zaehler for IDAuftrag. Because of ISNULL, the database returns 0 when
        /// no row matches, so the cast fails only on real errors, which show a message box and
        /// leave i at 0.
        /// </summary>
        public int getMinPos(int IDAuftrag)
        {
            int i = 0;

            try
            {
                this.oleDbConnection_Fertigungsliste_MK.Open();
                this.oleDbCommand_getMinPos.Parameters["IDAuftrag"].Value = IDAuftrag;
                i = (int)this.oleDbCommand_getMinPos.ExecuteScalar();
            }
            catch(Exception e)
            {
                System.Windows.Forms.MessageBox.Show("SQL: getMinPos(int IDAuftrag): " + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }

            this.oleDbConnection_Fertigungsliste_MK.Close();

            return i;
        }

        /// <summary>
        /// Same as getMinPos but using MAX. For example, zaehler values 2, 4 and 7 give 7 here and
        /// 2 from getMinPos.
        /// </summary>
        public int getMaxPos(int IDAuftrag)
        {
            int i = 0;

            try
            {
                this.oleDbConnection_Fertigungsliste_MK.Open();
                this.oleDbCommand_getMaxPos.Parameters["IDAuftrag"].Value = IDAuftrag;
                i = (int)this.oleDbCommand_getMaxPos.ExecuteScalar();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("SQL: getMaxPos(int IDAuftrag): " + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }

            this.oleDbConnection_Fertigungsliste_MK.Close();

            return i;
        }

        /// <summary>
        /// Returns the trimmed projektnummer of project a.IDProjekt, or an empty string when no row
        /// matches or the query fails. Only the first row is read.
        /// </summary>
        public string selectProjektNummer(Auftrag a)
        {
            string projektnr = "";
            System.Data.OleDb.OleDbDataReader Reader = null;

            try
            {
                this.oleDbConnection_Fertigungsliste_MK.Open();
                this.oleDbCommand_selektProjektNummer.Parameters["ID"].Value = a.IDProjekt;
                Reader = oleDbCommand_selektProjektNummer.ExecuteReader();

                if (Reader.Read())
                {
                    projektnr = Reader["projektnummer"].ToString().Trim();
                }
            }
            catch (Exception e1)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectProjektNummer(Auftrag a): " + "\n\n" + e1.Message + "\n\n" + e1.Source + "\n\n" + e1.StackTrace);
            }
            finally
            {
                // The finally block runs on success and after a handled error. It closes the
                // reader only if ExecuteReader created it, and closes the reader before the
                // connection.
                if (Reader != null)
                    Reader.Close();
                this.oleDbConnection_Fertigungsliste_MK.Close();
            }

            return projektnr;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets Component
            // clean up.
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fertigungsliste_DB));
            this.oleDbConnection_Fertigungsliste_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_selectDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getMinPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getMaxPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandHelpCommand = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectFormteileDimensionen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selektProjektNummer = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Fertigungsliste_MK
            // 
            this.oleDbConnection_Fertigungsliste_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>;User ID=appuser;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_selectDruckdetailsZuFirma
            // 
            this.oleDbCommand_selectDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_selectDruckdetailsZuFirma.CommandText");
            this.oleDbCommand_selectDruckdetailsZuFirma.Connection = this.oleDbConnection_Fertigungsliste_MK;
            this.oleDbCommand_selectDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
                new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
                new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
            // 
            // oleDbCommand_updateDruckdetailsZuFirma
            // 
            this.oleDbCommand_updateDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_updateDruckdetailsZuFirma.CommandText");
            this.oleDbCommand_updateDruckdetailsZuFirma.Connection = this.oleDbConnection_Fertigungsliste_MK;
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
            this.oleDbCommand_getMinPos.CommandText = "SELECT        ISNULL(MIN(zaehler), 0) AS Expr1\r\nFROM            dbo.Artikel\r\nWHERE        (IDAuftrag = ?)";
            this.oleDbCommand_getMinPos.Connection = this.oleDbConnection_Fertigungsliste_MK;
            this.oleDbCommand_getMinPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
                new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommand_getMaxPos
            // 
            this.oleDbCommand_getMaxPos.CommandText = "SELECT        ISNULL(MAX(zaehler), 0) AS Expr1\r\nFROM            dbo.Artikel\r\nWHERE        (IDAuftrag = ?)";
            this.oleDbCommand_getMaxPos.Connection = this.oleDbConnection_Fertigungsliste_MK;
            this.oleDbCommand_getMaxPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
                new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommandHelpCommand
            // 
            this.oleDbCommandHelpCommand.Connection = this.oleDbConnection_Fertigungsliste_MK;
            // 
            // oleDbCommand_selectFormteileDimensionen
            // 
            this.oleDbCommand_selectFormteileDimensionen.CommandText = "SELECT        formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFROM            Formteil\r\nWHERE        (mandant IS NULL) OR\r\n                         (mandant = ?)";
            this.oleDbCommand_selectFormteileDimensionen.Connection = this.oleDbConnection_Fertigungsliste_MK;
            this.oleDbCommand_selectFormteileDimensionen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
                new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_selektProjektNummer
            // 
            this.oleDbCommand_selektProjektNummer.CommandText = "SELECT        projektnummer\r\nFROM            Projekt\r\nWHERE        (ID = ?)";
            this.oleDbCommand_selektProjektNummer.Connection = this.oleDbConnection_Fertigungsliste_MK;
            this.oleDbCommand_selektProjektNummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
                new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
        }
        #endregion
    }
}
