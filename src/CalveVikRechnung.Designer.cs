namespace MidaFen
{
    partial class CalveVikRechnung
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalveVikRechnung));
            this.lbl_Adresse = new System.Windows.Forms.Label();
            this.listView_Rechnungen = new System.Windows.Forms.ListView();
            this.Rechnungsnummer = new System.Windows.Forms.ColumnHeader();
            this.Personal = new System.Windows.Forms.ColumnHeader();
            this.Datum = new System.Windows.Forms.ColumnHeader();
            this.Ihrtext = new System.Windows.Forms.ColumnHeader();
            this.button_neueRechnung = new System.Windows.Forms.Button();
            this.button_anhaengen = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Adresse
            // 
            this.lbl_Adresse.AutoSize = true;
            this.lbl_Adresse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Adresse.Location = new System.Drawing.Point(12, 12);
            this.lbl_Adresse.Name = "lbl_Adresse";
            this.lbl_Adresse.Size = new System.Drawing.Size(122, 13);
            this.lbl_Adresse.TabIndex = 0;
            this.lbl_Adresse.Text = "Offene Rechnungen zu";
            // 
            // listView_Rechnungen
            // 
            this.listView_Rechnungen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Rechnungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Rechnungsnummer,
            this.Personal,
            this.Datum,
            this.Ihrtext});
            this.listView_Rechnungen.FullRowSelect = true;
            this.listView_Rechnungen.GridLines = true;
            this.listView_Rechnungen.HideSelection = false;
            this.listView_Rechnungen.Location = new System.Drawing.Point(12, 34);
            this.listView_Rechnungen.MultiSelect = false;
            this.listView_Rechnungen.Name = "listView_Rechnungen";
            this.listView_Rechnungen.Size = new System.Drawing.Size(560, 250);
            this.listView_Rechnungen.TabIndex = 1;
            this.listView_Rechnungen.UseCompatibleStateImageBehavior = false;
            this.listView_Rechnungen.View = System.Windows.Forms.View.Details;
            this.listView_Rechnungen.DoubleClick += new System.EventHandler(this.listView_Rechnungen_DoubleClick);
            // 
            // Rechnungsnummer
            // 
            this.Rechnungsnummer.Text = "Rechnung";
            this.Rechnungsnummer.Width = 90;
            // 
            // Personal
            // 
            this.Personal.Text = "Bearbeiter";
            this.Personal.Width = 140;
            // 
            // Datum
            // 
            this.Datum.Text = "Datum";
            this.Datum.Width = 135;
            // 
            // Ihrtext
            // 
            this.Ihrtext.Text = "Ihr Text";
            this.Ihrtext.Width = 185;
            // 
            // button_neueRechnung
            // 
            this.button_neueRechnung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_neueRechnung.Location = new System.Drawing.Point(12, 296);
            this.button_neueRechnung.Name = "button_neueRechnung";
            this.button_neueRechnung.Size = new System.Drawing.Size(170, 28);
            this.button_neueRechnung.TabIndex = 2;
            this.button_neueRechnung.Text = "Neue Rechnung anlegen";
            this.button_neueRechnung.UseVisualStyleBackColor = true;
            this.button_neueRechnung.Click += new System.EventHandler(this.button_neueRechnung_Click);
            // 
            // button_anhaengen
            // 
            this.button_anhaengen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_anhaengen.Location = new System.Drawing.Point(192, 296);
            this.button_anhaengen.Name = "button_anhaengen";
            this.button_anhaengen.Size = new System.Drawing.Size(200, 28);
            this.button_anhaengen.TabIndex = 3;
            this.button_anhaengen.Text = "An markierte Rechnung anhängen";
            this.button_anhaengen.UseVisualStyleBackColor = true;
            this.button_anhaengen.Click += new System.EventHandler(this.button_anhaengen_Click);
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_abbrechen.Location = new System.Drawing.Point(472, 296);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(100, 28);
            this.button_abbrechen.TabIndex = 4;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // CalveVikRechnung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_abbrechen;
            this.ClientSize = new System.Drawing.Size(584, 336);
            this.Controls.Add(this.button_abbrechen);
            this.Controls.Add(this.button_anhaengen);
            this.Controls.Add(this.button_neueRechnung);
            this.Controls.Add(this.listView_Rechnungen);
            this.Controls.Add(this.lbl_Adresse);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "CalveVikRechnung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rechnung ins CalveVik übertragen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Adresse;
        private System.Windows.Forms.ListView listView_Rechnungen;
        private System.Windows.Forms.ColumnHeader Rechnungsnummer;
        private System.Windows.Forms.ColumnHeader Personal;
        private System.Windows.Forms.ColumnHeader Datum;
        private System.Windows.Forms.ColumnHeader Ihrtext;
        private System.Windows.Forms.Button button_neueRechnung;
        private System.Windows.Forms.Button button_anhaengen;
        private System.Windows.Forms.Button button_abbrechen;
    }
}
