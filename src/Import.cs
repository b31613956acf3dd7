/*
 * Windows Forms dialog that reads a job file in one of several layouts, shows one Anlage at a time
 * and, on Import, writes an order and its article rows through the SQL or Access helper.
 * button_Importfile_Click picks the file, decides the layout and counts the Anlagen;
 * button_Weiter_Click and button_Import_Click reopen the file on each click and scan to the Anlage
 * whose ordinal equals AktCounter. Between clicks the state lives in FilePath, AktCounter,
 * Anlagenzaehler, BaconList, SLAnlagen with its enumerator, and the form's fields. Thickness,
 * areas and types come from a Berechnungen built per order; rows failing the spreadsheet checks
 * gather in errList.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Principal;
using Excel = Microsoft.Office.Interop.Excel; 

namespace MidaFen
{
    /// <summary>
    /// Klasse für die Import-Funktionen
    /// </summary>
    public class Import : System.Windows.Forms.Form
    {
        private Hauptfenster hf;
        /// <summary>
        /// Each helper has its own import connection, separate from the main window's; the
        /// constructor copies a connection string into only the one matching Hf.DatenbankTyp.
        /// </summary>
        private Import_DB sql;
        private Import_Access access;
        /// <summary>
        /// Every handler opens a new reader on FilePath instead of relying on a position left by an
        /// earlier click, so the text layouts are scanned from the top each time.
        /// </summary>
        private System.IO.StreamReader fileReader;
        /// <summary>
        /// 1-based ordinal of the Anlage on display. Weiter and Import raise it, and each text
        /// layout finds its Anlage by counting markers into tmpAnlNr until that count equals this
        /// value; for .xls files it indexes BaconList as AktCounter - 1.
        /// </summary>
        private int aktCounter;
        /// <summary>
        /// Set when a file is chosen; Weiter and Import reopen the file from this path on every
        /// click, so it has to stay readable there until the last Anlage is imported.
        /// </summary>
        private string filePath;
        /// <summary>
        /// IDFirma, IDProjekt and HauptAdresse are fixed in the constructor from the tree selection
        /// and copied into every order this dialog creates.
        /// </summary>
        private int iDFirma;
        private int iDProjekt;
        private string hauptAdresse;
        /// <summary>
        /// Replaced by a new Berechnungen for each imported order. The article code reads berech's
        /// result properties right after calling its calculation methods, so one instance serves
        /// one article at a time and the order of those calls matters.
        /// </summary>
        private Berechnungen berech;
        /// <summary>
        /// Number of Anlagen in the chosen file: the marker count for the text layouts,
        /// BaconList.Count for .xls, the number of distinct keys for the semicolon layout and 1 for
        /// the FREUND branch. It bounds AktCounter in Weiter and Import.
        /// </summary>
        private int anlagenzaehler;
        /// <summary>
        /// Walks the keys of SLAnlagen for the semicolon layout and keeps its position between
        /// clicks, so every Weiter and every Import advance moves it one key on. A SortedList
        /// enumerator throws on MoveNext once the list has changed, so the list must stay as it is
        /// while this one is in use.
        /// </summary>
        private IDictionaryEnumerator enumerator;
        /// <summary>
        /// Countdown of Anlagen left to import: set from Anlagenzaehler when a file is chosen and
        /// lowered by one each time button_Import_Click reaches the end of a layout branch; at 0
        /// the handler reports that nothing is left and stops.
        /// </summary>
        private int restlicheAuftraege;

        /// <summary>
        /// aktuell eingelesene Anlage aus der XLS-Datei
        /// </summary>
        public BaconImport baconImp;

        /// <summary>
        /// Designer controls. txt_Anlagennummer1/2 and txt_Anlagenbezeichnung1/2 are written as
        /// pairs everywhere in this class: the first copy sits in the Anlage details box, the
        /// second in the order box, and insertBacon takes its row key from txt_Anlagenbezeichnung2.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Import;
        private System.Windows.Forms.Label lbl_Dateiname;
        private System.Windows.Forms.TextBox txt_erstelltAm;
        private System.Windows.Forms.Label lbl_erstelltam;
        private System.Windows.Forms.TextBox txt_dateiname;
        private System.Windows.Forms.Button button_Importfile;
        private System.Windows.Forms.GroupBox groupBox_Anlagen;
        private System.Windows.Forms.GroupBox groupBox_Norm;
        private System.Windows.Forms.Label lbl_Bereich5;
        private System.Windows.Forms.Label lbl_Bereich4;
        private System.Windows.Forms.Label lbl_Bereich3;
        private System.Windows.Forms.Label lbl_Bereich2;
        private System.Windows.Forms.Label lbl_Bereich1;
        private System.Windows.Forms.Label lbl_Anlagenbezeichnung;
        private System.Windows.Forms.TextBox txt_Bestellnummer;
        private System.Windows.Forms.Label lbl_Bestell;
        private System.Windows.Forms.Label lbl_AnlageVonBis;
        private System.Windows.Forms.TextBox txt_Anlagennummer1;
        private System.Windows.Forms.Label lbl_Anlagennummer;
        private System.Windows.Forms.TextBox txt_Anlagenbezeichnung1;
        private System.Windows.Forms.ComboBox combo_flanschnorm_rund;
        private System.Windows.Forms.Label lbl_flanschnorm_rund;
        private System.Windows.Forms.ComboBox combo_blechnorm_rund;
        private System.Windows.Forms.Label lbl_normRund;
        private System.Windows.Forms.ComboBox combo_flanschnorm_eckig;
        private System.Windows.Forms.Label lbl_flanschnorm_eckig;
        private System.Windows.Forms.ComboBox combo_blechnorm_eckig;
        private System.Windows.Forms.Label lbl_norm;
        private System.Windows.Forms.Label lbl_dichtheitsklasse;
        private System.Windows.Forms.ComboBox combo_dichtheitsklasse;
        private System.Windows.Forms.ComboBox combo_dichtmittel;
        private System.Windows.Forms.Label lbl_dichtmittel;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Lieferdatum;
        private System.Windows.Forms.Label lbl_Liefertermin;
        private System.Windows.Forms.TextBox txt_Ihrtext;
        private System.Windows.Forms.Label lbl_neuerAuftrag;
        private System.Windows.Forms.TextBox txt_Auftragsnummer;
        private System.Windows.Forms.GroupBox groupBox_NeuerAuftrag;
        private System.Windows.Forms.Label lbl_Rund;
        private System.Windows.Forms.Label lbl_Eckig;
        private System.Windows.Forms.Button button_Import;
        private System.Windows.Forms.Button button_Weiter;
        private System.Windows.Forms.Button button_Beenden;
        private System.Windows.Forms.TextBox txt_Anlagenbezeichnung2;
        private System.Windows.Forms.TextBox txt_Anlagennummer2;
        private System.Windows.Forms.Label lbl_aktAuftrag;
        private System.Windows.Forms.ComboBox combo_Material;
        private System.Windows.Forms.Label lbl_Material;
        private System.Windows.Forms.ComboBox combo_Profitcenter;
        private System.Windows.Forms.Label lbl_Profitcenter;
        private System.Windows.Forms.Button button_fehler;

        /// <summary>
        /// Liste zur Ablage der anzulegenden Anlagen beim Import von unterschiedlichen Dateien
        /// </summary>
        private SortedList sLAnlagen = new SortedList();

        /// <summary>
        /// temporärer Schlüssel für den allgemeinen Import
        /// </summary>
        private string tmpANLKZ = "";

        /// <summary>
        /// temporärer Zeilen-Array zum splitten der Zeile im allgemeinen Import
        /// </summary>
        private string[] tmpLine = null;

        /// <summary>
        /// Auftrags-Flag um zu unterscheiden ob ein Auftrag,Angebot oder eine Rechnung importiert wird
        /// </summary>
        private string flag = "";

        /// <summary>
        /// Liste um Formteil-Dimensionen zu überprüfen
        /// </summary>
        private SortedList dimList = new SortedList();

        /// <summary>
        /// wenn beim Import einzelner Positionen ein Fehler auftritt wird dieser Wert auf true gestellt
        /// </summary>
        private bool errFlag = false;

        /// <summary>
        /// hier stehen alle Artikelpositionen, die beim Import nicht erkannt bzw. nicht angelegt werden konnten.
        /// die Liste wird beim Import einer Datei gelöscht
        /// </summary>
        private ArrayList errList = new ArrayList();

        /// <summary>
        /// hier stehen alle Anlagen aus der XLS-Datei
        /// </summary>
        private ArrayList BaconList = new System.Collections.ArrayList();

        /// <summary>
        /// notwendige designer-Variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Import wird von Form1 aufgerufen, empfängt QuavaVia-2 .DAT .x03 .mkf .mkv2 drei Textzeilen und XLS-Format mit Strukturen
        /// </summary>
        public Import(Hauptfenster hf, string flag)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            // Hf has to be set first, because the tree lookups, the connection strings, dimList,
            // the norm combos and the language texts below all read it.
            Hf = hf;
            Flag = flag;
            Sql = new Import_DB();
            Access = new Import_Access();
            //wenn Import-Ziel eine Filiale ist
            if (Hf.treeView_Hauptfenster.SelectedNode.Level == 1)
            {
                // A level-1 node takes firm ID and main address from its parent Firma and imports
                // without a project (IDProjekt 0). For nodes at levels other than 1 and 3 none of
                // the three values is set, so IDFirma and IDProjekt stay 0 and HauptAdresse null.
                IDFirma = ((Firma)Hf.treeView_Hauptfenster.SelectedNode.Parent.Tag).ID;
                HauptAdresse = ((Firma)Hf.treeView_Hauptfenster.SelectedNode.Parent.Tag).Hauptadresse;
                IDProjekt = 0;
            }
            //wenn Import-Ziel ein Projekt ist
            if (Hf.treeView_Hauptfenster.SelectedNode.Level == 3)
            {
                // A level-3 node takes all three values from its parent Projekt, using the
                // project's Anschrift as the order address.
                IDFirma = ((Projekt)Hf.treeView_Hauptfenster.SelectedNode.Parent.Tag).IDFirma;
                HauptAdresse = ((Projekt)Hf.treeView_Hauptfenster.SelectedNode.Parent.Tag).Anschrift;
                IDProjekt = ((Projekt)Hf.treeView_Hauptfenster.SelectedNode.Parent.Tag).ID;
            }
            // Only the helper matching Hf.DatenbankTyp receives the main window's connection
            // string; mappeEigeneArtikel later opens Sql's import connection directly and depends
            // on this copy in the SQL case.
            if (Hf.DatenbankTyp == "SQL")
                Sql.oleDbConnection_Import_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            else
                Access.oleDbConnection_Import_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;
            // The form-part dimension limits are loaded only for SQL; with Access, dimList stays
            // the empty SortedList from its initializer.
            if (Hf.DatenbankTyp == "SQL")
                dimList = Sql.selectFormteileDimensionen(Hf.Mandant); //Liste mit Grenzen für Formteile aus DB holen
            // Both calls read Hf's norm lists and language, which must already be loaded when the
            // dialog is created; file parsing later overwrites combo texts without checking them
            // against the items added here.
            fuelleNormenCombos();
            macheSpracheinstellungen();
        }


        /// <summary>
        /// alle Normen für die Comboboxen holen
        /// </summary>
        public void fuelleNormenCombos()
        {
            // Combos für eckige Normen befüllen
            foreach (Blechnorm bl in Hf.Blechnormen)
                combo_blechnorm_eckig.Items.Add(bl.Bezeichnung);
            // Only the Bezeichnung texts go into the combos. The getBlechNormECKIG and related
            // lookups turn the chosen text back into a norm object by exact comparison, so a text
            // that is not in these lists later yields null. Items are appended, so each call adds
            // all norms again.
            foreach (Flanschnorm fl in Hf.Flanschnormen)
                combo_flanschnorm_eckig.Items.Add(fl.Bezeichnung);
            // Combos für runde Normen befüllen
            foreach (BlechnormRohr blr in Hf.BlechnormenRohr)
                combo_blechnorm_rund.Items.Add(blr.Bezeichnung);
            foreach (FlanschnormRohr flr in Hf.FlanschnormenRohr)
                combo_flanschnorm_rund.Items.Add(flr.Bezeichnung);
        }

        /// <summary>
        /// Import-Fenster : Textausgaben in Deutsch oder Englisch ausgeben
        /// </summary>
        public void macheSpracheinstellungen()
        {
            // Only the exact values 'Deutsch' and 'English' change anything; for any other
            // Hf.Sprache the designer texts stay as they are.
            if (Hf.Sprache == "Deutsch")
            {
                groupBox_Import.Text = "Import-Datei";
                lbl_Dateiname.Text = "Dateiname";
                lbl_erstelltam.Text = "Erstellt am";
                button_Importfile.Text = "Importfile wählen";
                groupBox_Anlagen.Text = "Anlagendetails";
                lbl_AnlageVonBis.Text = "Anlage 0 von 0";
                lbl_Bestell.Text = "Bestellnr";
                lbl_Anlagenbezeichnung.Text = "Anlagenbezeichnung";
                lbl_Anlagennummer.Text = "Anlagennummer";
                groupBox_Norm.Text = "verwendete Norm";
                // Flag picks the wording of the order box; when it matches none of 'Auftrag',
                // 'Angebot' and 'Abrechnung', these three labels keep their designer texts and
                // button_Import_Click leaves the order Typ unset.
                if (Flag == "Auftrag")
                {
                    groupBox_NeuerAuftrag.Text = "Aktueller Auftrag";
                    lbl_aktAuftrag.Text = "aktueller Auftrag";
                    lbl_neuerAuftrag.Text = "neuer Auftrag";
                }
                if (Flag == "Angebot")
                {
                    groupBox_NeuerAuftrag.Text = "Aktuelles Angebot";
                    lbl_aktAuftrag.Text = "akutelles Angebot";
                    lbl_neuerAuftrag.Text = "neues Angebot";
                }
                if (Flag == "Abrechnung")
                {
                    groupBox_NeuerAuftrag.Text = "Aktuelle Abrechnung";
                    lbl_aktAuftrag.Text = "akutelle Abrechnung";
                    lbl_neuerAuftrag.Text = "neue Abrechnung";
                }
                lbl_Eckig.Text = "Normen für eckige Teile";
                lbl_Rund.Text = "Normen für runde Teile";
                lbl_norm.Text = "Blechnorm";
                lbl_normRund.Text = "Blechnorm";
                lbl_flanschnorm_eckig.Text = "Flanschnorm";
                lbl_flanschnorm_rund.Text = "Flanschnorm";
                lbl_dichtheitsklasse.Text = "Dichtheitskl.";
                lbl_dichtmittel.Text = "Sonderausf.";
                lbl_Material.Text = "Material";
                lbl_Profitcenter.Text = "Profitcenter";
                lbl_Liefertermin.Text = "Vers.termin";
                button_Beenden.Text = "Beenden";
                button_Import.Text = "Import";
                button_Weiter.Text = "Weiter";
            }
            if (Hf.Sprache == "English")
            {
                groupBox_Import.Text = "Import-File";
                lbl_Dateiname.Text = "Filename";
                lbl_erstelltam.Text = "created at";
                button_Importfile.Text = "choose File";
                groupBox_Anlagen.Text = "Job Details";
                lbl_AnlageVonBis.Text = "Job 0 from 0";
                lbl_Bestell.Text = "Order Nbr.";
                lbl_Anlagenbezeichnung.Text = "Description";
                lbl_Anlagennummer.Text = "Job Number";
                groupBox_Norm.Text = "used Norm";
                if (Flag == "Auftrag")
                {
                    groupBox_NeuerAuftrag.Text = "actual Job";
                    lbl_aktAuftrag.Text = "actual Job";
                    lbl_neuerAuftrag.Text = "new Job";
                }
                if (Flag == "Angebot")
                {
                    groupBox_NeuerAuftrag.Text = "actual Offer";
                    lbl_aktAuftrag.Text = "actual Offer";
                    lbl_neuerAuftrag.Text = "new Offer";
                }
                if (Flag == "Abrechnung")
                {
                    groupBox_NeuerAuftrag.Text = "actual Accounting";
                    lbl_aktAuftrag.Text = "actual Accounting";
                    lbl_neuerAuftrag.Text = "new Accounting";
                }
                lbl_Eckig.Text = "Norms for angled parts";
                lbl_Rund.Text = "norms for round parts";
                lbl_norm.Text = "Norm";
                lbl_normRund.Text = "Norm";
                lbl_flanschnorm_eckig.Text = "Muffnorm";
                lbl_flanschnorm_rund.Text = "Muffnorm";
                lbl_dichtheitsklasse.Text = "Tightnesscl.";
                lbl_dichtmittel.Text = "Specialfeature";
                lbl_Material.Text = "Material";
                lbl_Profitcenter.Text = "Profitcenter";
                lbl_Liefertermin.Text = "delivery Date";
                button_Beenden.Text = "Close";
                button_Import.Text = "Import";
                button_Weiter.Text = "Next";
            }
        }

        /// <summary>
        /// Fenster beenden
        /// <param name=""sender"">Objekt das das Ereignis ausgelöst hat</param>
        /// <param name=""e"">Ereignisparameter</param>
        /// </summary>
        private void button_Beenden_Click(object sender, System.EventArgs e)
        {
            // On a modally shown form, setting DialogResult closes it; the result is OK however
            // many Anlagen were imported, so the caller cannot tell from it whether anything was
            // written.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Importfile auswählen
        /// <param name=""sender"">Objekt das das Ereignis ausgelöst hat</param>
        /// <param name=""e"">Ereignisparameter</param>
        /// </summary>
        private void button_Importfile_Click(object sender, System.EventArgs e)
        {
            // Each pick resets the Anlage count and hides the error button before the dialog
            // opens. If the dialog is cancelled nothing is read, but the code after the if still
            // runs, so restlicheAuftraege becomes 0 and the combo adjustments are applied to the
            // current texts.
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "MKV2-Files (*.mkv2)|*.mkv2|Excel-Files (.xls)|*.xls|All Files (*.*)|*.*";
            string tmpLine = "";
            Anlagenzaehler = 0;
            button_fehler.Text = "xx Fehler";
            button_fehler.Visible = false;
            try
            {
                //
                // Open the selected file to read.
                //
                if (DialogResult.OK == open.ShowDialog())
                {
                    txt_dateiname.Text = open.FileName;
                    FilePath = open.FileName;
                    // The layout is first decided by the name: any path containing '.XLS' in upper
                    // case, so also '.xlsx', goes to checkBacon. Everything else is opened as text
                    // and recognised by its first line, with the FREUND path test and the
                    // semicolon fallback tried last.
                    if (open.FileName.ToUpper().Contains(".XLS"))
                    {
                        // checkBacon only collects rows while BaconList is empty, so it is cleared
                        // here; without this a second file chosen in the same window would keep
                        // the first file's Anlagen.
                        BaconList.Clear();
                        // Fields are filled only when checkBacon returns true. A sheet that passes
                        // the header check but has no data rows leaves BaconList empty, and
                        // BaconList[0] then throws into the catch, which reports the file as not
                        // recognised.
                        if (checkBacon(txt_dateiname.Text))
                        {
                            AktCounter = 1;
                            Anlagenzaehler = BaconList.Count;
                            if (Anlagenzaehler > 0) lbl_AnlageVonBis.Text = "Anlage 1 von " + Anlagenzaehler;
                            txt_Bestellnummer.Text = "----";
                            txt_erstelltAm.Text = "----";
                            txt_Anlagennummer1.Text = "----";
                            txt_Anlagennummer2.Text = "----";
                            // Only the Anlage key, Druckstufe and Dichtklasse come from the sheet;
                            // both eckig combos get the Druckstufe text, which checkBacon has
                            // already turned into a sheet-norm name.
                            txt_Anlagenbezeichnung1.Text = ((BaconImport)BaconList[0]).Anlage;
                            txt_Anlagenbezeichnung2.Text = ((BaconImport)BaconList[0]).Anlage;
                            combo_blechnorm_eckig.Text = ((BaconImport)BaconList[0]).Druckstufe;
                            combo_flanschnorm_eckig.Text = ((BaconImport)BaconList[0]).Druckstufe;
                            combo_dichtheitsklasse.Text = ((BaconImport)BaconList[0]).Dichtklasse;
                        }
                    }
                    else
                    {
                        // Opened for every non-.xls file, including the FREUND branch, which only
                        // looks at the path; the reader is closed at the end of the branch and
                        // again in finally.
                        fileReader = new System.IO.StreamReader(open.FileName);
                        // A path containing 'IMPORT am' is only reported, not refused. The text
                        // shown is the ten characters that end one before the last: a 40-character
                        // path gives Substring(29, 10), characters 29 to 38.
                        if (FilePath.Contains("IMPORT am")) MessageBox.Show(this, "Datei wurde bereits am " + FilePath.Substring(FilePath.Length - 11, 10) + " importiert", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // For an empty file ReadLine returns null and the StartsWith call below
                        // throws, which ends in the 'not recognised' message.
                        tmpLine = fileReader.ReadLine();
                        // A first line that starts with the header marker but is not exactly the
                        // V2 export header selects the older fixed-column layout; because the
                        // second test is exact, a V2 header followed by extra characters also
                        // lands here.
                        if (tmpLine.StartsWith("ZenlaTo") && tmpLine != "ZenlaTo V2 Export") //wenn es sich um eine MK-V2 Datei handelt
                        {
                            // The first pass only counts lines starting with 'Anlage:'; the file
                            // is then opened again so the second pass can read the header fields
                            // from the first line on.
                            while (tmpLine != null)
                            {
                                if (tmpLine.StartsWith("Anlage:"))
                                    Anlagenzaehler++;
                                tmpLine = fileReader.ReadLine();
                            }
                            if (Anlagenzaehler > 0) lbl_AnlageVonBis.Text = "Anlage 1 von " + Anlagenzaehler;
                            fileReader = new System.IO.StreamReader(open.FileName);
                            AktCounter = 1;
                            tmpLine = fileReader.ReadLine();
                            // The header line is fixed-column: characters 23 to 39 are the
                            // creation text and 41 to 55 the order number, both right-trimmed. A
                            // first line shorter than 56 characters makes Substring throw.
                            txt_erstelltAm.Text = tmpLine.Substring(23, 17).TrimEnd();
                            txt_Bestellnummer.Text = tmpLine.Substring(41, 15).TrimEnd();
                            // The second line is expected to be the first 'Anlage:' line:
                            // characters 8 to 12 are the Anlage number and everything from 13 on
                            // is its name, right-trimmed.
                            tmpLine = fileReader.ReadLine();
                            txt_Anlagennummer1.Text = tmpLine.Substring(8, 5);
                            txt_Anlagennummer2.Text = tmpLine.Substring(8, 5);
                            txt_Anlagenbezeichnung1.Text = tmpLine.Substring(13, tmpLine.Length - 13).TrimEnd();
                            txt_Anlagenbezeichnung2.Text = tmpLine.Substring(13, tmpLine.Length - 13).TrimEnd();
                            // The next five lines fill one range label each, with characters 4 to
                            // 7 as the bound and 0 to 3 after it, so a line '0.600500' shows 'bis
                            // 0500 mm  0.60 mm'. A line shorter than 8 characters throws.
                            tmpLine = fileReader.ReadLine();
                            lbl_Bereich1.Text = "bis " + tmpLine.Substring(4, 4) + " mm  " + tmpLine.Substring(0, 4) + " mm";
                            tmpLine = fileReader.ReadLine();
                            lbl_Bereich2.Text = "bis " + tmpLine.Substring(4, 4) + " mm  " + tmpLine.Substring(0, 4) + " mm";
                            tmpLine = fileReader.ReadLine();
                            lbl_Bereich3.Text = "bis " + tmpLine.Substring(4, 4) + " mm  " + tmpLine.Substring(0, 4) + " mm";
                            tmpLine = fileReader.ReadLine();
                            lbl_Bereich4.Text = "bis " + tmpLine.Substring(4, 4) + " mm  " + tmpLine.Substring(0, 4) + " mm";
                            tmpLine = fileReader.ReadLine();
                            lbl_Bereich5.Text = "bis " + tmpLine.Substring(4, 4) + " mm  " + tmpLine.Substring(0, 4) + " mm";
                        }
                        else if (tmpLine.StartsWith("ZenlaTo V2 Export"))
                        {//wenn es sich um eine MK-V2 Datei handelt
                            // In the V2 export layout each line starting with '=====' opens one
                            // Anlage, so the Anlage count is the number of such separator lines.
                            while (tmpLine != null)
                            {
                                if (tmpLine.StartsWith("=====")) //wenn es sich um eine MK-V2 Datei handelt
                                    Anlagenzaehler++;
                                tmpLine = fileReader.ReadLine();
                            }
                            if (Anlagenzaehler > 0) lbl_AnlageVonBis.Text = "Anlage 1 von " + Anlagenzaehler;
                            fileReader = new System.IO.StreamReader(open.FileName);
                            AktCounter = 1;
                            // The first line is the header; the second and third carry order
                            // number and creation text from character 15 on. The fourth and fifth
                            // are skipped, and the sixth goes through Encryption.DecryptString
                            // with the key text '255' and is split on '%' into the first Anlage's
                            // record.
                            tmpLine = fileReader.ReadLine();
                            tmpLine = fileReader.ReadLine();
                            txt_Bestellnummer.Text = tmpLine.Substring(15, tmpLine.Length - 15);
                            tmpLine = fileReader.ReadLine();
                            txt_erstelltAm.Text = tmpLine.Substring(15, tmpLine.Length - 15);
                            tmpLine = fileReader.ReadLine();
                            tmpLine = fileReader.ReadLine();
                            tmpLine = Encryption.DecryptString(fileReader.ReadLine(), "255");
                            // Record fields used: 3 tightness class, 4 Anlage number, 5 name (also
                            // prefilled as Ihrtext), 8 delivery date, 12 profit centre, 15
                            // dichtmittel, 19 and 20 eckig sheet and flange norm, 21 and 22 rund
                            // sheet and flange norm, 25 material. A record with fewer than 26
                            // fields throws on the index.
                            string[] tmpLineArr = tmpLine.Split('%');
                            txt_Anlagennummer1.Text = tmpLineArr[4];
                            txt_Anlagennummer2.Text = tmpLineArr[4];
                            txt_Anlagenbezeichnung1.Text = tmpLineArr[5];
                            txt_Anlagenbezeichnung2.Text = tmpLineArr[5];
                            txt_Ihrtext.Text = tmpLineArr[5];
                            combo_blechnorm_eckig.Text = tmpLineArr[19];
                            combo_blechnorm_rund.Text = tmpLineArr[21];
                            combo_flanschnorm_eckig.Text = tmpLineArr[20];
                            combo_flanschnorm_rund.Text = tmpLineArr[22];
                            combo_dichtmittel.Text = tmpLineArr[15];
                            combo_dichtheitsklasse.Text = tmpLineArr[3];
                            combo_Material.Text = tmpLineArr[25];
                            combo_Profitcenter.Text = tmpLineArr[12];
                            // Setting DateTimePicker.Text parses the string as a date in the
                            // current culture; text that does not parse throws into the catch, and
                            // an empty string resets the picker to the current date.
                            dateTimePicker_Lieferdatum.Text = tmpLineArr[8];
                        }
                        else if (txt_dateiname.Text.ToUpper().Contains("FREUND"))//wenn es sich um eine Prividex Datei handelt
                        {
                            Anlagenzaehler = 1; //da nur ein auftrag pro Datei
                            lbl_AnlageVonBis.Text = "Anlage 1 von " + Anlagenzaehler;
                            txt_Bestellnummer.Text = "----";
                            txt_erstelltAm.Text = "----";
                            txt_Anlagennummer1.Text = "----";
                            txt_Anlagennummer2.Text = "----";
                            // The name is the file name minus its last four characters: for
                            // 'C:\x\FREUND.dat' (length 15, last backslash at 4) the length is 15
                            // + 1 - 4 - 6 = 6 from index 5, giving 'FREUND'. The same text fills
                            // both name boxes and Ihrtext.
                            txt_Anlagenbezeichnung1.Text = txt_dateiname.Text.Substring(txt_dateiname.Text.LastIndexOf('\\') + 1, (txt_dateiname.Text.Length + 1 - txt_dateiname.Text.LastIndexOf('\\') - 6));
                            txt_Anlagenbezeichnung2.Text = txt_dateiname.Text.Substring(txt_dateiname.Text.LastIndexOf('\\') + 1, (txt_dateiname.Text.Length + 1 - txt_dateiname.Text.LastIndexOf('\\') - 6));
                            txt_Ihrtext.Text = txt_dateiname.Text.Substring(txt_dateiname.Text.LastIndexOf('\\') + 1, (txt_dateiname.Text.Length + 1 - txt_dateiname.Text.LastIndexOf('\\') - 6));
                        }
                        else //ansonsten handelt es sich um eine reine Material-Datei
                        {
                            // Fallback for any other text file: a ';'-separated list whose field
                            // 22 groups rows into Anlagen. The read below starts at the second
                            // line, so the first line, already read above, acts as a header;
                            // button_Import_Click skips it the same way.
                            groupBox_Norm.Enabled = false; //die Norm-Box muss leider deaktiviert werden (und die FContainer-Box deswegen auch - unten)
                            // Plants of a file chosen earlier in the same window are dropped first.
                            SLAnlagen.Clear();
                            tmpLine = fileReader.ReadLine();
                            while (tmpLine != null)
                            {
                                // temporäre Variable
                                TmpLine = tmpLine.Split(';');
                                // Each distinct field-22 value is stored once; a line with fewer
                                // than 23 fields throws and the file is reported as not
                                // recognised.
                                TmpANLKZ = TmpLine[22];
                                // wenn ein Schlüssel nicht vorhanden ist, dann im Vector ablegen
                                if (SLAnlagen[TmpANLKZ] == null)
                                    SLAnlagen.Add(TmpANLKZ, 1);
                                //einlesen des nächsten Textes
                                tmpLine = fileReader.ReadLine();
                            }
                            // SortedList orders its string keys with the default culture-aware
                            // comparer, so Anlagen are offered in sorted key order, not file
                            // order: rows keyed 'B2', 'A1', 'A1' give two Anlagen, shown as A1
                            // then B2.
                            AktCounter = 1;
                            if (SLAnlagen.Count > 0) lbl_AnlageVonBis.Text = "Anlage 1 von " + SLAnlagen.Count;
                            txt_erstelltAm.Text = System.DateTime.Now.ToShortDateString();
                            txt_Bestellnummer.Text = open.FileName;
                            txt_Anlagennummer1.Text = "----";
                            txt_Anlagennummer2.Text = "----";
                            // The enumerator is left on the first key; each later Weiter or Import
                            // moves it one key on with MoveNext, and TmpANLKZ names the key whose
                            // rows the next Import takes.
                            Enumerator = SLAnlagen.GetEnumerator();
                            if (Enumerator.MoveNext())
                            {
                                TmpANLKZ = Enumerator.Key.ToString();
                                txt_Anlagenbezeichnung1.Text = Enumerator.Key.ToString();
                                txt_Anlagenbezeichnung2.Text = Enumerator.Key.ToString();
                                txt_Ihrtext.Text = Enumerator.Key.ToString();
                            }
                            // The count becomes the number of distinct keys, which Weiter and
                            // Import use as the bound for AktCounter.
                            Anlagenzaehler = SLAnlagen.Count; //ANZAHL DER ANLAGEN MERKEN
                        }
                        fileReader.Close();
                    }
                }
                // Also runs after a cancelled dialog or a failed spreadsheet check, and then
                // copies whatever Anlagenzaehler holds, possibly 0.
                restlicheAuftraege = Anlagenzaehler;
                // Post-processing for every layout: 'Acryl' and 'Silikon' become 'keine', and the
                // Brandrauch and Entrauchung sheet norms force and lock the matching tightness
                // class. The lock is lifted again by combo_blechnorm_eckig_SelectedIndexChanged or
                // combo_dichtmittel_SelectedIndexChanged.
                if (combo_dichtmittel.Text == "Acryl" || combo_dichtmittel.Text == "Silikon")
                    combo_dichtmittel.Text = "keine";
                if (combo_blechnorm_eckig.Text == "Brandrauch BRV" || combo_blechnorm_eckig.Text == "Brandrauch BRA")
                {
                    combo_dichtheitsklasse.Text = "BRV";
                    combo_dichtheitsklasse.Enabled = false;
                }
                if (combo_blechnorm_eckig.Text == "Entrauchung ERL")
                {
                    combo_dichtheitsklasse.Text = "ERL";
                    combo_dichtheitsklasse.Enabled = false;
                }
            }
            catch (Exception oex)
            {
                // Any failure while reading, such as a short line, a missing field or a date that
                // does not parse, ends here; controls filled before the failure keep their new
                // values and the counters keep what was set so far.
                System.Windows.Forms.MessageBox.Show(this, "Datei wird nicht erkannt!" + "\n\n" + oex.Message, "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Closes the reader opened last; when the spreadsheet branch ran, fileReader may
                // still be an earlier reader that is already closed, and Close on it does not
                // throw.
                if (fileReader != null)
                    fileReader.Close();
            }
        }

        /// <summary>
        /// Xls-Datei überprüfen und richtige Anlagen-Anzahl in die Liste einlesen
        /// <param name="xlsFile">zu überprüfende Datei</param>
        /// </summary>
        public bool checkBacon(string xlsFile)
        {
            // Checks the header row of an .xls file against bacon.txt and, while BaconList is
            // empty, fills it with one BaconImport per distinct Anlage key. A header mismatch only
            // clears the result flag and the rows are still collected; any exception shows its
            // message and also returns false.
            System.IO.StreamReader fileReaderbacon = null;
            // Each call starts its own Excel instance and quits it in finally; Weiter and Import
            // call this method again on every click before they use BaconList.
            Excel.Application xlApp = new Excel.ApplicationClass();
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;
            Excel.Range range = null;
            System.Array valueArray = null;
            bool fileOk = true;
            System.Array baconLines = null;
            string[] keyVal = new string[2];
            string tmpLine = "";
            // Data rows start at row 8; row 7 is the header row compared below.
            int i = 8;
            bool doppel = false;
            string htmp = "";

            try
            {
                // bacon.txt is read from WorkingDir + '..\', so WorkingDir needs a trailing
                // separator for this to reach its parent folder. Only the first line is used, as
                // ';'-separated 'column:text' pairs.
                fileReaderbacon = new System.IO.StreamReader(Hf.WorkingDir + "..\\bacon.txt");
                baconLines = fileReaderbacon.ReadLine().Split(';');
                object misValue = System.Reflection.Missing.Value;
                object xlsname = xlsFile;
                // Opened read-only (third argument); insertBacon and the FREUND branch of
                // button_Import_Click open the workbook with the same arguments.
                xlWorkBook = xlApp.Workbooks.Open(xlsname.ToString(), 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true);
                // Only the third worksheet is used, get_Item being 1-based; a workbook with fewer
                // sheets throws, so the method returns false.
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(3);
                // Value2 of a one-row range is a 1-based two-dimensional array, so GetValue(1, n)
                // is column n of that row: 1 is A, 3 is C, 37 is AK. Empty cells come back as
                // null.
                range = xlWorkSheet.get_Range("A7", "AK7");
                valueArray = (System.Array)range.Cells.Value2;
                // Each pair 'n:text' requires cell n of row 7 to equal text exactly, so '1:Anlage'
                // passes only when A7 holds 'Anlage'. An empty header cell gives null and ToString
                // throws, and an entry without ':', such as the empty one left by a trailing ';',
                // fails on keyVal[1]; both end as false through the catch.
                foreach (string baconLine in baconLines)
                {
                    keyVal = baconLine.Split(':');
                    if (keyVal[1] != valueArray.GetValue(1, int.Parse(keyVal[0])).ToString()) fileOk = false;
                }
                // Rows are only collected into an empty list, so the repeated calls from Weiter
                // and Import keep the list built when the file was chosen; button_Importfile_Click
                // clears it before its own call.
                if (BaconList.Count == 0)
                {
                    i = 8;
                    range = xlWorkSheet.get_Range("A" + i, "AK" + i);
                    valueArray = (System.Array)range.Cells.Value2;
                    // The scan stops at the first row whose column A is null or empty; rows after
                    // such a gap are not read.
                    while (valueArray.GetValue(1, 1) != null && valueArray.GetValue(1, 1).ToString() != "")
                    {
                        doppel = false;
                        htmp = "";
                        // The Anlage key is column A, '-', and column C (empty when C is blank),
                        // each trimmed: A '12' with C 'Z' gives '12-Z', A '12' alone gives '12-'.
                        // Rows repeating a key already listed are skipped, so BaconList holds each
                        // key once in order of first appearance.
                        if (valueArray.GetValue(1, 3) != null) htmp = valueArray.GetValue(1, 3).ToString().Trim();
                        foreach (BaconImport impTmp in BaconList)
                        {
                            if (impTmp.Anlage == valueArray.GetValue(1, 1).ToString().Trim() + "-" + htmp) doppel = true;
                        }
                        if (!doppel)
                        {
                            baconImp = new BaconImport();
                            baconImp.Anlage = valueArray.GetValue(1, 1).ToString().Trim() + "-" + htmp;
                            baconImp.Art = htmp;
                            // Column 23 picks the sheet-norm name stored as Druckstufe, and codes
                            // not listed fall back to the Niederdruck norm. A null cell in column
                            // 23 makes ToString throw, which ends the scan and returns false.
                            switch (valueArray.GetValue(1, 23).ToString().Trim())
                            {
                                case "ND":
                                    baconImp.Druckstufe = "Niederdruck AGL";
                                    break;
                                case "HD1":
                                    baconImp.Druckstufe = "Hochdruck 1 AGL";
                                    break;
                                case "HD2":
                                    baconImp.Druckstufe = "Hochdruck 2 AGL";
                                    break;
                                case "BRV":
                                    baconImp.Druckstufe = "Brandrauch BRV";
                                    break;
                                case "BRA":
                                    baconImp.Druckstufe = "Brandrauch BRV";
                                    break;
                                default:
                                    baconImp.Druckstufe = "Niederdruck AGL";
                                    break;
                            }
                            // Column 27 picks the tightness-class text for A, B or C; any other
                            // code becomes class A, and a null cell throws as for column 23.
                            switch (valueArray.GetValue(1, 27).ToString().Trim())
                            {
                                case "A":
                                    baconImp.Dichtklasse = "Dichtheitsklasse A";
                                    break;
                                case "B":
                                    baconImp.Dichtklasse = "Dichtheitsklasse B";
                                    break;
                                case "C":
                                    baconImp.Dichtklasse = "Dichtheitsklasse C";
                                    break;
                                default:
                                    baconImp.Dichtklasse = "Dichtheitsklasse A";
                                    break;
                            }
                            BaconList.Add(baconImp);
                        }
                        i++;
                        range = xlWorkSheet.get_Range("A" + i, "AK" + i);
                        valueArray = (System.Array)range.Cells.Value2;
                    }
                }
            }
            catch (Exception e)
            {
                // Anlagen added before the exception stay in BaconList, so the list can be partial
                // after a false result.
                fileOk = false;
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Runs in every case: the workbook is closed without saving and Excel is quit; the
                // null assignments only drop this method's references.
                range = null;
                xlWorkSheet = null;
                if (xlWorkBook != null) xlWorkBook.Close(false, null, null);
                xlWorkBook = null;
                if (xlApp != null) xlApp.Quit();
                xlApp = null;
                if (fileReaderbacon != null) fileReaderbacon.Close();
            }
            return fileOk;
        }

        /// <summary>
        /// übernehmen der Artikel einer Anlage aus der Xls-Datei
        /// <param name="berech">zu verwendende Berechnung</param>
        /// <param name="a">zugehöriger Auftrag</param>
        /// <param name="bez">Anlagenbezeichnung</param>
        /// </summary>
        public void insertBacon(Berechnungen berech, Auftrag a, string bez)
        {
            // Reads the sheet rows whose key equals bez, builds one Artikel per row with type
            // number, flanges and dimensions from fixed columns, runs berech on it and inserts the
            // rows without an error flag through Sql. Inserts happen only after the whole scan
            // succeeded, so an exception in any row writes no article of this Anlage.
            System.IO.StreamReader fileReaderbacon = null;
            Excel.Application xlApp = new Excel.ApplicationClass();
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;
            Excel.Range range = null;
            System.Array valueArray = null;
            bool fileOk = true;
            System.Array baconLines = null;
            string[] keyVal = new string[2];
            int i = 8;
            Artikel article = null;
            string poss = "";
            ArrayList artList = new System.Collections.ArrayList();
            string htmp = "";

            try
            {
                object misValue = System.Reflection.Missing.Value;
                object xlsname = txt_dateiname.Text;
                xlWorkBook = xlApp.Workbooks.Open(xlsname.ToString(), 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true);
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(3);
                range = xlWorkSheet.get_Range("A" + i, "AK" + i);
                valueArray = (System.Array)range.Cells.Value2;
                // Same row walk as checkBacon: it ends at the first empty column A, and rows of
                // another Anlage only advance i.
                while (valueArray.GetValue(1, 1) != null && valueArray.GetValue(1, 1).ToString() != "")
                {
                    htmp = "";
                    if (valueArray.GetValue(1, 3) != null) htmp = valueArray.GetValue(1, 3).ToString().Trim();
                    // The key is built as in checkBacon (column A, '-', column C) and compared
                    // with bez, so bez has to be one of the keys in BaconList for any row to
                    // match.
                    if (valueArray.GetValue(1, 1).ToString().Trim() + "-" + htmp != bez)
                    {
                        i++;
                        range = xlWorkSheet.get_Range("A" + i, "AK" + i);
                        valueArray = (System.Array)range.Cells.Value2;
                    }
                    else { 
                    article = new Artikel();
                    article.A = 0;
                    article.B = 0;
                    article.A1 = 0;
                    article.B1 = 0;
                    article.E = 0;
                    article.F = 0;
                    article.R1 = 0;
                    article.R2 = 0;
                    article.N = 0;
                    article.L = 0;
                    // Column 2 is the position: with a ',' or '.' it splits into Zaehler and
                    // SubZaehler, so '12,3' gives 12 and 3; without one the whole text is Zaehler
                    // and SubZaehler is 0. A third part, as in '1.2.3', is ignored.
                    if (valueArray.GetValue(1, 2).ToString().Trim().Replace(',', '.').Contains("."))
                    {
                        keyVal = valueArray.GetValue(1, 2).ToString().Trim().Replace(',', '.').Split('.');
                        article.Zaehler = int.Parse(keyVal[0]);
                        article.SubZaehler = int.Parse(keyVal[1]);
                    }
                    else { 
                        article.Zaehler = int.Parse(valueArray.GetValue(1, 2).ToString().Trim());
                        article.SubZaehler = 0;
                    }
                    poss = article.Zaehler.ToString();
                    // Position 0 is marked as an error, so the row goes to errList instead of the
                    // database.
                    if (article.Zaehler == 0)
                    {
                        errFlag = true;
                        article.Bemerkung = "Position darf nicht 0 sein";
                    }
                    article.Anzahl = 1;
                    // Column 4 code to type number: DEP and EP give 1, K and PL 10, BO 20, BOU 21,
                    // UES and UE 41, URS and UR 51, E 60, T 70. Any other code becomes 99 with a
                    // note and flags the row; a null cell throws.
                    switch (valueArray.GetValue(1, 4).ToString())
                    {
                        case "DEP":
                            article.ArtikelNr = "1";
                            break;
                        case "EP":
                            article.ArtikelNr = "1";
                            break;
                        case "K":
                            article.ArtikelNr = "10";
                            break;
                        case "PL":
                            article.ArtikelNr = "10";
                            break;
                        case "BO":
                            article.ArtikelNr = "20";
                            break;
                        case "BOU":
                            article.ArtikelNr = "21";
                            break;
                        case "UES":
                            article.ArtikelNr = "41";
                            break;
                        case "UE":
                            article.ArtikelNr = "41";
                            break;
                        case "URS":
                            article.ArtikelNr = "51";
                            break;
                        case "UR":
                            article.ArtikelNr = "51";
                            break;
                        case "E":
                            article.ArtikelNr = "60";
                            break;
                        case "T":
                            article.ArtikelNr = "70";
                            break;
                        default:
                            article.ArtikelNr = "99";
                            article.Bemerkung = "Unbekannter Artikel-Typ!";
                            errFlag = true;
                            break;
                    }
                    // Columns 33 to 35 are the three flange codes, mapped by getBaconFlansch; an
                    // empty cell gives '' without a flag, while a code the mapping does not know
                    // gives '' and flags the row.
                    if (valueArray.GetValue(1, 33) != null) article.Flanscha1b1 = getBaconFlansch(valueArray.GetValue(1, 33).ToString().Trim()); else article.Flanscha1b1 = "";
                    if (valueArray.GetValue(1, 34) != null) article.Flanscha2b2 = getBaconFlansch(valueArray.GetValue(1, 34).ToString().Trim()); else article.Flanscha2b2 = "";
                    // A PL row always gets the '+' variant for its second flange, so 'P20' is read
                    // as 'P20+' and becomes 'P20-PS'. Column 34 is read here without a null check,
                    // so a PL row with an empty column 34 throws.
                    if (valueArray.GetValue(1, 4).ToString().Trim() == "PL")
                    {
                        if (valueArray.GetValue(1, 34).ToString().Trim().EndsWith("+"))
                            article.Flanscha2b2 = getBaconFlansch(valueArray.GetValue(1, 34).ToString().Trim());
                        else
                            article.Flanscha2b2 = getBaconFlansch(valueArray.GetValue(1, 34).ToString().Trim() + "+");
                    }
                    if (valueArray.GetValue(1, 35) != null) article.Flanscha3b3 = getBaconFlansch(valueArray.GetValue(1, 35).ToString().Trim()); else article.Flanscha3b3 = "";
                    // Which columns fill the dimensions depends on the type, and fields a type
                    // does not read keep the 0 set above. Each int.Parse throws on a null, empty
                    // or non-integer cell, including a fractional number, and the catch then
                    // aborts the whole Anlage.
                    if (article.ArtikelNr == "1")
                    {
                        article.A = int.Parse(valueArray.GetValue(1, 7).ToString().Trim());
                        article.B = int.Parse(valueArray.GetValue(1, 8).ToString().Trim());
                    }
                    if (article.ArtikelNr == "10")
                    {
                        article.A = int.Parse(valueArray.GetValue(1, 7).ToString().Trim());
                        article.B = int.Parse(valueArray.GetValue(1, 8).ToString().Trim());
                        article.L = int.Parse(valueArray.GetValue(1, 18).ToString().Trim());
                    }
                    if (article.ArtikelNr == "20")
                    {
                        article.A = int.Parse(valueArray.GetValue(1, 7).ToString().Trim());
                        article.B = int.Parse(valueArray.GetValue(1, 8).ToString().Trim());
                        article.E = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                        article.F = int.Parse(valueArray.GetValue(1, 15).ToString().Trim());
                        article.R1 = int.Parse(valueArray.GetValue(1, 19).ToString().Trim());
                        article.L = int.Parse(valueArray.GetValue(1, 20).ToString().Trim());
                        // Type 20 only gets a remark, not an error flag, unless E and F both
                        // exceed 30 and R1 is exactly 120; E 40, F 40, R1 100 is still inserted,
                        // with the remark.
                        if (! (article.E > 30 && article.F > 30 && article.R1 == 120))
                        {
                            article.Bemerkung = "Radien oder Winkel nicht korrekt!";
                        }
                    }
                    if (article.ArtikelNr == "21")
                    {
                        article.A = int.Parse(valueArray.GetValue(1, 7).ToString().Trim());
                        article.B = int.Parse(valueArray.GetValue(1, 8).ToString().Trim());
                        article.A1 = int.Parse(valueArray.GetValue(1, 9).ToString().Trim());
                        article.E = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                        article.F = int.Parse(valueArray.GetValue(1, 15).ToString().Trim());
                        article.R1 = int.Parse(valueArray.GetValue(1, 19).ToString().Trim());
                        article.L = int.Parse(valueArray.GetValue(1, 20).ToString().Trim());
                        if (!(article.E > 30 && article.F > 30 && article.R1 == 120))
                        {
                            article.Bemerkung = "Radien oder Winkel nicht korrekt!";
                        }
                    }
                    // For type 41, E comes from column 13 and F from column 12, while types 20 and
                    // 21 read them from columns 14 and 15.
                    if (article.ArtikelNr == "41")
                    {
                        article.A = int.Parse(valueArray.GetValue(1, 7).ToString().Trim());
                        article.B = int.Parse(valueArray.GetValue(1, 8).ToString().Trim());
                        article.A1 = int.Parse(valueArray.GetValue(1, 9).ToString().Trim());
                        article.B1 = int.Parse(valueArray.GetValue(1, 10).ToString().Trim());
                        article.E = int.Parse(valueArray.GetValue(1, 13).ToString().Trim());
                        article.F = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                        article.L = int.Parse(valueArray.GetValue(1, 18).ToString().Trim());
                        // Columns 14 and 15 give the two Profilabhebung texts: an empty cell, a
                        // value below 35 or exactly 50 becomes '35' and anything else is kept, so
                        // 20 and 50 give '35' and 40 gives '40'. A non-integer cell throws.
                        if (valueArray.GetValue(1, 14) != null)
                        {
                            if (int.Parse(valueArray.GetValue(1, 14).ToString().Trim()) < 35 || int.Parse(valueArray.GetValue(1, 14).ToString().Trim()) == 50)
                                article.Profilabhebung1 = "35";
                            else
                                article.Profilabhebung1 = valueArray.GetValue(1, 14).ToString().Trim();
                        }
                        else
                            article.Profilabhebung1 = "35";
                        if (valueArray.GetValue(1, 15) != null)
                        {
                            if (int.Parse(valueArray.GetValue(1, 15).ToString().Trim()) < 35 || int.Parse(valueArray.GetValue(1, 15).ToString().Trim()) == 50)
                                article.Profilabhebung2 = "35";
                            else
                                article.Profilabhebung2 = valueArray.GetValue(1, 15).ToString().Trim();
                        }
                        else
                            article.Profilabhebung2 = "35";
                    }
                    if (article.ArtikelNr == "51")
                    {
                        article.A = int.Parse(valueArray.GetValue(1, 7).ToString().Trim());
                        article.B = int.Parse(valueArray.GetValue(1, 8).ToString().Trim());
                        article.A1 = int.Parse(valueArray.GetValue(1, 10).ToString().Trim());
                        article.E = int.Parse(valueArray.GetValue(1, 13).ToString().Trim());
                        article.F = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                        article.L = int.Parse(valueArray.GetValue(1, 18).ToString().Trim());
                        // Type 51 stores Profilabhebung '0' and turns the AGL flange names back
                        // into P names, reversing what getBaconFlansch made of 'P20' and 'P30'.
                        article.Profilabhebung1 = "0";
                        article.Profilabhebung2 = "0";
                        if (article.Flanscha1b1 == "AGL-20") article.Flanscha1b1 = "P20";
                        if (article.Flanscha1b1 == "AGL-30") article.Flanscha1b1 = "P30";
                        if (article.Flanscha2b2 == "AGL-20") article.Flanscha2b2 = "P20";
                        if (article.Flanscha2b2 == "AGL-30") article.Flanscha2b2 = "P30";
                    }
                    // Type 60 reads its Profilabhebung texts from columns 14 and 15 with the same
                    // rule as type 41.
                    if (article.ArtikelNr == "60")
                    {
                        article.A = int.Parse(valueArray.GetValue(1, 7).ToString().Trim());
                        article.B = int.Parse(valueArray.GetValue(1, 8).ToString().Trim());
                        article.E = int.Parse(valueArray.GetValue(1, 13).ToString().Trim());
                        article.L = int.Parse(valueArray.GetValue(1, 18).ToString().Trim());
                        if (valueArray.GetValue(1, 14) != null)
                        {
                            if (int.Parse(valueArray.GetValue(1, 14).ToString().Trim()) < 35 || int.Parse(valueArray.GetValue(1, 14).ToString().Trim()) == 50)
                                article.Profilabhebung1 = "35";
                            else
                                article.Profilabhebung1 = valueArray.GetValue(1, 14).ToString().Trim();
                        }
                        else
                            article.Profilabhebung1 = "35";
                        if (valueArray.GetValue(1, 15) != null)
                        {
                            if (int.Parse(valueArray.GetValue(1, 15).ToString().Trim()) < 35 || int.Parse(valueArray.GetValue(1, 15).ToString().Trim()) == 50)
                                article.Profilabhebung2 = "35";
                            else
                                article.Profilabhebung2 = valueArray.GetValue(1, 15).ToString().Trim();
                        }
                        else
                            article.Profilabhebung2 = "35";
                    }
                    if (article.ArtikelNr == "70")
                    {
                        article.A = int.Parse(valueArray.GetValue(1, 7).ToString().Trim());
                        article.B = int.Parse(valueArray.GetValue(1, 8).ToString().Trim());
                        article.A1 = int.Parse(valueArray.GetValue(1, 9).ToString().Trim());
                        article.B1 = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                        article.E = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                        article.F = int.Parse(valueArray.GetValue(1, 15).ToString().Trim());
                        article.R1 = int.Parse(valueArray.GetValue(1, 16).ToString().Trim());
                        article.R2 = int.Parse(valueArray.GetValue(1, 17).ToString().Trim());
                        article.L = int.Parse(valueArray.GetValue(1, 18).ToString().Trim());
                        // A T piece gets a remark, not an error flag, unless both R1 and R2 are at
                        // least 120.
                        if (! (article.R1 >= 120 && article.R2 >= 120))
                        {
                            article.Bemerkung = "Radien keiner 120mm!";
                        }
                    }
                    // The order of calls matters: blechstaerke, then m2NormBerechnung, then the
                    // reads of berech's properties, which describe the article last calculated.
                    // The thickness text is parsed and reformatted to two decimals in the current
                    // culture, so '1' becomes '1.00' or '1,00'.
                    article.Blechstaerke = decimal.Parse(berech.blechstaerke(article, getBlechNormECKIG(a.BlechnormEckig), getBlechNormRUND(a.BlechnormRund))).ToString("0.00");
                    berech.m2NormBerechnung(article, Hf.AktNorm);
                    // berech's values are per piece and are multiplied by Anzahl, which is 1 for
                    // every row of this layout, then rounded to two decimals.
                    article.M2ges = Math.Round(article.Anzahl * berech.M2Berechnung, 2);
                    article.M2Isol = Math.Round(article.Anzahl * berech.M2Isol, 2);
                    article.M2gesOENORM6015_2006_07 = Math.Round(article.Anzahl * berech.M2BerechnungOEN, 2);
                    article.M2IsolOENORM6015_2006_07 = Math.Round(article.Anzahl * berech.M2IsolOEN, 2);
                    article.M2gesDIN18379_2010_04 = Math.Round(article.Anzahl * berech.M2BerechnungDIN, 2);
                    article.M2IsolDIN18379_2010_04 = Math.Round(article.Anzahl * berech.M2IsolDIN, 2);
                    article.M2gesM7615 = Math.Round(article.Anzahl * berech.M2BerechnungM76, 2);
                    article.M2IsolM7615 = Math.Round(article.Anzahl * berech.M2IsolM76, 2);
                    article.Ecken1t = berech.Ecken1t;
                    article.Ecken2t = berech.Ecken2t;
                    article.LfmIsol = Math.Round(article.Anzahl * berech.LfmRohrIsol, 2);
                    article.LfmRohr = Math.Round(article.Anzahl * berech.LfmRohr, 2);
                    article.Status = "eigenerArtikel";
                    article.Typ = berech.Formstueck.ToString();
                    article.TypDIN18379 = berech.FormstueckDIN.ToString();
                    article.TypOEN6015 = berech.FormstueckOEN.ToString();
                    article.TypM7615 = berech.FormstueckM76.ToString();
                    // The mapping lookup runs only for SQL; it returns '' when no row matches, and
                    // at once for type numbers of 90 and above, such as the 99 given to an unknown
                    // code.
                    if (Hf.DatenbankTyp == "SQL")
                        article.CalvevikNr = mappeEigeneArtikel(article.ArtikelNr, a.Material, article.Blechstaerke, article.Typ);
                    else
                        article.CalvevikNr = "";
                    article.Material = a.Material; //Werte aus ComboBox übernehmen
                    article.IDAuftrag = a.ID;
                    article.FertigungAuftrag = false;
                    article.EinkaufAuftrag = false;
                    article.EinkaufLager = false;
                    article.Anlegdatum = DateTime.Now;
                    // A flagged row goes to errList and clears the flag, so the flag covers one
                    // row at a time; it can be set by position 0, an unknown type code or an
                    // unmapped flange code.
                    if (errFlag)
                    {
                        errList.Add(article);
                        errFlag = false;
                    }
                    else artList.Add(article);
                    i++;
                    range = xlWorkSheet.get_Range("A" + i, "AK" + i);
                    valueArray = (System.Array)range.Cells.Value2;
                }
                }
                // Unit and name are fetched by type number just before each insert.
                foreach (Artikel ar in artList)
                {
                        ar.Einheit = Sql.getEinheitZuArtikelnr(ar.ArtikelNr);
                        ar.Artikelbezeichnung = Sql.getBezeichnungZuArtikelnr(ar.ArtikelNr);
                        Sql.insertArtikel(ar); //Werte aus Object in die Datenbank schreiben
                }
             }
            catch (Exception e)
            {
                // poss holds the last position whose Zaehler was parsed, so a failure in column 2
                // itself names the row before it, and the same failure on the first row shows an
                // empty position.
                MessageBox.Show("Fehler bei Position " + poss + "\n\n" + e.Message);
            }
            finally
            {
                range = null;
                xlWorkSheet = null;
                if (xlWorkBook != null) xlWorkBook.Close(false, null, null);
                xlWorkBook = null;
                if (xlApp != null) xlApp.Quit();
                xlApp = null;
                if (fileReaderbacon != null) fileReaderbacon.Close();
            }
        }

        /// <summary>
        /// Erkennung der Mandantenflansche aus der Xls-Datei
        /// </summary>
        /// <param name="flansch">Flansch-Text aus der Xls-Datei</param>
        public string getBaconFlansch(string flansch)
        {
            // Maps the sheet flange codes to article flange names; any other text returns '' and
            // sets errFlag, which marks the row insertBacon is building. The '+' codes come either
            // from the sheet or from the PL handling in insertBacon.
            string rFlansch = "";
            switch (flansch)
            {
                case "P20":
                    rFlansch = "AGL-20";
                    break;
                case "P30":
                    rFlansch = "AGL-30";
                    break;
                case "P20+":
                    rFlansch = "P20-PS";
                    break;
                case "P30+":
                    rFlansch = "P30-PS";
                    break;
                case "MF":
                    rFlansch = "wie MA";
                    break;
                case "0":
                    rFlansch = "Glatt";
                    break;
                case "NP":
                    rFlansch = "wie MI";
                    break;
                default:
                    rFlansch = "";
                    errFlag = true;
                    break;
            }
            return rFlansch;
        }

        /// <summary>
        /// weitere Anlage einlesen
        /// <param name="sender">Objekt das das Ereignis ausgelöst hat</param>
        /// <param name="e">Ereignisparameter</param>
        /// </summary>
        private void button_Weiter_Click(object sender, System.EventArgs e)
        {
            // Shows the next Anlage without writing anything: AktCounter is raised and clamped to
            // Anlagenzaehler, the file is reopened and scanned from the top, and the controls are
            // filled from the Anlage with that ordinal.
            int tmpAnlNr = 1;
            string strTmpLine = "";
            try
            {
                // Clamping makes Weiter on the last Anlage show it again instead of running past
                // the end; with 0 Anlagen AktCounter becomes 0.
                AktCounter++;
                if (AktCounter > Anlagenzaehler)
                    AktCounter = Anlagenzaehler;
                // Opened for every layout because the text branches decide on its first line; for
                // .xls files only checkBacon's workbook is used.
                fileReader = new StreamReader(FilePath); //Datei neu einlesen
                strTmpLine = fileReader.ReadLine();
                if (txt_dateiname.Text.ToUpper().Contains(".XLS"))
                {
                    // BaconList is already filled, so checkBacon only checks the headers again;
                    // the Anlage shown is BaconList[AktCounter - 1], the second key for AktCounter
                    // 2.
                    if (checkBacon(txt_dateiname.Text))
                    {
                        Anlagenzaehler = BaconList.Count;
                        if (Anlagenzaehler > 0) lbl_AnlageVonBis.Text = "Anlage " + AktCounter + " von " + Anlagenzaehler;
                        txt_Bestellnummer.Text = "----";
                        txt_erstelltAm.Text = "----";
                        txt_Anlagennummer1.Text = "----";
                        txt_Anlagennummer2.Text = "----";
                        txt_Anlagenbezeichnung1.Text = ((BaconImport)BaconList[AktCounter - 1]).Anlage;
                        txt_Anlagenbezeichnung2.Text = ((BaconImport)BaconList[AktCounter - 1]).Anlage;
                        combo_blechnorm_eckig.Text = ((BaconImport)BaconList[AktCounter - 1]).Druckstufe;
                        combo_flanschnorm_eckig.Text = ((BaconImport)BaconList[AktCounter - 1]).Druckstufe;
                        combo_dichtheitsklasse.Text = ((BaconImport)BaconList[AktCounter - 1]).Dichtklasse;
                    }
                }
                else if (strTmpLine.StartsWith("ZenlaTo") && strTmpLine != "ZenlaTo V2 Export") //wenn es sich um eine MK-V2 Datei handelt
                {
                    // The header is skipped; tmpAnlNr is the ordinal of the next 'Anlage:' line.
                    // On a match the block reads the five range lines and raises tmpAnlNr itself,
                    // because the check after it then sees a range line, not the 'Anlage:' line.
                    strTmpLine = fileReader.ReadLine();
                    while (strTmpLine != null)
                    {
                        if (strTmpLine.StartsWith("Anlage:") && tmpAnlNr == AktCounter)
                        {
                            txt_Anlagennummer1.Text = strTmpLine.Substring(8, 5);
                            txt_Anlagennummer2.Text = strTmpLine.Substring(8, 5);
                            txt_Anlagenbezeichnung1.Text = strTmpLine.Substring(13, strTmpLine.Length - 13).TrimEnd();
                            txt_Anlagenbezeichnung2.Text = strTmpLine.Substring(13, strTmpLine.Length - 13).TrimEnd();
                            strTmpLine = fileReader.ReadLine();
                            lbl_Bereich1.Text = "bis " + strTmpLine.Substring(4, 4) + " mm  " + strTmpLine.Substring(0, 4) + " mm";
                            strTmpLine = fileReader.ReadLine();
                            lbl_Bereich2.Text = "bis " + strTmpLine.Substring(4, 4) + " mm  " + strTmpLine.Substring(0, 4) + " mm";
                            strTmpLine = fileReader.ReadLine();
                            lbl_Bereich3.Text = "bis " + strTmpLine.Substring(4, 4) + " mm  " + strTmpLine.Substring(0, 4) + " mm";
                            strTmpLine = fileReader.ReadLine();
                            lbl_Bereich4.Text = "bis " + strTmpLine.Substring(4, 4) + " mm  " + strTmpLine.Substring(0, 4) + " mm";
                            strTmpLine = fileReader.ReadLine();
                            lbl_Bereich5.Text = "bis " + strTmpLine.Substring(4, 4) + " mm  " + strTmpLine.Substring(0, 4) + " mm";
                            lbl_AnlageVonBis.Text = "Anlage " + aktCounter + " von " + Anlagenzaehler;
                            tmpAnlNr++;
                        }
                        if (strTmpLine.StartsWith("Anlage:"))
                            tmpAnlNr++;
                        strTmpLine = fileReader.ReadLine();
                    }
                }
                else if (strTmpLine.StartsWith("ZenlaTo V2 Export"))
                {
                    // Same scan over the '=====' separators; the record right after the matching
                    // separator is decrypted and split as in button_Importfile_Click, and the
                    // later separators only raise the count.
                    strTmpLine = fileReader.ReadLine();
                    while (strTmpLine != null)
                    {
                        if (strTmpLine.StartsWith("=====") && tmpAnlNr == AktCounter)
                        {
                            strTmpLine = fileReader.ReadLine();
                            strTmpLine = Encryption.DecryptString(strTmpLine, "255");
                            string[] tmpLineArr = strTmpLine.Split('%');
                            txt_Anlagennummer1.Text = tmpLineArr[4];
                            txt_Anlagennummer2.Text = tmpLineArr[4];
                            txt_Anlagenbezeichnung1.Text = tmpLineArr[5];
                            txt_Anlagenbezeichnung2.Text = tmpLineArr[5];
                            txt_Ihrtext.Text = tmpLineArr[5];
                            lbl_AnlageVonBis.Text = "Anlage " + aktCounter + " von " + Anlagenzaehler;
                            combo_blechnorm_eckig.Text = tmpLineArr[19];
                            combo_blechnorm_rund.Text = tmpLineArr[21];
                            combo_flanschnorm_eckig.Text = tmpLineArr[20];
                            combo_flanschnorm_rund.Text = tmpLineArr[22];
                            combo_dichtmittel.Text = tmpLineArr[15];
                            combo_dichtheitsklasse.Text = tmpLineArr[3];
                            combo_Material.Text = tmpLineArr[25];;
                            combo_Profitcenter.Text = tmpLineArr[12];
                            dateTimePicker_Lieferdatum.Text = tmpLineArr[8];
                            tmpAnlNr++;
                        }
                        if (strTmpLine.StartsWith("====="))
                            tmpAnlNr++;
                        strTmpLine = fileReader.ReadLine();
                    }
                }
                else
                {
                    // Semicolon layout: the Anlage comes from the enumerator, not from AktCounter,
                    // so each click moves one key on; when the keys are used up MoveNext returns
                    // false and the form keeps the last one shown.
                    if (Enumerator.MoveNext())
                    {
                        TmpANLKZ = Enumerator.Key.ToString();
                        txt_Anlagenbezeichnung1.Text = Enumerator.Key.ToString();
                        txt_Anlagenbezeichnung2.Text = Enumerator.Key.ToString();
                        txt_Ihrtext.Text = Enumerator.Key.ToString();
                        lbl_AnlageVonBis.Text = "Anlage " + aktCounter + " von " + SLAnlagen.Count;
                    }
                }
                fileReader.Close();
                // Same dichtmittel and tightness-class adjustments as after choosing a file; here
                // only 'Brandrauch BRV' locks the class to BRV.
                if (combo_dichtmittel.Text == "Acryl" || combo_dichtmittel.Text == "Silikon")
                    combo_dichtmittel.Text = "keine";
                if (combo_blechnorm_eckig.Text == "Brandrauch BRV")
                {
                    combo_dichtheitsklasse.Text = "BRV";
                    combo_dichtheitsklasse.Enabled = false;
                }
                if (combo_blechnorm_eckig.Text == "Entrauchung ERL")
                {
                    combo_dichtheitsklasse.Text = "ERL";
                    combo_dichtheitsklasse.Enabled = false;
                }
            }
            catch (Exception oex)
            {
                // Errors only show their message; AktCounter keeps its raised value.
                System.Windows.Forms.MessageBox.Show(oex.Message);
            }
        }

        /// <summary>
        /// aktuellen Auftrag importieren
        /// <param name="sender">Objekt das das Ereignis ausgelöst hat</param>
        /// <param name="e">Ereignisparameter</param>
        /// </summary>
        private void button_Import_Click(object sender, System.EventArgs e)
        {
            // Creates the order for the Anlage at AktCounter and its articles in the way of the
            // file's layout, then moves the form to the next Anlage much as button_Weiter_Click
            // does. A true result from checkUniqueAuftragsnummer for the same owner and type stops
            // the click before the order is inserted.
            int tmpAnlNr = 1;
            string strTmpLine = "";
            int strTmpLineZaehler = 0;
            string strTmpLineKeyXor = "";
            ArrayList artList = new System.Collections.ArrayList();
            Artikel article;

            // errList is reset on each click, so the error button at the end counts only the rows
            // rejected for this Anlage.
            errList.Clear(); //alle Fehleintragungen aus anderem Auftrag löschen
            // Past the last Anlage the click does nothing; this return comes before the try, so
            // the error button is not updated either.
            if (AktCounter > Anlagenzaehler)
                return;
            try
            {
                // Reopened for every layout because the text branches decide on its first line;
                // the .xls and FREUND branches read the workbook through Excel, and the semicolon
                // branch closes and reopens the reader once more.
                fileReader = new StreamReader(FilePath); //Datei neu einlesen
                strTmpLine = fileReader.ReadLine();
                // Both mandatory fields are checked again, although the TextChanged handlers
                // already keep the button disabled while either is empty.
                if (txt_Auftragsnummer.Text != "" && txt_Ihrtext.Text != "")
                {
                    if (txt_dateiname.Text.ToUpper().Contains(".XLS"))
                    {
                        if (checkBacon(txt_dateiname.Text))
                        {
                            // The order's fields come from the form controls, not from the sheet;
                            // Status marks the source layout and Typ follows Flag. This block is
                            // repeated, with small differences, in every layout branch.
                            Auftrag importAuftrag = new Auftrag();
                            //1. Aufträge erstellen
                            if (Hf.DatenbankTyp == "SQL")
                                importAuftrag.ID = Sql.getNextAuftragID(); //ID für Auftrag holen
                            else
                                importAuftrag.ID = Access.getNextAuftragID(); //ID für Auftrag holen
                            importAuftrag.IDFirma = IDFirma;
                            importAuftrag.IDProjekt = IDProjekt;
                            importAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text;
                            importAuftrag.Dichtmittel = combo_dichtmittel.Text;
                            importAuftrag.Auftragsnummer = txt_Auftragsnummer.Text;
                            importAuftrag.Ihrtext = txt_Ihrtext.Text;
                            importAuftrag.Exportdatum = "";
                            importAuftrag.Fertigdatum = "";
                            importAuftrag.Lieferdatum = dateTimePicker_Lieferdatum.Text;
                            importAuftrag.M2gesamt = 0;
                            importAuftrag.Prodzeit = "";
                            importAuftrag.Status = "Kunde XSL-Import";
                            importAuftrag.Profitcenter = combo_Profitcenter.Text;
                            if (flag == "Auftrag") importAuftrag.Typ = "Auftrag";
                            if (flag == "Angebot") importAuftrag.Typ = "Angebot";
                            if (flag == "Abrechnung") importAuftrag.Typ = "Abrechnung";
                            // Parsing ToShortDateString back drops the time of day, so the order's
                            // date is today at midnight; both steps use the current culture.
                            importAuftrag.Anlegdatum = DateTime.Parse(DateTime.Now.ToShortDateString());
                            importAuftrag.Adresse = HauptAdresse;
                            importAuftrag.Prodnorm = Hf.AktNorm.ToString();
                            importAuftrag.Mandant = Hf.Mandant;
                            importAuftrag.BlechnormEckig = combo_blechnorm_eckig.Text;
                            importAuftrag.FlanschnormEckig = combo_flanschnorm_eckig.Text;
                            importAuftrag.BlechnormRund = combo_blechnorm_rund.Text;
                            importAuftrag.FlanschnormRund = combo_flanschnorm_rund.Text;
                            importAuftrag.Applusnummer = "";
                            importAuftrag.Disponiert = "";
                            importAuftrag.Material = combo_Material.Text;
                            importAuftrag.Bearbeiter = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                            //Auftrag wird im Auftragsparameter-Fenster anhand der Auftragsdaten angelegt
                            Hf.AktAuftrag = importAuftrag; //aktuellen Auftrag setzen - In diesen werden die Artikel gespeichert
                            if (Hf.DatenbankTyp == "SQL")
                            {
                                // A true result means the number is already taken for this firm,
                                // project and type (and, for SQL, Mandant); the handler returns
                                // before any insert and restlicheAuftraege is unchanged.
                                if (Hf.Sql.checkUniqueAuftragsnummer(importAuftrag.Auftragsnummer, importAuftrag.IDFirma, importAuftrag.IDProjekt, importAuftrag.Typ, Hf.Mandant))
                                {
                                    MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                                Sql.insertAuftrag(importAuftrag);
                            }
                            else
                            {
                                if (Hf.Access.checkUniqueAuftragsnummer(importAuftrag.Auftragsnummer, importAuftrag.IDFirma, importAuftrag.IDProjekt, importAuftrag.Typ))
                                {
                                    MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                                Access.insertAuftrag(importAuftrag);
                            }
                            Hf.AktAuftrag = importAuftrag; //aktuellen Auftrag setzen - In diesen werden die Artikel gespeichert
                            berech = new Berechnungen(Hf, importAuftrag.BlechnormEckig);
                            // insertBacon selects the sheet rows by the key in
                            // txt_Anlagenbezeichnung2, which was set from BaconList when this
                            // Anlage was shown, and inserts the articles through Sql.
                            insertBacon(berech, importAuftrag, txt_Anlagenbezeichnung2.Text);
                        }
                    }
                    else if (strTmpLine.StartsWith("ZenlaTo") && strTmpLine != "ZenlaTo V2 Export") //wenn es sich um eine MK-V2 Datei handelt
                    {
                        // Skips the header and counts 'Anlage:' lines into tmpAnlNr until the one
                        // with ordinal AktCounter; the order is created there and its article list
                        // read.
                        strTmpLine = fileReader.ReadLine();
                        while (strTmpLine != null)
                        {
                            if (strTmpLine.StartsWith("Anlage:") && tmpAnlNr == AktCounter)
                            {
                                Auftrag importAuftrag = new Auftrag();
                                //1. Aufträge erstellen
                                if (Hf.DatenbankTyp == "SQL")
                                    importAuftrag.ID = Sql.getNextAuftragID(); //ID für Auftrag holen
                                else
                                    importAuftrag.ID = Access.getNextAuftragID(); //ID für Auftrag holen
                                importAuftrag.IDFirma = IDFirma;
                                importAuftrag.IDProjekt = IDProjekt;
                                importAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text;
                                importAuftrag.Dichtmittel = combo_dichtmittel.Text;
                                importAuftrag.Auftragsnummer = txt_Auftragsnummer.Text;
                                importAuftrag.Ihrtext = txt_Ihrtext.Text;
                                importAuftrag.Exportdatum = "";
                                importAuftrag.Fertigdatum = "";
                                importAuftrag.Lieferdatum = dateTimePicker_Lieferdatum.Text;
                                importAuftrag.M2gesamt = 0;
                                importAuftrag.Prodzeit = "";
                                importAuftrag.Status = "aus MK-alt";
                                importAuftrag.Profitcenter = combo_Profitcenter.Text;
                                if (flag == "Auftrag") importAuftrag.Typ = "Auftrag";
                                if (flag == "Angebot") importAuftrag.Typ = "Angebot";
                                if (flag == "Abrechnung") importAuftrag.Typ = "Abrechnung";
                                importAuftrag.Anlegdatum = DateTime.Parse(DateTime.Now.ToShortDateString());
                                importAuftrag.Adresse = HauptAdresse;
                                importAuftrag.Prodnorm = Hf.AktNorm.ToString();
                                importAuftrag.Mandant = Hf.Mandant;
                                importAuftrag.BlechnormEckig = combo_blechnorm_eckig.Text;
                                importAuftrag.FlanschnormEckig = combo_flanschnorm_eckig.Text;
                                importAuftrag.BlechnormRund = combo_blechnorm_rund.Text;
                                importAuftrag.FlanschnormRund = combo_flanschnorm_rund.Text;
                                importAuftrag.Applusnummer = "";
                                importAuftrag.Disponiert = "";
                                importAuftrag.Material = combo_Material.Text;
                                importAuftrag.Bearbeiter = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                                //Auftrag wird im Auftragsparameter-Fenster anhand der Auftragsdaten angelegt
                                Hf.AktAuftrag = importAuftrag; //aktuellen Auftrag setzen - In diesen werden die Artikel gespeichert
                                if (Hf.DatenbankTyp == "SQL")
                                {
                                    if (Hf.Sql.checkUniqueAuftragsnummer(importAuftrag.Auftragsnummer, importAuftrag.IDFirma, importAuftrag.IDProjekt, importAuftrag.Typ, Hf.Mandant))
                                    {
                                        MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                    Sql.insertAuftrag(importAuftrag);
                                }
                                else
                                {
                                    if (Hf.Access.checkUniqueAuftragsnummer(importAuftrag.Auftragsnummer, importAuftrag.IDFirma, importAuftrag.IDProjekt, importAuftrag.Typ))
                                    {
                                        MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                    Access.insertAuftrag(importAuftrag);
                                }
                                Hf.AktAuftrag = importAuftrag; //aktuellen Auftrag setzen - In diesen werden die Artikel gespeichert
                                berech = new Berechnungen(Hf, importAuftrag.BlechnormEckig);
                                //nach Überspringen von 7 Zeilen beginnt die Artikelliste
                                for (int j = 0; j <= 6; j++)
                                    strTmpLine = fileReader.ReadLine();
                                // The seven reads above pass the five range lines and one more
                                // line, so strTmpLine now holds the first article line; the list
                                // ends at an empty line or end of file.
                                while (strTmpLine != null && strTmpLine != "") //Einlesen der Artikel einer Anlage bis Leerzeile kommt
                                {
                                    article = new Artikel();
                                    // Article lines are fixed-width with 10-character fields. The
                                    // key field XOR 255 gives the position, whose last two digits
                                    // are SubZaehler: 1103 ^ 255 = 1200 gives Zaehler 12 and
                                    // SubZaehler 0. A result with fewer than three digits makes
                                    // Substring or int.Parse throw.
                                    strTmpLineKeyXor = (int.Parse(strTmpLine.Substring(0, 10).Trim()) ^ 255).ToString();
                                    article.Zaehler = int.Parse(strTmpLineKeyXor.Substring(0, strTmpLineKeyXor.Length - 2));
                                    article.SubZaehler = int.Parse(strTmpLineKeyXor.Substring(strTmpLineKeyXor.Length - 2, 2));
                                    article.ArtikelNr = (int.Parse(strTmpLine.Substring(10, 10).Trim()) ^ 255).ToString();
                                    // The value XORed into the other fields is (the first four
                                    // digits of the key result, or all of it when it has four or
                                    // fewer, mod 255, plus the type number) mod 255. With 1200 and
                                    // type 10: 1200 % 255 = 180, (180 + 10) % 255 = 190, so a
                                    // stored count of 188 gives 188 ^ 190 = 2.
                                    if (strTmpLineKeyXor.Length > 4)
                                        strTmpLineZaehler = ((int.Parse(strTmpLineKeyXor.Substring(0, 4)) % 255) + int.Parse(article.ArtikelNr)) % 255;
                                    else
                                        strTmpLineZaehler = ((int.Parse(strTmpLineKeyXor) % 255) + int.Parse(article.ArtikelNr)) % 255;
                                    article.Anzahl = int.Parse(strTmpLine.Substring(20, 10).Trim()) ^ strTmpLineZaehler;
                                    article.A = int.Parse(strTmpLine.Substring(30, 10).Trim()) ^ strTmpLineZaehler;
                                    article.B = int.Parse(strTmpLine.Substring(40, 10).Trim()) ^ strTmpLineZaehler;
                                    article.A1 = int.Parse(strTmpLine.Substring(50, 10).Trim()) ^ strTmpLineZaehler;
                                    article.B1 = int.Parse(strTmpLine.Substring(60, 10).Trim()) ^ strTmpLineZaehler;
                                    article.E = int.Parse(strTmpLine.Substring(70, 10).Trim()) ^ strTmpLineZaehler;
                                    article.F = int.Parse(strTmpLine.Substring(80, 10).Trim()) ^ strTmpLineZaehler;
                                    article.N = int.Parse(strTmpLine.Substring(90, 10).Trim()) ^ strTmpLineZaehler;
                                    article.R1 = int.Parse(strTmpLine.Substring(100, 10).Trim()) ^ strTmpLineZaehler;
                                    article.R2 = int.Parse(strTmpLine.Substring(110, 10).Trim()) ^ strTmpLineZaehler;
                                    // L is divided by 100 with integer division after the XOR, so
                                    // the remainder is dropped: 12345 becomes 123.
                                    article.L = (int.Parse(strTmpLine.Substring(120, 10).Trim()) ^ strTmpLineZaehler) / 100;
                                    // The insulation field goes through the same XOR and is stored
                                    // as a whole-number decimal.
                                    article.Isolierung = decimal.Parse((int.Parse(strTmpLine.Substring(130, 10).Trim()) ^ strTmpLineZaehler).ToString());
                                    article.Blechstaerke = decimal.Parse(berech.blechstaerke(article, getBlechNormECKIG(importAuftrag.BlechnormEckig), getBlechNormRUND(importAuftrag.BlechnormRund))).ToString("0.00");
                                    // flansche runs before the Profilabhebung properties are read
                                    // below, so those values belong to this article.
                                    berech.flansche(article, getFlanschNormECKIG(importAuftrag.FlanschnormEckig), getFlanschNormRUND(importAuftrag.FlanschnormRund));
                                    // For these type numbers the two Profilabhebung texts come
                                    // from the line's R1 and R2 fields; all other types take
                                    // berech's values.
                                    if (article.ArtikelNr == "40" || article.ArtikelNr == "41" || article.ArtikelNr == "43" || article.ArtikelNr == "60" || article.ArtikelNr == "61")
                                    //Auswahl Spiro-Übergänge und T-Stücke, die eigene Abhebung haben (alle anderen kommen vom Prividex)
                                    {
                                        article.Profilabhebung1 = article.R1.ToString();
                                        article.Profilabhebung2 = article.R2.ToString();
                                    }
                                    else
                                    {
                                        article.Profilabhebung1 = berech.Profilabhebung1;
                                        article.Profilabhebung2 = berech.Profilabhebung2;
                                    }
                                    // A blank flange field gives ''; others are XORed and mapped
                                    // by getFlanschNameZuNummer, which returns '' outside 0 to 21.
                                    // Together with the remark from character 170 on, these reads
                                    // need every article line to be at least 170 characters long.
                                    if (strTmpLine.Substring(140, 10).Trim() != "") article.Flanscha1b1 = getFlanschNameZuNummer(int.Parse(strTmpLine.Substring(140, 10)) ^ strTmpLineZaehler); else article.Flanscha1b1 = "";
                                    if (strTmpLine.Substring(150, 10).Trim() != "") article.Flanscha2b2 = getFlanschNameZuNummer(int.Parse(strTmpLine.Substring(150, 10)) ^ strTmpLineZaehler); else article.Flanscha2b2 = "";
                                    if (strTmpLine.Substring(160, 10).Trim() != "") article.Flanscha3b3 = getFlanschNameZuNummer(int.Parse(strTmpLine.Substring(160, 10)) ^ strTmpLineZaehler); else article.Flanscha3b3 = "";
                                    article.Bemerkung = strTmpLine.Substring(170, strTmpLine.Length - 170);
                                    berech.m2NormBerechnung(article, Hf.AktNorm);
                                    article.M2ges = Math.Round(article.Anzahl * berech.M2Berechnung, 2);
                                    article.M2Isol = Math.Round(article.Anzahl * berech.M2Isol, 2);
                                    article.M2gesOENORM6015_2006_07 = Math.Round(article.Anzahl * berech.M2BerechnungOEN, 2);
                                    article.M2IsolOENORM6015_2006_07 = Math.Round(article.Anzahl * berech.M2IsolOEN, 2);
                                    article.M2gesDIN18379_2010_04 = Math.Round(article.Anzahl * berech.M2BerechnungDIN, 2);
                                    article.M2IsolDIN18379_2010_04 = Math.Round(article.Anzahl * berech.M2IsolDIN, 2);
                                    article.M2gesM7615 = Math.Round(article.Anzahl * berech.M2BerechnungM76, 2);
                                    article.M2IsolM7615 = Math.Round(article.Anzahl * berech.M2IsolM76, 2);
                                    article.Ecken1t = berech.Ecken1t;
                                    article.Ecken2t = berech.Ecken2t;
                                    article.LfmIsol = Math.Round(article.Anzahl * berech.LfmRohrIsol, 2);
                                    article.LfmRohr = Math.Round(article.Anzahl * berech.LfmRohr, 2);
                                    article.Status = "eigenerArtikel";
                                    article.Typ = berech.Formstueck.ToString();
                                    article.TypDIN18379 = berech.FormstueckDIN.ToString();
                                    article.TypOEN6015 = berech.FormstueckOEN.ToString();
                                    article.TypM7615 = berech.FormstueckM76.ToString();
                                    if (Hf.DatenbankTyp == "SQL")
                                        article.CalvevikNr = mappeEigeneArtikel(article.ArtikelNr, importAuftrag.Material, article.Blechstaerke, article.Typ);
                                    else
                                        article.CalvevikNr = "";
                                    article.Material = importAuftrag.Material; //Werte aus ComboBox übernehmen
                                    article.IDAuftrag = importAuftrag.ID;
                                    article.FertigungAuftrag = false;
                                    article.EinkaufAuftrag = false;
                                    article.EinkaufLager = false;
                                    article.Anlegdatum = DateTime.Now;
                                    //lese nächste Zeile des StreamReaders ein - ist leer am Ende der Artikelliste
                                    strTmpLine = fileReader.ReadLine();
                                    artList.Add(article);
                                    if (Hf.DatenbankTyp == "SQL")
                                    {
                                        article.Einheit = Sql.getEinheitZuArtikelnr(article.ArtikelNr);
                                        article.Artikelbezeichnung = Sql.getBezeichnungZuArtikelnr(article.ArtikelNr);
                                        Sql.insertArtikel(article); //Werte aus Object in die Datenbank schreiben
                                    }
                                    else
                                    {
                                        article.ID = Access.getNextArtikelID(); //ID für Artikel erhöhen
                                        article.Einheit = Access.getEinheitZuArtikelnr(article.ArtikelNr);
                                        article.Artikelbezeichnung = Sql.getBezeichnungZuArtikelnr(article.ArtikelNr);
                                        Access.insertArtikel(article); //Werte aus Object in die Datenbank schreiben
                                    }
                                }
                                // Only the Anlage at AktCounter is imported; the scan ends right
                                // after its article list.
                                break; //weil 1 Datei immer nur eine Anlage beinhaltet
                            }
                            if (strTmpLine.StartsWith("Anlage:"))
                                tmpAnlNr++;
                            strTmpLine = fileReader.ReadLine();
                        }
                    }
                    else if (strTmpLine.StartsWith("ZenlaTo V2 Export"))
                    {
                        // Walks from the header line to the separator with ordinal AktCounter; the
                        // line after it is that Anlage's order record.
                        while (strTmpLine != null) //AuftragsDaten überspringen
                        {
                            if (strTmpLine.StartsWith("=====")) //wenn es sich um eine MK-V2 Datei handelt
                            {
                                if (tmpAnlNr == AktCounter) //wenn die gesuchte Anlage gefunden wird
                                {
                                    break;//while
                                }
                                tmpAnlNr++;
                            }
                            strTmpLine = fileReader.ReadLine();
                        }
                        //hier Aufraturdaten einlesen und Auftrag erstellen
                        strTmpLine = Encryption.DecryptString(fileReader.ReadLine(), "255");
                        // Besides the form values, the record supplies completion date (field 7),
                        // total area (9), production time (10), status (11) and production norm
                        // (17); a record with fewer than 18 fields throws.
                        string[] tmpLineArr = strTmpLine.Split('%');
                        Auftrag importAuftrag = new Auftrag();
                        //1. Aufträge erstellen
                        if (Hf.DatenbankTyp == "SQL")
                            importAuftrag.ID = Sql.getNextAuftragID(); //ID für Auftrag holen
                        else
                            importAuftrag.ID = Access.getNextAuftragID(); //ID für Auftrag holen
                        importAuftrag.IDFirma = IDFirma;
                        importAuftrag.IDProjekt = IDProjekt;
                        importAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text;
                        importAuftrag.Auftragsnummer = txt_Auftragsnummer.Text;
                        importAuftrag.Ihrtext = txt_Ihrtext.Text;
                        importAuftrag.Exportdatum = "";
                        importAuftrag.Fertigdatum = tmpLineArr[7];
                        importAuftrag.Lieferdatum = dateTimePicker_Lieferdatum.Text;
                        // decimal.Parse uses the current culture, so the area in field 9 has to
                        // use this machine's decimal separator.
                        importAuftrag.M2gesamt = decimal.Parse(tmpLineArr[9]);
                        importAuftrag.Prodzeit = tmpLineArr[10];
                        importAuftrag.Status = tmpLineArr[11];
                        importAuftrag.Profitcenter = combo_Profitcenter.Text;
                        if (flag == "Auftrag") importAuftrag.Typ = "Auftrag";
                        if (flag == "Angebot") importAuftrag.Typ = "Angebot";
                        if (flag == "Abrechnung") importAuftrag.Typ = "Abrechnung";
                        importAuftrag.Anlegdatum = DateTime.Parse(DateTime.Now.ToShortDateString());
                        importAuftrag.Dichtmittel = combo_dichtmittel.Text;
                        importAuftrag.Adresse = HauptAdresse;
                        importAuftrag.Prodnorm = tmpLineArr[17];
                        importAuftrag.Mandant = Hf.Mandant;
                        importAuftrag.BlechnormEckig = combo_blechnorm_eckig.Text;
                        importAuftrag.FlanschnormEckig = combo_flanschnorm_eckig.Text;
                        importAuftrag.BlechnormRund = combo_blechnorm_rund.Text;
                        importAuftrag.FlanschnormRund = combo_flanschnorm_rund.Text;
                        importAuftrag.Applusnummer = importAuftrag.Disponiert = "";
                        importAuftrag.Material = combo_Material.Text;
                        importAuftrag.Bearbeiter = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                        //Auftrag wird im Auftragsparameter-Fenster anhand der Auftragsdaten angelegt
                        Hf.AktAuftrag = importAuftrag; //aktuellen Auftrag setzen - In diesen werden die Artikel gespeichert
                        if (Hf.DatenbankTyp == "SQL")
                        {
                            if (Hf.Sql.checkUniqueAuftragsnummer(importAuftrag.Auftragsnummer, importAuftrag.IDFirma, importAuftrag.IDProjekt, importAuftrag.Typ, Hf.Mandant))
                            {
                                MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            Sql.insertAuftrag(importAuftrag);
                        }
                        else
                        {
                            if (Hf.Access.checkUniqueAuftragsnummer(importAuftrag.Auftragsnummer, importAuftrag.IDFirma, importAuftrag.IDProjekt, importAuftrag.Typ))
                            {
                                MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            Access.insertAuftrag(importAuftrag);
                        }
                        berech = new Berechnungen(Hf, importAuftrag.BlechnormEckig);
                        // Article records follow until the next separator; reaching end of file
                        // stops the loop through the null check after each read.
                        strTmpLine = fileReader.ReadLine(); //Zeile mit Artikeldaten einlesen
                        if (strTmpLine != null)
                        {
                            // Article record fields: 2 type number, 3 to 5 flanges, 6 material, 7
                            // and 8 position, 9 count, 10 to 19 A, B, A1, B1, E, F, N, R1, R2, L,
                            // 20 insulation, 21 remark, 22 to 25 stored areas and lengths, 27
                            // mapping number or 'Kundenversion', 28 thickness, 29 and 30
                            // Profilabhebung, 31 to 33 the three booleans, 34 name, 35 unit, 36
                            // type, 37 creation date.
                            while (!strTmpLine.StartsWith("=====")) //wenn noch Artikel der Anlage vorhanden sind
                            {
                                strTmpLine = Encryption.DecryptString(strTmpLine, "255"); //Entschlüsseln der Artikelzeile
                                string[] tmpLineArr2 = strTmpLine.Split('%');
                                article = new Artikel();
                                if (Hf.DatenbankTyp == "SQL")
                                {
                                }
                                else
                                    article.ID = Access.getNextArtikelID(); //ID für Artikel erhöhen
                                article.IDAuftrag = importAuftrag.ID;
                                article.ArtikelNr = tmpLineArr2[2];
                                article.Flanscha1b1 = tmpLineArr2[3];
                                article.Flanscha2b2 = tmpLineArr2[4];
                                article.Flanscha3b3 = tmpLineArr2[5];
                                article.Material = tmpLineArr2[6];
                                article.Zaehler = int.Parse(tmpLineArr2[7]);
                                article.SubZaehler = int.Parse(tmpLineArr2[8]);
                                article.Anzahl = int.Parse(tmpLineArr2[9]);
                                article.A = int.Parse(tmpLineArr2[10]);
                                article.B = int.Parse(tmpLineArr2[11]);
                                article.A1 = int.Parse(tmpLineArr2[12]);
                                article.B1 = int.Parse(tmpLineArr2[13]);
                                article.E = int.Parse(tmpLineArr2[14]);
                                article.F = int.Parse(tmpLineArr2[15]);
                                article.N = int.Parse(tmpLineArr2[16]);
                                article.R1 = int.Parse(tmpLineArr2[17]);
                                article.R2 = int.Parse(tmpLineArr2[18]);
                                article.L = int.Parse(tmpLineArr2[19]);
                                article.Isolierung = decimal.Parse(tmpLineArr2[20]);
                                article.Bemerkung = tmpLineArr2[21];
                                article.Blechstaerke = tmpLineArr2[28];
                                // m2NormBerechnung still runs for the per-norm areas, norm types
                                // and corner counts; M2ges, M2Isol, LfmIsol, LfmRohr, thickness
                                // and Typ keep the values from the file.
                                berech.m2NormBerechnung(article, Hf.AktNorm);
                                article.M2ges = decimal.Parse(tmpLineArr2[22]);
                                article.M2Isol = decimal.Parse(tmpLineArr2[23]);
                                article.M2gesOENORM6015_2006_07 = Math.Round(article.Anzahl * berech.M2BerechnungOEN, 2);
                                article.M2IsolOENORM6015_2006_07 = Math.Round(article.Anzahl * berech.M2IsolOEN, 2);
                                article.M2gesDIN18379_2010_04 = Math.Round(article.Anzahl * berech.M2BerechnungDIN, 2);
                                article.M2IsolDIN18379_2010_04 = Math.Round(article.Anzahl * berech.M2IsolDIN, 2);
                                article.M2gesM7615 = Math.Round(article.Anzahl * berech.M2BerechnungM76, 2);
                                article.M2IsolM7615 = Math.Round(article.Anzahl * berech.M2IsolM76, 2);
                                article.Typ = tmpLineArr2[36];
                                article.TypDIN18379 = berech.FormstueckDIN.ToString();
                                article.TypOEN6015 = berech.FormstueckOEN.ToString();
                                article.TypM7615 = berech.FormstueckM76.ToString();
                                article.Ecken1t = berech.Ecken1t;
                                article.Ecken2t = berech.Ecken2t;
                                article.LfmIsol = decimal.Parse(tmpLineArr2[24]);
                                article.LfmRohr = decimal.Parse(tmpLineArr2[25]);
                                // These articles are stored with Status 'unbekannterArtikel',
                                // where the other layouts use 'eigenerArtikel'.
                                article.Status = "unbekannterArtikel";
                                // 'Kundenversion' in field 27 means no mapping number and all
                                // three booleans false; with Access the mapping number becomes
                                // 'Kundenversion' in any case.
                                if (tmpLineArr2[27] != "Kundenversion")
                                    article.CalvevikNr = tmpLineArr2[27];
                                else
                                    article.CalvevikNr = "";
                                if (Hf.DatenbankTyp == "Access")
                                {
                                    article.CalvevikNr = "Kundenversion";
                                }
                                article.Profilabhebung1 = tmpLineArr2[29];
                                article.Profilabhebung2 = tmpLineArr2[30];
                                if (tmpLineArr2[27] == "Kundenversion")
                                {
                                    article.FertigungAuftrag = false;
                                    article.EinkaufAuftrag = false;
                                    article.EinkaufLager = false;
                                }
                                else
                                {
                                    // bool.Parse accepts 'True' or 'False' in any letter case and
                                    // throws on anything else, which ends the import in the outer
                                    // catch and keeps the articles inserted so far.
                                    article.FertigungAuftrag = bool.Parse(tmpLineArr2[31]);
                                    article.EinkaufAuftrag = bool.Parse(tmpLineArr2[32]);
                                    article.EinkaufLager = bool.Parse(tmpLineArr2[33]);
                                }
                                article.Artikelbezeichnung = tmpLineArr2[34];
                                article.Einheit = tmpLineArr2[35];
                                // DateTime.Parse reads field 37 in the current culture.
                                article.Anlegdatum = DateTime.Parse(tmpLineArr2[37]);
                                if (Hf.DatenbankTyp == "SQL")
                                    Sql.insertArtikel(article); //Werte aus Object in die Datenbank schreiben
                                else
                                    Access.insertArtikel(article); //Werte aus Object in die Datenbank schreiben
                                strTmpLine = fileReader.ReadLine(); //nächste Zeile mit einem Artikel einlesen - ist leer am Ende der Artikelliste
                                if (strTmpLine == null)
                                {
                                    break;//while
                                }
                            }
                        }
                    }
                    else if (txt_dateiname.Text.ToUpper().Contains("FREUND"))
                    {
                        //hier den Auftrag anlegen!
                        Auftrag importAuftrag = new Auftrag();
                        // The order is inserted first; its articles are then read through Excel
                        // from the first worksheet of the same file, starting at row 2.
                        if (Hf.DatenbankTyp == "SQL")
                            importAuftrag.ID = Sql.getNextAuftragID(); //ID für Auftrag holen
                        else
                            importAuftrag.ID = Access.getNextAuftragID(); //ID für Auftrag holen
                        importAuftrag.IDFirma = IDFirma;
                        importAuftrag.IDProjekt = IDProjekt;
                        importAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text;
                        importAuftrag.Auftragsnummer = txt_Auftragsnummer.Text;
                        importAuftrag.Ihrtext = txt_Ihrtext.Text;
                        importAuftrag.Exportdatum = "";
                        importAuftrag.Fertigdatum = "";
                        // Unlike the other layouts the delivery date stays empty here, and
                        // Anlegdatum below keeps the time of day.
                        importAuftrag.Lieferdatum = "";
                        importAuftrag.M2gesamt = 0;
                        importAuftrag.Prodzeit = "";
                        importAuftrag.Status = "von Prividex";
                        importAuftrag.Profitcenter = combo_Profitcenter.Text;
                        if (flag == "Auftrag") importAuftrag.Typ = "Auftrag";
                        if (flag == "Angebot") importAuftrag.Typ = "Angebot";
                        if (flag == "Abrechnung") importAuftrag.Typ = "Abrechnung";
                        importAuftrag.Anlegdatum = DateTime.Now;
                        importAuftrag.Dichtmittel = combo_dichtmittel.Text;
                        importAuftrag.Adresse = HauptAdresse;
                        importAuftrag.Prodnorm = Hf.AktNorm.ToString();
                        importAuftrag.Mandant = Hf.Mandant;
                        importAuftrag.BlechnormEckig = combo_blechnorm_eckig.Text;
                        importAuftrag.FlanschnormEckig = combo_flanschnorm_eckig.Text;
                        importAuftrag.BlechnormRund = combo_blechnorm_rund.Text;
                        importAuftrag.FlanschnormRund = combo_flanschnorm_rund.Text;
                        importAuftrag.Applusnummer = importAuftrag.Disponiert = "";
                        importAuftrag.Material = combo_Material.Text;
                        importAuftrag.Bearbeiter = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                        //Auftrag wird im Auftragsparameter-Fenster anhand der Auftragsdaten angelegt
                        Hf.AktAuftrag = importAuftrag; //aktuellen Auftrag setzen - In diesen werden die Artikel gespeichert
                        if (Hf.DatenbankTyp == "SQL")
                        {
                            if (Hf.Sql.checkUniqueAuftragsnummer(importAuftrag.Auftragsnummer, importAuftrag.IDFirma, importAuftrag.IDProjekt, importAuftrag.Typ, Hf.Mandant))
                            {
                                MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            Sql.insertAuftrag(importAuftrag);
                        }
                        else
                        {
                            if (Hf.Access.checkUniqueAuftragsnummer(importAuftrag.Auftragsnummer, importAuftrag.IDFirma, importAuftrag.IDProjekt, importAuftrag.Typ))
                            {
                                MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            Access.insertAuftrag(importAuftrag);
                        }
                        //hier den Excel-Auftrag in die Datenbank einlesen
                        Excel.Application xlApp = new Excel.ApplicationClass();
                        Excel.Workbook xlWorkBook = null;
                        Excel.Worksheet xlWorkSheet = null;
                        Excel.Range range = null;
                        System.Array valueArray = null;
                        ArrayList artListExcel = new System.Collections.ArrayList();
                        berech = new Berechnungen(Hf, importAuftrag.BlechnormEckig);
                        try
                        {
                            object misValue = System.Reflection.Missing.Value;
                            object xlsname = txt_dateiname.Text;
                            xlWorkBook = xlApp.Workbooks.Open(xlsname.ToString(), 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true);
                            xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(1);
                            int i = 2;
                            range = xlWorkSheet.get_Range("A" + i, "AB" + i);
                            valueArray = (System.Array)range.Cells.Value2;
                            // Rows are read down to the first row whose column D, the position, is
                            // empty.
                            while (valueArray.GetValue(1, 4) != null)
                            {
                                // Column H holds the type number; rows with a number not in this
                                // list are skipped by advancing i and continuing, so only the
                                // listed types reach the code below.
                                switch (valueArray.GetValue(1, 8).ToString().Trim())
                                {
                                    case "10": //Kanal
                                        break;
                                    case "12": //Kanal eckig-rund
                                        break;
                                    case "20": //Bogen sym.
                                        break;
                                    case "21": //Übergangsbogen
                                        break;
                                    case "30": //Kniestück
                                        break;
                                    case "31": //Kniestück
                                        break;
                                    case "40": //Übergang sym
                                        break;
                                    case "41": //Übergang asym
                                        break;
                                    case "50": //Spiro-Übergang sym
                                        break;
                                    case "51": //Spiro-Übergang asym
                                        break;
                                    case "60": //Etage sym
                                        break;
                                    case "61": //Etage asym
                                        break;
                                    case "70": //T-Stück gerade
                                        break;
                                    case "71": //T-Stück schräg
                                        break;
                                    default:
                                        i++;
                                        range = xlWorkSheet.get_Range("A" + i, "AB" + i);
                                        valueArray = (System.Array)range.Cells.Value2;
                                        continue;
                                }
                                article = new Artikel();
                                article.IDAuftrag = importAuftrag.ID;
                                // A position 'n,m' in column D gives Zaehler n and SubZaehler m,
                                // so '7,2' gives 7 and 2; without a comma the whole text must be
                                // an integer and SubZaehler is 0.
                                if (valueArray.GetValue(1, 4).ToString().Contains(","))
                                {
                                    article.Zaehler = int.Parse(valueArray.GetValue(1, 4).ToString().Trim().Substring(0, valueArray.GetValue(1, 4).ToString().Trim().IndexOf(',')));
                                    article.SubZaehler = int.Parse(valueArray.GetValue(1, 4).ToString().Trim().Substring(valueArray.GetValue(1, 4).ToString().Trim().IndexOf(',') + 1, valueArray.GetValue(1, 4).ToString().Trim().Length - valueArray.GetValue(1, 4).ToString().Trim().IndexOf(',') - 1));
                                }
                                else
                                {
                                    article.Zaehler = int.Parse(valueArray.GetValue(1, 4).ToString().Trim());
                                    article.SubZaehler = 0;
                                }
                                article.Anzahl = int.Parse(valueArray.GetValue(1, 5).ToString().Trim());
                                article.ArtikelNr = valueArray.GetValue(1, 8).ToString().Trim();
                                // Columns Z, AA and AB hold the three flange texts, mapped by
                                // getFlanschPrividex; an empty cell or unknown text gives ''.
                                if (valueArray.GetValue(1, 26) != null) article.Flanscha1b1 = getFlanschPrividex(valueArray.GetValue(1, 26).ToString().Trim()); else article.Flanscha1b1 = "";
                                if (valueArray.GetValue(1, 27) != null) article.Flanscha2b2 = getFlanschPrividex(valueArray.GetValue(1, 27).ToString().Trim()); else article.Flanscha2b2 = "";
                                if (valueArray.GetValue(1, 28) != null) article.Flanscha3b3 = getFlanschPrividex(valueArray.GetValue(1, 28).ToString().Trim()); else article.Flanscha3b3 = "";
                                article.Material = combo_Material.Text;
                                article.A = 0;
                                article.B = 0;
                                article.A1 = 0;
                                article.B1 = 0;
                                article.E = 0;
                                article.F = 0;
                                article.N = 0;
                                article.R1 = 0;
                                article.R2 = 0;
                                article.L = 0;
                                bool dimSetOk = false;
                                // A comes from column 12 and B from column 11 for every listed
                                // type; the other columns differ by type. Types 12, 30 and 31 are
                                // stored as 10, 22 and 22, all others keep the number from column
                                // H.
                                switch (valueArray.GetValue(1, 8).ToString().Trim())
                                {
                                    case "10": //Kanal
                                    case "12": //Kanal eckig-rund
                                        article.Artikelbezeichnung = "Kanal";
                                        article.ArtikelNr = "10";
                                        article.A = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.B = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                                        article.L = int.Parse(valueArray.GetValue(1, 17).ToString().Trim());
                                        dimSetOk = true;
                                        break;
                                    case "20": //Bogen sym.
                                    case "30": //Kniestück
                                        if (valueArray.GetValue(1, 8).ToString().Trim() == "20")
                                            article.Artikelbezeichnung = "Bogen sym.";
                                        else
                                        {
                                            article.Artikelbezeichnung = "Kniestück";
                                            article.ArtikelNr = "22";
                                            article.A1 = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        }
                                        article.A = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.B = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                                        article.E = int.Parse(valueArray.GetValue(1, 16).ToString().Trim());
                                        article.F = int.Parse(valueArray.GetValue(1, 15).ToString().Trim());
                                        article.R1 = int.Parse(valueArray.GetValue(1, 19).ToString().Trim());
                                        article.L = int.Parse(valueArray.GetValue(1, 18).ToString().Trim());
                                        dimSetOk = true;
                                        break;
                                    case "21": //Übergangsbogen
                                    case "31": //Kniestück
                                        if (valueArray.GetValue(1, 8).ToString().Trim() == "21")
                                            article.Artikelbezeichnung = "Übergangsbogen";
                                        else
                                        {
                                            article.Artikelbezeichnung = "Kniestück";
                                            article.ArtikelNr = "22";
                                        }
                                        article.A = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.B = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                                        article.A1 = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                                        article.E = int.Parse(valueArray.GetValue(1, 16).ToString().Trim());
                                        article.F = int.Parse(valueArray.GetValue(1, 15).ToString().Trim());
                                        article.R1 = int.Parse(valueArray.GetValue(1, 19).ToString().Trim());
                                        article.L = int.Parse(valueArray.GetValue(1, 18).ToString().Trim());
                                        dimSetOk = true;
                                        break;
                                    case "40": //Übergang sym
                                        article.Artikelbezeichnung = "Übergang sym.";
                                        article.A = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.B = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                                        article.A1 = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                                        article.B1 = int.Parse(valueArray.GetValue(1, 13).ToString().Trim());
                                        article.L = int.Parse(valueArray.GetValue(1, 17).ToString().Trim());
                                        dimSetOk = true;
                                        break;
                                    case "41": //Übergang asym
                                        article.Artikelbezeichnung = "Übergang asym.";
                                        article.A = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.B = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                                        article.A1 = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                                        article.B1 = int.Parse(valueArray.GetValue(1, 13).ToString().Trim());
                                        article.E = int.Parse(valueArray.GetValue(1, 15).ToString().Trim());
                                        article.F = int.Parse(valueArray.GetValue(1, 16).ToString().Trim());
                                        article.L = int.Parse(valueArray.GetValue(1, 17).ToString().Trim());
                                        dimSetOk = true;
                                        break;
                                    case "50": //Spiro-Übergang sym
                                        article.Artikelbezeichnung = "Spiro-Übergang sym.";
                                        article.A = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.B = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                                        article.A1 = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                                        article.L = int.Parse(valueArray.GetValue(1, 17).ToString().Trim());
                                        dimSetOk = true;
                                        break;
                                    case "51": //Spiro-Übergang asym
                                        article.Artikelbezeichnung = "Spiro-Übergang asym.";
                                        article.A = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.B = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                                        article.A1 = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                                        article.E = int.Parse(valueArray.GetValue(1, 15).ToString().Trim());
                                        article.F = int.Parse(valueArray.GetValue(1, 16).ToString().Trim());
                                        article.L = int.Parse(valueArray.GetValue(1, 17).ToString().Trim());
                                        dimSetOk = true;
                                        break;
                                    case "60": //Etage sym
                                    case "61": //Etage asym
                                        if (valueArray.GetValue(1, 8).ToString().Trim() == "60")
                                            article.Artikelbezeichnung = "Etage sym.";
                                        else
                                        {
                                            article.Artikelbezeichnung = "Etage asym.";
                                            article.A1 = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                                        }
                                        article.A = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.B = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                                        article.E = int.Parse(valueArray.GetValue(1, 15).ToString().Trim());
                                        article.L = int.Parse(valueArray.GetValue(1, 17).ToString().Trim());
                                        dimSetOk = true;
                                        break;
                                    case "70": //T-Stück gerade
                                        article.Artikelbezeichnung = "T-Stück gerade";
                                        article.A = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.B = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                                        article.A1 = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                                        article.B1 = int.Parse(valueArray.GetValue(1, 21).ToString().Trim());
                                        // E is column 14 + column 22 - column 12, so 400 + 100 -
                                        // 500 = 0; F is column 17 - (column 25 + column 19) -
                                        // column 21, so 1000 - (100 + 150) - 300 = 450.
                                        article.E = int.Parse(valueArray.GetValue(1, 14).ToString().Trim()) + int.Parse(valueArray.GetValue(1, 22).ToString().Trim()) - int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.F = int.Parse(valueArray.GetValue(1, 17).ToString().Trim()) - (int.Parse(valueArray.GetValue(1, 25).ToString().Trim()) + int.Parse(valueArray.GetValue(1, 19).ToString().Trim())) - int.Parse(valueArray.GetValue(1, 21).ToString().Trim());
                                        article.L = int.Parse(valueArray.GetValue(1, 17).ToString().Trim());
                                        article.R1 = int.Parse(valueArray.GetValue(1, 19).ToString().Trim());
                                        article.R2 = int.Parse(valueArray.GetValue(1, 19).ToString().Trim());
                                        dimSetOk = true;
                                        break;
                                    case "71": //T-Stück schräg
                                        article.Artikelbezeichnung = "T-Stück schräg";
                                        article.A = int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.B = int.Parse(valueArray.GetValue(1, 11).ToString().Trim());
                                        article.A1 = int.Parse(valueArray.GetValue(1, 14).ToString().Trim());
                                        article.B1 = int.Parse(valueArray.GetValue(1, 21).ToString().Trim());
                                        // Type 71 derives E as column 22 + (column 14 - column 15)
                                        // - column 12, so 200 + (600 - 300) - 400 = 100, computes
                                        // F as for type 70 and stores column 22 as N.
                                        article.E = int.Parse(valueArray.GetValue(1, 22).ToString().Trim()) + (int.Parse(valueArray.GetValue(1, 14).ToString().Trim()) - int.Parse(valueArray.GetValue(1, 15).ToString().Trim())) - int.Parse(valueArray.GetValue(1, 12).ToString().Trim());
                                        article.F = int.Parse(valueArray.GetValue(1, 17).ToString().Trim()) - (int.Parse(valueArray.GetValue(1, 25).ToString().Trim()) + int.Parse(valueArray.GetValue(1, 19).ToString().Trim())) - int.Parse(valueArray.GetValue(1, 21).ToString().Trim());
                                        article.N = int.Parse(valueArray.GetValue(1, 22).ToString().Trim());
                                        article.L = int.Parse(valueArray.GetValue(1, 17).ToString().Trim());
                                        article.R1 = int.Parse(valueArray.GetValue(1, 19).ToString().Trim());
                                        article.R2 = int.Parse(valueArray.GetValue(1, 19).ToString().Trim());
                                        dimSetOk = true;
                                        break;
                                }
                                // Every type that passes the first switch sets dimSetOk, so each
                                // such row is calculated and collected.
                                if (dimSetOk)
                                {
                                    //aus den EXCEL-Werten fehlende Dimensionen errechnen
                                    article.Isolierung = 0;
                                    article.Bemerkung = "";
                                    // Same berech order as the other layouts: blechstaerke,
                                    // flansche, m2NormBerechnung, then the property reads.
                                    article.Blechstaerke = decimal.Parse(berech.blechstaerke(article, getBlechNormECKIG(importAuftrag.BlechnormEckig), getBlechNormRUND(importAuftrag.BlechnormRund))).ToString("0.00");
                                    berech.flansche(article, getFlanschNormECKIG(importAuftrag.FlanschnormEckig), getFlanschNormRUND(importAuftrag.FlanschnormRund));
                                    berech.m2NormBerechnung(article, Hf.AktNorm);
                                    article.M2ges = Math.Round(article.Anzahl * berech.M2Berechnung, 2);
                                    article.M2Isol = Math.Round(article.Anzahl * berech.M2Isol, 2);
                                    article.M2gesOENORM6015_2006_07 = Math.Round(article.Anzahl * berech.M2BerechnungOEN, 2);
                                    article.M2IsolOENORM6015_2006_07 = Math.Round(article.Anzahl * berech.M2IsolOEN, 2);
                                    article.M2gesDIN18379_2010_04 = Math.Round(article.Anzahl * berech.M2BerechnungDIN, 2);
                                    article.M2IsolDIN18379_2010_04 = Math.Round(article.Anzahl * berech.M2IsolDIN, 2);
                                    article.M2gesM7615 = Math.Round(article.Anzahl * berech.M2BerechnungM76, 2);
                                    article.M2IsolM7615 = Math.Round(article.Anzahl * berech.M2IsolM76, 2);
                                    article.LfmIsol = Math.Round(article.Anzahl * berech.LfmRohrIsol, 2);
                                    article.LfmRohr = Math.Round(article.Anzahl * berech.LfmRohr, 2);
                                    article.Typ = berech.Formstueck.ToString();
                                    article.TypDIN18379 = berech.FormstueckDIN.ToString();
                                    article.TypOEN6015 = berech.FormstueckOEN.ToString();
                                    article.TypM7615 = berech.FormstueckM76.ToString();
                                    article.Ecken1t = berech.Ecken1t;
                                    article.Ecken2t = berech.Ecken2t;
                                    article.Status = "eigenerArtikel";
                                    article.CalvevikNr = "";
                                    article.Profilabhebung1 = berech.Profilabhebung1;
                                    article.Profilabhebung2 = berech.Profilabhebung2;
                                    article.FertigungAuftrag = false;
                                    article.EinkaufAuftrag = false;
                                    article.EinkaufLager = false;
                                    // The unit is fixed to 'm2' here instead of being looked up by
                                    // type number, and CalvevikNr stays empty for both databases.
                                    article.Einheit = "m2";
                                    article.Anlegdatum = DateTime.Now;
                                    if(dimSetOk) 
                                        artListExcel.Add(article);
                                }
                                i++;
                                range = xlWorkSheet.get_Range("A" + i, "AB" + i);
                                valueArray = (System.Array)range.Cells.Value2;
                            }
                            // Articles are inserted only after all rows parsed. A parse error
                            // shows its own message, inserts none of them and leaves the order
                            // inserted above; the code after this branch still counts the Anlage
                            // as imported.
                            foreach (Artikel ar in artListExcel)
                            {
                                if (Hf.DatenbankTyp == "SQL")
                                {
                                    Sql.insertArtikel(ar); //Werte aus Object in die Datenbank schreiben
                                }
                                else
                                    Access.insertArtikel(ar); //Werte aus Object in die Datenbank schreiben
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, "Fehler beim Parsen der EXCEL-Datei!" + "\n\n" + ex.Message, "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        finally
                        {
                            range = null;
                            xlWorkSheet = null;
                            if (xlWorkBook != null) xlWorkBook.Close(false, null, null);
                            xlWorkBook = null;
                            if (xlApp != null) xlApp.Quit();
                            xlApp = null;
                        }
                    }
                    else //reiner Artikelemport
                    {
                        // Closes the reader opened at the top and opens the file again, so reading
                        // restarts at the first line, which is skipped below as the header.
                        try
                        {//der FileReader wird schon in Button-Import benötigt - da muß nicht mehr nochmal geöffnet werden
                            fileReader.Close();
                        }
                        catch (Exception)
                        {
                        }
                        fileReader = new StreamReader(FilePath); //Datei neu einlesen
                        Auftrag importAuftrag = new Auftrag();
                        //1. Aufträge erstellen
                        if (Hf.DatenbankTyp == "SQL")
                            importAuftrag.ID = Sql.getNextAuftragID(); //ID für Auftrag holen
                        else
                            importAuftrag.ID = Access.getNextAuftragID(); //ID für Auftrag holen
                        importAuftrag.IDFirma = IDFirma;
                        importAuftrag.IDProjekt = IDProjekt;
                        importAuftrag.Dichtheitsklasse = combo_dichtheitsklasse.Text;
                        importAuftrag.Dichtmittel = combo_dichtmittel.Text;
                        importAuftrag.Auftragsnummer = txt_Auftragsnummer.Text;
                        importAuftrag.Ihrtext = txt_Ihrtext.Text;
                        importAuftrag.Exportdatum = "";
                        importAuftrag.Fertigdatum = "";
                        importAuftrag.Lieferdatum = dateTimePicker_Lieferdatum.Text;
                        importAuftrag.M2gesamt = 0;
                        importAuftrag.Prodzeit = "";
                        importAuftrag.Status = "von Gartario";
                        importAuftrag.Profitcenter = combo_Profitcenter.Text;
                        if (flag == "Auftrag") importAuftrag.Typ = "Auftrag";
                        if (flag == "Angebot") importAuftrag.Typ = "Angebot";
                        if (flag == "Abrechnung") importAuftrag.Typ = "Abrechnung";
                        importAuftrag.Anlegdatum = DateTime.Now;
                        importAuftrag.Adresse = HauptAdresse;
                        importAuftrag.Prodnorm = Hf.AktNorm.ToString();
                        importAuftrag.Mandant = Hf.Mandant;
                        importAuftrag.BlechnormEckig = combo_blechnorm_eckig.Text;
                        importAuftrag.FlanschnormEckig = combo_flanschnorm_eckig.Text;
                        importAuftrag.BlechnormRund = combo_blechnorm_rund.Text;
                        importAuftrag.FlanschnormRund = combo_flanschnorm_rund.Text;
                        importAuftrag.Applusnummer = "";
                        importAuftrag.Disponiert = "";
                        importAuftrag.Material = combo_Material.Text;
                        importAuftrag.Bearbeiter = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                        //Auftrag wird im Auftragsparameter-Fenster anhand der Auftragsdaten angelegt
                        Hf.AktAuftrag = importAuftrag; //aktuellen Auftrag setzen - In diesen werden die Artikel gespeichert
                        if (Hf.DatenbankTyp == "SQL")
                        {
                            if (Hf.Sql.checkUniqueAuftragsnummer(importAuftrag.Auftragsnummer, importAuftrag.IDFirma, importAuftrag.IDProjekt, importAuftrag.Typ, Hf.Mandant))
                            {
                                MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            Sql.insertAuftrag(importAuftrag);
                        }
                        else
                        {
                            if (Hf.Access.checkUniqueAuftragsnummer(importAuftrag.Auftragsnummer, importAuftrag.IDFirma, importAuftrag.IDProjekt, importAuftrag.Typ))
                            {
                                MessageBox.Show(this, "Auftragsnummer existiert bereits für diesen Kunden", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            Access.insertAuftrag(importAuftrag);
                        }
                        Hf.AktAuftrag = importAuftrag; //aktuellen Auftrag setzen - In diesen werden die Artikel gespeichert
                        berech = new Berechnungen(Hf, importAuftrag.BlechnormEckig);
                        // The first line is read and dropped as the header; the loop then reads
                        // one data line per pass and stops at end of file.
                        strTmpLine = fileReader.ReadLine(); //überspringt die erste Zeile - das ist die Überschriften-Zeile
                        while (strTmpLine != null)
                        {
                            strTmpLine = fileReader.ReadLine(); //die Zeile auslesen
                            if (strTmpLine == null) //wenn Datei-Ende erkannt wird
                            {
                                break; //while
                            }
                            TmpLine = strTmpLine.Split(';'); //String in Teile zerlegen
                            // Only rows whose field 22 equals TmpANLKZ belong to this Anlage; a
                            // row with fewer than 23 fields throws into the outer catch.
                            if (TmpLine[22] != TmpANLKZ) //wenn Schlüssel aus Datei nicht dem zu bearbeitenden entspricht
                            {
                                continue; //zyklische Abarbeitung wird fortgesetzt
                            }

                            // The position must be 0 to 9999 and the sub-position 0 to 99,
                            // otherwise the row is reported and skipped, as for 10000 or a
                            // sub-position of 100. Non-numeric values throw instead.
                            if (!(int.Parse(TmpLine[0]) >= 0 && int.Parse(TmpLine[0]) <= 9999) || (int.Parse(TmpLine[1]) < 0 || int.Parse(TmpLine[1]) > 99))
                            {//wenn Positions-Nummer > 9999 ist
                                MessageBox.Show(this, "Position " + TmpLine[0] + "." + TmpLine[1] + " kann nicht verarbeitet werden!!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                continue; //zyklische Abarbeitung wird fortgesetzt
                            }
                            article = new Artikel();
                            //Werte in die Artikelliste-Spalten eintragen
                            article.Zaehler = int.Parse(TmpLine[0]);
                            article.SubZaehler = int.Parse(TmpLine[1]);
                            article.ArtikelNr = TmpLine[2];
                            // Field 3 may hold a decimal count; formatting with '0' rounds it to a
                            // whole number with halves away from zero, so 2.5 becomes 3. Parsing
                            // follows the current culture.
                            article.Anzahl = int.Parse(decimal.Parse(TmpLine[3].ToString()).ToString("0").ToString());
                            // Empty dimension fields become 0; non-empty ones must be integers or
                            // the import stops in the outer catch.
                            if (TmpLine[4] != "") article.A = int.Parse(TmpLine[4]); else article.A = 0;
                            if (TmpLine[5] != "") article.B = int.Parse(TmpLine[5]); else article.B = 0;
                            if (TmpLine[6] != "") article.A1 = int.Parse(TmpLine[6]); else article.A1 = 0;
                            if (TmpLine[7] != "") article.B1 = int.Parse(TmpLine[7]); else article.B1 = 0;
                            if (TmpLine[8] != "") article.E = int.Parse(TmpLine[8]); else article.E = 0;
                            if (TmpLine[9] != "") article.F = int.Parse(TmpLine[9]); else article.F = 0;
                            if (TmpLine[10] != "") article.N = int.Parse(TmpLine[10]); else article.N = 0;
                            if (TmpLine[11] != "") article.R1 = int.Parse(TmpLine[11]); else article.R1 = 0;
                            if (TmpLine[12] != "") article.R2 = int.Parse(TmpLine[12]); else article.R2 = 0;
                            if (TmpLine[13] != "") article.L = int.Parse(TmpLine[13]); else article.L = 0;
                            article.Isolierung = 0;
                            // blechstaerke and flansche run on the fields as read, before the code
                            // below changes ArtikelNr, N or E, and the Profilabhebung texts are
                            // taken from berech right after flansche.
                            article.Blechstaerke = decimal.Parse(berech.blechstaerke(article, getBlechNormECKIG(importAuftrag.BlechnormEckig), getBlechNormRUND(importAuftrag.BlechnormRund))).ToString("0.00");
                            berech.flansche(article, getFlanschNormECKIG(importAuftrag.FlanschnormEckig), getFlanschNormRUND(importAuftrag.FlanschnormRund));
                            article.Profilabhebung1 = berech.Profilabhebung1;
                            article.Profilabhebung2 = berech.Profilabhebung2;
                            // Field 19 is a part code: DE makes the row type 1 and clears flange
                            // 1, UR forces flange 2 to 'wie MI', SF becomes type 10, and the other
                            // listed codes keep field 2. Unknown codes keep field 2 when it is 100
                            // to 7999 or exactly 8, and anything else becomes 9999.
                            switch (TmpLine[19])
                            {
                                case "DE":
                                    article.ArtikelNr = "1";
                                    TmpLine[16] = "";
                                    break;
                                case "KG":
                                    article.ArtikelNr = TmpLine[2];
                                    break;
                                case "BO":
                                    article.ArtikelNr = TmpLine[2];
                                    break;
                                case "KN":
                                    article.ArtikelNr = TmpLine[2];
                                    break;
                                case "UE":
                                    article.ArtikelNr = TmpLine[2];
                                    break;
                                case "UR":
                                    article.ArtikelNr = TmpLine[2];
                                    TmpLine[17] = "wie MI";
                                    break;
                                case "SF":
                                    article.ArtikelNr = "10";
                                    break;
                                case "TS":
                                    article.ArtikelNr = TmpLine[2];
                                    break;
                                case "ET":
                                    article.ArtikelNr = TmpLine[2];
                                    break;
                                default:
                                    if (int.Parse(TmpLine[2]) > 99 && int.Parse(TmpLine[2]) < 8000) //eigene Teile von 100 - 7999
                                        article.ArtikelNr = TmpLine[2];
                                    else if (TmpLine[2] == "8") //AGL-Tüten
                                    {
                                        article.ArtikelNr = TmpLine[2];
                                        // Type 8 takes flange 1 from fields 4 and 5: both below
                                        // 1001 gives P20, both below 2401 gives P30, else P40;
                                        // 1200 and 800 give P30.
                                        if(int.Parse(TmpLine[4]) < 1001 && int.Parse(TmpLine[5]) < 1001)
                                            TmpLine[16] = "P20";
                                        else if (int.Parse(TmpLine[4]) < 2401 && int.Parse(TmpLine[5]) < 2401)
                                            TmpLine[16] = "P30";
                                        else
                                            TmpLine[16] = "P40";
                                    }
                                    else
                                        article.ArtikelNr = "9999"; //Fehlerartikel - kommt in Bemerkungen
                                    break;
                            }
                            // Fields 16 to 18 are the flange texts, mapped by getFlanschGartario
                            // after the changes above; unknown text gives ''.
                            article.Flanscha1b1 = getFlanschGartario(TmpLine[16]);
                            article.Flanscha2b2 = getFlanschGartario(TmpLine[17]);
                            article.Flanscha3b3 = getFlanschGartario(TmpLine[18]);
                            // For UR rows the AGL names of flange 1 are turned into the P names
                            // after mapping.
                            if (TmpLine[19] == "UR") //bei UR - Umlenkreinigung sind die Flansche anders
                            {//die Flanschnummer muß korrigiert werden!
                                switch (article.Flanscha1b1)
                                {
                                    case "AGL-20":
                                        article.Flanscha1b1 = "P20";
                                        break;
                                    case "AGL-30":
                                        article.Flanscha1b1 = "P30";
                                        break;
                                }
                            }
                            if (TmpLine[19] == "ET") //bei Etage muß nichts ausgerechnet werden
                            {
                                article.N = 0;
                            }
                            // For type 71 N becomes A + E - A1 - N, so 500 + 100 - 400 - 50 = 150;
                            // type 70 sets N to 0 and E to E + A1 - A, so 100 + 400 - 500 = 0.
                            // These run after blechstaerke and flansche but before
                            // m2NormBerechnung.
                            if (TmpLine[2] == "71") //T-Stück schräg
                            {
                                article.N = article.A + article.E - article.A1 - article.N;
                            }
                            if (TmpLine[2] == "70") //T-Stück gerade
                            {
                                article.N = 0;
                                article.E = article.E + article.A1 - article.A;
                            }

                            // Field 21 is stored as the remark text.
                            article.Bemerkung = TmpLine[21];
                            berech.m2NormBerechnung(article, Hf.AktNorm);
                            article.M2ges = Math.Round(article.Anzahl * berech.M2Berechnung, 2);
                            article.M2Isol = Math.Round(article.Anzahl * berech.M2Isol, 2);
                            article.M2gesOENORM6015_2006_07 = Math.Round(article.Anzahl * berech.M2BerechnungOEN, 2);
                            article.M2IsolOENORM6015_2006_07 = Math.Round(article.Anzahl * berech.M2IsolOEN, 2);
                            article.M2gesDIN18379_2010_04 = Math.Round(article.Anzahl * berech.M2BerechnungDIN, 2);
                            article.M2IsolDIN18379_2010_04 = Math.Round(article.Anzahl * berech.M2IsolDIN, 2);
                            article.M2gesM7615 = Math.Round(article.Anzahl * berech.M2BerechnungM76, 2);
                            article.M2IsolM7615 = Math.Round(article.Anzahl * berech.M2IsolM76, 2);
                            article.LfmIsol = Math.Round(article.Anzahl * berech.LfmRohrIsol, 2);
                            article.LfmRohr = Math.Round(article.Anzahl * berech.LfmRohr, 2);
                            article.Typ = berech.Formstueck.ToString();
                            article.TypDIN18379 = berech.FormstueckDIN.ToString();
                            article.TypOEN6015 = berech.FormstueckOEN.ToString();
                            article.TypM7615 = berech.FormstueckM76.ToString();
                            article.Ecken1t = berech.Ecken1t;
                            article.Ecken2t = berech.Ecken2t;
                            article.Status = "eigenerArtikel";
                            // For Access, CalvevikNr is not set here and keeps the value the
                            // Artikel was created with.
                            if (Hf.DatenbankTyp == "SQL")
                                article.CalvevikNr = mappeEigeneArtikel(article.ArtikelNr, importAuftrag.Material, article.Blechstaerke, article.Typ);
                            article.Material = importAuftrag.Material; //Werte aus ComboBox übernehmen
                            article.IDAuftrag = importAuftrag.ID;
                            article.FertigungAuftrag = false;
                            article.EinkaufAuftrag = false;
                            article.EinkaufLager = false;
                            article.Anlegdatum = DateTime.Now;
                            artList.Add(article);
                            if (Hf.DatenbankTyp == "SQL")
                            {
                                article.Einheit = Sql.getEinheitZuArtikelnr(article.ArtikelNr);
                                article.Artikelbezeichnung = Sql.getBezeichnungZuArtikelnr(article.ArtikelNr);
                                Sql.insertArtikel(article); //Werte aus Object in die Datenbank schreiben
                            }
                            else
                            {
                                article.ID = Access.getNextArtikelID(); //ID für Artikel erhöhen
                                article.Einheit = Access.getEinheitZuArtikelnr(article.ArtikelNr);
                                article.Artikelbezeichnung = Access.getBezeichnungZuArtikelnr(article.ArtikelNr);
                                Access.insertArtikel(article); //Werte aus Object in die Datenbank schreiben
                            }
                        }
                    }
                    // Clearing both fields disables the Import button through the TextChanged
                    // handlers; the V2 and semicolon advances below refill Ihrtext, so for those
                    // layouts only the order number has to be entered again.
                    txt_Auftragsnummer.Text = "";
                    txt_Ihrtext.Text = "";
                    // At 0 the handler returns here; the finally block still updates the error
                    // button and closes the reader.
                    restlicheAuftraege--;
                    if (restlicheAuftraege != 0)
                    {
                        MessageBox.Show(this, "Auftrag wurde importiert!\n\nNoch " + restlicheAuftraege + " Aufträge übrig!!!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show(this, "Auftrag wurde importiert!\n\nKeine weiteren Aufträge vorhanden!!!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        fileReader.Close();
                        return;
                    }
                    // The advance repeats button_Weiter_Click's display code without its clamping;
                    // the bound checks in the .xls and V2 branches leave the form as it is once
                    // AktCounter has passed the last Anlage.
                    aktCounter++;
                    tmpAnlNr = 1;
                    try
                    {//der FileReader wird schon in Button-Weiter benötigt - da muß nicht mehr nochmal geöffnet werden
                        fileReader.Close();
                    }
                    catch (Exception)
                    {
                    }
                    fileReader = new StreamReader(FilePath); //Datei neu einlesen
                    strTmpLine = fileReader.ReadLine();
                    if (txt_dateiname.Text.ToUpper().Contains(".XLS"))
                    {
                        if (checkBacon(txt_dateiname.Text))
                        {
                            if (AktCounter <= Anlagenzaehler)
                            {
                                if (Anlagenzaehler > 0) lbl_AnlageVonBis.Text = "Anlage " + AktCounter + " von " + Anlagenzaehler;
                                txt_Bestellnummer.Text = "----";
                                txt_erstelltAm.Text = "----";
                                txt_Anlagennummer1.Text = "----";
                                txt_Anlagennummer2.Text = "----";
                                txt_Anlagenbezeichnung1.Text = ((BaconImport)BaconList[AktCounter - 1]).Anlage;
                                txt_Anlagenbezeichnung2.Text = ((BaconImport)BaconList[AktCounter - 1]).Anlage;
                                combo_blechnorm_eckig.Text = ((BaconImport)BaconList[AktCounter - 1]).Druckstufe;
                                combo_flanschnorm_eckig.Text = ((BaconImport)BaconList[AktCounter - 1]).Druckstufe;
                                combo_dichtheitsklasse.Text = ((BaconImport)BaconList[AktCounter - 1]).Dichtklasse;
                            }
                        }
                    }
                    else if (strTmpLine.StartsWith("ZenlaTo") && strTmpLine != "ZenlaTo V2 Export") //wenn es sich um eine MK-V2 Datei handelt
                    {
                        strTmpLine = fileReader.ReadLine();
                        while (strTmpLine != null)
                        {
                            if (strTmpLine.StartsWith("Anlage:") && tmpAnlNr == AktCounter)
                            {
                                txt_Anlagennummer1.Text = strTmpLine.Substring(8, 5);
                                txt_Anlagennummer2.Text = strTmpLine.Substring(8, 5);
                                txt_Anlagenbezeichnung1.Text = strTmpLine.Substring(13, strTmpLine.Length - 13).TrimEnd();
                                txt_Anlagenbezeichnung2.Text = strTmpLine.Substring(13, strTmpLine.Length - 13).TrimEnd();
                                strTmpLine = fileReader.ReadLine();
                                lbl_Bereich1.Text = "bis " + strTmpLine.Substring(4, 4) + " mm  " + strTmpLine.Substring(0, 4) + " mm";
                                strTmpLine = fileReader.ReadLine();
                                lbl_Bereich2.Text = "bis " + strTmpLine.Substring(4, 4) + " mm  " + strTmpLine.Substring(0, 4) + " mm";
                                strTmpLine = fileReader.ReadLine();
                                lbl_Bereich3.Text = "bis " + strTmpLine.Substring(4, 4) + " mm  " + strTmpLine.Substring(0, 4) + " mm";
                                strTmpLine = fileReader.ReadLine();
                                lbl_Bereich4.Text = "bis " + strTmpLine.Substring(4, 4) + " mm  " + strTmpLine.Substring(0, 4) + " mm";
                                strTmpLine = fileReader.ReadLine();
                                lbl_Bereich5.Text = "bis " + strTmpLine.Substring(4, 4) + " mm  " + strTmpLine.Substring(0, 4) + " mm";
                                lbl_AnlageVonBis.Text = "Anlage " + aktCounter + " von " + Anlagenzaehler;
                                tmpAnlNr++;
                            }
                            if (strTmpLine.StartsWith("Anlage:"))
                                tmpAnlNr++;
                            strTmpLine = fileReader.ReadLine();
                        }
                    }
                    else if (strTmpLine.StartsWith("ZenlaTo V2 Export"))
                    {
                        strTmpLine = fileReader.ReadLine();
                        if (AktCounter <= Anlagenzaehler)
                        {
                            while (strTmpLine != null)
                            {
                                if (strTmpLine.StartsWith("=====") && tmpAnlNr == AktCounter)
                                {
                                    strTmpLine = fileReader.ReadLine();
                                    strTmpLine = Encryption.DecryptString(strTmpLine, "255");
                                    string[] tmpLineArr = strTmpLine.Split('%');
                                    txt_Anlagennummer1.Text = tmpLineArr[4];
                                    txt_Anlagennummer2.Text = tmpLineArr[4];
                                    txt_Anlagenbezeichnung1.Text = tmpLineArr[5];
                                    txt_Anlagenbezeichnung2.Text = tmpLineArr[5];
                                    txt_Ihrtext.Text = tmpLineArr[5];
                                    lbl_AnlageVonBis.Text = "Anlage " + aktCounter + " von " + Anlagenzaehler;
                                    combo_blechnorm_eckig.Text = tmpLineArr[19];
                                    combo_blechnorm_rund.Text = tmpLineArr[21];
                                    combo_flanschnorm_eckig.Text = tmpLineArr[20];
                                    combo_flanschnorm_rund.Text = tmpLineArr[22];
                                    combo_dichtmittel.Text = tmpLineArr[15];
                                    combo_dichtheitsklasse.Text = tmpLineArr[3];
                                    combo_Material.Text = tmpLineArr[25];
                                    combo_Profitcenter.Text = tmpLineArr[12];
                                    dateTimePicker_Lieferdatum.Text = tmpLineArr[8];
                                    tmpAnlNr++;
                                }
                                if (strTmpLine.StartsWith("====="))
                                    tmpAnlNr++;
                                strTmpLine = fileReader.ReadLine();
                            }
                        }
                    }
                    else if (txt_dateiname.Text.ToUpper().Contains("FREUND"))
                    {
                        //hier ist nicht weiter zu tun, da die Artikel direkt beim Auftrags-Import einglesen werden
                    }
                    else
                    {
                        // The enumerator moves one key on here, as a Weiter click would, so
                        // TmpANLKZ already names the next Anlage.
                        if (Enumerator.MoveNext())
                        {
                            TmpANLKZ = Enumerator.Key.ToString();
                            txt_Anlagenbezeichnung1.Text = Enumerator.Key.ToString();
                            txt_Anlagenbezeichnung2.Text = Enumerator.Key.ToString();
                            txt_Ihrtext.Text = Enumerator.Key.ToString();
                            lbl_AnlageVonBis.Text = "Anlage " + aktCounter + " von " + SLAnlagen.Count;
                        }
                    }
                    // Here both Brandrauch sheet norms lock the class to BRV, as after choosing a
                    // file.
                    if (combo_dichtmittel.Text == "Acryl" || combo_dichtmittel.Text == "Silikon")
                        combo_dichtmittel.Text = "keine";
                    if (combo_blechnorm_eckig.Text == "Brandrauch BRA" || combo_blechnorm_eckig.Text == "Brandrauch BRV")
                    {
                        combo_dichtheitsklasse.Text = "BRV";
                        combo_dichtheitsklasse.Enabled = false;
                    }
                    if (combo_blechnorm_eckig.Text == "Entrauchung ERL")
                    {
                        combo_dichtheitsklasse.Text = "ERL";
                        combo_dichtheitsklasse.Enabled = false;
                    }
                }
                else
                {
                    // Reached only when one of the two mandatory fields is empty; nothing is
                    // written and the counters stay as they are.
                    System.Windows.Forms.MessageBox.Show("Es sind nicht alle Pflichtfelder ausgefüllt!!!");
                }
            }
            catch (Exception aex)
            {
                // When the exception comes from the import part, the inserted order and, for the
                // text layouts, the articles written so far stay in the database, while
                // restlicheAuftraege and AktCounter are not advanced, so the same Anlage stays on
                // display.
                MessageBox.Show(this, "Fehler beim Importieren!" + "\n\n" + aex.Message.ToString(), "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // The error button shows how many rows this click placed in errList, which only
                // insertBacon adds to.
                if (errList.Count > 0)
                {
                    button_fehler.Text = errList.Count + " Fehler";
                    button_fehler.Visible = true;
                }
                else
                {
                    button_fehler.Visible = false;
                }
                // Also runs after the returns inside the try, closing the reader opened at the top
                // of the handler.
                if (fileReader != null)
                {
                    fileReader.Close();
                }  
            }
        }

        /// <summary>
        /// holt den aktuell ausgewählten Blechnorm-Objekt für 'eckig'
        /// </summary>
        /// <param name=""blech_eckig"">Blechnormbezeichnung der Bleching-Norm für eckig</param>
        public Blechnorm getBlechNormECKIG(string blech_eckig)
        {
            // Linear search by exact Bezeichnung; returns null when nothing matches, for example a
            // combo text taken from a file that is not among Hf.Blechnormen. The result goes
            // straight into berech.blechstaerke.
            Blechnorm ret = null;
            foreach (Blechnorm bn in Hf.Blechnormen)
            {
                // wenn der zu suchende String gefunden wurde -> Ausgabe-Objekt Blechnorm erstellen
                if (bn.Bezeichnung == blech_eckig)
                    return bn;
            }
            return ret;
        }

        /// <summary>
        /// holt den aktuell ausgewählten Blechnorm-Objekt für 'rund'
        /// </summary>
        /// <param name=""blech_rund"">Blechnormbezeichnung der Bleching-Norm für rund</param>
        public BlechnormRohr getBlechNormRUND(string blech_rund)
        {
            // Same lookup over Hf.BlechnormenRohr for the rund sheet-norm text; null when no norm
            // matches.
            BlechnormRohr ret = null;
            foreach (BlechnormRohr bn in Hf.BlechnormenRohr)
            {
                // wenn der zu suchende String gefunden wurde -> Ausgabe-Objekt Blechnorm erstellen
                if (bn.Bezeichnung == blech_rund)
                    return bn;
            }
            return ret;
        }

        /// <summary>
        /// holt den aktuell ausgewählten Flanschnorm-Objekt für 'eckig'
        /// </summary>
        /// <param name=""flansch_eckig"">Flanschnormbezeichnung der Flansch-Norm für eckig</param>
        public Flanschnorm getFlanschNormECKIG(string flansch_eckig)
        {
            // Same lookup for the eckig flange norm, whose result is passed to berech.flansche;
            // null when the text matches no entry of Hf.Flanschnormen.
            Flanschnorm ret = null;
            foreach (Flanschnorm fn in Hf.Flanschnormen)
            {
                // wenn der zu suchende String gefunden wurde -> Ausgabe-Objekt Blechnorm erstellen
                if (fn.Bezeichnung == flansch_eckig)
                    return fn;
            }
            return ret;
        }

        /// <summary>
        /// holt den aktuell ausgewählten Flanschnorm-Objekt für 'rund'
        /// </summary>
        /// <param name=""flansch_rund"">Flanschnormbezeichnung der Flansch-Norm für rund</param>
        public FlanschnormRohr getFlanschNormRUND(string flansch_rund)
        {
            // Same lookup over Hf.FlanschnormenRohr for the rund flange norm; null when nothing
            // matches.
            FlanschnormRohr ret = null;
            foreach (FlanschnormRohr fn in Hf.FlanschnormenRohr)
            {
                // wenn der zu suchende String gefunden wurde -> Ausgabe-Objekt Blechnorm erstellen
                if (fn.Bezeichnung == flansch_rund)
                    return fn;
            }
            return ret;
        }

        /// <summary>
        /// liefert den Flansch-Text von Prividex 
        /// </summary>
        /// <param name="flansch">Flansch-Text von Prividex</param>
        public string getFlanschPrividex(string flansch)
        {
            // Maps spreadsheet flange texts to article flange names: the 'S' codes give the AGL
            // names, the 'lose' codes the P names, anything else ''. Matching is exact and
            // case-sensitive on the text the caller trimmed.
            switch (flansch)
            {
                case "S 20":
                    return "AGL-20";
                case "S 30":
                    return "AGL-30";
                case "P20 lose":
                    return "P20";
                case "P30 lose":
                    return "P30";
                case "P40 lose":
                    return "P40";
                default:
                    return "";
            }
        }

        /// <summary>
        /// liefert den Flansch-Text von Gartario 
        /// </summary>
        /// <param name="flansch">Flansch-Text von Gartario</param>
        public string getFlanschGartario(string flansch)
        {
            // Keeps names already in article form and renames the hyphenated P codes, so 'P-PS-30'
            // becomes 'P30-PS' and 'ohne Flansch' becomes 'Glatt'; unknown text, including '',
            // returns ''.
            switch (flansch)
            {
                case "AGL-20":
                    return "AGL-20";
                case "AGL-30":
                    return "AGL-30";
                case "P-20":
                    return "P20";
                case "P-PS-20":
                    return "P20-PS";
                case "P-30":
                    return "P30";
                case "P-PS-30":
                    return "P30-PS";
                case "P-40":
                    return "P40";
                case "P-PS-40":
                    return "P40-PS";
                case "ohne Flansch":
                    return "Glatt";
                case "wie MI":
                    return "wie MI";
                default:
                    return "";
            }
        }

        /// <summary>
        /// liefert den Flansch-Text zu einer bestimmten Nummer 
        /// </summary>
        /// <param name="flanschNummer">Flansch-Zahl</param>
        public string getFlanschNameZuNummer(int flanschNummer)
        {
            // Number-to-name table for the flange fields of the older text layout after their XOR;
            // 0 to 21 are defined, 4 giving 'P30', and any other number returns ''.
            switch (flanschNummer)
            {
                case 0:
                    return "AGL-20";
                case 1:
                    return "AGL-30";
                case 2:
                    return "P20";
                case 3:
                    return "P20-PS";
                case 4:
                    return "P30";
                case 5:
                    return "P30-PS";
                case 6:
                    return "P40";
                case 7:
                    return "P40-PS";
                case 8:
                    return "Glatt";
                case 9:
                    return "AD(1)";
                case 10:
                    return "ZU 10mm";
                case 11:
                    return "ZU 15mm";
                case 12:
                    return "ZU 20mm";
                case 13:
                    return "ZU 25mm";
                case 14:
                    return "ZU 30mm";
                case 15:
                    return "ZU 40mm";
                case 16:
                    return "ZU 50mm";
                case 17:
                    return "ZU 60mm";
                case 18:
                    return "ZU 70mm";
                case 19:
                    return "ZU 100mm";
                case 20:
                    return "wie MI";
                case 21:
                    return "wie MA";
                default:
                    return "";
            }
        }

        /// <summary>
        ///  prüft ob es statt eines Makros im Xlsx-Import ein Matching für eine Eigene-Artikelnummer vorhanden ist
        /// </summary>
        /// <param name="artikelNr">applusnummer zu mappen von Hf</param>
        /// <param name="material">applusnummer zu mappen von Hf</param>
        /// <param name="blechstaerke">applusnummer zu mappen von Hf</param>
        /// <param name="typ">applusnummer zu mappen von Hf</param>
        public string mappeEigeneArtikel(string artikelNr, string material, string blechstaerke, string typ)
        {
            // Looks up the mapping number for an own article by type number, material, thickness
            // text and type, and returns the first matching row's applusnummer trimmed, or '' when
            // nothing matches.
            string ret = "";
            DataRow[] drNorm;
            OleDbDataReader reader = null;

            // Only type numbers below 90 query the database, so '70' queries while '99' and '9999'
            // return '' at once; a non-numeric artikelNr throws here.
            if (int.Parse(artikelNr) < 90) //im Moment nur von eigenen Artikeln Eigenbedarf
            {
                // Opens the import connection whose string the constructor copied for SQL; OLE DB
                // parameters are positional, so the AddWithValue calls must stay in the order of
                // the '?' marks.
                Sql.oleDbConnection_Import_MK.Open();
                Sql.oleDbCommand_TempArtikelMapping.CommandText = "SELECT applusnummer FROM CalveVikMapping WHERE mknummer = ? AND material = ? AND  blechstaerke = ? AND typ = ?";
                Sql.oleDbCommand_TempArtikelMapping.Parameters.Clear();
                Sql.oleDbCommand_TempArtikelMapping.Parameters.AddWithValue("@mknummer", artikelNr ?? "");
                Sql.oleDbCommand_TempArtikelMapping.Parameters.AddWithValue("@material", material ?? "");
                Sql.oleDbCommand_TempArtikelMapping.Parameters.AddWithValue("@blechstaerke", blechstaerke ?? "");
                Sql.oleDbCommand_TempArtikelMapping.Parameters.AddWithValue("@typ", typ ?? "");
                // Only the first row is read; further matches are ignored.
                reader = Sql.oleDbCommand_TempArtikelMapping.ExecuteReader();
                if (reader.Read())
                    ret = reader["applusnummer"].ToString().Trim();
                Sql.oleDbConnection_Import_MK.Close();
            }
            return ret;
        }

        /// <summary>
        /// beim Verlassen des Textfeldes der Auftragsnummer wird geprüft, ob die Eingabe numerisch ist
        /// </summary>
        private void txt_Auftragsnummer_Leave(object sender, System.EventArgs e)
        {
            // A text that is not an integer, an empty one included, sends focus back with the text
            // selected; MaxLength 8 keeps any accepted number within int range.
            int temp;
            if (!int.TryParse(txt_Auftragsnummer.Text, out temp))
            {
                txt_Auftragsnummer.Focus();
                txt_Auftragsnummer.SelectAll();
            }
        }

        /// <summary>
        /// Import is enabled only while both order number and Ihrtext hold text;
        /// txt_Ihrtext_TextChanged applies the same rule, so either box can complete the pair.
        /// </summary>
        private void txt_Auftragsnummer_TextChanged(object sender, System.EventArgs e)
        {
            if (txt_Auftragsnummer.Text != "" && txt_Ihrtext.Text != "")
                button_Import.Enabled = true;
            else
                button_Import.Enabled = false;
        }

        /// <summary>
        /// Also runs when code fills Ihrtext from a file, which enables Import as soon as an order
        /// number is present.
        /// </summary>
        private void txt_Ihrtext_TextChanged(object sender, System.EventArgs e)
        {
            if (txt_Auftragsnummer.Text != "" && txt_Ihrtext.Text != "")
                button_Import.Enabled = true;
            else
                button_Import.Enabled = false;
        }

        /// <summary>
        /// Swallowing each typed character keeps the user from typing free text into the combo;
        /// picking from the list and texts set in code still change it.
        /// </summary>
        private void combo_blechnorm_eckig_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true; //verhindert das Tippen in die Combobox
        }

        private void combo_flanschnorm_eckig_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true; //verhindert das Tippen in die Combobox
        }

        private void combo_dichtheitsklasse_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true; //verhindert das Tippen in die Combobox
        }

        private void combo_dichtmittel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true; //verhindert das Tippen in die Combobox
        }

        private void combo_Material_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true; //verhindert das Tippen in die Combobox
        }

        private void combo_Profitcenter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true; //verhindert das Tippen in die Combobox
        }

        /// <summary>
        /// Builds one line per errList entry with the position padded to five characters, giving
        /// lines like 'Pos.:    12    Fehler: Unbekannter Artikel-Typ!', and shows the text in an
        /// XMLViewer dialog.
        /// </summary>
        private void button_fehler_Click(object sender, System.EventArgs e)
        {
            string buffer = "";
            foreach (Artikel ar in errList)
            {
                buffer += "Pos.: " + ar.Zaehler.ToString().PadLeft(5, ' ') + "    Fehler: " + ar.Bemerkung + "\n";
            }
            XMLViewer xv = new XMLViewer(Hf, buffer);
            xv.ShowDialog();
        }

        /// <summary>
        /// Entrauchung ERL and Brandrauch BRV fix and lock both tightness class and dichtmittel;
        /// any other norm unlocks both and replaces a leftover BRV or ERL class with class A.
        /// </summary>
        private void combo_blechnorm_eckig_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (combo_blechnorm_eckig.Text == "Entrauchung ERL")
            {
                combo_dichtheitsklasse.Text = "ERL";
                combo_dichtheitsklasse.Enabled = false;
                combo_dichtmittel.Text = "keine";
                combo_dichtmittel.Enabled = false;
            }
            else if (combo_blechnorm_eckig.Text == "Brandrauch BRV")
            {
                combo_dichtheitsklasse.Text = "BRV";
                combo_dichtheitsklasse.Enabled = false;
                combo_dichtmittel.Text = "keine";
                combo_dichtmittel.Enabled = false;
            }
            else
            {
                combo_dichtheitsklasse.Enabled = true;
                combo_dichtmittel.Enabled = true;
                if (combo_dichtheitsklasse.Text == "BRV" || combo_dichtheitsklasse.Text == "ERL")
                {
                    combo_dichtheitsklasse.Text = "Dichtheitsklasse A";
                }
            }
        }

        /// <summary>
        /// Küche forces and locks class C; any other choice unlocks the class combo without
        /// changing its text, which also lifts a lock set for a Brandrauch or Entrauchung norm.
        /// </summary>
        private void combo_dichtmittel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (combo_dichtmittel.Text == "Küche")
            {
                combo_dichtheitsklasse.Text = "Dichtheitsklasse C";
                combo_dichtheitsklasse.Enabled = false;
            }
            else
            {
                combo_dichtheitsklasse.Enabled = true;
            }
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Import));
            this.groupBox_Import = new System.Windows.Forms.GroupBox();
            this.button_Importfile = new System.Windows.Forms.Button();
            this.txt_erstelltAm = new System.Windows.Forms.TextBox();
            this.lbl_erstelltam = new System.Windows.Forms.Label();
            this.txt_dateiname = new System.Windows.Forms.TextBox();
            this.lbl_Dateiname = new System.Windows.Forms.Label();
            this.groupBox_Anlagen = new System.Windows.Forms.GroupBox();
            this.txt_Anlagennummer1 = new System.Windows.Forms.TextBox();
            this.lbl_Anlagennummer = new System.Windows.Forms.Label();
            this.txt_Anlagenbezeichnung1 = new System.Windows.Forms.TextBox();
            this.lbl_Anlagenbezeichnung = new System.Windows.Forms.Label();
            this.txt_Bestellnummer = new System.Windows.Forms.TextBox();
            this.lbl_Bestell = new System.Windows.Forms.Label();
            this.lbl_AnlageVonBis = new System.Windows.Forms.Label();
            this.groupBox_Norm = new System.Windows.Forms.GroupBox();
            this.lbl_Bereich5 = new System.Windows.Forms.Label();
            this.lbl_Bereich4 = new System.Windows.Forms.Label();
            this.lbl_Bereich3 = new System.Windows.Forms.Label();
            this.lbl_Bereich2 = new System.Windows.Forms.Label();
            this.lbl_Bereich1 = new System.Windows.Forms.Label();
            this.combo_flanschnorm_rund = new System.Windows.Forms.ComboBox();
            this.lbl_flanschnorm_rund = new System.Windows.Forms.Label();
            this.combo_blechnorm_rund = new System.Windows.Forms.ComboBox();
            this.lbl_normRund = new System.Windows.Forms.Label();
            this.combo_flanschnorm_eckig = new System.Windows.Forms.ComboBox();
            this.lbl_flanschnorm_eckig = new System.Windows.Forms.Label();
            this.combo_blechnorm_eckig = new System.Windows.Forms.ComboBox();
            this.lbl_norm = new System.Windows.Forms.Label();
            this.lbl_dichtheitsklasse = new System.Windows.Forms.Label();
            this.combo_dichtheitsklasse = new System.Windows.Forms.ComboBox();
            this.combo_dichtmittel = new System.Windows.Forms.ComboBox();
            this.lbl_dichtmittel = new System.Windows.Forms.Label();
            this.dateTimePicker_Lieferdatum = new System.Windows.Forms.DateTimePicker();
            this.lbl_Liefertermin = new System.Windows.Forms.Label();
            this.txt_Ihrtext = new System.Windows.Forms.TextBox();
            this.lbl_neuerAuftrag = new System.Windows.Forms.Label();
            this.txt_Auftragsnummer = new System.Windows.Forms.TextBox();
            this.groupBox_NeuerAuftrag = new System.Windows.Forms.GroupBox();
            this.combo_Profitcenter = new System.Windows.Forms.ComboBox();
            this.lbl_Profitcenter = new System.Windows.Forms.Label();
            this.combo_Material = new System.Windows.Forms.ComboBox();
            this.lbl_Material = new System.Windows.Forms.Label();
            this.txt_Anlagenbezeichnung2 = new System.Windows.Forms.TextBox();
            this.txt_Anlagennummer2 = new System.Windows.Forms.TextBox();
            this.lbl_aktAuftrag = new System.Windows.Forms.Label();
            this.lbl_Rund = new System.Windows.Forms.Label();
            this.lbl_Eckig = new System.Windows.Forms.Label();
            this.button_Import = new System.Windows.Forms.Button();
            this.button_Weiter = new System.Windows.Forms.Button();
            this.button_Beenden = new System.Windows.Forms.Button();
            this.button_fehler = new System.Windows.Forms.Button();
            this.groupBox_Import.SuspendLayout();
            this.groupBox_Anlagen.SuspendLayout();
            this.groupBox_Norm.SuspendLayout();
            this.groupBox_NeuerAuftrag.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Import
            // 
            this.groupBox_Import.Controls.Add(this.button_Importfile);
            this.groupBox_Import.Controls.Add(this.txt_erstelltAm);
            this.groupBox_Import.Controls.Add(this.lbl_erstelltam);
            this.groupBox_Import.Controls.Add(this.txt_dateiname);
            this.groupBox_Import.Controls.Add(this.lbl_Dateiname);
            this.groupBox_Import.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Import.Name = "groupBox_Import";
            this.groupBox_Import.Size = new System.Drawing.Size(573, 85);
            this.groupBox_Import.TabIndex = 0;
            this.groupBox_Import.TabStop = false;
            this.groupBox_Import.Text = "Import-Datei";
            // 
            // button_Importfile
            // 
            this.button_Importfile.Location = new System.Drawing.Point(468, 53);
            this.button_Importfile.Name = "button_Importfile";
            this.button_Importfile.Size = new System.Drawing.Size(99, 25);
            this.button_Importfile.TabIndex = 4;
            this.button_Importfile.Text = "Importfile wählen";
            this.button_Importfile.UseVisualStyleBackColor = true;
            this.button_Importfile.Click += new System.EventHandler(this.button_Importfile_Click);
            // 
            // txt_erstelltAm
            // 
            this.txt_erstelltAm.Enabled = false;
            this.txt_erstelltAm.Location = new System.Drawing.Point(73, 53);
            this.txt_erstelltAm.Name = "txt_erstelltAm";
            this.txt_erstelltAm.Size = new System.Drawing.Size(106, 20);
            this.txt_erstelltAm.TabIndex = 3;
            // 
            // lbl_erstelltam
            // 
            this.lbl_erstelltam.AutoSize = true;
            this.lbl_erstelltam.Location = new System.Drawing.Point(6, 56);
            this.lbl_erstelltam.Name = "lbl_erstelltam";
            this.lbl_erstelltam.Size = new System.Drawing.Size(54, 13);
            this.lbl_erstelltam.TabIndex = 2;
            this.lbl_erstelltam.Text = "erstellt am";
            // 
            // txt_dateiname
            // 
            this.txt_dateiname.Enabled = false;
            this.txt_dateiname.Location = new System.Drawing.Point(73, 27);
            this.txt_dateiname.Name = "txt_dateiname";
            this.txt_dateiname.Size = new System.Drawing.Size(494, 20);
            this.txt_dateiname.TabIndex = 1;
            // 
            // lbl_Dateiname
            // 
            this.lbl_Dateiname.AutoSize = true;
            this.lbl_Dateiname.Location = new System.Drawing.Point(6, 30);
            this.lbl_Dateiname.Name = "lbl_Dateiname";
            this.lbl_Dateiname.Size = new System.Drawing.Size(58, 13);
            this.lbl_Dateiname.TabIndex = 0;
            this.lbl_Dateiname.Text = "Dateiname";
            // 
            // groupBox_Anlagen
            // 
            this.groupBox_Anlagen.Controls.Add(this.txt_Anlagennummer1);
            this.groupBox_Anlagen.Controls.Add(this.lbl_Anlagennummer);
            this.groupBox_Anlagen.Controls.Add(this.txt_Anlagenbezeichnung1);
            this.groupBox_Anlagen.Controls.Add(this.lbl_Anlagenbezeichnung);
            this.groupBox_Anlagen.Controls.Add(this.txt_Bestellnummer);
            this.groupBox_Anlagen.Controls.Add(this.lbl_Bestell);
            this.groupBox_Anlagen.Controls.Add(this.lbl_AnlageVonBis);
            this.groupBox_Anlagen.Location = new System.Drawing.Point(12, 103);
            this.groupBox_Anlagen.Name = "groupBox_Anlagen";
            this.groupBox_Anlagen.Size = new System.Drawing.Size(400, 92);
            this.groupBox_Anlagen.TabIndex = 1;
            this.groupBox_Anlagen.TabStop = false;
            this.groupBox_Anlagen.Text = "Anlagendetails";
            // 
            // txt_Anlagennummer1
            // 
            this.txt_Anlagennummer1.Enabled = false;
            this.txt_Anlagennummer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Anlagennummer1.ForeColor = System.Drawing.Color.Red;
            this.txt_Anlagennummer1.Location = new System.Drawing.Point(122, 60);
            this.txt_Anlagennummer1.Name = "txt_Anlagennummer1";
            this.txt_Anlagennummer1.Size = new System.Drawing.Size(46, 20);
            this.txt_Anlagennummer1.TabIndex = 5;
            // 
            // lbl_Anlagennummer
            // 
            this.lbl_Anlagennummer.AutoSize = true;
            this.lbl_Anlagennummer.Location = new System.Drawing.Point(6, 63);
            this.lbl_Anlagennummer.Name = "lbl_Anlagennummer";
            this.lbl_Anlagennummer.Size = new System.Drawing.Size(83, 13);
            this.lbl_Anlagennummer.TabIndex = 5;
            this.lbl_Anlagennummer.Text = "Anlagennummer";
            // 
            // txt_Anlagenbezeichnung1
            // 
            this.txt_Anlagenbezeichnung1.Enabled = false;
            this.txt_Anlagenbezeichnung1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Anlagenbezeichnung1.ForeColor = System.Drawing.Color.Red;
            this.txt_Anlagenbezeichnung1.Location = new System.Drawing.Point(122, 39);
            this.txt_Anlagenbezeichnung1.Name = "txt_Anlagenbezeichnung1";
            this.txt_Anlagenbezeichnung1.Size = new System.Drawing.Size(272, 20);
            this.txt_Anlagenbezeichnung1.TabIndex = 4;
            // 
            // lbl_Anlagenbezeichnung
            // 
            this.lbl_Anlagenbezeichnung.AutoSize = true;
            this.lbl_Anlagenbezeichnung.Location = new System.Drawing.Point(6, 42);
            this.lbl_Anlagenbezeichnung.Name = "lbl_Anlagenbezeichnung";
            this.lbl_Anlagenbezeichnung.Size = new System.Drawing.Size(107, 13);
            this.lbl_Anlagenbezeichnung.TabIndex = 3;
            this.lbl_Anlagenbezeichnung.Text = "Anlagenbezeichnung";
            // 
            // txt_Bestellnummer
            // 
            this.txt_Bestellnummer.Enabled = false;
            this.txt_Bestellnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Bestellnummer.ForeColor = System.Drawing.Color.Red;
            this.txt_Bestellnummer.Location = new System.Drawing.Point(210, 18);
            this.txt_Bestellnummer.Name = "txt_Bestellnummer";
            this.txt_Bestellnummer.Size = new System.Drawing.Size(184, 20);
            this.txt_Bestellnummer.TabIndex = 3;
            // 
            // lbl_Bestell
            // 
            this.lbl_Bestell.AutoSize = true;
            this.lbl_Bestell.Location = new System.Drawing.Point(154, 22);
            this.lbl_Bestell.Name = "lbl_Bestell";
            this.lbl_Bestell.Size = new System.Drawing.Size(50, 13);
            this.lbl_Bestell.TabIndex = 3;
            this.lbl_Bestell.Text = "Bestellnr:";
            // 
            // lbl_AnlageVonBis
            // 
            this.lbl_AnlageVonBis.AutoSize = true;
            this.lbl_AnlageVonBis.Location = new System.Drawing.Point(6, 22);
            this.lbl_AnlageVonBis.Name = "lbl_AnlageVonBis";
            this.lbl_AnlageVonBis.Size = new System.Drawing.Size(79, 13);
            this.lbl_AnlageVonBis.TabIndex = 1;
            this.lbl_AnlageVonBis.Text = "Anlage 0 von 0";
            // 
            // groupBox_Norm
            // 
            this.groupBox_Norm.Controls.Add(this.lbl_Bereich5);
            this.groupBox_Norm.Controls.Add(this.lbl_Bereich4);
            this.groupBox_Norm.Controls.Add(this.lbl_Bereich3);
            this.groupBox_Norm.Controls.Add(this.lbl_Bereich2);
            this.groupBox_Norm.Controls.Add(this.lbl_Bereich1);
            this.groupBox_Norm.Location = new System.Drawing.Point(418, 103);
            this.groupBox_Norm.Name = "groupBox_Norm";
            this.groupBox_Norm.Size = new System.Drawing.Size(167, 92);
            this.groupBox_Norm.TabIndex = 2;
            this.groupBox_Norm.TabStop = false;
            this.groupBox_Norm.Text = "Verwendete Norm";
            // 
            // lbl_Bereich5
            // 
            this.lbl_Bereich5.AutoSize = true;
            this.lbl_Bereich5.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Bereich5.Location = new System.Drawing.Point(9, 69);
            this.lbl_Bereich5.Name = "lbl_Bereich5";
            this.lbl_Bereich5.Size = new System.Drawing.Size(147, 14);
            this.lbl_Bereich5.TabIndex = 7;
            this.lbl_Bereich5.Text = "bis 0000 mm  0.00 mm";
            // 
            // lbl_Bereich4
            // 
            this.lbl_Bereich4.AutoSize = true;
            this.lbl_Bereich4.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Bereich4.Location = new System.Drawing.Point(9, 55);
            this.lbl_Bereich4.Name = "lbl_Bereich4";
            this.lbl_Bereich4.Size = new System.Drawing.Size(147, 14);
            this.lbl_Bereich4.TabIndex = 6;
            this.lbl_Bereich4.Text = "bis 0000 mm  0.00 mm";
            // 
            // lbl_Bereich3
            // 
            this.lbl_Bereich3.AutoSize = true;
            this.lbl_Bereich3.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Bereich3.Location = new System.Drawing.Point(9, 42);
            this.lbl_Bereich3.Name = "lbl_Bereich3";
            this.lbl_Bereich3.Size = new System.Drawing.Size(147, 14);
            this.lbl_Bereich3.TabIndex = 5;
            this.lbl_Bereich3.Text = "bis 0000 mm  0.00 mm";
            // 
            // lbl_Bereich2
            // 
            this.lbl_Bereich2.AutoSize = true;
            this.lbl_Bereich2.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Bereich2.Location = new System.Drawing.Point(9, 29);
            this.lbl_Bereich2.Name = "lbl_Bereich2";
            this.lbl_Bereich2.Size = new System.Drawing.Size(147, 14);
            this.lbl_Bereich2.TabIndex = 4;
            this.lbl_Bereich2.Text = "bis 0000 mm  0.00 mm";
            // 
            // lbl_Bereich1
            // 
            this.lbl_Bereich1.AutoSize = true;
            this.lbl_Bereich1.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Bereich1.Location = new System.Drawing.Point(9, 16);
            this.lbl_Bereich1.Name = "lbl_Bereich1";
            this.lbl_Bereich1.Size = new System.Drawing.Size(147, 14);
            this.lbl_Bereich1.TabIndex = 3;
            this.lbl_Bereich1.Text = "bis 0000 mm  0.00 mm";
            // 
            // combo_flanschnorm_rund
            // 
            this.combo_flanschnorm_rund.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_flanschnorm_rund.Enabled = false;
            this.combo_flanschnorm_rund.FormattingEnabled = true;
            this.combo_flanschnorm_rund.Location = new System.Drawing.Point(368, 122);
            this.combo_flanschnorm_rund.Name = "combo_flanschnorm_rund";
            this.combo_flanschnorm_rund.Size = new System.Drawing.Size(194, 21);
            this.combo_flanschnorm_rund.TabIndex = 12;
            this.combo_flanschnorm_rund.Text = "Din 24154 T2";
            // 
            // lbl_flanschnorm_rund
            // 
            this.lbl_flanschnorm_rund.AutoSize = true;
            this.lbl_flanschnorm_rund.Location = new System.Drawing.Point(292, 125);
            this.lbl_flanschnorm_rund.Name = "lbl_flanschnorm_rund";
            this.lbl_flanschnorm_rund.Size = new System.Drawing.Size(67, 13);
            this.lbl_flanschnorm_rund.TabIndex = 22;
            this.lbl_flanschnorm_rund.Text = "Flanschnorm";
            // 
            // combo_blechnorm_rund
            // 
            this.combo_blechnorm_rund.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_blechnorm_rund.Enabled = false;
            this.combo_blechnorm_rund.FormattingEnabled = true;
            this.combo_blechnorm_rund.Location = new System.Drawing.Point(368, 95);
            this.combo_blechnorm_rund.Name = "combo_blechnorm_rund";
            this.combo_blechnorm_rund.Size = new System.Drawing.Size(194, 21);
            this.combo_blechnorm_rund.TabIndex = 11;
            this.combo_blechnorm_rund.Text = "DIN 24153 R3";
            // 
            // lbl_normRund
            // 
            this.lbl_normRund.AutoSize = true;
            this.lbl_normRund.Location = new System.Drawing.Point(292, 98);
            this.lbl_normRund.Name = "lbl_normRund";
            this.lbl_normRund.Size = new System.Drawing.Size(57, 13);
            this.lbl_normRund.TabIndex = 20;
            this.lbl_normRund.Text = "Blechnorm";
            // 
            // combo_flanschnorm_eckig
            // 
            this.combo_flanschnorm_eckig.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_flanschnorm_eckig.FormattingEnabled = true;
            this.combo_flanschnorm_eckig.Location = new System.Drawing.Point(85, 122);
            this.combo_flanschnorm_eckig.Name = "combo_flanschnorm_eckig";
            this.combo_flanschnorm_eckig.Size = new System.Drawing.Size(194, 21);
            this.combo_flanschnorm_eckig.TabIndex = 10;
            this.combo_flanschnorm_eckig.Text = "Niederdruck AGL";
            this.combo_flanschnorm_eckig.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_flanschnorm_eckig_KeyPress);
            // 
            // lbl_flanschnorm_eckig
            // 
            this.lbl_flanschnorm_eckig.AutoSize = true;
            this.lbl_flanschnorm_eckig.Location = new System.Drawing.Point(12, 125);
            this.lbl_flanschnorm_eckig.Name = "lbl_flanschnorm_eckig";
            this.lbl_flanschnorm_eckig.Size = new System.Drawing.Size(67, 13);
            this.lbl_flanschnorm_eckig.TabIndex = 18;
            this.lbl_flanschnorm_eckig.Text = "Flanschnorm";
            // 
            // combo_blechnorm_eckig
            // 
            this.combo_blechnorm_eckig.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_blechnorm_eckig.FormattingEnabled = true;
            this.combo_blechnorm_eckig.Location = new System.Drawing.Point(85, 95);
            this.combo_blechnorm_eckig.Name = "combo_blechnorm_eckig";
            this.combo_blechnorm_eckig.Size = new System.Drawing.Size(194, 21);
            this.combo_blechnorm_eckig.TabIndex = 9;
            this.combo_blechnorm_eckig.Text = "Niederdruck AGL";
            this.combo_blechnorm_eckig.SelectedIndexChanged += new System.EventHandler(this.combo_blechnorm_eckig_SelectedIndexChanged);
            this.combo_blechnorm_eckig.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_blechnorm_eckig_KeyPress);
            // 
            // lbl_norm
            // 
            this.lbl_norm.AutoSize = true;
            this.lbl_norm.Location = new System.Drawing.Point(12, 98);
            this.lbl_norm.Name = "lbl_norm";
            this.lbl_norm.Size = new System.Drawing.Size(57, 13);
            this.lbl_norm.TabIndex = 16;
            this.lbl_norm.Text = "Blechnorm";
            // 
            // lbl_dichtheitsklasse
            // 
            this.lbl_dichtheitsklasse.AutoSize = true;
            this.lbl_dichtheitsklasse.Location = new System.Drawing.Point(13, 162);
            this.lbl_dichtheitsklasse.Name = "lbl_dichtheitsklasse";
            this.lbl_dichtheitsklasse.Size = new System.Drawing.Size(65, 13);
            this.lbl_dichtheitsklasse.TabIndex = 30;
            this.lbl_dichtheitsklasse.Text = "Dichtheitskl.";
            // 
            // combo_dichtheitsklasse
            // 
            this.combo_dichtheitsklasse.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_dichtheitsklasse.FormattingEnabled = true;
            this.combo_dichtheitsklasse.Items.AddRange(new object[] {
            "Dichtheitsklasse A",
            "Dichtheitsklasse B",
            "Dichtheitsklasse C"});
            this.combo_dichtheitsklasse.Location = new System.Drawing.Point(85, 159);
            this.combo_dichtheitsklasse.Name = "combo_dichtheitsklasse";
            this.combo_dichtheitsklasse.Size = new System.Drawing.Size(194, 21);
            this.combo_dichtheitsklasse.TabIndex = 26;
            this.combo_dichtheitsklasse.Text = "Dichtheitsklasse A";
            this.combo_dichtheitsklasse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_dichtheitsklasse_KeyPress);
            // 
            // combo_dichtmittel
            // 
            this.combo_dichtmittel.BackColor = System.Drawing.SystemColors.Window;
            this.combo_dichtmittel.FormattingEnabled = true;
            this.combo_dichtmittel.Items.AddRange(new object[] {
            "keine",
            "Küche",
            "Lackieranlagen"});
            this.combo_dichtmittel.Location = new System.Drawing.Point(85, 186);
            this.combo_dichtmittel.Name = "combo_dichtmittel";
            this.combo_dichtmittel.Size = new System.Drawing.Size(194, 21);
            this.combo_dichtmittel.TabIndex = 28;
            this.combo_dichtmittel.Text = "keine";
            this.combo_dichtmittel.SelectedIndexChanged += new System.EventHandler(this.combo_dichtmittel_SelectedIndexChanged);
            this.combo_dichtmittel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_dichtmittel_KeyPress);
            // 
            // lbl_dichtmittel
            // 
            this.lbl_dichtmittel.AutoSize = true;
            this.lbl_dichtmittel.Location = new System.Drawing.Point(13, 189);
            this.lbl_dichtmittel.Name = "lbl_dichtmittel";
            this.lbl_dichtmittel.Size = new System.Drawing.Size(64, 13);
            this.lbl_dichtmittel.TabIndex = 31;
            this.lbl_dichtmittel.Text = "Sonderausf.";
            // 
            // dateTimePicker_Lieferdatum
            // 
            this.dateTimePicker_Lieferdatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Lieferdatum.Location = new System.Drawing.Point(85, 222);
            this.dateTimePicker_Lieferdatum.Name = "dateTimePicker_Lieferdatum";
            this.dateTimePicker_Lieferdatum.Size = new System.Drawing.Size(116, 20);
            this.dateTimePicker_Lieferdatum.TabIndex = 29;
            // 
            // lbl_Liefertermin
            // 
            this.lbl_Liefertermin.AutoSize = true;
            this.lbl_Liefertermin.Location = new System.Drawing.Point(13, 225);
            this.lbl_Liefertermin.Name = "lbl_Liefertermin";
            this.lbl_Liefertermin.Size = new System.Drawing.Size(62, 13);
            this.lbl_Liefertermin.TabIndex = 27;
            this.lbl_Liefertermin.Text = "Vers. termin";
            // 
            // txt_Ihrtext
            // 
            this.txt_Ihrtext.BackColor = System.Drawing.Color.NavajoWhite;
            this.txt_Ihrtext.Location = new System.Drawing.Point(189, 46);
            this.txt_Ihrtext.MaxLength = 17;
            this.txt_Ihrtext.Name = "txt_Ihrtext";
            this.txt_Ihrtext.Size = new System.Drawing.Size(207, 20);
            this.txt_Ihrtext.TabIndex = 22;
            this.txt_Ihrtext.TextChanged += new System.EventHandler(this.txt_Ihrtext_TextChanged);
            // 
            // lbl_neuerAuftrag
            // 
            this.lbl_neuerAuftrag.AutoSize = true;
            this.lbl_neuerAuftrag.Location = new System.Drawing.Point(13, 49);
            this.lbl_neuerAuftrag.Name = "lbl_neuerAuftrag";
            this.lbl_neuerAuftrag.Size = new System.Drawing.Size(71, 13);
            this.lbl_neuerAuftrag.TabIndex = 23;
            this.lbl_neuerAuftrag.Text = "neuer Auftrag";
            // 
            // txt_Auftragsnummer
            // 
            this.txt_Auftragsnummer.BackColor = System.Drawing.Color.NavajoWhite;
            this.txt_Auftragsnummer.Location = new System.Drawing.Point(104, 46);
            this.txt_Auftragsnummer.MaxLength = 8;
            this.txt_Auftragsnummer.Name = "txt_Auftragsnummer";
            this.txt_Auftragsnummer.Size = new System.Drawing.Size(79, 20);
            this.txt_Auftragsnummer.TabIndex = 21;
            this.txt_Auftragsnummer.TextChanged += new System.EventHandler(this.txt_Auftragsnummer_TextChanged);
            this.txt_Auftragsnummer.Leave += new System.EventHandler(this.txt_Auftragsnummer_Leave);
            // 
            // groupBox_NeuerAuftrag
            // 
            this.groupBox_NeuerAuftrag.Controls.Add(this.combo_Profitcenter);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_Profitcenter);
            this.groupBox_NeuerAuftrag.Controls.Add(this.combo_Material);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_Material);
            this.groupBox_NeuerAuftrag.Controls.Add(this.txt_Anlagenbezeichnung2);
            this.groupBox_NeuerAuftrag.Controls.Add(this.txt_Anlagennummer2);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_aktAuftrag);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_Rund);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_Eckig);
            this.groupBox_NeuerAuftrag.Controls.Add(this.txt_Ihrtext);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_dichtheitsklasse);
            this.groupBox_NeuerAuftrag.Controls.Add(this.combo_flanschnorm_rund);
            this.groupBox_NeuerAuftrag.Controls.Add(this.combo_dichtheitsklasse);
            this.groupBox_NeuerAuftrag.Controls.Add(this.combo_dichtmittel);
            this.groupBox_NeuerAuftrag.Controls.Add(this.txt_Auftragsnummer);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_dichtmittel);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_flanschnorm_rund);
            this.groupBox_NeuerAuftrag.Controls.Add(this.dateTimePicker_Lieferdatum);
            this.groupBox_NeuerAuftrag.Controls.Add(this.combo_flanschnorm_eckig);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_Liefertermin);
            this.groupBox_NeuerAuftrag.Controls.Add(this.combo_blechnorm_rund);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_normRund);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_neuerAuftrag);
            this.groupBox_NeuerAuftrag.Controls.Add(this.combo_blechnorm_eckig);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_norm);
            this.groupBox_NeuerAuftrag.Controls.Add(this.lbl_flanschnorm_eckig);
            this.groupBox_NeuerAuftrag.Location = new System.Drawing.Point(12, 201);
            this.groupBox_NeuerAuftrag.Name = "groupBox_NeuerAuftrag";
            this.groupBox_NeuerAuftrag.Size = new System.Drawing.Size(573, 265);
            this.groupBox_NeuerAuftrag.TabIndex = 32;
            this.groupBox_NeuerAuftrag.TabStop = false;
            this.groupBox_NeuerAuftrag.Text = "Aktueller Auftrag";
            // 
            // combo_Profitcenter
            // 
            this.combo_Profitcenter.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_Profitcenter.FormattingEnabled = true;
            this.combo_Profitcenter.Items.AddRange(new object[] {
            "10 - Blechfert./l. Stahlbau",
            "20 - Lüftung-Prod./Handel",
            "25 - Lüftung-Montage"});
            this.combo_Profitcenter.Location = new System.Drawing.Point(368, 186);
            this.combo_Profitcenter.Name = "combo_Profitcenter";
            this.combo_Profitcenter.Size = new System.Drawing.Size(194, 21);
            this.combo_Profitcenter.TabIndex = 39;
            this.combo_Profitcenter.Text = "25 - Lüftung-Montage";
            this.combo_Profitcenter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_Profitcenter_KeyPress);
            // 
            // lbl_Profitcenter
            // 
            this.lbl_Profitcenter.AutoSize = true;
            this.lbl_Profitcenter.Location = new System.Drawing.Point(292, 189);
            this.lbl_Profitcenter.Name = "lbl_Profitcenter";
            this.lbl_Profitcenter.Size = new System.Drawing.Size(61, 13);
            this.lbl_Profitcenter.TabIndex = 40;
            this.lbl_Profitcenter.Text = "Profitcenter";
            // 
            // combo_Material
            // 
            this.combo_Material.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_Material.Enabled = false;
            this.combo_Material.FormattingEnabled = true;
            this.combo_Material.Location = new System.Drawing.Point(368, 159);
            this.combo_Material.Name = "combo_Material";
            this.combo_Material.Size = new System.Drawing.Size(194, 21);
            this.combo_Material.TabIndex = 37;
            this.combo_Material.Text = "Verzinkt";
            this.combo_Material.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_Material_KeyPress);
            // 
            // lbl_Material
            // 
            this.lbl_Material.AutoSize = true;
            this.lbl_Material.Location = new System.Drawing.Point(292, 162);
            this.lbl_Material.Name = "lbl_Material";
            this.lbl_Material.Size = new System.Drawing.Size(44, 13);
            this.lbl_Material.TabIndex = 38;
            this.lbl_Material.Text = "Material";
            // 
            // txt_Anlagenbezeichnung2
            // 
            this.txt_Anlagenbezeichnung2.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Anlagenbezeichnung2.Enabled = false;
            this.txt_Anlagenbezeichnung2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Anlagenbezeichnung2.ForeColor = System.Drawing.Color.Red;
            this.txt_Anlagenbezeichnung2.Location = new System.Drawing.Point(189, 20);
            this.txt_Anlagenbezeichnung2.Name = "txt_Anlagenbezeichnung2";
            this.txt_Anlagenbezeichnung2.Size = new System.Drawing.Size(207, 20);
            this.txt_Anlagenbezeichnung2.TabIndex = 35;
            // 
            // txt_Anlagennummer2
            // 
            this.txt_Anlagennummer2.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Anlagennummer2.Enabled = false;
            this.txt_Anlagennummer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Anlagennummer2.ForeColor = System.Drawing.Color.Red;
            this.txt_Anlagennummer2.Location = new System.Drawing.Point(104, 20);
            this.txt_Anlagennummer2.Name = "txt_Anlagennummer2";
            this.txt_Anlagennummer2.Size = new System.Drawing.Size(79, 20);
            this.txt_Anlagennummer2.TabIndex = 34;
            // 
            // lbl_aktAuftrag
            // 
            this.lbl_aktAuftrag.AutoSize = true;
            this.lbl_aktAuftrag.Location = new System.Drawing.Point(13, 23);
            this.lbl_aktAuftrag.Name = "lbl_aktAuftrag";
            this.lbl_aktAuftrag.Size = new System.Drawing.Size(84, 13);
            this.lbl_aktAuftrag.TabIndex = 36;
            this.lbl_aktAuftrag.Text = "aktueller Auftrag";
            // 
            // lbl_Rund
            // 
            this.lbl_Rund.AutoSize = true;
            this.lbl_Rund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Rund.Location = new System.Drawing.Point(292, 76);
            this.lbl_Rund.Name = "lbl_Rund";
            this.lbl_Rund.Size = new System.Drawing.Size(137, 13);
            this.lbl_Rund.TabIndex = 33;
            this.lbl_Rund.Text = "Normen für runde Teile";
            // 
            // lbl_Eckig
            // 
            this.lbl_Eckig.AutoSize = true;
            this.lbl_Eckig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Eckig.Location = new System.Drawing.Point(12, 76);
            this.lbl_Eckig.Name = "lbl_Eckig";
            this.lbl_Eckig.Size = new System.Drawing.Size(143, 13);
            this.lbl_Eckig.TabIndex = 32;
            this.lbl_Eckig.Text = "Normen für eckige Teile";
            // 
            // button_Import
            // 
            this.button_Import.Enabled = false;
            this.button_Import.Location = new System.Drawing.Point(252, 472);
            this.button_Import.Name = "button_Import";
            this.button_Import.Size = new System.Drawing.Size(99, 25);
            this.button_Import.TabIndex = 33;
            this.button_Import.Text = "Import";
            this.button_Import.UseVisualStyleBackColor = true;
            this.button_Import.Click += new System.EventHandler(this.button_Import_Click);
            // 
            // button_Weiter
            // 
            this.button_Weiter.Location = new System.Drawing.Point(372, 472);
            this.button_Weiter.Name = "button_Weiter";
            this.button_Weiter.Size = new System.Drawing.Size(99, 25);
            this.button_Weiter.TabIndex = 34;
            this.button_Weiter.Text = "Weiter";
            this.button_Weiter.UseVisualStyleBackColor = true;
            this.button_Weiter.Click += new System.EventHandler(this.button_Weiter_Click);
            // 
            // button_Beenden
            // 
            this.button_Beenden.Location = new System.Drawing.Point(489, 472);
            this.button_Beenden.Name = "button_Beenden";
            this.button_Beenden.Size = new System.Drawing.Size(99, 25);
            this.button_Beenden.TabIndex = 35;
            this.button_Beenden.Text = "Beenden";
            this.button_Beenden.UseVisualStyleBackColor = true;
            this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
            // 
            // button_fehler
            // 
            this.button_fehler.BackColor = System.Drawing.Color.Red;
            this.button_fehler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_fehler.Location = new System.Drawing.Point(12, 472);
            this.button_fehler.Name = "button_fehler";
            this.button_fehler.Size = new System.Drawing.Size(99, 25);
            this.button_fehler.TabIndex = 36;
            this.button_fehler.Text = "xx Fehler";
            this.button_fehler.UseVisualStyleBackColor = false;
            this.button_fehler.Visible = false;
            this.button_fehler.Click += new System.EventHandler(this.button_fehler_Click);
            // 
            // Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 510);
            this.ControlBox = false;
            this.Controls.Add(this.button_fehler);
            this.Controls.Add(this.button_Beenden);
            this.Controls.Add(this.button_Weiter);
            this.Controls.Add(this.button_Import);
            this.Controls.Add(this.groupBox_NeuerAuftrag);
            this.Controls.Add(this.groupBox_Norm);
            this.Controls.Add(this.groupBox_Anlagen);
            this.Controls.Add(this.groupBox_Import);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Import";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import";
            this.groupBox_Import.ResumeLayout(false);
            this.groupBox_Import.PerformLayout();
            this.groupBox_Anlagen.ResumeLayout(false);
            this.groupBox_Anlagen.PerformLayout();
            this.groupBox_Norm.ResumeLayout(false);
            this.groupBox_Norm.PerformLayout();
            this.groupBox_NeuerAuftrag.ResumeLayout(false);
            this.groupBox_NeuerAuftrag.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Zugriff auf Access
        /// </summary>
        public Import_Access Access
        {
            // Plain wrapper; the constructor creates the helper and gives it a connection string
            // only when Hf.DatenbankTyp is not 'SQL'.
            get
            {
                return access;
            }
            set
            {
                access = value;
            }
        }

        /// <summary>
        /// Auftrags-Flag um zu unterscheiden ob ein Auftrag,Angebot oder eine Rechnung importiert wird
        /// </summary>
        public string Flag
        {
            // Read by macheSpracheinstellungen for the labels; button_Import_Click reads the field
            // flag directly to set the order Typ.
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        /// <summary>
        /// temporärer Zeilen-Array zum splitten der Zeile im allgemeinen Import
        /// </summary>
        public string[] TmpLine
        {
            // Holds the fields of the last split ';' line; button_Import_Click overwrites fields
            // 16 and 17 for some part codes before mapping flanges, which affects only the current
            // row.
            get
            {
                return tmpLine;
            }
            set
            {
                tmpLine = value;
            }
        }

        /// <summary>
        /// temporärer Schlüssel für den allgemeinen Import
        /// </summary>
        public string TmpANLKZ
        {
            // Key of the Anlage the ';' import works on: set from the enumerator when the file is
            // chosen and on every advance, and compared with field 22 of each row.
            get
            {
                return tmpANLKZ;
            }
            set
            {
                tmpANLKZ = value;
            }
        }

        /// <summary>
        /// SortedList Enumertaot für die Schlüssel aus dem Import
        /// </summary>
        public IDictionaryEnumerator Enumerator
        {
            // Changing the contents of SLAnlagen after this enumerator was created makes its next
            // MoveNext throw, which is why button_Importfile_Click takes a new one after refilling
            // the list.
            get
            {
                return enumerator;
            }
            set
            {
                enumerator = value;
            }
        }

        /// <summary>
        /// Liste zur Ablage der anzulegenden Anlagen beim Import von unterschiedlichen Dateien
        /// </summary>
        public SortedList SLAnlagen
        {
            // Keys are the field-22 values of the ';' layout; the list is cleared and refilled
            // each time such a file is chosen.
            get
            {
                return sLAnlagen;
            }
            set
            {
                sLAnlagen = value;
            }
        }

        /// <summary>
        /// Zähler der Anlagen im aktuellen Import
        /// </summary>
        public int Anlagenzaehler
        {
            // Set by button_Importfile_Click for each layout and by button_Weiter_Click from
            // BaconList.Count for .xls files; the setter does no checks.
            get
            {
                return anlagenzaehler;
            }
            set
            {
                anlagenzaehler = value;
            }
        }        

        /// <summary>
        /// Berechnungs-Klasse für die Berechnungen beim Import
        /// </summary>
        public Berechnungen Berech
        {
            // Exposes the instance that button_Import_Click replaces for each order.
            get
            {
                return berech;
            }
            set
            {
                berech = value;
            }
        }

        /// <summary>
        /// Hauptadresse des Kunden zum Importieren
        /// </summary>
        public string HauptAdresse
        {
            get
            {
                return hauptAdresse;
            }
            set
            {
                hauptAdresse = value;
            }
        }
                
        /// <summary>
        /// ID des aktuellen Projektes
        /// </summary>
        public int IDProjekt
        {
            get
            {
                return iDProjekt;
            }
            set
            {
                iDProjekt = value;
            }
        }

        /// <summary>
        /// ID der aktuellen Firma
        /// </summary>
        public int IDFirma
        {
            get
            {
                return iDFirma;
            }
            set
            {
                iDFirma = value;
            }
        }

        /// <summary>
        /// Pfad zur Importdatei
        /// </summary>
        public string FilePath
        {
            // The setter does not check the path; the StreamReader constructors in the handlers
            // throw if the file is gone.
            get
            {
                return filePath;
            }
            set
            {
                filePath = value;
            }
        }

        /// <summary>
        /// Zähler der Anlagen im Auftrag
        /// </summary>
        public int AktCounter
        {
            // The handlers use AktCounter and the field aktCounter interchangeably; the setter has
            // no side effects, so both give the same value.
            get
            {
                return aktCounter;
            }
            set
            {
                aktCounter = value;
            }
        }
        
        /// <summary>
        /// StreamReader für zu importierenden Auftrag
        /// </summary>
        public StreamReader FileReader
        {
            // Same reader as the field the handlers use, which they replace on each click.
            get
            {
                return fileReader;
            }
            set
            {
                fileReader = value;
            }
        }

        /// <summary>
        /// SQL-Datenbankfunktionen
        /// </summary>
        public Import_DB Sql
        {
            // Created by the constructor; its import connection gets the main window's string only
            // for SQL.
            get
            {
                return sql;
            }
            set
            {
                sql = value;
            }
        }

        /// <summary>
        /// Hauptfenster
        /// </summary>
        public Hauptfenster Hf
        {
            // The main window, set first in the constructor; the norm lists, language, database
            // type, Mandant, AktNorm and AktAuftrag used in this class all come from it.
            get
            {
                return hf;
            }
            set
            {
                hf = value;
            }
        }
        #endregion Eigenschaften

    }//Ende class
}
