namespace MidaFen
{
    partial class Konfigurator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Konfigurator));
            this.lbl_Auftraege = new System.Windows.Forms.Label();
            this.listView_Auftraege = new System.Windows.Forms.ListView();
            this.columnHeader_Auftragsnummer = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Bezeichnung = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Typ = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Anlegdatum = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Bearbeiter = new System.Windows.Forms.ColumnHeader();
            this.lbl_Positionen = new System.Windows.Forms.Label();
            this.listView_Artikel = new System.Windows.Forms.ListView();
            this.columnHeader_Pos = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_ArtikelNr = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Artikelbezeichnung = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Anzahl = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_A = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_B = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_L = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_M2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox_Neu = new System.Windows.Forms.GroupBox();
            this.lbl_Auftragsnummer = new System.Windows.Forms.Label();
            this.txt_Auftragsnummer = new System.Windows.Forms.TextBox();
            this.lbl_Bezeichnung = new System.Windows.Forms.Label();
            this.txt_Bezeichnung = new System.Windows.Forms.TextBox();
            this.lbl_Typ = new System.Windows.Forms.Label();
            this.combo_Typ = new System.Windows.Forms.ComboBox();
            this.lbl_Hinweis = new System.Windows.Forms.Label();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.button_Kopieren = new System.Windows.Forms.Button();
            this.groupBox_Neu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Auftraege
            // 
            this.lbl_Auftraege.AutoSize = true;
            this.lbl_Auftraege.Location = new System.Drawing.Point(12, 9);
            this.lbl_Auftraege.Name = "lbl_Auftraege";
            this.lbl_Auftraege.Size = new System.Drawing.Size(212, 13);
            this.lbl_Auftraege.TabIndex = 0;
            this.lbl_Auftraege.Text = "Aufträge (Quellaufträge ankreuzen):";
            // 
            // listView_Auftraege
            // 
            this.listView_Auftraege.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Auftragsnummer,
            this.columnHeader_Bezeichnung,
            this.columnHeader_Typ,
            this.columnHeader_Anlegdatum,
            this.columnHeader_Bearbeiter});
            this.listView_Auftraege.CheckBoxes = true;
            this.listView_Auftraege.FullRowSelect = true;
            this.listView_Auftraege.GridLines = true;
            this.listView_Auftraege.HideSelection = false;
            this.listView_Auftraege.Location = new System.Drawing.Point(12, 25);
            this.listView_Auftraege.MultiSelect = false;
            this.listView_Auftraege.Name = "listView_Auftraege";
            this.listView_Auftraege.Size = new System.Drawing.Size(560, 200);
            this.listView_Auftraege.TabIndex = 1;
            this.listView_Auftraege.UseCompatibleStateImageBehavior = false;
            this.listView_Auftraege.View = System.Windows.Forms.View.Details;
            this.listView_Auftraege.SelectedIndexChanged += new System.EventHandler(this.listView_Auftraege_SelectedIndexChanged);
            this.listView_Auftraege.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_Auftraege_ItemChecked);
            // 
            // columnHeader_Auftragsnummer
            // 
            this.columnHeader_Auftragsnummer.Text = "Auftrags-Nr.";
            this.columnHeader_Auftragsnummer.Width = 80;
            // 
            // columnHeader_Bezeichnung
            // 
            this.columnHeader_Bezeichnung.Text = "Bezeichnung";
            this.columnHeader_Bezeichnung.Width = 190;
            // 
            // columnHeader_Typ
            // 
            this.columnHeader_Typ.Text = "Typ";
            this.columnHeader_Typ.Width = 80;
            // 
            // columnHeader_Anlegdatum
            // 
            this.columnHeader_Anlegdatum.Text = "angelegt";
            this.columnHeader_Anlegdatum.Width = 80;
            // 
            // columnHeader_Bearbeiter
            // 
            this.columnHeader_Bearbeiter.Text = "Bearbeiter";
            this.columnHeader_Bearbeiter.Width = 100;
            // 
            // lbl_Positionen
            // 
            this.lbl_Positionen.AutoSize = true;
            this.lbl_Positionen.Location = new System.Drawing.Point(12, 233);
            this.lbl_Positionen.Name = "lbl_Positionen";
            this.lbl_Positionen.Size = new System.Drawing.Size(212, 13);
            this.lbl_Positionen.TabIndex = 2;
            this.lbl_Positionen.Text = "Positionen des markierten Auftrags:";
            // 
            // listView_Artikel
            // 
            this.listView_Artikel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Pos,
            this.columnHeader_ArtikelNr,
            this.columnHeader_Artikelbezeichnung,
            this.columnHeader_Anzahl,
            this.columnHeader_A,
            this.columnHeader_B,
            this.columnHeader_L,
            this.columnHeader_M2});
            this.listView_Artikel.FullRowSelect = true;
            this.listView_Artikel.GridLines = true;
            this.listView_Artikel.HideSelection = false;
            this.listView_Artikel.Location = new System.Drawing.Point(12, 249);
            this.listView_Artikel.MultiSelect = false;
            this.listView_Artikel.Name = "listView_Artikel";
            this.listView_Artikel.Size = new System.Drawing.Size(560, 200);
            this.listView_Artikel.TabIndex = 3;
            this.listView_Artikel.UseCompatibleStateImageBehavior = false;
            this.listView_Artikel.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_Pos
            // 
            this.columnHeader_Pos.Text = "Pos.";
            this.columnHeader_Pos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Pos.Width = 50;
            // 
            // columnHeader_ArtikelNr
            // 
            this.columnHeader_ArtikelNr.Text = "Art.-Nr.";
            this.columnHeader_ArtikelNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_ArtikelNr.Width = 60;
            // 
            // columnHeader_Artikelbezeichnung
            // 
            this.columnHeader_Artikelbezeichnung.Text = "Bezeichnung";
            this.columnHeader_Artikelbezeichnung.Width = 170;
            // 
            // columnHeader_Anzahl
            // 
            this.columnHeader_Anzahl.Text = "Anz.";
            this.columnHeader_Anzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Anzahl.Width = 45;
            // 
            // columnHeader_A
            // 
            this.columnHeader_A.Text = "a";
            this.columnHeader_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_A.Width = 45;
            // 
            // columnHeader_B
            // 
            this.columnHeader_B.Text = "b";
            this.columnHeader_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_B.Width = 45;
            // 
            // columnHeader_L
            // 
            this.columnHeader_L.Text = "l";
            this.columnHeader_L.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_L.Width = 50;
            // 
            // columnHeader_M2
            // 
            this.columnHeader_M2.Text = "m²";
            this.columnHeader_M2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_M2.Width = 70;
            // 
            // groupBox_Neu
            // 
            this.groupBox_Neu.Controls.Add(this.lbl_Auftragsnummer);
            this.groupBox_Neu.Controls.Add(this.txt_Auftragsnummer);
            this.groupBox_Neu.Controls.Add(this.lbl_Bezeichnung);
            this.groupBox_Neu.Controls.Add(this.txt_Bezeichnung);
            this.groupBox_Neu.Controls.Add(this.lbl_Typ);
            this.groupBox_Neu.Controls.Add(this.combo_Typ);
            this.groupBox_Neu.Controls.Add(this.lbl_Hinweis);
            this.groupBox_Neu.Location = new System.Drawing.Point(584, 25);
            this.groupBox_Neu.Name = "groupBox_Neu";
            this.groupBox_Neu.Size = new System.Drawing.Size(236, 200);
            this.groupBox_Neu.TabIndex = 4;
            this.groupBox_Neu.TabStop = false;
            this.groupBox_Neu.Text = "Neuer Auftrag";
            // 
            // lbl_Auftragsnummer
            // 
            this.lbl_Auftragsnummer.AutoSize = true;
            this.lbl_Auftragsnummer.Location = new System.Drawing.Point(10, 22);
            this.lbl_Auftragsnummer.Name = "lbl_Auftragsnummer";
            this.lbl_Auftragsnummer.Size = new System.Drawing.Size(74, 13);
            this.lbl_Auftragsnummer.TabIndex = 0;
            this.lbl_Auftragsnummer.Text = "Auftrags-Nr.";
            // 
            // txt_Auftragsnummer
            // 
            this.txt_Auftragsnummer.Location = new System.Drawing.Point(10, 38);
            this.txt_Auftragsnummer.MaxLength = 8;
            this.txt_Auftragsnummer.Name = "txt_Auftragsnummer";
            this.txt_Auftragsnummer.Size = new System.Drawing.Size(79, 20);
            this.txt_Auftragsnummer.TabIndex = 1;
            this.txt_Auftragsnummer.TextChanged += new System.EventHandler(this.txt_Eingabe_TextChanged);
            // 
            // lbl_Bezeichnung
            // 
            this.lbl_Bezeichnung.AutoSize = true;
            this.lbl_Bezeichnung.Location = new System.Drawing.Point(10, 66);
            this.lbl_Bezeichnung.Name = "lbl_Bezeichnung";
            this.lbl_Bezeichnung.Size = new System.Drawing.Size(116, 13);
            this.lbl_Bezeichnung.TabIndex = 2;
            this.lbl_Bezeichnung.Text = "Auftragsbezeichnung";
            // 
            // txt_Bezeichnung
            // 
            this.txt_Bezeichnung.Location = new System.Drawing.Point(10, 82);
            this.txt_Bezeichnung.MaxLength = 17;
            this.txt_Bezeichnung.Name = "txt_Bezeichnung";
            this.txt_Bezeichnung.Size = new System.Drawing.Size(214, 20);
            this.txt_Bezeichnung.TabIndex = 3;
            this.txt_Bezeichnung.TextChanged += new System.EventHandler(this.txt_Eingabe_TextChanged);
            this.txt_Bezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Bezeichnung_KeyPress);
            // 
            // lbl_Typ
            // 
            this.lbl_Typ.AutoSize = true;
            this.lbl_Typ.Location = new System.Drawing.Point(10, 110);
            this.lbl_Typ.Name = "lbl_Typ";
            this.lbl_Typ.Size = new System.Drawing.Size(20, 13);
            this.lbl_Typ.TabIndex = 4;
            this.lbl_Typ.Text = "Typ";
            // 
            // combo_Typ
            // 
            this.combo_Typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Typ.FormattingEnabled = true;
            this.combo_Typ.Items.AddRange(new object[] {
            "Angebot",
            "Auftrag",
            "Abrechnung",
            "Rechnungskonzept"});
            this.combo_Typ.Location = new System.Drawing.Point(10, 126);
            this.combo_Typ.Name = "combo_Typ";
            this.combo_Typ.Size = new System.Drawing.Size(160, 21);
            this.combo_Typ.TabIndex = 5;
            // 
            // lbl_Hinweis
            // 
            this.lbl_Hinweis.Location = new System.Drawing.Point(10, 154);
            this.lbl_Hinweis.Name = "lbl_Hinweis";
            this.lbl_Hinweis.Size = new System.Drawing.Size(216, 40);
            this.lbl_Hinweis.TabIndex = 6;
            this.lbl_Hinweis.Text = "Die Positionen der angekreuzten Aufträge werden in den neuen Auftrag kopiert.";
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.Location = new System.Drawing.Point(584, 426);
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.Size = new System.Drawing.Size(75, 23);
            this.button_Abbrechen.TabIndex = 6;
            this.button_Abbrechen.Text = "Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // button_Kopieren
            // 
            this.button_Kopieren.Enabled = false;
            this.button_Kopieren.Location = new System.Drawing.Point(745, 426);
            this.button_Kopieren.Name = "button_Kopieren";
            this.button_Kopieren.Size = new System.Drawing.Size(75, 23);
            this.button_Kopieren.TabIndex = 5;
            this.button_Kopieren.Text = "Kopieren";
            this.button_Kopieren.UseVisualStyleBackColor = true;
            this.button_Kopieren.Click += new System.EventHandler(this.button_Kopieren_Click);
            // 
            // Konfigurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 461);
            this.Controls.Add(this.button_Kopieren);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.groupBox_Neu);
            this.Controls.Add(this.listView_Artikel);
            this.Controls.Add(this.lbl_Positionen);
            this.Controls.Add(this.listView_Auftraege);
            this.Controls.Add(this.lbl_Auftraege);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Konfigurator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auftrag kopieren";
            this.groupBox_Neu.ResumeLayout(false);
            this.groupBox_Neu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Auftraege;
        private System.Windows.Forms.ListView listView_Auftraege;
        private System.Windows.Forms.ColumnHeader columnHeader_Auftragsnummer;
        private System.Windows.Forms.ColumnHeader columnHeader_Bezeichnung;
        private System.Windows.Forms.ColumnHeader columnHeader_Typ;
        private System.Windows.Forms.ColumnHeader columnHeader_Anlegdatum;
        private System.Windows.Forms.ColumnHeader columnHeader_Bearbeiter;
        private System.Windows.Forms.Label lbl_Positionen;
        private System.Windows.Forms.ListView listView_Artikel;
        private System.Windows.Forms.ColumnHeader columnHeader_Pos;
        private System.Windows.Forms.ColumnHeader columnHeader_ArtikelNr;
        private System.Windows.Forms.ColumnHeader columnHeader_Artikelbezeichnung;
        private System.Windows.Forms.ColumnHeader columnHeader_Anzahl;
        private System.Windows.Forms.ColumnHeader columnHeader_A;
        private System.Windows.Forms.ColumnHeader columnHeader_B;
        private System.Windows.Forms.ColumnHeader columnHeader_L;
        private System.Windows.Forms.ColumnHeader columnHeader_M2;
        private System.Windows.Forms.GroupBox groupBox_Neu;
        private System.Windows.Forms.Label lbl_Auftragsnummer;
        private System.Windows.Forms.TextBox txt_Auftragsnummer;
        private System.Windows.Forms.Label lbl_Bezeichnung;
        private System.Windows.Forms.TextBox txt_Bezeichnung;
        private System.Windows.Forms.Label lbl_Typ;
        private System.Windows.Forms.ComboBox combo_Typ;
        private System.Windows.Forms.Label lbl_Hinweis;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Button button_Kopieren;
    }
}
