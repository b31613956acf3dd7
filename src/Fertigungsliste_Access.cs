/*
 * Reads and writes the print header of a production list in a local Access database through OLE
 * DB, and copies it to and from the text boxes of the Fertigungsliste form held in Fert. Each
 * public method opens the one shared connection, runs one of the commands built in
 * InitializeComponent, and closes the connection again, so calls must not overlap on the same
 * instance. Errors are caught inside each method. The header methods and the dimension lookup show
 * a message box, while the position lookups return 0 without a message. Fert must be set, through
 * the first constructor or the property, before the header methods are called.
 */
using System;
using System.ComponentModel;

namespace MidaFen
{
	/// <summary>
	/// Summary description for Fertigungsliste_Access.
	/// </summary>
	public class Fertigungsliste_Access : System.ComponentModel.Component
	{
        /// <summary>
        /// This form supplies and receives the header values through txt_kopf0 to txt_kopf9,
        /// dateTimePicker_proddate, txt_datum and txt_seitennr. It stays null after the container
        /// constructor.
        /// </summary>
        private Fertigungsliste fert;
        /// <summary>
        /// Every command below uses this connection. InitializeComponent points it at a Jet OLE DB
        /// data source, and each method opens and closes it around a single query.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_Fertigungsliste_MK;
        /// <summary>
        /// This command returns MIN(zaehler) of the Artikel rows whose IDAuftrag equals its single
        /// positional parameter.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_getMinPos;
        /// <summary>
        /// This is the same query with MAX, so together the two commands give the lowest and
        /// highest zaehler for one IDAuftrag.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_getMaxPos;
        public System.Data.OleDb.OleDbCommand oleDbCommandHelpCommand;
        /// <summary>
        /// The SQL for this command comes from the resource file. OLE DB binds ? placeholders by
        /// position, so the order of the parameters added in InitializeComponent must match that
        /// text, even though the methods set the values by name.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_updateDruckdetailsZuFirma;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectDruckdetailsZuFirma;
        /// <summary>
        /// This command reads formteilNr and dimensionen, among other columns, from every Formteil
        /// row whose ID is not 0.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_selectFormteileDimensionen;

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
        /// This is the runtime constructor. It builds the commands first and then stores the form,
        /// so the header methods can read and fill its controls.
        /// </summary>
        public Fertigungsliste_Access(Fertigungsliste fert)
        {
            InitializeComponent();
            //Den Wert des übergebenen Objektes in fert ablegen.
            Fert = fert;
        }

        /// <summary>
        /// This constructor registers the component with the container so it is disposed with it.
        /// It leaves Fert null until the property is set.
        /// </summary>
        public Fertigungsliste_Access(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

        /// <summary>
        /// Writes the current header fields of Fert into the row for firm a.IDFirma. The text boxes
        /// go in as strings. txt_seitennr is parsed with int.Parse, so a blank or non-numeric page
        /// number throws, the message box shows the error and nothing is written.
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
                // The picker's Text is stored, not its Value, so the database receives the date in
                // the form the control displays.
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["prodtermin"].Value = Fert.dateTimePicker_proddate.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["druckdatum"].Value = Fert.txt_datum.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["seitennr"].Value = int.Parse(Fert.txt_seitennr.Text);
                // Original_IDFirma is bound to the IDFirma column and takes the firm id of the
                // passed Auftrag, which picks the row to change.
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["Original_IDFirma"].Value = a.IDFirma;

                // The count of affected rows is ignored. If no row has this IDFirma, nothing
                // changes and no message appears.
                this.oleDbCommand_updateDruckdetailsZuFirma.ExecuteNonQuery();
            }
            catch (Exception e1)
            {
                System.Windows.Forms.MessageBox.Show("SQL: updateDruckdetailsZuFirma(Auftrag a): " + "\n\n" + e1.Message + "\n\n" + e1.Source + "\n\n" + e1.StackTrace);
            }

            // This line is also reached after the catch, so the connection closes after success
            // and after a handled error.
            this.oleDbConnection_Fertigungsliste_MK.Close();
        }

        /// <summary>
        /// Loads the stored header of firm a.IDFirma into the controls of Fert. If several rows
        /// match, the loop leaves the values of the last one. If none match, the controls keep
        /// their previous text.
        /// </summary>
        public void selectDruckdetailsZuFirma(Auftrag a)
        {
            try
            {
                this.oleDbConnection_Fertigungsliste_MK.Open();
                this.oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDFirma"].Value = a.IDFirma;
                
                System.Data.OleDb.OleDbDataReader Reader = oleDbCommand_selectDruckdetailsZuFirma.ExecuteReader();

                while (Reader.Read())
                {
                    Fert.txt_kopf0.Text = Reader["kunde1"].ToString();
                    Fert.txt_kopf1.Text = Reader["kunde2"].ToString();
                    Fert.txt_kopf2.Text = Reader["bestellnr"].ToString();
                    Fert.txt_kopf3.Text = Reader["projekt1"].ToString();
                    Fert.txt_kopf4.Text = Reader["projekt2"].ToString();
                    Fert.txt_kopf5.Text = Reader["bauteil"].ToString();
                    Fert.txt_kopf6.Text = Reader["plannr"].ToString();
                    Fert.txt_kopf7.Text = Reader["bearbeiter"].ToString();
                    Fert.txt_kopf8.Text = Reader["liefernr"].ToString();
                    Fert.txt_kopf9.Text = Reader["ausfuehrung"].ToString();
                    // Setting the picker's Text parses the string as a date. A value that does not
                    // parse throws and ends in the catch, leaving txt_datum and txt_seitennr
                    // unchanged.
                    Fert.dateTimePicker_proddate.Text = Reader["prodtermin"].ToString();
                    Fert.txt_datum.Text = Reader["druckdatum"].ToString();
                    Fert.txt_seitennr.Text = Reader["seitennr"].ToString();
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
        /// Returns the smallest zaehler for the given IDAuftrag, or 0. When no Artikel row matches,
        /// MIN yields DBNull rather than null, the cast to int throws and the catch sets 0. Any
        /// other failure also gives 0 with no message, so a real minimum of 0 looks the same as a
        /// failure.
        /// </summary>
        public int getMinPos(int IDAuftrag)
        {
            int i = 0;

            try
            {
                this.oleDbConnection_Fertigungsliste_MK.Open();
                this.oleDbCommand_getMinPos.Parameters["IDAuftrag"].Value = IDAuftrag;

                // The scalar query runs once for this check and a second time to get the value.
                if(this.oleDbCommand_getMinPos.ExecuteScalar() != null)
                    i = (int)this.oleDbCommand_getMinPos.ExecuteScalar();
                else
                    i = 0;
            }
            catch(Exception)
            {
                i = 0;
            }

            this.oleDbConnection_Fertigungsliste_MK.Close();

            return i;
        }

        /// <summary>
        /// Mirrors getMinPos using MAX. For example, zaehler values 3, 5 and 9 for one IDAuftrag
        /// give 9 here and 3 from getMinPos. No rows, or an error, give 0.
        /// </summary>
        public int getMaxPos(int IDAuftrag)
        {
            int i = 0;

            try
            {
                this.oleDbConnection_Fertigungsliste_MK.Open();
                this.oleDbCommand_getMaxPos.Parameters["IDAuftrag"].Value = IDAuftrag;

                if(this.oleDbCommand_getMaxPos.ExecuteScalar() != null)
                    i = (int)this.oleDbCommand_getMaxPos.ExecuteScalar();
                else
                    i = 0;
            }
            catch (Exception)
            {
                i = 0;
            }

            this.oleDbConnection_Fertigungsliste_MK.Close();

            return i;
        }

        /// <summary>
        /// Builds a map from trimmed formteilNr to its dimensionen text. SortedList keeps string
        /// keys in sorted order, so "10" comes before "9". A duplicate key makes Add throw; the
        /// message box then appears and the method returns the entries read so far.
        /// </summary>
        public System.Collections.SortedList selectFormteileDimensionen()
        {
            System.Collections.SortedList sl = new System.Collections.SortedList();

            try
            {
                #region SQL-Command
                this.oleDbConnection_Fertigungsliste_MK.Open();
                System.Data.OleDb.OleDbDataReader Reader = oleDbCommand_selectFormteileDimensionen.ExecuteReader();

                while (Reader.Read())
                {
                    sl.Add(Reader["formteilNr"].ToString().Trim(), Reader["dimensionen"].ToString());
                }
                Reader.Close();
                #endregion
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show("ACCESS: selectFormteileDimensionen(): " + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            this.oleDbConnection_Fertigungsliste_MK.Close();

            return sl;
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer container only on an explicit dispose, then lets Component
			// finish its own cleanup.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fertigungsliste_Access));
			this.oleDbConnection_Fertigungsliste_MK = new System.Data.OleDb.OleDbConnection();
			this.oleDbCommand_getMinPos = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_getMaxPos = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommandHelpCommand = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_updateDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_selectDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_selectFormteileDimensionen = new System.Data.OleDb.OleDbCommand();
			// 
			// oleDbConnection_Fertigungsliste_MK
			// 
			this.oleDbConnection_Fertigungsliste_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\VS2005 Development\\MidaFen\\MidaFen\\bin\\MK2-Local.mdb\"";
			// 
			// oleDbCommand_getMinPos
			// 
			this.oleDbCommand_getMinPos.CommandText = "SELECT        MIN(zaehler) AS Expr1\r\nFROM            Artikel\r\nWHERE        (IDAuftrag = ?)";
			this.oleDbCommand_getMinPos.Connection = this.oleDbConnection_Fertigungsliste_MK;
			this.oleDbCommand_getMinPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag")});
			// 
			// oleDbCommand_getMaxPos
			// 
			this.oleDbCommand_getMaxPos.CommandText = "SELECT        MAX(zaehler) AS Expr1\r\nFROM            Artikel\r\nWHERE        (IDAuftrag = ?)";
			this.oleDbCommand_getMaxPos.Connection = this.oleDbConnection_Fertigungsliste_MK;
			this.oleDbCommand_getMaxPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag")});
			// 
			// oleDbCommandHelpCommand
			// 
			this.oleDbCommandHelpCommand.Connection = this.oleDbConnection_Fertigungsliste_MK;
			// 
			// oleDbCommand_updateDruckdetailsZuFirma
			// 
			this.oleDbCommand_updateDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_updateDruckdetailsZuFirma.CommandText");
			this.oleDbCommand_updateDruckdetailsZuFirma.Connection = this.oleDbConnection_Fertigungsliste_MK;
			this.oleDbCommand_updateDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("kunde1", System.Data.OleDb.OleDbType.WChar, 50, "kunde1"),
				new System.Data.OleDb.OleDbParameter("kunde2", System.Data.OleDb.OleDbType.WChar, 50, "kunde2"),
				new System.Data.OleDb.OleDbParameter("bestellnr", System.Data.OleDb.OleDbType.WChar, 50, "bestellnr"),
				new System.Data.OleDb.OleDbParameter("projekt1", System.Data.OleDb.OleDbType.WChar, 50, "projekt1"),
				new System.Data.OleDb.OleDbParameter("projekt2", System.Data.OleDb.OleDbType.WChar, 50, "projekt2"),
				new System.Data.OleDb.OleDbParameter("bauteil", System.Data.OleDb.OleDbType.WChar, 50, "bauteil"),
				new System.Data.OleDb.OleDbParameter("plannr", System.Data.OleDb.OleDbType.WChar, 50, "plannr"),
				new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.WChar, 50, "bearbeiter"),
				new System.Data.OleDb.OleDbParameter("liefernr", System.Data.OleDb.OleDbType.WChar, 50, "liefernr"),
				new System.Data.OleDb.OleDbParameter("prodtermin", System.Data.OleDb.OleDbType.WChar, 50, "prodtermin"),
				new System.Data.OleDb.OleDbParameter("druckdatum", System.Data.OleDb.OleDbType.WChar, 50, "druckdatum"),
				new System.Data.OleDb.OleDbParameter("seitennr", System.Data.OleDb.OleDbType.Integer, 0, "seitennr"),
				new System.Data.OleDb.OleDbParameter("ausfuehrung", System.Data.OleDb.OleDbType.WChar, 50, "ausfuehrung"),
				new System.Data.OleDb.OleDbParameter("Original_IDFirma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand_selectDruckdetailsZuFirma
			// 
			this.oleDbCommand_selectDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_selectDruckdetailsZuFirma.CommandText");
			this.oleDbCommand_selectDruckdetailsZuFirma.Connection = this.oleDbConnection_Fertigungsliste_MK;
			this.oleDbCommand_selectDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
			// 
			// oleDbCommand_selectFormteileDimensionen
			// 
			this.oleDbCommand_selectFormteileDimensionen.CommandText = "SELECT        formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFROM            Formteil\r\nWHERE        (ID <> 0)";
			this.oleDbCommand_selectFormteileDimensionen.Connection = this.oleDbConnection_Fertigungsliste_MK;
		}
		#endregion
	}
}
