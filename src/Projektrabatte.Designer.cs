namespace MidaFen
{
    partial class Projektrabatte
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Projektrabatte));
            this.lbl_projekt = new System.Windows.Forms.Label();
            this.txt_projekt = new System.Windows.Forms.TextBox();
            this.lbl_mrabatt = new System.Windows.Forms.Label();
            this.lbl_rabatt1 = new System.Windows.Forms.Label();
            this.lbl_rabatt2 = new System.Windows.Forms.Label();
            this.lbl_lohn = new System.Windows.Forms.Label();
            this.lbl_sonstiges = new System.Windows.Forms.Label();
            this.txt_mrlohn = new System.Windows.Forms.TextBox();
            this.txt_rl1 = new System.Windows.Forms.TextBox();
            this.txt_rl2 = new System.Windows.Forms.TextBox();
            this.txt_mrsonst = new System.Windows.Forms.TextBox();
            this.txt_rs1 = new System.Windows.Forms.TextBox();
            this.txt_rs2 = new System.Windows.Forms.TextBox();
            this.lbl_prozentLohn = new System.Windows.Forms.Label();
            this.lbl_prozentSonstiges = new System.Windows.Forms.Label();
            this.button_speichern = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_projekt
            // 
            this.lbl_projekt.AutoSize = true;
            this.lbl_projekt.Location = new System.Drawing.Point(12, 15);
            this.lbl_projekt.Name = "lbl_projekt";
            this.lbl_projekt.Size = new System.Drawing.Size(43, 13);
            this.lbl_projekt.TabIndex = 0;
            this.lbl_projekt.Text = "Projekt:";
            // 
            // txt_projekt
            // 
            this.txt_projekt.Enabled = false;
            this.txt_projekt.Location = new System.Drawing.Point(80, 12);
            this.txt_projekt.Name = "txt_projekt";
            this.txt_projekt.Size = new System.Drawing.Size(202, 20);
            this.txt_projekt.TabIndex = 1;
            this.txt_projekt.TabStop = false;
            // 
            // lbl_mrabatt
            // 
            this.lbl_mrabatt.AutoSize = true;
            this.lbl_mrabatt.Location = new System.Drawing.Point(87, 45);
            this.lbl_mrabatt.Name = "lbl_mrabatt";
            this.lbl_mrabatt.Size = new System.Drawing.Size(24, 13);
            this.lbl_mrabatt.TabIndex = 2;
            this.lbl_mrabatt.Text = "MR";
            // 
            // lbl_rabatt1
            // 
            this.lbl_rabatt1.AutoSize = true;
            this.lbl_rabatt1.Location = new System.Drawing.Point(133, 45);
            this.lbl_rabatt1.Name = "lbl_rabatt1";
            this.lbl_rabatt1.Size = new System.Drawing.Size(21, 13);
            this.lbl_rabatt1.TabIndex = 3;
            this.lbl_rabatt1.Text = "R1";
            // 
            // lbl_rabatt2
            // 
            this.lbl_rabatt2.AutoSize = true;
            this.lbl_rabatt2.Location = new System.Drawing.Point(177, 45);
            this.lbl_rabatt2.Name = "lbl_rabatt2";
            this.lbl_rabatt2.Size = new System.Drawing.Size(21, 13);
            this.lbl_rabatt2.TabIndex = 4;
            this.lbl_rabatt2.Text = "R2";
            // 
            // lbl_lohn
            // 
            this.lbl_lohn.AutoSize = true;
            this.lbl_lohn.Location = new System.Drawing.Point(12, 65);
            this.lbl_lohn.Name = "lbl_lohn";
            this.lbl_lohn.Size = new System.Drawing.Size(31, 13);
            this.lbl_lohn.TabIndex = 5;
            this.lbl_lohn.Text = "Lohn";
            // 
            // lbl_sonstiges
            // 
            this.lbl_sonstiges.AutoSize = true;
            this.lbl_sonstiges.Location = new System.Drawing.Point(12, 91);
            this.lbl_sonstiges.Name = "lbl_sonstiges";
            this.lbl_sonstiges.Size = new System.Drawing.Size(53, 13);
            this.lbl_sonstiges.TabIndex = 6;
            this.lbl_sonstiges.Text = "Sonstiges";
            // 
            // txt_mrlohn
            // 
            this.txt_mrlohn.Location = new System.Drawing.Point(80, 62);
            this.txt_mrlohn.Name = "txt_mrlohn";
            this.txt_mrlohn.Size = new System.Drawing.Size(38, 20);
            this.txt_mrlohn.TabIndex = 10;
            this.txt_mrlohn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mrlohn.TextChanged += new System.EventHandler(this.txt_mrlohn_TextChanged);
            // 
            // txt_rl1
            // 
            this.txt_rl1.Location = new System.Drawing.Point(124, 62);
            this.txt_rl1.Name = "txt_rl1";
            this.txt_rl1.Size = new System.Drawing.Size(38, 20);
            this.txt_rl1.TabIndex = 20;
            this.txt_rl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rl1.TextChanged += new System.EventHandler(this.txt_rl1_TextChanged);
            // 
            // txt_rl2
            // 
            this.txt_rl2.Location = new System.Drawing.Point(168, 62);
            this.txt_rl2.Name = "txt_rl2";
            this.txt_rl2.Size = new System.Drawing.Size(38, 20);
            this.txt_rl2.TabIndex = 30;
            this.txt_rl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rl2.TextChanged += new System.EventHandler(this.txt_rl2_TextChanged);
            // 
            // txt_mrsonst
            // 
            this.txt_mrsonst.Location = new System.Drawing.Point(80, 88);
            this.txt_mrsonst.Name = "txt_mrsonst";
            this.txt_mrsonst.Size = new System.Drawing.Size(38, 20);
            this.txt_mrsonst.TabIndex = 40;
            this.txt_mrsonst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mrsonst.TextChanged += new System.EventHandler(this.txt_mrsonst_TextChanged);
            // 
            // txt_rs1
            // 
            this.txt_rs1.Location = new System.Drawing.Point(124, 88);
            this.txt_rs1.Name = "txt_rs1";
            this.txt_rs1.Size = new System.Drawing.Size(38, 20);
            this.txt_rs1.TabIndex = 50;
            this.txt_rs1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rs1.TextChanged += new System.EventHandler(this.txt_rs1_TextChanged);
            // 
            // txt_rs2
            // 
            this.txt_rs2.Location = new System.Drawing.Point(168, 88);
            this.txt_rs2.Name = "txt_rs2";
            this.txt_rs2.Size = new System.Drawing.Size(38, 20);
            this.txt_rs2.TabIndex = 60;
            this.txt_rs2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rs2.TextChanged += new System.EventHandler(this.txt_rs2_TextChanged);
            // 
            // lbl_prozentLohn
            // 
            this.lbl_prozentLohn.AutoSize = true;
            this.lbl_prozentLohn.Location = new System.Drawing.Point(209, 65);
            this.lbl_prozentLohn.Name = "lbl_prozentLohn";
            this.lbl_prozentLohn.Size = new System.Drawing.Size(15, 13);
            this.lbl_prozentLohn.TabIndex = 7;
            this.lbl_prozentLohn.Text = "%";
            // 
            // lbl_prozentSonstiges
            // 
            this.lbl_prozentSonstiges.AutoSize = true;
            this.lbl_prozentSonstiges.Location = new System.Drawing.Point(209, 91);
            this.lbl_prozentSonstiges.Name = "lbl_prozentSonstiges";
            this.lbl_prozentSonstiges.Size = new System.Drawing.Size(15, 13);
            this.lbl_prozentSonstiges.TabIndex = 8;
            this.lbl_prozentSonstiges.Text = "%";
            // 
            // button_speichern
            // 
            this.button_speichern.Location = new System.Drawing.Point(80, 125);
            this.button_speichern.Name = "button_speichern";
            this.button_speichern.Size = new System.Drawing.Size(98, 27);
            this.button_speichern.TabIndex = 70;
            this.button_speichern.Text = "Speichern";
            this.button_speichern.UseVisualStyleBackColor = true;
            this.button_speichern.Click += new System.EventHandler(this.button_speichern_Click);
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_abbrechen.Location = new System.Drawing.Point(184, 125);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(98, 27);
            this.button_abbrechen.TabIndex = 80;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // Projektrabatte
            // 
            this.AcceptButton = this.button_speichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_abbrechen;
            this.ClientSize = new System.Drawing.Size(294, 164);
            this.Controls.Add(this.button_abbrechen);
            this.Controls.Add(this.button_speichern);
            this.Controls.Add(this.lbl_prozentSonstiges);
            this.Controls.Add(this.lbl_prozentLohn);
            this.Controls.Add(this.txt_rs2);
            this.Controls.Add(this.txt_rs1);
            this.Controls.Add(this.txt_mrsonst);
            this.Controls.Add(this.txt_rl2);
            this.Controls.Add(this.txt_rl1);
            this.Controls.Add(this.txt_mrlohn);
            this.Controls.Add(this.lbl_sonstiges);
            this.Controls.Add(this.lbl_lohn);
            this.Controls.Add(this.lbl_rabatt2);
            this.Controls.Add(this.lbl_rabatt1);
            this.Controls.Add(this.lbl_mrabatt);
            this.Controls.Add(this.txt_projekt);
            this.Controls.Add(this.lbl_projekt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Projektrabatte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Projektrabatte";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_projekt;
        private System.Windows.Forms.TextBox txt_projekt;
        private System.Windows.Forms.Label lbl_mrabatt;
        private System.Windows.Forms.Label lbl_rabatt1;
        private System.Windows.Forms.Label lbl_rabatt2;
        private System.Windows.Forms.Label lbl_lohn;
        private System.Windows.Forms.Label lbl_sonstiges;
        public System.Windows.Forms.TextBox txt_mrlohn;
        public System.Windows.Forms.TextBox txt_rl1;
        public System.Windows.Forms.TextBox txt_rl2;
        public System.Windows.Forms.TextBox txt_mrsonst;
        public System.Windows.Forms.TextBox txt_rs1;
        public System.Windows.Forms.TextBox txt_rs2;
        private System.Windows.Forms.Label lbl_prozentLohn;
        private System.Windows.Forms.Label lbl_prozentSonstiges;
        private System.Windows.Forms.Button button_speichern;
        private System.Windows.Forms.Button button_abbrechen;
    }
}
