/*
 * Reads and writes orders (Auftrag) and their articles (Artikel) in a local Access database
 * through OLE DB, as a component owned by a Konfigurator. One connection is shared by every
 * command. Each public method opens it, sets parameter values by name, runs one command or a loop
 * of commands, and closes it again, so no method may run while another holds the connection open.
 * Rows are read as text and parsed into Auftrag and Artikel objects, and decimals are written as
 * culture-formatted strings. The article readers put a second order's ID on each row, and
 * insertArtikel can write such a list back with fresh IDs.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Component that holds the connection and the prepared commands, with one public method per
    /// database operation; errors never leave a method and are shown in a message box instead.
    /// </summary>
    public class Konfigurator_Access : System.ComponentModel.Component
    {
        /// <summary>
        /// Owning configurator; selectAlleArtikelZuAuftrag reads and advances its GlobalZaehler, so
        /// it must be set before that method is called.
        /// </summary>
        private Konfigurator kfg;

        // access
        public OleDbConnection oleDbConnection_Konfigurator_MK;
        /// <summary>
        /// Prepared commands, all bound to the one connection in InitializeComponent; their
        /// parameter values persist between calls and are overwritten field by field before each
        /// execution.
        /// </summary>
        private OleDbCommand oleDbCommand_selectAlleAuftrageZuFirma;
        /// <summary>
        /// Public so callers can read the next order ID themselves; getNextAuftragID wraps it with
        /// its own open and close.
        /// </summary>
        public OleDbCommand oleDbCommand_getNextAuftragID;
        /// <summary>
        /// Run by insertArtikel once per article while the connection is already open.
        /// </summary>
        public OleDbCommand oleDbCommand_getNextArtikelID;
        private OleDbCommand oleDbCommand_InsertAuftrag;
        private OleDbCommand oleDbCommand_SelectAlleArtikelZuAuftrag;
        private OleDbCommand oleDbCommand_InsertArtikel;
        /// <summary>
        /// Configured with a single IDAuftrag parameter; selectAlleArtikelVergleich reads through
        /// oleDbCommand_SelectAlleArtikelZuAuftrag instead.
        /// </summary>
        private OleDbCommand oleDbCommand_SelectArtikelVergleich;

        /// <summary>
        /// Designer container for disposal in Dispose; InitializeComponent does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Konfigurator_Access(Konfigurator kfg)
        {
            // Builds the connection and commands first, so every member is usable as soon as the
            // owner is stored.
            InitializeComponent();
            Kfg = kfg;
        }

        /// <summary>
        /// Designer constructor: adding to the container lets the container dispose this component,
        /// but Kfg stays null until assigned.
        /// </summary>
        public Konfigurator_Access(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }


        public Konfigurator Kfg
        {
            get { return kfg; }
            set { kfg = value; }
        }


        /// <summary>
        /// Zählt die zurzeit vorhandenen Auftringe/Kundenversionen und ermittelt den nächsten Index für eine neue Kundenversion
        /// </summary>
        /// <returns>Gibt die nächste fortlaufende Nummer zurück</returns>
        public int getNextAuftragID()
        {
            // Stays 0 when the query or the cast fails, so 0 means no ID could be read.
            int id = 0;

            try
            {
                // Opening an already open OleDbConnection throws InvalidOperationException, which
                // the catch below would report.
                oleDbConnection_Konfigurator_MK.Open();

                // The query yields MAX(ID) + 1, e.g. 42 when the highest ID is 41; on an empty
                // table it yields DBNull, the cast throws, and the method returns 0 after the
                // message.
                id = (int)oleDbCommand_getNextAuftragID.ExecuteScalar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: getNextAuftragID() \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }

            // Runs after the catch, so the connection is closed on success and on failure; closing
            // a connection that never opened does nothing.
            oleDbConnection_Konfigurator_MK.Close();
            return id;

        }




        /// <summary>
        /// Liefert eine Arraylist mit von Auftraegen der übergebenen Firma
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public ArrayList selectAlleAuftraegeZuFirma(Auftrag a)
        {
            // Returned even on error; if a row fails to parse, the rows read before it stay in the
            // list.
            ArrayList a_list = new ArrayList();

            try
            {
                oleDbConnection_Konfigurator_MK.Open();

                // All three values of the passed order are the filter; the other fields of a are
                // not used.
                oleDbCommand_selectAlleAuftrageZuFirma.Parameters["IDFirma"].Value = a.IDFirma;
                oleDbCommand_selectAlleAuftrageZuFirma.Parameters["IDProjekt"].Value = a.IDProjekt;
                oleDbCommand_selectAlleAuftrageZuFirma.Parameters["typ"].Value = a.Typ;

                OleDbDataReader sdr = oleDbCommand_selectAlleAuftrageZuFirma.ExecuteReader();
                while (sdr.Read())
                {
                    // Arguments 3, 4 and 25 are the fixed text "Kundenversion" and do not come
                    // from the row. Numeric and date columns are parsed from their text, so a NULL
                    // column becomes an empty string and the parse throws, ending the loop.
                    a_list.Add(new Auftrag(int.Parse(sdr["ID"].ToString().TrimEnd()), //1
                                           sdr["auftragsnummer"].ToString().TrimEnd(), //2
                                           "Kundenversion", //3
                                           "Kundenversion", //4
                                           int.Parse(sdr["IDFirma"].ToString().TrimEnd()), //5
                                           int.Parse(sdr["IDProjekt"].ToString().TrimEnd()), //6
                                           sdr["dichtheitsklasse"].ToString().TrimEnd(), //7
                                           sdr["bezeichnung"].ToString().TrimEnd(), //8
                                           sdr["exportdatum"].ToString().TrimEnd(), //9
                                           sdr["fertigdatum"].ToString().TrimEnd(), //10
                                           sdr["lieferdatum"].ToString().TrimEnd(), //11
                                           decimal.Parse(sdr["m2gesamt"].ToString().TrimEnd()), //12
                                           sdr["prodzeit"].ToString().TrimEnd(), //13
                                           sdr["status"].ToString().TrimEnd(), //14
                                           sdr["profitcenter"].ToString().TrimEnd(), //15
                                           sdr["typ"].ToString().TrimEnd(), //16
                                           DateTime.Parse(sdr["anlegdatum"].ToString().TrimEnd()), //17
                                           sdr["dichtmittel"].ToString().TrimEnd(), //18
                                           sdr["adresse"].ToString().TrimEnd(), //19
                                           sdr["prodnorm"].ToString().TrimEnd(), //20
                                           sdr["blechnormeckig"].ToString().TrimEnd(), //21
                                           sdr["flanschnormeckig"].ToString().TrimEnd(), //22
                                           sdr["blechnormrund"].ToString().TrimEnd(), //23
                                           sdr["flanschnormrund"].ToString().TrimEnd(), //24
                                           "Kundenversion", //25 vorher zielnorm
                                           sdr["material"].ToString().TrimEnd(), //26
                                           sdr["bearbeiter"].ToString().Trim() //27


                                           ));


                }
                // Not reached on an exception; the Close of the connection below still runs.
                sdr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: selectAlleAuftraegeZuFirma(Auftrag a): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            // Closes on both paths, as in every method here.
            oleDbConnection_Konfigurator_MK.Close();
            return a_list;
        }

        /// <summary>
        /// Fügt einen neuen Auftrag ein
        /// </summary>
        /// <param name="a"></param>
        public void insertAuftrag(Auftrag a)
        {

            // The caller must supply a.ID, for example from getNextAuftragID; no ID is generated
            // here.
            try
            {
                oleDbConnection_Konfigurator_MK.Open();

                // Values are assigned by parameter name, so their order here does not matter; the
                // order of the collection in InitializeComponent is what is matched to the
                // statement.
                oleDbCommand_InsertAuftrag.Parameters["ID"].Value = a.ID;
                oleDbCommand_InsertAuftrag.Parameters["auftragsnummer"].Value = a.Auftragsnummer;
                oleDbCommand_InsertAuftrag.Parameters["IDProjekt"].Value = a.IDProjekt;
                oleDbCommand_InsertAuftrag.Parameters["dichtheitsklasse"].Value = a.Dichtheitsklasse;
                // The bezeichnung column is filled from the Ihrtext property.
                oleDbCommand_InsertAuftrag.Parameters["bezeichnung"].Value = a.Ihrtext;
                oleDbCommand_InsertAuftrag.Parameters["exportdatum"].Value = a.Exportdatum;
                oleDbCommand_InsertAuftrag.Parameters["fertigdatum"].Value = a.Fertigdatum;
                oleDbCommand_InsertAuftrag.Parameters["lieferdatum"].Value = a.Lieferdatum;

                // Sent as text with two decimals in the current culture, e.g. 12.5m becomes
                // "12.50" or "12,50"; decimal.Parse in the readers uses the same culture.
                oleDbCommand_InsertAuftrag.Parameters["m2gesamt"].Value = a.M2gesamt.ToString("0.00");
                oleDbCommand_InsertAuftrag.Parameters["prodzeit"].Value = a.Prodzeit;
                oleDbCommand_InsertAuftrag.Parameters["status"].Value = a.Status;
                oleDbCommand_InsertAuftrag.Parameters["IDFirma"].Value = a.IDFirma;
                oleDbCommand_InsertAuftrag.Parameters["typ"].Value = a.Typ;
                oleDbCommand_InsertAuftrag.Parameters["anlegdatum"].Value = a.Anlegdatum;
                oleDbCommand_InsertAuftrag.Parameters["dichtmittel"].Value = a.Dichtmittel;
                oleDbCommand_InsertAuftrag.Parameters["prodnorm"].Value = a.Prodnorm;
                oleDbCommand_InsertAuftrag.Parameters["adresse"].Value = a.Adresse;
                oleDbCommand_InsertAuftrag.Parameters["profitcenter"].Value = a.Profitcenter;
                oleDbCommand_InsertAuftrag.Parameters["blechnormeckig"].Value = a.BlechnormEckig;
                oleDbCommand_InsertAuftrag.Parameters["flanschnormeckig"].Value = a.FlanschnormEckig;
                oleDbCommand_InsertAuftrag.Parameters["blechnormrund"].Value = a.BlechnormRund;
                oleDbCommand_InsertAuftrag.Parameters["flanschnormrund"].Value = a.FlanschnormRund;
                oleDbCommand_InsertAuftrag.Parameters["material"].Value = a.Material;
                oleDbCommand_InsertAuftrag.Parameters["bearbeiter"].Value = a.Bearbeiter;        
     
                // A failure here leaves no row written, and the message box is the only signal to
                // the caller.
                oleDbCommand_InsertAuftrag.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: insertAuftrag(Auftrag a) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Konfigurator_MK.Close();
        }

        /// <summary>
        /// kopiert einen bestehenden Auftrag incl. Artikel
        /// </summary>
        /// <param name="alt"></param>
        /// <param name="a"></param>
        /// <returns>Neue Artikelist des Auftrages</returns>
        public ArrayList kopiereAuftrag(Auftrag alt, Auftrag a)
        {
            // Builds copies of the old order's articles in memory only; nothing is written until
            // the list is passed to insertArtikel.
            ArrayList a_list = new ArrayList();
            try
            {
                oleDbConnection_Konfigurator_MK.Open();

                // Rows are selected by the old order's ID.
                oleDbCommand_SelectAlleArtikelZuAuftrag.Parameters["IDAuftrag"].Value = alt.ID;

                OleDbDataReader sdr = oleDbCommand_SelectAlleArtikelZuAuftrag.ExecuteReader();
                while (sdr.Read())
                {
                    Artikel temp = new Artikel();

                    // Keeps the old article ID; insertArtikel ignores it and assigns a new one.
                    temp.ID = int.Parse(sdr["ID"].ToString().TrimEnd());
                    // Moves each article to the new order, so the returned list belongs to a.
                    temp.IDAuftrag = a.ID;
                    temp.ArtikelNr = sdr["artikelNr"].ToString().TrimEnd();
                    temp.Flanscha1b1 = sdr["Flanscha1b1"].ToString().TrimEnd();
                    temp.Flanscha2b2 = sdr["Flanscha2b2"].ToString().TrimEnd();
                    temp.Flanscha3b3 = sdr["Flanscha3b3"].ToString().TrimEnd();
                    temp.Material = sdr["material"].ToString().TrimEnd();
                    // Unlike selectAlleArtikelZuAuftrag, the stored counter and sub-counter are
                    // kept as they are.
                    temp.Zaehler = int.Parse(sdr["zaehler"].ToString().TrimEnd());
                    temp.SubZaehler = int.Parse(sdr["subzaehler"].ToString().TrimEnd());
                    temp.Anzahl = int.Parse(sdr["anzahl"].ToString().TrimEnd());
                    temp.A = int.Parse(sdr["a"].ToString().TrimEnd());
                    temp.B = int.Parse(sdr["b"].ToString().TrimEnd());
                    temp.A1 = int.Parse(sdr["a1"].ToString().TrimEnd());
                    temp.B1 = int.Parse(sdr["b1"].ToString().TrimEnd());
                    temp.E = int.Parse(sdr["e"].ToString().TrimEnd());
                    temp.F = int.Parse(sdr["f"].ToString().TrimEnd());
                    temp.N = int.Parse(sdr["n"].ToString().TrimEnd());
                    temp.R1 = int.Parse(sdr["r1"].ToString().TrimEnd());
                    temp.R2 = int.Parse(sdr["r2"].ToString().TrimEnd());
                    temp.L = int.Parse(sdr["l"].ToString().TrimEnd());
                    temp.Isolierung = decimal.Parse(sdr["isolierung"].ToString().TrimEnd());
                    temp.Bemerkung = sdr["bemerkung"].ToString().TrimEnd();
                    temp.M2ges = decimal.Parse(sdr["m2ges"].ToString().TrimEnd());
                    temp.M2Isol = decimal.Parse(sdr["m2Isol"].ToString().TrimEnd());
                    temp.LfmIsol = decimal.Parse(sdr["lfmIsol"].ToString().TrimEnd());
                    temp.LfmRohr = decimal.Parse(sdr["lfmRohr"].ToString().TrimEnd());
                    temp.Status = sdr["status"].ToString().TrimEnd();
                    temp.Blechstaerke = sdr["blechstaerke"].ToString().TrimEnd();
                    temp.Profilabhebung1 = sdr["profilabhebung1"].ToString().TrimEnd();
                    temp.Profilabhebung2 = sdr["profilabhebung2"].ToString().TrimEnd();
                    temp.Artikelbezeichnung = sdr["artikelbezeichnung"].ToString().TrimEnd();
                    temp.CalvevikNr = sdr["calvevikNr"].ToString().TrimEnd();
                    temp.Einheit = sdr["einheit"].ToString().TrimEnd();
                    temp.Typ = sdr["typ"].ToString().TrimEnd();
                    // The creation date is parsed from its text in the current culture, so a NULL
                    // column makes the parse throw.
                    temp.Anlegdatum = DateTime.Parse(sdr["anlegdatum"].ToString().TrimEnd());

                    a_list.Add(temp);

                }
                // Skipped on an exception, leaving a partial list to be returned.
                sdr.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: kopiereAuftrag (Auftrag alt, Auftrag a) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Konfigurator_MK.Close();

            return a_list;
        }

        /// <summary>
        /// Liefert eine Arraylist mit Artikeln für einen bestimmten Auftrag
        /// </summary>
        /// <param name="alt"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public ArrayList selectAlleArtikelZuAuftrag(Auftrag alt, Auftrag a)
        {
            // Same read as kopiereAuftrag, except that each article is numbered from the
            // configurator's global counter.
            ArrayList a_list = new ArrayList();
            try
            {
                oleDbConnection_Konfigurator_MK.Open();

                // Reads the articles of alt and assigns them to a below.
                oleDbCommand_SelectAlleArtikelZuAuftrag.Parameters["IDAuftrag"].Value = alt.ID;

                OleDbDataReader sdr = oleDbCommand_SelectAlleArtikelZuAuftrag.ExecuteReader();
                while (sdr.Read())
                {
                    Artikel temp = new Artikel();

                    temp.ID = int.Parse(sdr["ID"].ToString().TrimEnd());
                    temp.IDAuftrag = a.ID;
                    temp.ArtikelNr = sdr["artikelNr"].ToString().TrimEnd();
                    temp.Flanscha1b1 = sdr["Flanscha1b1"].ToString().TrimEnd();
                    temp.Flanscha2b2 = sdr["Flanscha2b2"].ToString().TrimEnd();
                    temp.Flanscha3b3 = sdr["Flanscha3b3"].ToString().TrimEnd();
                    temp.Material = sdr["material"].ToString().TrimEnd();
                    // Requires Kfg to be set; with the container constructor Kfg is null, and the
                    // NullReferenceException lands in the catch.
                    temp.Zaehler = Kfg.GlobalZaehler;
                    // Every loaded article starts at sub-counter 0.
                    temp.SubZaehler = 0; ;
                    temp.Anzahl = int.Parse(sdr["anzahl"].ToString().TrimEnd());
                    temp.A = int.Parse(sdr["a"].ToString().TrimEnd());
                    temp.B = int.Parse(sdr["b"].ToString().TrimEnd());
                    temp.A1 = int.Parse(sdr["a1"].ToString().TrimEnd());
                    temp.B1 = int.Parse(sdr["b1"].ToString().TrimEnd());
                    temp.E = int.Parse(sdr["e"].ToString().TrimEnd());
                    temp.F = int.Parse(sdr["f"].ToString().TrimEnd());
                    temp.N = int.Parse(sdr["n"].ToString().TrimEnd());
                    temp.R1 = int.Parse(sdr["r1"].ToString().TrimEnd());
                    temp.R2 = int.Parse(sdr["r2"].ToString().TrimEnd());
                    temp.L = int.Parse(sdr["l"].ToString().TrimEnd());
                    temp.Isolierung = decimal.Parse(sdr["isolierung"].ToString().TrimEnd());
                    temp.Bemerkung = sdr["bemerkung"].ToString().TrimEnd();
                    temp.M2ges = decimal.Parse(sdr["m2ges"].ToString().TrimEnd());
                    temp.M2Isol = decimal.Parse(sdr["m2Isol"].ToString().TrimEnd());
                    temp.LfmIsol = decimal.Parse(sdr["lfmIsol"].ToString().TrimEnd());
                    temp.LfmRohr = decimal.Parse(sdr["lfmRohr"].ToString().TrimEnd());
                    temp.Status = sdr["status"].ToString().TrimEnd();
                    temp.Blechstaerke = sdr["blechstaerke"].ToString().TrimEnd();
                    temp.Profilabhebung1 = sdr["profilabhebung1"].ToString().TrimEnd();
                    temp.Profilabhebung2 = sdr["profilabhebung2"].ToString().TrimEnd();
                    temp.Artikelbezeichnung = sdr["artikelbezeichnung"].ToString().TrimEnd();
                    temp.CalvevikNr = sdr["calvevikNr"].ToString().TrimEnd();
                    temp.Einheit = sdr["einheit"].ToString().TrimEnd();
                    temp.Typ = sdr["typ"].ToString().TrimEnd();
                    temp.Anlegdatum = DateTime.Parse(sdr["anlegdatum"].ToString().TrimEnd());

                    a_list.Add(temp);
                    // Advanced after each row, e.g. GlobalZaehler 5 with three rows gives counters
                    // 5, 6, 7 and leaves 8; a failure partway keeps the increments already made.
                    Kfg.GlobalZaehler++;
                }
                sdr.Close();
               
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: selectAlleArtikelZuAuftrag(Auftrag a) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Konfigurator_MK.Close();

            return a_list;
        }

        /// <summary>
        /// Liefert eine Arraylist für einen Auftrag
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public ArrayList selectAlleArtikelVergleich(Auftrag a)
        {
            // Loads the articles of a exactly as stored, keeping counters and IDAuftrag as they
            // are.
            ArrayList a_list = new ArrayList();

            try
            {

                oleDbConnection_Konfigurator_MK.Open();
                // Uses the same per-order select command as the two methods above, keyed by a.ID.
                oleDbCommand_SelectAlleArtikelZuAuftrag.Parameters["IDAuftrag"].Value = a.ID;

                OleDbDataReader sdr = oleDbCommand_SelectAlleArtikelZuAuftrag.ExecuteReader();
                while (sdr.Read())
                {
                    Artikel temp = new Artikel();

                    temp.ID = int.Parse(sdr["ID"].ToString().TrimEnd());
                    // Set from a.ID, which equals the value filtered on.
                    temp.IDAuftrag = a.ID;
                    temp.ArtikelNr = sdr["artikelNr"].ToString().TrimEnd();
                    temp.Flanscha1b1 = sdr["Flanscha1b1"].ToString().TrimEnd();
                    temp.Flanscha2b2 = sdr["Flanscha2b2"].ToString().TrimEnd();
                    temp.Flanscha3b3 = sdr["Flanscha3b3"].ToString().TrimEnd();
                    temp.Material = sdr["material"].ToString().TrimEnd();
                    temp.Zaehler = int.Parse(sdr["zaehler"].ToString().TrimEnd());
                    temp.SubZaehler = int.Parse(sdr["subzaehler"].ToString().TrimEnd());
                    temp.Anzahl = int.Parse(sdr["anzahl"].ToString().TrimEnd());
                    temp.A = int.Parse(sdr["a"].ToString().TrimEnd());
                    temp.B = int.Parse(sdr["b"].ToString().TrimEnd());
                    temp.A1 = int.Parse(sdr["a1"].ToString().TrimEnd());
                    temp.B1 = int.Parse(sdr["b1"].ToString().TrimEnd());
                    temp.E = int.Parse(sdr["e"].ToString().TrimEnd());
                    temp.F = int.Parse(sdr["f"].ToString().TrimEnd());
                    temp.N = int.Parse(sdr["n"].ToString().TrimEnd());
                    temp.R1 = int.Parse(sdr["r1"].ToString().TrimEnd());
                    temp.R2 = int.Parse(sdr["r2"].ToString().TrimEnd());
                    temp.L = int.Parse(sdr["l"].ToString().TrimEnd());
                    temp.Isolierung = decimal.Parse(sdr["isolierung"].ToString().TrimEnd());
                    temp.Bemerkung = sdr["bemerkung"].ToString().TrimEnd();
                    temp.M2ges = decimal.Parse(sdr["m2ges"].ToString().TrimEnd());
                    temp.M2Isol = decimal.Parse(sdr["m2Isol"].ToString().TrimEnd());
                    temp.LfmIsol = decimal.Parse(sdr["lfmIsol"].ToString().TrimEnd());
                    temp.LfmRohr = decimal.Parse(sdr["lfmRohr"].ToString().TrimEnd());
                    temp.Status = sdr["status"].ToString().TrimEnd();
                    temp.Blechstaerke = sdr["blechstaerke"].ToString().TrimEnd();
                    temp.Profilabhebung1 = sdr["profilabhebung1"].ToString().TrimEnd();
                    temp.Profilabhebung2 = sdr["profilabhebung2"].ToString().TrimEnd();
                    temp.Artikelbezeichnung = sdr["artikelbezeichnung"].ToString().TrimEnd();
                    temp.CalvevikNr = sdr["calvevikNr"].ToString().TrimEnd();
                    temp.Einheit = sdr["einheit"].ToString().TrimEnd();
                    temp.Typ = sdr["typ"].ToString().TrimEnd();
                    temp.Anlegdatum = DateTime.Parse(sdr["anlegdatum"].ToString().TrimEnd());


                    a_list.Add(temp);
                }
                sdr.Close();

            }
            catch (Exception ex)
            {
                // Reports with an "SQL:" prefix, unlike the "ACCESS:" prefix of the other methods.
                MessageBox.Show("SQL: selectAlleArtikelVergleich(Auftrag a) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Konfigurator_MK.Close();

            return a_list;
        }   

        /// <summary>
        /// Schreibt eine ArrayList von Artikeln in die Datenbank
        /// </summary>
        /// <param name="alist"></param>
        public void insertArtikel(ArrayList alist)
        {

            // Articles are written one by one with no transaction, so a failure partway leaves the
            // earlier ones in the table and skips the rest.
            try
            {
                oleDbConnection_Konfigurator_MK.Open();

                // The foreach cast throws InvalidCastException if alist contains anything other
                // than Artikel.
                foreach (Artikel a in alist)
                {
                    //IDArtikel holen und hochzaehlen
                    object nextArtikelID = oleDbCommand_getNextArtikelID.ExecuteScalar();
                    // A fresh ID is read before each insert, so IDs follow on from each other:
                    // with a maximum of 41, three articles get 42, 43 and 44. On an empty table
                    // the query yields DBNull and the first ID is 1. The article's own ID property
                    // is not used.
                    oleDbCommand_InsertArtikel.Parameters["ID"].Value = (nextArtikelID == null || nextArtikelID is DBNull) ? 1 : (int)nextArtikelID;
                    // The order link comes from the article itself, which the readers above set to
                    // the target order.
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
                    oleDbCommand_InsertArtikel.Parameters["l"].Value = a.L;
                    // Decimal fields are sent as two-decimal strings in the current culture,
                    // matching the WChar parameter types.
                    oleDbCommand_InsertArtikel.Parameters["isolierung"].Value = a.Isolierung.ToString("0.00");
                    oleDbCommand_InsertArtikel.Parameters["bemerkung"].Value = a.Bemerkung;
                    oleDbCommand_InsertArtikel.Parameters["m2ges"].Value = a.M2ges.ToString("0.00");
                    oleDbCommand_InsertArtikel.Parameters["m2Isol"].Value = a.M2Isol.ToString("0.00");
                    oleDbCommand_InsertArtikel.Parameters["lfmIsol"].Value = a.LfmIsol.ToString("0.00");
                    oleDbCommand_InsertArtikel.Parameters["lfmRohr"].Value = a.LfmRohr.ToString("0.00");
                    oleDbCommand_InsertArtikel.Parameters["status"].Value = a.Status;
                    oleDbCommand_InsertArtikel.Parameters["calvevikNr"].Value = a.CalvevikNr;
                    oleDbCommand_InsertArtikel.Parameters["blechstaerke"].Value = a.Blechstaerke;
                    oleDbCommand_InsertArtikel.Parameters["profilabhebung1"].Value = a.Profilabhebung1;
                    oleDbCommand_InsertArtikel.Parameters["profilabhebung2"].Value = a.Profilabhebung2;
                    oleDbCommand_InsertArtikel.Parameters["artikelbezeichnung"].Value = a.Artikelbezeichnung;
                    oleDbCommand_InsertArtikel.Parameters["anlegdatum"].Value = a.Anlegdatum;
                    oleDbCommand_InsertArtikel.Parameters["typ"].Value = a.Typ;
                    oleDbCommand_InsertArtikel.Parameters["einheit"].Value = a.Einheit;

                    // Each insert raises MAX(ID) for the next pass of the loop.
                    oleDbCommand_InsertArtikel.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: insertArtikel(Artikel a): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            // Also closes after a partial loop.
            oleDbConnection_Konfigurator_MK.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer-created components only on explicit disposal; base.Dispose then
            // handles the container registration.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the connection and every command, points each command at the shared connection,
        /// and declares its parameters. OLE DB matches parameters by position, so the order of each
        /// AddRange list has to match the placeholders in the command text; the values are set by
        /// name elsewhere. Several command texts come from this component's resources through the
        /// ResourceManager.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Konfigurator_Access));
            this.oleDbConnection_Konfigurator_MK = new OleDbConnection();
            this.oleDbCommand_selectAlleAuftrageZuFirma = new OleDbCommand();
            this.oleDbCommand_getNextAuftragID = new OleDbCommand();
            this.oleDbCommand_getNextArtikelID = new OleDbCommand();
            this.oleDbCommand_InsertAuftrag = new OleDbCommand();
            this.oleDbCommand_SelectAlleArtikelZuAuftrag = new OleDbCommand();
            this.oleDbCommand_InsertArtikel = new OleDbCommand();
            this.oleDbCommand_SelectArtikelVergleich = new OleDbCommand();
            // 
            // oleDbConnection_Konfigurator_MK
            // 
            this.oleDbConnection_Konfigurator_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\SourceSafe-Local\\MidaFen\\MidaFen\\bin\\MK2-Local.mdb";
            // 
            // oleDbCommand_selectAlleAuftrageZuFirma
            // 
            this.oleDbCommand_selectAlleAuftrageZuFirma.CommandText = resources.GetString("oleDbCommand_selectAlleAuftrageZuFirma.CommandText");
            this.oleDbCommand_selectAlleAuftrageZuFirma.Connection = this.oleDbConnection_Konfigurator_MK;
            this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters.AddRange(new OleDbParameter[] {
                new OleDbParameter("IDFirma", OleDbType.Integer, 0, "IDFirma"),
                new OleDbParameter("IDProjekt", OleDbType.Integer, 0, "IDProjekt"),
                new OleDbParameter("typ", OleDbType.WChar, 50, "typ")});
            // 
            // oleDbCommand_getNextAuftragID
            // 
            this.oleDbCommand_getNextAuftragID.CommandText = "SELECT        MAX(ID) + 1 AS nextid\r\nFROM            Auftrag";
            this.oleDbCommand_getNextAuftragID.Connection = this.oleDbConnection_Konfigurator_MK;
            // 
            // oleDbCommand_getNextArtikelID
            // 
            this.oleDbCommand_getNextArtikelID.CommandText = "SELECT        MAX(ID) + 1 AS nextid\r\nFROM            Artikel";
            this.oleDbCommand_getNextArtikelID.Connection = this.oleDbConnection_Konfigurator_MK;
            // 
            // oleDbCommand_InsertAuftrag
            // 
            this.oleDbCommand_InsertAuftrag.CommandText = resources.GetString("oleDbCommand_InsertAuftrag.CommandText");
            this.oleDbCommand_InsertAuftrag.Connection = this.oleDbConnection_Konfigurator_MK;
            this.oleDbCommand_InsertAuftrag.Parameters.AddRange(new OleDbParameter[] {
                new OleDbParameter("ID", OleDbType.Integer, 0, "ID"),
                new OleDbParameter("auftragsnummer", OleDbType.WChar, 50, "auftragsnummer"),
                new OleDbParameter("IDFirma", OleDbType.Integer, 0, "IDFirma"),
                new OleDbParameter("IDProjekt", OleDbType.Integer, 0, "IDProjekt"),
                new OleDbParameter("dichtheitsklasse", OleDbType.WChar, 50, "dichtheitsklasse"),
                new OleDbParameter("bezeichnung", OleDbType.WChar, 50, "bezeichnung"),
                new OleDbParameter("exportdatum", OleDbType.WChar, 50, "exportdatum"),
                new OleDbParameter("fertigdatum", OleDbType.WChar, 50, "fertigdatum"),
                new OleDbParameter("lieferdatum", OleDbType.WChar, 50, "lieferdatum"),
                new OleDbParameter("m2gesamt", OleDbType.WChar, 0, ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesamt", DataRowVersion.Current, null),
                new OleDbParameter("prodzeit", OleDbType.WChar, 50, "prodzeit"),
                new OleDbParameter("status", OleDbType.WChar, 50, "status"),
                new OleDbParameter("adresse", OleDbType.WChar, 50, "adresse"),
                new OleDbParameter("profitcenter", OleDbType.WChar, 50, "profitcenter"),
                new OleDbParameter("typ", OleDbType.WChar, 50, "typ"),
                new OleDbParameter("anlegdatum", OleDbType.Date, 0, "anlegdatum"),
                new OleDbParameter("dichtmittel", OleDbType.WChar, 50, "dichtmittel"),
                new OleDbParameter("prodnorm", OleDbType.WChar, 50, "prodnorm"),
                new OleDbParameter("blechnormeckig", OleDbType.WChar, 50, "blechnormeckig"),
                new OleDbParameter("flanschnormeckig", OleDbType.WChar, 50, "flanschnormeckig"),
                new OleDbParameter("blechnormrund", OleDbType.WChar, 50, "blechnormrund"),
                new OleDbParameter("flanschnormrund", OleDbType.WChar, 50, "flanschnormrund"),
                new OleDbParameter("material", OleDbType.WChar, 50, "material"),
                new OleDbParameter("bearbeiter", OleDbType.WChar, 50, "bearbeiter")});
            // 
            // oleDbCommand_SelectAlleArtikelZuAuftrag
            // 
            this.oleDbCommand_SelectAlleArtikelZuAuftrag.CommandText = resources.GetString("oleDbCommand_SelectAlleArtikelZuAuftrag.CommandText");
            this.oleDbCommand_SelectAlleArtikelZuAuftrag.Connection = this.oleDbConnection_Konfigurator_MK;
            this.oleDbCommand_SelectAlleArtikelZuAuftrag.Parameters.AddRange(new OleDbParameter[] {
                new OleDbParameter("IDAuftrag", OleDbType.Integer, 0, "IDAuftrag")});
            // 
            // oleDbCommand_InsertArtikel
            // 
            this.oleDbCommand_InsertArtikel.CommandText = resources.GetString("oleDbCommand_InsertArtikel.CommandText");
            this.oleDbCommand_InsertArtikel.Connection = this.oleDbConnection_Konfigurator_MK;
            this.oleDbCommand_InsertArtikel.Parameters.AddRange(new OleDbParameter[] {
                new OleDbParameter("ID", OleDbType.Integer, 0, "ID"),
                new OleDbParameter("artikelNr", OleDbType.WChar, 50, "artikelNr"),
                new OleDbParameter("Flanscha1b1", OleDbType.WChar, 50, "Flanscha1b1"),
                new OleDbParameter("Flanscha2b2", OleDbType.WChar, 50, "Flanscha2b2"),
                new OleDbParameter("Flanscha3b3", OleDbType.WChar, 50, "Flanscha3b3"),
                new OleDbParameter("material", OleDbType.WChar, 50, "material"),
                new OleDbParameter("zaehler", OleDbType.Integer, 0, "zaehler"),
                new OleDbParameter("subzaehler", OleDbType.Integer, 0, "subzaehler"),
                new OleDbParameter("anzahl", OleDbType.Integer, 0, "anzahl"),
                new OleDbParameter("a", OleDbType.Integer, 0, "a"),
                new OleDbParameter("b", OleDbType.Integer, 0, "b"),
                new OleDbParameter("a1", OleDbType.Integer, 0, "a1"),
                new OleDbParameter("b1", OleDbType.Integer, 0, "b1"),
                new OleDbParameter("e", OleDbType.Integer, 0, "e"),
                new OleDbParameter("f", OleDbType.Integer, 0, "f"),
                new OleDbParameter("n", OleDbType.Integer, 0, "n"),
                new OleDbParameter("r1", OleDbType.Integer, 0, "r1"),
                new OleDbParameter("r2", OleDbType.Integer, 0, "r2"),
                new OleDbParameter("l", OleDbType.Integer, 0, "l"),
                new OleDbParameter("isolierung", OleDbType.WChar, 0, ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", DataRowVersion.Current, null),
                new OleDbParameter("bemerkung", OleDbType.WChar, 50, "bemerkung"),
                new OleDbParameter("m2ges", OleDbType.WChar, 0, ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2ges", DataRowVersion.Current, null),
                new OleDbParameter("status", OleDbType.WChar, 50, "status"),
                new OleDbParameter("calvevikNr", OleDbType.WChar, 50, "calvevikNr"),
                new OleDbParameter("IDAuftrag", OleDbType.Integer, 0, "IDAuftrag"),
                new OleDbParameter("m2Isol", OleDbType.WChar, 0, ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2Isol", DataRowVersion.Current, null),
                new OleDbParameter("lfmRohr", OleDbType.WChar, 0, ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lfmRohr", DataRowVersion.Current, null),
                new OleDbParameter("lfmIsol", OleDbType.WChar, 0, ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lfmIsol", DataRowVersion.Current, null),
                new OleDbParameter("blechstaerke", OleDbType.WChar, 50, "blechstaerke"),
                new OleDbParameter("profilabhebung1", OleDbType.WChar, 50, "profilabhebung1"),
                new OleDbParameter("profilabhebung2", OleDbType.WChar, 50, "profilabhebung2"),
                new OleDbParameter("artikelbezeichnung", OleDbType.WChar, 50, "artikelbezeichnung"),
                new OleDbParameter("einheit", OleDbType.WChar, 50, "einheit"),
                new OleDbParameter("typ", OleDbType.WChar, 50, "typ"),
                new OleDbParameter("anlegdatum", OleDbType.Date, 0, "anlegdatum")});
            // 
            // oleDbCommand_SelectArtikelVergleich
            // 
            this.oleDbCommand_SelectArtikelVergleich.CommandText = resources.GetString("oleDbCommand_SelectArtikelVergleich.CommandText");
            this.oleDbCommand_SelectArtikelVergleich.Connection = this.oleDbConnection_Konfigurator_MK;
            this.oleDbCommand_SelectArtikelVergleich.Parameters.AddRange(new OleDbParameter[] {
                new OleDbParameter("IDAuftrag", OleDbType.Integer, 0, "IDAuftrag")});
        }
    }
}
