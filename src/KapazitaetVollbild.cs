using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Full-screen view of the order list of the day and work centre last clicked on the board
    /// (Clickdate, Clickkapa). Checked entries can be reported finished here as on the board. The
    /// dialog returns OK only when something was changed, so the board is redrawn only then.
    /// </summary>
    public partial class KapazitaetVollbild : Form
    {
        private Plan_uebersicht planueber;
        private bool geaendert;

        public Plan_uebersicht Planueber
        {
            get { return planueber; }
            set { planueber = value; }
        }

        public KapazitaetVollbild(Plan_uebersicht planueber)
        {
            InitializeComponent();
            Planueber = planueber;
            geaendert = false;

            lbl_Titel.Text = ((Kapazitaet)Planueber.KapList[Planueber.Clickkapa - 1]).Bezeichnung + " " + Planueber.Clickdate.ToShortDateString();
            macheListe();
        }

        /// <summary>
        /// Reloads the entries from the database and colours them as the board's list does:
        /// due on the day NavajoWhite, overdue OrangeRed, finished LightGreen.
        /// </summary>
        private void macheListe()
        {
            ArrayList liste = Planueber.Sql.selectKapazitaetsEintraege(Planueber.Clickdate, Planueber.Clickkapa);
            ListViewItem lvi = null;
            decimal summe = 0, offen = 0;

            listView_Auftraege.Items.Clear();
            foreach (PlanListEintrag eintrag in liste)
            {
                summe = summe + eintrag.Wert;
                if (eintrag.Status != "fertig")
                    offen = offen + eintrag.Wert;

                lvi = new ListViewItem(eintrag.Calvevik);
                lvi.SubItems.Add(eintrag.Auftrag);
                lvi.SubItems.Add(eintrag.Bezeichnung);
                lvi.SubItems.Add(Planueber.decimalToZeit(eintrag.Wert).ToString("0.00") + " h");
                lvi.SubItems.Add(eintrag.Endtermin);
                lvi.SubItems.Add(eintrag.Status);
                lvi.Tag = eintrag;

                if (eintrag.Endtermin == Planueber.Clickdate.ToShortDateString())
                    lvi.BackColor = Color.NavajoWhite;
                else if (DateTime.Parse(eintrag.Endtermin) < Planueber.Clickdate)
                    lvi.BackColor = Color.OrangeRed;
                if (eintrag.Status == "fertig")
                    lvi.BackColor = Color.LightGreen;

                listView_Auftraege.Items.Add(lvi);
            }

            lbl_Summe.Text = "Gesamt " + Planueber.decimalToZeit(summe).ToString("0.00") + " h      offen " + Planueber.decimalToZeit(offen).ToString("0.00") + " h";
            button_Fertig.Enabled = false;
        }

        private void listView_Auftraege_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            button_Fertig.Enabled = listView_Auftraege.CheckedItems.Count > 0;
        }

        /// <summary>
        /// Same rule as the board's "fertig" button: an open entry planned for a day after today
        /// is moved to today first, so the completion is booked on the day it happened, and those
        /// moved entries are listed in a message.
        /// </summary>
        private void button_Fertig_Click(object sender, EventArgs e)
        {
            PlanListEintrag eintrag = null;
            string liste = "";
            foreach (ListViewItem item in listView_Auftraege.CheckedItems)
            {
                eintrag = (PlanListEintrag)item.Tag;
                if (eintrag.Status == "offen" && Planueber.Clickdate.Date > DateTime.Now.Date)
                {
                    liste = liste + eintrag.Calvevik.PadLeft(16, ' ') + " " + eintrag.Auftrag.PadLeft(16, ' ') + " " + eintrag.Bezeichnung.PadLeft(16, ' ') + "\n";
                    Planueber.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date, eintrag.IDKapazitaetEintrag, Planueber.Clickkapa);
                }
                Planueber.Sql.updateKapazitaetEintragStatus("fertig", eintrag.IDKapazitaetEintrag);
                geaendert = true;
            }
            if (liste != "")
            {
                MessageBox.Show(this, "Die folgenden Aufträge wurden fertig gemeldet und auf den heutigen Tag verschoben!\n\n" + liste, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            macheListe();
        }

        private void button_schliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// However the window is closed, a change made here is reported as OK to the board.
        /// </summary>
        private void KapazitaetVollbild_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (geaendert)
                DialogResult = DialogResult.OK;
        }
    }
}
