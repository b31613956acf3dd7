using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Security.Principal;


using Excel = Microsoft.Office.Interop.Excel;

namespace MidaFen {
    public partial class DruckStueckliste : System.Windows.Forms.Form {
        /// <summary>
        /// Creates and places every control; layout stays suspended until all are added to the
        /// form.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DruckStueckliste));
            this.lbl_Auftrag = new System.Windows.Forms.Label();
            this.lbl_Firma = new System.Windows.Forms.Label();
            this.txt_kopf0 = new System.Windows.Forms.TextBox();
            this.txt_kopf1 = new System.Windows.Forms.TextBox();
            this.txt_kopf3 = new System.Windows.Forms.TextBox();
            this.txt_kopf2 = new System.Windows.Forms.TextBox();
            this.lbl_BestNr = new System.Windows.Forms.Label();
            this.lbl_Projekt = new System.Windows.Forms.Label();
            this.txt_kopf4 = new System.Windows.Forms.TextBox();
            this.txt_kopf5 = new System.Windows.Forms.TextBox();
            this.lbl_Bauteil = new System.Windows.Forms.Label();
            this.txt_kopf6 = new System.Windows.Forms.TextBox();
            this.lbl_Plan = new System.Windows.Forms.Label();
            this.txt_kopf7 = new System.Windows.Forms.TextBox();
            this.lbl_Bearbeiter = new System.Windows.Forms.Label();
            this.txt_kopf8 = new System.Windows.Forms.TextBox();
            this.lbl_Liefernummer = new System.Windows.Forms.Label();
            this.dateTimePicker_proddate = new System.Windows.Forms.DateTimePicker();
            this.lbl_Prodtermin = new System.Windows.Forms.Label();
            this.txt_datum = new System.Windows.Forms.TextBox();
            this.lbl_Datum = new System.Windows.Forms.Label();
            this.txt_abPosition = new System.Windows.Forms.TextBox();
            this.lbl_abPosition = new System.Windows.Forms.Label();
            this.txt_bisPosition = new System.Windows.Forms.TextBox();
            this.lbl_bisPosition = new System.Windows.Forms.Label();
            this.txt_seitennr = new System.Windows.Forms.TextBox();
            this.lbl_seitennr = new System.Windows.Forms.Label();
            this.combo_auftrag = new System.Windows.Forms.ComboBox();
            this.button_plus = new System.Windows.Forms.Button();
            this.button_berechnen = new System.Windows.Forms.Button();
            this.button_drucken = new System.Windows.Forms.Button();
            this.check_m2rohre = new System.Windows.Forms.CheckBox();
            this.check_gewicht = new System.Windows.Forms.CheckBox();
            this.check_bemerkung = new System.Windows.Forms.CheckBox();
            this.check_fnr99 = new System.Windows.Forms.CheckBox();
            this.check_standardduct = new System.Windows.Forms.CheckBox();
            this.check_position = new System.Windows.Forms.CheckBox();
            this.check_summe = new System.Windows.Forms.CheckBox();
            this.check_profil = new System.Windows.Forms.CheckBox();
            this.check_rohre = new System.Windows.Forms.CheckBox();
            this.check_rohrisol = new System.Windows.Forms.CheckBox();
            this.check_passlaenge = new System.Windows.Forms.CheckBox();
            this.check_logo = new System.Windows.Forms.CheckBox();
            this.lbl_drucker = new System.Windows.Forms.Label();
            this.button_druckerwaehlen = new System.Windows.Forms.Button();
            this.txt_Ausgabe = new System.Windows.Forms.RichTextBox();
            this.button_vorschau = new System.Windows.Forms.Button();
            this.check_200sonder = new System.Windows.Forms.CheckBox();
            this.lbl_welcheAnlagen = new System.Windows.Forms.Label();
            this.button_clear = new System.Windows.Forms.Button();
            this.lbl_aktdrucker = new System.Windows.Forms.Label();
            this.txt_kopf9 = new System.Windows.Forms.TextBox();
            this.lbl_ausfuehrung = new System.Windows.Forms.Label();
            this.check_H6015 = new System.Windows.Forms.CheckBox();
            this.check_DIN = new System.Windows.Forms.CheckBox();
            this.check_M7615 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.check_kleiner200Sonder = new System.Windows.Forms.CheckBox();
            this.check_MonVers = new System.Windows.Forms.CheckBox();
            this.button_SpiroOption = new System.Windows.Forms.Button();
            this.button_excelExport = new System.Windows.Forms.Button();
            this.check_AumCZ = new CheckBox();
                        this.SuspendLayout();
                        // lbl_Auftrag
                        // 
            this.lbl_Auftrag.AutoSize = true;
                        this.lbl_Auftrag.Location = new System.Drawing.Point(11, 24);
                        this.lbl_Auftrag.Name = "lbl_Auftrag";
                        this.lbl_Auftrag.Size = new System.Drawing.Size(44, 13);
                        this.lbl_Auftrag.TabIndex = 1;
                        this.lbl_Auftrag.Text = "Auftrag:";
                        // 
                        // lbl_Firma
                        // 
                        this.lbl_Firma.AutoSize = true;
                        this.lbl_Firma.Location = new System.Drawing.Point(11, 58);
                        this.lbl_Firma.Name = "lbl_Firma";
                        this.lbl_Firma.Size = new System.Drawing.Size(35, 13);
                        this.lbl_Firma.TabIndex = 3;
                        this.lbl_Firma.Text = "Firma:";
                        // 
                        // txt_kopf0
                        // 
                        this.txt_kopf0.Location = new System.Drawing.Point(83, 55);
                        this.txt_kopf0.Name = "txt_kopf0";
                        this.txt_kopf0.Size = new System.Drawing.Size(148, 20);
                        this.txt_kopf0.TabIndex = 7;
                        this.txt_kopf0.TextChanged += new System.EventHandler(this.txt_kopf0_TextChanged);
                        this.txt_kopf0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf0_KeyDown);
                        this.txt_kopf0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf0_KeyPress);
                        // 
                        // txt_kopf1
                        // 
                        this.txt_kopf1.Location = new System.Drawing.Point(83, 75);
                        this.txt_kopf1.Name = "txt_kopf1";
                        this.txt_kopf1.Size = new System.Drawing.Size(148, 20);
                        this.txt_kopf1.TabIndex = 8;
                        this.txt_kopf1.TextChanged += new System.EventHandler(this.txt_kopf1_TextChanged);
                        this.txt_kopf1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf1_KeyDown);
                        this.txt_kopf1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf1_KeyPress);
                        // 
                        // txt_kopf3
                        // 
                        this.txt_kopf3.Location = new System.Drawing.Point(83, 115);
                        this.txt_kopf3.Name = "txt_kopf3";
                        this.txt_kopf3.Size = new System.Drawing.Size(148, 20);
                        this.txt_kopf3.TabIndex = 11;
                        this.txt_kopf3.TextChanged += new System.EventHandler(this.txt_kopf3_TextChanged);
                        this.txt_kopf3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf3_KeyDown);
                        this.txt_kopf3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf3_KeyPress);
                        // 
                        // txt_kopf2
                        // 
                        this.txt_kopf2.Location = new System.Drawing.Point(83, 95);
                        this.txt_kopf2.Name = "txt_kopf2";
                        this.txt_kopf2.Size = new System.Drawing.Size(148, 20);
                        this.txt_kopf2.TabIndex = 10;
                        this.txt_kopf2.TextChanged += new System.EventHandler(this.txt_kopf2_TextChanged);
                        this.txt_kopf2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf2_KeyDown);
                        this.txt_kopf2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf2_KeyPress);
                        // 
                        // lbl_BestNr
                        // 
                        this.lbl_BestNr.AutoSize = true;
                        this.lbl_BestNr.Location = new System.Drawing.Point(11, 98);
                        this.lbl_BestNr.Name = "lbl_BestNr";
                        this.lbl_BestNr.Size = new System.Drawing.Size(48, 13);
                        this.lbl_BestNr.TabIndex = 9;
                        this.lbl_BestNr.Text = "Best.Nr.:";
                        // 
                        // lbl_Projekt
                        // 
                        this.lbl_Projekt.AutoSize = true;
                        this.lbl_Projekt.Location = new System.Drawing.Point(11, 118);
                        this.lbl_Projekt.Name = "lbl_Projekt";
                        this.lbl_Projekt.Size = new System.Drawing.Size(43, 13);
                        this.lbl_Projekt.TabIndex = 12;
                        this.lbl_Projekt.Text = "Projekt:";
                        // 
                        // txt_kopf4
                        // 
                        this.txt_kopf4.Location = new System.Drawing.Point(83, 135);
                        this.txt_kopf4.Name = "txt_kopf4";
                        this.txt_kopf4.Size = new System.Drawing.Size(148, 20);
                        this.txt_kopf4.TabIndex = 13;
                        this.txt_kopf4.TextChanged += new System.EventHandler(this.txt_kopf4_TextChanged);
                        this.txt_kopf4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf4_KeyDown);
                        this.txt_kopf4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf4_KeyPress);
                        // 
                        // txt_kopf5
                        // 
                        this.txt_kopf5.Location = new System.Drawing.Point(83, 155);
                        this.txt_kopf5.Name = "txt_kopf5";
                        this.txt_kopf5.Size = new System.Drawing.Size(148, 20);
                        this.txt_kopf5.TabIndex = 15;
                        this.txt_kopf5.TextChanged += new System.EventHandler(this.txt_kopf5_TextChanged);
                        this.txt_kopf5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf5_KeyDown);
                        this.txt_kopf5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf5_KeyPress);
                        // 
                        // lbl_Bauteil
                        // 
                        this.lbl_Bauteil.AutoSize = true;
                        this.lbl_Bauteil.Location = new System.Drawing.Point(11, 158);
                        this.lbl_Bauteil.Name = "lbl_Bauteil";
                        this.lbl_Bauteil.Size = new System.Drawing.Size(42, 13);
                        this.lbl_Bauteil.TabIndex = 14;
                        this.lbl_Bauteil.Text = "Bauteil:";
                        // 
                        // txt_kopf6
                        // 
                        this.txt_kopf6.Location = new System.Drawing.Point(83, 175);
                        this.txt_kopf6.Name = "txt_kopf6";
                        this.txt_kopf6.Size = new System.Drawing.Size(148, 20);
                        this.txt_kopf6.TabIndex = 17;
                        this.txt_kopf6.TextChanged += new System.EventHandler(this.txt_kopf6_TextChanged);
                        this.txt_kopf6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf6_KeyDown);
                        this.txt_kopf6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf6_KeyPress);
                        // 
                        // lbl_Plan
                        // 
                        this.lbl_Plan.AutoSize = true;
                        this.lbl_Plan.Location = new System.Drawing.Point(11, 178);
                        this.lbl_Plan.Name = "lbl_Plan";
                        this.lbl_Plan.Size = new System.Drawing.Size(31, 13);
                        this.lbl_Plan.TabIndex = 16;
                        this.lbl_Plan.Text = "Plan:";
                        // 
                        // txt_kopf7
                        // 
                        this.txt_kopf7.Location = new System.Drawing.Point(327, 54);
                        this.txt_kopf7.Name = "txt_kopf7";
                        this.txt_kopf7.Size = new System.Drawing.Size(99, 20);
                        this.txt_kopf7.TabIndex = 19;
                        this.txt_kopf7.TextChanged += new System.EventHandler(this.txt_kopf7_TextChanged);
                        this.txt_kopf7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf7_KeyDown);
                        this.txt_kopf7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf7_KeyPress);
                        // 
                        // lbl_Bearbeiter
                        // 
                        this.lbl_Bearbeiter.AutoSize = true;
                        this.lbl_Bearbeiter.Location = new System.Drawing.Point(247, 58);
                        this.lbl_Bearbeiter.Name = "lbl_Bearbeiter";
                        this.lbl_Bearbeiter.Size = new System.Drawing.Size(58, 13);
                        this.lbl_Bearbeiter.TabIndex = 18;
                        this.lbl_Bearbeiter.Text = "Bearbeiter:";
                        // 
                        // txt_kopf8
                        // 
                        this.txt_kopf8.Location = new System.Drawing.Point(327, 74);
                        this.txt_kopf8.Name = "txt_kopf8";
                        this.txt_kopf8.Size = new System.Drawing.Size(99, 20);
                        this.txt_kopf8.TabIndex = 21;
                        this.txt_kopf8.TextChanged += new System.EventHandler(this.txt_kopf8_TextChanged);
                        this.txt_kopf8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf8_KeyDown);
                        this.txt_kopf8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf8_KeyPress);
                        // 
                        // lbl_Liefernummer
                        // 
                        this.lbl_Liefernummer.AutoSize = true;
                        this.lbl_Liefernummer.Location = new System.Drawing.Point(247, 75);
                        this.lbl_Liefernummer.Name = "lbl_Liefernummer";
                        this.lbl_Liefernummer.Size = new System.Drawing.Size(48, 13);
                        this.lbl_Liefernummer.TabIndex = 20;
                        this.lbl_Liefernummer.Text = "Liefernr.:";
                        // 
                        // dateTimePicker_proddate
                        // 
                        this.dateTimePicker_proddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
                        this.dateTimePicker_proddate.Location = new System.Drawing.Point(327, 103);
                        this.dateTimePicker_proddate.Name = "dateTimePicker_proddate";
                        this.dateTimePicker_proddate.Size = new System.Drawing.Size(99, 20);
                        this.dateTimePicker_proddate.TabIndex = 22;
                        this.dateTimePicker_proddate.ValueChanged += new System.EventHandler(this.dateTimePicker_proddate_ValueChanged);
                        this.dateTimePicker_proddate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_proddate_KeyDown);
                        this.dateTimePicker_proddate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePicker_proddate_KeyPress);
                        // 
                        // lbl_Prodtermin
                        // 
                        this.lbl_Prodtermin.AutoSize = true;
                        this.lbl_Prodtermin.Location = new System.Drawing.Point(247, 106);
                        this.lbl_Prodtermin.Name = "lbl_Prodtermin";
                        this.lbl_Prodtermin.Size = new System.Drawing.Size(62, 13);
                        this.lbl_Prodtermin.TabIndex = 23;
                        this.lbl_Prodtermin.Text = "Vers.termin:";
                        // 
                        // txt_datum
                        // 
                        this.txt_datum.Enabled = false;
                        this.txt_datum.Location = new System.Drawing.Point(327, 123);
                        this.txt_datum.Name = "txt_datum";
                        this.txt_datum.Size = new System.Drawing.Size(99, 20);
                        this.txt_datum.TabIndex = 25;
                        this.txt_datum.TextChanged += new System.EventHandler(this.txt_datum_TextChanged);
                        this.txt_datum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_datum_KeyDown);
                        this.txt_datum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_datum_KeyPress);
                        // 
                        // lbl_Datum
                        // 
                        this.lbl_Datum.AutoSize = true;
                        this.lbl_Datum.Location = new System.Drawing.Point(247, 126);
                        this.lbl_Datum.Name = "lbl_Datum";
                        this.lbl_Datum.Size = new System.Drawing.Size(41, 13);
                        this.lbl_Datum.TabIndex = 24;
                        this.lbl_Datum.Text = "Datum:";
                        // 
                        // txt_abPosition
                        // 
                        this.txt_abPosition.Location = new System.Drawing.Point(327, 166);
                        this.txt_abPosition.Name = "txt_abPosition";
                        this.txt_abPosition.Size = new System.Drawing.Size(38, 20);
                        this.txt_abPosition.TabIndex = 27;
                        this.txt_abPosition.TextChanged += new System.EventHandler(this.txt_abPosition_TextChanged);
                        this.txt_abPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_abPosition_KeyDown);
                        this.txt_abPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_abPosition_KeyPress);
                        // 
                        // lbl_abPosition
                        // 
                        this.lbl_abPosition.AutoSize = true;
                        this.lbl_abPosition.Location = new System.Drawing.Point(247, 169);
                        this.lbl_abPosition.Name = "lbl_abPosition";
                        this.lbl_abPosition.Size = new System.Drawing.Size(62, 13);
                        this.lbl_abPosition.TabIndex = 26;
                        this.lbl_abPosition.Text = "ab Position:";
                        // 
                        // txt_bisPosition
                        // 
                        this.txt_bisPosition.Location = new System.Drawing.Point(327, 192);
                        this.txt_bisPosition.Name = "txt_bisPosition";
                        this.txt_bisPosition.Size = new System.Drawing.Size(38, 20);
                        this.txt_bisPosition.TabIndex = 29;
                        this.txt_bisPosition.TextChanged += new System.EventHandler(this.txt_bisPosition_TextChanged);
                        this.txt_bisPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bisPosition_KeyDown);
                        this.txt_bisPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bisPosition_KeyPress);
                        // 
                        // lbl_bisPosition
                        // 
                        this.lbl_bisPosition.AutoSize = true;
                        this.lbl_bisPosition.Location = new System.Drawing.Point(247, 195);
                        this.lbl_bisPosition.Name = "lbl_bisPosition";
                        this.lbl_bisPosition.Size = new System.Drawing.Size(63, 13);
                        this.lbl_bisPosition.TabIndex = 28;
                        this.lbl_bisPosition.Text = "bis Position:";
                        // 
                        // txt_seitennr
                        // 
                        this.txt_seitennr.Location = new System.Drawing.Point(327, 218);
                        this.txt_seitennr.Name = "txt_seitennr";
                        this.txt_seitennr.Size = new System.Drawing.Size(38, 20);
                        this.txt_seitennr.TabIndex = 31;
                        this.txt_seitennr.TextChanged += new System.EventHandler(this.txt_seitennr_TextChanged);
                        this.txt_seitennr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_seitennr_KeyDown);
                        this.txt_seitennr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_seitennr_KeyPress);
                        this.txt_seitennr.Leave += new System.EventHandler(this.txt_seitennr_Leave);
                        // 
                        // lbl_seitennr
                        // 
                        this.lbl_seitennr.AutoSize = true;
                        this.lbl_seitennr.Location = new System.Drawing.Point(247, 221);
                        this.lbl_seitennr.Name = "lbl_seitennr";
                        this.lbl_seitennr.Size = new System.Drawing.Size(49, 13);
                        this.lbl_seitennr.TabIndex = 30;
                        this.lbl_seitennr.Text = "Seitennr:";
                        // 
                        // combo_auftrag
                        // 
                        this.combo_auftrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.combo_auftrag.FormattingEnabled = true;
                        this.combo_auftrag.Location = new System.Drawing.Point(83, 21);
                        this.combo_auftrag.Name = "combo_auftrag";
                        this.combo_auftrag.Size = new System.Drawing.Size(266, 21);
                        this.combo_auftrag.TabIndex = 32;
                        this.combo_auftrag.TabStop = false;
                        this.combo_auftrag.SelectedIndexChanged += new System.EventHandler(this.combo_auftrag_SelectedIndexChanged);
                        // 
                        // button_plus
                        // 
                        this.button_plus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.button_plus.Location = new System.Drawing.Point(383, 186);
                        this.button_plus.Name = "button_plus";
                        this.button_plus.Size = new System.Drawing.Size(30, 28);
                        this.button_plus.TabIndex = 33;
                        this.button_plus.Text = "+";
                        this.button_plus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                        this.button_plus.UseVisualStyleBackColor = true;
                        this.button_plus.Click += new System.EventHandler(this.button_plus_Click);
                        // 
                        // button_berechnen
                        // 
                        this.button_berechnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.button_berechnen.Location = new System.Drawing.Point(419, 152);
                        this.button_berechnen.Name = "button_berechnen";
                        this.button_berechnen.Size = new System.Drawing.Size(112, 28);
                        this.button_berechnen.TabIndex = 34;
                        this.button_berechnen.Text = "Berechnen";
                        this.button_berechnen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                        this.button_berechnen.UseVisualStyleBackColor = true;
                        this.button_berechnen.Click += new System.EventHandler(this.button_berechnen_Click);
                        // 
                        // button_drucken
                        // 
                        this.button_drucken.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.button_drucken.Location = new System.Drawing.Point(419, 186);
                        this.button_drucken.Name = "button_drucken";
                        this.button_drucken.Size = new System.Drawing.Size(112, 28);
                        this.button_drucken.TabIndex = 35;
                        this.button_drucken.Text = "Drucken";
                        this.button_drucken.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                        this.button_drucken.UseVisualStyleBackColor = true;
                        this.button_drucken.Click += new System.EventHandler(this.button_drucken_Click);
                        // 
                        // check_m2rohre
                        // 
                        this.check_m2rohre.AutoSize = true;
                        this.check_m2rohre.BackColor = System.Drawing.Color.GreenYellow;
                        this.check_m2rohre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_m2rohre.Location = new System.Drawing.Point(570, 12);
                        this.check_m2rohre.Name = "check_m2rohre";
                        this.check_m2rohre.Size = new System.Drawing.Size(244, 17);
                        this.check_m2rohre.TabIndex = 37;
                        this.check_m2rohre.Text = "m2 Berechnung der Rohre u. runden Formteile";
                        this.check_m2rohre.UseVisualStyleBackColor = false;
                        this.check_m2rohre.CheckedChanged += new System.EventHandler(this.check_m2rohre_CheckedChanged);
                        // 
                        // check_gewicht
                        // 
                        this.check_gewicht.AutoSize = true;
                        this.check_gewicht.BackColor = System.Drawing.Color.GreenYellow;
                        this.check_gewicht.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_gewicht.Location = new System.Drawing.Point(570, 29);
                        this.check_gewicht.Name = "check_gewicht";
                        this.check_gewicht.Size = new System.Drawing.Size(127, 17);
                        this.check_gewicht.TabIndex = 38;
                        this.check_gewicht.Text = "Gewichtsberechnung";
                        this.check_gewicht.UseVisualStyleBackColor = false;
                        this.check_gewicht.CheckedChanged += new System.EventHandler(this.check_gewicht_CheckedChanged);
                        // 
                        // check_bemerkung
                        // 
                        this.check_bemerkung.AutoSize = true;
                        this.check_bemerkung.BackColor = System.Drawing.Color.Moccasin;
                        this.check_bemerkung.Checked = true;
                        this.check_bemerkung.CheckState = System.Windows.Forms.CheckState.Checked;
                        this.check_bemerkung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_bemerkung.Location = new System.Drawing.Point(570, 63);
                        this.check_bemerkung.Name = "check_bemerkung";
                        this.check_bemerkung.Size = new System.Drawing.Size(165, 17);
                        this.check_bemerkung.TabIndex = 40;
                        this.check_bemerkung.Text = "Bemerkungszeile ausdrucken";
                        this.check_bemerkung.UseVisualStyleBackColor = false;
                        this.check_bemerkung.CheckedChanged += new System.EventHandler(this.check_bemerkung_CheckedChanged);
                        // 
                        // check_fnr99
                        // 
                        this.check_fnr99.AutoSize = true;
                        this.check_fnr99.BackColor = System.Drawing.Color.Tomato;
                        this.check_fnr99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                        this.check_fnr99.Location = new System.Drawing.Point(570, 46);
                        this.check_fnr99.Name = "check_fnr99";
                        this.check_fnr99.Size = new System.Drawing.Size(142, 17);
                        this.check_fnr99.TabIndex = 39;
                        this.check_fnr99.Text = "Stückliste nur bis Fnr. 99";
                        this.check_fnr99.UseVisualStyleBackColor = false;
                        this.check_fnr99.CheckedChanged += new System.EventHandler(this.check_fnr99_CheckedChanged);
                        // 
                        // check_standardduct
                        // 
                        this.check_standardduct.AutoSize = true;
                        this.check_standardduct.BackColor = System.Drawing.Color.Moccasin;
                        this.check_standardduct.Checked = true;
                        this.check_standardduct.CheckState = System.Windows.Forms.CheckState.Checked;
                        this.check_standardduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_standardduct.Location = new System.Drawing.Point(570, 128);
                        this.check_standardduct.Name = "check_standardduct";
                        this.check_standardduct.Size = new System.Drawing.Size(171, 17);
                        this.check_standardduct.TabIndex = 44;
                        this.check_standardduct.Text = "Standardkanäle kennzeichnen";
                        this.check_standardduct.UseVisualStyleBackColor = false;
                        this.check_standardduct.CheckedChanged += new System.EventHandler(this.check_standardduct_CheckedChanged);
                        // 
                        // check_position
                        // 
                        this.check_position.AutoSize = true;
                        this.check_position.BackColor = System.Drawing.Color.Moccasin;
                        this.check_position.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_position.Location = new System.Drawing.Point(570, 112);
                        this.check_position.Name = "check_position";
                        this.check_position.Size = new System.Drawing.Size(171, 17);
                        this.check_position.TabIndex = 43;
                        this.check_position.Text = "Summen inkl. Positionsnummer";
                        this.check_position.UseVisualStyleBackColor = false;
                        this.check_position.CheckedChanged += new System.EventHandler(this.check_position_CheckedChanged);
                        // 
                        // check_summe
                        // 
                        this.check_summe.AutoSize = true;
                        this.check_summe.BackColor = System.Drawing.Color.Moccasin;
                        this.check_summe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_summe.Location = new System.Drawing.Point(570, 96);
                        this.check_summe.Name = "check_summe";
                        this.check_summe.Size = new System.Drawing.Size(188, 17);
                        this.check_summe.TabIndex = 42;
                        this.check_summe.Text = "Anzahl der Kanal- und Formstücke";
                        this.check_summe.UseVisualStyleBackColor = false;
                        this.check_summe.CheckedChanged += new System.EventHandler(this.check_summe_CheckedChanged);
                        // 
                        // check_profil
                        // 
                        this.check_profil.AutoSize = true;
                        this.check_profil.BackColor = System.Drawing.Color.Moccasin;
                        this.check_profil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_profil.Location = new System.Drawing.Point(570, 80);
                        this.check_profil.Name = "check_profil";
                        this.check_profil.Size = new System.Drawing.Size(214, 17);
                        this.check_profil.TabIndex = 41;
                        this.check_profil.Text = "Automatische Profilaufpreis-Berechnung";
                        this.check_profil.UseVisualStyleBackColor = false;
                        this.check_profil.CheckedChanged += new System.EventHandler(this.check_profil_CheckedChanged);
                        // 
                        // check_rohre
                        // 
                        this.check_rohre.AutoSize = true;
                        this.check_rohre.BackColor = System.Drawing.Color.Yellow;
                        this.check_rohre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_rohre.Location = new System.Drawing.Point(570, 194);
                        this.check_rohre.Name = "check_rohre";
                        this.check_rohre.Size = new System.Drawing.Size(162, 17);
                        this.check_rohre.TabIndex = 48;
                        this.check_rohre.Text = "Spiro-Rohre inkl. Formstücke";
                        this.check_rohre.UseVisualStyleBackColor = false;
                        this.check_rohre.CheckedChanged += new System.EventHandler(this.check_rohre_CheckedChanged);
                        // 
                        // check_rohrisol
                        // 
                        this.check_rohrisol.AutoSize = true;
                        this.check_rohrisol.BackColor = System.Drawing.Color.Orange;
                        this.check_rohrisol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_rohrisol.Location = new System.Drawing.Point(570, 160);
                        this.check_rohrisol.Name = "check_rohrisol";
                        this.check_rohrisol.Size = new System.Drawing.Size(130, 17);
                        this.check_rohrisol.TabIndex = 46;
                        this.check_rohrisol.Text = "Rohr-Isolierung in [lfm]";
                        this.check_rohrisol.UseVisualStyleBackColor = false;
                        this.check_rohrisol.CheckedChanged += new System.EventHandler(this.check_rohrisol_CheckedChanged);
                        // 
                        // check_passlaenge
                        // 
                        this.check_passlaenge.AutoSize = true;
                        this.check_passlaenge.BackColor = System.Drawing.Color.Moccasin;
                        this.check_passlaenge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_passlaenge.Location = new System.Drawing.Point(570, 144);
                        this.check_passlaenge.Name = "check_passlaenge";
                        this.check_passlaenge.Size = new System.Drawing.Size(147, 17);
                        this.check_passlaenge.TabIndex = 45;
                        this.check_passlaenge.Text = "Paßlängencode anzeigen";
                        this.check_passlaenge.UseVisualStyleBackColor = false;
                        this.check_passlaenge.CheckedChanged += new System.EventHandler(this.check_passlaenge_CheckedChanged);
                        // 
                        // check_logo
                        // 
                        this.check_logo.AutoSize = true;
                        this.check_logo.BackColor = System.Drawing.Color.Yellow;
                        this.check_logo.Checked = true;
                        this.check_logo.CheckState = System.Windows.Forms.CheckState.Checked;
                        this.check_logo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_logo.Location = new System.Drawing.Point(570, 210);
                        this.check_logo.Name = "check_logo";
                        this.check_logo.Size = new System.Drawing.Size(109, 17);
                        this.check_logo.TabIndex = 49;
                        this.check_logo.Text = "Logo ausdrucken";
                        this.check_logo.UseVisualStyleBackColor = false;
                        this.check_logo.CheckedChanged += new System.EventHandler(this.check_logo_CheckedChanged);
                        // 
                        // lbl_drucker
                        // 
                        this.lbl_drucker.AutoSize = true;
                        this.lbl_drucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lbl_drucker.Location = new System.Drawing.Point(697, 237);
                        this.lbl_drucker.Name = "lbl_drucker";
                        this.lbl_drucker.Size = new System.Drawing.Size(106, 13);
                        this.lbl_drucker.TabIndex = 50;
                        this.lbl_drucker.Text = "Aktueller Drucker";
                        // 
                        // button_druckerwaehlen
                        // 
                        this.button_druckerwaehlen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.button_druckerwaehlen.Location = new System.Drawing.Point(560, 231);
                        this.button_druckerwaehlen.Name = "button_druckerwaehlen";
                        this.button_druckerwaehlen.Size = new System.Drawing.Size(131, 25);
                        this.button_druckerwaehlen.TabIndex = 51;
                        this.button_druckerwaehlen.Text = "Drucker wählen  >>";
                        this.button_druckerwaehlen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                        this.button_druckerwaehlen.UseVisualStyleBackColor = true;
                        this.button_druckerwaehlen.Click += new System.EventHandler(this.button_druckerwaehlen_Click);
                        // 
                        // txt_Ausgabe
                        // 
                        this.txt_Ausgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
                        this.txt_Ausgabe.Location = new System.Drawing.Point(14, 281);
                        this.txt_Ausgabe.Name = "txt_Ausgabe";
                        this.txt_Ausgabe.Size = new System.Drawing.Size(890, 282);
                        this.txt_Ausgabe.TabIndex = 53;
                        this.txt_Ausgabe.Text = "";
                        // 
                        // button_vorschau
                        // 
                        this.button_vorschau.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.button_vorschau.Location = new System.Drawing.Point(419, 220);
                        this.button_vorschau.Name = "button_vorschau";
                        this.button_vorschau.Size = new System.Drawing.Size(112, 28);
                        this.button_vorschau.TabIndex = 54;
                        this.button_vorschau.Text = "Vorschau";
                        this.button_vorschau.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                        this.button_vorschau.UseVisualStyleBackColor = true;
                        this.button_vorschau.Visible = false;
                        this.button_vorschau.Click += new System.EventHandler(this.button_vorschau_Click);
                        // 
                        // check_200sonder
                        // 
                        this.check_200sonder.AutoSize = true;
                        this.check_200sonder.BackColor = System.Drawing.Color.Orange;
                        this.check_200sonder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_200sonder.Location = new System.Drawing.Point(570, 177);
                        this.check_200sonder.Name = "check_200sonder";
                        this.check_200sonder.Size = new System.Drawing.Size(135, 17);
                        this.check_200sonder.TabIndex = 55;
                        this.check_200sonder.Text = "<=200mm Sonderkanal";
                        this.check_200sonder.UseVisualStyleBackColor = false;
                        this.check_200sonder.CheckedChanged += new System.EventHandler(this.check_200sonder_CheckedChanged);
                        // 
                        // lbl_welcheAnlagen
                        // 
                        this.lbl_welcheAnlagen.AutoSize = true;
                        this.lbl_welcheAnlagen.Location = new System.Drawing.Point(86, 263);
                        this.lbl_welcheAnlagen.Name = "lbl_welcheAnlagen";
                        this.lbl_welcheAnlagen.Size = new System.Drawing.Size(0, 13);
                        this.lbl_welcheAnlagen.TabIndex = 56;
                        // 
                        // button_clear
                        // 
                        this.button_clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.button_clear.Location = new System.Drawing.Point(383, 152);
                        this.button_clear.Name = "button_clear";
                        this.button_clear.Size = new System.Drawing.Size(30, 28);
                        this.button_clear.TabIndex = 57;
                        this.button_clear.Text = "C";
                        this.button_clear.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                        this.button_clear.UseVisualStyleBackColor = true;
                        this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
                        // 
                        // lbl_aktdrucker
                        // 
                        this.lbl_aktdrucker.AutoSize = true;
                        this.lbl_aktdrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lbl_aktdrucker.Location = new System.Drawing.Point(697, 255);
                        this.lbl_aktdrucker.Name = "lbl_aktdrucker";
                        this.lbl_aktdrucker.Size = new System.Drawing.Size(70, 13);
                        this.lbl_aktdrucker.TabIndex = 59;
                        this.lbl_aktdrucker.Text = "aktDrucker";
                        // 
                        // txt_kopf9
                        // 
                        this.txt_kopf9.Location = new System.Drawing.Point(83, 195);
                        this.txt_kopf9.Name = "txt_kopf9";
                        this.txt_kopf9.Size = new System.Drawing.Size(148, 20);
                        this.txt_kopf9.TabIndex = 18;
                        this.txt_kopf9.TextChanged += new System.EventHandler(this.txt_kopf9_TextChanged);
                        this.txt_kopf9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kopf9_KeyDown);
                        this.txt_kopf9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_kopf9_KeyPress);
                        // 
                        // lbl_ausfuehrung
                        // 
                        this.lbl_ausfuehrung.AutoSize = true;
                        this.lbl_ausfuehrung.Location = new System.Drawing.Point(11, 197);
                        this.lbl_ausfuehrung.Name = "lbl_ausfuehrung";
                        this.lbl_ausfuehrung.Size = new System.Drawing.Size(64, 13);
                        this.lbl_ausfuehrung.TabIndex = 60;
                        this.lbl_ausfuehrung.Text = "Ausführung:";
                        // 
                        // check_H6015
                        // 
                        this.check_H6015.AutoSize = true;
                        this.check_H6015.BackColor = System.Drawing.Color.Yellow;
                        this.check_H6015.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_H6015.Location = new System.Drawing.Point(430, 29);
                        this.check_H6015.Name = "check_H6015";
                        this.check_H6015.Size = new System.Drawing.Size(100, 17);
                        this.check_H6015.TabIndex = 61;
                        this.check_H6015.Text = "H6015 07-2006";
                        this.check_H6015.UseVisualStyleBackColor = false;
                        // 
                        // check_DIN
                        // 
                        this.check_DIN.AutoSize = true;
                        this.check_DIN.BackColor = System.Drawing.Color.LightBlue;
                        this.check_DIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_DIN.Location = new System.Drawing.Point(430, 46);
                        this.check_DIN.Name = "check_DIN";
                        this.check_DIN.Size = new System.Drawing.Size(117, 17);
                        this.check_DIN.TabIndex = 62;
                        this.check_DIN.Text = "DIN18379 04-2010";
                        this.check_DIN.UseVisualStyleBackColor = false;
                        // 
                        // check_M7615
                        // 
                        this.check_M7615.AutoSize = true;
                        this.check_M7615.BackColor = System.Drawing.Color.LightSalmon;
                        this.check_M7615.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_M7615.Location = new System.Drawing.Point(430, 63);
                        this.check_M7615.Name = "check_M7615";
                        this.check_M7615.Size = new System.Drawing.Size(59, 17);
                        this.check_M7615.TabIndex = 63;
                        this.check_M7615.Text = "M7615";
                        this.check_M7615.UseVisualStyleBackColor = false;
                        // 
                        // label1
                        // 
                        this.label1.AutoSize = true;
                        this.label1.Location = new System.Drawing.Point(427, 13);
                        this.label1.Name = "label1";
                        this.label1.Size = new System.Drawing.Size(136, 13);
                        this.label1.TabIndex = 64;
                        this.label1.Text = "zusätzliche Norm anzeigen:";
                        // 
                        // check_kleiner200Sonder
                        // 
                        this.check_kleiner200Sonder.AutoSize = true;
                        this.check_kleiner200Sonder.BackColor = System.Drawing.Color.Orange;
                        this.check_kleiner200Sonder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_kleiner200Sonder.Location = new System.Drawing.Point(744, 177);
                        this.check_kleiner200Sonder.Name = "check_kleiner200Sonder";
                        this.check_kleiner200Sonder.Size = new System.Drawing.Size(129, 17);
                        this.check_kleiner200Sonder.TabIndex = 65;
                        this.check_kleiner200Sonder.Text = "<200mm Sonderkanal";
                        this.check_kleiner200Sonder.UseVisualStyleBackColor = false;
                        this.check_kleiner200Sonder.CheckedChanged += new System.EventHandler(this.check_kleiner200Sonder_CheckedChanged);
                        // 
                        // check_MonVers
                        // 
                        this.check_MonVers.AutoSize = true;
                        this.check_MonVers.Location = new System.Drawing.Point(430, 129);
                        this.check_MonVers.Name = "check_MonVers";
                        this.check_MonVers.Size = new System.Drawing.Size(106, 17);
                        this.check_MonVers.TabIndex = 66;
                        this.check_MonVers.Text = "Montage-Anischt";
                        this.check_MonVers.UseVisualStyleBackColor = true;
                        this.check_MonVers.CheckedChanged += new System.EventHandler(this.check_MonVers_CheckedChanged);
                        // 
                        // button_SpiroOption
                        // 
                        this.button_SpiroOption.BackgroundImage = global::MidaFen.Properties.Resources.IconRohr;
                        this.button_SpiroOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        this.button_SpiroOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.button_SpiroOption.Location = new System.Drawing.Point(790, 195);
                        this.button_SpiroOption.Name = "button_SpiroOption";
                        this.button_SpiroOption.Size = new System.Drawing.Size(30, 28);
                        this.button_SpiroOption.TabIndex = 148;
                        this.button_SpiroOption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                        this.button_SpiroOption.UseVisualStyleBackColor = true;
                        this.button_SpiroOption.Visible = false;
                        this.button_SpiroOption.Click += new System.EventHandler(this.button_SpiroOption_Click);
                        // 
                        // button_excelExport
                        // 
                        this.button_excelExport.BackgroundImage = global::MidaFen.Properties.Resources.excel_icon;
                        this.button_excelExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        this.button_excelExport.Location = new System.Drawing.Point(14, 229);
                        this.button_excelExport.Name = "button_excelExport";
                        this.button_excelExport.Size = new System.Drawing.Size(49, 46);
                        this.button_excelExport.TabIndex = 58;
                        this.button_excelExport.TabStop = false;
                        this.button_excelExport.UseVisualStyleBackColor = true;
                        this.button_excelExport.Click += new System.EventHandler(this.button_excelExport_Click);
                        // 
                        // check_AumCZ
                        // 
                        this.check_AumCZ.AutoSize = true;
                        this.check_AumCZ.BackColor = System.Drawing.Color.LimeGreen;
                        this.check_AumCZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.check_AumCZ.Location = new System.Drawing.Point(570, 255);
                        this.check_AumCZ.Name = "check_AumCZ";
                        this.check_AumCZ.Size = new System.Drawing.Size(93, 17);
                        this.check_AumCZ.TabIndex = 149;
                        this.check_AumCZ.Text = "für Dralaren CZ";
                        this.check_AumCZ.UseVisualStyleBackColor = false;
                        this.check_AumCZ.CheckedChanged += new System.EventHandler(this.check_AumCZ_CheckedChanged);
                        // 
                        // DruckStueckliste
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.ClientSize = new System.Drawing.Size(916, 576);
            this.Controls.Add(this.check_AumCZ);
            this.Controls.Add(this.button_SpiroOption);
                        this.Controls.Add(this.check_MonVers);
                        this.Controls.Add(this.check_kleiner200Sonder);
                        this.Controls.Add(this.label1);
                        this.Controls.Add(this.check_M7615);
                        this.Controls.Add(this.check_DIN);
                        this.Controls.Add(this.check_H6015);
                        this.Controls.Add(this.txt_kopf9);
                        this.Controls.Add(this.lbl_ausfuehrung);
                        this.Controls.Add(this.lbl_aktdrucker);
                        this.Controls.Add(this.button_excelExport);
                        this.Controls.Add(this.button_clear);
                        this.Controls.Add(this.lbl_welcheAnlagen);
                        this.Controls.Add(this.check_200sonder);
                        this.Controls.Add(this.button_vorschau);
                        this.Controls.Add(this.txt_Ausgabe);
                        this.Controls.Add(this.button_druckerwaehlen);
                        this.Controls.Add(this.lbl_drucker);
                        this.Controls.Add(this.check_logo);
                        this.Controls.Add(this.check_rohre);
                        this.Controls.Add(this.check_rohrisol);
                        this.Controls.Add(this.check_passlaenge);
                        this.Controls.Add(this.check_standardduct);
                        this.Controls.Add(this.check_position);
                        this.Controls.Add(this.check_summe);
                        this.Controls.Add(this.check_profil);
                        this.Controls.Add(this.check_bemerkung);
                        this.Controls.Add(this.check_fnr99);
                        this.Controls.Add(this.check_gewicht);
                        this.Controls.Add(this.check_m2rohre);
                        this.Controls.Add(this.button_drucken);
                        this.Controls.Add(this.button_berechnen);
                        this.Controls.Add(this.button_plus);
                        this.Controls.Add(this.combo_auftrag);
                        this.Controls.Add(this.txt_seitennr);
                        this.Controls.Add(this.lbl_seitennr);
                        this.Controls.Add(this.txt_bisPosition);
                        this.Controls.Add(this.lbl_bisPosition);
                        this.Controls.Add(this.txt_abPosition);
                        this.Controls.Add(this.lbl_abPosition);
                        this.Controls.Add(this.txt_datum);
                        this.Controls.Add(this.lbl_Datum);
                        this.Controls.Add(this.lbl_Prodtermin);
                        this.Controls.Add(this.dateTimePicker_proddate);
                        this.Controls.Add(this.txt_kopf8);
                        this.Controls.Add(this.lbl_Liefernummer);
                        this.Controls.Add(this.txt_kopf7);
                        this.Controls.Add(this.lbl_Bearbeiter);
                        this.Controls.Add(this.txt_kopf6);
                        this.Controls.Add(this.lbl_Plan);
                        this.Controls.Add(this.txt_kopf5);
                        this.Controls.Add(this.lbl_Bauteil);
                        this.Controls.Add(this.txt_kopf4);
                        this.Controls.Add(this.lbl_Projekt);
                        this.Controls.Add(this.txt_kopf3);
                        this.Controls.Add(this.txt_kopf2);
                        this.Controls.Add(this.lbl_BestNr);
                        this.Controls.Add(this.txt_kopf1);
                        this.Controls.Add(this.txt_kopf0);
                        this.Controls.Add(this.lbl_Firma);
                        this.Controls.Add(this.lbl_Auftrag);
                        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                        this.MaximumSize = new System.Drawing.Size(1200, 1024);
                        this.MinimumSize = new System.Drawing.Size(915, 568);
                        this.Name = "DruckStueckliste";
                        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        this.Text = "Stückliste drucken";
                        this.ResumeLayout(false);
                        this.PerformLayout();

        }
    }
}
