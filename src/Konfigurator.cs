using System;
using System.Collections;
using System.Windows.Forms;
using System.Security.Principal;

namespace MidaFen
{
    /// <summary>
    /// Kopiert einen Auftrag mit seinen Positionen in einen neuen Auftrag ("Auftrag kopieren").
    /// Angezeigt werden die Aufträge der Firma (gleiches Projekt, gleicher Typ wie der gewählte
    /// Auftrag) und die Positionen des markierten Auftrags. Die Positionen aller angekreuzten
    /// Aufträge kommen in den neuen Auftrag; GlobalZaehler zählt dabei über alle Quellaufträge
    /// weiter und nummeriert die Positionen.
    /// </summary>
    public partial class Konfigurator : Form
    {
        private Hauptfenster hf;
        private Auftrag auftrag;                // der im Baum gewählte Auftrag
        /// <summary>
        /// Nur eines von Sql und Access wird angelegt, je nach Hf.DatenbankTyp.
        /// </summary>
        private Konfigurator_DB sql;
        private Konfigurator_Access access;
        private int globalZaehler;              // nächste Positionsnummer der Kopie

        private string msg_t1;                  // Auftragsnummer existiert bereits
        private string msg_c1;                  // Titel Meldung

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
        public Konfigurator_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        public Konfigurator_Access Access
        {
            get { return access; }
            set { access = value; }
        }
        /// <summary>
        /// Wird von Konfigurator_DB/_Access.selectAlleArtikelZuAuftrag gelesen und je Position
        /// weitergezählt.
        /// </summary>
        public int GlobalZaehler
        {
            get { return globalZaehler; }
            set { globalZaehler = value; }
        }

        /// <summary>
        /// a ist der Auftrag, auf dem das Kontextmenü "Auftrag kopieren" geöffnet wurde; er ist
        /// als Quellauftrag vorausgewählt.
        /// </summary>
        public Konfigurator(Hauptfenster hf, Auftrag a)
        {
            InitializeComponent();
            Hf = hf;
            Auftrag = a;

            if (Hf.DatenbankTyp == "SQL")
            {
                Sql = new Konfigurator_DB(this);
                Sql.oleDbConnection_Konfigurator_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            }
            if (Hf.DatenbankTyp == "Access")
            {
                Access = new Konfigurator_Access(this);
                Access.oleDbConnection_Konfigurator_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;
                // Die Kundenversion kennt keine Abrechnungen und Rechnungskonzepte
                combo_Typ.Items.Remove("Abrechnung");
                combo_Typ.Items.Remove("Rechnungskonzept");
            }

            macheSpracheinstellungen();
            combo_Typ.SelectedItem = Auftrag.Typ;
            if (combo_Typ.SelectedIndex < 0 && combo_Typ.Items.Count > 0) combo_Typ.SelectedIndex = 0;
            ladeAuftraege();
        }

        public void macheSpracheinstellungen()
        {
            msg_t1 = "Auftragsnummer existiert bereits für diesen Kunden";
            msg_c1 = "Meldung";

            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Auftrag kopieren";
                lbl_Auftraege.Text = "Aufträge (Quellaufträge ankreuzen):";
                lbl_Positionen.Text = "Positionen des markierten Auftrags:";
                groupBox_Neu.Text = "Neuer Auftrag";
                lbl_Auftragsnummer.Text = "Auftrags-Nr.";
                lbl_Bezeichnung.Text = "Auftragsbezeichnung";
                lbl_Typ.Text = "Typ";
                lbl_Hinweis.Text = "Die Positionen der angekreuzten Aufträge werden in den neuen Auftrag kopiert.";
                columnHeader_Auftragsnummer.Text = "Auftrags-Nr.";
                columnHeader_Bezeichnung.Text = "Bezeichnung";
                columnHeader_Typ.Text = "Typ";
                columnHeader_Anlegdatum.Text = "angelegt";
                columnHeader_Bearbeiter.Text = "Bearbeiter";
                columnHeader_Artikelbezeichnung.Text = "Bezeichnung";
                columnHeader_Anzahl.Text = "Anz.";
                button_Abbrechen.Text = "Abbrechen";
                button_Kopieren.Text = "Kopieren";
            }

            if (Hf.Sprache == "English")
            {
                msg_t1 = "Job number already exists for this customer";
                msg_c1 = "Message";

                this.Text = "Copy job";
                lbl_Auftraege.Text = "Jobs (check the source jobs):";
                lbl_Positionen.Text = "Positions of the marked job:";
                groupBox_Neu.Text = "New job";
                lbl_Auftragsnummer.Text = "Job-Nbr.";
                lbl_Bezeichnung.Text = "Description";
                lbl_Typ.Text = "Type";
                lbl_Hinweis.Text = "The positions of the checked jobs are copied into the new job.";
                columnHeader_Auftragsnummer.Text = "Job-Nbr.";
                columnHeader_Bezeichnung.Text = "Description";
                columnHeader_Typ.Text = "Type";
                columnHeader_Anlegdatum.Text = "created";
                columnHeader_Bearbeiter.Text = "Editor";
                columnHeader_Artikelbezeichnung.Text = "Description";
                columnHeader_Anzahl.Text = "Qty.";
                button_Abbrechen.Text = "Cancel";
                button_Kopieren.Text = "Copy";
            }
        }

        /// <summary>
        /// Aufträge der Firma mit Projekt und Typ des gewählten Auftrags; der gewählte ist
        /// angekreuzt und markiert.
        /// </summary>
        public void ladeAuftraege()
        {
            ArrayList auftraege = null;
            if (Hf.DatenbankTyp == "SQL") auftraege = Sql.selectAlleAuftraegeZuFirma(Auftrag);
            if (Hf.DatenbankTyp == "Access") auftraege = Access.selectAlleAuftraegeZuFirma(Auftrag);
            if (auftraege == null) return;

            listView_Auftraege.Items.Clear();
            foreach (Auftrag a in auftraege)
            {
                ListViewItem lvi = new ListViewItem(a.Auftragsnummer);
                lvi.SubItems.Add(a.Ihrtext);
                lvi.SubItems.Add(a.Typ);
                lvi.SubItems.Add(a.Anlegdatum.ToShortDateString());
                lvi.SubItems.Add(a.Bearbeiter);
                lvi.Tag = a;
                listView_Auftraege.Items.Add(lvi);
                if (a.ID == Auftrag.ID)
                {
                    lvi.Checked = true;
                    lvi.Selected = true;
                    lvi.EnsureVisible();
                }
            }
        }

        /// <summary>
        /// Positionen eines Auftrags zur Ansicht; dabei wird nichts kopiert und GlobalZaehler nicht
        /// verändert.
        /// </summary>
        public void ladeArtikel(Auftrag a)
        {
            ArrayList artikel = null;
            if (Hf.DatenbankTyp == "SQL") artikel = Sql.selectAlleArtikelVergleich(a);
            if (Hf.DatenbankTyp == "Access") artikel = Access.selectAlleArtikelVergleich(a);

            listView_Artikel.Items.Clear();
            if (artikel == null) return;
            foreach (Artikel art in artikel)
            {
                string pos = art.Zaehler.ToString();
                if (art.SubZaehler != 0) pos += "." + art.SubZaehler.ToString().PadLeft(2, '0');
                ListViewItem lvi = new ListViewItem(pos);
                lvi.SubItems.Add(art.ArtikelNr);
                lvi.SubItems.Add(art.Artikelbezeichnung);
                lvi.SubItems.Add(art.Anzahl.ToString());
                lvi.SubItems.Add(art.A.ToString());
                lvi.SubItems.Add(art.B.ToString());
                lvi.SubItems.Add(art.L.ToString());
                lvi.SubItems.Add(art.M2ges.ToString("0.00"));
                lvi.Tag = art;
                listView_Artikel.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Die angekreuzten Aufträge in der Reihenfolge der Liste.
        /// </summary>
        public ArrayList getQuellauftraege()
        {
            ArrayList quellen = new ArrayList();
            foreach (ListViewItem lvi in listView_Auftraege.Items)
                if (lvi.Checked) quellen.Add(lvi.Tag);
            return quellen;
        }

        /// <summary>
        /// Legt den neuen Auftrag an und kopiert die Positionen aller Quellaufträge hinein. Die
        /// Kopfdaten (Firma, Projekt, Normen, Material ...) kommen vom ersten Quellauftrag; Nummer,
        /// Bezeichnung und Typ aus der Eingabe; CalveVik-Nummer und Exportdatum bleiben leer, weil
        /// die Kopie noch nicht übertragen ist. Herkunft nennt die Nummern der Quellaufträge.
        /// </summary>
        public void kopieren()
        {
            ArrayList quellen = getQuellauftraege();
            if (quellen.Count == 0) return;
            Auftrag vorlage = (Auftrag)quellen[0];

            string herkunft = "";
            foreach (Auftrag q in quellen)
            {
                if (herkunft != "") herkunft += ", ";
                herkunft += q.Auftragsnummer;
            }

            Auftrag neu = new Auftrag(0, txt_Auftragsnummer.Text, "", "",
                vorlage.IDFirma, vorlage.IDProjekt, vorlage.Dichtheitsklasse, txt_Bezeichnung.Text,
                "", vorlage.Fertigdatum, vorlage.Lieferdatum, 0, vorlage.Prodzeit, "",
                vorlage.Profitcenter, combo_Typ.Text, DateTime.Now.Date, vorlage.Dichtmittel,
                vorlage.Adresse, vorlage.Prodnorm, vorlage.BlechnormEckig, vorlage.FlanschnormEckig,
                vorlage.BlechnormRund, vorlage.FlanschnormRund, vorlage.Mandant, vorlage.Material,
                WindowsIdentity.GetCurrent().Name, "", herkunft);

            // Gleiche Prüfung wie bei der Schnellerfassung: die Nummer darf für Firma, Projekt und
            // Typ nur einmal vorkommen
            if (Hf.DatenbankTyp == "SQL" && Hf.Sql.checkUniqueAuftragsnummer(neu.Auftragsnummer, neu.IDFirma, neu.IDProjekt, neu.Typ, Hf.Mandant)
                || Hf.DatenbankTyp == "Access" && Hf.Access.checkUniqueAuftragsnummer(neu.Auftragsnummer, neu.IDFirma, neu.IDProjekt, neu.Typ))
            {
                MessageBox.Show(this, msg_t1, msg_c1, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ArrayList artikel = new ArrayList();
            GlobalZaehler = 1;
            if (Hf.DatenbankTyp == "SQL")
            {
                neu.ID = Sql.getNextAuftragID();
                foreach (Auftrag q in quellen)
                    artikel.AddRange(Sql.selectAlleArtikelZuAuftrag(q, neu));
            }
            if (Hf.DatenbankTyp == "Access")
            {
                neu.ID = Access.getNextAuftragID();
                foreach (Auftrag q in quellen)
                    artikel.AddRange(Access.selectAlleArtikelZuAuftrag(q, neu));
            }
            // getNextAuftragID liefert 0, wenn die Abfrage scheitert
            if (neu.ID == 0) return;

            foreach (Artikel art in artikel)
                neu.M2gesamt += art.M2ges;

            if (Hf.DatenbankTyp == "SQL")
            {
                Sql.insertAuftrag(neu);
                Sql.insertArtikel(artikel);
            }
            if (Hf.DatenbankTyp == "Access")
            {
                Access.insertAuftrag(neu);
                Access.insertArtikel(artikel);
            }

            // Das Hauptfenster öffnet den Baum beim Neuaufbau auf dem aktuellen Auftrag
            Hf.AktAuftrag = neu;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Kopieren erst mit ganzzahliger Auftragsnummer, Bezeichnung, Typ und mindestens einem
        /// angekreuzten Auftrag.
        /// </summary>
        private void pruefeEingaben()
        {
            int test;
            button_Kopieren.Enabled = int.TryParse(txt_Auftragsnummer.Text, out test)
                && txt_Bezeichnung.Text != ""
                && combo_Typ.SelectedIndex >= 0
                && getQuellauftraege().Count > 0;
        }

        private void listView_Auftraege_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_Auftraege.SelectedItems.Count == 0) return;
            ladeArtikel((Auftrag)listView_Auftraege.SelectedItems[0].Tag);
        }

        private void listView_Auftraege_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            pruefeEingaben();
        }

        private void txt_Eingabe_TextChanged(object sender, EventArgs e)
        {
            pruefeEingaben();
        }

        private void txt_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Wie bei der Schnellerfassung: diese Zeichen sind in der Bezeichnung nicht erlaubt
            if (e.KeyChar == '#' || e.KeyChar == '$' || e.KeyChar == '%' || e.KeyChar == '&') e.Handled = true;
        }

        private void button_Kopieren_Click(object sender, EventArgs e)
        {
            kopieren();
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
