namespace MidaFen
{
    partial class Adresssuche
    {
        /// <summary>
        /// Der Designer benötigt die Variable des Komponenten.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Benutzte Ressourcen bereinigen.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Adresssuche));
            this.lbl_firma = new System.Windows.Forms.Label();
            this.txt_firma = new System.Windows.Forms.TextBox();
            this.listView_Adressen = new System.Windows.Forms.ListView();
            this.columnHeader_Adresse = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Name = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Plz = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Ort = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Strasse = new System.Windows.Forms.ColumnHeader();
            this.button_Uebernehmen = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_firma
            // 
            this.lbl_firma.AutoSize = true;
            this.lbl_firma.Location = new System.Drawing.Point(12, 9);
            this.lbl_firma.Name = "lbl_firma";
            this.lbl_firma.Size = new System.Drawing.Size(32, 13);
            this.lbl_firma.TabIndex = 0;
            this.lbl_firma.Text = "Firma";
            // 
            // txt_firma
            // 
            this.txt_firma.Enabled = false;
            this.txt_firma.Location = new System.Drawing.Point(60, 6);
            this.txt_firma.Name = "txt_firma";
            this.txt_firma.Size = new System.Drawing.Size(380, 20);
            this.txt_firma.TabIndex = 1;
            this.txt_firma.TabStop = false;
            // 
            // listView_Adressen
            // 
            this.listView_Adressen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Adressen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Adresse,
            this.columnHeader_Name,
            this.columnHeader_Plz,
            this.columnHeader_Ort,
            this.columnHeader_Strasse});
            this.listView_Adressen.FullRowSelect = true;
            this.listView_Adressen.GridLines = true;
            this.listView_Adressen.HideSelection = false;
            this.listView_Adressen.Location = new System.Drawing.Point(12, 31);
            this.listView_Adressen.MultiSelect = false;
            this.listView_Adressen.Name = "listView_Adressen";
            this.listView_Adressen.Size = new System.Drawing.Size(790, 388);
            this.listView_Adressen.TabIndex = 2;
            this.listView_Adressen.UseCompatibleStateImageBehavior = false;
            this.listView_Adressen.View = System.Windows.Forms.View.Details;
            this.listView_Adressen.DoubleClick += new System.EventHandler(this.listView_Adressen_DoubleClick);
            // 
            // columnHeader_Adresse
            // 
            this.columnHeader_Adresse.Text = "Adresse";
            this.columnHeader_Adresse.Width = 110;
            // 
            // columnHeader_Name
            // 
            this.columnHeader_Name.Text = "Name";
            this.columnHeader_Name.Width = 268;
            // 
            // columnHeader_Plz
            // 
            this.columnHeader_Plz.Text = "Plz.";
            // 
            // columnHeader_Ort
            // 
            this.columnHeader_Ort.Text = "Ort";
            this.columnHeader_Ort.Width = 150;
            // 
            // columnHeader_Strasse
            // 
            this.columnHeader_Strasse.Text = "Strasse";
            this.columnHeader_Strasse.Width = 150;
            // 
            // button_Uebernehmen
            // 
            this.button_Uebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Uebernehmen.Location = new System.Drawing.Point(582, 425);
            this.button_Uebernehmen.Name = "button_Uebernehmen";
            this.button_Uebernehmen.Size = new System.Drawing.Size(107, 27);
            this.button_Uebernehmen.TabIndex = 3;
            this.button_Uebernehmen.Text = "Übernehmen";
            this.button_Uebernehmen.UseVisualStyleBackColor = true;
            this.button_Uebernehmen.Click += new System.EventHandler(this.button_Uebernehmen_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Abbrechen.Location = new System.Drawing.Point(695, 425);
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.Size = new System.Drawing.Size(107, 27);
            this.button_Abbrechen.TabIndex = 4;
            this.button_Abbrechen.Text = "Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // Adresssuche
            // 
            this.AcceptButton = this.button_Uebernehmen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Abbrechen;
            this.ClientSize = new System.Drawing.Size(814, 464);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.button_Uebernehmen);
            this.Controls.Add(this.listView_Adressen);
            this.Controls.Add(this.txt_firma);
            this.Controls.Add(this.lbl_firma);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Adresssuche";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adresssuche";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lbl_firma;
        private System.Windows.Forms.TextBox txt_firma;
        private System.Windows.Forms.ListView listView_Adressen;
        private System.Windows.Forms.ColumnHeader columnHeader_Adresse;
        private System.Windows.Forms.ColumnHeader columnHeader_Name;
        private System.Windows.Forms.ColumnHeader columnHeader_Plz;
        private System.Windows.Forms.ColumnHeader columnHeader_Ort;
        private System.Windows.Forms.ColumnHeader columnHeader_Strasse;
        private System.Windows.Forms.Button button_Uebernehmen;
        private System.Windows.Forms.Button button_Abbrechen;
    }
}
