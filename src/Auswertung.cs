/*
 * Builds a two-tab evaluation window over the order database. The query tab turns the chosen
 * filters (period, order type, client, company, project, editor and external number) into a series
 * of SQL queries that fill one list with order rows, grouped area sums, length sums and piece
 * counts, with subtotal and blank separator rows between groups. A snapshot of that list feeds
 * three search boxes, and the print button turns the visible rows into fixed-width text that
 * printDoc_PrintPage pages through. The production tab shows monthly area per year and site as a
 * ZedGraph bar chart plus a text table; the year and site buttons redraw both. The constructor
 * must copy the main window's connection string before any query runs, because the company list
 * and the production view are loaded right away.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace MidaFen
{
	/// <summary>
	/// Summary description for Auswertung.
	/// </summary>
	public partial class Auswertung : System.Windows.Forms.Form
	{

        /// <summary>
        /// Calling main window; supplies the language, the fonts ff_monob and ff_mkv2, the printer
        /// settings and the connection string.
        /// </summary>
        private Hauptfenster hf;                        // Hauptfenster, aufrufendes
        /// <summary>
        /// Data-access helper; every query in button_calc reuses its single connection and the
        /// shared command oleDbCommandHelpCommand, opening and closing the connection around each
        /// reader.
        /// </summary>
        private Auswertung_DB sql;
        /// <summary>
        /// Replaced on each macheFirmenCombo call; the combo entries are built from it in the same
        /// order.
        /// </summary>
        private ArrayList flist;                        // Firmenliste mit allen Instanzen
        /// <summary>
        /// Replaced by macheProjektCombo each time a company is picked.
        /// </summary>
        private ArrayList plist;                        // Projektliste mit allen Instanzen
        private int tempIDFirma;
        /// <summary>
        /// Fixed-width print text built by button_drucken; printDoc_PrintPage reloads it after the
        /// last page so a later print starts from the full list.
        /// </summary>
        private string ausgabeListe;

        /// <summary>
        /// Year shown on the production tab; the year buttons move it by one and the chart title
        /// reads it directly.
        /// </summary>
        private int aktJahr;
        /// <summary>
        /// Either "Steyregg" or "Tschechien"; the production methods treat any value other than
        /// "Steyregg" as the second site.
        /// </summary>
        private string aktStandort;

        /// <summary>
        /// Every row of the last calculation, including order, blank and subtotal rows; the search
        /// handlers filter this list, so clearing the visible list does not lose results.
        /// </summary>
        private ArrayList lviList = new ArrayList();

        public string AusgabeListe
		{
			get{ return ausgabeListe;}
			set{ ausgabeListe = value;}
		}

        public int TempIDFirma
        {
            get { return tempIDFirma; }
            set { tempIDFirma = value; }
        }

        public ArrayList Plist
        {
            get { return plist; }
            set { plist = value; }
        }

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        public ArrayList Flist
        {
            get { return flist; }
            set { flist = value; }
        }

        public Auswertung_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }

		/// <summary>
		/// Its PrintPage handler is attached once in the constructor; each Print call raises it
		/// once per page.
		/// </summary>
		public System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
		/// <summary>
		/// Only its PrinterSettings.MaximumPage is read, as the page limit in printDoc_PrintPage.
		/// </summary>
		public PrintDialog printDialog = new PrintDialog();
		public PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();

        /// <summary>
        /// Pane of the production chart, fetched again on every macheProduktionsGraph call.
        /// </summary>
        public ZedGraph.GraphPane myGraph;

        public int maxSeitenanzahl;
                                                        // Druckroutine für Stückliste
		public string TmpBeschriftung;
		/// <summary>
		/// Text still waiting to be printed; printDoc_PrintPage cuts off what fits on each page.
		/// </summary>
		public string TmpString;
		/// <summary>
		/// Page limit counted from Startseite; printing stops once Seitennummer reaches Startseite
		/// plus this value.
		/// </summary>
		public int Anzahlseiten;
		/// <summary>
		/// Number of the page being printed; also drives skipping of pages before Startseite.
		/// </summary>
		public int Seitennummer;
		/// <summary>
		/// Pages numbered below this are measured and dropped without drawing; set back to 1 after
		/// each print run.
		/// </summary>
		public int Startseite;

        /// <summary>
        /// The order of steps matters: the designer controls must exist before the language texts
        /// are set, Sql needs this form, and the connection string must be copied before the
        /// company query and the production queries run.
        /// </summary>
        public Auswertung(Hauptfenster hf)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            Hf = hf;
            Sql = new Auswertung_DB(this);

            Sql.oleDbConnection_Auswertung_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;

            macheSpracheinstellungen();
            macheFirmenCombo();


            aktJahr = System.DateTime.Now.Year;
            aktStandort = "Steyregg";

            // Both year buttons show the neighbouring years as their caption, so for a current
            // year N they read N-1 and N+1.
            button_Standort.Text = "wechseln zu Tschechien";
            button_vorjahr.Text = (aktJahr - 1).ToString();
            buttonnaechstes.Text = (aktJahr + 1).ToString();
            macheProduktionsGraph(aktJahr.ToString(), aktStandort);
            macheLabelView(aktJahr.ToString(), aktStandort);

            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);

		}

        /// <summary>
        /// Only the exact values "Deutsch" and "English" are handled; any other language leaves the
        /// designer texts. Column indexes 0 to 5 follow the designer order of the headers, so index
        /// 4 is the quantity and index 5 the unit.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Auswertungen";
                lbl_Zeitraum.Text = "Zeitraum von";
                lbl_bis.Text = "bis";
                lbl_Typ.Text = "Anlagentyp";
                lbl_Firma.Text = "Firma";
                lbl_Projekt.Text = "Projekt";
                check_CalveVik.Text = "nur jene welche an CalveVik übergeben wurden";
                telvalia_Bearbeiter.Text = "Bearbeiter";
                button_calc.Text = "Berechne";
                listView_Artikel.Columns[0].Text = "Artikel-Nr.";
                listView_Artikel.Columns[1].Text = "Calvevik-Nr.";
                listView_Artikel.Columns[2].Text = "Bezeichnung";
                listView_Artikel.Columns[3].Text = "[Stk]";
                listView_Artikel.Columns[4].Text = "Menge";
                listView_Artikel.Columns[5].Text = "Einheit";
            }
            if (Hf.Sprache == "English")
            {
                this.Text = "Statistics";
                lbl_Zeitraum.Text = "Time from";
                lbl_bis.Text = "till";
                lbl_Typ.Text = "Job-Type";
                lbl_Firma.Text = "Company";
                lbl_Projekt.Text = "Project";
                check_CalveVik.Text = "only CalveVik-Transfered Articles";
                telvalia_Bearbeiter.Text = "Adaptioner";
                button_calc.Text = "Calculate";
                listView_Artikel.Columns[0].Text = "Article-Nr.";
                listView_Artikel.Columns[1].Text = "Calvevik-Nr.";
                listView_Artikel.Columns[2].Text = "Description";
                listView_Artikel.Columns[3].Text = "[Piece]";
                listView_Artikel.Columns[4].Text = "Sum";
                listView_Artikel.Columns[5].Text = "Unit";
            }
              
        }

        /// <summary>
        /// Each entry is the ID padded to four characters, then " - ", then the name, so ID 7
        /// becomes "7    - Name". button_calc and combo_Firma_SelectedIndexChanged read the ID back
        /// as the text before the first " - "; int.TryParse accepts the trailing spaces.
        /// </summary>
        public void macheFirmenCombo()
        {
            Flist = Sql.SelectAlleFirmen();											// alle Firmen holen
            combo_Firma.Items.Clear();												// ComboBox der Firmen leeren

            foreach (Firma b in Flist)
            {
                combo_Firma.Items.Add(b.ID.ToString().PadRight(4, ' ') + " - " + b.Name);          // Firmen in ComboBox einfügen
            }
        }

        /// <summary>
        /// Same "ID - text" format as the company combo, with the short project name; the previous
        /// project entries are dropped first.
        /// </summary>
        public void macheProjektCombo(int IDFirma)
        {

            Plist = Sql.SelectAlleProjekte(IDFirma);				// Auswahl der Projekte je nach Firma
            combo_Projekt.Items.Clear();							// ComboBox der Projekte löschen

            foreach (Projekt p in Plist)
            {
                combo_Projekt.Items.Add(p.ID.ToString().PadRight(4, ' ') + " - " + p.Kurzbezeichnung); // alle Projekte der Firma
            }

        }

        /// <summary>
        /// Each filter becomes a WHERE fragment ending in " AND ", or an empty string when it is
        /// off, so the fragments can be chained between "auftrag.typ = ? AND" and the date
        /// condition. Eight queries then run in a fixed order: matching orders, large ducts,
        /// fittings, pipe sections, length articles, other piece articles, then length and piece
        /// articles of the 8000 and 80000 ranges. Each adds rows to the list, with subtotals and
        /// blank rows between groups; at the end the whole list is copied into lviList for
        /// searching.
        /// </summary>
        private void button_calc_Click(object sender, System.EventArgs e)
        {
            string selectAuftrag = "";
            string firma = "";
            string projekt = "";
            string calvevik = "";
            string bearbeiter = "";
            string mandant = "";
            string test = "";
            decimal m2 = 0;
            decimal m2Gesamt = 0;
            string tmp = "";

            OleDbDataReader reader = null;

            listView_Artikel.Items.Clear();
            int number;

            // The company filter is only set when the text has the " - " separator and the part
            // before it is a number; free text typed into the combo adds no company condition.
            if (combo_Firma.Text.IndexOf(" - ") >= 0)
                if (int.TryParse(combo_Firma.Text.Substring(0, combo_Firma.Text.IndexOf(" - ")), out number))
                    firma = "auftrag.IDFirma = " + combo_Firma.Text.Substring(0, combo_Firma.Text.IndexOf(" - ")) + " AND ";
                else
                    firma = "";
            else
                firma = "";

            // Same rule as the company filter; a project chosen without a company still filters on
            // its ID.
            if (combo_Projekt.Text.IndexOf(" - ") >= 0)
                if (int.TryParse(combo_Projekt.Text.Substring(0, combo_Projekt.Text.IndexOf(" - ")), out number))
                    projekt = "auftrag.IDProjekt = " + combo_Projekt.Text.Substring(0, combo_Projekt.Text.IndexOf(" - ")) + " AND ";
                else
                    projekt = "";
            else
            {
                projekt = "";
            }

            // This overrides any project chosen above and limits the result to orders with project
            // ID 0.
            if (check_keineProjekt.Checked)
            {
                projekt = "auftrag.IDProjekt = 0 AND ";
            }

            // This filter is never off. Unchecked means only orders without an CalveVik number, not
            // all orders.
            if (check_CalveVik.Checked)
                calvevik = "(auftrag.applusnummer <> '') AND (auftrag.applusnummer is not null) AND ";
            else
                calvevik = "((auftrag.applusnummer = '') OR (auftrag.applusnummer is null)) AND ";

            // The question marks are OleDb positional placeholders; setzeParameter must add the
            // values in the same order they appear in the SQL: type first, then editor, then
            // client.
            if (txt_Bearbeiter.Text != "")
                bearbeiter = "auftrag.bearbeiter like ? AND ";
            else
                bearbeiter = "";

            // The entry "ALLE" removes the client condition entirely.
            if (combo_Mandant.Text != "ALLE")
                mandant = "auftrag.mandant = ? AND ";
            else
                mandant = "";


            #region Druckausgabe

            // drucktabelle machen damit printdoc gefüllt wird
            selectAuftrag = "SELECT ID, auftragsnummer, bezeichnung FROM auftrag WHERE auftrag.typ = ? AND " + firma + projekt + calvevik + bearbeiter + mandant + "anlegdatum BETWEEN '" + dateTime_Von.Text + "' AND '" + dateTime_Bis.Text + "'ORDER BY auftragsnummer";
            // First block lists the matching orders, with column 0 left empty and the order number
            // in column 1; the dates are compared against the pickers' Short-format text.
            Sql.oleDbCommandHelpCommand.CommandText = selectAuftrag;
            setzeParameter(bearbeiter, mandant);
            Sql.oleDbConnection_Auswertung_MK.Open();
            reader = Sql.oleDbCommandHelpCommand.ExecuteReader();
            while (reader.Read())
            {
                ListViewItem zeile = new ListViewItem("");
                zeile.SubItems.Add(reader["auftragsnummer"].ToString().Trim());
                zeile.SubItems.Add(reader["bezeichnung"].ToString().Trim());
                zeile.SubItems.Add("");
                zeile.SubItems.Add("");
                zeile.SubItems.Add("");
                listView_Artikel.Items.Add(zeile);
                // Marks that at least one order row was added, so a blank separator row follows
                // only a non-empty order block.
                test = "eintrag gefunden";                
            }
            reader.Close();
            Sql.oleDbConnection_Auswertung_MK.Close();

            if (test != "")
            {
                leereZeile();
            }
            test = "";

            // Large ducts are articles 10 and 11 with a and b at least 200 and a perimeter 2*(a+b)
            // above 800, grouped by sheet thickness, unit, material, tightness class and sealant.
            // For a=200, b=250 the perimeter is 900 and the row counts here; for a=200, b=200 it
            // is 800 and the row falls to the fitting query, which uses NOT of the same condition.
            selectAuftrag = "select blechstaerke, sum(anzahl), sum(m2ges), einheit, auftrag.material, dichtheitsklasse, dichtmittel from artikel, auftrag where" +
                "	auftrag.ID = artikel.IDAuftrag AND auftrag.typ = ? AND " + firma + projekt + calvevik + bearbeiter + mandant + "(auftrag.anlegdatum between '" + dateTime_Von.Text + "' and '" + dateTime_Bis.Text + "') AND ((artikel.artikelnr = 10 OR artikel.artikelnr = 11) AND (artikel.a >= 200) AND (artikel.b >=200) AND ((artikel.a + artikel.b) * 2 > 800)) group by blechstaerke, einheit, auftrag.material, dichtheitsklasse, dichtmittel ORDER BY blechstaerke, einheit, auftrag.material, dichtheitsklasse, dichtmittel";
            Sql.oleDbCommandHelpCommand.CommandText = selectAuftrag;
            setzeParameter(bearbeiter, mandant);
            Sql.oleDbConnection_Auswertung_MK.Open();
            reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

            while (reader.Read())
            {
                // Column 1 is sum(anzahl); groups whose piece sum is zero get no row.
                if (decimal.Parse(reader[1].ToString().Trim()) == 0)
                { }
                else
                {
                    ListViewItem zeile = new ListViewItem("10-11");
                    zeile.SubItems.Add(""); //applusnr
                    zeile.SubItems.Add("Luftleitungen  " + reader["blechstaerke"].ToString().Trim() + " " + reader["material"].ToString().Trim() + " " + reader["dichtheitsklasse"].ToString().Trim() + " " + reader["dichtmittel"].ToString().Trim());
                    zeile.SubItems.Add(reader[1].ToString().Trim());			// Stückzahl
                    zeile.SubItems.Add(reader[2].ToString().Trim());			// Menge
                    zeile.SubItems.Add(reader["einheit"].ToString().Trim());	// Einheit
                    // Column 2 is sum(m2ges). m2 collects this group's subtotal, m2Gesamt collects
                    // both duct and fitting groups for the grand total.
                    if (reader[2].ToString().Trim() != "")
                    {
                        m2 = m2 + decimal.Parse(reader[2].ToString().Trim());
                        m2Gesamt = m2Gesamt + decimal.Parse(reader[2].ToString().Trim());
                    }
                    listView_Artikel.Items.Add(zeile);
                }
            }
            reader.Close();
            Sql.oleDbConnection_Auswertung_MK.Close();
            // A subtotal row is added only when the group summed to a nonzero area; m2 is reset so
            // the next group starts from zero.
            if (m2 != 0)
            {
                ListViewItem gesamtKanal = new ListViewItem("");
                gesamtKanal.SubItems.Add("");
                gesamtKanal.SubItems.Add("");
                gesamtKanal.SubItems.Add("");
                gesamtKanal.SubItems.Add(m2.ToString());                        // Gesamtsumme 10 - 11
                gesamtKanal.SubItems.Add("m²");

                gesamtKanal.BackColor = Color.LightGray;
                gesamtKanal.Font = new Font(Hf.ff_monob, 8, FontStyle.Bold);

                listView_Artikel.Items.Add(gesamtKanal);

                m2 = 0;
                leereZeile();
            }

            // Fittings are articles of type 1, 6 or 7 whose number has fewer than three
            // characters, minus the large-duct rows counted above, so each article lands in
            // exactly one of the two area groups.
            selectAuftrag = "select blechstaerke, sum(anzahl), sum(m2ges), einheit, auftrag.material, dichtheitsklasse, dichtmittel from artikel, auftrag where" +
                "	auftrag.ID = artikel.IDAuftrag AND auftrag.typ = ? AND " + firma + projekt + calvevik + bearbeiter + mandant + "auftrag.anlegdatum between '" + dateTime_Von.Text + "' and '" + dateTime_Bis.Text + "' AND (artikel.typ = '1' OR artikel.typ = '6' OR artikel.typ = '7') AND (LEN(artikelnr) < 3) AND NOT ((artikel.artikelnr = 10 OR artikel.artikelnr = 11) AND (artikel.a >= 200) AND (artikel.b >=200) AND ((artikel.a + artikel.b) * 2 > 800)) group by blechstaerke, einheit, auftrag.material, dichtheitsklasse, dichtmittel ORDER BY blechstaerke, einheit, auftrag.material, dichtheitsklasse, dichtmittel";
            Sql.oleDbCommandHelpCommand.CommandText = selectAuftrag;
            setzeParameter(bearbeiter, mandant);
            Sql.oleDbConnection_Auswertung_MK.Open();
            reader = Sql.oleDbCommandHelpCommand.ExecuteReader();
            while (reader.Read())
            {
                if (decimal.Parse(reader[1].ToString().Trim()) == 0)
                { }
                else
                {
                    ListViewItem zeile1 = new ListViewItem("1,2,20-71");
                    zeile1.SubItems.Add(""); //applusnr
                    zeile1.SubItems.Add("Formstücke  " + reader["blechstaerke"].ToString().Trim() + " " + reader["material"].ToString().Trim() + " " + reader["dichtheitsklasse"].ToString().Trim() + " " + reader["dichtmittel"].ToString().Trim());
                    zeile1.SubItems.Add(reader[1].ToString().Trim());			// Stückzahl	
                    zeile1.SubItems.Add(reader[2].ToString().Trim());			// Menge	
                    zeile1.SubItems.Add(reader["einheit"].ToString().Trim());	// Einheit
                    if (reader[2].ToString().Trim() != "")
                    {
                        m2 = m2 + decimal.Parse(reader[2].ToString().Trim());
                        m2Gesamt = m2Gesamt + decimal.Parse(reader[2].ToString().Trim());
                    }
                    listView_Artikel.Items.Add(zeile1);
                }
            }
            reader.Close();
            Sql.oleDbConnection_Auswertung_MK.Close();
            // No blank row follows this subtotal, so the grand total sits directly below it.
            if (m2 != 0)
            {
                ListViewItem gesamtStandard = new ListViewItem("");
                gesamtStandard.SubItems.Add("");
                gesamtStandard.SubItems.Add("");
                gesamtStandard.SubItems.Add("");
                gesamtStandard.SubItems.Add(m2.ToString());                     // Gesamtsumme 1, 2, 20-71
                gesamtStandard.SubItems.Add("m²");

                gesamtStandard.BackColor = Color.LightGray;
                gesamtStandard.Font = new Font(Hf.ff_monob, 8, FontStyle.Bold);

                listView_Artikel.Items.Add(gesamtStandard);

                m2 = 0;
            }

            // Gesamtsumme 'Flächen'
            if (m2Gesamt != 0)
            {
                // Grand area total of ducts and fittings, shown in light blue to set it apart from
                // the grey subtotals.
                ListViewItem gesamtMenge = new ListViewItem("");
                gesamtMenge.SubItems.Add("");
                gesamtMenge.SubItems.Add("");
                gesamtMenge.SubItems.Add("");
                gesamtMenge.SubItems.Add(m2Gesamt.ToString());                  // Gesamt
                gesamtMenge.SubItems.Add("m²");
                gesamtMenge.BackColor = Color.LightBlue;
                gesamtMenge.Font = new Font(Hf.ff_monob, 8, FontStyle.Bold);
                listView_Artikel.Items.Add(gesamtMenge);

                m2Gesamt = 0;
                leereZeile();
            }

            // Pipe sections 115 and 5112, summing lfmRohr per article, dimension a, unit, material
            // and tightness class; column 4 of the reader is that sum.
            selectAuftrag = "select artikelnr, applusnr,artikelbezeichnung, a, sum(lfmRohr), einheit, auftrag.material, dichtheitsklasse from artikel, auftrag where" +
                "	auftrag.ID = artikel.IDAuftrag AND auftrag.typ = ? AND " + firma + projekt + calvevik + bearbeiter + mandant + "auftrag.anlegdatum between '" + dateTime_Von.Text + "' and '" + dateTime_Bis.Text + "' AND (artikel.artikelnr = '115' OR artikel.artikelnr = '5112') group by artikelnr, applusnr,artikelbezeichnung, a, einheit, auftrag.material, dichtheitsklasse ORDER BY artikelnr, artikelbezeichnung, a, einheit, auftrag.material, dichtheitsklasse";
            Sql.oleDbCommandHelpCommand.CommandText = selectAuftrag;
            setzeParameter(bearbeiter, mandant);
            Sql.oleDbConnection_Auswertung_MK.Open();
            reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

            while (reader.Read())
            {
                // Only an explicit zero sum is skipped; a row whose sum is empty is still shown
                // with an empty quantity and does not count toward the total.
                if (reader[4].ToString().Trim() != "" && decimal.Parse(reader[4].ToString().Trim()) == 0)
                { }
                else
                {
                    ListViewItem zeile2 = new ListViewItem(reader["artikelnr"].ToString().Trim());		// Artikelnummer
                    zeile2.SubItems.Add(reader["applusnr"].ToString().Trim());								// APPlusnummer (Anlagennummer)
                    zeile2.SubItems.Add(reader["artikelbezeichnung"].ToString().Trim() + "  " + reader["a"].ToString().Trim() + " " + reader["material"].ToString().Trim() + " " + reader["dichtheitsklasse"].ToString().Trim());			// Bezeichnung
                    zeile2.SubItems.Add("");																				// Stückzahl
                    zeile2.SubItems.Add(reader[4].ToString().Trim());														// Menge
                    zeile2.SubItems.Add(reader["einheit"].ToString().Trim());												// Einheit
                    if (reader[4].ToString().Trim() != "")
                        m2 = m2 + decimal.Parse(reader[4].ToString().Trim());
                    listView_Artikel.Items.Add(zeile2);
                }
            }
            reader.Close();
            Sql.oleDbConnection_Auswertung_MK.Close();
            if (m2 != 0)
            {
                ListViewItem gesamtMeterRohrschuss = new ListViewItem("");
                gesamtMeterRohrschuss.SubItems.Add("");
                gesamtMeterRohrschuss.SubItems.Add("");
                gesamtMeterRohrschuss.SubItems.Add("");
                gesamtMeterRohrschuss.SubItems.Add(m2.ToString());                     // Gesamtsumme
                gesamtMeterRohrschuss.SubItems.Add("Lfm");

                gesamtMeterRohrschuss.BackColor = Color.LightBlue;
                gesamtMeterRohrschuss.Font = new Font(Hf.ff_monob, 8, FontStyle.Bold);

                listView_Artikel.Items.Add(gesamtMeterRohrschuss);

                m2 = 0;
                leereZeile();
            }

            // Sortierung nach grundbetrag (Artikelnr) und detailbetrag und Einheit, nicht jedoch nach Artnummer
            selectAuftrag = "select artikelnr, applusnr,artikelbezeichnung, a, sum(anzahl * l), einheit from artikel, auftrag where" +
                "	auftrag.ID = artikel.IDAuftrag AND auftrag.typ = ? AND " + firma + projekt + calvevik + bearbeiter + mandant + "auftrag.anlegdatum between '" + dateTime_Von.Text + "' and '" + dateTime_Bis.Text + "' AND (artikel.artikelnr <> '115' AND artikel.artikelnr <> '5112') AND ((artikel.einheit = 'Lfm' OR artikel.einheit = 'mm') AND artikel.typ <> '8' AND artikel.typ <> '0') AND NOT (artikelnr BETWEEN 8000 AND 9999) AND NOT (artikelnr BETWEEN 80000 AND 99999) group by artikelnr, applusnr,artikelbezeichnung, a, einheit ORDER BY artikelnr, artikelbezeichnung, a, einheit";
            // Length articles have unit Lfm or mm, are not of type 8 or 0, and exclude 115, 5112
            // and the 8000 and 80000 ranges. sum(anzahl * l) is divided by 1000, so 4 pieces of l
            // = 1250 give 5000 and show as 5.00 with the current culture's separator.
            Sql.oleDbCommandHelpCommand.CommandText = selectAuftrag;
            setzeParameter(bearbeiter, mandant);
            Sql.oleDbConnection_Auswertung_MK.Open();
            reader = Sql.oleDbCommandHelpCommand.ExecuteReader();
            // The finally block closes the reader and the connection even when a parse inside this
            // loop throws.
            try
            {

            while (reader.Read())
            {
                if (decimal.Parse(reader[4].ToString().Trim()) == 0)
                { }
                else
                {
                    // tmp holds the first seven characters of the previous description; a change
                    // starts a new block with a blank row. "Flansch A" and "Flansch B" both give
                    // "Flansch" and stay together, while "Rohr" pads to "Rohr   ". tmp carries
                    // over from the previous query, so a break can also open the next block.
                    if (tmp != reader["artikelbezeichnung"].ToString().Trim().PadRight(7).Substring(0, 7) && tmp != "")
                    {
                        leereZeile();
                    }

                    ListViewItem zeile3 = new ListViewItem(reader["artikelnr"].ToString().Trim());		// Artikelnummer
                    zeile3.SubItems.Add(reader["applusnr"].ToString().Trim());								// APPlusnummer (Anlagennummer)
                    zeile3.SubItems.Add(reader["artikelbezeichnung"].ToString().Trim() + "  " + reader["a"].ToString().Trim());			// Bezeichnung
                    zeile3.SubItems.Add("");																				// Stückzahl
                    zeile3.SubItems.Add((decimal.Parse(reader[4].ToString().TrimEnd(' ')) / 1000).ToString("0.00"));		// Menge
                    zeile3.SubItems.Add(reader["einheit"].ToString().Trim());												// Einheit
                    listView_Artikel.Items.Add(zeile3);

                    tmp = reader["artikelbezeichnung"].ToString().PadRight(7).Substring(0, 7);
                }
            }
            }
            finally
            {
                reader.Close();
                Sql.oleDbConnection_Auswertung_MK.Close();
            }

            // Remaining piece articles: not of type 1, 2 or 3, not 10, 11, 115, 5112 or 90, not a
            // length article and not in the 8000 or 80000 range. Each distinct set of dimensions
            // is its own row, and ordering by the length of the article number puts short numbers
            // first.
            selectAuftrag = "select artikelnr, applusnr,artikelbezeichnung, a,b,a1,b1,e,f,r1,l, sum(anzahl), einheit,artikel.typ from artikel, auftrag where" +
                "	auftrag.ID = artikel.IDAuftrag AND auftrag.typ = ? AND " + firma + projekt + calvevik + bearbeiter + mandant + "auftrag.anlegdatum between '" + dateTime_Von.Text + "' and '" + dateTime_Bis.Text + "' AND artikel.typ <> 1 AND artikel.typ <> 2 AND artikel.typ <> 3 AND artikelnr <> 10 AND artikelnr <> 11 AND (artikel.artikelnr <> '115' AND artikel.artikelnr <> '5112' AND artikel.artikelnr <> '90') AND NOT ((artikel.einheit = 'Lfm' OR artikel.einheit = 'mm') AND artikel.typ <> '8' AND artikel.typ <> '0') AND NOT (artikelnr BETWEEN 8000 AND 9999) AND NOT (artikelnr BETWEEN 80000 AND 99999) group by artikelnr, applusnr,artikelbezeichnung, a, b, a1, b1, e, f, r1, l, einheit, artikel.typ ORDER BY len(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1, l, einheit, artikel.typ ";
            Sql.oleDbCommandHelpCommand.CommandText = selectAuftrag;
            setzeParameter(bearbeiter, mandant);
            Sql.oleDbConnection_Auswertung_MK.Open();
            reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

            while (reader.Read())
            {
                if (decimal.Parse(reader[11].ToString().Trim()) == 0)
                { }
                else
                {
                    if (tmp != reader["artikelbezeichnung"].ToString().PadRight(7).Substring(0, 7) && tmp != "")
                    {
                        leereZeile();
                    }

                    ListViewItem zeile4 = new ListViewItem(reader["artikelnr"].ToString().Trim());			// Artikelnummer
                    zeile4.SubItems.Add(reader["applusnr"].ToString().Trim());									// APPlusnummer (Anlagennummer)

                    // The dimension suffix joins each value not printed as "0" with "/": a=500,
                    // b=300 and the rest zero give "  500/300"; if a is zero but b is 300 the
                    // suffix starts "  /300".
                    string tmpString = "  ";
                    if (reader["a"].ToString().Trim() != "0")
                        tmpString = tmpString + reader["a"].ToString().Trim();
                    if (reader["b"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["b"].ToString().Trim();
                    if (reader["a1"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["a1"].ToString().Trim();
                    if (reader["b1"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["b1"].ToString().Trim();
                    if (reader["e"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["e"].ToString().Trim();
                    if (reader["f"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["f"].ToString().Trim();
                    if (reader["r1"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["r1"].ToString().Trim();
                    if (reader["l"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["l"].ToString().Trim();

                    zeile4.SubItems.Add(reader["artikelbezeichnung"].ToString().Trim() + tmpString);		// Bezeichnung
                    zeile4.SubItems.Add("");																	// Stückzahl
                    zeile4.SubItems.Add(decimal.Parse(reader[11].ToString().TrimEnd(' ')).ToString("0.00"));	// Menge
                    zeile4.SubItems.Add(reader["einheit"].ToString().Trim());									// Einheit
                    listView_Artikel.Items.Add(zeile4);

                    tmp = reader["artikelbezeichnung"].ToString().PadRight(7).Substring(0, 7);
                }
            }
            reader.Close();
            Sql.oleDbConnection_Auswertung_MK.Close();

            // Articles in the 8000 to 9999 and 80000 to 99999 ranges with unit Lfm or mm, summed
            // as anzahl times l in millimetres and shown in metres; the unit column is always
            // written as "Lfm", and l is not part of the suffix because it is summed.
            selectAuftrag = "select artikelnr, applusnr,artikelbezeichnung, a,b,a1,b1,e,f,r1,sum(anzahl * l), einheit,artikel.typ from artikel, auftrag where" +
                "	auftrag.ID = artikel.IDAuftrag AND auftrag.typ = ? AND " + firma + projekt + calvevik + bearbeiter + mandant + "(einheit = 'Lfm' OR einheit = 'mm') AND ((artikelnr BETWEEN 8000 AND 9999) OR (artikelnr BETWEEN 80000 AND 99999)) AND auftrag.anlegdatum between '" + dateTime_Von.Text + "' and '" + dateTime_Bis.Text + "' group by artikelnr, applusnr,artikelbezeichnung, a, b, a1, b1, e, f, r1, l, einheit, artikel.typ ORDER BY len(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1, l, einheit, artikel.typ ";
            Sql.oleDbCommandHelpCommand.CommandText = selectAuftrag;
            setzeParameter(bearbeiter, mandant);
            Sql.oleDbConnection_Auswertung_MK.Open();
            reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

            while (reader.Read())
            {
                if (decimal.Parse(reader[10].ToString().Trim()) == 0)
                { }
                else
                {
                    if (tmp != reader["artikelbezeichnung"].ToString().Trim().PadRight(7).Substring(0, 7) && tmp != "")
                    {
                        leereZeile();
                        
                    }

                    ListViewItem zeile5 = new ListViewItem(reader["artikelnr"].ToString().Trim());			// Artikelnummer
                    zeile5.SubItems.Add(reader["applusnr"].ToString().Trim());									// APPlusnummer (Anlagennummer)

                    string tmpString = "  ";
                    if (reader["a"].ToString().Trim() != "0")
                        tmpString = tmpString + reader["a"].ToString().Trim();
                    if (reader["b"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["b"].ToString().Trim();
                    if (reader["a1"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["a1"].ToString().Trim();
                    if (reader["b1"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["b1"].ToString().Trim();
                    if (reader["e"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["e"].ToString().Trim();
                    if (reader["f"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["f"].ToString().Trim();
                    if (reader["r1"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["r1"].ToString().Trim();

                    zeile5.SubItems.Add(reader["artikelbezeichnung"].ToString().Trim() + tmpString);		// Bezeichnung
                    zeile5.SubItems.Add("");																				// Stückzahl
                    zeile5.SubItems.Add((decimal.Parse(reader[10].ToString().TrimEnd(' ')) / 1000).ToString("0.00"));		// Menge
                    zeile5.SubItems.Add("Lfm");																				// Einheit
                    listView_Artikel.Items.Add(zeile5);

                    tmp = reader["artikelbezeichnung"].ToString().Trim().PadRight(7).Substring(0, 7);
                }
            }
            reader.Close();
            Sql.oleDbConnection_Auswertung_MK.Close();

            // Same article ranges with any other unit, showing the summed piece count as the
            // quantity.
            selectAuftrag = "select artikelnr, applusnr,artikelbezeichnung, a,b,a1,b1,e,f,r1,l, sum(anzahl), einheit,artikel.typ from artikel, auftrag where" +
                "	auftrag.ID = artikel.IDAuftrag AND auftrag.typ = ? AND " + firma + projekt + calvevik + bearbeiter + mandant + "NOT (einheit = 'Lfm' OR einheit = 'mm') AND ((artikelnr BETWEEN 8000 AND 9999) OR (artikelnr BETWEEN 80000 AND 99999)) AND auftrag.anlegdatum between '" + dateTime_Von.Text + "' and '" + dateTime_Bis.Text + "' group by artikelnr, applusnr,artikelbezeichnung, a, b, a1, b1, e, f, r1, l, einheit, artikel.typ ORDER BY len(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1, l, einheit, artikel.typ ";
            Sql.oleDbCommandHelpCommand.CommandText = selectAuftrag;
            setzeParameter(bearbeiter, mandant);
            Sql.oleDbConnection_Auswertung_MK.Open();
            reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

            while (reader.Read())
            {
                if (decimal.Parse(reader[11].ToString().Trim()) == 0)
                { }
                else
                {
                    if (tmp != reader["artikelbezeichnung"].ToString().Trim().PadRight(7).Substring(0, 7) && tmp != "")
                    {
                        leereZeile();
                    }

                    ListViewItem zeile6 = new ListViewItem(reader["artikelnr"].ToString().Trim());			// Artikelnummer
                    zeile6.SubItems.Add(reader["applusnr"].ToString().Trim());									// APPlusnummer (Anlagennummer)

                    string tmpString = "  ";
                    if (reader["a"].ToString().Trim() != "0")
                        tmpString = tmpString + reader["a"].ToString().Trim();
                    if (reader["b"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["b"].ToString().Trim();
                    if (reader["a1"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["a1"].ToString().Trim();
                    if (reader["b1"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["b1"].ToString().Trim();
                    if (reader["e"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["e"].ToString().Trim();
                    if (reader["f"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["f"].ToString().Trim();
                    if (reader["r1"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["r1"].ToString().Trim();
                    if (reader["l"].ToString().Trim() != "0")
                        tmpString = tmpString + "/" + reader["l"].ToString().Trim();

                    zeile6.SubItems.Add(reader["artikelbezeichnung"].ToString().Trim() + tmpString);		// Bezeichnung
                    zeile6.SubItems.Add("");																// Stückzahl
                    zeile6.SubItems.Add(decimal.Parse(reader[11].ToString().TrimEnd(' ')).ToString("0.00"));	// Menge
                    zeile6.SubItems.Add(reader["einheit"].ToString().Trim());								// Einheit
                    listView_Artikel.Items.Add(zeile6);

                    tmp = reader["artikelbezeichnung"].ToString().Trim().PadRight(7).Substring(0, 7);
                }
            }
            reader.Close();
            Sql.oleDbConnection_Auswertung_MK.Close();
            // All parameters are removed once the last query has run.
            Sql.oleDbCommandHelpCommand.Parameters.Clear();


            // Suche nach gefundenen Einträgen
            #endregion
            lviList.Clear();

            // Snapshot taken after every block, so searches work on the full result including
            // order, blank and subtotal rows.
            foreach (ListViewItem lvi in listView_Artikel.Items)
                lviList.Add(lvi);
        }

        /// <summary>
        /// Rebuilds the shared command's parameters in placeholder order. The type value is always
        /// present; editor and client are only added when their fragment was built, which keeps the
        /// count equal to the number of question marks.
        /// </summary>
        private void setzeParameter(string bearbeiter, string mandant)
        {
            Sql.oleDbCommandHelpCommand.Parameters.Clear();
            Sql.oleDbCommandHelpCommand.Parameters.AddWithValue("typ", combo_Typ.Text);
            // Wildcards on both sides make LIKE a substring match, so "mai" becomes "%mai%".
            if (bearbeiter != "")
                Sql.oleDbCommandHelpCommand.Parameters.AddWithValue("bearbeiter", "%" + txt_Bearbeiter.Text + "%");
            if (mandant != "")
                Sql.oleDbCommandHelpCommand.Parameters.AddWithValue("mandant", combo_Mandant.Text);
        }

        /// <summary>
        /// Six empty cells, one per column, so later code that reads cells 0 to 4 by index works on
        /// separator rows as well.
        /// </summary>
        private void leereZeile()
        {
            ListViewItem zeile = new ListViewItem("");
            zeile.SubItems.Add("");
            zeile.SubItems.Add("");
            zeile.SubItems.Add("");
            zeile.SubItems.Add("");
            zeile.SubItems.Add("");
            listView_Artikel.Items.Add(zeile);
        }

        /// <summary>
        /// Takes the text before " - " as the company ID and reloads the project combo for it; an
        /// empty company text clears the project combo and its text.
        /// </summary>
        private void combo_Firma_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string istzahl = "";
            if (combo_Firma.Text != "")
            {
                int number;
                if (Int32.TryParse(combo_Firma.Text.Substring(0, combo_Firma.Text.IndexOf(" - ")), out number))
                    istzahl = combo_Firma.Text.Substring(0, combo_Firma.Text.IndexOf(" - "));
                else
                    istzahl = "";
            }
            else
                istzahl = "";
                     
            if (istzahl != "")
                macheProjektCombo(int.Parse(istzahl));

            if (combo_Firma.Text == "")
            {
                combo_Projekt.Items.Clear();
                combo_Projekt.Text = "";
            }
        }

        /// <summary>
        /// Typing or deleting text does not raise SelectedIndexChanged, so this handler clears the
        /// projects when the company text is emptied by hand.
        /// </summary>
        private void combo_Firma_TextChanged(object sender, System.EventArgs e)
        {
            if (combo_Firma.Text == "")
            {
                combo_Projekt.Items.Clear();
                combo_Projekt.Text = "";
            }
        }

        /// <summary>
        /// The CalveVik box is enabled only for "Angebot" and "Auftrag". It is unchecked on every
        /// change, so the other types are always filtered to orders without an CalveVik number.
        /// </summary>
        private void combo_Typ_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (combo_Typ.Text == "Angebot" || combo_Typ.Text == "Auftrag")
            {
                check_CalveVik.Enabled = true;
                check_CalveVik.Checked = false;
            }
            else
            {
                check_CalveVik.Enabled = false;
                check_CalveVik.Checked = false;
            }

        }

        /// <summary>
        /// Each search box clears the other two, with their handlers detached while doing so;
        /// otherwise clearing them would run their filters and replace this result. Rows from
        /// lviList whose article number contains the search text, ignoring case, are copied into
        /// the list; rows with an empty column 0 (orders, blanks, subtotals) never match, and empty
        /// search text shows every remaining row.
        /// </summary>
        private void txt_such_artikelnr_TextChanged(object sender, System.EventArgs e)
        {
            txt_such_applusnr.TextChanged -= new EventHandler(txt_such_applusnr_TextChanged);
            txt_such_bezeichnung.TextChanged -= new EventHandler(txt_such_bezeichnung_TextChanged);
            // Löschen der Suchtextfelder
            txt_such_applusnr.Text = "";
            txt_such_bezeichnung.Text = "";

            txt_such_applusnr.TextChanged += new EventHandler(txt_such_applusnr_TextChanged);
            txt_such_bezeichnung.TextChanged += new EventHandler(txt_such_bezeichnung_TextChanged);

            listView_Artikel.Items.Clear();
            ListViewItem zeile;

            string s = string.Empty;
            

            foreach (ListViewItem lvi in lviList)
            {


                if (lvi.SubItems[0].Text != "")
                {
                    if (lvi.SubItems[0].Text.ToUpper().Contains(txt_such_artikelnr.Text.ToUpper()))
                    {
                        zeile = new ListViewItem(lvi.SubItems[0].Text);
                        zeile.SubItems.Add(lvi.SubItems[1].Text);
                        zeile.SubItems.Add(lvi.SubItems[2].Text);
                        zeile.SubItems.Add(lvi.SubItems[3].Text);
                        zeile.SubItems.Add(lvi.SubItems[4].Text);
                        // Tag keeps the original row from lviList with the copy.
                        zeile.Tag = lvi;
                        listView_Artikel.Items.Add(zeile);
                    }
                }

            }

        }

        /// <summary>
        /// Same scheme as the article-number search, matching on column 1, which holds the order
        /// number on order rows and the external number on article rows.
        /// </summary>
        private void txt_such_applusnr_TextChanged(object sender, System.EventArgs e)
        {
            txt_such_artikelnr.TextChanged -= new EventHandler(txt_such_artikelnr_TextChanged);
            txt_such_bezeichnung.TextChanged -= new EventHandler(txt_such_bezeichnung_TextChanged);
            // Löschen der Suchtextfelder
            txt_such_artikelnr.Text = "";
            txt_such_bezeichnung.Text = "";

            txt_such_artikelnr.TextChanged += new EventHandler(txt_such_artikelnr_TextChanged);
            txt_such_bezeichnung.TextChanged += new EventHandler(txt_such_bezeichnung_TextChanged);

            listView_Artikel.Items.Clear();
            ListViewItem zeile;

            string s = string.Empty;



            foreach (ListViewItem lvi in lviList)
            {


                if (lvi.SubItems[1].Text != "")
                {
                    if (lvi.SubItems[1].Text.ToUpper().Contains(txt_such_applusnr.Text.ToUpper()))
                    {
                        zeile = new ListViewItem(lvi.SubItems[0].Text);
                        zeile.SubItems.Add(lvi.SubItems[1].Text);
                        zeile.SubItems.Add(lvi.SubItems[2].Text);
                        zeile.SubItems.Add(lvi.SubItems[3].Text);
                        zeile.SubItems.Add(lvi.SubItems[4].Text);
                        zeile.Tag = lvi;
                        listView_Artikel.Items.Add(zeile);
                    }
                }
            }

        }

        /// <summary>
        /// Same scheme, matching on the description in column 2; order rows also match here because
        /// their description sits in that column.
        /// </summary>
        private void txt_such_bezeichnung_TextChanged(object sender, System.EventArgs e)
        {
            txt_such_artikelnr.TextChanged -= new EventHandler(txt_such_artikelnr_TextChanged);
            txt_such_applusnr.TextChanged -= new EventHandler(txt_such_applusnr_TextChanged);
            // Löschen der Suchtextfelder
            txt_such_artikelnr.Text = "";
            txt_such_applusnr.Text = "";

            txt_such_artikelnr.TextChanged += new EventHandler(txt_such_artikelnr_TextChanged);
            txt_such_applusnr.TextChanged += new EventHandler(txt_such_applusnr_TextChanged);

            listView_Artikel.Items.Clear();
            ListViewItem zeile;

            string s = string.Empty;



            foreach (ListViewItem lvi in lviList)
            {


                if (lvi.SubItems[2].Text != "")
                {
                    if (lvi.SubItems[2].Text.ToUpper().Contains(txt_such_bezeichnung.Text.ToUpper()))
                    {
                        zeile = new ListViewItem(lvi.SubItems[0].Text);
                        zeile.SubItems.Add(lvi.SubItems[1].Text);
                        zeile.SubItems.Add(lvi.SubItems[2].Text);
                        zeile.SubItems.Add(lvi.SubItems[3].Text);
                        zeile.SubItems.Add(lvi.SubItems[4].Text);
                        zeile.Tag = lvi;
                        listView_Artikel.Items.Add(zeile);
                    }
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the next control by sending Tab; marking the key handled keeps the
        /// control from processing it further.
        /// </summary>
        private void dateTime_Von_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void dateTime_Bis_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void combo_Typ_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            // The plus key moves focus backward with Shift+Tab and is not typed into the combo.
            if(e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void check_CalveVik_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if(e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void combo_Firma_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if(e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void combo_Projekt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if(e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Only backward navigation is mapped here; Enter is left to the button itself.
        /// </summary>
        private void button_calc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Each visible row becomes one fixed-width line: article number right-aligned in 10,
        /// number column in 8, a space and the description left-aligned in 65, piece count in 4 and
        /// quantity in 10; the unit column is not printed. PadLeft and PadRight never cut text, so
        /// a longer value pushes the later columns to the right.
        /// </summary>
        private void button_drucken_Click(object sender, System.EventArgs e)
        {
            maxSeitenanzahl = 1;
            erzeugeDruckKopfUndFuß();
            AusgabeListe = "";
            foreach (ListViewItem zeile in listView_Artikel.Items)
            {
                AusgabeListe += zeile.SubItems[0].Text.PadLeft(10, ' ');
                AusgabeListe += zeile.SubItems[1].Text.PadLeft(8, ' ');
                AusgabeListe = AusgabeListe + " " + zeile.SubItems[2].Text.PadRight(65, ' ');
                AusgabeListe += zeile.SubItems[3].Text.PadLeft(4, ' ');
                AusgabeListe += zeile.SubItems[4].Text.PadLeft(10, ' ');
                AusgabeListe += "\n";
            }

            TmpString = AusgabeListe;
            // Printer and paper tray come from the main window's printer settings.
            printDoc.PrinterSettings.PrinterName = Hf.drucker.stueckliste;
            // The value "bypass" selects the printer's last paper source; otherwise the index in
            // stueck_allg is used, except for printers whose name contains "PDF".
            if (Hf.drucker.bypass == "bypass")
                printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[printDoc.PrinterSettings.PaperSources.Count - 1];
			else
            {
                if (!printDoc.PrinterSettings.PrinterName.ToUpper().Contains("PDF"))
                {
                    printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[int.Parse(Hf.drucker.stueck_allg)];
                }
            }

			// Page numbering restarts at 1 for every print run.
			Seitennummer = 1;
			printDoc.Print();
		}

		/// <summary>
		/// Two-line heading, column titles and a dash rule, drawn at the top of each page; the body
		/// text is drawn with two leading newlines so it starts below these lines.
		/// </summary>
		private void erzeugeDruckKopfUndFuß()
		{
            TmpBeschriftung = "  Artikel Nr.      Bezeichnung                                                     [Stk]     Menge Einheit";               // Kopf

			TmpBeschriftung = TmpBeschriftung + "\n";
			TmpBeschriftung = TmpBeschriftung + "----------------------------------------------------------------------------------------------------------\n";
		}

		/// <summary>
		/// Called once per page. It fits the print area to whole text lines, drops pages before
		/// Startseite, draws the header and the remaining text into the same area, measures how
		/// many characters fit, removes them from TmpString and decides whether another page
		/// follows. After the last page it restores the full text and counters for the next print.
		/// </summary>
		private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Drucker.SeiteEinrichten(e.Graphics);
			StringFormat drawFormat = new StringFormat();
			Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
			
            // The area starts at (40, 50) and extends 130 wide and 70 high beyond the margin
            // bounds.
            RectangleF printArea = new RectangleF(40, 50, e.MarginBounds.Width + 130, e.MarginBounds.Height + 70);
			RectangleF layPrintArea = RectangleF.Inflate(printArea, 0, 0);			

            // more elegant way to find out how many actually fit on a page
            int charsFit = (int)Math.Floor(
            (double)
                (layPrintArea.Height /
                    new Font(Hf.ff_mkv2, 8).GetHeight(e.Graphics)));
            layPrintArea.Height = charsFit * new Font(Hf.ff_mkv2, 8).GetHeight(e.Graphics);

            drawFormat.Trimming = StringTrimming.Word;

			int charFit, linesFitted;
			// Pages before Startseite are measured the same way and removed without drawing, so
			// numbering continues from the right page.
			while (Seitennummer < Startseite && TmpString.Length > 0)
			{
                e.Graphics.MeasureString("\n\n" + TmpString, new Font(Hf.ff_mkv2, 8),
					layPrintArea.Size, drawFormat, out charFit, out linesFitted);
				TmpString = ("\n\n" + TmpString).Substring(charFit);
				Seitennummer = Seitennummer+1;
			}

			// With no text left the page is cancelled instead of printing an empty sheet.
			if (TmpString.Length == 0)
			{
				e.Cancel=true;
				return;
			}

            

			e.Graphics.DrawString(TmpBeschriftung,new Font(Hf.ff_mkv2, 8),Brushes.Black,layPrintArea,drawFormat);
			e.Graphics.DrawString("\n\n"+TmpString,new Font(Hf.ff_mkv2, 8),Brushes.Black,layPrintArea,drawFormat);


            // Measured with the same text, font, format and size as the drawing above, so charFit
            // equals the characters actually shown on this page.
            e.Graphics.MeasureString("\n\n" + TmpString, new Font(Hf.ff_mkv2, 8),
			    layPrintArea.Size, drawFormat, out charFit, out linesFitted);
            
            



			// Padding to 81 characters right-aligns the page label in the monospaced font; it is
			// drawn at a fixed vertical position of 1100 page units.
			String pageNr=("Seite " + Seitennummer.ToString()).ToString().PadLeft(81,' ');
            e.Graphics.DrawString(pageNr, new Font(Hf.ff_mkv2, 8), Brushes.Black, new PointF(0, 1100));
            
            
            // The two leading newlines are counted in charFit, and they are added again next page
            // so the body again clears the header.
            TmpString = ("\n\n" + TmpString).Substring(charFit);
			drawFormat =new StringFormat();
			Seitennummer = Seitennummer+1;
			// Another page follows while text remains and the page limit counted from Startseite
			// is not reached.
			e.HasMorePages = TmpString.Length>0 && Seitennummer<Startseite+Anzahlseiten;

            if (e.HasMorePages == false)
            {
                // Restores the full list with its leading newlines and resets the page counters,
                // so the next print run starts at page 1.
                TmpString = "\n\n" + AusgabeListe;
                Startseite = 1;
                Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
                Seitennummer = 1;
                        
            }
		}

        /// <summary>
        /// Marks every typed character as handled, so the client can only be chosen from the list
        /// and not typed in.
        /// </summary>
        private void comboBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Queries twelve months per category through Sql.selectProduktionProMonat, passing the
        /// month 1 to 12 as text, the year and a category chosen by site: "Kanalbau" and
        /// "Formstückbau" for "Steyregg", "Tschechien K." and "Tschechien F." otherwise. Element 0
        /// of each result is the area used for the bars; the title reads aktJahr, which all callers
        /// pass as jahr.
        /// </summary>
        private void macheProduktionsGraph(string jahr, string standort)
        {
            #region Styline
            double[] kanalbauwerte = new double[12];
            double[] formstueckeWerte = new double[12];

            myGraph = zedGraphControl_Produktion.GraphPane;

            // Clearing curves and objects first keeps repeated calls from stacking the bars of
            // several years or sites.
            myGraph.CurveList.Clear();
            myGraph.GraphObjList.Clear();

            myGraph.Title.Text = "Jahresauswertung Produktion " + standort.ToUpper() + " " + aktJahr.ToString() + "  [ÖNorm laut Terminplanung]";
            
            myGraph.XAxis.Title.Text = "Monate";                                 // Beschriftung X-Achse
            myGraph.YAxis.Title.Text = "Produktions-Volumen [m²]";                              // Beschriftung Y-Achse

            ZedGraph.PointPairList kanalbauList = new ZedGraph.PointPairList();
            ZedGraph.PointPairList formstueckeList = new ZedGraph.PointPairList();

            decimal[] ergebnis;
            for (int b = 0; b < 12; b++)
            {
                if(standort == "Steyregg")
                    ergebnis = Sql.selectProduktionProMonat(((b + 1).ToString()), jahr, "Kanalbau");
                else
                    ergebnis = Sql.selectProduktionProMonat(((b + 1).ToString()), jahr, "Tschechien K.");

                // If element 0 cannot be parsed, the month keeps its initial value of 0 and
                // drawing goes on.
                try
                {
                    kanalbauwerte[b] = double.Parse(ergebnis[0].ToString());
                }
                catch (Exception)
                {
                }

                if(standort == "Steyregg")
                    ergebnis = Sql.selectProduktionProMonat(((b + 1).ToString()), jahr, "Formstückbau");
                else
                    ergebnis = Sql.selectProduktionProMonat(((b + 1).ToString()), jahr, "Tschechien F.");

                try
                {
                    formstueckeWerte[b] = double.Parse(ergebnis[0].ToString());
                }
                catch (Exception)
                {
                }
                    
            }

            string[] labels = { "Jän.", "Feb.", "März", "April", "Mai", "Juni", "Juli", "Aug.", "Sept.", "Okt.", "Nov.", "Dez." };
            // With a text axis each value takes the next month label by position, and the tics sit
            // between the bars.
            myGraph.XAxis.MajorTic.IsBetweenLabels = true;

            myGraph.XAxis.Scale.TextLabels = labels;

            myGraph.XAxis.Type = ZedGraph.AxisType.Text;

            // The upper limit of the Y axis is fixed rather than fitted to the data.
            myGraph.YAxis.Scale.Max = 20001;
            #endregion
            ZedGraph.BarItem barItemKanal = myGraph.AddBar("Kanäle", null, kanalbauwerte, System.Drawing.Color.Blue);
            ZedGraph.BarItem barItemForm = myGraph.AddBar("Formstücke", null, formstueckeWerte, System.Drawing.Color.Red);


            // Graphfestigkeit einstellen
            myGraph.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(255, 255, 166), 45F);

            // Puts each bar's value on it with no decimals.
            ZedGraph.BarItem.CreateBarLabels(myGraph, false, "f0");

            // AxisChange recalculates the axes for the new data before Refresh repaints the
            // control.
            zedGraphControl_Produktion.AxisChange();
            zedGraphControl_Produktion.Refresh();
        }

        /// <summary>
        /// Writes the same monthly figures as a monospaced table: each row label is 18 characters
        /// wide, each month adds 7 characters and the total 15, so values line up under the header.
        /// The labels are reset at the start, so repeated calls replace the rows. Element 0 of each
        /// result is the area, element 1 the piece count.
        /// </summary>
        private void macheLabelView(string jahr, string standort)
        {
            decimal[] ergebnis;
            decimal kanalStk = 0;
            decimal formStk = 0;
            decimal kanalM2 = 0;
            decimal formM2 = 0;

            label_Monate.Font = new Font(Hf.ff_monob, 10, FontStyle.Bold);
            label_Monate.Text = "    Jän    Feb   März  April    Mai   Juni   Juli    Aug   Sept    Okt    Nov    Dez         Gesamt";

            label_KanalbauM2.Text = "Luftleitungen[m²] ";
            label_KanalbauM2.Font = new Font(Hf.ff_monob, 10, FontStyle.Bold);
            label_FormstueckM2.Text = "Formstücke[m²]    ";
            label_FormstueckM2.Font = new Font(Hf.ff_monob, 10, FontStyle.Bold);

            label_KanalbauStk.Text = "Luftleitungen[Stk]";
            label_KanalbauStk.Font = new Font(Hf.ff_monob, 10, FontStyle.Bold);
            label_FormstueckStk.Text = "Formstücke[Stk]   ";
            label_FormstueckStk.Font = new Font(Hf.ff_monob, 10, FontStyle.Bold);

            label1.Font = new Font(Hf.ff_monob, 10, FontStyle.Bold);

                for (int b = 0; b < 12; b++)
                {
                    if (standort == "Steyregg")
                    {
                        ergebnis = Sql.selectProduktionProMonat(((b + 1).ToString()), jahr, "Kanalbau");
                        // Convert.ToInt32 rounds to the nearest integer with ties to even, so
                        // 1234.5 m² shows as 1234 and 1235.5 as 1236.
                        label_KanalbauM2.Text += Convert.ToInt32(ergebnis[0]).ToString().PadLeft(7, ' ');
                        // Piece counts are appended as returned, without rounding.
                        label_KanalbauStk.Text += ergebnis[1].ToString().PadLeft(7, ' ');

                        // Totals add the unrounded values and are rounded once, so they can differ
                        // from the sum of the shown months: 10.4 and 10.4 show as 10 and 10 but
                        // total 21.
                        kanalM2 += ergebnis[0];
                        kanalStk += ergebnis[1];


                        ergebnis = Sql.selectProduktionProMonat(((b + 1).ToString()), jahr, "Formstückbau");
                        label_FormstueckM2.Text += Convert.ToInt32(ergebnis[0]).ToString().PadLeft(7, ' ');
                        label_FormstueckStk.Text += ergebnis[1].ToString().PadLeft(7, ' ');

                        formM2 += ergebnis[0];
                        formStk += ergebnis[1];
                    }
                    else
                    {
                        ergebnis = Sql.selectProduktionProMonat(((b + 1).ToString()), jahr, "Tschechien K.");
                        label_KanalbauM2.Text += Convert.ToInt32(ergebnis[0]).ToString().PadLeft(7, ' ');
                        label_KanalbauStk.Text += ergebnis[1].ToString().PadLeft(7, ' ');

                        kanalM2 += ergebnis[0];
                        kanalStk += ergebnis[1];


                        ergebnis = Sql.selectProduktionProMonat(((b + 1).ToString()), jahr, "Tschechien F.");
                        label_FormstueckM2.Text += Convert.ToInt32(ergebnis[0]).ToString().PadLeft(7, ' ');
                        label_FormstueckStk.Text += ergebnis[1].ToString().PadLeft(7, ' ');

                        formM2 += ergebnis[0];
                        formStk += ergebnis[1];
                }
            } // for

                // Padding to 15 places the totals under the "Gesamt" heading.
                label_KanalbauM2.Text += Convert.ToInt32(kanalM2).ToString().PadLeft(15, ' ');
                label_KanalbauStk.Text += Convert.ToInt32(kanalStk).ToString().PadLeft(15, ' ');
                label_FormstueckM2.Text += Convert.ToInt32(formM2).ToString().PadLeft(15, ' ');

                label_FormstueckStk.Text += Convert.ToInt32(formStk).ToString().PadLeft(15, ' ');

        }

        /// <summary>
        /// Moves back one year, redraws chart and table, then relabels both year buttons with the
        /// new neighbours; there is no lower bound.
        /// </summary>
        private void button_vorjahr_Click(object sender, System.EventArgs e)
        {
            aktJahr--;
            macheProduktionsGraph(aktJahr.ToString(), aktStandort);
            macheLabelView(aktJahr.ToString(), aktStandort);
            button_vorjahr.Text = (aktJahr - 1).ToString();
            buttonnaechstes.Text = (aktJahr + 1).ToString();
        }

        /// <summary>
        /// Same as the previous-year button, one year forward and without an upper bound.
        /// </summary>
        private void buttonnaechstes_Click(object sender, System.EventArgs e)
        {
            aktJahr++;
            macheProduktionsGraph(aktJahr.ToString(), aktStandort);
            macheLabelView(aktJahr.ToString(), aktStandort);
            button_vorjahr.Text = (aktJahr - 1).ToString();
            buttonnaechstes.Text = (aktJahr + 1).ToString();
        }

        /// <summary>
        /// Toggles between the two sites and keeps the current year; the button caption always
        /// names the other site.
        /// </summary>
        private void button_Standort_Click(object sender, System.EventArgs e)
        {
            if (aktStandort == "Steyregg")
            {
                aktStandort = "Tschechien";
                button_Standort.Text = "wechseln zu Steyregg";
            }
            else
            {
                aktStandort = "Steyregg";
                button_Standort.Text = "wechseln zu Tschechien";
            }

            macheProduktionsGraph(aktJahr.ToString(), aktStandort);
            macheLabelView(aktJahr.ToString(), aktStandort);
        }

        /// <summary>
        /// The project combo is disabled while the "no projects" box is checked; button_calc
        /// applies the project ID 0 filter either way.
        /// </summary>
        private void check_keineProjekt_CheckedChanged(object sender, EventArgs e)
        {
            if (check_keineProjekt.Checked)
            {
                combo_Projekt.Enabled = false;
            }
            else
            {
                combo_Projekt.Enabled = true;
            }
        }


    }
}
