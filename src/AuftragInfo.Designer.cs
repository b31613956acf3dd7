namespace MidaFen
{
    partial class AuftragInfo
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_ueberschrift = new System.Windows.Forms.Label();
            this.lbl_ID = new System.Windows.Forms.Label();
            this.lbl_auftragsnummer = new System.Windows.Forms.Label();
            this.lbl_bezeichnung = new System.Windows.Forms.Label();
            this.lbl_adresse = new System.Windows.Forms.Label();
            this.txt_ID = new System.Windows.Forms.TextBox();
            this.txt_auftragsnummer = new System.Windows.Forms.TextBox();
            this.txt_bezeichnung = new System.Windows.Forms.TextBox();
            this.txt_adresse = new System.Windows.Forms.TextBox();
            this.button_adresse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_ueberschrift
            // 
            this.lbl_ueberschrift.AutoSize = true;
            this.lbl_ueberschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ueberschrift.Location = new System.Drawing.Point(16, 14);
            this.lbl_ueberschrift.Name = "lbl_ueberschrift";
            this.lbl_ueberschrift.Size = new System.Drawing.Size(77, 25);
            this.lbl_ueberschrift.TabIndex = 10;
            this.lbl_ueberschrift.Text = "Auftrag";
            // 
            // lbl_ID
            // 
            this.lbl_ID.AutoSize = true;
            this.lbl_ID.Location = new System.Drawing.Point(18, 54);
            this.lbl_ID.Name = "lbl_ID";
            this.lbl_ID.Size = new System.Drawing.Size(21, 13);
            this.lbl_ID.TabIndex = 0;
            this.lbl_ID.Text = "ID:";
            // 
            // lbl_auftragsnummer
            // 
            this.lbl_auftragsnummer.AutoSize = true;
            this.lbl_auftragsnummer.Location = new System.Drawing.Point(18, 80);
            this.lbl_auftragsnummer.Name = "lbl_auftragsnummer";
            this.lbl_auftragsnummer.Size = new System.Drawing.Size(88, 13);
            this.lbl_auftragsnummer.TabIndex = 1;
            this.lbl_auftragsnummer.Text = "Auftragsnummer:";
            // 
            // lbl_bezeichnung
            // 
            this.lbl_bezeichnung.AutoSize = true;
            this.lbl_bezeichnung.Location = new System.Drawing.Point(18, 106);
            this.lbl_bezeichnung.Name = "lbl_bezeichnung";
            this.lbl_bezeichnung.Size = new System.Drawing.Size(72, 13);
            this.lbl_bezeichnung.TabIndex = 2;
            this.lbl_bezeichnung.Text = "Bezeichnung:";
            // 
            // lbl_adresse
            // 
            this.lbl_adresse.AutoSize = true;
            this.lbl_adresse.Location = new System.Drawing.Point(18, 132);
            this.lbl_adresse.Name = "lbl_adresse";
            this.lbl_adresse.Size = new System.Drawing.Size(48, 13);
            this.lbl_adresse.TabIndex = 3;
            this.lbl_adresse.Text = "Adresse:";
            // 
            // txt_ID
            // 
            this.txt_ID.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_ID.Location = new System.Drawing.Point(121, 51);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.Size = new System.Drawing.Size(38, 20);
            this.txt_ID.TabIndex = 5;
            this.txt_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ID_KeyPress);
            // 
            // txt_auftragsnummer
            // 
            this.txt_auftragsnummer.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_auftragsnummer.Location = new System.Drawing.Point(121, 77);
            this.txt_auftragsnummer.Name = "txt_auftragsnummer";
            this.txt_auftragsnummer.Size = new System.Drawing.Size(188, 20);
            this.txt_auftragsnummer.TabIndex = 6;
            this.txt_auftragsnummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_auftragsnummer_KeyPress);
            // 
            // txt_bezeichnung
            // 
            this.txt_bezeichnung.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_bezeichnung.Location = new System.Drawing.Point(121, 103);
            this.txt_bezeichnung.Name = "txt_bezeichnung";
            this.txt_bezeichnung.Size = new System.Drawing.Size(188, 20);
            this.txt_bezeichnung.TabIndex = 7;
            this.txt_bezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bezeichnung_KeyPress);
            // 
            // txt_adresse
            // 
            this.txt_adresse.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_adresse.Location = new System.Drawing.Point(121, 129);
            this.txt_adresse.Name = "txt_adresse";
            this.txt_adresse.Size = new System.Drawing.Size(316, 20);
            this.txt_adresse.TabIndex = 8;
            this.txt_adresse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adresse_KeyPress);
            // 
            // button_adresse
            // 
            this.button_adresse.Location = new System.Drawing.Point(443, 127);
            this.button_adresse.Name = "button_adresse";
            this.button_adresse.Size = new System.Drawing.Size(31, 23);
            this.button_adresse.TabIndex = 9;
            this.button_adresse.Text = "...";
            this.button_adresse.UseVisualStyleBackColor = true;
            this.button_adresse.Visible = false;
            this.button_adresse.Click += new System.EventHandler(this.button_adresse_Click);
            // 
            // AuftragInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.button_adresse);
            this.Controls.Add(this.lbl_ueberschrift);
            this.Controls.Add(this.txt_adresse);
            this.Controls.Add(this.txt_bezeichnung);
            this.Controls.Add(this.txt_auftragsnummer);
            this.Controls.Add(this.txt_ID);
            this.Controls.Add(this.lbl_adresse);
            this.Controls.Add(this.lbl_bezeichnung);
            this.Controls.Add(this.lbl_auftragsnummer);
            this.Controls.Add(this.lbl_ID);
            this.Name = "AuftragInfo";
            this.Size = new System.Drawing.Size(490, 409);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_ueberschrift;
        private System.Windows.Forms.Label lbl_ID;
        private System.Windows.Forms.Label lbl_auftragsnummer;
        private System.Windows.Forms.Label lbl_bezeichnung;
        private System.Windows.Forms.Label lbl_adresse;
        public System.Windows.Forms.TextBox txt_ID;
        public System.Windows.Forms.TextBox txt_auftragsnummer;
        public System.Windows.Forms.TextBox txt_bezeichnung;
        public System.Windows.Forms.TextBox txt_adresse;
        private System.Windows.Forms.Button button_adresse;
    }
}
