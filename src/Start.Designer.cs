namespace MidaFen
{
    partial class Start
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
            this.panel_Rahmen = new System.Windows.Forms.Panel();
            this.lbl_Programm = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.panel_Rahmen.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Rahmen
            // 
            this.panel_Rahmen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Rahmen.Controls.Add(this.lbl_Version);
            this.panel_Rahmen.Controls.Add(this.lbl_Programm);
            this.panel_Rahmen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Rahmen.Location = new System.Drawing.Point(0, 0);
            this.panel_Rahmen.Name = "panel_Rahmen";
            this.panel_Rahmen.Size = new System.Drawing.Size(400, 200);
            this.panel_Rahmen.TabIndex = 0;
            // 
            // lbl_Programm
            // 
            this.lbl_Programm.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Programm.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl_Programm.Location = new System.Drawing.Point(0, 45);
            this.lbl_Programm.Name = "lbl_Programm";
            this.lbl_Programm.Size = new System.Drawing.Size(398, 65);
            this.lbl_Programm.TabIndex = 0;
            this.lbl_Programm.Text = "ZenlaTo";
            this.lbl_Programm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Version
            // 
            this.lbl_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Version.Location = new System.Drawing.Point(0, 115);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(398, 25);
            this.lbl_Version.TabIndex = 1;
            this.lbl_Version.Text = "V2.8.1";
            this.lbl_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Rahmen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Start";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZenlaTo";
            this.panel_Rahmen.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Rahmen;
        private System.Windows.Forms.Label lbl_Programm;
        private System.Windows.Forms.Label lbl_Version;
    }
}
