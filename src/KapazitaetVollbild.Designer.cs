namespace MidaFen
{
    partial class KapazitaetVollbild
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KapazitaetVollbild));
            this.lbl_Titel = new System.Windows.Forms.Label();
            this.listView_Auftraege = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.lbl_Summe = new System.Windows.Forms.Label();
            this.button_Fertig = new System.Windows.Forms.Button();
            this.button_schliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Titel
            // 
            this.lbl_Titel.AutoSize = true;
            this.lbl_Titel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Titel.Location = new System.Drawing.Point(12, 9);
            this.lbl_Titel.Name = "lbl_Titel";
            this.lbl_Titel.Size = new System.Drawing.Size(75, 25);
            this.lbl_Titel.TabIndex = 0;
            this.lbl_Titel.Text = "Laser";
            // 
            // listView_Auftraege
            // 
            this.listView_Auftraege.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Auftraege.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_Auftraege.CheckBoxes = true;
            this.listView_Auftraege.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listView_Auftraege.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView_Auftraege.FullRowSelect = true;
            this.listView_Auftraege.GridLines = true;
            this.listView_Auftraege.Location = new System.Drawing.Point(12, 45);
            this.listView_Auftraege.MultiSelect = false;
            this.listView_Auftraege.Name = "listView_Auftraege";
            this.listView_Auftraege.Size = new System.Drawing.Size(1160, 660);
            this.listView_Auftraege.TabIndex = 1;
            this.listView_Auftraege.UseCompatibleStateImageBehavior = false;
            this.listView_Auftraege.View = System.Windows.Forms.View.Details;
            this.listView_Auftraege.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_Auftraege_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Auftrag";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Projekt";
            this.columnHeader2.Width = 260;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Bezeichnung";
            this.columnHeader3.Width = 260;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Dauer";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Endtermin";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Status";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 120;
            // 
            // lbl_Summe
            // 
            this.lbl_Summe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Summe.AutoSize = true;
            this.lbl_Summe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Summe.Location = new System.Drawing.Point(12, 718);
            this.lbl_Summe.Name = "lbl_Summe";
            this.lbl_Summe.Size = new System.Drawing.Size(62, 20);
            this.lbl_Summe.TabIndex = 2;
            this.lbl_Summe.Text = "Gesamt";
            // 
            // button_Fertig
            // 
            this.button_Fertig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Fertig.Enabled = false;
            this.button_Fertig.Location = new System.Drawing.Point(876, 716);
            this.button_Fertig.Name = "button_Fertig";
            this.button_Fertig.Size = new System.Drawing.Size(145, 23);
            this.button_Fertig.TabIndex = 3;
            this.button_Fertig.Text = "fertig melden";
            this.button_Fertig.UseVisualStyleBackColor = true;
            this.button_Fertig.Click += new System.EventHandler(this.button_Fertig_Click);
            // 
            // button_schliessen
            // 
            this.button_schliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_schliessen.Location = new System.Drawing.Point(1027, 716);
            this.button_schliessen.Name = "button_schliessen";
            this.button_schliessen.Size = new System.Drawing.Size(145, 23);
            this.button_schliessen.TabIndex = 4;
            this.button_schliessen.Text = "Schließen";
            this.button_schliessen.UseVisualStyleBackColor = true;
            this.button_schliessen.Click += new System.EventHandler(this.button_schliessen_Click);
            // 
            // KapazitaetVollbild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_schliessen;
            this.ClientSize = new System.Drawing.Size(1184, 750);
            this.Controls.Add(this.button_schliessen);
            this.Controls.Add(this.button_Fertig);
            this.Controls.Add(this.lbl_Summe);
            this.Controls.Add(this.listView_Auftraege);
            this.Controls.Add(this.lbl_Titel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "KapazitaetVollbild";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kapazität Vollbild";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KapazitaetVollbild_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Titel;
        private System.Windows.Forms.ListView listView_Auftraege;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label lbl_Summe;
        private System.Windows.Forms.Button button_Fertig;
        private System.Windows.Forms.Button button_schliessen;
    }
}
