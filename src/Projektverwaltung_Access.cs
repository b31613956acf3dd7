/*
 * Lists the projects that Projektverwaltung_AccessDB returns for the current firm of the calling
 * NeuerAuftrag window, with the firm name looked up per row. Selecting a row copies its number,
 * name and status into the edit boxes. The button then updates the project whose number matches
 * the list, or inserts a new one. Delete removes a project together with its articles and orders
 * after a confirmation. A double-click hands the project back to the caller as AktProjekt and
 * closes the dialog. Every change reloads the list from the database, and the number box only
 * enables the button for integer input.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace MidaFen
{
    /// <summary>
    /// Projektverwaltung_Access class - GUI zur Anzeige/Suche/veränderung und Anlegung von Projekten
    /// </summary>
    public class Projektverwaltung_Access : Form
    {
        #region {Private Variables}

        /// <summary>
        /// Caller that supplies AktFirma, the language window and the connection string. It also
        /// receives the project picked by double-click.
        /// </summary>
        private NeuerAuftrag neuerAuftrag;
        /// <summary>
        /// Database object created in the constructor. Its connection string is copied from the
        /// caller's Access object.
        /// </summary>
        private Projektverwaltung_AccessDB access;
        /// <summary>
        /// Taken from the caller in the constructor and read only for the language setting.
        /// </summary>
        private Hauptfenster hf;
        private System.Windows.Forms.ListView listView_Projekte;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TextBox txt_ProjektNr;
        private System.Windows.Forms.TextBox txt_Bezeichnung;
        private System.Windows.Forms.TextBox txt_Status;
        private System.Windows.Forms.Button button_addChange;
        private System.Windows.Forms.Label lbl_ProjektNr;
        private System.Windows.Forms.Label lbl_Bezeichnung;
        private System.Windows.Forms.Label lbl_Status;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        
        #endregion

        #region{Properties}

        
        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        /// <summary>
        /// Property - Gets or sets the access service.
        /// </summary>
        /// <value>The access service.</value>
        public Projektverwaltung_AccessDB Access
        {
            get { return access; }
            set { access = value; }
        }

        /// <summary>
        /// Property - Gets or sets the "Neuer Auftrag" window.
        /// </summary>
        /// <value>The "Neuer Auftrag" window.</value>
        public NeuerAuftrag NeuerAuftrag
        {
            get { return neuerAuftrag; }
            set { neuerAuftrag = value; }
        }
        #endregion

        #region {Initializations}

        /// <summary>
        /// Initializes a new instance of the <see cref="Projektverwaltung_Access"/> class.
        /// </summary>
        public Projektverwaltung_Access(NeuerAuftrag neuerAuftrag)
        {

            // Controls are built before the properties are set here, but nothing in
            // InitializeComponent reads those properties, so this order works.
            InitializeComponent();
            this.NeuerAuftrag = neuerAuftrag;
            // Must be set before macheSpracheinstellungen, which reads Sprache through Hf.
            this.Hf = this.NeuerAuftrag.Hf;
            this.Access = new Projektverwaltung_AccessDB();
            // The connection string must be in place before macheProjektListe makes the first
            // query.
            Access.oleDbConnection_Projektverwaltung_MK.ConnectionString = this.NeuerAuftrag.Access.oleDbConnection_NeuerAuftrag_MK.ConnectionString;
            
            // Needs NeuerAuftrag.AktFirma to be set on the caller, because its ID selects the
            // projects.
            macheProjektListe();
            macheSpracheinstellungen();
        }

        /// <summary>
        /// methode zur Spracheinstellungen des Eingabefensters
        /// </summary>
        public void macheSpracheinstellungen()
        {
            // Only "Deutsch" and "English" are handled. Any other value keeps the designer
            // captions.
            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Projektverwaltung";

                lbl_ProjektNr.Text = "ProjektNr";
                lbl_Bezeichnung.Text = "Bezeichnung";
                lbl_Status.Text = "Status";

                // Indices 0 to 3 follow the AddRange order of columnHeader1 to columnHeader4.
                listView_Projekte.Columns[0].Text = "ProjektNr";
                listView_Projekte.Columns[1].Text = "Bezeichnung";
                listView_Projekte.Columns[2].Text = "Status";
                listView_Projekte.Columns[3].Text = "für Firma";
                this.button_addChange.Text = "Hinzufügen / Ändern";
                
            }
                
            // A separate if rather than else if; only one of the two can match.
            if (Hf.Sprache == "English")
            {
                this.Text = "Projectorganisation";

                lbl_ProjektNr.Text = "ProjectNbr";
                lbl_Bezeichnung.Text = "Description";
                lbl_Status.Text = "Status";

                listView_Projekte.Columns[0].Text = "ProjectNbr";
                listView_Projekte.Columns[1].Text = "Description";
                listView_Projekte.Columns[2].Text = "Status";
                listView_Projekte.Columns[3].Text = "for Company";
                button_addChange.Text = "Add / Change";
            }
            
        }

        // METHODEN

        /// <summary>
        /// methode füllt die ListView
        /// </summary>
        public void macheProjektListe()
        {
            
            // Cleared first because this method runs again after every insert, update and delete.
            listView_Projekte.Items.Clear();
            System.Collections.ArrayList projekte_alist = new System.Collections.ArrayList();
            
            // Replaces the empty ArrayList created just above.
            projekte_alist = Access.selectAlleProjekte(NeuerAuftrag.AktFirma.ID);
            foreach (Projekt projekt in projekte_alist)
            {
                ListViewItem li = new ListViewItem(projekt.Projektnummer);
                li.Tag = projekt;
                li.SubItems.Add(projekt.Bezeichnung);
                li.SubItems.Add(projekt.Status);
                // The fourth column is a separate lookup per project, so loading n projects issues
                // n extra queries.
                li.SubItems.Add(Access.selectFirmaZuID(projekt.IDFirma));
                listView_Projekte.Items.Add(li);
            }

        }

        /// <summary>
        /// wählt bei einem Klick ein Projekt aus und zeigt die Projektdaten in den Textboxen an
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_Projekte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is false, so index 0 is the single selected row. Losing the selection
            // leaves the boxes unchanged.
            if (listView_Projekte.SelectedItems.Count != 0)
            {
                Projekt projekt = (Projekt)listView_Projekte.SelectedItems[0].Tag;

                // Setting the number box fires txt_ProjektNr_TextChanged while the name box still
                // holds the previous name. The next line fires txt_Bezeichnung_TextChanged, which
                // re-evaluates the button with both new values.
                txt_ProjektNr.Text = projekt.Projektnummer;
                txt_Bezeichnung.Text = projekt.Bezeichnung;
                txt_Status.Text = projekt.Status;
            }

        }

        /// <summary>
        /// Auswahl aus der Projektliste für das "Neuer Auftrag"-Fenster
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_Projekte_DoubleClick(object sender, EventArgs e)
        {
            // Unlike Projektsuche, nothing happens and the dialog stays open when no row is
            // selected.
            if (listView_Projekte.SelectedItems.Count != 0)
            {
                Projekt projekt = (Projekt)listView_Projekte.SelectedItems[0].Tag;

                this.NeuerAuftrag.AktProjekt = projekt;
                
                // Only AktProjekt is written back. Any other fields on the caller are left to it.
                base.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Eintrag in die DB und/oder Änderung des Eintrags
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_addChange_Click(object sender, EventArgs e)
        {
            // Decides between update and insert by looking for the typed number among the rows now
            // listed, not by querying the database.
            bool exists = false;
            // The third constructor argument is passed as an empty string. Number, name and status
            // come straight from the text boxes.
            Projekt projekt = new Projekt(txt_ProjektNr.Text, txt_Bezeichnung.Text, "", txt_Status.Text);
            // Every insert or update is tied to the caller's current firm.
            projekt.IDFirma = NeuerAuftrag.AktFirma.ID;
            // All rows are scanned without breaking out, so if two listed projects share a number,
            // the ID of the later one is used.
            foreach (ListViewItem li in listView_Projekte.Items)
            {
                // Plain string equality: case-sensitive, with no trimming or numeric comparison.
                // "042" does not match "42" and would be inserted as a new project.
                if (((Projekt)li.Tag).Projektnummer == txt_ProjektNr.Text)
                {
                    exists = true;
                    // The existing ID is what makes the update address the stored row and not
                    // create a new one.
                    projekt.ID = ((Projekt)li.Tag).ID;
                }

            }
            // Updates skip the required-field check below. An existing number can therefore be
            // saved with an empty name.
            if (exists)
                Access.updateProjekt(projekt);
            else
            {
                // Insert requires both number and name. Status may be empty.
                if (txt_ProjektNr.Text != "" && txt_Bezeichnung.Text != "")
                    Access.insertProjekt(projekt);
                else
                    MessageBox.Show("Bitte die Pflichtfelder ausfüllen! (ProjektNr, Bezeichnung)");
            }
            // Reloads from the database so the list, and the duplicate check on the next click,
            // reflect the change.
            macheProjektListe();
        }

        /// <summary>
        /// Löschung eines Projekts
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_Projekte_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing happens without a selected row, whatever key is pressed.
            if (listView_Projekte.SelectedItems.Count != 0)
            {
                // erstmal alle Artikel und zugehörige Aufträge löschen
                if (e.KeyCode == Keys.Delete)
                {
                    Projekt projekt = (Projekt)listView_Projekte.SelectedItems[0].Tag;

                    // Proceeds only when the user confirms with OK. Cancel or closing the box
                    // deletes nothing.
                    if (DialogResult.OK == MessageBox.Show(this, "Es werden alle Projektdaten inkl. dazugehörige Aufträge gelöscht", "Achtung", MessageBoxButtons.OKCancel))
                    {
                        // The articles and orders for the project are deleted before the project
                        // itself. The order of these three calls is kept.
                        Access.deleteArtikelZuProjekt(projekt);
                        Access.deleteAuftragZuProjekt(projekt);
                        
                        // The list is reloaded only after all three deletes, so the edit boxes may
                        // still show the removed project's data.
                        Access.deleteProjekt(projekt);
                        macheProjektListe();
                    }
                }
            }
            
        }

        /// <summary>
        /// prüft ob Zahlen eingegeben werden und ob Pflichtfelder ausgefüllt wurden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_ProjektNr_TextChanged(object sender, EventArgs e)
        {
            // Enables the button only for a parsable int number together with a non-empty name.
            // For example, "12" with name "Test" enables it, while "12a", "" or "99999999999"
            // (beyond int range) disable it. The empty-text check adds nothing, because TryParse
            // already fails on "".
            int nr;
            // Only the parse result matters. nr is not used afterwards.
            if (int.TryParse(txt_ProjektNr.Text, out nr) && 
                txt_ProjektNr.Text != "" && 
                txt_Bezeichnung.Text != "")
                button_addChange.Enabled = true;
            else
                button_addChange.Enabled = false;

            // On invalid input, focus returns to the number box with its text selected, so the
            // next keystroke replaces it.
            if (!int.TryParse(txt_ProjektNr.Text, out nr))
            {
                txt_ProjektNr.Focus();
                txt_ProjektNr.SelectAll();
            }

        }

        /// <summary>
        /// prüft ob Pflichtfelder ausgefüllt wurden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            // Same enabling rule as txt_ProjektNr_TextChanged, without the refocusing. It keeps
            // the button state right when only the name is edited.
            int nr;
            if (int.TryParse(txt_ProjektNr.Text, out nr) && 
                txt_ProjektNr.Text != "" && 
                txt_Bezeichnung.Text != "")
                button_addChange.Enabled = true;
            else
                button_addChange.Enabled = false;
        }

        #endregion

        #region Windows Form designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer assigns it, so the base class disposal
            // does the actual cleanup.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Projektverwaltung_Access));
            this.listView_Projekte = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.txt_ProjektNr = new System.Windows.Forms.TextBox();
            this.txt_Bezeichnung = new System.Windows.Forms.TextBox();
            this.txt_Status = new System.Windows.Forms.TextBox();
            this.button_addChange = new System.Windows.Forms.Button();
            this.lbl_ProjektNr = new System.Windows.Forms.Label();
            this.lbl_Bezeichnung = new System.Windows.Forms.Label();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listView_Projekte
            // 
            this.listView_Projekte.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView_Projekte.FullRowSelect = true;
            this.listView_Projekte.GridLines = true;
            this.listView_Projekte.Location = new System.Drawing.Point(12, 12);
            this.listView_Projekte.MultiSelect = false;
            this.listView_Projekte.Name = "listView_Projekte";
            this.listView_Projekte.Size = new System.Drawing.Size(679, 299);
            this.listView_Projekte.TabIndex = 1;
            this.listView_Projekte.UseCompatibleStateImageBehavior = false;
            this.listView_Projekte.View = System.Windows.Forms.View.Details;
            this.listView_Projekte.SelectedIndexChanged += new System.EventHandler(this.listView_Projekte_SelectedIndexChanged);
            this.listView_Projekte.DoubleClick += new System.EventHandler(this.listView_Projekte_DoubleClick);
            this.listView_Projekte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_Projekte_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ProjektNr";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Bezeichnung";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "für Firma";
            this.columnHeader4.Width = 200;
            // 
            // txt_ProjektNr
            // 
            this.txt_ProjektNr.BackColor = System.Drawing.Color.NavajoWhite;
            this.txt_ProjektNr.Location = new System.Drawing.Point(12, 331);
            this.txt_ProjektNr.Name = "txt_ProjektNr";
            this.txt_ProjektNr.Size = new System.Drawing.Size(100, 20);
            this.txt_ProjektNr.TabIndex = 2;
            this.txt_ProjektNr.TextChanged += new System.EventHandler(this.txt_ProjektNr_TextChanged);
            // 
            // txt_Bezeichnung
            // 
            this.txt_Bezeichnung.BackColor = System.Drawing.Color.NavajoWhite;
            this.txt_Bezeichnung.Location = new System.Drawing.Point(118, 331);
            this.txt_Bezeichnung.Name = "txt_Bezeichnung";
            this.txt_Bezeichnung.Size = new System.Drawing.Size(195, 20);
            this.txt_Bezeichnung.TabIndex = 3;
            this.txt_Bezeichnung.TextChanged += new System.EventHandler(this.txt_Bezeichnung_TextChanged);
            // 
            // txt_Status
            // 
            this.txt_Status.Location = new System.Drawing.Point(319, 331);
            this.txt_Status.Name = "txt_Status";
            this.txt_Status.Size = new System.Drawing.Size(168, 20);
            this.txt_Status.TabIndex = 4;
            // 
            // button_addChange
            // 
            this.button_addChange.Enabled = false;
            this.button_addChange.Location = new System.Drawing.Point(493, 328);
            this.button_addChange.Name = "button_addChange";
            this.button_addChange.Size = new System.Drawing.Size(145, 23);
            this.button_addChange.TabIndex = 6;
            this.button_addChange.Text = "Hinzufügen / Ändern";
            this.button_addChange.UseVisualStyleBackColor = true;
            this.button_addChange.Click += new System.EventHandler(this.button_addChange_Click);
            // 
            // lbl_ProjektNr
            // 
            this.lbl_ProjektNr.AutoSize = true;
            this.lbl_ProjektNr.Location = new System.Drawing.Point(9, 315);
            this.lbl_ProjektNr.Name = "lbl_ProjektNr";
            this.lbl_ProjektNr.Size = new System.Drawing.Size(51, 13);
            this.lbl_ProjektNr.TabIndex = 7;
            this.lbl_ProjektNr.Text = "ProjektNr";
            // 
            // lbl_Bezeichnung
            // 
            this.lbl_Bezeichnung.AutoSize = true;
            this.lbl_Bezeichnung.Location = new System.Drawing.Point(115, 315);
            this.lbl_Bezeichnung.Name = "lbl_Bezeichnung";
            this.lbl_Bezeichnung.Size = new System.Drawing.Size(69, 13);
            this.lbl_Bezeichnung.TabIndex = 8;
            this.lbl_Bezeichnung.Text = "Bezeichnung";
            // 
            // lbl_Status
            // 
            this.lbl_Status.AutoSize = true;
            this.lbl_Status.Location = new System.Drawing.Point(316, 315);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(37, 13);
            this.lbl_Status.TabIndex = 9;
            this.lbl_Status.Text = "Status";
            // 
            // Projektverwaltung_Access
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 360);
            this.Controls.Add(this.lbl_Status);
            this.Controls.Add(this.lbl_Bezeichnung);
            this.Controls.Add(this.lbl_ProjektNr);
            this.Controls.Add(this.button_addChange);
            this.Controls.Add(this.txt_Status);
            this.Controls.Add(this.txt_Bezeichnung);
            this.Controls.Add(this.txt_ProjektNr);
            this.Controls.Add(this.listView_Projekte);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Projektverwaltung_Access";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Projektverwaltung";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
    }
}
