/*
 * Builds a fixed-width parts list for one or more orders ("Anlagen") in a Windows form, and keeps
 * the form's header fields and options in step with stored print details. The constructor picks
 * the SQL or Access helper from Hf.DatenbankTyp and copies its connection string. It loads the
 * header fields while the change handlers are detached, then attaches them again so that every
 * later edit writes the details back at once. button_berechnen_Click reads the articles of each
 * added Anlage and writes one padded line per position into txt_Ausgabe. While doing so it
 * collects counts, insulation totals, summed purchased parts and per-thickness areas in
 * NormElement_StListe tables, and it fills ExcelUebertrag. Option boxes save the details and
 * recalculate once a list exists. The page counters, text buffers and printDoc are shared with the
 * print handler.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Hauptteil der Stückliste: Felder, Konstruktor, Kopffelder und die Berechnung der Liste.
    /// </summary>
    public partial class DruckStueckliste : System.Windows.Forms.Form
    {
        #region Variablendeklarationen --------------------------------------------------------------------------------------------
        /// <summary>
        /// The main window supplies DatenbankTyp, Sprache, the font name ff_mkv2 and the connection
        /// strings that the constructor copies.
        /// </summary>
        private Hauptfenster hf;
        private Auftrag auftrag;
        private string projektnummer;
        /// <summary>
        /// Both helpers are always created, but each branch in this class calls only one of them,
        /// chosen by comparing Hf.DatenbankTyp with "SQL".
        /// </summary>
        private DruckStueckliste_DB sql;
        private DruckStueckliste_Access access;
        /// <summary>
        /// Projekt des Auftrags (nur SQL). LVGruppierung liest daraus die Spiro-Gruppierung.
        /// </summary>
        public Projekt projekt;

        /// <summary>
        /// Die hinzugefügten Anlagen (DruckStuecklisteAuftrag) mit ihrem Positionsbereich.
        /// </summary>
        public ArrayList Auftraege;
        /// <summary>
        /// IDs der Aufträge in combo_auftrag, in derselben Reihenfolge wie die Einträge.
        /// </summary>
        public ArrayList IDAuftragList;
        public ArrayList WhereConditions;
        /// <summary>
        /// Zeilen für den Excel-Export (ExcelRowStückliste), von button_berechnen_Click gefüllt.
        /// </summary>
        public ArrayList ExcelUebertrag;

        /// <summary>
        /// Je Blechnorm die Flächen je Materialstärke, von button_berechnen_Click gefüllt.
        /// </summary>
        public SortedList NormElements;
        /// <summary>
        /// These three lists are filled in the same pass as NormElements, from the same articles,
        /// each with its own area value per article. They are printed only when check_H6015,
        /// check_DIN or check_M7615 is set.
        /// </summary>
        public SortedList NormElements_H6015;
        public SortedList NormElements_DIN18379;
        public SortedList NormElements_M7615;

        /// <summary>
        /// Surcharge lengths in running metres. They are set to 0 at the start of every
        /// calculation, and each one is printed in the Profilaufpreise block only when it is
        /// greater than 0.
        /// </summary>
        public decimal Profilaufpreis_P20_P30;
        public decimal Profilaufpreis_P20_P40;
        public decimal Profilaufpreis_P30_P40;

        /// <summary>
        /// Label text shown in lbl_welcheAnlagen. The constructor starts it with the prefix
        /// "Anlage(n):  ".
        /// </summary>
        private string anlagen;
        private Image logo;
        private Image logo_MonVers;

        private string tmpKopf;
        private string tmpKopf_MonVers;
        private string tmpBeschriftung;
        private string tmpBeschriftung_MonVers;
        private string tmpLeer;
        private string tmpLeer_MonVers;
        private string tmpNormtext;
        private string tmpNormtext_MonVers;
        /// <summary>
        /// Der noch zu druckende Text. PrintPage schneidet jede Seite vorne ab.
        /// </summary>
        private string tmpString = "";
        private string tmpString_MonVers = "";
        private string tmp1 = "";
        private string tmp2 = "";

        /// <summary>
        /// Beide Zähler beginnen bei 1. PrintPage setzt sie nach der letzten Seite wieder auf 1.
        /// </summary>
        private int seitennummer = 1;
        private int startseite = 1;
        private int anzahlseiten;
        /// <summary>
        /// The highest page number produced in the current print run.
        /// </summary>
        private int maxSeitenanzahl = 1;

        /// <summary>
        /// All three objects are created with the form. The constructor attaches printDoc_PrintPage
        /// to printDoc a single time; attaching it again would make the event call the handler more
        /// than once per page.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
        private System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();

        private System.Windows.Forms.Label lbl_Auftrag;
        private System.Windows.Forms.Label lbl_Firma;
        public System.Windows.Forms.TextBox txt_kopf0;
        public System.Windows.Forms.TextBox txt_kopf1;
        public System.Windows.Forms.TextBox txt_kopf3;
        public System.Windows.Forms.TextBox txt_kopf2;
        private System.Windows.Forms.Label lbl_BestNr;
        private System.Windows.Forms.Label lbl_Projekt;
        public System.Windows.Forms.TextBox txt_kopf4;
        public System.Windows.Forms.TextBox txt_kopf5;
        private System.Windows.Forms.Label lbl_Bauteil;
        public System.Windows.Forms.TextBox txt_kopf6;
        private System.Windows.Forms.Label lbl_Plan;
        public System.Windows.Forms.TextBox txt_kopf7;
        private System.Windows.Forms.Label lbl_Bearbeiter;
        public System.Windows.Forms.TextBox txt_kopf8;
        private System.Windows.Forms.Label lbl_Liefernummer;
        public System.Windows.Forms.DateTimePicker dateTimePicker_proddate;
        private System.Windows.Forms.Label lbl_Prodtermin;
        public System.Windows.Forms.TextBox txt_datum;
        private System.Windows.Forms.Label lbl_Datum;
        private System.Windows.Forms.TextBox txt_abPosition;
        private System.Windows.Forms.Label lbl_abPosition;
        private System.Windows.Forms.TextBox txt_bisPosition;
        private System.Windows.Forms.Label lbl_bisPosition;
        public System.Windows.Forms.TextBox txt_seitennr;
        private System.Windows.Forms.Label lbl_seitennr;
        private System.Windows.Forms.ComboBox combo_auftrag;
        private System.Windows.Forms.Button button_plus;
        private System.Windows.Forms.Button button_berechnen;
        private System.Windows.Forms.Button button_drucken;
        public System.Windows.Forms.CheckBox check_m2rohre;
        public System.Windows.Forms.CheckBox check_gewicht;
        public System.Windows.Forms.CheckBox check_bemerkung;
        public System.Windows.Forms.CheckBox check_fnr99;
        public System.Windows.Forms.CheckBox check_standardduct;
        public System.Windows.Forms.CheckBox check_position;
        public System.Windows.Forms.CheckBox check_summe;
        public System.Windows.Forms.CheckBox check_profil;
        public System.Windows.Forms.CheckBox check_rohre;
        public System.Windows.Forms.CheckBox check_rohrisol;
        public System.Windows.Forms.CheckBox check_passlaenge;
        public System.Windows.Forms.CheckBox check_logo;
        private System.Windows.Forms.Label lbl_drucker;
        private System.Windows.Forms.Button button_druckerwaehlen;
        private System.Windows.Forms.RichTextBox txt_Ausgabe;
        private System.Windows.Forms.Button button_vorschau;
        public System.Windows.Forms.CheckBox check_200sonder;
        private System.Windows.Forms.Label lbl_welcheAnlagen;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.Label lbl_aktdrucker;
        public System.Windows.Forms.TextBox txt_kopf9;
        private System.Windows.Forms.Label lbl_ausfuehrung;
        public System.Windows.Forms.CheckBox check_H6015;
        public System.Windows.Forms.CheckBox check_DIN;
        public System.Windows.Forms.CheckBox check_M7615;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox check_kleiner200Sonder;
        public System.Windows.Forms.CheckBox check_MonVers;
        private System.Windows.Forms.Button button_SpiroOption;
        private System.Windows.Forms.Button button_excelExport;
        public System.Windows.Forms.CheckBox check_AumCZ;
        private System.ComponentModel.IContainer components = null;
        #endregion ------------------------------------------------------------------------------------------------------------------

        #region Eigenschaften -----------------------------------------------------------------------------------------------------
        /// <summary>
        /// These are plain pass-through properties over the private fields above. No setter checks
        /// or converts its value.
        /// </summary>
        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }
        public Auftrag Auftrag
        {
            get { return auftrag; }
            set { auftrag = value; }
        }
        public string Projektnummer
        {
            get { return projektnummer; }
            set { projektnummer = value; }
        }
        public DruckStueckliste_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        public DruckStueckliste_Access Access
        {
            get { return access; }
            set { access = value; }
        }
        public string Anlagen
        {
            get { return anlagen; }
            set { anlagen = value; }
        }
        public Image Logo
        {
            get { return logo; }
            set { logo = value; }
        }
        public Image Logo_MonVers
        {
            get { return logo_MonVers; }
            set { logo_MonVers = value; }
        }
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
        public int Anzahlseiten
        {
            get { return anzahlseiten; }
            set { anzahlseiten = value; }
        }
        #endregion --------------------------------------------------------------------------------------------------------------

        /// <summary>
        /// Wie bei der Fertigungsliste: zuerst die Steuerelemente, dann die Verbindung des
        /// Hauptfensters, dann die Felder aus den Druckdetails. Beim Befüllen sind die
        /// Änderungs-Handler abgehängt, sonst würde jedes Feld sofort zurückgeschrieben.
        /// </summary>
        public DruckStueckliste(Hauptfenster hf, Auftrag a)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Hf has to be set first, because the connection setup and every branch after it read
            // Hf.DatenbankTyp.
            Hf = hf;
            this.Auftrag = a;
            Projektnummer = "";
            projekt = null;
            Anlagen = "Anlage(n):  ";
            // The lists are created before fuelleAuftraege and button_plus_Click run, since both
            // fill or read them through the combo selection.
            Auftraege = new ArrayList();
            IDAuftragList = new ArrayList();
            WhereConditions = new ArrayList();
            ExcelUebertrag = new ArrayList();
            // Each helper receives this form. The connection string of the helper that is actually
            // used is overwritten just below, so the value it starts with does not matter.
            Sql = new DruckStueckliste_DB(this);
            Access = new DruckStueckliste_Access(this);

            // Any DatenbankTyp other than "SQL" uses the Access connection.
            if (Hf.DatenbankTyp == "SQL")
                Sql.oleDbConnection_DruckStueckliste_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            else
                Access.oleDbConnection_DruckStueckliste_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;

            // fuelleTextfelder assigns Text and Checked on many controls. With the handlers
            // attached, every assignment would call updateDruckdetailsZuFirma, and each option box
            // would also try to recalculate.
            deaktiviereChangeEvents();
            fuelleTextfelder();
            // Only the SQL path looks up a project. If a number is found it goes into txt_kopf8
            // and the project is loaded; otherwise the order's Applusnummer is used. On Access,
            // txt_kopf8 keeps whatever the details load put there.
            if (Hf.DatenbankTyp == "SQL")
            {
                Projektnummer = Sql.selectProjektNummer(this.Auftrag);
                if (Projektnummer != "")
                {
                    txt_kopf8.Text = Projektnummer;
                    projekt = Sql.selectProjektZuProjektNr(Projektnummer);
                }
                else
                    txt_kopf8.Text = this.Auftrag.Applusnummer;
            }
            // The handlers are reattached before fuelleAuftraege, so from here on every user edit
            // is saved. Calling aktiviereChangeEvents a second time without a matching
            // deaktiviereChangeEvents would attach duplicates and save twice per change.
            aktiviereChangeEvents();
            // Der Handler sperrt die Optionen, die mit den Spiro-Rohren nicht gehen.
            if (check_rohre.Checked)
                check_rohre_CheckedChanged(this, null);

            // combo_auftrag is not among the detached controls. Setting its SelectedIndex inside
            // fuelleAuftraege therefore raises its selection event at this point.
            fuelleAuftraege();
            lbl_welcheAnlagen.Text = Anlagen;

            // Only the exact value "Access" hides these controls. A DatenbankTyp that is neither
            // "SQL" nor "Access" keeps every control visible and leaves button_SpiroOption as the
            // designer set it.
            if (Hf.DatenbankTyp == "Access")
            {
                button_vorschau.Visible = false;
                check_AumCZ.Visible = false;
                check_MonVers.Visible = false;
                check_H6015.Visible = false;
                check_DIN.Visible = false;
                check_M7615.Visible = false;
                label1.Visible = false;
                button_SpiroOption.Visible = false;
                // Das Logo wird nur außerhalb der Kundenversion geladen.
                check_logo.Visible = false;
                // The handlers are attached again by now. If the loaded details had check_logo
                // ticked, this assignment raises check_logo_CheckedChanged, which saves the
                // details without recalculating.
                check_logo.Checked = false;
            }
            else
            {
                button_vorschau.Visible = true;
                // Die Spiro-Gruppierung gehört zum Projekt, ohne Projekt gibt es nichts anzuzeigen.
                button_SpiroOption.Visible = projekt != null;
            }

            // The page handler is attached once here.
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);

            // The output box uses the main window's font at 8 points. The list lines are aligned
            // only by padding characters.
            txt_Ausgabe.Font = new Font(Hf.ff_mkv2, 8.0f);

            // This must run after Projektnummer is set, because the German text for
            // lbl_Liefernummer depends on whether a project number was found.
            macheSpracheinstellungen();
            leseDruckeinstellungen();
        }

        /// <summary>
        /// Lädt die Druckdetails von Firma und Projekt und setzt Ausführung, Termin, Datum und
        /// Startseite wie die Fertigungsliste.
        /// </summary>
        public void fuelleTextfelder()
        {
            // Builds the "Ausführung" text. For example, "Hochdruck 1 AGL" with a Dichtheitsklasse
            // ending in "C" and Dichtmittel "silikon" gives "HD1/", then "HD1/C", then "HD1/C-SI".
            // A BlechnormEckig that matches no case leaves the text empty before the suffixes are
            // added.
            string blech = "";
            switch (this.Auftrag.BlechnormEckig)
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
            // The empty-string test keeps Substring from being called with a start of -1 on an
            // empty class. BRV and ERL add no letter because their norm text already carries that
            // name.
            if (this.Auftrag.Dichtheitsklasse != "BRV" && this.Auftrag.Dichtheitsklasse != "ERL" && this.Auftrag.Dichtheitsklasse != "")
                blech += this.Auftrag.Dichtheitsklasse.Substring(this.Auftrag.Dichtheitsklasse.Length - 1, 1);
            // PadRight(2) lets a one-letter sealant survive Substring(0, 2). For example, "x"
            // becomes "x ", then "x" after Trim, then "X".
            if (this.Auftrag.Dichtmittel != "" && this.Auftrag.Dichtmittel != "keine")
                blech = blech + "-" + this.Auftrag.Dichtmittel.PadRight(2).Substring(0, 2).Trim().ToUpper();

            // The stored details are loaded while the handlers are still detached, so nothing is
            // written back during the load.
            if (Hf.DatenbankTyp == "SQL")
                Sql.selectDruckdetailsZuFirma(this.Auftrag);
            else
                Access.selectDruckdetailsZuFirma(this.Auftrag);

            // This is assigned after the details load, so the computed text replaces any stored
            // value for field 9 every time the form opens.
            txt_kopf9.Text = blech;
            // An empty Lieferdatum leaves the picker at its current value instead of trying to
            // parse an empty string.
            if (this.Auftrag.Lieferdatum != "")
                dateTimePicker_proddate.Text = this.Auftrag.Lieferdatum;
            // The date box always starts with today's short date, whatever was stored. Because the
            // handlers are detached, this value is not saved until the box is edited again.
            txt_datum.Text = System.DateTime.Now.ToShortDateString();

            // A blank page-number box is set to "1". This keeps txt_seitennr_TextChanged from
            // finding an empty value after the handlers are attached.
            if (txt_seitennr.Text.Trim() == "")
                txt_seitennr.Text = "1";
        }

        /// <summary>
        /// Füllt die Auswahl mit allen Aufträgen derselben Firma, desselben Projekts und Typs und
        /// wählt den geöffneten Auftrag; die Auswahl setzt den Positionsbereich.
        /// </summary>
        public void fuelleAuftraege()
        {
            // The helper for the active database returns the orders that belong with the opened
            // one.
            ArrayList alle;
            if (Hf.DatenbankTyp == "SQL")
                alle = Sql.selectAlleAuftraegeZuFirma(this.Auftrag);
            else
                alle = Access.selectAlleAuftraegeZuFirma(this.Auftrag);

            combo_auftrag.Items.Clear();
            IDAuftragList.Clear();
            // IDAuftragList and the combo items are filled in the same order, so an index in one
            // identifies the same order in the other. Both are cleared first so that a refill does
            // not leave stale entries.
            foreach (Auftrag au in alle)
            {
                IDAuftragList.Add(au.ID);
                combo_auftrag.Items.Add(au.Auftragsnummer + " - " + au.Ihrtext);
            }
            // The opened order is appended if the query did not return it. This makes the IndexOf
            // call below always find it and never set SelectedIndex to -1.
            if (IDAuftragList.IndexOf(this.Auftrag.ID) == -1)
            {
                IDAuftragList.Add(this.Auftrag.ID);
                combo_auftrag.Items.Add(this.Auftrag.Auftragsnummer + " - " + this.Auftrag.Ihrtext);
            }
            combo_auftrag.SelectedIndex = IDAuftragList.IndexOf(this.Auftrag.ID);
        }

        /// <summary>
        /// Only "Deutsch" and "English" are handled. Any other language keeps the designer texts.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            // Each block sets texts only. A language that is neither German nor English leaves the
            // designer texts in place.
            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Stückliste drucken";
                lbl_Auftrag.Text = "Auftrag:";
                lbl_Firma.Text = "Firma:";
                lbl_BestNr.Text = "Best.Nr.:";
                lbl_Projekt.Text = "Projekt:";
                lbl_Bauteil.Text = "Bauteil:";
                lbl_Plan.Text = "Plan:";
                lbl_Bearbeiter.Text = "Bearbeiter:";
                // In German, Access shows a delivery-number label. SQL shows one of two labels,
                // depending on whether Projektnummer was filled in the constructor.
                if (Hf.DatenbankTyp == "Access")
                    lbl_Liefernummer.Text = "Liefernr.:";
                else
                {
                    if (Projektnummer != "")
                        lbl_Liefernummer.Text = "CalveVik-ProjNr.:";
                    else
                        lbl_Liefernummer.Text = "CalveVik-AufNr.:";
                }
                lbl_Prodtermin.Text = "Vers.termin:";
                lbl_Datum.Text = "Datum:";
                lbl_abPosition.Text = "ab Position:";
                lbl_bisPosition.Text = "bis Position:";
                lbl_seitennr.Text = "Seitennr:";
                lbl_drucker.Text = "Aktueller Drucker";
                lbl_ausfuehrung.Text = "Ausführung:";
                label1.Text = "zusätzliche Norm anzeigen:";
                button_berechnen.Text = "Berechnen";
                button_drucken.Text = "Drucken";
                button_vorschau.Text = "Vorschau";
                button_druckerwaehlen.Text = "Drucker wählen  >>";
                check_m2rohre.Text = "m2 Berechnung der Rohre u. runden Formteile";
                check_gewicht.Text = "Gewichtsberechnung";
                check_bemerkung.Text = "Bemerkungszeile ausdrucken";
                check_fnr99.Text = "Stückliste nur bis Fnr. 99";
                check_standardduct.Text = "Standardkanäle kennzeichnen";
                check_position.Text = "Summen inkl. Positionsnummer";
                check_summe.Text = "Anzahl der Kanal- und Formstücke";
                check_profil.Text = "Automatische Profilaufpreis-Berechnung";
                check_rohre.Text = "Spiro-Rohre inkl. Formstücke";
                check_rohrisol.Text = "Rohr-Isolierung in [lfm]";
                check_passlaenge.Text = "Paßlängencode anzeigen";
                check_logo.Text = "Logo ausdrucken";
                check_200sonder.Text = "<=200mm Sonderkanal";
                check_kleiner200Sonder.Text = "<200mm Sonderkanal";
                check_MonVers.Text = "Montage-Ansicht";
            }
            // In English the delivery label is always the same, whatever the database type or
            // project number.
            if (Hf.Sprache == "English")
            {
                this.Text = "Print Parts List";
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
                lbl_ausfuehrung.Text = "Execution:";
                label1.Text = "show additional norm:";
                button_berechnen.Text = "Calculate";
                button_drucken.Text = "Print";
                button_vorschau.Text = "Preview";
                button_druckerwaehlen.Text = "choose Printer  >>";
                check_m2rohre.Text = "m2 of pipes and round fittings";
                check_gewicht.Text = "Weight calculation";
                check_bemerkung.Text = "Print remark line";
                check_fnr99.Text = "Parts list up to F-Nbr. 99 only";
                check_standardduct.Text = "Mark standard ducts";
                check_position.Text = "Sums incl. position numbers";
                check_summe.Text = "Number of ducts and fittings";
                check_profil.Text = "Automatic profile surcharge";
                check_rohre.Text = "Spiro pipes incl. fittings";
                check_rohrisol.Text = "Pipe insulation in [lfm]";
                check_passlaenge.Text = "Show fitting length code";
                check_logo.Text = "Print logo";
                check_200sonder.Text = "<=200mm special duct";
                check_kleiner200Sonder.Text = "<200mm special duct";
                check_MonVers.Text = "Assembly view";
            }
        }

        /// <summary>
        /// Must be paired with aktiviereChangeEvents. Also detaches the option boxes whose
        /// handlers save the print details, because the connection is busy while they are loaded.
        /// </summary>
        public void deaktiviereChangeEvents()
        {
            // Only the handlers named here are detached. Controls that are not listed, such as
            // combo_auftrag and check_kleiner200Sonder, keep whatever handlers they have while the
            // fields are loaded.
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
            this.check_m2rohre.CheckedChanged -= new System.EventHandler(this.check_m2rohre_CheckedChanged);
            this.check_gewicht.CheckedChanged -= new System.EventHandler(this.check_gewicht_CheckedChanged);
            this.check_bemerkung.CheckedChanged -= new System.EventHandler(this.check_bemerkung_CheckedChanged);
            this.check_fnr99.CheckedChanged -= new System.EventHandler(this.check_fnr99_CheckedChanged);
            this.check_standardduct.CheckedChanged -= new System.EventHandler(this.check_standardduct_CheckedChanged);
            this.check_position.CheckedChanged -= new System.EventHandler(this.check_position_CheckedChanged);
            this.check_summe.CheckedChanged -= new System.EventHandler(this.check_summe_CheckedChanged);
            this.check_profil.CheckedChanged -= new System.EventHandler(this.check_profil_CheckedChanged);
            this.check_rohre.CheckedChanged -= new System.EventHandler(this.check_rohre_CheckedChanged);
            this.check_rohrisol.CheckedChanged -= new System.EventHandler(this.check_rohrisol_CheckedChanged);
            this.check_passlaenge.CheckedChanged -= new System.EventHandler(this.check_passlaenge_CheckedChanged);
            this.check_logo.CheckedChanged -= new System.EventHandler(this.check_logo_CheckedChanged);
            this.check_200sonder.CheckedChanged -= new System.EventHandler(this.check_200sonder_CheckedChanged);
        }
        /// <summary>
        /// This is the exact mirror of deaktiviereChangeEvents. A control added to one list must be
        /// added to the other, or its handler is either lost or attached twice.
        /// </summary>
        public void aktiviereChangeEvents()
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
            this.check_m2rohre.CheckedChanged += new System.EventHandler(this.check_m2rohre_CheckedChanged);
            this.check_gewicht.CheckedChanged += new System.EventHandler(this.check_gewicht_CheckedChanged);
            this.check_bemerkung.CheckedChanged += new System.EventHandler(this.check_bemerkung_CheckedChanged);
            this.check_fnr99.CheckedChanged += new System.EventHandler(this.check_fnr99_CheckedChanged);
            this.check_standardduct.CheckedChanged += new System.EventHandler(this.check_standardduct_CheckedChanged);
            this.check_position.CheckedChanged += new System.EventHandler(this.check_position_CheckedChanged);
            this.check_summe.CheckedChanged += new System.EventHandler(this.check_summe_CheckedChanged);
            this.check_profil.CheckedChanged += new System.EventHandler(this.check_profil_CheckedChanged);
            this.check_rohre.CheckedChanged += new System.EventHandler(this.check_rohre_CheckedChanged);
            this.check_rohrisol.CheckedChanged += new System.EventHandler(this.check_rohrisol_CheckedChanged);
            this.check_passlaenge.CheckedChanged += new System.EventHandler(this.check_passlaenge_CheckedChanged);
            this.check_logo.CheckedChanged += new System.EventHandler(this.check_logo_CheckedChanged);
            this.check_200sonder.CheckedChanged += new System.EventHandler(this.check_200sonder_CheckedChanged);
        }

        #region Kopffelder ----------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Every change saves the print details at once. Fields 7 and 8 take 15 characters like
        /// their KeyPress limit, the others 22.
        /// </summary>
        private void txt_kopf0_TextChanged(object sender, System.EventArgs e)
        {
            // Assigning the cut text raises TextChanged again. That second call finds 22
            // characters or fewer and saves, so an overlong paste is saved twice: once from the
            // nested call and once when this call continues.
            if (this.txt_kopf0.Text.Length > 22)
            {
                this.txt_kopf0.Text = this.txt_kopf0.Text.Substring(0, 22);
                // Setting Text moves the caret to the start, so sending End puts it back after the
                // last character for further typing.
                SendKeys.Send("{End}");
            }
            // The details are written on every keystroke, not when the field is left.
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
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
        private void txt_kopf7_TextChanged(object sender, System.EventArgs e)
        {
            // The same pattern as the other fields, with a limit of 15. For example, 16 typed
            // characters are cut to the first 15 before saving.
            if (this.txt_kopf7.Text.Length > 15)
            {
                this.txt_kopf7.Text = this.txt_kopf7.Text.Substring(0, 15);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        private void txt_kopf8_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txt_kopf8.Text.Length > 15)
            {
                this.txt_kopf8.Text = this.txt_kopf8.Text.Substring(0, 15);
                SendKeys.Send("{End}");
            }
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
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
        /// Every change of the picker value saves the details, including changes made by arrow keys
        /// or the drop-down calendar.
        /// </summary>
        private void dateTimePicker_proddate_ValueChanged(object sender, System.EventArgs e)
        {
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// The date box has no length limit and no check of its format before it is saved.
        /// </summary>
        private void txt_datum_TextChanged(object sender, System.EventArgs e)
        {
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
        }
        /// <summary>
        /// Text that is not an integer, including an empty box, is replaced with "1" at once. That
        /// change fires this handler again with a valid value, which then saves.
        /// </summary>
        private void txt_seitennr_TextChanged(object sender, System.EventArgs e)
        {
            // The text is saved only when int.TryParse succeeds. For example, "3" saves, while ""
            // or "3a" is replaced with "1", and the nested call caused by that replacement saves
            // "1".
            int tmp;
            if (!int.TryParse(this.txt_seitennr.Text, out tmp))
            {
                // Focus and SelectAll come before the replacement, so the "1" ends up selected and
                // the next keystroke overwrites it.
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
        #endregion ------------------------------------------------------------------------------------------------------------------

        #region Optionen ------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Die Optionen werden mit den Druckdetails gespeichert. Ist schon eine Liste berechnet,
        /// wird sie mit der geänderten Option neu berechnet.
        /// </summary>
        private void speichereOptionen(bool neuBerechnen)
        {
            // Every option change is stored first, whether or not a recalculation follows.
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateDruckdetailsZuFirma(this.Auftrag);
            else
                Access.updateDruckdetailsZuFirma(this.Auftrag);
            // An empty txt_Ausgabe means no list has been calculated yet, so nothing is rebuilt.
            // After a calculation, every option change rebuilds the whole list from the database.
            if (neuBerechnen && txt_Ausgabe.Text != "")
                button_berechnen_Click(this, null);
        }
        private void check_m2rohre_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(true);
        }
        private void check_gewicht_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(true);
        }
        private void check_bemerkung_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(true);
        }
        private void check_fnr99_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(true);
        }
        private void check_standardduct_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(true);
        }
        private void check_position_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(true);
        }
        private void check_summe_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(true);
        }
        private void check_profil_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(true);
        }
        private void check_rohrisol_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(true);
        }
        private void check_passlaenge_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(true);
        }
        /// <summary>
        /// Das Logo betrifft nur den Ausdruck, die Liste bleibt wie sie ist.
        /// </summary>
        private void check_logo_CheckedChanged(object sender, System.EventArgs e)
        {
            speichereOptionen(false);
        }
        /// <summary>
        /// Gegenstück zu check_kleiner200Sonder: nur eine der beiden Grenzen gilt.
        /// </summary>
        private void check_200sonder_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only this direction is handled here. Ticking it clears check_kleiner200Sonder, which
            // can raise that box's own handler before the save and recalculation below.
            if (check_200sonder.Checked)
                check_kleiner200Sonder.Checked = false;
            speichereOptionen(true);
        }
        #endregion ------------------------------------------------------------------------------------------------------------------

        #region Berechnung ----------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Baut die Stückliste aller hinzugefügten Anlagen in txt_Ausgabe auf: eine Zeile je
        /// Position, danach die Summen, die die Optionen verlangen, und je Blechnorm die Tabelle
        /// der Flächen (oder Gewichte) je Materialstärke. Mit check_MonVers entsteht stattdessen
        /// die Montageliste, jede Position mit einer Trennlinie darunter. Ohne hinzugefügte Anlage
        /// wird der gewählte Positionsbereich übernommen. Wird auch mit e = null aufgerufen.
        /// </summary>
        private void button_berechnen_Click(object sender, System.EventArgs e)
        {
            // With no Anlage added yet, the currently selected order is added through
            // button_plus_Click, so the list is never built from an empty Auftraege.
            if (Auftraege.Count == 0)
                button_plus_Click(this, null);

            // The whole text is built in this local string and assigned to txt_Ausgabe once at the
            // end. A failure part way through therefore leaves the previous list on screen.
            string ausgabe = "";
            string zeile = "";
            SortedList formteileDimensionen = null;
            ExcelRowStückliste excelZeile;

            // Anzahl der Stücke je Kategorie für check_summe
            int anzKanaele = 0, anzStandardkanaele = 0, anzFormstuecke = 0, anzSonderstuecke = 0, anzRohre = 0, anzFormstueckeRund = 0;
            // Isolierungen: Schlüssel ist die Dicke, negativ heißt innen
            SortedList isolierungen = new SortedList();
            // Keyed by insulation thickness like isolierungen, but holding running metres of pipe
            // insulation. It is filled only when check_rohrisol is set.
            SortedList rohrisolierungen = new SortedList();
            // Summen der Einkaufteile: gleiche Nummer und Maße ergeben eine Zeile
            SortedList summen = new SortedList();
            // For each key in summen, holds the first article that produced it. The Summen block
            // takes its number, name, unit and dimensions from this article.
            SortedList summenArtikel = new SortedList();
            // Spiro-Rohre inkl. Formstücke: Laufmeter je Durchmesser
            SortedList spiro = new SortedList();
            // Article numbers, as trimmed strings, whose pipe lengths go into spiro instead of
            // into summen.
            ArrayList spiroNummern = new ArrayList();

            // Any exception in reading or formatting ends the whole run and is reported in a
            // message box. Nothing is rethrown.
            try
            {
                // The surcharge totals restart at 0 on every run; without this they would keep
                // growing with each recalculation.
                Profilaufpreis_P20_P30 = 0;
                Profilaufpreis_P20_P40 = 0;
                Profilaufpreis_P30_P40 = 0;
                // A new list replaces the previous export rows. After a failed run it holds only
                // the rows added before the failure.
                ExcelUebertrag = new ArrayList();

                // formteileDimensionen maps a trimmed article number to its dimension mask. A
                // number without an entry is shown with every non-zero dimension.
                if (Hf.DatenbankTyp == "SQL")
                    formteileDimensionen = Sql.selectFormteileDimensionen();
                else
                {
                    // The dimension masks come from Formteile.mdb, as in the production list.
                    Access.oleDbConnection_DruckStueckliste_MK.ConnectionString = Access.oleDbConnection_DruckStueckliste_MK.ConnectionString.Replace("MK2-Local.mdb", "Formteile.mdb");
                    formteileDimensionen = Access.selectFormteileDimensionen();
                    Access.oleDbConnection_DruckStueckliste_MK.ConnectionString = Access.oleDbConnection_DruckStueckliste_MK.ConnectionString.Replace("Formteile.mdb", "MK2-Local.mdb");
                }

                // Die Positionen werden bei jeder Berechnung neu gelesen, weil
                // checkProfilaufpreis Maße in die Artikel zurückschreibt.
                foreach (DruckStuecklisteAuftrag dsla in Auftraege)
                {
                    if (Hf.DatenbankTyp == "SQL")
                        dsla.Artikel = Sql.selectArtikelZuAuftrag(dsla.Auftrag, dsla.BeginPos, dsla.EndPos);
                    else
                        dsla.Artikel = Access.selectArtikelZuAuftrag(dsla.Auftrag, dsla.BeginPos, dsla.EndPos);
                }

                // initializeNormElements rebuilds the four norm lists. Each entry then gets every
                // thickness of its norm with 0, so the tables show all columns even when no
                // article uses a thickness.
                initializeNormElements();
                foreach (DictionaryEntry de in NormElements)
                    initialisiereStaerken((NormElement_StListe)de.Value);
                foreach (DictionaryEntry de in NormElements_H6015)
                    initialisiereStaerken((NormElement_StListe)de.Value);
                foreach (DictionaryEntry de in NormElements_DIN18379)
                    initialisiereStaerken((NormElement_StListe)de.Value);
                foreach (DictionaryEntry de in NormElements_M7615)
                    initialisiereStaerken((NormElement_StListe)de.Value);

                // The project's list is used only when it is a comma-separated list of digits. For
                // example, "115, 125,7000" is accepted. Text such as "115;125" fails the pattern,
                // so the built-in list applies.
                string spiroListe = "115,125,126,130,131,7000,7001,7005,7006,7012,7015";
                if (projekt != null && projekt.SpiroinklForm != null &&
                    System.Text.RegularExpressions.Regex.IsMatch(projekt.SpiroinklForm.Trim(), @"^[0-9]+(\s*,\s*[0-9]+)*$"))
                    spiroListe = projekt.SpiroinklForm.Trim();
                // Entries are trimmed after splitting, so "115, 125" yields "115" and "125". This
                // matches the trimmed article numbers they are compared with.
                foreach (string s in spiroListe.Split(','))
                    spiroNummern.Add(s.Trim());

                foreach (DruckStuecklisteAuftrag dsla in Auftraege)
                {
                    // A heading with the order and position range is written only when more than
                    // one Anlage is in the list.
                    if (Auftraege.Count > 1)
                        ausgabe += "\n" + ("Anlage " + dsla.Auftrag.Auftragsnummer + " - " + dsla.Auftrag.Ihrtext +
                                   "  (Pos. " + dsla.BeginPos + " - " + dsla.EndPos + ")") + "\n";

                    foreach (Artikel art in dsla.Artikel)
                    {
                        int nr;
                        // Non-numeric article numbers leave nr at 0 and numerisch false. They are
                        // never treated as angular parts and never pass the Fnr. 99 filter.
                        bool numerisch = int.TryParse(art.ArtikelNr.Trim(), out nr);
                        // With check_fnr99 set, an article is skipped entirely when its number is
                        // not numeric or is above 99. Skipped articles leave no line, no Excel row
                        // and no totals.
                        if (check_fnr99.Checked && (!numerisch || nr > 99))
                            continue;

                        // Gleiche Schreibweise wie die Schlüssel der Stärken, z. B. "0,90".
                        decimal staerke;
                        // The thickness text is rewritten in the current culture's "0.00" form,
                        // for example "0,9" to "0,90". This makes it match the keys that
                        // initialisiereStaerken creates. Unparsable text counts as thickness 0.
                        if (decimal.TryParse(art.Blechstaerke, out staerke))
                            art.Blechstaerke = staerke.ToString("0.00");
                        else
                            staerke = 0;

                        // Articles 90 and 8 are kept out of areas, insulation and sums, as in the
                        // invoice concept. Articles up to 100 are angular sheet parts.
                        bool zaehlt = art.ArtikelNr != "90" && art.ArtikelNr != "8";
                        // Angular means a numeric article number up to 100. For example, "100" is
                        // angular and "101" is not.
                        bool eckig = numerisch && nr <= 100;
                        // A round part is a non-angular article with a thickness and either an
                        // area or a pipe length. Non-angular articles without these are only
                        // listed and summed.
                        bool rund = !eckig && staerke != 0 && (art.M2ges != 0 || art.LfmRohr != 0);
                        // checkStandardDuct is evaluated only for angular parts and only when the
                        // box is set. A part therefore never counts as a standard duct with
                        // check_standardduct off.
                        bool standard = eckig && check_standardduct.Checked && checkStandardDuct(art);

                        // When round areas are switched off, round parts show no area or weight in
                        // their line and add nothing to the round tables further down.
                        decimal m2 = art.M2ges;
                        if (rund && !check_m2rohre.Checked)
                            m2 = 0;
                        decimal wert = m2;
                        // Converts the area to weight. For example, 2.5 m2 at 0.90 mm gives 2.5 ×
                        // 0.90 / 1000 × 7850 = 17.6625, rounded to 17.66.
                        if (check_gewicht.Checked)
                            wert = Math.Round(m2 * staerke / 1000 * 7850, 2);

                        // ---------------- Zeile ----------------
                        // Position and sub-position as in the production list: "  12.03" or "  12   ".
                        zeile = art.Zaehler.ToString().PadLeft(4, ' ');
                        if (art.SubZaehler != 0)
                            zeile += "." + art.SubZaehler.ToString().PadLeft(2, '0');
                        else
                            zeile += "".PadLeft(3, ' ');
                        // The star in column 8 marks a standard duct. The legend below is printed
                        // only when at least one star was counted.
                        zeile += standard ? "*" : " ";
                        // The article number is right-aligned in 5 characters, followed by two
                        // spaces.
                        zeile += art.ArtikelNr.Trim().PadLeft(5, ' ') + "  ";
                        string bezeichnung = art.Artikelbezeichnung.Trim();
                        if (check_passlaenge.Checked && checkPassstueck(art.Flanscha1b1, art.Flanscha2b2, art.Flanscha3b3))
                            bezeichnung = bezeichnung.PadRight(19, ' ').Substring(0, 19) + " PS";
                        // The name is cut to exactly 22 characters. With the PS mark it is first
                        // cut to 19 characters so that " PS" still fits.
                        zeile += bezeichnung.PadRight(22, ' ').Substring(0, 22);
                        zeile += art.Anzahl.ToString().PadLeft(6, ' ');

                        // Mask characters 0–5 switch a, b, a1, b1, e and f, 7 switches r1 and 9
                        // switches l, as in the production list. Without a mask every non-zero
                        // value is shown.
                        string maske = null;
                        // The mask is padded with '0' to 10 characters, so every position read
                        // below exists. For example, "110011" becomes "1100110000", which shows a,
                        // b, e and f and hides a1, b1, r1 and l.
                        if (formteileDimensionen != null && formteileDimensionen[art.ArtikelNr.Trim()] != null)
                            maske = formteileDimensionen[art.ArtikelNr.Trim()].ToString().PadRight(10, '0');
                        int[] masse = { art.A, art.B, art.A1, art.B1, art.E, art.F, art.R1, art.L };
                        int[] maskenstelle = { 0, 1, 2, 3, 4, 5, 7, 9 };
                        string[] dim = new string[8];
                        for (int i = 0; i < 8; i++)
                        {
                            // With a mask, a masked-in zero is printed as "0". Without a mask,
                            // zero values stay blank. Each dimension occupies 5 characters either
                            // way.
                            if ((maske != null && maske[maskenstelle[i]] == '1') || (maske == null && masse[i] != 0))
                                dim[i] = masse[i].ToString();
                            else
                                dim[i] = "";
                            zeile += dim[i].PadLeft(5, ' ');
                        }

                        // The thickness column stays blank, with the same width, when no thickness
                        // could be parsed.
                        if (staerke != 0)
                            zeile += art.Blechstaerke.PadLeft(5, ' ');
                        else
                            zeile += "".PadLeft(5, ' ');

                        // Round parts use running metres of insulation only when check_rohrisol is
                        // set. Every other part uses the insulated area.
                        decimal isolWert = (rund && check_rohrisol.Checked) ? art.LfmIsol : art.M2Isol;
                        // The assembly view replaces the area and insulation columns with three
                        // tick boxes and the insulation thickness only. No per-piece value is
                        // shown there.
                        if (check_MonVers.Checked)
                        {
                            // Felder zum Abhaken V1 bis V3, dann die Isolierdicke
                            zeile += "  |____|  |____|  |____|";
                            if (art.Isolierung != 0)
                                zeile += art.Isolierung.ToString("0").PadLeft(6, ' ');
                            else
                                zeile += "".PadLeft(6, ' ');
                        }
                        else
                        {
                            // For example, a value of 10.00 for 4 pieces prints 2.50 per piece,
                            // then 10.00 in total. With Anzahl 0 the per-piece column stays blank,
                            // which avoids a decimal division by zero.
                            if (wert != 0)
                            {
                                if (art.Anzahl != 0)
                                    zeile += (wert / art.Anzahl).ToString("0.00").PadLeft(6, ' ');
                                else
                                    zeile += "".PadLeft(6, ' ');
                                zeile += wert.ToString("0.00").PadLeft(7, ' ');
                            }
                            else
                                zeile += "".PadLeft(13, ' ');
                            // The insulation thickness and amount appear only together. A missing
                            // one blanks both, keeping the 11-character width.
                            if (art.Isolierung != 0 && isolWert != 0)
                                zeile += art.Isolierung.ToString("0").PadLeft(4, ' ') + isolWert.ToString("0.00").PadLeft(7, ' ');
                            else
                                zeile += "".PadLeft(11, ' ');
                        }
                        // TrimEnd removes the padding of empty trailing columns, so lines differ
                        // in length while their column positions stay fixed.
                        ausgabe += zeile.TrimEnd() + "\n";

                        // The remark goes on its own line, indented 15 characters to sit under the
                        // article number.
                        if (check_bemerkung.Checked && art.Bemerkung.Trim() != "")
                            ausgabe += "".PadLeft(15, ' ') + art.Bemerkung.Trim() + "\n";

                        // In the assembly view, each position and its remark are followed by a
                        // separator of 118 dashes.
                        if (check_MonVers.Checked)
                            ausgabe += "".PadRight(118, '-') + "\n";

                        // Every listed article gets an export row, including articles 90 and 8.
                        // Only A, B, A1, B1 and L are exported, using the masked values, so a
                        // hidden dimension is exported as an empty string.
                        excelZeile = new ExcelRowStückliste();
                        excelZeile.Nummer = art.ArtikelNr.Trim();
                        excelZeile.Bezeichnung = art.Artikelbezeichnung.Trim();
                        excelZeile.Dim1 = dim[0];
                        excelZeile.Dim2 = dim[1];
                        excelZeile.Dim3 = dim[2];
                        excelZeile.Dim4 = dim[3];
                        excelZeile.Dim10 = dim[7];
                        excelZeile.Menge = art.Anzahl.ToString();
                        // An empty unit is exported as "Stk".
                        excelZeile.Einheit = art.Einheit.Trim() != "" ? art.Einheit.Trim() : "Stk";
                        ExcelUebertrag.Add(excelZeile);

                        // Articles 90 and 8 end here, after their line and export row, so they
                        // never reach the counts, areas, insulation or sums.
                        if (!zaehlt)
                            continue;

                        // ---------------- Flächen je Stärke ----------------
                        if (eckig && staerke != 0)
                        {
                            // The checks run in order, and the first match wins. For example,
                            // article 10 with A 300 and B 250 has (300 + 250) × 2 = 1100 > 800 and
                            // becomes a Kanal unless R1 is 1. A 200 × 200 duct gives exactly 800
                            // and becomes a Formstueck, or a Sonderstueck when check_200sonder is
                            // set.
                            string kategorie;
                            if (standard)
                                kategorie = "Standardkanal";
                            else if ((art.ArtikelNr == "10" || art.ArtikelNr == "11") &&
                                     ((check_200sonder.Checked && (art.A <= 200 || art.B <= 200)) ||
                                      (check_kleiner200Sonder.Checked && (art.A < 200 || art.B < 200))))
                                kategorie = "Sonderstueck";
                            else if ((art.ArtikelNr == "10" || art.ArtikelNr == "11") &&
                                     art.A >= 200 && art.B >= 200 && (art.A + art.B) * 2 > 800 && art.R1 != 1)
                                kategorie = "Kanal";
                            else
                                kategorie = "Formstueck";

                            // Each piece count uses the same category as the area below, so
                            // check_summe and the thickness tables always agree on how a part was
                            // classed.
                            switch (kategorie)
                            {
                                case "Standardkanal": anzStandardkanaele += art.Anzahl; break;
                                case "Sonderstueck": anzSonderstuecke += art.Anzahl; break;
                                case "Kanal": anzKanaele += art.Anzahl; break;
                                default: anzFormstuecke += art.Anzahl; break;
                            }
                            // The Blechnorm of the order picks the table. A norm that is missing
                            // from a list casts to null, and addiereFlaeche then ignores that
                            // area.
                            addiereFlaeche((NormElement_StListe)NormElements[dsla.Auftrag.BlechnormEckig], kategorie, art.Blechstaerke, art.M2ges);
                            addiereFlaeche((NormElement_StListe)NormElements_H6015[dsla.Auftrag.BlechnormEckig], kategorie, art.Blechstaerke, art.M2gesOENORM6015_2006_07);
                            addiereFlaeche((NormElement_StListe)NormElements_DIN18379[dsla.Auftrag.BlechnormEckig], kategorie, art.Blechstaerke, art.M2gesDIN18379_2010_04);
                            addiereFlaeche((NormElement_StListe)NormElements_M7615[dsla.Auftrag.BlechnormEckig], kategorie, art.Blechstaerke, art.M2gesM7615);
                        }
                        if (rund)
                        {
                            // Round parts with a pipe length count as pipes, and the rest as round
                            // fittings. Their areas go into the table of the order's round norm in
                            // NormElements only.
                            if (art.LfmRohr != 0)
                            {
                                anzRohre += art.Anzahl;
                                if (check_m2rohre.Checked)
                                    addiereFlaeche((NormElement_StListe)NormElements[dsla.Auftrag.BlechnormRund], "Rohr", art.Blechstaerke, art.M2ges);
                            }
                            else
                            {
                                anzFormstueckeRund += art.Anzahl;
                                if (check_m2rohre.Checked)
                                    addiereFlaeche((NormElement_StListe)NormElements[dsla.Auftrag.BlechnormRund], "FormstueckRund", art.Blechstaerke, art.M2ges);
                            }
                        }

                        // ---------------- Isolierung ----------------
                        if (art.Isolierung != 0)
                        {
                            // Pipe insulation in running metres is used only for round parts with
                            // check_rohrisol set. All other insulated parts are summed as area,
                            // and zero amounts are skipped.
                            if (rund && check_rohrisol.Checked)
                            {
                                if (art.LfmIsol != 0)
                                {
                                    // The SortedList indexer returns null for a missing key, so
                                    // the first article of a thickness adds the key and later ones
                                    // add to it.
                                    if (rohrisolierungen[art.Isolierung] == null)
                                        rohrisolierungen.Add(art.Isolierung, art.LfmIsol);
                                    else
                                        rohrisolierungen[art.Isolierung] = (decimal)rohrisolierungen[art.Isolierung] + art.LfmIsol;
                                }
                            }
                            else if (art.M2Isol != 0)
                            {
                                // Same accumulation for areas. For example, 2.00 and 1.50 m2 at
                                // thickness 50 give one entry of 3.50.
                                if (isolierungen[art.Isolierung] == null)
                                    isolierungen.Add(art.Isolierung, art.M2Isol);
                                else
                                    isolierungen[art.Isolierung] = (decimal)isolierungen[art.Isolierung] + art.M2Isol;
                            }
                        }

                        // ---------------- Profilaufpreis ----------------
                        // After the line is written, because checkProfilaufpreis fills A1 and B1.
                        if (check_profil.Checked && eckig)
                            checkProfilaufpreis(art, dsla);

                        // ---------------- Summen der übrigen Teile ----------------
                        if (!eckig)
                        {
                            // Only with check_rohre set are pipes from the number list collected
                            // by their A value. Without it, they fall through to the general sums
                            // like any other non-angular part.
                            if (check_rohre.Checked && spiroNummern.Contains(art.ArtikelNr.Trim()))
                            {
                                // Keyed by A as an integer, so the pipe block lists lengths in
                                // ascending order of A.
                                if (spiro[art.A] == null)
                                    spiro.Add(art.A, art.LfmRohr);
                                else
                                    spiro[art.A] = (decimal)spiro[art.A] + art.LfmRohr;
                            }
                            else
                            {
                                // Length units are summed per number and A only, like
                                // getPositionZuEinkaufteil matches them.
                                bool laenge = art.Einheit.Trim() == "Lfm" || art.Einheit.Trim() == "mm";
                                // The zero-padding makes the keys sort by number and A. For
                                // example, number 120 with A 200 and unit "Lfm" gives
                                // "000120|000200|Lfm". A part in pieces also appends B, A1, B1, R1
                                // and L, so different sizes stay on separate lines.
                                string schluessel = art.ArtikelNr.Trim().PadLeft(6, '0') + "|" + art.A.ToString().PadLeft(6, '0');
                                if (!laenge)
                                    schluessel += "|" + art.B + "|" + art.A1 + "|" + art.B1 + "|" + art.R1 + "|" + art.L;
                                schluessel += "|" + art.Einheit.Trim();
                                // Length units become running metres from Anzahl × L. For example,
                                // 3 pieces of 2500 mm give 3 × 2500 / 1000 = 7.5. Every other unit
                                // sums Anzahl.
                                decimal menge = laenge ? (decimal)art.Anzahl * art.L / 1000 : art.Anzahl;
                                // The first article for a key is also kept in summenArtikel. Later
                                // matches only add their quantity.
                                if (summen[schluessel] == null)
                                {
                                    summen.Add(schluessel, menge);
                                    summenArtikel.Add(schluessel, art);
                                }
                                else
                                    summen[schluessel] = (decimal)summen[schluessel] + menge;
                            }
                        }
                    }
                }

                // The assembly view ends after the positions: none of the summary blocks below are
                // written.
                if (!check_MonVers.Checked)
                {
                    // A line of 112 dashes closes the positions block.
                    ausgabe += "".PadRight(112, '-') + "\n";

                    // ---------------- Anzahl der Kanal- und Formstücke ----------------
                    if (check_summe.Checked)
                    {
                        // These headings and labels are German in every language setting.
                        ausgabe += "\n   Anzahl der Kanal- und Formstücke:\n";
                        ausgabe += "".PadLeft(15) + "Luftleitungen".PadRight(30) + anzKanaele.ToString().PadLeft(8) + " Stk\n";
                        if (check_standardduct.Checked)
                            ausgabe += "".PadLeft(15) + "Standardluftleitungen".PadRight(30) + anzStandardkanaele.ToString().PadLeft(8) + " Stk\n";
                        ausgabe += "".PadLeft(15) + "Formstücke".PadRight(30) + anzFormstuecke.ToString().PadLeft(8) + " Stk\n";
                        if (check_200sonder.Checked || check_kleiner200Sonder.Checked)
                            ausgabe += "".PadLeft(15) + "Sonderkanäle".PadRight(30) + anzSonderstuecke.ToString().PadLeft(8) + " Stk\n";
                        if (anzRohre != 0)
                            ausgabe += "".PadLeft(15) + "Rohre".PadRight(30) + anzRohre.ToString().PadLeft(8) + " Stk\n";
                        if (anzFormstueckeRund != 0)
                            ausgabe += "".PadLeft(15) + "runde Formstücke".PadRight(30) + anzFormstueckeRund.ToString().PadLeft(8) + " Stk\n";
                        // Standard ducts and special ducts are only counted when their boxes are
                        // set. Because of that, the total equals the sum of the lines printed
                        // above it.
                        ausgabe += "".PadLeft(15) + "Gesamt".PadRight(30) +
                                   (anzKanaele + anzStandardkanaele + anzFormstuecke + anzSonderstuecke + anzRohre + anzFormstueckeRund).ToString().PadLeft(8) + " Stk\n";
                    }

                    // ---------------- Profilaufpreise ----------------
                    if (check_profil.Checked && (Profilaufpreis_P20_P30 > 0 || Profilaufpreis_P20_P40 > 0 || Profilaufpreis_P30_P40 > 0))
                    {
                        // Each surcharge line appears only when its own total is greater than 0.
                        ausgabe += "\n   Profilaufpreise:\n";
                        if (Profilaufpreis_P20_P30 > 0)
                            ausgabe += "".PadLeft(15) + "Profilaufpreis P20-P30".PadRight(30) + Profilaufpreis_P20_P30.ToString("0.00").PadLeft(11) + " lfm\n";
                        if (Profilaufpreis_P20_P40 > 0)
                            ausgabe += "".PadLeft(15) + "Profilaufpreis P20-P40".PadRight(30) + Profilaufpreis_P20_P40.ToString("0.00").PadLeft(11) + " lfm\n";
                        if (Profilaufpreis_P30_P40 > 0)
                            ausgabe += "".PadLeft(15) + "Profilaufpreis P30-P40".PadRight(30) + Profilaufpreis_P30_P40.ToString("0.00").PadLeft(11) + " lfm\n";
                    }

                    // ---------------- Spiro-Rohre inkl. Formstücke ----------------
                    if (spiro.Count > 0)
                    {
                        ausgabe += "\n   Spiro-Rohre inkl. Formstücke:\n";
                        // One line per A value with its summed length rounded to 2 places. The
                        // article text "105" and the description are fixed for every line.
                        foreach (DictionaryEntry de in spiro)
                            ausgabe += "105".PadLeft(8) + " " + "SP-ROHR inkl. Formstücke".PadRight(25) + de.Key.ToString().PadLeft(5) +
                                       Math.Round((decimal)de.Value, 2).ToString("0.00").PadLeft(12) + " Lfm\n";
                    }

                    // ---------------- Summen ----------------
                    if (summen.Count > 0)
                    {
                        ausgabe += "\n   Summen:\n";
                        foreach (DictionaryEntry de in summen)
                        {
                            // The stored first article supplies the text and dimensions. The
                            // quantity comes from the summed value.
                            Artikel sa = (Artikel)summenArtikel[de.Key];
                            bool laenge = sa.Einheit.Trim() == "Lfm" || sa.Einheit.Trim() == "mm";
                            string einheit = laenge ? "Lfm" : (sa.Einheit.Trim() != "" ? sa.Einheit.Trim() : "Stk");
                            zeile = sa.ArtikelNr.Trim().PadLeft(8) + " " + sa.Artikelbezeichnung.Trim().PadRight(25).Substring(0, 25);
                            // Length items show only A, because their key ignores the other
                            // dimensions. Zero dimensions print as blanks of the same width.
                            int[] summenMasse = laenge ? new int[] { sa.A } : new int[] { sa.A, sa.B, sa.A1, sa.B1, sa.R1, sa.L };
                            string masse = "";
                            foreach (int m in summenMasse)
                                masse += m != 0 ? m.ToString().PadLeft(5) : "".PadLeft(5);
                            // The dimension area is padded to 30 characters, so quantities line up
                            // whether one or six dimensions were printed.
                            zeile += masse.PadRight(30) + Math.Round((decimal)de.Value, 2).ToString("0.00").PadLeft(10) + " " + einheit;
                            ausgabe += zeile + "\n";
                            // With check_position, a second line lists the positions of this part,
                            // with trailing commas and spaces removed.
                            if (check_position.Checked)
                                ausgabe += "".PadLeft(9) + getPositionZuEinkaufteil(sa.ArtikelNr, sa.A, sa.B, sa.A1, sa.B1, sa.R1, sa.L, sa.Einheit.Trim()).TrimEnd(' ', ',') + "\n";
                        }
                    }

                    // ---------------- Isolierungen ----------------
                    if (isolierungen.Count > 0 || rohrisolierungen.Count > 0)
                    {
                        // Entries appear in ascending order of thickness, so negative inner
                        // insulations come before outer ones. Math.Abs prints the thickness
                        // without its sign.
                        ausgabe += "\n   Isolierungen:\n";
                        foreach (DictionaryEntry de in isolierungen)
                        {
                            // A thickness of 0 never reaches these lists, so the outer and inner
                            // labels cover every key.
                            decimal dicke = (decimal)de.Key;
                            ausgabe += "".PadLeft(15) + (dicke > 0 ? "Aussenisolierung " : "Innenisolierung  ") + Math.Abs(dicke).ToString("0").PadLeft(5) + " mm" +
                                       Math.Round((decimal)de.Value, 2).ToString("0.00").PadLeft(15) + " m2\n";
                        }
                        // Pipe insulation is printed in running metres after the area insulations,
                        // also ordered by thickness.
                        foreach (DictionaryEntry de in rohrisolierungen)
                        {
                            decimal dicke = (decimal)de.Key;
                            ausgabe += "".PadLeft(15) + "Rohrisolierung   " + Math.Abs(dicke).ToString("0").PadLeft(5) + " mm" +
                                       Math.Round((decimal)de.Value, 2).ToString("0.00").PadLeft(15) + " lfm\n";
                        }
                    }

                    // ---------------- Materialstärken ----------------
                    // Angular norms first, then the round ones (only with check_m2rohre).
                    foreach (DictionaryEntry de in NormElements)
                        if (((NormElement_StListe)de.Value).Norm_Eckig != null)
                            ausgabe += erzeugeStaerkentabelle((NormElement_StListe)de.Value, "   BLECH ECKIG:", ((NormElement_StListe)de.Value).Norm_Eckig, true);
                    // Round tables are printed only when round areas were collected, that is, with
                    // check_m2rohre set.
                    if (check_m2rohre.Checked)
                        foreach (DictionaryEntry de in NormElements)
                            if (((NormElement_StListe)de.Value).Norm_Rund != null)
                                ausgabe += erzeugeStaerkentabelle((NormElement_StListe)de.Value, "   BLECH RUND:", ((NormElement_StListe)de.Value).Norm_Rund, false);
                    // For the extra norms every entry is printed, with its list key as the norm
                    // name, whether or not any article used it.
                    if (check_H6015.Checked)
                        foreach (DictionaryEntry de in NormElements_H6015)
                            ausgabe += erzeugeStaerkentabelle((NormElement_StListe)de.Value, "   H6015 07-2006:", de.Key.ToString(), true);
                    if (check_DIN.Checked)
                        foreach (DictionaryEntry de in NormElements_DIN18379)
                            ausgabe += erzeugeStaerkentabelle((NormElement_StListe)de.Value, "   DIN18379 04-2010:", de.Key.ToString(), true);
                    if (check_M7615.Checked)
                        foreach (DictionaryEntry de in NormElements_M7615)
                            ausgabe += erzeugeStaerkentabelle((NormElement_StListe)de.Value, "   M7615:", de.Key.ToString(), true);

                    // The legend appears only when at least one starred line was written.
                    if (check_standardduct.Checked && anzStandardkanaele > 0)
                        ausgabe += "\n   * = Standardluftleitung\n";
                }

                // The list becomes visible only after every block was built without error.
                this.txt_Ausgabe.Text = ausgabe;
            }
            catch (Exception ex)
            {
                // The text box keeps its previous content. A recalculation triggered by an option
                // therefore shows the old list after this message.
                MessageBox.Show(this, "Berechnung kann nicht durchgeführt werden!\n\n" + ex.Message, "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Legt jede Stärke der Norm mit 0 in allen Listen an, damit die Summen je Stärke jede
        /// Spalte finden.
        /// </summary>
        private void initialisiereStaerken(NormElement_StListe ne)
        {
            // An entry carries either an angular or a round norm. The category passed here does
            // not matter, because addiereFlaeche creates the thickness in all six lists anyway.
            if (ne.Norm_Eckig != null)
            {
                Blechnorm bn = getBlechNormECKIG(ne.Norm_Eckig);
                if (bn != null)
                    foreach (BlechnormBereich bnb in bn.Bereiche)
                        addiereFlaeche(ne, "Kanal", bnb.Staerke.ToString("0.00"), 0);
            }
            else
            {
                BlechnormRohr bnr = getBlechNormRUND(ne.Norm_Rund);
                if (bnr != null)
                    foreach (BlechnormBereich bnb in bnr.Bereiche)
                        addiereFlaeche(ne, "Rohr", bnb.Staerke.ToString("0.00"), 0);
            }
        }

        /// <summary>
        /// Adds the area, rounded to 2 places, to the category list of the norm. A thickness
        /// missing from the norm is added with 0 to every list first.
        /// </summary>
        private void addiereFlaeche(NormElement_StListe ne, string kategorie, string staerke, decimal m2)
        {
            // A norm name that is not in the list arrives here as null and is ignored, so unknown
            // norms neither fail nor appear.
            if (ne == null)
                return;
            // Every thickness is added to all six category lists. All rows of a table therefore
            // have the same columns in the same order, which erzeugeStaerkentabelle relies on when
            // it takes the columns from HT_Kanaele.
            SortedList[] alle = { ne.HT_Kanaele, ne.HT_Standardkanaele, ne.HT_Formstuecke, ne.HT_Sonderstuecke, ne.HT_Rohre, ne.HT_FormstueckeRund };
            foreach (SortedList sl in alle)
                if (sl[staerke] == null)
                    sl.Add(staerke, 0m);

            // Any category not matched below, including "Kanal", goes to HT_Kanaele.
            SortedList liste;
            switch (kategorie)
            {
                case "Standardkanal": liste = ne.HT_Standardkanaele; break;
                case "Formstueck": liste = ne.HT_Formstuecke; break;
                case "Sonderstueck": liste = ne.HT_Sonderstuecke; break;
                case "Rohr": liste = ne.HT_Rohre; break;
                case "FormstueckRund": liste = ne.HT_FormstueckeRund; break;
                default: liste = ne.HT_Kanaele; break;
            }
            // Each added area is rounded before it is summed. For example, 2.346 and 1.004 add
            // 2.35 and 1.00, giving 3.35. The stored value goes through ToString and decimal.Parse
            // in the current culture.
            liste[staerke] = decimal.Parse(liste[staerke].ToString()) + Math.Round(m2, 2);
        }

        /// <summary>
        /// One thickness table in the layout PrintPage looks for: the line with "Materialstärke"
        /// follows "\n\n" and 23 characters, and the block ends with "m2 GESAMT", or "kg
        /// GESAMT" with check_gewicht, so PrintPage can keep it on one page.
        /// </summary>
        private string erzeugeStaerkentabelle(NormElement_StListe ne, string titel, string normname, bool eckig)
        {
            // The unit follows check_gewicht, so the table heading and the row values change
            // together.
            string einheit = check_gewicht.Checked ? "kg" : "m2";
            string s = "\n\n";
            s += titel.PadRight(20, ' ').Substring(0, 20) + "   " + "Materialstärke".PadRight(21, ' ');
            // The columns follow the key order of the SortedList, that is, string comparison of
            // the "0.00" texts, with a SUMME column at the end.
            foreach (DictionaryEntry st in ne.HT_Kanaele)
                s += (st.Key.ToString() + " mm").PadLeft(10, ' ');
            s += "SUMME".PadLeft(10, ' ') + "\n";
            // The norm name is cut to 19 characters plus a space, so it fills the same 20
            // characters as the title above it.
            s += "   " + normname.PadRight(20, ' ').Substring(0, 19) + " " + "Seitenlänge".PadRight(21, ' ');
            foreach (DictionaryEntry st in ne.HT_Kanaele)
            {
                string seite = "";
                // For each thickness column, the side length comes from the norm range with the
                // same formatted thickness. If several ranges match, the last one wins, and a
                // column without a match stays blank.
                if (eckig)
                {
                    Blechnorm bn = getBlechNormECKIG(ne.Norm_Eckig);
                    if (bn != null)
                        foreach (BlechnormBereich bnb in bn.Bereiche)
                            if (bnb.Staerke.ToString("0.00") == st.Key.ToString())
                                seite = bnb.Seitenlaenge + " mm";
                }
                else
                {
                    BlechnormRohr bnr = getBlechNormRUND(ne.Norm_Rund);
                    if (bnr != null)
                        foreach (BlechnormBereich bnb in bnr.Bereiche)
                            if (bnb.Staerke.ToString("0.00") == st.Key.ToString())
                                seite = bnb.Seitenlaenge + " mm";
                }
                s += seite.PadLeft(10, ' ');
            }
            s += "\n";
            s += "".PadRight(112, '-') + "\n";
            // Angular tables show the standard duct and special duct rows only when their boxes
            // are set. Round tables always show both of their rows.
            if (eckig)
            {
                s += erzeugeStaerkenzeile(ne.HT_Kanaele, einheit + " Luftleitungen");
                if (check_standardduct.Checked)
                    s += erzeugeStaerkenzeile(ne.HT_Standardkanaele, einheit + " Standardluftl.");
                s += erzeugeStaerkenzeile(ne.HT_Formstuecke, einheit + " Formstücke");
                if (check_200sonder.Checked || check_kleiner200Sonder.Checked)
                    s += erzeugeStaerkenzeile(ne.HT_Sonderstuecke, einheit + " Sonderkanäle");
            }
            else
            {
                s += erzeugeStaerkenzeile(ne.HT_Rohre, einheit + " Rohre");
                s += erzeugeStaerkenzeile(ne.HT_FormstueckeRund, einheit + " Formst. rund");
            }
            s += "".PadRight(112, '-') + "\n";
            // The total row takes each column from the sum functions for the norm type and unit,
            // then adds those values for its own SUMME column.
            s += "".PadLeft(23, ' ') + (einheit + " GESAMT").PadRight(21, ' ');
            decimal summe = 0;
            decimal wert;
            foreach (DictionaryEntry st in ne.HT_Kanaele)
            {
                string key = st.Key.ToString();
                if (eckig)
                    wert = check_gewicht.Checked ? getKGSummeStärkeECKIG(ne, key) : getM2SummeStärkeECKIG(ne, key);
                else
                    wert = check_gewicht.Checked ? getKGSummeStärkeRUND(ne, key) : getM2SummeStärkeRUND(ne, key);
                summe += wert;
                s += wert.ToString("0.00").PadLeft(10, ' ');
            }
            s += summe.ToString("0.00").PadLeft(10, ' ') + "\n";
            return s;
        }

        /// <summary>
        /// One row of a thickness table: the value per thickness and the row total. With
        /// check_gewicht the area becomes kg (area × thickness / 1000 × 7850).
        /// </summary>
        private string erzeugeStaerkenzeile(SortedList liste, string text)
        {
            // The 23-character indent and 21-character label match the header, so values sit under
            // their thickness columns.
            string s = "".PadLeft(23, ' ') + text.PadRight(21, ' ');
            decimal summe = 0;
            foreach (DictionaryEntry st in liste)
            {
                decimal wert = decimal.Parse(st.Value.ToString());
                if (check_gewicht.Checked)
                    wert = Math.Round(wert * decimal.Parse(st.Key.ToString()) / 1000 * 7850, 2);
                summe += wert;
                s += wert.ToString("0.00").PadLeft(10, ' ');
            }
            s += summe.ToString("0.00").PadLeft(10, ' ') + "\n";
            return s;
        }
        #endregion ------------------------------------------------------------------------------------------------------------------
    }
}
