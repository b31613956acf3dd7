namespace MidaFen
{
    partial class LeckageFreigabe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeckageFreigabe));
            this.lbl_Hinweis = new System.Windows.Forms.Label();
            this.lbl_Frage = new System.Windows.Forms.Label();
            this.button_Ja = new System.Windows.Forms.Button();
            this.button_Nein = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Hinweis
            // 
            this.lbl_Hinweis.Location = new System.Drawing.Point(15, 15);
            this.lbl_Hinweis.Name = "lbl_Hinweis";
            this.lbl_Hinweis.Size = new System.Drawing.Size(330, 30);
            this.lbl_Hinweis.TabIndex = 2;
            this.lbl_Hinweis.Text = "Der Status eines Auftrags mit Drucknorm ERL (Entrauchung) darf erst nach erfolgter Leckageprüfung geändert werden.";
            // 
            // lbl_Frage
            // 
            this.lbl_Frage.AutoSize = true;
            this.lbl_Frage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Frage.Location = new System.Drawing.Point(15, 55);
            this.lbl_Frage.Name = "lbl_Frage";
            this.lbl_Frage.Size = new System.Drawing.Size(226, 13);
            this.lbl_Frage.TabIndex = 3;
            this.lbl_Frage.Text = "Ist die Leckageprüfung erfolgt und freigegeben?";
            // 
            // button_Ja
            // 
            this.button_Ja.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button_Ja.Location = new System.Drawing.Point(143, 85);
            this.button_Ja.Name = "button_Ja";
            this.button_Ja.Size = new System.Drawing.Size(98, 27);
            this.button_Ja.TabIndex = 0;
            this.button_Ja.Text = "Ja";
            this.button_Ja.UseVisualStyleBackColor = true;
            this.button_Ja.Click += new System.EventHandler(this.button_Ja_Click);
            // 
            // button_Nein
            // 
            this.button_Nein.DialogResult = System.Windows.Forms.DialogResult.No;
            this.button_Nein.Location = new System.Drawing.Point(247, 85);
            this.button_Nein.Name = "button_Nein";
            this.button_Nein.Size = new System.Drawing.Size(98, 27);
            this.button_Nein.TabIndex = 1;
            this.button_Nein.Text = "Nein";
            this.button_Nein.UseVisualStyleBackColor = true;
            this.button_Nein.Click += new System.EventHandler(this.button_Nein_Click);
            // 
            // LeckageFreigabe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Nein;
            this.ClientSize = new System.Drawing.Size(360, 124);
            this.Controls.Add(this.button_Nein);
            this.Controls.Add(this.button_Ja);
            this.Controls.Add(this.lbl_Frage);
            this.Controls.Add(this.lbl_Hinweis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LeckageFreigabe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Leckagefreigabe";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Hinweis;
        private System.Windows.Forms.Label lbl_Frage;
        private System.Windows.Forms.Button button_Ja;
        private System.Windows.Forms.Button button_Nein;
    }
}
