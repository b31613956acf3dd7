namespace MidaFen
{
    partial class Plan_uebersicht
    {
        /// <summary>
        /// All controls are created first, so Controls.Add never gets null.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_minusKW = new System.Windows.Forms.Button();
            this.button_plusKW = new System.Windows.Forms.Button();
            this.lbl_KW2_nummer = new System.Windows.Forms.Label();
            this.lbl_KW1_nummer = new System.Windows.Forms.Label();
            this.lbl_kw2 = new System.Windows.Forms.Label();
            this.lbl_kw1 = new System.Windows.Forms.Label();
            this.lbl_KW1_5_1 = new System.Windows.Forms.Label();
            this.lbl_KW1_4_1 = new System.Windows.Forms.Label();
            this.lbl_KW1_3_1 = new System.Windows.Forms.Label();
            this.lbl_KW1_2_1 = new System.Windows.Forms.Label();
            this.lbl_KW1_1_1 = new System.Windows.Forms.Label();
            this.lbl_KW1_6_1 = new System.Windows.Forms.Label();
            this.lbl_KW2_6_1 = new System.Windows.Forms.Label();
            this.lbl_KW2_5_1 = new System.Windows.Forms.Label();
            this.lbl_KW2_4_1 = new System.Windows.Forms.Label();
            this.lbl_KW2_3_1 = new System.Windows.Forms.Label();
            this.lbl_KW2_2_1 = new System.Windows.Forms.Label();
            this.lbl_KW2_1_1 = new System.Windows.Forms.Label();
            this.button_up = new System.Windows.Forms.Button();
            this.button_down = new System.Windows.Forms.Button();
            this.listView_Auftraege = new System.Windows.Forms.ListView();
            this.button_Fertig = new System.Windows.Forms.Button();
            this.button_loeschen = new System.Windows.Forms.Button();
            this.lbl_Auftraege = new System.Windows.Forms.Label();
            this.groupBox_neuerEintrag = new System.Windows.Forms.GroupBox();
            this.button_Exceleinlesen = new System.Windows.Forms.Button();
            this.button_CalveVikAuftraege = new System.Windows.Forms.Button();
            this.txt_ProjektKom = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.check_SonstigesAktiv = new System.Windows.Forms.CheckBox();
            this.check_FertigungAktiv = new System.Windows.Forms.CheckBox();
            this.check_KantenAktiv = new System.Windows.Forms.CheckBox();
            this.check_StanzeAktiv = new System.Windows.Forms.CheckBox();
            this.check_LaserAktiv = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_preSonstiges = new System.Windows.Forms.TextBox();
            this.txt_preFertigung = new System.Windows.Forms.TextBox();
            this.txt_preKanten = new System.Windows.Forms.TextBox();
            this.txt_preStanze = new System.Windows.Forms.TextBox();
            this.txt_preLaser = new System.Windows.Forms.TextBox();
            this.button_Einfuegen = new System.Windows.Forms.Button();
            this.lbl_Sonstiges = new System.Windows.Forms.Label();
            this.lbl_Fertigen = new System.Windows.Forms.Label();
            this.dateTime_Sonstiges = new System.Windows.Forms.DateTimePicker();
            this.txt_sonstiges = new System.Windows.Forms.TextBox();
            this.dateTime_Fertigung = new System.Windows.Forms.DateTimePicker();
            this.txt_Fertigung = new System.Windows.Forms.TextBox();
            this.lbl_Kanten = new System.Windows.Forms.Label();
            this.dateTime_Kanten = new System.Windows.Forms.DateTimePicker();
            this.txt_Kanten = new System.Windows.Forms.TextBox();
            this.lbl_Stanze = new System.Windows.Forms.Label();
            this.dateTime_Stanze = new System.Windows.Forms.DateTimePicker();
            this.txt_Stanze = new System.Windows.Forms.TextBox();
            this.lbl_Laser = new System.Windows.Forms.Label();
            this.dateTime_Laser = new System.Windows.Forms.DateTimePicker();
            this.txt_Laser = new System.Windows.Forms.TextBox();
            this.dateTime_Endtermin = new System.Windows.Forms.DateTimePicker();
            this.txt_Bezeichnung = new System.Windows.Forms.TextBox();
            this.txt_Auftrag = new System.Windows.Forms.TextBox();
            this.lbl_Endtermin = new System.Windows.Forms.Label();
            this.lbl_Bezeichnung = new System.Windows.Forms.Label();
            this.lbl_Auftrag = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.check5 = new System.Windows.Forms.CheckBox();
            this.check4 = new System.Windows.Forms.CheckBox();
            this.check3 = new System.Windows.Forms.CheckBox();
            this.check2 = new System.Windows.Forms.CheckBox();
            this.check1 = new System.Windows.Forms.CheckBox();
            this.txt_Fertig = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_Suche = new System.Windows.Forms.TextBox();
            this.lbl_suche = new System.Windows.Forms.Label();
            this.button_KW1_1_Stanze = new System.Windows.Forms.Button();
            this.button_KW1_1_Kanten = new System.Windows.Forms.Button();
            this.button_KW1_1_Fertigung = new System.Windows.Forms.Button();
            this.button_KW1_1_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW1_2_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW1_2_Fertigung = new System.Windows.Forms.Button();
            this.button_KW1_2_Kanten = new System.Windows.Forms.Button();
            this.button_KW1_2_Stanze = new System.Windows.Forms.Button();
            this.button_KW1_2_Laser = new System.Windows.Forms.Button();
            this.button_KW1_3_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW1_3_Fertigung = new System.Windows.Forms.Button();
            this.button_KW1_3_Kanten = new System.Windows.Forms.Button();
            this.button_KW1_3_Stanze = new System.Windows.Forms.Button();
            this.button_KW1_3_Laser = new System.Windows.Forms.Button();
            this.button_KW1_4_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW1_4_Fertigung = new System.Windows.Forms.Button();
            this.button_KW1_4_Kanten = new System.Windows.Forms.Button();
            this.button_KW1_4_Stanze = new System.Windows.Forms.Button();
            this.button_KW1_4_Laser = new System.Windows.Forms.Button();
            this.button_KW1_5_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW1_5_Fertigung = new System.Windows.Forms.Button();
            this.button_KW1_5_Kanten = new System.Windows.Forms.Button();
            this.button_KW1_5_Stanze = new System.Windows.Forms.Button();
            this.button_KW1_5_Laser = new System.Windows.Forms.Button();
            this.button_KW1_6_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW1_6_Fertigung = new System.Windows.Forms.Button();
            this.button_KW1_6_Kanten = new System.Windows.Forms.Button();
            this.button_KW1_6_Stanze = new System.Windows.Forms.Button();
            this.button_KW1_6_Laser = new System.Windows.Forms.Button();
            this.button_KW2_6_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW2_6_Fertigung = new System.Windows.Forms.Button();
            this.button_KW2_6_Kanten = new System.Windows.Forms.Button();
            this.button_KW2_6_Stanze = new System.Windows.Forms.Button();
            this.button_KW2_6_Laser = new System.Windows.Forms.Button();
            this.button_KW2_5_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW2_5_Fertigung = new System.Windows.Forms.Button();
            this.button_KW2_5_Kanten = new System.Windows.Forms.Button();
            this.button_KW2_5_Stanze = new System.Windows.Forms.Button();
            this.button_KW2_5_Laser = new System.Windows.Forms.Button();
            this.button_KW2_4_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW2_4_Fertigung = new System.Windows.Forms.Button();
            this.button_KW2_4_Kanten = new System.Windows.Forms.Button();
            this.button_KW2_4_Stanze = new System.Windows.Forms.Button();
            this.button_KW2_4_Laser = new System.Windows.Forms.Button();
            this.button_KW2_3_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW2_3_Fertigung = new System.Windows.Forms.Button();
            this.button_KW2_3_Kanten = new System.Windows.Forms.Button();
            this.button_KW2_3_Stanze = new System.Windows.Forms.Button();
            this.button_KW2_3_Laser = new System.Windows.Forms.Button();
            this.button_KW2_2_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW2_2_Fertigung = new System.Windows.Forms.Button();
            this.button_KW2_2_Kanten = new System.Windows.Forms.Button();
            this.button_KW2_2_Stanze = new System.Windows.Forms.Button();
            this.button_KW2_2_Laser = new System.Windows.Forms.Button();
            this.button_KW2_1_Sonstiges = new System.Windows.Forms.Button();
            this.button_KW2_1_Fertigung = new System.Windows.Forms.Button();
            this.button_KW2_1_Kanten = new System.Windows.Forms.Button();
            this.button_KW2_1_Stanze = new System.Windows.Forms.Button();
            this.button_KW2_1_Laser = new System.Windows.Forms.Button();
            this.check_alleLoeschen = new System.Windows.Forms.CheckBox();
            this.button_calvevik = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_Gesamt = new System.Windows.Forms.Label();
            this.button_KW1_1_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW1_1_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW1_1_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW1_1_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW1_1_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW1_2_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW1_2_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW1_2_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW1_2_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW1_2_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW1_3_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW1_3_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW1_3_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW1_3_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW1_3_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW1_4_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW1_4_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW1_4_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW1_4_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW1_4_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW1_5_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW1_5_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW1_5_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW1_5_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW1_5_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW1_6_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW1_6_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW1_6_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW1_6_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW1_6_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW2_6_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW2_6_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW2_6_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW2_6_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW2_6_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW2_5_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW2_5_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW2_5_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW2_5_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW2_5_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW2_4_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW2_4_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW2_4_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW2_4_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW2_4_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW2_3_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW2_3_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW2_3_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW2_3_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW2_3_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW2_2_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW2_2_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW2_2_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW2_2_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW2_2_LaserFertig = new System.Windows.Forms.Button();
            this.button_KW2_1_SonstigesFertig = new System.Windows.Forms.Button();
            this.button_KW2_1_FertigungFertig = new System.Windows.Forms.Button();
            this.button_KW2_1_KantenFertig = new System.Windows.Forms.Button();
            this.button_KW2_1_StanzeFertig = new System.Windows.Forms.Button();
            this.button_KW2_1_LaserFertig = new System.Windows.Forms.Button();
            this.lbl_maxKap = new System.Windows.Forms.Label();
            this.txt_filterAuftrag = new System.Windows.Forms.TextBox();
            this.txt_filterBezeichnung = new System.Windows.Forms.TextBox();
            this.button_teilen = new System.Windows.Forms.Button();
            this.txt_stunden = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_gross = new System.Windows.Forms.Button();
            this.button_KW1_1_Laser = new System.Windows.Forms.Button();
            this.button_KW2_3_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW2_3_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW2_3_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW2_3_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW2_3_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW2_4_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW2_4_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW2_4_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW2_4_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW2_4_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW2_5_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW2_5_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW2_5_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW2_5_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW2_5_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW2_6_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW2_6_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW2_6_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW2_6_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW2_6_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW2_2_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW2_2_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW2_2_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW2_2_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW2_2_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW2_1_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW2_1_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW2_1_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW2_1_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW2_1_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW1_1_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW1_1_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW1_1_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW1_1_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW1_1_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW1_2_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW1_2_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW1_2_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW1_2_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW1_2_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW1_3_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW1_3_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW1_3_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW1_3_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW1_3_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW1_4_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW1_4_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW1_4_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW1_4_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW1_4_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW1_5_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW1_5_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW1_5_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW1_5_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW1_5_LaserUeber = new System.Windows.Forms.Button();
            this.button_KW1_6_SonstigesUeber = new System.Windows.Forms.Button();
            this.button_KW1_6_FertigungUeber = new System.Windows.Forms.Button();
            this.button_KW1_6_KantenUeber = new System.Windows.Forms.Button();
            this.button_KW1_6_StanzeUeber = new System.Windows.Forms.Button();
            this.button_KW1_6_LaserUeber = new System.Windows.Forms.Button();
            this.button_calvevik2 = new System.Windows.Forms.Button();
            this.check_offen = new System.Windows.Forms.CheckBox();
            this.button_refresh = new System.Windows.Forms.Button();
            this.button_Standorte = new System.Windows.Forms.Button();
            this.listView_KWoben = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.button_excelExport = new System.Windows.Forms.Button();
            this.listView_KWunten = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox_AZEDetailOben = new System.Windows.Forms.GroupBox();
            this.groupBox_Aktionen = new System.Windows.Forms.GroupBox();
            this.panel_verdeckeKW2 = new System.Windows.Forms.Panel();
            this.groupBox_neuerEintrag.SuspendLayout();
            this.groupBox_AZEDetailOben.SuspendLayout();
            this.groupBox_Aktionen.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_minusKW
            // 
            this.button_minusKW.BackColor = System.Drawing.SystemColors.Control;
            this.button_minusKW.Location = new System.Drawing.Point(6, 220);
            this.button_minusKW.Name = "button_minusKW";
            this.button_minusKW.Size = new System.Drawing.Size(75, 32);
            this.button_minusKW.TabIndex = 32;
            this.button_minusKW.TabStop = false;
            this.button_minusKW.Text = "KW-";
            this.button_minusKW.UseVisualStyleBackColor = false;
            this.button_minusKW.Click += new System.EventHandler(this.button_minusKW_Click);
            // 
            // button_plusKW
            // 
            this.button_plusKW.BackColor = System.Drawing.SystemColors.Control;
            this.button_plusKW.Location = new System.Drawing.Point(897, 220);
            this.button_plusKW.Name = "button_plusKW";
            this.button_plusKW.Size = new System.Drawing.Size(75, 33);
            this.button_plusKW.TabIndex = 33;
            this.button_plusKW.TabStop = false;
            this.button_plusKW.Text = "KW+";
            this.button_plusKW.UseVisualStyleBackColor = false;
            this.button_plusKW.Click += new System.EventHandler(this.button_plusKW_Click);
            // 
            // lbl_KW2_nummer
            // 
            this.lbl_KW2_nummer.AutoSize = true;
            this.lbl_KW2_nummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW2_nummer.Location = new System.Drawing.Point(2, 363);
            this.lbl_KW2_nummer.Name = "lbl_KW2_nummer";
            this.lbl_KW2_nummer.Size = new System.Drawing.Size(19, 20);
            this.lbl_KW2_nummer.TabIndex = 56;
            this.lbl_KW2_nummer.Text = "2";
            this.lbl_KW2_nummer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_KW1_nummer
            // 
            this.lbl_KW1_nummer.AutoSize = true;
            this.lbl_KW1_nummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW1_nummer.Location = new System.Drawing.Point(3, 117);
            this.lbl_KW1_nummer.Name = "lbl_KW1_nummer";
            this.lbl_KW1_nummer.Size = new System.Drawing.Size(19, 20);
            this.lbl_KW1_nummer.TabIndex = 55;
            this.lbl_KW1_nummer.Text = "1";
            this.lbl_KW1_nummer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_kw2
            // 
            this.lbl_kw2.AutoSize = true;
            this.lbl_kw2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_kw2.Location = new System.Drawing.Point(3, 345);
            this.lbl_kw2.Name = "lbl_kw2";
            this.lbl_kw2.Size = new System.Drawing.Size(35, 18);
            this.lbl_kw2.TabIndex = 54;
            this.lbl_kw2.Text = "KW";
            // 
            // lbl_kw1
            // 
            this.lbl_kw1.AutoSize = true;
            this.lbl_kw1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_kw1.Location = new System.Drawing.Point(3, 97);
            this.lbl_kw1.Name = "lbl_kw1";
            this.lbl_kw1.Size = new System.Drawing.Size(36, 20);
            this.lbl_kw1.TabIndex = 53;
            this.lbl_kw1.Text = "KW";
            this.lbl_kw1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_KW1_5_1
            // 
            this.lbl_KW1_5_1.AutoSize = true;
            this.lbl_KW1_5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW1_5_1.Location = new System.Drawing.Point(675, 203);
            this.lbl_KW1_5_1.Name = "lbl_KW1_5_1";
            this.lbl_KW1_5_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW1_5_1.TabIndex = 65;
            this.lbl_KW1_5_1.Text = "Datum";
            this.lbl_KW1_5_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW1_5_1_MouseDown);
            // 
            // lbl_KW1_4_1
            // 
            this.lbl_KW1_4_1.AutoSize = true;
            this.lbl_KW1_4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW1_4_1.Location = new System.Drawing.Point(535, 203);
            this.lbl_KW1_4_1.Name = "lbl_KW1_4_1";
            this.lbl_KW1_4_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW1_4_1.TabIndex = 63;
            this.lbl_KW1_4_1.Text = "Datum";
            this.lbl_KW1_4_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW1_4_1_MouseDown);
            // 
            // lbl_KW1_3_1
            // 
            this.lbl_KW1_3_1.AutoSize = true;
            this.lbl_KW1_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW1_3_1.Location = new System.Drawing.Point(395, 203);
            this.lbl_KW1_3_1.Name = "lbl_KW1_3_1";
            this.lbl_KW1_3_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW1_3_1.TabIndex = 61;
            this.lbl_KW1_3_1.Text = "Datum";
            this.lbl_KW1_3_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW1_3_1_MouseDown);
            // 
            // lbl_KW1_2_1
            // 
            this.lbl_KW1_2_1.AutoSize = true;
            this.lbl_KW1_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW1_2_1.Location = new System.Drawing.Point(255, 203);
            this.lbl_KW1_2_1.Name = "lbl_KW1_2_1";
            this.lbl_KW1_2_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW1_2_1.TabIndex = 59;
            this.lbl_KW1_2_1.Text = "Datum";
            this.lbl_KW1_2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW1_2_1_MouseDown);
            // 
            // lbl_KW1_1_1
            // 
            this.lbl_KW1_1_1.AutoSize = true;
            this.lbl_KW1_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW1_1_1.Location = new System.Drawing.Point(115, 203);
            this.lbl_KW1_1_1.Name = "lbl_KW1_1_1";
            this.lbl_KW1_1_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW1_1_1.TabIndex = 57;
            this.lbl_KW1_1_1.Text = "Datum";
            this.lbl_KW1_1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW1_1_1_MouseDown);
            // 
            // lbl_KW1_6_1
            // 
            this.lbl_KW1_6_1.AutoSize = true;
            this.lbl_KW1_6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW1_6_1.Location = new System.Drawing.Point(815, 203);
            this.lbl_KW1_6_1.Name = "lbl_KW1_6_1";
            this.lbl_KW1_6_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW1_6_1.TabIndex = 67;
            this.lbl_KW1_6_1.Text = "Datum";
            this.lbl_KW1_6_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW1_6_1_MouseDown);
            // 
            // lbl_KW2_6_1
            // 
            this.lbl_KW2_6_1.AutoSize = true;
            this.lbl_KW2_6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW2_6_1.Location = new System.Drawing.Point(824, 454);
            this.lbl_KW2_6_1.Name = "lbl_KW2_6_1";
            this.lbl_KW2_6_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW2_6_1.TabIndex = 73;
            this.lbl_KW2_6_1.Text = "Datum";
            this.lbl_KW2_6_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW2_6_1_MouseDown);
            // 
            // lbl_KW2_5_1
            // 
            this.lbl_KW2_5_1.AutoSize = true;
            this.lbl_KW2_5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW2_5_1.Location = new System.Drawing.Point(674, 454);
            this.lbl_KW2_5_1.Name = "lbl_KW2_5_1";
            this.lbl_KW2_5_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW2_5_1.TabIndex = 72;
            this.lbl_KW2_5_1.Text = "Datum";
            this.lbl_KW2_5_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW2_5_1_MouseDown);
            // 
            // lbl_KW2_4_1
            // 
            this.lbl_KW2_4_1.AutoSize = true;
            this.lbl_KW2_4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW2_4_1.Location = new System.Drawing.Point(534, 454);
            this.lbl_KW2_4_1.Name = "lbl_KW2_4_1";
            this.lbl_KW2_4_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW2_4_1.TabIndex = 71;
            this.lbl_KW2_4_1.Text = "Datum";
            this.lbl_KW2_4_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW2_4_1_MouseDown);
            // 
            // lbl_KW2_3_1
            // 
            this.lbl_KW2_3_1.AutoSize = true;
            this.lbl_KW2_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW2_3_1.Location = new System.Drawing.Point(394, 454);
            this.lbl_KW2_3_1.Name = "lbl_KW2_3_1";
            this.lbl_KW2_3_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW2_3_1.TabIndex = 70;
            this.lbl_KW2_3_1.Text = "Datum";
            this.lbl_KW2_3_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW2_3_1_MouseDown);
            // 
            // lbl_KW2_2_1
            // 
            this.lbl_KW2_2_1.AutoSize = true;
            this.lbl_KW2_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW2_2_1.Location = new System.Drawing.Point(254, 454);
            this.lbl_KW2_2_1.Name = "lbl_KW2_2_1";
            this.lbl_KW2_2_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW2_2_1.TabIndex = 69;
            this.lbl_KW2_2_1.Text = "Datum";
            this.lbl_KW2_2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW2_2_1_MouseDown);
            // 
            // lbl_KW2_1_1
            // 
            this.lbl_KW2_1_1.AutoSize = true;
            this.lbl_KW2_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_KW2_1_1.Location = new System.Drawing.Point(114, 454);
            this.lbl_KW2_1_1.Name = "lbl_KW2_1_1";
            this.lbl_KW2_1_1.Size = new System.Drawing.Size(43, 13);
            this.lbl_KW2_1_1.TabIndex = 68;
            this.lbl_KW2_1_1.Text = "Datum";
            this.lbl_KW2_1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_KW2_1_1_MouseDown);
            // 
            // button_up
            // 
            this.button_up.BackColor = System.Drawing.SystemColors.Control;
            this.button_up.Enabled = false;
            this.button_up.Location = new System.Drawing.Point(603, 535);
            this.button_up.Name = "button_up";
            this.button_up.Size = new System.Drawing.Size(100, 25);
            this.button_up.TabIndex = 75;
            this.button_up.TabStop = false;
            this.button_up.Text = "nach oben";
            this.button_up.UseVisualStyleBackColor = false;
            this.button_up.Visible = false;
            this.button_up.Click += new System.EventHandler(this.button_up_Click);
            // 
            // button_down
            // 
            this.button_down.BackColor = System.Drawing.SystemColors.Control;
            this.button_down.Enabled = false;
            this.button_down.Location = new System.Drawing.Point(603, 562);
            this.button_down.Name = "button_down";
            this.button_down.Size = new System.Drawing.Size(100, 25);
            this.button_down.TabIndex = 76;
            this.button_down.TabStop = false;
            this.button_down.Text = "nach unten";
            this.button_down.UseVisualStyleBackColor = false;
            this.button_down.Visible = false;
            this.button_down.Click += new System.EventHandler(this.button_down_Click);
            // 
            // listView_Auftraege
            // 
            this.listView_Auftraege.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listView_Auftraege.AllowColumnReorder = true;
            this.listView_Auftraege.AllowDrop = true;
            this.listView_Auftraege.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView_Auftraege.AutoArrange = false;
            this.listView_Auftraege.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_Auftraege.CheckBoxes = true;
            this.listView_Auftraege.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView_Auftraege.FullRowSelect = true;
            this.listView_Auftraege.GridLines = true;
            this.listView_Auftraege.Location = new System.Drawing.Point(52, 510);
            this.listView_Auftraege.MultiSelect = false;
            this.listView_Auftraege.Name = "listView_Auftraege";
            this.listView_Auftraege.Size = new System.Drawing.Size(545, 378);
            this.listView_Auftraege.TabIndex = 77;
            this.listView_Auftraege.TabStop = false;
            this.listView_Auftraege.UseCompatibleStateImageBehavior = false;
            this.listView_Auftraege.View = System.Windows.Forms.View.SmallIcon;
            this.listView_Auftraege.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_Auftraege_ItemChecked);
            this.listView_Auftraege.SelectedIndexChanged += new System.EventHandler(this.listView_Auftraege_SelectedIndexChanged);
            // 
            // button_Fertig
            // 
            this.button_Fertig.BackColor = System.Drawing.SystemColors.Control;
            this.button_Fertig.Enabled = false;
            this.button_Fertig.Location = new System.Drawing.Point(603, 636);
            this.button_Fertig.Name = "button_Fertig";
            this.button_Fertig.Size = new System.Drawing.Size(100, 25);
            this.button_Fertig.TabIndex = 79;
            this.button_Fertig.TabStop = false;
            this.button_Fertig.Text = "Fertig";
            this.button_Fertig.UseVisualStyleBackColor = false;
            this.button_Fertig.Click += new System.EventHandler(this.button_Fertig_Click);
            // 
            // button_loeschen
            // 
            this.button_loeschen.BackColor = System.Drawing.SystemColors.Control;
            this.button_loeschen.Enabled = false;
            this.button_loeschen.Location = new System.Drawing.Point(603, 610);
            this.button_loeschen.Name = "button_loeschen";
            this.button_loeschen.Size = new System.Drawing.Size(100, 25);
            this.button_loeschen.TabIndex = 80;
            this.button_loeschen.TabStop = false;
            this.button_loeschen.Text = "Löschen";
            this.button_loeschen.UseVisualStyleBackColor = false;
            this.button_loeschen.Click += new System.EventHandler(this.button_loeschen_Click);
            // 
            // lbl_Auftraege
            // 
            this.lbl_Auftraege.AutoSize = true;
            this.lbl_Auftraege.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Auftraege.Location = new System.Drawing.Point(258, 488);
            this.lbl_Auftraege.Name = "lbl_Auftraege";
            this.lbl_Auftraege.Size = new System.Drawing.Size(70, 16);
            this.lbl_Auftraege.TabIndex = 81;
            this.lbl_Auftraege.Text = "Aufträge:";
            // 
            // groupBox_neuerEintrag
            // 
            this.groupBox_neuerEintrag.Controls.Add(this.button_Exceleinlesen);
            this.groupBox_neuerEintrag.Controls.Add(this.button_CalveVikAuftraege);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_ProjektKom);
            this.groupBox_neuerEintrag.Controls.Add(this.label5);
            this.groupBox_neuerEintrag.Controls.Add(this.check_SonstigesAktiv);
            this.groupBox_neuerEintrag.Controls.Add(this.check_FertigungAktiv);
            this.groupBox_neuerEintrag.Controls.Add(this.check_KantenAktiv);
            this.groupBox_neuerEintrag.Controls.Add(this.check_StanzeAktiv);
            this.groupBox_neuerEintrag.Controls.Add(this.check_LaserAktiv);
            this.groupBox_neuerEintrag.Controls.Add(this.label3);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_preSonstiges);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_preFertigung);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_preKanten);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_preStanze);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_preLaser);
            this.groupBox_neuerEintrag.Controls.Add(this.button_Einfuegen);
            this.groupBox_neuerEintrag.Controls.Add(this.lbl_Sonstiges);
            this.groupBox_neuerEintrag.Controls.Add(this.lbl_Fertigen);
            this.groupBox_neuerEintrag.Controls.Add(this.dateTime_Sonstiges);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_sonstiges);
            this.groupBox_neuerEintrag.Controls.Add(this.dateTime_Fertigung);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_Fertigung);
            this.groupBox_neuerEintrag.Controls.Add(this.lbl_Kanten);
            this.groupBox_neuerEintrag.Controls.Add(this.dateTime_Kanten);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_Kanten);
            this.groupBox_neuerEintrag.Controls.Add(this.lbl_Stanze);
            this.groupBox_neuerEintrag.Controls.Add(this.dateTime_Stanze);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_Stanze);
            this.groupBox_neuerEintrag.Controls.Add(this.lbl_Laser);
            this.groupBox_neuerEintrag.Controls.Add(this.dateTime_Laser);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_Laser);
            this.groupBox_neuerEintrag.Controls.Add(this.dateTime_Endtermin);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_Bezeichnung);
            this.groupBox_neuerEintrag.Controls.Add(this.txt_Auftrag);
            this.groupBox_neuerEintrag.Controls.Add(this.lbl_Endtermin);
            this.groupBox_neuerEintrag.Controls.Add(this.lbl_Bezeichnung);
            this.groupBox_neuerEintrag.Controls.Add(this.lbl_Auftrag);
            this.groupBox_neuerEintrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_neuerEintrag.Location = new System.Drawing.Point(987, 51);
            this.groupBox_neuerEintrag.Name = "groupBox_neuerEintrag";
            this.groupBox_neuerEintrag.Size = new System.Drawing.Size(259, 312);
            this.groupBox_neuerEintrag.TabIndex = 82;
            this.groupBox_neuerEintrag.TabStop = false;
            this.groupBox_neuerEintrag.Text = "Neuer Eintrag";
            // 
            // button_Exceleinlesen
            // 
            this.button_Exceleinlesen.BackgroundImage = global::MidaFen.Properties.Resources.excel_icon;
            this.button_Exceleinlesen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_Exceleinlesen.Location = new System.Drawing.Point(192, 34);
            this.button_Exceleinlesen.Name = "button_Exceleinlesen";
            this.button_Exceleinlesen.Size = new System.Drawing.Size(49, 46);
            this.button_Exceleinlesen.TabIndex = 308;
            this.button_Exceleinlesen.TabStop = false;
            this.button_Exceleinlesen.UseVisualStyleBackColor = true;
            this.button_Exceleinlesen.Click += new System.EventHandler(this.button_Exceleinlesen_Click);
            // 
            // button_CalveVikAuftraege
            // 
            this.button_CalveVikAuftraege.BackColor = System.Drawing.SystemColors.Control;
            this.button_CalveVikAuftraege.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CalveVikAuftraege.ForeColor = System.Drawing.Color.Blue;
            this.button_CalveVikAuftraege.Location = new System.Drawing.Point(184, 86);
            this.button_CalveVikAuftraege.Name = "button_CalveVikAuftraege";
            this.button_CalveVikAuftraege.Size = new System.Drawing.Size(65, 23);
            this.button_CalveVikAuftraege.TabIndex = 278;
            this.button_CalveVikAuftraege.TabStop = false;
            this.button_CalveVikAuftraege.Text = "CalveVik";
            this.button_CalveVikAuftraege.UseVisualStyleBackColor = false;
            this.button_CalveVikAuftraege.Click += new System.EventHandler(this.button_CalveVikAuftraege_Click);
            // 
            // txt_ProjektKom
            // 
            this.txt_ProjektKom.Enabled = false;
            this.txt_ProjektKom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ProjektKom.Location = new System.Drawing.Point(89, 101);
            this.txt_ProjektKom.MaxLength = 12;
            this.txt_ProjektKom.Name = "txt_ProjektKom";
            this.txt_ProjektKom.Size = new System.Drawing.Size(89, 20);
            this.txt_ProjektKom.TabIndex = 219;
            this.txt_ProjektKom.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(15, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 220;
            this.label5.Text = "Projekt-A";
            // 
            // check_SonstigesAktiv
            // 
            this.check_SonstigesAktiv.AutoSize = true;
            this.check_SonstigesAktiv.Checked = true;
            this.check_SonstigesAktiv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_SonstigesAktiv.Location = new System.Drawing.Point(236, 245);
            this.check_SonstigesAktiv.Name = "check_SonstigesAktiv";
            this.check_SonstigesAktiv.Size = new System.Drawing.Size(15, 14);
            this.check_SonstigesAktiv.TabIndex = 216;
            this.check_SonstigesAktiv.TabStop = false;
            this.check_SonstigesAktiv.UseVisualStyleBackColor = true;
            this.check_SonstigesAktiv.CheckedChanged += new System.EventHandler(this.check_SonstigesAktiv_CheckedChanged);
            // 
            // check_FertigungAktiv
            // 
            this.check_FertigungAktiv.AutoSize = true;
            this.check_FertigungAktiv.Checked = true;
            this.check_FertigungAktiv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_FertigungAktiv.Location = new System.Drawing.Point(236, 223);
            this.check_FertigungAktiv.Name = "check_FertigungAktiv";
            this.check_FertigungAktiv.Size = new System.Drawing.Size(15, 14);
            this.check_FertigungAktiv.TabIndex = 215;
            this.check_FertigungAktiv.TabStop = false;
            this.check_FertigungAktiv.UseVisualStyleBackColor = true;
            this.check_FertigungAktiv.CheckedChanged += new System.EventHandler(this.check_FertigungAktiv_CheckedChanged);
            // 
            // check_KantenAktiv
            // 
            this.check_KantenAktiv.AutoSize = true;
            this.check_KantenAktiv.Checked = true;
            this.check_KantenAktiv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_KantenAktiv.Location = new System.Drawing.Point(236, 201);
            this.check_KantenAktiv.Name = "check_KantenAktiv";
            this.check_KantenAktiv.Size = new System.Drawing.Size(15, 14);
            this.check_KantenAktiv.TabIndex = 214;
            this.check_KantenAktiv.TabStop = false;
            this.check_KantenAktiv.UseVisualStyleBackColor = true;
            this.check_KantenAktiv.CheckedChanged += new System.EventHandler(this.check_KantenAktiv_CheckedChanged);
            // 
            // check_StanzeAktiv
            // 
            this.check_StanzeAktiv.AutoSize = true;
            this.check_StanzeAktiv.Checked = true;
            this.check_StanzeAktiv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_StanzeAktiv.Location = new System.Drawing.Point(236, 180);
            this.check_StanzeAktiv.Name = "check_StanzeAktiv";
            this.check_StanzeAktiv.Size = new System.Drawing.Size(15, 14);
            this.check_StanzeAktiv.TabIndex = 213;
            this.check_StanzeAktiv.TabStop = false;
            this.check_StanzeAktiv.UseVisualStyleBackColor = true;
            this.check_StanzeAktiv.CheckedChanged += new System.EventHandler(this.check_StanzeAktiv_CheckedChanged);
            // 
            // check_LaserAktiv
            // 
            this.check_LaserAktiv.AutoSize = true;
            this.check_LaserAktiv.Checked = true;
            this.check_LaserAktiv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_LaserAktiv.Location = new System.Drawing.Point(236, 157);
            this.check_LaserAktiv.Name = "check_LaserAktiv";
            this.check_LaserAktiv.Size = new System.Drawing.Size(15, 14);
            this.check_LaserAktiv.TabIndex = 212;
            this.check_LaserAktiv.TabStop = false;
            this.check_LaserAktiv.UseVisualStyleBackColor = true;
            this.check_LaserAktiv.CheckedChanged += new System.EventHandler(this.check_LaserAktiv_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(185, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 209;
            this.label3.Text = "vor Ende";
            // 
            // txt_preSonstiges
            // 
            this.txt_preSonstiges.BackColor = System.Drawing.Color.White;
            this.txt_preSonstiges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_preSonstiges.Location = new System.Drawing.Point(194, 242);
            this.txt_preSonstiges.Name = "txt_preSonstiges";
            this.txt_preSonstiges.Size = new System.Drawing.Size(33, 20);
            this.txt_preSonstiges.TabIndex = 211;
            this.txt_preSonstiges.TabStop = false;
            this.txt_preSonstiges.Text = "0";
            this.txt_preSonstiges.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_preSonstiges.Leave += new System.EventHandler(this.txt_preSonstiges_Leave);
            // 
            // txt_preFertigung
            // 
            this.txt_preFertigung.BackColor = System.Drawing.Color.White;
            this.txt_preFertigung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_preFertigung.Location = new System.Drawing.Point(194, 220);
            this.txt_preFertigung.Name = "txt_preFertigung";
            this.txt_preFertigung.Size = new System.Drawing.Size(33, 20);
            this.txt_preFertigung.TabIndex = 210;
            this.txt_preFertigung.TabStop = false;
            this.txt_preFertigung.Text = "0";
            this.txt_preFertigung.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_preFertigung.Leave += new System.EventHandler(this.txt_preFertigung_Leave);
            // 
            // txt_preKanten
            // 
            this.txt_preKanten.BackColor = System.Drawing.Color.White;
            this.txt_preKanten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_preKanten.Location = new System.Drawing.Point(194, 198);
            this.txt_preKanten.Name = "txt_preKanten";
            this.txt_preKanten.Size = new System.Drawing.Size(33, 20);
            this.txt_preKanten.TabIndex = 209;
            this.txt_preKanten.TabStop = false;
            this.txt_preKanten.Text = "0";
            this.txt_preKanten.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_preKanten.Leave += new System.EventHandler(this.txt_preKanten_Leave);
            // 
            // txt_preStanze
            // 
            this.txt_preStanze.BackColor = System.Drawing.Color.White;
            this.txt_preStanze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_preStanze.Location = new System.Drawing.Point(194, 177);
            this.txt_preStanze.Name = "txt_preStanze";
            this.txt_preStanze.Size = new System.Drawing.Size(33, 20);
            this.txt_preStanze.TabIndex = 87;
            this.txt_preStanze.TabStop = false;
            this.txt_preStanze.Text = "0";
            this.txt_preStanze.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_preStanze.Leave += new System.EventHandler(this.txt_preStanze_Leave);
            // 
            // txt_preLaser
            // 
            this.txt_preLaser.BackColor = System.Drawing.Color.White;
            this.txt_preLaser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_preLaser.Location = new System.Drawing.Point(194, 154);
            this.txt_preLaser.Name = "txt_preLaser";
            this.txt_preLaser.Size = new System.Drawing.Size(33, 20);
            this.txt_preLaser.TabIndex = 86;
            this.txt_preLaser.TabStop = false;
            this.txt_preLaser.Text = "0";
            this.txt_preLaser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_preLaser.Leave += new System.EventHandler(this.txt_preLaser_Leave);
            // 
            // button_Einfuegen
            // 
            this.button_Einfuegen.BackColor = System.Drawing.SystemColors.Control;
            this.button_Einfuegen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Einfuegen.Location = new System.Drawing.Point(43, 268);
            this.button_Einfuegen.Name = "button_Einfuegen";
            this.button_Einfuegen.Size = new System.Drawing.Size(145, 32);
            this.button_Einfuegen.TabIndex = 30;
            this.button_Einfuegen.Text = "Hinzufügen";
            this.button_Einfuegen.UseVisualStyleBackColor = false;
            this.button_Einfuegen.Click += new System.EventHandler(this.button_Einfuegen_Click);
            // 
            // lbl_Sonstiges
            // 
            this.lbl_Sonstiges.AutoSize = true;
            this.lbl_Sonstiges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Sonstiges.Location = new System.Drawing.Point(10, 245);
            this.lbl_Sonstiges.Name = "lbl_Sonstiges";
            this.lbl_Sonstiges.Size = new System.Drawing.Size(17, 13);
            this.lbl_Sonstiges.TabIndex = 85;
            this.lbl_Sonstiges.Text = "S-";
            // 
            // lbl_Fertigen
            // 
            this.lbl_Fertigen.AutoSize = true;
            this.lbl_Fertigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Fertigen.Location = new System.Drawing.Point(10, 223);
            this.lbl_Fertigen.Name = "lbl_Fertigen";
            this.lbl_Fertigen.Size = new System.Drawing.Size(16, 13);
            this.lbl_Fertigen.TabIndex = 83;
            this.lbl_Fertigen.Text = "F-";
            // 
            // dateTime_Sonstiges
            // 
            this.dateTime_Sonstiges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTime_Sonstiges.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime_Sonstiges.Location = new System.Drawing.Point(99, 242);
            this.dateTime_Sonstiges.Name = "dateTime_Sonstiges";
            this.dateTime_Sonstiges.Size = new System.Drawing.Size(89, 20);
            this.dateTime_Sonstiges.TabIndex = 25;
            this.dateTime_Sonstiges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTime_Sonstiges_KeyPress);
            // 
            // txt_sonstiges
            // 
            this.txt_sonstiges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sonstiges.Location = new System.Drawing.Point(43, 242);
            this.txt_sonstiges.Name = "txt_sonstiges";
            this.txt_sonstiges.Size = new System.Drawing.Size(50, 20);
            this.txt_sonstiges.TabIndex = 24;
            this.txt_sonstiges.TextChanged += new System.EventHandler(this.txt_sonstiges_TextChanged);
            this.txt_sonstiges.Leave += new System.EventHandler(this.txt_sonstiges_Leave);
            this.txt_sonstiges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sonstiges_KeyPress);
            // 
            // dateTime_Fertigung
            // 
            this.dateTime_Fertigung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTime_Fertigung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime_Fertigung.Location = new System.Drawing.Point(99, 220);
            this.dateTime_Fertigung.Name = "dateTime_Fertigung";
            this.dateTime_Fertigung.Size = new System.Drawing.Size(89, 20);
            this.dateTime_Fertigung.TabIndex = 23;
            this.dateTime_Fertigung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTime_Fertigung_KeyPress);
            // 
            // txt_Fertigung
            // 
            this.txt_Fertigung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Fertigung.Location = new System.Drawing.Point(43, 220);
            this.txt_Fertigung.Name = "txt_Fertigung";
            this.txt_Fertigung.Size = new System.Drawing.Size(50, 20);
            this.txt_Fertigung.TabIndex = 22;
            this.txt_Fertigung.TextChanged += new System.EventHandler(this.txt_Fertigung_TextChanged);
            this.txt_Fertigung.Leave += new System.EventHandler(this.txt_Fertigung_Leave);
            this.txt_Fertigung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Fertigung_KeyPress);
            // 
            // lbl_Kanten
            // 
            this.lbl_Kanten.AutoSize = true;
            this.lbl_Kanten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Kanten.Location = new System.Drawing.Point(10, 201);
            this.lbl_Kanten.Name = "lbl_Kanten";
            this.lbl_Kanten.Size = new System.Drawing.Size(17, 13);
            this.lbl_Kanten.TabIndex = 80;
            this.lbl_Kanten.Text = "K-";
            // 
            // dateTime_Kanten
            // 
            this.dateTime_Kanten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTime_Kanten.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime_Kanten.Location = new System.Drawing.Point(99, 198);
            this.dateTime_Kanten.Name = "dateTime_Kanten";
            this.dateTime_Kanten.Size = new System.Drawing.Size(89, 20);
            this.dateTime_Kanten.TabIndex = 21;
            this.dateTime_Kanten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTime_Kanten_KeyPress);
            // 
            // txt_Kanten
            // 
            this.txt_Kanten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Kanten.Location = new System.Drawing.Point(43, 198);
            this.txt_Kanten.Name = "txt_Kanten";
            this.txt_Kanten.Size = new System.Drawing.Size(50, 20);
            this.txt_Kanten.TabIndex = 20;
            this.txt_Kanten.TextChanged += new System.EventHandler(this.txt_Kanten_TextChanged);
            this.txt_Kanten.Leave += new System.EventHandler(this.txt_Kanten_Leave);
            this.txt_Kanten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Kanten_KeyPress);
            // 
            // lbl_Stanze
            // 
            this.lbl_Stanze.AutoSize = true;
            this.lbl_Stanze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Stanze.Location = new System.Drawing.Point(10, 180);
            this.lbl_Stanze.Name = "lbl_Stanze";
            this.lbl_Stanze.Size = new System.Drawing.Size(20, 13);
            this.lbl_Stanze.TabIndex = 77;
            this.lbl_Stanze.Text = "St-";
            // 
            // dateTime_Stanze
            // 
            this.dateTime_Stanze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTime_Stanze.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime_Stanze.Location = new System.Drawing.Point(99, 177);
            this.dateTime_Stanze.Name = "dateTime_Stanze";
            this.dateTime_Stanze.Size = new System.Drawing.Size(89, 20);
            this.dateTime_Stanze.TabIndex = 19;
            this.dateTime_Stanze.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTime_Stanze_KeyPress);
            // 
            // txt_Stanze
            // 
            this.txt_Stanze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Stanze.Location = new System.Drawing.Point(43, 177);
            this.txt_Stanze.Name = "txt_Stanze";
            this.txt_Stanze.Size = new System.Drawing.Size(50, 20);
            this.txt_Stanze.TabIndex = 18;
            this.txt_Stanze.TextChanged += new System.EventHandler(this.txt_Stanze_TextChanged);
            this.txt_Stanze.Leave += new System.EventHandler(this.txt_Stanze_Leave);
            this.txt_Stanze.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Stanze_KeyPress);
            // 
            // lbl_Laser
            // 
            this.lbl_Laser.AutoSize = true;
            this.lbl_Laser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Laser.Location = new System.Drawing.Point(10, 157);
            this.lbl_Laser.Name = "lbl_Laser";
            this.lbl_Laser.Size = new System.Drawing.Size(16, 13);
            this.lbl_Laser.TabIndex = 74;
            this.lbl_Laser.Text = "L-";
            // 
            // dateTime_Laser
            // 
            this.dateTime_Laser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTime_Laser.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime_Laser.Location = new System.Drawing.Point(99, 154);
            this.dateTime_Laser.Name = "dateTime_Laser";
            this.dateTime_Laser.Size = new System.Drawing.Size(89, 20);
            this.dateTime_Laser.TabIndex = 17;
            this.dateTime_Laser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTime_Laser_KeyPress);
            // 
            // txt_Laser
            // 
            this.txt_Laser.BackColor = System.Drawing.Color.White;
            this.txt_Laser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Laser.Location = new System.Drawing.Point(43, 154);
            this.txt_Laser.Name = "txt_Laser";
            this.txt_Laser.Size = new System.Drawing.Size(50, 20);
            this.txt_Laser.TabIndex = 16;
            this.txt_Laser.TextChanged += new System.EventHandler(this.txt_Laser_TextChanged);
            this.txt_Laser.Leave += new System.EventHandler(this.txt_Laser_Leave);
            this.txt_Laser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Laser_KeyPress);
            // 
            // dateTime_Endtermin
            // 
            this.dateTime_Endtermin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTime_Endtermin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime_Endtermin.Location = new System.Drawing.Point(89, 79);
            this.dateTime_Endtermin.Name = "dateTime_Endtermin";
            this.dateTime_Endtermin.Size = new System.Drawing.Size(89, 20);
            this.dateTime_Endtermin.TabIndex = 14;
            this.dateTime_Endtermin.ValueChanged += new System.EventHandler(this.dateTime_Endtermin_ValueChanged);
            this.dateTime_Endtermin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTime_Endtermin_KeyPress);
            // 
            // txt_Bezeichnung
            // 
            this.txt_Bezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Bezeichnung.Location = new System.Drawing.Point(89, 57);
            this.txt_Bezeichnung.MaxLength = 12;
            this.txt_Bezeichnung.Name = "txt_Bezeichnung";
            this.txt_Bezeichnung.Size = new System.Drawing.Size(89, 20);
            this.txt_Bezeichnung.TabIndex = 12;
            this.txt_Bezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Bezeichnung_KeyPress);
            // 
            // txt_Auftrag
            // 
            this.txt_Auftrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Auftrag.Location = new System.Drawing.Point(89, 35);
            this.txt_Auftrag.MaxLength = 11;
            this.txt_Auftrag.Name = "txt_Auftrag";
            this.txt_Auftrag.Size = new System.Drawing.Size(89, 20);
            this.txt_Auftrag.TabIndex = 10;
            this.txt_Auftrag.Leave += new System.EventHandler(this.txt_Auftrag_Leave);
            this.txt_Auftrag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Auftrag_KeyPress);
            // 
            // lbl_Endtermin
            // 
            this.lbl_Endtermin.AutoSize = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
