/*
 * Data-access component for article entry. It owns one Jet OLE DB connection and a set of prepared
 * commands, all built in InitializeComponent. Its methods read and write Artikel rows of an
 * Auftrag, look up Firma and Projekt records, update two Auftrag columns and load Formteil data.
 * Each method opens the shared connection, binds parameter values by name, executes, then closes
 * it, so calls must not overlap. Exceptions are caught inside each method and shown in a message
 * box, after which the method returns its default or partly filled result instead of throwing.
 */
using System;
using System.Data;
using MidaFen;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;


namespace MidaFen
{
	/// <summary>
	/// Summary description for Artikeleingabe_Access.
	/// </summary>
	public class Artikeleingabe_Access : System.ComponentModel.Component
	{
		/// <summary>
		/// Holds the "Formteil" table once macheDataSetMKFormteile has run; it is null before that
		/// and is replaced by a new DataSet on each call.
		/// </summary>
		private System.Data.DataSet dataSet_MKFormteil;

		/// <summary>
		/// Set by the first constructor or through the property; the container constructor leaves
		/// it null.
		/// </summary>
		private Artikeleingabe artikeleingabe;
		
		/// <summary>
		/// Every command here is bound to this one connection. Each method opens it at the start
		/// and closes it at the end, so no method may run while another still holds it open:
		/// opening an already open OleDbConnection throws InvalidOperationException, which here
		/// would only surface as a message box.
		/// </summary>
		public System.Data.OleDb.OleDbConnection oleDbConnection_Artikeleingabe_MK;
		/// <summary>
		/// Adapter whose select command reads every Formteil row; macheDataSetMKFormteile is its
		/// only user in this class.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_SelectAlleMKFormteile;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
		/// <summary>
		/// The public commands may be run directly by callers; they share the connection above, so
		/// the same open-and-close discipline applies to them.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_InsertArtikel;
		public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteArtikel;
		public System.Data.OleDb.OleDbCommand oleDbCommand_getNextArtikelID;
		public System.Data.OleDb.OleDbCommand oleDbCommand_getNextPositionZuAuftrag;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectArtikelZuAuftrag;
		public System.Data.OleDb.OleDbCommand oleDbCommand_UpdateArtikel;
		private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateProdNormEintrag;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectFirmaZuID;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectProjektZuID;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectArtikelZuAuftragSortiert;
		public System.Data.OleDb.OleDbCommand oleDbCommand_selectFormteileDimensionen;
		private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateBearbeiter;

		public System.Data.DataSet DataSet_MKFormteil
		{
			get
			{
				return this.dataSet_MKFormteil;
			}
			set
			{
				this.dataSet_MKFormteil = value;
			}
		}
	

		public Artikeleingabe Artikeleingabe
		{
			get
			{
				return this.artikeleingabe;
			}
			set
			{
				this.artikeleingabe = value;
			}
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the connection and all commands first, then keeps a reference to the owning
		/// Artikeleingabe.
		/// </summary>
		public Artikeleingabe_Access(Artikeleingabe artikeleingabe)
		{
			InitializeComponent();

			this.Artikeleingabe = artikeleingabe;
		}

		/// <summary>
		/// Constructor for designer composition: adding to the container means the container
		/// disposes this component; Artikeleingabe stays null here.
		/// </summary>
		public Artikeleingabe_Access(System.ComponentModel.IContainer container)
		{
			/// <summary>
			/// Required for Windows.Forms Class Composition Designer support
			/// </summary>
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Loads all Formteil rows into a fresh DataSet that callers read through
		/// DataSet_MKFormteil. The new DataSet is assigned before the query runs, so after a
		/// failure the property holds an empty DataSet rather than the previous one.
		/// </summary>
		public void macheDataSetMKFormteile()
		{
			try
			{
				this.DataSet_MKFormteil = new System.Data.DataSet();
			
				this.oleDbConnection_Artikeleingabe_MK.Open();
				// Fill creates the "Formteil" table from the query's columns ID, formteilNr,
				// bezeichnung, dimensionen, einheit and calvevikNr.
				this.oleDbDataAdapter_SelectAlleMKFormteile.Fill(this.DataSet_MKFormteil, "Formteil");
				this.oleDbConnection_Artikeleingabe_MK.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show("ACCESS: makeDataSetFormteile(): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}
		}

		/// <summary>
		/// Writes one Artikel as a new row. The row ID is taken from a.ID and nothing here
		/// allocates it, so the caller must supply a free value. OleDb binds "?" placeholders by
		/// position in the Parameters collection; the names only choose which slot gets a value, so
		/// the collection order must match the SQL text loaded from resources.
		/// </summary>
		public void insertArtikel(Artikel a)
		{
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();
				
				this.oleDbCommand_InsertArtikel.Parameters["ID"].Value = a.ID;
				this.oleDbCommand_InsertArtikel.Parameters["IDAuftrag"].Value = a.IDAuftrag;
				this.oleDbCommand_InsertArtikel.Parameters["artikelNr"].Value = a.ArtikelNr;
				this.oleDbCommand_InsertArtikel.Parameters["Flanscha1b1"].Value = a.Flanscha1b1;
				this.oleDbCommand_InsertArtikel.Parameters["Flanscha2b2"].Value = a.Flanscha2b2;
				this.oleDbCommand_InsertArtikel.Parameters["Flanscha3b3"].Value = a.Flanscha3b3;
				this.oleDbCommand_InsertArtikel.Parameters["material"].Value = a.Material;
				this.oleDbCommand_InsertArtikel.Parameters["zaehler"].Value = a.Zaehler;
				this.oleDbCommand_InsertArtikel.Parameters["subzaehler"].Value = a.SubZaehler;
				this.oleDbCommand_InsertArtikel.Parameters["anzahl"].Value = a.Anzahl;
				this.oleDbCommand_InsertArtikel.Parameters["a"].Value = a.A;
				this.oleDbCommand_InsertArtikel.Parameters["b"].Value = a.B;
				this.oleDbCommand_InsertArtikel.Parameters["a1"].Value = a.A1;
				this.oleDbCommand_InsertArtikel.Parameters["b1"].Value = a.B1;
				this.oleDbCommand_InsertArtikel.Parameters["e"].Value = a.E;
				this.oleDbCommand_InsertArtikel.Parameters["f"].Value = a.F;
				this.oleDbCommand_InsertArtikel.Parameters["n"].Value = a.N;
				this.oleDbCommand_InsertArtikel.Parameters["r1"].Value = a.R1;
				this.oleDbCommand_InsertArtikel.Parameters["r2"].Value = a.R2;
				this.oleDbCommand_InsertArtikel.Parameters["l"].Value = a.L;
				// Decimal columns are sent as two-place strings in the current culture: 3.456
				// becomes "3.46", or "3,46" under a comma-decimal culture. The select methods
				// parse them back with the same culture, so the round trip holds only while the
				// culture stays unchanged.
				this.oleDbCommand_InsertArtikel.Parameters["isolierung"].Value = a.Isolierung.ToString("0.00");
				this.oleDbCommand_InsertArtikel.Parameters["bemerkung"].Value = a.Bemerkung;
				this.oleDbCommand_InsertArtikel.Parameters["m2ges"].Value = a.M2ges.ToString("0.00");
				this.oleDbCommand_InsertArtikel.Parameters["m2Isol"].Value = a.M2Isol.ToString("0.00");
				this.oleDbCommand_InsertArtikel.Parameters["lfmIsol"].Value = a.LfmIsol.ToString("0.00");
				this.oleDbCommand_InsertArtikel.Parameters["lfmRohr"].Value = a.LfmRohr.ToString("0.00");
				this.oleDbCommand_InsertArtikel.Parameters["status"].Value = a.Status;
				// calvevikNr is always stored as "Kundenversion", whatever a.CalvevikNr holds.
				this.oleDbCommand_InsertArtikel.Parameters["calvevikNr"].Value = "Kundenversion";
				this.oleDbCommand_InsertArtikel.Parameters["blechstaerke"].Value = a.Blechstaerke;
				this.oleDbCommand_InsertArtikel.Parameters["profilabhebung1"].Value = a.Profilabhebung1;
				this.oleDbCommand_InsertArtikel.Parameters["profilabhebung2"].Value = a.Profilabhebung2;
				this.oleDbCommand_InsertArtikel.Parameters["artikelbezeichnung"].Value = a.Artikelbezeichnung;
				this.oleDbCommand_InsertArtikel.Parameters["einheit"].Value = a.Einheit;
				this.oleDbCommand_InsertArtikel.Parameters["typ"].Value = a.Typ;
				// The date goes in as the current culture's short date string, so the time of day
				// is dropped and DateTime.Parse later reads it back as midnight.
				this.oleDbCommand_InsertArtikel.Parameters["anlegdatum"].Value = a.Anlegdatum.ToShortDateString();

				
				// Reached only if every parameter was set; an exception above skips execution, so
				// no partial row is written.
				this.oleDbCommand_InsertArtikel.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				MessageBox.Show("ACCESS: insertArtikel(Artikel a): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			// Runs after the catch, so the connection is closed whether the insert succeeded or
			// failed.
			this.oleDbConnection_Artikeleingabe_MK.Close();
		}

		/// <summary>
		/// Sets the prodnorm column of the Auftrag row whose ID equals a.ID. If no row has that ID,
		/// the update touches nothing and raises no error.
		/// </summary>
		public void updateProdNormEintrag(Auftrag a, string norm)
		{
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();
				
				this.oleDbCommand_UpdateProdNormEintrag.Parameters["prodnorm"].Value = norm;
				this.oleDbCommand_UpdateProdNormEintrag.Parameters["Original_ID"].Value = a.ID;					
				
				this.oleDbCommand_UpdateProdNormEintrag.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				MessageBox.Show("Access: updateProdNormEintrag(Auftrag a, string norm): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			this.oleDbConnection_Artikeleingabe_MK.Close();
		}

		/// <summary>
		/// Deletes the Artikel row with a.ID; no other field of a is read. A missing ID deletes
		/// nothing, silently.
		/// </summary>
		public void deleteArtikel(Artikel a)
		{
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();
				
				this.oleDbCommand_DeleteArtikel.Parameters["ID"].Value = a.ID;
				
				this.oleDbCommand_DeleteArtikel.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				MessageBox.Show("ACCESS: deleteArtikel(Artikel a): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			this.oleDbConnection_Artikeleingabe_MK.Close();
		}

		/// <summary>
		/// Returns one Artikel per row of the given Auftrag, in the order the resource query
		/// yields, or an empty list if there are none. If a row fails to parse, the exception is
		/// shown and the list holds only the rows read before it.
		/// </summary>
		public ArrayList selectArtikelZuAuftrag(Auftrag a)
		{
			ArrayList liste = new ArrayList();
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_SelectArtikelZuAuftrag.Parameters["IDAuftrag"].Value = a.ID;
				
				OleDbDataReader reader = this.oleDbCommand_SelectArtikelZuAuftrag.ExecuteReader();
				
				while (reader.Read())
				{
					Artikel r = new Artikel();
					
					// TrimEnd strips trailing blanks from padded text. A null column turns into ""
					// through ToString, which int.Parse and decimal.Parse reject, so every numeric
					// column must hold a value.
					r.ID = int.Parse(reader["ID"].ToString().TrimEnd());
					// There is no TrimEnd here, but int.Parse accepts surrounding whitespace by
					// default, so the result is the same.
					r.IDAuftrag = int.Parse(reader["IDAuftrag"].ToString());
					r.ArtikelNr = reader["artikelNr"].ToString().TrimEnd();
					r.Flanscha1b1 = reader["Flanscha1b1"].ToString().TrimEnd();
					r.Flanscha2b2 = reader["Flanscha2b2"].ToString().TrimEnd();
					r.Flanscha3b3 = reader["Flanscha3b3"].ToString().TrimEnd();
					r.Material = reader["material"].ToString().TrimEnd();
					r.Zaehler = int.Parse(reader["zaehler"].ToString().TrimEnd());
					r.SubZaehler = int.Parse(reader["subzaehler"].ToString().TrimEnd());
					r.Anzahl = int.Parse(reader["anzahl"].ToString().TrimEnd());
					r.A = int.Parse(reader["a"].ToString().TrimEnd());
					r.B = int.Parse(reader["b"].ToString().TrimEnd());
					r.A1 = int.Parse(reader["a1"].ToString().TrimEnd());
					r.B1 = int.Parse(reader["b1"].ToString().TrimEnd());
					r.E = int.Parse(reader["e"].ToString().TrimEnd());
					r.F = int.Parse(reader["f"].ToString().TrimEnd());
					r.N = int.Parse(reader["n"].ToString().TrimEnd());
					r.R1 = int.Parse(reader["r1"].ToString().TrimEnd());
					r.R2 = int.Parse(reader["r2"].ToString().TrimEnd());
					r.L = int.Parse(reader["l"].ToString().TrimEnd());
					// Parses with the current culture, matching the "0.00" strings written by
					// insertArtikel and updateArtikel: "3,46" under a comma-decimal culture,
					// "3.46" otherwise.
					r.Isolierung = decimal.Parse(reader["isolierung"].ToString().TrimEnd());
					r.Bemerkung = reader["bemerkung"].ToString().TrimEnd();
					r.M2ges = decimal.Parse(reader["m2ges"].ToString().TrimEnd());
					r.M2Isol = decimal.Parse(reader["m2Isol"].ToString().TrimEnd());
					r.LfmIsol = decimal.Parse(reader["lfmIsol"].ToString().TrimEnd());
					r.LfmRohr = decimal.Parse(reader["lfmRohr"].ToString().TrimEnd());
					r.Status = reader["status"].ToString().TrimEnd();
					r.Blechstaerke = reader["blechstaerke"].ToString().TrimEnd();
					// CalvevikNr is read back as stored, which is "Kundenversion" for rows written
					// by this class.
					r.CalvevikNr = reader["calvevikNr"].ToString().TrimEnd();
					r.Profilabhebung1 = reader["profilabhebung1"].ToString().TrimEnd();
					r.Profilabhebung2 = reader["profilabhebung2"].ToString().TrimEnd();
					r.Artikelbezeichnung = reader["artikelbezeichnung"].ToString().TrimEnd();
					r.Einheit = reader["einheit"].ToString().TrimEnd();
					r.Typ = reader["typ"].ToString().TrimEnd();
					// Reads back the short date string written on insert; a blank value or a date
					// in another culture's format throws and ends the loop.
					r.Anlegdatum = System.DateTime.Parse(reader["anlegdatum"].ToString().TrimEnd());
				
					liste.Add(r);
				}
				
				reader.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show("ACCESS: selectArtikelZuAuftrag(Auftrag a): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			this.oleDbConnection_Artikeleingabe_MK.Close();

			return liste;
		}

		/// <summary>
		/// Maps columns exactly as selectArtikelZuAuftrag does but runs a different resource query,
		/// so the list order is whatever that query sorts by. Any change to the column mapping has
		/// to be made in both methods.
		/// </summary>
		public ArrayList selectArtikelZuAuftragSortiert(Auftrag a)
		{
			ArrayList liste = new ArrayList();
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_SelectArtikelZuAuftragSortiert.Parameters["IDAuftrag"].Value = a.ID;
				
				OleDbDataReader reader = this.oleDbCommand_SelectArtikelZuAuftragSortiert.ExecuteReader();
				
				while (reader.Read())
				{
					Artikel r = new Artikel();
					
					r.ID = int.Parse(reader["ID"].ToString().TrimEnd());
					r.IDAuftrag = int.Parse(reader["IDAuftrag"].ToString());
					r.ArtikelNr = reader["artikelNr"].ToString().TrimEnd();
					r.Flanscha1b1 = reader["Flanscha1b1"].ToString().TrimEnd();
					r.Flanscha2b2 = reader["Flanscha2b2"].ToString().TrimEnd();
					r.Flanscha3b3 = reader["Flanscha3b3"].ToString().TrimEnd();
					r.Material = reader["material"].ToString().TrimEnd();
					r.Zaehler = int.Parse(reader["zaehler"].ToString().TrimEnd());
					r.SubZaehler = int.Parse(reader["subzaehler"].ToString().TrimEnd());
					r.Anzahl = int.Parse(reader["anzahl"].ToString().TrimEnd());
					r.A = int.Parse(reader["a"].ToString().TrimEnd());
					r.B = int.Parse(reader["b"].ToString().TrimEnd());
					r.A1 = int.Parse(reader["a1"].ToString().TrimEnd());
					r.B1 = int.Parse(reader["b1"].ToString().TrimEnd());
					r.E = int.Parse(reader["e"].ToString().TrimEnd());
					r.F = int.Parse(reader["f"].ToString().TrimEnd());
					r.N = int.Parse(reader["n"].ToString().TrimEnd());
					r.R1 = int.Parse(reader["r1"].ToString().TrimEnd());
					r.R2 = int.Parse(reader["r2"].ToString().TrimEnd());
					r.L = int.Parse(reader["l"].ToString().TrimEnd());
					r.Isolierung = decimal.Parse(reader["isolierung"].ToString().TrimEnd());
					r.Bemerkung = reader["bemerkung"].ToString().TrimEnd();
					r.M2ges = decimal.Parse(reader["m2ges"].ToString().TrimEnd());
					r.M2Isol = decimal.Parse(reader["m2Isol"].ToString().TrimEnd());
					r.LfmIsol = decimal.Parse(reader["lfmIsol"].ToString().TrimEnd());
					r.LfmRohr = decimal.Parse(reader["lfmRohr"].ToString().TrimEnd());
					r.Status = reader["status"].ToString().TrimEnd();
					r.Blechstaerke = reader["blechstaerke"].ToString().TrimEnd();
					r.CalvevikNr = reader["calvevikNr"].ToString().TrimEnd();
					r.Profilabhebung1 = reader["profilabhebung1"].ToString().TrimEnd();
					r.Profilabhebung2 = reader["profilabhebung2"].ToString().TrimEnd();
					r.Artikelbezeichnung = reader["artikelbezeichnung"].ToString().TrimEnd();
					r.Einheit = reader["einheit"].ToString().TrimEnd();
					r.Typ = reader["typ"].ToString().TrimEnd();
					r.Anlegdatum = System.DateTime.Parse(reader["anlegdatum"].ToString().TrimEnd());
				
					liste.Add(r);
				}
				
				reader.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show("ACCESS: selectArtikelZuAuftragSortiert(Auftrag a): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			this.oleDbConnection_Artikeleingabe_MK.Close();

			return liste;
		}

	 
		/// <summary>
		/// Rewrites every column of the Artikel row matched by Original_ID = a.ID; the ID itself
		/// stays unchanged. Values are formatted as in insertArtikel, so the same culture rules
		/// apply.
		/// </summary>
		public void updateArtikel(Artikel a)
		{
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();
				
				this.oleDbCommand_UpdateArtikel.Parameters["IDAuftrag"].Value = a.IDAuftrag;
				this.oleDbCommand_UpdateArtikel.Parameters["artikelNr"].Value = a.ArtikelNr;
				this.oleDbCommand_UpdateArtikel.Parameters["Flanscha1b1"].Value = a.Flanscha1b1;
				this.oleDbCommand_UpdateArtikel.Parameters["Flanscha2b2"].Value = a.Flanscha2b2;
				this.oleDbCommand_UpdateArtikel.Parameters["Flanscha3b3"].Value = a.Flanscha3b3;
				this.oleDbCommand_UpdateArtikel.Parameters["material"].Value = a.Material;
				this.oleDbCommand_UpdateArtikel.Parameters["zaehler"].Value = a.Zaehler;
				this.oleDbCommand_UpdateArtikel.Parameters["subzaehler"].Value = a.SubZaehler;
				this.oleDbCommand_UpdateArtikel.Parameters["anzahl"].Value = a.Anzahl;
				this.oleDbCommand_UpdateArtikel.Parameters["a"].Value = a.A;
				this.oleDbCommand_UpdateArtikel.Parameters["b"].Value = a.B;
				this.oleDbCommand_UpdateArtikel.Parameters["a1"].Value = a.A1;
				this.oleDbCommand_UpdateArtikel.Parameters["b1"].Value = a.B1;
				this.oleDbCommand_UpdateArtikel.Parameters["e"].Value = a.E;
				this.oleDbCommand_UpdateArtikel.Parameters["f"].Value = a.F;
				this.oleDbCommand_UpdateArtikel.Parameters["n"].Value = a.N;
				this.oleDbCommand_UpdateArtikel.Parameters["r1"].Value = a.R1;
				this.oleDbCommand_UpdateArtikel.Parameters["r2"].Value = a.R2;
				this.oleDbCommand_UpdateArtikel.Parameters["l"].Value = a.L;
				this.oleDbCommand_UpdateArtikel.Parameters["isolierung"].Value = a.Isolierung.ToString("0.00");
				this.oleDbCommand_UpdateArtikel.Parameters["bemerkung"].Value = a.Bemerkung;
				this.oleDbCommand_UpdateArtikel.Parameters["m2ges"].Value = a.M2ges.ToString("0.00");
				this.oleDbCommand_UpdateArtikel.Parameters["m2Isol"].Value = a.M2Isol.ToString("0.00");
				this.oleDbCommand_UpdateArtikel.Parameters["lfmIsol"].Value = a.LfmIsol.ToString("0.00");
				this.oleDbCommand_UpdateArtikel.Parameters["lfmRohr"].Value = a.LfmRohr.ToString("0.00");
				this.oleDbCommand_UpdateArtikel.Parameters["status"].Value = a.Status;
				// Overwrites any stored calvevikNr with "Kundenversion", as on insert.
				this.oleDbCommand_UpdateArtikel.Parameters["calvevikNr"].Value = "Kundenversion";
				this.oleDbCommand_UpdateArtikel.Parameters["blechstaerke"].Value = a.Blechstaerke;
				this.oleDbCommand_UpdateArtikel.Parameters["profilabhebung1"].Value = a.Profilabhebung1;
				this.oleDbCommand_UpdateArtikel.Parameters["profilabhebung2"].Value = a.Profilabhebung2;
				this.oleDbCommand_UpdateArtikel.Parameters["artikelbezeichnung"].Value = a.Artikelbezeichnung;
				this.oleDbCommand_UpdateArtikel.Parameters["einheit"].Value = a.Einheit;
				this.oleDbCommand_UpdateArtikel.Parameters["typ"].Value = a.Typ;
				this.oleDbCommand_UpdateArtikel.Parameters["anlegdatum"].Value = a.Anlegdatum.ToShortDateString();
				
				// This is the last entry in the update's parameter collection, so it fills the
				// last placeholder, the one in the WHERE clause.
				this.oleDbCommand_UpdateArtikel.Parameters["Original_ID"].Value = a.ID;
			
				this.oleDbCommand_UpdateArtikel.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				MessageBox.Show("ACCESS: updateArtikel(Artikel a): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			this.oleDbConnection_Artikeleingabe_MK.Close();
		}

		/// <summary>
		/// Returns the next position number for an Auftrag as MAX(zaehler)+1. With positions 1, 2
		/// and 5 it returns 6, and with none it returns 1, because MAX then yields DBNull.
		/// </summary>
		public int getNextPositionZuAuftrag(Auftrag a)
		{
			// Stays 0 and is returned as such if the query throws.
			int id = 0;
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();

				// The scalar query runs twice below, once for the DBNull test and once to read the
				// value; the cast expects the provider to return a boxed int.
				this.oleDbCommand_getNextPositionZuAuftrag.Parameters["IDAuftrag"].Value = a.ID;

				// da MAX(zaehler) also NULL wenn "noch nix da ist" muss hier die
				// Behandlung wegen NULL entsprechend erfolgen
				if(this.oleDbCommand_getNextPositionZuAuftrag.ExecuteScalar() != System.DBNull.Value)
					id = (int)this.oleDbCommand_getNextPositionZuAuftrag.ExecuteScalar();
				else 
					id = 1;
			}
			catch(Exception ex)
			{
				MessageBox.Show("ACCESS: getNextPositionZuAuftrag(Auftrag a): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			this.oleDbConnection_Artikeleingabe_MK.Close();

			return id;
		}
		
		/// <summary>
		/// Loads one Firma by ID. Returns null if no row matches or the query fails, and uses only
		/// the first row. The last constructor argument is always the fixed text "NA in
		/// Kundenversion", not a column value.
		/// </summary>
		public Firma selectFirmaZuID(int IDFirma)
		{
			Firma f = null;
			OleDbDataReader reader = null;
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();
				this.oleDbCommand_SelectFirmaZuID.Parameters["ID"].Value = IDFirma; 
				
				reader = this.oleDbCommand_SelectFirmaZuID.ExecuteReader();
				
				if(reader.Read())
				{
					f = new Firma(IDFirma, 
						reader["firmennummer"].ToString().Trim(), 
						reader["name"].ToString().Trim(), 
						reader["hauptadresse"].ToString().Trim(),
						reader["bemerkung"].ToString().Trim(),
						"NA in Kundenversion");
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Access: selectFirmaZuID (int IDFirma): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			// Closed after the catch, so the reader is released even when reading fails; it is
			// null only if the exception came before ExecuteReader.
			if(reader != null)
				reader.Close();
			this.oleDbConnection_Artikeleingabe_MK.Close();

			return f;
		}

		/// <summary>
		/// Works like selectFirmaZuID, but for Projekt: returns null when the row is missing or on
		/// error. IDFirma and anlegdatum must parse, so a blank value in either aborts the lookup
		/// and returns null.
		/// </summary>
		public Projekt selectProjektZuID(int IDProjekt)
		{
			Projekt p = null;
			OleDbDataReader reader = null;
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();
				this.oleDbCommand_SelectProjektZuID.Parameters["ID"].Value = IDProjekt; 
				
				reader = this.oleDbCommand_SelectProjektZuID.ExecuteReader();
				
				if(reader.Read())
				{
					p = new Projekt(IDProjekt, 
						reader["projektnummer"].ToString().Trim(), 
						int.Parse(reader["IDFirma"].ToString().Trim()),
						reader["bezeichnung"].ToString().Trim(),
						reader["anschrift"].ToString().Trim(),
						reader["fertigdatum"].ToString().Trim(),
						reader["profitcenter"].ToString().Trim(),
						reader["status"].ToString().Trim(),
						System.DateTime.Parse(reader["anlegdatum"].ToString().Trim()),
						"NA in Kundenversion");
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Access: selectProjektZuID (int IDProjekt): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			if(reader != null)
				reader.Close();
			this.oleDbConnection_Artikeleingabe_MK.Close();

			return p;
		}


		/// <summary>
		/// Maps each trimmed formteilNr to its untrimmed dimensionen text, kept sorted by key; the
		/// query leaves out rows with ID 0. A duplicate formteilNr makes SortedList.Add throw, and
		/// the returned list then holds only the rows added before it.
		/// </summary>
		public SortedList selectFormteileDimensionen()
		{
			SortedList sl = new SortedList();
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();
				OleDbDataReader reader = this.oleDbCommand_selectFormteileDimensionen.ExecuteReader();
				
				while (reader.Read())
				{
					sl.Add(reader["formteilNr"].ToString().Trim(), reader["dimensionen"].ToString());
				}
				
				reader.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show("ACCESS: selectFormteileDimensionen(): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			this.oleDbConnection_Artikeleingabe_MK.Close();

			return sl;
		}

		/// <summary>
		/// Sets the bearbeiter column of the Auftrag row whose ID equals a.ID; a missing ID updates
		/// nothing and raises no error.
		/// </summary>
		public void updateBearbeiter(Auftrag a, string bearbeiter)
		{
			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();
				
				this.oleDbCommand_UpdateBearbeiter.Parameters["bearbeiter"].Value = bearbeiter;
				this.oleDbCommand_UpdateBearbeiter.Parameters["Original_ID"].Value = a.ID;					
				
				this.oleDbCommand_UpdateBearbeiter.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				MessageBox.Show("ACCESS: updateBearbeiter(Auftrag a, string bearbeiter): \n\n"
					+ ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}

			this.oleDbConnection_Artikeleingabe_MK.Close();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the components container only on an explicit Dispose, not during
			// finalization; the base class then does its own cleanup.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Artikeleingabe_Access));
			this.oleDbConnection_Artikeleingabe_MK = new System.Data.OleDb.OleDbConnection();
			this.oleDbDataAdapter_SelectAlleMKFormteile = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_InsertArtikel = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_DeleteArtikel = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_getNextArtikelID = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_getNextPositionZuAuftrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectArtikelZuAuftrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_UpdateArtikel = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_UpdateProdNormEintrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectFirmaZuID = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectProjektZuID = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectArtikelZuAuftragSortiert = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_selectFormteileDimensionen = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_UpdateBearbeiter = new System.Data.OleDb.OleDbCommand();
			// 
			// oleDbConnection_Artikeleingabe_MK
			// 
			this.oleDbConnection_Artikeleingabe_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\VS2005 Development\\MidaFen\\MidaFen\\bin\\MK2-Local.mdb\"";
			// 
			// oleDbDataAdapter_SelectAlleMKFormteile
			// 
			this.oleDbDataAdapter_SelectAlleMKFormteile.DeleteCommand = this.oleDbDeleteCommand1;
			this.oleDbDataAdapter_SelectAlleMKFormteile.InsertCommand = this.oleDbInsertCommand1;
			this.oleDbDataAdapter_SelectAlleMKFormteile.SelectCommand = this.oleDbSelectCommand1;
			this.oleDbDataAdapter_SelectAlleMKFormteile.UpdateCommand = this.oleDbUpdateCommand1;
			// 
			// oleDbSelectCommand1
			// 
			this.oleDbSelectCommand1.CommandText = "SELECT        ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFROM            Formteil";
			this.oleDbSelectCommand1.Connection = this.oleDbConnection_Artikeleingabe_MK;
			// 
			// oleDbCommand_InsertArtikel
			// 
			this.oleDbCommand_InsertArtikel.CommandText = resources.GetString("oleDbCommand_InsertArtikel.CommandText");
			this.oleDbCommand_InsertArtikel.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_InsertArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
				new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag"),
				new System.Data.OleDb.OleDbParameter("artikelNr", System.Data.OleDb.OleDbType.WChar, 50, "artikelNr"),
				new System.Data.OleDb.OleDbParameter("Flanscha1b1", System.Data.OleDb.OleDbType.WChar, 50, "Flanscha1b1"),
				new System.Data.OleDb.OleDbParameter("Flanscha2b2", System.Data.OleDb.OleDbType.WChar, 50, "Flanscha2b2"),
				new System.Data.OleDb.OleDbParameter("Flanscha3b3", System.Data.OleDb.OleDbType.WChar, 50, "Flanscha3b3"),
				new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.WChar, 50, "material"),
				new System.Data.OleDb.OleDbParameter("zaehler", System.Data.OleDb.OleDbType.Integer, 0, "zaehler"),
				new System.Data.OleDb.OleDbParameter("subzaehler", System.Data.OleDb.OleDbType.Integer, 0, "subzaehler"),
				new System.Data.OleDb.OleDbParameter("anzahl", System.Data.OleDb.OleDbType.Integer, 0, "anzahl"),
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
				new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
				new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.WChar, 50, "bemerkung"),
				new System.Data.OleDb.OleDbParameter("m2ges", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2ges", System.Data.DataRowVersion.Current, null),
				new System.Data.OleDb.OleDbParameter("m2Isol", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2Isol", System.Data.DataRowVersion.Current, null),
				new System.Data.OleDb.OleDbParameter("lfmIsol", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lfmIsol", System.Data.DataRowVersion.Current, null),
				new System.Data.OleDb.OleDbParameter("lfmRohr", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lfmRohr", System.Data.DataRowVersion.Current, null),
				new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.WChar, 50, "status"),
				new System.Data.OleDb.OleDbParameter("calvevikNr", System.Data.OleDb.OleDbType.WChar, 50, "calvevikNr"),
				new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.WChar, 50, "blechstaerke"),
				new System.Data.OleDb.OleDbParameter("profilabhebung1", System.Data.OleDb.OleDbType.WChar, 50, "profilabhebung1"),
				new System.Data.OleDb.OleDbParameter("profilabhebung2", System.Data.OleDb.OleDbType.WChar, 50, "profilabhebung2"),
				new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "artikelbezeichnung"),
				new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.WChar, 50, "einheit"),
				new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Date, 0, "anlegdatum"),
				new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.WChar, 50, "typ")});
			// 
			// oleDbCommand_DeleteArtikel
			// 
			this.oleDbCommand_DeleteArtikel.CommandText = "DELETE FROM Artikel\r\nWHERE        (ID = ?)";
			this.oleDbCommand_DeleteArtikel.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_DeleteArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand_getNextArtikelID
			// 
			this.oleDbCommand_getNextArtikelID.CommandText = "SELECT        MAX(ID) + 1 AS nextid\r\nFROM            Artikel";
			this.oleDbCommand_getNextArtikelID.Connection = this.oleDbConnection_Artikeleingabe_MK;
			// 
			// oleDbCommand_getNextPositionZuAuftrag
			// 
			this.oleDbCommand_getNextPositionZuAuftrag.CommandText = "SELECT        MAX(zaehler) + 1 AS nextid\r\nFROM            Artikel\r\nWHERE        (" +
				"IDAuftrag = ?)";
			this.oleDbCommand_getNextPositionZuAuftrag.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_getNextPositionZuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag")});
			// 
			// oleDbCommand_SelectArtikelZuAuftrag
			// 
			this.oleDbCommand_SelectArtikelZuAuftrag.CommandText = resources.GetString("oleDbCommand_SelectArtikelZuAuftrag.CommandText");
			this.oleDbCommand_SelectArtikelZuAuftrag.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_SelectArtikelZuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag")});
			// 
			// oleDbCommand_UpdateArtikel
			// 
			this.oleDbCommand_UpdateArtikel.CommandText = resources.GetString("oleDbCommand_UpdateArtikel.CommandText");
			this.oleDbCommand_UpdateArtikel.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_UpdateArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag"),
				new System.Data.OleDb.OleDbParameter("artikelNr", System.Data.OleDb.OleDbType.WChar, 50, "artikelNr"),
				new System.Data.OleDb.OleDbParameter("Flanscha1b1", System.Data.OleDb.OleDbType.WChar, 50, "Flanscha1b1"),
				new System.Data.OleDb.OleDbParameter("Flanscha2b2", System.Data.OleDb.OleDbType.WChar, 50, "Flanscha2b2"),
				new System.Data.OleDb.OleDbParameter("Flanscha3b3", System.Data.OleDb.OleDbType.WChar, 50, "Flanscha3b3"),
				new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.WChar, 50, "material"),
				new System.Data.OleDb.OleDbParameter("zaehler", System.Data.OleDb.OleDbType.Integer, 0, "zaehler"),
				new System.Data.OleDb.OleDbParameter("subzaehler", System.Data.OleDb.OleDbType.Integer, 0, "subzaehler"),
				new System.Data.OleDb.OleDbParameter("anzahl", System.Data.OleDb.OleDbType.Integer, 0, "anzahl"),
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
				new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
				new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.WChar, 50, "bemerkung"),
				new System.Data.OleDb.OleDbParameter("m2ges", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2ges", System.Data.DataRowVersion.Current, null),
				new System.Data.OleDb.OleDbParameter("lfmIsol", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lfmIsol", System.Data.DataRowVersion.Current, null),
				new System.Data.OleDb.OleDbParameter("lfmRohr", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lfmRohr", System.Data.DataRowVersion.Current, null),
				new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.WChar, 50, "status"),
				new System.Data.OleDb.OleDbParameter("m2Isol", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2Isol", System.Data.DataRowVersion.Current, null),
				new System.Data.OleDb.OleDbParameter("calvevikNr", System.Data.OleDb.OleDbType.WChar, 50, "calvevikNr"),
				new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.WChar, 50, "blechstaerke"),
				new System.Data.OleDb.OleDbParameter("profilabhebung1", System.Data.OleDb.OleDbType.WChar, 50, "profilabhebung1"),
				new System.Data.OleDb.OleDbParameter("profilabhebung2", System.Data.OleDb.OleDbType.WChar, 50, "profilabhebung2"),
				new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "artikelbezeichnung"),
				new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.WChar, 50, "einheit"),
				new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.WChar, 50, "typ"),
				new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Date, 0, "anlegdatum"),
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand_UpdateProdNormEintrag
			// 
			this.oleDbCommand_UpdateProdNormEintrag.CommandText = "UPDATE       Auftrag\r\nSET                prodnorm = ?\r\nWHERE        (ID = ?" +
				")";
			this.oleDbCommand_UpdateProdNormEintrag.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_UpdateProdNormEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.WChar, 50, "prodnorm"),
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand_SelectFirmaZuID
			// 
			this.oleDbCommand_SelectFirmaZuID.CommandText = "SELECT        ID, firmennummer, name, hauptadresse, bemerkung\r\nFROM            " +
				"Firma\r\nWHERE        (ID = ?)";
			this.oleDbCommand_SelectFirmaZuID.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_SelectFirmaZuID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID")});
			// 
			// oleDbCommand_SelectProjektZuID
			// 
			this.oleDbCommand_SelectProjektZuID.CommandText = "SELECT        ID, projektnummer, IDFirma, bezeichnung, anschrift, fertigdatum," +
				" profitcenter, status, anlegdatum\r\nFROM            Projekt\r\nWHERE        (" +
				"ID = ?)";
			this.oleDbCommand_SelectProjektZuID.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_SelectProjektZuID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID")});
			// 
			// oleDbCommand_SelectArtikelZuAuftragSortiert
			// 
			this.oleDbCommand_SelectArtikelZuAuftragSortiert.CommandText = resources.GetString("oleDbCommand_SelectArtikelZuAuftragSortiert.CommandText");
			this.oleDbCommand_SelectArtikelZuAuftragSortiert.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_SelectArtikelZuAuftragSortiert.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag")});
			// 
			// oleDbCommand_selectFormteileDimensionen
			// 
			this.oleDbCommand_selectFormteileDimensionen.CommandText = "SELECT        formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFROM " +
				"           Formteil\r\nWHERE        (ID <> 0)";
			this.oleDbCommand_selectFormteileDimensionen.Connection = this.oleDbConnection_Artikeleingabe_MK;
			// 
			// oleDbCommand_UpdateBearbeiter
			// 
			this.oleDbCommand_UpdateBearbeiter.CommandText = "UPDATE       Auftrag\r\nSET                bearbeiter = ?\r\nWHERE        (ID " +
				"= ?)";
			this.oleDbCommand_UpdateBearbeiter.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_UpdateBearbeiter.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
				new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.WChar, 50, "bearbeiter"),
				new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});

		}
		#endregion
	}
}
