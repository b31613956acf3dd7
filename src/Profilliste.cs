/*
 * Shows one order (Auftrag) in a form, sums the flanges of its articles into profile lists, writes
 * the result as fixed-width text into txt_Ausgabe, and prints that text on framed work-order
 * pages. The constructor reads the order from the main window's selected tree node and fills the
 * header fields. Only after that does it attach the TextChanged handlers that save each edit
 * through Sql. button_berechnen_Click reads every Artikel row of the order, groups flanges into
 * sorted lists by name and size, and totals screws, sealing tape and flange length. Printing and
 * preview share state: TmpString holds the text still to print, Seitennummer, Startseite and
 * Anzahlseiten drive paging in printDoc_PrintPage, and erzeugeDruckKopfUndFuß must run before the
 * first page to build the header, the footer and the logo.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MidaFen
{
    /// <summary>
    /// Keeps the order, the database helper and all intermediate print strings in fields and
    /// properties. printDoc_PrintPage receives only PrintPageEventArgs, so it reads everything else
    /// from here between pages. The form is built for the order selected in the main window and
    /// keeps that order for its whole lifetime.
    /// </summary>
    public class Profilliste : Form
    {
        /// <summary>
        /// printDoc renders its pages through printDoc_PrintPage, which the constructor hooks up.
        /// printDialog is read only for PrinterSettings.MaximumPage, which caps how many pages one
        /// job may produce. printPreviewDialog shows printDoc when the preview button is used.
        /// </summary>
        public PrintDocument printDoc = new PrintDocument();
        public PrintDialog printDialog = new PrintDialog();
        public PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
        /// <summary>
        /// Logo drawn at the top left of every page. It stays null until erzeugeDruckKopfUndFuß
        /// loads it from the working directory, so no page may be rendered before that method has
        /// run once.
        /// </summary>
        Image aumLogo = null;
        /// <summary>
        /// 1-based counter of the page being produced in the current job. printDoc_PrintPage raises
        /// it after each page and sets it back to 1 when the job ends. The header shows it shifted
        /// by the start number in txt_seitennr.
        /// </summary>
        private int seitennummer = 1;
        /// <summary>
        /// First page that is really drawn. Pages with a lower number are only measured and thrown
        /// away in printDoc_PrintPage. It is set back to 1 at the end of each job and by the
        /// preview button.
        /// </summary>
        private int startseite = 1;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbl_welcheAnlagen;
        private System.Windows.Forms.Button button_vorschau;
        private System.Windows.Forms.RichTextBox txt_Ausgabe;
        private System.Windows.Forms.Button button_druckerwaehlen;
        private System.Windows.Forms.Label lbl_drucker;
        private System.Windows.Forms.Button button_drucken;
        private System.Windows.Forms.Button button_berechnen;
        private System.Windows.Forms.Label lbl_seitennr;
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
        public System.Windows.Forms.TextBox txt_kopf0;
        private System.Windows.Forms.Label lbl_Firma;
        private System.Windows.Forms.Label lbl_Auftrag;
        public System.Windows.Forms.TextBox txt_Auftragsnummer;
        public System.Windows.Forms.TextBox txt_Auftragsbezeichnung;
        private System.Windows.Forms.GroupBox groupBox_Eingrenzungen;
        private System.Windows.Forms.RadioButton radio_FlanscheTschechien;
        private System.Windows.Forms.RadioButton radio_Gesamt;
        private System.Windows.Forms.RadioButton radio_KanalFormstueck;
        private System.Windows.Forms.CheckBox check_Montagezubehoer;
        private System.Windows.Forms.CheckBox check_Gewichtsberechnung;
        private System.Windows.Forms.Label lbl_aktdrucker;
        public System.Windows.Forms.TextBox txt_seitennr;
        public System.Windows.Forms.TextBox txt_kopf9;
        private System.Windows.Forms.Label lbl_ausfuehrung;
        public System.Windows.Forms.CheckBox check_AumCZ;

        /// <summary>
        /// Main window that supplies the selected order, the database type, the language, the print
        /// fonts, the printer settings, the client name, the working directory and the flange
        /// catalogue Flanschliste.
        /// </summary>
        private Hauptfenster hf;
        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }
        /// <summary>
        /// Database helper created in the constructor. When the database type is SQL it gets the
        /// main window's connection string. button_berechnen_Click opens and closes its connection
        /// around the article query.
        /// </summary>
        private Profilliste_DB sql;
        public Profilliste_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        /// <summary>
        /// Order taken from the Tag of the main tree's selected node. Every query, every header
        /// line and every save of print details refers to this object.
        /// </summary>
        private Auftrag auftrag;
        public Auftrag Auftrag
        {
            get { return auftrag; }
            set { auftrag = value; }
        }
        /// <summary>
        /// Project number read through Sql when the database type is SQL, otherwise empty. An empty
        /// value selects the order-number wording for the CalveVik label and prints the placeholder
        /// P-........ in the page header.
        /// </summary>
        private string projektnummer;
        public string Projektnummer
        {
            get { return projektnummer; }
            set { projektnummer = value; }
        }
        /// <summary>
        /// Second header block. It has six blank lines, then customer, order number, order
        /// reference, execution, project, component, plan number and page number. Each field is cut
        /// or padded to a fixed width so the columns line up in the monospaced font. It is rebuilt
        /// for every page because it carries the page number.
        /// </summary>
        private string tmpKopf;
        public string TmpKopf
        {
            get { return tmpKopf; }
            set { tmpKopf = value; }
        }
        /// <summary>
        /// Fifteen newlines placed in front of the body text, both when drawing and when measuring.
        /// They push the article lines below the header area inside the same rectangle.
        /// </summary>
        private string tmpLeerKopf;
        public string TmpLeerKopf
        {
            get { return tmpLeerKopf; }
            set { tmpLeerKopf = value; }
        }
        private string tmpLeerFuß;
        public string TmpLeerFuß
        {
            get { return tmpLeerFuß; }
            set { tmpLeerFuß = value; }
        }
        /// <summary>
        /// TmpHeader1 to TmpHeader6 are all drawn into the same rectangle as the body. Their
        /// leading newlines and spaces are what place each one inside a box of the page frame, and
        /// each uses its own bold font size.
        /// </summary>
        private string tmpHeader1;
        public string TmpHeader1
        {
            get { return tmpHeader1; }
            set { tmpHeader1 = value; }
        }
        private string tmpHeader2;
        public string TmpHeader2
        {
            get { return tmpHeader2; }
            set { tmpHeader2 = value; }
        }
        private string tmpHeader3;
        public string TmpHeader3
        {
            get { return tmpHeader3; }
            set { tmpHeader3 = value; }
        }
        private string tmpHeader4;
        public string TmpHeader4
        {
            get { return tmpHeader4; }
            set { tmpHeader4 = value; }
        }
        private string tmpHeader5;
        public string TmpHeader5
        {
            get { return tmpHeader5; }
            set { tmpHeader5 = value; }
        }
        private string tmpHeader6;
        public string TmpHeader6
        {
            get { return tmpHeader6; }
            set { tmpHeader6 = value; }
        }
        /// <summary>
        /// Footer strings drawn into rMaxHeight. The long runs of newlines move each text down to
        /// one row of the footer grid, which is why Tail1, Tail2 and Tail3 start with different
        /// numbers of newlines.
        /// </summary>
        private string tail1;
        public string Tail1
        {
            get { return tail1; }
            set { tail1 = value; }
        }
        private string tail2;
        public string Tail2
        {
            get { return tail2; }
            set { tail2 = value; }
        }
        private string tail3;
        public string Tail3
        {
            get { return tail3; }
            set { tail3 = value; }
        }
        private string tail4;
        public string Tail4
        {
            get { return tail4; }
            set { tail4 = value; }
        }
        /// <summary>
        /// Column caption line, placed after sixteen newlines and drawn on every page just above
        /// the body text.
        /// </summary>
        private string tmpBeschriftung;
        public string TmpBeschriftung
        {
            get { return tmpBeschriftung; }
            set { tmpBeschriftung = value; }
        }
        /// <summary>
        /// Upper limit of pages per job, taken from printDialog.PrinterSettings.MaximumPage. A job
        /// stops once Seitennummer reaches Startseite + Anzahlseiten, even if text is left.
        /// </summary>
        private int anzahlseiten;
        public int Anzahlseiten
        {
            get { return anzahlseiten; }
            set { anzahlseiten = value; }
        }
        /// <summary>
        /// Text still to be printed. Each page removes the characters it could fit, and the job
        /// ends when nothing is left.
        /// </summary>
        private string tmpString;
        public string TmpString
        {
            get { return tmpString; }
            set { tmpString = value; }
        }
        /// <summary>
        /// Calculation helper built from the order's sheet norm. Here only its
        /// checkStandardDuctFIRMAC test is used, to decide which articles go into the duct list.
        /// </summary>
        private Berechnungen berech;
        public Berechnungen Berech
        {
            get { return berech; }
            set { berech = value; }
        }
        /// <summary>
        /// Counts of flanges per key for the duct list, filled only when the duct option is chosen.
        /// Each key is the flange name padded with '#' to 10 characters, followed by two dimensions
        /// padded to 5 characters each. Because of that layout, SortedList groups the entries by
        /// flange first and then by size.
        /// </summary>
        private System.Collections.SortedList sL_Kanalbau;
        public System.Collections.SortedList SL_Kanalbau
        {
            get { return sL_Kanalbau; }
            set { sL_Kanalbau = value; }
        }
        private System.Collections.SortedList sL_Formstueckbau;
        public System.Collections.SortedList SL_Formstueckbau
        {
            get { return sL_Formstueckbau; }
            set { sL_Formstueckbau = value; }
        }
        /// <summary>
        /// Main count list, keyed like SL_Kanalbau. It receives every rectangular flange that is
        /// not sent to the duct list. It is printed under GESAMT, FORMSTÜCKBAU or TSCHECHIEN
        /// depending on the chosen option.
        /// </summary>
        private System.Collections.SortedList sL_Gesamt;
        public System.Collections.SortedList SL_Gesamt
        {
            get { return sL_Gesamt; }
            set { sL_Gesamt = value; }
        }
        /// <summary>
        /// Running flange length in metres per flange name, over all sizes. Rectangular flanges add
        /// (A+B)*2/1000 times the quantity, round ones add the diameter times pi/1000 times the
        /// quantity. The sums are used only for the weight section of the report.
        /// </summary>
        private System.Collections.SortedList sL_Flanschlaenge;
        public System.Collections.SortedList SL_Flanschlaenge
        {
            get { return sL_Flanschlaenge; }
            set { sL_Flanschlaenge = value; }
        }
        /// <summary>
        /// Counts of round flanges. Keys are the flange name padded to 10 characters with '#', plus
        /// one diameter padded to 5 characters.
        /// </summary>
        private System.Collections.SortedList sL_Rund;
        public System.Collections.SortedList SL_Rund
        {
            get { return sL_Rund; }
            set { sL_Rund = value; }
        }
        /// <summary>
        /// Schrauben8 and Schrauben10 count M8 and M10 screws, two per counted flange and piece.
        /// Vorlegeband is a sum in millimetres. All three are reset at the start of each
        /// calculation.
        /// </summary>
        private int schrauben8;
        public int Schrauben8
        {
            get { return schrauben8; }
            set { schrauben8 = value; }
        }
        private int schrauben10;
        public int Schrauben10
        {
            get { return schrauben10; }
            set { schrauben10 = value; }
        }
        private int vorlegeband;
        public int Vorlegeband
        {
            get { return vorlegeband; }
            set { vorlegeband = value; }
        }
        /// <summary>
        /// Highest page number reached in the current job. The print and preview buttons set it to
        /// 1, and erzeugeDruckKopfUndFuß raises it. After printing it advances txt_seitennr so the
        /// next job continues the numbering.
        /// </summary>
        private int maxSeitenanzahl;
        public int Seitennummer
        {
            get { return seitennummer; }
            set { seitennummer = value; }
        }
        public int Startseite
        {
            get { return startseite; }
            set { startseite = value; }
        }
        public Image AumLogo
        {
            get { return aumLogo; }
            set { aumLogo = value; }
        }

        /// <summary>
        /// Expects the main window's tree to have a selected node whose Tag is an Auftrag. The
        /// order of steps matters. Handlers are detached before the fields are filled and attached
        /// again afterwards, so filling does not trigger saves. Projektnummer must be known before
        /// macheSpracheinstellungen picks the label text.
        /// </summary>
        public Profilliste(Hauptfenster hf)
        {
            InitializeComponent();
            Hf = hf;
            Sql = new Profilliste_DB(this);
            Auftrag = (Auftrag)hf.treeView_Hauptfenster.SelectedNode.Tag;
          

            Projektnummer = "";

            // Both order fields swallow typed characters through their KeyPress handlers, so they
            // only show what is set here.
            txt_Auftragsnummer.Text = Auftrag.Auftragsnummer;
            txt_Auftragsbezeichnung.Text = Auftrag.Ihrtext;

            Berech = new Berechnungen(Hf, Auftrag.BlechnormEckig);

            // The form's own connection gets the main window's connection string, so both use the
            // same database.
            if (Hf.DatenbankTyp == "SQL")
                Sql.oleDbConnection_Profilliste_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;

            // Also removes the two saving handlers the designer attaches, those of txt_kopf9 and
            // txt_seitennr. Because of that, aktiviereTextChangeEvents below registers each
            // handler once instead of twice.
            deaktiviereTextChangeEvents();
            fuelleTextfelder();

            if (Hf.DatenbankTyp == "SQL")
            {
                // If no project number is found, the order's Applus number is shown instead.
                // txt_kopf8 is set while its handler is detached, so nothing is saved here.
                Projektnummer = Sql.selectProjektNummer(Auftrag);
                if (Projektnummer != "")
                    txt_kopf8.Text = Projektnummer;
                else
                    txt_kopf8.Text = Auftrag.Applusnummer;
            }

            aktiviereTextChangeEvents();

            // Hooks page rendering once. Every Print or preview of printDoc then runs
            // printDoc_PrintPage for each page.
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            // The output box uses the same font family as the printed body, so the fixed-width
            // columns look as they will on paper.
            txt_Ausgabe.Font = new Font(Hf.ff_mkv2, 8);

            macheSpracheinstellungen();
            // Shows the target printer that matches the current state of the CZ checkbox.
            leseDruckeinstellungen();
        } //Profilliste

        /// <summary>
        /// Sets the caption and the control texts for German or English. Any other language leaves
        /// the designer texts as they are. In German the delivery-number label depends on whether
        /// Projektnummer was found, so this must run after Projektnummer is set.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                Text = "Profilliste drucken";
                lbl_Auftrag.Text = "Auftrag:";
                lbl_Firma.Text = "Firma:";
                lbl_BestNr.Text = "Best.Nr.:";
                lbl_Projekt.Text = "Projekt:";
                lbl_Bauteil.Text = "Bauteil:";
                lbl_Plan.Text = "Plan:";
                lbl_Bearbeiter.Text = "Bearbeiter:";
                if (Projektnummer != "")
                    lbl_Liefernummer.Text = "CalveVik-ProjNr.:"; 
                else
                    lbl_Liefernummer.Text = "CalveVik-AufNr.:"; 
                lbl_Prodtermin.Text = "Vers.termin:";
                lbl_Datum.Text = "Datum:";
                lbl_abPosition.Text = "ab Position:";
                lbl_bisPosition.Text = "bis Position:";
                lbl_seitennr.Text = "Seitennr. ab:";
                lbl_drucker.Text = "Aktueller Drucker";
                lbl_ausfuehrung.Text = "Ausführung";
                button_berechnen.Text = "Berechnen";
                button_drucken.Text = "Drucken";
                button_vorschau.Text = "Vorschau";
                button_druckerwaehlen.Text = "Drucker wählen";
                groupBox_Eingrenzungen.Text = "Eingrenzungen";
                radio_KanalFormstueck.Text = "Kanal- und Formstückbau";
                radio_Gesamt.Text = "GESAMT inkl. Sp-Übergänge";
                radio_FlanscheTschechien.Text = "Flansche Tschechien";
                check_Montagezubehoer.Text = "Summe von Montagezubehör";
                check_Gewichtsberechnung.Text = "Gewichtsberechnung";
            } //Deutsch
            else if (Hf.Sprache == "English")
            {
                Text = "Print Profile List";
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
                lbl_ausfuehrung.Text = "Execution";
                button_berechnen.Text = "Calculate";
                button_drucken.Text = "Print";
                button_vorschau.Text = "Preview";
                button_druckerwaehlen.Text = "choose Printer";
                groupBox_Eingrenzungen.Text = "Limitations";
                radio_KanalFormstueck.Text = "Duct- and Moulding Construction";
                radio_Gesamt.Text = "SUM incl. Round-Transitions";
                radio_FlanscheTschechien.Text = "Profiles Czech";
                check_Montagezubehoer.Text = "Sum of Construction accessories";
                check_Gewichtsberechnung.Text = "Weight Calculation";
            } //English
        } //macheSpracheinstellungen

        /// <summary>
        /// Fills the header fields with defaults and order data: the SQL print details, the lowest
        /// and highest position of the order, today's date, a page start of 1 if none is present,
        /// the execution code built from the order's norms, and the delivery date.
        /// </summary>
        public void fuelleTextfelder()
        {
            //Detailparameter aus DB laden 
            string Ausfuehrung = "";
            if (Hf.DatenbankTyp == "SQL")
            {
                Sql.selectDruckdetailsZuFirma(Auftrag);

                // The minimum and maximum position of the order's articles prefill the position
                // range. Their TextChanged handlers replace anything non-numeric with 1.
                txt_abPosition.Text = Sql.getMinPos(Auftrag.ID).ToString();
                txt_bisPosition.Text = Sql.getMaxPos(Auftrag.ID).ToString();
            }
            

            // ToShortDateString follows the current culture, and this exact text is printed as the
            // receipt date.
            txt_datum.Text = DateTime.Now.ToShortDateString();

            // Keeps any value already present in txt_seitennr; only an empty field becomes 1.
            if (txt_seitennr.Text == "")
                txt_seitennr.Text = "1";

            // Builds the execution code from the sheet norm. The three pressure classes end with a
            // slash so the tightness letter can follow, for example 'Hochdruck 1 AGL' gives
            // 'HD1/'. ERL and BRV get no slash, and any other norm starts with an empty code.
            switch (Auftrag.BlechnormEckig)
            {
                case "Niederdruck AGL":
                    Ausfuehrung = "ND/"; break;
                case "Hochdruck 1 AGL":
                    Ausfuehrung = "HD1/"; break;
                case "Hochdruck 2 AGL":
                    Ausfuehrung = "HD2/"; break;
                case "Entrauchung ERL":
                    Ausfuehrung = "ERL"; break;
                case "Brandrauch BRV":
                    Ausfuehrung = "BRV"; break;
                default:
                    break;
            } //switch

            // Appends the last character of Dichtheitsklasse unless it is BRV or ERL, so a class
            // ending in 'C' turns 'HD1/' into 'HD1/C'. Dichtheitsklasse must not be empty here,
            // because Substring(Length-1, 1) needs at least one character.
            if(Auftrag.Dichtheitsklasse != "BRV" && Auftrag.Dichtheitsklasse != "ERL")
                Ausfuehrung += Auftrag.Dichtheitsklasse.Substring(Auftrag.Dichtheitsklasse.Length-1,1);

            // Adds a dash and the first two letters of the sealant in upper case, so a sealant
            // 'silikon' turns 'HD1/C' into 'HD1/C-SI'. A sealant other than empty or 'keine' must
            // have at least two characters.
            if ((Auftrag.Dichtmittel) != "" && (Auftrag.Dichtmittel) != "keine")
                Ausfuehrung = Ausfuehrung + "-" + (Auftrag.Dichtmittel).Substring(0,2).ToUpper();  

            // The field holds up to 22 characters, but the printed header shows only the first 15.
            txt_kopf9.Text = Ausfuehrung;


            // Setting Text makes the picker parse the order's delivery date string.
            dateTimePicker_proddate.Text = Auftrag.Lieferdatum;

        } //fuelleTextfelder

        /// <summary>
        /// Detaches the handlers that save print details, so programmatic changes to the fields do
        /// not cause database updates. Removing a handler that is not attached has no effect, so
        /// this is harmless before the first attach.
        /// </summary>
        public void deaktiviereTextChangeEvents()
        {
            txt_kopf0.TextChanged -= new EventHandler(txt_kopf0_TextChanged);
            txt_kopf1.TextChanged -= new EventHandler(txt_kopf1_TextChanged);
            txt_kopf2.TextChanged -= new EventHandler(txt_kopf2_TextChanged);
            txt_kopf3.TextChanged -= new EventHandler(txt_kopf3_TextChanged);

            txt_kopf4.TextChanged -= new EventHandler(txt_kopf4_TextChanged);

            txt_kopf5.TextChanged -= new EventHandler(txt_kopf5_TextChanged);
             

            txt_kopf6.TextChanged -= new EventHandler(txt_kopf6_TextChanged);

            txt_kopf7.TextChanged -= new EventHandler(txt_kopf7_TextChanged);
            txt_kopf8.TextChanged -= new EventHandler(txt_kopf8_TextChanged);
            txt_kopf9.TextChanged -= new EventHandler(txt_kopf9_TextChanged);



            dateTimePicker_proddate.ValueChanged -= new EventHandler(dateTimePicker_proddate_ValueChanged);

            txt_datum.TextChanged -= new EventHandler(txt_datum_TextChanged);

            txt_seitennr.TextChanged -= new EventHandler(txt_seitennr_TextChanged);
        } //deaktiviereTextChangeEvents

        /// <summary>
        /// Attaches the saving handlers again. Calling it twice with no detach in between would
        /// register each handler twice and double every save.
        /// </summary>
        public void aktiviereTextChangeEvents()
        {
            txt_kopf0.TextChanged += new EventHandler(txt_kopf0_TextChanged);
            txt_kopf1.TextChanged += new EventHandler(txt_kopf1_TextChanged);
            txt_kopf2.TextChanged += new EventHandler(txt_kopf2_TextChanged);
            txt_kopf3.TextChanged += new EventHandler(txt_kopf3_TextChanged);

            txt_kopf4.TextChanged += new EventHandler(txt_kopf4_TextChanged);

            txt_kopf5.TextChanged += new EventHandler(txt_kopf5_TextChanged);


            txt_kopf6.TextChanged += new EventHandler(txt_kopf6_TextChanged);

            txt_kopf7.TextChanged += new EventHandler(txt_kopf7_TextChanged);
            txt_kopf8.TextChanged += new EventHandler(txt_kopf8_TextChanged);
            txt_kopf9.TextChanged += new EventHandler(txt_kopf9_TextChanged);



            dateTimePicker_proddate.ValueChanged += new EventHandler(dateTimePicker_proddate_ValueChanged);

            txt_datum.TextChanged += new EventHandler(txt_datum_TextChanged);

            txt_seitennr.TextChanged += new EventHandler(txt_seitennr_TextChanged);
        } //aktiviereTextChangeEvents

        /// <summary>
        /// Each header field is limited to 22 characters. Setting Text moves the caret to the
        /// start, so End is sent to put it back at the end. The assignment raises TextChanged
        /// again, and that second call finds 22 characters and only saves. Pasting 25 characters
        /// therefore leads to two saves. With SQL, every change saves the order's print details.
        /// </summary>
        private void txt_kopf0_TextChanged(object sender, EventArgs e)
        {
            if (txt_kopf0.Text.Length > 22)
            {
                txt_kopf0.Text = txt_kopf0.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if(Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_kopf0_TextChanged

        /// <summary>
        /// Same 22-character limit and save as the customer field. The header prints this second
        /// customer line at the same width.
        /// </summary>
        private void txt_kopf1_TextChanged(object sender, EventArgs e)
        {
            if (txt_kopf1.Text.Length > 22)
            {
                txt_kopf1.Text = txt_kopf1.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_kopf1_TextChanged

        private void txt_kopf2_TextChanged(object sender, EventArgs e)
        {
            if (txt_kopf2.Text.Length > 22)
            {
                txt_kopf2.Text = txt_kopf2.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_kopf2_TextChanged

        /// <summary>
        /// Project line. The header prints it with the full 22 characters, next to the component
        /// field.
        /// </summary>
        private void txt_kopf3_TextChanged(object sender, EventArgs e)
        {
            if (txt_kopf3.Text.Length > 22)
            {
                txt_kopf3.Text = txt_kopf3.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_kopf3_TextChanged

        private void txt_kopf4_TextChanged(object sender, EventArgs e)
        {
            if (txt_kopf4.Text.Length > 22)
            {
                txt_kopf4.Text = txt_kopf4.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_kopf4_TextChanged

        /// <summary>
        /// The field accepts 22 characters, but the header prints only 15 of them beside 'Bauteil'.
        /// </summary>
        private void txt_kopf5_TextChanged(object sender, EventArgs e)
        {
            if (txt_kopf5.Text.Length > 22)
            {
                txt_kopf5.Text = txt_kopf5.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_kopf5_TextChanged

        /// <summary>
        /// The field accepts 22 characters, but the header prints only 12 of them as the plan
        /// number.
        /// </summary>
        private void txt_kopf6_TextChanged(object sender, EventArgs e)
        {
            if (txt_kopf6.Text.Length > 22)
            {
                txt_kopf6.Text = txt_kopf6.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_kopf6_TextChanged

        private void txt_kopf7_TextChanged(object sender, EventArgs e)
        {
            if (txt_kopf7.Text.Length > 22)
            {
                txt_kopf7.Text = txt_kopf7.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_kopf7_TextChanged

        /// <summary>
        /// The header built in erzeugeDruckKopfUndFuß takes the P- and A- numbers from
        /// Projektnummer and the order, so editing this field does not change the printed numbers.
        /// </summary>
        private void txt_kopf8_TextChanged(object sender, EventArgs e)
        {
            if (txt_kopf8.Text.Length > 22)
            {
                txt_kopf8.Text = txt_kopf8.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_kopf8_TextChanged

        /// <summary>
        /// Same limit as the other header fields. The designer also wires this handler, which is
        /// why the detach step removes it before attaching it again.
        /// </summary>
        private void txt_kopf9_TextChanged(object sender, EventArgs e)
        {
            if (txt_kopf9.Text.Length > 22)
            {
                txt_kopf9.Text = txt_kopf9.Text.Substring(0, 22);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_kopf9_TextChanged

        /// <summary>
        /// A date change only saves. The check against today's date happens in
        /// button_berechnen_Click.
        /// </summary>
        private void dateTimePicker_proddate_ValueChanged(object sender, EventArgs e)
        {
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //dateTimePicker_proddate_ValueChanged

        /// <summary>
        /// txt_datum is disabled in the designer and filled with today's date. This saves whenever
        /// its text is set while the handlers are attached.
        /// </summary>
        private void txt_datum_TextChanged(object sender, EventArgs e)
        {
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(Auftrag);
        } //txt_datum_TextChanged

        /// <summary>
        /// Any text that is not an integer, including an empty field, is replaced by 1, and focus
        /// moves to the field. That assignment raises the event again, which now parses and saves.
        /// A valid number is saved directly. erzeugeDruckKopfUndFuß and button_drucken_Click parse
        /// this field, so it has to stay an integer.
        /// </summary>
        private void txt_seitennr_TextChanged(object sender, EventArgs e)
        {
            int seitennr;

            if (!int.TryParse(txt_seitennr.Text, out seitennr))
            {
                txt_seitennr.Focus();                
                txt_seitennr.SelectAll();
                txt_seitennr.Text = "1";                
            } //if
            else
            {
                if (Hf.DatenbankTyp == "SQL")
                    Sql.updateDruckdetailsZuFirma(Auftrag);
            }
        } //txt_seitennr_TextChanged

        /// <summary>
        /// Renders one page. Pages below Startseite are first used up by measuring only. Then the
        /// frame, logo, headers, footers and as much body text as fits are drawn, the printed part
        /// is cut from TmpString, and HasMorePages is set. When the job ends, the paging state is
        /// reset so the same document can be rendered again from page 1.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Drucker.SeiteEinrichten(e.Graphics);
            StringFormat format = new StringFormat();
            Anzahlseiten = printDialog.PrinterSettings.MaximumPage;

            // rMaxHeight starts at (40, 50) and spans the margin area plus 130 by 70 units. The
            // footers use it at full height so their newline runs reach the bottom grid.
            RectangleF rMaxHeight = new RectangleF(40, 50, e.MarginBounds.Width + 130, e.MarginBounds.Height + 70);
            RectangleF rInflated = RectangleF.Inflate(rMaxHeight, 0, 0);
            int charFitted;
            int lines;
            // The body height is cut down to a whole number of 8-point lines after reserving 150
            // units. Example: a margin height of 969 makes rMaxHeight 1039 high; with a line
            // height of 12.5, (1039-150)/12.5 = 71.1 gives 71 lines, and rInflated becomes 887.5
            // high, so no line is cut in half.
            int linesPerPage = (int)Math.Floor((rInflated.Height - 150)/*Originalwert: angepasst wegen Rahmen*/
                / new Font(Hf.ff_mkv2, 8, FontStyle.Regular).GetHeight(e.Graphics));
            rInflated.Height = linesPerPage * new Font(Hf.ff_mkv2, 8, FontStyle.Regular).GetHeight(e.Graphics);
            // Word trimming makes MeasureString and DrawString break at word boundaries, so
            // charFitted ends at a whole word.
            format.Trimming = StringTrimming.Word;

            // Example: Startseite 3 and Seitennummer 1 run this loop twice and drop two pages of
            // text before anything is drawn. The blank lead-in is added before each measurement,
            // just as on a drawn page.
            while (Seitennummer < Startseite &&                  // skip pages till user requested page     
                    (TmpString.Length + TmpLeerKopf.Length) > 0) //and printing significant content stops (leer-Kopf und text leer) 
            {
                e.Graphics.MeasureString(TmpLeerKopf + TmpString, /*nur Kopf zum Zählen wegen Erhöhung rinflated.height*/new Font(Hf.ff_mkv2, 8, FontStyle.Regular),
                    rInflated.Size, format, out charFitted, out lines);
                // charFitted counts from the start of the combined string, so the blank lead-in is
                // removed together with the fitted text.
                TmpString = (TmpLeerKopf + TmpString).Substring(charFitted);
                ++Seitennummer;
            }

            if (TmpString.Length == 0)
            {
                // we don't have anything left to print, so this call is to print the last empty page on some printers
                e.Cancel = true;
            }
            else
            {
                // Page frame in device units: the outer border, a 90-unit top band, a 200-wide
                // logo cell at the left, a 225-wide cell starting at x=500, and a 40-high cell
                // between x=220 and x=500.
                e.Graphics.DrawRectangle(new Pen(Brushes.Black, 1), 20, 40, e.MarginBounds.Width + 140, e.MarginBounds.Height + 105);
                e.Graphics.DrawRectangle(new Pen(Brushes.Black, 1), 20, 40, e.MarginBounds.Width + 140, 90);
                e.Graphics.DrawRectangle(new Pen(Brushes.Black, 1), 20, 40, 200, 90);
                e.Graphics.DrawRectangle(new Pen(Brushes.Black, 1), 500, 40, 225, 90);
                e.Graphics.DrawRectangle(new Pen(Brushes.Black, 1), 220, 40, 280, 40);

                //Waagrechte Linien
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 20, 295, e.MarginBounds.Width + 160, 295);
                // Footer grid rows, spaced 30 units apart from MarginBounds.Height-5 down to +115.
                // The line at y=295 above closes the header area.
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 20, e.MarginBounds.Height - 5, e.MarginBounds.Width + 160, e.MarginBounds.Height - 5);
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 20, e.MarginBounds.Height + 25, e.MarginBounds.Width + 160, e.MarginBounds.Height + 25);
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 20, e.MarginBounds.Height + 55, e.MarginBounds.Width + 160, e.MarginBounds.Height + 55);
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 20, e.MarginBounds.Height + 85, e.MarginBounds.Width + 160, e.MarginBounds.Height + 85);
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 20, e.MarginBounds.Height + 115, e.MarginBounds.Width + 160, e.MarginBounds.Height + 115);

                //Senkrechte Linien
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 85, e.MarginBounds.Height - 5, 85, e.MarginBounds.Height + 145);
                // Together with the line at x=85, these lines split the footer grid into columns
                // 65 units wide. The column captions in Tail1 line up with them.
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 150, e.MarginBounds.Height - 5, 150, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 215, e.MarginBounds.Height - 5, 215, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 280, e.MarginBounds.Height - 5, 280, e.MarginBounds.Height + 145);   
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 345, e.MarginBounds.Height - 5, 345, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 410, e.MarginBounds.Height - 5, 410, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 475, e.MarginBounds.Height - 5, 475, e.MarginBounds.Height + 145);
                e.Graphics.DrawLine(new Pen(Brushes.Black, 1), 540, e.MarginBounds.Height - 5, 540, e.MarginBounds.Height + 145);

                //Logo                
                e.Graphics.DrawImage(AumLogo, 25, 50);

                // All six header strings share rInflated and start at its top. Only their own
                // newlines and spaces keep them apart, so changing a prefix moves that text on the
                // page.
                e.Graphics.DrawString(TmpHeader1, new Font(Hf.ff_monob, 15, FontStyle.Bold), Brushes.Black, rInflated, format);
                e.Graphics.DrawString(TmpHeader2, new Font(Hf.ff_monob, 12, FontStyle.Bold), Brushes.Black, rInflated, format);
                e.Graphics.DrawString(TmpHeader3, new Font(Hf.ff_monob, 10, FontStyle.Bold), Brushes.Black, rInflated, format);
                e.Graphics.DrawString(TmpHeader4, new Font(Hf.ff_monob, 10, FontStyle.Bold), Brushes.Black, rInflated, format);
                e.Graphics.DrawString(TmpHeader5, new Font(Hf.ff_monob, 12, FontStyle.Bold), Brushes.Black, rInflated, format);
                e.Graphics.DrawString(TmpHeader6, new Font(Hf.ff_monob, 14, FontStyle.Bold), Brushes.Black, rInflated, format);

                //Fußzeile
                e.Graphics.DrawString(Tail1, new Font(Hf.ff_mono, 11, FontStyle.Regular), Brushes.Black, rMaxHeight, format);
                // Tail1 to Tail3 are drawn into the taller rMaxHeight, because rInflated was
                // shortened to whole body lines and would clip them.
                e.Graphics.DrawString(Tail2, new Font(Hf.ff_mono, 11, FontStyle.Regular), Brushes.Black, rMaxHeight, format);
                e.Graphics.DrawString(Tail3, new Font(Hf.ff_mono, 11, FontStyle.Regular), Brushes.Black, rMaxHeight, format);


                // Rebuilt here so that TmpKopf carries this page's number. The call also reloads
                // the logo file and updates maxSeitenanzahl. The logo drawn above comes from the
                // call made before the job started or from the previous page.
                erzeugeDruckKopfUndFuß();

                e.Graphics.DrawString(TmpKopf, new Font(Hf.ff_mono, 11, FontStyle.Regular), Brushes.Black, rInflated, format);
                e.Graphics.DrawString(TmpBeschriftung, new Font(Hf.ff_mono, 8, FontStyle.Regular), Brushes.Black, rInflated, format);
                // The body is drawn at 8.25 points behind the blank lead-in. The same string and
                // font are measured next, so the cut matches what was drawn.
                e.Graphics.DrawString(TmpLeerKopf + TmpString, new Font(Hf.ff_mkv2, 8.25f), Brushes.Black, rInflated, format);

                e.Graphics.MeasureString(TmpLeerKopf + TmpString, new Font(Hf.ff_mkv2, 8.25f), rInflated.Size, format, out charFitted, out lines);
                TmpString = (TmpLeerKopf + TmpString).Substring(charFitted);

                format = new StringFormat();

                ++Seitennummer;
                // Example: with Startseite 1 and a large Anzahlseiten, the job ends only when the
                // text runs out. With Startseite 3 and Anzahlseiten 2, the job stops after page 4
                // because Seitennummer 5 is not below 5.
                e.HasMorePages = TmpString.Length > 0 && Seitennummer < (Startseite + Anzahlseiten);

                if (!e.HasMorePages)
                {
                    // Restores the full text with its lead-in and sets the counters back, so a
                    // later rendering of printDoc, such as one by the preview window, starts again
                    // from page 1.
                    TmpString = TmpLeerKopf + txt_Ausgabe.Text;
                    Startseite = 1;

                    Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
                    Seitennummer = 1;
                }

            } //else

        } //printDoc_PrintPage

        /// <summary>
        /// Builds all header and footer strings and loads the logo for the current page. Call it
        /// before Print or preview, because printDoc_PrintPage draws AumLogo before it calls this
        /// method again. The logo file depends on Hf.Mandant, and the image is loaded from disk on
        /// every call.
        /// </summary>
        public void erzeugeDruckKopfUndFuß()
        {
            //Logo erstellen
            if(Hf.Mandant == "SLA-MAUTERN")
                AumLogo = Image.FromFile(Hf.WorkingDir + "/Logo_SLA_70x70.JPG");
            else
                AumLogo = Image.FromFile(Hf.WorkingDir + "/Logo_LA_2006_70x70.JPG");

            // -->Header 1
            TmpHeader1 = "                WERKSTATTAUFTRAG    " + Auftrag.Ihrtext.PadRight(17, ' ').Substring(0, 17);
            // Ihrtext in TmpHeader1 is padded and cut to exactly 17 characters. TmpHeader2 shows
            // the company line, then the project number or a dotted placeholder, then the Applus
            // number or its placeholder, each on its own line.
            TmpHeader2 = "      CalveVik\n";
            if (Projektnummer != "")
                TmpHeader2 += "      P-" + Projektnummer + "\n";
            else
                TmpHeader2 += "      P-........\n";
            if (Auftrag.Applusnummer != "")
                TmpHeader2 += "      A-" + Auftrag.Applusnummer + "\n";
            else
                TmpHeader2 += "      A-........\n";
            // The date lines use the text shown in txt_datum and in the picker, which is in the
            // picker's short format.
            TmpHeader3 = "\n\n                                                        Eingang: " + txt_datum.Text;
            TmpHeader3 += "\n                                                        Vers.term.: " + dateTimePicker_proddate.Text;
            TmpHeader4 = "\n\n                          Aufgenommen:";
            TmpHeader5 = "\n                                                                   Abt";
            // The flange-list box prints CZ for the Czech option and Fl for the other two.
            if (radio_FlanscheTschechien.Checked)
                TmpHeader6 = "\n\n                                                          CZ";
            else
                TmpHeader6 = "\n\n                                                          Fl";
            //<--Header1

            //-->Footer1
            Tail1 = "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
            Tail1 += "Nr.   Zeit   Nr.    Zeit   Nr.   Zeit   Nr.    Zeit   Sonderprüfverfahren JA O";
            Tail2 = "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
            Tail2 += "                                                      Kontrolle durch:";
            Tail3 = "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
            Tail3 += "                                                      Datum:";
            //<--Footer1

            if (Seitennummer > maxSeitenanzahl)
                maxSeitenanzahl++;

            //-->Header2
            tmpKopf = "\n\n\n\n\n\n";
            // Each field is padded with spaces and then cut, so a short value fills its column and
            // a long one is truncated. For example, 'ABC' becomes 'ABC' plus 19 spaces in the
            // 22-wide customer column. The order number is shown at a width of 15.
            tmpKopf = tmpKopf + "  Kunde      : " + txt_kopf0.Text.PadRight(22, ' ').Substring(0, 22) + " Auftragnr.   : " + Auftrag.Auftragsnummer.PadRight(15, ' ').Substring(0, 15) + "\n";
            tmpKopf = tmpKopf + "               " + txt_kopf1.Text.PadRight(22, ' ').Substring(0, 22) + "\n";
            tmpKopf = tmpKopf + "  Best.Nr.   : " + txt_kopf2.Text.PadRight(22, ' ').Substring(0, 22) + " Ausführung   : " + txt_kopf9.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
            tmpKopf = tmpKopf + "  Projekt    : " + txt_kopf3.Text.PadRight(22, ' ').Substring(0, 22) + " Bauteil      : " + txt_kopf5.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
            // The printed page number is Seitennummer plus the start number in txt_seitennr minus
            // one. With txt_seitennr set to 5, the second page shows 6.
            tmpKopf = tmpKopf + "               " + txt_kopf4.Text.PadRight(22, ' ').Substring(0, 22) + " Plan Nr.     : " + txt_kopf6.Text.PadRight(12, ' ').Substring(0, 12) + " Seite: " + (Seitennummer + int.Parse(txt_seitennr.Text)-1).ToString() + "\n";
            tmpKopf += "\n";
            tmpKopf += "\n";
            //<--Header2

            //-->Beschriftung
            tmpBeschriftung = "";
            tmpBeschriftung += "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
            tmpBeschriftung += "   Pos.sub   Fo.       Stk.         Abmessungen (mm)                        BLECH         Profile \n";
            //<--Beschriftung

            tmpLeerKopf = "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
        } //erzeugeDruckKopfUndFuß

        /// <summary>
        /// Prints the current content of txt_Ausgabe. Seitennummer and Startseite are not reset
        /// here; they rely on the reset at the end of the previous job or on their initial value of
        /// 1. Print returns after all pages are rendered, so maxSeitenanzahl is final when
        /// txt_seitennr is advanced at the end.
        /// </summary>
        private void button_drucken_Click(object sender, EventArgs e)
        {
            maxSeitenanzahl = 1;
            erzeugeDruckKopfUndFuß();
            TmpString = txt_Ausgabe.Text;

            // The CZ checkbox selects which configured printer receives the job; the label set by
            // check_AumCZ_CheckedChanged shows the same choice.
            if (check_AumCZ.Checked)
                printDoc.PrinterSettings.PrinterName = Hf.drucker.aumCZ;
            else
                printDoc.PrinterSettings.PrinterName = Hf.drucker.flanschliste;

            // With the bypass setting, the printer's last paper source is used. Otherwise, except
            // for printers whose name contains PDF, the source index is read from the configured
            // setting, which must be an integer within the printer's list of paper sources.
            if(Hf.drucker.bypass == "bypass")
                printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[printDoc.PrinterSettings.PaperSources.Count-1];
            else
            {
                if(printDoc.PrinterSettings.PrinterName.ToUpper().Contains("PDF") == false)
                {
                    if (check_AumCZ.Checked)
                    {
                        printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[int.Parse(Hf.drucker.aumCZ_allg)];
                    }
                    else
                    {
                        printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[int.Parse(Hf.drucker.flansch_allg)];
                    }
                }
            }
            printDoc.Print();

            // Example: start number 1 and three printed pages give 4. Changing txt_seitennr raises
            // its handler, which saves the new start number under SQL.
            txt_seitennr.Text = (int.Parse(txt_seitennr.Text) + maxSeitenanzahl).ToString();
        } //button_drucken_Click

        /// <summary>
        /// The preview button is hidden in the designer. It resets paging the way the end of a
        /// print job does and lets the preview dialog render printDoc. Unlike printing, it does not
        /// advance txt_seitennr.
        /// </summary>
        private void button_vorschau_Click(object sender, EventArgs e)
        {
            maxSeitenanzahl = 1;
            erzeugeDruckKopfUndFuß();

            printPreviewDialog.Document = printDoc;
            printDialog.AllowSomePages = true;

            tmpString = txt_Ausgabe.Text;
            Startseite = 1;
            Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
            Seitennummer = 1;

            printPreviewDialog.Width = 400;
            printPreviewDialog.Height = 600;

            printPreviewDialog.ShowDialog();
        } //button_vorschau_Click

        /// <summary>
        /// Recomputes the lists from the database. Nothing is calculated while the delivery date
        /// lies before today. Otherwise every article of the order is read, its flanges are counted
        /// into the sorted lists by article number and chosen option, screws and tape are summed,
        /// and the text report replaces the content of txt_Ausgabe.
        /// </summary>
        private void button_berechnen_Click(object sender, EventArgs e)
        {   
            string sLTmp = "";

            // All lists and totals start empty on every click, so repeated calculations do not add
            // up.
            SL_Flanschlaenge = new System.Collections.SortedList();
            SL_Formstueckbau = new System.Collections.SortedList();
            SL_Kanalbau = new System.Collections.SortedList();
            SL_Gesamt = new System.Collections.SortedList();
            SL_Rund = new System.Collections.SortedList();

            Schrauben8 = 0;
            Schrauben10 = 0;
            Vorlegeband = 0;   

            System.Collections.IDictionaryEnumerator enumerator;

           
            
            // Only the date parts are compared, so today's date is accepted.
            if (dateTimePicker_proddate.Value.Date < System.DateTime.Now.Date)
            {
                MessageBox.Show(this, "Prod.Termin kann nicht vor dem Tagesdatum sein!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // One Artikel object is reused for every row. Every field used below is
                // overwritten from the row before it is read.
                Artikel aktArtikel = new Artikel();
                Sql.oleDbConnection_Profilliste_MK.Open();
                // The SortedList keys decide the final order of the report, whatever order this
                // query returns.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT * FROM Artikel WHERE IDAuftrag = ? ORDER BY Flanscha1b1, Flanscha2b2, a, b";
                Sql.oleDbCommandHelpCommand.Parameters.Clear();
                Sql.oleDbCommandHelpCommand.Parameters.AddWithValue("?", Auftrag.ID);
                OleDbDataReader artikelReader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (artikelReader.Read())
                {
                    // The numeric columns are trimmed and parsed with int.Parse, so each of them
                    // must hold an integer as text.
                    aktArtikel.Zaehler = int.Parse(artikelReader["zaehler"].ToString().TrimEnd());
                    aktArtikel.ArtikelNr = artikelReader["artikelNr"].ToString().TrimEnd();
                    aktArtikel.Anzahl = int.Parse(artikelReader["anzahl"].ToString().TrimEnd());
                    aktArtikel.A = int.Parse(artikelReader["a"].ToString().TrimEnd());
                    aktArtikel.B = int.Parse(artikelReader["b"].ToString().TrimEnd());
                    aktArtikel.A1 = int.Parse(artikelReader["a1"].ToString().TrimEnd());
                    aktArtikel.B1 = int.Parse(artikelReader["b1"].ToString().TrimEnd());
                    aktArtikel.L = int.Parse(artikelReader["l"].ToString().TrimEnd());
                    aktArtikel.Flanscha1b1 = artikelReader["Flanscha1b1"].ToString().TrimEnd();
                    aktArtikel.Flanscha2b2 = artikelReader["Flanscha2b2"].ToString().TrimEnd();
                    aktArtikel.Flanscha3b3 = artikelReader["Flanscha3b3"].ToString().TrimEnd();
                    aktArtikel.Typ = artikelReader["typ"].ToString().TrimEnd();
                    aktArtikel.Blechstaerke = artikelReader["blechstaerke"].ToString().TrimEnd(); 

                    // Profilliste
                    // Gesamt
                    // Kanal- und Formstückbau
                    // Flansche Tschechien
                    if ((radio_KanalFormstueck.Checked) || (radio_FlanscheTschechien.Checked) || (radio_Gesamt.Checked))
                    {
                        // Each case counts the flanges that one article type carries. Rectangular
                        // cases accept P-profiles through checkFlansch, or catalogue flanges with
                        // Nummer 30 and up through checkSonderflansch. Round cases use
                        // checkSonderflansch only. Article numbers without a case add nothing to
                        // the lists.
                        switch (aktArtikel.ArtikelNr)
                        {
                            #region AkretionsFlansch
                            // Flat flanges: the first flange goes to SL_Gesamt under every option
                            // and is sized A x B.
                            case "2": // Flachflansch 
                            case "23":// Flachflansch T-Stück Sonderform**
                                #region flansch1
                                if (checkFlansch(aktArtikel.Flanscha1b1) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha1b1, true))
                                {
                                    // Example key: flange 'P20' with A 500 and B 300 gives
                                    // 'P20#######  500  300'. Four such pieces add 4 to that count
                                    // and (500+300)*2/1000*4 = 6.4 m to the P20 length.
                                    sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#')
                                        + aktArtikel.A.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B.ToString().PadLeft(5, ' ');

                                    if (SL_Gesamt[sLTmp] == null)
                                        SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                 + (decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion flansch1

                                break;
                            // Welded-on flanges count only with the GESAMT option. The second
                            // flange is keyed by A x B, but its length uses A1 times pi, as for a
                            // round flange.
                            case "50":// Stutzen mit angeschweißtem Flansch**
                            case "51":// angeschweißter Flansch*
                                #region flansch1
                                if (radio_Gesamt.Checked)
                                {
                                    if (checkFlansch(aktArtikel.Flanscha1b1) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha1b1, true))
                                    {
                                        sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#')
                                            + aktArtikel.A.ToString().PadLeft(5, ' ')
                                            + aktArtikel.B.ToString().PadLeft(5, ' ');

                                        if (SL_Gesamt[sLTmp] == null)
                                            SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                        else
                                            SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;


                                        if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                            SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                        else
                                            SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                     + (decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                    }
                                }
                                #endregion flansch1
                                #region Flansch2
                                if (radio_Gesamt.Checked)
                                {
                                    if (checkFlansch(aktArtikel.Flanscha2b2) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha2b2, true))
                                    {
                                        sLTmp = aktArtikel.Flanscha2b2.PadRight(10, '#')
                                            + aktArtikel.A.ToString().PadLeft(5, ' ')
                                            + aktArtikel.B.ToString().PadLeft(5, ' ');

                                        if (SL_Gesamt[sLTmp] == null)
                                            SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                        else
                                            SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;

                                        if (SL_Flanschlaenge[aktArtikel.Flanscha2b2] == null)
                                            SL_Flanschlaenge.Add(aktArtikel.Flanscha2b2, ((decimal)aktArtikel.A1 * decimal.Parse(Math.PI.ToString())/1000 * aktArtikel.Anzahl));
                                        else
                                            SL_Flanschlaenge[aktArtikel.Flanscha2b2] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha2b2]
                                                                                     + (decimal)aktArtikel.A1 * decimal.Parse(Math.PI.ToString())/1000 * aktArtikel.Anzahl;
                                    }
                                }
                                #endregion Flansch2
                                break;

                            // For these types, a flange goes to SL_Kanalbau only when the
                            // Berechnungen test accepts the article and the duct option is chosen;
                            // otherwise it goes to SL_Gesamt. Both flanges use A x B for key and
                            // length, and the length counts in both cases.
                            case "10": // Anschlussstutzen
                            case "11": // Ansaugstutzen
                            case "20": // Übergangsstück rechteckig
                            case "60": // Bogen
                                #region flansch1

                                if (checkFlansch(aktArtikel.Flanscha1b1) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha1b1, true))
                                {
                                    sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#')
                                        + aktArtikel.A.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B.ToString().PadLeft(5, ' ');
                                    if (berech.checkStandardDuctFIRMAC(aktArtikel)
                                        && radio_KanalFormstueck.Checked)
                                    {
                                        if (SL_Kanalbau[sLTmp] == null)
                                            SL_Kanalbau.Add(sLTmp, aktArtikel.Anzahl);
                                        else
                                            SL_Kanalbau[sLTmp] = (int)SL_Kanalbau[sLTmp] + aktArtikel.Anzahl;
                                    }
                                    else
                                    {
                                        if (SL_Gesamt[sLTmp] == null)
                                            SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                        else
                                            SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;
                                    }

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                 + (decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion flansch1
                                #region Flansch2

                                if (checkFlansch(aktArtikel.Flanscha2b2) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha2b2, true))
                                {
                                    sLTmp = aktArtikel.Flanscha2b2.PadRight(10, '#')
                                        + aktArtikel.A.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B.ToString().PadLeft(5, ' ');
                                    if (berech.checkStandardDuctFIRMAC(aktArtikel)
                                        && radio_KanalFormstueck.Checked)
                                    {
                                        if (SL_Kanalbau[sLTmp] == null)
                                            SL_Kanalbau.Add(sLTmp, aktArtikel.Anzahl);
                                        else
                                            SL_Kanalbau[sLTmp] = (int)SL_Kanalbau[sLTmp] + aktArtikel.Anzahl;
                                    }
                                    else
                                    {
                                        if (SL_Gesamt[sLTmp] == null)
                                            SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                        else
                                            SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;
                                    }


                                    if (SL_Flanschlaenge[aktArtikel.Flanscha2b2] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha2b2, ((decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha2b2] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha2b2]
                                                                                 + (decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion Flansch2

                                break;
                            // Transitions and bends of these types: the first flange is sized A x
                            // B, the second A1 x B.
                            case "21": // Einfachübergang verlaufend rechteckig - rechteckig
                            case "22": // Übergangsstück zentrisch rechteckig - rechteckig* ... ersetzt durch 20
                            case "61": // Trapezförmiger Bogen
                            case "62": // Stehbogen *
                                #region flansch1

                                if (checkFlansch(aktArtikel.Flanscha1b1) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha1b1, true))
                                {
                                    sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#')
                                        + aktArtikel.A.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B.ToString().PadLeft(5, ' ');

                                    if (SL_Gesamt[sLTmp] == null)
                                        SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                 + (decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion flansch1
                                #region Flansch2

                                if (checkFlansch(aktArtikel.Flanscha2b2) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha2b2, true))
                                {
                                    sLTmp = aktArtikel.Flanscha2b2.PadRight(10, '#')
                                        + aktArtikel.A1.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B.ToString().PadLeft(5, ' ');

                                    if (SL_Gesamt[sLTmp] == null)
                                        SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha2b2] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha2b2, ((decimal)(aktArtikel.A1 + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha2b2] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha2b2]
                                                                                 + (decimal)(aktArtikel.A1 + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion Flansch2

                                break;
                            // Branches: the first flange is sized A x B, the second A1 x B1.
                            case "40": // Abzweig
                            case "41": // Klapp-Abzweig
                            case "43": // Abzweig Winkel

                                #region flansch1

                                if (checkFlansch(aktArtikel.Flanscha1b1) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha1b1, true))
                                {
                                    sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#')
                                        + aktArtikel.A.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B.ToString().PadLeft(5, ' ');

                                    if (SL_Gesamt[sLTmp] == null)
                                        SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                 + (decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion flansch1
                                #region Flansch2

                                if (checkFlansch(aktArtikel.Flanscha2b2) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha2b2, true))
                                {
                                    sLTmp = aktArtikel.Flanscha2b2.PadRight(10, '#')
                                        + aktArtikel.A1.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B1.ToString().PadLeft(5, ' ');

                                    if (SL_Gesamt[sLTmp] == null)
                                        SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha2b2] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha2b2, ((decimal)(aktArtikel.A1 + aktArtikel.B1) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha2b2] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha2b2]
                                                                                 + (decimal)(aktArtikel.A1 + aktArtikel.B1) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion Flansch2

                                break;
                            // T-pieces carry three flanges, sized A x B, A1 x B and B1 x B.
                            case "70": // Gerades T-Stück
                            case "71": // Angepasstes T-Stück
                                #region flansch1

                                if (checkFlansch(aktArtikel.Flanscha1b1) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha1b1, true))
                                {
                                    sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#')
                                        + aktArtikel.A.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B.ToString().PadLeft(5, ' ');

                                    if (SL_Gesamt[sLTmp] == null)
                                        SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                 + (decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion flansch1
                                #region Flansch2

                                if (checkFlansch(aktArtikel.Flanscha2b2) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha2b2, true))
                                {
                                    sLTmp = aktArtikel.Flanscha2b2.PadRight(10, '#')
                                        + aktArtikel.A1.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B.ToString().PadLeft(5, ' ');

                                    if (SL_Gesamt[sLTmp] == null)
                                        SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha2b2] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha2b2, ((decimal)(aktArtikel.A1 + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha2b2] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha2b2]
                                                                                 + (decimal)(aktArtikel.A1 + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion Flansch2
                                #region Flansch3

                                if (checkFlansch(aktArtikel.Flanscha3b3) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha3b3, true))
                                {
                                    sLTmp = aktArtikel.Flanscha3b3.PadRight(10, '#')
                                        + aktArtikel.B1.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B.ToString().PadLeft(5, ' ');

                                    if (SL_Gesamt[sLTmp] == null)
                                        SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha3b3] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha3b3, ((decimal)(aktArtikel.B1 + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha3b3] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha3b3]
                                                                                 + (decimal)(aktArtikel.B1 + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion Flansch3

                                break;
                            // Compensation piece: only the first flange is counted.
                            case "8": // Ausgleichsstrecke
                                #region flansch1

                                if (checkFlansch(aktArtikel.Flanscha1b1) || checkSonderflansch(Auftrag.FlanschnormEckig, aktArtikel.Flanscha1b1, true))
                                {
                                    sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#')
                                        + aktArtikel.A.ToString().PadLeft(5, ' ')
                                        + aktArtikel.B.ToString().PadLeft(5, ' ');

                                    if (SL_Gesamt[sLTmp] == null)
                                        SL_Gesamt.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Gesamt[sLTmp] = (int)SL_Gesamt[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                 + (decimal)(aktArtikel.A + aktArtikel.B) * 2 / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion flansch1     
                                break;
                            #endregion AkretionsFlansch
                            #region sonstige
                            // Round parts: flanges are found only through checkSonderflansch and
                            // counted in SL_Rund by diameter A. The length is A times pi per
                            // piece, so A 250 with 2 pieces adds about 1.571 m.
                            case "115":
                            case "125":
                            case "126":
                            case "5112": //Rund

                                #region flansch1

                                if (checkSonderflansch(Auftrag.FlanschnormRund, aktArtikel.Flanscha1b1, false))
                                {
                                    sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#') + aktArtikel.A.ToString().PadLeft(5, ' ');

                                    if (SL_Rund[sLTmp] == null)
                                        SL_Rund.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Rund[sLTmp] = (int)SL_Rund[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                 + (decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion flansch1
                                #region Flansch2

                                if (checkSonderflansch(Auftrag.FlanschnormRund, aktArtikel.Flanscha2b2, false))
                                {
                                    sLTmp = aktArtikel.Flanscha2b2.PadRight(10, '#') + aktArtikel.A.ToString().PadLeft(5, ' ');

                                    if (SL_Rund[sLTmp] == null)
                                        SL_Rund.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Rund[sLTmp] = (int)SL_Rund[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha2b2] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha2b2, ((decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha2b2] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha2b2]
                                                                                 + (decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion Flansch2

                                break;
                            // Round connection pieces: the first flange uses diameter A, the
                            // second diameter B.
                            case "130": // Anschlussstutzen rund
                            case "131": // Ansaugstutzen rund

                                #region flansch1

                                if (checkSonderflansch(Auftrag.FlanschnormRund, aktArtikel.Flanscha1b1, false))
                                {
                                    sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#') + aktArtikel.A.ToString().PadLeft(5, ' ');

                                    if (SL_Rund[sLTmp] == null)
                                        SL_Rund.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Rund[sLTmp] = (int)SL_Rund[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                 + (decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion flansch1
                                #region Flansch2

                                if (checkSonderflansch(Auftrag.FlanschnormRund, aktArtikel.Flanscha2b2, false))
                                {
                                    sLTmp = aktArtikel.Flanscha2b2.PadRight(10, '#') + aktArtikel.B.ToString().PadLeft(5, ' ');

                                    if (SL_Rund[sLTmp] == null)
                                        SL_Rund.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Rund[sLTmp] = (int)SL_Rund[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha2b2] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha2b2, ((decimal)aktArtikel.B * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha2b2] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha2b2]
                                                                                 + (decimal)aktArtikel.B * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion Flansch2

                                break;
                            // These round T-pieces count only their first flange, and only when B
                            // is 0.
                            case "7012": // Gerades T-Stück
                            case "7021": // Angepasstes T-Stück
                            case "7022": // Angepasstes T-Stück

                                #region flansch1

                                if (checkSonderflansch(Auftrag.FlanschnormRund, aktArtikel.Flanscha1b1, false))
                                {
                                    if (aktArtikel.B == 0) // nicht anzeigen wenn T-Stück
                                    {
                                        sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#') + aktArtikel.A.ToString().PadLeft(5, ' ');

                                        if (SL_Rund[sLTmp] == null)
                                            SL_Rund.Add(sLTmp, aktArtikel.Anzahl);
                                        else
                                            SL_Rund[sLTmp] = (int)SL_Rund[sLTmp] + aktArtikel.Anzahl;

                                        if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                            SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl));
                                        else
                                            SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                     + (decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl;
                                    }
                                }
                                #endregion flansch1
                                break;
                            // Here the second flange is counted, with diameter A, and again only
                            // when B is 0.
                            case "7001": // Gerades T-Stück
                                #region flansch 1

                                if (checkSonderflansch(Auftrag.FlanschnormRund, aktArtikel.Flanscha2b2, false))
                                {
                                    if (aktArtikel.B == 0) // nicht anzeigen wenn T-Stück
                                    {
                                        sLTmp = aktArtikel.Flanscha2b2.PadRight(10, '#') + aktArtikel.A.ToString().PadLeft(5, ' ');

                                        if (SL_Rund[sLTmp] == null)
                                            SL_Rund.Add(sLTmp, aktArtikel.Anzahl);
                                        else
                                            SL_Rund[sLTmp] = (int)SL_Rund[sLTmp] + aktArtikel.Anzahl;

                                        if (SL_Flanschlaenge[aktArtikel.Flanscha2b2] == null)
                                            SL_Flanschlaenge.Add(aktArtikel.Flanscha2b2, ((decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl));
                                        else
                                            SL_Flanschlaenge[aktArtikel.Flanscha2b2] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha2b2]
                                                                                     + (decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl;
                                    }
                                }
                                #endregion flansch 1
                                break;
                            // Three round flanges. The first uses A. The second uses B for article
                            // 7007 and A for the others. The third is keyed by A, while its length
                            // is taken from B.
                            case "7000":  // Gerades T-Stück
                            case "7002":
                            case "7007":  // Gerades T-Stück
                                #region flansch1

                                if (checkSonderflansch(Auftrag.FlanschnormRund, aktArtikel.Flanscha1b1, false))
                                {
                                    sLTmp = aktArtikel.Flanscha1b1.PadRight(10, '#') + aktArtikel.A.ToString().PadLeft(5, ' ');

                                    if (SL_Rund[sLTmp] == null)
                                        SL_Rund.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Rund[sLTmp] = (int)SL_Rund[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha1b1] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha1b1, ((decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha1b1] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha1b1]
                                                                                 + (decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion flansch1
                                #region Flansch2

                                if (checkSonderflansch(Auftrag.FlanschnormRund, aktArtikel.Flanscha2b2, false))
                                {
                                    if (aktArtikel.ArtikelNr == "7007")
                                    {
                                        sLTmp = aktArtikel.Flanscha2b2.PadRight(10, '#') + aktArtikel.B.ToString().PadLeft(5, ' ');

                                        if (SL_Rund[sLTmp] == null)
                                            SL_Rund.Add(sLTmp, aktArtikel.Anzahl);
                                        else
                                            SL_Rund[sLTmp] = (int)SL_Rund[sLTmp] + aktArtikel.Anzahl;

                                        if (SL_Flanschlaenge[aktArtikel.Flanscha2b2] == null)
                                            SL_Flanschlaenge.Add(aktArtikel.Flanscha2b2, ((decimal)aktArtikel.B * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl));
                                        else
                                            SL_Flanschlaenge[aktArtikel.Flanscha2b2] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha2b2]
                                                                                     + (decimal)aktArtikel.B * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl;
                                    }
                                    else
                                    {
                                        sLTmp = aktArtikel.Flanscha2b2.PadRight(10, '#') + aktArtikel.A.ToString().PadLeft(5, ' ');

                                        if (SL_Rund[sLTmp] == null)
                                            SL_Rund.Add(sLTmp, aktArtikel.Anzahl);
                                        else
                                            SL_Rund[sLTmp] = (int)SL_Rund[sLTmp] + aktArtikel.Anzahl;

                                        if (SL_Flanschlaenge[aktArtikel.Flanscha2b2] == null)
                                            SL_Flanschlaenge.Add(aktArtikel.Flanscha2b2, ((decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl));
                                        else
                                            SL_Flanschlaenge[aktArtikel.Flanscha2b2] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha2b2]
                                                                                     + (decimal)aktArtikel.A * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl;
                                    }
                                }
                                #endregion Flansch2
                                #region Flansch3

                                if (checkSonderflansch(Auftrag.FlanschnormRund, aktArtikel.Flanscha3b3, false))
                                {
                                    sLTmp = aktArtikel.Flanscha3b3.PadRight(10, '#') + aktArtikel.A.ToString().PadLeft(5, ' ');

                                    if (SL_Rund[sLTmp] == null)
                                        SL_Rund.Add(sLTmp, aktArtikel.Anzahl);
                                    else
                                        SL_Rund[sLTmp] = (int)SL_Rund[sLTmp] + aktArtikel.Anzahl;

                                    if (SL_Flanschlaenge[aktArtikel.Flanscha3b3] == null)
                                        SL_Flanschlaenge.Add(aktArtikel.Flanscha3b3, ((decimal)aktArtikel.B * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl));
                                    else
                                        SL_Flanschlaenge[aktArtikel.Flanscha3b3] = (decimal)SL_Flanschlaenge[aktArtikel.Flanscha3b3]
                                                                                     + (decimal)aktArtikel.B * decimal.Parse(Math.PI.ToString()) / 1000 * aktArtikel.Anzahl;
                                }
                                #endregion Flansch3
                                break;

                            #endregion sonstige
                        } //switch
                    }

                    // Montagezubehör
                    if ((!radio_Gesamt.Checked && (aktArtikel.ArtikelNr != "50") && (aktArtikel.ArtikelNr != "51")) || radio_Gesamt.Checked)
                    {
                        // Assembly material: the condition above lets every article through with
                        // GESAMT and skips 50 and 51 otherwise. A first flange counts if it is a
                        // P-profile or AGL-20/AGL-30, whatever the article number. Each piece
                        // needs two screws, M8 for AGL-20, P20 and P20-PS and M10 for the rest,
                        // and the tape grows by A+B millimetres per piece.
                        if (checkFlansch(aktArtikel.Flanscha1b1) || aktArtikel.Flanscha1b1 == "AGL-20" || aktArtikel.Flanscha1b1 == "AGL-30")
                        {
                            switch (aktArtikel.Flanscha1b1)
                            {
                                case "AGL-20":
                                case "P20":
                                case "P20-PS":
                                    Schrauben8 += aktArtikel.Anzahl * 2;
                                    break;
                                default:
                                    Schrauben10 += aktArtikel.Anzahl * 2;
                                    break;
                            } //switch

                            Vorlegeband += (aktArtikel.A + aktArtikel.B) * aktArtikel.Anzahl;
                        } //if

                        // The second flange counts screws the same way. Its tape length depends on
                        // the article type, and types not listed below add no tape.
                        if (checkFlansch(aktArtikel.Flanscha2b2) || aktArtikel.Flanscha2b2 == "AGL-20" || aktArtikel.Flanscha2b2 == "AGL-30")
                        {
                            switch (aktArtikel.Flanscha2b2)
                            {
                                case "AGL-20":
                                case "P20":
                                case "P20-PS":
                                    Schrauben8 += aktArtikel.Anzahl * 2;
                                    break;
                                default:
                                    Schrauben10 += aktArtikel.Anzahl * 2;
                                    break;
                            } //switch

                            switch (aktArtikel.ArtikelNr)
                            {
                                case "40": // Abzweig
                                case "41": // Klapp-Abzweig
                                case "43": // Abzweig Winkel
                                    Vorlegeband += (aktArtikel.A1 + aktArtikel.B1) * aktArtikel.Anzahl;
                                    break;
                                case "10": // Anschlussstutzen
                                case "11": // Ansaugstutzen
                                case "20": // Übergangsstück rechteckig
                                case "60": // Bogen
                                    Vorlegeband += (aktArtikel.A + aktArtikel.B) * aktArtikel.Anzahl;
                                    break;
                                case "21": // Einfachübergang verlaufend rechteckig/rechteckig
                                case "22": // Übergangsstück zentrisch rechteckig/rechteckig* ... ersetzt durch 20
                                case "61": // Trapezförmiger Bogen
                                case "62":  // Stehbogen *
                                case "70": // Gerades T-Stück
                                case "71": // Angepasstes T-Stück
                                    Vorlegeband += (aktArtikel.A1 + aktArtikel.B) * aktArtikel.Anzahl;
                                    break;
                            } //switch

                            // The third flange is only examined when the second one counted.
                            if (checkFlansch(aktArtikel.Flanscha3b3) || aktArtikel.Flanscha3b3 == "AGL-20" || aktArtikel.Flanscha3b3 == "AGL-30")
                            {
                                switch (aktArtikel.Flanscha3b3)
                                {
                                    case "AGL-20":
                                    case "P20":
                                    case "P20-PS":
                                        Schrauben8 += aktArtikel.Anzahl * 2;
                                        break;
                                    default:
                                        Schrauben10 += aktArtikel.Anzahl * 2;
                                        break;
                                } //switch

                                Vorlegeband += (aktArtikel.B1 + aktArtikel.B) * aktArtikel.Anzahl;
                            } //if
                        } //if 2. Flansch
                    } //if

                } //while
                // Reader, parameters and connection are closed once the loop has finished.
                artikelReader.Close();
                Sql.oleDbCommandHelpCommand.Parameters.Clear();
                Sql.oleDbConnection_Profilliste_MK.Close();

                // Output
                string sS = "";
                // GESAMT prints SL_Gesamt and then SL_Rund. The other two options print
                // SL_Kanalbau and then SL_Gesamt, under a heading chosen by the Czech option.
                if (radio_Gesamt.Checked)
                {
                    sLTmp = "";
                    if (SL_Gesamt.Count > 0)
                        sS += "  GESAMT:\n";
                    enumerator = SL_Gesamt.GetEnumerator();
                    while (enumerator.MoveNext())
                    {

                        // sLTmp holds the previous flange prefix. Keys are sorted, so all sizes of
                        // one flange are adjacent, and a blank line appears before each new
                        // flange. The prefix keeps its '#' padding for this comparison and loses
                        // it only when shown.
                        if (sLTmp != enumerator.Key.ToString().Substring(0, 10).Trim())
                            sS += "\n";

                        // A count of 4 for key 'P20#######  500  300' prints 4 right-aligned in 25
                        // characters, then ' Stk.', 'Gr.' in 10, '  500 x  300', the kind from
                        // getBezeichnung in 20, and 'P20' with the '#' replaced by spaces.
                        sS += enumerator.Value.ToString().PadLeft(25, ' ') +
                            "Stk.".PadLeft(5, ' ') +
                            "Gr.".PadLeft(10, ' ') +
                            enumerator.Key.ToString().Substring(10, 5).PadLeft(5, ' ') + " x" +

                            enumerator.Key.ToString().Substring(15, 5).PadLeft(5, ' ') +
                            getBezeichnung(enumerator.Key.ToString().Substring(0, 10).Trim()).PadLeft(20, ' ') + " " +
                            enumerator.Key.ToString().Substring(0, 10).Trim().Replace('#', ' ').PadRight(10, ' ') + "\n";
                        sLTmp = enumerator.Key.ToString().Substring(0, 10).Trim();
                    }
                    if (SL_Rund.Count > 0)
                        sS += "\n\n  RUND:\n";
                    enumerator = SL_Rund.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        if (sLTmp != enumerator.Key.ToString().Substring(0, 10).Trim())
                            sS += "\n";

                        // Round lines have a single dimension, so the kind is padded to 27 instead
                        // of 20. With that, the name column ends at the same position as in the
                        // rectangular lines above: 5 plus 27 equals 12 plus 20.
                        sS += enumerator.Value.ToString().PadLeft(25, ' ') +
                                    "Stk.".PadLeft(5, ' ') +
                                    "Gr.".PadLeft(10, ' ') +
                                    enumerator.Key.ToString().Substring(10, 5).PadLeft(5, ' ') +
                                    getBezeichnung(enumerator.Key.ToString().Substring(0, 10).Trim()).PadLeft(27, ' ') + " " +
                                    enumerator.Key.ToString().Substring(0, 10).Trim().Replace('#', ' ').PadRight(10, ' ') + "\n";
                        sLTmp = enumerator.Key.ToString().Substring(0, 10).Trim();
                    }
                } //if
                else
                {
                    sLTmp = "";
                    if(!radio_Gesamt.Checked)
                    if (SL_Kanalbau.Count > 0)
                        sS += "  KANAL:\n\n";
                    enumerator = SL_Kanalbau.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        if (sLTmp != enumerator.Key.ToString().Substring(0, 10).Trim())
                            sS += "\n";

                        sS += enumerator.Value.ToString().PadLeft(25, ' ') +
                            "Stk.".PadLeft(5, ' ') +
                            "Gr.".PadLeft(10, ' ') +
                            enumerator.Key.ToString().Substring(10, 5).PadLeft(5, ' ') + " x" +

                            enumerator.Key.ToString().Substring(15, 5).PadLeft(5, ' ') +
                            getBezeichnung(enumerator.Key.ToString().Substring(0, 10).Trim()).PadLeft(20, ' ') + " " +
                            enumerator.Key.ToString().Substring(0, 10).Trim().Replace('#', ' ').PadRight(10, ' ') + "\n";
                        sLTmp = enumerator.Key.ToString().Substring(0, 10).Trim();
                    } //while
                    if (SL_Kanalbau.Count > 0)
                        sS += "\n\n";
                    // This heading is added even when SL_Gesamt is empty, so under these two
                    // options sS is never empty. The no-values message below can therefore appear
                    // only with GESAMT.
                    if (radio_FlanscheTschechien.Checked)
                        sS += "  TSCHECHIEN:\n";
                    else
                        sS += "  FORMSTÜCKBAU:\n";
                    enumerator = SL_Gesamt.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        if (sLTmp != enumerator.Key.ToString().Substring(0, 10).Trim())
                            sS += "\n";

                        sS += enumerator.Value.ToString().PadLeft(25, ' ') +
                    "Stk.".PadLeft(5, ' ') +
                    "Gr.".PadLeft(10, ' ') +
                    enumerator.Key.ToString().Substring(10, 5).PadLeft(5, ' ') + " x" +

                    enumerator.Key.ToString().Substring(15, 5).PadLeft(5, ' ') +
                    getBezeichnung(enumerator.Key.ToString().Substring(0, 10).Trim()).PadLeft(20, ' ') + " " +
                    enumerator.Key.ToString().Substring(0, 10).Trim().Replace('#', ' ').PadRight(10, ' ') + "\n";
                        sLTmp = enumerator.Key.ToString().Substring(0, 10).Trim();
                    } //while
                } // else GESAMT

                if (sS != "")
                {
                    if (check_Montagezubehoer.Checked)
                    {
                        sS += "\n\n";
                        sS = sS + "                        Anzahl der Schrauben M8  : " + Schrauben8.ToString().PadLeft(4, ' ') + " Stk.\n";
                        sS = sS + "                        Anzahl der Schrauben M10 : " + Schrauben10.ToString().PadLeft(4, ' ') + " Stk.\n";
                        // Tape is summed in millimetres and divided as an integer, so 2499 mm
                        // shows as 2 lfm.
                        sS = sS + "                        Menge vom Vorlegeband    : " + (Vorlegeband / 1000).ToString().PadLeft(4, ' ') + " lfm.\n";
                    }
                    // For each flange name whose catalogue entry has a Nummer of 30 or more,
                    // prints the summed length and that length times the catalogue weight; 6.4 m
                    // at a weight of 2.5 gives 16.00 kg. Round and rectangular flanges are both
                    // included, because the test checks only the name.
                    if (check_Gewichtsberechnung.Checked)
                    {
                        // bei Sonderflanschen das Gewicht ermitteln
                        sS += "\n\n";
                        enumerator = SL_Flanschlaenge.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            if (checkSonderflansch(Auftrag.FlanschnormEckig, enumerator.Key.ToString(), true))
                                sS = sS + "                        " + enumerator.Key.ToString().PadRight(10, ' ') + " : "
                                        + decimal.Parse(enumerator.Value.ToString()).ToString("0.00").PadLeft(8, ' ') + " lfm --->>> "
                                        + (decimal.Parse(enumerator.Value.ToString()) * getGewichtZuSonderflansch(enumerator.Key.ToString())).ToString("0.00").PadLeft(8, ' ')
                                        + " kg\n";
                        }
                    }
                } //if s
                else
                {
                    // Reached only when the GESAMT lists are both empty.
                    sS = "Keine Werte zur Anzeige verfügbar!!!";
                } //else s

                // The report replaces the content of txt_Ausgabe, which the print and preview
                // buttons read later.
                txt_Ausgabe.Text = sS;
            } //else
        }
        /// <summary>
        /// Returns true when some entry in Hf.Flanschliste has this name and a Nummer of 30 or
        /// more. norm and eckig do not affect the result. A name missing from the catalogue, or
        /// found only with lower numbers, gives false.
        /// </summary>
        public bool checkSonderflansch(string norm, string flansch, bool eckig)
        {
            foreach (Flansch aktFlansch in Hf.Flanschliste)
            {
                if (flansch == aktFlansch.Bezeichnung)
                    if (aktFlansch.Nummer >= 30) return true;
            }

            return false;
        }

        /// <summary>
        /// Recognises the six P-profile names, with and without -PS. Every other name, including an
        /// empty one, gives false.
        /// </summary>
        public bool checkFlansch(string flansch)
        {
            bool rueckgabe = false;

            switch (flansch)
            {
                case "P20":
                case "P20-PS":
                case "P30":
                case "P30-PS":
                case "P40":
                case "P40-PS":
                    rueckgabe = true;
                    break;
            } //switch

            return rueckgabe;
        }

        /// <summary>
        /// Names the flange kind by its first character: W gives Winkelflansch, F gives
        /// Flachflansch, and anything else gives Profilrahmen. The argument must not be empty; the
        /// callers pass a '#'-padded key prefix, which cannot be empty.
        /// </summary>
        public string getBezeichnung(string flansch)
        {
            string bezeichner = "";

            switch (flansch.Substring(0, 1))
            {
                case "W": bezeichner = "Winkelflansch"; break;
                case "F": bezeichner = "Flachflansch"; break;
                default: bezeichner = "Profilrahmen"; break;
            } //switch

            return bezeichner;
        } //getBezeichnung

        /// <summary>
        /// Returns the weight of the first catalogue entry with this name, converted from float
        /// through its string form. Returns zero when no entry matches, which prints as 0.00 kg.
        /// </summary>
        public decimal getGewichtZuSonderflansch(string sonderFlansch)
        {
            foreach (Flansch aktFlansch in Hf.Flanschliste)
            {
                if (aktFlansch.Bezeichnung == sonderFlansch)
                {
                    float tmp = aktFlansch.Gewicht;
                    return decimal.Parse(tmp.ToString());
                }
            }

            return decimal.Zero;
        } //getGewichtZuSonderflansch


        /// <summary>
        /// Opens the printer settings dialog and then refreshes the printer label whatever the
        /// dialog returned.
        /// </summary>
        private void button_druckerwaehlen_Click(object sender, EventArgs e)
        {
            Druckereinstellungen neueDatei = new Druckereinstellungen(Hf);
            if (neueDatei.ShowDialog() == DialogResult.OK)
            {
                //Nichts, da die Einstellungen direkt im XMLObjekt gespeichert werden
            } //if
            leseDruckeinstellungen();
        } //button_druckerwaehlen_Click

        /// <summary>
        /// Shows the printer that matches the CZ checkbox, on a green background for the CZ
        /// printer. Any exception while reading Hf.drucker shows a message instead of stopping the
        /// form.
        /// </summary>
        private void leseDruckeinstellungen()
        {
            try
            {
                if (check_AumCZ.Checked)
                {
                    lbl_aktdrucker.Text = Hf.drucker.aumCZ;
                    lbl_aktdrucker.BackColor = Color.LimeGreen;
                }
                else
                {
                    lbl_aktdrucker.Text = Hf.drucker.flanschliste;
                    lbl_aktdrucker.BackColor = Color.Transparent;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Fehler beim Lesen der Druckeinstellungen \n\nBitte Überprüfen \"Menü--> Druckereinstellungen\"");
                
            }
        } //leseDruckeinstellungen

        /// <summary>
        /// Enter moves focus to the next control: Handled keeps the key out of the text box, and
        /// SendKeys sends Tab. The same pattern repeats for the other input fields below.
        /// </summary>
        private void txt_kopf0_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Ctrl+Enter sends Shift+Tab, which moves focus back one control. The same pattern repeats
        /// for the other input fields.
        /// </summary>
        private void txt_kopf0_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// The delivery date picker uses the same Enter and Ctrl+Enter navigation as the text
        /// fields.
        /// </summary>
        private void dateTimePicker_proddate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void dateTimePicker_proddate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_datum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_datum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// The position fields use the same keyboard navigation. Their TextChanged handlers below
        /// keep them numeric.
        /// </summary>
        private void txt_abPosition_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_abPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_bisPosition_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_bisPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_seitennr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Convert.ToInt32(Keys.Enter))
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_seitennr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Non-numeric or empty input is replaced by 1 at once. These two handlers save nothing.
        /// </summary>
        private void txt_abPosition_TextChanged(object sender, EventArgs e)
        {
            int helper_value;
            if (!int.TryParse(txt_abPosition.Text, out helper_value))
                txt_abPosition.Text = "1";
        }

        private void txt_bisPosition_TextChanged(object sender, EventArgs e)
        {
            int helper_value;
            if (!int.TryParse(txt_bisPosition.Text, out helper_value))
                txt_bisPosition.Text = "1";
        }

        /// <summary>
        /// Swallows every typed character, so the order number and title set by the constructor are
        /// not changed by typing.
        /// </summary>
        private void txt_Auftragsnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        } //txt_Auftragsnummer_KeyPress

        private void txt_Auftragsbezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same mapping as leseDruckeinstellungen but without the exception guard.
        /// button_drucken_Click uses the same checkbox to pick the printer, so label and target
        /// stay in step.
        /// </summary>
        private void check_AumCZ_CheckedChanged(object sender, EventArgs e)
        {
            if (check_AumCZ.Checked)
            {
                lbl_aktdrucker.Text = Hf.drucker.aumCZ;
                lbl_aktdrucker.BackColor = Color.LimeGreen;
            }
            else
            {
                lbl_aktdrucker.Text = Hf.drucker.flanschliste;
                lbl_aktdrucker.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// components stays null because InitializeComponent does not create it, so only the base
        /// Form disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Of the saving handlers, only those of txt_kopf9 and txt_seitennr are
        /// attached here; the rest come from aktiviereTextChangeEvents. The duct option starts
        /// checked, the preview button is hidden, txt_datum is disabled, and the CZ checkbox starts
        /// unchecked on a green background.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Profilliste));
            this.lbl_welcheAnlagen = new System.Windows.Forms.Label();
            this.button_vorschau = new System.Windows.Forms.Button();
            this.txt_Ausgabe = new System.Windows.Forms.RichTextBox();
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
            this.txt_Auftragsnummer = new System.Windows.Forms.TextBox();
            this.txt_Auftragsbezeichnung = new System.Windows.Forms.TextBox();
            this.groupBox_Eingrenzungen = new System.Windows.Forms.GroupBox();
            this.radio_FlanscheTschechien = new System.Windows.Forms.RadioButton();
            this.radio_Gesamt = new System.Windows.Forms.RadioButton();
            this.radio_KanalFormstueck = new System.Windows.Forms.RadioButton();
            this.check_Montagezubehoer = new System.Windows.Forms.CheckBox();
            this.check_Gewichtsberechnung = new System.Windows.Forms.CheckBox();
            this.lbl_aktdrucker = new System.Windows.Forms.Label();
            this.txt_kopf9 = new System.Windows.Forms.TextBox();
            this.lbl_ausfuehrung = new System.Windows.Forms.Label();
            this.check_AumCZ = new System.Windows.Forms.CheckBox();
            this.groupBox_Eingrenzungen.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_welcheAnlagen
            // 
            this.lbl_welcheAnlagen.AutoSize = true;
            this.lbl_welcheAnlagen.Location = new System.Drawing.Point(126, 298);
            this.lbl_welcheAnlagen.Name = "lbl_welcheAnlagen";
            this.lbl_welcheAnlagen.Size = new System.Drawing.Size(0, 13);
            this.lbl_welcheAnlagen.TabIndex = 107;
            // 
            // button_vorschau
            // 
            this.button_vorschau.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_vorschau.Location = new System.Drawing.Point(447, 205);
            this.button_vorschau.Name = "button_vorschau";
            this.button_vorschau.Size = new System.Drawing.Size(112, 28);
            this.button_vorschau.TabIndex = 105;
            this.button_vorschau.Text = "Vorschau";
            this.button_vorschau.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_vorschau.UseVisualStyleBackColor = true;
            this.button_vorschau.Visible = false;
            this.button_vorschau.Click += new System.EventHandler(this.button_vorschau_Click);
            // 
            // txt_Ausgabe
            // 
            this.txt_Ausgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ausgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ausgabe.Location = new System.Drawing.Point(16, 271);
            this.txt_Ausgabe.Name = "txt_Ausgabe";
            this.txt_Ausgabe.Size = new System.Drawing.Size(809, 406);
            this.txt_Ausgabe.TabIndex = 104;
            this.txt_Ausgabe.Tag = "";
            this.txt_Ausgabe.Text = "";
            // 
            // button_druckerwaehlen
            // 
            this.button_druckerwaehlen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_druckerwaehlen.Location = new System.Drawing.Point(602, 225);
            this.button_druckerwaehlen.Name = "button_druckerwaehlen";
            this.button_druckerwaehlen.Size = new System.Drawing.Size(142, 25);
            this.button_druckerwaehlen.TabIndex = 102;
            this.button_druckerwaehlen.Text = "Drucker wählen      >>";
            this.button_druckerwaehlen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_druckerwaehlen.UseVisualStyleBackColor = true;
            this.button_druckerwaehlen.Click += new System.EventHandler(this.button_druckerwaehlen_Click);
            // 
            // lbl_drucker
            // 
            this.lbl_drucker.AutoSize = true;
            this.lbl_drucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_drucker.Location = new System.Drawing.Point(599, 192);
            this.lbl_drucker.Name = "lbl_drucker";
            this.lbl_drucker.Size = new System.Drawing.Size(106, 13);
            this.lbl_drucker.TabIndex = 101;
            this.lbl_drucker.Text = "Aktueller Drucker";
            // 
            // button_drucken
            // 
            this.button_drucken.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_drucken.Location = new System.Drawing.Point(447, 171);
            this.button_drucken.Name = "button_drucken";
            this.button_drucken.Size = new System.Drawing.Size(112, 28);
            this.button_drucken.TabIndex = 88;
            this.button_drucken.Text = "Drucken";
            this.button_drucken.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_drucken.UseVisualStyleBackColor = true;
            this.button_drucken.Click += new System.EventHandler(this.button_drucken_Click);
            // 
            // button_berechnen
            // 
            this.button_berechnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_berechnen.Location = new System.Drawing.Point(447, 137);
            this.button_berechnen.Name = "button_berechnen";
            this.button_berechnen.Size = new System.Drawing.Size(112, 28);
            this.button_berechnen.TabIndex = 87;
            this.button_berechnen.Text = "Berechnen";
            this.button_berechnen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_berechnen.UseVisualStyleBackColor = true;
            this.button_berechnen.Click += new System.EventHandler(this.button_berechnen_Click);
            // 
            // txt_seitennr
            // 
            this.txt_seitennr.Location = new System.Drawing.Point(380, 206);
            this.txt_seitennr.Name = "txt_seitennr";
            this.txt_seitennr.Size = new System.Drawing.Size(38, 20);
            this.txt_seitennr.TabIndex = 84;
            this.txt_seitennr.TextChanged += new System.EventHandler(this.txt_seitennr_TextChanged);
            this.txt_seitennr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_seitennr_KeyDown);
            this.txt_seitennr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_seitennr_KeyPress);
            // 
            // lbl_seitennr
            // 
            this.lbl_seitennr.AutoSize = true;
            this.lbl_seitennr.Location = new System.Drawing.Point(300, 209);
            this.lbl_seitennr.Name = "lbl_seitennr";
            this.lbl_seitennr.Size = new System.Drawing.Size(49, 13);
            this.lbl_seitennr.TabIndex = 83;
            this.lbl_seitennr.Text = "Seitennr:";
            // 
            // txt_bisPosition
            // 
            this.txt_bisPosition.Location = new System.Drawing.Point(380, 180);
            this.txt_bisPosition.Name = "txt_bisPosition";
            this.txt_bisPosition.Size = new System.Drawing.Size(38, 20);
            this.txt_bisPosition.TabIndex = 82;
            this.txt_bisPosition.TextChanged += new System.EventHandler(this.txt_bisPosition_TextChanged);
            this.txt_bisPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bisPosition_KeyDown);
            this.txt_bisPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bisPosition_KeyPress);
            // 
            // lbl_bisPosition
            // 
            this.lbl_bisPosition.AutoSize = true;
            this.lbl_bisPosition.Location = new System.Drawing.Point(300, 183);
            this.lbl_bisPosition.Name = "lbl_bisPosition";
            this.lbl_bisPosition.Size = new System.Drawing.Size(63, 13);
            this.lbl_bisPosition.TabIndex = 81;
            this.lbl_bisPosition.Text = "bis Position:";
            // 
            // txt_abPosition
            // 
            this.txt_abPosition.Location = new System.Drawing.Point(380, 154);
            this.txt_abPosition.Name = "txt_abPosition";
            this.txt_abPosition.Size = new System.Drawing.Size(38, 20);
            this.txt_abPosition.TabIndex = 80;
            this.txt_abPosition.TextChanged += new System.EventHandler(this.txt_abPosition_TextChanged);
            this.txt_abPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_abPosition_KeyDown);
            this.txt_abPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_abPosition_KeyPress);
            // 
            // lbl_abPosition
            // 
            this.lbl_abPosition.AutoSize = true;
            this.lbl_abPosition.Location = new System.Drawing.Point(300, 157);
            this.lbl_abPosition.Name = "lbl_abPosition";
            this.lbl_abPosition.Size = new System.Drawing.Size(62, 13);
            this.lbl_abPosition.TabIndex = 79;
            this.lbl_abPosition.Text = "ab Position:";
            // 
            // txt_datum
            // 
            this.txt_datum.Enabled = false;
            this.txt_datum.Location = new System.Drawing.Point(329, 119);
            this.txt_datum.Name = "txt_datum";
            this.txt_datum.Size = new System.Drawing.Size(99, 20);
            this.txt_datum.TabIndex = 78;
            this.txt_datum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_datum_KeyDown);
            this.txt_datum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_datum_KeyPress);
            // 
            // lbl_Datum
            // 
            this.lbl_Datum.AutoSize = true;
            this.lbl_Datum.Location = new System.Drawing.Point(249, 122);
            this.lbl_Datum.Name = "lbl_Datum";
            this.lbl_Datum.Size = new System.Drawing.Size(41, 13);
            this.lbl_Datum.TabIndex = 77;
            this.lbl_Datum.Text = "Datum:";
            // 
            // lbl_Prodtermin
            // 
            this.lbl_Prodtermin.AutoSize = true;
            this.lbl_Prodtermin.Location = new System.Drawing.Point(249, 102);
            this.lbl_Prodtermin.Name = "lbl_Prodtermin";
            this.lbl_Prodtermin.Size = new System.Drawing.Size(62, 13);
            this.lbl_Prodtermin.TabIndex = 76;
            this.lbl_Prodtermin.Text = "Vers.termin:";
            // 
            // dateTimePicker_proddate
            // 
            this.dateTimePicker_proddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_proddate.Location = new System.Drawing.Point(329, 99);
            this.dateTimePicker_proddate.Name = "dateTimePicker_proddate";
            this.dateTimePicker_proddate.Size = new System.Drawing.Size(99, 20);
            this.dateTimePicker_proddate.TabIndex = 75;
            this.dateTimePicker_proddate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_proddate_KeyDown);
            this.dateTimePicker_proddate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePicker_proddate_KeyPress);
            // 
            // txt_kopf8
            // 
            this.txt_kopf8.Location = new System.Drawing.Point(329, 73);
            this.txt_kopf8.Name = "txt_kopf8";
            this.txt_kopf8.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf8.TabIndex = 74;
            this.txt_kopf8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf8_KeyDown);
            this.txt_kopf8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf8_KeyPress);
            // 
            // lbl_Liefernummer
            // 
            this.lbl_Liefernummer.AutoSize = true;
            this.lbl_Liefernummer.Location = new System.Drawing.Point(249, 76);
            this.lbl_Liefernummer.Name = "lbl_Liefernummer";
            this.lbl_Liefernummer.Size = new System.Drawing.Size(48, 13);
            this.lbl_Liefernummer.TabIndex = 73;
            this.lbl_Liefernummer.Text = "Liefernr.:";
            // 
            // txt_kopf7
            // 
            this.txt_kopf7.Location = new System.Drawing.Point(329, 53);
            this.txt_kopf7.Name = "txt_kopf7";
            this.txt_kopf7.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf7.TabIndex = 72;
            this.txt_kopf7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf7_KeyDown);
            this.txt_kopf7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf7_KeyPress);
            // 
            // lbl_Bearbeiter
            // 
            this.lbl_Bearbeiter.AutoSize = true;
            this.lbl_Bearbeiter.Location = new System.Drawing.Point(249, 56);
            this.lbl_Bearbeiter.Name = "lbl_Bearbeiter";
            this.lbl_Bearbeiter.Size = new System.Drawing.Size(58, 13);
            this.lbl_Bearbeiter.TabIndex = 71;
            this.lbl_Bearbeiter.Text = "Bearbeiter:";
            // 
            // txt_kopf6
            // 
            this.txt_kopf6.Location = new System.Drawing.Point(82, 173);
            this.txt_kopf6.Name = "txt_kopf6";
            this.txt_kopf6.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf6.TabIndex = 70;
            this.txt_kopf6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf6_KeyDown);
            this.txt_kopf6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf6_KeyPress);
            // 
            // lbl_Plan
            // 
            this.lbl_Plan.AutoSize = true;
            this.lbl_Plan.Location = new System.Drawing.Point(13, 176);
            this.lbl_Plan.Name = "lbl_Plan";
            this.lbl_Plan.Size = new System.Drawing.Size(31, 13);
            this.lbl_Plan.TabIndex = 69;
            this.lbl_Plan.Text = "Plan:";
            // 
            // txt_kopf5
            // 
            this.txt_kopf5.Location = new System.Drawing.Point(82, 153);
            this.txt_kopf5.Name = "txt_kopf5";
            this.txt_kopf5.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf5.TabIndex = 68;
            this.txt_kopf5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf5_KeyDown);
            this.txt_kopf5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf5_KeyPress);
            // 
            // lbl_Bauteil
            // 
            this.lbl_Bauteil.AutoSize = true;
            this.lbl_Bauteil.Location = new System.Drawing.Point(13, 156);
            this.lbl_Bauteil.Name = "lbl_Bauteil";
            this.lbl_Bauteil.Size = new System.Drawing.Size(42, 13);
            this.lbl_Bauteil.TabIndex = 67;
            this.lbl_Bauteil.Text = "Bauteil:";
            // 
            // txt_kopf4
            // 
            this.txt_kopf4.Location = new System.Drawing.Point(82, 133);
            this.txt_kopf4.Name = "txt_kopf4";
            this.txt_kopf4.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf4.TabIndex = 66;
            this.txt_kopf4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf4_KeyDown);
            this.txt_kopf4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf4_KeyPress);
            // 
            // lbl_Projekt
            // 
            this.lbl_Projekt.AutoSize = true;
            this.lbl_Projekt.Location = new System.Drawing.Point(13, 116);
            this.lbl_Projekt.Name = "lbl_Projekt";
            this.lbl_Projekt.Size = new System.Drawing.Size(43, 13);
            this.lbl_Projekt.TabIndex = 65;
            this.lbl_Projekt.Text = "Projekt:";
            // 
            // txt_kopf3
            // 
            this.txt_kopf3.Location = new System.Drawing.Point(82, 113);
            this.txt_kopf3.Name = "txt_kopf3";
            this.txt_kopf3.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf3.TabIndex = 64;
            this.txt_kopf3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf3_KeyDown);
            this.txt_kopf3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf3_KeyPress);
            // 
            // txt_kopf2
            // 
            this.txt_kopf2.Location = new System.Drawing.Point(82, 93);
            this.txt_kopf2.Name = "txt_kopf2";
            this.txt_kopf2.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf2.TabIndex = 63;
            this.txt_kopf2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf2_KeyDown);
            this.txt_kopf2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf2_KeyPress);
            // 
            // lbl_BestNr
            // 
            this.lbl_BestNr.AutoSize = true;
            this.lbl_BestNr.Location = new System.Drawing.Point(13, 96);
            this.lbl_BestNr.Name = "lbl_BestNr";
            this.lbl_BestNr.Size = new System.Drawing.Size(48, 13);
            this.lbl_BestNr.TabIndex = 62;
            this.lbl_BestNr.Text = "Best.Nr.:";
            // 
            // txt_kopf1
            // 
            this.txt_kopf1.Location = new System.Drawing.Point(82, 73);
            this.txt_kopf1.Name = "txt_kopf1";
            this.txt_kopf1.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf1.TabIndex = 61;
            this.txt_kopf1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf1_KeyDown);
            this.txt_kopf1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf1_KeyPress);
            // 
            // txt_kopf0
            // 
            this.txt_kopf0.Location = new System.Drawing.Point(82, 53);
            this.txt_kopf0.Name = "txt_kopf0";
            this.txt_kopf0.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf0.TabIndex = 60;
            this.txt_kopf0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf0_KeyDown);
            this.txt_kopf0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf0_KeyPress);
            // 
            // lbl_Firma
            // 
            this.lbl_Firma.AutoSize = true;
            this.lbl_Firma.Location = new System.Drawing.Point(13, 56);
            this.lbl_Firma.Name = "lbl_Firma";
            this.lbl_Firma.Size = new System.Drawing.Size(35, 13);
            this.lbl_Firma.TabIndex = 59;
            this.lbl_Firma.Text = "Firma:";
            // 
            // lbl_Auftrag
            // 
            this.lbl_Auftrag.AutoSize = true;
            this.lbl_Auftrag.Location = new System.Drawing.Point(13, 16);
            this.lbl_Auftrag.Name = "lbl_Auftrag";
            this.lbl_Auftrag.Size = new System.Drawing.Size(44, 13);
            this.lbl_Auftrag.TabIndex = 58;
            this.lbl_Auftrag.Text = "Auftrag:";
            // 
            // txt_Auftragsnummer
            // 
            this.txt_Auftragsnummer.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Auftragsnummer.Location = new System.Drawing.Point(82, 13);
            this.txt_Auftragsnummer.Name = "txt_Auftragsnummer";
            this.txt_Auftragsnummer.Size = new System.Drawing.Size(77, 20);
            this.txt_Auftragsnummer.TabIndex = 108;
            this.txt_Auftragsnummer.TabStop = false;
            this.txt_Auftragsnummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Auftragsnummer_KeyPress);
            // 
            // txt_Auftragsbezeichnung
            // 
            this.txt_Auftragsbezeichnung.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Auftragsbezeichnung.Location = new System.Drawing.Point(165, 13);
            this.txt_Auftragsbezeichnung.Name = "txt_Auftragsbezeichnung";
            this.txt_Auftragsbezeichnung.Size = new System.Drawing.Size(132, 20);
            this.txt_Auftragsbezeichnung.TabIndex = 109;
            this.txt_Auftragsbezeichnung.TabStop = false;
            this.txt_Auftragsbezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Auftragsbezeichnung_KeyPress);
            // 
            // groupBox_Eingrenzungen
            // 
            this.groupBox_Eingrenzungen.Controls.Add(this.radio_FlanscheTschechien);
            this.groupBox_Eingrenzungen.Controls.Add(this.radio_Gesamt);
            this.groupBox_Eingrenzungen.Controls.Add(this.radio_KanalFormstueck);
            this.groupBox_Eingrenzungen.Location = new System.Drawing.Point(579, 12);
            this.groupBox_Eingrenzungen.Name = "groupBox_Eingrenzungen";
            this.groupBox_Eingrenzungen.Size = new System.Drawing.Size(200, 123);
            this.groupBox_Eingrenzungen.TabIndex = 110;
            this.groupBox_Eingrenzungen.TabStop = false;
            this.groupBox_Eingrenzungen.Text = "Eingrenzungen";
            // 
            // radio_FlanscheTschechien
            // 
            this.radio_FlanscheTschechien.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.radio_FlanscheTschechien.Location = new System.Drawing.Point(19, 73);
            this.radio_FlanscheTschechien.Name = "radio_FlanscheTschechien";
            this.radio_FlanscheTschechien.Size = new System.Drawing.Size(164, 39);
            this.radio_FlanscheTschechien.TabIndex = 2;
            this.radio_FlanscheTschechien.Text = "Flansche Tschechien";
            this.radio_FlanscheTschechien.UseVisualStyleBackColor = false;
            // 
            // radio_Gesamt
            // 
            this.radio_Gesamt.AutoSize = true;
            this.radio_Gesamt.Location = new System.Drawing.Point(19, 44);
            this.radio_Gesamt.Name = "radio_Gesamt";
            this.radio_Gesamt.Size = new System.Drawing.Size(70, 17);
            this.radio_Gesamt.TabIndex = 1;
            this.radio_Gesamt.Text = "GESAMT";
            this.radio_Gesamt.UseVisualStyleBackColor = true;
            // 
            // radio_KanalFormstueck
            // 
            this.radio_KanalFormstueck.AutoSize = true;
            this.radio_KanalFormstueck.Checked = true;
            this.radio_KanalFormstueck.Location = new System.Drawing.Point(19, 21);
            this.radio_KanalFormstueck.Name = "radio_KanalFormstueck";
            this.radio_KanalFormstueck.Size = new System.Drawing.Size(146, 17);
            this.radio_KanalFormstueck.TabIndex = 0;
            this.radio_KanalFormstueck.TabStop = true;
            this.radio_KanalFormstueck.Text = "Kanal- und Formstückbau";
            this.radio_KanalFormstueck.UseVisualStyleBackColor = true;
            // 
            // check_Montagezubehoer
            // 
            this.check_Montagezubehoer.AutoSize = true;
            this.check_Montagezubehoer.Location = new System.Drawing.Point(598, 145);
            this.check_Montagezubehoer.Name = "check_Montagezubehoer";
            this.check_Montagezubehoer.Size = new System.Drawing.Size(165, 17);
            this.check_Montagezubehoer.TabIndex = 111;
            this.check_Montagezubehoer.Text = "Summe von Montagezubehör";
            this.check_Montagezubehoer.UseVisualStyleBackColor = true;
            // 
            // check_Gewichtsberechnung
            // 
            this.check_Gewichtsberechnung.AutoSize = true;
            this.check_Gewichtsberechnung.Location = new System.Drawing.Point(598, 168);
            this.check_Gewichtsberechnung.Name = "check_Gewichtsberechnung";
            this.check_Gewichtsberechnung.Size = new System.Drawing.Size(127, 17);
            this.check_Gewichtsberechnung.TabIndex = 112;
            this.check_Gewichtsberechnung.Text = "Gewichtsberechnung";
            this.check_Gewichtsberechnung.UseVisualStyleBackColor = true;
            // 
            // lbl_aktdrucker
            // 
            this.lbl_aktdrucker.AutoSize = true;
            this.lbl_aktdrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_aktdrucker.Location = new System.Drawing.Point(599, 209);
            this.lbl_aktdrucker.Name = "lbl_aktdrucker";
            this.lbl_aktdrucker.Size = new System.Drawing.Size(70, 13);
            this.lbl_aktdrucker.TabIndex = 162;
            this.lbl_aktdrucker.Text = "aktDrucker";
            // 
            // txt_kopf9
            // 
            this.txt_kopf9.Location = new System.Drawing.Point(82, 193);
            this.txt_kopf9.Name = "txt_kopf9";
            this.txt_kopf9.Size = new System.Drawing.Size(148, 20);
            this.txt_kopf9.TabIndex = 164;
            this.txt_kopf9.TextChanged += new System.EventHandler(this.txt_kopf9_TextChanged);
            // 
            // lbl_ausfuehrung
            // 
            this.lbl_ausfuehrung.AutoSize = true;
            this.lbl_ausfuehrung.Location = new System.Drawing.Point(13, 196);
            this.lbl_ausfuehrung.Name = "lbl_ausfuehrung";
            this.lbl_ausfuehrung.Size = new System.Drawing.Size(64, 13);
            this.lbl_ausfuehrung.TabIndex = 163;
            this.lbl_ausfuehrung.Text = "Ausführung:";
            // 
            // check_AumCZ
            // 
            this.check_AumCZ.AutoSize = true;
            this.check_AumCZ.BackColor = System.Drawing.Color.LimeGreen;
            this.check_AumCZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_AumCZ.Location = new System.Drawing.Point(607, 250);
            this.check_AumCZ.Name = "check_AumCZ";
            this.check_AumCZ.Size = new System.Drawing.Size(93, 17);
            this.check_AumCZ.TabIndex = 165;
            this.check_AumCZ.Text = "für Dralaren CZ";
            this.check_AumCZ.UseVisualStyleBackColor = false;
            this.check_AumCZ.CheckedChanged += new System.EventHandler(this.check_AumCZ_CheckedChanged);
            // 
            // Profilliste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 694);
            this.Controls.Add(this.check_AumCZ);
            this.Controls.Add(this.txt_kopf9);
            this.Controls.Add(this.lbl_ausfuehrung);
            this.Controls.Add(this.lbl_aktdrucker);
            this.Controls.Add(this.check_Gewichtsberechnung);
            this.Controls.Add(this.check_Montagezubehoer);
            this.Controls.Add(this.groupBox_Eingrenzungen);
            this.Controls.Add(this.txt_Auftragsbezeichnung);
            this.Controls.Add(this.txt_Auftragsnummer);
            this.Controls.Add(this.lbl_welcheAnlagen);
            this.Controls.Add(this.button_vorschau);
            this.Controls.Add(this.txt_Ausgabe);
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
            this.MaximumSize = new System.Drawing.Size(855, 1000);
            this.MinimumSize = new System.Drawing.Size(855, 730);
            this.Name = "Profilliste";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Profilliste drucken";
            this.groupBox_Eingrenzungen.ResumeLayout(false);
            this.groupBox_Eingrenzungen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
