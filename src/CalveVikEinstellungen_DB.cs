/*
 * Reads and writes rows of a mapping table over the MK OleDb connection. UpdateCalveVikMapping
 * saves DataSet changes through a table adapter, insertIntoCalveVikMapping adds one row from an
 * Excel row object, and DeleteCalveVikMapping empties the table. Each method opens the shared
 * connection, runs its commands and closes it again, so calls must not overlap. The two save
 * methods show errors in a message box instead of throwing them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MidaFen
{
	/// <summary>
	/// Reads and writes the CalveVikMapping table. Every command shown runs on the MK connection.
	/// </summary>
	public class CalveVikEinstellungen_DB : System.ComponentModel.Component
	{
		/// <summary>
		/// Public, so callers can read or change the connection strings set in InitializeComponent
		/// before calling any method.
		/// </summary>
		public System.Data.OleDb.OleDbConnection oleDbConnection_CalveVikEinstellungen_CalveVik;
		public System.Data.OleDb.OleDbConnection oleDbConnection_CalveVikEinstellungen_MK;
		/// <summary>
		/// The adapter's delete and update commands bind both the new row values and the original
		/// ones (Original_ and IsNull_ parameters), so rows are matched against the values they had
		/// when loaded.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CalveVikMapping;
		private System.Data.OleDb.OleDbCommand oleDbCommand1;
		private System.Data.OleDb.OleDbCommand oleDbCommand2;
		private System.Data.OleDb.OleDbCommand oleDbCommand3;
		private System.Data.OleDb.OleDbCommand oleDbCommand4;
		private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteCalveVikMapping;
		private System.Data.OleDb.OleDbCommand oleDbCommand_insertIntoCalveVikMapping;
		/// <summary>
		/// Returns one more than the largest ID, or 1 when the table is empty; for example, a
		/// highest ID of 41 gives 42.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_getNexMappingID;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CalveVikEinstellungen_DB()
		{
			// This call is required by the Windows.Forms Component Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The component is added to the container first, so the container disposes it along with
		/// its other components.
		/// </summary>
		public CalveVikEinstellungen_DB(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		public void UpdateCalveVikMapping(DataSet ds)
		{
			try
			{
				this.oleDbConnection_CalveVikEinstellungen_MK.Open();
				// The DataSet table must be named CalveVikMapping, because the adapter maps its
				// source table "Table" to that name. New, changed and deleted rows are sent
				// through the adapter's insert, update and delete commands.
				this.oleDbDataAdapter_CalveVikMapping.Update(ds);
			}
			catch(Exception exc)
			{
				MessageBox.Show("SQL: UpdateCalveVikMapping(): \n\n" 
					+ exc.Message + "\n\n"
					+ exc.Source + "\n\n"
					+ exc.StackTrace);
			}
			// Close sits outside the try, so it runs after a failed update too; because the
			// exception is only shown, the caller gets no sign that saving failed.
			this.oleDbConnection_CalveVikEinstellungen_MK.Close();
		}

		public void insertIntoCalveVikMapping(ExcelRowCalveVikMapping excel)
		{
			try
			{
				this.oleDbConnection_CalveVikEinstellungen_MK.Open();
				// The next ID is read on the same open connection just before the insert. Two
				// inserts running at once could both read the same value.
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["ID"].Value = (int)this.oleDbCommand_getNexMappingID.ExecuteScalar();
				// Values are looked up by parameter name, but OleDb passes them by position in the
				// collection. The order set in InitializeComponent must match the insert text,
				// whatever order they are assigned in here.
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["mknummer"].Value = excel.mknummer;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["applusnummer"].Value = excel.applusnummer;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["material"].Value = excel.material;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["blechstaerke"].Value = excel.blechstaerke;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["dichtheitsklasse"].Value = excel.dichtheitsklasse;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["dichtmittel"].Value = excel.dichtmittel;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["bemerkung"].Value = excel.bemerkung;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["drucknorm"].Value = excel.drucknorm;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["typ"].Value = excel.typ;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["a"].Value = excel.a;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["b"].Value = excel.b;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["a1"].Value = excel.a1;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["b1"].Value = excel.b1;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["e"].Value = excel.e;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["f"].Value = excel.f;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["n"].Value = excel.n;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["r1"].Value = excel.r1;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["r2"].Value = excel.r2;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["l"].Value = excel.l;
				this.oleDbCommand_insertIntoCalveVikMapping.Parameters["zuschnittnummer"].Value = excel.zuschnittnummer;
				this.oleDbCommand_insertIntoCalveVikMapping.ExecuteNonQuery();
			}
			catch(Exception exc)
			{
				MessageBox.Show("SQL: insertIntoCalveVikMapping(ExcelRowCalveVikMapping excel): \n\n" 
					+ exc.Message + "\n\n"
					+ exc.Source + "\n\n"
					+ exc.StackTrace);
			}
			this.oleDbConnection_CalveVikEinstellungen_MK.Close();
		}

		/// <summary>
		/// Removes every row in one statement. Unlike the two methods above, it has no catch, so
		/// errors reach the caller.
		/// </summary>
		public void DeleteCalveVikMapping()
		{
			this.oleDbConnection_CalveVikEinstellungen_MK.Open();
			this.oleDbCommand_DeleteCalveVikMapping.ExecuteNonQuery();
			this.oleDbConnection_CalveVikEinstellungen_MK.Close();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is null unless the designer added container-owned parts.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalveVikEinstellungen_DB));
			this.oleDbConnection_CalveVikEinstellungen_CalveVik = new System.Data.OleDb.OleDbConnection();
			this.oleDbConnection_CalveVikEinstellungen_MK = new System.Data.OleDb.OleDbConnection();
			this.oleDbDataAdapter_CalveVikMapping = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand2 = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand3 = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand4 = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_DeleteCalveVikMapping = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_insertIntoCalveVikMapping = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_getNexMappingID = new System.Data.OleDb.OleDbCommand();
			// 
			// oleDbConnection_CalveVikEinstellungen_CalveVik
			// 
			this.oleDbConnection_CalveVikEinstellungen_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=SQLSERVER;Persist Security Info=True;Password=<password>;U" +
				"ser ID=erptestuser;Initial Catalog=ErpTest";
			// 
			// oleDbConnection_CalveVikEinstellungen_MK
			// 
			this.oleDbConnection_CalveVikEinstellungen_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<pass" +
				"word>;User ID=zenlato;Initial Catalog=ZenlaTo";
			// 
			// oleDbDataAdapter_CalveVikMapping
			// 
			this.oleDbDataAdapter_CalveVikMapping.DeleteCommand = this.oleDbCommand1;
			this.oleDbDataAdapter_CalveVikMapping.InsertCommand = this.oleDbCommand2;
			this.oleDbDataAdapter_CalveVikMapping.SelectCommand = this.oleDbCommand3;
			this.oleDbDataAdapter_CalveVikMapping.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																														 new System.Data.Common.DataTableMapping("Table", "CalveVikMapping", new System.Data.Common.DataColumnMapping[] {
																																																							new System.Data.Common.DataColumnMapping("ID", "ID"),
																																																							new System.Data.Common.DataColumnMapping("mknummer", "mknummer"),
																																																							new System.Data.Common.DataColumnMapping("applusnummer", "applusnummer"),
																																																							new System.Data.Common.DataColumnMapping("material", "material"),
																																																							new System.Data.Common.DataColumnMapping("blechstaerke", "blechstaerke"),
																																																							new System.Data.Common.DataColumnMapping("typ", "typ"),
																																																							new System.Data.Common.DataColumnMapping("a", "a"),
																																																							new System.Data.Common.DataColumnMapping("b", "b"),
																																																							new System.Data.Common.DataColumnMapping("a1", "a1"),
																																																							new System.Data.Common.DataColumnMapping("b1", "b1"),
																																																							new System.Data.Common.DataColumnMapping("e", "e"),
																																																							new System.Data.Common.DataColumnMapping("f", "f"),
																																																							new System.Data.Common.DataColumnMapping("n", "n"),
																																																							new System.Data.Common.DataColumnMapping("r1", "r1"),
																																																							new System.Data.Common.DataColumnMapping("r2", "r2"),
																																																							new System.Data.Common.DataColumnMapping("l", "l")})});
			this.oleDbDataAdapter_CalveVikMapping.UpdateCommand = this.oleDbCommand4;
			// 
			// oleDbCommand1
			// 
			this.oleDbCommand1.CommandText = resources.GetString("oleDbCommand1.CommandText");
			this.oleDbCommand1.Connection = this.oleDbConnection_CalveVikEinstellungen_MK;
			this.oleDbCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																							   new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_mknummer", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "mknummer", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_mknummer", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "mknummer", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_applusnummer", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "applusnummer", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_applusnummer", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "applusnummer", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_material", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "material", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_material", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "material", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_blechstaerke", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "blechstaerke", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_blechstaerke", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "blechstaerke", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_typ", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "typ", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_typ", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "typ", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_a", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "a", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_a", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "a", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_b", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "b", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_b", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "b", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_a1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "a1", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_a1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "a1", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_b1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "b1", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_b1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "b1", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_e", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "e", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_e", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "e", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_f", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "f", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_f", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "f", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_n", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "n", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_n", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "n", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_r1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "r1", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_r1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "r1", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_r2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "r2", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_r2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "r2", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_l", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "l", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_l", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "l", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand2
			// 
			this.oleDbCommand2.CommandText = resources.GetString("oleDbCommand2.CommandText");
			this.oleDbCommand2.Connection = this.oleDbConnection_CalveVikEinstellungen_MK;
			this.oleDbCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																							   new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
																							   new System.Data.OleDb.OleDbParameter("mknummer", System.Data.OleDb.OleDbType.VarChar, 0, "mknummer"),
																							   new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.VarChar, 0, "applusnummer"),
																							   new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.VarChar, 0, "material"),
																							   new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.VarChar, 0, "blechstaerke"),
																							   new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.VarChar, 0, "typ"),
																							   new System.Data.OleDb.OleDbParameter("a", System.Data.OleDb.OleDbType.Integer, 0, "a"),
																							   new System.Data.OleDb.OleDbParameter("b", System.Data.OleDb.OleDbType.Integer, 0, "b"),
																							   new System.Data.OleDb.OleDbParameter("a1", System.Data.OleDb.OleDbType.Integer, 0, "a1"),
																							   new System.Data.OleDb.OleDbParameter("b1", System.Data.OleDb.OleDbType.Integer, 0, "b1"),
																							   new System.Data.OleDb.OleDbParameter("e", System.Data.OleDb.OleDbType.Integer, 0, "e"),
																							   new System.Data.OleDb.OleDbParameter("f", System.Data.OleDb.OleDbType.Integer, 0, "f"),
																							   new System.Data.OleDb.OleDbParameter("n", System.Data.OleDb.OleDbType.Integer, 0, "n"),
																							   new System.Data.OleDb.OleDbParameter("r1", System.Data.OleDb.OleDbType.Integer, 0, "r1"),
																							   new System.Data.OleDb.OleDbParameter("r2", System.Data.OleDb.OleDbType.Integer, 0, "r2"),
																							   new System.Data.OleDb.OleDbParameter("l", System.Data.OleDb.OleDbType.Integer, 0, "l")});
			// 
			// oleDbCommand3
			// 
			this.oleDbCommand3.CommandText = resources.GetString("oleDbCommand3.CommandText");
			this.oleDbCommand3.Connection = this.oleDbConnection_CalveVikEinstellungen_MK;
			// 
			// oleDbCommand4
			// 
			this.oleDbCommand4.CommandText = resources.GetString("oleDbCommand4.CommandText");
			this.oleDbCommand4.Connection = this.oleDbConnection_CalveVikEinstellungen_MK;
			this.oleDbCommand4.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																							   new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
																							   new System.Data.OleDb.OleDbParameter("mknummer", System.Data.OleDb.OleDbType.VarChar, 0, "mknummer"),
																							   new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.VarChar, 0, "applusnummer"),
																							   new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.VarChar, 0, "material"),
																							   new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.VarChar, 0, "blechstaerke"),
																							   new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.VarChar, 0, "typ"),
																							   new System.Data.OleDb.OleDbParameter("a", System.Data.OleDb.OleDbType.Integer, 0, "a"),
																							   new System.Data.OleDb.OleDbParameter("b", System.Data.OleDb.OleDbType.Integer, 0, "b"),
																							   new System.Data.OleDb.OleDbParameter("a1", System.Data.OleDb.OleDbType.Integer, 0, "a1"),
																							   new System.Data.OleDb.OleDbParameter("b1", System.Data.OleDb.OleDbType.Integer, 0, "b1"),
																							   new System.Data.OleDb.OleDbParameter("e", System.Data.OleDb.OleDbType.Integer, 0, "e"),
																							   new System.Data.OleDb.OleDbParameter("f", System.Data.OleDb.OleDbType.Integer, 0, "f"),
																							   new System.Data.OleDb.OleDbParameter("n", System.Data.OleDb.OleDbType.Integer, 0, "n"),
																							   new System.Data.OleDb.OleDbParameter("r1", System.Data.OleDb.OleDbType.Integer, 0, "r1"),
																							   new System.Data.OleDb.OleDbParameter("r2", System.Data.OleDb.OleDbType.Integer, 0, "r2"),
																							   new System.Data.OleDb.OleDbParameter("l", System.Data.OleDb.OleDbType.Integer, 0, "l"),
																							   new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_mknummer", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "mknummer", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_mknummer", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "mknummer", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_applusnummer", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "applusnummer", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_applusnummer", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "applusnummer", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_material", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "material", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_material", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "material", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_blechstaerke", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "blechstaerke", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_blechstaerke", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "blechstaerke", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_typ", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "typ", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_typ", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "typ", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_a", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "a", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_a", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "a", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_b", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "b", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_b", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "b", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_a1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "a1", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_a1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "a1", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_b1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "b1", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_b1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "b1", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_e", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "e", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_e", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "e", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_f", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "f", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_f", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "f", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_n", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "n", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_n", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "n", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_r1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "r1", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_r1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "r1", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_r2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "r2", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_r2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "r2", System.Data.DataRowVersion.Original, null),
																							   new System.Data.OleDb.OleDbParameter("IsNull_l", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((System.Byte)(0)), ((System.Byte)(0)), "l", System.Data.DataRowVersion.Original, true, null),
																							   new System.Data.OleDb.OleDbParameter("Original_l", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "l", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand_DeleteCalveVikMapping
			// 
			this.oleDbCommand_DeleteCalveVikMapping.CommandText = "DELETE FROM CalveVikMapping";
			this.oleDbCommand_DeleteCalveVikMapping.Connection = this.oleDbConnection_CalveVikEinstellungen_MK;
			// 
			// oleDbCommand_insertIntoCalveVikMapping
			// 
			this.oleDbCommand_insertIntoCalveVikMapping.CommandText = resources.GetString("oleDbCommand_insertIntoCalveVikMapping.CommandText");
			this.oleDbCommand_insertIntoCalveVikMapping.Connection = this.oleDbConnection_CalveVikEinstellungen_MK;
			this.oleDbCommand_insertIntoCalveVikMapping.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																													 new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
																													 new System.Data.OleDb.OleDbParameter("mknummer", System.Data.OleDb.OleDbType.Char, 50, "mknummer"),
																													 new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.Char, 50, "applusnummer"),
																													 new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 50, "material"),
																													 new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.Char, 50, "blechstaerke"),
																													 new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
																													 new System.Data.OleDb.OleDbParameter("a", System.Data.OleDb.OleDbType.Integer, 4, "a"),
																													 new System.Data.OleDb.OleDbParameter("b", System.Data.OleDb.OleDbType.Integer, 4, "b"),
																													 new System.Data.OleDb.OleDbParameter("a1", System.Data.OleDb.OleDbType.Integer, 4, "a1"),
																													 new System.Data.OleDb.OleDbParameter("b1", System.Data.OleDb.OleDbType.Integer, 4, "b1"),
																													 new System.Data.OleDb.OleDbParameter("e", System.Data.OleDb.OleDbType.Integer, 4, "e"),
																													 new System.Data.OleDb.OleDbParameter("f", System.Data.OleDb.OleDbType.Integer, 4, "f"),
																													 new System.Data.OleDb.OleDbParameter("n", System.Data.OleDb.OleDbType.Integer, 4, "n"),
																													 new System.Data.OleDb.OleDbParameter("r1", System.Data.OleDb.OleDbType.Integer, 4, "r1"),
																													 new System.Data.OleDb.OleDbParameter("r2", System.Data.OleDb.OleDbType.Integer, 4, "r2"),
																													 new System.Data.OleDb.OleDbParameter("l", System.Data.OleDb.OleDbType.Integer, 4, "l"),
																													 new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.Char, 50, "dichtheitsklasse"),
																													 new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.Char, 50, "dichtmittel"),
																													 new System.Data.OleDb.OleDbParameter("drucknorm", System.Data.OleDb.OleDbType.Char, 50, "drucknorm"),
																													 new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.Char, 50, "bemerkung"),
																													 new System.Data.OleDb.OleDbParameter("zuschnittnummer", System.Data.OleDb.OleDbType.Char, 50, "zuschnittnummer")});
			// 
			// oleDbCommand_getNexMappingID
			// 
			this.oleDbCommand_getNexMappingID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            CalveVikMapping";
			this.oleDbCommand_getNexMappingID.Connection = this.oleDbConnection_CalveVikEinstellungen_MK;

		}
		#endregion
	}
}
