namespace MidaFen
{
    partial class NeuerAuftrag
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbl_Kunde;
        private System.Windows.Forms.Label lbl_Projekt;
        private System.Windows.Forms.Button button_suchFirma;
        private System.Windows.Forms.Button button_sucheProjekt;
        private System.Windows.Forms.Button button_anlegenAuftrag;
        private System.Windows.Forms.Button button_abbrechen;
        private System.Windows.Forms.Label lbl_Auftrag;
        private System.Windows.Forms.TextBox txt_Auftragsnummer;
        private System.Windows.Forms.TextBox txt_Ihrtext;
        private System.Windows.Forms.Label lbl_Adresse;
        private System.Windows.Forms.Label lbl_Liefertermin;
        private System.Windows.Forms.Label lbl_Profitcenter;
        private System.Windows.Forms.ComboBox combo_Profitcenter;
        private System.Windows.Forms.Button button_sucheAdresse;
        public System.Windows.Forms.TextBox txt_Firma;
        public System.Windows.Forms.TextBox txt_Projekt;
        public System.Windows.Forms.TextBox txt_Adresse;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Lieferdatum;
        private System.Windows.Forms.Label lbl_norm;
        private System.Windows.Forms.Label lbl_dichtheitsklasse;
        private System.Windows.Forms.ComboBox combo_blechnorm_eckig;
        private System.Windows.Forms.ComboBox combo_dichtheitsklasse;
        private System.Windows.Forms.ComboBox combo_dichtmittel;
        private System.Windows.Forms.Label lbl_dichtmittel;
        public System.Windows.Forms.TextBox txt_Firmennummer;
        public System.Windows.Forms.TextBox txt_Projektnummer;
        private System.Windows.Forms.GroupBox groupbox_eckig;
        private System.Windows.Forms.GroupBox groupbox_rund;
        private System.Windows.Forms.ComboBox combo_flanschnorm_eckig;
        private System.Windows.Forms.Label lbl_flanschnorm_eckig;
        private System.Windows.Forms.ComboBox combo_flanschnorm_rund;
        private System.Windows.Forms.Label lbl_flansch_rund;
        private System.Windows.Forms.ComboBox combo_blechnorm_rund;
        private System.Windows.Forms.Label lbl_norm_rund;
        private System.Windows.Forms.Label lbl_Material;
        private System.Windows.Forms.ComboBox combo_Material;
        private System.Windows.Forms.CheckBox check_alsAngebot;
        private System.Windows.Forms.Label lbl_max;
        private System.Windows.Forms.ComboBox combo_typ;
        private System.Windows.Forms.Label lbl_anlegenAls;
        private System.Windows.Forms.Button button_projektLeeren;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NeuerAuftrag));
            this.txt_Firma = new System.Windows.Forms.TextBox();
            this.txt_Projekt = new System.Windows.Forms.TextBox();
            this.lbl_Kunde = new System.Windows.Forms.Label();
            this.lbl_Projekt = new System.Windows.Forms.Label();
            this.button_suchFirma = new System.Windows.Forms.Button();
            this.button_sucheProjekt = new System.Windows.Forms.Button();
            this.button_anlegenAuftrag = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.lbl_Auftrag = new System.Windows.Forms.Label();
            this.txt_Auftragsnummer = new System.Windows.Forms.TextBox();
            this.txt_Ihrtext = new System.Windows.Forms.TextBox();
            this.lbl_Adresse = new System.Windows.Forms.Label();
            this.txt_Adresse = new System.Windows.Forms.TextBox();
            this.lbl_Liefertermin = new System.Windows.Forms.Label();
            this.lbl_Profitcenter = new System.Windows.Forms.Label();
            this.combo_Profitcenter = new System.Windows.Forms.ComboBox();
            this.button_sucheAdresse = new System.Windows.Forms.Button();
            this.dateTimePicker_Lieferdatum = new System.Windows.Forms.DateTimePicker();
            this.lbl_norm = new System.Windows.Forms.Label();
            this.lbl_dichtheitsklasse = new System.Windows.Forms.Label();
            this.combo_blechnorm_eckig = new System.Windows.Forms.ComboBox();
            this.combo_dichtheitsklasse = new System.Windows.Forms.ComboBox();
            this.combo_dichtmittel = new System.Windows.Forms.ComboBox();
            this.lbl_dichtmittel = new System.Windows.Forms.Label();
            this.txt_Firmennummer = new System.Windows.Forms.TextBox();
            this.txt_Projektnummer = new System.Windows.Forms.TextBox();
            this.groupbox_eckig = new System.Windows.Forms.GroupBox();
            this.combo_flanschnorm_eckig = new System.Windows.Forms.ComboBox();
            this.lbl_flanschnorm_eckig = new System.Windows.Forms.Label();
            this.groupbox_rund = new System.Windows.Forms.GroupBox();
            this.combo_flanschnorm_rund = new System.Windows.Forms.ComboBox();
            this.lbl_flansch_rund = new System.Windows.Forms.Label();
            this.combo_blechnorm_rund = new System.Windows.Forms.ComboBox();
            this.lbl_norm_rund = new System.Windows.Forms.Label();
            this.lbl_Material = new System.Windows.Forms.Label();
            this.combo_Material = new System.Windows.Forms.ComboBox();
            this.check_alsAngebot = new System.Windows.Forms.CheckBox();
            this.lbl_max = new System.Windows.Forms.Label();
            this.combo_typ = new System.Windows.Forms.ComboBox();
            this.lbl_anlegenAls = new System.Windows.Forms.Label();
            this.button_projektLeeren = new System.Windows.Forms.Button();
            this.groupbox_eckig.SuspendLayout();
            this.groupbox_rund.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Firma
            // 
            this.txt_Firma.BackColor = System.Drawing.Color.NavajoWhite;
            this.txt_Firma.Location = new System.Drawing.Point(195, 12);
            this.txt_Firma.Name = "txt_Firma";
            this.txt_Firma.Size = new System.Drawing.Size(207, 20);
            this.txt_Firma.TabIndex = 1;
            this.txt_Firma.TextChanged += new System.EventHandler(this.txt_Ihrtext_TextChanged_1);
            this.txt_Firma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Firma_KeyPress);
            // 
            // txt_Projekt
            // 
            this.txt_Projekt.Location = new System.Drawing.Point(195, 64);
            this.txt_Projekt.Name = "txt_Projekt";
            this.txt_Projekt.Size = new System.Drawing.Size(207, 20);
            this.txt_Projekt.TabIndex = 3;
            this.txt_Projekt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Projekt_KeyPress);
            // 
            // lbl_Kunde
            // 
            this.lbl_Kunde.AutoSize = true;
            this.lbl_Kunde.Location = new System.Drawing.Point(25, 15);
            this.lbl_Kunde.Name = "lbl_Kunde";
            this.lbl_Kunde.Size = new System.Drawing.Size(32, 13);
            this.lbl_Kunde.TabIndex = 2;
            this.lbl_Kunde.Text = "Firma";
            // 
            // lbl_Projekt
            // 
            this.lbl_Projekt.AutoSize = true;
            this.lbl_Projekt.Location = new System.Drawing.Point(25, 67);
            this.lbl_Projekt.Name = "lbl_Projekt";
            this.lbl_Projekt.Size = new System.Drawing.Size(40, 13);
            this.lbl_Projekt.TabIndex = 3;
            this.lbl_Projekt.Text = "Projekt";
            // 
            // button_suchFirma
            // 
            this.button_suchFirma.Location = new System.Drawing.Point(408, 10);
            this.button_suchFirma.Name = "button_suchFirma";
            this.button_suchFirma.Size = new System.Drawing.Size(31, 23);
            this.button_suchFirma.TabIndex = 1;
            this.button_suchFirma.Text = "...";
            this.button_suchFirma.UseVisualStyleBackColor = true;
            this.button_suchFirma.Click += new System.EventHandler(this.button_suchFirma_Click);
            // 
            // button_sucheProjekt
            // 
            this.button_sucheProjekt.Location = new System.Drawing.Point(408, 63);
            this.button_sucheProjekt.Name = "button_sucheProjekt";
            this.button_sucheProjekt.Size = new System.Drawing.Size(31, 23);
            this.button_sucheProjekt.TabIndex = 3;
            this.button_sucheProjekt.Text = "...";
            this.button_sucheProjekt.UseVisualStyleBackColor = true;
            this.button_sucheProjekt.Click += new System.EventHandler(this.button_sucheProjekt_Click);
            // 
            // button_anlegenAuftrag
            // 
            this.button_anlegenAuftrag.Enabled = false;
            this.button_anlegenAuftrag.Location = new System.Drawing.Point(574, 418);
            this.button_anlegenAuftrag.Name = "button_anlegenAuftrag";
            this.button_anlegenAuftrag.Size = new System.Drawing.Size(75, 23);
            this.button_anlegenAuftrag.TabIndex = 16;
            this.button_anlegenAuftrag.Text = "Anlegen";
            this.button_anlegenAuftrag.UseVisualStyleBackColor = true;
            this.button_anlegenAuftrag.Click += new System.EventHandler(this.button_anlegenAuftrag_Click);
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.Location = new System.Drawing.Point(493, 418);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(75, 23);
            this.button_abbrechen.TabIndex = 17;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // lbl_Auftrag
            // 
            this.lbl_Auftrag.AutoSize = true;
            this.lbl_Auftrag.Location = new System.Drawing.Point(25, 145);
            this.lbl_Auftrag.Name = "lbl_Auftrag";
            this.lbl_Auftrag.Size = new System.Drawing.Size(84, 13);
            this.lbl_Auftrag.TabIndex = 9;
            this.lbl_Auftrag.Text = "Auftrag (Nr/Bez)";
            // 
            // txt_Auftragsnummer
            // 
            this.txt_Auftragsnummer.BackColor = System.Drawing.Color.NavajoWhite;
            this.txt_Auftragsnummer.Location = new System.Drawing.Point(110, 142);
            this.txt_Auftragsnummer.MaxLength = 8;
            this.txt_Auftragsnummer.Name = "txt_Auftragsnummer";
            this.txt_Auftragsnummer.Size = new System.Drawing.Size(79, 20);
            this.txt_Auftragsnummer.TabIndex = 7;
            this.txt_Auftragsnummer.TextChanged += new System.EventHandler(this.txt_Ihrtext_TextChanged_1);
            this.txt_Auftragsnummer.Leave += new System.EventHandler(this.txt_Auftragsnummer_Leave);
            // 
            // txt_Ihrtext
            // 
            this.txt_Ihrtext.BackColor = System.Drawing.Color.NavajoWhite;
            this.txt_Ihrtext.Location = new System.Drawing.Point(195, 142);
            this.txt_Ihrtext.MaxLength = 17;
            this.txt_Ihrtext.Name = "txt_Ihrtext";
            this.txt_Ihrtext.Size = new System.Drawing.Size(207, 20);
            this.txt_Ihrtext.TabIndex = 8;
            this.txt_Ihrtext.TextChanged += new System.EventHandler(this.txt_Ihrtext_TextChanged_1);
            this.txt_Ihrtext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ihrtext_KeyPress);
            // 
            // lbl_Adresse
            // 
            this.lbl_Adresse.AutoSize = true;
            this.lbl_Adresse.Location = new System.Drawing.Point(25, 41);
            this.lbl_Adresse.Name = "lbl_Adresse";
            this.lbl_Adresse.Size = new System.Drawing.Size(70, 13);
            this.lbl_Adresse.TabIndex = 12;
            this.lbl_Adresse.Text = "Lieferadresse";
            // 
            // txt_Adresse
            // 
            this.txt_Adresse.BackColor = System.Drawing.Color.NavajoWhite;
            this.txt_Adresse.Location = new System.Drawing.Point(111, 38);
            this.txt_Adresse.Name = "txt_Adresse";
            this.txt_Adresse.Size = new System.Drawing.Size(292, 20);
            this.txt_Adresse.TabIndex = 5;
            this.txt_Adresse.TextChanged += new System.EventHandler(this.txt_Ihrtext_TextChanged_1);
            this.txt_Adresse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Adresse_KeyPress);
            // 
            // lbl_Liefertermin
            // 
            this.lbl_Liefertermin.AutoSize = true;
            this.lbl_Liefertermin.Location = new System.Drawing.Point(25, 372);
            this.lbl_Liefertermin.Name = "lbl_Liefertermin";
            this.lbl_Liefertermin.Size = new System.Drawing.Size(74, 13);
            this.lbl_Liefertermin.TabIndex = 14;
            this.lbl_Liefertermin.Text = "Versandtermin";
            // 
            // lbl_Profitcenter
            // 
            this.lbl_Profitcenter.AutoSize = true;
            this.lbl_Profitcenter.Location = new System.Drawing.Point(25, 93);
            this.lbl_Profitcenter.Name = "lbl_Profitcenter";
            this.lbl_Profitcenter.Size = new System.Drawing.Size(61, 13);
            this.lbl_Profitcenter.TabIndex = 15;
            this.lbl_Profitcenter.Text = "Profitcenter";
            // 
            // combo_Profitcenter
            // 
            this.combo_Profitcenter.FormattingEnabled = true;
            this.combo_Profitcenter.Items.AddRange(new object[] {
            "10 - Blechfert./l. Stahlbau",
            "20 - Lüftung-Prod./Handel",
            "25 - Lüftung-Montage"});
            this.combo_Profitcenter.Location = new System.Drawing.Point(111, 90);
            this.combo_Profitcenter.Name = "combo_Profitcenter";
            this.combo_Profitcenter.Size = new System.Drawing.Size(194, 21);
            this.combo_Profitcenter.TabIndex = 4;
            this.combo_Profitcenter.Text = "25 - Lüftung-Montage";
            this.combo_Profitcenter.SelectedIndexChanged += new System.EventHandler(this.combo_Profitcenter_SelectedIndexChanged);
            this.combo_Profitcenter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_Profitcenter_KeyPress);
            // 
            // button_sucheAdresse
            // 
            this.button_sucheAdresse.Location = new System.Drawing.Point(408, 36);
            this.button_sucheAdresse.Name = "button_sucheAdresse";
            this.button_sucheAdresse.Size = new System.Drawing.Size(31, 23);
            this.button_sucheAdresse.TabIndex = 6;
            this.button_sucheAdresse.Text = "...";
            this.button_sucheAdresse.UseVisualStyleBackColor = true;
            this.button_sucheAdresse.Click += new System.EventHandler(this.button_sucheAdresse_Click);
            // 
            // dateTimePicker_Lieferdatum
            // 
            this.dateTimePicker_Lieferdatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Lieferdatum.Location = new System.Drawing.Point(114, 368);
            this.dateTimePicker_Lieferdatum.Name = "dateTimePicker_Lieferdatum";
            this.dateTimePicker_Lieferdatum.Size = new System.Drawing.Size(116, 20);
            this.dateTimePicker_Lieferdatum.TabIndex = 15;
            this.dateTimePicker_Lieferdatum.ValueChanged += new System.EventHandler(this.dateTimePicker_Lieferdatum_ValueChanged);
            this.dateTimePicker_Lieferdatum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePicker_Lieferdatum_KeyPress);
            // 
            // lbl_norm
            // 
            this.lbl_norm.AutoSize = true;
            this.lbl_norm.Location = new System.Drawing.Point(10, 33);
            this.lbl_norm.Name = "lbl_norm";
            this.lbl_norm.Size = new System.Drawing.Size(57, 13);
            this.lbl_norm.TabIndex = 16;
            this.lbl_norm.Text = "Blechnorm";
            // 
            // lbl_dichtheitsklasse
            // 
            this.lbl_dichtheitsklasse.AutoSize = true;
            this.lbl_dichtheitsklasse.Location = new System.Drawing.Point(25, 296);
            this.lbl_dichtheitsklasse.Name = "lbl_dichtheitsklasse";
            this.lbl_dichtheitsklasse.Size = new System.Drawing.Size(84, 13);
            this.lbl_dichtheitsklasse.TabIndex = 17;
            this.lbl_dichtheitsklasse.Text = "Dichtheitsklasse";
            // 
            // combo_blechnorm_eckig
            // 
            this.combo_blechnorm_eckig.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_blechnorm_eckig.FormattingEnabled = true;
            this.combo_blechnorm_eckig.Location = new System.Drawing.Point(104, 30);
            this.combo_blechnorm_eckig.Name = "combo_blechnorm_eckig";
            this.combo_blechnorm_eckig.Size = new System.Drawing.Size(194, 21);
            this.combo_blechnorm_eckig.TabIndex = 9;
            this.combo_blechnorm_eckig.Text = "Niederdruck AGL";
            this.combo_blechnorm_eckig.SelectedIndexChanged += new System.EventHandler(this.combo_blechnorm_eckig_SelectedIndexChanged);
            this.combo_blechnorm_eckig.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_blechnorm_eckig_KeyPress);
            // 
            // combo_dichtheitsklasse
            // 
            this.combo_dichtheitsklasse.FormattingEnabled = true;
            this.combo_dichtheitsklasse.Items.AddRange(new object[] {
            "Dichtheitsklasse A",
            "Dichtheitsklasse B",
            "Dichtheitsklasse C"});
            this.combo_dichtheitsklasse.Location = new System.Drawing.Point(120, 293);
            this.combo_dichtheitsklasse.Name = "combo_dichtheitsklasse";
            this.combo_dichtheitsklasse.Size = new System.Drawing.Size(194, 21);
            this.combo_dichtheitsklasse.TabIndex = 13;
            this.combo_dichtheitsklasse.Text = "Dichtheitsklasse A";
            this.combo_dichtheitsklasse.SelectedIndexChanged += new System.EventHandler(this.combo_dichtheitsklasse_SelectedIndexChanged);
            this.combo_dichtheitsklasse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_dichtheitsklasse_KeyPress);
            // 
            // combo_dichtmittel
            // 
            this.combo_dichtmittel.FormattingEnabled = true;
            this.combo_dichtmittel.Items.AddRange(new object[] {
            "keine",
            "Küche",
            "Lackieranlagen"});
            this.combo_dichtmittel.Location = new System.Drawing.Point(120, 320);
            this.combo_dichtmittel.Name = "combo_dichtmittel";
            this.combo_dichtmittel.Size = new System.Drawing.Size(194, 21);
            this.combo_dichtmittel.TabIndex = 14;
            this.combo_dichtmittel.Text = "keine";
            this.combo_dichtmittel.SelectedIndexChanged += new System.EventHandler(this.combo_dichtmittel_SelectedIndexChanged);
            this.combo_dichtmittel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_dichtmittel_KeyPress);
            // 
            // lbl_dichtmittel
            // 
            this.lbl_dichtmittel.AutoSize = true;
            this.lbl_dichtmittel.Location = new System.Drawing.Point(25, 323);
            this.lbl_dichtmittel.Name = "lbl_dichtmittel";
            this.lbl_dichtmittel.Size = new System.Drawing.Size(94, 13);
            this.lbl_dichtmittel.TabIndex = 20;
            this.lbl_dichtmittel.Text = "Sonderausführung";
            // 
            // txt_Firmennummer
            // 
            this.txt_Firmennummer.BackColor = System.Drawing.Color.NavajoWhite;
            this.txt_Firmennummer.Location = new System.Drawing.Point(111, 12);
            this.txt_Firmennummer.Name = "txt_Firmennummer";
            this.txt_Firmennummer.Size = new System.Drawing.Size(78, 20);
            this.txt_Firmennummer.TabIndex = 0;
            this.txt_Firmennummer.TextChanged += new System.EventHandler(this.txt_Ihrtext_TextChanged_1);
            this.txt_Firmennummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Firmennummer_KeyPress);
            // 
            // txt_Projektnummer
            // 
            this.txt_Projektnummer.Location = new System.Drawing.Point(111, 64);
            this.txt_Projektnummer.Name = "txt_Projektnummer";
            this.txt_Projektnummer.Size = new System.Drawing.Size(78, 20);
            this.txt_Projektnummer.TabIndex = 2;
            this.txt_Projektnummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Projektnummer_KeyPress);
            // 
            // groupbox_eckig
            // 
            this.groupbox_eckig.Controls.Add(this.combo_flanschnorm_eckig);
            this.groupbox_eckig.Controls.Add(this.lbl_flanschnorm_eckig);
            this.groupbox_eckig.Controls.Add(this.combo_blechnorm_eckig);
            this.groupbox_eckig.Controls.Add(this.lbl_norm);
            this.groupbox_eckig.Location = new System.Drawing.Point(15, 184);
            this.groupbox_eckig.Name = "groupbox_eckig";
            this.groupbox_eckig.Size = new System.Drawing.Size(314, 93);
            this.groupbox_eckig.TabIndex = 9;
            this.groupbox_eckig.TabStop = false;
            this.groupbox_eckig.Text = "Norm für ECKIGE Formteile";
            // 
            // combo_flanschnorm_eckig
            // 
            this.combo_flanschnorm_eckig.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_flanschnorm_eckig.FormattingEnabled = true;
            this.combo_flanschnorm_eckig.Location = new System.Drawing.Point(104, 57);
            this.combo_flanschnorm_eckig.Name = "combo_flanschnorm_eckig";
            this.combo_flanschnorm_eckig.Size = new System.Drawing.Size(194, 21);
            this.combo_flanschnorm_eckig.TabIndex = 10;
            this.combo_flanschnorm_eckig.Text = "Niederdruck AGL";
            this.combo_flanschnorm_eckig.SelectedIndexChanged += new System.EventHandler(this.combo_flanschnorm_eckig_SelectedIndexChanged);
            this.combo_flanschnorm_eckig.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_flanschnorm_eckig_KeyPress);
            // 
            // lbl_flanschnorm_eckig
            // 
            this.lbl_flanschnorm_eckig.AutoSize = true;
            this.lbl_flanschnorm_eckig.Location = new System.Drawing.Point(10, 60);
            this.lbl_flanschnorm_eckig.Name = "lbl_flanschnorm_eckig";
            this.lbl_flanschnorm_eckig.Size = new System.Drawing.Size(67, 13);
            this.lbl_flanschnorm_eckig.TabIndex = 18;
            this.lbl_flanschnorm_eckig.Text = "Flanschnorm";
            // 
            // groupbox_rund
            // 
            this.groupbox_rund.Controls.Add(this.combo_flanschnorm_rund);
            this.groupbox_rund.Controls.Add(this.lbl_flansch_rund);
            this.groupbox_rund.Controls.Add(this.combo_blechnorm_rund);
            this.groupbox_rund.Controls.Add(this.lbl_norm_rund);
            this.groupbox_rund.Enabled = false;
            this.groupbox_rund.Location = new System.Drawing.Point(337, 184);
            this.groupbox_rund.Name = "groupbox_rund";
            this.groupbox_rund.Size = new System.Drawing.Size(314, 93);
            this.groupbox_rund.TabIndex = 11;
            this.groupbox_rund.TabStop = false;
            this.groupbox_rund.Text = "Norm für RUNDE Formteile";
            // 
            // combo_flanschnorm_rund
            // 
            this.combo_flanschnorm_rund.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_flanschnorm_rund.FormattingEnabled = true;
            this.combo_flanschnorm_rund.Location = new System.Drawing.Point(103, 57);
            this.combo_flanschnorm_rund.Name = "combo_flanschnorm_rund";
            this.combo_flanschnorm_rund.Size = new System.Drawing.Size(194, 21);
            this.combo_flanschnorm_rund.TabIndex = 12;
            this.combo_flanschnorm_rund.Text = "Din 24154 T2";
            this.combo_flanschnorm_rund.SelectedIndexChanged += new System.EventHandler(this.combo_flanschnorm_rund_SelectedIndexChanged);
            // 
            // lbl_flansch_rund
            // 
            this.lbl_flansch_rund.AutoSize = true;
            this.lbl_flansch_rund.Location = new System.Drawing.Point(14, 60);
            this.lbl_flansch_rund.Name = "lbl_flansch_rund";
            this.lbl_flansch_rund.Size = new System.Drawing.Size(67, 13);
            this.lbl_flansch_rund.TabIndex = 22;
            this.lbl_flansch_rund.Text = "Flanschnorm";
            // 
            // combo_blechnorm_rund
            // 
            this.combo_blechnorm_rund.BackColor = System.Drawing.Color.NavajoWhite;
            this.combo_blechnorm_rund.FormattingEnabled = true;
            this.combo_blechnorm_rund.Location = new System.Drawing.Point(103, 30);
            this.combo_blechnorm_rund.Name = "combo_blechnorm_rund";
            this.combo_blechnorm_rund.Size = new System.Drawing.Size(194, 21);
            this.combo_blechnorm_rund.TabIndex = 11;
            this.combo_blechnorm_rund.Text = "DIN 24153 R3";
            this.combo_blechnorm_rund.SelectedIndexChanged += new System.EventHandler(this.combo_blechnorm_rund_SelectedIndexChanged);
            // 
            // lbl_norm_rund
            // 
            this.lbl_norm_rund.AutoSize = true;
            this.lbl_norm_rund.Location = new System.Drawing.Point(14, 33);
            this.lbl_norm_rund.Name = "lbl_norm_rund";
            this.lbl_norm_rund.Size = new System.Drawing.Size(57, 13);
            this.lbl_norm_rund.TabIndex = 20;
            this.lbl_norm_rund.Text = "Blechnorm";
            // 
            // lbl_Material
            // 
            this.lbl_Material.AutoSize = true;
            this.lbl_Material.Location = new System.Drawing.Point(351, 296);
            this.lbl_Material.Name = "lbl_Material";
            this.lbl_Material.Size = new System.Drawing.Size(44, 13);
            this.lbl_Material.TabIndex = 22;
            this.lbl_Material.Text = "Material";
            // 
            // combo_Material
            // 
            this.combo_Material.Enabled = false;
            this.combo_Material.FormattingEnabled = true;
            this.combo_Material.Items.AddRange(new object[] {
            "Verzinkt"});
            this.combo_Material.Location = new System.Drawing.Point(440, 293);
            this.combo_Material.Name = "combo_Material";
            this.combo_Material.Size = new System.Drawing.Size(194, 21);
            this.combo_Material.TabIndex = 21;
            this.combo_Material.Text = "Verzinkt";
            this.combo_Material.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_Material_KeyPress);
            // 
            // check_alsAngebot
            // 
            this.check_alsAngebot.AutoSize = true;
            this.check_alsAngebot.Location = new System.Drawing.Point(511, 383);
            this.check_alsAngebot.Name = "check_alsAngebot";
            this.check_alsAngebot.Size = new System.Drawing.Size(123, 17);
            this.check_alsAngebot.TabIndex = 23;
            this.check_alsAngebot.Text = "als Angebot anlegen";
            this.check_alsAngebot.UseVisualStyleBackColor = true;
            this.check_alsAngebot.Visible = false;
            // 
            // lbl_max
            // 
            this.lbl_max.AutoSize = true;
            this.lbl_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_max.Location = new System.Drawing.Point(196, 126);
            this.lbl_max.Name = "lbl_max";
            this.lbl_max.Size = new System.Drawing.Size(101, 13);
            this.lbl_max.TabIndex = 24;
            this.lbl_max.Text = "max. 17 Zeichen";
            // 
            // combo_typ
            // 
            this.combo_typ.FormattingEnabled = true;
            this.combo_typ.Items.AddRange(new object[] {
            "Angebot",
            "Auftrag",
            "Abrechnung"});
            this.combo_typ.Location = new System.Drawing.Point(518, 356);
            this.combo_typ.Name = "combo_typ";
            this.combo_typ.Size = new System.Drawing.Size(116, 21);
            this.combo_typ.TabIndex = 25;
            this.combo_typ.Text = "Auftrag";
            this.combo_typ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_typ_KeyPress);
            // 
            // lbl_anlegenAls
            // 
            this.lbl_anlegenAls.AutoSize = true;
            this.lbl_anlegenAls.Location = new System.Drawing.Point(451, 359);
            this.lbl_anlegenAls.Name = "lbl_anlegenAls";
            this.lbl_anlegenAls.Size = new System.Drawing.Size(61, 13);
            this.lbl_anlegenAls.TabIndex = 26;
            this.lbl_anlegenAls.Text = "anlegen als";
            // 
            // button_projektLeeren
            // 
            this.button_projektLeeren.Location = new System.Drawing.Point(450, 64);
            this.button_projektLeeren.Name = "button_projektLeeren";
            this.button_projektLeeren.Size = new System.Drawing.Size(58, 23);
            this.button_projektLeeren.TabIndex = 27;
            this.button_projektLeeren.Text = "Löschen";
            this.button_projektLeeren.UseVisualStyleBackColor = true;
            this.button_projektLeeren.Click += new System.EventHandler(this.button_projektLeeren_Click);
            // 
            // NeuerAuftrag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 451);
            this.Controls.Add(this.button_projektLeeren);
            this.Controls.Add(this.lbl_anlegenAls);
            this.Controls.Add(this.combo_typ);
            this.Controls.Add(this.lbl_max);
            this.Controls.Add(this.check_alsAngebot);
            this.Controls.Add(this.lbl_Material);
            this.Controls.Add(this.combo_Material);
            this.Controls.Add(this.groupbox_rund);
            this.Controls.Add(this.groupbox_eckig);
            this.Controls.Add(this.lbl_dichtheitsklasse);
            this.Controls.Add(this.txt_Projektnummer);
            this.Controls.Add(this.combo_dichtheitsklasse);
            this.Controls.Add(this.txt_Firmennummer);
            this.Controls.Add(this.combo_dichtmittel);
            this.Controls.Add(this.lbl_dichtmittel);
            this.Controls.Add(this.dateTimePicker_Lieferdatum);
            this.Controls.Add(this.button_sucheAdresse);
            this.Controls.Add(this.combo_Profitcenter);
            this.Controls.Add(this.lbl_Profitcenter);
            this.Controls.Add(this.lbl_Liefertermin);
            this.Controls.Add(this.lbl_Adresse);
            this.Controls.Add(this.txt_Adresse);
            this.Controls.Add(this.txt_Ihrtext);
            this.Controls.Add(this.lbl_Auftrag);
            this.Controls.Add(this.txt_Auftragsnummer);
            this.Controls.Add(this.button_abbrechen);
            this.Controls.Add(this.button_anlegenAuftrag);
            this.Controls.Add(this.button_sucheProjekt);
            this.Controls.Add(this.button_suchFirma);
            this.Controls.Add(this.lbl_Projekt);
            this.Controls.Add(this.lbl_Kunde);
            this.Controls.Add(this.txt_Projekt);
            this.Controls.Add(this.txt_Firma);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(679, 489);
            this.MinimumSize = new System.Drawing.Size(679, 489);
            this.Name = "NeuerAuftrag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "neuen Auftrag anlegen";
            this.groupbox_eckig.ResumeLayout(false);
            this.groupbox_eckig.PerformLayout();
            this.groupbox_rund.ResumeLayout(false);
            this.groupbox_rund.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
