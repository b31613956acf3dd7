/*
 * Edits the base entry for the article being entered in an Artikeleingabe form: a number, a labour
 * price and an other-costs price with their price-basis texts, and six discount percentages. The
 * constructor looks up an existing entry by project, firm, article number, description, unit and a
 * dimension key from getDimTextToArtikel, and fills the fields from it. It then fills blank
 * discounts from the project and shows a label when any discount differs from the project's value.
 * On OK the same key chooses between update and insert, and each of those receives this form. The
 * change and key handlers keep numeric fields parseable and let Enter and '+' move the focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MidaFen
{
    public class LV_Info : Form
    {
        /// <summary>
        /// The owning entry form supplies the data access, the order, the project and every key
        /// input. Only the Artikeleingabe constructor sets it, and both button_ok_Click and
        /// getDimTextToArtikel depend on it.
        /// </summary>
        public Artikeleingabe Ae;
        private Label label1;
        private Label label2;
        private Label label3;
        private Button button_ok;
        /// <summary>
        /// These text boxes are public so that code outside the form, such as the Sql object that
        /// receives this form on OK, can reach them.
        /// </summary>
        public TextBox txt_LVNummer;
        public TextBox txt_Lohn;
        public TextBox txt_Sonstiges;
        public TextBox txt_PreisbasisLohn;
        public TextBox txt_PreisbasisSonstiges;
        private Label label4;
        private Label label5;
        private Label lbl_rabatt1;
        private Label label9;
        private Label lbl_mrabatt;
        private Label label11;
        private Label lbl_rabatt2;
        public TextBox txt_rs2;
        public TextBox txt_rl2;
        public TextBox txt_rs1;
        public TextBox txt_mrsonst;
        public TextBox txt_rl1;
        public TextBox txt_mrlohn;
        private Label label_Abweichung;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls and leaves Ae null.
        /// </summary>
        public LV_Info()
        {
            // Erforderlich für die Windows Form-Designerunterstützung
            InitializeComponent();
        }

        public LV_Info(Artikeleingabe ae)
        {
            Ae = ae;
            // The controls must exist before the lines below assign their texts.
            InitializeComponent();
            bool abweichung = false;
            // The key is built once and used for both the existence check and the row fetch.
            string dim = getDimTextToArtikel();
            if (Ae.Sql.existiertBasisEintrag(Ae.Auftrag.IDProjekt, Ae.Auftrag.IDFirma, Ae.txt_ArtikelNr.Text.Trim(), Ae.combo_Bezeichnung.Text.Trim(), dim, Ae.Einheit.Trim()))
            {
                // Original Basis-Eintrag holen, wenn einer vorhanden ist
                LVInfoRow info = Ae.Sql.selectKonzeptRow(Ae.Auftrag.IDProjekt, Ae.Auftrag.IDFirma, Ae.txt_ArtikelNr.Text.Trim(), Ae.combo_Bezeichnung.Text.Trim(), dim, Ae.Einheit.Trim());
                txt_LVNummer.Text = info.LVNummer;
                // This assignment runs txt_Lohn_TextChanged, so a stored price that
                // decimal.TryParse rejects under the current culture ends up blank.
                txt_Lohn.Text = info.Lohnpreis;
                txt_PreisbasisLohn.Text = info.LohnbasisText;
                txt_Sonstiges.Text = info.Sonstigespreis;
                txt_PreisbasisSonstiges.Text = info.SonstigesbasisText;
                txt_mrlohn.Text = info.MRLohn;
                txt_mrsonst.Text = info.MRSonst;
                txt_rl1.Text = info.RL1;
                txt_rl2.Text = info.RL2;
                txt_rs1.Text = info.RS1;
                txt_rs2.Text = info.RS2;
            }
            // Only when a project is present: blank discounts take the project's values, while
            // nonblank values from the entry are kept.
            if (Ae.Projekt != null)
            {
                // Projektrabatte, falls nötig, einsetzen
                if(txt_mrlohn.Text == "")
                    txt_mrlohn.Text = Ae.Projekt.MRLohn;
                if(txt_mrsonst.Text == "")
                    txt_mrsonst.Text = Ae.Projekt.MRSonst;
                if(txt_rl1.Text == "")
                    txt_rl1.Text = Ae.Projekt.RL1;
                if(txt_rl2.Text == "")
                    txt_rl2.Text = Ae.Projekt.RL2;
                if(txt_rs1.Text == "")
                    txt_rs1.Text = Ae.Projekt.RS1;
                if(txt_rs2.Text == "")
                    txt_rs2.Text = Ae.Projekt.RS2;

                // The comparison is on text, so an entry value of "5" and a project value of
                // "5.00" count as a deviation.
                if (txt_mrlohn.Text != Ae.Projekt.MRLohn
                    || txt_rl1.Text != Ae.Projekt.RL1
                    || txt_rl2.Text != Ae.Projekt.RL2
                    || txt_mrsonst.Text != Ae.Projekt.MRSonst
                    || txt_rs1.Text != Ae.Projekt.RS1
                    || txt_rs2.Text != Ae.Projekt.RS2)
                    abweichung = true;

                // The label starts hidden from InitializeComponent, and only this line makes it
                // visible.
                if (abweichung)
                    label_Abweichung.Visible = true;
            }
            // The length is taken without trimming, unlike the trimmed number used in the lookup.
            // This step runs after the deviation check, so the label can stay visible even though
            // the other-costs discounts are cleared below.
            if (ae.txt_ArtikelNr.Text.Length == 5) // Material
            {
                txt_Sonstiges.Text = "";
                txt_PreisbasisSonstiges.Text = "";
                txt_mrsonst.Text = "";
                txt_rs1.Text = "";
                txt_rs2.Text = "";

                // These fields are both disabled and read-only, so the blanks set above are what
                // OK hands on with this form.
                txt_Sonstiges.Enabled = false;
                txt_PreisbasisSonstiges.Enabled = false;
                txt_mrsonst.Enabled = false;
                txt_rs1.Enabled = false;
                txt_rs2.Enabled = false;

                txt_Sonstiges.ReadOnly = true;
                txt_PreisbasisSonstiges.ReadOnly = true;
                txt_mrsonst.ReadOnly = true;
                txt_rs1.ReadOnly = true;
                txt_rs2.ReadOnly = true;
            }
        }

        /// <summary>
        /// OK rebuilds the key from the entry form's current state and chooses update when that key
        /// already exists, insert otherwise. Setting DialogResult closes a modally shown dialog. An
        /// exception from update or insert skips that line and leaves the dialog open.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            string dim = getDimTextToArtikel();
            if (Ae.Sql.existiertBasisEintrag(Ae.Auftrag.IDProjekt, Ae.Auftrag.IDFirma, Ae.txt_ArtikelNr.Text.Trim(), Ae.combo_Bezeichnung.Text.Trim(), dim, Ae.Einheit.Trim()))
            {
                Ae.Sql.updateBasisEintrag(this);
            }
            else
            {
                Ae.Sql.insertBasisEintrag(this);
            }
            
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The price is reformatted to two decimals in the current culture, so 12.5 becomes 12.50.
        /// Parse does not throw here because the TextChanged handler has already reduced the text
        /// to something parseable or to an empty string.
        /// </summary>
        private void txt_Lohn_Leave(object sender, EventArgs e)
        {
            if (txt_Lohn.Text != "")
                txt_Lohn.Text = decimal.Parse(txt_Lohn.Text).ToString("0.00");
        }

        private void txt_Sonstiges_Leave(object sender, EventArgs e)
        {
            if (txt_Sonstiges.Text != "")
                txt_Sonstiges.Text = decimal.Parse(txt_Sonstiges.Text).ToString("0.00");
        }

        /// <summary>
        /// Any keystroke that leaves the text unparseable wipes the whole field, so a leading minus
        /// sign typed on its own clears it at once.
        /// </summary>
        private void txt_Lohn_TextChanged(object sender, EventArgs e)
        {
            decimal test;
            if (!decimal.TryParse(txt_Lohn.Text, out test) || txt_Lohn.Text == "")
                txt_Lohn.Text = "";
        }

        /// <summary>
        /// Follows the same rule as the labour price.
        /// </summary>
        private void txt_Sonstiges_TextChanged(object sender, EventArgs e)
        {
            decimal test;
            if (!decimal.TryParse(txt_Sonstiges.Text, out test) || txt_Sonstiges.Text == "")
                txt_Sonstiges.Text = "";
        }

        /// <summary>
        /// Enter moves the focus forward, and '+' moves it backward by sending Shift+Tab. Setting
        /// Handled keeps either character out of the box, so '+' can never be typed here. If
        /// SendKeys throws, a message box is shown instead.
        /// </summary>
        private void txt_LVNummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
                if (e.KeyChar == '+')
                {
                    e.Handled = true;
                    SendKeys.Send("+{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Uses the same Enter and '+' navigation as the LV number field.
        /// </summary>
        private void txt_Lohn_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
                if (e.KeyChar == '+')
                {
                    e.Handled = true;
                    SendKeys.Send("+{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Uses the same Enter and '+' navigation as the LV number field.
        /// </summary>
        private void txt_Sonstiges_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
                if (e.KeyChar == '+')
                {
                    e.Handled = true;
                    SendKeys.Send("+{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds a key from dimension fields 1 to 6, 8 and 10, each right-aligned to width five,
        /// for eight columns. A field of "0" or an empty field becomes five blanks. For example,
        /// dim1 "100", dim3 "50" and the rest "0" give "100", eight spaces and "50" after the final
        /// trim. PadLeft does not cut values longer than five characters, so such a value shifts
        /// all later columns.
        /// </summary>
        public string getDimTextToArtikel()
        {
            string name = "";

            // Only trailing spaces are removed, so leading spaces stay and count toward the width
            // of five.
            if (Ae.txt_dim1.Text.TrimEnd() != "0")
            {
                name += Ae.txt_dim1.Text.TrimEnd().PadLeft(5);
            }
            else
            {
                name += "".PadLeft(5);
            }
            if (Ae.txt_dim2.Text.TrimEnd() != "0")
            {
                name += Ae.txt_dim2.Text.TrimEnd().PadLeft(5);
            }
            else
            {
                name += "".PadLeft(5);
            }
            if (Ae.txt_dim3.Text.TrimEnd() != "0")
            {
                name += Ae.txt_dim3.Text.TrimEnd().PadLeft(5);
            }
            else
            {
                name += "".PadLeft(5);
            }
            if (Ae.txt_dim4.Text.TrimEnd() != "0")
            {
                name += Ae.txt_dim4.Text.TrimEnd().PadLeft(5);
            }
            else
            {
                name += "".PadLeft(5);
            }
            if (Ae.txt_dim5.Text.TrimEnd() != "0")
            {
                name += Ae.txt_dim5.Text.TrimEnd().PadLeft(5);
            }
            else
            {
                name += "".PadLeft(5);
            }
            if (Ae.txt_dim6.Text.TrimEnd() != "0")
            {
                name += Ae.txt_dim6.Text.TrimEnd().PadLeft(5);
            }
            else
            {
                name += "".PadLeft(5);
            }
            if (Ae.txt_dim8.Text.TrimEnd() != "0")
            {
                name += Ae.txt_dim8.Text.TrimEnd().PadLeft(5);
            }
            else
            {
                name += "".PadLeft(5);
            }
            // The unit comparison is exact and case-sensitive. For Lfm and mm the dim10 column is
            // always blank.
            if (Ae.Einheit.Trim() == "Lfm" || Ae.Einheit.Trim() == "mm")
            {
                name += "".PadLeft(5);
            }
            else
            {
                if (Ae.txt_dim10.Text.TrimEnd() != "0")
                {
                    name += Ae.txt_dim10.Text.TrimEnd().PadLeft(5);
                }
                else
                {
                    name += "".PadLeft(5);
                }
            }
            // Trimming both ends drops the blank columns at the start and at the end of the key.
            return name.Trim();
        }

        /// <summary>
        /// Uses the same Enter and '+' navigation as the LV number field.
        /// </summary>
        private void txt_PreisbasisSonstiges_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
                if (e.KeyChar == '+')
                {
                    e.Handled = true;
                    SendKeys.Send("+{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Uses the same Enter and '+' navigation as the LV number field.
        /// </summary>
        private void txt_PreisbasisLohn_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
                if (e.KeyChar == '+')
                {
                    e.Handled = true;
                    SendKeys.Send("+{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Unlike the price fields, text that does not parse, including an empty field, is cleared
        /// and the focus is pulled back to this box. Deleting the last digit therefore keeps the
        /// user here.
        /// </summary>
        private void txt_mrlohn_TextChanged(object sender, EventArgs e)
        {
            decimal test;
            if (!decimal.TryParse(txt_mrlohn.Text, out test))
            {
                txt_mrlohn.Text = "";
                txt_mrlohn.Focus();
            }
        }

        /// <summary>
        /// Follows the same clear-and-refocus rule as txt_mrlohn.
        /// </summary>
        private void txt_rl1_TextChanged(object sender, EventArgs e)
        {
            decimal test;
            if (!decimal.TryParse(txt_rl1.Text, out test))
            {
                txt_rl1.Text = "";
                txt_rl1.Focus();
            }
        }

        /// <summary>
        /// Follows the same clear-and-refocus rule as txt_mrlohn.
        /// </summary>
        private void txt_rl2_TextChanged(object sender, EventArgs e)
        {
            decimal test;
            if (!decimal.TryParse(txt_rl2.Text, out test))
            {
                txt_rl2.Text = "";
                txt_rl2.Focus();
            }
        }

        /// <summary>
        /// Follows the same clear-and-refocus rule as txt_mrlohn.
        /// </summary>
        private void txt_mrsonst_TextChanged(object sender, EventArgs e)
        {
            decimal test;
            if (!decimal.TryParse(txt_mrsonst.Text, out test))
            {
                txt_mrsonst.Text = "";
                txt_mrsonst.Focus();
            }
        }

        /// <summary>
        /// Follows the same clear-and-refocus rule as txt_mrlohn.
        /// </summary>
        private void txt_rs1_TextChanged(object sender, EventArgs e)
        {
            decimal test;
            if (!decimal.TryParse(txt_rs1.Text, out test))
            {
                txt_rs1.Text = "";
                txt_rs1.Focus();
            }
        }

        /// <summary>
        /// Follows the same clear-and-refocus rule as txt_mrlohn.
        /// </summary>
        private void txt_rs2_TextChanged(object sender, EventArgs e)
        {
            decimal test;
            if (!decimal.TryParse(txt_rs2.Text, out test))
            {
                txt_rs2.Text = "";
                txt_rs2.Focus();
            }
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so only the base disposal does
            // any work.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.txt_LVNummer = new System.Windows.Forms.TextBox();
            this.txt_Lohn = new System.Windows.Forms.TextBox();
            this.txt_Sonstiges = new System.Windows.Forms.TextBox();
            this.txt_PreisbasisLohn = new System.Windows.Forms.TextBox();
            this.txt_PreisbasisSonstiges = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_rabatt1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_mrabatt = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_rabatt2 = new System.Windows.Forms.Label();
            this.txt_rs2 = new System.Windows.Forms.TextBox();
            this.txt_rl2 = new System.Windows.Forms.TextBox();
            this.txt_rs1 = new System.Windows.Forms.TextBox();
            this.txt_mrsonst = new System.Windows.Forms.TextBox();
            this.txt_rl1 = new System.Windows.Forms.TextBox();
            this.txt_mrlohn = new System.Windows.Forms.TextBox();
            this.label_Abweichung = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "LV-Nummer";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Lohn";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sonstiges";
            // button_ok
            this.button_ok.Location = new System.Drawing.Point(82, 85);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(82, 23);
            this.button_ok.TabIndex = 40;
            this.button_ok.Text = "Weiter";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // txt_LVNummer
            this.txt_LVNummer.Location = new System.Drawing.Point(82, 11);
            this.txt_LVNummer.Name = "txt_LVNummer";
            this.txt_LVNummer.Size = new System.Drawing.Size(82, 20);
            this.txt_LVNummer.TabIndex = 10;
            this.txt_LVNummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_LVNummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_LVNummer_KeyPress);
            // txt_Lohn
            this.txt_Lohn.Location = new System.Drawing.Point(82, 36);
            this.txt_Lohn.Name = "txt_Lohn";
            this.txt_Lohn.Size = new System.Drawing.Size(82, 20);
            this.txt_Lohn.TabIndex = 20;
            this.txt_Lohn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Lohn.TextChanged += new System.EventHandler(this.txt_Lohn_TextChanged);
            this.txt_Lohn.Leave += new System.EventHandler(this.txt_Lohn_Leave);
            this.txt_Lohn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Lohn_KeyPress);
            // txt_Sonstiges
            this.txt_Sonstiges.Location = new System.Drawing.Point(82, 61);
            this.txt_Sonstiges.Name = "txt_Sonstiges";
            this.txt_Sonstiges.Size = new System.Drawing.Size(82, 20);
            this.txt_Sonstiges.TabIndex = 30;
            this.txt_Sonstiges.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Sonstiges.TextChanged += new System.EventHandler(this.txt_Sonstiges_TextChanged);
            this.txt_Sonstiges.Leave += new System.EventHandler(this.txt_Sonstiges_Leave);
            this.txt_Sonstiges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sonstiges_KeyPress);
            // txt_PreisbasisLohn
            this.txt_PreisbasisLohn.Location = new System.Drawing.Point(221, 36);
            this.txt_PreisbasisLohn.Name = "txt_PreisbasisLohn";
            this.txt_PreisbasisLohn.Size = new System.Drawing.Size(107, 20);
            this.txt_PreisbasisLohn.TabIndex = 25;
            this.txt_PreisbasisLohn.TabStop = false;
            this.txt_PreisbasisLohn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_PreisbasisLohn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PreisbasisLohn_KeyPress);
            // txt_PreisbasisSonstiges
            this.txt_PreisbasisSonstiges.Location = new System.Drawing.Point(221, 61);
            this.txt_PreisbasisSonstiges.Name = "txt_PreisbasisSonstiges";
            this.txt_PreisbasisSonstiges.Size = new System.Drawing.Size(107, 20);
            this.txt_PreisbasisSonstiges.TabIndex = 35;
            this.txt_PreisbasisSonstiges.TabStop = false;
            this.txt_PreisbasisSonstiges.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_PreisbasisSonstiges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PreisbasisSonstiges_KeyPress);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(174, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 52;
            this.label4.Text = "L-Basis";
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(174, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 53;
            this.label5.Text = "S-Basis";
            // lbl_rabatt1
            this.lbl_rabatt1.AutoSize = true;
            this.lbl_rabatt1.Location = new System.Drawing.Point(398, 23);
            this.lbl_rabatt1.Name = "lbl_rabatt1";
            this.lbl_rabatt1.Size = new System.Drawing.Size(21, 13);
            this.lbl_rabatt1.TabIndex = 130;
            this.lbl_rabatt1.Text = "R1";
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(471, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 142;
            this.label9.Text = "%";
            // lbl_mrabatt
            this.lbl_mrabatt.AutoSize = true;
            this.lbl_mrabatt.Location = new System.Drawing.Point(358, 23);
            this.lbl_mrabatt.Name = "lbl_mrabatt";
            this.lbl_mrabatt.Size = new System.Drawing.Size(24, 13);
            this.lbl_mrabatt.TabIndex = 129;
            this.lbl_mrabatt.Text = "MR";
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(470, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 13);
            this.label11.TabIndex = 141;
            this.label11.Text = "%";
            // lbl_rabatt2
            this.lbl_rabatt2.AutoSize = true;
            this.lbl_rabatt2.Location = new System.Drawing.Point(440, 23);
            this.lbl_rabatt2.Name = "lbl_rabatt2";
            this.lbl_rabatt2.Size = new System.Drawing.Size(21, 13);
            this.lbl_rabatt2.TabIndex = 131;
            this.lbl_rabatt2.Text = "R2";
            // txt_rs2
            this.txt_rs2.BackColor = System.Drawing.SystemColors.Window;
            this.txt_rs2.Location = new System.Drawing.Point(431, 61);
            this.txt_rs2.Name = "txt_rs2";
            this.txt_rs2.Size = new System.Drawing.Size(38, 20);
            this.txt_rs2.TabIndex = 60;
            this.txt_rs2.TabStop = false;
            this.txt_rs2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rs2.TextChanged += new System.EventHandler(this.txt_rs2_TextChanged);
            // txt_rl2
            this.txt_rl2.BackColor = System.Drawing.SystemColors.Window;
            this.txt_rl2.Location = new System.Drawing.Point(431, 36);
            this.txt_rl2.Name = "txt_rl2";
            this.txt_rl2.Size = new System.Drawing.Size(38, 20);
            this.txt_rl2.TabIndex = 30;
            this.txt_rl2.TabStop = false;
            this.txt_rl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rl2.TextChanged += new System.EventHandler(this.txt_rl2_TextChanged);
            // txt_rs1
            this.txt_rs1.BackColor = System.Drawing.SystemColors.Window;
            this.txt_rs1.Location = new System.Drawing.Point(390, 61);
            this.txt_rs1.Name = "txt_rs1";
            this.txt_rs1.Size = new System.Drawing.Size(38, 20);
            this.txt_rs1.TabIndex = 50;
            this.txt_rs1.TabStop = false;
            this.txt_rs1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rs1.TextChanged += new System.EventHandler(this.txt_rs1_TextChanged);
            // txt_mrsonst
            this.txt_mrsonst.BackColor = System.Drawing.SystemColors.Window;
            this.txt_mrsonst.Location = new System.Drawing.Point(349, 61);
            this.txt_mrsonst.Name = "txt_mrsonst";
            this.txt_mrsonst.Size = new System.Drawing.Size(38, 20);
            this.txt_mrsonst.TabIndex = 40;
            this.txt_mrsonst.TabStop = false;
            this.txt_mrsonst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mrsonst.TextChanged += new System.EventHandler(this.txt_mrsonst_TextChanged);
            // txt_rl1
            this.txt_rl1.BackColor = System.Drawing.SystemColors.Window;
            this.txt_rl1.Location = new System.Drawing.Point(390, 36);
            this.txt_rl1.Name = "txt_rl1";
            this.txt_rl1.Size = new System.Drawing.Size(38, 20);
            this.txt_rl1.TabIndex = 20;
            this.txt_rl1.TabStop = false;
            this.txt_rl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rl1.TextChanged += new System.EventHandler(this.txt_rl1_TextChanged);
            // txt_mrlohn
            this.txt_mrlohn.BackColor = System.Drawing.SystemColors.Window;
            this.txt_mrlohn.Location = new System.Drawing.Point(349, 36);
            this.txt_mrlohn.Name = "txt_mrlohn";
            this.txt_mrlohn.Size = new System.Drawing.Size(38, 20);
            this.txt_mrlohn.TabIndex = 10;
            this.txt_mrlohn.TabStop = false;
            this.txt_mrlohn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mrlohn.TextChanged += new System.EventHandler(this.txt_mrlohn_TextChanged);
            // label_Abweichung
            this.label_Abweichung.AutoSize = true;
            this.label_Abweichung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Abweichung.Location = new System.Drawing.Point(320, 90);
            this.label_Abweichung.Name = "label_Abweichung";
            this.label_Abweichung.Size = new System.Drawing.Size(180, 13);
            this.label_Abweichung.TabIndex = 143;
            this.label_Abweichung.Text = "Abweichung vom Projektrabatt";
            this.label_Abweichung.Visible = false;
            // LV_Info
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Orange;
            this.ClientSize = new System.Drawing.Size(499, 117);
            this.ControlBox = false;
            this.Controls.Add(this.label_Abweichung);
            this.Controls.Add(this.lbl_rabatt1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_mrabatt);
            this.Controls.Add(this.txt_PreisbasisSonstiges);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_PreisbasisLohn);
            this.Controls.Add(this.lbl_rabatt2);
            this.Controls.Add(this.txt_Sonstiges);
            this.Controls.Add(this.txt_rs2);
            this.Controls.Add(this.txt_Lohn);
            this.Controls.Add(this.txt_LVNummer);
            this.Controls.Add(this.txt_rl2);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.txt_rs1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_mrsonst);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_rl1);
            this.Controls.Add(this.txt_mrlohn);
            this.Controls.Add(this.label1);
            this.MaximumSize = new System.Drawing.Size(515, 155);
            this.MinimumSize = new System.Drawing.Size(515, 155);
            this.Name = "LV_Info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LV Eingaben";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        
    }
}
