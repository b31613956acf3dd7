namespace MidaFen
{
    partial class Auswertung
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Auswertung));
            this.lbl_Zeitraum = new System.Windows.Forms.Label();
            this.dateTime_Von = new System.Windows.Forms.DateTimePicker();
            this.dateTime_Bis = new System.Windows.Forms.DateTimePicker();
            this.lbl_bis = new System.Windows.Forms.Label();
            this.lbl_Typ = new System.Windows.Forms.Label();
            this.combo_Typ = new System.Windows.Forms.ComboBox();
            this.lbl_Firma = new System.Windows.Forms.Label();
            this.combo_Firma = new System.Windows.Forms.ComboBox();
            this.lbl_Projekt = new System.Windows.Forms.Label();
            this.combo_Projekt = new System.Windows.Forms.ComboBox();
            this.check_CalveVik = new System.Windows.Forms.CheckBox();
            this.listView_Artikel = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.button_calc = new System.Windows.Forms.Button();
            this.txt_such_artikelnr = new System.Windows.Forms.TextBox();
            this.txt_such_applusnr = new System.Windows.Forms.TextBox();
            this.txt_such_bezeichnung = new System.Windows.Forms.TextBox();
            this.txt_Bearbeiter = new System.Windows.Forms.TextBox();
            this.telvalia_Bearbeiter = new System.Windows.Forms.Label();
            this.button_drucken = new System.Windows.Forms.Button();
            this.combo_Mandant = new System.Windows.Forms.ComboBox();
            this.lbl_Mandant = new System.Windows.Forms.Label();
            this.tabControl_Auswertung = new System.Windows.Forms.TabControl();
            this.tabPage_Abfragen = new System.Windows.Forms.TabPage();
            this.check_keineProjekt = new System.Windows.Forms.CheckBox();
            this.tabPage_produktion = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Monate = new System.Windows.Forms.Label();
            this.label_FormstueckStk = new System.Windows.Forms.Label();
            this.label_FormstueckM2 = new System.Windows.Forms.Label();
            this.label_KanalbauStk = new System.Windows.Forms.Label();
            this.label_KanalbauM2 = new System.Windows.Forms.Label();
            this.button_Standort = new System.Windows.Forms.Button();
            this.buttonnaechstes = new System.Windows.Forms.Button();
            this.button_vorjahr = new System.Windows.Forms.Button();
            this.zedGraphControl_Produktion = new ZedGraph.ZedGraphControl();
            this.artikeleingabe_Access1 = new MidaFen.Artikeleingabe_Access(this.components);
            this.tabControl_Auswertung.SuspendLayout();
            this.tabPage_Abfragen.SuspendLayout();
            this.tabPage_produktion.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Zeitraum
            // 
            this.lbl_Zeitraum.AutoSize = true;
            this.lbl_Zeitraum.Location = new System.Drawing.Point(17, 15);
            this.lbl_Zeitraum.Name = "lbl_Zeitraum";
            this.lbl_Zeitraum.Size = new System.Drawing.Size(69, 13);
            this.lbl_Zeitraum.TabIndex = 0;
            this.lbl_Zeitraum.Text = "Zeitraum von";
            // 
            // dateTime_Von
            // 
            this.dateTime_Von.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime_Von.Location = new System.Drawing.Point(94, 12);
            this.dateTime_Von.Name = "dateTime_Von";
            this.dateTime_Von.Size = new System.Drawing.Size(113, 20);
            this.dateTime_Von.TabIndex = 1;
            this.dateTime_Von.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTime_Von_KeyPress);
            // 
            // dateTime_Bis
            // 
            this.dateTime_Bis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime_Bis.Location = new System.Drawing.Point(264, 12);
            this.dateTime_Bis.Name = "dateTime_Bis";
            this.dateTime_Bis.Size = new System.Drawing.Size(113, 20);
            this.dateTime_Bis.TabIndex = 2;
            this.dateTime_Bis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTime_Bis_KeyPress);
            // 
            // lbl_bis
            // 
            this.lbl_bis.AutoSize = true;
            this.lbl_bis.Location = new System.Drawing.Point(226, 15);
            this.lbl_bis.Name = "lbl_bis";
            this.lbl_bis.Size = new System.Drawing.Size(20, 13);
            this.lbl_bis.TabIndex = 3;
            this.lbl_bis.Text = "bis";
            // 
            // lbl_Typ
            // 
            this.lbl_Typ.AutoSize = true;
            this.lbl_Typ.Location = new System.Drawing.Point(17, 41);
            this.lbl_Typ.Name = "lbl_Typ";
            this.lbl_Typ.Size = new System.Drawing.Size(60, 13);
            this.lbl_Typ.TabIndex = 4;
            this.lbl_Typ.Text = "Anlagentyp";
            // 
            // combo_Typ
            // 
            this.combo_Typ.FormattingEnabled = true;
            this.combo_Typ.Items.AddRange(new object[] {
            "Angebot",
            "Auftrag",
            "Abrechnung",
            "Rechnungskonzept"});
            this.combo_Typ.Location = new System.Drawing.Point(94, 38);
            this.combo_Typ.Name = "combo_Typ";
            this.combo_Typ.Size = new System.Drawing.Size(168, 21);
            this.combo_Typ.TabIndex = 3;
            this.combo_Typ.Text = "Auftrag";
            this.combo_Typ.SelectedIndexChanged += new System.EventHandler(this.combo_Typ_SelectedIndexChanged);
            this.combo_Typ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_Typ_KeyPress);
            // 
            // lbl_Firma
            // 
            this.lbl_Firma.AutoSize = true;
            this.lbl_Firma.Location = new System.Drawing.Point(17, 69);
            this.lbl_Firma.Name = "lbl_Firma";
            this.lbl_Firma.Size = new System.Drawing.Size(32, 13);
            this.lbl_Firma.TabIndex = 6;
            this.lbl_Firma.Text = "Firma";
            // 
            // combo_Firma
            // 
            this.combo_Firma.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_Firma.FormattingEnabled = true;
            this.combo_Firma.Location = new System.Drawing.Point(94, 66);
            this.combo_Firma.Name = "combo_Firma";
            this.combo_Firma.Size = new System.Drawing.Size(283, 22);
            this.combo_Firma.TabIndex = 5;
            this.combo_Firma.SelectedIndexChanged += new System.EventHandler(this.combo_Firma_SelectedIndexChanged);
            this.combo_Firma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_Firma_KeyPress);
            this.combo_Firma.TextChanged += new System.EventHandler(this.combo_Firma_TextChanged);
            // 
            // lbl_Projekt
            // 
            this.lbl_Projekt.AutoSize = true;
            this.lbl_Projekt.Location = new System.Drawing.Point(17, 98);
            this.lbl_Projekt.Name = "lbl_Projekt";
            this.lbl_Projekt.Size = new System.Drawing.Size(40, 13);
            this.lbl_Projekt.TabIndex = 8;
            this.lbl_Projekt.Text = "Projekt";
            // 
            // combo_Projekt
            // 
            this.combo_Projekt.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_Projekt.FormattingEnabled = true;
            this.combo_Projekt.Location = new System.Drawing.Point(94, 95);
            this.combo_Projekt.Name = "combo_Projekt";
            this.combo_Projekt.Size = new System.Drawing.Size(283, 22);
            this.combo_Projekt.TabIndex = 6;
            this.combo_Projekt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combo_Projekt_KeyPress);
            // 
            // check_CalveVik
            // 
            this.check_CalveVik.AutoSize = true;
            this.check_CalveVik.Location = new System.Drawing.Point(287, 41);
            this.check_CalveVik.Name = "check_CalveVik";
            this.check_CalveVik.Size = new System.Drawing.Size(245, 17);
            this.check_CalveVik.TabIndex = 4;
            this.check_CalveVik.Text = "nur jene welche an CalveVik übergeben wurden";
            this.check_CalveVik.UseVisualStyleBackColor = true;
            this.check_CalveVik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.check_CalveVik_KeyPress);
            // 
            // listView_Artikel
            // 
            this.listView_Artikel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Artikel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader5});
            this.listView_Artikel.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView_Artikel.FullRowSelect = true;
            this.listView_Artikel.GridLines = true;
            this.listView_Artikel.Location = new System.Drawing.Point(20, 161);
            this.listView_Artikel.MultiSelect = false;
            this.listView_Artikel.Name = "listView_Artikel";
            this.listView_Artikel.Size = new System.Drawing.Size(973, 520);
            this.listView_Artikel.TabIndex = 11;
            this.listView_Artikel.TabStop = false;
            this.listView_Artikel.UseCompatibleStateImageBehavior = false;
            this.listView_Artikel.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Artikel-Nr.";
            this.columnHeader1.Width = 95;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "CalveVik-Nr.";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Bezeichnung";
            this.columnHeader3.Width = 520;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "[Stk]";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Menge";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Einheit";
            this.columnHeader5.Width = 70;
            // 
            // button_calc
            // 
            this.button_calc.Location = new System.Drawing.Point(558, 95);
            this.button_calc.Name = "button_calc";
            this.button_calc.Size = new System.Drawing.Size(94, 23);
            this.button_calc.TabIndex = 7;
            this.button_calc.Text = "Berechne";
            this.button_calc.UseVisualStyleBackColor = true;
            this.button_calc.Click += new System.EventHandler(this.button_calc_Click);
            this.button_calc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.button_calc_KeyPress);
            // 
            // txt_such_artikelnr
            // 
            this.txt_such_artikelnr.Location = new System.Drawing.Point(20, 135);
            this.txt_such_artikelnr.Name = "txt_such_artikelnr";
            this.txt_such_artikelnr.Size = new System.Drawing.Size(91, 20);
            this.txt_such_artikelnr.TabIndex = 13;
            this.txt_such_artikelnr.TabStop = false;
            this.txt_such_artikelnr.TextChanged += new System.EventHandler(this.txt_such_artikelnr_TextChanged);
            // 
            // txt_such_applusnr
            // 
            this.txt_such_applusnr.Location = new System.Drawing.Point(117, 135);
            this.txt_such_applusnr.Name = "txt_such_applusnr";
            this.txt_such_applusnr.Size = new System.Drawing.Size(86, 20);
            this.txt_such_applusnr.TabIndex = 14;
            this.txt_such_applusnr.TabStop = false;
            this.txt_such_applusnr.TextChanged += new System.EventHandler(this.txt_such_applusnr_TextChanged);
            // 
            // txt_such_bezeichnung
            // 
            this.txt_such_bezeichnung.Location = new System.Drawing.Point(209, 135);
            this.txt_such_bezeichnung.Name = "txt_such_bezeichnung";
            this.txt_such_bezeichnung.Size = new System.Drawing.Size(443, 20);
            this.txt_such_bezeichnung.TabIndex = 15;
            this.txt_such_bezeichnung.TabStop = false;
            this.txt_such_bezeichnung.TextChanged += new System.EventHandler(this.txt_such_bezeichnung_TextChanged);
            // 
            // txt_Bearbeiter
            // 
            this.txt_Bearbeiter.Location = new System.Drawing.Point(537, 66);
            this.txt_Bearbeiter.Name = "txt_Bearbeiter";
            this.txt_Bearbeiter.Size = new System.Drawing.Size(115, 20);
            this.txt_Bearbeiter.TabIndex = 16;
            // 
            // telvalia_Bearbeiter
            // 
            this.telvalia_Bearbeiter.AutoSize = true;
            this.telvalia_Bearbeiter.Location = new System.Drawing.Point(476, 69);
            this.telvalia_Bearbeiter.Name = "telvalia_Bearbeiter";
            this.telvalia_Bearbeiter.Size = new System.Drawing.Size(55, 13);
            this.telvalia_Bearbeiter.TabIndex = 17;
            this.telvalia_Bearbeiter.Text = "Bearbeiter";
            // 
            // button_drucken
            // 
            this.button_drucken.Location = new System.Drawing.Point(863, 133);
            this.button_drucken.Name = "button_drucken";
            this.button_drucken.Size = new System.Drawing.Size(94, 23);
            this.button_drucken.TabIndex = 18;
            this.button_drucken.Text = "Drucken";
            this.button_drucken.UseVisualStyleBackColor = true;
            this.button_drucken.Click += new System.EventHandler(this.button_drucken_Click);
            // 
            // combo_Mandant
            // 
            this.combo_Mandant.FormattingEnabled = true;
            this.combo_Mandant.Items.AddRange(new object[] {
            "TELVALIA-STEYREGG",
            "DRALAREN-SRO",
            "JALTATOR-MAUTERN",
            "ALLE"});
            this.combo_Mandant.Location = new System.Drawing.Point(537, 11);
            this.combo_Mandant.Name = "combo_Mandant";
            this.combo_Mandant.Size = new System.Drawing.Size(115, 21);
            this.combo_Mandant.TabIndex = 19;
            this.combo_Mandant.Text = "TELVALIA-STEYREGG";
            this.combo_Mandant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // lbl_Mandant
            // 
            this.lbl_Mandant.AutoSize = true;
            this.lbl_Mandant.Location = new System.Drawing.Point(476, 14);
            this.lbl_Mandant.Name = "lbl_Mandant";
            this.lbl_Mandant.Size = new System.Drawing.Size(49, 13);
            this.lbl_Mandant.TabIndex = 20;
            this.lbl_Mandant.Text = "Mandant";
            // 
            // tabControl_Auswertung
            // 
            this.tabControl_Auswertung.Controls.Add(this.tabPage_Abfragen);
            this.tabControl_Auswertung.Controls.Add(this.tabPage_produktion);
            this.tabControl_Auswertung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Auswertung.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Auswertung.Name = "tabControl_Auswertung";
            this.tabControl_Auswertung.SelectedIndex = 0;
            this.tabControl_Auswertung.Size = new System.Drawing.Size(1009, 715);
            this.tabControl_Auswertung.TabIndex = 21;
            // 
            // tabPage_Abfragen
            // 
            this.tabPage_Abfragen.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Abfragen.Controls.Add(this.check_keineProjekt);
            this.tabPage_Abfragen.Controls.Add(this.dateTime_Von);
            this.tabPage_Abfragen.Controls.Add(this.lbl_Mandant);
            this.tabPage_Abfragen.Controls.Add(this.lbl_Zeitraum);
            this.tabPage_Abfragen.Controls.Add(this.combo_Mandant);
            this.tabPage_Abfragen.Controls.Add(this.dateTime_Bis);
            this.tabPage_Abfragen.Controls.Add(this.button_drucken);
            this.tabPage_Abfragen.Controls.Add(this.lbl_bis);
            this.tabPage_Abfragen.Controls.Add(this.telvalia_Bearbeiter);
            this.tabPage_Abfragen.Controls.Add(this.lbl_Typ);
            this.tabPage_Abfragen.Controls.Add(this.txt_Bearbeiter);
            this.tabPage_Abfragen.Controls.Add(this.combo_Typ);
            this.tabPage_Abfragen.Controls.Add(this.txt_such_bezeichnung);
            this.tabPage_Abfragen.Controls.Add(this.lbl_Firma);
            this.tabPage_Abfragen.Controls.Add(this.txt_such_applusnr);
            this.tabPage_Abfragen.Controls.Add(this.combo_Firma);
            this.tabPage_Abfragen.Controls.Add(this.txt_such_artikelnr);
            this.tabPage_Abfragen.Controls.Add(this.lbl_Projekt);
            this.tabPage_Abfragen.Controls.Add(this.button_calc);
            this.tabPage_Abfragen.Controls.Add(this.combo_Projekt);
            this.tabPage_Abfragen.Controls.Add(this.listView_Artikel);
            this.tabPage_Abfragen.Controls.Add(this.check_CalveVik);
            this.tabPage_Abfragen.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Abfragen.Name = "tabPage_Abfragen";
            this.tabPage_Abfragen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Abfragen.Size = new System.Drawing.Size(1001, 689);
            this.tabPage_Abfragen.TabIndex = 0;
            this.tabPage_Abfragen.Text = "Abfragen";
            // 
            // check_keineProjekt
            // 
            this.check_keineProjekt.AutoSize = true;
            this.check_keineProjekt.Location = new System.Drawing.Point(383, 99);
            this.check_keineProjekt.Name = "check_keineProjekt";
            this.check_keineProjekt.Size = new System.Drawing.Size(167, 17);
            this.check_keineProjekt.TabIndex = 21;
            this.check_keineProjekt.Text = "keine Projekte miteinbeziehen";
            this.check_keineProjekt.UseVisualStyleBackColor = true;
            this.check_keineProjekt.CheckedChanged += new System.EventHandler(this.check_keineProjekt_CheckedChanged);
            // 
            // tabPage_produktion
            // 
            this.tabPage_produktion.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_produktion.Controls.Add(this.label1);
            this.tabPage_produktion.Controls.Add(this.label_Monate);
            this.tabPage_produktion.Controls.Add(this.label_FormstueckStk);
            this.tabPage_produktion.Controls.Add(this.label_FormstueckM2);
            this.tabPage_produktion.Controls.Add(this.label_KanalbauStk);
            this.tabPage_produktion.Controls.Add(this.label_KanalbauM2);
            this.tabPage_produktion.Controls.Add(this.button_Standort);
            this.tabPage_produktion.Controls.Add(this.buttonnaechstes);
            this.tabPage_produktion.Controls.Add(this.button_vorjahr);
            this.tabPage_produktion.Controls.Add(this.zedGraphControl_Produktion);
            this.tabPage_produktion.Location = new System.Drawing.Point(4, 22);
            this.tabPage_produktion.Name = "tabPage_produktion";
            this.tabPage_produktion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_produktion.Size = new System.Drawing.Size(1001, 689);
            this.tabPage_produktion.TabIndex = 1;
            this.tabPage_produktion.Text = "Produktion";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(186, 639);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(580, 23);
            this.label1.TabIndex = 20;
            this.label1.Text = "!noch exklusive Spiroübergänge da Werte aus Terminplanung";
            // 
            // label_Monate
            // 
            this.label_Monate.AutoSize = true;
            this.label_Monate.ForeColor = System.Drawing.Color.Black;
            this.label_Monate.Location = new System.Drawing.Point(161, 484);
            this.label_Monate.Name = "label_Monate";
            this.label_Monate.Size = new System.Drawing.Size(57, 19);
            this.label_Monate.TabIndex = 19;
            this.label_Monate.Text = "Monate";
            // 
            // label_FormstueckStk
            // 
            this.label_FormstueckStk.AutoSize = true;
            this.label_FormstueckStk.ForeColor = System.Drawing.Color.Red;
            this.label_FormstueckStk.Location = new System.Drawing.Point(17, 587);
            this.label_FormstueckStk.Name = "label_FormstueckStk";
            this.label_FormstueckStk.Size = new System.Drawing.Size(129, 19);
            this.label_FormstueckStk.TabIndex = 18;
            this.label_FormstueckStk.Text = "Formstücke[Stk]";
            // 
            // label_FormstueckM2
            // 
            this.label_FormstueckM2.AutoSize = true;
            this.label_FormstueckM2.ForeColor = System.Drawing.Color.Red;
            this.label_FormstueckM2.Location = new System.Drawing.Point(17, 566);
            this.label_FormstueckM2.Name = "label_FormstueckM2";
            this.label_FormstueckM2.Size = new System.Drawing.Size(121, 19);
            this.label_FormstueckM2.TabIndex = 17;
            this.label_FormstueckM2.Text = "Formstücke[m²]";
            // 
            // label_KanalbauStk
            // 
            this.label_KanalbauStk.AutoSize = true;
            this.label_KanalbauStk.ForeColor = System.Drawing.Color.Blue;
            this.label_KanalbauStk.Location = new System.Drawing.Point(17, 533);
            this.label_KanalbauStk.Name = "label_KanalbauStk";
            this.label_KanalbauStk.Size = new System.Drawing.Size(153, 19);
            this.label_KanalbauStk.TabIndex = 16;
            this.label_KanalbauStk.Text = "Luftleitungen[Stk]";
            // 
            // label_KanalbauM2
            // 
            this.label_KanalbauM2.AutoSize = true;
            this.label_KanalbauM2.ForeColor = System.Drawing.Color.Blue;
            this.label_KanalbauM2.Location = new System.Drawing.Point(17, 512);
            this.label_KanalbauM2.Name = "label_KanalbauM2";
            this.label_KanalbauM2.Size = new System.Drawing.Size(145, 19);
            this.label_KanalbauM2.TabIndex = 15;
            this.label_KanalbauM2.Text = "Luftleitungen[m²]";
            // 
            // button_Standort
            // 
            this.button_Standort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Standort.Location = new System.Drawing.Point(399, 417);
            this.button_Standort.Name = "button_Standort";
            this.button_Standort.Size = new System.Drawing.Size(197, 45);
            this.button_Standort.TabIndex = 14;
            this.button_Standort.Text = "Standort";
            this.button_Standort.UseVisualStyleBackColor = true;
            this.button_Standort.Click += new System.EventHandler(this.button_Standort_Click);
            // 
            // buttonnaechstes
            // 
            this.buttonnaechstes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonnaechstes.Location = new System.Drawing.Point(889, 417);
            this.buttonnaechstes.Name = "buttonnaechstes";
            this.buttonnaechstes.Size = new System.Drawing.Size(104, 45);
            this.buttonnaechstes.TabIndex = 13;
            this.buttonnaechstes.Text = "nächstes Jahr";
            this.buttonnaechstes.UseVisualStyleBackColor = true;
            this.buttonnaechstes.Click += new System.EventHandler(this.buttonnaechstes_Click);
            // 
            // button_vorjahr
            // 
            this.button_vorjahr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_vorjahr.Location = new System.Drawing.Point(8, 417);
            this.button_vorjahr.Name = "button_vorjahr";
            this.button_vorjahr.Size = new System.Drawing.Size(104, 45);
            this.button_vorjahr.TabIndex = 12;
            this.button_vorjahr.Text = "letztes Jahr";
            this.button_vorjahr.UseVisualStyleBackColor = true;
            this.button_vorjahr.Click += new System.EventHandler(this.button_vorjahr_Click);
            // 
            // zedGraphControl_Produktion
            // 
            this.zedGraphControl_Produktion.IsEnableHPan = false;
            this.zedGraphControl_Produktion.IsEnableHZoom = false;
            this.zedGraphControl_Produktion.IsEnableVPan = false;
            this.zedGraphControl_Produktion.IsEnableVZoom = false;
            this.zedGraphControl_Produktion.IsEnableWheelZoom = false;
            this.zedGraphControl_Produktion.Location = new System.Drawing.Point(8, 3);
            this.zedGraphControl_Produktion.Name = "zedGraphControl_Produktion";
            this.zedGraphControl_Produktion.ScrollGrace = 0;
            this.zedGraphControl_Produktion.ScrollMaxX = 0;
            this.zedGraphControl_Produktion.ScrollMaxY = 0;
            this.zedGraphControl_Produktion.ScrollMaxY2 = 0;
            this.zedGraphControl_Produktion.ScrollMinX = 0;
            this.zedGraphControl_Produktion.ScrollMinY = 0;
            this.zedGraphControl_Produktion.ScrollMinY2 = 0;
            this.zedGraphControl_Produktion.Size = new System.Drawing.Size(985, 405);
            this.zedGraphControl_Produktion.TabIndex = 11;
            // 
            // artikeleingabe_Access1
            // 
            this.artikeleingabe_Access1.Artikeleingabe = null;
            this.artikeleingabe_Access1.DataSet_MKFormteil = null;
            // 
            // Auswertung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 715);
            this.Controls.Add(this.tabControl_Auswertung);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Auswertung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auswertung";
            this.tabControl_Auswertung.ResumeLayout(false);
            this.tabPage_Abfragen.ResumeLayout(false);
            this.tabPage_Abfragen.PerformLayout();
            this.tabPage_produktion.ResumeLayout(false);
            this.tabPage_produktion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Zeitraum;
        private System.Windows.Forms.DateTimePicker dateTime_Von;
        private System.Windows.Forms.DateTimePicker dateTime_Bis;
        private System.Windows.Forms.Label lbl_bis;
        private System.Windows.Forms.Label lbl_Typ;
        private System.Windows.Forms.ComboBox combo_Typ;
        private System.Windows.Forms.Label lbl_Firma;
        private System.Windows.Forms.ComboBox combo_Firma;
        private System.Windows.Forms.Label lbl_Projekt;
        private System.Windows.Forms.ComboBox combo_Projekt;
        private System.Windows.Forms.CheckBox check_CalveVik;
        private System.Windows.Forms.ListView listView_Artikel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button button_calc;
        private System.Windows.Forms.TextBox txt_such_artikelnr;
        private System.Windows.Forms.TextBox txt_such_applusnr;
        private System.Windows.Forms.TextBox txt_such_bezeichnung;
        private System.Windows.Forms.TextBox txt_Bearbeiter;
        private System.Windows.Forms.Label telvalia_Bearbeiter;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button button_drucken;
        private System.Windows.Forms.ComboBox combo_Mandant;
        private System.Windows.Forms.Label lbl_Mandant;
        private System.Windows.Forms.TabControl tabControl_Auswertung;
        private System.Windows.Forms.TabPage tabPage_Abfragen;
        private System.Windows.Forms.TabPage tabPage_produktion;
        private ZedGraph.ZedGraphControl zedGraphControl_Produktion;
        private System.Windows.Forms.Button button_vorjahr;
        private Artikeleingabe_Access artikeleingabe_Access1;
        private System.Windows.Forms.Button buttonnaechstes;
        private System.Windows.Forms.Button button_Standort;
        private System.Windows.Forms.Label label_FormstueckStk;
        private System.Windows.Forms.Label label_FormstueckM2;
        private System.Windows.Forms.Label label_KanalbauStk;
        private System.Windows.Forms.Label label_KanalbauM2;
        private System.Windows.Forms.Label label_Monate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox check_keineProjekt;
    }
}
