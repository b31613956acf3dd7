namespace MidaFen
{
    partial class Aktivierung
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Aktivierung));
            this.lbl_aktcode = new System.Windows.Forms.Label();
            this.txt_aktcode = new System.Windows.Forms.TextBox();
            this.button_aktivieren = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.textArea = new System.Windows.Forms.RichTextBox();
            this.button_generate = new System.Windows.Forms.Button();
            this.lbl_1Schritt = new System.Windows.Forms.Label();
            this.lbl_1Schritt_text1 = new System.Windows.Forms.Label();
            this.lbl_1Schritt_text2 = new System.Windows.Forms.Label();
            this.lbl_2Schritt = new System.Windows.Forms.Label();
            this.lbl_2Schritt_text2 = new System.Windows.Forms.Label();
            this.lbl_2Schritt_text1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_aktcode
            // 
            this.lbl_aktcode.AutoSize = true;
            this.lbl_aktcode.Location = new System.Drawing.Point(82, 246);
            this.lbl_aktcode.Name = "lbl_aktcode";
            this.lbl_aktcode.Size = new System.Drawing.Size(139, 13);
            this.lbl_aktcode.TabIndex = 0;
            this.lbl_aktcode.Text = "Aktivierungscode eingeben:";
            // 
            // txt_aktcode
            // 
            this.txt_aktcode.Location = new System.Drawing.Point(85, 262);
            this.txt_aktcode.Name = "txt_aktcode";
            this.txt_aktcode.Size = new System.Drawing.Size(342, 20);
            this.txt_aktcode.TabIndex = 1;
            // 
            // button_aktivieren
            // 
            this.button_aktivieren.Location = new System.Drawing.Point(322, 288);
            this.button_aktivieren.Name = "button_aktivieren";
            this.button_aktivieren.Size = new System.Drawing.Size(107, 29);
            this.button_aktivieren.TabIndex = 2;
            this.button_aktivieren.Text = "Aktivieren";
            this.button_aktivieren.UseVisualStyleBackColor = true;
            this.button_aktivieren.Click += new System.EventHandler(this.button_aktivieren_Click);
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.Location = new System.Drawing.Point(209, 288);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(107, 29);
            this.button_abbrechen.TabIndex = 3;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // textArea
            // 
            this.textArea.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textArea.Location = new System.Drawing.Point(16, 80);
            this.textArea.Name = "textArea";
            this.textArea.Size = new System.Drawing.Size(411, 72);
            this.textArea.TabIndex = 6;
            this.textArea.Text = "";
            // 
            // button_generate
            // 
            this.button_generate.Location = new System.Drawing.Point(16, 44);
            this.button_generate.Name = "button_generate";
            this.button_generate.Size = new System.Drawing.Size(152, 30);
            this.button_generate.TabIndex = 4;
            this.button_generate.Text = "Lizenzcode generieren";
            this.button_generate.UseVisualStyleBackColor = true;
            this.button_generate.Click += new System.EventHandler(this.button_generate_Click);
            // 
            // lbl_1Schritt
            // 
            this.lbl_1Schritt.AutoSize = true;
            this.lbl_1Schritt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_1Schritt.Location = new System.Drawing.Point(13, 9);
            this.lbl_1Schritt.Name = "lbl_1Schritt";
            this.lbl_1Schritt.Size = new System.Drawing.Size(63, 13);
            this.lbl_1Schritt.TabIndex = 7;
            this.lbl_1Schritt.Text = "1. Schritt:";
            // 
            // lbl_1Schritt_text1
            // 
            this.lbl_1Schritt_text1.AutoSize = true;
            this.lbl_1Schritt_text1.Location = new System.Drawing.Point(82, 9);
            this.lbl_1Schritt_text1.Name = "lbl_1Schritt_text1";
            this.lbl_1Schritt_text1.Size = new System.Drawing.Size(325, 13);
            this.lbl_1Schritt_text1.TabIndex = 8;
            this.lbl_1Schritt_text1.Text = "Lassen Sie aus Ihrer Hardwarezusammensetzung einen Lizenzcode";
            // 
            // lbl_1Schritt_text2
            // 
            this.lbl_1Schritt_text2.AutoSize = true;
            this.lbl_1Schritt_text2.Location = new System.Drawing.Point(82, 26);
            this.lbl_1Schritt_text2.Name = "lbl_1Schritt_text2";
            this.lbl_1Schritt_text2.Size = new System.Drawing.Size(320, 13);
            this.lbl_1Schritt_text2.TabIndex = 9;
            this.lbl_1Schritt_text2.Text = "generieren und senden Sie diesen an Ihren ZenlaTo - Vertreiber.";
            // 
            // lbl_2Schritt
            // 
            this.lbl_2Schritt.AutoSize = true;
            this.lbl_2Schritt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_2Schritt.Location = new System.Drawing.Point(13, 175);
            this.lbl_2Schritt.Name = "lbl_2Schritt";
            this.lbl_2Schritt.Size = new System.Drawing.Size(63, 13);
            this.lbl_2Schritt.TabIndex = 10;
            this.lbl_2Schritt.Text = "2. Schritt:";
            // 
            // lbl_2Schritt_text2
            // 
            this.lbl_2Schritt_text2.AutoSize = true;
            this.lbl_2Schritt_text2.Location = new System.Drawing.Point(82, 192);
            this.lbl_2Schritt_text2.Name = "lbl_2Schritt_text2";
            this.lbl_2Schritt_text2.Size = new System.Drawing.Size(316, 13);
            this.lbl_2Schritt_text2.TabIndex = 12;
            this.lbl_2Schritt_text2.Text = "erhalten haben, dann geben Sie diesen ein um eine Freischaltung";
            // 
            // lbl_2Schritt_text1
            // 
            this.lbl_2Schritt_text1.AutoSize = true;
            this.lbl_2Schritt_text1.Location = new System.Drawing.Point(82, 175);
            this.lbl_2Schritt_text1.Name = "lbl_2Schritt_text1";
            this.lbl_2Schritt_text1.Size = new System.Drawing.Size(354, 13);
            this.lbl_2Schritt_text1.TabIndex = 11;
            this.lbl_2Schritt_text1.Text = "Falls Sie von Ihrem ZenlaTo - Vertreiber bereits einen Aktivierungscode";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 209);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "von ZenlaTo für 2 Jahre zu erhalten.";
            // 
            // Aktivierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 328);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_2Schritt_text2);
            this.Controls.Add(this.lbl_2Schritt_text1);
            this.Controls.Add(this.lbl_2Schritt);
            this.Controls.Add(this.lbl_1Schritt_text2);
            this.Controls.Add(this.lbl_1Schritt_text1);
            this.Controls.Add(this.lbl_1Schritt);
            this.Controls.Add(this.textArea);
            this.Controls.Add(this.button_generate);
            this.Controls.Add(this.button_abbrechen);
            this.Controls.Add(this.button_aktivieren);
            this.Controls.Add(this.txt_aktcode);
            this.Controls.Add(this.lbl_aktcode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Aktivierung";
            this.Text = "Aktivierung";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_aktcode;
        private System.Windows.Forms.TextBox txt_aktcode;
        private System.Windows.Forms.Button button_aktivieren;
        private System.Windows.Forms.Button button_abbrechen;
        private System.Windows.Forms.RichTextBox textArea;
        private System.Windows.Forms.Button button_generate;
        private System.Windows.Forms.Label lbl_1Schritt;
        private System.Windows.Forms.Label lbl_1Schritt_text1;
        private System.Windows.Forms.Label lbl_1Schritt_text2;
        private System.Windows.Forms.Label lbl_2Schritt;
        private System.Windows.Forms.Label lbl_2Schritt_text2;
        private System.Windows.Forms.Label lbl_2Schritt_text1;
        private System.Windows.Forms.Label label1;
    }
}
