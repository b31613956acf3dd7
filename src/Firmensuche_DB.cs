/*
 * Loads the company list for the current order's mandant from a SQL Server database through OLE
 * DB. The designer setup creates one connection and three select commands that share it. Each
 * command has a single 15-character MANDANT parameter, and its query text is read from the class
 * resources. getSelectAlleFirmen reads the mandant from the Firmensuche it was given, picks a
 * command by exact string match, and turns each result row into a Firma.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

namespace MidaFen
{
	public class Firmensuche_DB : System.ComponentModel.Component
	{
		/// <summary>
		/// Source of the mandant. Only the Firmensuche constructor sets it, so after the container
		/// constructor it stays null until Fs is assigned.
		/// </summary>
		private Firmensuche fs;
		public System.Data.OleDb.OleDbConnection oleDbConnection_Firmensuche_CalveVik;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectAlleFirmen_Steyregg;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectAlleFirmen_CZ;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectAlleFirmen_SLA;

		public Firmensuche Fs
		{
			get
			{
				return fs;
			}
			set
			{
				fs = value;
			}
		}


		private System.ComponentModel.IContainer components = null;

		public Firmensuche_DB(Firmensuche fs)
		{
			//
			// Erforderlich für die Windows.Forms-Klassenzusammensetzungsunterstützung
			//
			InitializeComponent();
			Fs = fs;
		}

		public Firmensuche_DB(System.ComponentModel.IContainer container)
		{
			///
			/// Erforderlich für die Windows.Forms-Klassenzusammensetzungsunterstützung
			///
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Never throws. Any failure, including a null Fs, is shown in a message box, the
		/// connection is closed in finally, and the list is returned empty or partly filled.
		/// </summary>
		public System.Collections.ArrayList getSelectAlleFirmen()
		{
			ArrayList firmenList = new ArrayList();
			try
			{
				//connect to datasource
				oleDbConnection_Firmensuche_CalveVik .Open ();

				System.Data.OleDb.OleDbDataReader odr;
				// Matching is exact and case-sensitive. Any other mandant value, including null,
				// falls through to the Steyregg command.
				if (this.Fs.NeuerAuftrag.Hf.Mandant == "TELVALIA-STEYREGG")
				{
					oleDbCommand_SelectAlleFirmen_Steyregg.Parameters["MANDANT"].Value = this.Fs.NeuerAuftrag.Hf.Mandant;
					odr = oleDbCommand_SelectAlleFirmen_Steyregg.ExecuteReader();
				}
				else if (this.Fs.NeuerAuftrag.Hf.Mandant == "DRALAREN-SRO")
				{
					oleDbCommand_SelectAlleFirmen_CZ.Parameters["MANDANT"].Value = this.Fs.NeuerAuftrag.Hf.Mandant;
					odr = oleDbCommand_SelectAlleFirmen_CZ.ExecuteReader();
				}
				else if (this.Fs.NeuerAuftrag.Hf.Mandant == "SLA-MAUTERN")
				{
					oleDbCommand_SelectAlleFirmen_SLA.Parameters["MANDANT"].Value = this.Fs.NeuerAuftrag.Hf.Mandant;
					odr = oleDbCommand_SelectAlleFirmen_SLA.ExecuteReader();
				}
				else
				{
					oleDbCommand_SelectAlleFirmen_Steyregg.Parameters["MANDANT"].Value = this.Fs.NeuerAuftrag.Hf.Mandant;
					odr = oleDbCommand_SelectAlleFirmen_Steyregg.ExecuteReader();
				}

				while (odr.Read())
				{
					// Company number and name lose only trailing spaces, while postal code, town
					// and street are trimmed on both sides. The mandant stored in each Firma comes
					// from Fs, not from the row.
					firmenList.Add(new Firma(odr["FIRMA"].ToString().TrimEnd(), odr["NAME"].ToString().TrimEnd (), this.Fs.NeuerAuftrag.Hf.Mandant, odr["PLZ"].ToString().Trim(), odr["ORT"].ToString().Trim(), odr["STRASSE"].ToString().Trim()));
				}
				odr.Close();

				oleDbConnection_Firmensuche_CalveVik.Close();
			}
			catch(Exception e)
			{MessageBox.Show(e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);}
			finally
			{oleDbConnection_Firmensuche_CalveVik.Close();}
			return firmenList;
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Firmensuche_DB));
			this.oleDbConnection_Firmensuche_CalveVik = new System.Data.OleDb.OleDbConnection();
			this.oleDbCommand_SelectAlleFirmen_Steyregg = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectAlleFirmen_CZ = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectAlleFirmen_SLA = new System.Data.OleDb.OleDbCommand();
			// 
			// oleDbConnection_Firmensuche_CalveVik
			// 
			this.oleDbConnection_Firmensuche_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<PASSWORD>;User ID=<USER_ID>;Initial Catalog=ErpProd";
			// 
			// oleDbCommand_SelectAlleFirmen_Steyregg
			// 
			this.oleDbCommand_SelectAlleFirmen_Steyregg.CommandText = resources.GetString("oleDbCommand_SelectAlleFirmen_Steyregg.CommandText");
			this.oleDbCommand_SelectAlleFirmen_Steyregg.Connection = this.oleDbConnection_Firmensuche_CalveVik;
			this.oleDbCommand_SelectAlleFirmen_Steyregg.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																														new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
			// 
			// oleDbCommand_SelectAlleFirmen_CZ
			// 
			this.oleDbCommand_SelectAlleFirmen_CZ.CommandText = resources.GetString("oleDbCommand_SelectAlleFirmen_CZ.CommandText");
			this.oleDbCommand_SelectAlleFirmen_CZ.Connection = this.oleDbConnection_Firmensuche_CalveVik;
			this.oleDbCommand_SelectAlleFirmen_CZ.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																												 new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
			// 
			// oleDbCommand_SelectAlleFirmen_SLA
			// 
			this.oleDbCommand_SelectAlleFirmen_SLA.CommandText = resources.GetString("oleDbCommand_SelectAlleFirmen_SLA.CommandText");
			this.oleDbCommand_SelectAlleFirmen_SLA.Connection = this.oleDbConnection_Firmensuche_CalveVik;
			this.oleDbCommand_SelectAlleFirmen_SLA.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																												  new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
		}
		#endregion



	}
}
