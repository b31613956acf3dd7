/*
 * Shows the projects returned by Projektsuche_DB in a seven-column list and lets the user narrow
 * the list by number, short name or name. It then hands the chosen project back to the
 * NeuerAuftrag window that opened the dialog. The constructor builds the controls, points the
 * query object at the caller's connection string, loads the list once into alist and applies the
 * caller's language. Each search box filters that cached list instead of querying again. Typing
 * into one box clears the other two, so only one filter applies at a time. Picking a row writes
 * the project into the caller and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace MidaFen
{
    /// <summary>
    /// Projektsuche class - Suche in CalveVik-ProjektTabelle nach Projekten
    /// </summary>
    public class Projektsuche : Form
    {
        #region {Private Variables}

        /// <summary>
        /// Calling window. It supplies the connection string, the language setting, and the targets
        /// (AktProjekt, AktAuftrag and two text boxes) that a selection is written into.
        /// </summary>
        private NeuerAuftrag neuerAuftrag;
        /// <summary>
        /// Query object built in the constructor with this form passed in. It is only usable after
        /// its connection string has been copied from the caller.
        /// </summary>
        private Projektsuche_DB sql;
        /// <summary>
        /// Full, unfiltered query result as Projekt objects. All three filter methods rebuild the
        /// ListView from this list, so the items the user removes by filtering are never lost.
        /// </summary>
        private System.Collections.ArrayList alist;
        private ListView listView_Projekte;
        private Button button_Zurueck;
        private ColumnHeader Projekt;
        private ColumnHeader Projektname;
        private ColumnHeader Profitcenter;
        private ColumnHeader Status;
        private TextBox txt_suchname;
        private ColumnHeader ProjektKbz;
        private ColumnHeader Start;
        private ColumnHeader Ende;
        private TextBox txt_suchkurz;
        private TextBox txt_suchnummer;

        #endregion

        #region {Properties}

        /// <summary>
        /// Property - Gets or sets the sql service.
        /// </summary>
        /// <value>The sql.</value>
        public Projektsuche_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        public NeuerAuftrag NeuerAuftrag
        {
            get { return neuerAuftrag; }
            set { neuerAuftrag = value; }
        }
        #endregion

        #region {Initializations}

        /// <summary>
        /// Initializes a new instance of the <see cref="Projektsuche"/> class.
        /// </summary>
        public Projektsuche(NeuerAuftrag neuerAuftrag)
        {
            // Stored before anything else because the connection string, the language setting and
            // the selection handlers all read through this property.
            this.NeuerAuftrag = neuerAuftrag;

            // The controls must exist before macheListe and macheSpracheinstellungen touch
            // listView_Projekte and button_Zurueck.
            InitializeComponent();

            // The connection string must be copied before macheListe runs, because that is where
            // the first query is made.
            Sql = new Projektsuche_DB(this);
            Sql.oleDbConnection_Projektsuche_CalveVik.ConnectionString = neuerAuftrag.Sql.oleDbConnection_NeuerAuftrag_CalveVik.ConnectionString;
            // erstellt eine Liste der Projekte zur Anzeige
            alist = new System.Collections.ArrayList();
            // Replaces the empty ArrayList assigned just above with the query result and fills the
            // ListView from it.
            macheListe();
            // Runs after the list is filled. It only changes column captions, not item contents.
            macheSpracheinstellungen();

        }

        /// <summary>
        /// methode zur Spracheinstellungen des Eingabefensters
        /// </summary>
        public void macheSpracheinstellungen()
        {
            // Only the exact values "Deutsch" and "English" are handled. Any other value leaves
            // the captions set in InitializeComponent.
            if (this.NeuerAuftrag.Hf.Sprache == "Deutsch")
            {
                this.Text = "CalveVik Projektsuche";
                
                
                // Column indices follow the AddRange order in InitializeComponent: 0 Projekt, 1
                // Profitcenter, 2 ProjektKbz, 3 Projektname, 4 Start, 5 Ende, 6 Status.
                listView_Projekte.Columns[0].Text = "Projekt";
                listView_Projekte.Columns[1].Text = "PC";
                listView_Projekte.Columns[2].Text = "Projekt-Kbz.";
                listView_Projekte.Columns[3].Text = "Name";
                listView_Projekte.Columns[4].Text = "Start";
                listView_Projekte.Columns[5].Text = "Ende";
                listView_Projekte.Columns[6].Text = "Status";
                
                button_Zurueck.Text = "Zurück";
            }
            // A separate if rather than else if, but both cannot match, since Sprache has only one
            // value.
            if (this.NeuerAuftrag.Hf.Sprache == "English")
            {
                this.Text = "CalveVik Project search";

                listView_Projekte.Columns[0].Text = "Project";
                listView_Projekte.Columns[1].Text = "PC";
                listView_Projekte.Columns[2].Text = "Project-Shortname.";
                listView_Projekte.Columns[3].Text = "Name";
                listView_Projekte.Columns[4].Text = "Start";
                listView_Projekte.Columns[5].Text = "End";
                listView_Projekte.Columns[6].Text = "Status";
                
                button_Zurueck.Text = "Back";
            }
        }

        //METHODEN

        /// <summary>
        /// methode füllt die ListView
        /// </summary>
        private void macheListe()
        {
            
            // Reassigns the cached list, so this method is meant to run once. It adds to the
            // ListView without clearing it first.
            alist = Sql.getSelectAlleProjekte();

            foreach (Projekt projekt in alist)
            {
                // The first cell is the item text and the six SubItems follow in column order. The
                // filter methods build rows in exactly the same layout, so the columns line up
                // after filtering.
                ListViewItem l_item = new ListViewItem(projekt.Projektnummer.ToString());
                l_item.SubItems.Add(projekt.Profitcenter);
                l_item.SubItems.Add(projekt.Kurzbezeichnung);
                l_item.SubItems.Add(projekt.Bezeichnung);
                l_item.SubItems.Add(projekt.Start);
                l_item.SubItems.Add(projekt.Ende);
                l_item.SubItems.Add(projekt.Status);

                // The Projekt object rides along in Tag so the selection handlers can recover it
                // without looking it up again.
                l_item.Tag = projekt;

                listView_Projekte.Items.Add(l_item);
            }
        }

        /// <summary>
        /// Auswahl aus der Projektliste + eintragen der Projektdaten im "Neuer Auftrag"-Fenster
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Zurueck_Click(object sender, EventArgs e)
        {

            // MultiSelect is false, so at most one item is selected and index 0 is that item.
            if (listView_Projekte.SelectedItems.Count != 0)
            {
                // Sets AktProjekt first because the next three lines read the project back through
                // it.
                this.NeuerAuftrag.AktProjekt = (Projekt)listView_Projekte.SelectedItems[0].Tag;

                // Links the caller's current order to the project by ID. TrimEnd strips trailing
                // blanks from number and name before display.
                this.NeuerAuftrag.AktAuftrag.IDProjekt = this.NeuerAuftrag.AktProjekt.ID;
                this.NeuerAuftrag.txt_Projektnummer.Text = this.NeuerAuftrag.AktProjekt.Projektnummer.TrimEnd();
                this.NeuerAuftrag.txt_Projekt.Text = this.NeuerAuftrag.AktProjekt.Bezeichnung.TrimEnd();
            }
            // Set outside the if, so the button closes the dialog with OK even when nothing is
            // selected. In that case the caller's fields stay as they were.
            base.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// siehe button_Zurueck_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_Projekte_DoubleClick(object sender, EventArgs e)
        {
            // Performs the same writes into the caller as button_Zurueck_Click. A change to one
            // handler needs the same change in the other.
            if (listView_Projekte.SelectedItems.Count != 0)
            {
                this.NeuerAuftrag.AktProjekt = (Projekt)listView_Projekte.SelectedItems[0].Tag;

                this.NeuerAuftrag.AktAuftrag.IDProjekt = this.NeuerAuftrag.AktProjekt.ID;
                this.NeuerAuftrag.txt_Projektnummer.Text = this.NeuerAuftrag.AktProjekt.Projektnummer.TrimEnd();
                this.NeuerAuftrag.txt_Projekt.Text = this.NeuerAuftrag.AktProjekt.Bezeichnung.TrimEnd();
            }
            // As with the button, OK is returned whether or not a row was selected.
            base.DialogResult = DialogResult.OK;


        }


        /// <summary>
        /// suche in Liste nach Nummer, Kuzbezeichnung und Name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_suchname_TextChanged(object sender, EventArgs e)
        {
            // The two other handlers are detached before their boxes are cleared. Otherwise
            // setting Text to "" would fire their TextChanged, clear this box and re-filter by an
            // empty string.
            this.txt_suchnummer.TextChanged -= new System.EventHandler(this.txt_suchnummer_TextChanged);
            this.txt_suchkurz.TextChanged -= new System.EventHandler(this.txt_suchkurz_TextChanged);

            // Clearing the other boxes makes the visible filter match the list: only the name
            // search is active now.
            this.txt_suchnummer.Text = "";
            this.txt_suchkurz.Text = "";

            // Reattached right away so that typing into the other boxes filters again.
            this.txt_suchnummer.TextChanged += new System.EventHandler(this.txt_suchnummer_TextChanged);
            this.txt_suchkurz.TextChanged += new System.EventHandler(this.txt_suchkurz_TextChanged);

            // The search text is upper-cased here and each field is upper-cased in the filter,
            // which makes matching case-insensitive. For example, "alp" matches "Alpha".
            FilterListView_Name(txt_suchname.Text.ToUpper());

        }

        /// <summary>
        /// Same detach, clear and reattach pattern as txt_suchname_TextChanged, with the number
        /// filter applied.
        /// </summary>
        private void txt_suchnummer_TextChanged(object sender, EventArgs e)
        {
            this.txt_suchname.TextChanged -= new System.EventHandler(this.txt_suchname_TextChanged);
            this.txt_suchkurz.TextChanged -= new System.EventHandler(this.txt_suchkurz_TextChanged);

            this.txt_suchname.Text = "";
            this.txt_suchkurz.Text = "";

            this.txt_suchname.TextChanged += new System.EventHandler(this.txt_suchname_TextChanged);
            this.txt_suchkurz.TextChanged += new System.EventHandler(this.txt_suchkurz_TextChanged);

            FilterListView_Nummer(txt_suchnummer.Text.ToUpper());
        }

        /// <summary>
        /// Same pattern again for the short-name box. The two handlers it detaches are the ones for
        /// the boxes it clears.
        /// </summary>
        private void txt_suchkurz_TextChanged(object sender, EventArgs e)
        {
            this.txt_suchname.TextChanged -= new System.EventHandler(this.txt_suchname_TextChanged);
            this.txt_suchnummer.TextChanged -= new System.EventHandler(this.txt_suchnummer_TextChanged);

            this.txt_suchname.Text = "";
            this.txt_suchnummer.Text = "";

            this.txt_suchname.TextChanged += new System.EventHandler(this.txt_suchname_TextChanged);
            this.txt_suchnummer.TextChanged += new System.EventHandler(this.txt_suchnummer_TextChanged);

            FilterListView_Kurz(txt_suchkurz.Text.ToUpper());
        }

        /// <summary>
        /// Rebuilds the ListView from alist, keeping projects whose Bezeichnung contains sSearch.
        /// sSearch must already be upper case. An empty sSearch matches every project with a
        /// non-null name, so clearing the box shows the whole list again, minus nameless projects.
        /// </summary>
        public void FilterListView_Name(string sSearch)
        {
            // Cleared first, so the view holds only matches and no rows from an earlier filter.
            listView_Projekte.Items.Clear();
            ListViewItem currRow;
            string sRowStringToTest = string.Empty;
            foreach (Projekt row in alist)
            {
                // Projects with a null name are skipped, because calling ToUpper on them would
                // throw.
                if (row.Bezeichnung != null)
                {
                    // Substring test, not a prefix test. Searching "BAU" also matches "NEUBAU".
                    if (row.Bezeichnung.ToUpper().Contains(sSearch))
                    {
                        currRow = new ListViewItem(row.Projektnummer.ToString());
                        currRow.SubItems.Add(row.Profitcenter);
                        currRow.SubItems.Add(row.Kurzbezeichnung);
                        currRow.SubItems.Add(row.Bezeichnung);
                        currRow.SubItems.Add(row.Start);
                        currRow.SubItems.Add(row.Ende);
                        currRow.SubItems.Add(row.Status);
                        currRow.Tag = row;
                        listView_Projekte.Items.Add(currRow);

                    }
                }

            }
        }
            /// <summary>
            /// Same as FilterListView_Name but matches on Projektnummer, as text. Searching "12"
            /// therefore finds "12", "112" and "1203".
            /// </summary>
            public void FilterListView_Nummer(string sSearch)
            {
                listView_Projekte.Items.Clear();
                ListViewItem currRow;
                string sRowStringToTest = string.Empty;
                foreach (Projekt row in alist)
                {
                    // Rows with a null number are skipped here. They are never shown while this
                    // filter is active.
                    if(row.Projektnummer != null)
                    {
                        if (row.Projektnummer.ToUpper().Contains(sSearch))
                        {
                            currRow = new ListViewItem(row.Projektnummer.ToString());
                            currRow.SubItems.Add(row.Profitcenter);
                            currRow.SubItems.Add(row.Kurzbezeichnung);
                            currRow.SubItems.Add(row.Bezeichnung);
                            currRow.SubItems.Add(row.Start);
                            currRow.SubItems.Add(row.Ende);
                            currRow.SubItems.Add(row.Status);
                            currRow.Tag = row;
                            listView_Projekte.Items.Add(currRow);
                            
                        }
                    }
                    
                }
            }

            /// <summary>
            /// Same as FilterListView_Name but matches on Kurzbezeichnung. Projects with no short
            /// name drop out as soon as this box is typed in.
            /// </summary>
            public void FilterListView_Kurz(string sSearch)
            {
                listView_Projekte.Items.Clear();
                ListViewItem currRow;
                string sRowStringToTest = string.Empty;
                foreach (Projekt row in alist)
                {
                    if (row.Kurzbezeichnung != null)
                    {
                        if (row.Kurzbezeichnung.ToUpper().Contains(sSearch))
                        {
                            currRow = new ListViewItem(row.Projektnummer.ToString());
                            currRow.SubItems.Add(row.Profitcenter);
                            currRow.SubItems.Add(row.Kurzbezeichnung);
                            currRow.SubItems.Add(row.Bezeichnung);
                            currRow.SubItems.Add(row.Start);
                            currRow.SubItems.Add(row.Ende);
                            currRow.SubItems.Add(row.Status);
                            currRow.Tag = row;
                            listView_Projekte.Items.Add(currRow);

                        }
                    }

                }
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
            // components stays null unless the designer assigns it, so only the base class
            // disposal does real work here.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Projektsuche));
            this.listView_Projekte = new System.Windows.Forms.ListView();
            this.Projekt = new System.Windows.Forms.ColumnHeader();
            this.Profitcenter = new System.Windows.Forms.ColumnHeader();
            this.ProjektKbz = new System.Windows.Forms.ColumnHeader();
            this.Projektname = new System.Windows.Forms.ColumnHeader();
            this.Start = new System.Windows.Forms.ColumnHeader();
            this.Ende = new System.Windows.Forms.ColumnHeader();
            this.Status = new System.Windows.Forms.ColumnHeader();
            this.button_Zurueck = new System.Windows.Forms.Button();
            this.txt_suchname = new System.Windows.Forms.TextBox();
            this.txt_suchkurz = new System.Windows.Forms.TextBox();
            this.txt_suchnummer = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // listView_Projekte
            // 
            this.listView_Projekte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Projekte.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Projekt,
            this.Profitcenter,
            this.ProjektKbz,
            this.Projektname,
            this.Start,
            this.Ende,
            this.Status});
            this.listView_Projekte.FullRowSelect = true;
            this.listView_Projekte.GridLines = true;
            this.listView_Projekte.Location = new System.Drawing.Point(12, 34);
            this.listView_Projekte.MultiSelect = false;
            this.listView_Projekte.Name = "listView_Projekte";
            this.listView_Projekte.Size = new System.Drawing.Size(647, 376);
            this.listView_Projekte.TabIndex = 5;
            this.listView_Projekte.UseCompatibleStateImageBehavior = false;
            this.listView_Projekte.View = System.Windows.Forms.View.Details;
            this.listView_Projekte.DoubleClick += new System.EventHandler(this.listView_Projekte_DoubleClick);
            // 
            // Projekt
            // 
            this.Projekt.Text = "Projekt";
            this.Projekt.Width = 80;
            // 
            // Profitcenter
            // 
            this.Profitcenter.Text = "PC";
            this.Profitcenter.Width = 40;
            // 
            // ProjektKbz
            // 
            this.ProjektKbz.Text = "Projekt-Kbz.";
            this.ProjektKbz.Width = 120;
            // 
            // Projektname
            // 
            this.Projektname.Text = "Name";
            this.Projektname.Width = 170;
            // 
            // Start
            // 
            this.Start.Text = "Start";
            this.Start.Width = 80;
            // 
            // Ende
            // 
            this.Ende.Text = "Ende";
            this.Ende.Width = 80;
            // 
            // Status
            // 
            this.Status.Text = "Status";
            this.Status.Width = 50;
            // 
            // button_Zurueck
            // 
            this.button_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Zurueck.Location = new System.Drawing.Point(552, 425);
            this.button_Zurueck.Name = "button_Zurueck";
            this.button_Zurueck.Size = new System.Drawing.Size(107, 27);
            this.button_Zurueck.TabIndex = 4;
            this.button_Zurueck.Text = "Zurück";
            this.button_Zurueck.UseVisualStyleBackColor = true;
            this.button_Zurueck.Click += new System.EventHandler(this.button_Zurueck_Click);
            // 
            // txt_suchname
            // 
            this.txt_suchname.Location = new System.Drawing.Point(253, 11);
            this.txt_suchname.Name = "txt_suchname";
            this.txt_suchname.Size = new System.Drawing.Size(164, 20);
            this.txt_suchname.TabIndex = 2;
            this.txt_suchname.TextChanged += new System.EventHandler(this.txt_suchname_TextChanged);
            // 
            // txt_suchkurz
            // 
            this.txt_suchkurz.Location = new System.Drawing.Point(133, 11);
            this.txt_suchkurz.Name = "txt_suchkurz";
            this.txt_suchkurz.Size = new System.Drawing.Size(114, 20);
            this.txt_suchkurz.TabIndex = 1;
            this.txt_suchkurz.TextChanged += new System.EventHandler(this.txt_suchkurz_TextChanged);
            // 
            // txt_suchnummer
            // 
            this.txt_suchnummer.Location = new System.Drawing.Point(12, 11);
            this.txt_suchnummer.Name = "txt_suchnummer";
            this.txt_suchnummer.Size = new System.Drawing.Size(78, 20);
            this.txt_suchnummer.TabIndex = 0;
            this.txt_suchnummer.TextChanged += new System.EventHandler(this.txt_suchnummer_TextChanged);
            // 
            // Projektsuche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 464);
            this.Controls.Add(this.txt_suchnummer);
            this.Controls.Add(this.txt_suchkurz);
            this.Controls.Add(this.txt_suchname);
            this.Controls.Add(this.button_Zurueck);
            this.Controls.Add(this.listView_Projekte);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Projektsuche";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Projektsuche";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
