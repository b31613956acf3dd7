using System;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Dialog for the day capacity of the five work centres on one day of the board. It shows the
    /// stored maximum hours of each centre and writes all five back on "Speichern". The hours are
    /// shown and typed in the board's hours.minutes form and stored as decimal hours.
    /// </summary>
    public partial class Kapazitaetseingabe : Form
    {
        private Plan_uebersicht planueber;
        private DateTime datum;

        public Plan_uebersicht Planueber
        {
            get { return planueber; }
            set { planueber = value; }
        }

        public DateTime Datum
        {
            get { return datum; }
            set { datum = value; }
        }

        /// <summary>
        /// The centres are numbered 1 to 5 as on the board, and KapList holds them in that order,
        /// so box i belongs to IDKapazitaet i + 1 and to KapList[i].
        /// </summary>
        public Kapazitaetseingabe(Plan_uebersicht planueber, DateTime datum)
        {
            InitializeComponent();
            Planueber = planueber;
            Datum = datum;

            lbl_Datum.Text = Datum.ToString("dddd") + ", " + Datum.ToShortDateString();

            Label[] bezeichnungen = { lbl_Laser, lbl_Stanze, lbl_Kanten, lbl_Fertigung, lbl_Sonstiges };
            TextBox[] felder = { txt_Laser, txt_Stanze, txt_Kanten, txt_Fertigung, txt_Sonstiges };
            for (int i = 0; i < felder.Length; i++)
            {
                bezeichnungen[i].Text = ((Kapazitaet)Planueber.KapList[i]).Bezeichnung;
                felder[i].Text = Planueber.decimalToZeit(Planueber.Sql.selectTagesKapazitaet(Datum, i + 1)).ToString("0.00");
            }
        }

        /// <summary>
        /// Every box is checked before anything is written, so a wrong entry leaves all five
        /// capacities of the day unchanged.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            Label[] bezeichnungen = { lbl_Laser, lbl_Stanze, lbl_Kanten, lbl_Fertigung, lbl_Sonstiges };
            TextBox[] felder = { txt_Laser, txt_Stanze, txt_Kanten, txt_Fertigung, txt_Sonstiges };
            decimal[] werte = new decimal[felder.Length];
            for (int i = 0; i < felder.Length; i++)
            {
                if (!decimal.TryParse(felder[i].Text, out werte[i]) || werte[i] < 0)
                {
                    MessageBox.Show(this, "Ungültige Stundenangabe bei " + bezeichnungen[i].Text + "!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    felder[i].Focus();
                    felder[i].SelectAll();
                    return;
                }
            }
            for (int i = 0; i < felder.Length; i++)
            {
                Planueber.Sql.setTagesKapazitaet(Datum, i + 1, Planueber.zeitToDecimal(werte[i]));
            }
            DialogResult = DialogResult.OK;
        }

        private void button_abbrechen_Click(object sender, EventArgs e)
        {
            // Nothing is written on cancel.
            DialogResult = DialogResult.Cancel;
        }
    }
}
