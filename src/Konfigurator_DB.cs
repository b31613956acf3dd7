/*
 * Wraps one OLE DB connection and a set of prepared commands that read and write orders (Auftrag)
 * and their articles (Artikel). Each method opens the shared connection, fills the parameters of
 * one command, runs it, maps the rows into objects field by field, and closes the connection
 * again, so calls must not overlap. Errors are never rethrown: they are shown in a MessageBox, and
 * the method returns whatever it had built so far, such as 0, a partial list or nothing. The
 * article readers take a source order and a target order and stamp each article with the target's
 * ID, so their lists can go straight to insertArtikel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Data.OleDb;

namespace MidaFen
{
	public class Konfigurator_DB : System.ComponentModel.Component
	{
		/// <summary>
		/// Back-reference whose GlobalZaehler counter selectAlleArtikelZuAuftrag reads and
		/// advances; only the Konfigurator constructor sets it.
		/// </summary>
		private Konfigurator kfg;
		public Konfigurator Kfg
		{
			get { return kfg; }
			set { kfg = value; }
		}
        /// <summary>
        /// Single connection shared by every command below. Each method opens it on entry and
        /// closes it on exit, and OleDbConnection.Open throws on a connection that is already open,
        /// so one method must finish before another starts.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_Konfigurator_MK;
		private System.Data.OleDb.OleDbCommand oleDbCommand_selectAlleAuftrageZuFirma;
		/// <summary>
		/// Public commands can be run directly by other code, which then has to open and close the
		/// shared connection itself.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_getNextAuftragID;
		public System.Data.OleDb.OleDbCommand oleDbCommand_InsertAuftrag;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectAlleArtikelZuAuftrag;
		public System.Data.OleDb.OleDbCommand oleDbCommand_InsertArtikel;
		/// <summary>
		/// Runs the same ISNULL(MAX(ID), 0) + 1 query as getNextAuftragID, but against the article
		/// table.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_getNextArtikelID;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectArtikelVergleich;
		private System.ComponentModel.IContainer components = null;

		#region Konstruktoren
		/// <summary>
		/// Sets Kfg, which selectAlleArtikelZuAuftrag needs for numbering the articles it copies.
		/// </summary>
		public Konfigurator_DB(Konfigurator kfg)
		{
			InitializeComponent();
			Kfg = kfg;
		}
		/// <summary>
		/// Designer constructor: adding this component to the container lets the container dispose
		/// it. Kfg stays null here, so selectAlleArtikelZuAuftrag fails inside its loop until Kfg
		/// is assigned.
		/// </summary>
		public Konfigurator_DB(System.ComponentModel.IContainer container)
		{
			///
			/// Erforderlich für die Unterstützung des Windows.Forms-Klassenkompositions-Designers
			///
			container.Add(this);
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Liefert die nächste freie AuftragID aus der Datenbank
		/// </summary>
		/// <returns>NächsteAuftragID</returns>
		public int getNextAuftragID()
		{
			// On an empty table the query yields 1, and if the highest ID is 41 it yields 42; when
			// anything fails, this initial 0 is returned instead.
			int id = 0;
			try
			{
				oleDbConnection_Konfigurator_MK.Open();
				// ExecuteScalar returns the single nextid value, and the cast expects it to come
				// back as a 32-bit integer.
				id = (int)oleDbCommand_getNextAuftragID.ExecuteScalar();
			}
			catch(Exception ex)
			{
				MessageBox.Show("SQL: getNextAuftragID() \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}
			// Close sits outside the try, so it runs both after success and after a handled error;
			// closing a connection that never opened does nothing.
			oleDbConnection_Konfigurator_MK.Close();
			return id;
		}
		/// <summary>
		/// Liefert eine ArrayList mit allen ZU DIESER FIRMA gehörigen Aufträgen
		/// </summary>
		/// <returns>ArrayList</returns>
		public ArrayList selectAlleAuftraegeZuFirma(Auftrag a)
		{
			ArrayList alist = new ArrayList();
			try
			{
				oleDbConnection_Konfigurator_MK.Open();
				// The three filter values come from the given order, and which rows match them is
				// decided by the command text loaded from resources.
				oleDbCommand_selectAlleAuftrageZuFirma.Parameters["IDFirma"].Value = a.IDFirma;
				oleDbCommand_selectAlleAuftrageZuFirma.Parameters["IDProjekt"].Value = a.IDProjekt;
				oleDbCommand_selectAlleAuftrageZuFirma.Parameters["typ"].Value = a.Typ;
				OleDbDataReader r = oleDbCommand_selectAlleAuftrageZuFirma.ExecuteReader();
				while(r.Read())
				{
					// Each column goes through ToString and TrimEnd(null), which strips trailing
					// white space such as the padding of fixed-width Char values. A NULL column
					// becomes an empty string, so the Int32, Decimal and DateTime parses throw on
					// it, and the catch ends the loop with the rows read so far. The argument
					// order must match the Auftrag constructor's parameters.
					alist.Add(new Auftrag(
						Int32.Parse(r["ID"].ToString().TrimEnd(null)),
						r["auftragsnummer"].ToString().TrimEnd(null),
						
						r["applusnummer"].ToString().TrimEnd(null),
						
						r["disponiert"].ToString().TrimEnd(null),
						Int32.Parse(r["IDFirma"].ToString().TrimEnd(null)),
						Int32.Parse(r["IDProjekt"].ToString().TrimEnd(null)),
						r["dichtheitsklasse"].ToString().TrimEnd(null),
						r["bezeichnung"].ToString().TrimEnd(null),
						r["exportdatum"].ToString().TrimEnd(null),
						r["fertigdatum"].ToString().TrimEnd(null),
						r["lieferdatum"].ToString().TrimEnd(null),
						Decimal.Parse(r["m2gesamt"].ToString().TrimEnd(null)),
						r["prodzeit"].ToString().TrimEnd(null),
						r["status"].ToString().TrimEnd(null),
						r["profitcenter"].ToString().TrimEnd(null),
						r["typ"].ToString().TrimEnd(null),
						DateTime.Parse(r["anlegdatum"].ToString().TrimEnd(null)),
						r["dichtmittel"].ToString().TrimEnd(null),
						r["adresse"].ToString().TrimEnd(null),
						r["prodnorm"].ToString().TrimEnd(null),
						r["blechnormeckig"].ToString().TrimEnd(null),
						r["flanschnormeckig"].ToString().TrimEnd(null),
						r["blechnormrund"].ToString().TrimEnd(null),
						r["flanschnormrund"].ToString().TrimEnd(null),
						r["mandant"].ToString().TrimEnd(null),
						r["material"].ToString().TrimEnd(null),
						r["bearbeiter"].ToString().Trim()
						));
				}
				r.Close();
			}
			catch(Exception ex)
			{
				// The message names the failing method so a user report points to the right query.
				MessageBox.Show("SQL: selectAlleAuftraegeZuFirma(Auftrag a): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}
			// Closing the connection also releases a reader left open when the loop was cut short
			// by an exception.
			oleDbConnection_Konfigurator_MK.Close();
			return alist;
		}
		/// <summary>
		/// Speichert die einzelnen Daten eines Auftrages aus dem Objekt Auftrag in die Datenbank
		/// </summary>
		/// <param name="a">Auftrag</param>
		internal void insertAuftrag(Auftrag a)
		{
			try
			{
				oleDbConnection_Konfigurator_MK.Open();
				// OLE DB binds parameters by position, not by name. The name only selects the
				// parameter object, so assignment order here is free, but the order in
				// InitializeComponent must match the placeholders in the command text.
				oleDbCommand_InsertAuftrag.Parameters["ID"].Value = a.ID;
				oleDbCommand_InsertAuftrag.Parameters["auftragsnummer"].Value = a.Auftragsnummer;
				oleDbCommand_InsertAuftrag.Parameters["IDProjekt"].Value = a.IDProjekt;
				oleDbCommand_InsertAuftrag.Parameters["dichtheitsklasse"].Value = a.Dichtheitsklasse;
				// The bezeichnung column is filled from Ihrtext, and selectAlleAuftraegeZuFirma
				// reads that column back as the eighth constructor argument.
				oleDbCommand_InsertAuftrag.Parameters["bezeichnung"].Value = a.Ihrtext;
				oleDbCommand_InsertAuftrag.Parameters["exportdatum"].Value = a.Exportdatum;
				oleDbCommand_InsertAuftrag.Parameters["fertigdatum"].Value = a.Fertigdatum;
				oleDbCommand_InsertAuftrag.Parameters["lieferdatum"].Value = a.Lieferdatum;
				// Declared as Numeric with precision 18 and scale 2, so only two decimal places
				// fit the column.
				oleDbCommand_InsertAuftrag.Parameters["m2gesamt"].Value = a.M2gesamt;
				oleDbCommand_InsertAuftrag.Parameters["prodzeit"].Value = a.Prodzeit;
				oleDbCommand_InsertAuftrag.Parameters["status"].Value = a.Status;
				oleDbCommand_InsertAuftrag.Parameters["IDFirma"].Value = a.IDFirma;
				oleDbCommand_InsertAuftrag.Parameters["typ"].Value = a.Typ;
				// Sent as DBTimeStamp, a real date value, while the export, finish and delivery
				// dates above travel as text.
				oleDbCommand_InsertAuftrag.Parameters["anlegdatum"].Value = a.Anlegdatum;
				oleDbCommand_InsertAuftrag.Parameters["dichtmittel"].Value = a.Dichtmittel;
				oleDbCommand_InsertAuftrag.Parameters["prodnorm"].Value = a.Prodnorm;
				oleDbCommand_InsertAuftrag.Parameters["adresse"].Value = a.Adresse;
				oleDbCommand_InsertAuftrag.Parameters["profitcenter"].Value = a.Profitcenter;
				oleDbCommand_InsertAuftrag.Parameters["blechnormeckig"].Value = a.BlechnormEckig;
				oleDbCommand_InsertAuftrag.Parameters["flanschnormeckig"].Value = a.FlanschnormEckig;
				oleDbCommand_InsertAuftrag.Parameters["blechnormrund"].Value = a.BlechnormRund;
				oleDbCommand_InsertAuftrag.Parameters["flanschnormrund"].Value = a.FlanschnormRund;
				oleDbCommand_InsertAuftrag.Parameters["mandant"].Value = a.Mandant;
				oleDbCommand_InsertAuftrag.Parameters["material"].Value = a.Material;
				oleDbCommand_InsertAuftrag.Parameters["bearbeiter"].Value = a.Bearbeiter;
				// Declared with Char size 2147483647, so herkunft is the only text parameter
				// without a tight length bound.
				oleDbCommand_InsertAuftrag.Parameters["herkunft"].Value = a.Herkunft;
				oleDbCommand_InsertAuftrag.Parameters["applusnummer"].Value = a.Applusnummer;
				// The order ID is sent explicitly, so the caller must supply a fresh one, for
				// example from getNextAuftragID.
				oleDbCommand_InsertAuftrag.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				MessageBox.Show("SQL: insertAuftrag(Auftrag a) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}
			oleDbConnection_Konfigurator_MK.Close();
		}

        //KopierenRechnungskonzept
        //Vorbereitung für das Kopieren eines Auftrages in Abhängigkeit auf die Artikel
        public ArrayList kopiereAuftrag(Auftrag alt, Auftrag a)
        {
            // Reads the articles of alt but stamps each one with a.ID, keeping its counters and
            // every other stored value. Unlike selectAlleArtikelZuAuftrag, it leaves
            // Kfg.GlobalZaehler untouched.
            ArrayList alist = new ArrayList();
            try
            {
                oleDbConnection_Konfigurator_MK.Open();
                oleDbCommand_SelectAlleArtikelZuAuftrag.Parameters["IDAuftrag"].Value = alt.ID;
                OleDbDataReader r = oleDbCommand_SelectAlleArtikelZuAuftrag.ExecuteReader();
                while (r.Read())
                {
                    Artikel art = new Artikel();

                    // The source article's ID is kept on the object; insertArtikel sends no ID
                    // parameter.
                    art.ID = Int32.Parse(r["ID"].ToString().TrimEnd(null));
                    // Re-pointing IDAuftrag to the target order makes insertArtikel attach the
                    // copies to a instead of alt.
                    art.IDAuftrag = a.ID;
                    art.ArtikelNr = r["artikelNr"].ToString().TrimEnd(null);
                    art.Flanscha1b1 = r["Flanscha1b1"].ToString().TrimEnd(null);
                    art.Flanscha2b2 = r["Flanscha2b2"].ToString().TrimEnd(null);
                    art.Flanscha3b3 = r["Flanscha3b3"].ToString().TrimEnd(null);
                    art.Material = r["material"].ToString().TrimEnd(null);
                    
                    art.Zaehler = Int32.Parse(r["zaehler"].ToString().TrimEnd(null));
                    art.SubZaehler = Int32.Parse(r["subzaehler"].ToString().TrimEnd(null));
                    
                    art.Anzahl = Int32.Parse(r["anzahl"].ToString().TrimEnd(null));
                    
                    art.A = Int32.Parse(r["a"].ToString().TrimEnd(null));
                    art.B = Int32.Parse(r["b"].ToString().TrimEnd(null));
                    art.A1 = Int32.Parse(r["a1"].ToString().TrimEnd(null));
                    art.B1 = Int32.Parse(r["b1"].ToString().TrimEnd(null));
                    art.E = Int32.Parse(r["e"].ToString().TrimEnd(null));
                    art.F = Int32.Parse(r["f"].ToString().TrimEnd(null));
                    art.N = Int32.Parse(r["n"].ToString().TrimEnd(null));
                    art.R1 = Int32.Parse(r["r1"].ToString().TrimEnd(null));
                    art.R2 = Int32.Parse(r["r2"].ToString().TrimEnd(null));
                    art.L = Int32.Parse(r["l"].ToString().TrimEnd(null));
                    art.Isolierung = decimal.Parse(r["isolierung"].ToString().TrimEnd(null));
                    art.Bemerkung = r["bemerkung"].ToString().TrimEnd(null);
                    art.M2ges = decimal.Parse(r["m2ges"].ToString().TrimEnd(null));
                    art.M2Isol = decimal.Parse(r["m2Isol"].ToString().TrimEnd(null));
                    art.LfmIsol = decimal.Parse(r["lfmIsol"].ToString().TrimEnd(null));
                    art.LfmRohr = decimal.Parse(r["lfmRohr"].ToString().TrimEnd(null));
                    art.Status = r["status"].ToString().TrimEnd(null);
                    art.Blechstaerke = r["blechstaerke"].ToString().TrimEnd(null);
                    art.Profilabhebung1 = r["profilabhebung1"].ToString().TrimEnd(null);
                    art.Profilabhebung2 = r["profilabhebung2"].ToString().TrimEnd(null);

                    // Without this DBNull check the bool cast would throw InvalidCastException, so
                    // a NULL flag is read as false.
                    if (r["fertigungauftrag"] is DBNull)
                        art.FertigungAuftrag = false;
                    else
                        art.FertigungAuftrag = (bool)r["fertigungauftrag"];

                    if (r["einkaufauftrag"] is DBNull)
                        art.EinkaufAuftrag = false;
                    else
                        art.EinkaufAuftrag = (bool)r["einkaufauftrag"];

                    if (r["einkauflager"] is DBNull)
                        art.EinkaufLager = false;
                    else
                        art.EinkaufLager = (bool)r["einkauflager"];

                    art.Artikelbezeichnung = r["artikelbezeichnung"].ToString().TrimEnd(null);
                    art.CalvevikNr = r["calvevikNr"].ToString().TrimEnd(null);
                    art.Einheit = r["einheit"].ToString().TrimEnd(null);
                    art.Typ = r["typ"].ToString().TrimEnd(null);
                    art.Anlegdatum = DateTime.Parse(r["anlegdatum"].ToString().TrimEnd(null));

                    // These norm-specific columns use Trim() on both ends, and a NULL in any
                    // numeric one makes decimal.Parse throw and ends the loop.
                    art.M2gesOENORM6015_2006_07 = decimal.Parse(r["m2gesOENORM6015_2006_07"].ToString().Trim());
                    art.M2gesDIN18379_2010_04 = decimal.Parse(r["m2gesDIN18379_2010_04"].ToString().Trim());
                    art.M2IsolOENORM6015_2006_07 = decimal.Parse(r["m2IsolOENORM6015_2006_07"].ToString().Trim());
                    art.M2IsolDIN18379_2010_04 = decimal.Parse(r["m2IsolDIN18379_2010_04"].ToString().Trim());
                    art.TypOEN6015 = r["typOEN6015"].ToString().Trim();
                    art.TypDIN18379 = r["typDIN18379"].ToString().Trim();
                    art.TypM7615 = r["typM7615"].ToString().Trim();
                    art.M2gesM7615 = decimal.Parse(r["m2gesM7615"].ToString().Trim());
                    art.M2IsolM7615 = decimal.Parse(r["m2IsolM7615"].ToString().Trim());

                    alist.Add(art);
                }
                r.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: kopiereAuftrag(Auftrag alt, Auftrag a) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            // Runs whether or not reading succeeded, so the caller always gets the connection back
            // closed.
            oleDbConnection_Konfigurator_MK.Close();
            return alist;
        }

		/// <summary>
		/// Liefert eine ArrayList mit allen Artikel zu einem Auftrag.
        /// In dieser Methode wird zusätzlich eine Auftragskopie erstellt!
		/// </summary>
		/// <returns></returns>
		public ArrayList selectAlleArtikelZuAuftrag(Auftrag alt, Auftrag a)
		{
			ArrayList alist = new ArrayList();
			try
			{
				oleDbConnection_Konfigurator_MK.Open();
				// The source order selects the rows, while the target order only supplies the new
				// IDAuftrag and the numbering rule.
				oleDbCommand_SelectAlleArtikelZuAuftrag.Parameters["IDAuftrag"].Value = alt.ID;
				OleDbDataReader r = oleDbCommand_SelectAlleArtikelZuAuftrag.ExecuteReader();
				while(r.Read())
				{
					Artikel art = new Artikel();

					art.ID = Int32.Parse(r["ID"].ToString().TrimEnd(null));
					art.IDAuftrag = a.ID;
					art.ArtikelNr = r["artikelNr"].ToString().TrimEnd(null);
					art.Flanscha1b1 = r["Flanscha1b1"].ToString().TrimEnd(null);
					art.Flanscha2b2 = r["Flanscha2b2"].ToString().TrimEnd(null);
					art.Flanscha3b3 = r["Flanscha3b3"].ToString().TrimEnd(null);
					art.Material = r["material"].ToString().TrimEnd(null);
                    //Bei der Artikelkopie in einen Rechnungskonzept-Auftrag werden alte Zähler-/Subzählerwerte
                    //durch aktuelle Wert bestimmt!
                    if (a.Typ == "Rechnungskonzept")
                    {
                        // The type must match "Rechnungskonzept" exactly, case included. With
                        // GlobalZaehler at 10 and three source rows, the copies get Zaehler 10, 11
                        // and 12 with SubZaehler 0, and the counter ends at 13.
                        art.Zaehler = Kfg.GlobalZaehler;
                        art.SubZaehler = 0;
                    }
                    else
                    {
                        // Other target types keep the stored counter values, yet GlobalZaehler
                        // still advances once per row below.
                        art.Zaehler = Int32.Parse(r["zaehler"].ToString().TrimEnd(null));
                        art.SubZaehler = Int32.Parse(r["subzaehler"].ToString().TrimEnd(null));
                    }
                    				
					art.Anzahl = Int32.Parse(r["anzahl"].ToString().TrimEnd(null));
					art.A = Int32.Parse(r["a"].ToString().TrimEnd(null));
					art.B = Int32.Parse(r["b"].ToString().TrimEnd(null));
					art.A1 = Int32.Parse(r["a1"].ToString().TrimEnd(null));
					art.B1 = Int32.Parse(r["b1"].ToString().TrimEnd(null));
					art.E = Int32.Parse(r["e"].ToString().TrimEnd(null));
					art.F = Int32.Parse(r["f"].ToString().TrimEnd(null));
					art.N = Int32.Parse(r["n"].ToString().TrimEnd(null));
					art.R1 = Int32.Parse(r["r1"].ToString().TrimEnd(null));
					art.R2 = Int32.Parse(r["r2"].ToString().TrimEnd(null));
					art.L = Int32.Parse(r["l"].ToString().TrimEnd(null));
					art.Isolierung = Decimal.Parse(r["isolierung"].ToString().TrimEnd(null));
					art.Bemerkung = r["bemerkung"].ToString().TrimEnd(null);
					art.M2ges = Decimal.Parse(r["m2ges"].ToString().TrimEnd(null));
					art.M2Isol = Decimal.Parse(r["m2Isol"].ToString().TrimEnd(null));
					art.LfmIsol = Decimal.Parse(r["lfmIsol"].ToString().TrimEnd(null));
					art.LfmRohr = Decimal.Parse(r["lfmRohr"].ToString().TrimEnd(null));
					art.Status = r["status"].ToString().TrimEnd(null);
                    art.Blechstaerke = r["blechstaerke"].ToString().TrimEnd(null);
                    art.Profilabhebung1 = r["profilabhebung1"].ToString().TrimEnd(null);
                    art.Profilabhebung2 = r["profilabhebung2"].ToString().TrimEnd(null);

                    // A NULL flag becomes false, the same rule kopiereAuftrag applies.
                    if (r["fertigungauftrag"] is DBNull)
                        art.FertigungAuftrag = false;
                    else
                        art.FertigungAuftrag = (bool)r["fertigungauftrag"];

                    if (r["einkaufauftrag"] is DBNull)
                        art.EinkaufAuftrag = false;
                    else
                        art.EinkaufAuftrag = (bool)r["einkaufauftrag"];

                    if (r["einkauflager"] is DBNull)
                        art.EinkaufLager = false;
                    else
                        art.EinkaufLager = (bool)r["einkauflager"];

					art.Artikelbezeichnung = r["artikelbezeichnung"].ToString().TrimEnd(null);
					art.CalvevikNr = r["calvevikNr"].ToString().TrimEnd(null);
					art.Einheit = r["einheit"].ToString().TrimEnd(null);
					art.Typ = r["typ"].ToString().TrimEnd(null);
					art.Anlegdatum = DateTime.Parse(r["anlegdatum"].ToString().TrimEnd(null));

                    art.M2gesOENORM6015_2006_07 = decimal.Parse(r["m2gesOENORM6015_2006_07"].ToString().Trim());
                    art.M2gesDIN18379_2010_04 = decimal.Parse(r["m2gesDIN18379_2010_04"].ToString().Trim());
                    art.M2IsolOENORM6015_2006_07 = decimal.Parse(r["m2IsolOENORM6015_2006_07"].ToString().Trim());
                    art.M2IsolDIN18379_2010_04 = decimal.Parse(r["m2IsolDIN18379_2010_04"].ToString().Trim());
                    art.TypOEN6015 = r["typOEN6015"].ToString().Trim();
                    art.TypDIN18379 = r["typDIN18379"].ToString().Trim();
                    art.TypM7615 = r["typM7615"].ToString().Trim();
                    art.M2gesM7615 = decimal.Parse(r["m2gesM7615"].ToString().Trim());
                    art.M2IsolM7615 = decimal.Parse(r["m2IsolM7615"].ToString().Trim());

					alist.Add(art);
					// Advances once per article for every target type, after the article is added.
					// With Kfg null, either this line or the Rechnungskonzept branch throws, so
					// the catch returns at most one article.
					Kfg.GlobalZaehler += 1;
				}
				r.Close();
			}
			catch(Exception ex)
			{
				// As elsewhere, the error is only shown and the partial list is still returned.
				MessageBox.Show("SQL: selectAlleArtikelZuAuftrag(Auftrag a) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}
			oleDbConnection_Konfigurator_MK.Close();
			return alist;
		}

        
        /// <summary>
        /// Liefert eine ArrayList mit allen Artikel zu einem Auftrag.
        /// In dieser Methode wird keine Auftragskopie erstellt! (Für den Vergleich.)
        /// </summary>
        /// <returns></returns>
        public ArrayList selectAlleArtikelVergleich(Auftrag a)
        {
            // Reads the order's own articles with their stored counters and does not change
            // GlobalZaehler. The norm-specific area and type columns are not read, so those fields
            // keep whatever a new Artikel holds.
            ArrayList alist = new ArrayList();
            try
            {
                oleDbConnection_Konfigurator_MK.Open();
				// Runs the same select as the copy readers, filtered by a's own ID, so IDAuftrag
				// below equals the value used for filtering.
				oleDbCommand_SelectAlleArtikelZuAuftrag.Parameters["IDAuftrag"].Value = a.ID;
                OleDbDataReader r = oleDbCommand_SelectAlleArtikelZuAuftrag.ExecuteReader();
                while (r.Read())
                {
                    Artikel art = new Artikel();

                    art.ID = Int32.Parse(r["ID"].ToString().TrimEnd(null));
                    art.IDAuftrag = a.ID;
                    art.ArtikelNr = r["artikelNr"].ToString().TrimEnd(null);
                    art.Flanscha1b1 = r["Flanscha1b1"].ToString().TrimEnd(null);
                    art.Flanscha2b2 = r["Flanscha2b2"].ToString().TrimEnd(null);
                    art.Flanscha3b3 = r["Flanscha3b3"].ToString().TrimEnd(null);
                    art.Material = r["material"].ToString().TrimEnd(null);
                    art.Zaehler = Int32.Parse(r["zaehler"].ToString().TrimEnd(null));
                    art.SubZaehler = Int32.Parse(r["subzaehler"].ToString().TrimEnd(null));
                    art.Anzahl = Int32.Parse(r["anzahl"].ToString().TrimEnd(null));
                    art.A = Int32.Parse(r["a"].ToString().TrimEnd(null));
                    art.B = Int32.Parse(r["b"].ToString().TrimEnd(null));
                    art.A1 = Int32.Parse(r["a1"].ToString().TrimEnd(null));
                    art.B1 = Int32.Parse(r["b1"].ToString().TrimEnd(null));
                    art.E = Int32.Parse(r["e"].ToString().TrimEnd(null));
                    art.F = Int32.Parse(r["f"].ToString().TrimEnd(null));
                    art.N = Int32.Parse(r["n"].ToString().TrimEnd(null));
                    art.R1 = Int32.Parse(r["r1"].ToString().TrimEnd(null));
                    art.R2 = Int32.Parse(r["r2"].ToString().TrimEnd(null));
                    art.L = Int32.Parse(r["l"].ToString().TrimEnd(null));
                    art.Isolierung = Decimal.Parse(r["isolierung"].ToString().TrimEnd(null));
                    art.Bemerkung = r["bemerkung"].ToString().TrimEnd(null);
                    art.M2ges = Decimal.Parse(r["m2ges"].ToString().TrimEnd(null));
                    art.M2Isol = Decimal.Parse(r["m2Isol"].ToString().TrimEnd(null));
                    art.LfmIsol = Decimal.Parse(r["lfmIsol"].ToString().TrimEnd(null));
                    art.LfmRohr = Decimal.Parse(r["lfmRohr"].ToString().TrimEnd(null));
                    art.Status = r["status"].ToString().TrimEnd(null);
                    art.Blechstaerke = r["blechstaerke"].ToString().TrimEnd(null);
                    art.Profilabhebung1 = r["profilabhebung1"].ToString().TrimEnd(null);
                    art.Profilabhebung2 = r["profilabhebung2"].ToString().TrimEnd(null);

                    // A NULL flag becomes false, as in the copy readers.
                    if (r["fertigungauftrag"] is DBNull)
                        art.FertigungAuftrag = false;
                    else
                        art.FertigungAuftrag = (bool)r["fertigungauftrag"];

                    if (r["einkaufauftrag"] is DBNull)
                        art.EinkaufAuftrag = false;
                    else
                        art.EinkaufAuftrag = (bool)r["einkaufauftrag"];

                    if (r["einkauflager"] is DBNull)
                        art.EinkaufLager = false;
                    else
                        art.EinkaufLager = (bool)r["einkauflager"];

                    art.Artikelbezeichnung = r["artikelbezeichnung"].ToString().TrimEnd(null);
                    art.CalvevikNr = r["calvevikNr"].ToString().TrimEnd(null);
                    art.Einheit = r["einheit"].ToString().TrimEnd(null);
                    art.Typ = r["typ"].ToString().TrimEnd(null);
                    // DateTime.Parse uses the current culture, and a NULL anlegdatum turns into an
                    // empty string that makes the parse throw.
                    art.Anlegdatum = DateTime.Parse(r["anlegdatum"].ToString().TrimEnd(null));
                    alist.Add(art);
                }
                r.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectAlleArtikelVergleich(Auftrag a) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Konfigurator_MK.Close();
            return alist;
        }

		/// <summary>
		/// Speichert die einzelnen Daten der Artikel in die Datenbank
		/// </summary>
		/// <param name="alist">Artikel</param>
		public void insertArtikel(ArrayList alist)
		{
			// One opened connection serves the whole loop, and the single command object is
			// reused, with each iteration overwriting every parameter before ExecuteNonQuery.
			try
			{
				oleDbConnection_Konfigurator_MK.Open();
				// foreach casts each element to Artikel, so a list holding anything else throws
				// InvalidCastException. That or any database error stops the loop; no transaction
				// wraps it here, so articles already executed stay written.
				foreach(Artikel a in alist)
				{
				// Parameters are bound by position in the collection built in InitializeComponent;
				// a name here only chooses which parameter object receives the value.
				oleDbCommand_InsertArtikel.Parameters["IDAuftrag"].Value = a.IDAuftrag;
				oleDbCommand_InsertArtikel.Parameters["artikelNr"].Value = a.ArtikelNr;
				oleDbCommand_InsertArtikel.Parameters["Flanscha1b1"].Value = a.Flanscha1b1;
				oleDbCommand_InsertArtikel.Parameters["Flanscha2b2"].Value = a.Flanscha2b2;
				oleDbCommand_InsertArtikel.Parameters["Flanscha3b3"].Value = a.Flanscha3b3;
				oleDbCommand_InsertArtikel.Parameters["material"].Value = a.Material;
				oleDbCommand_InsertArtikel.Parameters["zaehler"].Value = a.Zaehler;
				oleDbCommand_InsertArtikel.Parameters["subzaehler"].Value = a.SubZaehler;
				oleDbCommand_InsertArtikel.Parameters["anzahl"].Value = a.Anzahl;
				oleDbCommand_InsertArtikel.Parameters["a"].Value = a.A;
				oleDbCommand_InsertArtikel.Parameters["b"].Value = a.B;
				oleDbCommand_InsertArtikel.Parameters["a1"].Value = a.A1;
				oleDbCommand_InsertArtikel.Parameters["b1"].Value = a.B1;
				oleDbCommand_InsertArtikel.Parameters["e"].Value = a.E;
				oleDbCommand_InsertArtikel.Parameters["f"].Value = a.F;
				oleDbCommand_InsertArtikel.Parameters["n"].Value = a.N;
				oleDbCommand_InsertArtikel.Parameters["r1"].Value = a.R1;
				oleDbCommand_InsertArtikel.Parameters["r2"].Value = a.R2;
				// Like the other area and length values below, this is declared Numeric with
				// precision 18 and scale 2.
				oleDbCommand_InsertArtikel.Parameters["isolierung"].Value = a.Isolierung;
				oleDbCommand_InsertArtikel.Parameters["bemerkung"].Value = a.Bemerkung;
				oleDbCommand_InsertArtikel.Parameters["m2ges"].Value = a.M2ges;
				oleDbCommand_InsertArtikel.Parameters["m2Isol"].Value = a.M2Isol;
				oleDbCommand_InsertArtikel.Parameters["lfmIsol"].Value = a.LfmIsol;
				oleDbCommand_InsertArtikel.Parameters["lfmRohr"].Value = a.LfmRohr;
				oleDbCommand_InsertArtikel.Parameters["status"].Value = a.Status;
				oleDbCommand_InsertArtikel.Parameters["calvevikNr"].Value = a.CalvevikNr;
				oleDbCommand_InsertArtikel.Parameters["l"].Value = a.L;
                oleDbCommand_InsertArtikel.Parameters["blechstaerke"].Value = a.Blechstaerke;
                oleDbCommand_InsertArtikel.Parameters["profilabhebung1"].Value = a.Profilabhebung1;
                oleDbCommand_InsertArtikel.Parameters["profilabhebung2"].Value = a.Profilabhebung2;
		
				// These flags are plain bools on Artikel, so the readers' NULL-to-false mapping
				// means a NULL stored earlier is written back as false.
				oleDbCommand_InsertArtikel.Parameters["fertigungauftrag"].Value = a.FertigungAuftrag;
				oleDbCommand_InsertArtikel.Parameters["einkaufauftrag"].Value = a.EinkaufAuftrag;
				oleDbCommand_InsertArtikel.Parameters["einkauflager"].Value = a.EinkaufLager;
				
				oleDbCommand_InsertArtikel.Parameters["artikelbezeichnung"].Value = a.Artikelbezeichnung;
				oleDbCommand_InsertArtikel.Parameters["anlegdatum"].Value = a.Anlegdatum;
				oleDbCommand_InsertArtikel.Parameters["typ"].Value = a.Typ;
				oleDbCommand_InsertArtikel.Parameters["einheit"].Value = a.Einheit;

                // These norm-specific values are filled only by the copy readers; articles from
                // selectAlleArtikelVergleich still carry the defaults of a new Artikel.
                oleDbCommand_InsertArtikel.Parameters["m2gesDIN18379_2010_04"].Value = a.M2gesDIN18379_2010_04;
                oleDbCommand_InsertArtikel.Parameters["m2IsolDIN18379_2010_04"].Value = a.M2IsolDIN18379_2010_04;
                oleDbCommand_InsertArtikel.Parameters["m2gesOENORM6015_2006_07"].Value = a.M2gesOENORM6015_2006_07;
                oleDbCommand_InsertArtikel.Parameters["m2IsolOENORM6015_2006_07"].Value = a.M2IsolOENORM6015_2006_07;
                oleDbCommand_InsertArtikel.Parameters["m2gesM7615"].Value = a.M2gesM7615;
                oleDbCommand_InsertArtikel.Parameters["m2IsolM7615"].Value = a.M2IsolM7615;
                oleDbCommand_InsertArtikel.Parameters["typDIN18379"].Value = a.TypDIN18379;
                oleDbCommand_InsertArtikel.Parameters["typOEN6015"].Value = a.TypOEN6015;
                oleDbCommand_InsertArtikel.Parameters["typM7615"].Value = a.TypM7615;

                // Executes once per article, so n articles cost n round trips on the open
                // connection.
                oleDbCommand_InsertArtikel.ExecuteNonQuery();
				}// Ende foreach(Artikel a in alist)
			}
			catch(Exception ex)
			{
				MessageBox.Show("SQL: insertArtikel(Artikel a): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}
			finally
			{
			// Placed in finally, so the connection closes even if showing the message throws.
			oleDbConnection_Konfigurator_MK.Close();
			}
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call; when disposing is false,
			// only the base class cleanup runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Lets Component release its own resources and detach from any container it was added
			// to.
			base.Dispose(disposing);
		}

		#region Component Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode inItializeComponent darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Konfigurator_DB));
			this.oleDbConnection_Konfigurator_MK = new System.Data.OleDb.OleDbConnection();
			this.oleDbCommand_selectAlleAuftrageZuFirma = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_getNextAuftragID = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_InsertAuftrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectAlleArtikelZuAuftrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_InsertArtikel = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_getNextArtikelID = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectArtikelVergleich = new System.Data.OleDb.OleDbCommand();
			// 
			// oleDbConnection_Konfigurator_MK
			// 
			this.oleDbConnection_Konfigurator_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>" +
				";User ID=appuser;Initial Catalog=ZenlaTo";
			// 
			// oleDbCommand_selectAlleAuftrageZuFirma
			// 
			this.oleDbCommand_selectAlleAuftrageZuFirma.CommandText = resources.GetString("oleDbCommand_selectAlleAuftrageZuFirma.CommandText");
			this.oleDbCommand_selectAlleAuftrageZuFirma.Connection = this.oleDbConnection_Konfigurator_MK;
			this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																													   new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
																													   new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
																													   new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ")});
			// 
			// oleDbCommand_getNextAuftragID
			// 
			this.oleDbCommand_getNextAuftragID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            dbo.Auftrag";
			this.oleDbCommand_getNextAuftragID.Connection = this.oleDbConnection_Konfigurator_MK;
			// 
			// oleDbCommand_InsertAuftrag
			// 
			this.oleDbCommand_InsertAuftrag.CommandText = resources.GetString("oleDbCommand_InsertAuftrag.CommandText");
			this.oleDbCommand_InsertAuftrag.Connection = this.oleDbConnection_Konfigurator_MK;
			this.oleDbCommand_InsertAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
																											new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.Char, 50, "auftragsnummer"),
																											new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
																											new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
																											new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.Char, 50, "dichtheitsklasse"),
																											new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 100, "bezeichnung"),
																											new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.Char, 50, "exportdatum"),
																											new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.Char, 50, "fertigdatum"),
																											new System.Data.OleDb.OleDbParameter("lieferdatum", System.Data.OleDb.OleDbType.Char, 50, "lieferdatum"),
																											new System.Data.OleDb.OleDbParameter("m2gesamt", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2gesamt", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("prodzeit", System.Data.OleDb.OleDbType.Char, 50, "prodzeit"),
																											new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
																											new System.Data.OleDb.OleDbParameter("adresse", System.Data.OleDb.OleDbType.Char, 100, "adresse"),
																											new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.Char, 50, "profitcenter"),
																											new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
																											new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
																											new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.Char, 50, "dichtmittel"),
																											new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.Char, 50, "prodnorm"),
																											new System.Data.OleDb.OleDbParameter("blechnormeckig", System.Data.OleDb.OleDbType.Char, 50, "blechnormeckig"),
																											new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.Char, 50, "flanschnormeckig"),
																											new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.Char, 50, "blechnormrund"),
																											new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.Char, 50, "flanschnormrund"),
																											new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
																											new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 50, "material"),
																											new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 50, "bearbeiter"),
																											new System.Data.OleDb.OleDbParameter("herkunft", System.Data.OleDb.OleDbType.Char, 2147483647, "herkunft"),
																											new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.Char, 50, "applusnummer")});
			// 
			// oleDbCommand_SelectAlleArtikelZuAuftrag
			// 
			this.oleDbCommand_SelectAlleArtikelZuAuftrag.CommandText = resources.GetString("oleDbCommand_SelectAlleArtikelZuAuftrag.CommandText");
			this.oleDbCommand_SelectAlleArtikelZuAuftrag.Connection = this.oleDbConnection_Konfigurator_MK;
			this.oleDbCommand_SelectAlleArtikelZuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																														new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
			// 
			// oleDbCommand_InsertArtikel
			// 
			this.oleDbCommand_InsertArtikel.CommandText = resources.GetString("oleDbCommand_InsertArtikel.CommandText");
			this.oleDbCommand_InsertArtikel.Connection = this.oleDbConnection_Konfigurator_MK;
			this.oleDbCommand_InsertArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											new System.Data.OleDb.OleDbParameter("artikelNr", System.Data.OleDb.OleDbType.Char, 50, "artikelNr"),
																											new System.Data.OleDb.OleDbParameter("Flanscha1b1", System.Data.OleDb.OleDbType.Char, 50, "Flanscha1b1"),
																											new System.Data.OleDb.OleDbParameter("Flanscha2b2", System.Data.OleDb.OleDbType.Char, 50, "Flanscha2b2"),
																											new System.Data.OleDb.OleDbParameter("Flanscha3b3", System.Data.OleDb.OleDbType.Char, 50, "Flanscha3b3"),
																											new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 50, "material"),
																											new System.Data.OleDb.OleDbParameter("zaehler", System.Data.OleDb.OleDbType.Integer, 4, "zaehler"),
																											new System.Data.OleDb.OleDbParameter("subzaehler", System.Data.OleDb.OleDbType.Integer, 4, "subzaehler"),
																											new System.Data.OleDb.OleDbParameter("a", System.Data.OleDb.OleDbType.Integer, 4, "a"),
																											new System.Data.OleDb.OleDbParameter("anzahl", System.Data.OleDb.OleDbType.Integer, 4, "anzahl"),
																											new System.Data.OleDb.OleDbParameter("b", System.Data.OleDb.OleDbType.Integer, 4, "b"),
																											new System.Data.OleDb.OleDbParameter("a1", System.Data.OleDb.OleDbType.Integer, 4, "a1"),
																											new System.Data.OleDb.OleDbParameter("b1", System.Data.OleDb.OleDbType.Integer, 4, "b1"),
																											new System.Data.OleDb.OleDbParameter("e", System.Data.OleDb.OleDbType.Integer, 4, "e"),
																											new System.Data.OleDb.OleDbParameter("f", System.Data.OleDb.OleDbType.Integer, 4, "f"),
																											new System.Data.OleDb.OleDbParameter("n", System.Data.OleDb.OleDbType.Integer, 4, "n"),
																											new System.Data.OleDb.OleDbParameter("r1", System.Data.OleDb.OleDbType.Integer, 4, "r1"),
																											new System.Data.OleDb.OleDbParameter("r2", System.Data.OleDb.OleDbType.Integer, 4, "r2"),
																											new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.Char, 50, "bemerkung"),
																											new System.Data.OleDb.OleDbParameter("m2ges", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2ges", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
																											new System.Data.OleDb.OleDbParameter("calvevikNr", System.Data.OleDb.OleDbType.Char, 50, "calvevikNr"),
																											new System.Data.OleDb.OleDbParameter("l", System.Data.OleDb.OleDbType.Integer, 4, "l"),
																											new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.Char, 50, "blechstaerke"),
																											new System.Data.OleDb.OleDbParameter("profilabhebung1", System.Data.OleDb.OleDbType.Char, 50, "profilabhebung1"),
																											new System.Data.OleDb.OleDbParameter("profilabhebung2", System.Data.OleDb.OleDbType.Char, 50, "profilabhebung2"),
																											new System.Data.OleDb.OleDbParameter("fertigungauftrag", System.Data.OleDb.OleDbType.Boolean, 1, "fertigungauftrag"),
																											new System.Data.OleDb.OleDbParameter("einkaufauftrag", System.Data.OleDb.OleDbType.Boolean, 1, "einkaufauftrag"),
																											new System.Data.OleDb.OleDbParameter("einkauflager", System.Data.OleDb.OleDbType.Boolean, 1, "einkauflager"),
																											new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 100, "artikelbezeichnung"),
																											new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, "einheit"),
																											new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
																											new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
																											new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
																											new System.Data.OleDb.OleDbParameter("m2Isol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2Isol", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("lfmIsol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lfmIsol", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("lfmRohr", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lfmRohr", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("typM7615", System.Data.OleDb.OleDbType.Char, 50, "typM7615"),
																											new System.Data.OleDb.OleDbParameter("m2IsolM7615", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2IsolM7615", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2gesM7615", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2gesM7615", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("typOEN6015", System.Data.OleDb.OleDbType.Char, 50, "typOEN6015"),
																											new System.Data.OleDb.OleDbParameter("typDIN18379", System.Data.OleDb.OleDbType.Char, 50, "typDIN18379"),
																											new System.Data.OleDb.OleDbParameter("m2IsolOENORM6015_2006_07", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2IsolOENORM6015_2006_07", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2gesOENORM6015_2006_07", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2gesOENORM6015_2006_07", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2IsolDIN18379_2010_04", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2IsolDIN18379_2010_04", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2gesDIN18379_2010_04", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2gesDIN18379_2010_04", System.Data.DataRowVersion.Current, null)});
			// 
			// oleDbCommand_getNextArtikelID
			// 
			this.oleDbCommand_getNextArtikelID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            dbo.Artikel";
			this.oleDbCommand_getNextArtikelID.Connection = this.oleDbConnection_Konfigurator_MK;
			// 
			// oleDbCommand_SelectArtikelVergleich
			// 
			this.oleDbCommand_SelectArtikelVergleich.CommandText = resources.GetString("oleDbCommand_SelectArtikelVergleich.CommandText");
			this.oleDbCommand_SelectArtikelVergleich.Connection = this.oleDbConnection_Konfigurator_MK;
			this.oleDbCommand_SelectArtikelVergleich.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																													new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});

		}
		#endregion
	}
}
