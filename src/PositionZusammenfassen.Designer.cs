namespace MidaFen
{
    partial class PositionZusammenfassen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionZusammenfassen));
            this.lbl_LVzNummer = new System.Windows.Forms.Label();
            this.txt_LVz = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_L = new System.Windows.Forms.Label();
            this.txt_basissonstiges = new System.Windows.Forms.TextBox();
            this.txt_basislohn = new System.Windows.Forms.TextBox();
            this.txt_sonstiges2 = new System.Windows.Forms.TextBox();
            this.txt_sonstiges1 = new System.Windows.Forms.TextBox();
            this.txt_lohn2 = new System.Windows.Forms.TextBox();
            this.txt_lohn1 = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.txt_nummer = new System.Windows.Forms.TextBox();
            this.txt_text = new System.Windows.Forms.TextBox();
            this.txt_menge = new System.Windows.Forms.TextBox();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.txt_Einheit = new System.Windows.Forms.TextBox();
            this.combo_prod = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbl_LVzNummer
            // 
            this.lbl_LVzNummer.AutoSize = true;
            this.lbl_LVzNummer.Location = new System.Drawing.Point(80, 38);
            this.lbl_LVzNummer.Name = "lbl_LVzNummer";
            this.lbl_LVzNummer.Size = new System.Drawing.Size(25, 13);
            this.lbl_LVzNummer.TabIndex = 23;
            this.lbl_LVzNummer.Text = "LVz";
            // 
            // txt_LVz
            // 
            this.txt_LVz.Location = new System.Drawing.Point(111, 36);
            this.txt_LVz.Name = "txt_LVz";
            this.txt_LVz.Size = new System.Drawing.Size(57, 20);
            this.txt_LVz.TabIndex = 3;
            this.txt_LVz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_LVz_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(593, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "S-";
            // 
            // lbl_L
            // 
            this.lbl_L.AutoSize = true;
            this.lbl_L.Location = new System.Drawing.Point(593, 17);
            this.lbl_L.Name = "lbl_L";
            this.lbl_L.Size = new System.Drawing.Size(16, 13);
            this.lbl_L.TabIndex = 19;
            this.lbl_L.Text = "L-";
            // 
            // txt_basissonstiges
            // 
            this.txt_basissonstiges.Location = new System.Drawing.Point(721, 35);
            this.txt_basissonstiges.Name = "txt_basissonstiges";
            this.txt_basissonstiges.Size = new System.Drawing.Size(132, 20);
            this.txt_basissonstiges.TabIndex = 11;
            this.txt_basissonstiges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_basissonstiges_KeyPress);
            // 
            // txt_basislohn
            // 
            this.txt_basislohn.Location = new System.Drawing.Point(721, 14);
            this.txt_basislohn.Name = "txt_basislohn";
            this.txt_basislohn.Size = new System.Drawing.Size(132, 20);
            this.txt_basislohn.TabIndex = 8;
            this.txt_basislohn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_basislohn_KeyPress);
            // 
            // txt_sonstiges2
            // 
            this.txt_sonstiges2.Location = new System.Drawing.Point(663, 35);
            this.txt_sonstiges2.Name = "txt_sonstiges2";
            this.txt_sonstiges2.Size = new System.Drawing.Size(52, 20);
            this.txt_sonstiges2.TabIndex = 10;
            this.txt_sonstiges2.Text = "0,00";
            this.txt_sonstiges2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sonstiges2.Leave += new System.EventHandler(this.txt_sonstiges2_Leave);
            this.txt_sonstiges2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sonstiges2_KeyPress);
            // 
            // txt_sonstiges1
            // 
            this.txt_sonstiges1.Location = new System.Drawing.Point(611, 35);
            this.txt_sonstiges1.Name = "txt_sonstiges1";
            this.txt_sonstiges1.Size = new System.Drawing.Size(50, 20);
            this.txt_sonstiges1.TabIndex = 9;
            this.txt_sonstiges1.Text = "0,00";
            this.txt_sonstiges1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sonstiges1.Leave += new System.EventHandler(this.txt_sonstiges1_Leave);
            this.txt_sonstiges1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sonstiges1_KeyPress);
            // 
            // txt_lohn2
            // 
            this.txt_lohn2.Location = new System.Drawing.Point(663, 14);
            this.txt_lohn2.Name = "txt_lohn2";
            this.txt_lohn2.Size = new System.Drawing.Size(52, 20);
            this.txt_lohn2.TabIndex = 7;
            this.txt_lohn2.Text = "0,00";
            this.txt_lohn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_lohn2.Leave += new System.EventHandler(this.txt_lohn2_Leave);
            this.txt_lohn2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_lohn2_KeyPress);
            // 
            // txt_lohn1
            // 
            this.txt_lohn1.Location = new System.Drawing.Point(611, 14);
            this.txt_lohn1.Name = "txt_lohn1";
            this.txt_lohn1.Size = new System.Drawing.Size(50, 20);
            this.txt_lohn1.TabIndex = 6;
            this.txt_lohn1.Text = "0,00";
            this.txt_lohn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_lohn1.Leave += new System.EventHandler(this.txt_lohn1_Leave);
            this.txt_lohn1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_lohn1_KeyPress);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(788, 61);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(65, 34);
            this.button_OK.TabIndex = 13;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // txt_nummer
            // 
            this.txt_nummer.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nummer.Location = new System.Drawing.Point(28, 14);
            this.txt_nummer.Name = "txt_nummer";
            this.txt_nummer.Size = new System.Drawing.Size(77, 21);
            this.txt_nummer.TabIndex = 0;
            this.txt_nummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_nummer_KeyPress);
            // 
            // txt_text
            // 
            this.txt_text.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_text.Location = new System.Drawing.Point(111, 14);
            this.txt_text.Name = "txt_text";
            this.txt_text.Size = new System.Drawing.Size(370, 21);
            this.txt_text.TabIndex = 1;
            this.txt_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_text_KeyPress);
            // 
            // txt_menge
            // 
            this.txt_menge.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_menge.Location = new System.Drawing.Point(487, 14);
            this.txt_menge.Name = "txt_menge";
            this.txt_menge.Size = new System.Drawing.Size(65, 21);
            this.txt_menge.TabIndex = 4;
            this.txt_menge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_menge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_menge_KeyPress);
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.Location = new System.Drawing.Point(663, 61);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(119, 34);
            this.button_abbrechen.TabIndex = 14;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // txt_Einheit
            // 
            this.txt_Einheit.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Einheit.Location = new System.Drawing.Point(555, 14);
            this.txt_Einheit.Name = "txt_Einheit";
            this.txt_Einheit.Size = new System.Drawing.Size(32, 21);
            this.txt_Einheit.TabIndex = 5;
            this.txt_Einheit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Einheit_KeyPress);
            // 
            // combo_prod
            // 
            this.combo_prod.FormattingEnabled = true;
            this.combo_prod.ItemHeight = 13;
            this.combo_prod.Items.AddRange(new object[] {
            "Pro2",
            "Pro1"});
            this.combo_prod.Location = new System.Drawing.Point(555, 69);
            this.combo_prod.Name = "combo_prod";
            this.combo_prod.Size = new System.Drawing.Size(65, 21);
            this.combo_prod.TabIndex = 24;
            this.combo_prod.Text = "Pro2";
            // 
            // PositionZusammenfassen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gold;
            this.ClientSize = new System.Drawing.Size(865, 102);
            this.ControlBox = false;
            this.Controls.Add(this.combo_prod);
            this.Controls.Add(this.txt_Einheit);
            this.Controls.Add(this.button_abbrechen);
            this.Controls.Add(this.txt_menge);
            this.Controls.Add(this.txt_text);
            this.Controls.Add(this.txt_nummer);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.lbl_LVzNummer);
            this.Controls.Add(this.txt_LVz);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_L);
            this.Controls.Add(this.txt_basissonstiges);
            this.Controls.Add(this.txt_basislohn);
            this.Controls.Add(this.txt_sonstiges2);
            this.Controls.Add(this.txt_sonstiges1);
            this.Controls.Add(this.txt_lohn2);
            this.Controls.Add(this.txt_lohn1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PositionZusammenfassen";
            this.Text = "neue zusammengefasste Position";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_LVzNummer;
        public System.Windows.Forms.TextBox txt_LVz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_L;
        public System.Windows.Forms.TextBox txt_basissonstiges;
        public System.Windows.Forms.TextBox txt_basislohn;
        public System.Windows.Forms.TextBox txt_sonstiges2;
        public System.Windows.Forms.TextBox txt_sonstiges1;
        public System.Windows.Forms.TextBox txt_lohn2;
        public System.Windows.Forms.TextBox txt_lohn1;
        private System.Windows.Forms.Button button_OK;
        public System.Windows.Forms.TextBox txt_nummer;
        public System.Windows.Forms.TextBox txt_text;
        public System.Windows.Forms.TextBox txt_menge;
        private System.Windows.Forms.Button button_abbrechen;
        public System.Windows.Forms.TextBox txt_Einheit;
        public System.Windows.Forms.ComboBox combo_prod;
    }
}
