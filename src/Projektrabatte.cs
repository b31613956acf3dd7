using System;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Shows and saves the six discount rates of the project selected in the main window: the
    /// quantity discount (MR) and the discounts 1 and 2 (R1, R2), each for labour (Lohn) and for
    /// the other costs (Sonstiges). The invoice concept takes them as the project's defaults.
    /// </summary>
    public partial class Projektrabatte : Form
    {
        private Hauptfenster hf;
        private Projektrabatte_DB sql;

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        public Projektrabatte_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        /// <summary>
        /// The boxes start with the rates of Hf.AktProjekt. Without a current project they stay
        /// empty and nothing can be saved.
        /// </summary>
        public Projektrabatte(Hauptfenster hf)
        {
            InitializeComponent();
            Hf = hf;
            // The component reads the six boxes of this form when it saves.
            Sql = new Projektrabatte_DB(this);
            Sql.oleDbConnection_Projektrabatte_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;

            if (Hf.AktProjekt != null)
            {
                txt_projekt.Text = Hf.AktProjekt.Projektnummer + " " + Hf.AktProjekt.Bezeichnung;
                txt_mrlohn.Text = Hf.AktProjekt.MRLohn;
                txt_rl1.Text = Hf.AktProjekt.RL1;
                txt_rl2.Text = Hf.AktProjekt.RL2;
                txt_mrsonst.Text = Hf.AktProjekt.MRSonst;
                txt_rs1.Text = Hf.AktProjekt.RS1;
                txt_rs2.Text = Hf.AktProjekt.RS2;
            }
            else
                button_speichern.Enabled = false;

            macheSpracheinstellungen();
        }

        /// <summary>
        /// Only "Deutsch" and "English" are recognised; any other value keeps the designer texts.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Projektrabatte";
                lbl_projekt.Text = "Projekt:";
                lbl_lohn.Text = "Lohn";
                lbl_sonstiges.Text = "Sonstiges";
                button_speichern.Text = "Speichern";
                button_abbrechen.Text = "Abbrechen";
            }
            if (Hf.Sprache == "English")
            {
                this.Text = "Project discounts";
                lbl_projekt.Text = "Project:";
                lbl_lohn.Text = "Salary";
                lbl_sonstiges.Text = "Other";
                button_speichern.Text = "Save";
                button_abbrechen.Text = "Cancel";
            }
        }

        /// <summary>
        /// Writes the six boxes to the project row and closes with OK.
        /// </summary>
        private void button_speichern_Click(object sender, EventArgs e)
        {
            Sql.updateProjekt(Hf.AktProjekt.ID.ToString());
            DialogResult = DialogResult.OK;
        }

        private void button_abbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #region Prüfung der Eingaben

        /// <summary>
        /// A rate is a percentage: text that is not a number is cleared and the box gets the focus
        /// again, values are kept between 0 and 100. Empty means no discount. The same rule holds
        /// for all six boxes.
        /// </summary>
        private void pruefeRabatt(TextBox txt)
        {
            decimal test;
            if (!decimal.TryParse(txt.Text, out test))
            {
                txt.Text = "";
                txt.Focus();
            }
            else
            {
                if (test < 0) txt.Text = "0";
                if (test > 100) txt.Text = "100";
            }
        }

        private void txt_mrlohn_TextChanged(object sender, EventArgs e)
        {
            pruefeRabatt(txt_mrlohn);
        }

        private void txt_rl1_TextChanged(object sender, EventArgs e)
        {
            pruefeRabatt(txt_rl1);
        }

        private void txt_rl2_TextChanged(object sender, EventArgs e)
        {
            pruefeRabatt(txt_rl2);
        }

        private void txt_mrsonst_TextChanged(object sender, EventArgs e)
        {
            pruefeRabatt(txt_mrsonst);
        }

        private void txt_rs1_TextChanged(object sender, EventArgs e)
        {
            pruefeRabatt(txt_rs1);
        }

        private void txt_rs2_TextChanged(object sender, EventArgs e)
        {
            pruefeRabatt(txt_rs2);
        }

        #endregion
    }
}
