using System;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Info panel of an order (look-alike of FirmenInfo): ID, order number, description and
    /// delivery address, filled by the caller. In the Access variant the "..." button picks the
    /// address from the company list and saves it to the order selected in the tree.
    /// </summary>
    public partial class AuftragInfo : UserControl
    {
        private Hauptfenster hf;

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        public AuftragInfo(Hauptfenster hf)
        {
            InitializeComponent();
            Hf = hf;
            // The company list that supplies the address exists only in the Access variant.
            if (Hf.DatenbankTyp == "Access") button_adresse.Visible = true;
            macheSpracheinstellungen();
        }

        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                lbl_ueberschrift.Text = "Auftrag";
                lbl_ID.Text = "ID:";
                lbl_auftragsnummer.Text = "Auftragsnummer:";
                lbl_bezeichnung.Text = "Bezeichnung:";
                lbl_adresse.Text = "Adresse:";
            }
            if (Hf.Sprache == "English")
            {
                lbl_ueberschrift.Text = "Job";
                lbl_ID.Text = "ID:";
                lbl_auftragsnummer.Text = "JobNbr:";
                lbl_bezeichnung.Text = "Description:";
                lbl_adresse.Text = "Address:";
            }
        }

        /// <summary>
        /// Firmenverwaltung_Access writes the picked company's main address into txt_adresse and
        /// closes with OK; only then is the address stored with the order selected in the tree.
        /// </summary>
        private void button_adresse_Click(object sender, EventArgs e)
        {
            Firmenverwaltung_Access fv = new Firmenverwaltung_Access(this);
            if (DialogResult.OK == fv.ShowDialog())
            {
                Auftrag a = (Auftrag)Hf.treeView_Hauptfenster.SelectedNode.Tag;
                a.Adresse = txt_adresse.Text;
                Hf.Access.updateAINFOAuftrag(a);
            }
        }

        private void txt_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_auftragsnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_adresse_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
