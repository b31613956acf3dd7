/*
 * Builds, previews and prints a fixed-width production list for one Auftrag, reading from a SQL or
 * an Access database through the Sql or Access helper, as chosen by Hf.DatenbankTyp. The
 * constructor copies the main window's connection string and fills the header fields with their
 * change handlers detached. It then sets the captions and the printer label.
 * button_berechnen_Click queries the order's Artikel rows, formats each row into tmpString, sums
 * counts and sheet areas, and shows the text in txt_Ausgabe. Printing rebuilds the header strings
 * in erzeugeDruckKopfUndFuß, and printDoc_PrintPage consumes TmpString page by page. Each header
 * edit is written back through updateDruckdetailsZuFirma.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;

namespace MidaFen
{
	/// <summary>
    /// Summary description for Fertigungsliste.
	/// </summary>
	public class Fertigungsliste : System.Windows.Forms.Form
	{
        #region Variablendeklarationen --------------------------------------------------------------------------------------------
        /// <summary>
        /// Main window that supplies the database type, language, mandant, fonts, standard duct
        /// tables, sheet norms and printer settings read throughout this form.
        /// </summary>
        private Hauptfenster hf;
        /// <summary>
        /// Calculation helper created in the constructor from the order's rectangular sheet norm;
        /// button_berechnen_Click uses it for the flange value, the sheet thickness and the
        /// standard-duct test.
        /// </summary>
        private Berechnungen berech;
        /// <summary>
        /// Order being listed; its ID filters every Artikel query, and its number and text fill the
        /// header.
        /// </summary>
        private Auftrag auftrag;
        /// <summary>
        /// Project number read from SQL in the constructor. It stays empty in Access mode, and an
        /// empty value switches the header line and the delivery label to their placeholder
        /// variants.
        /// </summary>
        private string projektnummer;
        /// <summary>
        /// Database helpers for the two back ends. Every call site compares Hf.DatenbankTyp with
        /// "SQL" to pick one, so both objects exist but only the matching one is queried.
        /// </summary>
        private Fertigungsliste_DB sql;
        private Fertigungsliste_Access access;
        /// <summary>
        /// Per-norm area totals filled by button_berechnen_Click. The list is keyed by sheet norm
        /// name, and each NormElement_StListe holds four hashtables that map a thickness formatted
        /// with "0.00" to a summed m2 value.
        /// </summary>
        public System.Collections.SortedList NormElements;

        /// <summary>
        /// Page limit, re-read from printDialog.PrinterSettings.MaximumPage on every page; together
        /// with Startseite it bounds how many pages one run draws.
        /// </summary>
        private int anzahlseiten;
        /// <summary>
        /// Text blocks drawn on each page. The header, tail and tmpKopf strings are placed only by
        /// their leading newlines and spaces, because they are all drawn into a rectangle with the
        /// same origin.
        /// </summary>
        private string tmpBeschriftung;
        private string tmpLeerKopf;
        private string tmpKopf;
        /// <summary>
        /// Serves as the list being assembled in button_berechnen_Click and, during printing, as
        /// the text still left to print; each printed page cuts its consumed prefix off.
        /// </summary>
        private string tmpString;
        private string tmpHeader1;
        private string tmpHeader2;
        private string tmpHeader3;
        private string tmpHeader4;
        private string tmpHeader5;
        private string tmpHeader6;
        /// <summary>
        /// Logo drawn at the page's top-left when it is not null; outside Access mode
        /// erzeugeDruckKopfUndFuß reloads it from a file on every call.
        /// </summary>
        private Image aumLogo;
        /// <summary>
        /// Footer texts; each starts with about fifty newlines, so that when drawn from the top
        /// edge their captions land in the footer grid.
        /// </summary>
        private string tail4;
        private string tail3;
        private string tail2;
        private string tail1;

        /// <summary>
        /// Sheet areas in m2 summed per calculation: article 10 rows count as straight ducts, every
        /// other row as rectangular fittings, and m2gesamt holds both.
        /// </summary>
        private decimal m2geradeKanäle;
        private decimal m2eckigeFormstücke;
        private decimal m2gesamt;

        /// <summary>
        /// Print objects shared by print and preview. The PrintPage handler is attached once in the
        /// constructor, and printDialog is only read for its page limit.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
        private System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();

        /// <summary>
        /// Piece counts summed alongside the areas, with the same split on article number 10.
        /// </summary>
        public int ANZgeradeKanäle;
        public int ANZeckigeFormstücke;
        public int ANZgesamt;
        /// <summary>
        /// Paging state. startseite is the first page actually drawn and seitennummer is the
        /// 1-based page being produced. maxSeitenanzahl is the highest page reached, which is used
        /// to advance the page-number box after printing.
        /// </summary>
        private int startseite=1;
        private int seitennummer=1;
        private int maxSeitenanzahl;

        /// <summary>
        /// Scratch strings for splitting a page in printDoc_PrintPage.
        /// </summary>
        private string tmp1;
        private string tmp2;
        private string tmp3;

        /// <summary>
        /// Order display fields; their KeyPress handlers swallow every typed character.
        /// </summary>
        public System.Windows.Forms.TextBox txt_Auftragsbezeichnung;
        public System.Windows.Forms.TextBox txt_Auftragsnummer;
        private System.Windows.Forms.Button button_vorschau;
        private System.Windows.Forms.Button button_druckerwaehlen;
        private System.Windows.Forms.Label lbl_drucker;
        private System.Windows.Forms.Button button_drucken;
        private System.Windows.Forms.Button button_berechnen;
        /// <summary>
        /// Start value for the printed page numbers; the number on a page is Seitennummer plus this
        /// value minus one.
        /// </summary>
        public System.Windows.Forms.TextBox txt_seitennr;
        private System.Windows.Forms.Label lbl_seitennr;
        /// <summary>
        /// Position (zaehler) range of the query, prefilled with the order's lowest and highest
        /// position.
        /// </summary>
        private System.Windows.Forms.TextBox txt_bisPosition;
        private System.Windows.Forms.Label lbl_bisPosition;
        private System.Windows.Forms.TextBox txt_abPosition;
        private System.Windows.Forms.Label lbl_abPosition;
        public System.Windows.Forms.TextBox txt_datum;
        private System.Windows.Forms.Label lbl_Datum;
        private System.Windows.Forms.Label lbl_Prodtermin;
        public System.Windows.Forms.DateTimePicker dateTimePicker_proddate;
        public System.Windows.Forms.TextBox txt_kopf8;
        private System.Windows.Forms.Label lbl_Liefernummer;
        public System.Windows.Forms.TextBox txt_kopf7;
        private System.Windows.Forms.Label lbl_Bearbeiter;
        public System.Windows.Forms.TextBox txt_kopf6;
        private System.Windows.Forms.Label lbl_Plan;
        public System.Windows.Forms.TextBox txt_kopf5;
        private System.Windows.Forms.Label lbl_Bauteil;
        public System.Windows.Forms.TextBox txt_kopf4;
        private System.Windows.Forms.Label lbl_Projekt;
        public System.Windows.Forms.TextBox txt_kopf3;
        public System.Windows.Forms.TextBox txt_kopf2;
        private System.Windows.Forms.Label lbl_BestNr;
        public System.Windows.Forms.TextBox txt_kopf1;
        /// <summary>
        /// Header inputs kopf0 to kopf9. Their TextChanged handlers cap them at 22 characters and
        /// store the print details.
        /// </summary>
        public System.Windows.Forms.TextBox txt_kopf0;
        private System.Windows.Forms.Label lbl_Firma;
        private System.Windows.Forms.Label lbl_Auftrag;
        /// <summary>
        /// Holds the calculated list; every print or preview run starts from its text.
        /// </summary>
        private System.Windows.Forms.RichTextBox txt_Ausgabe;
        private System.Windows.Forms.GroupBox groupBox_BereichDefinieren;
        /// <summary>
        /// Mode buttons. They choose the article filter, the letter in the header, the paper tray,
        /// and whether standard ducts are listed.
        /// </summary>
        private System.Windows.Forms.RadioButton radio_Formteile;
        private System.Windows.Forms.RadioButton radio_FormteileCZ;
        private System.Windows.Forms.RadioButton radio_Firmac;
        private System.Windows.Forms.RadioButton radio_Spiroübergänge;
        private System.Windows.Forms.RadioButton radio_DefinierterBereich;
        /// <summary>
        /// Up to four article-number ranges, ORed into the query; ranges 2 to 4 are enabled only
        /// while txt_Bis1 has text.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Von1;
        private System.Windows.Forms.TextBox txt_Bis1;
        private System.Windows.Forms.TextBox txt_Bis2;
        private System.Windows.Forms.TextBox txt_Von2;
        private System.Windows.Forms.TextBox txt_Bis3;
        private System.Windows.Forms.TextBox txt_Von3;
        private System.Windows.Forms.TextBox txt_Bis4;
        private System.Windows.Forms.TextBox txt_Von4;
        private System.Windows.Forms.Label lbl_Von;
        private System.Windows.Forms.Label lbl_bis;
        /// <summary>
        /// Sorts rows by article number and then by a and b, instead of by position.
        /// </summary>
        private System.Windows.Forms.CheckBox check_SortDimension;
        private System.Windows.Forms.Label lbl_aktdrucker;
        public System.Windows.Forms.TextBox txt_kopf9;
        private System.Windows.Forms.Label lbl_ausfuehrung;
        /// <summary>
        /// Switches printing to the alternative printer and tray read from hf.drucker.
        /// </summary>
        public System.Windows.Forms.CheckBox check_AumCZ;
        private System.ComponentModel.IContainer components;
        #endregion ------------------------------------------------------------------------------------------------------------------

        #region Eigenschaften -----------------------------------------------------------------------------------------------------
        /// <summary>
        /// Read by macheSpracheinstellungen and erzeugeDruckKopfUndFuß, so it has to be loaded
        /// before either of them runs.
        /// </summary>
        public string Projektnummer
        {
            get { return projektnummer; }
            set { projektnummer = value; }
        }
        /// <summary>
        /// Area totals restart at zero at the beginning of each calculation and only grow while
        /// rows are read.
        /// </summary>
        public decimal M2gesamt
        {
            get
            {
                return m2gesamt;
            }
            set
            {
                m2gesamt = value;
            }
        }

        public decimal M2eckigeFormstücke
        {
            get
            {
                return m2eckigeFormstücke;
            }
            set
            {
                m2eckigeFormstücke = value;
            }
        }

        public decimal M2geradeKanäle
        {
            get
            {
                return m2geradeKanäle;
            }
            set
            {
                m2geradeKanäle = value;
            }
        }

        public Berechnungen Berech
        {
            get
            {
                return berech;
            }
            set
            {
                berech = value;
            }
        }

        public string Tail4
        {
            get
            {
                return tail4;
            }
            set
            {
                tail4 = value;
            }
        }

        public string Tail3
        {
            get
            {
                return tail3;
            }
            set
            {
                tail3 = value;
            }
        }

        public string Tail2
        {
            get
            {
                return tail2;
            }
            set
            {
                tail2 = value;
            }
        }

        public string Tail1
        {
            get
            {
                return tail1;
            }
            set
            {
                tail1 = value;
            }
        }
        public Image AumLogo
        {
            get
            {
                return aumLogo;
            }
            set
            {
                aumLogo = value;
            }
        }

        public string TmpHeader1
        {
            get
            {
                return tmpHeader1;
            }
            set
            {
                tmpHeader1 = value;
            }
        }
        public string TmpHeader2
        {
            get
            {
                return tmpHeader2;
            }
            set
            {
                tmpHeader2 = value;
            }
        }
        public string TmpHeader3
        {
            get
            {
                return tmpHeader3;
            }
            set
            {
                tmpHeader3 = value;
            }
        }
        public string TmpHeader4
        {
            get
            {
                return tmpHeader4;
            }
            set
            {
                tmpHeader4 = value;
            }
        }
        public string TmpHeader5
        {
            get
            {
                return tmpHeader5;
            }
            set
            {
                tmpHeader5 = value;
            }
        }
        public string TmpHeader6
        {
            get
            {
                return tmpHeader6;
            }
            set
            {
                tmpHeader6 = value;
            }
        }
        /// <summary>
        /// The methods here write either through this property or directly to tmpString; both reach
        /// the same storage.
        /// </summary>
        public string TmpString
        {
            get
            {
                return tmpString;
            }
            set
            {
                tmpString = value;
            }
        }
        /// <summary>
        /// Overwritten on every page and after every run from the print dialog settings.
        /// </summary>
        public int Anzahlseiten
        {
            get
            {
                return anzahlseiten;
            }
            set
            {
                anzahlseiten = value;
            }
        }
        /// <summary>
        /// Pages below this number are measured and skipped without being drawn; it is reset to 1
        /// after each run.
        /// </summary>
        public int Startseite
        {
            get
            {
                return startseite;
            }
            set
            {
                startseite = value;
            }
        }
        public int Seitennummer
        {
            get
            {
                return seitennummer;
            }
            set
            {
                seitennummer = value;
            }
        }
        public string TmpBeschriftung
        {
            get
            {
                return tmpBeschriftung;
            }
            set
            {
                tmpBeschriftung = value;
            }
        }
        /// <summary>
        /// Fifteen newlines put before the body of each page. The value is null until
        /// erzeugeDruckKopfUndFuß first runs, and printDoc_PrintPage reads its Length, so that
        /// method has to run before printing.
        /// </summary>
        public string TmpLeerKopf
        {
            get
            {
                return tmpLeerKopf;
            }
            set
            {
                tmpLeerKopf = value;
            }
        }
        /// <summary>
        /// Customer, order, project and page-number block; it is rebuilt on every page so that
        /// "Seite" shows the current number.
        /// </summary>
        public string TmpKopf
        {
            get
            {
                return tmpKopf;
            }
            set
            {
                tmpKopf = value;
            }
        }
        public Fertigungsliste_DB Sql
        {
            get
            {
                return sql;
            }
            set
            {
                sql = value;
            }
        }
        public Auftrag Auftrag
        {
            get
            {
                return auftrag;
            }
            set
            {
                auftrag = value;
            }
        }
        public Hauptfenster Hf
        {
            get
            {
                return hf;
            }
            set
            {
                hf = value;
            }
        }
        public Fertigungsliste_Access Access
        {
            get
            {
                return access;
            }
            set
            {
                access = value;
            }
        }
        #endregion --------------------------------------------------------------------------------------------------------------

		/// <summary>
		/// Binds the form to one order, and the order of steps matters. Connection strings are
		/// copied before fuelleTextfelder queries. Change handlers are detached while fields are
		/// filled, so loading writes nothing back. Projektnummer is loaded before
		/// macheSpracheinstellungen picks the delivery label.
		/// </summary>
		public Fertigungsliste(Hauptfenster hf, Auftrag a)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            Hf = hf;
            this.Auftrag = a;
            Projektnummer = "";
            AumLogo = null;
            // The calculation helper takes the order's rectangular norm name once, at
            // construction.
            Berech = new Berechnungen(Hf, this.Auftrag.BlechnormEckig);
            // Both helpers receive this form; which one is called is decided at each call site by
            // Hf.DatenbankTyp.
            Sql = new Fertigungsliste_DB(this);
            Access = new Fertigungsliste_Access(this);

            // Felder im WInd.3 an.
            txt_Auftragsnummer.Text = this.Auftrag.Auftragsnummer;
            txt_Auftragsbezeichnung.Text = this.Auftrag.Ihrtext;
            
            // Copies the main window's connection string into this form's connection for the same
            // back end; every select below depends on it.
            if (Hf.DatenbankTyp == "SQL")
                Sql.oleDbConnection_Fertigungsliste_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            else
                Access.oleDbConnection_Fertigungsliste_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;

            // Detach the change handlers, so that the assignments in fuelleTextfelder and to
            // txt_kopf8 do not each call updateDruckdetailsZuFirma.
            deaktiviereTextChangeEvents();
            fuelleTextfelder();
            if(Hf.DatenbankTyp == "SQL"){ 
                // Only SQL has a project number. When one is found it replaces
                // Auftrag.Applusnummer in txt_kopf8; an empty result leaves that number in the
                // field.
                Projektnummer = Sql.selectProjektNummer(this.Auftrag);
                if (Projektnummer != "")
                    txt_kopf8.Text = Projektnummer;
                else
                    txt_kopf8.Text = this.Auftrag.Applusnummer;
            }
            // Reattach once, pairing the detach above; a second attach would make each edit write
            // twice.
            aktiviereTextChangeEvents();

            // Access mode has no range, sort, preview or alternate-printer options, so those
            // controls are hidden and the remaining buttons and printer labels move up into the
            // freed space.
            if (Hf.DatenbankTyp == "Access")
            {
                groupBox_BereichDefinieren.Visible = false;
                check_SortDimension.Visible = false;
                button_vorschau.Visible = false;
                check_AumCZ.Visible = false;

                button_berechnen.Location = new System.Drawing.Point(379, 157);
                button_drucken.Location = new System.Drawing.Point(379, 191);
                button_druckerwaehlen.Location = new System.Drawing.Point(513, 157);
                lbl_drucker.Location = new System.Drawing.Point(644, 152);
                lbl_aktdrucker.Location = new System.Drawing.Point(644, 172);
            }
            else
            {
                groupBox_BereichDefinieren.Visible = true;
                check_SortDimension.Visible = true;
            }

            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);

            // The output box uses the same font family and 8 pt size that printDoc_PrintPage uses
            // to measure and draw the body.
            txt_Ausgabe.Font = new Font(Hf.ff_mkv2, 8.0f);            

            // Captions read Projektnummer and Hf.DatenbankTyp, both settled above; the printer
            // label is then read from hf.drucker according to check_AumCZ.
            macheSpracheinstellungen();
            leseDruckeinstellungen();
		}

        /// <summary>
        /// Fills the position range, blech code, dates and start page for the order. The blech code
        /// joins a short norm label, the last character of the tightness class, and the first two
        /// letters of the sealant. For "Hochdruck 1 AGL", a class ending in C and the sealant
        /// "silikon", it becomes "HD1/C-SI". A norm name that is not in the switch leaves the label
        /// part empty.
        /// </summary>
        public void fuelleTextfelder()
        {
            string blech = "";
            switch(this.Auftrag.BlechnormEckig)
            {
                case "Niederdruck AGL": 
                    blech = "ND/";
                    break;
                case "Hochdruck 1 AGL": 
                    blech = "HD1/";
                    break;
                case "Hochdruck 2 AGL": 
                    blech = "HD2/";
                    break;
                case "Entrauchung ERL": 
                    blech = "ERL";
                    break;
                case "Brandrauch BRV": 
                    blech = "BRV";
                    break;
            }
            // Taking the last character requires a non-empty Dichtheitsklasse; for the values
            // "BRV" and "ERL" nothing is appended.
            if (this.Auftrag.Dichtheitsklasse != "BRV" && this.Auftrag.Dichtheitsklasse != "ERL") 
                blech += this.Auftrag.Dichtheitsklasse.Substring(this.Auftrag.Dichtheitsklasse.Length - 1, 1);

            // When the sealant is neither empty nor "keine", it must have at least two characters
            // for the Substring.
            if (this.Auftrag.Dichtmittel != "" && this.Auftrag.Dichtmittel != "keine") 
                blech = blech + "-" + this.Auftrag.Dichtmittel.Substring(0, 2).ToUpper();

            if (Hf.DatenbankTyp == "SQL")
            {
                // Loads the stored print details for this order before the position range is read;
                // the Access branch does the same against the other back end.
                Sql.selectDruckdetailsZuFirma(this.Auftrag);

                // Übertragen in die Felder im WInd.3 --------------------------
                txt_abPosition.Text = Sql.getMinPos(this.Auftrag.ID).ToString();
                // The default position range runs from the order's lowest to its highest position.
                txt_bisPosition.Text = Sql.getMaxPos(this.Auftrag.ID).ToString();
                txt_kopf9.Text = blech;
            }
            else
            {
                Access.selectDruckdetailsZuFirma(this.Auftrag);

                // Übertragen in die Felder im WInd.3 --------------------------
                txt_abPosition.Text = Access.getMinPos(this.Auftrag.ID).ToString();
                txt_bisPosition.Text = Access.getMaxPos(this.Auftrag.ID).ToString();
                txt_kopf9.Text = blech;
            }
            // Lieferdatum text is handed to the picker as it is; txt_datum always shows today's
            // short date, which the header prints as the entry date.
            dateTimePicker_proddate.Text = this.Auftrag.Lieferdatum;
            txt_datum.Text = System.DateTime.Now.ToShortDateString();

            // Keeps a usable start page when nothing filled the box, because
            // erzeugeDruckKopfUndFuß parses it.
            if (txt_seitennr.Text == "")
                txt_seitennr.Text = "1";
        }

        /// <summary>
        /// Sets captions for "Deutsch" or "English"; any other Hf.Sprache keeps the designer texts.
        /// Only the German branch changes the delivery label by database type and by whether a
        /// project number was found.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Fertigungsliste drucken";
                lbl_Auftrag.Text = "Auftrag:";
                lbl_Firma.Text = "Firma:";
                lbl_BestNr.Text = "Best.Nr.:";
                lbl_Projekt.Text = "Projekt:";
                lbl_Bauteil.Text = "Bauteil:";
                lbl_Plan.Text = "Plan:";
                lbl_Bearbeiter.Text = "Bearbeiter:";
                if(Hf.DatenbankTyp == "Access")
                    lbl_Liefernummer.Text = "Liefernr.:";
                else
                {
                    // In SQL mode the label matches what the constructor put in txt_kopf8: the
                    // project number when one exists, otherwise the order number.
                    if (Projektnummer != "")
                        lbl_Liefernummer.Text = "CalveVik-ProjNr.:";
                    else
                        lbl_Liefernummer.Text = "CalveVik-AufNr.:";
                }

                lbl_Prodtermin.Text = "Vers.termin:";
                lbl_Datum.Text = "Datum:";
                lbl_abPosition.Text = "ab Position:";
                lbl_bisPosition.Text = "bis Position:";
                lbl_seitennr.Text = "Seitennr. ab:";
                lbl_drucker.Text = "Aktueller Drucker";
                
                lbl_Von.Text = "von Fnr.";
                lbl_bis.Text = "bis Fnr.";
                lbl_ausfuehrung.Text = "Ausführung";
                radio_Formteile.Text = "Formteile inkl. geschnittene Luftl.";
                radio_FormteileCZ.Text = "Formteile Tschechien CZ";
                radio_Firmac.Text = "Standardluftl. (FIRMAC)";
                radio_Spiroübergänge.Text = "Spiro - Übergänge";
                radio_DefinierterBereich.Text = "Definierter Bereich";
                button_berechnen.Text = "Berechnen";
                button_drucken.Text = "Drucken";
                button_vorschau.Text = "Vorschau";
                button_druckerwaehlen.Text = "Drucker wählen";
                groupBox_BereichDefinieren.Text = "Bereich definieren";
                check_SortDimension.Text = "Sortiert nach Dimension (aufst.)";
            }
            if (Hf.Sprache == "English")
            {
                this.Text = "Print Production List";
                lbl_Auftrag.Text = "Job:";
                lbl_Firma.Text = "Company:";
                lbl_BestNr.Text = "Order.Nbr.:";
                lbl_Projekt.Text = "Project:";
                lbl_Bauteil.Text = "Component:";
                lbl_Plan.Text = "Plan:";
                lbl_Bearbeiter.Text = "Adaptationer:";
                lbl_Liefernummer.Text = "Delivery nbr.:";
                lbl_Prodtermin.Text = "Deliv.date:";
                lbl_Datum.Text = "Date:";
                lbl_abPosition.Text = "from Position:";
                lbl_bisPosition.Text = "till Position:";
                lbl_seitennr.Text = "Page.Nbr:";
                lbl_drucker.Text = "Actual Printer";
                
                lbl_Von.Text = "from F-Nbr.";
                lbl_bis.Text = "to F-Nbr.";
                lbl_ausfuehrung.Text = "Execution:";
                radio_Formteile.Text = "Fittings incl. cutted Ducts";
                radio_FormteileCZ.Text = "Fittings Czech";
                radio_Firmac.Text = "Standard Ducts (FIRMAC)";
                radio_Spiroübergänge.Text = "Spiro - Crossings";
                radio_DefinierterBereich.Text = "Customer Area";
                button_berechnen.Text = "Calculate";
                button_drucken.Text = "Print";
                button_vorschau.Text = "Preview";
                button_druckerwaehlen.Text = "choose Printer";
                groupBox_BereichDefinieren.Text = "define Scope";
                check_SortDimension.Text = "Sort by Dimensions";
            }
        }

        /// <summary>
        /// Called by printDoc once per page, for both print and preview. It skips pages before
        /// Startseite and draws the frame, logo, header and footer blocks. It then fits as many
        /// whole lines of TmpLeerKopf plus TmpString as the page allows and keeps the rest in
        /// TmpString. When no page follows, it restores TmpString and the counters so the next run
        /// starts fresh.
        /// </summary>
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Page setup through Drucker.SeiteEinrichten comes before any measuring on this
            // Graphics.
            Drucker.SeiteEinrichten(e.Graphics);
            StringFormat format = new StringFormat();
            // Refreshed on every page, so the limit follows the current printDialog settings.
            Anzahlseiten = printDialog.PrinterSettings.MaximumPage;            
            RectangleF bounds = new RectangleF(40, 50, e.MarginBounds.Width + 130, e.MarginBounds.Height + 70);
            // The body rectangle starts at 40,50 and reaches past the margins, and its height is
            // then cut to whole lines. 190 units are reserved for header and footer. With a height
            // of 1000 and a line height of 12.5, floor(810 / 12.5) gives 64 lines and a height of
            // 800, so the fitted character count ends on a line break.
            RectangleF remainingBounds = RectangleF.Inflate(bounds, 0, 0);
            int hiddenChars;  // Number of lines filled
            int textCharsPerPage;       // Number of characters being displayed per page
            // Calculate the number of lines per page.
            int linesPerPage = (int)Math.Floor((remainingBounds.Height - 190) /
                new Font(Hf.ff_mkv2, 8.0f, FontStyle.Regular).GetHeight(e.Graphics));
            // Calculate total height of text to display on the page
            remainingBounds.Height = linesPerPage * new Font(Hf.ff_mkv2, 8.0f, FontStyle.Regular).GetHeight(e.Graphics);

            format.Trimming = StringTrimming.Word;

            // Skip pages to reach the starting print page requested
            while (Seitennummer < Startseite && (TmpString.Length + TmpLeerKopf.Length) > 0)
            {
                // Pages before Startseite are measured but not drawn. Each pass drops one page's
                // worth of characters, with the blank head prepended just as on a drawn page.
                e.Graphics.MeasureString((TmpLeerKopf + TmpString), new Font(Hf.ff_mkv2, 8.0f), remainingBounds.Size, format, out textCharsPerPage, out hiddenChars);

                TmpString = (TmpLeerKopf + TmpString).Substring(textCharsPerPage);
                Seitennummer++;
            }

            // End printing if at end of document
            if (TmpString.Length == 0)
            {
                // Nothing is left, so cancelling ends the job without drawing an empty page.
                e.Cancel = true;
            }
            else
            {
                // Fixed frame: the page border, the 90-unit header band, and the logo, title and
                // date boxes, all in page units and independent of the text.
                e.Graphics.DrawRectangle(new Pen(Brushes.Black), 20, 40, e.MarginBounds.Width + 140, e.MarginBounds.Height + 105);
                e.Graphics.DrawRectangle(new Pen(Brushes.Black), 20, 40, e.MarginBounds.Width + 140, 90);
                e.Graphics.DrawRectangle(new Pen(Brushes.Black), 20, 40, 200, 90);
                e.Graphics.DrawRectangle(new Pen(Brushes.Black), 500, 40, 225, 90);
                e.Graphics.DrawRectangle(new Pen(Brushes.Black), 220, 40, 280, 40);

                // The rule at y=297 separates the header from the list; the footer rules below sit
                // at fixed offsets from the margin height.
                e.Graphics.DrawLine(new Pen(Brushes.Black), 20, 297, e.MarginBounds.Width + 160, 297);
                // The small circle is drawn in every mode except the defined range.
                if (!radio_DefinierterBereich.Checked)
                    e.Graphics.DrawArc(new Pen(Brushes.Black), new Rectangle(675, 180, 15, 15), 90, 360);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 20, e.MarginBounds.Height - 5, e.MarginBounds.Width + 160, e.MarginBounds.Height - 5);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 20, e.MarginBounds.Height + 25, e.MarginBounds.Width + 160, e.MarginBounds.Height + 25);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 20, e.MarginBounds.Height + 55, e.MarginBounds.Width + 160, e.MarginBounds.Height + 55);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 20, e.MarginBounds.Height + 85, e.MarginBounds.Width + 160, e.MarginBounds.Height + 85);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 20, e.MarginBounds.Height + 115, e.MarginBounds.Width + 160, e.MarginBounds.Height + 115);
                // Vertical footer dividers every 65 units from x=85 to x=540 form the columns
                // captioned by Tail1.
                e.Graphics.DrawLine(new Pen(Brushes.Black), 85, e.MarginBounds.Height - 5, 85, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 150, e.MarginBounds.Height - 5, 150, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 215, e.MarginBounds.Height - 5, 215, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 280, e.MarginBounds.Height - 5, 280, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 345, e.MarginBounds.Height - 5, 345, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 410, e.MarginBounds.Height - 5, 410, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 475, e.MarginBounds.Height - 5, 475, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black), 540, e.MarginBounds.Height - 5, 540, e.MarginBounds.Height + 145);
                // The constructor sets the logo to null, and erzeugeDruckKopfUndFuß loads it only
                // outside Access mode.
                if (AumLogo != null)
                    e.Graphics.DrawImage(AumLogo, 25, 50);

                // The headers are drawn before erzeugeDruckKopfUndFuß runs for this page, so they
                // carry the texts from the previous call, made either by the print button or on
                // the previous page.
                e.Graphics.DrawString(TmpHeader1, new Font(Hf.ff_monob, 15.0f, FontStyle.Bold), Brushes.Black, remainingBounds, format);
                e.Graphics.DrawString(TmpHeader2, new Font(Hf.ff_monob, 12.0f, FontStyle.Bold), Brushes.Black, remainingBounds, format);
                e.Graphics.DrawString(TmpHeader3, new Font(Hf.ff_monob, 10.0f, FontStyle.Bold), Brushes.Black, remainingBounds, format);
                e.Graphics.DrawString(TmpHeader4, new Font(Hf.ff_monob, 10.0f, FontStyle.Bold), Brushes.Black, remainingBounds, format);
                e.Graphics.DrawString(TmpHeader5, new Font(Hf.ff_monob, 12.0f, FontStyle.Bold), Brushes.Black, remainingBounds, format);
                e.Graphics.DrawString(TmpHeader6, new Font(Hf.ff_monob, 14.0f, FontStyle.Bold), Brushes.Black, remainingBounds, format);
                // Footer lines use the full bounds rather than the trimmed body height, so their
                // long runs of leading newlines can reach the bottom grid.
                e.Graphics.DrawString(Tail1, new Font(Hf.ff_mono, 11.0f, FontStyle.Regular), Brushes.Black, bounds, format);
                e.Graphics.DrawString(Tail2, new Font(Hf.ff_mono, 11.0f, FontStyle.Regular), Brushes.Black, bounds, format);
                e.Graphics.DrawString(Tail3, new Font(Hf.ff_mono, 11.0f, FontStyle.Regular), Brushes.Black, bounds, format);

                // Rebuilds tmpKopf with this page's number and raises maxSeitenanzahl when a new
                // page is reached.
                erzeugeDruckKopfUndFuß();

                e.Graphics.DrawString(TmpKopf, new Font(Hf.ff_mono, 11.0f, FontStyle.Regular), Brushes.Black, remainingBounds, format);
                e.Graphics.DrawString(TmpBeschriftung, new Font(Hf.ff_mono, 8.0f, FontStyle.Regular), Brushes.Black, remainingBounds, format);
                // textCharsPerPage counts the characters of blank head plus text that fit the
                // trimmed rectangle; word trimming makes the cut fall at the end of a word.
                e.Graphics.MeasureString((TmpLeerKopf + TmpString), new Font(Hf.ff_mkv2, 8.0f), remainingBounds.Size, format, out textCharsPerPage, out hiddenChars);
                // The body is drawn with a fresh StringFormat instead of the word-trimming one
                // used for the headers.
                format = new StringFormat();
                // Access lists have no summary block to keep together, so the page simply takes
                // whatever fits.
                if (Hf.DatenbankTyp == "Access")
                {
                    e.Graphics.DrawString((TmpLeerKopf + TmpString), new Font(Hf.ff_mkv2, 8.0f, FontStyle.Regular), Brushes.Black, remainingBounds, format);
                    TmpString = (TmpLeerKopf + TmpString).Substring(textCharsPerPage);
                }
                else
                {
                    // In SQL mode the summary block, which starts at the "Materialstärke" line, is
                    // kept on one page. If this page's share contains that line but not the
                    // closing "m2 GESAMT" row, the page ends before the block.
                    tmp1 = (TmpLeerKopf + TmpString).Substring(0, textCharsPerPage);
                    if (tmp1.Contains("Materialstärke") && !tmp1.Contains("m2 GESAMT"))
                    {
                        int i = tmp1.IndexOf("Materialstärke");
                        // Cutting 24 characters before the marker keeps the whole block together.
                        // The block opens with two newlines, then "   BLECH ECKIG:" padded to 20
                        // plus three spaces, which is 23 characters. So index i - 24 is the second
                        // newline in front of that line.
                        tmp2 = tmp1.Substring(0, i - 24);
                        e.Graphics.DrawString(tmp2, new Font(Hf.ff_mkv2, 8.0f, FontStyle.Regular), Brushes.Black, remainingBounds, format);

                        e.Graphics.MeasureString((TmpLeerKopf + tmp2), new Font(Hf.ff_mkv2, 8.0f), remainingBounds.Size, format, out textCharsPerPage, out hiddenChars);
                        // The remainder, starting at that newline, becomes the text for the next
                        // page.
                        TmpString = (TmpLeerKopf + TmpString).Substring(i - 24);
                    }
                    else
                    {
                        e.Graphics.DrawString((TmpLeerKopf + TmpString), new Font(Hf.ff_mkv2, 8.0f, FontStyle.Regular), Brushes.Black, remainingBounds, format);

                        e.Graphics.MeasureString((TmpLeerKopf + TmpString), new Font(Hf.ff_mkv2, 8.0f), remainingBounds.Size, format, out textCharsPerPage, out hiddenChars);
                        // Drop what this page drew; the next page prepends the blank head again.
                        TmpString = (TmpLeerKopf + TmpString).Substring(textCharsPerPage);
                    }
                }
                // Counts this page. More pages follow only while text remains and the count stays
                // below Startseite + Anzahlseiten. With Startseite 1 and a limit of 5,
                // Seitennummer is 6 after the fifth page, and 6 < 6 ends the run.
                Seitennummer++;

                // Check if more pages through (Page Number < startingPage + totalNum)
                e.HasMorePages = TmpString.Length > 0 && Seitennummer < (Startseite + Anzahlseiten);
                
                // Restores the full text and the counters, so a preview followed by a print, or a
                // repeated preview render, starts again at page one.
                if (!e.HasMorePages)
                {
                    TmpString = this.TmpLeerKopf + this.txt_Ausgabe.Text;
                    Startseite = 1;
                    Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
                    Seitennummer = 1;
                }
            }
        }

        /// <summary>
        /// Rebuilds every header, footer and caption string from the form fields and the current
        /// Seitennummer. Fields are padded and then cut to fixed widths so the monospaced columns
        /// line up. A 3-character customer name is padded to 22 characters; a 30-character one is
        /// cut to 22.
        /// </summary>
        public void erzeugeDruckKopfUndFuß()
        {
            string art = "";
            string ausfuehrung = "";
            // The site suffix for the ID in tmpKopf depends on Hf.Mandant matching one fixed
            // mandant value.
            if (Hf.Mandant == "LAL-STEYREGG")
                art = "ST";
            else
                art = "CZ";

            // One letter per mode, and both Formteile modes print F. The defined range gives an
            // empty letter, which also drops the ID part from the second tmpKopf line.
            if (radio_Formteile.Checked)
                ausfuehrung = "F";
            else if (radio_Firmac.Checked)
                ausfuehrung = "K";
            else if (radio_Spiroübergänge.Checked)
                ausfuehrung = "S";
            else if (radio_FormteileCZ.Checked)
                ausfuehrung = "F";
            else
                ausfuehrung = "";

            // Seitennummer rises by one per drawn page, so starting from 1 this keeps
            // maxSeitenanzahl at the highest page drawn; after a 3-page run it is 3.
            if (Seitennummer > maxSeitenanzahl)
                maxSeitenanzahl++;

            // Outside Access mode, the logo file is chosen by Hf.Mandant and loaded from
            // Hf.WorkingDir on every call.
            if(Hf.DatenbankTyp != "Access"){
                if (Hf.Mandant == "SLA-MAUTERN")
                    AumLogo = Image.FromFile(Hf.WorkingDir + "/Logo_SLA_70x70.JPG");
                else
                    AumLogo = Image.FromFile(Hf.WorkingDir + "/Logo_LA_2006_70x70.JPG");
            }

            // Title followed by the order text, padded and cut to exactly 17 characters.
            TmpHeader1 = "                WERKSTATTAUFTRAG    " + this.Auftrag.Ihrtext.PadRight(17, ' ').Substring(0, 17);
            if (Hf.DatenbankTyp != "Access")
            {
                // The SQL header shows Projektnummer and Auftrag.Applusnummer under fixed
                // prefixes, with dotted placeholders when either is empty.
                TmpHeader2 = "      CalveVik\n";
                if (Projektnummer != "")
                    TmpHeader2 = TmpHeader2 + "      P-" + Projektnummer + "\n";
                else
                    TmpHeader2 += "      P-........\n";

                if (this.Auftrag.Applusnummer != "")
                    TmpHeader2 = TmpHeader2 + "      A-" + this.Auftrag.Applusnummer + "\n";
                else
                    TmpHeader2 += "      A-........\n";
            }
            else
            {
                // The Access header shows txt_kopf8 as entered, below a spacer line.
                TmpHeader2 = "                 \n";
                TmpHeader2 += txt_kopf8.Text;
            }
            // Entry date and shipping date at column 56, followed by the blech code padded or cut
            // to 12 characters.
            TmpHeader3 = "\n\n                                                        Eingang:    " + txt_datum.Text;
            TmpHeader3 = TmpHeader3 + "\n                                                        Vers.term.: " + dateTimePicker_proddate.Text;
            TmpHeader3 += "\n\n";
            TmpHeader3 = TmpHeader3 + "                                                        Ausführung: " + txt_kopf9.Text.PadRight(12, ' ').Substring(0, 12);

            TmpHeader4 = "\n\n                          Aufgenommen:";
            TmpHeader5 = "\n                                                                   Abt";
            // The mode letter from above, printed large.
            TmpHeader6 = "\n\n                                                          " + ausfuehrung.ToString();

            // Tail1 carries the time-column captions and Tail2 and Tail3 the check and date
            // captions; each gets a different number of leading newlines so it falls on its own
            // footer row.
            Tail1 = "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
            Tail1 += "Nr.   Zeit   Nr.    Zeit   Nr.   Zeit   Nr.    Zeit   Sonderprüfverfahren JA O";
            Tail2 = "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
            Tail2 += "                                                      Kontrolle durch:";
            Tail3 = "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
            Tail3 += "                                                      Datum:";

            // Six blank lines move the customer block below the header band.
            tmpKopf = "\n\n\n\n\n\n";
            tmpKopf = tmpKopf + "  Kunde      : " + txt_kopf0.Text.PadRight(22, ' ').Substring(0, 22) + " Auftragnr.   : " + this.Auftrag.Auftragsnummer.PadRight(15, ' ') + "\n";
            // With a mode letter, the second line adds letter, order ID and site code padded to
            // 16; for example "F" + "1234" + "-" + "ST" gives F1234-ST.
            if (ausfuehrung == "")
                tmpKopf = tmpKopf + "               " + txt_kopf1.Text.PadRight(22, ' ').Substring(0, 22) + "\n";
            else
                tmpKopf = tmpKopf + "               " + txt_kopf1.Text.PadRight(22, ' ').Substring(0, 22) + " LOCKFORMER   : " + (ausfuehrung + this.Auftrag.ID.ToString() + "-" + art).PadRight(16, ' ') + "Übertrag.\n";

            tmpKopf = tmpKopf + "  Best.Nr.   : " + txt_kopf2.Text.PadRight(22, ' ').Substring(0, 22) + "\n";
            tmpKopf = tmpKopf + "  Projekt    : " + txt_kopf3.Text.PadRight(22, ' ').Substring(0, 22) + " Bauteil      : " + txt_kopf5.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
            // The printed page is Seitennummer + txt_seitennr - 1, so with a start of 5 the second
            // page shows "Seite: 6". It needs txt_seitennr to hold an integer, which its
            // TextChanged handler enforces by resetting other text to 1.
            tmpKopf = tmpKopf + "               " + txt_kopf4.Text.PadRight(22, ' ').Substring(0, 22) + " Plan Nr.     : " + txt_kopf6.Text.PadRight(12, ' ').Substring(0, 12) + " Seite: " + (Seitennummer+int.Parse(txt_seitennr.Text)-1).ToString() + "\n";

            tmpKopf += "\n";
            tmpKopf += "\n";

            tmpBeschriftung = "";
            tmpBeschriftung += "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
            // Column captions, pushed down 16 lines; their spacing follows the row widths written
            // in button_berechnen_Click.
            tmpBeschriftung += " Pos.sub   Fo.   Stk.              Abmessungen (mm)                   BLECH         Profile \n";
            tmpBeschriftung += "                      a    b    c    d   e1/y  e2/x   r   n   L/w   mm     m2    a/b    a1/b1   a2/b2";

            // Fifteen newlines placed in front of each page's body, so the first list line falls
            // under the captions.
            tmpLeerKopf = "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
        }

        /// <summary>
        /// Prints the current contents of txt_Ausgabe. The header strings are built once before
        /// Print so the first page has them. Printer and tray are chosen from hf.drucker by mode.
        /// After a successful run the start-page box moves on by the number of pages printed.
        /// </summary>
        private void button_drucken_Click(object sender, System.EventArgs e)
        {
            maxSeitenanzahl= 1;
            erzeugeDruckKopfUndFuß();
            
            // Only the bare text is stored here; printDoc_PrintPage adds the blank head on every
            // page, the first included.
            this.TmpString = this.txt_Ausgabe.Text;
            
            try
            {
                // The alternate printer is used when check_AumCZ is ticked, matching the label
                // shown by check_AumCZ_CheckedChanged.
                if (check_AumCZ.Checked)
                    printDoc.PrinterSettings.PrinterName = hf.drucker.aumCZ;
                else
                    printDoc.PrinterSettings.PrinterName = hf.drucker.fertigungsliste;
                // With the "bypass" setting, the printer's last paper source is used in every
                // mode.
                if (hf.drucker.bypass == "bypass")
                    printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[printDoc.PrinterSettings.PaperSources.Count - 1];
                else
                {
                    // For printer names containing "PDF" in any case, no tray is set and the
                    // default source stays.
                    if (!printDoc.PrinterSettings.PrinterName.ToUpper().Contains("PDF"))
                    {
                        if (check_AumCZ.Checked)
                        {
                            // Tray indices come from hf.drucker as text; a non-number or an index
                            // beyond PaperSources ends in the catch below.
                            printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[int.Parse(hf.drucker.aumCZ_allg)];
                        }
                        else
                        {
                            // Each mode reads its own tray setting: the defined range, Formteile
                            // and Firmac together, Formteile CZ, and the remaining Spiro mode.
                            if (this.radio_DefinierterBereich.Checked)
                                printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[int.Parse(hf.drucker.fertig_allg)];
                            else if (this.radio_Formteile.Checked || this.radio_Firmac.Checked)
                                printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[int.Parse(hf.drucker.fertig_form)];
                            else if (this.radio_FormteileCZ.Checked)
                                printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[int.Parse(hf.drucker.fertig_formCZ)];
                            else
                                printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[int.Parse(hf.drucker.fertig_sprio)];
                        }
                    }
                }

                // Print runs the PrintPage handler for every page before it returns, so
                // maxSeitenanzahl is final on the next line.
                printDoc.Print();
                // Advances the start page: starting at 1 and printing 3 pages gives 4. The change
                // fires txt_seitennr_TextChanged, which stores the new value.
                this.txt_seitennr.Text = (int.Parse(this.txt_seitennr.Text) + maxSeitenanzahl).ToString();
            }
            catch (Exception)
            {
                // Any exception in this block, including one raised inside Print, is reported as a
                // missing paper tray.
                MessageBox.Show("gewählter Druckschacht nicht vorhanden!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Shows a preview through the same PrintPage handler. It sets the document's printer name
        /// from hf.drucker but no tray, and it leaves the start-page box unchanged.
        /// </summary>
        private void button_vorschau_Click(object sender, System.EventArgs e)
        {
            maxSeitenanzahl = 1;
            erzeugeDruckKopfUndFuß();
            printPreviewDialog.Document = printDoc;
            // Written through the field; TmpString reads the same storage.
            tmpString = this.txt_Ausgabe.Text;
            printDoc.PrinterSettings.PrinterName = hf.drucker.stueckliste; 
            printPreviewDialog.Width = 400;
            printPreviewDialog.Height = 600;
            printPreviewDialog.ShowDialog();
        }

        /// <summary>
        /// Detaches the change handlers of all header, date and page fields; pair it with
        /// aktiviereTextChangeEvents. Removing a handler that is not attached has no effect.
        /// </summary>
        public void deaktiviereTextChangeEvents()
        {
            this.txt_kopf0.TextChanged -= new System.EventHandler(this.txt_kopf0_TextChanged);
            this.txt_kopf1.TextChanged -= new System.EventHandler(this.txt_kopf1_TextChanged);
            this.txt_kopf2.TextChanged -= new System.EventHandler(this.txt_kopf2_TextChanged);
            this.txt_kopf3.TextChanged -= new System.EventHandler(this.txt_kopf3_TextChanged);
            this.txt_kopf4.TextChanged -= new System.EventHandler(this.txt_kopf4_TextChanged);
            this.txt_kopf5.TextChanged -= new System.EventHandler(this.txt_kopf5_TextChanged);
            this.txt_kopf6.TextChanged -= new System.EventHandler(this.txt_kopf6_TextChanged);
            this.txt_kopf7.TextChanged -= new System.EventHandler(this.txt_kopf7_TextChanged);
            this.txt_kopf8.TextChanged -= new System.EventHandler(this.txt_kopf8_TextChanged);
            this.txt_kopf9.TextChanged -= new System.EventHandler(this.txt_kopf9_TextChanged);
            this.dateTimePicker_proddate.ValueChanged -= new System.EventHandler(this.dateTimePicker_proddate_ValueChanged);
            this.txt_datum.TextChanged -= new System.EventHandler(this.txt_datum_TextChanged);
            this.txt_seitennr.TextChanged -= new System.EventHandler(this.txt_seitennr_TextChanged);
        }
        /// <summary>
        /// Reattaches the handlers. Each call adds another subscription, so it should follow
        /// exactly one detach.
        /// </summary>
        public void aktiviereTextChangeEvents()
        {
            this.txt_kopf0.TextChanged += new System.EventHandler(this.txt_kopf0_TextChanged);
            this.txt_kopf1.TextChanged += new System.EventHandler(this.txt_kopf1_TextChanged);
            this.txt_kopf2.TextChanged += new System.EventHandler(this.txt_kopf2_TextChanged);
            this.txt_kopf3.TextChanged += new System.EventHandler(this.txt_kopf3_TextChanged);
            this.txt_kopf4.TextChanged += new System.EventHandler(this.txt_kopf4_TextChanged);
            this.txt_kopf5.TextChanged += new System.EventHandler(this.txt_kopf5_TextChanged);
            this.txt_kopf6.TextChanged += new System.EventHandler(this.txt_kopf6_TextChanged);
            this.txt_kopf7.TextChanged += new System.EventHandler(this.txt_kopf7_TextChanged);
            this.txt_kopf8.TextChanged += new System.EventHandler(this.txt_kopf8_TextChanged);
            this.txt_kopf9.TextChanged += new System.EventHandler(this.txt_kopf9_TextChanged);
            this.dateTimePicker_proddate.ValueChanged += new System.EventHandler(this.dateTimePicker_proddate_ValueChanged);
            this.txt_datum.TextChanged += new System.EventHandler(this.txt_datum_TextChanged);
            this.txt_seitennr.TextChanged += new System.EventHandler(this.txt_seitennr_TextChanged);
        }

        /// <summary>
        /// Caps the customer field at the 22 characters the header prints. Assigning the shortened
        /// text re-enters this handler once with a valid length, and End moves the caret to the end
        /// of the new text. Every change, that re-entry included, writes the print details back.
        /// </summary>
        private void txt_kopf0_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf0.Text.Length > 22)
            {
                this.txt_kopf0.Text = this.txt_kopf0.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Second customer line, with the same 22-character cap and write-back.
        /// </summary>
        private void txt_kopf1_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf1.Text.Length > 22)
            {
                this.txt_kopf1.Text = this.txt_kopf1.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Order-number field, capped at the 22-character header column.
        /// </summary>
        private void txt_kopf2_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf2.Text.Length > 22)
            {
                this.txt_kopf2.Text = this.txt_kopf2.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// First project line, capped at 22.
        /// </summary>
        private void txt_kopf3_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf3.Text.Length > 22)
            {
                this.txt_kopf3.Text = this.txt_kopf3.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Second project line, printed under the first at the same width.
        /// </summary>
        private void txt_kopf4_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf4.Text.Length > 22)
            {
                this.txt_kopf4.Text = this.txt_kopf4.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Component field; the header prints only its first 15 of the 22 allowed characters.
        /// </summary>
        private void txt_kopf5_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf5.Text.Length > 22)
            {
                this.txt_kopf5.Text = this.txt_kopf5.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Plan field; the header prints only its first 12 characters.
        /// </summary>
        private void txt_kopf6_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf6.Text.Length > 22)
            {
                this.txt_kopf6.Text = this.txt_kopf6.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Editor field, capped and stored like the others.
        /// </summary>
        private void txt_kopf7_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf7.Text.Length > 22)
            {
                this.txt_kopf7.Text = this.txt_kopf7.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Delivery or project number field; in Access mode the header prints it in full.
        /// </summary>
        private void txt_kopf8_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf8.Text.Length > 22)
            {
                this.txt_kopf8.Text = this.txt_kopf8.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Blech code filled by fuelleTextfelder; the header prints 12 characters of it.
        /// </summary>
        private void txt_kopf9_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf9.Text.Length > 22)
            {
                this.txt_kopf9.Text = this.txt_kopf9.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Shipping-date changes are stored at once; no length check applies.
        /// </summary>
        private void dateTimePicker_proddate_ValueChanged(object sender, System.EventArgs e)
        {
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// txt_datum is created disabled and is set by fuelleTextfelder while this handler is
        /// detached; any later change is stored.
        /// </summary>
        private void txt_datum_TextChanged(object sender, System.EventArgs e)
        {
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Keeps the start page numeric, because erzeugeDruckKopfUndFuß and the print button parse
        /// it. Non-integer text, an empty box included, becomes "1"; that re-enters the handler,
        /// which then stores it.
        /// </summary>
        private void txt_seitennr_TextChanged(object sender, System.EventArgs e)
        {
            int tmp;
            if (!int.TryParse(this.txt_seitennr.Text, out tmp))
            {
                this.txt_seitennr.Focus();
                this.txt_seitennr.SelectAll();
                this.txt_seitennr.Text = "1";
            }
            else
            {
                if (Hf.DatenbankTyp == "SQL")
                    Sql.updateDruckdetailsZuFirma(this.Auftrag);
                else
                    Access.updateDruckdetailsZuFirma(this.Auftrag);
            }
        }

        /// <summary>
        /// Turns a form value into the text of an int before it goes into a query, so " 007 "
        /// becomes "7". Text that is not an int throws FormatException, which
        /// button_berechnen_Click reports through its catch.
        /// </summary>
        private string sqlZahl(string text)
        {
            return int.Parse(text.Trim()).ToString();
        }

        /// <summary>
        /// Builds the production-list text for the order. It loads the dimension flags, rejects a
        /// past production date, and builds WHERE and ORDER BY from the ranges, sort box and mode
        /// before reading the Artikel rows. Each row adds fixed-width lines, counts and areas. Rows
        /// up to article 71 with a known thickness also add area to one of four per-thickness
        /// tables. A summary block ends the text.
        /// </summary>
        private void button_berechnen_Click(object sender, System.EventArgs e)
        {
            Artikel akt_artikel = new Artikel();
            string artikelbezeichnung = "";
            // Cleared first, so after an error or the early date return the box stays empty.
            this.txt_Ausgabe.Text = "";
            this.tmpString = "";
            string tmp_where = "";
            string tmp_orderby = "";
            string normstaerke = "";
            int tmp_standardkanal = 0;
            int StandardLaenge = 0;
            int normlaenge = 0;
            int restlaenge = 0;
            int anzahlN = 0;
            System.Collections.SortedList formstückeDimensionen = null;
            string akt_artikelnr = "";
            string tmp_dim = "";
            Blechnorm aktNorm = null;

            // Totals restart at zero on every calculation.
            this.M2geradeKanäle = 0;
            this.M2eckigeFormstücke = 0;
            this.M2gesamt = 0;

            this.ANZgeradeKanäle = 0;
            this.ANZeckigeFormstücke = 0;
            this.ANZgesamt = 0;

            // Declared outside the try, so that finally can close it even when the query fails.
            OleDbDataReader aReader = null;
            try
            {
                if (Hf.DatenbankTyp == "SQL")
                    formstückeDimensionen = Sql.selectFormteileDimensionen();
                else
                {
                    // The dimension flags are in another Access file. The file name in the
                    // connection string is swapped for this read and swapped back, so the later
                    // Open reaches the order database again.
                    Access.oleDbConnection_Fertigungsliste_MK.ConnectionString = Access.oleDbConnection_Fertigungsliste_MK.ConnectionString.Replace("MK2-Local.mdb", "Formteile.mdb");
                    formstückeDimensionen = Access.selectFormteileDimensionen();
                    Access.oleDbConnection_Fertigungsliste_MK.ConnectionString = Access.oleDbConnection_Fertigungsliste_MK.ConnectionString.Replace("Formteile.mdb", "MK2-Local.mdb");
                }

                // Prüfen ob das gewählte Lieferdatum vor dem gewählten Tagesdatum liegt
                if (this.dateTimePicker_proddate.Value.Date < System.DateTime.Now.Date)
                {
                    // A shipping date earlier than today stops the calculation; finally still
                    // runs.
                    MessageBox.Show(this, "Prod.Termin kann nicht vor dem Tagesdatum sein!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // SQL-Filter zusammenbauen -------------------------
                if (this.txt_Von1.Text != "" && this.txt_Bis1.Text != "")
                    if (Hf.DatenbankTyp == "SQL")
                        tmp_where = "AND (convert(int, artikelNr) BETWEEN " + sqlZahl(this.txt_Von1.Text) + " AND " + sqlZahl(this.txt_Bis1.Text);
                    else
                        tmp_where = "AND (CInt(artikelNr) BETWEEN " + sqlZahl(this.txt_Von1.Text) + " AND " + sqlZahl(this.txt_Bis1.Text);
                // Range 1, built above, opens the clause with "AND (", and ranges 2 to 4 add OR
                // terms. With 1–99 and 200–210 the SQL text is AND (convert(int, artikelNr)
                // BETWEEN 1 AND 99 OR convert(int, artikelNr) BETWEEN 200 AND 210). Access uses
                // CInt instead of convert.
                if (this.txt_Von2.Text != "" && this.txt_Bis2.Text != "")
                    if (Hf.DatenbankTyp == "SQL")
                        tmp_where = tmp_where + " OR convert(int, artikelNr) BETWEEN " + sqlZahl(this.txt_Von2.Text) + " AND " + sqlZahl(this.txt_Bis2.Text);
                    else
                        tmp_where = tmp_where + " OR CInt(artikelNr) BETWEEN " + sqlZahl(this.txt_Von2.Text) + " AND " + sqlZahl(this.txt_Bis2.Text);
                if (this.txt_Von3.Text != "" && this.txt_Bis3.Text != "")
                    if (Hf.DatenbankTyp == "SQL")
                        tmp_where = tmp_where + " OR convert(int, artikelNr) BETWEEN " + sqlZahl(this.txt_Von3.Text) + " AND " + sqlZahl(this.txt_Bis3.Text);
                    else
                        tmp_where = tmp_where + " OR CInt(artikelNr) BETWEEN " + sqlZahl(this.txt_Von3.Text) + " AND " + sqlZahl(this.txt_Bis3.Text);
                if (this.txt_Von4.Text != "" && this.txt_Bis4.Text != "")
                    if (Hf.DatenbankTyp == "SQL")
                        tmp_where = tmp_where + " OR convert(int, artikelNr) BETWEEN " + sqlZahl(this.txt_Von4.Text) + " AND " + sqlZahl(this.txt_Bis4.Text);
                    else
                        tmp_where = tmp_where + " OR CInt(artikelNr) BETWEEN " + sqlZahl(this.txt_Von4.Text) + " AND " + sqlZahl(this.txt_Bis4.Text);
                // The parenthesis is closed only when range 1 opened it. The ORDER BY built next
                // sorts by numeric article number, then by a and b or by position and
                // sub-position.
                if (this.txt_Von1.Text != "" && this.txt_Bis1.Text != "")
                    tmp_where += ")";


                // ORDER - BY - Klausel zusammenbauen
                if (this.check_SortDimension.Checked)
                    if (Hf.DatenbankTyp == "SQL")
                        tmp_orderby = " ORDER BY convert(int, artikelNr), a, b";
                    else
                        tmp_orderby = " ORDER BY CInt(artikelNr), a, b";
                else
                    if (Hf.DatenbankTyp == "SQL")
                        tmp_orderby = " ORDER BY convert(int, artikelNr), zaehler, subzaehler";
                    else
                        tmp_orderby = " ORDER BY CInt(artikelNr), zaehler, subzaehler";

                // Mode filters are ANDed on. The Formteile modes keep articles 1 to 99 except 50
                // and 51, and Spiro keeps 50 and 51. Firmac keeps 10 and 11 with a and b at least
                // 130 and a + b at least 300.
                if (this.radio_Formteile.Checked || this.radio_FormteileCZ.Checked)
                    if(Hf.DatenbankTyp == "SQL")
                        tmp_where += " AND convert(int, artikelNr) BETWEEN 1 AND 99 AND artikelNr <> '50' AND artikelNr <> '51'";
                    else
                        tmp_where += " AND CInt(artikelNr) BETWEEN 1 AND 99 AND artikelNr <> '50' AND artikelNr <> '51'";
                if (this.radio_Spiroübergänge.Checked)
                    tmp_where += " AND (artikelNr = '50' OR artikelNr = '51')";
                if (this.radio_Firmac.Checked)
                    tmp_where += " AND (artikelNr = '10' OR artikelNr = '11') AND a >= 130 AND b >= 130 And ((a + b) >= 300)";

                if (Hf.DatenbankTyp == "SQL")
                {
                    // The query combines the order ID, the position range and the filters,
                    // excludes articles 8 and 90, and applies the sort. The SQL branch compares
                    // artikelnr with numbers; the Access branch compares it with quoted text.
                    Sql.oleDbConnection_Fertigungsliste_MK.Open();

                    // SQL-Statement bestimmen
                    Sql.oleDbCommandHelpCommand.CommandText = "SELECT * FROM Artikel WHERE IDAuftrag = " + this.Auftrag.ID.ToString()
                                                                + " AND convert(int,zaehler) between " + sqlZahl(this.txt_abPosition.Text) + " AND " + sqlZahl(this.txt_bisPosition.Text)
                                                                + " " + tmp_where
                                                                + " AND artikelnr <> 8 AND artikelnr <> 90 "
                                                                + tmp_orderby;
                    aReader = Sql.oleDbCommandHelpCommand.ExecuteReader();
                }
                else
                {
                    // Same query against Access; this connection is closed in finally.
                    Access.oleDbConnection_Fertigungsliste_MK.Open();

                    // SQL-Statement bestimmen
                    Access.oleDbCommandHelpCommand.CommandText = "SELECT * FROM Artikel WHERE IDAuftrag = " + this.Auftrag.ID.ToString()
                                                                + " AND CInt(zaehler) between " + sqlZahl(this.txt_abPosition.Text) + " AND " + sqlZahl(this.txt_bisPosition.Text)
                                                                + " " + tmp_where
                                                                + " AND artikelnr <> '8' AND artikelnr <> '90' "
                                                                + tmp_orderby;
                    aReader = Access.oleDbCommandHelpCommand.ExecuteReader();
                }

                // aktuelle Norm holen
                aktNorm = this.getBlechNormECKIG(this.Auftrag.BlechnormEckig);
                // One entry for the order's rectangular norm; each of its four tables is seeded
                // with 0 for every thickness in the norm, so later lookups by thickness find a
                // value. A norm name missing from Hf.Blechnormen leaves aktNorm null, and its
                // Bereiche lookup below ends in the catch.
                this.NormElements = new SortedList();
                this.NormElements.Add(this.Auftrag.BlechnormEckig, new NormElement_StListe(this.Auftrag.BlechnormEckig, true));
                foreach (BlechnormBereich bnb in aktNorm.Bereiche)
                {
                    // Keys are thicknesses formatted with "0.00" in the current culture. A key
                    // that is already present is not added again, so repeated thicknesses share
                    // one entry.
                    if (((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Formstuecke[bnb.Staerke.ToString("0.00")] == null)
                        ((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Formstuecke.Add(bnb.Staerke.ToString("0.00"), 0.0f);
                    if (((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Kanaele[bnb.Staerke.ToString("0.00")] == null)
                        ((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Kanaele.Add(bnb.Staerke.ToString("0.00"), 0.0f);
                    if (((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Sonderstuecke[bnb.Staerke.ToString("0.00")] == null)
                        ((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Sonderstuecke.Add(bnb.Staerke.ToString("0.00"), 0.0f);
                    if (((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Standardkanaele[bnb.Staerke.ToString("0.00")] == null)
                        ((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Standardkanaele.Add(bnb.Staerke.ToString("0.00"), 0.0f);
                }
                // One pass per row. tmp_standardkanal ends as -1 for a non-standard row, or as 1
                // to 6 for a match in the standard tables.
                while (aReader.Read())
                {
                    tmp_standardkanal = -1;
                    // Only articles 10 and 11 can be standard ducts.
                    if ((aReader["artikelNr"].ToString().Trim() == "10" || aReader["artikelNr"].ToString().Trim() == "11"))
                    {
                        // Flanschabzug berechnen
                        StandardLaenge = this.Berech.flanschAbzug(aReader["Flanscha1b1"].ToString().Trim(), aReader["Flanscha2b2"].ToString().Trim());

                        // Fills the scratch article that Berech.blechstaerke needs; the same
                        // object is overwritten for every such row.
                        akt_artikel.ArtikelNr = aReader["artikelNr"].ToString().TrimEnd();
                        akt_artikel.Anzahl = int.Parse(aReader["anzahl"].ToString().TrimEnd());
                        akt_artikel.A = int.Parse(aReader["a"].ToString().TrimEnd());
                        akt_artikel.B = int.Parse(aReader["b"].ToString().TrimEnd());
                        akt_artikel.A1 = int.Parse(aReader["a1"].ToString().TrimEnd());
                        akt_artikel.B1 = int.Parse(aReader["b1"].ToString().TrimEnd());
                        akt_artikel.Flanscha1b1 = aReader["Flanscha1b1"].ToString().TrimEnd();
                        akt_artikel.Flanscha2b2 = aReader["Flanscha2b2"].ToString().TrimEnd();
                        akt_artikel.Flanscha3b3 = aReader["Flanscha3b3"].ToString().TrimEnd();
                        akt_artikel.Typ = aReader["typ"].ToString().TrimEnd();

                        // Thickness the norms give for this article, as text, compared below with
                        // the standard thicknesses.
                        normstaerke = Berech.blechstaerke(akt_artikel, this.getBlechNormECKIG(this.Auftrag.BlechnormEckig), this.getBlechNormRUND(this.Auftrag.BlechnormRund)).ToString();
                        // A standard candidate must be at least 130 by 130 with a + b of at least
                        // 300 and a non-zero flange value; these are the same size bounds as the
                        // Firmac query filter.
                        if (akt_artikel.A >= 130 && akt_artikel.B >= 130 && (akt_artikel.A + akt_artikel.B) >= 300 && StandardLaenge != 0)
                        {
                            for (int i = 0; i <= 5; i++)
                            {
                                // Length plus flange value must equal the standard length at an
                                // index whose standard thickness equals normstaerke. With l 1460
                                // and a flange value of 40, normlaenge 1500 is compared as text
                                // with StandardLaengen[i]. Indices 0 to 5 are scanned, so both
                                // tables need at least six entries.
                                normlaenge = int.Parse(aReader["l"].ToString()) + StandardLaenge;
                                if (decimal.Parse(Hf.StandardStaerken[i].ToString()) == decimal.Parse(normstaerke) &&
                                    Hf.StandardLaengen[i].ToString() == normlaenge.ToString())
                                {
                                    tmp_standardkanal = i;
                                    break;
                                }
                            }
                            // Shift to 1-based, so a match at index 0 cannot be mistaken for the
                            // -1 no-match marker.
                            if (tmp_standardkanal != -1)
                                tmp_standardkanal++;
                        }
                    }
                    // Firmac lists only standard ducts and every other mode takes all rows. The
                    // Formteile modes then skip standard ducts on the next line, which leaves them
                    // out of both the text and the totals.
                    if (this.radio_Firmac.Checked && tmp_standardkanal != -1 || !this.radio_Firmac.Checked)
                    {
                        if ((this.radio_Formteile.Checked || this.radio_FormteileCZ.Checked) && tmp_standardkanal != -1)
                            continue;

                        // A group heading with the article name and a 102-dash rule starts
                        // whenever the name differs from the previous row; with position sorting,
                        // the same name can form several groups.
                        if (artikelbezeichnung != aReader["artikelbezeichnung"].ToString())
                        {
                            tmpString = tmpString + "\n" + "".PadLeft(10, ' ') + aReader["artikelbezeichnung"].ToString().Trim().PadRight(25, ' ') + "\n";
                            tmpString = tmpString + "".PadRight(102, '-') + "\n";
                        }

                        // Position right-aligned in 5 characters, then either ".NN " with a
                        // zero-padded sub-position or four spaces. Both are 4 wide, so later
                        // columns stay aligned; position 12 with sub 3 gives "   12.03 ".
                        tmpString = tmpString + aReader["zaehler"].ToString().Trim().PadLeft(5, ' ');
                        if (aReader["subzaehler"].ToString().Trim() != "0")
                            tmpString = tmpString + "." + aReader["subzaehler"].ToString().Trim().PadLeft(2, '0') + " ";
                        else
                            tmpString += "".PadLeft(4, ' ');
                        // Article number in 7 characters and quantity in 4.
                        tmpString += aReader["artikelNr"].ToString().Trim().PadLeft(7, ' ');
                        tmpString += aReader["anzahl"].ToString().Trim().PadLeft(4, ' ');

                        // The quantity counts toward the total, then toward straight ducts for
                        // article 10 or toward fittings for every other article, 11 included.
                        this.ANZgesamt += int.Parse(aReader["anzahl"].ToString().Trim());
                        if (aReader["artikelNr"].ToString().Trim() == "10")
                        {
                            this.ANZgeradeKanäle += int.Parse(aReader["anzahl"].ToString().Trim());
                        }
                        else
                        {
                            this.ANZeckigeFormstücke += int.Parse(aReader["anzahl"].ToString().Trim());
                        }
                        // Articles 70 and 71 use the two-line layout below; every other article
                        // prints only the dimensions its flag string enables.
                        if (aReader["artikelNr"].ToString().Trim() != "70" && aReader["artikelNr"].ToString().Trim() != "71")
                        {
                            // When the article has no flag entry, the row gets no dimension
                            // columns at all.
                            if (formstückeDimensionen[aReader["artikelnr"].ToString().Trim()] != null)
                            {
                                // Flag positions 0–5 switch a, b, a1, b1, e and f, position 7
                                // switches r1, position 6 n, and position 9 l. A '1' prints the
                                // value in 5 characters, anything else prints 5 blanks. The string
                                // needs at least 10 characters.
                                tmp_dim = formstückeDimensionen[aReader["artikelNr"].ToString().Trim()].ToString();
                                akt_artikelnr = aReader["artikelNr"].ToString().Trim();
                                if (tmp_dim[0] == '1') tmpString += aReader["a"].ToString().Trim().PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' ');
                                if (tmp_dim[1] == '1') tmpString += aReader["b"].ToString().Trim().PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' ');
                                if (tmp_dim[2] == '1') tmpString += aReader["a1"].ToString().Trim().PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' ');
                                if (tmp_dim[3] == '1') tmpString += aReader["b1"].ToString().Trim().PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' ');
                                if (tmp_dim[4] == '1') tmpString += aReader["e"].ToString().Trim().PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' ');
                                if (tmp_dim[5] == '1') tmpString += aReader["f"].ToString().Trim().PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' ');
                                // r1 and n stay blank for articles 10, 11, 60 and 61 even when
                                // flagged.
                                if (tmp_dim[7] == '1') if (aReader["artikelNr"].ToString().Trim() != "10" && aReader["artikelNr"].ToString().Trim() != "11" && aReader["artikelNr"].ToString().Trim() != "60" && aReader["artikelNr"].ToString().Trim() != "61") tmpString += aReader["r1"].ToString().Trim().PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' ');
                                if (tmp_dim[6] == '1') if (aReader["artikelNr"].ToString().Trim() != "10" && aReader["artikelNr"].ToString().Trim() != "11" && aReader["artikelNr"].ToString().Trim() != "60" && aReader["artikelNr"].ToString().Trim() != "61") tmpString += aReader["n"].ToString().Trim().PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' ');
                                if (tmp_dim[9] == '1') tmpString += aReader["l"].ToString().Trim().PadLeft(5, ' '); else tmpString += "".PadLeft(5, ' ');
                            }
                        }
                        else
                        {
                            // When n is 0 the count is derived as a + e - a1, for example 500 +
                            // 100 - 300 = 300.
                            if (aReader["n"].ToString().Trim() == "0")
                                anzahlN = int.Parse(aReader["a"].ToString().Trim()) + int.Parse(aReader["e"].ToString().Trim()) - int.Parse(aReader["a1"].ToString().Trim());
                            else
                                anzahlN = int.Parse(aReader["n"].ToString().Trim());
                            // Remaining length is l - b1 - f, for example 1000 - 200 - 150 = 650.
                            restlaenge = int.Parse(aReader["l"].ToString().Trim()) - int.Parse(aReader["b1"].ToString().Trim()) - int.Parse(aReader["f"].ToString().Trim());

                            // The first line repeats b after a1 and after b1. The second line puts
                            // e at column 25, followed by f, r1, the count, the remaining length
                            // and r2.
                            tmpString = tmpString + aReader["a"].ToString().Trim().PadLeft(5, ' ') + aReader["b"].ToString().Trim().PadLeft(5, ' ') + aReader["a1"].ToString().Trim().PadLeft(5, ' ') + aReader["b"].ToString().Trim().PadLeft(5, ' ') + aReader["b1"].ToString().Trim().PadLeft(5, ' ') + aReader["b"].ToString().Trim().PadLeft(5, ' ') + "".PadLeft(10, ' ') + aReader["l"].ToString().Trim().PadLeft(5, ' ') + "\n" +
                                         aReader["e"].ToString().Trim().PadLeft(25, ' ') + aReader["f"].ToString().Trim().PadLeft(5, ' ') + aReader["r1"].ToString().Trim().PadLeft(5, ' ') + "".PadLeft(5, ' ') + anzahlN.ToString().PadLeft(5, ' ') + restlaenge.ToString().PadLeft(5, ' ') + aReader["r2"].ToString().Trim().PadLeft(5, ' ') + "".PadLeft(10, ' ');
                        }
                        // Sheet thickness in 5 characters, blank when its text is "0".
                        if (aReader["blechstaerke"].ToString().Trim() != "0")
                            tmpString += aReader["blechstaerke"].ToString().Trim().PadLeft(5, ' ');
                        else
                            tmpString += "".PadLeft(5, ' ');

                        // SQL rows take their area from the norm-specific area column and Access
                        // rows from m2ges. A value whose text is "0,00" adds nothing and prints 7
                        // blanks.
                        if (hf.DatenbankTyp == "SQL")
                        {
                            if (aReader["m2gesOENORM6015_2006_07"].ToString().Trim() != "0,00")
                            {
                                // The area goes into the overall total, then into straight ducts
                                // for article 10 or fittings for everything else.
                                this.M2gesamt += decimal.Parse(aReader["m2gesOENORM6015_2006_07"].ToString().Trim());
                                if (aReader["artikelNr"].ToString().Trim() == "10")
                                {
                                    this.M2geradeKanäle += decimal.Parse(aReader["m2gesOENORM6015_2006_07"].ToString().Trim());
                                }
                                else
                                {
                                    this.M2eckigeFormstücke += decimal.Parse(aReader["m2gesOENORM6015_2006_07"].ToString().Trim());
                                }
                                tmpString = tmpString + decimal.Parse(aReader["m2gesOENORM6015_2006_07"].ToString().Trim()).ToString().PadLeft(7, ' ');
                            }
                            else
                                tmpString += "".PadLeft(7, ' ');
                        }
                        else
                        {
                            if (aReader["m2ges"].ToString().Trim() != "0,00")
                            {
                                this.M2gesamt += decimal.Parse(aReader["m2ges"].ToString().Trim());
                                if (aReader["artikelNr"].ToString().Trim() == "10")
                                {
                                    this.M2geradeKanäle += decimal.Parse(aReader["m2ges"].ToString().Trim());
                                }
                                else
                                {
                                    this.M2eckigeFormstücke += decimal.Parse(aReader["m2ges"].ToString().Trim());
                                }
                                tmpString = tmpString + decimal.Parse(aReader["m2ges"].ToString().Trim()).ToString().PadLeft(7, ' ');
                            }
                            else
                                tmpString += "".PadLeft(7, ' ');
                        }
                        // Each flange code prints in 8 characters; an empty code prints 9 blanks.
                        if (aReader["Flanscha1b1"].ToString().Trim() != "")
                            tmpString += aReader["Flanscha1b1"].ToString().Trim().PadLeft(8, ' ');
                        else
                            tmpString += "".PadLeft(9, ' ');
                        if (aReader["Flanscha2b2"].ToString().Trim() != "")
                            tmpString += aReader["Flanscha2b2"].ToString().Trim().PadLeft(8, ' ');
                        else
                            tmpString += "".PadLeft(9, ' ');
                        if (aReader["Flanscha3b3"].ToString().Trim() != "")
                            tmpString += aReader["Flanscha3b3"].ToString().Trim().PadLeft(8, ' ');
                        else
                            if (tmp_standardkanal != -1)
                        {
                            tmpString += "".PadLeft(9, ' ');
                        }
                        else
                            tmpString += "".PadLeft(9, ' ');

                        // Records whether a c/d note ended the row, which decides where the remark
                        // goes.
                        bool grobeProfilabhebungAB = false, grobeProfilabhebungCD = false;
                        // Articles 41, 43, 60 and 61 get a note line for each profile offset above
                        // 40 mm.
                        if (aReader["artikelNr"].ToString().Trim() == "41" || 
                            aReader["artikelNr"].ToString().Trim() == "43" || 
                            aReader["artikelNr"].ToString().Trim() == "60" || 
                            aReader["artikelNr"].ToString().Trim() == "61")
                        {
                            if (int.Parse(aReader["profilabhebung1"].ToString().Trim()) > 40)
                            {
                                tmpString = tmpString + "\n" + "".PadLeft(22, ' ') + "Seite a/b " + aReader["profilabhebung1"].ToString().Trim().PadLeft(5, ' ') + " mm gerade";
                                grobeProfilabhebungAB = true;
                            }
                            if (int.Parse(aReader["profilabhebung2"].ToString().Trim()) > 40)
                            {
                                tmpString = tmpString + "\n" + "".PadLeft(22, ' ') + "Seite c/d " + aReader["profilabhebung2"].ToString().Trim().PadLeft(5, ' ') + " mm gerade";
                                grobeProfilabhebungCD = true;
                            }
                        }
                        // After a c/d note, the remark follows on the same line after 8 spaces;
                        // otherwise it starts a new line at column 55.
                        if (aReader["bemerkung"].ToString().Trim() != "")
                        {
                            if (grobeProfilabhebungCD)
                                tmpString = tmpString + "".PadLeft(8, ' ') + aReader["bemerkung"].ToString().Trim().PadRight(25, ' ');
                            else
                                tmpString = tmpString + "\n" + "".PadLeft(55, ' ') + aReader["bemerkung"].ToString().Trim().PadRight(25, ' ');
                        }

                        // Innen-Außenbecken
                        if (aReader["artikelNr"].ToString().Trim() == "60" || aReader["artikelNr"].ToString().Trim() == "61")
                        {
                            // For articles 60 and 61, n values 1 and 2 select a note on how inner
                            // and outer edges are made.
                            if (aReader["n"].ToString().Trim() == "1")
                                tmpString = tmpString + "\n" + "".PadLeft(22, ' ') + "Innen + Außen ECKIG ausführen    ";
                            if (aReader["n"].ToString().Trim() == "2")
                                tmpString = tmpString + "\n" + "".PadLeft(22, ' ') + "Innen + Außen RADIEN manuell     ";
                            // The insulation column is cast straight to decimal, so its database
                            // type must be decimal. Positive values print as outer and negative
                            // ones as inner insulation with the minus removed, so -30 shows "30
                            // mm".
                            if ((decimal)aReader["isolierung"] > 0)
                            {
                                tmpString = tmpString + "\n" + "".PadLeft(55, ' ') +
                                            "Außenisolierung: " + aReader["isolierung"].ToString().Trim() + " mm";
                            }
                            if ((decimal)aReader["isolierung"] < 0)
                            {
                                tmpString = tmpString + "\n" + "".PadLeft(55, ' ') +
                                            "Innenisolierung: " + aReader["isolierung"].ToString().Replace('-', ' ').Trim() + " mm";
                            }
                        }
                        else
                        {
                            // Every other article gets the same insulation notes.
                            if ((decimal)aReader["isolierung"] > 0)
                            {
                                tmpString = tmpString + "\n" + "".PadLeft(55, ' ') +
                                            "Außenisolierung: " + aReader["isolierung"].ToString().Trim() + " mm";
                            }
                            if ((decimal)aReader["isolierung"] < 0)
                            {
                                tmpString = tmpString + "\n" + "".PadLeft(55, ' ') +
                                            "Innenisolierung: " + aReader["isolierung"].ToString().Replace('-', ' ').Trim() + " mm";
                            }
                        }
                        // Outside Firmac and the defined range, "XXX" marks a row that has a
                        // flange equal to the -20 code with a sheet over 0.9 mm, or one equal to
                        // the -30 code with a sheet over 1.1 mm; both marks can appear on one row.
                        if (!this.radio_Firmac.Checked && !this.radio_DefinierterBereich.Checked)
                        {
                            if ((aReader["Flanscha1b1"].ToString().Trim() == "AGL-20" ||
                                 aReader["Flanscha2b2"].ToString().Trim() == "AGL-20" ||
                                 aReader["Flanscha3b3"].ToString().Trim() == "AGL-20"
                                 )
                                &&
                                (decimal.Parse(aReader["blechstaerke"].ToString().Trim()) > 0.9M)
                                )
                                tmpString += "XXX";
                            if ((aReader["Flanscha1b1"].ToString().Trim() == "AGL-30" ||
                                 aReader["Flanscha2b2"].ToString().Trim() == "AGL-30" ||
                                 aReader["Flanscha3b3"].ToString().Trim() == "AGL-30"
                                 )
                                &&
                                (decimal.Parse(aReader["blechstaerke"].ToString().Trim()) > 1.1M)
                                )
                                tmpString += "XXX";
                        }

                        // A newline plus 102 dashes closes each row.
                        tmpString = tmpString + "\n".PadRight(103, '-') + "\n";
                        // Remembered so the next row can tell whether it needs a new group
                        // heading.
                        artikelbezeichnung = aReader["artikelbezeichnung"].ToString();

                        //********** aktuellen Lauf C# abspeichern für Bereichsliste *************
                        Artikel artikel = new Artikel();
                        // Second read of the row, feeding the per-thickness tables; its text and
                        // counts are already written.
                        artikel.ArtikelNr = aReader["artikelnr"].ToString().Trim();
                        // Articles above 71 stay in the list but add nothing to the tables.
                        if (int.Parse(artikel.ArtikelNr) > 71) continue;
                        artikel.A = int.Parse(aReader["a"].ToString().Trim());
                        artikel.B = int.Parse(aReader["b"].ToString().Trim());
                        artikel.R1 = int.Parse(aReader["r1"].ToString().Trim());
                        artikel.L = int.Parse(aReader["l"].ToString().Trim());
                        artikel.Flanscha1b1 = aReader["Flanscha1b1"].ToString().Trim();
                        artikel.Flanscha2b2 = aReader["Flanscha2b2"].ToString().Trim();
                        if (Hf.DatenbankTyp == "SQL")
                            artikel.M2ges = decimal.Parse(aReader["m2gesOENORM6015_2006_07"].ToString().Trim());
                        else
                            artikel.M2ges = decimal.Parse(aReader["m2ges"].ToString().Trim());
                        // Thickness formatted like the table keys, so it finds its bucket.
                        artikel.Blechstaerke = decimal.Parse(aReader["blechstaerke"].ToString().Trim()).ToString("0.00");
                        // Only rows with a non-zero thickness listed by the norm are classified.
                        // Standard ducts are picked by Berech.checkStandardDuctOENORM. Articles
                        // 10/11 with a or b below 200, or a perimeter 2(a+b) of 800 or less, count
                        // as fittings. Other 10/11 rows with r1 not 1 count as ducts, and
                        // everything else as fittings. A 250 by 200 duct has a perimeter of 900
                        // and goes to ducts; 200 by 200 gives 800 and goes to fittings.
                        if (artikel.Blechstaerke != "0,00" &&
                            ((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Formstuecke[artikel.Blechstaerke] != null)
                        {
                            // Buckets start as a float 0 and are overwritten with decimals rounded
                            // to 2 places; decimal.Parse of ToString reads either.
                            // HT_Sonderstuecke is seeded but never added to here.
                            if (Berech.checkStandardDuctOENORM(artikel))
                            {
                                ((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Standardkanaele[artikel.Blechstaerke] =
                                    decimal.Parse(((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Standardkanaele[artikel.Blechstaerke].ToString()) +
                                    Math.Round(artikel.M2ges, 2);
                            }
                            else if ((artikel.ArtikelNr == "10" || artikel.ArtikelNr == "11") &&
                                (artikel.A < 200 || artikel.B < 200 || (artikel.A + artikel.B) * 2 <= 800))
                            {
                                ((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Formstuecke[artikel.Blechstaerke] =
                                    decimal.Parse(((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Formstuecke[artikel.Blechstaerke].ToString()) +
                                    Math.Round(artikel.M2ges, 2);
                            }
                            else if ((artikel.ArtikelNr == "10" || artikel.ArtikelNr == "11") && artikel.R1 != 1)
                            {
                                ((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Kanaele[artikel.Blechstaerke] =
                                    decimal.Parse(((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Kanaele[artikel.Blechstaerke].ToString()) +
                                    Math.Round(artikel.M2ges, 2);
                            }
                            else
                            {
                                ((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Formstuecke[artikel.Blechstaerke] =
                                    decimal.Parse(((NormElement_StListe)this.NormElements[aktNorm.Bezeichnung]).HT_Formstuecke[artikel.Blechstaerke].ToString()) +
                                    Math.Round(artikel.M2ges, 2);
                            }
                        }
                    }
                }
                // Access summary: per-type lines in the Formteile modes when they are non-zero,
                // then the grand total with piece counts.
                if (Hf.DatenbankTyp == "Access")
                {
                    tmpString = tmpString + "\n".PadRight(103, '-') + "\n";
                    
                    if (radio_Formteile.Checked || radio_FormteileCZ.Checked)
                    {
                        if (this.M2geradeKanäle > 0.00M)
                            tmpString = tmpString + (new String(' ', 42)) + "Luftleitungen:      " + M2geradeKanäle.ToString("0.00").PadLeft(10, ' ') + " m2  bei " + ANZgeradeKanäle.ToString().PadLeft(4, ' ') + " Stück\n";
                        if (this.M2eckigeFormstücke > 0.00M)
                            tmpString = tmpString + (new String(' ', 42)) + "eckige Formstücke:  " + M2eckigeFormstücke.ToString("0.00").PadLeft(10, ' ') + " m2  bei " + ANZeckigeFormstücke.ToString().PadLeft(4, ' ') + " Stück\n";
                    }
                    tmpString = tmpString + (new String(' ', 42)) + "Gesamtsumme Blech:  " + M2gesamt.ToString("0.00").PadLeft(10, ' ') + " m2  bei " + ANZgesamt.ToString().PadLeft(4, ' ') + " Stück\n";
                    tmpString = tmpString + "\n".PadRight(103, '-') + "\n";
                }
                else
                {
                    // SQL summary, one block per norm entry. It holds a thickness header starting
                    // with the "Materialstärke" caption and side lengths, then rows for ducts,
                    // standard ducts and fittings, each with its sum, and a "m2 GESAMT" total.
                    // printDoc_PrintPage searches for those two captions to keep the block on one
                    // page, so renaming them changes the page breaks.
                    IDictionaryEnumerator nes = NormElements.GetEnumerator();
                    IDictionaryEnumerator stdKanalEnumerator;
                    NormElement_StListe ne = null;
                    while (nes.MoveNext())
                    {
                        ne = (NormElement_StListe)nes.Value;
                        // Entries without a rectangular norm name produce no block.
                        if (ne.Norm_Eckig != null)
                        {
                            aktNorm = this.getBlechNormECKIG(ne.Norm_Eckig);
                            tmpString += "\n\n";
                            // This line's layout fixes the 24-character offset used by
                            // printDoc_PrintPage: two newlines, then 23 characters before the
                            // "Materialstärke" caption.
                            tmpString = tmpString + "   BLECH ECKIG:".PadRight(20, ' ') + "   " + "Materialstärke".PadRight(21, ' ');

                            foreach (BlechnormBereich bnb in aktNorm.Bereiche)
                            {
                                tmpString = tmpString + (bnb.Staerke.ToString("0.00") + " mm").PadLeft(10, ' ');
                            }
                            tmpString += "SUMME".PadLeft(10, ' ');
                            tmpString += "\n";
                            // Norm name cut to 19 characters, placed under the caption.
                            tmpString = tmpString + "   " + ne.Norm_Eckig.PadRight(20, ' ').Substring(0, 19) + " " + "Seitenlänge".PadRight(21, ' ');

                            foreach (BlechnormBereich bnb in aktNorm.Bereiche)
                            {
                                tmpString = tmpString + (bnb.Seitenlaenge.ToString() + " mm").PadLeft(10, ' ');
                            }
                            tmpString += "\n";
                            tmpString += "------------------------------------------------------------------------------------------------------\n";
                            decimal summe = 0;
                            tmpString = tmpString + "".PadLeft(23) + "m2 Luftleitungen".PadRight(18, ' ');
                            // Each row prints the table's values in enumeration order and then the
                            // row sum rounded to 2 places.
                            stdKanalEnumerator = ne.HT_Kanaele.GetEnumerator();
                            while (stdKanalEnumerator.MoveNext())
                            {
                                summe += decimal.Parse(stdKanalEnumerator.Value.ToString());
                                tmpString = tmpString + decimal.Parse(stdKanalEnumerator.Value.ToString()).ToString("0.00").PadLeft(10, ' ');
                            }
                            tmpString = tmpString + (Math.Round(summe, 2)).ToString("0.00").PadLeft(13, ' ');
                            tmpString += "\n";
                            summe = 0;
                            tmpString = tmpString + "".PadLeft(23) + "m2 Standardluftl.".PadRight(18, ' ');
                            stdKanalEnumerator = ne.HT_Standardkanaele.GetEnumerator();
                            while (stdKanalEnumerator.MoveNext())
                            {
                                summe += decimal.Parse(stdKanalEnumerator.Value.ToString());
                                tmpString = tmpString + decimal.Parse(stdKanalEnumerator.Value.ToString()).ToString("0.00").PadLeft(10, ' ');
                            }
                            tmpString = tmpString + (Math.Round(summe, 2)).ToString("0.00").PadLeft(13, ' ');
                            tmpString += "\n";
                            summe = 0;
                            tmpString = tmpString + "".PadLeft(23) + "m2 Formstücke".PadRight(18, ' ');
                            stdKanalEnumerator = ne.HT_Formstuecke.GetEnumerator();
                            while (stdKanalEnumerator.MoveNext())
                            {
                                summe += decimal.Parse(stdKanalEnumerator.Value.ToString());
                                tmpString = tmpString + decimal.Parse(stdKanalEnumerator.Value.ToString()).ToString("0.00").PadLeft(10, ' ');
                            }
                            tmpString = tmpString + (Math.Round(summe, 2)).ToString("0.00").PadLeft(13, ' ');
                            tmpString += "\n";
                            tmpString += "------------------------------------------------------------------------------------------------------\n";
                            summe = 0;
                            tmpString = tmpString + "".PadLeft(23, ' ') + "m2 GESAMT (ÖNorm)".PadRight(18, ' ');

                            // Per-thickness totals come from getM2SummeStärkeECKIG, which adds all
                            // four tables, in the norm's own order; the row ends with the overall
                            // sum and ANZgesamt pieces.
                            foreach (BlechnormBereich bnb in aktNorm.Bereiche)
                            {
                                summe += getM2SummeStärkeECKIG(ne, bnb.Staerke.ToString("0.00"));
                                tmpString = tmpString + (getM2SummeStärkeECKIG(ne, bnb.Staerke.ToString("0.00")).ToString("0.00")).PadLeft(10, ' ');
                            }
                            tmpString = tmpString + (summe).ToString("0.00").PadLeft(13, ' ') + ANZgesamt.ToString().PadLeft(5, ' ') + " Stück\n";
                            tmpString += "\n\n\n";
                        }
                    }
                }
                // Only a finished calculation replaces the output box.
                this.txt_Ausgabe.Text = this.tmpString;
            }
            catch (Exception)
            {
                // Any failure ends in this message: a non-numeric range, an unknown norm, an
                // unparsable column value or a database error.
                MessageBox.Show(this, "Berechnung kann nicht durchgeführt werden!", "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The reader and the active back end's connection are closed on every path, the
                // early return included.
                if (aReader != null)
                    aReader.Close();
                if (Hf.DatenbankTyp == "SQL")
                    Sql.oleDbConnection_Fertigungsliste_MK.Close();
                else
                    Access.oleDbConnection_Fertigungsliste_MK.Close();
            }
        }
        /// <summary>
        /// Adds ducts, standard ducts, fittings and special pieces for one thickness key and rounds
        /// to 2 places; 1.20 + 0 + 3.45 + 0.10 gives 4.75. The key must exist in all four tables,
        /// which the seeding in button_berechnen_Click ensures for the norm's thicknesses.
        /// </summary>
        public decimal getM2SummeStärkeECKIG(NormElement_StListe nes, string staerke)
        {
            return Math.Round(decimal.Parse(nes.HT_Kanaele[staerke].ToString()) +
                decimal.Parse(nes.HT_Standardkanaele[staerke].ToString()) +
                decimal.Parse(nes.HT_Formstuecke[staerke].ToString()) +
                decimal.Parse(nes.HT_Sonderstuecke[staerke].ToString()), 2);
        }
        /// <summary>
        /// Linear search of Hf.Blechnormen. It returns the first norm whose Bezeichnung matches
        /// exactly, or null when none does.
        /// </summary>
        public Blechnorm getBlechNormECKIG(string blech_eckig)
        {
            foreach(Blechnorm b in Hf.Blechnormen)
            {
                if(b.Bezeichnung == blech_eckig)
                    return b;
            }
            return null;
        }
        /// <summary>
        /// Same lookup over the round-duct norms in Hf.BlechnormenRohr.
        /// </summary>
        public BlechnormRohr getBlechNormRUND(string blech_rund)
        {
            foreach (BlechnormRohr b in Hf.BlechnormenRohr)
            {
                if (b.Bezeichnung == blech_rund)
                    return b;
            }
            return null;
        }

        /// <summary>
        /// Opens the printer settings dialog and re-reads the printer label afterwards, whatever
        /// the dialog returns.
        /// </summary>
        private void button_druckerwaehlen_Click(object sender, System.EventArgs e)
        {
            Druckereinstellungen f1 = new Druckereinstellungen(hf);
            if (f1.ShowDialog() == DialogResult.OK)
            {
            }
            leseDruckeinstellungen();
        }

        /// <summary>
        /// Shows the printer that printing will use: the alternate one, highlighted green, when
        /// check_AumCZ is ticked, otherwise the production-list printer. Any exception while
        /// reading hf.drucker shows a hint to check the printer settings menu.
        /// </summary>
        private void leseDruckeinstellungen()
        {
            try
            {
                if (check_AumCZ.Checked)
                {
                    this.lbl_aktdrucker.Text = hf.drucker.aumCZ;
                    this.lbl_aktdrucker.BackColor = Color.LimeGreen;
                }
                else
                {
                    this.lbl_aktdrucker.Text = hf.drucker.fertigungsliste;
                    this.lbl_aktdrucker.BackColor = Color.Transparent;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Fehler beim Lesen der Druckeinstellungen \n\nBitte Überprüfen \"Menü--> Druckereinstellungen\"");
            }
        }

        /// <summary>
        /// Ranges 2 to 4 depend on range 1. Clearing txt_Bis1 disables and empties them, and any
        /// other edit enables and empties them, so every change to Bis1 resets ranges 2 to 4.
        /// </summary>
        private void txt_Bis1_TextChanged(object sender, System.EventArgs e)
        {
            if (txt_Bis1.Text == "")
            {
                this.txt_Von2.Enabled = false;
                this.txt_Von2.Text = "";
                this.txt_Von3.Enabled = false;
                this.txt_Von3.Text = "";
                this.txt_Von4.Enabled = false;
                this.txt_Von4.Text = "";
                this.txt_Bis2.Enabled = false;
                this.txt_Bis2.Text = "";
                this.txt_Bis3.Enabled = false;
                this.txt_Bis3.Text = "";
                this.txt_Bis4.Enabled = false;
                this.txt_Bis4.Text = "";
            }
            else
            {
                this.txt_Von2.Enabled = true;
                this.txt_Von2.Text = "";
                this.txt_Von3.Enabled = true;
                this.txt_Von3.Text = "";
                this.txt_Von4.Enabled = true;
                this.txt_Von4.Text = "";
                this.txt_Bis2.Enabled = true;
                this.txt_Bis2.Text = "";
                this.txt_Bis3.Enabled = true;
                this.txt_Bis3.Text = "";
                this.txt_Bis4.Enabled = true;
                this.txt_Bis4.Text = "";
            }
        }

        /// <summary>
        /// Enter moves to the next control in tab order; marking the key handled keeps the
        /// character out of the box.
        /// </summary>
        private void txt_kopf0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Ctrl+Enter moves back one control.
        /// </summary>
        private void txt_kopf0_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        /// <summary>
        /// Same Enter and Ctrl+Enter navigation for the second customer line.
        /// </summary>
        private void txt_kopf1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_kopf1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_kopf2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_kopf2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_kopf3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_kopf3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_kopf4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_kopf4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_kopf5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_kopf5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_kopf6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_kopf6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_kopf7_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_kopf7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        /// <summary>
        /// Tab order runs from kopf0 to kopf8 and then to the date picker, so Enter walks through
        /// the header fields in order.
        /// </summary>
        private void txt_kopf8_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_kopf8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// The date picker continues the Enter chain toward the entry date and the position boxes.
        /// </summary>
        private void dateTimePicker_proddate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void dateTimePicker_proddate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// txt_datum is created disabled, so these handlers fire only while it is enabled.
        /// </summary>
        private void txt_datum_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_datum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// The position range and start page follow in tab order 12 to 14.
        /// </summary>
        private void txt_abPosition_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_abPosition_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_bisPosition_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_bisPosition_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_seitennr_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_seitennr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// The range boxes follow in tab order 15 to 22, Von before Bis for each range.
        /// </summary>
        private void txt_Von1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_Von1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_Von2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_Von2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_Bis1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_Bis1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_Bis2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_Bis2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_Von3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_Von3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_Bis3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_Bis3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_Von4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_Von4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void txt_Bis4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }
        private void txt_Bis4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        /// <summary>
        /// Non-integer text, an emptied box included, is replaced at once with "1", so the query
        /// always gets a number here.
        /// </summary>
        private void txt_abPosition_TextChanged(object sender, System.EventArgs e)
        {
            int tmp;
            if(!int.TryParse(this.txt_abPosition.Text, out tmp))
                this.txt_abPosition.Text = "1";
        }

        /// <summary>
        /// Same rule for the upper bound; with both bounds at 1, only position 1 is listed.
        /// </summary>
        private void txt_bisPosition_TextChanged(object sender, System.EventArgs e)
        {
            int tmp;
            if(!int.TryParse(this.txt_bisPosition.Text, out tmp))
                this.txt_bisPosition.Text = "1";

        }
        /// <summary>
        /// Swallows every typed character so the order number cannot be changed by typing.
        /// </summary>
        private void txt_Auftragsnummer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            return;
        }
        /// <summary>
        /// Same typing block for the order text.
        /// </summary>
        private void txt_Auftragsbezeichnung_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            return;
        }
        /// <summary>
        /// Keeps the focus on the box while its text is not an integer.
        /// </summary>
        private void txt_seitennr_Leave(object sender, System.EventArgs e)
        {
            int tmp;
            if (!int.TryParse(this.txt_seitennr.Text, out tmp))
            {
                this.txt_seitennr.Focus();
                this.txt_seitennr.SelectAll();
            }
        }
        /// <summary>
        /// An empty lower bound becomes 1 on leaving; any other non-number keeps the focus.
        /// </summary>
        private void txt_Von1_Leave(object sender, System.EventArgs e)
        {
            if (this.txt_Von1.Text == "") this.txt_Von1.Text = "1";
            int tmp;
            if (!int.TryParse(this.txt_Von1.Text, out tmp))
            {
                this.txt_Von1.Focus();
                this.txt_Von1.SelectAll();
            }
        }
        /// <summary>
        /// An empty box is allowed for ranges 2 to 4 and leaves that range out of the query; a
        /// non-empty non-number keeps the focus.
        /// </summary>
        private void txt_Von2_Leave(object sender, System.EventArgs e)
        {
            if (this.txt_Von2.Text != "")
            {
                int tmp;
                if (!int.TryParse(this.txt_Von2.Text, out tmp))
                {
                    this.txt_Von2.Focus();
                    this.txt_Von2.SelectAll();
                }
            }
        }
        private void txt_Von3_Leave(object sender, System.EventArgs e)
        {
            if (this.txt_Von3.Text != "")
            {
                int tmp;
                if (!int.TryParse(this.txt_Von3.Text, out tmp))
                {
                    this.txt_Von3.Focus();
                    this.txt_Von3.SelectAll();
                }
            }
        }
        private void txt_Von4_Leave(object sender, System.EventArgs e)
        {
            if (this.txt_Von4.Text != "")
            {
                int tmp;
                if (!int.TryParse(this.txt_Von4.Text, out tmp))
                {
                    this.txt_Von4.Focus();
                    this.txt_Von4.SelectAll();
                }
            }
        }
        /// <summary>
        /// An empty upper bound becomes 100. That assignment fires txt_Bis1_TextChanged, which
        /// enables and clears ranges 2 to 4.
        /// </summary>
        private void txt_Bis1_Leave(object sender, System.EventArgs e)
        {
            if (this.txt_Bis1.Text == "") this.txt_Bis1.Text = "100";
            int tmp;
            if (!int.TryParse(this.txt_Bis1.Text, out tmp))
            {
                this.txt_Bis1.Focus();
                this.txt_Bis1.SelectAll();
            }
        }
        private void txt_Bis2_Leave(object sender, System.EventArgs e)
        {
            if (this.txt_Bis2.Text != "")
            {
                int tmp;
                if (!int.TryParse(this.txt_Bis2.Text, out tmp))
                {
                    this.txt_Bis2.Focus();
                    this.txt_Bis2.SelectAll();
                }
            }
        }
        private void txt_Bis3_Leave(object sender, System.EventArgs e)
        {
            if (this.txt_Bis3.Text != "")
            {
                int tmp;
                if (!int.TryParse(this.txt_Bis3.Text, out tmp))
                {
                    this.txt_Bis3.Focus();
                    this.txt_Bis3.SelectAll();
                }
            }
        }
        private void txt_Bis4_Leave(object sender, System.EventArgs e)
        {
            if (this.txt_Bis4.Text != "")
            {
                int tmp;
                if (!int.TryParse(this.txt_Bis4.Text, out tmp))
                {
                    this.txt_Bis4.Focus();
                    this.txt_Bis4.SelectAll();
                }
            }
        }

        /// <summary>
        /// Keeps the printer label in step with the checkbox; printing reads the same choice from
        /// hf.drucker.
        /// </summary>
        private void check_AumCZ_CheckedChanged(object sender, System.EventArgs e)
        {
            if (check_AumCZ.Checked)
            {
                this.lbl_aktdrucker.Text = hf.drucker.aumCZ;
                this.lbl_aktdrucker.BackColor = Color.LimeGreen;
            }
            else
            {
                this.lbl_aktdrucker.Text = hf.drucker.fertigungsliste;
                this.lbl_aktdrucker.BackColor = Color.Transparent;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the base form then
			// releases its own resources.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fertigungsliste));
            this.txt_Auftragsbezeichnung = new System.Windows.Forms.TextBox();
            this.txt_Auftragsnummer = new System.Windows.Forms.TextBox();
            this.button_vorschau = new System.Windows.Forms.Button();
            this.button_druckerwaehlen = new System.Windows.Forms.Button();
            this.lbl_drucker = new System.Windows.Forms.Label();
            this.button_drucken = new System.Windows.Forms.Button();
            this.button_berechnen = new System.Windows.Forms.Button();
            this.txt_seitennr = new System.Windows.Forms.TextBox();
            this.lbl_seitennr = new System.Windows.Forms.Label();
            this.txt_bisPosition = new System.Windows.Forms.TextBox();
            this.lbl_bisPosition = new System.Windows.Forms.Label();
            this.txt_abPosition = new System.Windows.Forms.TextBox();
            this.lbl_abPosition = new System.Windows.Forms.Label();
            this.txt_datum = new System.Windows.Forms.TextBox();
            this.lbl_Datum = new System.Windows.Forms.Label();
            this.lbl_Prodtermin = new System.Windows.Forms.Label();
            this.dateTimePicker_proddate = new System.Windows.Forms.DateTimePicker();
            this.txt_kopf8 = new System.Windows.Forms.TextBox();
            this.lbl_Liefernummer = new System.Windows.Forms.Label();
            this.txt_kopf7 = new System.Windows.Forms.TextBox();
            this.lbl_Bearbeiter = new System.Windows.Forms.Label();
            this.txt_kopf6 = new System.Windows.Forms.TextBox();
            this.lbl_Plan = new System.Windows.Forms.Label();
            this.txt_kopf5 = new System.Windows.Forms.TextBox();
            this.lbl_Bauteil = new System.Windows.Forms.Label();
            this.txt_kopf4 = new System.Windows.Forms.TextBox();
            this.lbl_Projekt = new System.Windows.Forms.Label();
            this.txt_kopf3 = new System.Windows.Forms.TextBox();
            this.txt_kopf2 = new System.Windows.Forms.TextBox();
            this.lbl_BestNr = new System.Windows.Forms.Label();
            this.txt_kopf1 = new System.Windows.Forms.TextBox();
            this.txt_kopf0 = new System.Windows.Forms.TextBox();
            this.lbl_Firma = new System.Windows.Forms.Label();
            this.lbl_Auftrag = new System.Windows.Forms.Label();
            this.txt_Ausgabe = new System.Windows.Forms.RichTextBox();
            this.groupBox_BereichDefinieren = new System.Windows.Forms.GroupBox();
            this.radio_DefinierterBereich = new System.Windows.Forms.RadioButton();
            this.radio_Spiroübergänge = new System.Windows.Forms.RadioButton();
            this.radio_Firmac = new System.Windows.Forms.RadioButton();
            this.radio_FormteileCZ = new System.Windows.Forms.RadioButton();
            this.radio_Formteile = new System.Windows.Forms.RadioButton();
            this.txt_Von1 = new System.Windows.Forms.TextBox();
            this.txt_Bis1 = new System.Windows.Forms.TextBox();
            this.txt_Bis2 = new System.Windows.Forms.TextBox();
            this.txt_Von2 = new System.Windows.Forms.TextBox();
            this.txt_Bis3 = new System.Windows.Forms.TextBox();
            this.txt_Von3 = new System.Windows.Forms.TextBox();
            this.txt_Bis4 = new System.Windows.Forms.TextBox();
            this.txt_Von4 = new System.Windows.Forms.TextBox();
            this.lbl_Von = new System.Windows.Forms.Label();
            this.lbl_bis = new System.Windows.Forms.Label();
            this.check_SortDimension = new System.Windows.Forms.CheckBox();
            this.lbl_aktdrucker = new System.Windows.Forms.Label();
            this.txt_kopf9 = new System.Windows.Forms.TextBox();
            this.lbl_ausfuehrung = new System.Windows.Forms.Label();
            this.check_AumCZ = new System.Windows.Forms.CheckBox();
            this.groupBox_BereichDefinieren.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Auftragsbezeichnung
            // 
            this.txt_Auftragsbezeichnung.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Auftragsbezeichnung.Location = new System.Drawing.Point(166, 12);
            this.txt_Auftragsbezeichnung.Name = "txt_Auftragsbezeichnung";
            this.txt_Auftragsbezeichnung.Size = new System.Drawing.Size(132, 20);
            this.txt_Auftragsbezeichnung.TabIndex = 147;
            this.txt_Auftragsbezeichnung.TabStop = false;
            this.txt_Auftragsbezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Auftragsbezeichnung_KeyPress);
            // 
            // txt_Auftragsnummer
            // 
            this.txt_Auftragsnummer.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Auftragsnummer.Location = new System.Drawing.Point(83, 12);
            this.txt_Auftragsnummer.Name = "txt_Auftragsnummer";
            this.txt_Auftragsnummer.Size = new System.Drawing.Size(77, 20);
            this.txt_Auftragsnummer.TabIndex = 146;
            this.txt_Auftragsnummer.TabStop = false;
            this.txt_Auftragsnummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Auftragsnummer_KeyPress);
            // 
            // button_vorschau
            // 
            this.button_vorschau.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_vorschau.Location = new System.Drawing.Point(379, 212);
            this.button_vorschau.Name = "button_vorschau";
            this.button_vorschau.Size = new System.Drawing.Size(112, 28);
            this.button_vorschau.TabIndex = 145;
            this.button_vorschau.TabStop = false;
            this.button_vorschau.Text = "Vorschau";
            this.button_vorschau.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_vorschau.UseVisualStyleBackColor = true;
            this.button_vorschau.Visible = false;
            this.button_vorschau.Click += new System.EventHandler(this.button_vorschau_Click);
            // 
            // button_druckerwaehlen
            // 
            this.button_druckerwaehlen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_druckerwaehlen.Location = new System.Drawing.Point(604, 191);
            this.button_druckerwaehlen.Name = "button_druckerwaehlen";
            this.button_druckerwaehlen.Size = new System.Drawing.Size(116, 25);
            this.button_druckerwaehlen.TabIndex = 143;
            this.button_druckerwaehlen.TabStop = false;
            this.button_druckerwaehlen.Text = "Drucker wählen";
            this.button_druckerwaehlen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_druckerwaehlen.UseVisualStyleBackColor = true;
            this.button_druckerwaehlen.Click += new System.EventHandler(this.button_druckerwaehlen_Click);
            // 
            // lbl_drucker
            // 
            this.lbl_drucker.AutoSize = true;
            this.lbl_drucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_drucker.Location = new System.Drawing.Point(726, 201);
            this.lbl_drucker.Name = "lbl_drucker";
            this.lbl_drucker.Size = new System.Drawing.Size(106, 13);
            this.lbl_drucker.TabIndex = 142;
            this.lbl_drucker.Text = "Aktueller Drucker";
            // 
            // button_drucken
            // 
            this.button_drucken.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_drucken.Location = new System.Drawing.Point(379, 178);
            this.button_drucken.Name = "button_drucken";
            this.button_drucken.Size = new System.Drawing.Size(112, 28);
            this.button_drucken.TabIndex = 26;
            this.button_drucken.Text = "Drucken";
            this.button_drucken.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_drucken.UseVisualStyleBackColor = true;
            this.button_drucken.Click += new System.EventHandler(this.button_drucken_Click);
            // 
            // button_berechnen
            // 
            this.button_berechnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_berechnen.Location = new System.Drawing.Point(379, 144);
            this.button_berechnen.Name = "button_berechnen";
            this.button_berechnen.Size = new System.Drawing.Size(112, 28);
            this.button_berechnen.TabIndex = 25;
            this.button_berechnen.Text = "Berechnen";
            this.button_berechnen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_berechnen.UseVisualStyleBackColor = true;
            this.button_berechnen.Click += new System.EventHandler(this.button_berechnen_Click);
            // 
            // txt_seitennr
            // 
            this.txt_seitennr.Location = new System.Drawing.Point(324, 209);
            this.txt_seitennr.Name = "txt_seitennr";
            this.txt_seitennr.Size = new System.Drawing.Size(38, 20);
            this.txt_seitennr.TabIndex = 14;
            this.txt_seitennr.TextChanged += new System.EventHandler(this.txt_seitennr_TextChanged);
            this.txt_seitennr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_seitennr_KeyDown);
            this.txt_seitennr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_seitennr_KeyPress);
            this.txt_seitennr.Leave += new System.EventHandler(this.txt_seitennr_Leave);
            // 
            // lbl_seitennr
            // 
            this.lbl_seitennr.AutoSize = true;
            this.lbl_seitennr.Location = new System.Drawing.Point(252, 212);
            this.lbl_seitennr.Name = "lbl_seitennr";
            this.lbl_seitennr.Size = new System.Drawing.Size(49, 13);
            this.lbl_seitennr.TabIndex = 138;
            this.lbl_seitennr.Text = "Seitennr:";
            // 
            // txt_bisPosition
            // 
            this.txt_bisPosition.Location = new System.Drawing.Point(324, 183);
            this.txt_bisPosition.Name = "txt_bisPosition";
            this.txt_bisPosition.Size = new System.Drawing.Size(38, 20);
            this.txt_bisPosition.TabIndex = 13;
            this.txt_bisPosition.TextChanged += new System.EventHandler(this.txt_bisPosition_TextChanged);
            this.txt_bisPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bisPosition_KeyDown);
            this.txt_bisPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bisPosition_KeyPress);
            // 
            // lbl_bisPosition
            // 
            this.lbl_bisPosition.AutoSize = true;
            this.lbl_bisPosition.Location = new System.Drawing.Point(252, 186);
            this.lbl_bisPosition.Name = "lbl_bisPosition";
            this.lbl_bisPosition.Size = new System.Drawing.Size(63, 13);
            this.lbl_bisPosition.TabIndex = 136;
            this.lbl_bisPosition.Text = "bis Position:";
            // 
            // txt_abPosition
            // 
            this.txt_abPosition.Location = new System.Drawing.Point(324, 157);
            this.txt_abPosition.Name = "txt_abPosition";
            this.txt_abPosition.Size = new System.Drawing.Size(38, 20);
            this.txt_abPosition.TabIndex = 12;
            this.txt_abPosition.TextChanged += new System.EventHandler(this.txt_abPosition_TextChanged);
            this.txt_abPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_abPosition_KeyDown);
            this.txt_abPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_abPosition_KeyPress);
            // 
            // lbl_abPosition
            // 
            this.lbl_abPosition.AutoSize = true;
            this.lbl_abPosition.Location = new System.Drawing.Point(252, 160);
            this.lbl_abPosition.Name = "lbl_abPosition";
            this.lbl_abPosition.Size = new System.Drawing.Size(62, 13);
            this.lbl_abPosition.TabIndex = 134;
            this.lbl_abPosition.Text = "ab Position:";
            // 
            // txt_datum
            // 
            this.txt_datum.Enabled = false;
            this.txt_datum.Location = new System.Drawing.Point(324, 114);
            this.txt_datum.Name = "txt_datum";
            this.txt_datum.Size = new System.Drawing.Size(99, 20);
            this.txt_datum.TabIndex = 11;
            this.txt_datum.TextChanged += new System.EventHandler(this.txt_datum_TextChanged);
            this.txt_datum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_datum_KeyDown);
            this.txt_datum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_datum_KeyPress);
            // 
            // lbl_Datum
            // 
            this.lbl_Datum.AutoSize = true;
            this.lbl_Datum.Location = new System.Drawing.Point(252, 117);
            this.lbl_Datum.Name = "lbl_Datum";
            this.lbl_Datum.Size = new System.Drawing.Size(41, 13);
            this.lbl_Datum.TabIndex = 132;
            this.lbl_Datum.Text = "Datum:";
            // 
            // lbl_Prodtermin
            // 
            this.lbl_Prodtermin.AutoSize = true;
            this.lbl_Prodtermin.Location = new System.Drawing.Point(252, 97);
            this.lbl_Prodtermin.Name = "lbl_Prodtermin";
            this.lbl_Prodtermin.Size = new System.Drawing.Size(62, 13);
            this.lbl_Prodtermin.TabIndex = 131;
            this.lbl_Prodtermin.Text = "Vers.termin:";
            // 
            // dateTimePicker_proddate
            // 
            this.dateTimePicker_proddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_proddate.Location = new System.Drawing.Point(324, 94);
            this.dateTimePicker_proddate.Name = "dateTimePicker_proddate";
            this.dateTimePicker_proddate.Size = new System.Drawing.Size(99, 20);
            this.dateTimePicker_proddate.TabIndex = 10;
            this.dateTimePicker_proddate.ValueChanged += new System.EventHandler(this.dateTimePicker_proddate_ValueChanged);
            this.dateTimePicker_proddate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_proddate_KeyDown);
            this.dateTimePicker_proddate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePicker_proddate_KeyPress);
            // 
            // txt_kopf8
            // 
            this.txt_kopf8.Location = new System.Drawing.Point(324, 66);
            this.txt_kopf8.Name = "txt_kopf8";
            this.txt_kopf8.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf8.TabIndex = 9;
            this.txt_kopf8.TextChanged += new System.EventHandler(this.txt_kopf8_TextChanged);
            this.txt_kopf8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf8_KeyDown);
            this.txt_kopf8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf8_KeyPress);
            // 
            // lbl_Liefernummer
            // 
            this.lbl_Liefernummer.AutoSize = true;
            this.lbl_Liefernummer.Location = new System.Drawing.Point(252, 70);
            this.lbl_Liefernummer.Name = "lbl_Liefernummer";
            this.lbl_Liefernummer.Size = new System.Drawing.Size(48, 13);
            this.lbl_Liefernummer.TabIndex = 128;
            this.lbl_Liefernummer.Text = "Liefernr.:";
            // 
            // txt_kopf7
            // 
            this.txt_kopf7.Location = new System.Drawing.Point(324, 46);
            this.txt_kopf7.Name = "txt_kopf7";
            this.txt_kopf7.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf7.TabIndex = 8;
            this.txt_kopf7.TextChanged += new System.EventHandler(this.txt_kopf7_TextChanged);
            this.txt_kopf7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf7_KeyDown);
            this.txt_kopf7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf7_KeyPress);
            // 
            // lbl_Bearbeiter
            // 
            this.lbl_Bearbeiter.AutoSize = true;
            this.lbl_Bearbeiter.Location = new System.Drawing.Point(252, 49);
            this.lbl_Bearbeiter.Name = "lbl_Bearbeiter";
            this.lbl_Bearbeiter.Size = new System.Drawing.Size(58, 13);
            this.lbl_Bearbeiter.TabIndex = 126;
            this.lbl_Bearbeiter.Text = "Bearbeiter:";
            // 
            // txt_kopf6
            // 
            this.txt_kopf6.Location = new System.Drawing.Point(83, 166);
            this.txt_kopf6.Name = "txt_kopf6";
            this.txt_kopf6.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf6.TabIndex = 7;
            this.txt_kopf6.TextChanged += new System.EventHandler(this.txt_kopf6_TextChanged);
            this.txt_kopf6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf6_KeyDown);
            this.txt_kopf6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf6_KeyPress);
            // 
            // lbl_Plan
            // 
            this.lbl_Plan.AutoSize = true;
            this.lbl_Plan.Location = new System.Drawing.Point(11, 169);
            this.lbl_Plan.Name = "lbl_Plan";
            this.lbl_Plan.Size = new System.Drawing.Size(31, 13);
            this.lbl_Plan.TabIndex = 124;
            this.lbl_Plan.Text = "Plan:";
            // 
            // txt_kopf5
            // 
            this.txt_kopf5.Location = new System.Drawing.Point(83, 146);
            this.txt_kopf5.Name = "txt_kopf5";
            this.txt_kopf5.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf5.TabIndex = 6;
            this.txt_kopf5.TextChanged += new System.EventHandler(this.txt_kopf5_TextChanged);
            this.txt_kopf5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf5_KeyDown);
            this.txt_kopf5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf5_KeyPress);
            // 
            // lbl_Bauteil
            // 
            this.lbl_Bauteil.AutoSize = true;
            this.lbl_Bauteil.Location = new System.Drawing.Point(11, 149);
            this.lbl_Bauteil.Name = "lbl_Bauteil";
            this.lbl_Bauteil.Size = new System.Drawing.Size(42, 13);
            this.lbl_Bauteil.TabIndex = 122;
            this.lbl_Bauteil.Text = "Bauteil:";
            // 
            // txt_kopf4
            // 
            this.txt_kopf4.Location = new System.Drawing.Point(83, 126);
            this.txt_kopf4.Name = "txt_kopf4";
            this.txt_kopf4.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf4.TabIndex = 5;
            this.txt_kopf4.TextChanged += new System.EventHandler(this.txt_kopf4_TextChanged);
            this.txt_kopf4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf4_KeyDown);
            this.txt_kopf4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf4_KeyPress);
            // 
            // lbl_Projekt
            // 
            this.lbl_Projekt.AutoSize = true;
            this.lbl_Projekt.Location = new System.Drawing.Point(11, 109);
            this.lbl_Projekt.Name = "lbl_Projekt";
            this.lbl_Projekt.Size = new System.Drawing.Size(43, 13);
            this.lbl_Projekt.TabIndex = 120;
            this.lbl_Projekt.Text = "Projekt:";
            // 
            // txt_kopf3
            // 
            this.txt_kopf3.Location = new System.Drawing.Point(83, 106);
            this.txt_kopf3.Name = "txt_kopf3";
            this.txt_kopf3.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf3.TabIndex = 4;
            this.txt_kopf3.TextChanged += new System.EventHandler(this.txt_kopf3_TextChanged);
            this.txt_kopf3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf3_KeyDown);
            this.txt_kopf3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf3_KeyPress);
            // 
            // txt_kopf2
            // 
            this.txt_kopf2.Location = new System.Drawing.Point(83, 86);
            this.txt_kopf2.Name = "txt_kopf2";
            this.txt_kopf2.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf2.TabIndex = 3;
            this.txt_kopf2.TextChanged += new System.EventHandler(this.txt_kopf2_TextChanged);
            this.txt_kopf2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf2_KeyDown);
            this.txt_kopf2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf2_KeyPress);
            // 
            // lbl_BestNr
            // 
            this.lbl_BestNr.AutoSize = true;
            this.lbl_BestNr.Location = new System.Drawing.Point(11, 89);
            this.lbl_BestNr.Name = "lbl_BestNr";
            this.lbl_BestNr.Size = new System.Drawing.Size(48, 13);
            this.lbl_BestNr.TabIndex = 117;
            this.lbl_BestNr.Text = "Best.Nr.:";
            // 
            // txt_kopf1
            // 
            this.txt_kopf1.Location = new System.Drawing.Point(83, 66);
            this.txt_kopf1.Name = "txt_kopf1";
            this.txt_kopf1.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf1.TabIndex = 2;
            this.txt_kopf1.TextChanged += new System.EventHandler(this.txt_kopf1_TextChanged);
            this.txt_kopf1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf1_KeyDown);
            this.txt_kopf1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf1_KeyPress);
            // 
            // txt_kopf0
            // 
            this.txt_kopf0.Location = new System.Drawing.Point(83, 46);
            this.txt_kopf0.Name = "txt_kopf0";
            this.txt_kopf0.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf0.TabIndex = 1;
            this.txt_kopf0.TextChanged += new System.EventHandler(this.txt_kopf0_TextChanged);
            this.txt_kopf0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf0_KeyDown);
            this.txt_kopf0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf0_KeyPress);
            // 
            // lbl_Firma
            // 
            this.lbl_Firma.AutoSize = true;
            this.lbl_Firma.Location = new System.Drawing.Point(11, 49);
            this.lbl_Firma.Name = "lbl_Firma";
            this.lbl_Firma.Size = new System.Drawing.Size(35, 13);
            this.lbl_Firma.TabIndex = 114;
            this.lbl_Firma.Text = "Firma:";
            // 
            // lbl_Auftrag
            // 
            this.lbl_Auftrag.AutoSize = true;
            this.lbl_Auftrag.Location = new System.Drawing.Point(11, 15);
            this.lbl_Auftrag.Name = "lbl_Auftrag";
            this.lbl_Auftrag.Size = new System.Drawing.Size(44, 13);
            this.lbl_Auftrag.TabIndex = 113;
            this.lbl_Auftrag.Text = "Auftrag:";
            // 
            // txt_Ausgabe
            // 
            this.txt_Ausgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ausgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ausgabe.Location = new System.Drawing.Point(12, 252);
            this.txt_Ausgabe.Name = "txt_Ausgabe";
            this.txt_Ausgabe.Size = new System.Drawing.Size(863, 349);
            this.txt_Ausgabe.TabIndex = 148;
            this.txt_Ausgabe.Text = "";
            // 
            // groupBox_BereichDefinieren
            // 
            this.groupBox_BereichDefinieren.Controls.Add(this.radio_DefinierterBereich);
            this.groupBox_BereichDefinieren.Controls.Add(this.radio_Spiroübergänge);
            this.groupBox_BereichDefinieren.Controls.Add(this.radio_Firmac);
            this.groupBox_BereichDefinieren.Controls.Add(this.radio_FormteileCZ);
            this.groupBox_BereichDefinieren.Controls.Add(this.radio_Formteile);
            this.groupBox_BereichDefinieren.Location = new System.Drawing.Point(659, 12);
            this.groupBox_BereichDefinieren.Name = "groupBox_BereichDefinieren";
            this.groupBox_BereichDefinieren.Size = new System.Drawing.Size(216, 174);
            this.groupBox_BereichDefinieren.TabIndex = 30;
            this.groupBox_BereichDefinieren.TabStop = false;
            this.groupBox_BereichDefinieren.Text = "Bereich definieren";
            // 
            // radio_DefinierterBereich
            // 
            this.radio_DefinierterBereich.AutoSize = true;
            this.radio_DefinierterBereich.Checked = true;
            this.radio_DefinierterBereich.Location = new System.Drawing.Point(15, 140);
            this.radio_DefinierterBereich.Name = "radio_DefinierterBereich";
            this.radio_DefinierterBereich.Size = new System.Drawing.Size(112, 17);
            this.radio_DefinierterBereich.TabIndex = 36;
            this.radio_DefinierterBereich.TabStop = true;
            this.radio_DefinierterBereich.Text = "Definierter Bereich";
            this.radio_DefinierterBereich.UseVisualStyleBackColor = true;
            // 
            // radio_Spiroübergänge
            // 
            this.radio_Spiroübergänge.AutoSize = true;
            this.radio_Spiroübergänge.Location = new System.Drawing.Point(15, 109);
            this.radio_Spiroübergänge.Name = "radio_Spiroübergänge";
            this.radio_Spiroübergänge.Size = new System.Drawing.Size(111, 17);
            this.radio_Spiroübergänge.TabIndex = 35;
            this.radio_Spiroübergänge.Text = "Spiro - Übergänge";
            this.radio_Spiroübergänge.UseVisualStyleBackColor = true;
            // 
            // radio_Firmac
            // 
            this.radio_Firmac.AutoSize = true;
            this.radio_Firmac.Location = new System.Drawing.Point(15, 78);
            this.radio_Firmac.Name = "radio_Firmac";
            this.radio_Firmac.Size = new System.Drawing.Size(152, 17);
            this.radio_Firmac.TabIndex = 33;
            this.radio_Firmac.Text = "Standardkanäle  (FIRMAC)";
            this.radio_Firmac.UseVisualStyleBackColor = true;
            // 
            // radio_FormteileCZ
            // 
            this.radio_FormteileCZ.AutoSize = true;
            this.radio_FormteileCZ.BackColor = System.Drawing.Color.MediumAquamarine;
            this.radio_FormteileCZ.Location = new System.Drawing.Point(15, 49);
            this.radio_FormteileCZ.Name = "radio_FormteileCZ";
            this.radio_FormteileCZ.Size = new System.Drawing.Size(143, 17);
            this.radio_FormteileCZ.TabIndex = 32;
            this.radio_FormteileCZ.Text = "Formteile Tschechien CZ";
            this.radio_FormteileCZ.UseVisualStyleBackColor = false;
            // 
            // radio_Formteile
            // 
            this.radio_Formteile.AutoSize = true;
            this.radio_Formteile.Location = new System.Drawing.Point(15, 21);
            this.radio_Formteile.Name = "radio_Formteile";
            this.radio_Formteile.Size = new System.Drawing.Size(192, 17);
            this.radio_Formteile.TabIndex = 31;
            this.radio_Formteile.Text = "Formteile inkl. geschnittene  Kanäle";
            this.radio_Formteile.UseVisualStyleBackColor = true;
            // 
            // txt_Von1
            // 
            this.txt_Von1.Location = new System.Drawing.Point(498, 33);
            this.txt_Von1.Name = "txt_Von1";
            this.txt_Von1.Size = new System.Drawing.Size(48, 20);
            this.txt_Von1.TabIndex = 15;
            this.txt_Von1.Text = "1";
            this.txt_Von1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Von1_KeyDown);
            this.txt_Von1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Von1_KeyPress);
            this.txt_Von1.Leave += new System.EventHandler(this.txt_Von1_Leave);
            // 
            // txt_Bis1
            // 
            this.txt_Bis1.Location = new System.Drawing.Point(562, 33);
            this.txt_Bis1.Name = "txt_Bis1";
            this.txt_Bis1.Size = new System.Drawing.Size(48, 20);
            this.txt_Bis1.TabIndex = 16;
            this.txt_Bis1.Text = "99";
            this.txt_Bis1.TextChanged += new System.EventHandler(this.txt_Bis1_TextChanged);
            this.txt_Bis1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Bis1_KeyDown);
            this.txt_Bis1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Bis1_KeyPress);
            this.txt_Bis1.Leave += new System.EventHandler(this.txt_Bis1_Leave);
            // 
            // txt_Bis2
            // 
            this.txt_Bis2.Location = new System.Drawing.Point(562, 55);
            this.txt_Bis2.Name = "txt_Bis2";
            this.txt_Bis2.Size = new System.Drawing.Size(48, 20);
            this.txt_Bis2.TabIndex = 18;
            this.txt_Bis2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Bis2_KeyDown);
            this.txt_Bis2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Bis2_KeyPress);
            this.txt_Bis2.Leave += new System.EventHandler(this.txt_Bis2_Leave);
            // 
            // txt_Von2
            // 
            this.txt_Von2.Location = new System.Drawing.Point(498, 55);
            this.txt_Von2.Name = "txt_Von2";
            this.txt_Von2.Size = new System.Drawing.Size(48, 20);
            this.txt_Von2.TabIndex = 17;
            this.txt_Von2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Von2_KeyDown);
            this.txt_Von2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Von2_KeyPress);
            this.txt_Von2.Leave += new System.EventHandler(this.txt_Von2_Leave);
            // 
            // txt_Bis3
            // 
            this.txt_Bis3.Location = new System.Drawing.Point(562, 77);
            this.txt_Bis3.Name = "txt_Bis3";
            this.txt_Bis3.Size = new System.Drawing.Size(48, 20);
            this.txt_Bis3.TabIndex = 20;
            this.txt_Bis3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Bis3_KeyDown);
            this.txt_Bis3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Bis3_KeyPress);
            this.txt_Bis3.Leave += new System.EventHandler(this.txt_Bis3_Leave);
            // 
            // txt_Von3
            // 
            this.txt_Von3.Location = new System.Drawing.Point(498, 77);
            this.txt_Von3.Name = "txt_Von3";
            this.txt_Von3.Size = new System.Drawing.Size(48, 20);
            this.txt_Von3.TabIndex = 19;
            this.txt_Von3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Von3_KeyDown);
            this.txt_Von3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Von3_KeyPress);
            this.txt_Von3.Leave += new System.EventHandler(this.txt_Von3_Leave);
            // 
            // txt_Bis4
            // 
            this.txt_Bis4.Location = new System.Drawing.Point(562, 99);
            this.txt_Bis4.Name = "txt_Bis4";
            this.txt_Bis4.Size = new System.Drawing.Size(48, 20);
            this.txt_Bis4.TabIndex = 22;
            this.txt_Bis4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Bis4_KeyDown);
            this.txt_Bis4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Bis4_KeyPress);
            this.txt_Bis4.Leave += new System.EventHandler(this.txt_Bis4_Leave);
            // 
            // txt_Von4
            // 
            this.txt_Von4.Location = new System.Drawing.Point(498, 99);
            this.txt_Von4.Name = "txt_Von4";
            this.txt_Von4.Size = new System.Drawing.Size(48, 20);
            this.txt_Von4.TabIndex = 21;
            this.txt_Von4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Von4_KeyDown);
            this.txt_Von4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Von4_KeyPress);
            this.txt_Von4.Leave += new System.EventHandler(this.txt_Von4_Leave);
            // 
            // lbl_Von
            // 
            this.lbl_Von.AutoSize = true;
            this.lbl_Von.Location = new System.Drawing.Point(500, 17);
            this.lbl_Von.Name = "lbl_Von";
            this.lbl_Von.Size = new System.Drawing.Size(46, 13);
            this.lbl_Von.TabIndex = 158;
            this.lbl_Von.Text = "von Fnr.";
            // 
            // lbl_bis
            // 
            this.lbl_bis.AutoSize = true;
            this.lbl_bis.Location = new System.Drawing.Point(565, 17);
            this.lbl_bis.Name = "lbl_bis";
            this.lbl_bis.Size = new System.Drawing.Size(41, 13);
            this.lbl_bis.TabIndex = 159;
            this.lbl_bis.Text = "bis Fnr.";
            // 
            // check_SortDimension
            // 
            this.check_SortDimension.AutoSize = true;
            this.check_SortDimension.Location = new System.Drawing.Point(478, 123);
            this.check_SortDimension.Name = "check_SortDimension";
            this.check_SortDimension.Size = new System.Drawing.Size(173, 17);
            this.check_SortDimension.TabIndex = 160;
            this.check_SortDimension.TabStop = false;
            this.check_SortDimension.Text = "Sortiert nach Dimension (aufst.)";
            this.check_SortDimension.UseVisualStyleBackColor = true;
            // 
            // lbl_aktdrucker
            // 
            this.lbl_aktdrucker.AutoSize = true;
            this.lbl_aktdrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_aktdrucker.Location = new System.Drawing.Point(726, 218);
            this.lbl_aktdrucker.Name = "lbl_aktdrucker";
            this.lbl_aktdrucker.Size = new System.Drawing.Size(70, 13);
            this.lbl_aktdrucker.TabIndex = 161;
            this.lbl_aktdrucker.Text = "aktDrucker";
            // 
            // txt_kopf9
            // 
            this.txt_kopf9.Location = new System.Drawing.Point(83, 186);
            this.txt_kopf9.Name = "txt_kopf9";
            this.txt_kopf9.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf9.TabIndex = 162;
            this.txt_kopf9.TextChanged += new System.EventHandler(this.txt_kopf9_TextChanged);
            // 
            // lbl_ausfuehrung
            // 
            this.lbl_ausfuehrung.AutoSize = true;
            this.lbl_ausfuehrung.Location = new System.Drawing.Point(11, 187);
            this.lbl_ausfuehrung.Name = "lbl_ausfuehrung";
            this.lbl_ausfuehrung.Size = new System.Drawing.Size(61, 13);
            this.lbl_ausfuehrung.TabIndex = 163;
            this.lbl_ausfuehrung.Text = "Ausführung";
            // 
            // check_AumCZ
            // 
            this.check_AumCZ.AutoSize = true;
            this.check_AumCZ.BackColor = System.Drawing.Color.LimeGreen;
            this.check_AumCZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_AumCZ.Location = new System.Drawing.Point(606, 215);
            this.check_AumCZ.Name = "check_AumCZ";
            this.check_AumCZ.Size = new System.Drawing.Size(93, 17);
            this.check_AumCZ.TabIndex = 164;
            this.check_AumCZ.Text = "für Dralaren CZ";
            this.check_AumCZ.UseVisualStyleBackColor = false;
            this.check_AumCZ.CheckedChanged += new System.EventHandler(this.check_AumCZ_CheckedChanged);
            // 
            // Fertigungsliste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(887, 613);
            this.Controls.Add(this.check_AumCZ);
            this.Controls.Add(this.txt_kopf9);
            this.Controls.Add(this.lbl_ausfuehrung);
            this.Controls.Add(this.lbl_aktdrucker);
            this.Controls.Add(this.check_SortDimension);
            this.Controls.Add(this.lbl_bis);
            this.Controls.Add(this.lbl_Von);
            this.Controls.Add(this.txt_Bis4);
            this.Controls.Add(this.txt_Von4);
            this.Controls.Add(this.txt_Bis3);
            this.Controls.Add(this.txt_Von3);
            this.Controls.Add(this.txt_Bis2);
            this.Controls.Add(this.txt_Von2);
            this.Controls.Add(this.txt_Bis1);
            this.Controls.Add(this.txt_Von1);
            this.Controls.Add(this.groupBox_BereichDefinieren);
            this.Controls.Add(this.txt_Ausgabe);
            this.Controls.Add(this.txt_Auftragsbezeichnung);
            this.Controls.Add(this.txt_Auftragsnummer);
            this.Controls.Add(this.button_vorschau);
            this.Controls.Add(this.button_druckerwaehlen);
            this.Controls.Add(this.lbl_drucker);
            this.Controls.Add(this.button_drucken);
            this.Controls.Add(this.button_berechnen);
            this.Controls.Add(this.txt_seitennr);
            this.Controls.Add(this.lbl_seitennr);
            this.Controls.Add(this.txt_bisPosition);
            this.Controls.Add(this.lbl_bisPosition);
            this.Controls.Add(this.txt_abPosition);
            this.Controls.Add(this.lbl_abPosition);
            this.Controls.Add(this.txt_datum);
            this.Controls.Add(this.lbl_Datum);
            this.Controls.Add(this.lbl_Prodtermin);
            this.Controls.Add(this.dateTimePicker_proddate);
            this.Controls.Add(this.txt_kopf8);
            this.Controls.Add(this.lbl_Liefernummer);
            this.Controls.Add(this.txt_kopf7);
            this.Controls.Add(this.lbl_Bearbeiter);
            this.Controls.Add(this.txt_kopf6);
            this.Controls.Add(this.lbl_Plan);
            this.Controls.Add(this.txt_kopf5);
            this.Controls.Add(this.lbl_Bauteil);
            this.Controls.Add(this.txt_kopf4);
            this.Controls.Add(this.lbl_Projekt);
            this.Controls.Add(this.txt_kopf3);
            this.Controls.Add(this.txt_kopf2);
            this.Controls.Add(this.lbl_BestNr);
            this.Controls.Add(this.txt_kopf1);
            this.Controls.Add(this.txt_kopf0);
            this.Controls.Add(this.lbl_Firma);
            this.Controls.Add(this.lbl_Auftrag);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(903, 1000);
            this.MinimumSize = new System.Drawing.Size(903, 568);
            this.Name = "Fertigungsliste";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fertigungsliste drucken";
            this.groupBox_BereichDefinieren.ResumeLayout(false);
            this.groupBox_BereichDefinieren.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
