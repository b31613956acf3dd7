using System;
using System.Collections;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Uploads the order selected in the main window's tree with all its articles to the web-order
    /// catalog MKV2Live, where it appears as a new web order ("neue Bestellung"). Reverse of
    /// NeuerAuftragWebTransfer. Firma and Kunde start with the web account of User.ini (the "Live"
    /// variant).
    /// </summary>
    public partial class WebTransfer : Form
    {
        private Hauptfenster hf;
        private Auftrag auftrag;
        private WebTransfer_DB sQL;

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        public Auftrag Auftrag
        {
            get { return auftrag; }
            set { auftrag = value; }
        }

        public WebTransfer_DB SQL
        {
            get { return sQL; }
            set { sQL = value; }
        }

        /// <summary>
        /// The selected tree node must exist and its Tag must be an Auftrag, otherwise the cast
        /// throws.
        /// </summary>
        public WebTransfer(Hauptfenster hf)
        {
            InitializeComponent();
            Hf = hf;
            Auftrag = (Auftrag)Hf.treeView_Hauptfenster.SelectedNode.Tag;
            txt_auftragsnummer.Text = Auftrag.Auftragsnummer;
            txt_auftragsbezeichnung.Text = Auftrag.Ihrtext;
            txt_firma.Text = Hf.MKV2Firma;
            txt_kunde.Text = Hf.MKV2User;
            SQL = new WebTransfer_DB();
        }

        /// <summary>
        /// Reads the articles of the order from the local database (Access or SQL, as the main
        /// window runs), writes the web order and then its articles under the web order's ID, and
        /// closes with OK.
        /// </summary>
        private void button_uebertragen_Click(object sender, EventArgs e)
        {
            ArrayList artikelAL;
            if (Hf.DatenbankTyp == "Access")
            {
                Export_Access access = new Export_Access();
                access.oleDbConnection_Export_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;
                artikelAL = access.selectArtikelZuAuftrag(Auftrag);
            }
            else
            {
                Export_DB sql = new Export_DB();
                sql.oleDbConnection_Export_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
                artikelAL = sql.selectArtikelZuAuftrag(Auftrag);
            }

            Bestellung best = new Bestellung();
            best.ID = SQL.getNextAuftragID();
            best.Auftragsnummer = Auftrag.Auftragsnummer;
            best.Dichtheitsklasse = Auftrag.Dichtheitsklasse;
            best.Ihrtext = Auftrag.Ihrtext;
            best.Exportdatum = Auftrag.Exportdatum;
            best.Fertigdatum = Auftrag.Fertigdatum;
            best.Lieferdatum = Auftrag.Lieferdatum;
            best.M2gesamt = Auftrag.M2gesamt;
            best.Prodzeit = Auftrag.Prodzeit;
            // The status the web-order inbox counts as new.
            best.Status = "neue Bestellung";
            best.Adresse = Auftrag.Adresse;
            best.Typ = Auftrag.Typ;
            best.Anlegdatum = Auftrag.Anlegdatum;
            best.Dichtmittel = Auftrag.Dichtmittel;
            best.Prodnorm = Auftrag.Prodnorm;
            best.BlechnormEckig = Auftrag.BlechnormEckig;
            best.FlanschnormEckig = Auftrag.FlanschnormEckig;
            best.BlechnormRund = Auftrag.BlechnormRund;
            best.FlanschnormRund = Auftrag.FlanschnormRund;
            best.Mandant = Hf.Mandant;
            best.Material = Auftrag.Material;
            // The inbox shows Bearbeiter under "Kunde".
            best.Bearbeiter = txt_kunde.Text.Trim();
            best.Bestelltext = txt_bestelltext.Text;
            best.Bestellnummer = txt_bestellnummer.Text.Trim();
            best.Bestelldatum = DateTime.Now;
            best.Firma = txt_firma.Text.Trim();

            // The web order is written before its articles, which carry its ID.
            SQL.insertBestellung(best);
            foreach (Artikel a in artikelAL)
            {
                a.IDAuftrag = best.ID;
                SQL.insertArtikel(a);
            }

            DialogResult = DialogResult.OK;
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Uploading needs an order number of the web order, a company and a customer.
        /// </summary>
        private void pruefeEingaben(object sender, EventArgs e)
        {
            if (txt_bestellnummer.Text.Trim() != "" && txt_firma.Text.Trim() != "" && txt_kunde.Text.Trim() != "")
                button_uebertragen.Enabled = true;
            else
                button_uebertragen.Enabled = false;
        }
    }
}
