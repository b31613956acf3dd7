/*
 * Builds the window that shows an order's invoice draft or offer basis, and turns it into
 * fixed-width text for preview and printing. The constructor prepares the form from the order and
 * its project and copies the main window's database connection. erzeugeDruckKopf fills the header,
 * norm line, column caption and logo. It is called first by both button_vorschau_Click and
 * button_drucken_Click. Each of those handlers then builds the body text in tmpString, either from
 * the row controls of the second tab or as a copy of txt_Ausgabe. Printing also picks the printer
 * and paper tray and moves the start page number on for the next run.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Security.Principal;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
namespace MidaFen
{
	public partial class Rechnungskonzept : Form
	{
		private System.ComponentModel.IContainer components;
		private Button button_vorschau;
		private Button button_druckerwaehlen;
		private Button button_drucken;
		private Button button_berechnen;
		private Label lbl_seitennr;
		private TextBox txt_bisPosition;
		private Label lbl_bisPosition;
		private TextBox txt_abPosition;
		private Label lbl_abPosition;
		public TextBox txt_datum;
		private Label lbl_Datum;
		public TextBox txt_kopf8;
		private Label lbl_Liefernummer;
		public TextBox txt_kopf7;
		private Label lbl_Bearbeiter;
		public TextBox txt_kopf6;
		private Label lbl_Plan;
		public TextBox txt_kopf5;
		private Label lbl_Bauteil;
		public TextBox txt_kopf4;
		private Label lbl_Projekt;
		public TextBox txt_kopf3;
		public TextBox txt_kopf2;
		private Label lbl_BestNr;
		public TextBox txt_kopf1;
		public TextBox txt_kopf0;
		private Label lbl_Firma;
		private Label lbl_Auftrag;
		private Label lbl_Aufträge;
		public Hauptfenster hf;
		public Rechnungskonzept_DB sql;
		public Auftrag auftrag;
		/// <summary>
		/// Page counter that erzeugeDruckKopf adds to the start page typed in txt_seitennr. The
		/// preview handler sets it back to 1.
		/// </summary>
		Int32 seitennummer = 1;
        Int32 startseite = 1;
        int anzahlseiten;
		private RichTextBox txt_Ausgabe;
		private TabControl tabControl;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Panel panel_rows;
		private TextBox txt_Auftrag;
        private Button button_aggregieren;
        public CheckBox check_SpiroInklFormteile;
		private Button button_loescheAggregation;
		private Button button_CalveVikRechnung;
		public TextBox txt_SonstigesGesamt;
		private Label lbl_SonstigesGesamt;
		public TextBox txt_LohnGesamt;
		private Label lbl_lohnGesamt;
		private Label label1;
		private Label label2;
		public TextBox txt_seitennr;
		public TextBox txt_kopf9;
		private Label lbl_ausfuehrung;
		private ArrayList rowList;
        private Button button_ClearBasis;
        private Button button_LVAuspreisung;
        public CheckBox check_LVEingabe;
		/// <summary>
		/// Body text for the preview and print document, rebuilt on every button click.
		/// </summary>
		string tmpString;
		string tmpKopf;
		string tmpLeer;
		string tmpNormtext;
		System.Drawing.Image logo;
		string tmpBeschriftung;
		ArrayList auftraege = new ArrayList();
		/// <summary>
		/// Default label text, including its leading spaces, exposed through Anlagen.
		/// </summary>
		string anlagen = "   Anlagen:  ";
		SortedList aussenisolierung = new SortedList();
		SortedList innenisolierung = new SortedList();
		public ArrayList RowList { get { return rowList; } set { rowList = value; } }
		System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
		PrintDialog printDialog = new PrintDialog();
		PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
		Hashtable normenAufträge = new Hashtable();
		/// <summary>
		/// Empty by default and exposed through GlobalWhere.
		/// </summary>
		string globalWhere = "";
		private Button button_excelExport;
		private Label lbl_Gesamt;
		private Label label4;
		public TextBox txt_Gesamt;
		public CheckBox check_Profilaufpreis;
		public CheckBox check_StandardLVAnsicht;
		private Label lbl_aktdrucker;
		private Label lbl_drucker;
		public CheckBox check_SpiroInklForm_Stk;
		public CheckBox check_MiniLV;
		private Button button_SpiroOption;
		public CheckBox check_alteGruppierung;
		private Button button_LVBasis;
		public TextBox txt_mrlohn;
		public TextBox txt_rl1;
		private Label lbl_noProjekt2;
		public TextBox txt_mrsonst;
		public TextBox txt_rs1;
		public TextBox txt_rl2;
		public TextBox txt_rs2;
		private Label lbl_rabatt2;
		private Label label11;
		private Label lbl_mrabatt;
		private Label label9;
		private Label lbl_rabatt1;
		private Label label8;
		private Label lbl_noProjekt1;
		private Label label7;
		private Button button_refreshRabatt;
		private Label label3;
		private ComboBox combo_erloeskonto;
		public string GlobalWhere { get { return globalWhere; } set { globalWhere = value; } }
		public Hashtable NormenAufträge { get { return normenAufträge; } set { normenAufträge = value; } }
		public SortedList Innenisolierung { get { return innenisolierung; } set { innenisolierung = value; } }
		public SortedList Aussenisolierung { get { return aussenisolierung; } set { aussenisolierung = value; } }
		public string Anlagen { get { return anlagen; } set { anlagen = value; } }
		public ArrayList Auftraege { get { return auftraege; } set { auftraege = value; } }
		public string TmpBeschriftung { get { return tmpBeschriftung; } set { tmpBeschriftung = value; } }
		public string TmpNormtext { get { return tmpNormtext; } set { tmpNormtext = value; } }
		public System.Drawing.Image Logo { get { return logo; } set { logo = value; } }
		public string TmpKopf { get { return tmpKopf; } set { tmpKopf = value; } }
		public string TmpLeer { get { return tmpLeer; } set { tmpLeer = value; } }
		public string TmpString { get { return tmpString; } set { tmpString = value; } }
		public Int32 Anzahlseiten { get { return anzahlseiten; } set { anzahlseiten = value; } }
		public Int32 Startseite { get { return startseite; } set { startseite = value; } }
		public Int32 Seitennummer { get { return seitennummer; } set { seitennummer = value; } }
		public Auftrag Auftrag { get { return auftrag; } set { auftrag = value; } }
		public Rechnungskonzept_DB Sql { get { return sql; } set { sql = value; } }
		public Hauptfenster Hf { get { return hf; } set { hf = value; } }
		public Projekt Projekt;
		public decimal Profilaufpreis_P20_P30;
		public decimal Profilaufpreis_P20_P40;
		public decimal Profilaufpreis_P30_P40;
		public string old_mrlohn;
		public string old_rl1;
		public string old_rl2;
		public string old_mrsonst;
		public string old_rs1;
		public string old_rs2;
		/// <summary>
		/// Highest page number seen while a job is built. Both handlers reset it to 1,
		/// erzeugeDruckKopf raises it by one whenever Seitennummer passes it, and printing adds it
		/// to txt_seitennr afterwards.
		/// </summary>
		Int32 maxSeitenanzahl;
		public Rechnungskonzept(Hauptfenster hf, Auftrag auftrag)
		{
            InitializeComponent();
			this.Size = new System.Drawing.Size(1044, this.Size.Height);
			this.MaximumSize = new Size(1044, 1000);
			Hf = hf;
			this.Auftrag = auftrag;
			// The LV basis button appears only when the current Windows account name contains one
			// of three fixed account fragments, and stays hidden for every other user.
			if (WindowsIdentity.GetCurrent().Name.Contains("benutzer_eins") || WindowsIdentity.GetCurrent().Name.Contains("benutzer_zwei") || WindowsIdentity.GetCurrent().Name.Contains("benutzer_drei"))
				button_LVBasis.Visible = true;
			else
				button_LVBasis.Visible = false;

			// An offer ("Angebot") gets an orange window and a different title. Any other order
			// type gets a green window and hides the mini-LV checkbox.
			if (this.Auftrag.Typ == "Angebot")
			{
				this.BackColor = System.Drawing.Color.Orange;
				this.Text = "Basis für Angebot";
			}
			else
			{
				this.BackColor = System.Drawing.Color.LightGreen;
				check_MiniLV.Visible = false;
			}


			// The second tab is selected first, so the check below is true and the window widens
			// to 1270. MaximumSize (0,0) removes the limit so the wider Size can be set, then the
			// width is capped again and the window is maximized.
			tabControl.SelectedTab = tabPage2;
			if (tabControl.SelectedIndex == 1)
			{
				this.MaximumSize = new Size(0, 0);
				this.Size = new System.Drawing.Size(1270, this.Size.Height);
				this.Refresh();
				this.MaximumSize = new Size(this.Size.Width, 1000);
				this.WindowState = FormWindowState.Maximized;
			}

			// The form's own database helper reuses the main window's connection string, so both
			// work against the same database.
			Sql = new Rechnungskonzept_DB(this);
			Sql.oleDbConnection_Rechnungskonzept_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;

			//----------------------Seiteneinstellungen vom Drucker holen und Schreibroutine vorbereiten
			leseDruckeinstellungen();

			//----------------------Sprache korrekt setzen
			macheSpracheinstellungen();
			fuelleAuftragTXT();

			// Filling the text fields runs between deactivating and reactivating the text-change
			// events, and this order of the three calls is kept here.
			deaktiviereTextChangeEvents();

			fuelleTextfelder();

			aktiviereTextChangeEvents();

			// Each discount value is written to its text box and to the matching old_ field in one
			// chained assignment, so both start with the same project value.
			Projekt = Sql.selectProjektZuID(this.Auftrag.IDProjekt);

			if (Projekt != null)
			{
				old_mrlohn = txt_mrlohn.Text = Projekt.MRLohn;
				old_rl1 = txt_rl1.Text = Projekt.RL1;
				old_rl2 = txt_rl2.Text = Projekt.RL2;
				old_mrsonst = txt_mrsonst.Text = Projekt.MRSonst;
				old_rs1 = txt_rs1.Text = Projekt.RS1;
				old_rs2 = txt_rs2.Text = Projekt.RS2;
			}
			else
			{
				// When no project is found, both notice labels are shown and the Spiro option
				// button is hidden.
				lbl_noProjekt1.Visible = true;
				lbl_noProjekt2.Visible = true;
				button_SpiroOption.Visible = false;
			}

			// Preview, print and the output box all use the main window's font at size 8.
			txt_Ausgabe.Font = new Font(hf.ff_mkv2, 8);
			// The page handler is attached once here. Attaching it again would make it run twice
			// per page.
			printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDoc_PrintPage);

            // A non-empty invoice number returned for this order marks the transfer as done. The
            // button turns red and is disabled so it cannot be sent again.
            if (Hf.Sql.existiertCalveVikRechnungsnummer(this.Auftrag) != "")
            {
                button_CalveVikRechnung.BackColor = System.Drawing.Color.Red;
                button_CalveVikRechnung.Text = "R. bereits übertragen";
                button_CalveVikRechnung.Enabled = false;
            }
        }

		/// <summary>
		/// The header is built from the current text boxes at call time. Later edits only show
		/// after the next call.
		/// </summary>
		public void erzeugeDruckKopf()
		{
			string normtext = "";
			// Maps the production norm code to its printed title. Any code not listed, including
			// empty, prints "KEINE GÜLTIGE NORM!!!".
			switch (Auftrag.Prodnorm)
			{
				case "1":
					normtext = "ÖNORM H6015 01-03-2001";
					break;
				case "2":
					normtext = "ÖNORM M7615";
					break;
				case "3":
					normtext = "MUSTERNORM ALT";
					break;
				case "7":
					normtext = "ÖNORM H6015 STAND 01-07-2006";
					break;
				case "8":
					normtext = "DIN 18379:2010-04 (Eingabe lt. ÖNORM)";
					break;
				case "4":
					normtext = "BEISPIELNORM";
					break;
                default:
					normtext = "KEINE GÜLTIGE NORM!!!";
					break;
			}

			if (Auftrag.Typ == "Angebot")
			{
				TmpNormtext = "LV-ANGEBOT nach " + normtext + "\n";
			}
			else
			{
				TmpNormtext = "RECHNUNGSKONZEPT nach " + normtext + "\n";
			}
			// Raises the page maximum by one when the current page is beyond it. For example, with
			// Seitennummer 3 and maxSeitenanzahl 2 the maximum becomes 3.
			if (Seitennummer > maxSeitenanzahl)
				maxSeitenanzahl++;
			TmpKopf = "\n\n";
			// Every field is padded and then cut to a fixed width so the columns line up. With
			// width 22, "Muster" gets 16 trailing spaces and a 30-character name loses its last 8
			// characters.
			TmpKopf = TmpKopf + "Kunde      : " + txt_kopf0.Text.PadRight(22, ' ').Substring(0, 22) + " Bearbeiter   : " + txt_kopf7.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
			TmpKopf = TmpKopf + "             " + txt_kopf1.Text.PadRight(22, ' ').Substring(0, 22) + " Liefernr.    : " + txt_kopf8.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
			TmpKopf = TmpKopf + "Best.Nr.   : " + txt_kopf2.Text.PadRight(22, ' ').Substring(0, 22) + "\n";
			TmpKopf = TmpKopf + "Projekt    : " + txt_kopf3.Text.PadRight(22, ' ').Substring(0, 22) + " Datum        : " + txt_datum.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
			TmpKopf = TmpKopf + "             " + txt_kopf4.Text.PadRight(22, ' ').Substring(0, 22) + "\n";
			TmpKopf = TmpKopf + "Bauteil    : " + txt_kopf5.Text.PadRight(22, ' ').Substring(0, 22) + " Bezeichnung  : " + Auftrag.Ihrtext.PadRight(17, ' ').Substring(0, 17) + "\n";
			// The printed page is Seitennummer plus the start page in txt_seitennr minus 1. Page 2
			// with start 5 prints as "Seite: 6". A non-numeric txt_seitennr makes Int32.Parse
			// throw.
			TmpKopf = TmpKopf + "Plan Nr.   : " + txt_kopf6.Text.PadRight(22, ' ').Substring(0, 22) + " Anlagennr.   : " + Auftrag.Auftragsnummer.PadRight(15, ' ').Substring(0, 15) + " Seite: " + (Seitennummer + Int32.Parse(txt_seitennr.Text) - 1).ToString() + "\n";
			TmpKopf = TmpKopf + "Ausführung : " + txt_kopf9.Text.PadRight(22, ' ').Substring(0, 22) + "\n";
			TmpKopf += "\n";
			TmpBeschriftung = "";
			// The caption starts with 14 line feeds and TmpLeer with 13. Both leave vertical room
			// at the top of the page.
			TmpBeschriftung += "\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
			TmpBeschriftung += "Pos.sub   Fo.  Bezeichnung                Abmessungen (mm)                             \n";
			TmpBeschriftung += "                                        a    b    c    d   e1/y e2/x  r   L/w  \n";
			TmpBeschriftung += "-------------------------------------------------------------------------------------------------------------\n";
			TmpLeer = "";
			TmpLeer += "\n\n\n\n\n\n\n\n\n\n\n\n\n";
			// Picks one of two logo files in the working directory by tenant. Image.FromFile
			// throws if the file is missing, and every call loads a fresh image.
			if (Hf.Mandant == "SLA-MAUTERN")
				Logo = System.Drawing.Image.FromFile(Hf.WorkingDir + "/" + "Logo_SLA_120x120.JPG"); // holen das Logo !!!!!
			else
				Logo = System.Drawing.Image.FromFile(Hf.WorkingDir + "/" + "Logo_LA_2006_120x120.JPG"); // holen das Logo !!!!!
		}

		private void button_vorschau_Click(object sender, EventArgs e)
		{
			// cnt counts printed lines on the current page, starting at 1. The page sums collect
			// one page, and lohnSumme and sonstigesSumme collect all pages.
			int cnt = 1;
			maxSeitenanzahl = 1;
			erzeugeDruckKopf();
			decimal seitenLohn = 0;
			decimal seitenSonstiges = 0;
			decimal lohnSumme = 0;
			decimal sonstigesSumme = 0;

			printPreviewDialog.Document = printDoc;
			printDialog.AllowSomePages = true;
			// Only the row tab is rendered line by line. On any other tab the output box text is
			// used unchanged.
			if (tabControl.SelectedTab == tabPage2)
			{
				tmpString = "";
				foreach (Control c in panel_rows.Controls)
				{
					// Checked before each control is written. Once 40 lines are used, the page
					// sums and a "Seitenwechsel" marker line are written, the sums are added to
					// the totals and the counters restart. In this handler each enabled row takes
					// 5 lines, so eight rows (1 + 8×5 = 41) fill a page.
					if (cnt >= 41)
					{
						cnt = 1;
						tmpString += "\n";
						tmpString = tmpString + "".PadLeft(81, ' ') + "Seitensumme  L- " + seitenLohn.ToString("0.00").PadLeft(11, ' ') + "\n";
						tmpString = tmpString + "".PadLeft(81, ' ') + "             S- " + seitenSonstiges.ToString("0.00").PadLeft(11, ' ') + "\n";
						tmpString += "Seitenwechsel\n";
						lohnSumme += seitenLohn;
						sonstigesSumme += seitenSonstiges;
						seitenSonstiges = 0;
						seitenLohn = 0;
					}
					// A separator writes two blank lines plus its label, which counts as 3 lines.
					if (c is RechnungskonzeptTrenner)
					{
						tmpString = tmpString + "\n\n" + ((RechnungskonzeptTrenner)c).lbl_Text.Text + "\n";
						cnt = cnt + 3;
					}
					if (c is RechnungsKonzeptRow)
					{
						if (((RechnungsKonzeptRow)c).Enabled)
						{
							// An article number of exactly 6 characters after trimming gets a
							// 65-column description. Any other number gets 25 columns of
							// description followed by the 40-column label text. Menge, Einheit and
							// both wage values follow in either case.
							if (((RechnungsKonzeptRow)c).txt_artikelNr.Text.Trim().Length == 6)
								tmpString = tmpString + ((RechnungsKonzeptRow)c).txt_artikelNr.Text.PadLeft(7, ' ') + "  " + ((RechnungsKonzeptRow)c).txt_artikelbezeichnung.Text.PadRight(65, ' ').Substring(0, 65) + ((RechnungsKonzeptRow)c).txt_Menge.Text.PadLeft(8, ' ') + " " + ((RechnungsKonzeptRow)c).txt_Einheit.Text.PadRight(4, ' ') + " L-" + ((RechnungsKonzeptRow)c).txt_lohn1.Text.PadLeft(8, ' ') + "  " + ((RechnungsKonzeptRow)c).txt_lohn2.Text.PadLeft(8, ' ') + "\n";
							else
								tmpString = tmpString + ((RechnungsKonzeptRow)c).txt_artikelNr.Text.PadLeft(7, ' ') + "  " + ((RechnungsKonzeptRow)c).txt_artikelbezeichnung.Text.PadRight(25, ' ').Substring(0, 25) + ((RechnungsKonzeptRow)c).lbl_text.Text.PadRight(40, ' ') + ((RechnungsKonzeptRow)c).txt_Menge.Text.PadLeft(8, ' ') + " " + ((RechnungsKonzeptRow)c).txt_Einheit.Text.PadRight(4, ' ') + " L-" + ((RechnungsKonzeptRow)c).txt_lohn1.Text.PadLeft(8, ' ') + "  " + ((RechnungsKonzeptRow)c).txt_lohn2.Text.PadLeft(8, ' ') + "\n";

							// The basis wage line is indented by 55 columns. When it is empty, a
							// blank line is written so each row always takes the same number of
							// lines.
							if (((RechnungsKonzeptRow)c).txt_basislohn.Text.Trim() != "")
								tmpString = tmpString + "".PadLeft(55, ' ') + ((RechnungsKonzeptRow)c).txt_basislohn.Text.TrimEnd() + "\n";
							else
								tmpString += "\n";

							tmpString = tmpString + "LVz.: ".PadLeft(15, ' ') + ((RechnungsKonzeptRow)c).txt_LVz.Text.PadRight(15, ' ') + ((RechnungsKonzeptRow)c).txt_Zusatzinfo.Text.PadRight(27, ' ') + "".PadLeft(30, ' ') + " S-" + ((RechnungsKonzeptRow)c).txt_sonstiges1.Text.PadLeft(8, ' ') + "  " + ((RechnungsKonzeptRow)c).txt_sonstiges2.Text.PadLeft(8, ' ') + "\n";

							if (((RechnungsKonzeptRow)c).txt_basissonstiges.Text.Trim() != "")
								tmpString = tmpString + "".PadLeft(55, ' ') + ((RechnungsKonzeptRow)c).txt_basissonstiges.Text.TrimEnd() + "\n";
							else
								tmpString += "\n";

							// The four lines just written: the item line, the wage basis line, the
							// LVz/other line and the other-costs basis line.
							cnt = cnt + 4;

							// Only the second wage and other-costs values go into the page sums.
							// Empty fields count as zero, and any other non-numeric text makes
							// Decimal.Parse throw.
							if (((RechnungsKonzeptRow)c).txt_lohn2.Text != "")
								seitenLohn = seitenLohn + Decimal.Parse(((RechnungsKonzeptRow)c).txt_lohn2.Text);
							else
								seitenLohn += Decimal.Zero;
							if (((RechnungsKonzeptRow)c).txt_sonstiges2.Text != "")
								seitenSonstiges = seitenSonstiges + Decimal.Parse(((RechnungsKonzeptRow)c).txt_sonstiges2.Text);
							else
								seitenSonstiges += Decimal.Zero;
						}
						// In this handler the dashed separator and its line count are added only
						// for row controls, disabled rows included.
						tmpString += "-------------------------------------------------------------------------------------------------------------\n";
						cnt = cnt + 1;
					}
				}
				// The last page gets its page sums without a marker line, and then the grand
				// totals are written. Page sums of L 120.50/S 30.00 and L 80.00/S 10.00 give Summe
				// Lohn 200.50, Summe Sonst. 40.00 and Gesamtsumme 240.50.
				tmpString = tmpString + "".PadLeft(81, ' ') + "Seitensumme  L- " + seitenLohn.ToString("0.00").PadLeft(11, ' ') + "\n";
				tmpString = tmpString + "".PadLeft(81, ' ') + "             S- " + seitenSonstiges.ToString("0.00").PadLeft(11, ' ') + "\n";
				lohnSumme += seitenLohn;
				sonstigesSumme += seitenSonstiges;
				tmpString += "\n";
				tmpString = tmpString + "".PadLeft(81, ' ') + "Summe Lohn   L- " + lohnSumme.ToString("0.00").PadLeft(11, ' ') + "\n";
				tmpString = tmpString + "".PadLeft(81, ' ') + "Summe Sonst. S- " + sonstigesSumme.ToString("0.00").PadLeft(11, ' ') + "\n";
				tmpString = tmpString + "".PadLeft(81, ' ') + "Gesamtsumme  G- " + (lohnSumme + sonstigesSumme).ToString("0.00").PadLeft(11, ' ') + "\n";
			}
			else
				tmpString = txt_Ausgabe.Text;
			// The page state is reset before the dialog opens, and the page range is taken from
			// the print dialog's settings.
			Startseite = 1;
			Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
			Seitennummer = 1;
			printPreviewDialog.Width = 400;
			printPreviewDialog.Height = 600;
			printPreviewDialog.ShowDialog(this);
		}

		private void button_drucken_Click(object sender, EventArgs e)
		{
			// Builds the same body text as the preview, with the same page break at 40 lines and
			// the same page sums and totals.
			int cnt = 1;
			maxSeitenanzahl = 1;
			erzeugeDruckKopf();
			decimal seitenLohn = 0;
			decimal seitenSonstiges = 0;
			decimal lohnSumme = 0;
			decimal sonstigesSumme = 0;
			if (tabControl.SelectedTab == tabPage2)
			{
				tmpString = "";
				foreach (Control c in panel_rows.Controls)
				{
					if (cnt >= 41)
					{
						cnt      = 1;
						tmpString += "\n";
						tmpString = tmpString + "".PadLeft(81, ' ') + "Seitensumme  L- " + seitenLohn.ToString("0.00").PadLeft(11, ' ') + "\n";
						tmpString = tmpString + "".PadLeft(81, ' ') + "             S- " + seitenSonstiges.ToString("0.00").PadLeft(11, ' ') + "\n";
						tmpString += "Seitenwechsel\n";
						lohnSumme += seitenLohn;
						sonstigesSumme += seitenSonstiges;
						seitenSonstiges = 0;
						seitenLohn = 0;
					}
					if (c is RechnungskonzeptTrenner)
					{
						tmpString = tmpString + "\n\n" + ((RechnungskonzeptTrenner)c).lbl_Text.Text + "\n";
						cnt = cnt + 3;
					}
					if (c is RechnungsKonzeptRow)
					{
						if (((RechnungsKonzeptRow)c).Enabled)
						{
							if (((RechnungsKonzeptRow)c).txt_artikelNr.Text.Trim().Length == 6)
								tmpString = tmpString + ((RechnungsKonzeptRow)c).txt_artikelNr.Text.PadLeft(7, ' ') + "  " + ((RechnungsKonzeptRow)c).txt_artikelbezeichnung.Text.PadRight(65, ' ').Substring(0, 65) + ((RechnungsKonzeptRow)c).txt_Menge.Text.PadLeft(8, ' ') + " " + ((RechnungsKonzeptRow)c).txt_Einheit.Text.PadRight(4, ' ') + " L-" + ((RechnungsKonzeptRow)c).txt_lohn1.Text.PadLeft(8, ' ') + "  " + ((RechnungsKonzeptRow)c).txt_lohn2.Text.PadLeft(8, ' ') + "\n";
							else
								tmpString = tmpString + ((RechnungsKonzeptRow)c).txt_artikelNr.Text.PadLeft(7, ' ') + "  " + ((RechnungsKonzeptRow)c).txt_artikelbezeichnung.Text.PadRight(25, ' ').Substring(0, 25) + ((RechnungsKonzeptRow)c).lbl_text.Text.PadRight(40, ' ') + ((RechnungsKonzeptRow)c).txt_Menge.Text.PadLeft(8, ' ') + " " + ((RechnungsKonzeptRow)c).txt_Einheit.Text.PadRight(4, ' ') + " L-" + ((RechnungsKonzeptRow)c).txt_lohn1.Text.PadLeft(8, ' ') + "  " + ((RechnungsKonzeptRow)c).txt_lohn2.Text.PadLeft(8, ' ') + "\n";

							if (((RechnungsKonzeptRow)c).txt_basislohn.Text.Trim() != "")
								tmpString = tmpString + "".PadLeft(55, ' ') + ((RechnungsKonzeptRow)c).txt_basislohn.Text.TrimEnd() + "\n";
							else
								tmpString += "\n";

							tmpString = tmpString + "LVz.: ".PadLeft(15, ' ') + ((RechnungsKonzeptRow)c).txt_LVz.Text.PadRight(15, ' ') + ((RechnungsKonzeptRow)c).txt_Zusatzinfo.Text.PadRight(27, ' ') + "".PadLeft(30, ' ') + " S-" + ((RechnungsKonzeptRow)c).txt_sonstiges1.Text.PadLeft(8, ' ') + "  " + ((RechnungsKonzeptRow)c).txt_sonstiges2.Text.PadLeft(8, ' ') + "\n";

							if (((RechnungsKonzeptRow)c).txt_basissonstiges.Text.Trim() != "")
								tmpString = tmpString + "".PadLeft(55, ' ') + ((RechnungsKonzeptRow)c).txt_basissonstiges.Text.TrimEnd() + "\n";
							else
								tmpString += "\n";

							cnt = cnt + 4;

							if (((RechnungsKonzeptRow)c).txt_lohn2.Text != "")
								seitenLohn = seitenLohn + Decimal.Parse(((RechnungsKonzeptRow)c).txt_lohn2.Text);
							else
								seitenLohn += Decimal.Zero;
							if (((RechnungsKonzeptRow)c).txt_sonstiges2.Text != "")
								seitenSonstiges = seitenSonstiges + Decimal.Parse(((RechnungsKonzeptRow)c).txt_sonstiges2.Text);
							else
								seitenSonstiges += Decimal.Zero;
						}
					}
					// In this handler the dashed separator and its line count follow every control
					// in the panel, separators included.
					tmpString += "-------------------------------------------------------------------------------------------------------------\n";
					cnt = cnt + 1;
				}
				tmpString = tmpString + "".PadLeft(81, ' ') + "Seitensumme  L- " + seitenLohn.ToString("0.00").PadLeft(11, ' ') + "\n";
				tmpString = tmpString + "".PadLeft(81, ' ') + "             S- " + seitenSonstiges.ToString("0.00").PadLeft(11, ' ') + "\n";
				lohnSumme += seitenLohn;
				sonstigesSumme += seitenSonstiges;
				tmpString += "\n";
				tmpString = tmpString + "".PadLeft(81, ' ') + "Summe Lohn   L- " + lohnSumme.ToString("0.00").PadLeft(11, ' ') + "\n";
				tmpString = tmpString + "".PadLeft(81, ' ') + "Summe Sonst. S- " + sonstigesSumme.ToString("0.00").PadLeft(11, ' ') + "\n";
				tmpString = tmpString + "".PadLeft(81, ' ') + "Gesamtsumme  G- " + (lohnSumme + sonstigesSumme).ToString("0.00").PadLeft(11, ' ') + "\n";
			}
			else
				tmpString = txt_Ausgabe.Text;

            // The printer name comes from the main window's printer settings for invoice drafts.
            printDoc.PrinterSettings.PrinterName = Hf.drucker.rechnungskonzept;

			// In "bypass" mode the last paper source the printer lists is used, and a printer with
			// no sources would make that index throw. Otherwise, for any printer whose name does
			// not contain "PDF", the tray number is taken from rech_allg minus one, so "3" gives
			// RawKind 2.
			if(Hf.drucker.bypass == "bypass")
				printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[printDoc.PrinterSettings.PaperSources.Count - 1];
			else
			{
				if (!printDoc.PrinterSettings.PrinterName.ToUpper().Contains("PDF"))
				{
					printDoc.DefaultPageSettings.PaperSource.RawKind = Int32.Parse(Hf.drucker.rech_allg) - 1;
				}
			}
			printDoc.Print();
			// Once Print returns, the start page moves on by the highest page reached, so 5 + 3
			// gives 8 and the next printout continues the numbering.
			txt_seitennr.Text = (Int32.Parse(txt_seitennr.Text) + maxSeitenanzahl).ToString();
		}
	}
}
