/*
 * Reads and writes the data behind a printed parts list through one OleDb connection and the
 * commands prepared in InitializeComponent. Each data method opens the shared connection, fills
 * the command's parameters, reads rows or runs the command, and closes the connection after the
 * try block, so it is closed even when an exception was caught. Errors are shown in a message box,
 * or turned into 0 by the position queries. Each method then returns whatever it had built before
 * the error. The print-header methods move data between the database and the controls of the form
 * held in Dsl, so that form must be supplied first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Collections;
using System.Windows.Forms;

namespace MidaFen {
	public partial class DruckStueckliste_Access : Component {

		/// <summary>
		/// Form whose header text boxes, date picker and page-number box are read by
		/// updateDruckdetailsZuFirma and written by selectDruckdetailsZuFirma; it stays null with
		/// the container constructor.
		/// </summary>
		private DruckStueckliste dsl;
		
		public DruckStueckliste Dsl 
		{
			get { return dsl; }
			set { dsl = value; }
		}

		public DruckStueckliste_Access(DruckStueckliste dsl)
		{
			InitializeComponent();
			Dsl = dsl;
		}

		/// <summary>
		/// Builds the commands but leaves Dsl null, so the two header methods would fail with a
		/// NullReferenceException that their catch blocks show as a message.
		/// </summary>
		public DruckStueckliste_Access(IContainer container)
		{
			///
			/// Erforderlich für die Unterstützung des Windows.Forms-Klassenkompositions-Designers
			///
			container.Add(this);

			InitializeComponent();
		}

		/// <summary>
		/// Builds one Auftrag per row matching the firm, project and type of a; a supplies only
		/// these three filter values. TrimEnd with an empty char array strips trailing white space,
		/// while bearbeiter is trimmed at both ends. A NULL column becomes an empty string after
		/// ToString, so int.Parse, decimal.Parse and DateTime.Parse throw there; the catch ends the
		/// loop and the orders read before that row are still returned.
		/// </summary>
		public ArrayList selectAlleAuftraegeZuFirma(Auftrag a){

			ArrayList liste = new ArrayList();
			try
			{
				oleDbConnection_DruckStueckliste_MK.Open();

				oleDbCommand_selectAlleAuftrageZuFirma.Parameters["IDFirma"].Value= a.IDFirma;
				oleDbCommand_selectAlleAuftrageZuFirma.Parameters["IDProjekt"].Value=a.IDProjekt;
				oleDbCommand_selectAlleAuftrageZuFirma.Parameters["typ"].Value=a.Typ;

				OleDbDataReader dreader=(OleDbDataReader)oleDbCommand_selectAlleAuftrageZuFirma.ExecuteReader();
				while(dreader.Read())
				{
					// The third argument here is "Kundenversion NA", whereas selectAuftragZuID
					// passes "Kundenversion".
					liste.Add(new Auftrag(int.Parse(dreader["ID"].ToString().TrimEnd(new char[]{})),dreader["auftragsnummer"].ToString().TrimEnd(new char[]{}),"Kundenversion NA","Kundenversion",
					int.Parse(dreader["IDFirma"].ToString().TrimEnd(new char[]{})),int.Parse(dreader["IDProjekt"].ToString().TrimEnd(new char[]{})),dreader["dichtheitsklasse"].ToString().TrimEnd(new char[]{}),
					dreader["bezeichnung"].ToString().TrimEnd(new char[]{}),dreader["exportdatum"].ToString().TrimEnd(new char[]{}),dreader["fertigdatum"].ToString().TrimEnd(new char[]{}),
					dreader["lieferdatum"].ToString().TrimEnd(new char[]{}),decimal.Parse(dreader["m2gesamt"].ToString().TrimEnd(new char[]{})),dreader["prodzeit"].ToString().TrimEnd(new char[]{}),
					dreader["status"].ToString().TrimEnd(new char[]{}),dreader["profitcenter"].ToString().TrimEnd(new char[]{}),dreader["typ"].ToString().TrimEnd(new char[]{}),
					DateTime.Parse(dreader["anlegdatum"].ToString().TrimEnd(new char[]{})),dreader["dichtmittel"].ToString().TrimEnd(new char[]{}),dreader["adresse"].ToString().TrimEnd(new char[]{}),
					dreader["prodnorm"].ToString().TrimEnd(new char[]{}),dreader["blechnormeckig"].ToString().TrimEnd(new char[]{}),dreader["flanschnormeckig"].ToString().TrimEnd(new char[]{}),
					dreader["blechnormrund"].ToString().TrimEnd(new char[]{}),dreader["flanschnormrund"].ToString().TrimEnd(new char[]{}),"Kundenversion",dreader["material"].ToString().TrimEnd(new char[]{}),dreader["bearbeiter"].ToString().Trim()));
				}
				dreader.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show("ACCESS: selectAlleAuftraegeZuFirma(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			// Close on a connection that never opened raises no error, so a failed Open still
			// reaches the return with an empty list.
			oleDbConnection_DruckStueckliste_MK.Close();

			return liste;
		}

		/// <summary>
		/// Copies the form's header fields into the print-details row or rows whose IDFirma equals
		/// the order's firm, matched through Original_IDFirma.
		/// </summary>
		public void updateDruckdetailsZuFirma(Auftrag a)
		{
			try
			{
				oleDbConnection_DruckStueckliste_MK.Open();

				// OleDb binds the ? placeholders by position, so the order of the Parameters
				// collection built in InitializeComponent decides the binding, not the order of
				// these assignments. That is why seitennr can be set here before ausfuehrung,
				// which precedes it in the collection.
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["kunde1"].Value=Dsl.txt_kopf0.Text;
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["kunde2"].Value=Dsl.txt_kopf1.Text;
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["bestellnr"].Value=Dsl.txt_kopf2.Text;
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["projekt1"].Value=Dsl.txt_kopf3.Text;
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["projekt2"].Value=Dsl.txt_kopf4.Text;
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["bauteil"].Value=Dsl.txt_kopf5.Text;
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["plannr"].Value=Dsl.txt_kopf6.Text;
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["bearbeiter"].Value=Dsl.txt_kopf7.Text;
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["liefernr"].Value=Dsl.txt_kopf8.Text;
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["prodtermin"].Value=Dsl.dateTimePicker_proddate.Text;
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["druckdatum"].Value=Dsl.txt_datum.Text;
				// A page number that is empty or not an integer throws here, before
				// ExecuteNonQuery, so nothing is written and the error is shown.
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["seitennr"].Value=int.Parse(Dsl.txt_seitennr.Text );
				oleDbCommand_updateDruckdetailsZuFirma.Parameters["ausfuehrung"].Value=Dsl.txt_kopf9.Text;

				oleDbCommand_updateDruckdetailsZuFirma.Parameters["Original_IDFirma"].Value=a.IDFirma;

				oleDbCommand_updateDruckdetailsZuFirma.ExecuteNonQuery();

			}
			catch (Exception e)
			{
				MessageBox.Show("SQL: updateDruckdetailsZuFirma(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			oleDbConnection_DruckStueckliste_MK.Close();

		}

		/// <summary>
		/// Fills the form's header controls from the print details stored for the order's firm.
		/// With no matching row the controls keep their current text; with several rows each
		/// overwrites the last, so the final row read wins.
		/// </summary>
		public void selectDruckdetailsZuFirma(Auftrag a)
		{
			try
			{
				oleDbConnection_DruckStueckliste_MK.Open();

				oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDFirma"].Value=a.IDFirma;

				OleDbDataReader dreader=(OleDbDataReader)oleDbCommand_selectDruckdetailsZuFirma.ExecuteReader();
				while(dreader.Read())
				{
					Dsl.txt_kopf0.Text= dreader["kunde1"].ToString();
					Dsl.txt_kopf1.Text= dreader["kunde2"].ToString();
					Dsl.txt_kopf2.Text= dreader["bestellnr"].ToString();
					Dsl.txt_kopf3.Text= dreader["projekt1"].ToString();
					Dsl.txt_kopf4.Text= dreader["projekt2"].ToString();
					Dsl.txt_kopf5.Text= dreader["bauteil"].ToString();
					Dsl.txt_kopf6.Text= dreader["plannr"].ToString();
					Dsl.txt_kopf7.Text= dreader["bearbeiter"].ToString();
					Dsl.txt_kopf8.Text= dreader["liefernr"].ToString();
					Dsl.dateTimePicker_proddate.Text= dreader["prodtermin"].ToString();
					Dsl.txt_datum.Text= dreader["druckdatum"].ToString();
					// Shown as text here; updateDruckdetailsZuFirma parses it back with int.Parse.
					Dsl.txt_seitennr.Text = dreader["seitennr"].ToString() ;
					Dsl.txt_kopf9.Text= dreader["ausfuehrung"].ToString();
				}
				dreader.Close();

			}
			catch (Exception e)
			{
				MessageBox.Show("SQL: selectDruckdetailsZuFirma(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			oleDbConnection_DruckStueckliste_MK.Close();

		}

		/// <summary>
		/// von and bis are bound to the first and second zaehler parameters respectively, in that
		/// positional order. Rows are turned into Artikel objects one by one; the articles read
		/// before a failing row are returned.
		/// </summary>
		public ArrayList selectArtikelZuAuftrag(Auftrag a, int von, int bis)
		{
			ArrayList liste= new ArrayList();
			 
			try
			{
				oleDbConnection_DruckStueckliste_MK.Open();

				oleDbCommand_selectArtikelzuAuftrag.Parameters["IDAuftrag"].Value=a.ID;
				oleDbCommand_selectArtikelzuAuftrag.Parameters["zaehler"].Value=von;
				oleDbCommand_selectArtikelzuAuftrag.Parameters["zaehler1"].Value=bis;

				OleDbDataReader dreader=(OleDbDataReader)oleDbCommand_selectArtikelzuAuftrag.ExecuteReader();
				while(dreader.Read())
				{
					// Every numeric column goes through ToString and Parse. A NULL in any of them
					// yields an empty string, which throws a FormatException and ends the read at
					// this row.
					Artikel art=new Artikel();
					art.ID=int.Parse(dreader["ID"].ToString());
					art.IDAuftrag=int.Parse(dreader["IDAuftrag"].ToString());
					art.ArtikelNr= dreader["artikelNr"].ToString();
					art.Flanscha1b1=dreader["Flanscha1b1"].ToString();
					art.Flanscha2b2= dreader["Flanscha2b2"].ToString();
					art.Flanscha3b3= dreader["Flanscha3b3"].ToString();
					art.Material= dreader["material"].ToString();
					art.Zaehler= int.Parse( dreader["zaehler"].ToString());
					art.SubZaehler = int.Parse( dreader["subzaehler"].ToString());
					art.Anzahl = int.Parse( dreader["anzahl"].ToString());
					art.A = int.Parse( dreader["a"].ToString());
					art.B = int.Parse( dreader["b"].ToString());
					art.A1 = int.Parse( dreader["a1"].ToString());
					art.B1 = int.Parse( dreader["b1"].ToString());
					art.E = int.Parse( dreader["e"].ToString());
					art.F = int.Parse( dreader["f"].ToString());
					art.N = int.Parse( dreader["n"].ToString());
					art.R1= int.Parse( dreader["r1"].ToString());
					art.R2= int.Parse( dreader["r2"].ToString());
					art.L= int.Parse (dreader["l"].ToString());
					art.Isolierung = decimal.Parse( dreader["isolierung"].ToString());
					art.Bemerkung = dreader["bemerkung"].ToString();
					art.M2ges = decimal.Parse ( dreader["m2ges"].ToString());
					art.M2Isol = decimal.Parse ( dreader["m2Isol"].ToString());
					art.LfmIsol = decimal.Parse ( dreader["lfmIsol"].ToString());
					art.LfmRohr = decimal.Parse ( dreader["lfmRohr"].ToString());
					art.Status= dreader["status"].ToString();
					art.CalvevikNr= dreader["calvevikNr"].ToString();
					art.Blechstaerke= dreader["blechstaerke"].ToString();
					art.Profilabhebung1 = dreader["profilabhebung1"].ToString();
					art.Profilabhebung2 = dreader["profilabhebung2"].ToString();
					art.Artikelbezeichnung= dreader["artikelbezeichnung"].ToString();
					art.Einheit= dreader["einheit"].ToString();
					art.Anlegdatum= DateTime.Parse ( dreader["anlegdatum"].ToString());
					art.Typ= dreader["typ"].ToString();

					liste.Add(art);
				}
				dreader.Close();

			}
			catch (Exception e)
			{
				MessageBox.Show("ACCESS: selectArtikelZuAuftrag(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			oleDbConnection_DruckStueckliste_MK.Close();

			return liste;
		}

		/// <summary>
		/// Returns the first matching row as an Auftrag; further rows are ignored. It returns null
		/// when no row matches or reading failed, so callers must check for null.
		/// </summary>
		public Auftrag selectAuftragZuID(int ID)
		{
			Auftrag auftrag=null;
			try
			{
				oleDbConnection_DruckStueckliste_MK.Open();

				oleDbCommand_selectAuftragZuID.Parameters["ID"].Value=ID;

				OleDbDataReader dreader=(OleDbDataReader)oleDbCommand_selectAuftragZuID.ExecuteReader();
				if(dreader.Read())
				{
					auftrag=new Auftrag(int.Parse(dreader["ID"].ToString().TrimEnd(new char[]{})),dreader["auftragsnummer"].ToString().TrimEnd(new char[]{}),"Kundenversion","Kundenversion",
					int.Parse(dreader["IDFirma"].ToString().TrimEnd(new char[]{})),int.Parse(dreader["IDProjekt"].ToString().TrimEnd(new char[]{})),dreader["dichtheitsklasse"].ToString().TrimEnd(new char[]{}),
					dreader["bezeichnung"].ToString().TrimEnd(new char[]{}),dreader["exportdatum"].ToString().TrimEnd(new char[]{}),dreader["fertigdatum"].ToString().TrimEnd(new char[]{}),
					dreader["lieferdatum"].ToString().TrimEnd(new char[]{}),decimal.Parse(dreader["m2gesamt"].ToString().TrimEnd(new char[]{})),dreader["prodzeit"].ToString().TrimEnd(new char[]{}),
					dreader["status"].ToString().TrimEnd(new char[]{}),dreader["profitcenter"].ToString().TrimEnd(new char[]{}),dreader["typ"].ToString().TrimEnd(new char[]{}),
					DateTime.Parse(dreader["anlegdatum"].ToString().TrimEnd(new char[]{})),dreader["dichtmittel"].ToString().TrimEnd(new char[]{}),dreader["adresse"].ToString().TrimEnd(new char[]{}),
					dreader["prodnorm"].ToString().TrimEnd(new char[]{}),dreader["blechnormeckig"].ToString().TrimEnd(new char[]{}),dreader["flanschnormeckig"].ToString().TrimEnd(new char[]{}),
					dreader["blechnormrund"].ToString().TrimEnd(new char[]{}),dreader["flanschnormrund"].ToString().TrimEnd(new char[]{}),"Kundenversion",dreader["material"].ToString().TrimEnd(new char[]{}),dreader["bearbeiter"].ToString().Trim());
				}
				dreader.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show("ACCSES: selectAuftragZuID(int ID): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			oleDbConnection_DruckStueckliste_MK.Close();

			return auftrag;
		}

		/// <summary>
		/// Returns the smallest zaehler among the order's articles, or 0.
		/// </summary>
		public int getMinPos(int IDAuftrag)
		{
			int pos = 0;
			try
			{
				oleDbConnection_DruckStueckliste_MK.Open();

				oleDbCommand_getMinPos.Parameters["IDAuftrag"].Value=IDAuftrag;

				// The query runs twice, once for the test and once for the value. An aggregate
				// over no rows returns DBNull.Value rather than null, so the test passes and the
				// (int) cast throws; the catch then yields 0. The same happens if zaehler does not
				// come back as a 32-bit integer.
				if(oleDbCommand_getMinPos.ExecuteScalar()!=null)
					pos = (int)oleDbCommand_getMinPos.ExecuteScalar();
				else
					pos=0;

				

			}
			catch (Exception) 
			{
				// No message is shown, so 0 cannot be told apart from a real counter of 0.
				pos=0;
			}
			oleDbConnection_DruckStueckliste_MK.Close();

			return pos;
		}

		/// <summary>
		/// Works like getMinPos but with MAX; an order without articles or a failed query gives 0.
		/// </summary>
		public int getMaxPos(int IDAuftrag)
		{
			int pos=0;
			try
			{
				oleDbConnection_DruckStueckliste_MK.Open();

				oleDbCommand_getMaxPos.Parameters["IDAuftrag"].Value=IDAuftrag;

				if(oleDbCommand_getMaxPos.ExecuteScalar()!=null)
					pos = (int)oleDbCommand_getMaxPos.ExecuteScalar();
				else
					pos=0;

				

			}
			catch (Exception) 
			{
				pos=0;
			}
			oleDbConnection_DruckStueckliste_MK.Close();

			return pos;

		}

		/// <summary>
		/// Maps each trimmed formteilNr to its untrimmed dimensionen text for all Formteil rows
		/// with ID other than 0, kept sorted by key. A formteilNr that repeats after trimming makes
		/// Add throw; the catch reports it, and the entries added before it are returned.
		/// </summary>
		public SortedList selectFormteileDimensionen()
		{
			SortedList liste= new SortedList();
			 
			try
			{
				oleDbConnection_DruckStueckliste_MK.Open();

				OleDbDataReader dreader=(OleDbDataReader)oleDbCommand_selectFormteileDimensionen.ExecuteReader();
				while(dreader.Read())
				{
					liste.Add(dreader["formteilNr"].ToString().Trim(),dreader["dimensionen"].ToString() );
				}
				dreader.Close();

			}
			catch (Exception e)
			{
				MessageBox.Show("ACCESS: selectFormteileDimensionen(): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			oleDbConnection_DruckStueckliste_MK.Close();

			return liste;
		}

	}
}
