using System;
using System.Collections;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Auswahl vor dem Übertragen eines Rechnungskonzepts ins CalveVik: eine neue Rechnung
    /// anlegen oder die Positionen an eine offene Rechnung der Firma anhängen. Nach OK steht in
    /// Rechnung die gewählte Rechnungsnummer ("" für eine neue Rechnung) und in maxpos die
    /// nächste freie Positionsnummer (USERPOS) dieser Rechnung.
    /// </summary>
    public partial class CalveVikRechnung : Form
    {
        public Hauptfenster Hf;
        public Auftrag Auftrag;
        public CalveVikRechnung_DB Sql;
        private string rechnung = "";
        public int maxpos = 1;

        public string Rechnung
        {
            get { return rechnung; }
            set { rechnung = value; }
        }

        public CalveVikRechnung(Hauptfenster hf, Auftrag auftrag)
        {
            InitializeComponent();
            Hf = hf;
            Auftrag = auftrag;

            // Dieselben Datenbanken wie das Hauptfenster: die offenen Rechnungen stehen im
            // CalveVik, die Firmennummer im ZenlaTo.
            Sql = new CalveVikRechnung_DB();
            Sql.oleDbConnection_CalveVikRechnung_CalveVik.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString;
            Sql.oleDbConnection_CalveVikRechnung_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;

            macheSpracheinstellungen();
            macheListe();
        }

        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Rechnung ins CalveVik übertragen";
                lbl_Adresse.Text = "Offene Rechnungen zu " + Auftrag.Adresse;
                listView_Rechnungen.Columns[0].Text = "Rechnung";
                listView_Rechnungen.Columns[1].Text = "Bearbeiter";
                listView_Rechnungen.Columns[2].Text = "Datum";
                listView_Rechnungen.Columns[3].Text = "Ihr Text";
                button_neueRechnung.Text = "Neue Rechnung anlegen";
                button_anhaengen.Text = "An markierte Rechnung anhängen";
                button_abbrechen.Text = "Abbrechen";
            }
            if (Hf.Sprache == "English")
            {
                this.Text = "Transfer invoice into CalveVik";
                lbl_Adresse.Text = "Open invoices of " + Auftrag.Adresse;
                listView_Rechnungen.Columns[0].Text = "Invoice";
                listView_Rechnungen.Columns[1].Text = "Adaptationer";
                listView_Rechnungen.Columns[2].Text = "Date";
                listView_Rechnungen.Columns[3].Text = "Your text";
                button_neueRechnung.Text = "Create new invoice";
                button_anhaengen.Text = "Append to marked invoice";
                button_abbrechen.Text = "Cancel";
            }
        }

        /// <summary>
        /// Füllt die Liste mit den offenen Rechnungen (Status kleiner 4) der Firma des Auftrags.
        /// Jeder Eintrag kommt als "RECHNUNG|PERSONAL|DATUM|IHRTEXT".
        /// </summary>
        private void macheListe()
        {
            listView_Rechnungen.Items.Clear();
            ArrayList offene = Sql.selectoffeneRechnungen(Auftrag, Hf.Mandant);
            foreach (string eintrag in offene)
            {
                string[] felder = eintrag.Split(new char[] { '|' }, 4);
                ListViewItem item = new ListViewItem(felder[0]);
                for (int i = 1; i < 4; i++)
                    item.SubItems.Add(i < felder.Length ? felder[i] : "");
                listView_Rechnungen.Items.Add(item);
            }
            button_anhaengen.Enabled = listView_Rechnungen.Items.Count > 0;
        }

        private void button_neueRechnung_Click(object sender, EventArgs e)
        {
            Rechnung = "";
            maxpos = 1;
            this.DialogResult = DialogResult.OK;
        }

        private void button_anhaengen_Click(object sender, EventArgs e)
        {
            if (listView_Rechnungen.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Bitte zuerst eine Rechnung markieren!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Rechnung = listView_Rechnungen.SelectedItems[0].Text;
            // Die neuen Positionen beginnen nach der höchsten vorhandenen USERPOS der Rechnung.
            maxpos = Sql.getmaxPositionRechnung(Rechnung, Hf.Mandant);
            if (maxpos == 0) return;
            this.DialogResult = DialogResult.OK;
        }

        private void listView_Rechnungen_DoubleClick(object sender, EventArgs e)
        {
            button_anhaengen_Click(sender, e);
        }

        private void button_abbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
