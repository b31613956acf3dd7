using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Lists the open work orders of the board's site from the ERP. The picked order position is
    /// handed to the board through Plan_uebersicht.Wai; the board then fills its order field from
    /// it. Orders that already have a plan entry are shown in green.
    /// </summary>
    public partial class CalveVikPlanAuftragsliste : Form
    {
        private Plan_uebersicht planueber;

        public Plan_uebersicht Planueber
        {
            get { return planueber; }
            set { planueber = value; }
        }

        public CalveVikPlanAuftragsliste(Plan_uebersicht planueber)
        {
            InitializeComponent();
            Planueber = planueber;
            macheListe(Planueber.Sql.selectWAuftraege(Planueber.Plan.Mandant));
        }

        /// <summary>
        /// The board keys its plan entries by order number plus the position padded to three
        /// digits, for example "12345678" and 10 give "12345678010"; the same key is checked
        /// here.
        /// </summary>
        private void macheListe(ArrayList liste)
        {
            ListViewItem lvi = null;
            listView_WAuftraege.Items.Clear();
            foreach (WAInfo wa in liste)
            {
                lvi = new ListViewItem(wa.Auftrag);
                lvi.SubItems.Add(wa.Pos.ToString());
                lvi.SubItems.Add(wa.Firma);
                lvi.SubItems.Add(wa.KBez);
                lvi.SubItems.Add(wa.Endtermin.ToShortDateString());
                lvi.SubItems.Add(wa.Status);
                lvi.SubItems.Add(wa.Bearbeiter);
                lvi.SubItems.Add(wa.Profitcenter);
                lvi.Tag = wa;
                if (Planueber.Sql.existiertPlaneintrag(wa.Auftrag + wa.Pos.ToString().PadLeft(3, '0')))
                    lvi.BackColor = Color.LightGreen;
                listView_WAuftraege.Items.Add(lvi);
            }
            lbl_Anzahl.Text = liste.Count.ToString() + " Arbeitsaufträge";
        }

        /// <summary>
        /// Without a selected row the dialog stays open and Wai keeps its old value.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (listView_WAuftraege.SelectedItems.Count == 1)
            {
                Planueber.Wai = (WAInfo)listView_WAuftraege.SelectedItems[0].Tag;
                DialogResult = DialogResult.OK;
            }
        }

        private void listView_WAuftraege_DoubleClick(object sender, EventArgs e)
        {
            button_OK_Click(sender, e);
        }

        private void button_abbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
