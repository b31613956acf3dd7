namespace MidaFen
{
    partial class WebTransfer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebTransfer));
            this.lbl_Auftragsnummer = new System.Windows.Forms.Label();
            this.lbl_bezeichnung = new System.Windows.Forms.Label();
            this.txt_auftragsnummer = new System.Windows.Forms.TextBox();
            this.txt_auftragsbezeichnung = new System.Windows.Forms.TextBox();
            this.lbl_firma = new System.Windows.Forms.Label();
            this.txt_firma = new System.Windows.Forms.TextBox();
            this.lbl_kunde = new System.Windows.Forms.Label();
            this.txt_kunde = new System.Windows.Forms.TextBox();
            this.lbl_bestellnummer = new System.Windows.Forms.Label();
            this.txt_bestellnummer = new System.Windows.Forms.TextBox();
            this.lbl_bestelltext = new System.Windows.Forms.Label();
            this.txt_bestelltext = new System.Windows.Forms.TextBox();
            this.button_uebertragen = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Auftragsnummer
            // 
            this.lbl_Auftragsnummer.AutoSize = true;
            this.lbl_Auftragsnummer.Location = new System.Drawing.Point(13, 15);
            this.lbl_Auftragsnummer.Name = "lbl_Auftragsnummer";
            this.lbl_Auftragsnummer.Size = new System.Drawing.Size(63, 13);
            this.lbl_Auftragsnummer.TabIndex = 20;
            this.lbl_Auftragsnummer.Text = "Auftrags-Nr.";
            // 
            // lbl_bezeichnung
            // 
            this.lbl_bezeichnung.AutoSize = true;
            this.lbl_bezeichnung.Location = new System.Drawing.Point(113, 15);
            this.lbl_bezeichnung.Name = "lbl_bezeichnung";
            this.lbl_bezeichnung.Size = new System.Drawing.Size(107, 13);
            this.lbl_bezeichnung.TabIndex = 21;
            this.lbl_bezeichnung.Text = "Auftragsbezeichnung";
            // 
            // txt_auftragsnummer
            // 
            this.txt_auftragsnummer.Enabled = false;
            this.txt_auftragsnummer.Location = new System.Drawing.Point(13, 31);
            this.txt_auftragsnummer.Name = "txt_auftragsnummer";
            this.txt_auftragsnummer.Size = new System.Drawing.Size(94, 20);
            this.txt_auftragsnummer.TabIndex = 22;
            this.txt_auftragsnummer.TabStop = false;
            // 
            // txt_auftragsbezeichnung
            // 
            this.txt_auftragsbezeichnung.Enabled = false;
            this.txt_auftragsbezeichnung.Location = new System.Drawing.Point(116, 31);
            this.txt_auftragsbezeichnung.Name = "txt_auftragsbezeichnung";
            this.txt_auftragsbezeichnung.Size = new System.Drawing.Size(251, 20);
            this.txt_auftragsbezeichnung.TabIndex = 23;
            this.txt_auftragsbezeichnung.TabStop = false;
            // 
            // lbl_firma
            // 
            this.lbl_firma.AutoSize = true;
            this.lbl_firma.Location = new System.Drawing.Point(13, 67);
            this.lbl_firma.Name = "lbl_firma";
            this.lbl_firma.Size = new System.Drawing.Size(32, 13);
            this.lbl_firma.TabIndex = 24;
            this.lbl_firma.Text = "Firma";
            // 
            // txt_firma
            // 
            this.txt_firma.Location = new System.Drawing.Point(116, 64);
            this.txt_firma.Name = "txt_firma";
            this.txt_firma.Size = new System.Drawing.Size(251, 20);
            this.txt_firma.TabIndex = 1;
            this.txt_firma.TextChanged += new System.EventHandler(this.pruefeEingaben);
            // 
            // lbl_kunde
            // 
            this.lbl_kunde.AutoSize = true;
            this.lbl_kunde.Location = new System.Drawing.Point(13, 93);
            this.lbl_kunde.Name = "lbl_kunde";
            this.lbl_kunde.Size = new System.Drawing.Size(38, 13);
            this.lbl_kunde.TabIndex = 25;
            this.lbl_kunde.Text = "Kunde";
            // 
            // txt_kunde
            // 
            this.txt_kunde.Location = new System.Drawing.Point(116, 90);
            this.txt_kunde.Name = "txt_kunde";
            this.txt_kunde.Size = new System.Drawing.Size(251, 20);
            this.txt_kunde.TabIndex = 2;
            this.txt_kunde.TextChanged += new System.EventHandler(this.pruefeEingaben);
            // 
            // lbl_bestellnummer
            // 
            this.lbl_bestellnummer.AutoSize = true;
            this.lbl_bestellnummer.Location = new System.Drawing.Point(13, 119);
            this.lbl_bestellnummer.Name = "lbl_bestellnummer";
            this.lbl_bestellnummer.Size = new System.Drawing.Size(75, 13);
            this.lbl_bestellnummer.TabIndex = 26;
            this.lbl_bestellnummer.Text = "Bestellnummer";
            // 
            // txt_bestellnummer
            // 
            this.txt_bestellnummer.Location = new System.Drawing.Point(116, 116);
            this.txt_bestellnummer.MaxLength = 50;
            this.txt_bestellnummer.Name = "txt_bestellnummer";
            this.txt_bestellnummer.Size = new System.Drawing.Size(251, 20);
            this.txt_bestellnummer.TabIndex = 0;
            this.txt_bestellnummer.TextChanged += new System.EventHandler(this.pruefeEingaben);
            // 
            // lbl_bestelltext
            // 
            this.lbl_bestelltext.AutoSize = true;
            this.lbl_bestelltext.Location = new System.Drawing.Point(13, 145);
            this.lbl_bestelltext.Name = "lbl_bestelltext";
            this.lbl_bestelltext.Size = new System.Drawing.Size(59, 13);
            this.lbl_bestelltext.TabIndex = 27;
            this.lbl_bestelltext.Text = "Bestelltext";
            // 
            // txt_bestelltext
            // 
            this.txt_bestelltext.Location = new System.Drawing.Point(116, 142);
            this.txt_bestelltext.MaxLength = 255;
            this.txt_bestelltext.Multiline = true;
            this.txt_bestelltext.Name = "txt_bestelltext";
            this.txt_bestelltext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_bestelltext.Size = new System.Drawing.Size(251, 70);
            this.txt_bestelltext.TabIndex = 3;
            // 
            // button_uebertragen
            // 
            this.button_uebertragen.Enabled = false;
            this.button_uebertragen.Location = new System.Drawing.Point(154, 225);
            this.button_uebertragen.Name = "button_uebertragen";
            this.button_uebertragen.Size = new System.Drawing.Size(104, 27);
            this.button_uebertragen.TabIndex = 4;
            this.button_uebertragen.Text = "Übertragen";
            this.button_uebertragen.UseVisualStyleBackColor = true;
            this.button_uebertragen.Click += new System.EventHandler(this.button_uebertragen_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Abbrechen.Location = new System.Drawing.Point(264, 225);
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.Size = new System.Drawing.Size(104, 27);
            this.button_Abbrechen.TabIndex = 5;
            this.button_Abbrechen.Text = "Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // WebTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Abbrechen;
            this.ClientSize = new System.Drawing.Size(381, 264);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.button_uebertragen);
            this.Controls.Add(this.txt_bestelltext);
            this.Controls.Add(this.lbl_bestelltext);
            this.Controls.Add(this.txt_bestellnummer);
            this.Controls.Add(this.lbl_bestellnummer);
            this.Controls.Add(this.txt_kunde);
            this.Controls.Add(this.lbl_kunde);
            this.Controls.Add(this.txt_firma);
            this.Controls.Add(this.lbl_firma);
            this.Controls.Add(this.txt_auftragsbezeichnung);
            this.Controls.Add(this.txt_auftragsnummer);
            this.Controls.Add(this.lbl_bezeichnung);
            this.Controls.Add(this.lbl_Auftragsnummer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auftrag übertragen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Auftragsnummer;
        private System.Windows.Forms.Label lbl_bezeichnung;
        private System.Windows.Forms.TextBox txt_auftragsnummer;
        private System.Windows.Forms.TextBox txt_auftragsbezeichnung;
        private System.Windows.Forms.Label lbl_firma;
        private System.Windows.Forms.TextBox txt_firma;
        private System.Windows.Forms.Label lbl_kunde;
        private System.Windows.Forms.TextBox txt_kunde;
        private System.Windows.Forms.Label lbl_bestellnummer;
        private System.Windows.Forms.TextBox txt_bestellnummer;
        private System.Windows.Forms.Label lbl_bestelltext;
        private System.Windows.Forms.TextBox txt_bestelltext;
        private System.Windows.Forms.Button button_uebertragen;
        private System.Windows.Forms.Button button_Abbrechen;
    }
}
