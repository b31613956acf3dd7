namespace MidaFen
{
    partial class NeuerAuftragSchnell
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NeuerAuftragSchnell));
            this.button_anlegen = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.txt_auftragsnummer = new System.Windows.Forms.TextBox();
            this.txt_auftragsbezeichnung = new System.Windows.Forms.TextBox();
            this.lbl_Auftragsnummer = new System.Windows.Forms.Label();
            this.lbl_bezeichnung = new System.Windows.Forms.Label();
            this.lbl_text1 = new System.Windows.Forms.Label();
            this.lbl_text2 = new System.Windows.Forms.Label();
            this.lbl_Vorlageauftrag = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_anlegen
            // 
            this.button_anlegen.Enabled = false;
            this.button_anlegen.Location = new System.Drawing.Point(243, 110);
            this.button_anlegen.Name = "button_anlegen";
            this.button_anlegen.Size = new System.Drawing.Size(75, 23);
            this.button_anlegen.TabIndex = 0;
            this.button_anlegen.Text = "Anlegen";
            this.button_anlegen.UseVisualStyleBackColor = true;
            this.button_anlegen.Click += new System.EventHandler(this.button_anlegen_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.Location = new System.Drawing.Point(162, 110);
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.Size = new System.Drawing.Size(75, 23);
            this.button_Abbrechen.TabIndex = 1;
            this.button_Abbrechen.Text = "Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // txt_auftragsnummer
            // 
            this.txt_auftragsnummer.Location = new System.Drawing.Point(12, 25);
            this.txt_auftragsnummer.MaxLength = 8;
            this.txt_auftragsnummer.Name = "txt_auftragsnummer";
            this.txt_auftragsnummer.Size = new System.Drawing.Size(79, 20);
            this.txt_auftragsnummer.TabIndex = 2;
            this.txt_auftragsnummer.TextChanged += new System.EventHandler(this.txt_auftragsnummer_TextChanged);
            this.txt_auftragsnummer.Leave += new System.EventHandler(this.txt_auftragsnummer_Leave);
            // 
            // txt_auftragsbezeichnung
            // 
            this.txt_auftragsbezeichnung.Location = new System.Drawing.Point(97, 25);
            this.txt_auftragsbezeichnung.MaxLength = 17;
            this.txt_auftragsbezeichnung.Name = "txt_auftragsbezeichnung";
            this.txt_auftragsbezeichnung.Size = new System.Drawing.Size(221, 20);
            this.txt_auftragsbezeichnung.TabIndex = 3;
            this.txt_auftragsbezeichnung.TextChanged += new System.EventHandler(this.txt_auftragsbezeichnung_TextChanged);
            this.txt_auftragsbezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_auftragsbezeichnung_KeyPress);
            // 
            // lbl_Auftragsnummer
            // 
            this.lbl_Auftragsnummer.AutoSize = true;
            this.lbl_Auftragsnummer.Location = new System.Drawing.Point(12, 9);
            this.lbl_Auftragsnummer.Name = "lbl_Auftragsnummer";
            this.lbl_Auftragsnummer.Size = new System.Drawing.Size(63, 13);
            this.lbl_Auftragsnummer.TabIndex = 4;
            this.lbl_Auftragsnummer.Text = "Auftrags-Nr.";
            // 
            // lbl_bezeichnung
            // 
            this.lbl_bezeichnung.AutoSize = true;
            this.lbl_bezeichnung.Location = new System.Drawing.Point(94, 9);
            this.lbl_bezeichnung.Name = "lbl_bezeichnung";
            this.lbl_bezeichnung.Size = new System.Drawing.Size(107, 13);
            this.lbl_bezeichnung.TabIndex = 5;
            this.lbl_bezeichnung.Text = "Auftragsbezeichnung";
            // 
            // lbl_text1
            // 
            this.lbl_text1.AutoSize = true;
            this.lbl_text1.Location = new System.Drawing.Point(12, 57);
            this.lbl_text1.Name = "lbl_text1";
            this.lbl_text1.Size = new System.Drawing.Size(293, 13);
            this.lbl_text1.TabIndex = 6;
            this.lbl_text1.Text = "Die restlichen Eigenschaften werden von folgendem Auftrag ";
            // 
            // lbl_text2
            // 
            this.lbl_text2.AutoSize = true;
            this.lbl_text2.Location = new System.Drawing.Point(12, 75);
            this.lbl_text2.Name = "lbl_text2";
            this.lbl_text2.Size = new System.Drawing.Size(71, 13);
            this.lbl_text2.TabIndex = 7;
            this.lbl_text2.Text = "übernommen:";
            // 
            // lbl_Vorlageauftrag
            // 
            this.lbl_Vorlageauftrag.AutoSize = true;
            this.lbl_Vorlageauftrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Vorlageauftrag.Location = new System.Drawing.Point(89, 75);
            this.lbl_Vorlageauftrag.Name = "lbl_Vorlageauftrag";
            this.lbl_Vorlageauftrag.Size = new System.Drawing.Size(90, 13);
            this.lbl_Vorlageauftrag.TabIndex = 8;
            this.lbl_Vorlageauftrag.Text = "Vorlageauftrag";
            // 
            // NeuerAuftragSchnell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 145);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Vorlageauftrag);
            this.Controls.Add(this.lbl_text2);
            this.Controls.Add(this.lbl_text1);
            this.Controls.Add(this.lbl_bezeichnung);
            this.Controls.Add(this.lbl_Auftragsnummer);
            this.Controls.Add(this.txt_auftragsbezeichnung);
            this.Controls.Add(this.txt_auftragsnummer);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.button_anlegen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NeuerAuftragSchnell";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schnellerfassung eines neuen Auftrags";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_anlegen;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.TextBox txt_auftragsnummer;
        private System.Windows.Forms.TextBox txt_auftragsbezeichnung;
        private System.Windows.Forms.Label lbl_Auftragsnummer;
        private System.Windows.Forms.Label lbl_bezeichnung;
        private System.Windows.Forms.Label lbl_text1;
        private System.Windows.Forms.Label lbl_text2;
        private System.Windows.Forms.Label lbl_Vorlageauftrag;
    }
}
