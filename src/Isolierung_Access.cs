/*
 * Runs two OleDb commands on the Access Artikel table for the insulation dialog. One reads the
 * order's lowest and highest zaehler into Min and Max, and the other writes isolierung onto rows
 * whose zaehler lies in an inclusive range. Each method opens and closes the connection itself,
 * and errors go to a message box instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.OleDb;

namespace MidaFen
{
	public class Isolierung_Access : System.ComponentModel.Component
	{
		#region Eigenschaften

		private int min;
		private int max;

		#region GETTER und SETTER
		public int Max
		{
			get{return max;}
			set{ max=value;}
		}
		public int Min
		{
			get{return min;}
			set{ min=value;}
		}
		#endregion GETTER und SETTER

		#endregion Eigenschaften

		#region Methoden

		/// <summary>
		/// If the order has no Artikel rows, MIN and MAX come back empty, so Int32.Parse throws,
		/// the message appears, and Min and Max keep their old values.
		/// </summary>
		public void selectMinMaxPosition(Auftrag a)
		{
			try
			{
				this.oleDbConnection_Isolierung_MK.Open();
				this.oleDbCommand_SelectMinMaxPos.Parameters["IDAuftrag"].Value=a.ID;

				OleDbDataReader reader;
				reader = oleDbCommand_SelectMinMaxPos.ExecuteReader();

				if(reader.Read())
				{
					Min=Int32.Parse(reader["Expr1"].ToString());
					Max=Int32.Parse(reader["Expr2"].ToString());					
				}
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: selectMinMaxPosition(Auftrag a): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			// Placed after the catch, so the connection is closed whether or not the query failed.
			this.oleDbConnection_Isolierung_MK.Close();
		}

		/// <summary>
		/// Von and bis are inclusive: "3" and "7" update positions 3 through 7 of that order only.
		/// </summary>
		public void updateArtikelIsolierung(Auftrag a,string isolierstärke,string von,string bis)
		{
			try
			{
				this.oleDbConnection_Isolierung_MK.Open();
				
				this.oleDbCommand_UpdateIsolierung.Parameters["isolierung"].Value=isolierstärke;
				
				// Parameters bind by position to the question marks, so the collection order set
				// in InitializeComponent must match the SQL.
				this.oleDbCommand_UpdateIsolierung.Parameters["Original_zaehler"].Value=von;
				this.oleDbCommand_UpdateIsolierung.Parameters["Original_zaehler1"].Value=bis;
				this.oleDbCommand_UpdateIsolierung.Parameters["Original_IDAuftrag"].Value=a.ID;
				
				this.oleDbCommand_UpdateIsolierung.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: updateArtikelIsolierung(Auftrag a, string von, string bis): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			this.oleDbConnection_Isolierung_MK.Close();
		}

		#endregion Methoden




		#region ERZEUGUNGSCODE

		public System.Data.OleDb.OleDbConnection oleDbConnection_Isolierung_MK;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectMinMaxPos;
		private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateIsolierung; 

		private System.ComponentModel.IContainer components = null;

		public Isolierung_Access()
		{
			InitializeComponent();
		}

		public Isolierung_Access(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.oleDbConnection_Isolierung_MK = new System.Data.OleDb.OleDbConnection();
			this.oleDbCommand_SelectMinMaxPos = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_UpdateIsolierung = new System.Data.OleDb.OleDbCommand();
			// 
			// oleDbConnection_Isolierung_MK
			// 
			this.oleDbConnection_Isolierung_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\VS2005 Development\\MidaFen" +
				"\\MidaFen\\bin\\MK2-Local.mdb\"";
			// 
			// oleDbCommand_SelectMinMaxPos
			// 
			this.oleDbCommand_SelectMinMaxPos.CommandText = @"SELECT        MIN(zaehler) AS Expr1, MAX(zaehler) AS Expr2
FROM            Artikel
WHERE        (IDAuftrag = ?)";
			this.oleDbCommand_SelectMinMaxPos.Connection = this.oleDbConnection_Isolierung_MK;
			this.oleDbCommand_SelectMinMaxPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											  new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag")});
			// 
			// oleDbCommand_UpdateIsolierung
			// 
			this.oleDbCommand_UpdateIsolierung.CommandText = @"UPDATE       Artikel
SET                isolierung = ?
WHERE        (zaehler >= ?) AND (zaehler <= ?) AND (IDAuftrag = ?)";
			this.oleDbCommand_UpdateIsolierung.Connection = this.oleDbConnection_Isolierung_MK;
			this.oleDbCommand_UpdateIsolierung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											   new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
																											   new System.Data.OleDb.OleDbParameter("Original_zaehler", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "zaehler", System.Data.DataRowVersion.Original, null),
																											   new System.Data.OleDb.OleDbParameter("Original_zaehler1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "zaehler", System.Data.DataRowVersion.Original, null),
																											   new System.Data.OleDb.OleDbParameter("Original_IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null)});

		}
		#endregion
		#endregion
	}
}
