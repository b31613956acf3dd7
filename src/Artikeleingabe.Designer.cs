namespace MidaFen
{
    partial class Artikeleingabe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Artikeleingabe));
            this.groupBox_Auftrag = new System.Windows.Forms.GroupBox();
            this.lbl_Auftrag = new System.Windows.Forms.Label();
            this.txt_Auftrag = new System.Windows.Forms.TextBox();
            this.lbl_Firma = new System.Windows.Forms.Label();
            this.txt_Firma = new System.Windows.Forms.TextBox();
            this.lbl_Projekt = new System.Windows.Forms.Label();
            this.txt_Projekt = new System.Windows.Forms.TextBox();
            this.lbl_Normen = new System.Windows.Forms.Label();
            this.txt_Normen = new System.Windows.Forms.TextBox();
            this.lbl_Norm = new System.Windows.Forms.Label();
            this.combo_Norm = new System.Windows.Forms.ComboBox();
            this.lbl_Bearbeiter = new System.Windows.Forms.Label();
            this.txt_Bearbeiter = new System.Windows.Forms.TextBox();
            this.listView_Artikel = new System.Windows.Forms.ListView();
            this.columnHeader_Pos = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_ArtikelNr = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Bezeichnung = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Anzahl = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_A = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_B = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_A1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_B1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_E = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_F = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_N = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_R1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_R2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_L = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Einheit = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Blechstaerke = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Isolierung = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Flansch1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Flansch2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Flansch3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_M2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Bemerkung = new System.Windows.Forms.ColumnHeader();
            this.lbl_Sortierung = new System.Windows.Forms.Label();
            this.rb_SortPosition = new System.Windows.Forms.RadioButton();
            this.rb_SortArtikelNr = new System.Windows.Forms.RadioButton();
            this.rb_SortEingabe = new System.Windows.Forms.RadioButton();
            this.groupBox_Position = new System.Windows.Forms.GroupBox();
            this.lbl_Position = new System.Windows.Forms.Label();
            this.txt_Position = new System.Windows.Forms.TextBox();
            this.txt_SubPosition = new System.Windows.Forms.TextBox();
            this.lbl_ArtikelNr = new System.Windows.Forms.Label();
            this.txt_ArtikelNr = new System.Windows.Forms.TextBox();
            this.button_Formteile = new System.Windows.Forms.Button();
            this.lbl_Bezeichnung = new System.Windows.Forms.Label();
            this.combo_Bezeichnung = new System.Windows.Forms.ComboBox();
            this.lbl_Anzahl = new System.Windows.Forms.Label();
            this.txt_Anzahl = new System.Windows.Forms.TextBox();
            this.lbl_Einheit = new System.Windows.Forms.Label();
            this.txt_Einheit = new System.Windows.Forms.TextBox();
            this.lbl_Blechstaerke = new System.Windows.Forms.Label();
            this.txt_Blechstaerke = new System.Windows.Forms.TextBox();
            this.lbl_Isolierung = new System.Windows.Forms.Label();
            this.txt_Isolierung = new System.Windows.Forms.TextBox();
            this.lbl_Bemerkung = new System.Windows.Forms.Label();
            this.txt_Bemerkung = new System.Windows.Forms.TextBox();
            this.lbl_dim1 = new System.Windows.Forms.Label();
            this.lbl_dim2 = new System.Windows.Forms.Label();
            this.lbl_dim3 = new System.Windows.Forms.Label();
            this.lbl_dim4 = new System.Windows.Forms.Label();
            this.lbl_dim5 = new System.Windows.Forms.Label();
            this.lbl_dim6 = new System.Windows.Forms.Label();
            this.lbl_dim7 = new System.Windows.Forms.Label();
            this.lbl_dim8 = new System.Windows.Forms.Label();
            this.lbl_dim9 = new System.Windows.Forms.Label();
            this.lbl_dim10 = new System.Windows.Forms.Label();
            this.txt_dim1 = new System.Windows.Forms.TextBox();
            this.txt_dim2 = new System.Windows.Forms.TextBox();
            this.txt_dim3 = new System.Windows.Forms.TextBox();
            this.txt_dim4 = new System.Windows.Forms.TextBox();
            this.txt_dim5 = new System.Windows.Forms.TextBox();
            this.txt_dim6 = new System.Windows.Forms.TextBox();
            this.txt_dim7 = new System.Windows.Forms.TextBox();
            this.txt_dim8 = new System.Windows.Forms.TextBox();
            this.txt_dim9 = new System.Windows.Forms.TextBox();
            this.txt_dim10 = new System.Windows.Forms.TextBox();
            this.lbl_AbstandProfilAB = new System.Windows.Forms.Label();
            this.txt_AbstandProfilAB = new System.Windows.Forms.TextBox();
            this.lbl_AbstandProfilCD = new System.Windows.Forms.Label();
            this.txt_AbstandProfilCD = new System.Windows.Forms.TextBox();
            this.groupBox_Ausfuehrung = new System.Windows.Forms.GroupBox();
            this.rb_eckigeAusfuehrung = new System.Windows.Forms.RadioButton();
            this.rb_rundeAusfeuhrung = new System.Windows.Forms.RadioButton();
            this.rb_rundeAufuehrungRadien = new System.Windows.Forms.RadioButton();
            this.lbl_Flansch1 = new System.Windows.Forms.Label();
            this.combo_Flansch1 = new System.Windows.Forms.ComboBox();
            this.lbl_Flansch2 = new System.Windows.Forms.Label();
            this.combo_Flansch2 = new System.Windows.Forms.ComboBox();
            this.lbl_Flansch3 = new System.Windows.Forms.Label();
            this.combo_Flansch3 = new System.Windows.Forms.ComboBox();
            this.button_Neu = new System.Windows.Forms.Button();
            this.button_Speichern = new System.Windows.Forms.Button();
            this.button_Loeschen = new System.Windows.Forms.Button();
            this.button_Detailansicht = new System.Windows.Forms.Button();
            this.button_LVInfo = new System.Windows.Forms.Button();
            this.button_Schliessen = new System.Windows.Forms.Button();
            this.groupBox_Auftrag.SuspendLayout();
            this.groupBox_Position.SuspendLayout();
            this.groupBox_Ausfuehrung.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Auftrag
            // 
            this.groupBox_Auftrag.Controls.Add(this.lbl_Auftrag);
            this.groupBox_Auftrag.Controls.Add(this.txt_Auftrag);
            this.groupBox_Auftrag.Controls.Add(this.lbl_Firma);
            this.groupBox_Auftrag.Controls.Add(this.txt_Firma);
            this.groupBox_Auftrag.Controls.Add(this.lbl_Projekt);
            this.groupBox_Auftrag.Controls.Add(this.txt_Projekt);
            this.groupBox_Auftrag.Controls.Add(this.lbl_Normen);
            this.groupBox_Auftrag.Controls.Add(this.txt_Normen);
            this.groupBox_Auftrag.Controls.Add(this.lbl_Norm);
            this.groupBox_Auftrag.Controls.Add(this.combo_Norm);
            this.groupBox_Auftrag.Controls.Add(this.lbl_Bearbeiter);
            this.groupBox_Auftrag.Controls.Add(this.txt_Bearbeiter);
            this.groupBox_Auftrag.Location = new System.Drawing.Point(12, 6);
            this.groupBox_Auftrag.Name = "groupBox_Auftrag";
            this.groupBox_Auftrag.Size = new System.Drawing.Size(976, 74);
            this.groupBox_Auftrag.TabIndex = 0;
            this.groupBox_Auftrag.TabStop = false;
            this.groupBox_Auftrag.Text = "Auftrag";
            // 
            // lbl_Auftrag
            // 
            this.lbl_Auftrag.AutoSize = true;
            this.lbl_Auftrag.Location = new System.Drawing.Point(10, 20);
            this.lbl_Auftrag.Name = "lbl_Auftrag";
            this.lbl_Auftrag.Size = new System.Drawing.Size(50, 13);
            this.lbl_Auftrag.TabIndex = 0;
            this.lbl_Auftrag.Text = "Auftrag:";
            // 
            // txt_Auftrag
            // 
            this.txt_Auftrag.Location = new System.Drawing.Point(85, 17);
            this.txt_Auftrag.Name = "txt_Auftrag";
            this.txt_Auftrag.ReadOnly = true;
            this.txt_Auftrag.Size = new System.Drawing.Size(300, 20);
            this.txt_Auftrag.TabIndex = 1;
            this.txt_Auftrag.TabStop = false;
            // 
            // lbl_Firma
            // 
            this.lbl_Firma.AutoSize = true;
            this.lbl_Firma.Location = new System.Drawing.Point(10, 46);
            this.lbl_Firma.Name = "lbl_Firma";
            this.lbl_Firma.Size = new System.Drawing.Size(38, 13);
            this.lbl_Firma.TabIndex = 2;
            this.lbl_Firma.Text = "Firma:";
            // 
            // txt_Firma
            // 
            this.txt_Firma.Location = new System.Drawing.Point(85, 43);
            this.txt_Firma.Name = "txt_Firma";
            this.txt_Firma.ReadOnly = true;
            this.txt_Firma.Size = new System.Drawing.Size(300, 20);
            this.txt_Firma.TabIndex = 3;
            this.txt_Firma.TabStop = false;
            // 
            // lbl_Projekt
            // 
            this.lbl_Projekt.AutoSize = true;
            this.lbl_Projekt.Location = new System.Drawing.Point(400, 20);
            this.lbl_Projekt.Name = "lbl_Projekt";
            this.lbl_Projekt.Size = new System.Drawing.Size(50, 13);
            this.lbl_Projekt.TabIndex = 4;
            this.lbl_Projekt.Text = "Projekt:";
            // 
            // txt_Projekt
            // 
            this.txt_Projekt.Location = new System.Drawing.Point(480, 17);
            this.txt_Projekt.Name = "txt_Projekt";
            this.txt_Projekt.ReadOnly = true;
            this.txt_Projekt.Size = new System.Drawing.Size(225, 20);
            this.txt_Projekt.TabIndex = 5;
            this.txt_Projekt.TabStop = false;
            // 
            // lbl_Normen
            // 
            this.lbl_Normen.AutoSize = true;
            this.lbl_Normen.Location = new System.Drawing.Point(400, 46);
            this.lbl_Normen.Name = "lbl_Normen";
            this.lbl_Normen.Size = new System.Drawing.Size(44, 13);
            this.lbl_Normen.TabIndex = 6;
            this.lbl_Normen.Text = "Normen:";
            // 
            // txt_Normen
            // 
            this.txt_Normen.Location = new System.Drawing.Point(480, 43);
            this.txt_Normen.Name = "txt_Normen";
            this.txt_Normen.ReadOnly = true;
            this.txt_Normen.Size = new System.Drawing.Size(225, 20);
            this.txt_Normen.TabIndex = 7;
            this.txt_Normen.TabStop = false;
            // 
            // lbl_Norm
            // 
            this.lbl_Norm.AutoSize = true;
            this.lbl_Norm.Location = new System.Drawing.Point(715, 20);
            this.lbl_Norm.Name = "lbl_Norm";
            this.lbl_Norm.Size = new System.Drawing.Size(32, 13);
            this.lbl_Norm.TabIndex = 8;
            this.lbl_Norm.Text = "Norm:";
            // 
            // combo_Norm
            // 
            this.combo_Norm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Norm.FormattingEnabled = true;
            this.combo_Norm.Location = new System.Drawing.Point(780, 17);
            this.combo_Norm.Name = "combo_Norm";
            this.combo_Norm.Size = new System.Drawing.Size(185, 21);
            this.combo_Norm.TabIndex = 9;
            this.combo_Norm.SelectionChangeCommitted += new System.EventHandler(this.combo_Norm_SelectionChangeCommitted);
            // 
            // lbl_Bearbeiter
            // 
            this.lbl_Bearbeiter.AutoSize = true;
            this.lbl_Bearbeiter.Location = new System.Drawing.Point(715, 46);
            this.lbl_Bearbeiter.Name = "lbl_Bearbeiter";
            this.lbl_Bearbeiter.Size = new System.Drawing.Size(68, 13);
            this.lbl_Bearbeiter.TabIndex = 10;
            this.lbl_Bearbeiter.Text = "Bearbeiter:";
            // 
            // txt_Bearbeiter
            // 
            this.txt_Bearbeiter.Location = new System.Drawing.Point(780, 43);
            this.txt_Bearbeiter.MaxLength = 50;
            this.txt_Bearbeiter.Name = "txt_Bearbeiter";
            this.txt_Bearbeiter.Size = new System.Drawing.Size(185, 20);
            this.txt_Bearbeiter.TabIndex = 11;
            this.txt_Bearbeiter.Leave += new System.EventHandler(this.txt_Bearbeiter_Leave);
            this.txt_Bearbeiter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Text_KeyPress);
            // 
            // listView_Artikel
            // 
            this.listView_Artikel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Pos,
            this.columnHeader_ArtikelNr,
            this.columnHeader_Bezeichnung,
            this.columnHeader_Anzahl,
            this.columnHeader_A,
            this.columnHeader_B,
            this.columnHeader_A1,
            this.columnHeader_B1,
            this.columnHeader_E,
            this.columnHeader_F,
            this.columnHeader_N,
            this.columnHeader_R1,
            this.columnHeader_R2,
            this.columnHeader_L,
            this.columnHeader_Einheit,
            this.columnHeader_Blechstaerke,
            this.columnHeader_Isolierung,
            this.columnHeader_Flansch1,
            this.columnHeader_Flansch2,
            this.columnHeader_Flansch3,
            this.columnHeader_M2,
            this.columnHeader_Bemerkung});
            this.listView_Artikel.FullRowSelect = true;
            this.listView_Artikel.GridLines = true;
            this.listView_Artikel.HideSelection = false;
            this.listView_Artikel.Location = new System.Drawing.Point(12, 86);
            this.listView_Artikel.MultiSelect = false;
            this.listView_Artikel.Name = "listView_Artikel";
            this.listView_Artikel.Size = new System.Drawing.Size(976, 250);
            this.listView_Artikel.TabIndex = 1;
            this.listView_Artikel.UseCompatibleStateImageBehavior = false;
            this.listView_Artikel.View = System.Windows.Forms.View.Details;
            this.listView_Artikel.SelectedIndexChanged += new System.EventHandler(this.listView_Artikel_SelectedIndexChanged);
            // 
            // columnHeader_Pos
            // 
            this.columnHeader_Pos.Text = "Pos.";
            this.columnHeader_Pos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Pos.Width = 50;
            // 
            // columnHeader_ArtikelNr
            // 
            this.columnHeader_ArtikelNr.Text = "Art.-Nr.";
            this.columnHeader_ArtikelNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_ArtikelNr.Width = 60;
            // 
            // columnHeader_Bezeichnung
            // 
            this.columnHeader_Bezeichnung.Text = "Bezeichnung";
            this.columnHeader_Bezeichnung.Width = 150;
            // 
            // columnHeader_Anzahl
            // 
            this.columnHeader_Anzahl.Text = "Anz.";
            this.columnHeader_Anzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Anzahl.Width = 40;
            // 
            // columnHeader_A
            // 
            this.columnHeader_A.Text = "a";
            this.columnHeader_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_A.Width = 40;
            // 
            // columnHeader_B
            // 
            this.columnHeader_B.Text = "b";
            this.columnHeader_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_B.Width = 40;
            // 
            // columnHeader_A1
            // 
            this.columnHeader_A1.Text = "a1";
            this.columnHeader_A1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_A1.Width = 40;
            // 
            // columnHeader_B1
            // 
            this.columnHeader_B1.Text = "b1";
            this.columnHeader_B1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_B1.Width = 40;
            // 
            // columnHeader_E
            // 
            this.columnHeader_E.Text = "e";
            this.columnHeader_E.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_E.Width = 40;
            // 
            // columnHeader_F
            // 
            this.columnHeader_F.Text = "f";
            this.columnHeader_F.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_F.Width = 40;
            // 
            // columnHeader_N
            // 
            this.columnHeader_N.Text = "n";
            this.columnHeader_N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_N.Width = 35;
            // 
            // columnHeader_R1
            // 
            this.columnHeader_R1.Text = "r1";
            this.columnHeader_R1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_R1.Width = 35;
            // 
            // columnHeader_R2
            // 
            this.columnHeader_R2.Text = "r2";
            this.columnHeader_R2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_R2.Width = 35;
            // 
            // columnHeader_L
            // 
            this.columnHeader_L.Text = "l";
            this.columnHeader_L.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_L.Width = 45;
            // 
            // columnHeader_Einheit
            // 
            this.columnHeader_Einheit.Text = "Einh.";
            this.columnHeader_Einheit.Width = 40;
            // 
            // columnHeader_Blechstaerke
            // 
            this.columnHeader_Blechstaerke.Text = "Blech";
            this.columnHeader_Blechstaerke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Blechstaerke.Width = 45;
            // 
            // columnHeader_Isolierung
            // 
            this.columnHeader_Isolierung.Text = "Isol.";
            this.columnHeader_Isolierung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Isolierung.Width = 40;
            // 
            // columnHeader_Flansch1
            // 
            this.columnHeader_Flansch1.Text = "Flansch 1";
            this.columnHeader_Flansch1.Width = 60;
            // 
            // columnHeader_Flansch2
            // 
            this.columnHeader_Flansch2.Text = "Flansch 2";
            this.columnHeader_Flansch2.Width = 60;
            // 
            // columnHeader_Flansch3
            // 
            this.columnHeader_Flansch3.Text = "Flansch 3";
            this.columnHeader_Flansch3.Width = 60;
            // 
            // columnHeader_M2
            // 
            this.columnHeader_M2.Text = "m²";
            this.columnHeader_M2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_M2.Width = 55;
            // 
            // columnHeader_Bemerkung
            // 
            this.columnHeader_Bemerkung.Text = "Bemerkung";
            this.columnHeader_Bemerkung.Width = 150;
            // 
            // lbl_Sortierung
            // 
            this.lbl_Sortierung.AutoSize = true;
            this.lbl_Sortierung.Location = new System.Drawing.Point(12, 345);
            this.lbl_Sortierung.Name = "lbl_Sortierung";
            this.lbl_Sortierung.Size = new System.Drawing.Size(68, 13);
            this.lbl_Sortierung.TabIndex = 2;
            this.lbl_Sortierung.Text = "Sortierung:";
            // 
            // rb_SortPosition
            // 
            this.rb_SortPosition.AutoSize = true;
            this.rb_SortPosition.Checked = true;
            this.rb_SortPosition.Location = new System.Drawing.Point(85, 343);
            this.rb_SortPosition.Name = "rb_SortPosition";
            this.rb_SortPosition.Size = new System.Drawing.Size(66, 17);
            this.rb_SortPosition.TabIndex = 3;
            this.rb_SortPosition.TabStop = true;
            this.rb_SortPosition.Text = "Position";
            this.rb_SortPosition.UseVisualStyleBackColor = true;
            this.rb_SortPosition.CheckedChanged += new System.EventHandler(this.rb_Sortierung_CheckedChanged);
            // 
            // rb_SortArtikelNr
            // 
            this.rb_SortArtikelNr.AutoSize = true;
            this.rb_SortArtikelNr.Location = new System.Drawing.Point(160, 343);
            this.rb_SortArtikelNr.Name = "rb_SortArtikelNr";
            this.rb_SortArtikelNr.Size = new System.Drawing.Size(75, 17);
            this.rb_SortArtikelNr.TabIndex = 4;
            this.rb_SortArtikelNr.Text = "Artikel-Nr.";
            this.rb_SortArtikelNr.UseVisualStyleBackColor = true;
            this.rb_SortArtikelNr.CheckedChanged += new System.EventHandler(this.rb_Sortierung_CheckedChanged);
            // 
            // rb_SortEingabe
            // 
            this.rb_SortEingabe.AutoSize = true;
            this.rb_SortEingabe.Location = new System.Drawing.Point(245, 343);
            this.rb_SortEingabe.Name = "rb_SortEingabe";
            this.rb_SortEingabe.Size = new System.Drawing.Size(63, 17);
            this.rb_SortEingabe.TabIndex = 5;
            this.rb_SortEingabe.Text = "Eingabe";
            this.rb_SortEingabe.UseVisualStyleBackColor = true;
            this.rb_SortEingabe.CheckedChanged += new System.EventHandler(this.rb_Sortierung_CheckedChanged);
            // 
            // groupBox_Position
            // 
            this.groupBox_Position.Controls.Add(this.lbl_Position);
            this.groupBox_Position.Controls.Add(this.txt_Position);
            this.groupBox_Position.Controls.Add(this.txt_SubPosition);
            this.groupBox_Position.Controls.Add(this.lbl_ArtikelNr);
            this.groupBox_Position.Controls.Add(this.txt_ArtikelNr);
            this.groupBox_Position.Controls.Add(this.button_Formteile);
            this.groupBox_Position.Controls.Add(this.lbl_Bezeichnung);
            this.groupBox_Position.Controls.Add(this.combo_Bezeichnung);
            this.groupBox_Position.Controls.Add(this.lbl_Anzahl);
            this.groupBox_Position.Controls.Add(this.txt_Anzahl);
            this.groupBox_Position.Controls.Add(this.lbl_Einheit);
            this.groupBox_Position.Controls.Add(this.txt_Einheit);
            this.groupBox_Position.Controls.Add(this.lbl_Blechstaerke);
            this.groupBox_Position.Controls.Add(this.txt_Blechstaerke);
            this.groupBox_Position.Controls.Add(this.lbl_Isolierung);
            this.groupBox_Position.Controls.Add(this.txt_Isolierung);
            this.groupBox_Position.Controls.Add(this.lbl_Bemerkung);
            this.groupBox_Position.Controls.Add(this.txt_Bemerkung);
            this.groupBox_Position.Controls.Add(this.lbl_dim1);
            this.groupBox_Position.Controls.Add(this.lbl_dim2);
            this.groupBox_Position.Controls.Add(this.lbl_dim3);
            this.groupBox_Position.Controls.Add(this.lbl_dim4);
            this.groupBox_Position.Controls.Add(this.lbl_dim5);
            this.groupBox_Position.Controls.Add(this.lbl_dim6);
            this.groupBox_Position.Controls.Add(this.lbl_dim7);
            this.groupBox_Position.Controls.Add(this.lbl_dim8);
            this.groupBox_Position.Controls.Add(this.lbl_dim9);
            this.groupBox_Position.Controls.Add(this.lbl_dim10);
            this.groupBox_Position.Controls.Add(this.txt_dim1);
            this.groupBox_Position.Controls.Add(this.txt_dim2);
            this.groupBox_Position.Controls.Add(this.txt_dim3);
            this.groupBox_Position.Controls.Add(this.txt_dim4);
            this.groupBox_Position.Controls.Add(this.txt_dim5);
            this.groupBox_Position.Controls.Add(this.txt_dim6);
            this.groupBox_Position.Controls.Add(this.txt_dim7);
            this.groupBox_Position.Controls.Add(this.txt_dim8);
            this.groupBox_Position.Controls.Add(this.txt_dim9);
            this.groupBox_Position.Controls.Add(this.txt_dim10);
            this.groupBox_Position.Controls.Add(this.lbl_AbstandProfilAB);
            this.groupBox_Position.Controls.Add(this.txt_AbstandProfilAB);
            this.groupBox_Position.Controls.Add(this.lbl_AbstandProfilCD);
            this.groupBox_Position.Controls.Add(this.txt_AbstandProfilCD);
            this.groupBox_Position.Controls.Add(this.groupBox_Ausfuehrung);
            this.groupBox_Position.Controls.Add(this.lbl_Flansch1);
            this.groupBox_Position.Controls.Add(this.combo_Flansch1);
            this.groupBox_Position.Controls.Add(this.lbl_Flansch2);
            this.groupBox_Position.Controls.Add(this.combo_Flansch2);
            this.groupBox_Position.Controls.Add(this.lbl_Flansch3);
            this.groupBox_Position.Controls.Add(this.combo_Flansch3);
            this.groupBox_Position.Controls.Add(this.button_Neu);
            this.groupBox_Position.Controls.Add(this.button_Speichern);
            this.groupBox_Position.Controls.Add(this.button_Loeschen);
            this.groupBox_Position.Controls.Add(this.button_Detailansicht);
            this.groupBox_Position.Controls.Add(this.button_LVInfo);
            this.groupBox_Position.Location = new System.Drawing.Point(12, 366);
            this.groupBox_Position.Name = "groupBox_Position";
            this.groupBox_Position.Size = new System.Drawing.Size(976, 200);
            this.groupBox_Position.TabIndex = 7;
            this.groupBox_Position.TabStop = false;
            this.groupBox_Position.Text = "Position";
            // 
            // lbl_Position
            // 
            this.lbl_Position.AutoSize = true;
            this.lbl_Position.Location = new System.Drawing.Point(10, 20);
            this.lbl_Position.Name = "lbl_Position";
            this.lbl_Position.Size = new System.Drawing.Size(26, 13);
            this.lbl_Position.TabIndex = 0;
            this.lbl_Position.Text = "Pos.";
            // 
            // txt_Position
            // 
            this.txt_Position.Location = new System.Drawing.Point(10, 36);
            this.txt_Position.MaxLength = 5;
            this.txt_Position.Name = "txt_Position";
            this.txt_Position.Size = new System.Drawing.Size(40, 20);
            this.txt_Position.TabIndex = 1;
            this.txt_Position.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Position.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // txt_SubPosition
            // 
            this.txt_SubPosition.Location = new System.Drawing.Point(53, 36);
            this.txt_SubPosition.MaxLength = 2;
            this.txt_SubPosition.Name = "txt_SubPosition";
            this.txt_SubPosition.Size = new System.Drawing.Size(27, 20);
            this.txt_SubPosition.TabIndex = 2;
            this.txt_SubPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_SubPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // lbl_ArtikelNr
            // 
            this.lbl_ArtikelNr.AutoSize = true;
            this.lbl_ArtikelNr.Location = new System.Drawing.Point(90, 20);
            this.lbl_ArtikelNr.Name = "lbl_ArtikelNr";
            this.lbl_ArtikelNr.Size = new System.Drawing.Size(68, 13);
            this.lbl_ArtikelNr.TabIndex = 3;
            this.lbl_ArtikelNr.Text = "Artikel-Nr.";
            // 
            // txt_ArtikelNr
            // 
            this.txt_ArtikelNr.Location = new System.Drawing.Point(90, 36);
            this.txt_ArtikelNr.MaxLength = 22;
            this.txt_ArtikelNr.Name = "txt_ArtikelNr";
            this.txt_ArtikelNr.Size = new System.Drawing.Size(70, 20);
            this.txt_ArtikelNr.TabIndex = 4;
            this.txt_ArtikelNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ArtikelNr.Leave += new System.EventHandler(this.txt_ArtikelNr_Leave);
            this.txt_ArtikelNr.TextChanged += new System.EventHandler(this.txt_ArtikelNr_TextChanged);
            this.txt_ArtikelNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // button_Formteile
            // 
            this.button_Formteile.Location = new System.Drawing.Point(163, 35);
            this.button_Formteile.Name = "button_Formteile";
            this.button_Formteile.Size = new System.Drawing.Size(25, 22);
            this.button_Formteile.TabIndex = 5;
            this.button_Formteile.Text = "...";
            this.button_Formteile.UseVisualStyleBackColor = true;
            this.button_Formteile.Click += new System.EventHandler(this.button_Formteile_Click);
            // 
            // lbl_Bezeichnung
            // 
            this.lbl_Bezeichnung.AutoSize = true;
            this.lbl_Bezeichnung.Location = new System.Drawing.Point(195, 20);
            this.lbl_Bezeichnung.Name = "lbl_Bezeichnung";
            this.lbl_Bezeichnung.Size = new System.Drawing.Size(68, 13);
            this.lbl_Bezeichnung.TabIndex = 6;
            this.lbl_Bezeichnung.Text = "Bezeichnung";
            // 
            // combo_Bezeichnung
            // 
            this.combo_Bezeichnung.FormattingEnabled = true;
            this.combo_Bezeichnung.Location = new System.Drawing.Point(195, 36);
            this.combo_Bezeichnung.MaxLength = 100;
            this.combo_Bezeichnung.Name = "combo_Bezeichnung";
            this.combo_Bezeichnung.Size = new System.Drawing.Size(270, 21);
            this.combo_Bezeichnung.TabIndex = 7;
            this.combo_Bezeichnung.SelectionChangeCommitted += new System.EventHandler(this.combo_Bezeichnung_SelectionChangeCommitted);
            this.combo_Bezeichnung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo_Bezeichnung_KeyDown);
            // 
            // lbl_Anzahl
            // 
            this.lbl_Anzahl.AutoSize = true;
            this.lbl_Anzahl.Location = new System.Drawing.Point(475, 20);
            this.lbl_Anzahl.Name = "lbl_Anzahl";
            this.lbl_Anzahl.Size = new System.Drawing.Size(38, 13);
            this.lbl_Anzahl.TabIndex = 8;
            this.lbl_Anzahl.Text = "Anzahl";
            // 
            // txt_Anzahl
            // 
            this.txt_Anzahl.Location = new System.Drawing.Point(475, 36);
            this.txt_Anzahl.MaxLength = 6;
            this.txt_Anzahl.Name = "txt_Anzahl";
            this.txt_Anzahl.Size = new System.Drawing.Size(50, 20);
            this.txt_Anzahl.TabIndex = 9;
            this.txt_Anzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Anzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // lbl_Einheit
            // 
            this.lbl_Einheit.AutoSize = true;
            this.lbl_Einheit.Location = new System.Drawing.Point(535, 20);
            this.lbl_Einheit.Name = "lbl_Einheit";
            this.lbl_Einheit.Size = new System.Drawing.Size(44, 13);
            this.lbl_Einheit.TabIndex = 10;
            this.lbl_Einheit.Text = "Einheit";
            // 
            // txt_Einheit
            // 
            this.txt_Einheit.Location = new System.Drawing.Point(535, 36);
            this.txt_Einheit.Name = "txt_Einheit";
            this.txt_Einheit.ReadOnly = true;
            this.txt_Einheit.Size = new System.Drawing.Size(50, 20);
            this.txt_Einheit.TabIndex = 11;
            this.txt_Einheit.TabStop = false;
            // 
            // lbl_Blechstaerke
            // 
            this.lbl_Blechstaerke.AutoSize = true;
            this.lbl_Blechstaerke.Location = new System.Drawing.Point(595, 20);
            this.lbl_Blechstaerke.Name = "lbl_Blechstaerke";
            this.lbl_Blechstaerke.Size = new System.Drawing.Size(68, 13);
            this.lbl_Blechstaerke.TabIndex = 12;
            this.lbl_Blechstaerke.Text = "Blechstärke";
            // 
            // txt_Blechstaerke
            // 
            this.txt_Blechstaerke.Location = new System.Drawing.Point(595, 36);
            this.txt_Blechstaerke.MaxLength = 6;
            this.txt_Blechstaerke.Name = "txt_Blechstaerke";
            this.txt_Blechstaerke.Size = new System.Drawing.Size(65, 20);
            this.txt_Blechstaerke.TabIndex = 13;
            this.txt_Blechstaerke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Blechstaerke.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Dezimalzahl_KeyPress);
            // 
            // lbl_Isolierung
            // 
            this.lbl_Isolierung.AutoSize = true;
            this.lbl_Isolierung.Location = new System.Drawing.Point(670, 20);
            this.lbl_Isolierung.Name = "lbl_Isolierung";
            this.lbl_Isolierung.Size = new System.Drawing.Size(62, 13);
            this.lbl_Isolierung.TabIndex = 14;
            this.lbl_Isolierung.Text = "Isolierung";
            // 
            // txt_Isolierung
            // 
            this.txt_Isolierung.Location = new System.Drawing.Point(670, 36);
            this.txt_Isolierung.MaxLength = 6;
            this.txt_Isolierung.Name = "txt_Isolierung";
            this.txt_Isolierung.Size = new System.Drawing.Size(65, 20);
            this.txt_Isolierung.TabIndex = 15;
            this.txt_Isolierung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Isolierung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Dezimalzahl_KeyPress);
            // 
            // lbl_Bemerkung
            // 
            this.lbl_Bemerkung.AutoSize = true;
            this.lbl_Bemerkung.Location = new System.Drawing.Point(745, 20);
            this.lbl_Bemerkung.Name = "lbl_Bemerkung";
            this.lbl_Bemerkung.Size = new System.Drawing.Size(56, 13);
            this.lbl_Bemerkung.TabIndex = 16;
            this.lbl_Bemerkung.Text = "Bemerkung";
            // 
            // txt_Bemerkung
            // 
            this.txt_Bemerkung.Location = new System.Drawing.Point(745, 36);
            this.txt_Bemerkung.MaxLength = 50;
            this.txt_Bemerkung.Name = "txt_Bemerkung";
            this.txt_Bemerkung.Size = new System.Drawing.Size(220, 20);
            this.txt_Bemerkung.TabIndex = 17;
            this.txt_Bemerkung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Text_KeyPress);
            // 
            // lbl_dim1
            // 
            this.lbl_dim1.AutoSize = true;
            this.lbl_dim1.Location = new System.Drawing.Point(10, 66);
            this.lbl_dim1.Name = "lbl_dim1";
            this.lbl_dim1.Size = new System.Drawing.Size(20, 13);
            this.lbl_dim1.TabIndex = 18;
            this.lbl_dim1.Text = "a";
            // 
            // lbl_dim2
            // 
            this.lbl_dim2.AutoSize = true;
            this.lbl_dim2.Location = new System.Drawing.Point(65, 66);
            this.lbl_dim2.Name = "lbl_dim2";
            this.lbl_dim2.Size = new System.Drawing.Size(20, 13);
            this.lbl_dim2.TabIndex = 19;
            this.lbl_dim2.Text = "b";
            // 
            // lbl_dim3
            // 
            this.lbl_dim3.AutoSize = true;
            this.lbl_dim3.Location = new System.Drawing.Point(120, 66);
            this.lbl_dim3.Name = "lbl_dim3";
            this.lbl_dim3.Size = new System.Drawing.Size(20, 13);
            this.lbl_dim3.TabIndex = 20;
            this.lbl_dim3.Text = "a1";
            // 
            // lbl_dim4
            // 
            this.lbl_dim4.AutoSize = true;
            this.lbl_dim4.Location = new System.Drawing.Point(175, 66);
            this.lbl_dim4.Name = "lbl_dim4";
            this.lbl_dim4.Size = new System.Drawing.Size(20, 13);
            this.lbl_dim4.TabIndex = 21;
            this.lbl_dim4.Text = "b1";
            // 
            // lbl_dim5
            // 
            this.lbl_dim5.AutoSize = true;
            this.lbl_dim5.Location = new System.Drawing.Point(230, 66);
            this.lbl_dim5.Name = "lbl_dim5";
            this.lbl_dim5.Size = new System.Drawing.Size(20, 13);
            this.lbl_dim5.TabIndex = 22;
            this.lbl_dim5.Text = "e";
            // 
            // lbl_dim6
            // 
            this.lbl_dim6.AutoSize = true;
            this.lbl_dim6.Location = new System.Drawing.Point(285, 66);
            this.lbl_dim6.Name = "lbl_dim6";
            this.lbl_dim6.Size = new System.Drawing.Size(20, 13);
            this.lbl_dim6.TabIndex = 23;
            this.lbl_dim6.Text = "f";
            // 
            // lbl_dim7
            // 
            this.lbl_dim7.AutoSize = true;
            this.lbl_dim7.Location = new System.Drawing.Point(340, 66);
            this.lbl_dim7.Name = "lbl_dim7";
            this.lbl_dim7.Size = new System.Drawing.Size(20, 13);
            this.lbl_dim7.TabIndex = 24;
            this.lbl_dim7.Text = "n";
            // 
            // lbl_dim8
            // 
            this.lbl_dim8.AutoSize = true;
            this.lbl_dim8.Location = new System.Drawing.Point(395, 66);
            this.lbl_dim8.Name = "lbl_dim8";
            this.lbl_dim8.Size = new System.Drawing.Size(20, 13);
            this.lbl_dim8.TabIndex = 25;
            this.lbl_dim8.Text = "r1";
            // 
            // lbl_dim9
            // 
            this.lbl_dim9.AutoSize = true;
            this.lbl_dim9.Location = new System.Drawing.Point(450, 66);
            this.lbl_dim9.Name = "lbl_dim9";
            this.lbl_dim9.Size = new System.Drawing.Size(20, 13);
            this.lbl_dim9.TabIndex = 26;
            this.lbl_dim9.Text = "r2";
            // 
            // lbl_dim10
            // 
            this.lbl_dim10.AutoSize = true;
            this.lbl_dim10.Location = new System.Drawing.Point(505, 66);
            this.lbl_dim10.Name = "lbl_dim10";
            this.lbl_dim10.Size = new System.Drawing.Size(20, 13);
            this.lbl_dim10.TabIndex = 27;
            this.lbl_dim10.Text = "l";
            // 
            // txt_dim1
            // 
            this.txt_dim1.Location = new System.Drawing.Point(10, 82);
            this.txt_dim1.MaxLength = 6;
            this.txt_dim1.Name = "txt_dim1";
            this.txt_dim1.Size = new System.Drawing.Size(50, 20);
            this.txt_dim1.TabIndex = 28;
            this.txt_dim1.Text = "0";
            this.txt_dim1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dim1.Leave += new System.EventHandler(this.txt_dim_Leave);
            this.txt_dim1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // txt_dim2
            // 
            this.txt_dim2.Location = new System.Drawing.Point(65, 82);
            this.txt_dim2.MaxLength = 6;
            this.txt_dim2.Name = "txt_dim2";
            this.txt_dim2.Size = new System.Drawing.Size(50, 20);
            this.txt_dim2.TabIndex = 29;
            this.txt_dim2.Text = "0";
            this.txt_dim2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dim2.Leave += new System.EventHandler(this.txt_dim_Leave);
            this.txt_dim2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // txt_dim3
            // 
            this.txt_dim3.Location = new System.Drawing.Point(120, 82);
            this.txt_dim3.MaxLength = 6;
            this.txt_dim3.Name = "txt_dim3";
            this.txt_dim3.Size = new System.Drawing.Size(50, 20);
            this.txt_dim3.TabIndex = 30;
            this.txt_dim3.Text = "0";
            this.txt_dim3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dim3.Leave += new System.EventHandler(this.txt_dim_Leave);
            this.txt_dim3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // txt_dim4
            // 
            this.txt_dim4.Location = new System.Drawing.Point(175, 82);
            this.txt_dim4.MaxLength = 6;
            this.txt_dim4.Name = "txt_dim4";
            this.txt_dim4.Size = new System.Drawing.Size(50, 20);
            this.txt_dim4.TabIndex = 31;
            this.txt_dim4.Text = "0";
            this.txt_dim4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dim4.Leave += new System.EventHandler(this.txt_dim_Leave);
            this.txt_dim4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // txt_dim5
            // 
            this.txt_dim5.Location = new System.Drawing.Point(230, 82);
            this.txt_dim5.MaxLength = 6;
            this.txt_dim5.Name = "txt_dim5";
            this.txt_dim5.Size = new System.Drawing.Size(50, 20);
            this.txt_dim5.TabIndex = 32;
            this.txt_dim5.Text = "0";
            this.txt_dim5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dim5.Leave += new System.EventHandler(this.txt_dim_Leave);
            this.txt_dim5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // txt_dim6
            // 
            this.txt_dim6.Location = new System.Drawing.Point(285, 82);
            this.txt_dim6.MaxLength = 6;
            this.txt_dim6.Name = "txt_dim6";
            this.txt_dim6.Size = new System.Drawing.Size(50, 20);
            this.txt_dim6.TabIndex = 33;
            this.txt_dim6.Text = "0";
            this.txt_dim6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dim6.Leave += new System.EventHandler(this.txt_dim_Leave);
            this.txt_dim6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // txt_dim7
            // 
            this.txt_dim7.Location = new System.Drawing.Point(340, 82);
            this.txt_dim7.MaxLength = 6;
            this.txt_dim7.Name = "txt_dim7";
            this.txt_dim7.Size = new System.Drawing.Size(50, 20);
            this.txt_dim7.TabIndex = 34;
            this.txt_dim7.Text = "0";
            this.txt_dim7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dim7.Leave += new System.EventHandler(this.txt_dim_Leave);
            this.txt_dim7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // txt_dim8
            // 
            this.txt_dim8.Location = new System.Drawing.Point(395, 82);
            this.txt_dim8.MaxLength = 6;
            this.txt_dim8.Name = "txt_dim8";
            this.txt_dim8.Size = new System.Drawing.Size(50, 20);
            this.txt_dim8.TabIndex = 35;
            this.txt_dim8.Text = "0";
            this.txt_dim8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dim8.Leave += new System.EventHandler(this.txt_dim_Leave);
            this.txt_dim8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // txt_dim9
            // 
            this.txt_dim9.Location = new System.Drawing.Point(450, 82);
            this.txt_dim9.MaxLength = 6;
            this.txt_dim9.Name = "txt_dim9";
            this.txt_dim9.Size = new System.Drawing.Size(50, 20);
            this.txt_dim9.TabIndex = 36;
            this.txt_dim9.Text = "0";
            this.txt_dim9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dim9.Leave += new System.EventHandler(this.txt_dim_Leave);
            this.txt_dim9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // txt_dim10
            // 
            this.txt_dim10.Location = new System.Drawing.Point(505, 82);
            this.txt_dim10.MaxLength = 6;
            this.txt_dim10.Name = "txt_dim10";
            this.txt_dim10.Size = new System.Drawing.Size(50, 20);
            this.txt_dim10.TabIndex = 37;
            this.txt_dim10.Text = "0";
            this.txt_dim10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dim10.Leave += new System.EventHandler(this.txt_dim_Leave);
            this.txt_dim10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // lbl_AbstandProfilAB
            // 
            this.lbl_AbstandProfilAB.AutoSize = true;
            this.lbl_AbstandProfilAB.Location = new System.Drawing.Point(565, 66);
            this.lbl_AbstandProfilAB.Name = "lbl_AbstandProfilAB";
            this.lbl_AbstandProfilAB.Size = new System.Drawing.Size(92, 13);
            this.lbl_AbstandProfilAB.TabIndex = 38;
            this.lbl_AbstandProfilAB.Text = "Abst. Profil AB";
            // 
            // txt_AbstandProfilAB
            // 
            this.txt_AbstandProfilAB.Location = new System.Drawing.Point(565, 82);
            this.txt_AbstandProfilAB.MaxLength = 5;
            this.txt_AbstandProfilAB.Name = "txt_AbstandProfilAB";
            this.txt_AbstandProfilAB.Size = new System.Drawing.Size(75, 20);
            this.txt_AbstandProfilAB.TabIndex = 39;
            this.txt_AbstandProfilAB.Text = "0";
            this.txt_AbstandProfilAB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_AbstandProfilAB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // lbl_AbstandProfilCD
            // 
            this.lbl_AbstandProfilCD.AutoSize = true;
            this.lbl_AbstandProfilCD.Location = new System.Drawing.Point(650, 66);
            this.lbl_AbstandProfilCD.Name = "lbl_AbstandProfilCD";
            this.lbl_AbstandProfilCD.Size = new System.Drawing.Size(92, 13);
            this.lbl_AbstandProfilCD.TabIndex = 40;
            this.lbl_AbstandProfilCD.Text = "Abst. Profil CD";
            // 
            // txt_AbstandProfilCD
            // 
            this.txt_AbstandProfilCD.Location = new System.Drawing.Point(650, 82);
            this.txt_AbstandProfilCD.MaxLength = 5;
            this.txt_AbstandProfilCD.Name = "txt_AbstandProfilCD";
            this.txt_AbstandProfilCD.Size = new System.Drawing.Size(75, 20);
            this.txt_AbstandProfilCD.TabIndex = 41;
            this.txt_AbstandProfilCD.Text = "0";
            this.txt_AbstandProfilCD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_AbstandProfilCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Ganzzahl_KeyPress);
            // 
            // groupBox_Ausfuehrung
            // 
            this.groupBox_Ausfuehrung.Controls.Add(this.rb_eckigeAusfuehrung);
            this.groupBox_Ausfuehrung.Controls.Add(this.rb_rundeAusfeuhrung);
            this.groupBox_Ausfuehrung.Controls.Add(this.rb_rundeAufuehrungRadien);
            this.groupBox_Ausfuehrung.Location = new System.Drawing.Point(745, 60);
            this.groupBox_Ausfuehrung.Name = "groupBox_Ausfuehrung";
            this.groupBox_Ausfuehrung.Size = new System.Drawing.Size(220, 84);
            this.groupBox_Ausfuehrung.TabIndex = 42;
            this.groupBox_Ausfuehrung.TabStop = false;
            this.groupBox_Ausfuehrung.Text = "Ausführung";
            // 
            // rb_eckigeAusfuehrung
            // 
            this.rb_eckigeAusfuehrung.AutoSize = true;
            this.rb_eckigeAusfuehrung.Checked = true;
            this.rb_eckigeAusfuehrung.Location = new System.Drawing.Point(10, 17);
            this.rb_eckigeAusfuehrung.Name = "rb_eckigeAusfuehrung";
            this.rb_eckigeAusfuehrung.Size = new System.Drawing.Size(110, 17);
            this.rb_eckigeAusfuehrung.TabIndex = 0;
            this.rb_eckigeAusfuehrung.TabStop = true;
            this.rb_eckigeAusfuehrung.Text = "eckige Ausführung";
            this.rb_eckigeAusfuehrung.UseVisualStyleBackColor = true;
            // 
            // rb_rundeAusfeuhrung
            // 
            this.rb_rundeAusfeuhrung.AutoSize = true;
            this.rb_rundeAusfeuhrung.Location = new System.Drawing.Point(10, 39);
            this.rb_rundeAusfeuhrung.Name = "rb_rundeAusfeuhrung";
            this.rb_rundeAusfeuhrung.Size = new System.Drawing.Size(106, 17);
            this.rb_rundeAusfeuhrung.TabIndex = 1;
            this.rb_rundeAusfeuhrung.Text = "runde Ausführung";
            this.rb_rundeAusfeuhrung.UseVisualStyleBackColor = true;
            // 
            // rb_rundeAufuehrungRadien
            // 
            this.rb_rundeAufuehrungRadien.AutoSize = true;
            this.rb_rundeAufuehrungRadien.Location = new System.Drawing.Point(10, 61);
            this.rb_rundeAufuehrungRadien.Name = "rb_rundeAufuehrungRadien";
            this.rb_rundeAufuehrungRadien.Size = new System.Drawing.Size(160, 17);
            this.rb_rundeAufuehrungRadien.TabIndex = 2;
            this.rb_rundeAufuehrungRadien.Text = "runde Ausführung mit Radien";
            this.rb_rundeAufuehrungRadien.UseVisualStyleBackColor = true;
            // 
            // lbl_Flansch1
            // 
            this.lbl_Flansch1.AutoSize = true;
            this.lbl_Flansch1.Location = new System.Drawing.Point(10, 112);
            this.lbl_Flansch1.Name = "lbl_Flansch1";
            this.lbl_Flansch1.Size = new System.Drawing.Size(56, 13);
            this.lbl_Flansch1.TabIndex = 43;
            this.lbl_Flansch1.Text = "Flansch 1";
            // 
            // combo_Flansch1
            // 
            this.combo_Flansch1.FormattingEnabled = true;
            this.combo_Flansch1.Location = new System.Drawing.Point(10, 128);
            this.combo_Flansch1.MaxLength = 50;
            this.combo_Flansch1.Name = "combo_Flansch1";
            this.combo_Flansch1.Size = new System.Drawing.Size(100, 21);
            this.combo_Flansch1.TabIndex = 44;
            // 
            // lbl_Flansch2
            // 
            this.lbl_Flansch2.AutoSize = true;
            this.lbl_Flansch2.Location = new System.Drawing.Point(120, 112);
            this.lbl_Flansch2.Name = "lbl_Flansch2";
            this.lbl_Flansch2.Size = new System.Drawing.Size(56, 13);
            this.lbl_Flansch2.TabIndex = 45;
            this.lbl_Flansch2.Text = "Flansch 2";
            // 
            // combo_Flansch2
            // 
            this.combo_Flansch2.FormattingEnabled = true;
            this.combo_Flansch2.Location = new System.Drawing.Point(120, 128);
            this.combo_Flansch2.MaxLength = 50;
            this.combo_Flansch2.Name = "combo_Flansch2";
            this.combo_Flansch2.Size = new System.Drawing.Size(100, 21);
            this.combo_Flansch2.TabIndex = 46;
            // 
            // lbl_Flansch3
            // 
            this.lbl_Flansch3.AutoSize = true;
            this.lbl_Flansch3.Location = new System.Drawing.Point(230, 112);
            this.lbl_Flansch3.Name = "lbl_Flansch3";
            this.lbl_Flansch3.Size = new System.Drawing.Size(56, 13);
            this.lbl_Flansch3.TabIndex = 47;
            this.lbl_Flansch3.Text = "Flansch 3";
            // 
            // combo_Flansch3
            // 
            this.combo_Flansch3.FormattingEnabled = true;
            this.combo_Flansch3.Location = new System.Drawing.Point(230, 128);
            this.combo_Flansch3.MaxLength = 50;
            this.combo_Flansch3.Name = "combo_Flansch3";
            this.combo_Flansch3.Size = new System.Drawing.Size(100, 21);
            this.combo_Flansch3.TabIndex = 48;
            // 
            // button_Neu
            // 
            this.button_Neu.Location = new System.Drawing.Point(10, 165);
            this.button_Neu.Name = "button_Neu";
            this.button_Neu.Size = new System.Drawing.Size(110, 23);
            this.button_Neu.TabIndex = 49;
            this.button_Neu.Text = "Neue Position";
            this.button_Neu.UseVisualStyleBackColor = true;
            this.button_Neu.Click += new System.EventHandler(this.button_Neu_Click);
            // 
            // button_Speichern
            // 
            this.button_Speichern.Location = new System.Drawing.Point(126, 165);
            this.button_Speichern.Name = "button_Speichern";
            this.button_Speichern.Size = new System.Drawing.Size(110, 23);
            this.button_Speichern.TabIndex = 50;
            this.button_Speichern.Text = "Speichern";
            this.button_Speichern.UseVisualStyleBackColor = true;
            this.button_Speichern.Click += new System.EventHandler(this.button_Speichern_Click);
            // 
            // button_Loeschen
            // 
            this.button_Loeschen.Location = new System.Drawing.Point(242, 165);
            this.button_Loeschen.Name = "button_Loeschen";
            this.button_Loeschen.Size = new System.Drawing.Size(110, 23);
            this.button_Loeschen.TabIndex = 51;
            this.button_Loeschen.Text = "Löschen";
            this.button_Loeschen.UseVisualStyleBackColor = true;
            this.button_Loeschen.Click += new System.EventHandler(this.button_Loeschen_Click);
            // 
            // button_Detailansicht
            // 
            this.button_Detailansicht.Location = new System.Drawing.Point(600, 165);
            this.button_Detailansicht.Name = "button_Detailansicht";
            this.button_Detailansicht.Size = new System.Drawing.Size(110, 23);
            this.button_Detailansicht.TabIndex = 52;
            this.button_Detailansicht.Text = "Detailansicht";
            this.button_Detailansicht.UseVisualStyleBackColor = true;
            this.button_Detailansicht.Click += new System.EventHandler(this.button_Detailansicht_Click);
            // 
            // button_LVInfo
            // 
            this.button_LVInfo.Location = new System.Drawing.Point(716, 165);
            this.button_LVInfo.Name = "button_LVInfo";
            this.button_LVInfo.Size = new System.Drawing.Size(110, 23);
            this.button_LVInfo.TabIndex = 53;
            this.button_LVInfo.Text = "LV-Info";
            this.button_LVInfo.UseVisualStyleBackColor = true;
            this.button_LVInfo.Click += new System.EventHandler(this.button_LVInfo_Click);
            // 
            // button_Schliessen
            // 
            this.button_Schliessen.Location = new System.Drawing.Point(888, 576);
            this.button_Schliessen.Name = "button_Schliessen";
            this.button_Schliessen.Size = new System.Drawing.Size(100, 23);
            this.button_Schliessen.TabIndex = 8;
            this.button_Schliessen.Text = "Schließen";
            this.button_Schliessen.UseVisualStyleBackColor = true;
            this.button_Schliessen.Click += new System.EventHandler(this.button_Schliessen_Click);
            // 
            // Artikeleingabe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 611);
            this.Controls.Add(this.button_Schliessen);
            this.Controls.Add(this.groupBox_Position);
            this.Controls.Add(this.rb_SortEingabe);
            this.Controls.Add(this.rb_SortArtikelNr);
            this.Controls.Add(this.rb_SortPosition);
            this.Controls.Add(this.lbl_Sortierung);
            this.Controls.Add(this.listView_Artikel);
            this.Controls.Add(this.groupBox_Auftrag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Artikeleingabe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Artikeleingabe";
            this.groupBox_Auftrag.ResumeLayout(false);
            this.groupBox_Auftrag.PerformLayout();
            this.groupBox_Position.ResumeLayout(false);
            this.groupBox_Position.PerformLayout();
            this.groupBox_Ausfuehrung.ResumeLayout(false);
            this.groupBox_Ausfuehrung.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Auftrag;
        private System.Windows.Forms.Label lbl_Auftrag;
        private System.Windows.Forms.TextBox txt_Auftrag;
        private System.Windows.Forms.Label lbl_Firma;
        private System.Windows.Forms.TextBox txt_Firma;
        private System.Windows.Forms.Label lbl_Projekt;
        private System.Windows.Forms.TextBox txt_Projekt;
        private System.Windows.Forms.Label lbl_Normen;
        private System.Windows.Forms.TextBox txt_Normen;
        private System.Windows.Forms.Label lbl_Norm;
        private System.Windows.Forms.ComboBox combo_Norm;
        private System.Windows.Forms.Label lbl_Bearbeiter;
        private System.Windows.Forms.TextBox txt_Bearbeiter;
        private System.Windows.Forms.ListView listView_Artikel;
        private System.Windows.Forms.ColumnHeader columnHeader_Pos;
        private System.Windows.Forms.ColumnHeader columnHeader_ArtikelNr;
        private System.Windows.Forms.ColumnHeader columnHeader_Bezeichnung;
        private System.Windows.Forms.ColumnHeader columnHeader_Anzahl;
        private System.Windows.Forms.ColumnHeader columnHeader_A;
        private System.Windows.Forms.ColumnHeader columnHeader_B;
        private System.Windows.Forms.ColumnHeader columnHeader_A1;
        private System.Windows.Forms.ColumnHeader columnHeader_B1;
        private System.Windows.Forms.ColumnHeader columnHeader_E;
        private System.Windows.Forms.ColumnHeader columnHeader_F;
        private System.Windows.Forms.ColumnHeader columnHeader_N;
        private System.Windows.Forms.ColumnHeader columnHeader_R1;
        private System.Windows.Forms.ColumnHeader columnHeader_R2;
        private System.Windows.Forms.ColumnHeader columnHeader_L;
        private System.Windows.Forms.ColumnHeader columnHeader_Einheit;
        private System.Windows.Forms.ColumnHeader columnHeader_Blechstaerke;
        private System.Windows.Forms.ColumnHeader columnHeader_Isolierung;
        private System.Windows.Forms.ColumnHeader columnHeader_Flansch1;
        private System.Windows.Forms.ColumnHeader columnHeader_Flansch2;
        private System.Windows.Forms.ColumnHeader columnHeader_Flansch3;
        private System.Windows.Forms.ColumnHeader columnHeader_M2;
        private System.Windows.Forms.ColumnHeader columnHeader_Bemerkung;
        private System.Windows.Forms.Label lbl_Sortierung;
        private System.Windows.Forms.RadioButton rb_SortPosition;
        private System.Windows.Forms.RadioButton rb_SortArtikelNr;
        private System.Windows.Forms.RadioButton rb_SortEingabe;
        private System.Windows.Forms.GroupBox groupBox_Position;
        private System.Windows.Forms.Label lbl_Position;
        private System.Windows.Forms.TextBox txt_Position;
        private System.Windows.Forms.TextBox txt_SubPosition;
        private System.Windows.Forms.Label lbl_ArtikelNr;
        public System.Windows.Forms.TextBox txt_ArtikelNr;
        private System.Windows.Forms.Button button_Formteile;
        private System.Windows.Forms.Label lbl_Bezeichnung;
        public System.Windows.Forms.ComboBox combo_Bezeichnung;
        private System.Windows.Forms.Label lbl_Anzahl;
        private System.Windows.Forms.TextBox txt_Anzahl;
        private System.Windows.Forms.Label lbl_Einheit;
        private System.Windows.Forms.TextBox txt_Einheit;
        private System.Windows.Forms.Label lbl_Blechstaerke;
        private System.Windows.Forms.TextBox txt_Blechstaerke;
        private System.Windows.Forms.Label lbl_Isolierung;
        private System.Windows.Forms.TextBox txt_Isolierung;
        private System.Windows.Forms.Label lbl_Bemerkung;
        private System.Windows.Forms.TextBox txt_Bemerkung;
        private System.Windows.Forms.Label lbl_dim1;
        private System.Windows.Forms.Label lbl_dim2;
        private System.Windows.Forms.Label lbl_dim3;
        private System.Windows.Forms.Label lbl_dim4;
        private System.Windows.Forms.Label lbl_dim5;
        private System.Windows.Forms.Label lbl_dim6;
        private System.Windows.Forms.Label lbl_dim7;
        private System.Windows.Forms.Label lbl_dim8;
        private System.Windows.Forms.Label lbl_dim9;
        private System.Windows.Forms.Label lbl_dim10;
        public System.Windows.Forms.TextBox txt_dim1;
        public System.Windows.Forms.TextBox txt_dim2;
        public System.Windows.Forms.TextBox txt_dim3;
        public System.Windows.Forms.TextBox txt_dim4;
        public System.Windows.Forms.TextBox txt_dim5;
        public System.Windows.Forms.TextBox txt_dim6;
        public System.Windows.Forms.TextBox txt_dim7;
        public System.Windows.Forms.TextBox txt_dim8;
        public System.Windows.Forms.TextBox txt_dim9;
        public System.Windows.Forms.TextBox txt_dim10;
        private System.Windows.Forms.Label lbl_AbstandProfilAB;
        public System.Windows.Forms.TextBox txt_AbstandProfilAB;
        private System.Windows.Forms.Label lbl_AbstandProfilCD;
        public System.Windows.Forms.TextBox txt_AbstandProfilCD;
        private System.Windows.Forms.GroupBox groupBox_Ausfuehrung;
        private System.Windows.Forms.RadioButton rb_eckigeAusfuehrung;
        public System.Windows.Forms.RadioButton rb_rundeAusfeuhrung;
        public System.Windows.Forms.RadioButton rb_rundeAufuehrungRadien;
        private System.Windows.Forms.Label lbl_Flansch1;
        private System.Windows.Forms.ComboBox combo_Flansch1;
        private System.Windows.Forms.Label lbl_Flansch2;
        private System.Windows.Forms.ComboBox combo_Flansch2;
        private System.Windows.Forms.Label lbl_Flansch3;
        private System.Windows.Forms.ComboBox combo_Flansch3;
        private System.Windows.Forms.Button button_Neu;
        private System.Windows.Forms.Button button_Speichern;
        private System.Windows.Forms.Button button_Loeschen;
        private System.Windows.Forms.Button button_Detailansicht;
        private System.Windows.Forms.Button button_LVInfo;
        private System.Windows.Forms.Button button_Schliessen;
    }
}
