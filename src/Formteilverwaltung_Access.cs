/*
 * Reads and writes rows of the Formteil table in a local .mdb database file, converting between
 * those rows and Formteil objects. Each public method opens the one shared connection, fills the
 * positional parameters of a prebuilt command, runs it, and closes the connection again after its
 * try block, so calls must not overlap. Any exception is shown to the user in a message box
 * instead of being thrown, and the caller gets whatever result had been built so far. The commands
 * and their parameter lists are built once in InitializeComponent, which both constructors call
 * first.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MidaFen
{
	/// <summary>
	/// Summary description for Formteilverwaltung_Access.
	/// </summary>
	public class Formteilverwaltung_Access : System.ComponentModel.Component
	{
		#region Attribute

        public OleDbConnection oleDbConnection_Formteilverwaltung_MK;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectAlleFormteile;
		public System.Data.OleDb.OleDbCommand oleDbCommand_InsertFormteil;
		public System.Data.OleDb.OleDbCommand oleDbCommand_getNextFormteilID;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectFormteil;
		private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteFormteil;
		public System.Data.OleDb.OleDbCommand oleDbCommand_UpdateFormteil;
		private System.ComponentModel.IContainer components = null;

		#endregion
        #region Constructors
		public Formteilverwaltung_Access()
		{
			InitializeComponent();
		}

		public Formteilverwaltung_Access(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}
        #endregion
        #region Methods
		/// <summary>
		/// Gets the new row's ID from getNextFormteilID on the same open connection, one more than
		/// the current largest ID, then inserts it together with the fields of f; the formteilNr
		/// itself is not checked for duplicates here.
		/// </summary>
		public void insertFormteil(Formteil f)
		{

            try
            {
                oleDbConnection_Formteilverwaltung_MK.Open();

                oleDbCommand_InsertFormteil.Parameters["ID"].Value = oleDbCommand_getNextFormteilID.ExecuteScalar();
                oleDbCommand_InsertFormteil.Parameters["formteilNr"].Value = f.FormteilNr;
                oleDbCommand_InsertFormteil.Parameters["bezeichnung"].Value = f.Bezeichnung;
                oleDbCommand_InsertFormteil.Parameters["dimensionen"].Value = f.Dimensionen;
                oleDbCommand_InsertFormteil.Parameters["einheit"].Value = f.Einheit;
                // The Applusnr property is stored in the calvevikNr column.
                oleDbCommand_InsertFormteil.Parameters["calvevikNr"].Value = f.Applusnr;
                oleDbCommand_InsertFormteil.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: insertFormteil(Formteil f) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            // Close runs after success and failure alike; closing a connection that never opened
            // does nothing.
            oleDbConnection_Formteilverwaltung_MK.Close();
		}

		/// <summary>
		/// Returns all Formteil rows sorted numerically through CINT, so "10" comes after "9"
		/// rather than after "1"; if reading fails part way, the rows read before the error are
		/// returned.
		/// </summary>
		public ArrayList selectAlleFormteile()
		{
			ArrayList temp = new ArrayList();
            try
            {
                oleDbConnection_Formteilverwaltung_MK.Open();
                OleDbDataReader reader = oleDbCommand_SelectAlleFormteile.ExecuteReader();
                while (reader.Read())
                {

                    // Rows whose formteilNr is exactly "0" are left out of the list, and trailing
                    // spaces are trimmed from every column before the object is built.
                    if (reader["formteilNr"].ToString() != "0")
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
                MessageBox.Show("ACCESS: selectAlleFormteile() \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Formteilverwaltung_MK.Close();
			return temp;
		}

		/// <summary>
		/// Returns the row with the given formteilNr, or null when none matches, when the only
		/// match has formteilNr "0", or when the query fails.
		/// </summary>
		public Formteil selectFormteil(string formteilNr)
		{
            Formteil temp = null;
            try
            {
                oleDbConnection_Formteilverwaltung_MK.Open();
                oleDbCommand_SelectFormteil.Parameters["formteilNr"].Value = formteilNr;
                OleDbDataReader reader = oleDbCommand_SelectFormteil.ExecuteReader();
                // If several rows share the number, each overwrites temp, so the last one read is
                // returned.
                while (reader.Read())
                {
                    
                    if (reader["formteilNr"].ToString() != "0")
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
                MessageBox.Show("ACCESS: selectFormteil(string formteilNr) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }
            oleDbConnection_Formteilverwaltung_MK.Close();
            return temp;
		}

		/// <summary>
		/// Deletes every row with f's formteilNr; if none matches, nothing changes and no message
		/// appears.
		/// </summary>
		public void deleteFormteil(Formteil f)
		{
            try
            {
                oleDbConnection_Formteilverwaltung_MK.Open();
                oleDbCommand_DeleteFormteil.Parameters["formteilNr"].Value=f.FormteilNr;
                oleDbCommand_DeleteFormteil.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: deleteFormteil(Formteil f) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }
            oleDbConnection_Formteilverwaltung_MK.Close();		
		}

		/// <summary>
		/// Updates the descriptive columns of the rows with f's formteilNr; the number itself
		/// cannot be changed this way.
		/// </summary>
		public void updateFormteil(Formteil f)
		{
            try
            {

                oleDbConnection_Formteilverwaltung_MK.Open();
                // OleDb binds the ? placeholders by position, not by name, so formteilNr is listed
                // last to match the WHERE clause; the parameter order in InitializeComponent may
                // only change together with the SQL text.
                oleDbCommand_UpdateFormteil.Parameters["bezeichnung"].Value = f.Bezeichnung;
                oleDbCommand_UpdateFormteil.Parameters["dimensionen"].Value = f.Dimensionen;
                oleDbCommand_UpdateFormteil.Parameters["einheit"].Value = f.Einheit;
                oleDbCommand_UpdateFormteil.Parameters["calvevikNr"].Value = f.Applusnr;
                oleDbCommand_UpdateFormteil.Parameters["formteilNr"].Value = f.FormteilNr;
                oleDbCommand_UpdateFormteil.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

                MessageBox.Show("ACCESS: updateFormteil(Formteil f) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);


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
            this.oleDbConnection_Formteilverwaltung_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectAlleFormteile = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertFormteil = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextFormteilID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectFormteil = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteFormteil = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateFormteil = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Formteilverwaltung_MK
            // 
            this.oleDbConnection_Formteilverwaltung_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\VS2005 Development\\MidaFen" +
                "\\MidaFen\\bin\\MK2-Local.mdb\"";
            // 
            // oleDbCommand_SelectAlleFormteile
            // 
            this.oleDbCommand_SelectAlleFormteile.CommandText = "SELECT        formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFROM     " +
                "       Formteil\r\nORDER BY CINT(formteilNr)";
            this.oleDbCommand_SelectAlleFormteile.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            // 
            // oleDbCommand_InsertFormteil
            // 
            this.oleDbCommand_InsertFormteil.CommandText = @"INSERT INTO Formteil
                         (ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr)
VALUES        (?, ?, ?, ?, ?, ?)";
            this.oleDbCommand_InsertFormteil.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            this.oleDbCommand_InsertFormteil.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.WChar, 50, "formteilNr"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("dimensionen", System.Data.OleDb.OleDbType.WChar, 50, "dimensionen"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.WChar, 50, "einheit"),
            new System.Data.OleDb.OleDbParameter("calvevikNr", System.Data.OleDb.OleDbType.WChar, 50, "calvevikNr")});
            // 
            // oleDbCommand_getNextFormteilID
            // 
            this.oleDbCommand_getNextFormteilID.CommandText = "SELECT        MAX(ID) + 1 AS nextid\r\nFROM            Formteil";
            this.oleDbCommand_getNextFormteilID.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            // 
            // oleDbCommand_SelectFormteil
            // 
            this.oleDbCommand_SelectFormteil.CommandText = "SELECT        ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFROM" +
                "            Formteil\r\nWHERE        (formteilNr = ?)";
            this.oleDbCommand_SelectFormteil.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            this.oleDbCommand_SelectFormteil.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.WChar, 50, "formteilNr")});
            // 
            // oleDbCommand_DeleteFormteil
            // 
            this.oleDbCommand_DeleteFormteil.CommandText = "DELETE FROM Formteil\r\nWHERE        (formteilNr = ?)";
            this.oleDbCommand_DeleteFormteil.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            this.oleDbCommand_DeleteFormteil.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.WChar, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "formteilNr", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_UpdateFormteil
            // 
            this.oleDbCommand_UpdateFormteil.CommandText = @"UPDATE       Formteil
SET                bezeichnung = ?, dimensionen = ?, einheit = ?, calvevikNr = ?
WHERE        (formteilNr = ?)";
            this.oleDbCommand_UpdateFormteil.Connection = this.oleDbConnection_Formteilverwaltung_MK;
            this.oleDbCommand_UpdateFormteil.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("dimensionen", System.Data.OleDb.OleDbType.WChar, 50, "dimensionen"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.WChar, 50, "einheit"),
            new System.Data.OleDb.OleDbParameter("calvevikNr", System.Data.OleDb.OleDbType.WChar, 50, "calvevikNr"),
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.WChar, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "formteilNr", System.Data.DataRowVersion.Original, null)});

        }
		#endregion
	}
}
