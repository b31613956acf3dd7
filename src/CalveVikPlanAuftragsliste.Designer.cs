namespace MidaFen
{
    partial class CalveVikPlanAuftragsliste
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalveVikPlanAuftragsliste));
            this.listView_WAuftraege = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.lbl_Anzahl = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView_WAuftraege
            // 
            this.listView_WAuftraege.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_WAuftraege.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_WAuftraege.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.listView_WAuftraege.FullRowSelect = true;
            this.listView_WAuftraege.GridLines = true;
            this.listView_WAuftraege.HideSelection = false;
            this.listView_WAuftraege.Location = new System.Drawing.Point(12, 12);
            this.listView_WAuftraege.MultiSelect = false;
            this.listView_WAuftraege.Name = "listView_WAuftraege";
            this.listView_WAuftraege.Size = new System.Drawing.Size(860, 400);
            this.listView_WAuftraege.TabIndex = 0;
            this.listView_WAuftraege.UseCompatibleStateImageBehavior = false;
            this.listView_WAuftraege.View = System.Windows.Forms.View.Details;
            this.listView_WAuftraege.DoubleClick += new System.EventHandler(this.listView_WAuftraege_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Auftrag";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Pos";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 40;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Firma";
            this.columnHeader3.Width = 170;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Projekt";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Endtermin";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Status";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 50;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Bearbeiter";
            this.columnHeader7.Width = 130;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Profitcenter";
            this.columnHeader8.Width = 130;
            // 
            // lbl_Anzahl
            // 
            this.lbl_Anzahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Anzahl.AutoSize = true;
            this.lbl_Anzahl.Location = new System.Drawing.Point(12, 424);
            this.lbl_Anzahl.Name = "lbl_Anzahl";
            this.lbl_Anzahl.Size = new System.Drawing.Size(93, 13);
            this.lbl_Anzahl.TabIndex = 1;
            this.lbl_Anzahl.Text = "0 Arbeitsaufträge";
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(777, 419);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(95, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "Übernehmen";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_abbrechen.Location = new System.Drawing.Point(676, 419);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(95, 23);
            this.button_abbrechen.TabIndex = 3;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // CalveVikPlanAuftragsliste
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_abbrechen;
            this.ClientSize = new System.Drawing.Size(884, 454);
            this.Controls.Add(this.button_abbrechen);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.lbl_Anzahl);
            this.Controls.Add(this.listView_WAuftraege);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "CalveVikPlanAuftragsliste";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CalveVik Arbeitsaufträge";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListView listView_WAuftraege;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label lbl_Anzahl;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_abbrechen;
    }
}
