/*
 * Reads and writes the Katalog table of a SQL Server database over OleDb, through one shared
 * connection that all commands use. DeleteNachkalkMapping empties the table,
 * insertIntoNachkalkMapping adds one row from an ExcelRowNachkalkMapping, and
 * getNachkalkWarengruppe loads the rows for one wg value into a DataSet. Each method opens the
 * connection and closes it in finally, so the connection is closed between calls and calls must
 * not overlap. Insert and select errors are shown in a message box and swallowed, while delete
 * errors go to the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MidaFen
{
	public class Katalog_DB : System.ComponentModel.Component
	{
		/// <summary>
		/// Every command built in InitializeComponent is bound to this connection, so opening it
		/// once serves both commands run by the insert.
		/// </summary>
		public System.Data.OleDb.OleDbConnection oleDbConnection_Katalog_MK;
		public System.Data.OleDb.OleDbCommand oleDbCommand_getNextMappingID;
		private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteKatalogMapping;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_SelektWG;
		private System.Data.OleDb.OleDbCommand oleDbCommand_insertIntoKatalogMapping;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Katalog_DB()
		{
			// Erforderlich für die Unterstützung des Windows.Forms-Klassenkompositions-Designers
			InitializeComponent();
		}

		/// <summary>
		/// Adding this component to the container means it is disposed when the container is
		/// disposed.
		/// </summary>
		public Katalog_DB(System.ComponentModel.IContainer container)
		{
			///
			/// Erforderlich für die Unterstützung des Windows.Forms-Klassenkompositions-Designers
			///
			container.Add(this);
			InitializeComponent();
		}

		public void insertIntoNachkalkMapping(ExcelRowNachkalkMapping excel)
		{
			try
			{
				oleDbConnection_Katalog_MK.Open();
				// The ID is MAX(ID)+1 from Katalog, or 1 when the table is empty because ISNULL
				// turns the missing maximum into 0; with IDs 1 to 7 present, the new row gets 8.
				// The cast needs a boxed int, or it throws and is caught below.
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["ID"].Value              = (int)this.oleDbCommand_getNextMappingID.ExecuteScalar();
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["wg"].Value              = excel.wg;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["typ"].Value             = excel.typ;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["mknr"].Value            = excel.mknr;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["mkbezeichnung"].Value   = excel.bezeichnung;
				// faktor is stored as NULL for every inserted row, whatever the Excel row holds.
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["faktor"].Value          = DBNull.Value;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["a"].Value               = excel.a;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["b"].Value               = excel.b;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["a1"].Value              = excel.a1;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["b1"].Value              = excel.b1;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["e"].Value               = excel.e;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["f"].Value               = excel.f;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["n"].Value               = excel.n;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["r1"].Value              = excel.r1;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["r2"].Value              = excel.r2;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["l"].Value               = excel.l;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["kpreis"].Value          = excel.kpreis;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["netto"].Value           = excel.netto;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["calvevik"].Value          = excel.calvevik;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["apbezeichnung"].Value   = excel.apbezeichnung;
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["mandant"].Value         = excel.mandant;
				// A null dimtext or artikelgruppe throws here, so that row is not inserted.
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["dimtext"].Value         = excel.dimtext.Trim();
				this.oleDbCommand_insertIntoKatalogMapping.Parameters["artikelgruppe"].Value   = excel.artikelgruppe.Trim();
				this.oleDbCommand_insertIntoKatalogMapping.ExecuteNonQuery();
			}
			catch(Exception  e)
			{
				// The exception is not rethrown, so a caller inserting many rows continues with
				// the next one and the failed row is lost.
				MessageBox.Show("SQL: insertIntoCalveVikMapping(ExcelRowCalveVikMapping excel): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);			
			}
			finally
			{
				// Runs on success and on failure, including a failed Open, so the connection is
				// not left open.
				oleDbConnection_Katalog_MK.Close();
			}
		}
		public void DeleteNachkalkMapping()			
		{
			try
			{
				oleDbConnection_Katalog_MK.Open();
				// This deletes every row in Katalog. An error is passed on, so the caller's import
				// stops and reports it instead of adding rows on top of the old ones.
				this.oleDbCommand_DeleteKatalogMapping.ExecuteNonQuery();
			}
			catch(Exception)
			{
				// A bare throw keeps the original stack trace.
				throw;
			}
			finally
			{
				oleDbConnection_Katalog_MK.Close();
			}
		}
		public DataSet getNachkalkWarengruppe(string wg)
		{
			DataSet ds = new DataSet();
			try
			{
				oleDbConnection_Katalog_MK.Open();
				// The wg parameter is declared as Char of length 15.
				this.oleDbDataAdapter_SelektWG.SelectCommand.Parameters["wg"].Value = wg;
				// Results go into a table named "Nachkalkulation"; on error the DataSet is still
				// returned, empty or partly filled.
				this.oleDbDataAdapter_SelektWG.Fill(ds,"Nachkalkulation");
			}
			catch(Exception  e)
			{
				MessageBox.Show("SQL: SelectCalveVikMapping(): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);			
			}
			finally
			{
				oleDbConnection_Katalog_MK.Close();
			}
			return ds;
		}

		/// <summary> 
		/// Alle verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Katalog_DB));
			this.oleDbConnection_Katalog_MK = new System.Data.OleDb.OleDbConnection();
			this.oleDbCommand_getNextMappingID = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_DeleteKatalogMapping = new System.Data.OleDb.OleDbCommand();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_SelektWG = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbCommand_insertIntoKatalogMapping = new System.Data.OleDb.OleDbCommand();
			// 
			// oleDbConnection_Katalog_MK
			// 
			this.oleDbConnection_Katalog_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Passwor"+
				"d=PASSWORD_PLACEHOLDER;User ID=USER_PLACEHOLDER;Initial Catalog=ZenlaTo";
			// 
			// oleDbCommand_getNextMappingID
			// 
			this.oleDbCommand_getNextMappingID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            Katalog";
			this.oleDbCommand_getNextMappingID.Connection = this.oleDbConnection_Katalog_MK;
			// 
			// oleDbCommand_DeleteKatalogMapping
			// 
			this.oleDbCommand_DeleteKatalogMapping.CommandText = "DELETE FROM Katalog";
			this.oleDbCommand_DeleteKatalogMapping.Connection = this.oleDbConnection_Katalog_MK;
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = resources.GetString("oleDbSelectCommand1.CommandText");
			this.oleDbSelectCommand1.Connection = this.oleDbConnection_Katalog_MK;
			this.oleDbSelectCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																									new System.Data.OleDb.OleDbParameter("wg", System.Data.OleDb.OleDbType.Char, 15, "wg")});
			// 
			// oleDbDataAdapter_SelektWG
			// 
			this.oleDbDataAdapter_SelektWG.DeleteCommand = this.oleDbDeleteCommand1;
			this.oleDbDataAdapter_SelektWG.InsertCommand = this.oleDbInsertCommand1;
			this.oleDbDataAdapter_SelektWG.SelectCommand = this.oleDbSelectCommand1;
			this.oleDbDataAdapter_SelektWG.UpdateCommand = this.oleDbUpdateCommand1;
			// 
			// oleDbCommand_insertIntoKatalogMapping
			// 
			this.oleDbCommand_insertIntoKatalogMapping.CommandText = resources.GetString("oleDbCommand_insertIntoKatalogMapping.CommandText");
			this.oleDbCommand_insertIntoKatalogMapping.Connection = this.oleDbConnection_Katalog_MK;
			this.oleDbCommand_insertIntoKatalogMapping.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																													   new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
																													   new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 15, "typ"),
																													   new System.Data.OleDb.OleDbParameter("wg", System.Data.OleDb.OleDbType.Char, 15, "wg"),
																													   new System.Data.OleDb.OleDbParameter("mknr", System.Data.OleDb.OleDbType.Char, 20, "mknr"),
																													   new System.Data.OleDb.OleDbParameter("mkbezeichnung", System.Data.OleDb.OleDbType.Char, 50, "mkbezeichnung"),
																													   new System.Data.OleDb.OleDbParameter("a", System.Data.OleDb.OleDbType.Integer, 4, "a"),
																													   new System.Data.OleDb.OleDbParameter("a1", System.Data.OleDb.OleDbType.Integer, 4, "a1"),
																													   new System.Data.OleDb.OleDbParameter("b", System.Data.OleDb.OleDbType.Integer, 4, "b"),
																													   new System.Data.OleDb.OleDbParameter("b1", System.Data.OleDb.OleDbType.Integer, 4, "b1"),
																													   new System.Data.OleDb.OleDbParameter("e", System.Data.OleDb.OleDbType.Integer, 4, "e"),
																													   new System.Data.OleDb.OleDbParameter("f", System.Data.OleDb.OleDbType.Integer, 4, "f"),
																													   new System.Data.OleDb.OleDbParameter("n", System.Data.OleDb.OleDbType.Integer, 4, "n"),
																													   new System.Data.OleDb.OleDbParameter("r1", System.Data.OleDb.OleDbType.Integer, 4, "r1"),
																													   new System.Data.OleDb.OleDbParameter("l", System.Data.OleDb.OleDbType.Integer, 4, "l"),
																													   new System.Data.OleDb.OleDbParameter("r2", System.Data.OleDb.OleDbType.Integer, 4, "r2"),
																													   new System.Data.OleDb.OleDbParameter("kpreis", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "kpreis", System.Data.DataRowVersion.Current, null),
																													   new System.Data.OleDb.OleDbParameter("netto", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "netto", System.Data.DataRowVersion.Current, null),
																													   new System.Data.OleDb.OleDbParameter("faktor", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "faktor", System.Data.DataRowVersion.Current, null),
																													   new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 15, "calvevik"),
																													   new System.Data.OleDb.OleDbParameter("apbezeichnung", System.Data.OleDb.OleDbType.Char, 100, "apbezeichnung"),
																													   new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
																													   new System.Data.OleDb.OleDbParameter("dimtext", System.Data.OleDb.OleDbType.Char, 200, "dimtext"),
																													   new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe")});

		}
		#endregion
	}

}
