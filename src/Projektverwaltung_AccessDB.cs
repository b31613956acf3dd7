/*
 * Reads and writes project rows in an Access database through OLE DB commands that are prepared on
 * one shared connection. Each data method opens that connection, fills the named parameters of one
 * command, executes it and then closes the connection, so two calls must not overlap while it is
 * open. Errors are not passed to callers: each data method catches the exception, shows it in a
 * message box and returns its default value. Deleting a project removes only the Projekt row, so
 * callers must also call the separate methods that delete the related Auftrag and article rows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MidaFen
{
	public partial class Projektverwaltung_AccessDB : System.ComponentModel.Component
	{
		public Projektverwaltung_AccessDB()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adding this component to the container lets the container dispose it when the container
		/// itself is disposed.
		/// </summary>
		public Projektverwaltung_AccessDB(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Builds one Projekt per row of the company's projects; if an error occurs, the list still
		/// holds the rows that were read before it.
		/// </summary>
		public ArrayList selectAlleProjekte(int IDFirma)
		{
			ArrayList liste_projekte = new ArrayList();

			try
			{		
				oleDbConnection_Projektverwaltung_MK.Open();
				// OLE DB binds parameters by position, so the name only finds the entry in the
				// collection, not the placeholder it fills.
				oleDbCommand_SelectAlleProjekte.Parameters["IDFirma"].Value=IDFirma;
				OleDbDataReader myOleDbDataReader = oleDbCommand_SelectAlleProjekte.ExecuteReader();
			
				while(myOleDbDataReader.Read())
				{
					// A row whose ID reads "0" is skipped; an ID or anlegdatum that cannot be
					// parsed throws, which stops reading at that row.
					if (myOleDbDataReader["ID"].ToString() != "0")
						liste_projekte.Add(new Projekt(int.Parse(myOleDbDataReader["ID"].ToString()),		//id
							myOleDbDataReader["projektnummer"].ToString(),         //projektnummer
							int.Parse(myOleDbDataReader["IDFirma"].ToString()),	            //IDFirma
							myOleDbDataReader["bezeichnung"].ToString(),           //bezeichnung
                             myOleDbDataReader["anschrift"].ToString(),           //anschrift
                             myOleDbDataReader["fertigdatum"].ToString(),           //fertigdatum
                             myOleDbDataReader["profitcenter"].ToString(),         //profitcenter
                             myOleDbDataReader["status"].ToString(),         //status
                            DateTime.Parse(myOleDbDataReader["anlegdatum"].ToString()),
							"Kunde"));
				}

				myOleDbDataReader.Close();
			}
			catch(Exception exc)
			{
				MessageBox.Show("ACCESS: selectAlleProjekte(): \n\n"+exc.Message+"\n\n"+exc.Source+"\n\n"+exc.StackTrace);
			}

			oleDbConnection_Projektverwaltung_MK.Close();
			return liste_projekte;
		}

		public void insertProjekt(Projekt p)
		{
			try
			{
				oleDbConnection_Projektverwaltung_MK.Open();
                // setze ID 
                oleDbCommand_InsertProjekt.Parameters["ID"].Value = (int)oleDbCommand_getNextProjektID.ExecuteScalar();
				oleDbCommand_InsertProjekt.Parameters["projektnummer"].Value = p.Projektnummer;
				oleDbCommand_InsertProjekt.Parameters["IDFirma"].Value = p.IDFirma;
				oleDbCommand_InsertProjekt.Parameters["bezeichnung"].Value = p.Bezeichnung;
                // anschrift and fertigdatum are always stored as empty strings and anlegdatum as
                // today's date without a time, whatever p contains.
                oleDbCommand_InsertProjekt.Parameters["anschrift"].Value = "";
                oleDbCommand_InsertProjekt.Parameters["fertigdatum"].Value = "";
                oleDbCommand_InsertProjekt.Parameters["profitcenter"].Value = p.Profitcenter;
                oleDbCommand_InsertProjekt.Parameters["anlegdatum"].Value = System.DateTime.Now.Date;
				oleDbCommand_InsertProjekt.Parameters["status"].Value = p.Status;
				oleDbCommand_InsertProjekt.ExecuteNonQuery();
			}
			catch(Exception exc)
			{
				MessageBox.Show("ACCESS: insertProjekt(Projekt p): \n\n"+exc.Message+"\n\n"+exc.Source+"\n\n"+exc.StackTrace);
			}

			oleDbConnection_Projektverwaltung_MK.Close();
		}

		public void updateProjekt(Projekt p)
		{
			try
			{
				oleDbConnection_Projektverwaltung_MK.Open();
				oleDbCommand_UpdateProjekt.Parameters["bezeichnung"].Value = p.Bezeichnung;
				oleDbCommand_UpdateProjekt.Parameters["status"].Value = p.Status;
				// The order in which these values are assigned does not matter, but the parameter
				// collection must stay in the order bezeichnung, status, IDFirma, ID to match the
				// placeholders.
				oleDbCommand_UpdateProjekt.Parameters["ID"].Value = p.ID;
				oleDbCommand_UpdateProjekt.Parameters["IDFirma"].Value = p.IDFirma;
				oleDbCommand_UpdateProjekt.ExecuteNonQuery();
			}
			catch(Exception exc)
			{
				MessageBox.Show("ACCESS: updateProjekt(Projekt p): \n\n"+exc.Message+"\n\n"+exc.Source+"\n\n"+exc.StackTrace);
			}

			oleDbConnection_Projektverwaltung_MK.Close();
		}

		public void deleteProjekt(Projekt p)
		{
			try
			{
				oleDbConnection_Projektverwaltung_MK.Open();
				oleDbCommand_DeleteProjekt.Parameters["ID"].Value = p.ID;
				oleDbCommand_DeleteProjekt.ExecuteNonQuery();
			}
			catch(Exception exc)
			{
				MessageBox.Show("ACCESS: deleteProjekt(Projekt p): \n\n"+exc.Message+"\n\n"+exc.Source+"\n\n"+exc.StackTrace);
			}

			oleDbConnection_Projektverwaltung_MK.Close();
		}

		public void deleteAuftragZuProjekt(Projekt p)
		{
			try
			{
				oleDbConnection_Projektverwaltung_MK.Open();
				oleDbCommand_DeleteAuftragZuProjekt.Parameters["IDProjekt"].Value = p.ID;
				oleDbCommand_DeleteAuftragZuProjekt.ExecuteNonQuery();
			}
			catch(Exception exc)
			{
				MessageBox.Show("ACCESS: deleteAuftragZuProjekt(Projekt p): \n\n"+exc.Message+"\n\n"+exc.Source+"\n\n"+exc.StackTrace);
			}

			oleDbConnection_Projektverwaltung_MK.Close();
		}

		public void deleteArtikelZuProjekt(Projekt p)
		{
			try
			{
				oleDbConnection_Projektverwaltung_MK.Open();
				// This parameter has no source column, and the project ID goes into it by name.
				oleDbCommand_DeleteArtikelZuProjekt.Parameters["Param1"].Value = p.ID;
				oleDbCommand_DeleteArtikelZuProjekt.ExecuteNonQuery();
			}
			catch(Exception exc)
			{
				MessageBox.Show("ACCESS: deleteArtikelZuProjekt(Projekt p): \n\n"+exc.Message+"\n\n"+exc.Source+"\n\n"+exc.StackTrace);
			}
			finally
			{
				// Here the connection is closed in finally; the other methods close it after the
				// catch block, which also runs because every exception is caught.
				oleDbConnection_Projektverwaltung_MK.Close();
			}
		}

		public bool existiertProjektFuerFirma(string projektnummer, int IDFirma)
		{
			int zaehler=0;
			bool exist = false;

			try
			{
				oleDbConnection_Projektverwaltung_MK.Open();
			
				oleDbCommand_ExistiertProjektfuerFirma.Parameters["projektnummer"].Value = projektnummer;
				oleDbCommand_ExistiertProjektfuerFirma.Parameters["IDFirma"].Value = IDFirma;
				// Counts the rows that have both this company and this project number; any count
				// above zero means true, and an error leaves the result false.
				zaehler = (int)oleDbCommand_ExistiertProjektfuerFirma.ExecuteScalar();

				if (zaehler != 0)
					exist = true;
				else
					exist = false;
			}
			catch(Exception exc)
			{
				MessageBox.Show("ACCESS: existiertProjektFuerFirma(string firmennummer, int IDProjekt): \n\n"+exc.Message+"\n\n"+exc.Source+"\n\n"+exc.StackTrace);
			}

			oleDbConnection_Projektverwaltung_MK.Close();
			return exist;
		}
		
		public string selectFirmaZuID(int IDFirma)
		{
			string firma = null;

			try
			{
				oleDbConnection_Projektverwaltung_MK.Open();
				
				oleDbCommand_SelectFirmaZuID.Parameters["ID"].Value = IDFirma;
				// If no Firma row matches, ExecuteScalar returns null and ToString throws, so the
				// error is reported and the method returns null.
				firma = oleDbCommand_SelectFirmaZuID.ExecuteScalar().ToString();
			}
			catch(Exception exc)
			{
				MessageBox.Show("ACCESS: selectFirmaZuID(int IDFirma): \n\n"+exc.Message+"\n\n"+exc.Source+"\n\n"+exc.StackTrace);
			}

			oleDbConnection_Projektverwaltung_MK.Close();
			return firma;
		}
	}
}
