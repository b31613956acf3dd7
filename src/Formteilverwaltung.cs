/*
 * Maintains molded parts in a modal dialog. The constructor picks the Access or SQL data helper
 * from Hf.DatenbankTyp, adjusts the layout, and then calls macheListe. macheListe loads every part
 * into alist, fills the list view and builds the fixed-width text AusgabeListe that printing uses.
 * Selecting a row copies its Formteil, kept in the item's Tag, into the edit fields; the
 * add/change button and the Delete key write through the same helper and then rebuild the list.
 * The two search boxes filter the cached alist without querying again, and printing hands
 * AusgabeListe to printDoc_PrintPage page by page.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Office.Interop;
using System.Resources;
using System.Management;
using Excel = Microsoft.Office.Interop.Excel;

namespace MidaFen
{
    /// <summary>
    /// Dialog for molded parts on either the Access file Formteile.mdb or the SQL connections,
    /// chosen by Hf.DatenbankTyp. The mode sets the editable number range and whether the CalveVik
    /// column exists.
    /// </summary>
    public class Formteilverwaltung : System.Windows.Forms.Form
    {
        /// <summary>
        /// Columns are, in order: number, description, the Applusnr column, unit and dimensions.
        /// Code addresses them by index 0 to 4, and index 2 is the one collapsed in Access mode.
        /// </summary>
        private System.Windows.Forms.ListView listView_Formteile;
        public System.Windows.Forms.ColumnHeader CH_FormtelNr;
        public System.Windows.Forms.ColumnHeader CH_Bezeichnung;
        private System.Windows.Forms.TextBox txt_FormteilNr;
        /// <summary>
        /// Holds the Applusnr of a part. It is hidden and preset in Access mode; otherwise its
        /// Leave handler fills in X when the field is left empty.
        /// </summary>
        private System.Windows.Forms.TextBox txt_applusnr;
        private System.Windows.Forms.Label lbl_ArtikelNr;
        private System.Windows.Forms.Label lbl_Bezeichnung;
        private System.Windows.Forms.Label lbl_CalveVikNr;
        private System.Windows.Forms.Button button_AddChange;
        private System.Windows.Forms.ColumnHeader CH_Einheit;
        private System.Windows.Forms.Label lbl_Einheit;
        private System.Windows.Forms.ColumnHeader CH_Dimensionen;
        private System.Windows.Forms.Label lbl_Dimensionen;
        private System.Windows.Forms.TextBox txt_dimensionen;
        private System.Windows.Forms.ComboBox combo_einheit;
        private System.Windows.Forms.TextBox txt_suchname;
        private System.Windows.Forms.Label label_Legende;
        private Hauptfenster hf;
        private Formteilverwaltung_DB sql;
        private Formteilverwaltung_Access access;
        /// <summary>
        /// Cache of the Formteil objects from the last macheListe call. The search handlers filter
        /// this list instead of querying again, so database changes only show after a rebuild.
        /// </summary>
        private ArrayList alist;
        /// <summary>
        /// Print text of the full list, one line per part, rebuilt by each macheListe call.
        /// Searches never change it, so printing covers all parts even while the view is filtered.
        /// </summary>
        private String ausgabeListe;
        /// <summary>
        /// Only assigned in Access mode and stays null otherwise, so any use must sit behind a
        /// check of Hf.DatenbankTyp.
        /// </summary>
        public Formteilverwaltung_Access Access
        {
            get { return access; }
            set { access = value; }
        }
        /// <summary>
        /// Only assigned outside Access mode and stays null in Access mode.
        /// </summary>
        public Formteilverwaltung_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }
        public string AusgabeListe
        {
            get { return ausgabeListe; }
            set { ausgabeListe = value; }
        }

        private System.Windows.Forms.Button button_Drucken;
        private System.Windows.Forms.Label lbl_drucker;
        private System.Windows.Forms.Label lbl_stuecklistendrucker;
        private System.Windows.Forms.TextBox txt_suchnummer;
        public System.Windows.Forms.ColumnHeader CH_CalveVikArtikelNr;
        private System.Windows.Forms.TextBox txt_bezeichnung;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The main window's matching connection must already be set up, because its connection
        /// strings are copied here before macheListe runs the first query.
        /// </summary>
        public Formteilverwaltung(Hauptfenster hf)
        {

            // Must come first, because the mode branch below resizes columns and moves controls
            // that it creates.
            this.InitializeComponent();
            Hf = hf;
                        
            // Only the exact string "Access" selects this branch; every other value takes the SQL
            // branch.
            if (Hf.DatenbankTyp == "Access")
            {
                Access = new Formteilverwaltung_Access();
                this.Access.oleDbConnection_Formteilverwaltung_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;
                // For example, a data source ending in MK2-Local.mdb then ends in Formteile.mdb.
                // Replace leaves the string unchanged if that file name is not in it.
                this.Access.oleDbConnection_Formteilverwaltung_MK.ConnectionString = this.Access.oleDbConnection_Formteilverwaltung_MK.ConnectionString.Replace("MK2-Local.mdb", "Formteile.mdb");   // ConnectionString zur Datenbank MK2-Local.mdb nehmen und nach der Datenbank Formteile.mdb verändern
                // Replaces the designer legend, which lists the 1347xx codes and X, with a note on
                // the 9000 to 9999 range, and raises its font from 6.75 to 8 point.
                label_Legende.Font = new Font("Microsoft Sans Serif", 8F);
                label_Legende.Text = "Die Artikel im Nummerkreis 9000 bis 9999 könnnen selbst verwalten werden.";
                // Access mode has no CalveVik numbers: the column is collapsed and its field is
                // hidden and preset to "x".
                listView_Formteile.Columns[2].Width = 0;
                txt_applusnr.Visible = false;
                lbl_CalveVikNr.Visible = false;
                // Since the field is hidden, this preset is the Applusnr value that Access inserts
                // and updates carry.
                txt_applusnr.Text = "x";
                // Moves the unit and dimension controls 105 to the left into the gap, e.g. the
                // unit box from x 521 to 416, about where the hidden CalveVik field started at 419.
                combo_einheit.Location = new Point(combo_einheit.Location.X - 105, combo_einheit.Location.Y);
                lbl_Einheit.Location = new Point(lbl_Einheit.Location.X - 105, lbl_Einheit.Location.Y);
                txt_dimensionen.Location = new Point(txt_dimensionen.Location.X - 105, txt_dimensionen.Location.Y);
                lbl_Dimensionen.Location = new Point(lbl_Dimensionen.Location.X - 105, lbl_Dimensionen.Location.Y);
            }
            else
            {
                // The helper receives Hf in its constructor, and its two connection strings are
                // then overwritten with the main window's.
                Sql = new Formteilverwaltung_DB(Hf);       // erst wenn hf erstellt wird, kann die Connection gesetzt werden
                // Connectionsstrings für Formteilverwaltung übernehmen
                this.Sql.oleDbConnection_Formteilverwaltung_CalveVik.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString;
                this.Sql.oleDbConnection_Formteilverwaltung_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            }
            // Captions are set before the list is filled; both steps address the columns by index.
            this.macheSpracheinstellungen();
            this.macheListe();
            // Shows the same printer name that button_Drucken_Click assigns to printDoc.
            lbl_drucker.Text = Hf.drucker.stueckliste;   // Stücklistendrucker anzeigen
            // Attached once per dialog instance, so every Print call on printDoc reaches this
            // handler once per page.
            printDoc.PrintPage += new PrintPageEventHandler(this.printDoc_PrintPage);
        }
        /// <summary>
        /// Sets captions only for the values Deutsch and English; any other value keeps the German
        /// designer texts. Headers are set by index, so the column order in InitializeComponent
        /// must stay as it is.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Formteilverwaltung";
                lbl_ArtikelNr.Text = "FormteilNr";
                lbl_Bezeichnung.Text = "Bezeichnung";
                lbl_CalveVikNr.Text = "CalveVik-Nummer";
                lbl_Einheit.Text = "Einheit";
                lbl_Dimensionen.Text = "Dimensionen";
                button_AddChange.Text = "Hinzufügen / Ändern";
                listView_Formteile.Columns[0].Text = "FormteilNr";
                listView_Formteile.Columns[1].Text = "Bezeichnung";
                listView_Formteile.Columns[2].Text = "CalveVik-Nummer";
                listView_Formteile.Columns[3].Text = "Einheit";
                listView_Formteile.Columns[4].Text = "Dimensionen";
                button_Drucken.Text = "Artikelauszug drucken";
                lbl_stuecklistendrucker.Text = "Stücklistendrucker";
            }
            if (Hf.Sprache == "English")
            {
                this.Text = "Moldingproperties";
                lbl_ArtikelNr.Text = "MoldingNr";
                lbl_Bezeichnung.Text = "Description";
                lbl_CalveVikNr.Text = "CalveVik-Number";
                lbl_Einheit.Text = "Unit";
                lbl_Dimensionen.Text = "Dimensions";
                button_AddChange.Text = "Add / Change";
                listView_Formteile.Columns[0].Text = "MoldingNr";
                listView_Formteile.Columns[1].Text = "Description";
                listView_Formteile.Columns[2].Text = "CalveVik-Number";
                listView_Formteile.Columns[3].Text = "Unit";
                listView_Formteile.Columns[4].Text = "Dimensions";
                button_Drucken.Text = "Print Article List";
                lbl_stuecklistendrucker.Text = "Part List Printer";
            }
        }
        /// <summary>
        /// Rebuilds both outputs in one pass: the list view rows and the AusgabeListe print text.
        /// Each row's Tag keeps its Formteil, which selection, delete and double click read back.
        /// </summary>
        public void macheListe()
        {
            // Both outputs are reset first, so repeated calls after inserts or deletes never
            // append to old data.
            this.AusgabeListe = "";
            alist = null;   // (ArrayList) alist.Clear() stattdessen Speicher wird sofort frei gegeben   
            this.listView_Formteile.Items.Clear();
            if (Hf.DatenbankTyp == "Access")
            {
                alist = this.Access.selectAlleFormteile();
                // Keeps the CalveVik column hidden in Access mode each time the list is rebuilt.
                listView_Formteile.Columns[2].Width = 0;
            }
            else
            {
                alist = this.Sql.selectAlleFormteile();
            }
            

            // Each print line is built from fixed-width fields. For number 8012 it starts with 5
            // spaces, then "8012" padded right to 7, then 3 spaces, so the description begins at
            // character 15.
            foreach (Formteil formteil in alist)
            {

                ListViewItem lviA;
                lviA = new ListViewItem(formteil.FormteilNr);
                AusgabeListe = AusgabeListe + "     " + formteil.FormteilNr.PadRight(7,' ');
                lviA.SubItems.Add(formteil.Bezeichnung);
                // Padding to 23 before cutting keeps Substring within range for short
                // descriptions. Longer ones lose everything after 23 characters, the same length
                // txt_bezeichnung allows.
                AusgabeListe = AusgabeListe + "   " + formteil.Bezeichnung.PadRight(23 , ' ').Substring(0, 23);
                lviA.SubItems.Add(formteil.Applusnr);
                // The CalveVik column appears only in SQL mode, matching the header chosen in
                // erzeugeDruckKopfUndFuß. In Access mode a row has four columns.
                if (Hf.DatenbankTyp == "SQL") AusgabeListe = AusgabeListe + "   " + formteil.Applusnr.PadLeft(12, ' ').Substring(0, 12);
                lviA.SubItems.Add(formteil.Einheit);
                // Right-aligned in 6 characters, so "Stk" becomes "   Stk". A longer value keeps
                // its first 6 characters, because the cut starts at the left.
                AusgabeListe = AusgabeListe + "   " + formteil.Einheit.PadLeft(6, ' ').Substring(0, 6);
                lviA.SubItems.Add(formteil.Dimensionen);
                // Dimensions get 12 characters, so the 11-digit default value receives one leading
                // space.
                AusgabeListe = AusgabeListe + "   " + formteil.Dimensionen.PadLeft(12, ' ').Substring(0, 12);
                lviA.Tag = formteil;
                this.listView_Formteile.Items.Add(lviA);
                // Ends the part's line, giving the print text one line per part below the header.
                AusgabeListe += "\n";
            }
        }

        /// <summary>
        /// Inserts or updates the typed part, depending on whether selectFormteil returns one. In
        /// SQL mode each write also writes a second part numbered FormteilNr + "0". Once the first
        /// check passes, the list is rebuilt and the fields reset, even when the range was refused
        /// or the user answered No.
        /// </summary>
        private void button_AddChange_Click(object sender, EventArgs e)
        {
            Formteil vergleich;
            // The CalveVik field is not part of this check.
            int nummer;
            // Because TryParse has already succeeded, the int.Parse calls below get a valid
            // number. MaxLength limits only typing, so selecting a five-digit row such as 80120
            // still puts it in the field, and the range checks below then refuse it.
            if (this.txt_FormteilNr.Text != "" && int.TryParse(this.txt_FormteilNr.Text, out nummer) && this.txt_dimensionen.Text != "" && this.combo_einheit.Text != "" && this.txt_bezeichnung.Text != "") // erst wenn alle Felder ausgefüllt sind wird der Satz gespeichert bzw. geändert
            {
                vergleich = null;
                // A non-null result leads to the update path and null leads to insert; the
                // Applusnr field is not checked.
                if (this.Hf.DatenbankTyp == "Access") vergleich = this.Access.selectFormteil(this.txt_FormteilNr.Text);
                else vergleich = this.Sql.selectFormteil(this.txt_FormteilNr.Text);
                if (vergleich != null)                                                              
                {                                                                                   
                    //   Artikel existiert bereits                                              
                    if (this.Hf.DatenbankTyp == "Access")
                    {
                    // An update needs both a number in range and a Yes. The question shows the
                    // stored description, not the newly typed one.
                    if (int.Parse(this.txt_FormteilNr.Text) >= 9000 && int.Parse(this.txt_FormteilNr.Text) <= 9999)
                        {
                            if (DialogResult.Yes == MessageBox.Show(this, "Der Artikel existiert bereits!\nWollen Sie den Artikel # " + vergleich.Bezeichnung + " # ändern?", "Achtung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                                this.Access.updateFormteil(new Formteil(this.txt_FormteilNr.Text, this.txt_bezeichnung.Text, this.txt_dimensionen.Text, this.combo_einheit.Text, this.txt_applusnr.Text));
                        }
                        else MessageBox.Show(this, "Für die Kundenversion ist lediglich der Zahlenbereich von 9000 bis 9999 freigegeben!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if  (int.Parse(this.txt_FormteilNr.Text) >= 8000 && int.Parse(this.txt_FormteilNr.Text) <= 8999)
                        {
                            if (DialogResult.Yes == MessageBox.Show(this, "Der Artikel existiert bereits!\nWollen Sie den Artikel # " + vergleich.Bezeichnung + " # ändern?", "Achtung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            {
                                this.Sql.updateFormteil(new Formteil(this.txt_FormteilNr.Text, this.txt_bezeichnung.Text, this.txt_dimensionen.Text, this.combo_einheit.Text, this.txt_applusnr.Text));
                                // Companion part: 8012 becomes 80120, with the same description,
                                // unit and dimensions.
                                this.Sql.updateFormteil(new Formteil(this.txt_FormteilNr.Text + "0", this.txt_bezeichnung.Text, this.txt_dimensionen.Text, this.combo_einheit.Text, "134701"));
                            }
                        }
                        else MessageBox.Show(this, "Für die Firmenversion ist lediglich der Zahlenbereich von 8000 bis 8999 freigegeben!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    //  Artikel existiert noch nicht                                               
                    if (this.Hf.DatenbankTyp == "Access")
                        if (int.Parse(this.txt_FormteilNr.Text) >= 9000 && int.Parse(this.txt_FormteilNr.Text) <= 9999)
                            this.Access.insertFormteil(new Formteil(this.txt_FormteilNr.Text, this.txt_bezeichnung.Text, this.txt_dimensionen.Text, this.combo_einheit.Text, this.txt_applusnr.Text));
                        else MessageBox.Show(this, "Für die Kundenversion ist lediglich der Zahlenbereich von 9000 bis 9999 freigegeben!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        if  (int.Parse(this.txt_FormteilNr.Text) >= 8000 && int.Parse(this.txt_FormteilNr.Text) <= 8999)
                    {
                        this.Sql.insertFormteil(new Formteil(this.txt_FormteilNr.Text, this.txt_bezeichnung.Text, this.txt_dimensionen.Text, this.combo_einheit.Text, this.txt_applusnr.Text));
                        // This is the same pair as on update: the copy numbered FormteilNr + "0"
                        // gets 134701 instead of the entered CalveVik number. The range check allows
                        // only four digits here, so the copy always has five.
                        this.Sql.insertFormteil(new Formteil(this.txt_FormteilNr.Text + "0", this.txt_bezeichnung.Text, this.txt_dimensionen.Text, this.combo_einheit.Text,"134701"));
                    }
                        else MessageBox.Show(this, "Für die Firmenversion ist lediglich der Zahlenbereich von 8000 bis 8999 freigegeben!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Runs for every outcome above, so input that passed the first check is always
                // discarded afterwards.
                this.macheListe();                                                                  
                this.txt_FormteilNr.Text = "";                                                      
                this.txt_bezeichnung.Text = "";                                                     
                this.txt_applusnr.Text = "";                                                        
                this.combo_einheit.Text = "Stk";                                                    
                // Same dimensions value that combo_einheit_SelectedIndexChanged sets for Stk.
                this.txt_dimensionen.Text = "11111110010";                                          
            }
            else
            {
                // Nothing is reset here, so the user can complete the missing fields.
                MessageBox.Show("Nicht alle Felder ausgefüllt!");
            }
        }

        /// <summary>
        /// Copies the selected part into the edit fields, so saving with the same number takes the
        /// update path. The event also fires when the selection is cleared, and the count check
        /// skips that case.
        /// </summary>
        private void listView_Formteile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView_Formteile.SelectedItems.Count != 0)
            {
                Formteil formteil = (Formteil)this.listView_Formteile.SelectedItems[0].Tag;
                this.txt_FormteilNr.Text = formteil.FormteilNr;
                this.txt_bezeichnung.Text = formteil.Bezeichnung;
                this.txt_applusnr.Text = formteil.Applusnr;
                this.combo_einheit.Text = formteil.Einheit;
                this.txt_dimensionen.Text = formteil.Dimensionen;
            }
        }

        /// <summary>
        /// Delete removes the selected part without asking, but only within the mode's editable
        /// range. The list is rebuilt even when the deletion was refused.
        /// </summary>
        private void listView_Formteile_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.listView_Formteile.SelectedItems.Count != 0)
            {
                if (e.KeyCode == Keys.Delete)
                {  // löscht ausgewählten Eintrag
                    Formteil formteil = (Formteil)this.listView_Formteile.SelectedItems[0].Tag;
                    if (this.Hf.DatenbankTyp == "Access")
                    {
                        // Parses the stored number, so a five-digit companion such as 90120 or
                        // 80120 falls outside the range and is refused.
                        if (int.Parse(formteil.FormteilNr) >= 9000 && int.Parse(formteil.FormteilNr) <= 9999) this.Access.deleteFormteil(formteil);
                        else MessageBox.Show(this, "Es können nur Formteile von 9000 bis 9999 bearbeitet werden!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (int.Parse(formteil.FormteilNr) >= 8000 && int.Parse(formteil.FormteilNr) <= 8999) this.Sql.deleteFormteil(formteil);
                        else MessageBox.Show(this, "Es können nur Formteile von 8000 bis 8999 bearbeitet werden!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    this.macheListe();
                }
            }
        }

        /// <summary>
        /// Setting DialogResult closes the dialog when it is shown modally. KeyPreview is not set
        /// in InitializeComponent, so keys typed into child controls do not reach this handler; the
        /// search boxes therefore handle Escape themselves.
        /// </summary>
        private void Formteilverwaltung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)  // Tasteneingabe von ESCAPE - Schließen des Eingabevorgangs
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void txt_suchname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)  // Tasteneingabe von ESCAPE - Schließen des Eingabevorgangs
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #region "Druckfunktionen"

        /// <summary>
        /// Prints the whole list from AusgabeListe, not the filtered view. With bypass set, the
        /// last paper source is used; otherwise stueck_allg is parsed as an index into
        /// PaperSources.
        /// </summary>
        private void button_Drucken_Click(object sender, EventArgs e)
        {
            // Druck der Artikelliste
            maxSeitenanzahl = 1;
            // Must run before Print, because printDoc_PrintPage draws TmpBeschriftung on every
            // page.
            erzeugeDruckKopfUndFuß();
            TmpString = this.AusgabeListe;

            printDoc.PrinterSettings.PrinterName = Hf.drucker.stueckliste;
            if (Hf.drucker.bypass == "bypass")
                printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[printDoc.PrinterSettings.PaperSources.Count - 1];
            else
                printDoc.DefaultPageSettings.PaperSource = printDoc.PrinterSettings.PaperSources[int.Parse(Hf.drucker.stueck_allg)];  // Stueckliste allgemein Liste_65
            // Print raises PrintPage once per page until the handler sets HasMorePages to false or
            // cancels.
            printDoc.Print();
        }
        /// <summary>
        /// Page counter shared across PrintPage calls. It is reset to 1 after the last page, so the
        /// next job starts again at page 1.
        /// </summary>
        private int Seitennummer = 1;                             //Seitennummer für Druck
        /// <summary>
        /// Pages numbered below this are skipped in printDoc_PrintPage. This class only ever sets
        /// it to 1, so no page is skipped.
        /// </summary>
        private int Startseite = 1;          //Startseite des Ausdrucks
        public PrintDocument printDoc = new PrintDocument();      // erzeuge printDoc
        public PrintDialog printDialog = new PrintDialog();       // instanziert neuen PrintDialog
        public PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();  // instanziert neuen PrintPreviewDialog
        /// <summary>
        /// Text still to print. Each page removes the characters it drew from the front.
        /// </summary>
        private string TmpString;
        /// <summary>
        /// Column header plus dashed rule, drawn at the top of every page.
        /// </summary>
        private string TmpBeschriftung;
        private int maxSeitenanzahl;
        /// <summary>
        /// Page limit, read again from printDialog.PrinterSettings.MaximumPage on each page.
        /// </summary>
        private int Anzahlseiten;

        /// <summary>
        /// Header headings follow the field widths written in macheListe, so changing a pad width
        /// there means changing this text too.
        /// </summary>
        private void erzeugeDruckKopfUndFuß()
        {
            if (Hf.DatenbankTyp == "SQL")
            {
                TmpBeschriftung = " Artikel Nr.   Bezeichnung                    CalveVik Nr.  Einheit Dimensionen\n";
                TmpBeschriftung = TmpBeschriftung + "-----------------------------------------------------------------------------\n";
            }
            else
            {
                TmpBeschriftung = " Artikel Nr.   Bezeichnung                  Einheit Dimensionen\n";
                TmpBeschriftung = TmpBeschriftung + "-----------------------------------------------------------------------------\n";
            }
        }

        /// <summary>
        /// Draws one page: the header, as much of TmpString as fits, and a page label. It then cuts
        /// the drawn characters off and sets HasMorePages. The draw area starts at (40, 50) and is
        /// 130 wider and 70 taller than the margin bounds.
        /// </summary>
        private void printDoc_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Drucker.SeiteEinrichten(e.Graphics);
            System.Drawing.StringFormat strFormat = new StringFormat();

            Anzahlseiten = printDialog.PrinterSettings.MaximumPage;


            System.Drawing.RectangleF rectDraw = new RectangleF(40f, 50f, e.MarginBounds.Width + 130f, e.MarginBounds.Height + 70f);
            System.Drawing.RectangleF rectPageBounds = RectangleF.Inflate(rectDraw, 0, 0);

            int Zeichenzahl;
            int AnzZeilen;
            double test1;

            // Rounds the height down to whole 11 point lines. For example, height 1000 with a line
            // height of 17 gives 58 lines, so the area becomes 986 high and no half line is
            // clipped.
            test1 = Math.Floor(rectPageBounds.Height / (new System.Drawing.Font(Hf.ff_mono, 11, System.Drawing.FontStyle.Regular).GetHeight(e.Graphics)));
            rectPageBounds.Height = (float)(test1 * new System.Drawing.Font(Hf.ff_mono, 11, System.Drawing.FontStyle.Regular).GetHeight(e.Graphics));
            // With Word trimming, text that does not fit is cut at a word.
            strFormat.Trimming = System.Drawing.StringTrimming.Word;

            // Skips pages before Startseite by measuring and dropping what each would hold; with
            // Startseite at 1 the loop does not run.
            while (Seitennummer < Startseite && TmpString.Length > 0)
            {
                e.Graphics.MeasureString("\n\n" + TmpString, new System.Drawing.Font(Hf.ff_mono, 11, System.Drawing.FontStyle.Regular), rectPageBounds.Size, strFormat, out Zeichenzahl, out AnzZeilen);
                TmpString = TmpString.Substring(Zeichenzahl);
                Seitennummer = Seitennummer + 1;
            }
            // Cancel ends the job without drawing this page.
            if (TmpString.Length == 0)         // Wenn in letzter Zeile letzte Zeichen am Seitenende steht, wird eine leere Seite gedruckt, deswegen diese if-Bedingung
            {
                e.Cancel = true;
                return;
            }
            // Header and body share one rectangle. The body starts with two newlines, so its first
            // line falls below the header's two lines.
            e.Graphics.DrawString(TmpBeschriftung, new System.Drawing.Font(Hf.ff_mono, 11, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, rectPageBounds, strFormat);
            e.Graphics.DrawString("\n\n" + TmpString, new System.Drawing.Font(Hf.ff_mono, 11, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, rectPageBounds, strFormat);
            // Measures the same text in the same area to learn how many characters this page held.
            e.Graphics.MeasureString("\n\n" + TmpString, new System.Drawing.Font(Hf.ff_mono, 11, System.Drawing.FontStyle.Regular), rectPageBounds.Size, strFormat, out Zeichenzahl, out AnzZeilen);
            // Right-aligns the label in 81 characters, so "Seite 2" gets 74 leading spaces; it is
            // drawn at a fixed y of 1100.
            System.String Seitenzaehler = ("Seite " + Seitennummer.ToString()).ToString().PadLeft(81, ' ');
            e.Graphics.DrawString(Seitenzaehler, new System.Drawing.Font(Hf.ff_mono, 11, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, new PointF(0, 1100));
            // Cuts from the same "\n\n" + TmpString that was measured, because Zeichenzahl
            // includes the two leading newlines.
            TmpString = ("\n\n" + TmpString).Substring(Zeichenzahl);
            strFormat = new StringFormat();
            Seitennummer = Seitennummer + 1;
            // Continues while text remains and the page count from printDialog has not been
            // reached.
            e.HasMorePages = (TmpString.Length > 0 && Seitennummer < Startseite + Anzahlseiten);
            if (e.HasMorePages == false)
            {
                // Resets the shared print state; button_Drucken_Click sets TmpString again before
                // the next print.
                TmpString = "\n\n" + this.AusgabeListe;
                Startseite = 1;
                Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
                Seitennummer = 1;
            }
        }
        #endregion

        /// <summary>
        /// Filters the cached alist by part number, ignoring case through ToUpper, without touching
        /// AusgabeListe. The name box is cleared with its handler detached, so clearing it does not
        /// run the name filter over these results. An empty search text matches every part.
        /// </summary>
        private void txt_suchnummer_TextChanged(object sender, EventArgs e)
        {
            this.txt_suchname.TextChanged -= new System.EventHandler(this.txt_suchname_TextChanged);
            this.txt_suchname.Text = "";
            this.txt_suchname.TextChanged += new System.EventHandler(this.txt_suchname_TextChanged);
            string Zeichenkette = this.txt_suchnummer.Text.ToUpper();
            this.listView_Formteile.Items.Clear();
            ListViewItem lviA;
            String item = String.Empty;

            foreach (Formteil formteil in alist)
            {
                if (formteil.FormteilNr.ToUpper().Contains(Zeichenkette))
                {
                    lviA = new ListViewItem(formteil.FormteilNr);
                    lviA.SubItems.Add(formteil.Bezeichnung);
                    lviA.SubItems.Add(formteil.Applusnr);
                    lviA.SubItems.Add(formteil.Einheit);
                    lviA.SubItems.Add(formteil.Dimensionen);
                    lviA.Tag = formteil;
                    this.listView_Formteile.Items.Add(lviA);
                }
            }
        }

        /// <summary>
        /// Works like the number search but on the description, and clears the number box the same
        /// way.
        /// </summary>
        private void txt_suchname_TextChanged(object sender, EventArgs e)
        {
            this.txt_suchnummer.TextChanged -= new System.EventHandler(this.txt_suchnummer_TextChanged);
            this.txt_suchnummer.Text = "";
            this.txt_suchnummer.TextChanged += new System.EventHandler(this.txt_suchnummer_TextChanged);
            string Zeichenkette = this.txt_suchname.Text.ToUpper();
            this.listView_Formteile.Items.Clear();
            ListViewItem lviA;
            String item = String.Empty;

            foreach (Formteil formteil in alist)
            {
                if (formteil.Bezeichnung.ToUpper().Contains(Zeichenkette))
                {
                    lviA = new ListViewItem(formteil.FormteilNr);
                    lviA.SubItems.Add(formteil.Bezeichnung);
                    lviA.SubItems.Add(formteil.Applusnr);
                    lviA.SubItems.Add(formteil.Einheit);
                    lviA.SubItems.Add(formteil.Dimensionen);
                    lviA.Tag = formteil;
                    this.listView_Formteile.Items.Add(lviA);
                }
            }
        }

        private void txt_suchnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)  // Tasteneingabe von ESCAPE - Schließen des Eingabevorgangs
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void combo_einheit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Einheit kann nur aus der Liste gewählt werden
            e.Handled = true;
        }

        /// <summary>
        /// Returns focus until the text parses as an int. An empty field also fails TryParse, so
        /// the user cannot leave it blank.
        /// </summary>
        private void txt_FormteilNr_Leave(object sender, EventArgs e)
        {
            // prüft ob FormteilNr eine Zahl ist
            int zahlwert;
            if  (!int.TryParse(this.txt_FormteilNr.Text, out zahlwert))
            {
               this.txt_FormteilNr.Focus();
               this.txt_FormteilNr.SelectAll();
            }
        }

        private void txt_applusnr_Leave(object sender, EventArgs e)
        {
            // wenn kein Wert eingetragen wurde in das Feld txt_applusnr, dann automatisch einen X (= SML) in das Feld eintragen
            // bei einem x wird später eine SML-Nummer in die Tabelle BTSDataITEM importiert
            if (this.txt_applusnr.Text == "")
            {
                this.txt_applusnr.Text = "X";
            }
        }

        private void txt_dimensionen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Dimensionsfeld ist von keinem Anwender ausfüllbar, daher grundsählich auf Handled stellen
            e.Handled = true;
        }

        /// <summary>
        /// Because typed keys are dropped in txt_dimensionen, its value comes from here, from a
        /// selected row or from the reset after saving.
        /// </summary>
        private void combo_einheit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Bei verschiedenen Einheiten ändert sich die Länge des späteren Ausdrucks. 
            if (this.combo_einheit.Text == "Stk")
                this.txt_dimensionen.Text = "11111110010";      // Ausdruck 210 mm breit (durch 0 vorne)
            else if (this.combo_einheit.Text == "mm")
                this.txt_dimensionen.Text = "11111110010";      // Ausdruck 210 mm breit (durch 0 vorne)
            else
                this.txt_dimensionen.Text = "11111110001";      // Außer bei Stk und mm wird eine Breite von 209 mm genutzt
        }

        /// <summary>
        /// Warns and returns focus whenever the description has fewer than 7 characters, including
        /// when it is empty.
        /// </summary>
        private void txt_bezeichnung_Leave(object sender, EventArgs e)
        {
            if (this.txt_bezeichnung.Text.Length < 7)
            {
                MessageBox.Show(this, "Artikelbezeichnung muss mindestens 7 Zeichen besitzen!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_bezeichnung.Focus();
                this.txt_bezeichnung.SelectAll();
            }
        }

        /// <summary>
        /// Hands the part number to the main window through Hf.Akt_formteil. The result Yes lets
        /// the caller tell this apart from Escape, which gives OK.
        /// </summary>
        private void listView_Formteile_DoubleClick(object sender, EventArgs e)
        {
            // per Doppelklick kann bei ausgeführter Stücklistverwaltung der Formteil in die Angebotsarbeit übernommen werden
            if (this.listView_Formteile.SelectedItems.Count != 0)
            {
                Formteil formteil = (Formteil)this.listView_Formteile.SelectedItems[0].Tag;
                Hf.Akt_formteil = formteil.FormteilNr;
                DialogResult = DialogResult.Yes;
            }
        }

        /// <summary>
        /// Drops the typed characters '#', '$', '%' and '&amp;'.
        /// </summary>
        private void txt_bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)35) || (e.KeyChar == (char)36) ||
            (e.KeyChar == (char)37) || (e.KeyChar == (char)38))
            {
                e.Handled = true;
                return;
            }


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires up the handlers above. The rest of the class
        /// depends on the column order, the MaxLength values (4 for the number, 23 for the
        /// description and search boxes, 11 for dimensions) and the positions set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Formteilverwaltung));
            this.listView_Formteile = new System.Windows.Forms.ListView();
            this.CH_FormtelNr = new System.Windows.Forms.ColumnHeader();
            this.CH_Bezeichnung = new System.Windows.Forms.ColumnHeader();
            this.CH_CalveVikArtikelNr = new System.Windows.Forms.ColumnHeader();
            this.CH_Einheit = new System.Windows.Forms.ColumnHeader();
            this.CH_Dimensionen = new System.Windows.Forms.ColumnHeader();
            this.txt_FormteilNr = new System.Windows.Forms.TextBox();
            this.txt_applusnr = new System.Windows.Forms.TextBox();
            this.lbl_ArtikelNr = new System.Windows.Forms.Label();
            this.lbl_Bezeichnung = new System.Windows.Forms.Label();
            this.lbl_CalveVikNr = new System.Windows.Forms.Label();
            this.button_AddChange = new System.Windows.Forms.Button();
            this.lbl_Einheit = new System.Windows.Forms.Label();
            this.lbl_Dimensionen = new System.Windows.Forms.Label();
            this.txt_dimensionen = new System.Windows.Forms.TextBox();
            this.combo_einheit = new System.Windows.Forms.ComboBox();
            this.txt_suchname = new System.Windows.Forms.TextBox();
            this.label_Legende = new System.Windows.Forms.Label();
            this.button_Drucken = new System.Windows.Forms.Button();
            this.lbl_drucker = new System.Windows.Forms.Label();
            this.lbl_stuecklistendrucker = new System.Windows.Forms.Label();
            this.txt_suchnummer = new System.Windows.Forms.TextBox();
            this.txt_bezeichnung = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // listView_Formteile
            // 
            this.listView_Formteile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Formteile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CH_FormtelNr,
            this.CH_Bezeichnung,
            this.CH_CalveVikArtikelNr,
            this.CH_Einheit,
            this.CH_Dimensionen});
            this.listView_Formteile.FullRowSelect = true;
            this.listView_Formteile.GridLines = true;
            this.listView_Formteile.Location = new System.Drawing.Point(12, 32);
            this.listView_Formteile.MultiSelect = false;
            this.listView_Formteile.Name = "listView_Formteile";
            this.listView_Formteile.Size = new System.Drawing.Size(688, 374);
            this.listView_Formteile.TabIndex = 0;
            this.listView_Formteile.UseCompatibleStateImageBehavior = false;
            this.listView_Formteile.View = System.Windows.Forms.View.Details;
            this.listView_Formteile.SelectedIndexChanged += new System.EventHandler(this.listView_Formteile_SelectedIndexChanged);
            this.listView_Formteile.DoubleClick += new System.EventHandler(this.listView_Formteile_DoubleClick);
            this.listView_Formteile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_Formteile_KeyDown);
            // 
            // CH_FormtelNr
            // 
            this.CH_FormtelNr.Text = "FormteilNr";
            this.CH_FormtelNr.Width = 100;
            // 
            // CH_Bezeichnung
            // 
            this.CH_Bezeichnung.Text = "Bezeichnung";
            this.CH_Bezeichnung.Width = 300;
            // 
            // CH_CalveVikArtikelNr
            // 
            this.CH_CalveVikArtikelNr.Text = "CalveVik-Nummer";
            this.CH_CalveVikArtikelNr.Width = 100;
            // 
            // CH_Einheit
            // 
            this.CH_Einheit.Text = "Einheit";
            // 
            // CH_Dimensionen
            // 
            this.CH_Dimensionen.Text = "Dimensionen";
            this.CH_Dimensionen.Width = 100;
            // 
            // txt_FormteilNr
            // 
            this.txt_FormteilNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_FormteilNr.Location = new System.Drawing.Point(15, 429);
            this.txt_FormteilNr.MaxLength = 4;
            this.txt_FormteilNr.Name = "txt_FormteilNr";
            this.txt_FormteilNr.Size = new System.Drawing.Size(97, 20);
            this.txt_FormteilNr.TabIndex = 1;
            this.txt_FormteilNr.Leave += new System.EventHandler(this.txt_FormteilNr_Leave);
            // 
            // txt_applusnr
            // 
            this.txt_applusnr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_applusnr.Location = new System.Drawing.Point(419, 429);
            this.txt_applusnr.Name = "txt_applusnr";
            this.txt_applusnr.Size = new System.Drawing.Size(96, 20);
            this.txt_applusnr.TabIndex = 3;
            this.txt_applusnr.Leave += new System.EventHandler(this.txt_applusnr_Leave);
            // 
            // lbl_ArtikelNr
            // 
            this.lbl_ArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_ArtikelNr.AutoSize = true;
            this.lbl_ArtikelNr.Location = new System.Drawing.Point(12, 413);
            this.lbl_ArtikelNr.Name = "lbl_ArtikelNr";
            this.lbl_ArtikelNr.Size = new System.Drawing.Size(54, 13);
            this.lbl_ArtikelNr.TabIndex = 4;
            this.lbl_ArtikelNr.Text = "FormteilNr";
            // 
            // lbl_Bezeichnung
            // 
            this.lbl_Bezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Bezeichnung.AutoSize = true;
            this.lbl_Bezeichnung.Location = new System.Drawing.Point(115, 413);
            this.lbl_Bezeichnung.Name = "lbl_Bezeichnung";
            this.lbl_Bezeichnung.Size = new System.Drawing.Size(69, 13);
            this.lbl_Bezeichnung.TabIndex = 5;
            this.lbl_Bezeichnung.Text = "Bezeichnung";
            // 
            // lbl_CalveVikNr
            // 
            this.lbl_CalveVikNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_CalveVikNr.AutoSize = true;
            this.lbl_CalveVikNr.Location = new System.Drawing.Point(416, 413);
            this.lbl_CalveVikNr.Name = "lbl_CalveVikNr";
            this.lbl_CalveVikNr.Size = new System.Drawing.Size(83, 13);
            this.lbl_CalveVikNr.TabIndex = 6;
            this.lbl_CalveVikNr.Text = "CalveVik-Nummer";
            // 
            // button_AddChange
            // 
            this.button_AddChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_AddChange.Location = new System.Drawing.Point(517, 455);
            this.button_AddChange.Name = "button_AddChange";
            this.button_AddChange.Size = new System.Drawing.Size(159, 26);
            this.button_AddChange.TabIndex = 6;
            this.button_AddChange.Text = "Hinzufügen / Ändern";
            this.button_AddChange.UseVisualStyleBackColor = true;
            this.button_AddChange.Click += new System.EventHandler(this.button_AddChange_Click);
            // 
            // lbl_Einheit
            // 
            this.lbl_Einheit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Einheit.AutoSize = true;
            this.lbl_Einheit.Location = new System.Drawing.Point(518, 413);
            this.lbl_Einheit.Name = "lbl_Einheit";
            this.lbl_Einheit.Size = new System.Drawing.Size(39, 13);
            this.lbl_Einheit.TabIndex = 9;
            this.lbl_Einheit.Text = "Einheit";
            // 
            // lbl_Dimensionen
            // 
            this.lbl_Dimensionen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Dimensionen.AutoSize = true;
            this.lbl_Dimensionen.Location = new System.Drawing.Point(578, 413);
            this.lbl_Dimensionen.Name = "lbl_Dimensionen";
            this.lbl_Dimensionen.Size = new System.Drawing.Size(68, 13);
            this.lbl_Dimensionen.TabIndex = 11;
            this.lbl_Dimensionen.Text = "Dimensionen";
            // 
            // txt_dimensionen
            // 
            this.txt_dimensionen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_dimensionen.Location = new System.Drawing.Point(581, 429);
            this.txt_dimensionen.MaxLength = 11;
            this.txt_dimensionen.Name = "txt_dimensionen";
            this.txt_dimensionen.Size = new System.Drawing.Size(95, 20);
            this.txt_dimensionen.TabIndex = 5;
            this.txt_dimensionen.TabStop = false;
            this.txt_dimensionen.Text = "11111110010";
            this.txt_dimensionen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dimensionen_KeyPress);
            // 
            // combo_einheit
            // 
            this.combo_einheit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.combo_einheit.FormattingEnabled = true;
            this.combo_einheit.Items.AddRange(new object[] {
            "Stk",
            "kg",
            "mm",
            "Pau",
            "m2",
            "m3",
            "Std"});
            this.combo_einheit.Location = new System.Drawing.Point(521, 428);
            this.combo_einheit.Name = "combo_einheit";
            this.combo_einheit.Size = new System.Drawing.Size(54, 21);
            this.combo_einheit.TabIndex = 4;
            this.combo_einheit.Text = "Stk";
            this.combo_einheit.SelectedIndexChanged += new System.EventHandler(this.combo_einheit_SelectedIndexChanged);
            this.combo_einheit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_einheit_KeyPress);
            // 
            // txt_suchname
            // 
            this.txt_suchname.Location = new System.Drawing.Point(118, 6);
            this.txt_suchname.MaxLength = 23;
            this.txt_suchname.Name = "txt_suchname";
            this.txt_suchname.Size = new System.Drawing.Size(165, 20);
            this.txt_suchname.TabIndex = 0;
            this.txt_suchname.TextChanged += new System.EventHandler(this.txt_suchname_TextChanged);
            this.txt_suchname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_suchname_KeyPress);
            // 
            // label_Legende
            // 
            this.label_Legende.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Legende.AutoSize = true;
            this.label_Legende.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Legende.Location = new System.Drawing.Point(13, 455);
            this.label_Legende.Name = "label_Legende";
            this.label_Legende.Size = new System.Drawing.Size(480, 12);
            this.label_Legende.TabIndex = 13;
            this.label_Legende.Text = "PROD: Montage 134701      Fertigung/Auftrag 134702      Einkauf/Auftrag 134703      Einkauf/Lager 134704      X = SML";
            // 
            // button_Drucken
            // 
            this.button_Drucken.Location = new System.Drawing.Point(416, 6);
            this.button_Drucken.Name = "button_Drucken";
            this.button_Drucken.Size = new System.Drawing.Size(159, 22);
            this.button_Drucken.TabIndex = 14;
            this.button_Drucken.Text = "Artikelauszug drucken";
            this.button_Drucken.UseVisualStyleBackColor = true;
            this.button_Drucken.Click += new System.EventHandler(this.button_Drucken_Click);
            // 
            // lbl_drucker
            // 
            this.lbl_drucker.AutoSize = true;
            this.lbl_drucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_drucker.Location = new System.Drawing.Point(579, 17);
            this.lbl_drucker.Name = "lbl_drucker";
            this.lbl_drucker.Size = new System.Drawing.Size(87, 12);
            this.lbl_drucker.TabIndex = 15;
            this.lbl_drucker.Text = "Stückliste allgemein";
            // 
            // lbl_stuecklistendrucker
            // 
            this.lbl_stuecklistendrucker.AutoSize = true;
            this.lbl_stuecklistendrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_stuecklistendrucker.Location = new System.Drawing.Point(579, 5);
            this.lbl_stuecklistendrucker.Name = "lbl_stuecklistendrucker";
            this.lbl_stuecklistendrucker.Size = new System.Drawing.Size(82, 12);
            this.lbl_stuecklistendrucker.TabIndex = 16;
            this.lbl_stuecklistendrucker.Text = "Stücklistendrucker";
            // 
            // txt_suchnummer
            // 
            this.txt_suchnummer.Location = new System.Drawing.Point(15, 6);
            this.txt_suchnummer.MaxLength = 23;
            this.txt_suchnummer.Name = "txt_suchnummer";
            this.txt_suchnummer.Size = new System.Drawing.Size(90, 20);
            this.txt_suchnummer.TabIndex = 17;
            this.txt_suchnummer.TextChanged += new System.EventHandler(this.txt_suchnummer_TextChanged);
            this.txt_suchnummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_suchnummer_KeyPress);
            // 
            // txt_bezeichnung
            // 
            this.txt_bezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_bezeichnung.Location = new System.Drawing.Point(118, 429);
            this.txt_bezeichnung.MaxLength = 23;
            this.txt_bezeichnung.Name = "txt_bezeichnung";
            this.txt_bezeichnung.Size = new System.Drawing.Size(295, 20);
            this.txt_bezeichnung.TabIndex = 2;
            this.txt_bezeichnung.Leave += new System.EventHandler(this.txt_bezeichnung_Leave);
            this.txt_bezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bezeichnung_KeyPress);
            // 
            // Formteilverwaltung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 489);
            this.Controls.Add(this.txt_suchnummer);
            this.Controls.Add(this.lbl_stuecklistendrucker);
            this.Controls.Add(this.lbl_drucker);
            this.Controls.Add(this.button_Drucken);
            this.Controls.Add(this.label_Legende);
            this.Controls.Add(this.txt_suchname);
            this.Controls.Add(this.combo_einheit);
            this.Controls.Add(this.lbl_Dimensionen);
            this.Controls.Add(this.txt_dimensionen);
            this.Controls.Add(this.lbl_Einheit);
            this.Controls.Add(this.button_AddChange);
            this.Controls.Add(this.lbl_CalveVikNr);
            this.Controls.Add(this.lbl_Bezeichnung);
            this.Controls.Add(this.lbl_ArtikelNr);
            this.Controls.Add(this.txt_applusnr);
            this.Controls.Add(this.txt_bezeichnung);
            this.Controls.Add(this.txt_FormteilNr);
            this.Controls.Add(this.listView_Formteile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(723, 486);
            this.Name = "Formteilverwaltung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formteilverwaltung";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Formteilverwaltung_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
