using System.Windows.Forms;
namespace MidaFen
{
    class FirmenInfo : UserControl
    {
        private Hauptfenster hf;
        private System.Windows.Forms.Label lbl_ID;
        private System.Windows.Forms.Label lbl_firmennummer;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_hauptadresse;
        public System.Windows.Forms.TextBox txt_ID;
        public System.Windows.Forms.TextBox txt_firmennummer;
        public System.Windows.Forms.TextBox txt_name;
        public System.Windows.Forms.TextBox txt_hauptadresse;
        private System.Windows.Forms.Label lbl_ueberschrift;

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FirmenInfo(Hauptfenster hf)
        {
            InitializeComponent();
            Hf = hf;
            if (Hf.DatenbankTyp == "Access") txt_hauptadresse.Size = new System.Drawing.Size(188, 20);
            macheSpracheinstellungen();
        }

        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                lbl_ueberschrift.Text = "Firma";
                lbl_ID.Text = "ID:";
                lbl_firmennummer.Text = "Firmennummer:";
                lbl_name.Text = "Name:";
                lbl_hauptadresse.Text = "Hauptadresse:";

            }
            if (Hf.Sprache == "English")
            {
                lbl_ueberschrift.Text = "Company";
                lbl_ID.Text = "ID:";
                lbl_firmennummer.Text = "CompanyNbr:";
                lbl_name.Text = "Name:";
                lbl_hauptadresse.Text = "Main address:";
            }

        }

        private void txt_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_firmennummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_hauptadresse_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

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
            this.lbl_ID = new System.Windows.Forms.Label();
            this.lbl_firmennummer = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_hauptadresse = new System.Windows.Forms.Label();
            this.txt_ID = new System.Windows.Forms.TextBox();
            this.txt_firmennummer = new System.Windows.Forms.TextBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.txt_hauptadresse = new System.Windows.Forms.TextBox();
            this.lbl_ueberschrift = new System.Windows.Forms.Label();
            this.SuspendLayout();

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
            // lbl_firmennummer
            // 
            this.lbl_firmennummer.AutoSize = true;
            this.lbl_firmennummer.Location = new System.Drawing.Point(18, 80);
            this.lbl_firmennummer.Name = "lbl_firmennummer";
            this.lbl_firmennummer.Size = new System.Drawing.Size(78, 13);
            this.lbl_firmennummer.TabIndex = 1;
            this.lbl_firmennummer.Text = "Firmennummer:";
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new System.Drawing.Point(18, 106);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(38, 13);
            this.lbl_name.TabIndex = 2;
            this.lbl_name.Text = "Name:";
            // 
            // lbl_hauptadresse
            // 
            this.lbl_hauptadresse.AutoSize = true;
            this.lbl_hauptadresse.Location = new System.Drawing.Point(18, 132);
            this.lbl_hauptadresse.Name = "lbl_hauptadresse";
            this.lbl_hauptadresse.Size = new System.Drawing.Size(76, 13);
            this.lbl_hauptadresse.TabIndex = 3;
            this.lbl_hauptadresse.Text = "Hauptadresse:";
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
            // txt_firmennummer
            // 
            this.txt_firmennummer.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_firmennummer.Location = new System.Drawing.Point(121, 77);
            this.txt_firmennummer.Name = "txt_firmennummer";
            this.txt_firmennummer.Size = new System.Drawing.Size(188, 20);
            this.txt_firmennummer.TabIndex = 6;
            this.txt_firmennummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_firmennummer_KeyPress);
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_name.Location = new System.Drawing.Point(121, 103);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(188, 20);
            this.txt_name.TabIndex = 7;
            this.txt_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_name_KeyPress);
            // 
            // txt_hauptadresse
            // 
            this.txt_hauptadresse.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_hauptadresse.Location = new System.Drawing.Point(121, 129);
            this.txt_hauptadresse.Name = "txt_hauptadresse";
            this.txt_hauptadresse.Size = new System.Drawing.Size(316, 20);
            this.txt_hauptadresse.TabIndex = 8;
            this.txt_hauptadresse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hauptadresse_KeyPress);
            // 
            // lbl_ueberschrift
            // 
            this.lbl_ueberschrift.AutoSize = true;
            this.lbl_ueberschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ueberschrift.Location = new System.Drawing.Point(16, 14);
            this.lbl_ueberschrift.Name = "lbl_ueberschrift";
            this.lbl_ueberschrift.Size = new System.Drawing.Size(66, 25);
            this.lbl_ueberschrift.TabIndex = 10;
            this.lbl_ueberschrift.Text = "Firma";
            // 
            // FirmenInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lbl_ueberschrift);
            this.Controls.Add(this.txt_hauptadresse);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.txt_firmennummer);
            this.Controls.Add(this.txt_ID);
            this.Controls.Add(this.lbl_hauptadresse);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.lbl_firmennummer);
            this.Controls.Add(this.lbl_ID);
            this.Name = "FirmenInfo";
            this.Size = new System.Drawing.Size(454, 409);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
