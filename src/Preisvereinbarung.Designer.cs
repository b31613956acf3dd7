namespace MidaFen
{
    partial class Preisvereinbarung
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preisvereinbarung));
            this.dataGridView_Preis = new System.Windows.Forms.DataGridView();
            this.button_Anlegen = new System.Windows.Forms.Button();
            this.txt_adresse = new System.Windows.Forms.TextBox();
            this.button_Delete = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.check_globalNachkalk = new System.Windows.Forms.CheckBox();
            this.button_PreiseLoeschen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Preis)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Preis
            // 
            this.dataGridView_Preis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Preis.Location = new System.Drawing.Point(12, 69);
            this.dataGridView_Preis.Name = "dataGridView_Preis";
            this.dataGridView_Preis.Size = new System.Drawing.Size(815, 672);
            this.dataGridView_Preis.TabIndex = 0;
            this.dataGridView_Preis.CurrentCellChanged += new System.EventHandler(this.dataGridView_Preis_CurrentCellChanged);
            // 
            // button_Anlegen
            // 
            this.button_Anlegen.Enabled = false;
            this.button_Anlegen.Location = new System.Drawing.Point(118, 38);
            this.button_Anlegen.Name = "button_Anlegen";
            this.button_Anlegen.Size = new System.Drawing.Size(117, 28);
            this.button_Anlegen.TabIndex = 1;
            this.button_Anlegen.Text = "Anlegen";
            this.button_Anlegen.UseVisualStyleBackColor = true;
            this.button_Anlegen.Click += new System.EventHandler(this.button_Anlegen_Click);
            // 
            // txt_adresse
            // 
            this.txt_adresse.Location = new System.Drawing.Point(12, 43);
            this.txt_adresse.Name = "txt_adresse";
            this.txt_adresse.Size = new System.Drawing.Size(100, 20);
            this.txt_adresse.TabIndex = 2;
            this.txt_adresse.TextChanged += new System.EventHandler(this.txt_adresse_TextChanged);
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(241, 38);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(117, 28);
            this.button_Delete.TabIndex = 3;
            this.button_Delete.Text = "Löschen";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Lieferadresse";
            // 
            // check_globalNachkalk
            // 
            this.check_globalNachkalk.AutoSize = true;
            this.check_globalNachkalk.Location = new System.Drawing.Point(12, 7);
            this.check_globalNachkalk.Name = "check_globalNachkalk";
            this.check_globalNachkalk.Size = new System.Drawing.Size(187, 17);
            this.check_globalNachkalk.TabIndex = 5;
            this.check_globalNachkalk.Text = "Werte für Nachkalkulation (global)";
            this.check_globalNachkalk.UseVisualStyleBackColor = true;
            this.check_globalNachkalk.CheckedChanged += new System.EventHandler(this.check_globalNachkalk_CheckedChanged);
            // 
            // button_PreiseLoeschen
            // 
            this.button_PreiseLoeschen.Location = new System.Drawing.Point(710, 24);
            this.button_PreiseLoeschen.Name = "button_PreiseLoeschen";
            this.button_PreiseLoeschen.Size = new System.Drawing.Size(117, 42);
            this.button_PreiseLoeschen.TabIndex = 6;
            this.button_PreiseLoeschen.Text = "Eingetragene Preise löschen";
            this.button_PreiseLoeschen.UseVisualStyleBackColor = true;
            this.button_PreiseLoeschen.Click += new System.EventHandler(this.button_PreiseLoeschen_Click);
            // 
            // Preisvereinbarung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 753);
            this.Controls.Add(this.button_PreiseLoeschen);
            this.Controls.Add(this.check_globalNachkalk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.txt_adresse);
            this.Controls.Add(this.button_Anlegen);
            this.Controls.Add(this.dataGridView_Preis);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Preisvereinbarung";
            this.Text = "Preisvereinbarungen";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Preis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Preis;
        private System.Windows.Forms.Button button_Anlegen;
        private System.Windows.Forms.TextBox txt_adresse;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox check_globalNachkalk;
        private System.Windows.Forms.Button button_PreiseLoeschen;
    }
}
