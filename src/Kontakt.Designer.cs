namespace MidaFen
{
    partial class Kontakt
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kontakt));
            this.lbl_Firma = new System.Windows.Forms.Label();
            this.lbl_EMail = new System.Windows.Forms.Label();
            this.lbl_Telefon = new System.Windows.Forms.Label();
            this.button_Schliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Firma
            // 
            this.lbl_Firma.AutoSize = true;
            this.lbl_Firma.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Firma.Location = new System.Drawing.Point(20, 20);
            this.lbl_Firma.Name = "lbl_Firma";
            this.lbl_Firma.Size = new System.Drawing.Size(119, 20);
            this.lbl_Firma.TabIndex = 1;
            this.lbl_Firma.Text = "Dralaren GmbH";
            // 
            // lbl_EMail
            // 
            this.lbl_EMail.AutoSize = true;
            this.lbl_EMail.Location = new System.Drawing.Point(22, 55);
            this.lbl_EMail.Name = "lbl_EMail";
            this.lbl_EMail.Size = new System.Drawing.Size(160, 13);
            this.lbl_EMail.TabIndex = 2;
            this.lbl_EMail.Text = "E-Mail: support@vendor.example";
            // 
            // lbl_Telefon
            // 
            this.lbl_Telefon.AutoSize = true;
            this.lbl_Telefon.Location = new System.Drawing.Point(22, 77);
            this.lbl_Telefon.Name = "lbl_Telefon";
            this.lbl_Telefon.Size = new System.Drawing.Size(88, 13);
            this.lbl_Telefon.TabIndex = 3;
            this.lbl_Telefon.Text = "Tel: 0000-0000-0";
            // 
            // button_Schliessen
            // 
            this.button_Schliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Schliessen.Location = new System.Drawing.Point(187, 110);
            this.button_Schliessen.Name = "button_Schliessen";
            this.button_Schliessen.Size = new System.Drawing.Size(95, 27);
            this.button_Schliessen.TabIndex = 0;
            this.button_Schliessen.Text = "Schließen";
            this.button_Schliessen.UseVisualStyleBackColor = true;
            this.button_Schliessen.Click += new System.EventHandler(this.button_Schliessen_Click);
            // 
            // Kontakt
            // 
            this.AcceptButton = this.button_Schliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Schliessen;
            this.ClientSize = new System.Drawing.Size(294, 149);
            this.Controls.Add(this.button_Schliessen);
            this.Controls.Add(this.lbl_Telefon);
            this.Controls.Add(this.lbl_EMail);
            this.Controls.Add(this.lbl_Firma);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Kontakt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontakt";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Firma;
        private System.Windows.Forms.Label lbl_EMail;
        private System.Windows.Forms.Label lbl_Telefon;
        private System.Windows.Forms.Button button_Schliessen;
    }
}
