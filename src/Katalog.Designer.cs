namespace MidaFen
{
    partial class Katalog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Katalog));
            this.button_einlesen = new System.Windows.Forms.Button();
            this.lbl_warengruppe = new System.Windows.Forms.Label();
            this.txt_warengruppe = new System.Windows.Forms.TextBox();
            this.button_anzeigen = new System.Windows.Forms.Button();
            this.dataGridView_Katalog = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Katalog)).BeginInit();
            this.SuspendLayout();
            // 
            // button_einlesen
            // 
            this.button_einlesen.Location = new System.Drawing.Point(12, 12);
            this.button_einlesen.Name = "button_einlesen";
            this.button_einlesen.Size = new System.Drawing.Size(125, 27);
            this.button_einlesen.TabIndex = 1;
            this.button_einlesen.Text = "XLS-Einlesen";
            this.button_einlesen.UseVisualStyleBackColor = true;
            this.button_einlesen.Click += new System.EventHandler(this.button_einlesen_Click);
            // 
            // lbl_warengruppe
            // 
            this.lbl_warengruppe.AutoSize = true;
            this.lbl_warengruppe.Location = new System.Drawing.Point(170, 19);
            this.lbl_warengruppe.Name = "lbl_warengruppe";
            this.lbl_warengruppe.Size = new System.Drawing.Size(70, 13);
            this.lbl_warengruppe.TabIndex = 2;
            this.lbl_warengruppe.Text = "Warengruppe";
            // 
            // txt_warengruppe
            // 
            this.txt_warengruppe.Location = new System.Drawing.Point(255, 16);
            this.txt_warengruppe.MaxLength = 15;
            this.txt_warengruppe.Name = "txt_warengruppe";
            this.txt_warengruppe.Size = new System.Drawing.Size(100, 20);
            this.txt_warengruppe.TabIndex = 3;
            this.txt_warengruppe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_warengruppe_KeyDown);
            // 
            // button_anzeigen
            // 
            this.button_anzeigen.Location = new System.Drawing.Point(361, 12);
            this.button_anzeigen.Name = "button_anzeigen";
            this.button_anzeigen.Size = new System.Drawing.Size(100, 27);
            this.button_anzeigen.TabIndex = 4;
            this.button_anzeigen.Text = "Anzeigen";
            this.button_anzeigen.UseVisualStyleBackColor = true;
            this.button_anzeigen.Click += new System.EventHandler(this.button_anzeigen_Click);
            // 
            // dataGridView_Katalog
            // 
            this.dataGridView_Katalog.AllowUserToAddRows = false;
            this.dataGridView_Katalog.AllowUserToDeleteRows = false;
            this.dataGridView_Katalog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Katalog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Katalog.Location = new System.Drawing.Point(12, 50);
            this.dataGridView_Katalog.Name = "dataGridView_Katalog";
            this.dataGridView_Katalog.ReadOnly = true;
            this.dataGridView_Katalog.Size = new System.Drawing.Size(952, 640);
            this.dataGridView_Katalog.TabIndex = 0;
            // 
            // Katalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 702);
            this.Controls.Add(this.dataGridView_Katalog);
            this.Controls.Add(this.button_anzeigen);
            this.Controls.Add(this.txt_warengruppe);
            this.Controls.Add(this.lbl_warengruppe);
            this.Controls.Add(this.button_einlesen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Katalog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Katalog (Preise)";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Katalog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_einlesen;
        private System.Windows.Forms.Label lbl_warengruppe;
        private System.Windows.Forms.TextBox txt_warengruppe;
        private System.Windows.Forms.Button button_anzeigen;
        private System.Windows.Forms.DataGridView dataGridView_Katalog;
    }
}
