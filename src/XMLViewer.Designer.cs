namespace MidaFen
{
    partial class XMLViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XMLViewer));
            this.txt_Anzeige = new System.Windows.Forms.TextBox();
            this.button_Schliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_Anzeige
            // 
            this.txt_Anzeige.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Anzeige.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Anzeige.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Anzeige.Location = new System.Drawing.Point(12, 12);
            this.txt_Anzeige.Multiline = true;
            this.txt_Anzeige.Name = "txt_Anzeige";
            this.txt_Anzeige.ReadOnly = true;
            this.txt_Anzeige.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Anzeige.Size = new System.Drawing.Size(560, 380);
            this.txt_Anzeige.TabIndex = 1;
            this.txt_Anzeige.WordWrap = false;
            // 
            // button_Schliessen
            // 
            this.button_Schliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Schliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Schliessen.Location = new System.Drawing.Point(465, 400);
            this.button_Schliessen.Name = "button_Schliessen";
            this.button_Schliessen.Size = new System.Drawing.Size(107, 27);
            this.button_Schliessen.TabIndex = 0;
            this.button_Schliessen.Text = "Schließen";
            this.button_Schliessen.UseVisualStyleBackColor = true;
            this.button_Schliessen.Click += new System.EventHandler(this.button_Schliessen_Click);
            // 
            // XMLViewer
            // 
            this.AcceptButton = this.button_Schliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Schliessen;
            this.ClientSize = new System.Drawing.Size(584, 439);
            this.Controls.Add(this.button_Schliessen);
            this.Controls.Add(this.txt_Anzeige);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XMLViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fehlerliste";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_Anzeige;
        private System.Windows.Forms.Button button_Schliessen;
    }
}
