/*
 * Lists orders from the database and lets the user change an order's status or drag an order out
 * of the list. The constructor builds the controls, creates the Bestellungen_DB helper and fills
 * the list through macheBestellliste, which the refresh button and each status change call again.
 * A right-click stores the row under the cursor in aktLVI and opens the context menu, whose status
 * items write the new status for that row's order ID and then rebuild the list.
 */
namespace MidaFen
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Bestellungen : UserControl
    {
        private Hauptfenster hf;
        private Bestellungen_DB sql;
        public ListViewItem aktLVI;
        private ListView listView_Bestellungen;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private Button button_aktualisieren;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ContextMenuStrip contextMenuStrip_Bestellungen;
        private ToolStripMenuItem statusToolStripMenuItem;
        private ToolStripMenuItem neuToolStripMenuItem;
        private ToolStripMenuItem inBearbeitungToolStripMenuItem;
        private ToolStripMenuItem erledigtToolStripMenuItem;
        private IContainer components = null;

        /// <summary>
        /// Sql is assigned before macheBestellliste runs, because the first fill already queries
        /// it.
        /// </summary>
        public Bestellungen(Hauptfenster hf)
        {
            this.InitializeComponent();
            this.Hf = hf;
            this.Sql = new Bestellungen_DB();

            this.macheBestellliste();
        }

        /// <summary>
        /// Clears all rows and adds one row per order, with subitems in column order and the
        /// Bestellung kept in Tag for the menu and drag handlers. Each row costs an extra
        /// article-count query, so 20 orders mean 21 database calls.
        /// </summary>
        public void macheBestellliste()
        {
            ArrayList l = this.Sql.selectBestellauftraege();
            ListViewItem item = null;
            listView_Bestellungen.Items.Clear();
            foreach (Bestellung bestellung in l)
            {
                item = new ListViewItem(bestellung.Bestellnummer);
                item.Tag = bestellung;
                item.SubItems.Add(bestellung.Auftragsnummer + " -- " + bestellung.Ihrtext);
                item.SubItems.Add(this.Sql.selectAnzahlArtikelZuAuftrag(bestellung.ID).ToString());
                item.SubItems.Add(bestellung.Firma);
                item.SubItems.Add(bestellung.Bearbeiter);
                item.SubItems.Add(bestellung.Status);
                item.SubItems.Add(bestellung.Bestelldatum.ToString());
                // These colors match the BackColor of the context menu items with the same status
                // text, so a change to one belongs in both.
                if (bestellung.Status == "neue Bestellung")
                    item.BackColor = Color.Red;
                else if (bestellung.Status == "in Bearbeitung")
                    item.BackColor = Color.LightSalmon;
                else if (bestellung.Status == "Erledigt")
                    item.BackColor = Color.LimeGreen;
                this.listView_Bestellungen.Items.Add(item);
            }
        }

        private void button_aktualisieren_Click(object sender, EventArgs e)
        {
            this.macheBestellliste();
        }

        private void listView_Bestellungen_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // mit überprüfung ob wirklich ein Element ausgewählt wurde 
                this.aktLVI = this.listView_Bestellungen.GetItemAt(e.X, e.Y);
                // Right-clicking empty space leaves aktLVI null and opens no menu, so the status
                // handlers are reached only with a row chosen.
                if (this.aktLVI != null)
                {
                    this.contextMenuStrip_Bestellungen.Show(this, e.Location.X, e.Location.Y);
                }
            }
        }

        /// <summary>
        /// Writing comes before rebuilding so the refreshed row shows the new status and color; the
        /// rebuild removes the row aktLVI points to, but its Tag has already been read.
        /// </summary>
        private void neuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Sql.updateStatus(((Bestellung)this.aktLVI.Tag).ID, "neue Bestellung");
            this.macheBestellliste();
        }

        private void inBearbeitungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Sql.updateStatus(((Bestellung)this.aktLVI.Tag).ID, "in Bearbeitung");
            this.macheBestellliste();
        }

        private void erledigtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Sql.updateStatus(((Bestellung)this.aktLVI.Tag).ID, "Erledigt");
            this.macheBestellliste();
        }

        private void listView_Bestellungen_MouseDown(object sender, MouseEventArgs e)
        {
            //der zurzeit ausgewählte bestellauftrag
            ListViewItem LVI = this.listView_Bestellungen.GetItemAt(e.X, e.Y);
            // DoDragDrop returns only when the drag ends, and the target receives the Bestellung
            // wrapped in a DataObject with only the Copy effect offered.
            if (LVI != null && e.Button == MouseButtons.Left)
            {
                this.listView_Bestellungen.DoDragDrop(new DataObject((Bestellung)LVI.Tag), DragDropEffects.Copy);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are added as Best-Nr., Auftrag, Art-Anz., Firma, Kunde, Status, Best-Datum, the
        /// order macheBestellliste fills its subitems in.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView_Bestellungen = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.button_aktualisieren = new System.Windows.Forms.Button();
            this.contextMenuStrip_Bestellungen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inBearbeitungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erledigtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Bestellungen.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_Bestellungen
            // 
            this.listView_Bestellungen.AllowDrop = true;
            this.listView_Bestellungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView_Bestellungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader3,
            this.columnHeader4});
            this.listView_Bestellungen.FullRowSelect = true;
            this.listView_Bestellungen.GridLines = true;
            this.listView_Bestellungen.Location = new System.Drawing.Point(7, 7);
            this.listView_Bestellungen.MultiSelect = false;
            this.listView_Bestellungen.Name = "listView_Bestellungen";
            this.listView_Bestellungen.Size = new System.Drawing.Size(730, 419);
            this.listView_Bestellungen.TabIndex = 0;
            this.listView_Bestellungen.UseCompatibleStateImageBehavior = false;
            this.listView_Bestellungen.View = System.Windows.Forms.View.Details;
            this.listView_Bestellungen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_Bestellungen_MouseUp);
            this.listView_Bestellungen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_Bestellungen_MouseDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Best-Nr.";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Auftrag";
            this.columnHeader2.Width = 140;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Art-Anz.";
            this.columnHeader6.Width = 50;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Firma";
            this.columnHeader7.Width = 130;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Kunde";
            this.columnHeader8.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Best-Datum";
            this.columnHeader4.Width = 120;
            // 
            // button_aktualisieren
            // 
            this.button_aktualisieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_aktualisieren.Location = new System.Drawing.Point(7, 432);
            this.button_aktualisieren.Name = "button_aktualisieren";
            this.button_aktualisieren.Size = new System.Drawing.Size(92, 23);
            this.button_aktualisieren.TabIndex = 1;
            this.button_aktualisieren.Text = "Aktualisieren";
            this.button_aktualisieren.UseVisualStyleBackColor = true;
            this.button_aktualisieren.Click += new System.EventHandler(this.button_aktualisieren_Click);
            // 
            // contextMenuStrip_Bestellungen
            // 
            this.contextMenuStrip_Bestellungen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusToolStripMenuItem});
            this.contextMenuStrip_Bestellungen.Name = "contextMenuStrip_Bestellungen";
            this.contextMenuStrip_Bestellungen.Size = new System.Drawing.Size(107, 26);
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.inBearbeitungToolStripMenuItem,
            this.erledigtToolStripMenuItem});
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.statusToolStripMenuItem.Text = "Status";
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.BackColor = System.Drawing.Color.Red;
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.neuToolStripMenuItem.Text = "neue Bestellung";
            this.neuToolStripMenuItem.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // inBearbeitungToolStripMenuItem
            // 
            this.inBearbeitungToolStripMenuItem.BackColor = System.Drawing.Color.LightSalmon;
            this.inBearbeitungToolStripMenuItem.Name = "inBearbeitungToolStripMenuItem";
            this.inBearbeitungToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.inBearbeitungToolStripMenuItem.Text = "in Bearbeitung";
            this.inBearbeitungToolStripMenuItem.Click += new System.EventHandler(this.inBearbeitungToolStripMenuItem_Click);
            // 
            // erledigtToolStripMenuItem
            // 
            this.erledigtToolStripMenuItem.BackColor = System.Drawing.Color.LimeGreen;
            this.erledigtToolStripMenuItem.Name = "erledigtToolStripMenuItem";
            this.erledigtToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.erledigtToolStripMenuItem.Text = "Erledigt";
            this.erledigtToolStripMenuItem.Click += new System.EventHandler(this.erledigtToolStripMenuItem_Click);
            // 
            // Bestellungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.listView_Bestellungen);
            this.Controls.Add(this.button_aktualisieren);
            this.Name = "Bestellungen";
            this.Size = new System.Drawing.Size(762, 485);
            this.contextMenuStrip_Bestellungen.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public Hauptfenster Hf
        {
            get { return this.hf; }
            set { this.hf = value; }
        }

        public Bestellungen_DB Sql
        {
            get { return this.sql; }
            set { this.sql = value; }
        }
    }
}
