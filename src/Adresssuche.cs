using System;
using System.Collections;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Formular zum Suchen einer Lieferadresse
    /// Lists the ERP addresses of the company chosen in the new-order form; the picked one becomes
    /// the order's delivery address.
    /// </summary>
    public partial class Adresssuche : Form
    {
        private NeuerAuftrag neuerAuftrag;
        private Adresssuche_DB sql;
        private ArrayList alist;

        public NeuerAuftrag NeuerAuftrag
        {
            get { return this.neuerAuftrag; }
            set { this.neuerAuftrag = value; }
        }

        public Adresssuche_DB Sql
        {
            get { return this.sql; }
            set { this.sql = value; }
        }

        /// <summary>
        /// The order form must have a company (AktFirma); its number selects the addresses. The
        /// ERP connection is copied from the order form.
        /// </summary>
        public Adresssuche(NeuerAuftrag neuerAuftrag)
        {
            this.neuerAuftrag = neuerAuftrag;
            InitializeComponent();
            Sql = new Adresssuche_DB();
            Sql.oleDbConnection_Adresssuche_CalveVik.ConnectionString = neuerAuftrag.Sql.oleDbConnection_NeuerAuftrag_CalveVik.ConnectionString;
            txt_firma.Text = neuerAuftrag.AktFirma.Firmennummer.TrimEnd() + "  " + neuerAuftrag.AktFirma.Name.TrimEnd();
            alist = Sql.getSelectAdressenZuFirma(neuerAuftrag.AktFirma.Firmennummer.TrimEnd(), neuerAuftrag.Hf.Mandant);
            macheListe();
            macheSpracheinstellungen();
        }

        /// <summary>
        /// Column indices 0 to 4 follow the AddRange order in InitializeComponent. Any Sprache value
        /// other than "Deutsch" or "English" keeps the designer's German texts.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (this.NeuerAuftrag.Hf.Sprache == "Deutsch")
            {
                Text = "CalveVik Adresssuche";
                lbl_firma.Text = "Firma";
                listView_Adressen.Columns[0].Text = "Adresse";
                listView_Adressen.Columns[1].Text = "Name";
                listView_Adressen.Columns[2].Text = "Plz.";
                listView_Adressen.Columns[3].Text = "Ort";
                listView_Adressen.Columns[4].Text = "Strasse";
                button_Uebernehmen.Text = "Übernehmen";
                button_Abbrechen.Text = "Abbrechen";
            }
            if (this.NeuerAuftrag.Hf.Sprache == "English")
            {
                Text = "CalveVik Address search";
                lbl_firma.Text = "Company";
                listView_Adressen.Columns[0].Text = "Address";
                listView_Adressen.Columns[1].Text = "Name";
                listView_Adressen.Columns[2].Text = "Zipcode";
                listView_Adressen.Columns[3].Text = "Location";
                listView_Adressen.Columns[4].Text = "Street";
                button_Uebernehmen.Text = "Apply";
                button_Abbrechen.Text = "Cancel";
            }
        }

        private void macheListe()
        {
            ListViewItem item;
            foreach (string[] adr in alist)
            {
                item = new ListViewItem(adr[0]);
                item.SubItems.Add(adr[1]);
                item.SubItems.Add(adr[2]);
                item.SubItems.Add(adr[3]);
                item.SubItems.Add(adr[4]);
                item.Tag = adr;
                listView_Adressen.Items.Add(item);
            }
        }

        /// <summary>
        /// Writes the picked address into the order form as "Strasse, Plz Ort | Adresse". The ERP
        /// address number comes last, after "| ", because the order form derives the company's
        /// main address from its last four characters and the invoice transfer reads the number
        /// after the '|'. With no selection nothing is written and the dialog stays open.
        /// </summary>
        private void uebernehmeAdresse()
        {
            if (listView_Adressen.SelectedItems.Count != 0)
            {
                string[] adr = (string[])listView_Adressen.SelectedItems[0].Tag;
                this.NeuerAuftrag.txt_Adresse.Text = adr[4] + ", " + adr[2] + " " + adr[3] + " | " + adr[0];
                DialogResult = DialogResult.OK;
            }
        }

        private void button_Uebernehmen_Click(object sender, EventArgs e)
        {
            uebernehmeAdresse();
        }

        private void listView_Adressen_DoubleClick(object sender, EventArgs e)
        {
            uebernehmeAdresse();
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
