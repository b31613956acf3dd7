/*
 * Does the same Formteil operations as the local-file variant, but against an SQL database through
 * the SQLOLEDB provider, and scoped to the value of Hf.Mandant. Each method opens the shared MK
 * connection, fills the positional parameters, executes, and closes the connection after the try
 * block; exceptions are shown in a message box and swallowed. Inserts and updates stamp the row
 * with the current Windows account name and today's date as text, and deletes only remove rows
 * carrying that same account name. Hf must be assigned before any method runs, since each one
 * reads Hf.Mandant.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Security.Principal;

namespace MidaFen
{
	/// <summary>
	/// Summary description for Formteilverwaltung_DB.
	/// </summary>
	public class Formteilverwaltung_DB : System.ComponentModel.Component
	{
		#region Hauptfenster
		/// <summary>
		/// Supplies the Mandant value for every query; it stays null when the container constructor
		/// is used.
		/// </summary>
		private Hauptfenster hf;

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }
		#endregion
		#region Attribute

		public System.Data.OleDb.OleDbConnection oleDbConnection_Formteilverwaltung_CalveVik;
		public System.Data.OleDb.OleDbConnection oleDbConnection_Formteilverwaltung_MK;
		public System.Data.OleDb.OleDbCommand oleDbCommand_getNextFormteilID;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectAlleFormteile;
		private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteFormteil;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectFormteil;
		public System.Data.OleDb.OleDbCommand oleDbCommand_UpdateFormteil;
		public System.Data.OleDb.OleDbCommand oleDbCommand_InsertFormteil;
		private System.Data.OleDb.OleDbCommand oleDbCommand_getBenutzer;
		private System.ComponentModel.IContainer components = null;

		#endregion
		#region	Constructors
		public Formteilverwaltung_DB(Hauptfenster hf)
		{
			InitializeComponent();
			Hf=hf;

		}

		/// <summary>
		/// Hf is not set here, so each method falls into its catch block on Hf.Mandant until Hf is
		/// assigned.
		/// </summary>
		public Formteilverwaltung_DB(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}
        #endregion
        #region Methods
		public void insertFormteil(Formteil f)
		{
            try
            {
                oleDbConnection_Formteilverwaltung_MK.Open();
                // ISNULL(MAX(ID), 0) + 1 gives 1 on an empty table and otherwise one more than the
                // largest ID across all Mandant values.
                oleDbCommand_InsertFormteil.Parameters["ID"].Value = oleDbCommand_getNextFormteilID.ExecuteScalar();
                oleDbCommand_InsertFormteil.Parameters["formteilNr"].Value = f.FormteilNr;
                oleDbCommand_InsertFormteil.Parameters["bezeichnung"].Value = f.Bezeichnung;
                oleDbCommand_InsertFormteil.Parameters["dimensionen"].Value = f.Dimensionen;
                oleDbCommand_InsertFormteil.Parameters["einheit"].Value = f.Einheit;
                oleDbCommand_InsertFormteil.Parameters["calvevikNr"].Value = f.Applusnr;
                oleDbCommand_InsertFormteil.Parameters["mandant"].Value = Hf.Mandant;
                // Stores the Windows account name of the running process; deleteFormteil later
                // matches on this value.
                oleDbCommand_InsertFormteil.Parameters["benutzer"].Value = WindowsIdentity.GetCurrent().Name;
                // The date is stored as text in the current culture's short format, because the
                // datum parameter is of type Char.
                oleDbCommand_InsertFormteil.Parameters["datum"].Value = DateTime.Now.ToShortDateString();
                oleDbCommand_InsertFormteil.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: insertFormteil(Formteil f) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Formteilverwaltung_MK.Close();
		}

		/// <summary>
		/// Deletes f's row only if it belongs to the current Mandant and was stored under the
		/// current Windows account, then deletes a row whose number is formteilNr with a trailing
		/// "0" under the same conditions, e.g. "4711" and then "47110".
		/// </summary>
		public void deleteFormteil(Formteil f)
		{
            int zahl = 0;
            try
            {
                oleDbConnection_Formteilverwaltung_MK.Open();
                oleDbCommand_DeleteFormteil.Parameters["formteilNr"].Value = f.FormteilNr;
                oleDbCommand_DeleteFormteil.Parameters["mandant"].Value = Hf.Mandant;
                oleDbCommand_DeleteFormteil.Parameters["benutzer"].Value = WindowsIdentity.GetCurrent().Name;
                zahl = oleDbCommand_DeleteFormteil.ExecuteNonQuery();
                oleDbCommand_DeleteFormteil.Parameters["formteilNr"].Value = f.FormteilNr + "0";
                oleDbCommand_DeleteFormteil.Parameters["mandant"].Value = Hf.Mandant;
                oleDbCommand_DeleteFormteil.Parameters["benutzer"].Value = WindowsIdentity.GetCurrent().Name;
                zahl += oleDbCommand_DeleteFormteil.ExecuteNonQuery();
                // zahl sums the rows removed by both deletes; zero means nothing matched, and
                // getBenutzer looks up which benutzer the row is stored under so the message can
                // name it. If getBenutzer finds no row, ExecuteScalar returns null and ToString
                // throws, so the catch block shows the error instead.
                if (zahl == 0)
                {
                    oleDbCommand_getBenutzer.Parameters["mandant"].Value = Hf.Mandant;
                    oleDbCommand_getBenutzer.Parameters["formteilNr"].Value = f.FormteilNr;
                    MessageBox.Show("Artikel wurde von "+oleDbCommand_getBenutzer.ExecuteScalar().ToString().Trim()+" und kann daher von Ihnen nicht gelöscht werden!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: deleteFormteil(Formteil f) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }

            oleDbConnection_Formteilverwaltung_MK.Close();
		}

		/// <summary>
		/// Which rows come back depends on the command text loaded from resources, whose only
		/// parameter is Hf.Mandant; unlike the local-file variant, no row is skipped here.
		/// </summary>
		public ArrayList selectAlleFormteile()
		{
            ArrayList temp = new ArrayList();
            try
            {
                oleDbConnection_Formteilverwaltung_MK.Open();
                oleDbCommand_SelectAlleFormteile.Parameters["mandant"].Value=Hf.Mandant;
                
                OleDbDataReader reader = oleDbCommand_SelectAlleFormteile.ExecuteReader();
                while (reader.Read())
                {
                    temp.Add(new Formteil(reader["formteilNr"].ToString().TrimEnd(),
                                            reader["bezeichnung"].ToString().TrimEnd(),
                                            reader["dimensionen"].ToString().TrimEnd(),
                                            reader["Einheit"].ToString().TrimEnd(),
                                            reader["calvevikNr"].ToString().TrimEnd()));

                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectAlleFormteile() \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Formteilverwaltung_MK.Close();
			return temp;
		}

		public Formteil selectFormteil(string formteilNr)
		{
            Formteil temp = null;
            try
            {
                oleDbConnection_Formteilverwaltung_MK.Open();
                oleDbCommand_SelectFormteil.Parameters["formteilNr"].Value = formteilNr;
                oleDbCommand_SelectFormteil.Parameters["mandant"].Value = Hf.Mandant;
                OleDbDataReader reader = oleDbCommand_SelectFormteil.ExecuteReader();
                // Matches rows whose mandant equals Hf.Mandant or is NULL; with several matches
                // the last row read wins, and no ORDER BY decides which row that is.
                while (reader.Read())
                {
                   temp = new Formteil(reader["formteilNr"].ToString().TrimEnd(),
                                        reader["bezeichnung"].ToString().TrimEnd(),
                                        reader["dimensionen"].ToString().TrimEnd(),
                                        reader["Einheit"].ToString().TrimEnd(),
                                        reader["calvevikNr"].ToString().TrimEnd());
                    
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectFormteil(string formteilNr) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }
            oleDbConnection_Formteilverwaltung_MK.Close();
            return temp;
         
		}

		/// <summary>
		/// Overwrites the descriptive columns of f's row in the current Mandant and restamps
		/// benutzer and datum with the current account and date, so the last editor becomes the
		/// only account deleteFormteil will remove the row for.
		/// </summary>
		public void updateFormteil(Formteil f)
		{
            
            try
            {

                oleDbConnection_Formteilverwaltung_MK.Open();
                oleDbCommand_UpdateFormteil.Parameters["bezeichnung"].Value = f.Bezeichnung;
                oleDbCommand_UpdateFormteil.Parameters["dimensionen"].Value = f.Dimensionen;
                oleDbCommand_UpdateFormteil.Parameters["einheit"].Value = f.Einheit;
                oleDbCommand_UpdateFormteil.Parameters["calvevikNr"].Value = f.Applusnr;
                oleDbCommand_UpdateFormteil.Parameters["benutzer"].Value = WindowsIdentity.GetCurrent().Name;
                oleDbCommand_UpdateFormteil.Parameters["datum"].Value = DateTime.Now.ToShortDateString();
                // Original_formteilNr and Original_mandant fill the WHERE placeholders; because
                // OleDb binds by position, they must stay last in the parameter list.
                oleDbCommand_UpdateFormteil.Parameters["Original_formteilNr"].Value = f.FormteilNr;
                oleDbCommand_UpdateFormteil.Parameters["Original_mandant"].Value = Hf.Mandant;
                oleDbCommand_UpdateFormteil.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MessageBox.Show("SQL: updateFormteil(Formteil f) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);


			}
            oleDbConnection_Formteilverwaltung_MK.Close();
		}

		#endregion
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Formteilverwaltung_DB));
            this.oleDbConnection_Formteilverwaltung_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbConnection_Formteilverwaltung_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_getNextFormteilID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectAlleFormteile = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteFormteil = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectFormteil = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateFormteil = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertFormteil = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getBenutzer = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Formteilverwaltung_CalveVik
            // 
            this.oleDbConnection_Formteilverwaltung_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=erpsql.example;Persist Security Info=True;Password=<password>" +
                ";User ID=<user>;Initial Catalog=p2plus4Test";
            // 
            // oleDbConnection_Formteilverwaltung_MK
            // 
            this.oleDbConnection_Formteilverwaltung_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=mksql.example;Persist Security Info=True;Password=<password>" +
                ";User ID=<user>;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_getNextFormteilID
            // 
            this.oleDbCommand_getNextFormteilID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            dbo.Formteil";
            this.oleDbCommand_getNextFormteilID.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            // 
            // oleDbCommand_SelectAlleFormteile
            // 
            this.oleDbCommand_SelectAlleFormteile.CommandText = resources.GetString("oleDbCommand_SelectAlleFormteile.CommandText");
            this.oleDbCommand_SelectAlleFormteile.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            this.oleDbCommand_SelectAlleFormteile.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_DeleteFormteil
            // 
            this.oleDbCommand_DeleteFormteil.CommandText = "DELETE FROM Formteil\r\nWHERE        (formteilNr = ?) AND (mandant = ?) AND (benut" +
                "zer = ?)";
            this.oleDbCommand_DeleteFormteil.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            this.oleDbCommand_DeleteFormteil.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "formteilNr", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "mandant", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("benutzer", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "benutzer", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_SelectFormteil
            // 
            this.oleDbCommand_SelectFormteil.CommandText = "SELECT        ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFROM" +
                "            Formteil\r\nWHERE        (formteilNr = ?) AND (mandant IS NULL O" +
                "R\r\n                         mandant = ?)";
            this.oleDbCommand_SelectFormteil.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            this.oleDbCommand_SelectFormteil.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.Char, 50, "formteilNr"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_UpdateFormteil
            // 
            this.oleDbCommand_UpdateFormteil.CommandText = @"UPDATE       Formteil
SET                bezeichnung = ?, dimensionen = ?, einheit = ?, calvevikNr = ?, benutzer = ?, datum = ?
WHERE        (formteilNr = ?) AND (mandant = ?)";
            this.oleDbCommand_UpdateFormteil.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            this.oleDbCommand_UpdateFormteil.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("dimensionen", System.Data.OleDb.OleDbType.Char, 50, "dimensionen"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, "einheit"),
            new System.Data.OleDb.OleDbParameter("calvevikNr", System.Data.OleDb.OleDbType.Char, 50, "calvevikNr"),
            new System.Data.OleDb.OleDbParameter("benutzer", System.Data.OleDb.OleDbType.Char, 50, "benutzer"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.Char, 50, "datum"),
            new System.Data.OleDb.OleDbParameter("Original_formteilNr", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "formteilNr", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_mandant", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "mandant", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_InsertFormteil
            // 
            this.oleDbCommand_InsertFormteil.CommandText = @"INSERT INTO Formteil
                         (ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr, mandant, benutzer, datum)
VALUES        (?,?,?,?,?,?,?,?,?)";
            this.oleDbCommand_InsertFormteil.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            this.oleDbCommand_InsertFormteil.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.Char, 50, "formteilNr"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("dimensionen", System.Data.OleDb.OleDbType.Char, 50, "dimensionen"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, "einheit"),
            new System.Data.OleDb.OleDbParameter("calvevikNr", System.Data.OleDb.OleDbType.Char, 50, "calvevikNr"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("benutzer", System.Data.OleDb.OleDbType.Char, 50, "benutzer"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.Char, 50, "datum")});
            // 
            // oleDbCommand_getBenutzer
            // 
            this.oleDbCommand_getBenutzer.CommandText = "SELECT        benutzer\r\nFROM            Formteil\r\nWHERE        (formteilNr = ?" +
                ") AND (mandant IS NULL OR\r\n                         mandant = ?)";
            this.oleDbCommand_getBenutzer.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            this.oleDbCommand_getBenutzer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.Char, 50, "formteilNr"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});

        }
		#endregion
	}
}
