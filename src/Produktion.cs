/*
 * Windows form that turns the articles of one order into a machine job file and can record the job
 * in the production planning table. The constructor takes the order last selected in the main
 * window, copies its connection string into a Produktion_DB helper and fills the form; the radio
 * buttons and the XP check box only rewrite the target directory and file name. The button handler
 * reads the chosen article range in position order, builds either a key=value XP record or a
 * five-line fixed-width record per row, writes the rows that pass the area filter and sums pieces
 * and square metres. After the file is closed it may be signed, deleted when empty, or offered to
 * the planning table, while the small helpers map flange names to lifts, joint codes and length
 * allowances for both record builders.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;

namespace MidaFen
{
    /// <summary>
    /// Produktion ist die Klasse zum Produzieren der Formteile für einen bestimmten Auftrag.
    /// Man unterscheidet zwischen
    /// Kanalbau,
    /// Formstückbau und
    /// Spiro-Übergängen.
    /// </summary>
    public class Produktion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Main window passed to the constructor; it supplies the mandant, the last selected order,
        /// the connection string, both target directories and the standard gauge and length tables
        /// that the standard-duct test compares against.
        /// </summary>
        private Hauptfenster hf;
        /// <summary>
        /// Database helper created in the constructor with this form as owner; the button handler
        /// opens and closes its connection around the article query and runs that query through its
        /// help command.
        /// </summary>
        private Produktion_DB sql;
        /// <summary>
        /// Order whose articles are produced; read for its ID, number, texts, delivery date,
        /// tightness class, sealant and rectangular pressure norm.
        /// </summary>
        private Auftrag auftrag;
        private string[] profilabhebung;
        /// <summary>
        /// Site suffix, ST or CZ, set once in the constructor and appended to every generated file
        /// name.
        /// </summary>
        private string mandantkuerzel;
        private int maxSeitenanzahl;
        /// <summary>
        /// List of Farbcode entries loaded once in the constructor; getFarbcode walks it to choose
        /// the colour character written into standard-duct flags.
        /// </summary>
        public ArrayList farbeCodes;

        #region getter/setter
        public int MaxSeitenanzahl
        {
            get { return maxSeitenanzahl; }
            set { maxSeitenanzahl = value; }
        }
        public string[] Profilabhebung
        {
            get { return profilabhebung; }
            set { profilabhebung = value; }
        }
        public Auftrag Auftrag
        {
            get { return auftrag; }
            set { auftrag = value; }
        }
        public Produktion_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }
        #endregion

        private System.Windows.Forms.Label lbl_Auftrag;
        private System.Windows.Forms.Label lbl_Anlage;
        private System.Windows.Forms.TextBox txt_Auftrag;
        private System.Windows.Forms.TextBox txt_Anlagennummer;
        private System.Windows.Forms.TextBox txt_Anlagenbezeichnung;
        private System.Windows.Forms.Label lbl_Zieldateiname;
        private System.Windows.Forms.Label lbl_Zielverzeichnis;
        private System.Windows.Forms.TextBox txt_Zieldateiname;
        private System.Windows.Forms.TextBox txt_Zielverzeichnis;
        private System.Windows.Forms.Label lbl_bisPosition;
        private System.Windows.Forms.Label lbl_abPosition;
        /// <summary>
        /// Start of the position range; both range boxes are parsed with int.Parse when producing,
        /// so empty or non-numeric text throws. The query filters on zaehler only, so every sub
        /// position of both bounds is included, which the .00 and .99 labels beside the boxes show.
        /// </summary>
        private System.Windows.Forms.TextBox txt_ab;
        private System.Windows.Forms.TextBox txt_bis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox_Bereich;
        private System.Windows.Forms.RadioButton radio_spiro;
        private System.Windows.Forms.RadioButton radio_formstuecke;
        private System.Windows.Forms.RadioButton radio_kanalbau;
        /// <summary>
        /// Enabled only while Kanalbau is selected; for standard ducts it lowers the perimeter
        /// limit of the first 240 fitting from 6000 to 1200 and selects the other flag set.
        /// </summary>
        private System.Windows.Forms.CheckBox check_schnappfalz;
        private System.Windows.Forms.Label lbl_Anzahl;
        private System.Windows.Forms.TextBox txt_stueck;
        private System.Windows.Forms.TextBox txt_gesamt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_Ausführen;
        /// <summary>
        /// Mirror of everything written to the file; it starts with the header line plus a newline,
        /// and the end of production compares it with exactly that text to decide whether any
        /// record was written.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtAusgabe;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Production date; dates before today are rejected, and its text is stored in the planning
        /// entry.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_Prodtermin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_check600mm;
        /// <summary>
        /// Checked and hidden by the designer code, so the XP record path is the default;
        /// unchecked, every row uses the older fixed-width format and no signature is written.
        /// </summary>
        private System.Windows.Forms.CheckBox check_vulcanXP;
        private System.Windows.Forms.Button button_beenden;
        /// <summary>
        /// Hidden by the designer code; when checked, key=value records turn every SNAPFALZ seam
        /// into D-SNAPFALZ.
        /// </summary>
        private System.Windows.Forms.CheckBox check_DSNAP;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="hf"></param>
        public Produktion(Hauptfenster hf)
        {
            // Runs first because every control assigned below is created here.
            InitializeComponent();
            // Must be set before the mandant test, the order lookup and the directory defaults
            // below, which all read Hf.
            Hf = hf;

            //********* Firma Steyregg oder Czech **************
            if (Hf.Mandant == "TELVALIA-STEYREGG")
                this.mandantkuerzel = "ST";
            else
                this.mandantkuerzel = "CZ";

            //Referenz des letzen LastSelectedAuftrag holen
            this.Auftrag = Hf.LastSelectedAuftrag;
            //neue Instanz erstellen Sql
            Sql = new Produktion_DB(this);
            // Only the connection string is copied, so this form uses its own connection object
            // pointed at the same source as the main window.
            Sql.oleDbConnection_Produktion_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            // Loaded once here; getFarbcode depends on this list whenever a standard-duct record
            // is built.
            farbeCodes = Sql.getFarbcodesArray();
            //Daten für den Produktionstermin, Auftrag und Anlagennr., Anlagenbez. vom übergebenen Auftrag setzen

            dateTimePicker_Prodtermin.Text = this.Auftrag.Lieferdatum;
            // The box shows firm name and project name run together without a separator.
            txt_Auftrag.Text = Sql.getFirmennameZuID(this.Auftrag) + Sql.getProjektnameZuID(this.Auftrag);

            // Preset to the lowest position of the order; the user can narrow the range before
            // producing.
            txt_ab.Text = Sql.getMinZaehler(auftrag);
            // Highest position; with both presets every article of the chosen area is produced.
            txt_bis.Text = Sql.getMaxZaehler(this.Auftrag);
            txt_Anlagennummer.Text = this.Auftrag.Auftragsnummer;
            // The order text shown here is also the source of the colour code and of the order
            // text fields in every record.
            txt_Anlagenbezeichnung.Text = this.Auftrag.Ihrtext;
            // Kanalbau is the area the designer code checks at start, so the duct directory is the
            // default target.
            txt_Zielverzeichnis.Text = Hf.FirmacVerzeichnis;
            // Default name for Kanalbau: K, order ID, dash, site suffix, .txt, e.g. K4711-ST.txt
            // for ID 4711 at the ST site.
            txt_Zieldateiname.Text = "K" + this.Auftrag.ID + "-" + mandantkuerzel + ".txt";
            
            // Focus on the start button so Enter produces immediately.
            button_Ausführen.Focus();
        }
        /// <summary>
        /// Setzt das Zielverzeichnis und den Zieldateinamen, sowie den Status des Schnappfalz- Texboxes
        /// Auf Kanalbau.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radio_kanalbau_CheckedChanged(object sender, System.EventArgs e)
        {
            // Radio buttons in one group box raise CheckedChanged on both the old and the new
            // choice; the guard lets only the newly checked button rewrite the target.
            if (radio_kanalbau.Checked)
            {
                // Kanalbau always writes .txt to the duct directory, whatever the XP box says,
                // because standard ducts use the fixed-width layout.
                txt_Zielverzeichnis.Text = Hf.FirmacVerzeichnis;
                txt_Zieldateiname.Text = "K" + this.Auftrag.ID + "-"+mandantkuerzel+".txt";
                // The snap-seam option only changes standard ducts, which exist only in this area,
                // so it is enabled here and disabled in the other two.
                check_schnappfalz.Enabled = true;
            }
        }
        /// <summary>
        /// Setzt das Zielverzeichnis und den Zieldateinamen, sowie den Status des Schnappfalz- Texboxes
        /// Auf Formstückbau.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radio_formstuecke_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radio_formstuecke.Checked)
            {
                // Fittings go to the second directory of the main window; the extension follows
                // the XP box, .import for key=value records and .txt otherwise.
                txt_Zielverzeichnis.Text = Hf.LockformerVerzeichnis;
                if(!check_vulcanXP.Checked)
                    txt_Zieldateiname.Text = "F" + this.Auftrag.ID + "-" + mandantkuerzel + ".txt";
                else
                    txt_Zieldateiname.Text = "F" + this.Auftrag.ID + "-" + mandantkuerzel + ".import";
                // Cleared as well as disabled, so a tick left from Kanalbau cannot reach rows
                // written in this area.
                check_schnappfalz.Enabled = false;
                check_schnappfalz.Checked = false;
            }
        }
        /// <summary>
        /// Setzt das Zielverzeichnis und den Zieldateinamen, sowie den Status des Schnappfalz- Texboxes
        /// Auf Spiroübergänge.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radio_spiro_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same guard as the other radio handlers.
            if (radio_spiro.Checked)
            {
                // Same directory and extension rule as Formstückbau, with the prefix S.
                txt_Zielverzeichnis.Text = Hf.LockformerVerzeichnis;
                if (!check_vulcanXP.Checked)
                    txt_Zieldateiname.Text = "S" + this.Auftrag.ID + "-" + mandantkuerzel + ".txt";
                else
                    txt_Zieldateiname.Text = "S" + this.Auftrag.ID + "-" + mandantkuerzel + ".import";
                // Snap-seam option off as in Formstückbau.
                check_schnappfalz.Enabled = false;
                check_schnappfalz.Checked = false;
            }
        }
        
        /// <summary>
        /// Startet die eigentliche Produktion der Daten für die zukünftige Fertigung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Ausführen_Click(object sender, System.EventArgs e)
        {
            // Both are created inside the else branch; the writer opens the target file before the
            // query runs.
            System.IO.StreamWriter objSchreiber = null;
            System.Data.OleDb.OleDbDataReader dataReader = null;
            string dateiname;
            // doAssignZettelFann decides per row whether a record is written;
            // kundenberechnungSchnappfalz is the standard-duct flag of the old format.
            bool doAssignZettelFann, kundenberechnungSchnappfalz;
            int anzahlstueck;
            // Sums M2ges of every written row; it is shown next to the m2 label and stored as the
            // planning area.
            decimal dblPreis;
            string bemerkung;
            Berechnungen berechnungen;
            int flanschenabzug, bloechleAussenbereich, bereich, changesizebigger;
            int lkOffsetAuslesunge, differenceindex, lkOffsetCellSaver;
            int i, j, nummeroffset;
            bool ohneAGL;
            string artikelSQL, istwertSQL;
            Artikel artikel;
            int offsetDummy;
            string dummy;
            LockformerSatz lkSatz;
            LockformerSatzXP lkSatzXP;
            string auftragstext;
            string stringuebergabe;

            // Only the date part of now is compared, so today is allowed; an earlier date stops
            // before any file is touched.
            if (dateTimePicker_Prodtermin.Value < DateTime.Now.Date)
            {
                System.Windows.Forms.MessageBox.Show(this, "Prod.Termin kann nicht vor dem Tagesdatum sein!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DialogResult antwort;
                //*** prüft ob die Datei bereits im Speicherpfad existiert
                if (System.IO.File.Exists(this.txt_Zielverzeichnis.Text + "\\" + this.txt_Zieldateiname.Text))
                {
                    //wenn sie existiert, zeige das Datum und die Zeit an, wann diese Datei erstellt wurde
                    DateTime zeit = System.IO.File.GetCreationTime(this.txt_Zielverzeichnis.Text + "\\" + this.txt_Zieldateiname.Text);
                    // Asks before overwriting and shows the existing file's creation date and
                    // time.
                    antwort = MessageBox.Show(this, "Soll die bereits vorhandene Datei vom \n" + zeit.ToShortDateString() +
                                                    " - " + zeit.ToShortTimeString() + " Uhr überschrieben werden?", "ACHTUNG!!!",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    // Answering No keeps the old file and leaves the handler before anything is
                    // written.
                    if (DialogResult.No == antwort)
                    {
                        return;
                    }
                }
                // Full path used for writing, hashing, the signature file and the delete at the
                // end.
                dateiname = this.txt_Zielverzeichnis.Text + "\\" + this.txt_Zieldateiname.Text;
                // The StreamWriter creates the file or empties an existing one here, before any
                // row is read.
                objSchreiber = new System.IO.StreamWriter(dateiname);
                kundenberechnungSchnappfalz = false;
                anzahlstueck = 0;
                dblPreis = 0;
                bemerkung = "";
                // Supplies flanschAbzug for duct rows; it is built with the order's rectangular
                // pressure norm.
                berechnungen = new Berechnungen(Hf, this.Auftrag.BlechnormEckig);
                flanschenabzug = 0;
                bloechleAussenbereich = 0;
                bereich = 0;
                changesizebigger = 0;
                lkOffsetCellSaver = 0;
                artikelSQL = "";
                // istwertSQL serves as text buffer for the header, each record and later the
                // planning question; this initial text is replaced before anything is written.
                istwertSQL = "Keine Daten im Auftrag zur Konvertierung";
                artikel = new Artikel();
                dummy = "";
                lkSatz = new LockformerSatz();
                lkSatzXP = new LockformerSatzXP();
                auftragstext = "";

                #region Auswahl der Artikel nach Bereich
                //je nach ausgewähltem Bereich ändert sich auch die Artikelsuche
                if (radio_kanalbau.Checked)
                {
                    // Kanalbau reads only duct articles 10 and 11; of these only rows flagged as
                    // standard ducts are written.
                    artikelSQL = "(artikelNr = 10 OR artikelNr = 11)";
                }
                if (radio_formstuecke.Checked)
                {
                    // Formstückbau also reads 10 and 11, so ducts that are not standard reach the
                    // file here, while 50 and 51 belong to Spiro. Numbers in these ranges without
                    // a case below write nothing.
                    artikelSQL = "((artikelNr BETWEEN 1 AND 3) OR (artikelNr BETWEEN 10 AND 49) OR (artikelNr BETWEEN 52 AND 89)) ";
                }
                if (radio_spiro.Checked)
                {
                    // Spiro reads only the transitions 50 and 51.
                    artikelSQL = "(artikelNr = 50 OR artikelNr = 51)";
                }
                #endregion

                //--------------------------------------------------
                // Kopfzeileninformation des Files
                if (this.check_vulcanXP.Checked == false || radio_kanalbau.Checked == true)
                    istwertSQL = this.Auftrag.Auftragsnummer.PadLeft(5, ' ') + "".PadLeft(8, ' ') + "ZENLATO  " + "".PadLeft(63, ' ');
                else
                    istwertSQL = "Vendor=Lockformer Europe;";
                // The fixed-width header is used for the old format and also for Kanalbau in XP
                // mode, since standard ducts are written in the fixed-width layout. The output box
                // starts with header plus newline, and the empty test after the loop rebuilds that
                // exact text, so any change to the header must be made in both places.
                this.txtAusgabe.Text = istwertSQL + "\n";
                //Datei schreiben Kopfzeile
                objSchreiber.WriteLine(istwertSQL);
                // Cleared so the first row starts with an empty buffer.
                istwertSQL = "";

                // XP and standard-duct records take the order text cut or padded to exactly 17
                // characters; the old format replaces it per row with a 12-character version.
                if (this.Auftrag.Ihrtext.Length > 17)
                    auftragstext = this.Auftrag.Ihrtext.Substring(0, 17);
                else
                    auftragstext = this.Auftrag.Ihrtext.PadRight(17, ' ');

                // Starts true; the XP cases set it again, while the default cases and the gauge
                // checks clear it.
                doAssignZettelFann = true;

                // int.Parse throws on empty or non-numeric input, before the connection is opened.
                int abPosition = int.Parse(txt_ab.Text);
                int bisPosition = int.Parse(txt_bis.Text);

                //****** Einlesen aus der DB
                Sql.oleDbConnection_Produktion_MK.Open();
                // Built by concatenation: the order ID, the inclusive BETWEEN range on zaehler and
                // the area filter; ORDER BY zaehler makes records appear in position order.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT * FROM Artikel " +
                                                            "WHERE IDAuftrag = " + this.Auftrag.ID + " " +
                                                            "AND zaehler BETWEEN " + abPosition + " " +
                                                            "AND " + bisPosition + " " +
                                                            "AND " + artikelSQL + " " +
                                                            "ORDER BY zaehler";
                // The reader stays open for the whole loop and is closed after it, followed by the
                // connection.
                dataReader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                // *** Schleife solange es weitere Daten gibt am Reader
                while (dataReader.Read())
                {
                    // Every numeric column goes through int.Parse or decimal.Parse, so a null or
                    // non-numeric value throws in the middle of production.
                    artikel.Zaehler = int.Parse(dataReader["Zaehler"].ToString().TrimEnd());
                    artikel.SubZaehler = int.Parse(dataReader["subzaehler"].ToString());
                    artikel.ArtikelNr = dataReader["artikelNr"].ToString().TrimEnd();
                    artikel.Anzahl = int.Parse(dataReader["Anzahl"].ToString().TrimEnd());
                    artikel.A = int.Parse(dataReader["A"].ToString().TrimEnd());
                    artikel.B = int.Parse(dataReader["B"].ToString().TrimEnd());
                    artikel.A1 = int.Parse(dataReader["A1"].ToString().TrimEnd());
                    artikel.B1 = int.Parse(dataReader["B1"].ToString().TrimEnd());
                    artikel.E = int.Parse(dataReader["E"].ToString().TrimEnd());
                    artikel.F = int.Parse(dataReader["F"].ToString().TrimEnd());
                    artikel.N = int.Parse(dataReader["N"].ToString().TrimEnd());
                    artikel.R1 = int.Parse(dataReader["R1"].ToString().TrimEnd());
                    artikel.R2 = int.Parse(dataReader["R2"].ToString().TrimEnd());
                    artikel.L = int.Parse(dataReader["L"].ToString().TrimEnd());
                    artikel.Flanscha1b1 = dataReader["Flanscha1b1"].ToString().TrimEnd();
                    artikel.Flanscha2b2 = dataReader["Flanscha2b2"].ToString().TrimEnd();
                    artikel.Flanscha3b3 = dataReader["Flanscha3b3"].ToString().TrimEnd();
                    artikel.Profilabhebung1 = dataReader["Profilabhebung1"].ToString().TrimEnd();
                    artikel.Profilabhebung2 = dataReader["Profilabhebung2"].ToString().TrimEnd();
                    // A zero is appended to the gauge text, e.g. 0,8 becomes 0,80; the XP branch
                    // strips it again, the old branch keeps it so the gauge reaches three
                    // decimals.
                    artikel.Blechstaerke = dataReader["Blechstaerke"].ToString().TrimEnd() + "0";
                    artikel.Isolierung = decimal.Parse(dataReader["Isolierung"].ToString().TrimEnd());
                    artikel.Bemerkung = dataReader["Bemerkung"].ToString().TrimEnd();
                    // Area of the article, added to the m2 total for every written row.
                    artikel.M2ges = decimal.Parse(dataReader["M2gesOENORM6015_2006_07"].ToString().TrimEnd());
                    artikel.Typ = dataReader["Typ"].ToString().TrimEnd();
                    //*************************************************
                    //*** Vulcan neue Schnittstelle
                    if (this.check_vulcanXP.Checked == true)
                    {
                        //**** Bennenung anpassen
                        artikel.Blechstaerke = artikel.Blechstaerke.Substring(0, artikel.Blechstaerke.Length - 1);
                        //*** Variablen initialisieren
                        for (i = 1; i <= 6; i++)
                        {
                            // lkSatzXP is reused for every row. All arrays and seam fields are
                            // cleared here so the previous article leaves nothing behind, and
                            // cleared fields are then dropped from the record by stringUebergabe.
                            // Index 0 is never used in this format. FittingNumber and Gauge are
                            // not cleared; every case that lets a row be written sets
                            // them again.
                            lkSatzXP.Offset[i] = "";
                            lkSatzXP.DimensionD[i] = "";
                            lkSatzXP.DimensionW[i] = "";
                            lkSatzXP.DimensionS[i] = "";
                            lkSatzXP.Length[i] = "";
                            lkSatzXP.Radius[i] = "";
                            lkSatzXP.Angle[i] = "";
                            lkSatzXP.Burn = "All";
                            lkSatzXP.VANE = "";
                            lkSatzXP.Flags = "";
                            lkSatzXP.GSeam = "";
                            lkSatzXP.LSeam = "";
                            lkSatzXP.SSeam = "";
                            lkSatzXP.TSeam = "";
                        }
                        // Joints 1 to 4 become the CONN L, R, B and T lines of the record; empty
                        // ones are left out.
                        for (i = 1; i <= 4; i++)
                            lkSatzXP.Joint[i] = "";

                        // Standard-duct flag; only case 10/11 can set it, and it decides both the
                        // area filter and which record layout is written.
                        lkSatzXP.FirmacKanal = false;
                        lkSatzXP.Commenttext = "";

                        // Remark for ADINFO, always exactly 35 characters: cut, padded or all
                        // blanks when empty. Cases 60 and 61 test for the all-blank value to
                        // insert their own text.
                        if (artikel.Bemerkung == "")
                            lkSatzXP.BemerkungsZeile = "".PadLeft(35, ' ');
                        else if (artikel.Bemerkung.Length >= 35)
                            lkSatzXP.BemerkungsZeile = artikel.Bemerkung.Substring(0, 35);
                        else
                            lkSatzXP.BemerkungsZeile = artikel.Bemerkung.PadRight(35, ' ');
                        //*************************************************
                        //**** Artikelnr abfragen
                        switch (artikel.ArtikelNr)
                        {
                            #region case 1
                            // Case 1 turns inside sizes into outside sizes by adding a flange
                            // allowance chosen first from the remark and then from the size; the
                            // remark tests run in order and the first hit wins.
                            case "1":
                                lkSatzXP.FittingNumber = "129-m";
                                // Gauge gets three leading blanks and a dot; texts shorter than
                                // five characters gain a trailing zero, e.g. 0,8 gives '   0.80'
                                // and 1,25 gives '   1.250'.
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');

                                //*** Ermittlung des Außenmaßes !!! gilt nur für Staukasten!!!
                                if (lkSatzXP.BemerkungsZeile.IndexOf("AGL-20 passend") >= 0)
                                {
                                    // A remark naming AGL-20 adds 45 on both sides and notes P20.
                                    lkSatzXP.DimensionD[1] = (artikel.A + 45).ToString();
                                    lkSatzXP.DimensionW[1] = (artikel.B + 45).ToString();
                                    lkSatzXP.Commenttext = "ueber P20";
                                }
                                else if (lkSatzXP.BemerkungsZeile.IndexOf("AGL-30 passend") >= 0)
                                {
                                    lkSatzXP.DimensionD[1] = (artikel.A + 65).ToString();
                                    lkSatzXP.DimensionW[1] = (artikel.B + 65).ToString();
                                    lkSatzXP.Commenttext = "ueber P30";
                                }
                                else if (lkSatzXP.BemerkungsZeile.IndexOf("40") >= 0)
                                {
                                    // A plain substring test: any remark containing the digits 40
                                    // takes this branch and adds 85.
                                    lkSatzXP.DimensionD[1] = (artikel.A + 85).ToString();
                                    lkSatzXP.DimensionW[1] = (artikel.B + 85).ToString();
                                    lkSatzXP.Commenttext = "ueber P40";
                                }
                                else if (lkSatzXP.BemerkungsZeile.ToUpper().IndexOf("INNEN") >= 0)
                                {
                                    // An INNEN remark, in any letter case, takes 2 mm off both
                                    // sides and leaves the comment empty.
                                    lkSatzXP.DimensionD[1] = (artikel.A - 2).ToString();
                                    lkSatzXP.DimensionW[1] = (artikel.B - 2).ToString();
                                    lkSatzXP.Commenttext = "";
                                }
                                else if (artikel.A <= 1000 && artikel.B <= 1000)
                                {
                                    // Without a remark hint the size decides: both sides up to
                                    // 1000 add 45, e.g. 800 x 600 gives 845 x 645; up to 2400 add
                                    // 65; anything larger adds 85.
                                    lkSatzXP.DimensionD[1] = (artikel.A + 45).ToString();
                                    lkSatzXP.DimensionW[1] = (artikel.B + 45).ToString();
                                    lkSatzXP.Commenttext = "ueber P20";
                                }
                                else if (artikel.A <= 2400 && artikel.B <= 2400)
                                {
                                    lkSatzXP.DimensionD[1] = (artikel.A + 65).ToString();
                                    lkSatzXP.DimensionW[1] = (artikel.B + 65).ToString();
                                    lkSatzXP.Commenttext = "ueber P30";
                                }
                                else
                                {
                                    lkSatzXP.DimensionD[1] = (artikel.A + 85).ToString();
                                    lkSatzXP.DimensionW[1] = (artikel.B + 85).ToString();
                                    lkSatzXP.Commenttext = "ueber P40";
                                }

                                //********** Profilabhebung !!!
                                if (lkSatzXP.BemerkungsZeile.ToUpper().IndexOf("INNEN") >= 0)
                                    lkSatzXP.DimensionS[1] = "15";
                                else
                                    lkSatzXP.DimensionS[1] = "10";

                                // S1 was set just above to 15 for INNEN and 10 otherwise; the
                                // bottom joint is GLATT and all parts are burned.
                                lkSatzXP.TSeam = "SNAPFALZ";
                                lkSatzXP.SSeam = "STEHFALZ";
                                lkSatzXP.Joint[3] = "GLATT";
                                lkSatzXP.Burn = "All";

                                doAssignZettelFann = true;
                                break;
                            #endregion
                            #region case 2
                            // Case 2 uses the XP fitting of case 1 but real sizes without
                            // allowance.
                            case "2":
                                lkSatzXP.FittingNumber = "129-m";
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');
                                //*** Dimensions A und  B
                                if (artikel.A > artikel.B)
                                {
                                    // The larger side goes to D and the smaller to W, the same on
                                    // both ends.
                                    lkSatzXP.DimensionD[1] = artikel.A.ToString();
                                    lkSatzXP.DimensionD[2] = artikel.A.ToString();
                                    lkSatzXP.DimensionW[1] = artikel.B.ToString();
                                    lkSatzXP.DimensionW[2] = artikel.B.ToString();
                                }
                                else
                                {
                                    lkSatzXP.DimensionD[1] = artikel.B.ToString();
                                    lkSatzXP.DimensionD[2] = artikel.B.ToString();
                                    lkSatzXP.DimensionW[1] = artikel.A.ToString();
                                    lkSatzXP.DimensionW[2] = artikel.A.ToString();
                                }
                                //**** Profilabhebung
                                if (artikel.Flanscha1b1 == "P30")
                                {
                                    // P30 gets a fixed lift of 35 instead of the helper's 40.
                                    lkSatzXP.DimensionS[1] = "35";
                                }
                                else
                                {
                                    // Every other flange takes the helper's lift, which is 30 for
                                    // unknown names.
                                    lkSatzXP.DimensionS[1] = getProfilabhebungXP(artikel.Flanscha1b1);
                                }
                                // The lift is raised to the length when that is larger, e.g. P20
                                // gives 30 and L 50 makes S1 50; the text is parsed back into a
                                // decimal for the comparison.
                                if (decimal.Parse(lkSatzXP.DimensionS[1]) < artikel.L)
                                    lkSatzXP.DimensionS[1] = artikel.L.ToString();
                                lkSatzXP.LSeam = "SNAPFALZ";
                                lkSatzXP.TSeam = "SNAPFALZ";
                                lkSatzXP.SSeam = "STEHFALZ";
                                // Only the top connection carries the flange.
                                lkSatzXP.Joint[4] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                doAssignZettelFann = true;
                                break;
                            #endregion
                            #region case 3
                            case "3":
                                lkSatzXP.FittingNumber = "129-m";
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');

                                // Case 3 uses inside sizes minus 2 mm and a fixed lift of 15, with
                                // a seam of its own on the side.
                                lkSatzXP.DimensionD[1] = (artikel.A - 2).ToString();
                                lkSatzXP.DimensionW[1] = (artikel.B - 2).ToString();

                                lkSatzXP.DimensionS[1] = "15";

                                lkSatzXP.TSeam = "SNAPFALZ";
                                lkSatzXP.SSeam = "BOERDELNAHT";
                                lkSatzXP.Joint[3] = "GLATT";
                                doAssignZettelFann = true;
                                break;
                            #endregion
                            #region case 10
                            // Ducts 10 and 11 choose a fitting from flange types, length,
                            // perimeter and the standard-duct test, then place the flanges on the
                            // joints.
                            case "10":
                            case "11":
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');

                                // D is always the larger side, e.g. A 400 and B 600 give D 600 and
                                // W 400; later branches may swap or shorten them.
                                if (artikel.A > artikel.B)
                                {
                                    lkSatzXP.DimensionD[1] = artikel.A.ToString();
                                    lkSatzXP.DimensionW[1] = artikel.B.ToString();
                                }
                                else
                                {
                                    lkSatzXP.DimensionD[1] = artikel.B.ToString();
                                    lkSatzXP.DimensionW[1] = artikel.A.ToString();
                                }

                                // Length without the flanges; the standard test adds
                                // flanschenabzug back before comparing with the standard lengths.
                                lkSatzXP.Length[1] = artikel.L.ToString();

                                //*****Flanschenabzug die beiden Profile muessen abgezogen werden
                                flanschenabzug = berechnungen.flanschAbzug(artikel.Flanscha1b1, artikel.Flanscha2b2);

                                // Reset before the standard test so a previous row cannot leave it
                                // set.
                                lkSatzXP.FirmacKanal = false;

                                //*** Kanäle ab 130mm Seitenlänge und mind. 600mm Umfang
                                bloechleAussenbereich = 130;
                                // Both sides at least 130 and A + B at least 300, a perimeter of
                                // 600, plus a non-zero flange deduction; then one index of the
                                // main window's tables must hold both this gauge formatted 0.00
                                // and L + flanschenabzug as text. Indexes 0 to 5 are read, so both
                                // tables need six entries.
                                if (artikel.A >= bloechleAussenbereich && artikel.B >= bloechleAussenbereich && (artikel.A + artikel.B) >= 300 && flanschenabzug != 0)
                                {
                                    for (i = 0; i <= 5; i++)
                                    {
                                        if (this.Hf.StandardStaerken[i].ToString() == decimal.Parse(artikel.Blechstaerke.ToString()).ToString("0.00") &&
                                            this.Hf.StandardLaengen[i].ToString() == (artikel.L + flanschenabzug).ToString())
                                        {
                                            // Any matching index is enough; the loop does not
                                            // stop, which changes nothing since it only sets true.
                                            lkSatzXP.FirmacKanal = true;
                                        }
                                    }
                                }

                                // Both flanges P20, P30 or P40 (plain or PS) and exactly 1500
                                // long: burn None and a fitting by perimeter. This test comes
                                // before the standard-duct branch, so such a row keeps its
                                // standard flag but gets one of these fittings.
                                if ((artikel.Flanscha1b1 == "P20" || artikel.Flanscha1b1 == "P20-PS" || artikel.Flanscha1b1 == "P30" || artikel.Flanscha1b1 == "P30-PS" || artikel.Flanscha1b1 == "P40" || artikel.Flanscha1b1 == "P40-PS")
                                    && (artikel.Flanscha2b2 == "P20" || artikel.Flanscha2b2 == "P20-PS" || artikel.Flanscha2b2 == "P30" || artikel.Flanscha2b2 == "P30-PS" || artikel.Flanscha2b2 == "P40" || artikel.Flanscha2b2 == "P40-PS")
                                    && artikel.L == 1500)
                                {
                                    lkSatzXP.Burn = "None";
                                    lkSatzXP.LSeam = "SNAPFALZ";
                                    lkSatzXP.TSeam = "SNAPFALZ";
                                    lkSatzXP.SSeam = "STEHFALZ";

                                    // Perimeter 2(A + B): up to 1400 with both sides at least 200
                                    // gives 107-m; up to 2900 gives 108-m; above gives 110-m; the
                                    // latter two take 2 mm off D. E.g. 500 x 400 is 1800, so 108-m
                                    // with D 498.
                                    if ((artikel.A + artikel.B) * 2 <= 1400 && artikel.A >= 200 && artikel.B >= 200)
                                    {
                                        lkSatzXP.FittingNumber = "107-m";
                                    }
                                    else if ((artikel.A + artikel.B) * 2 <= 2900)
                                    {
                                        lkSatzXP.FittingNumber = "108-m";
                                        // D is the larger side here because no swap has happened
                                        // on this path.
                                        lkSatzXP.DimensionD[1] = (int.Parse(lkSatzXP.DimensionD[1]) - 2).ToString();
                                    }
                                    else
                                    {
                                        lkSatzXP.FittingNumber = "110-m";
                                        lkSatzXP.DimensionD[1] = (int.Parse(lkSatzXP.DimensionD[1]) - 2).ToString();
                                    }
                                }
                                else
                                {
                                    // Standard ducts: D and W are swapped so D holds the smaller
                                    // side, then a 240 fitting is chosen by perimeter and the
                                    // 14-character flags are patched in place.
                                    if (lkSatzXP.FirmacKanal)
                                    {
                                        string t = lkSatzXP.DimensionD[1];
                                        lkSatzXP.DimensionD[1] = lkSatzXP.DimensionW[1];
                                        lkSatzXP.DimensionW[1] = t;

                                        // With the snap-seam option the first fitting covers
                                        // perimeters up to 1200, without it up to 6000; both use
                                        // 240 1 up to 12000 and 240 4 beyond. E.g. 500 x 400
                                        // (1800) gives 240 1 with the option and 240 2 without.
                                        if (check_schnappfalz.Checked)
                                        {
                                            if ((artikel.A + artikel.B) * 2 <= 1200)
                                                lkSatzXP.FittingNumber = "240 2";
                                            else if ((artikel.A + artikel.B) * 2 <= 12000)
                                                lkSatzXP.FittingNumber = "240 1";
                                            else
                                                lkSatzXP.FittingNumber = "240 4";
                                            lkSatzXP.Flags = " AA 01AAAA A  ";
                                        }
                                        else					//bzw Spitzfalz oder Null-Falz
                                        {
                                            if ((artikel.A + artikel.B) * 2 <= 6000)
                                                lkSatzXP.FittingNumber = "240 2";
                                            else if ((artikel.A + artikel.B) * 2 <= 12000)
                                                lkSatzXP.FittingNumber = "240 1";
                                            else
                                                lkSatzXP.FittingNumber = "240 4";
                                            lkSatzXP.Flags = " AA 01BAAA A  ";
                                        }

                                        //**** Änderung für die Dichtheitsklassen
                                        if (this.Auftrag.Dichtheitsklasse == "ERL")
                                        {
                                            // ERL sets index 5 to 2 and indexes 7 to 10 to 'ERL ',
                                            // e.g. ' AA 01AAAA A  ' becomes ' AA 02AERL A  ';
                                            // index 11 onward is kept, so the length stays 14.
                                            lkSatzXP.Flags = lkSatzXP.Flags.Substring(0, 5) +
                                                              "2" + lkSatzXP.Flags.Substring(6, lkSatzXP.Flags.Length - 6);
                                            lkSatzXP.Flags = lkSatzXP.Flags.Substring(0, 7) +
                                                              "ERL " + lkSatzXP.Flags.Substring(11, lkSatzXP.Flags.Length - 11);
                                        }
                                        //*** dichtes Schnappen einspitzen
                                        string bPar = "    ";
                                        // bPar is always four characters so the splice below keeps
                                        // indexes 7 to 10 aligned; ERL has no case here, so after
                                        // the ERL patch bPar stays blank unless Lackieranlagen
                                        // applies.
                                        switch (this.Auftrag.Dichtheitsklasse)
                                        {
                                            case "Dichtheitsklasse A":
                                                bPar = "A   ";
                                                break;
                                            case "Dichtheitsklasse B":
                                                bPar = "B   ";
                                                break;
                                            case "Dichtheitsklasse C":
                                                bPar = "C   ";
                                                if (this.Auftrag.Dichtmittel == "Küche")
                                                {
                                                    bPar = "C-KÜ";
                                                }
                                                break;
                                            case "BRV":
                                                bPar = "BRV ";
                                                break;
                                        }

                                        //****** Lackieranlagen ?
                                        if (this.Auftrag.Dichtmittel == "Lackieranlagen")
                                        {
                                            // Lackieranlagen keeps only the first character of the
                                            // class and appends -LA, e.g. B becomes 'B-LA'; with
                                            // no class it becomes ' -LA', which is not blank and
                                            // is spliced in.
                                            bPar = bPar.Substring(0, 1) + "-LA";
                                        }

                                        // A blank bPar leaves indexes 7 to 10 as they are.
                                        if (bPar != "    ")
                                            lkSatzXP.Flags = lkSatzXP.Flags.Substring(0, 7) +
                                                              bPar + lkSatzXP.Flags.Substring(11, lkSatzXP.Flags.Length - 11);

                                        // Everything from index 11 is replaced by the colour code
                                        // of the order text plus two blanks; with the snap-seam
                                        // option, class B and the default colour P the flags read
                                        // ' AA 01AB   P  '.
                                        lkSatzXP.Flags = lkSatzXP.Flags.Substring(0, 11) +
                                                        getFarbcode(this.Auftrag.Ihrtext) + "  ";
                                    }
                                    else
                                    {
                                        // Neither standard nor a 1500 P-flange duct: the fitting
                                        // is found from perimeter, length and the flange
                                        // allowance.
                                        lkSatzXP.LSeam = "SNAPFALZ";
                                        lkSatzXP.TSeam = "SNAPFALZ";
                                        lkSatzXP.SSeam = "STEHFALZ";

                                        // bereich is the perimeter limit for the single-part
                                        // fitting: 2030 with an AGL-20 flange, 2530 with AGL-30,
                                        // otherwise 1400. ohneAGL marks the case without AGL, which
                                        // makes the first two groups of each test below always
                                        // true.
                                        if (artikel.Flanscha1b1 == "AGL-20" || artikel.Flanscha2b2 == "AGL-20")
                                        {
                                            bereich = 2030;
                                            ohneAGL = false;
                                        }
                                        else if (artikel.Flanscha1b1 == "AGL-30" || artikel.Flanscha2b2 == "AGL-30")
                                        {
                                            bereich = 2530;
                                            ohneAGL = false;
                                        }
                                        else
                                        {
                                            bereich = 1400;
                                            ohneAGL = true;
                                        }

                                        // Allowance of both flanges from getMaxGroesse, e.g.
                                        // AGL-20 with P20 gives 59 + 0; it shortens the length
                                        // limits below.
                                        changesizebigger = getMaxGroesse(artikel.Flanscha1b1) + getMaxGroesse(artikel.Flanscha2b2);

                                        bool passt107;
                                        // passt107 is true when the part fits either window:
                                        // perimeter up to bereich, length up to 1477 minus the
                                        // allowance and both sides at least 250, or perimeter up
                                        // to 1438, length up to 1600 and both sides at least 250.
                                        // Without AGL only the fallback counts: perimeter up to
                                        // 1400, length up to 2970 minus the allowance and both
                                        // sides at least 200. E.g. AGL-20 with P20, 400 x 500, L
                                        // 1000: 1800 ≤ 2030 and 1000 ≤ 1418, so 107-m.
                                        if (((artikel.A + artikel.B) * 2 > bereich || artikel.L > (1477 - changesizebigger) || artikel.A < 250 || artikel.B < 250 || ohneAGL)
                                            && ((artikel.A + artikel.B) * 2 > 1438 || artikel.L > 1600 || artikel.A < 250 || artikel.B < 250 || ohneAGL))
                                            passt107 = (artikel.A + artikel.B) * 2 <= bereich && artikel.L <= (2970 - changesizebigger) && artikel.A >= 200 && artikel.B >= 200 && ohneAGL;
                                        else
                                            passt107 = true;

                                        if (passt107)
                                        {
                                            lkSatzXP.FittingNumber = "107-m";
                                            // Parts up to 150 long get a spot seam on the side
                                            // instead of the snap seam; the same rule follows for
                                            // 112-m, 108-m and 110-m.
                                            if (artikel.L <= 150)
                                                lkSatzXP.LSeam = "PUNKTN. 20mm";
                                        }
                                        else if ((int.Parse(lkSatzXP.DimensionD[1]) + (int.Parse(lkSatzXP.DimensionW[1]) * 2) < 1400) && int.Parse(lkSatzXP.DimensionW[1]) <= 200 && artikel.L <= (2970 - changesizebigger))
                                        {
                                            // Reached when D + 2W is below 1400, W is at most 200
                                            // and the length fits; D and W are swapped afterwards.
                                            // E.g. 600 x 150: 600 + 300 = 900, so D becomes 150
                                            // and W 600.
                                            lkSatzXP.FittingNumber = "112-m";
                                            if (artikel.L <= 150)
                                                lkSatzXP.LSeam = "PUNKTN. 20mm";
                                            string tausch = lkSatzXP.DimensionD[1];
                                            lkSatzXP.DimensionD[1] = lkSatzXP.DimensionW[1];
                                            lkSatzXP.DimensionW[1] = tausch;
                                        }
                                        else
                                        {
                                            bool passt108;
                                            // Same two-window scheme with doubled limits:
                                            // perimeter up to twice bereich with length up to 1477
                                            // minus the allowance, or perimeter up to 2876 with
                                            // length up to 2977 minus it; without AGL only
                                            // perimeter up to 2800 and length up to 2970 minus the
                                            // allowance count.
                                            if (((artikel.A + artikel.B) * 2 > (bereich * 2) || artikel.L > (1477 - changesizebigger) || ohneAGL)
                                                && ((artikel.A + artikel.B) * 2 > 2876 || artikel.L > (2977 - changesizebigger) || ohneAGL))
                                                passt108 = (artikel.A + artikel.B) * 2 <= (bereich * 2) && artikel.L <= (2970 - changesizebigger) && ohneAGL;
                                            else
                                                passt108 = true;

                                            if (passt108)
                                            {
                                                lkSatzXP.FittingNumber = "108-m";
                                                if (artikel.L <= 150)
                                                    lkSatzXP.LSeam = "PUNKTN. 20mm";
                                                // 108-m takes 1 mm off D.
                                                lkSatzXP.DimensionD[1] = (int.Parse(lkSatzXP.DimensionD[1]) - 1).ToString();
                                            }
                                            else
                                            {
                                                // Anything larger becomes 110-m with 2 mm off D.
                                                lkSatzXP.FittingNumber = "110-m";
                                                if (artikel.L <= 150)
                                                    lkSatzXP.LSeam = "PUNKTN. 20mm";
                                                lkSatzXP.DimensionD[1] = (int.Parse(lkSatzXP.DimensionD[1]) - 2).ToString();
                                            }
                                        }
                                    }
                                }
                                //********* Hier wird entschieden welcher Flansch in welche Position am Lockformer kommt
                                if (lkSatzXP.FirmacKanal && flanschenabzug == 105)
                                {
                                    // Standard ducts with a deduction of 105 or 160 get a doubled
                                    // joint code in Joint[1] only; the other rows place the
                                    // flanges on bottom and top.
                                    lkSatzXP.Joint[1] = "BB    "; // PS 20
                                }
                                else if (lkSatzXP.FirmacKanal && flanschenabzug == 160)
                                {
                                    lkSatzXP.Joint[1] = "CC    "; // PS 30
                                }
                                else if (artikel.Flanscha2b2 != "AGL-20" && artikel.Flanscha2b2 != "AGL-30")
                                {
                                    // Whenever exactly one flange is AGL it ends up in Joint[4];
                                    // with no AGL flange, flange 2 goes to the bottom and flange 1
                                    // to the top.
                                    lkSatzXP.Joint[3] = getProfilzuordnungXP(artikel.Flanscha2b2);
                                    lkSatzXP.Joint[4] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                }
                                else
                                {
                                    lkSatzXP.Joint[3] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                    lkSatzXP.Joint[4] = getProfilzuordnungXP(artikel.Flanscha2b2);
                                }
                                doAssignZettelFann = true;
                                break;
                            #endregion
                            #region case 20
                            // Elbows 20, 21 and 22: fitting by article, by whether R1 is set and
                            // by the angle L compared with 90.
                            case "20":
                            case "21":
                            case "22":
                                //**** Seitenschenkel
                                lkSatzXP.LSeam = "SNAPFALZ";
                                // Querschenkel
                                lkSatzXP.TSeam = "SNAPFALZ";
                                // Überlappungsschenkel
                                lkSatzXP.GSeam = "SNAPFALZ";
                                // Flankennaht
                                lkSatzXP.SSeam = "STEHFALZ";

                                // Vanes only above 45 degrees.
                                if (artikel.L <= 45)
                                    lkSatzXP.VANE = "None";
                                else
                                    lkSatzXP.VANE = "eckig";

                                // Article 22 with radius: 155-m at 90, 164-m below, 188-m above;
                                // without radius 153-m, 162-m, 188-m. Others with radius: 154-m,
                                // 163-m, 189-m; without: 151-m, 161-m, 188-m.
                                if (artikel.ArtikelNr == "22")
                                    if (artikel.R1 > 0)
                                        if (artikel.L == 90)
                                            lkSatzXP.FittingNumber = "155-m";
                                        else if (artikel.L < 90)
                                            lkSatzXP.FittingNumber = "164-m";
                                        else
                                            lkSatzXP.FittingNumber = "188-m";
                                    else
                                        if (artikel.L == 90)
                                            lkSatzXP.FittingNumber = "153-m";
                                        else if (artikel.L < 90)
                                            lkSatzXP.FittingNumber = "162-m";
                                        else
                                            lkSatzXP.FittingNumber = "188-m";
                                else
                                    if (artikel.R1 > 0)
                                        if (artikel.L == 90)
                                            lkSatzXP.FittingNumber = "154-m";
                                        else if (artikel.L < 90)
                                            lkSatzXP.FittingNumber = "163-m";
                                        else
                                            lkSatzXP.FittingNumber = "189-m";
                                    else
                                        if (artikel.L == 90)
                                            lkSatzXP.FittingNumber = "151-m";
                                        else if (artikel.L < 90)
                                            lkSatzXP.FittingNumber = "161-m";
                                        else
                                            lkSatzXP.FittingNumber = "188-m";

                                // Article 20 has equal ends, so A1 takes A before the orientation
                                // test below.
                                if (artikel.ArtikelNr == "20")
                                    artikel.A1 = artikel.A;

                                //*********** Ausnahme falls größer als 2900mm
                                if ((artikel.ArtikelNr == "20" || artikel.ArtikelNr == "21") && artikel.B > 2900)
                                {
                                    //*** formstück Jeder 2 mit Laschen
                                    artikel.Anzahl = artikel.Anzahl * 2;
                                    // Wider than 2900, articles 20 and 21 are made as two halves:
                                    // quantity doubles and each half is B / 2 - 5, e.g. 3200 gives
                                    // two pieces of 1595. AGL flanges become Glatt before the
                                    // joints are assigned, so the halves get GLATT connections.
                                    artikel.B = artikel.B / 2 - 5;
                                    lkSatzXP.BemerkungsZeile = "Mittig geteilt !" + "".PadLeft(9, ' ');
                                    if (artikel.Flanscha1b1 == "AGL-20" || artikel.Flanscha1b1 == "AGL-30")
                                        artikel.Flanscha1b1 = "Glatt";
                                    if (artikel.Flanscha2b2 == "AGL-20" || artikel.Flanscha2b2 == "AGL-30")
                                        artikel.Flanscha2b2 = "Glatt";
                                }
                                //*****Vulcan Übergabe der Werte
                                if (artikel.A1 > artikel.A && artikel.L <= 90 ||
                                    artikel.A1 < artikel.A && artikel.L > 90)
                                {
                                    // When A1 > A up to 90 degrees, or A1 < A above 90, the A1 end
                                    // comes first: W1 = A1 - 2, W2 = A - 2, S1 = F, S2 = E, flange
                                    // 2 at the bottom and flange 1 left and right; otherwise the A
                                    // end comes first with the mirrored assignments.
                                    lkSatzXP.DimensionW[1] = (artikel.A1 - 2).ToString();
                                    lkSatzXP.DimensionW[2] = (artikel.A - 2).ToString();
                                    lkSatzXP.DimensionS[1] = artikel.F.ToString();
                                    lkSatzXP.DimensionS[2] = artikel.E.ToString();
                                    lkSatzXP.Joint[3] = getProfilzuordnungXP(artikel.Flanscha2b2);
                                    lkSatzXP.Joint[1] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                    lkSatzXP.Joint[2] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                }
                                else
                                {
                                    lkSatzXP.DimensionW[1] = (artikel.A - 2).ToString();
                                    lkSatzXP.DimensionW[2] = (artikel.A1 - 2).ToString();
                                    lkSatzXP.DimensionS[1] = artikel.E.ToString();
                                    lkSatzXP.DimensionS[2] = artikel.F.ToString();
                                    lkSatzXP.Joint[3] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                    lkSatzXP.Joint[1] = getProfilzuordnungXP(artikel.Flanscha2b2);
                                    lkSatzXP.Joint[2] = getProfilzuordnungXP(artikel.Flanscha2b2);
                                }

                                // No zero is added here, e.g. 0,8 gives '   0.8'; D1 and D2 both
                                // take B.
                                lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');
                                lkSatzXP.DimensionD[1] = artikel.B.ToString();
                                lkSatzXP.DimensionD[2] = lkSatzXP.DimensionD[1];

                                lkSatzXP.Radius[1] = artikel.R1.ToString();
                                // L serves as the angle of the elbow.
                                lkSatzXP.Angle[1] = artikel.L.ToString();
                                doAssignZettelFann = true;
                                break;
                            #endregion
                            #region case 23
                            // Fixed fitting 179-m; D is B on both ends.
                            case "23":
                                lkSatzXP.LSeam = "SNAPFALZ";
                                lkSatzXP.SSeam = "STEHFALZ";
                                lkSatzXP.FittingNumber = "179-m";
                                lkSatzXP.DimensionD[1] = (artikel.B).ToString();
                                lkSatzXP.DimensionD[2] = lkSatzXP.DimensionD[1];
                                lkSatzXP.DimensionW[1] = (artikel.A - 2).ToString();
                                // The radius equals the reduced width A - 2.
                                lkSatzXP.Radius[1] = lkSatzXP.DimensionW[1];
                                lkSatzXP.Length[1] = (artikel.L).ToString();

                                lkSatzXP.Joint[3] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                lkSatzXP.Joint[1] = getProfilzuordnungXP(artikel.Flanscha2b2);
                                lkSatzXP.Joint[2] = getProfilzuordnungXP(artikel.Flanscha2b2);
                                lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');
                                doAssignZettelFann = true;
                                break;
                            #endregion
                            #region case 40
                            // Rectangular transitions: four offsets are formed from the two ends,
                            // the number of zero offsets picks 121-m or 120-m, and the part may be
                            // turned so the larger offset lies on the A side.
                            case "40":
                            case "41":
                            case "43":
                                lkOffsetAuslesunge = 0;
                                j = 2;
                                // Umrechnung der Hälfte auf die gesamte Distanz E Mitte in Mitte
                                if (artikel.ArtikelNr == "40")
                                {
                                    // Article 40 is centred, so E and F are half the size
                                    // difference, truncated by integer division; e.g. A 500 to A1
                                    // 300 gives E = -100.
                                    artikel.E = (artikel.A1 - artikel.A) / 2;
                                    artikel.F = (artikel.B1 - artikel.B) / 2;
                                }
                                // Offset1 = A + E - A1, Offset2 = -E, Offset3 = -F, Offset4 = B +
                                // F - B1; with A 500, E -100, A1 300 both first offsets are 100.
                                // lkOffsetAuslesunge counts how many of the four are zero.
                                nummeroffset = artikel.A + artikel.E - artikel.A1;
                                lkSatzXP.Offset[1] = nummeroffset.ToString();
                                if (nummeroffset == 0)
                                    lkOffsetAuslesunge = 1;
                                lkSatzXP.Offset[2] = (-artikel.E).ToString();
                                if (artikel.E == 0)
                                    lkOffsetAuslesunge++;
                                // differenceindex holds the larger absolute offset on the A side.
                                if (Math.Abs(nummeroffset) > Math.Abs(artikel.E))
                                    differenceindex = Math.Abs(nummeroffset);
                                else
                                    differenceindex = Math.Abs(artikel.E);
                                lkSatzXP.Offset[3] = (-artikel.F).ToString();
                                if (artikel.F == 0)
                                    lkOffsetAuslesunge++;
                                nummeroffset = artikel.B + artikel.F - artikel.B1;
                                lkSatzXP.Offset[4] = nummeroffset.ToString();
                                if (nummeroffset == 0)
                                    lkOffsetAuslesunge++;
                                // Set to -1 when an offset on the B side is larger, which later
                                // turns the part.
                                if (Math.Abs(nummeroffset) > differenceindex || Math.Abs(artikel.F) > differenceindex)
                                    differenceindex = -1;

                                // Three zero offsets mean only one side changes; lkOffsetCellSaver
                                // is then the unchanged size plus twice the larger changing size,
                                // e.g. A = A1 = 400 with B 600 to 400 gives 400 + 1200 = 1600. It
                                // is only read when the count is three.
                                if (lkOffsetAuslesunge == 3)
                                {
                                    if (artikel.A == artikel.A1)
                                    {
                                        if (artikel.B > artikel.B1)
                                            lkOffsetCellSaver = artikel.A + (artikel.B * 2);
                                        else
                                            lkOffsetCellSaver = artikel.A + (artikel.B1 * 2);
                                    }
                                    else
                                    {
                                        if (artikel.A > artikel.A1)
                                            lkOffsetCellSaver = artikel.B + (artikel.A * 2);
                                        else
                                            lkOffsetCellSaver = artikel.B + (artikel.A1 * 2);
                                    }
                                }

                                // 121-m needs three zero offsets and fitting limits: 2000 and 1350
                                // in the alternative with an AGL-20 flange, 2500 and 1300 in the
                                // other; everything else becomes 120-m.
                                if ((lkOffsetAuslesunge == 3) && ((artikel.Flanscha1b1 == "AGL-20" || artikel.Flanscha2b2 == "AGL-20") &&
                                    (lkOffsetCellSaver <= 2000 && artikel.L <= 1350) || (artikel.Flanscha1b1 != "AGL-20" || artikel.Flanscha2b2 != "AGL-20") &&
                                    (lkOffsetCellSaver <= 2500 && artikel.L <= 1300)))
                                {
                                    lkSatzXP.FittingNumber = "121-m";
                                }
                                else
                                {
                                    lkSatzXP.FittingNumber = "120-m";
                                    // The offsets rotate (1 takes 4, 4 takes 2, 2 takes 3, 3 takes
                                    // the old 1) and A/B and A1/B1 swap, so the B side becomes the
                                    // A side.
                                    if (differenceindex == -1)
                                    {
                                        dummy = lkSatzXP.Offset[1];
                                        lkSatzXP.Offset[1] = lkSatzXP.Offset[4];
                                        lkSatzXP.Offset[4] = lkSatzXP.Offset[2];
                                        lkSatzXP.Offset[2] = lkSatzXP.Offset[3];
                                        lkSatzXP.Offset[3] = dummy;
                                        offsetDummy = artikel.A1;
                                        artikel.A1 = artikel.B1;
                                        artikel.B1 = offsetDummy;
                                        offsetDummy = artikel.A;
                                        artikel.A = artikel.B;
                                        artikel.B = offsetDummy;
                                    }
                                }
                                // Unpadded gauge as in the elbows.
                                lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');

                                if (lkSatzXP.FittingNumber == "121-m")
                                {
                                    // 121-m takes 1 mm off the width when longer than 150; if the
                                    // B sizes differ, D holds A and W holds B and the offsets
                                    // rotate once more to match, otherwise D holds B and W holds
                                    // A.
                                    if (artikel.L <= 150)
                                        j = 0;
                                    else
                                        j = 1;
                                    if (artikel.B != artikel.B1)
                                    {
                                        lkSatzXP.DimensionD[1] = artikel.A.ToString();
                                        lkSatzXP.DimensionW[1] = (artikel.B - j).ToString();
                                        lkSatzXP.DimensionD[2] = artikel.A1.ToString();
                                        lkSatzXP.DimensionW[2] = (artikel.B1 - j).ToString();
                                        dummy = lkSatzXP.Offset[1];
                                        lkSatzXP.Offset[1] = lkSatzXP.Offset[4];
                                        lkSatzXP.Offset[4] = lkSatzXP.Offset[2];
                                        lkSatzXP.Offset[2] = lkSatzXP.Offset[3];
                                        lkSatzXP.Offset[3] = dummy;
                                    }
                                    else
                                    {
                                        lkSatzXP.DimensionD[1] = artikel.B.ToString();
                                        lkSatzXP.DimensionW[1] = (artikel.A - j).ToString();
                                        lkSatzXP.DimensionD[2] = artikel.B1.ToString();
                                        lkSatzXP.DimensionW[2] = (artikel.A1 - j).ToString();
                                    }
                                }
                                else
                                {
                                    // 120-m always has D = B and W = A, with 2 mm off the width
                                    // for parts longer than 150.
                                    if (artikel.L <= 150)
                                        j = 0;
                                    else
                                        j = 2;
                                    lkSatzXP.DimensionD[1] = artikel.B.ToString();
                                    lkSatzXP.DimensionW[1] = (artikel.A - j).ToString();
                                    lkSatzXP.DimensionD[2] = artikel.B1.ToString();
                                    lkSatzXP.DimensionW[2] = (artikel.A1 - j).ToString();
                                }
                                // Parts up to 150 long get a butt seam and the remark is replaced
                                // by a 25-character stitching note.
                                if (artikel.L <= 150)
                                {
                                    lkSatzXP.LSeam = "STUMPFNAHT";
                                    lkSatzXP.TSeam = "SNAPFALZ";
                                    lkSatzXP.SSeam = "STEHFALZ";
                                    lkSatzXP.BemerkungsZeile = "Stumpf heften !" + "".PadLeft(10, ' ');
                                }
                                else
                                {
                                    lkSatzXP.LSeam = "SNAPFALZ";
                                    lkSatzXP.TSeam = "SNAPFALZ";
                                    lkSatzXP.SSeam = "STEHFALZ";
                                }
                                // Article 40 takes the lift from the flange type; 41 and 43 take
                                // the stored lift fields, and a ZU flange on an end at least as
                                // large as the other in both sizes with a stored lift up to 40
                                // gets lift 0. Flange 2 is only checked when flange 1 is not ZU,
                                // and int.Parse throws on a non-numeric stored lift.
                                if (artikel.ArtikelNr == "40")
                                {
                                    lkSatzXP.DimensionS[1] = getProfilabhebungXP(artikel.Flanscha1b1);
                                    lkSatzXP.DimensionS[2] = getProfilabhebungXP(artikel.Flanscha2b2);
                                }
                                else
                                {
                                    lkSatzXP.DimensionS[1] = artikel.Profilabhebung1.ToString();
                                    lkSatzXP.DimensionS[2] = artikel.Profilabhebung2.ToString();
                                    if (artikel.Flanscha1b1 == "ZU 10mm" || artikel.Flanscha1b1 == "ZU 15mm" ||
                                        artikel.Flanscha1b1 == "ZU 20mm" || artikel.Flanscha1b1 == "ZU 25mm" ||
                                        artikel.Flanscha1b1 == "ZU 30mm" || artikel.Flanscha1b1 == "ZU 40mm" ||
                                        artikel.Flanscha1b1 == "ZU 50mm" || artikel.Flanscha1b1 == "ZU 60mm" ||
                                        artikel.Flanscha1b1 == "ZU 70mm" || artikel.Flanscha1b1 == "ZU 100mm")
                                    {
                                        if (artikel.A >= artikel.A1 && artikel.B >= artikel.B1 && int.Parse(artikel.Profilabhebung1) <= 40)
                                            lkSatzXP.DimensionS[1] = "0";
                                    }
                                    else if (artikel.Flanscha2b2 == "ZU 10mm" || artikel.Flanscha2b2 == "ZU 15mm" ||
                                             artikel.Flanscha2b2 == "ZU 20mm" || artikel.Flanscha2b2 == "ZU 25mm" ||
                                             artikel.Flanscha2b2 == "ZU 30mm" || artikel.Flanscha2b2 == "ZU 40mm" ||
                                             artikel.Flanscha2b2 == "ZU 50mm" || artikel.Flanscha2b2 == "ZU 60mm" ||
                                             artikel.Flanscha2b2 == "ZU 70mm" || artikel.Flanscha2b2 == "ZU 100mm")
                                    {
                                        if (artikel.A1 >= artikel.A && artikel.B1 >= artikel.B && int.Parse(artikel.Profilabhebung2) <= 40)
                                            lkSatzXP.DimensionS[2] = "0";
                                    }
                                }
                                // Length and the flanges of both ends at bottom and top.
                                lkSatzXP.Length[1] = artikel.L.ToString();
                                lkSatzXP.Joint[3] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                lkSatzXP.Joint[4] = getProfilzuordnungXP(artikel.Flanscha2b2);
                                doAssignZettelFann = true;
                                break;
                            #endregion
                            #region case 50
                            case "50":
                            case "51":
                                // Spiral transitions: A1 is the round diameter; with 'wie MI' it
                                // is reduced by 2, otherwise raised by 1, e.g. 500 becomes 498 or
                                // 501.
                                if (artikel.Flanscha2b2 == "wie MI")
                                {
                                    if (artikel.A1 < 710)
                                        artikel.A1 = artikel.A1 - 2;
                                    else if (artikel.A1 <= 1000)
                                        artikel.A1 = artikel.A1 - 2;
                                    else
                                        artikel.A1 = artikel.A1 - 2;
                                }
                                else
                                {
                                    if (artikel.A1 < 710)
                                        artikel.A1 = artikel.A1 + 1;
                                    else
                                        artikel.A1 = artikel.A1 + 1;
                                }
                                // Umrechnung der Hälfte auf die gesamte Distanz E Mitte in Mitte
                                if (artikel.ArtikelNr == "50")
                                {
                                    // Article 50 is centred on the round end: E and F are half of
                                    // A1 minus A and minus B, truncated.
                                    artikel.E = (artikel.A1 - artikel.A) / 2;
                                    artikel.F = (artikel.A1 - artikel.B) / 2;
                                }

                                // Same offset formulas as case 40, with A1 standing for both round
                                // sizes.
                                nummeroffset = artikel.A + artikel.E - artikel.A1;
                                lkSatzXP.Offset[1] = nummeroffset.ToString();
                                lkSatzXP.Offset[2] = (-artikel.E).ToString();
                                lkSatzXP.Offset[3] = (-artikel.F).ToString();
                                nummeroffset = artikel.B + artikel.F - artikel.A1;
                                lkSatzXP.Offset[4] = nummeroffset.ToString();
                                //  Vulcan Übergang mit dem Code für den XP Vulcan
                                lkSatzXP.FittingNumber = "137-m";

                                //     Tauscht die Werte solang A < B
                                if (artikel.A < artikel.B)
                                {
                                    // When A < B the offsets rotate and A and B swap, so A is the
                                    // larger side afterwards.
                                    dummy = lkSatzXP.Offset[1];
                                    lkSatzXP.Offset[1] = lkSatzXP.Offset[4];
                                    lkSatzXP.Offset[4] = lkSatzXP.Offset[2];
                                    lkSatzXP.Offset[2] = lkSatzXP.Offset[3];
                                    lkSatzXP.Offset[3] = dummy;
                                    offsetDummy = artikel.A;
                                    artikel.A = artikel.B;
                                    artikel.B = offsetDummy;
                                }
                                // Unpadded gauge.
                                lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');

                                // D1 and W1 carry the rectangular end; D2, W2 and both radii carry
                                // the round diameter A1.
                                lkSatzXP.DimensionD[1] = artikel.B.ToString();
                                lkSatzXP.DimensionW[1] = ((artikel.A)).ToString();
                                lkSatzXP.DimensionD[2] = artikel.A1.ToString();
                                lkSatzXP.DimensionW[2] = artikel.A1.ToString();

                                lkSatzXP.Radius[1] = artikel.A1.ToString();
                                lkSatzXP.Radius[2] = artikel.A1.ToString();

                                // S1 and S3 take the lift of flange 1, forced to 30 for P30
                                // instead of 40; S2 stays 0.
                                lkSatzXP.DimensionS[1] = getProfilabhebungXP(artikel.Flanscha1b1);
                                lkSatzXP.DimensionS[2] = "0";
                                lkSatzXP.DimensionS[3] = getProfilabhebungXP(artikel.Flanscha1b1);
                                if (artikel.Flanscha1b1 == "P30" || artikel.Flanscha1b1 == "P30-PS")
                                {
                                    lkSatzXP.DimensionS[1] = "30";
                                    lkSatzXP.DimensionS[3] = "30";
                                }

                                // Length is shortened by 30; the diagonal below uses this
                                // shortened value.
                                lkSatzXP.Length[1] = (artikel.L - 30).ToString();

                                //*** größter Versatz
                                if (Math.Abs(int.Parse(lkSatzXP.Offset[1])) > Math.Abs(int.Parse(lkSatzXP.Offset[2])))
                                {
                                    // The nested comparisons leave the largest absolute value of
                                    // all four offsets in dummy.
                                    if (Math.Abs(int.Parse(lkSatzXP.Offset[3])) > Math.Abs(int.Parse(lkSatzXP.Offset[4])))
                                    {
                                        if (Math.Abs(int.Parse(lkSatzXP.Offset[1])) > Math.Abs(int.Parse(lkSatzXP.Offset[3])))
                                            dummy = Math.Abs(int.Parse(lkSatzXP.Offset[1])).ToString();
                                        else
                                            dummy = Math.Abs(int.Parse(lkSatzXP.Offset[3])).ToString();
                                    }
                                    else
                                    {
                                        if (Math.Abs(int.Parse(lkSatzXP.Offset[1])) > Math.Abs(int.Parse(lkSatzXP.Offset[4])))
                                            dummy = Math.Abs(int.Parse(lkSatzXP.Offset[1])).ToString();
                                        else
                                            dummy = Math.Abs(int.Parse(lkSatzXP.Offset[4])).ToString();
                                    }
                                }
                                else
                                {
                                    if (Math.Abs(int.Parse(lkSatzXP.Offset[3])) > Math.Abs(int.Parse(lkSatzXP.Offset[4])))
                                    {
                                        if (Math.Abs(int.Parse(lkSatzXP.Offset[2])) > Math.Abs(int.Parse(lkSatzXP.Offset[3])))
                                            dummy = Math.Abs(int.Parse(lkSatzXP.Offset[2])).ToString();
                                        else
                                            dummy = Math.Abs(int.Parse(lkSatzXP.Offset[3])).ToString();
                                    }
                                    else
                                    {
                                        if (Math.Abs(int.Parse(lkSatzXP.Offset[2])) > Math.Abs(int.Parse(lkSatzXP.Offset[4])))
                                            dummy = Math.Abs(int.Parse(lkSatzXP.Offset[2])).ToString();
                                        else
                                            dummy = Math.Abs(int.Parse(lkSatzXP.Offset[4])).ToString();
                                    }
                                }

                                // The diagonal from the largest offset and the shortened length
                                // decides the seams; e.g. offset 200 and L 530 give sqrt(200² +
                                // 500²) ≈ 539, not above 700, so the short-part seam set.
                                double diagonale = Math.Sqrt(Math.Pow(double.Parse(dummy), 2) + Math.Pow(double.Parse(lkSatzXP.Length[1]), 2));
                                if (diagonale <= 700)
                                {
                                    lkSatzXP.LSeam = "PUNKTN. 10mm";
                                    lkSatzXP.TSeam = "PUNKTNAHT GR";
                                    lkSatzXP.GSeam = "PUNKTNAHT GR";
                                    lkSatzXP.SSeam = "ZUGABE 15/15";
                                }
                                else
                                {
                                    lkSatzXP.LSeam = "ZUGABE 15/15";
                                    lkSatzXP.TSeam = "PUNKTNAHT GR";
                                    lkSatzXP.GSeam = "PUNKTNAHT GR";
                                    lkSatzXP.SSeam = "ZUGABE 15/15";
                                }
                                lkSatzXP.Joint[3] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                // The round end gets a fixed connection name on the top.
                                lkSatzXP.Joint[4] = "Einfachb.Gr.";

                                doAssignZettelFann = true;
                                break;
                            #endregion
                            #region case 60
                            case "60":
                            case "61":
                                // N 0 gives 181-m, N 1 gives 187-m, N 2 on article 60 gives 185-m;
                                // otherwise 182-m when A + E reaches A1 and 185-m below. Offsets 1
                                // and 2 always hold the same value.
                                if (artikel.N == 0)
                                    lkSatzXP.FittingNumber = "181-m";
                                else if (artikel.N == 1)
                                    lkSatzXP.FittingNumber = "187-m";
                                else if (artikel.ArtikelNr == "60" && artikel.N == 2)
                                {
                                    lkSatzXP.FittingNumber = "185-m";
                                    lkSatzXP.Offset[2] = Math.Abs(artikel.E).ToString();
                                    lkSatzXP.Offset[1] = lkSatzXP.Offset[2];
                                }
                                else
                                {
                                    if ((artikel.E + artikel.A) >= artikel.A1)
                                    {
                                        lkSatzXP.FittingNumber = "182-m";
                                        lkSatzXP.Offset[2] = (artikel.A + artikel.E - artikel.A1).ToString();
                                        lkSatzXP.Offset[1] = lkSatzXP.Offset[2];
                                    }
                                    else
                                    {
                                        lkSatzXP.FittingNumber = "185-m";
                                        lkSatzXP.Offset[2] = Math.Abs(artikel.E).ToString();
                                        lkSatzXP.Offset[1] = lkSatzXP.Offset[2];
                                    }
                                }
                                // For every N other than 2 the offsets just set are replaced:
                                // article 60 takes E with its sign, 61 takes A + E - A1.
                                if (artikel.N != 2)
                                {
                                    if (artikel.ArtikelNr == "60")
                                    {
                                        lkSatzXP.Offset[2] = artikel.E.ToString();
                                        lkSatzXP.Offset[1] = lkSatzXP.Offset[2];
                                    }
                                    else
                                    {
                                        lkSatzXP.Offset[2] = (artikel.A + artikel.E - artikel.A1).ToString();
                                        lkSatzXP.Offset[1] = lkSatzXP.Offset[2];
                                    }
                                }

                                // Unpadded gauge.
                                lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');

                                // Widths are the ends minus 2, equal for 60; D is B on both ends.
                                lkSatzXP.DimensionW[1] = (artikel.A - 2).ToString();

                                if (artikel.ArtikelNr == "60")
                                    lkSatzXP.DimensionW[2] = lkSatzXP.DimensionW[1];
                                else
                                    lkSatzXP.DimensionW[2] = (artikel.A1 - 2).ToString();

                                lkSatzXP.DimensionD[1] = artikel.B.ToString();
                                lkSatzXP.DimensionD[2] = lkSatzXP.DimensionD[1];

                                // Lifts are R1 and R2 less 5.
                                lkSatzXP.DimensionS[1] = (artikel.R1 - 5).ToString();
                                lkSatzXP.DimensionS[2] = (artikel.R2 - 5).ToString();
                                // With N = 2 the lifts spread over four positions and radii 2 and
                                // 4 get 0.010; radius 1 is L - R1 - 5 capped at the larger end,
                                // e.g. L 600, R1 100, A 400, A1 300 gives 495 capped to 400. 182-m
                                // moves that value to radii 2 and 4 and puts 0.010 on 1 and 3.
                                if (artikel.N == 2)
                                {
                                    lkSatzXP.DimensionS[3] = lkSatzXP.DimensionS[2];
                                    lkSatzXP.DimensionS[4] = lkSatzXP.DimensionS[2];
                                    lkSatzXP.DimensionS[2] = lkSatzXP.DimensionS[1];

                                    lkSatzXP.Radius[2] = "0.010";
                                    lkSatzXP.Radius[4] = "0.010";
                                    lkSatzXP.Radius[1] = (artikel.L - artikel.R1 - 5).ToString();

                                    if (artikel.A > artikel.A1)
                                    {
                                        if ((artikel.L - artikel.R1 - 5) > artikel.A)
                                            lkSatzXP.Radius[1] = artikel.A.ToString();
                                    }
                                    else
                                    {
                                        if ((artikel.L - artikel.R1 - 5) > artikel.A1)
                                            lkSatzXP.Radius[1] = artikel.A1.ToString();
                                    }

                                    lkSatzXP.Radius[3] = lkSatzXP.Radius[1];

                                    if (lkSatzXP.FittingNumber == "182-m")
                                    {
                                        lkSatzXP.Radius[2] = lkSatzXP.Radius[1];
                                        lkSatzXP.Radius[4] = lkSatzXP.Radius[1];
                                        lkSatzXP.Radius[1] = "0.010";
                                        lkSatzXP.Radius[3] = "0.010";
                                    }
                                }

                                // Length, seams and the flanges of both ends at bottom and top.
                                lkSatzXP.Length[1] = artikel.L.ToString();
                                lkSatzXP.LSeam = "SNAPFALZ";
                                lkSatzXP.TSeam = "SNAPFALZ";
                                lkSatzXP.SSeam = "STEHFALZ";
                                lkSatzXP.Joint[3] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                lkSatzXP.Joint[4] = getProfilzuordnungXP(artikel.Flanscha2b2);
                                // An empty remark, still the 35 blanks set at the start of the
                                // row, becomes 'Etagierung E mm' padded to 35.
                                if (lkSatzXP.BemerkungsZeile == "".PadLeft(35, ' '))
                                    lkSatzXP.BemerkungsZeile = ("Etagierung " + artikel.E + " mm").ToString().PadRight(35, ' ');
                                doAssignZettelFann = true;
                                break;
                            #endregion
                            #region case 70
                            // Branch pieces: 170-m without radii, 171-m when either radius is set.
                            case "70":
                            case "71":
                                //**** Seitenschenkel
                                lkSatzXP.LSeam = "SNAPFALZ";
                                // Querschenkel
                                lkSatzXP.TSeam = "SNAPFALZ";
                                // Flankennaht
                                lkSatzXP.SSeam = "STEHFALZ";
                                lkSatzXP.VANE = "None";
                                //** Rundung vorhanden ?
                                if (artikel.R1 == 0 && artikel.R2 == 0)
                                    lkSatzXP.FittingNumber = "170-m";
                                else
                                {
                                    lkSatzXP.FittingNumber = "171-m";
                                    // With 171-m a zero radius is written as 1.
                                    if (artikel.R1 == 0)
                                        lkSatzXP.Radius[1] = "1";
                                    else
                                        lkSatzXP.Radius[1] = artikel.R1.ToString();
                                    if (artikel.R2 == 0)
                                        lkSatzXP.Radius[2] = "1";
                                    else
                                        lkSatzXP.Radius[2] = artikel.R2.ToString();
                                }
                                lkSatzXP.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');

                                lkSatzXP.DimensionW[1] = (artikel.A - 2).ToString();
                                lkSatzXP.DimensionW[2] = (artikel.A1 - 2).ToString();
                                lkSatzXP.DimensionW[3] = (artikel.B1 - 2).ToString();
                                // S1 and S3 are F and E less R1; S2 is L - F - R2 - B1, e.g. L
                                // 1000, F 200, R2 50, B1 300 gives 450.
                                lkSatzXP.DimensionS[1] = (artikel.F - artikel.R1).ToString();
                                lkSatzXP.DimensionS[3] = (artikel.E - artikel.R1).ToString();

                                lkSatzXP.DimensionD[1] = artikel.B.ToString();
                                lkSatzXP.DimensionD[2] = lkSatzXP.DimensionD[1];
                                lkSatzXP.DimensionD[3] = lkSatzXP.DimensionD[1];
                                //*** Stutzen hat an bestimmten Positionen Falze -- andere Bestimmungen !!!
                                if (artikel.ArtikelNr == "70")
                                {
                                    // Article 70 has lifts 0 at positions 5 and 6; 71 takes them
                                    // from flanges 2 and 3.
                                    lkSatzXP.DimensionS[5] = "0";
                                    lkSatzXP.DimensionS[6] = "0";
                                }
                                else
                                {
                                    lkSatzXP.DimensionS[5] = getProfilabhebungXP(artikel.Flanscha2b2);
                                    lkSatzXP.DimensionS[6] = getProfilabhebungXP(artikel.Flanscha3b3);
                                }

                                lkSatzXP.DimensionS[2] = (artikel.L - artikel.F - artikel.R2 - artikel.B1).ToString();
                                // Article 70 overwrites N with E + A - A1 before S4 = N - R2 is
                                // formed; 71 uses the stored N.
                                if (artikel.ArtikelNr == "70")
                                    artikel.N = artikel.E + artikel.A - artikel.A1;
                                lkSatzXP.DimensionS[4] = (artikel.N - artikel.R2).ToString();

                                lkSatzXP.Length[1] = artikel.L.ToString();

                                // Flanges 1, 2 and 3 go to left, right and bottom.
                                lkSatzXP.Joint[1] = getProfilzuordnungXP(artikel.Flanscha1b1);
                                lkSatzXP.Joint[2] = getProfilzuordnungXP(artikel.Flanscha2b2);
                                lkSatzXP.Joint[3] = getProfilzuordnungXP(artikel.Flanscha3b3);
                                doAssignZettelFann = true;
                                break;
                            #endregion
                            // Article numbers without a case, e.g. 12 to 19 from the Formstückbau
                            // range, write nothing.
                            default:
                                doAssignZettelFann = false;
                                break;
                        }

                        // The gauge is written with a dot ("   0.80"), so the dot is turned back
                        // into a comma before decimal.Parse, which assumes a comma decimal
                        // culture. The test matches only the exact names from getProfilzuordnungXP
                        // on joints 1 to 4. A failed test skips the row and shows the position as
                        // Zaehler.SubZaehler.
                        if ((lkSatzXP.Joint[1] == "AGL--P20" || lkSatzXP.Joint[2] == "AGL--P20" || lkSatzXP.Joint[3] == "AGL--P20" || lkSatzXP.Joint[4] == "AGL--P20") && decimal.Parse(lkSatzXP.Gauge.Replace('.', ',')) > 0.9m)
                        {
                            doAssignZettelFann = false;
                            System.Windows.Forms.MessageBox.Show("Fehler bei Pos.Nr.: " + artikel.Zaehler + "." + artikel.SubZaehler + "\n\nAGL-20 Profil bei Materialstärke größer 0.90 mm nicht möglich - \nProfil muss auf P20 geändert werden !!");
                        }
                        // Same test for AGL-30 with a limit of 1.1 mm.
                        if ((lkSatzXP.Joint[1] == "AGL--P30" || lkSatzXP.Joint[2] == "AGL--P30" || lkSatzXP.Joint[3] == "AGL--P30" || lkSatzXP.Joint[4] == "AGL--P30") && decimal.Parse(lkSatzXP.Gauge.Replace('.', ',')) > 1.1m)
                        {
                            doAssignZettelFann = false;
                            System.Windows.Forms.MessageBox.Show("Fehler bei Pos.Nr.: " + artikel.Zaehler + "." + artikel.SubZaehler + "\n\nAGL-30 Profil bei Materialstärke größer 1.10 mm nicht möglich - \nProfil muss auf P30 geändert werden !!");
                        }

                        //*** Ausgabe des Datensatzes Lockformer XP
                        if (doAssignZettelFann == true)
                        {
                            // Area filter: Kanalbau writes only standard ducts, the other two
                            // areas only rows that are not standard; a row that passes is also
                            // counted.
                            if ((radio_kanalbau.Checked && lkSatzXP.FirmacKanal) ||
                                (radio_formstuecke.Checked && !lkSatzXP.FirmacKanal) ||
                                (radio_spiro.Checked && !lkSatzXP.FirmacKanal))
                            {
                                // Standard ducts take an 8-character position for the fixed-width
                                // line: zaehler padded to 5, a dot and a two-digit sub position,
                                // e.g. 12 and 3 give '   12.03'; other rows use '12.03', or '12'
                                // without sub position.
                                if (lkSatzXP.FirmacKanal)
                                {
                                    if (artikel.SubZaehler == 0)
                                        lkSatzXP.PositionNumber = artikel.Zaehler.ToString().PadLeft(8);
                                    else
                                        lkSatzXP.PositionNumber = artikel.Zaehler.ToString().PadLeft(5, ' ') + "." + artikel.SubZaehler.ToString().PadLeft(2, '0');
                                }
                                else
                                {
                                    if (artikel.SubZaehler == 0)
                                        lkSatzXP.PositionNumber = artikel.Zaehler.ToString();
                                    else
                                        lkSatzXP.PositionNumber = artikel.Zaehler.ToString() + "." + artikel.SubZaehler.ToString().PadLeft(2, '0');
                                }
                                // Padded to 3 for the fixed-width line and trimmed again for the
                                // key=value record.
                                lkSatzXP.Quantitiy = artikel.Anzahl.ToString().PadLeft(3, ' ');

                                // Rows that are not standard become key=value records; standard
                                // ducts take the fixed-width branch below even in XP mode.
                                if (lkSatzXP.FirmacKanal == false)
                                {
                                    //*****  Dichter Schnappfalz
                                    if (check_DSNAP.Checked)
                                    {
                                        // Only seams that are exactly SNAPFALZ change.
                                        if (lkSatzXP.GSeam == "SNAPFALZ")
                                            lkSatzXP.GSeam = "D-SNAPFALZ";
                                        if (lkSatzXP.LSeam == "SNAPFALZ")
                                            lkSatzXP.LSeam = "D-SNAPFALZ";
                                        if (lkSatzXP.SSeam == "SNAPFALZ")
                                            lkSatzXP.SSeam = "D-SNAPFALZ";
                                        if (lkSatzXP.TSeam == "SNAPFALZ")
                                            lkSatzXP.TSeam = "D-SNAPFALZ";
                                    }

                                    //*****Abfrage der Klassen- Anlagen
                                    string bPar = "    ";
                                    // FLOOR takes the tightness class as four characters, here
                                    // including ERL.
                                    switch (this.Auftrag.Dichtheitsklasse)
                                    {
                                        case "Dichtheitsklasse A":
                                            bPar = "A   ";
                                            break;
                                        case "Dichtheitsklasse B":
                                            bPar = "B   ";
                                            break;
                                        case "Dichtheitsklasse C":
                                            bPar = "C   ";
                                            if (this.Auftrag.Dichtmittel == "Küche")
                                            {
                                                bPar = "C-KÜ";
                                            }
                                            break;
                                        case "BRV":
                                            bPar = "BRV ";
                                            break;
                                        case "ERL":
                                            bPar = "ERL ";
                                            break;
                                    }

                                    //****** Lackieranlagen ?
                                    if (this.Auftrag.Dichtmittel == "Lackieranlagen")
                                    {
                                        // Lackieranlagen keeps the first character of the class
                                        // and appends -LA.
                                        bPar = bPar.Substring(0, 1) + "-LA";
                                    }
                                    // Fixed part of the record, one key per line; GAUGE, COMM,
                                    // VANE and the seams go through stringUebergabe, so empty
                                    // values vanish.
                                    stringuebergabe =
                                        "FN=" + lkSatzXP.FittingNumber + ";" + Environment.NewLine +
                                        "QTY=" + lkSatzXP.Quantitiy.Trim() + ";" + Environment.NewLine +
                                        "PNUM=" + lkSatzXP.PositionNumber + ";" + Environment.NewLine +
                                        "DRAWING=" + auftragstext + ";" + Environment.NewLine +
                                        "FLOOR=" + bPar + ";" + Environment.NewLine +
                                        "System=" + this.Auftrag.ID.ToString() + ";" + Environment.NewLine +
                                        "SPEC=None;" +
                                        Environment.NewLine +
                                        "PRESSURE=None;" +
                                        Environment.NewLine +
                                        "USER1=None;" +
                                        Environment.NewLine +
                                        "USER2=None;" +
                                        Environment.NewLine +
                                        "PRCT=Niederdruck;" +
                                        Environment.NewLine +
                                        "ADINFO=" + lkSatzXP.BemerkungsZeile + ";" + Environment.NewLine +
                                        "LINERN=None;" +
                                        Environment.NewLine +
                                        "WALLTYPE=S" +
                                        Environment.NewLine +
                                        "LINERT=0.000;" +
                                        Environment.NewLine +
                                        "METALN=Verzinkt;" +
                                        Environment.NewLine +
                                        stringUebergabe("GAUGE=", lkSatzXP.Gauge.Trim()) +
                                        stringUebergabe("COMM=", lkSatzXP.Commenttext) +
                                        stringUebergabe("VANE=", lkSatzXP.VANE) +
                                        stringUebergabe("LSEAM=", lkSatzXP.LSeam) +
                                        stringUebergabe("TSEAM=", lkSatzXP.TSeam) +
                                        stringUebergabe("GSEAM=", lkSatzXP.GSeam) +
                                        stringUebergabe("SSEAM=", lkSatzXP.SSeam);

                                    // Dimension, radius, angle, lift, offset, length and
                                    // connection lines follow, each dropped whole when empty,
                                    // including a CONN line with its CN line; Offset 2 is written
                                    // as left and Offset 1 as right, and the record ends with two
                                    // END lines.
                                    istwertSQL =
                                        stringuebergabe +
                                        stringUebergabe("D1=", lkSatzXP.DimensionD[1]) +
                                        stringUebergabe("D2=", lkSatzXP.DimensionD[2]) +
                                        stringUebergabe("D3=", lkSatzXP.DimensionD[3]) +
                                        stringUebergabe("W1=", lkSatzXP.DimensionW[1]) +
                                        stringUebergabe("W2=", lkSatzXP.DimensionW[2]) +
                                        stringUebergabe("W3=", lkSatzXP.DimensionW[3]) +
                                        stringUebergabe("R1=", lkSatzXP.Radius[1]) +
                                        stringUebergabe("R2=", lkSatzXP.Radius[2]) +
                                        stringUebergabe("R3=", lkSatzXP.Radius[3]) +
                                        stringUebergabe("R4=", lkSatzXP.Radius[4]) +
                                        stringUebergabe("A1=", lkSatzXP.Angle[1]) +
                                        stringUebergabe("S1=", lkSatzXP.DimensionS[1]) +
                                        stringUebergabe("S2=", lkSatzXP.DimensionS[2]) +
                                        stringUebergabe("S3=", lkSatzXP.DimensionS[3]) +
                                        stringUebergabe("S4=", lkSatzXP.DimensionS[4]) +
                                        stringUebergabe("S5=", lkSatzXP.DimensionS[5]) +
                                        stringUebergabe("S6=", lkSatzXP.DimensionS[6]) +
                                        stringUebergabe("OFFLEFT=", lkSatzXP.Offset[2]) +
                                        stringUebergabe("OFFRIGHT=", lkSatzXP.Offset[1]) +
                                        stringUebergabe("OFFTOP=", lkSatzXP.Offset[3]) +
                                        stringUebergabe("OFFBOTTOM=", lkSatzXP.Offset[4]) +
                                        stringUebergabe("LL1=", lkSatzXP.Length[1]) +
                                        stringUebergabe("CONN=L" + Environment.NewLine + "CN=", lkSatzXP.Joint[1]) +
                                        stringUebergabe("CONN=R" + Environment.NewLine + "CN=", lkSatzXP.Joint[2]) +
                                        stringUebergabe("CONN=B" + Environment.NewLine + "CN=", lkSatzXP.Joint[3]) +
                                        stringUebergabe("CONN=T" + Environment.NewLine + "CN=", lkSatzXP.Joint[4]) +
                                        stringUebergabe("BURN=", lkSatzXP.Burn) +
                                        "END" + Environment.NewLine +
                                        "END" + Environment.NewLine;
                                }
                                else
                                {
                                    // Zeile 1       Fittingnr. Pos.Nr.  Anzahl  Bemerkung "auftragsnr"  Flags
                                    istwertSQL = lkSatzXP.FittingNumber +
                                                "Pos." +
                                                lkSatzXP.PositionNumber +
                                                "".PadLeft(9, ' ') +
                                                lkSatzXP.Quantitiy +
                                                auftragstext +
                                                lkSatzXP.BemerkungsZeile.Substring(0, 25) +
                                                " " + lkSatzXP.Flags + "".PadLeft(7, ' ') + Environment.NewLine;
                                    //-----------Zeile 2------------------
                                    istwertSQL += lkSatzXP.Joint[1] +
                                                "NNNNNNPPPPPPNNNNNN" +
                                                lkSatzXP.Gauge +
                                                "   0.000" +
                                                "    0.000" + "    0.000" + "    0.000" + "    0.000" +
                                                " 0" +
                                                "".PadLeft(10, ' ') + Environment.NewLine;
                                    //----------Zeile 3-------------------
                                    istwertSQL += convert(lkSatzXP.DimensionD[1]) + convert(lkSatzXP.DimensionW[1]) +
                                                "   0.000" + "   0.000" + "   0.000" + "   0.000" + "   0.000" + "   0.000" +
                                                "   0.000" +
                                                "".PadLeft(16, ' ') + Environment.NewLine;
                                    //--------------Zeile 4 -------------------
                                    istwertSQL += "   0.000" + "   0.000" + "   0.000" + "   0.000" + "   0.000" + "   0.000" +
                                                "   0.000" + "   0.000" + "   0.000" +
                                                "".PadLeft(16, ' ') + Environment.NewLine;
                                    //----------Zeile 5-------------------------
                                    istwertSQL += convert(lkSatzXP.Length[1]) +
                                                "   0.000" + "   0.000" + "   0.000" + "   0.000" + "   0.000" + "   0.000" +
                                                "   0.000" + "   0.000" +
                                                "".PadLeft(16, ' ');
                                    // Standard ducts in XP mode use the five-line fixed-width
                                    // layout with only fitting, position, quantity, order text,
                                    // the first 25 remark characters, flags, Joint[1], gauge, D, W
                                    // and length filled; the other fields are zero literals.
                                    istwertSQL += Environment.NewLine;
                                }
                                // Only rows that passed every test are written and mirrored, so
                                // the totals match the file.
                                objSchreiber.Write(istwertSQL);
                                this.txtAusgabe.Text += istwertSQL;

                                // Quantity after a possible doubling for split elbows.
                                anzahlstueck = anzahlstueck + artikel.Anzahl;
                                dblPreis = dblPreis + artikel.M2ges;
                            }
                        }
                    }
                    else
                    {
                        //*** Alter Datensatz
                        for (i = 0; i <= 5; i++)
                        {
                            // Old format: every numeric field starts as a zero text, 9 wide for
                            // offsets and 8 for the rest, so unused positions still fill their
                            // columns.
                            lkSatz.Offset[i] = "    0.000";
                            lkSatz.Cheek[i] = "   0.000";
                            lkSatz.Wrapper[i] = "   0.000";
                            lkSatz.Throat[i] = "   0.000";
                            lkSatz.Length[i] = "   0.000";
                            lkSatz.Radius[i] = "   0.000";
                            lkSatz.Angle[i] = "   0.000";
                        }

                        // Reset per row; only case 10/11 can set it.
                        kundenberechnungSchnappfalz = false;

                        // The old header line has room for 12 characters of order text.
                        if (this.Auftrag.Ihrtext.Length > 12)
                            auftragstext = this.Auftrag.Ihrtext.Substring(0, 12);
                        else
                            auftragstext = this.Auftrag.Ihrtext.PadRight(12, ' ');

                        //*** Bemerkung -------------------
                        if (artikel.Bemerkung == "")
                            bemerkung = "".PadLeft(25, ' ');
                        else if (artikel.Bemerkung.Length >= 25)
                            bemerkung = artikel.Bemerkung.Substring(0, 25);
                        else
                            bemerkung = artikel.Bemerkung.PadRight(25, ' ');

                        // Old-format cases mirror the XP cases with their own fitting codes, a
                        // letter joint string and fixed-width numbers from convert and convert9.
                        switch (artikel.ArtikelNr)
                        {
                            #region case 1
                            // Case 1: inside sizes minus 2, throat 15 and joint AA.
                            case "1":
                                lkSatz.FittingNumber = "120 1";
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');
                                lkSatz.Cheek[0] = convert((artikel.A - 2).ToString());
                                lkSatz.Wrapper[0] = convert((artikel.B - 2).ToString());
                                lkSatz.Throat[0] = "  15.000";
                                lkSatz.Flags = " AA 01AAAA A  ";
                                lkSatz.Joint = "AA    ";
                                break;
                            #endregion
                            #region case 2
                            // Case 2: real sizes with the flange lift as throat.
                            case "2":
                                lkSatz.FittingNumber = "120 1";
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');
                                lkSatz.Cheek[0] = convert((artikel.A).ToString());
                                lkSatz.Wrapper[0] = convert((artikel.B).ToString());
                                // P30 uses the P20 lift of 30; '  30.000' parses as 30000 when '.'
                                // is the group separator, so dividing by 1000 gives millimetres,
                                // and a longer L replaces it.
                                if (artikel.Flanscha1b1 == "P30")
                                    lkSatz.Throat[0] = getProfilabhebung("P20");
                                else
                                    lkSatz.Throat[0] = getProfilabhebung(artikel.Flanscha1b1);
                                if ((decimal.Parse(lkSatz.Throat[0]) / 1000) < artikel.L)
                                    lkSatz.Throat[0] = convert(artikel.L.ToString());
                                lkSatz.Flags = " AA 01AAAA A  ";
                                lkSatz.Joint = getProfilzuordnung(artikel.Flanscha1b1) + "A    ";
                                break;
                            #endregion
                            #region case 3
                            // Case 3: sizes plus 45 with throat 10.
                            case "3":
                                lkSatz.FittingNumber = "120 1";
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');
                                lkSatz.Cheek[0] = convert((artikel.A + 45).ToString());
                                lkSatz.Wrapper[0] = convert((artikel.B + 45).ToString());
                                lkSatz.Throat[0] = "  10.000";
                                lkSatz.Flags = " AA 01AAAA A  ";
                                lkSatz.Joint = "AA    ";
                                break;
                            #endregion
                            #region case 10
                            case "10":
                            case "11":
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');
                                // Old ducts put the smaller side in Cheek and the larger in
                                // Wrapper.
                                if (artikel.A > artikel.B)
                                {
                                    lkSatz.Cheek[0] = convert(artikel.B.ToString());
                                    lkSatz.Wrapper[0] = convert(artikel.A.ToString());
                                }
                                else
                                {
                                    lkSatz.Cheek[0] = convert(artikel.A.ToString());
                                    lkSatz.Wrapper[0] = convert(artikel.B.ToString());
                                }
                                // Length without the flanges, as in the XP branch.
                                lkSatz.Length[0] = convert(artikel.L.ToString());

                                //*****Flanschenabzug die beiden Profile muessen abgezogen werden
                                flanschenabzug = berechnungen.flanschAbzug(artikel.Flanscha1b1, artikel.Flanscha2b2);

                                kundenberechnungSchnappfalz = false;

                                bloechleAussenbereich = 130;
                                // Same standard-duct test as the XP branch, stored in
                                // kundenberechnungSchnappfalz.
                                if (artikel.A >= bloechleAussenbereich && artikel.B >= bloechleAussenbereich && (artikel.A + artikel.B) >= 300 && flanschenabzug != 0)
                                {
                                    for (i = 0; i <= 5; i++)
                                    {
                                        if (this.Hf.StandardStaerken[i].ToString() == decimal.Parse(artikel.Blechstaerke.ToString()).ToString("0.00") &&
                                            this.Hf.StandardLaengen[i].ToString() == (artikel.L + flanschenabzug).ToString())
                                        {
                                            kundenberechnungSchnappfalz = true;
                                        }
                                    }
                                }

                                // Standard rows and rows with an AGL flange take this branch; the
                                // rest use the plain perimeter limits further down.
                                if (artikel.Flanscha1b1 == "AGL-20" || artikel.Flanscha2b2 == "AGL-20" ||
                                    artikel.Flanscha1b1 == "AGL-30" || artikel.Flanscha2b2 == "AGL-30" ||
                                    kundenberechnungSchnappfalz)
                                {
                                    // Standard rows: the same 240 thresholds and flags as the XP
                                    // branch, with or without the snap-seam option.
                                    if (kundenberechnungSchnappfalz)
                                    {
                                        if (check_schnappfalz.Checked)
                                        {
                                            if ((artikel.A + artikel.B) * 2 <= 1200)
                                                lkSatz.FittingNumber = "240 2";
                                            else if ((artikel.A + artikel.B) * 2 <= 12000)
                                                lkSatz.FittingNumber = "240 1";
                                            else
                                                lkSatz.FittingNumber = "240 4";
                                            lkSatz.Flags = " AA 01AAAA A  ";
                                        }
                                        else					//bzw Spitzfalz oder Null-Falz
                                        {
                                            if ((artikel.A + artikel.B) * 2 <= 6000)
                                                lkSatz.FittingNumber = "240 2";
                                            else if ((artikel.A + artikel.B) * 2 <= 12000)
                                                lkSatz.FittingNumber = "240 1";
                                            else
                                                lkSatz.FittingNumber = "240 4";
                                            lkSatz.Flags = " AA 01BAAA A  ";
                                        }
                                    }
                                    else
                                    {
                                        // AGL rows that are not standard: flags 00, bereich 2030
                                        // with AGL-20 and 2560 otherwise.
                                        lkSatz.Flags = " AA 00AAAA A  ";

                                        if (artikel.Flanscha1b1 == "AGL-20" || artikel.Flanscha2b2 == "AGL-20")
                                            bereich = 2030;
                                        else
                                            bereich = 2560;

                                        // 240 2 fits either window (perimeter up to bereich,
                                        // length up to 1487 minus the allowance, sides at least
                                        // 250; or perimeter up to 1448, length up to 1600, sides
                                        // at least 250); 240 1 fits the doubled windows; else 240
                                        // 4.
                                        changesizebigger = getMaxGroesse(artikel.Flanscha1b1) + getMaxGroesse(artikel.Flanscha2b2);
                                        if (!((artikel.A + artikel.B) * 2 > bereich || artikel.L > (1487 - changesizebigger) || artikel.A < 250 || artikel.B < 250) ||
                                            (artikel.A + artikel.B) * 2 <= 1448 && artikel.L <= 1600 && artikel.A >= 250 && artikel.B >= 250)
                                        {
                                            lkSatz.FittingNumber = "240 2";
                                            if (artikel.L <= 150)
                                                lkSatz.Flags = " AA 00BAAA A  ";
                                        }
                                        else if (!((artikel.A + artikel.B) * 2 > (bereich * 2) || artikel.L > (1487 - changesizebigger)) ||
                                                 (artikel.A + artikel.B) * 2 <= 2896 && artikel.L <= (2987 - changesizebigger))
                                        {
                                            lkSatz.FittingNumber = "240 1";
                                            if (artikel.L <= 150)
                                                lkSatz.Flags = " AA 00BAAA A  ";
                                            // Cheek is read back from its own text, e.g. '
                                            // 400,000' gives 400, less 1 is 399, written again as
                                            // ' 399,000'.
                                            lkSatz.Cheek[0] = convert((decimal.Parse(lkSatz.Cheek[0].Trim().Replace('.', ',')) - 1).ToString("0"));
                                        }
                                        else
                                        {
                                            lkSatz.FittingNumber = "240 4";
                                            if (artikel.L <= 150)
                                                lkSatz.Flags = " AA 00BAAA A  ";
                                            lkSatz.Cheek[0] = convert((decimal.Parse(lkSatz.Cheek[0].Trim().Replace('.', ',')) - 2).ToString("0"));
                                        }
                                    }
                                }
                                else
                                {
                                    lkSatz.Flags = " AA 01AAAA A  ";
                                    // Other rows: 240 2 up to perimeter 1400 with both sides at
                                    // least 250, 240 1 up to 2900 with Cheek less 1, 240 4 above
                                    // with Cheek less 2; parts up to 150 long take the B flags.
                                    if ((artikel.A + artikel.B) * 2 <= 1400 && artikel.A >= 250 && artikel.B >= 250)
                                    {
                                        lkSatz.FittingNumber = "240 2";
                                        if (artikel.L <= 150)
                                            lkSatz.Flags = " AA 01BAAA A  ";
                                    }
                                    else if ((artikel.A + artikel.B) * 2 <= 2900)
                                    {
                                        lkSatz.FittingNumber = "240 1";
                                        if (artikel.L <= 150)
                                            lkSatz.Flags = " AA 01BAAA A  ";
                                        lkSatz.Cheek[0] = convert((decimal.Parse(lkSatz.Cheek[0].Trim().Replace('.', ',')) - 1).ToString("0"));
                                    }
                                    else
                                    {
                                        lkSatz.FittingNumber = "240 4";
                                        if (artikel.L <= 150)
                                            lkSatz.Flags = " AA 01BAAA A  ";
                                        lkSatz.Cheek[0] = convert((decimal.Parse(lkSatz.Cheek[0].Trim().Replace('.', ',')) - 2).ToString("0"));
                                    }
                                }

                                // Standard rows with deduction 105 or 160 get the doubled AGL
                                // letter pair; otherwise an AGL flange is placed second as in XP,
                                // giving two letters and four blanks.
                                if (kundenberechnungSchnappfalz && flanschenabzug == 105)
                                {
                                    lkSatz.Joint = getProfilzuordnung("AGL-20") + getProfilzuordnung("AGL-20") + "    ";
                                }
                                else if (kundenberechnungSchnappfalz && flanschenabzug == 160)
                                {
                                    lkSatz.Joint = getProfilzuordnung("AGL-30") + getProfilzuordnung("AGL-30") + "    ";
                                }
                                else
                                {
                                    if (artikel.Flanscha2b2 != "AGL-20" && artikel.Flanscha2b2 != "AGL-30")
                                        lkSatz.Joint = getProfilzuordnung(artikel.Flanscha2b2) + getProfilzuordnung(artikel.Flanscha1b1) + "    ";
                                    else
                                        lkSatz.Joint = getProfilzuordnung(artikel.Flanscha1b1) + getProfilzuordnung(artikel.Flanscha2b2) + "    ";
                                }
                                break;
                            #endregion
                            #region case 20
                            // Old elbows; split, orientation and flange replacement follow the XP
                            // rules.
                            case "20":
                            case "21":
                            case "22":
                                if (artikel.ArtikelNr == "20")
                                    artikel.A1 = artikel.A;

                                // Up to 45 degrees the flags start with a blank; above, 'c' for
                                // article 22 and 'd' for 20 and 21 go to index 0.
                                if (artikel.L <= 45)
                                    lkSatz.Flags = " AA 00AAAA A  ";
                                else
                                {
                                    if (artikel.ArtikelNr == "22")
                                        lkSatz.Flags = "cAA 00AAAA A  ";
                                    else
                                        lkSatz.Flags = "dAA 00AAAA A  ";
                                }

                                // 230 at exactly 90 and 170 otherwise, with a last digit 4 or 3
                                // for article 22 and 2 or 1 for the others by R1; e.g. article 21,
                                // L 45, R1 100 gives '170 2' and radius ' 100,000'.
                                if (artikel.L == 90)
                                    lkSatz.FittingNumber = "230 ";
                                else
                                    lkSatz.FittingNumber = "170 ";
                                if (artikel.ArtikelNr == "22")
                                {
                                    if (artikel.R1 > 0)
                                    {
                                        lkSatz.FittingNumber += "4";
                                        lkSatz.Radius[0] = convert(artikel.R1.ToString());
                                    }
                                    else
                                    {
                                        lkSatz.FittingNumber += "3";
                                        lkSatz.Radius[0] = "   0.000";
                                    }
                                }
                                else
                                {
                                    if (artikel.R1 > 0)
                                    {
                                        lkSatz.FittingNumber += "2";
                                        lkSatz.Radius[0] = convert(artikel.R1.ToString());
                                    }
                                    else
                                    {
                                        lkSatz.FittingNumber += "1";
                                        lkSatz.Radius[0] = "   0.000";
                                    }
                                }

                                // Above 90 the fitting is replaced by '130 2' with R1 or 1.000 as
                                // radius.
                                if (artikel.L > 90)
                                {
                                    lkSatz.FittingNumber = "130 2";
                                    if (artikel.R1 > 0)
                                        lkSatz.Radius[0] = convert(artikel.R1.ToString());
                                    else
                                        lkSatz.Radius[0] = "   1.000";
                                }

                                //*********** Ausnahme falls größer als 2900mm
                                if ((artikel.ArtikelNr == "20" || artikel.ArtikelNr == "21") && artikel.B > 2900)
                                {
                                    //*** formstück Jeder 2 mit Laschen
                                    artikel.Anzahl = artikel.Anzahl * 2;
                                    // Same split as XP, with the 25-character note stored in
                                    // bemerkung.
                                    artikel.B = artikel.B / 2 - 5;
                                    bemerkung = "Mittig geteilt !" + "".PadLeft(9, ' ');
                                    if (artikel.Flanscha1b1 == "AGL-20" || artikel.Flanscha1b1 == "AGL-30")
                                        artikel.Flanscha1b1 = "Glatt";
                                    if (artikel.Flanscha2b2 == "AGL-20" || artikel.Flanscha2b2 == "AGL-30")
                                        artikel.Flanscha2b2 = "Glatt";
                                }

                                // Same orientation test as XP; the joint string lists the flange
                                // of the first end first.
                                if (artikel.A1 > artikel.A && artikel.L <= 90 ||
                                    artikel.A1 < artikel.A && artikel.L > 90)
                                {
                                    lkSatz.Cheek[0] = convert((artikel.A1 - 2).ToString());
                                    lkSatz.Cheek[1] = convert((artikel.A - 2).ToString());
                                    lkSatz.Throat[0] = convert(artikel.F.ToString());
                                    lkSatz.Throat[1] = convert(artikel.E.ToString());
                                    lkSatz.Joint = getProfilzuordnung(artikel.Flanscha2b2) + getProfilzuordnung(artikel.Flanscha1b1) + "    ";
                                }
                                else
                                {
                                    lkSatz.Cheek[0] = convert((artikel.A - 2).ToString());
                                    lkSatz.Cheek[1] = convert((artikel.A1 - 2).ToString());
                                    lkSatz.Throat[0] = convert(artikel.E.ToString());
                                    lkSatz.Throat[1] = convert(artikel.F.ToString());
                                    lkSatz.Joint = getProfilzuordnung(artikel.Flanscha1b1) + getProfilzuordnung(artikel.Flanscha2b2) + "    ";
                                }

                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');

                                // Both wrappers take B.
                                lkSatz.Wrapper[0] = convert(artikel.B.ToString());
                                lkSatz.Wrapper[1] = lkSatz.Wrapper[0];
                                lkSatz.Angle[0] = convert(artikel.L.ToString());
                                break;
                            #endregion
                            #region case 40
                            // Old transitions use the XP offset logic with convert9 texts and the
                            // codes 220 2 and 220 1.
                            case "40":
                            case "41":
                            case "43":
                                lkOffsetAuslesunge = 0;	// Auslesung des Wertes auf 3
                                j = 2;

                                // Umrechnung der Hälfte auf die gesamte Distanz E Mitte in Mitte
                                if (artikel.ArtikelNr == "40")
                                {
                                    artikel.E = (artikel.A1 - artikel.A) / 2;
                                    artikel.F = (artikel.B1 - artikel.B) / 2;
                                }

                                // Offsets are counted from the integer values before they become
                                // text.
                                nummeroffset = artikel.A + artikel.E - artikel.A1;
                                lkSatz.Offset[0] = convert9(nummeroffset.ToString());
                                if (nummeroffset == 0)
                                    lkOffsetAuslesunge = 1;
                                lkSatz.Offset[1] = convert9((-artikel.E).ToString());   // *** ist 0,0 wenn A gleich A1
                                if (artikel.E == 0)
                                    lkOffsetAuslesunge++;
                                if (Math.Abs(nummeroffset) > Math.Abs(artikel.E))
                                    differenceindex = Math.Abs(nummeroffset);
                                else
                                    differenceindex = Math.Abs(artikel.E);
                                lkSatz.Offset[2] = convert9((-artikel.F).ToString());   // *** ist 0,0 wenn B gleich B1
                                if (artikel.F == 0)
                                    lkOffsetAuslesunge++;
                                nummeroffset = artikel.B + artikel.F - artikel.B1;
                                lkSatz.Offset[3] = convert9(nummeroffset.ToString());
                                if (nummeroffset == 0)
                                    lkOffsetAuslesunge++;
                                if (Math.Abs(nummeroffset) > differenceindex || Math.Abs(artikel.F) > differenceindex)
                                    differenceindex = -1;

                                // Same cell-size computation as the XP branch.
                                if (lkOffsetAuslesunge == 3)
                                {
                                    if (artikel.A == artikel.A1)
                                    {
                                        if (artikel.B > artikel.B1)
                                            lkOffsetCellSaver = artikel.A + (artikel.B * 2);
                                        else
                                            lkOffsetCellSaver = artikel.A + (artikel.B1 * 2);
                                    }
                                    else
                                    {
                                        if (artikel.A > artikel.A1)
                                            lkOffsetCellSaver = artikel.B + (artikel.A * 2);
                                        else
                                            lkOffsetCellSaver = artikel.B + (artikel.A1 * 2);
                                    }
                                }

                                // Same limits as XP, giving 220 2.
                                if (lkOffsetAuslesunge == 3 && ((artikel.Flanscha1b1 == "AGL-20" || artikel.Flanscha2b2 == "AGL-20") &&
                                    (lkOffsetCellSaver <= 2000 && artikel.L <= 1350) || (artikel.Flanscha1b1 != "AGL-20" || artikel.Flanscha2b2 != "AGL-20") &&
                                    (lkOffsetCellSaver <= 2500 && artikel.L <= 1300)))
                                {
                                    lkSatz.FittingNumber = "220 2";
                                }
                                else
                                {
                                    lkSatz.FittingNumber = "220 1";

                                    // Same rotation and swap as XP, on indexes 0 to 3.
                                    if (differenceindex == -1)
                                    {
                                        dummy = lkSatz.Offset[0];
                                        lkSatz.Offset[0] = lkSatz.Offset[3];
                                        lkSatz.Offset[3] = lkSatz.Offset[1];
                                        lkSatz.Offset[1] = lkSatz.Offset[2];
                                        lkSatz.Offset[2] = dummy;
                                        offsetDummy = artikel.A1;
                                        artikel.A1 = artikel.B1;
                                        artikel.B1 = offsetDummy;
                                        offsetDummy = artikel.A;
                                        artikel.A = artikel.B;
                                        artikel.B = offsetDummy;
                                    }
                                }
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');
                                // 220 2 puts the reduced size in Cheek: B when the B sizes differ,
                                // with one more offset rotation, otherwise A.
                                if (lkSatz.FittingNumber == "220 2")
                                {
                                    if (artikel.L <= 150)
                                        j = 0;
                                    else
                                        j = 1;
                                    if (artikel.B != artikel.B1)
                                    {
                                        lkSatz.Cheek[0] = convert((artikel.B - j).ToString());
                                        lkSatz.Wrapper[0] = convert(artikel.A.ToString());
                                        lkSatz.Cheek[1] = convert((artikel.B1 - j).ToString());
                                        lkSatz.Wrapper[1] = convert(artikel.A1.ToString());
                                        dummy = lkSatz.Offset[0];
                                        lkSatz.Offset[0] = lkSatz.Offset[3];
                                        lkSatz.Offset[3] = lkSatz.Offset[1];
                                        lkSatz.Offset[1] = lkSatz.Offset[2];
                                        lkSatz.Offset[2] = dummy;
                                    }
                                    else
                                    {
                                        lkSatz.Cheek[0] = convert((artikel.A - j).ToString());
                                        lkSatz.Wrapper[0] = convert(artikel.B.ToString());
                                        lkSatz.Cheek[1] = convert((artikel.A1 - j).ToString());
                                        lkSatz.Wrapper[1] = convert(artikel.B1.ToString());
                                    }
                                }
                                else
                                {
                                    // 220 1 always has Cheek = A and Wrapper = B, with 2 mm off
                                    // for parts longer than 150.
                                    if (artikel.L <= 150)
                                        j = 0;
                                    else
                                        j = 2;
                                    lkSatz.Cheek[0] = convert((artikel.A - j).ToString());
                                    lkSatz.Wrapper[0] = convert(artikel.B.ToString());
                                    lkSatz.Cheek[1] = convert((artikel.A1 - j).ToString());
                                    lkSatz.Wrapper[1] = convert(artikel.B1.ToString());
                                }

                                // Short parts get the D flags and a 25-character stitching note.
                                if (artikel.L <= 150)
                                {
                                    lkSatz.Flags = " AA 00DAAA A  ";
                                    bemerkung = "Stumpf heften !" + "".PadLeft(10, ' ');
                                }
                                else
                                    lkSatz.Flags = " AA 00AAAA A  ";
                                // Article 40 takes throats from the flange types; 41 and 43 from
                                // the stored lift fields.
                                if (artikel.ArtikelNr == "40")
                                {
                                    lkSatz.Throat[0] = getProfilabhebung(artikel.Flanscha1b1);
                                    lkSatz.Throat[1] = getProfilabhebung(artikel.Flanscha2b2);
                                }
                                else
                                {
                                    lkSatz.Throat[0] = convert(artikel.Profilabhebung1.ToString());
                                    lkSatz.Throat[1] = convert(artikel.Profilabhebung2.ToString());
                                    if (artikel.Flanscha1b1 == "ZU 10mm" || artikel.Flanscha1b1 == "ZU 15mm" ||
                                        artikel.Flanscha1b1 == "ZU 20mm" || artikel.Flanscha1b1 == "ZU 25mm" ||
                                        artikel.Flanscha1b1 == "ZU 30mm" || artikel.Flanscha1b1 == "ZU 40mm" ||
                                        artikel.Flanscha1b1 == "ZU 50mm" || artikel.Flanscha1b1 == "ZU 60mm" ||
                                        artikel.Flanscha1b1 == "ZU 70mm" || artikel.Flanscha1b1 == "ZU 100mm")
                                    {
                                        // Here the ZU throat becomes 0 when end 1 is at least as
                                        // large and R1 is at most 40; flange 2 uses the mirrored
                                        // test with R2.
                                        if (artikel.A >= artikel.A1 && artikel.B >= artikel.B1 && artikel.R1 <= 40)
                                            lkSatz.Throat[0] = "   0.000";
                                    }
                                    else if (artikel.Flanscha2b2 == "ZU 10mm" || artikel.Flanscha2b2 == "ZU 15mm" ||
                                             artikel.Flanscha2b2 == "ZU 20mm" || artikel.Flanscha2b2 == "ZU 25mm" ||
                                             artikel.Flanscha2b2 == "ZU 30mm" || artikel.Flanscha2b2 == "ZU 40mm" ||
                                             artikel.Flanscha2b2 == "ZU 50mm" || artikel.Flanscha2b2 == "ZU 60mm" ||
                                             artikel.Flanscha2b2 == "ZU 70mm" || artikel.Flanscha2b2 == "ZU 100mm")
                                    {
                                        if (artikel.A1 >= artikel.A && artikel.B1 >= artikel.B && artikel.R2 <= 40)
                                            lkSatz.Throat[1] = "   0.000";
                                    }
                                }

                                lkSatz.Length[0] = convert(artikel.L.ToString());
                                lkSatz.Joint = getProfilzuordnung(artikel.Flanscha1b1) + getProfilzuordnung(artikel.Flanscha2b2) + "    ";
                                break;
                            #endregion
                            #region case 50
                            case "50":
                            case "51":
                                if (artikel.Flanscha2b2 == "wie MI")
                                {
                                    // With 'wie MI' A1 is reduced by size: 2 below 710, 3 up to
                                    // 1000, 4 above, e.g. 800 becomes 797; otherwise it is raised
                                    // by 1.
                                    if (artikel.A1 < 710)
                                        artikel.A1 = artikel.A1 - 2;
                                    else if (artikel.A1 <= 1000)
                                        artikel.A1 = artikel.A1 - 3;
                                    else
                                        artikel.A1 = artikel.A1 - 4;
                                }
                                else
                                {
                                    if (artikel.A1 < 710)
                                        artikel.A1 = artikel.A1 + 1;
                                    else
                                        artikel.A1 = artikel.A1 + 1;
                                }
                                // Umrechnung der Hälfte auf die gesamte Distanz E Mitte in Mitte
                                if (artikel.ArtikelNr == "50")
                                {
                                    // Centred article 50 as in XP.
                                    artikel.E = (artikel.A1 - artikel.A) / 2;
                                    artikel.F = (artikel.A1 - artikel.B) / 2;
                                }

                                nummeroffset = artikel.A + artikel.E - artikel.A1;
                                lkSatz.Offset[0] = convert9(nummeroffset.ToString());
                                lkSatz.Offset[1] = convert9((-artikel.E).ToString());
                                lkSatz.Offset[2] = convert9((-artikel.F).ToString());
                                nummeroffset = artikel.B + artikel.F - artikel.A1;
                                lkSatz.Offset[3] = convert9(nummeroffset.ToString());

                                // Fixed fitting for all old spiral transitions.
                                lkSatz.FittingNumber = " 60 3";

                                // Same rotation and swap so A is the larger side.
                                if (artikel.A < artikel.B)
                                {
                                    dummy = lkSatz.Offset[0];
                                    lkSatz.Offset[0] = lkSatz.Offset[3];
                                    lkSatz.Offset[3] = lkSatz.Offset[1];
                                    lkSatz.Offset[1] = lkSatz.Offset[2];
                                    lkSatz.Offset[2] = dummy;
                                    offsetDummy = artikel.A;
                                    artikel.A = artikel.B;
                                    artikel.B = offsetDummy;
                                }
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');
                                // Cheek and Wrapper carry the rectangular end, Cheek[1] the round
                                // diameter.
                                lkSatz.Cheek[0] = convert((artikel.A).ToString());
                                lkSatz.Wrapper[0] = convert(artikel.B.ToString());
                                lkSatz.Cheek[1] = convert(artikel.A1.ToString());
                                // P30 forced to a throat of 30.
                                lkSatz.Throat[0] = getProfilabhebung(artikel.Flanscha1b1);
                                if (artikel.Flanscha1b1 == "P30" || artikel.Flanscha1b1 == "P30-PS")
                                    lkSatz.Throat[0] = "  30.000";
                                // Length shortened by 30 as in XP.
                                lkSatz.Length[0] = convert((artikel.L - 30).ToString());
                                // Flags depend only on length, up to 600 or above.
                                if (artikel.L <= 600)
                                    lkSatz.Flags = " AA 02ACCA A  ";
                                else
                                    lkSatz.Flags = " AA 02BCBA A  ";
                                // Flange letter of end 1 and A for the round end.
                                lkSatz.Joint = getProfilzuordnung(artikel.Flanscha1b1) + "A    ";
                                break;
                            #endregion
                            #region case 60
                            case "60":
                            case "61":
                                // N 0 gives 160 2, N 1 gives 160 8, N 2 on article 60 gives 160 6;
                                // otherwise 160 3 when A + E reaches A1 and 160 6 below.
                                if (artikel.N == 0)
                                    lkSatz.FittingNumber = "160 2";
                                else if (artikel.N == 1)
                                    lkSatz.FittingNumber = "160 8";
                                else if (artikel.ArtikelNr == "60" && artikel.N == 2)
                                {
                                    lkSatz.FittingNumber = "160 6";
                                    lkSatz.Offset[0] = convert9(Math.Abs(artikel.E).ToString());
                                }
                                else
                                {
                                    if ((artikel.E + artikel.A) >= artikel.A1)
                                    {
                                        lkSatz.FittingNumber = "160 3";
                                        lkSatz.Offset[0] = convert9((artikel.A + artikel.E - artikel.A1).ToString());
                                    }
                                    else
                                    {
                                        lkSatz.FittingNumber = "160 6";
                                        lkSatz.Offset[0] = convert9(Math.Abs(artikel.E).ToString());
                                    }
                                }
                                // For N other than 2, article 60 and N-1 pieces of 61 take E, the
                                // rest A + E - A1.
                                if (artikel.N != 2)
                                {
                                    if (artikel.ArtikelNr == "60" || artikel.N == 1 && artikel.ArtikelNr == "61")
                                        lkSatz.Offset[0] = convert9(artikel.E.ToString());
                                    else
                                        lkSatz.Offset[0] = convert9((artikel.A + artikel.E - artikel.A1).ToString());
                                }

                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');

                                // Cheeks are the ends minus 2, equal for 60; both wrappers take B.
                                lkSatz.Cheek[0] = convert((artikel.A - 2).ToString());
                                if (artikel.ArtikelNr == "60")
                                    lkSatz.Cheek[1] = lkSatz.Cheek[0];
                                else
                                    lkSatz.Cheek[1] = convert((artikel.A1 - 2).ToString());
                                lkSatz.Wrapper[0] = convert(artikel.B.ToString());
                                lkSatz.Wrapper[1] = lkSatz.Wrapper[0];

                                // Throats are R1 and R2 without the 5 mm used in XP.
                                lkSatz.Throat[0] = convert(artikel.R1.ToString());
                                lkSatz.Throat[1] = convert(artikel.R2.ToString());
                                // N = 2 spreads throats and radii like the XP branch, with 0.010
                                // on radii 1 and 3 and the capped radius on 0 and 2.
                                if (artikel.N == 2)
                                {
                                    lkSatz.Throat[2] = lkSatz.Throat[1];
                                    lkSatz.Throat[3] = lkSatz.Throat[1];
                                    lkSatz.Throat[1] = lkSatz.Throat[0];

                                    lkSatz.Radius[1] = "   0.010";
                                    lkSatz.Radius[3] = "   0.010";
                                    lkSatz.Radius[0] = convert((artikel.L - artikel.R1 - 5).ToString());

                                    if (artikel.A > artikel.A1)
                                    {
                                        if ((artikel.L - artikel.R1 - 5) > artikel.A)
                                            lkSatz.Radius[0] = convert(artikel.A.ToString());
                                    }
                                    else
                                    {
                                        if ((artikel.L - artikel.R1 - 5) > artikel.A1)
                                            lkSatz.Radius[0] = convert(artikel.A1.ToString());
                                    }

                                    lkSatz.Radius[2] = lkSatz.Radius[0];
                                    // 160 3 moves the capped radius to 1 and 3.
                                    if (lkSatz.FittingNumber == "160 3")
                                    {
                                        lkSatz.Radius[1] = lkSatz.Radius[0];
                                        lkSatz.Radius[3] = lkSatz.Radius[0];
                                        lkSatz.Radius[0] = "   0.010";
                                        lkSatz.Radius[2] = "   0.010";
                                    }
                                }

                                lkSatz.Length[0] = convert(artikel.L.ToString());
                                // Fixed flags and the joint of both ends.
                                lkSatz.Flags = " AA 00AAAA A  ";
                                lkSatz.Joint = getProfilzuordnung(artikel.Flanscha1b1) + getProfilzuordnung(artikel.Flanscha2b2) + "    ";
                                // Empty remark becomes 'Etagierung E mm' padded to 25.
                                if (bemerkung == "".PadLeft(25, ' '))
                                    bemerkung = ("Etagierung " + artikel.E + " mm").ToString().PadRight(25, ' ');
                                break;
                            #endregion
                            #region case 70
                            case "70":
                            case "71":
                                // 100 1 without radii, 100 4 with either radius, a zero radius
                                // written as 1.000.
                                if (artikel.R1 == 0 && artikel.R2 == 0)
                                    lkSatz.FittingNumber = "100 1";
                                else
                                {
                                    lkSatz.FittingNumber = "100 4";
                                    if (artikel.R1 == 0)
                                        lkSatz.Radius[0] = "   1.000";
                                    else
                                        lkSatz.Radius[0] = convert(artikel.R1.ToString());
                                    if (artikel.R2 == 0)
                                        lkSatz.Radius[1] = "   1.000";
                                    else
                                        lkSatz.Radius[1] = convert(artikel.R2.ToString());
                                }
                                if (artikel.Blechstaerke.Length < 5)
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.') + "0";
                                else
                                    lkSatz.Gauge = "   " + artikel.Blechstaerke.Replace(',', '.');
                                // Three cheeks from A, A1 and B1 minus 2; all wrappers take B.
                                lkSatz.Cheek[0] = convert((artikel.A - 2).ToString());
                                lkSatz.Cheek[1] = convert((artikel.A1 - 2).ToString());
                                lkSatz.Cheek[2] = convert((artikel.B1 - 2).ToString());
                                lkSatz.Wrapper[0] = convert(artikel.B.ToString());
                                lkSatz.Wrapper[1] = lkSatz.Wrapper[0];
                                lkSatz.Wrapper[2] = lkSatz.Wrapper[0];
                                // Throats 0 and 2 are F and E less R1.
                                lkSatz.Throat[0] = convert((artikel.F - artikel.R1).ToString());
                                lkSatz.Throat[2] = convert((artikel.E - artikel.R1).ToString());
                                // Throats 4 and 5 are 0 for 70 and the lifts of flanges 1 and 3
                                // for 71.
                                if (artikel.ArtikelNr == "70")
                                {
                                    lkSatz.Throat[4] = "   0.000";
                                    lkSatz.Throat[5] = "   0.000";
                                }
                                else
                                {
                                    lkSatz.Throat[4] = getProfilabhebung(artikel.Flanscha1b1);
                                    lkSatz.Throat[5] = getProfilabhebung(artikel.Flanscha3b3);
                                }
                                // Throat 1 is L - F - R2 - B1, as S2 in XP.
                                lkSatz.Throat[1] = convert((artikel.L - artikel.F - artikel.R2 - artikel.B1).ToString());
                                if (artikel.ArtikelNr == "70")
                                    artikel.N = artikel.E + artikel.A - artikel.A1;
                                // Article 70 has replaced N just above.
                                lkSatz.Throat[3] = convert((artikel.N - artikel.R2).ToString());
                                lkSatz.Length[0] = convert(artikel.L.ToString());
                                // Fixed angle of 90.
                                lkSatz.Angle[0] = "  90.000";
                                lkSatz.Flags = " AA 00AAAA A  ";
                                // Three letters and three blanks give a 6-character joint.
                                lkSatz.Joint = getProfilzuordnung(artikel.Flanscha1b1) + getProfilzuordnung(artikel.Flanscha2b2) + getProfilzuordnung(artikel.Flanscha3b3) + "   ";
                                break;
                            #endregion
                            // Unknown articles write nothing.
                            default:
                                doAssignZettelFann = false;
                                break;
                        }
                        // Letter B is what getProfilzuordnung gives for AGL-20; '   0.800' parses
                        // as 800 when '.' is the group separator, hence the division by 1000, and
                        // above 0.9 the row is skipped with a message. The first three characters
                        // are read, so Joint must be at least three long.
                        if ((lkSatz.Joint.Substring(0, 1) == "B" || lkSatz.Joint.Substring(1, 1) == "B" || lkSatz.Joint.Substring(2, 1) == "B") && decimal.Parse(lkSatz.Gauge) / 1000 > (decimal)0.9)
                        {
                            doAssignZettelFann = false;
                            System.Windows.Forms.MessageBox.Show("Fehler bei Pos.Nr.: " + artikel.Zaehler + "." + artikel.SubZaehler + "\n\nAGL-20 Profil bei Materialstärke größer 0.90 mm nicht möglich - \nProfil muss auf P20 geändert werden !!");
                        }
                        if ((lkSatz.Joint.Substring(0, 1) == "B" || lkSatz.Joint.Substring(1, 1) == "B" || lkSatz.Joint.Substring(2, 1) == "B") && decimal.Parse(lkSatz.Gauge) / 1000 > (decimal)1.1)
                        {
                            doAssignZettelFann = false;
                            System.Windows.Forms.MessageBox.Show("Fehler bei Pos.Nr.: " + artikel.Zaehler + "." + artikel.SubZaehler + "\n\nAGL-30 Profil bei Materialstärke größer 1.10 mm nicht möglich - \nProfil muss auf P30 geändert werden !!");
                        }

                        if (doAssignZettelFann == true)
                        {
                            // Same area filter as XP, with the old standard-duct flag.
                            if ((radio_kanalbau.Checked && kundenberechnungSchnappfalz) ||
                                (radio_formstuecke.Checked && !kundenberechnungSchnappfalz) ||
                                (radio_spiro.Checked && !kundenberechnungSchnappfalz))
                            {
                                // Old positions are 5 characters: zaehler padded, or zaehler and
                                // sub position run together without a dot, cut to 5 and padded,
                                // e.g. 12 and 3 give '  123', 1234 and 12 give '12341'.
                                if (artikel.SubZaehler == 0)
                                    lkSatz.PositionNumber = artikel.Zaehler.ToString().PadLeft(5, ' ');
                                else
                                {
                                    lkSatz.PositionNumber = artikel.Zaehler.ToString() + artikel.SubZaehler.ToString();
                                    if (lkSatz.PositionNumber.Length > 5)
                                        lkSatz.PositionNumber = lkSatz.PositionNumber.Substring(0, 5);
                                    lkSatz.PositionNumber = lkSatz.PositionNumber.PadLeft(5, ' ');
                                }
                                // Quantity padded to 3 columns.
                                lkSatz.Quantitiy = artikel.Anzahl.ToString().PadLeft(3, ' ');
                                // Five lines follow: header with fitting, position, quantity,
                                // order text, remark and flags; joint, gauge and the four offsets;
                                // two lines of cheek, wrapper and throat triples; then lengths,
                                // radii and angles.
                                lkSatz.Commenttext = bemerkung;
                                //-------Zeile 1-----------------
                                istwertSQL = lkSatz.FittingNumber +
                                             "Pos." +
                                             "".PadLeft(3, ' ') +
                                             lkSatz.PositionNumber +
                                             "".PadLeft(9, ' ') +
                                             lkSatz.Quantitiy +
                                             auftragstext +
                                             lkSatz.Commenttext +
                                             " " + lkSatz.Flags + "".PadLeft(7, ' ') + Environment.NewLine;
                                //-----------Zeile 2------------------
                                istwertSQL += lkSatz.Joint +
                                             "NNNNNNPPPPPPNNNNNN" +
                                             lkSatz.Gauge +
                                             "   0.000" +
                                             lkSatz.Offset[0] +
                                             lkSatz.Offset[1] +
                                             lkSatz.Offset[2] +
                                             lkSatz.Offset[3] +
                                             " 0" +
                                             "".PadLeft(10, ' ') + Environment.NewLine;
                                //----------Zeile 3-------------------
                                istwertSQL += lkSatz.Cheek[0] +
                                             lkSatz.Wrapper[0] +
                                             lkSatz.Throat[0] +
                                             lkSatz.Cheek[1] +
                                             lkSatz.Wrapper[1] +
                                             lkSatz.Throat[1] +
                                             lkSatz.Cheek[2] +
                                             lkSatz.Wrapper[2] +
                                             lkSatz.Throat[2] +
                                             "".PadLeft(16, ' ') + Environment.NewLine;
                                //--------------Zeile 4 -------------------
                                istwertSQL += lkSatz.Cheek[3] +
                                             lkSatz.Wrapper[3] +
                                             lkSatz.Throat[3] +
                                             lkSatz.Cheek[4] +
                                             lkSatz.Wrapper[4] +
                                             lkSatz.Throat[4] +
                                             lkSatz.Cheek[5] +
                                             lkSatz.Wrapper[5] +
                                             lkSatz.Throat[5] +
                                             "".PadLeft(16, ' ') + Environment.NewLine;
                                //----------Zeile 5-------------------------
                                istwertSQL += lkSatz.Length[0] +
                                             lkSatz.Length[1] +
                                             lkSatz.Radius[0] +
                                             lkSatz.Radius[1] +
                                             lkSatz.Radius[2] +
                                             lkSatz.Radius[3] +
                                             lkSatz.Angle[0] +
                                             lkSatz.Angle[1] +
                                             "   0.000" +
                                             "".PadLeft(16, ' ');

                                istwertSQL += Environment.NewLine;
                                // Each record already ends with a newline, so Write rather than
                                // WriteLine keeps records back to back.
                                objSchreiber.Write(istwertSQL);
                                this.txtAusgabe.Text += istwertSQL;

                                // Quantity and area of the written row go into the totals.
                                anzahlstueck = anzahlstueck + artikel.Anzahl;
                                dblPreis = dblPreis + artikel.M2ges;
                            }
                        }
                    }
                    // Cleared after every row, written or not, so nothing carries over.
                    istwertSQL = "";
                }

                // Reader before connection, both after the loop.
                dataReader.Close();
                Sql.oleDbConnection_Produktion_MK.Close();

                // The writer is closed before hashing so the file is complete and released.
                objSchreiber.Close();

                //****** Vulcan Signatur
                if (check_vulcanXP.Checked == true && radio_kanalbau.Checked == false)
                {
                    // Only XP files outside Kanalbau are signed: the SHA-1 hash of the finished
                    // file is signed with the RSA key loaded from the XML string and the raw
                    // signature bytes go to the file name plus .Signature.
                    string linkComp;
                    FileStream fsIn = null;
                    SHA1 sha = new SHA1CryptoServiceProvider();
                    byte[] hash = null;
                    byte[] signature = null;

                    RSACryptoServiceProvider rsa;

                    linkComp = "<RSAKeyValue>RSA_PRIVATE_KEY_PLACEHOLDER</RSAKeyValue>";

                    #region Hash erstellen
                    // FileShare.None keeps other processes from opening the file while it is
                    // hashed.
                    fsIn = File.Open(dateiname,
                        FileMode.Open,
                        FileAccess.Read,
                        FileShare.None);
                    // The hash covers every byte written above, header included.
                    hash = sha.ComputeHash(fsIn);
                    fsIn.Close();

                    rsa = new RSACryptoServiceProvider();
                    rsa.FromXmlString(linkComp);
                    // SignHash takes the precomputed hash together with the identifier of its
                    // algorithm, which must match the SHA-1 hash computed above.
                    signature = rsa.SignHash(hash, @"1.3.14.3.2.26");
                    #endregion

                    // The signature sits next to the job file under the same name with .Signature
                    // added.
                    fsIn = File.Open(dateiname + ".Signature", FileMode.OpenOrCreate,
                        FileAccess.Write, FileShare.None);
                    fsIn.Write(signature, 0, signature.Length);
                    fsIn.Close();
                }
                // Totals shown for the written rows only.
                this.txt_stueck.Text = anzahlstueck.ToString();
                this.txt_gesamt.Text = dblPreis.ToString();

                //------------------------------------------
                //*** Wenn Auftrag leer ist keine Datenspeicherung
                if (this.txtAusgabe.Text == this.Auftrag.Auftragsnummer.PadLeft(5, ' ') + "".PadLeft(8, ' ') +
                                "ZENLATO  " + "".PadLeft(63, ' ') + "\n" ||
                    this.txtAusgabe.Text == "Vendor=Lockformer Europe;\n")
                {
                    // No record written: the output box still equals the header text, so totals
                    // reset and the file and its signature are deleted; File.Delete does nothing
                    // when the signature file does not exist.
                    this.txt_gesamt.Text = "0";
                    this.txt_stueck.Text = "0";
                    this.txtAusgabe.Text = "Keine Daten für die Konvertierung vorhanden!!!";
                    System.IO.File.Delete(dateiname);
                    //***** loeschen der Signatur
                    System.IO.File.Delete(dateiname + ".Signature");
                }
                else
                {
                    istwertSQL = "";

                    //Speicherung in Datenbank
                    if (radio_spiro.Checked == false)
                    {
                        // Planning entry for Kanalbau and Formstückbau; Spiro output is never
                        // recorded.
                        Planungseintrag eintrag = new Planungseintrag();
                        //Wert vom ID=Prim.Schl. der Auftrags- Liste
                        eintrag.IDAuftrag = this.Auftrag.ID;
                        //gewählter Prodtermin
                        eintrag.Prodtermin = this.dateTimePicker_Prodtermin.Text;
                        //Anzahl Stücke des Textfeldes
                        eintrag.Anzstueck = anzahlstueck;
                        //Anzahl der m2 wie im Textfeld angezeigt 
                        eintrag.Anzm2 = dblPreis;
                        // filling the typ field in the prod_database with the user data
                        if (Hf.Mandant == "TELVALIA-STEYREGG")
                        {
                            // Typ depends on mandant and area and, together with the order ID, is
                            // the key for the existence test below.
                            if (this.radio_formstuecke.Checked == true)
                                eintrag.Typ = "Formstückbau";
                            else if (this.radio_kanalbau.Checked == true)
                                eintrag.Typ = "Kanalbau";
                        }
                        else
                        {
                            if (this.radio_formstuecke.Checked == true)
                                eintrag.Typ = "Tschechien F.";
                            else if (this.radio_kanalbau.Checked == true)
                                eintrag.Typ = "Tschechien K.";
                        }
                        //Statuswert für die Übertragung 
                        eintrag.Status = "offen";
                        //Kopie vom Auftragsbezeichner ( wird angezeigt in der Plan-Übersicht )
                        eintrag.Auftragsbezeichnung = this.Auftrag.Ihrtext;
                        //Speicherung des Dateinamens
                        eintrag.Dateiname = this.txt_Zieldateiname.Text;
                        //Mandant
                        eintrag.Mandant = Hf.Mandant;
                        //Datum des Aufrufes
                        eintrag.Uebertragdatum = DateTime.Now.ToShortDateString();
                        //***** Drucknorm ***** eckig oder rund
                        eintrag.Drucknorm = Auftrag.BlechnormEckig;

                        // A non-empty result means an entry for this order and type exists; the
                        // user may replace it or keep the old one.
                        if (Sql.existiertEintrag(this.Auftrag.ID, eintrag.Typ) != "")
                        {
                            //**** wenn ein eintrag gefunden wurde -- den anderen überschreiben lassen!!!
                            istwertSQL = "Auftrag wurde bereits an die Terminplanung übertragen!!! " + "\n" +
                                         "Wollen Sie diesen ersetzen?";
                            if (DialogResult.Yes ==
                                MessageBox.Show(this, istwertSQL, "ACHTUNG", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Warning))
                            {
                                // Replacement deletes before inserting, so only one entry per
                                // order and type remains.
                                Sql.deleteEintrag(this.Auftrag.ID, eintrag.Typ);
                                Sql.insertNeuenEintrag(eintrag);
                            }
                        }
                        else
                        {
                            //******** neuen Eintrag anlegen
                            istwertSQL = "Wollen Sie die Daten an die Terminplanung Übertragen?";
                            // Without an existing entry a plain yes/no decides the insert.
                            if (DialogResult.Yes == MessageBox.Show(istwertSQL, "ACHTUNG", MessageBoxButtons.YesNo))
                            {
                                Sql.insertNeuenEintrag(eintrag);
                            }
                        }
                    }
                }
            }
        }

        //*** Funktion für die Umwandlung des Datensatzes aus einem Datenbankstring --LockformerProgrammregeln
        public string convert(string feldname)
        {
            // Turns a whole-number text into the old fixed-width field: append ',000' and pad to
            // 8, e.g. '500' gives ' 500,000' and '-25' gives ' -25,000'. Longer values are not
            // cut, so '12345' makes a 9-character field.
            return (feldname + ",000").ToString().PadLeft(8, ' ');
        }

        //*** für Exzenter
        public string convert9(string feldname)
        {
            // Same as convert but 9 wide for the offset columns, e.g. '-100' gives ' -100,000'.
            return (feldname + ",000").ToString().PadLeft(9, ' ');
        }

        //*** Funktion die ein Profil auf ihre Abhebung umsetzt 
        public string getProfilabhebung(string flansch)
        {
            // Lift as an 8-character old field: 35 for AGL, 30 for P20, 40 for P30 and P40; every
            // other name, Glatt and ZU included, gives 30, so the initial zero is always replaced.
            string profilabhebung = "   0.000";
            switch (flansch)
            {
                case "AGL-20":
                case "AGL-30":
                    profilabhebung = "  35.000";
                    break;
                case "P20":
                case "P20-PS":
                    profilabhebung = "  30.000";
                    break;
                case "P30":
                case "P30-PS":
                case "P40":
                case "P40-PS":
                    profilabhebung = "  40.000";
                    break;
                default:
                    profilabhebung = "  30.000";
                    break;
            }
            return profilabhebung;
        }

        //*** Fnkt.zur Bestimmung der Profilabhebung
        public string getProfilabhebungXP(string flansch)
        {
            // Same lifts as getProfilabhebung as plain numbers for the XP record; unknown names
            // give 30.
            string profilabhebung = "0";
            switch (flansch)
            {
                case "AGL-20":
                case "AGL-30":
                    profilabhebung = "35";
                    break;
                case "P20":
                case "P20-PS":
                    profilabhebung = "30";
                    break;
                case "P30":
                case "P30-PS":
                case "P40":
                case "P40-PS":
                    profilabhebung = "40";
                    break;
                default:
                    profilabhebung = "30";
                    break;
            }
            return profilabhebung;
        }

        /// <summary>
        /// Funktion die haupsächlich für das alte Lockformer-Care Programm (nicht XP)benutzt wurde.
        /// und Profile zueinander zuordnet.
        /// </summary>
        /// <param name="flansch"></param>
        public string getProfilzuordnung(string flansch)
        {
            // One letter per flange for the old joint string; unknown names give an empty string,
            // which makes the joint string shorter. Glatt and 'wie MI' share A.
            string profil = "";
            switch (flansch)
            {
                case "AGL-20":
                    profil = "B";
                    break;
                case "AGL-30":
                    profil = "C";
                    break;
                case "P20":
                    profil = "D";
                    break;
                case "P20-PS":
                    profil = "G";
                    break;
                case "P30":
                    profil = "E";
                    break;
                case "P30-PS":
                    profil = "H";
                    break;
                case "P40":
                    profil = "F";
                    break;
                case "P40-PS":
                    profil = "I";
                    break;
                case "Glatt":
                    profil = "A";
                    break;
                case "AD(1)":
                    profil = "J";
                    break;
                case "ZU 10mm":
                    profil = "O";
                    break;
                case "ZU 15mm":
                    profil = "P";
                    break;
                case "ZU 20mm":
                    profil = "Q";
                    break;
                case "ZU 25mm":
                    profil = "R";
                    break;
                case "ZU 30mm":
                    profil = "S";
                    break;
                case "ZU 40mm":
                    profil = "T";
                    break;
                case "ZU 50mm":
                    profil = "U";
                    break;
                case "ZU 60mm":
                    profil = "V";
                    break;
                case "ZU 70mm":
                    profil = "W";
                    break;
                case "ZU 100mm":
                    profil = "X";
                    break;
                case "wie MI":
                    profil = "A";
                    break;
            }
            return profil;
        }

        /// <summary>
        /// Funktion die für die Lockformer XP- Jobs notwendig ist
        /// </summary>
        /// <param name="flansch"></param>
        /// <returns></returns>
        public string getProfilzuordnungXP(string flansch)
        {
            // Connection names for the XP record; unknown names give an empty string, so
            // stringUebergabe drops that CONN line. The two AGL names are the ones the gauge
            // checks test for.
            string profil = "";
            switch (flansch)
            {
                case "AGL-20":
                    profil = "AGL--P20";
                    break;
                case "AGL-30":
                    profil = "AGL--P30";
                    break;
                case "P20":
                    profil = "TROX-P20";
                    break;
                case "P20-PS":
                    profil = "TROX-P20-PS";
                    break;
                case "P30":
                    profil = "TROX-P30";
                    break;
                case "P30-PS":
                    profil = "TROX-P30-PS";
                    break;
                case "P40":
                    profil = "TROX-P40";
                    break;
                case "P40-PS":
                    profil = "TROX-P40-PS";
                    break;
                case "Glatt":
                    profil = "GLATT";
                    break;
                case "AD(1)":
                    profil = "AD (1)";
                    break;
                case "ZU 10mm":
                    profil = "Zugabe 10 mm";
                    break;
                case "ZU 15mm":
                    profil = "Zugabe 15 mm";
                    break;
                case "ZU 20mm":
                    profil = "Zugabe 20 mm";
                    break;
                case "ZU 25mm":
                    profil = "Zugabe 25 mm";
                    break;
                case "ZU 30mm":
                    profil = "Zugabe 30 mm";
                    break;
                case "ZU 40mm":
                    profil = "Zugabe 40 mm";
                    break;
                case "ZU 50mm":
                    profil = "Zugabe 50 mm";
                    break;
                case "ZU 60mm":
                    profil = "Zugabe 60 mm";
                    break;
                case "ZU 70mm":
                    profil = "Zugabe 70 mm";
                    break;
                case "ZU 100mm":
                    profil = "Zugabe 100mm";
                    break;
                case "wie MI":
                    profil = "wie MI";
                    break;
            }
            return profil;
        }

        /// <summary>
        /// Ermittlung der maximalen Größe in MM.
        /// Je nach ausgewähltem Profil wird das maximale Maß zurück gegeben.
        /// </summary>
        /// <param name="flansch"></param>
        public int getMaxGroesse(string flansch)
        {
            // Length allowance per flange: 59 for AGL-20, 85 for AGL-30 and the nominal
            // millimetres for ZU types; every other name, known or not, gives 0. Callers add two
            // of these and subtract the sum from length limits.
            int groesse = 0;
            switch (flansch)
            {
                case "AGL-20":
                    groesse = 59;
                    break;
                case "AGL-30":
                    groesse = 85;
                    break;
                case "P20":
                case "P20-PS":
                case "P30":
                case "P30-PS":
                case "P40":
                case "P40-PS":
                case "Glatt":
                case "AD(1)":
                case "wie MI":
                case "wie MA":
                    groesse = 0;
                    break;
                case "ZU 10mm":
                    groesse = 10;
                    break;
                case "ZU 15mm":
                    groesse = 15;
                    break;
                case "ZU 20mm":
                    groesse = 20;
                    break;
                case "ZU 25mm":
                    groesse = 25;
                    break;
                case "ZU 30mm":
                    groesse = 30;
                    break;
                case "ZU 40mm":
                    groesse = 40;
                    break;
                case "ZU 50mm":
                    groesse = 50;
                    break;
                case "ZU 60mm":
                    groesse = 60;
                    break;
                case "ZU 70mm":
                    groesse = 70;
                    break;
                case "ZU 100mm":
                    groesse = 100;
                    break;
            }
            return groesse;
        }

        //Keys-Events, damit die Textbox keinen Text annimmt.
        private void txt_stueck_KeyPress(object sender, KeyPressEventArgs e)
        {
            //KeyChar zurücksetzen, somit wird keine Eingabe in der Textbox angenommen
            e.Handled = true;
        }
        /// <summary>
        /// Both KeyPress handlers mark every key as handled, so typed characters never reach the
        /// total boxes, which only the code fills after production.
        /// </summary>
        private void txt_gesamt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //KeyChar zurücksetzen, somit wird keine Eingabe in der Textbox angenommen
            e.Handled = true;
        }

       /// <summary>
       /// Prüft ob eine Übergebene Zeichenkette Inhalt hat, dann gibt er sie aus
       /// und hängt sie mit den Wert1 zusammen. 
       /// </summary>
       /// <param name="wert1">Was?</param>
       /// <param name="wert2">Wie?</param>
       /// <returns></returns>
        public string stringUebergabe(string wert1,string wert2)
        {
            // An empty value drops the whole line; otherwise key, value, semicolon and newline,
            // e.g. ('D1=', '845') gives 'D1=845;' and a newline. The key may contain a newline
            // itself, as in the CONN lines.
            if(wert2 == "")
                return "";
            return wert1 + wert2 + ";" + Environment.NewLine;
        }
        //***** wenn die Check Box Vulcan XP angeklickt wurde,
        //****  bekommt die Datei die Endung .import an Stelle von .txt
        private void check_vulcanXP_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the extension between .txt and .import for the fitting areas only, and only
            // when the name ends with the other extension, e.g. 'F4711-ST.txt' becomes
            // 'F4711-ST.import'; Kanalbau names keep .txt.
            if (check_vulcanXP.Checked && !radio_kanalbau.Checked && txt_Zieldateiname.Text.EndsWith(".txt"))
            {
                    txt_Zieldateiname.Text = txt_Zieldateiname.Text.Substring(0, txt_Zieldateiname.Text.Length - 4) + ".import";
            }
            if (check_vulcanXP.Checked == false && radio_kanalbau.Checked == false && txt_Zieldateiname.Text.EndsWith(".import"))
            {
                txt_Zieldateiname.Text = txt_Zieldateiname.Text.Substring(0, txt_Zieldateiname.Text.Length - 7) + ".txt";
            }
        }
        /// <summary>
        /// Beendet diese Anlage als Dialogresult - OK.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_beenden_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown modally and hands OK back to the caller.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Ermittlung des Farbcodes für eine bestimmte Auftragsbeschreibung (Kommission).
        /// </summary>
        /// <param name="kommission"></param>
        /// <returns></returns>
        public string getFarbcode(string kommission)
        {
            // P is returned when nothing matches. Every entry is tested and a later match
            // overwrites an earlier one, so the last matching entry wins; type 1 matches anywhere
            // in the text, type 2 only at its end, other types are ignored.
            string farbeCode = "P";

            foreach (Farbcode farbe in farbeCodes)
            {
                if (farbe.type == "1")  // in
                {
                    if (kommission.Contains(farbe.text))
                        farbeCode = farbe.code;
                }
                else if (farbe.type == "2") // ends
                {
                    if (kommission.EndsWith(farbe.text))
                        farbeCode = farbe.code;
                }
            }
            return farbeCode;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Kanalbau starts checked and the XP box starts checked and hidden, both
        /// set before their CheckedChanged handlers are attached, so no handler runs during
        /// construction; the D-SNAP box is hidden too, and the output box uses a fixed-pitch font
        /// so the record columns line up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Produktion));
            this.lbl_Auftrag = new System.Windows.Forms.Label();
            this.lbl_Anlage = new System.Windows.Forms.Label();
            this.txt_Auftrag = new System.Windows.Forms.TextBox();
            this.txt_Anlagennummer = new System.Windows.Forms.TextBox();
            this.txt_Anlagenbezeichnung = new System.Windows.Forms.TextBox();
            this.lbl_Zieldateiname = new System.Windows.Forms.Label();
            this.lbl_Zielverzeichnis = new System.Windows.Forms.Label();
            this.txt_Zieldateiname = new System.Windows.Forms.TextBox();
            this.txt_Zielverzeichnis = new System.Windows.Forms.TextBox();
            this.lbl_bisPosition = new System.Windows.Forms.Label();
            this.lbl_abPosition = new System.Windows.Forms.Label();
            this.txt_ab = new System.Windows.Forms.TextBox();
            this.txt_bis = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_Bereich = new System.Windows.Forms.GroupBox();
            this.check_DSNAP = new System.Windows.Forms.CheckBox();
            this.lbl_check600mm = new System.Windows.Forms.Label();
            this.check_schnappfalz = new System.Windows.Forms.CheckBox();
            this.radio_spiro = new System.Windows.Forms.RadioButton();
            this.radio_formstuecke = new System.Windows.Forms.RadioButton();
            this.radio_kanalbau = new System.Windows.Forms.RadioButton();
            this.lbl_Anzahl = new System.Windows.Forms.Label();
            this.txt_stueck = new System.Windows.Forms.TextBox();
            this.txt_gesamt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_Ausführen = new System.Windows.Forms.Button();
            this.txtAusgabe = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePicker_Prodtermin = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.check_vulcanXP = new System.Windows.Forms.CheckBox();
            this.button_beenden = new System.Windows.Forms.Button();
            this.groupBox_Bereich.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Auftrag
            // 
            this.lbl_Auftrag.AutoSize = true;
            this.lbl_Auftrag.Location = new System.Drawing.Point(27, 30);
            this.lbl_Auftrag.Name = "lbl_Auftrag";
            this.lbl_Auftrag.Size = new System.Drawing.Size(44, 13);
            this.lbl_Auftrag.TabIndex = 0;
            this.lbl_Auftrag.Text = "Auftrag:";
            // 
            // lbl_Anlage
            // 
            this.lbl_Anlage.AutoSize = true;
            this.lbl_Anlage.Location = new System.Drawing.Point(27, 55);
            this.lbl_Anlage.Name = "lbl_Anlage";
            this.lbl_Anlage.Size = new System.Drawing.Size(43, 13);
            this.lbl_Anlage.TabIndex = 1;
            this.lbl_Anlage.Text = "Anlage:";
            // 
            // txt_Auftrag
            // 
            this.txt_Auftrag.Enabled = false;
            this.txt_Auftrag.Location = new System.Drawing.Point(76, 27);
            this.txt_Auftrag.Name = "txt_Auftrag";
            this.txt_Auftrag.Size = new System.Drawing.Size(219, 20);
            this.txt_Auftrag.TabIndex = 2;
            // 
            // txt_Anlagennummer
            // 
            this.txt_Anlagennummer.Enabled = false;
            this.txt_Anlagennummer.Location = new System.Drawing.Point(76, 52);
            this.txt_Anlagennummer.Name = "txt_Anlagennummer";
            this.txt_Anlagennummer.Size = new System.Drawing.Size(53, 20);
            this.txt_Anlagennummer.TabIndex = 3;
            // 
            // txt_Anlagenbezeichnung
            // 
            this.txt_Anlagenbezeichnung.Enabled = false;
            this.txt_Anlagenbezeichnung.Location = new System.Drawing.Point(135, 52);
            this.txt_Anlagenbezeichnung.Name = "txt_Anlagenbezeichnung";
            this.txt_Anlagenbezeichnung.Size = new System.Drawing.Size(160, 20);
            this.txt_Anlagenbezeichnung.TabIndex = 4;
            // 
            // lbl_Zieldateiname
            // 
            this.lbl_Zieldateiname.AutoSize = true;
            this.lbl_Zieldateiname.Location = new System.Drawing.Point(332, 55);
            this.lbl_Zieldateiname.Name = "lbl_Zieldateiname";
            this.lbl_Zieldateiname.Size = new System.Drawing.Size(76, 13);
            this.lbl_Zieldateiname.TabIndex = 6;
            this.lbl_Zieldateiname.Text = "Zieldateiname:";
            // 
            // lbl_Zielverzeichnis
            // 
            this.lbl_Zielverzeichnis.AutoSize = true;
            this.lbl_Zielverzeichnis.Location = new System.Drawing.Point(332, 30);
            this.lbl_Zielverzeichnis.Name = "lbl_Zielverzeichnis";
            this.lbl_Zielverzeichnis.Size = new System.Drawing.Size(80, 13);
            this.lbl_Zielverzeichnis.TabIndex = 5;
            this.lbl_Zielverzeichnis.Text = "Zielverzeichnis:";
            // 
            // txt_Zieldateiname
            // 
            this.txt_Zieldateiname.Location = new System.Drawing.Point(418, 52);
            this.txt_Zieldateiname.Name = "txt_Zieldateiname";
            this.txt_Zieldateiname.Size = new System.Drawing.Size(134, 20);
            this.txt_Zieldateiname.TabIndex = 7;
            this.txt_Zieldateiname.TabStop = false;
            // 
            // txt_Zielverzeichnis
            // 
            this.txt_Zielverzeichnis.Location = new System.Drawing.Point(418, 26);
            this.txt_Zielverzeichnis.Name = "txt_Zielverzeichnis";
            this.txt_Zielverzeichnis.Size = new System.Drawing.Size(345, 20);
            this.txt_Zielverzeichnis.TabIndex = 8;
            this.txt_Zielverzeichnis.TabStop = false;
            // 
            // lbl_bisPosition
            // 
            this.lbl_bisPosition.AutoSize = true;
            this.lbl_bisPosition.Location = new System.Drawing.Point(26, 115);
            this.lbl_bisPosition.Name = "lbl_bisPosition";
            this.lbl_bisPosition.Size = new System.Drawing.Size(63, 13);
            this.lbl_bisPosition.TabIndex = 10;
            this.lbl_bisPosition.Text = "bis Position:";
            // 
            // lbl_abPosition
            // 
            this.lbl_abPosition.AutoSize = true;
            this.lbl_abPosition.Location = new System.Drawing.Point(27, 90);
            this.lbl_abPosition.Name = "lbl_abPosition";
            this.lbl_abPosition.Size = new System.Drawing.Size(62, 13);
            this.lbl_abPosition.TabIndex = 9;
            this.lbl_abPosition.Text = "ab Position:";
            // 
            // txt_ab
            // 
            this.txt_ab.Location = new System.Drawing.Point(95, 87);
            this.txt_ab.Name = "txt_ab";
            this.txt_ab.Size = new System.Drawing.Size(52, 20);
            this.txt_ab.TabIndex = 0;
            // 
            // txt_bis
            // 
            this.txt_bis.Location = new System.Drawing.Point(95, 112);
            this.txt_bis.Name = "txt_bis";
            this.txt_bis.Size = new System.Drawing.Size(52, 20);
            this.txt_bis.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(150, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = ".99";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = ".00";
            // 
            // groupBox_Bereich
            // 
            this.groupBox_Bereich.Controls.Add(this.check_DSNAP);
            this.groupBox_Bereich.Controls.Add(this.lbl_check600mm);
            this.groupBox_Bereich.Controls.Add(this.check_schnappfalz);
            this.groupBox_Bereich.Controls.Add(this.radio_spiro);
            this.groupBox_Bereich.Controls.Add(this.radio_formstuecke);
            this.groupBox_Bereich.Controls.Add(this.radio_kanalbau);
            this.groupBox_Bereich.Location = new System.Drawing.Point(363, 90);
            this.groupBox_Bereich.Name = "groupBox_Bereich";
            this.groupBox_Bereich.Size = new System.Drawing.Size(400, 160);
            this.groupBox_Bereich.TabIndex = 15;
            this.groupBox_Bereich.TabStop = false;
            this.groupBox_Bereich.Text = "BEREICH";
            // 
            // check_DSNAP
            // 
            this.check_DSNAP.AutoSize = true;
            this.check_DSNAP.Location = new System.Drawing.Point(268, 104);
            this.check_DSNAP.Name = "check_DSNAP";
            this.check_DSNAP.Size = new System.Drawing.Size(120, 17);
            this.check_DSNAP.TabIndex = 19;
            this.check_DSNAP.Text = "dichter Schnappfalz";
            this.check_DSNAP.UseVisualStyleBackColor = true;
            this.check_DSNAP.Visible = false;
            // 
            // lbl_check600mm
            // 
            this.lbl_check600mm.AutoSize = true;
            this.lbl_check600mm.Location = new System.Drawing.Point(33, 45);
            this.lbl_check600mm.Name = "lbl_check600mm";
            this.lbl_check600mm.Size = new System.Drawing.Size(301, 13);
            this.lbl_check600mm.TabIndex = 18;
            this.lbl_check600mm.Text = "bereits ab 130mm Seitenlänge, jedoch mind. 600mm Umfang!!!";
            // 
            // check_schnappfalz
            // 
            this.check_schnappfalz.AutoSize = true;
            this.check_schnappfalz.Location = new System.Drawing.Point(55, 71);
            this.check_schnappfalz.Name = "check_schnappfalz";
            this.check_schnappfalz.Size = new System.Drawing.Size(315, 17);
            this.check_schnappfalz.TabIndex = 17;
            this.check_schnappfalz.Text = "Kanäle in L-Form ab 600mm Seitenlänge und mit Schnappfalz";
            this.check_schnappfalz.UseVisualStyleBackColor = true;
            // 
            // radio_spiro
            // 
            this.radio_spiro.AutoSize = true;
            this.radio_spiro.Location = new System.Drawing.Point(17, 126);
            this.radio_spiro.Name = "radio_spiro";
            this.radio_spiro.Size = new System.Drawing.Size(105, 17);
            this.radio_spiro.TabIndex = 16;
            this.radio_spiro.Text = "Spiro-Übergänge";
            this.radio_spiro.UseVisualStyleBackColor = true;
            this.radio_spiro.CheckedChanged += new System.EventHandler(this.radio_spiro_CheckedChanged);
            // 
            // radio_formstuecke
            // 
            this.radio_formstuecke.AutoSize = true;
            this.radio_formstuecke.Location = new System.Drawing.Point(17, 103);
            this.radio_formstuecke.Name = "radio_formstuecke";
            this.radio_formstuecke.Size = new System.Drawing.Size(230, 17);
            this.radio_formstuecke.TabIndex = 1;
            this.radio_formstuecke.Text = "Formstückbau ( Steyregg bzw. Tschechien)";
            this.radio_formstuecke.UseVisualStyleBackColor = true;
            this.radio_formstuecke.CheckedChanged += new System.EventHandler(this.radio_formstuecke_CheckedChanged);
            // 
            // radio_kanalbau
            // 
            this.radio_kanalbau.AutoSize = true;
            this.radio_kanalbau.Checked = true;
            this.radio_kanalbau.Location = new System.Drawing.Point(17, 25);
            this.radio_kanalbau.Name = "radio_kanalbau";
            this.radio_kanalbau.Size = new System.Drawing.Size(125, 17);
            this.radio_kanalbau.TabIndex = 0;
            this.radio_kanalbau.TabStop = true;
            this.radio_kanalbau.Text = "Standardluftleitungen";
            this.radio_kanalbau.UseVisualStyleBackColor = true;
            this.radio_kanalbau.CheckedChanged += new System.EventHandler(this.radio_kanalbau_CheckedChanged);
            // 
            // lbl_Anzahl
            // 
            this.lbl_Anzahl.AutoSize = true;
            this.lbl_Anzahl.Location = new System.Drawing.Point(26, 161);
            this.lbl_Anzahl.Name = "lbl_Anzahl";
            this.lbl_Anzahl.Size = new System.Drawing.Size(155, 13);
            this.lbl_Anzahl.TabIndex = 16;
            this.lbl_Anzahl.Text = "Anzahl der Luftl.- und Formteile:";
            // 
            // txt_stueck
            // 
            this.txt_stueck.Location = new System.Drawing.Point(95, 183);
            this.txt_stueck.Name = "txt_stueck";
            this.txt_stueck.Size = new System.Drawing.Size(52, 20);
            this.txt_stueck.TabIndex = 17;
            this.txt_stueck.TabStop = false;
            this.txt_stueck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_stueck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_stueck_KeyPress);
            // 
            // txt_gesamt
            // 
            this.txt_gesamt.Location = new System.Drawing.Point(95, 209);
            this.txt_gesamt.Name = "txt_gesamt";
            this.txt_gesamt.Size = new System.Drawing.Size(52, 20);
            this.txt_gesamt.TabIndex = 18;
            this.txt_gesamt.TabStop = false;
            this.txt_gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_gesamt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_gesamt_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 212);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Gesamt:";
            // 
            // button_Ausführen
            // 
            this.button_Ausführen.Location = new System.Drawing.Point(222, 175);
            this.button_Ausführen.Name = "button_Ausführen";
            this.button_Ausführen.Size = new System.Drawing.Size(106, 34);
            this.button_Ausführen.TabIndex = 20;
            this.button_Ausführen.Text = "Ausführen";
            this.button_Ausführen.UseVisualStyleBackColor = true;
            this.button_Ausführen.Click += new System.EventHandler(this.button_Ausführen_Click);
            // 
            // txtAusgabe
            // 
            this.txtAusgabe.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAusgabe.Location = new System.Drawing.Point(12, 263);
            this.txtAusgabe.Name = "txtAusgabe";
            this.txtAusgabe.Size = new System.Drawing.Size(751, 318);
            this.txtAusgabe.TabIndex = 21;
            this.txtAusgabe.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Stk.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(150, 212);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "m2";
            // 
            // dateTimePicker_Prodtermin
            // 
            this.dateTimePicker_Prodtermin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Prodtermin.Location = new System.Drawing.Point(222, 112);
            this.dateTimePicker_Prodtermin.Name = "dateTimePicker_Prodtermin";
            this.dateTimePicker_Prodtermin.Size = new System.Drawing.Size(106, 20);
            this.dateTimePicker_Prodtermin.TabIndex = 24;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(219, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "Versandtermin:";
            // 
            // check_vulcanXP
            // 
            this.check_vulcanXP.AutoSize = true;
            this.check_vulcanXP.Checked = true;
            this.check_vulcanXP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_vulcanXP.Location = new System.Drawing.Point(222, 152);
            this.check_vulcanXP.Name = "check_vulcanXP";
            this.check_vulcanXP.Size = new System.Drawing.Size(117, 17);
            this.check_vulcanXP.TabIndex = 26;
            this.check_vulcanXP.Text = "für Lockformer Neu";
            this.check_vulcanXP.UseVisualStyleBackColor = true;
            this.check_vulcanXP.Visible = false;
            this.check_vulcanXP.CheckedChanged += new System.EventHandler(this.check_vulcanXP_CheckedChanged);
            // 
            // button_beenden
            // 
            this.button_beenden.Location = new System.Drawing.Point(222, 216);
            this.button_beenden.Name = "button_beenden";
            this.button_beenden.Size = new System.Drawing.Size(106, 34);
            this.button_beenden.TabIndex = 27;
            this.button_beenden.Text = "Beenden";
            this.button_beenden.UseVisualStyleBackColor = true;
            this.button_beenden.Click += new System.EventHandler(this.button_beenden_Click);
            // 
            // Produktion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 593);
            this.ControlBox = false;
            this.Controls.Add(this.button_beenden);
            this.Controls.Add(this.check_vulcanXP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dateTimePicker_Prodtermin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAusgabe);
            this.Controls.Add(this.button_Ausführen);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_gesamt);
            this.Controls.Add(this.txt_stueck);
            this.Controls.Add(this.lbl_Anzahl);
            this.Controls.Add(this.groupBox_Bereich);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ab);
            this.Controls.Add(this.txt_bis);
            this.Controls.Add(this.lbl_bisPosition);
            this.Controls.Add(this.lbl_abPosition);
            this.Controls.Add(this.txt_Zielverzeichnis);
            this.Controls.Add(this.txt_Zieldateiname);
            this.Controls.Add(this.lbl_Zieldateiname);
            this.Controls.Add(this.lbl_Zielverzeichnis);
            this.Controls.Add(this.txt_Anlagenbezeichnung);
            this.Controls.Add(this.txt_Anlagennummer);
            this.Controls.Add(this.txt_Auftrag);
            this.Controls.Add(this.lbl_Anlage);
            this.Controls.Add(this.lbl_Auftrag);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Produktion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Produktion";
            this.groupBox_Bereich.ResumeLayout(false);
            this.groupBox_Bereich.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
