/*
 * Edits the positions of one order. The constructor picks either the SQL or the Access data
 * component from Hf.DatenbankTyp, loads the shaped-part catalogue and its dimension masks, then
 * fills the combos, the header, the list and an empty entry. Typing an article number or picking a
 * description fills the entry from a catalogue row or, on SQL, from an ERP article. The dimension
 * mask then decides which of the ten size fields can be edited. Changed sizes recompute sheet
 * thickness and flanges through Berechnungen. Saving reads every field into an Artikel, computes
 * the areas for each norm, inserts or updates it and reloads the list; the fields aktArtikel,
 * status, Einheit, APlusNummer and the three ERP flags carry the state between showing, entering
 * and saving a position.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Eingabe der Positionen (Formteile und CalveVik-Artikel) eines Auftrags. Die Positionen werden
    /// gelistet, neu angelegt, geändert und gelöscht; Blechstärke, Flansche und Flächen rechnet
    /// Berechnungen nach den Normen des Auftrags. Von hier aus werden die Skizze (Detailansicht) und
    /// die LV-Preisbasis (LV_Info) einer Position geöffnet.
    /// </summary>
    public partial class Artikeleingabe : Form
    {
        private Hauptfenster hf;                // das Hauptfensterobjekt
        private Auftrag auftrag;                // der bearbeitete Auftrag
        private Projekt projekt;                // Projekt des Auftrags, null ohne Projekt
        private Firma firma;                    // Firma des Auftrags
        /// <summary>
        /// Nur eines von Sql und Access wird angelegt, je nach Hf.DatenbankTyp; das andere bleibt
        /// null, deshalb steht jeder Zugriff im passenden Zweig.
        /// </summary>
        private Artikeleingabe_DB sql;
        private Artikeleingabe_Access access;
        /// <summary>
        /// Decides in speichern between insert and update, and pruefeEingaben leaves this position
        /// out of its duplicate check by comparing IDs.
        /// </summary>
        private Artikel aktArtikel;             // ausgewählte Position; null bei einer neuen Position
        private ArrayList artikelliste = new ArrayList();   // angezeigte Positionen des Auftrags
        /// <summary>
        /// Keys are trimmed catalogue numbers; each value is a mask text whose characters
        /// setzeDimensionsmaske reads by index.
        /// </summary>
        private SortedList dimensionen = new SortedList();  // formteilNr -> Dimensionsmaske
        private string einheit = "";            // Einheit der eingegebenen Position
        private string aPlusNummer = "";        // CalveVik-Nummer der eingegebenen Position
        /// <summary>
        /// Set by setzeFormteil to the own-article value and by the ERP article takeover to the ERP
        /// value. The ERP value locks every size field and stops berechneNormwerte; the own-article
        /// value allows the mapping lookup in leseArtikel.
        /// </summary>
        private string status = "";             // eigenerArtikel oder CalveVikArtikel
        private bool fertigungAuftrag;          // CalveVik-Kenner des gewählten Artikels
        private bool einkaufAuftrag;
        private bool einkaufLager;
        /// <summary>
        /// uebernehmeArtikelNr returns early when the typed number equals this value, so leaving
        /// the field unchanged does not reload the entry; button_Formteile_Click clears it to force
        /// a takeover.
        /// </summary>
        private string letzteArtikelNr = "";    // zuletzt übernommene Artikelnummer
        /// <summary>
        /// While true, a chosen description is looked up as an ERP article name instead of a
        /// catalogue description; fuelleFormteilBezeichnungen sets it back to false whenever the
        /// catalogue is shown again.
        /// </summary>
        private bool calveVikSuche;             // combo_Bezeichnung zeigt Treffer der CalveVik-Suche

        // Produktionsnormen, wie sie in Auftrag.Prodnorm stehen (siehe DruckStueckliste.erzeugeDruckKopf)
        private string[] normCodes = new string[] { "7", "8", "2" };
        /// <summary>
        /// normCodes and normTexte are parallel arrays: combo_Norm index i shows normTexte[i] and
        /// stores normCodes[i], so both must keep the same order and length.
        /// </summary>
        private string[] normTexte = new string[] { "ÖNORM H6015 STAND 01-07-2006", "DIN 18379:2010-04", "ÖNORM M7615" };

        private string msg_t1;  // Text: Eingaben unvollständig
        private string msg_t2;  // Text: Positionsnummer vergeben
        private string msg_t3;  // Text: Artikelnummer unbekannt
        private string msg_t4;  // Text: Position löschen?
        private string msg_c1;  // Titel Meldung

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
        public Projekt Projekt
        {
            get { return projekt; }
            set { projekt = value; }
        }
        public Firma Firma
        {
            get { return firma; }
            set { firma = value; }
        }
        public Artikeleingabe_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        public Artikeleingabe_Access Access
        {
            get { return access; }
            set { access = value; }
        }
        public Artikel AktArtikel
        {
            get { return aktArtikel; }
            set { aktArtikel = value; }
        }
        public ArrayList Artikelliste
        {
            get { return artikelliste; }
            set { artikelliste = value; }
        }
        public SortedList Dimensionen
        {
            get { return dimensionen; }
            set { dimensionen = value; }
        }
        public string Einheit
        {
            get { return einheit; }
            set { einheit = value; }
        }
        public string APlusNummer
        {
            get { return aPlusNummer; }
            set { aPlusNummer = value; }
        }

        /// <summary>
        /// Der Auftrag kommt aus dem Baum des Hauptfensters (Knoten-Tag). Die Verbindungen werden vom
        /// Hauptfenster übernommen, damit dieselbe Datenbank bearbeitet wird.
        /// </summary>
        public Artikeleingabe(Hauptfenster hf, Auftrag a)
        {
            InitializeComponent();
            Hf = hf;
            Auftrag = a;

            // Exactly one of the two branches runs for the known values, so either Sql or Access
            // is created and the other stays null.
            if (Hf.DatenbankTyp == "SQL")
            {
                Sql = new Artikeleingabe_DB(this);
                Sql.oleDbConnection_Artikeleingabe_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
                Sql.oleDbConnection_Artikeleingabe_CalveVik.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString;
                // The catalogue dataset has to be filled before fuelleCombos runs, because the
                // description list, getFormteil and getFormteilZuBezeichnung all read
                // DataSet_MKFormteil.
                Sql.macheDataSetMKFormteile();
                Dimensionen = Sql.selectFormteileDimensionen(Hf.Mandant);
                Firma = Sql.selectFirmaZuID(Auftrag.IDFirma);
                // An IDProjekt of 0 means the order has no project; Projekt then stays null, and
                // zeigeAuftragskopf shows an empty project field.
                if (Auftrag.IDProjekt != 0)
                    Projekt = Sql.selectProjektZuID(Auftrag.IDProjekt);
            }
            if (Hf.DatenbankTyp == "Access")
            {
                Access = new Artikeleingabe_Access(this);
                // Die Formteile und ihre Masken stehen in Formteile.mdb (wie in der Fertigungsliste),
                // alles andere in MK2-Local.mdb.
                Access.oleDbConnection_Artikeleingabe_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString.Replace("MK2-Local.mdb", "Formteile.mdb");
                Access.macheDataSetMKFormteile();
                Dimensionen = Access.selectFormteileDimensionen();
                // The connection points at the catalogue file only while the catalogue and masks
                // are read. It is set back to the main database before Firma and Projekt are read,
                // so every later read and write of this form goes there.
                Access.oleDbConnection_Artikeleingabe_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;
                Firma = Access.selectFirmaZuID(Auftrag.IDFirma);
                if (Auftrag.IDProjekt != 0)
                    Projekt = Access.selectProjektZuID(Auftrag.IDProjekt);

                // Die Kundenversion kennt weder CalveVik-Artikel noch die LV-Basis, nur eine Norm
                // und keine Sortierung nach Artikelnummer.
                button_LVInfo.Visible = false;
                rb_SortArtikelNr.Visible = false;
                combo_Norm.Enabled = false;
            }

            // The combos are filled before the header, so combo_Norm already has its items when
            // zeigeAuftragskopf sets its index. The list is loaded before neuePosition, which
            // resets the entry fields last.
            fuelleCombos();
            macheSpracheinstellungen();
            zeigeAuftragskopf();
            ladeArtikelliste();
            neuePosition();
        }

        /// <summary>
        /// Texte nach der Spracheinstellung des Hauptfensters; andere Werte lassen die deutschen
        /// Designertexte stehen.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            // The message texts are set to German first, so they exist for any Sprache value; only
            // the English branch below replaces them.
            msg_t1 = "Bitte Artikelnummer, Anzahl und Position vollständig eingeben!";
            msg_t2 = "Diese Positionsnummer ist in diesem Auftrag bereits vergeben!";
            msg_t3 = "Artikelnummer unbekannt!";
            msg_t4 = "Soll die Position wirklich gelöscht werden?";
            msg_c1 = "Meldung";

            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Artikeleingabe";
                groupBox_Auftrag.Text = "Auftrag";
                lbl_Auftrag.Text = "Auftrag:";
                lbl_Firma.Text = "Firma:";
                lbl_Projekt.Text = "Projekt:";
                lbl_Normen.Text = "Normen:";
                lbl_Norm.Text = "Norm:";
                lbl_Bearbeiter.Text = "Bearbeiter:";
                lbl_Sortierung.Text = "Sortierung:";
                rb_SortPosition.Text = "Position";
                rb_SortArtikelNr.Text = "Artikel-Nr.";
                rb_SortEingabe.Text = "Eingabe";
                groupBox_Position.Text = "Position";
                lbl_Position.Text = "Pos.";
                lbl_ArtikelNr.Text = "Artikel-Nr.";
                lbl_Bezeichnung.Text = "Bezeichnung";
                lbl_Anzahl.Text = "Anzahl";
                lbl_Einheit.Text = "Einheit";
                lbl_Blechstaerke.Text = "Blechstärke";
                lbl_Isolierung.Text = "Isolierung";
                lbl_Bemerkung.Text = "Bemerkung";
                lbl_AbstandProfilAB.Text = "Abst. Profil AB";
                lbl_AbstandProfilCD.Text = "Abst. Profil CD";
                groupBox_Ausfuehrung.Text = "Ausführung";
                rb_eckigeAusfuehrung.Text = "eckige Ausführung";
                rb_rundeAusfeuhrung.Text = "runde Ausführung";
                rb_rundeAufuehrungRadien.Text = "runde Ausführung mit Radien";
                lbl_Flansch1.Text = "Flansch 1";
                lbl_Flansch2.Text = "Flansch 2";
                lbl_Flansch3.Text = "Flansch 3";
                button_Neu.Text = "Neue Position";
                button_Speichern.Text = "Speichern";
                button_Loeschen.Text = "Löschen";
                button_Detailansicht.Text = "Detailansicht";
                button_LVInfo.Text = "LV-Info";
                button_Schliessen.Text = "Schließen";
                columnHeader_ArtikelNr.Text = "Art.-Nr.";
                columnHeader_Bezeichnung.Text = "Bezeichnung";
                columnHeader_Anzahl.Text = "Anz.";
                columnHeader_Einheit.Text = "Einh.";
                columnHeader_Blechstaerke.Text = "Blech";
                columnHeader_Isolierung.Text = "Isol.";
                columnHeader_Flansch1.Text = "Flansch 1";
                columnHeader_Flansch2.Text = "Flansch 2";
                columnHeader_Flansch3.Text = "Flansch 3";
                columnHeader_Bemerkung.Text = "Bemerkung";
            }

            if (Hf.Sprache == "English")
            {
                msg_t1 = "Please enter article number, quantity and position!";
                msg_t2 = "This position number is already used in this job!";
                msg_t3 = "Unknown article number!";
                msg_t4 = "Do you really want to delete this position?";
                msg_c1 = "Message";

                this.Text = "Article entry";
                groupBox_Auftrag.Text = "Job";
                lbl_Auftrag.Text = "Job:";
                lbl_Firma.Text = "Company:";
                lbl_Projekt.Text = "Project:";
                lbl_Normen.Text = "Norms:";
                lbl_Norm.Text = "Norm:";
                lbl_Bearbeiter.Text = "Editor:";
                lbl_Sortierung.Text = "Sort by:";
                rb_SortPosition.Text = "Position";
                rb_SortArtikelNr.Text = "Article-Nbr.";
                rb_SortEingabe.Text = "Entry";
                groupBox_Position.Text = "Position";
                lbl_Position.Text = "Pos.";
                lbl_ArtikelNr.Text = "Article-Nbr.";
                lbl_Bezeichnung.Text = "Description";
                lbl_Anzahl.Text = "Quantity";
                lbl_Einheit.Text = "Unit";
                lbl_Blechstaerke.Text = "Gauge";
                lbl_Isolierung.Text = "Insulation";
                lbl_Bemerkung.Text = "Remark";
                lbl_AbstandProfilAB.Text = "Profile dist. AB";
                lbl_AbstandProfilCD.Text = "Profile dist. CD";
                groupBox_Ausfuehrung.Text = "Design";
                rb_eckigeAusfuehrung.Text = "angular design";
                rb_rundeAusfeuhrung.Text = "round design";
                rb_rundeAufuehrungRadien.Text = "round design with radii";
                lbl_Flansch1.Text = "Flange 1";
                lbl_Flansch2.Text = "Flange 2";
                lbl_Flansch3.Text = "Flange 3";
                button_Neu.Text = "New position";
                button_Speichern.Text = "Save";
                button_Loeschen.Text = "Delete";
                button_Detailansicht.Text = "Detail view";
                button_LVInfo.Text = "LV-Info";
                button_Schliessen.Text = "Close";
                columnHeader_ArtikelNr.Text = "Art.-Nbr.";
                columnHeader_Bezeichnung.Text = "Description";
                columnHeader_Anzahl.Text = "Qty.";
                columnHeader_Einheit.Text = "Unit";
                columnHeader_Blechstaerke.Text = "Gauge";
                columnHeader_Isolierung.Text = "Insul.";
                columnHeader_Flansch1.Text = "Flange 1";
                columnHeader_Flansch2.Text = "Flange 2";
                columnHeader_Flansch3.Text = "Flange 3";
                columnHeader_Bemerkung.Text = "Remark";
            }
        }

        /// <summary>
        /// Formteilbezeichnungen, Flanschnamen und Normen in die Auswahlfelder.
        /// </summary>
        public void fuelleCombos()
        {
            fuelleFormteilBezeichnungen();

            foreach (Flansch f in Hf.Flanschliste)
            {
                // Die leeren Platzhalter der Flanschliste nur einmal (als "kein Flansch")
                if (f.Bezeichnung == "" && combo_Flansch1.Items.Contains("")) continue;
                // All three flange combos receive the same names in the same order, so each flange
                // can take any entry of the flange list.
                combo_Flansch1.Items.Add(f.Bezeichnung);
                combo_Flansch2.Items.Add(f.Bezeichnung);
                combo_Flansch3.Items.Add(f.Bezeichnung);
            }

            // Added in array order, so the combo index matches the index into normCodes used by
            // zeigeAuftragskopf and combo_Norm_SelectionChangeCommitted.
            combo_Norm.Items.AddRange(normTexte);
        }

        /// <summary>
        /// combo_Bezeichnung zeigt die Bezeichnungen des Formteilkatalogs.
        /// </summary>
        private void fuelleFormteilBezeichnungen()
        {
            DataSet ds = null;
            // Only one of Sql and Access is non-null, so exactly one of these two assignments
            // takes effect.
            if (Sql != null) ds = Sql.DataSet_MKFormteil;
            if (Access != null) ds = Access.DataSet_MKFormteil;

            combo_Bezeichnung.Items.Clear();
            // Resetting the flag here ties it to the combo contents: whenever catalogue
            // descriptions are listed, a selection is looked up in the catalogue, not in the ERP.
            calveVikSuche = false;
            if (ds == null || !ds.Tables.Contains("Formteil")) return;
            foreach (DataRow row in ds.Tables["Formteil"].Rows)
            {
                string bez = row["bezeichnung"].ToString().Trim();
                // Blank and repeated descriptions are skipped. A description shared by several
                // parts appears once, and getFormteilZuBezeichnung then returns the first
                // catalogue row with it.
                if (bez != "" && !combo_Bezeichnung.Items.Contains(bez))
                    combo_Bezeichnung.Items.Add(bez);
            }
        }

        /// <summary>
        /// Kopfdaten des Auftrags anzeigen.
        /// </summary>
        public void zeigeAuftragskopf()
        {
            txt_Auftrag.Text = Auftrag.Auftragsnummer + " - " + Auftrag.Ihrtext;
            txt_Firma.Text = (Firma != null) ? Firma.Name : "";
            txt_Projekt.Text = (Projekt != null) ? Projekt.Projektnummer + " - " + Projekt.Bezeichnung : "";
            txt_Normen.Text = Auftrag.BlechnormEckig + " / " + Auftrag.FlanschnormEckig + " / " + Auftrag.Material;
            txt_Bearbeiter.Text = Auftrag.Bearbeiter;
            // IndexOf gives -1 for a Prodnorm that is not in normCodes, for example an empty or
            // null value, and -1 leaves combo_Norm without a selection.
            combo_Norm.SelectedIndex = Array.IndexOf(normCodes, Auftrag.Prodnorm);
        }

        /// <summary>
        /// Norm für die Flächenberechnung: die Produktionsnorm des Auftrags, ohne gültige Angabe die
        /// im Hauptfenster gewählte.
        /// </summary>
        public int getNorm()
        {
            int norm;
            // For example, Prodnorm "8" gives 8. An empty or non-numeric Prodnorm falls back to
            // the norm chosen in the main window.
            if (int.TryParse(Auftrag.Prodnorm, out norm)) return norm;
            return Hf.AktNorm;
        }

        /// <summary>
        /// Liest die Positionen des Auftrags in der gewählten Sortierung und füllt die Liste.
        /// </summary>
        public void ladeArtikelliste()
        {
            if (Hf.DatenbankTyp == "SQL")
            {
                // On SQL there are three orders: by article number, by input order through the
                // plain select, and otherwise the sorted select used for position order.
                if (rb_SortArtikelNr.Checked) Artikelliste = Sql.selectArtikelZuAuftragSortiertNachArtikelNr(Auftrag);
                else if (rb_SortEingabe.Checked) Artikelliste = Sql.selectArtikelZuAuftrag(Auftrag);
                else Artikelliste = Sql.selectArtikelZuAuftragSortiert(Auftrag);
            }
            if (Hf.DatenbankTyp == "Access")
            {
                // The Access variant hides the article-number button, so any choice other than
                // input order uses the sorted select.
                if (rb_SortEingabe.Checked) Artikelliste = Access.selectArtikelZuAuftrag(Auftrag);
                else Artikelliste = Access.selectArtikelZuAuftragSortiert(Auftrag);
            }

            // BeginUpdate and EndUpdate hold back redrawing while every row is rebuilt from the
            // new Artikelliste.
            listView_Artikel.BeginUpdate();
            listView_Artikel.Items.Clear();
            foreach (Artikel a in Artikelliste)
            {
                // The subitem order must match the column order of listView_Artikel: number,
                // description and quantity, then the ten sizes a to l, then unit, thickness,
                // insulation, the three flanges, total area and remark.
                ListViewItem lvi = new ListViewItem(getPositionsText(a));
                lvi.SubItems.Add(a.ArtikelNr);
                lvi.SubItems.Add(a.Artikelbezeichnung);
                lvi.SubItems.Add(a.Anzahl.ToString());
                lvi.SubItems.Add(a.A.ToString());
                lvi.SubItems.Add(a.B.ToString());
                lvi.SubItems.Add(a.A1.ToString());
                lvi.SubItems.Add(a.B1.ToString());
                lvi.SubItems.Add(a.E.ToString());
                lvi.SubItems.Add(a.F.ToString());
                lvi.SubItems.Add(a.N.ToString());
                lvi.SubItems.Add(a.R1.ToString());
                lvi.SubItems.Add(a.R2.ToString());
                lvi.SubItems.Add(a.L.ToString());
                lvi.SubItems.Add(a.Einheit);
                lvi.SubItems.Add(a.Blechstaerke);
                // Insulation is shown with at most two decimals and without trailing zeros: 25.50
                // shows as 25.5 and 0 as 0, with the current culture's separator.
                lvi.SubItems.Add(a.Isolierung.ToString("0.##"));
                lvi.SubItems.Add(a.Flanscha1b1);
                lvi.SubItems.Add(a.Flanscha2b2);
                lvi.SubItems.Add(a.Flanscha3b3);
                // M2ges already holds the area for the whole quantity, as computed in leseArtikel.
                lvi.SubItems.Add(a.M2ges.ToString("0.00"));
                lvi.SubItems.Add(a.Bemerkung);
                // The Tag is the Artikel object itself; selecting the row hands it to
                // zeigeArtikel, so later edits write into this object.
                lvi.Tag = a;
                listView_Artikel.Items.Add(lvi);
                // Die bearbeitete Position bleibt markiert
                if (AktArtikel != null && a.ID == AktArtikel.ID) lvi.Selected = true;
            }
            // Selecting a row in the loop raises SelectedIndexChanged, so zeigeArtikel makes the
            // reloaded object the new AktArtikel and refills the fields from it.
            listView_Artikel.EndUpdate();
        }

        /// <summary>
        /// Position als Text, eine Unterposition mit zwei Stellen: 12 und 3 ergeben "12.03".
        /// </summary>
        private string getPositionsText(Artikel a)
        {
            // A SubZaehler of 0 marks a main position, shown without a suffix. PadLeft never cuts
            // digits, so 12 and 105 give "12.105".
            if (a.SubZaehler != 0)
                return a.Zaehler.ToString() + "." + a.SubZaehler.ToString().PadLeft(2, '0');
            return a.Zaehler.ToString();
        }

        /// <summary>
        /// Leert die Eingabefelder für eine neue Position mit der nächsten freien Positionsnummer
        /// (höchste Position des Auftrags + 1).
        /// </summary>
        public void neuePosition()
        {
            // With AktArtikel null, the next speichern inserts a new position instead of updating
            // one.
            AktArtikel = null;
            // Clearing the selection raises SelectedIndexChanged with no selected item, and the
            // handler then returns without touching the fields.
            listView_Artikel.SelectedItems.Clear();

            int position = 0;
            // The number comes from the database component, not from the loaded Artikelliste; only
            // the branch for the active database type runs.
            if (Hf.DatenbankTyp == "SQL") position = Sql.getNextPositionZuAuftrag(Auftrag);
            if (Hf.DatenbankTyp == "Access") position = Access.getNextPositionZuAuftrag(Auftrag);
            txt_Position.Text = position.ToString();
            // Sub-position 0 stands for a main position; pruefeEingaben accepts 0 but no negative
            // value.
            txt_SubPosition.Text = "0";

            // Nach einer CalveVik-Suche zeigt die Bezeichnung wieder den Formteilkatalog
            if (calveVikSuche) fuelleFormteilBezeichnungen();
            txt_ArtikelNr.Text = "";
            combo_Bezeichnung.Text = "";
            txt_Anzahl.Text = "1";
            txt_Einheit.Text = "";
            txt_Blechstaerke.Text = "";
            txt_Isolierung.Text = "0";
            txt_Bemerkung.Text = "";
            // All ten size fields are reset and enabled first; setzeDimensionsmaske with an empty
            // number then applies whatever mask exists for that key.
            foreach (TextBox t in getDimensionsfelder())
            {
                t.Text = "0";
                t.Enabled = true;
            }
            txt_AbstandProfilAB.Text = "0";
            txt_AbstandProfilCD.Text = "0";
            rb_eckigeAusfuehrung.Checked = true;
            combo_Flansch1.Text = "";
            combo_Flansch2.Text = "";
            combo_Flansch3.Text = "";

            // The hidden entry state is cleared as well, so a new position does not inherit the
            // unit, ERP number or flags of the entry shown before.
            Einheit = "";
            APlusNummer = "";
            status = "";
            fertigungAuftrag = false;
            einkaufAuftrag = false;
            einkaufLager = false;
            // Clearing the last number lets the same article number be typed and taken over again
            // for the new position.
            letzteArtikelNr = "";
            // This must come after the status reset: with the ERP status still set,
            // setzeDimensionsmaske would lock and zero every size field.
            setzeDimensionsmaske("");

            // No saved position is selected, so deleting is switched off until zeigeArtikel turns
            // it on again.
            button_Loeschen.Enabled = false;
            txt_ArtikelNr.Focus();
        }

        private TextBox[] getDimensionsfelder()
        {
            // The fixed order a, b, a1, b1, e, f, n, r1, r2, l matches the mask characters 0 to 9
            // and the order in which leseMasse reads the fields.
            return new TextBox[] { txt_dim1, txt_dim2, txt_dim3, txt_dim4, txt_dim5, txt_dim6, txt_dim7, txt_dim8, txt_dim9, txt_dim10 };
        }

        /// <summary>
        /// Zeigt eine gespeicherte Position in den Eingabefeldern.
        /// </summary>
        public void zeigeArtikel(Artikel a)
        {
            // AktArtikel is the same object as the list row's Tag; speichern later writes the
            // edited fields back into it through leseArtikel.
            AktArtikel = a;
            txt_Position.Text = a.Zaehler.ToString();
            txt_SubPosition.Text = a.SubZaehler.ToString();
            txt_ArtikelNr.Text = a.ArtikelNr;
            // Setting the last number keeps the Leave handler of txt_ArtikelNr from taking the
            // catalogue or ERP data over again and overwriting the stored values.
            letzteArtikelNr = a.ArtikelNr;
            combo_Bezeichnung.Text = a.Artikelbezeichnung;
            txt_Anzahl.Text = a.Anzahl.ToString();
            txt_Einheit.Text = a.Einheit;
            txt_Blechstaerke.Text = a.Blechstaerke;
            txt_Isolierung.Text = a.Isolierung.ToString("0.##");
            txt_Bemerkung.Text = a.Bemerkung;
            txt_dim1.Text = a.A.ToString();
            txt_dim2.Text = a.B.ToString();
            txt_dim3.Text = a.A1.ToString();
            txt_dim4.Text = a.B1.ToString();
            txt_dim5.Text = a.E.ToString();
            txt_dim6.Text = a.F.ToString();
            txt_dim7.Text = a.N.ToString();
            txt_dim8.Text = a.R1.ToString();
            txt_dim9.Text = a.R2.ToString();
            txt_dim10.Text = a.L.ToString();
            int abstand;
            // Profile distances are stored as text. Only an integer text is shown; "" or "12,5"
            // shows as 0.
            txt_AbstandProfilAB.Text = int.TryParse(a.Profilabhebung1, out abstand) ? abstand.ToString() : "0";
            txt_AbstandProfilCD.Text = int.TryParse(a.Profilabhebung2, out abstand) ? abstand.ToString() : "0";
            combo_Flansch1.Text = a.Flanscha1b1;
            combo_Flansch2.Text = a.Flanscha2b2;
            combo_Flansch3.Text = a.Flanscha3b3;

            Einheit = a.Einheit;
            APlusNummer = a.CalvevikNr;
            // The status must be restored before setzeDimensionsmaske, which locks every size
            // field for ERP articles. Fields locked by the mask are set to 0 there even when the
            // stored size differs.
            status = a.Status;
            fertigungAuftrag = a.FertigungAuftrag;
            einkaufAuftrag = a.EinkaufAuftrag;
            einkaufLager = a.EinkaufLager;
            setzeDimensionsmaske(a.ArtikelNr);

            button_Loeschen.Enabled = true;
        }

        /// <summary>
        /// Zeile des Formteilkatalogs zur Formteilnummer oder null.
        /// </summary>
        private DataRow getFormteil(string formteilNr)
        {
            DataSet ds = null;
            if (Sql != null) ds = Sql.DataSet_MKFormteil;
            if (Access != null) ds = Access.DataSet_MKFormteil;
            if (ds == null || !ds.Tables.Contains("Formteil")) return null;
            // This is a linear search over trimmed text, and the first match wins. Numbers are
            // compared as strings, so "05" and "5" are different parts.
            foreach (DataRow row in ds.Tables["Formteil"].Rows)
                if (row["formteilNr"].ToString().Trim() == formteilNr.Trim())
                    return row;
            return null;
        }

        /// <summary>
        /// Zeile des Formteilkatalogs zur Bezeichnung oder null.
        /// </summary>
        private DataRow getFormteilZuBezeichnung(string bezeichnung)
        {
            DataSet ds = null;
            if (Sql != null) ds = Sql.DataSet_MKFormteil;
            if (Access != null) ds = Access.DataSet_MKFormteil;
            if (ds == null || !ds.Tables.Contains("Formteil")) return null;
            // Matching is exact and case-sensitive after trimming; the first catalogue row with
            // that description is returned.
            foreach (DataRow row in ds.Tables["Formteil"].Rows)
                if (row["bezeichnung"].ToString().Trim() == bezeichnung.Trim())
                    return row;
            return null;
        }

        /// <summary>
        /// Übernimmt ein Formteil des Katalogs in die Eingabe: Nummer, Bezeichnung, Einheit,
        /// CalveVik-Nummer, die Dimensionsfelder nach der Maske und die Normwerte.
        /// </summary>
        private void setzeFormteil(DataRow formteil)
        {
            txt_ArtikelNr.Text = formteil["formteilNr"].ToString().Trim();
            letzteArtikelNr = txt_ArtikelNr.Text;
            combo_Bezeichnung.Text = formteil["bezeichnung"].ToString().Trim();
            // The unit is kept in the Einheit field as well as shown, because leseArtikel saves
            // that field and not the text box.
            Einheit = formteil["einheit"].ToString().Trim();
            txt_Einheit.Text = Einheit;
            APlusNummer = formteil["calvevikNr"].ToString().Trim();
            // A catalogue part counts as an own article, so the ERP flags are cleared. On SQL,
            // leseArtikel may replace its ERP number with a mapping result when it saves.
            status = "eigenerArtikel";
            fertigungAuftrag = false;
            einkaufAuftrag = false;
            einkaufLager = false;
            // The mask is applied after the status is set, so catalogue parts are not locked.
            // Sizes in fields the mask leaves free are kept and feed berechneNormwerte.
            setzeDimensionsmaske(txt_ArtikelNr.Text);
            berechneNormwerte();
        }

        /// <summary>
        /// Übernimmt einen CalveVik-Artikel. Die Liste kommt aus selectInfoZuCalveVikName oder
        /// selectInfoZuCalveVikNummer: ARTIKEL, NAME, FERTIGUNG, DISPO_AUFTRAG, EINKAUF,
        /// NOAUFSTUELI, DISPO_LAGER, VBME. Leer heißt: nicht gefunden.
        /// </summary>
        private bool setzeCalveVikArtikel(ArrayList info)
        {
            // A list shorter than eight entries counts as not found. uebernehmeArtikelNr then
            // shows the unknown-number message; the description handler does nothing.
            if (info.Count < 8) return false;
            txt_ArtikelNr.Text = info[0].ToString();
            letzteArtikelNr = txt_ArtikelNr.Text;
            combo_Bezeichnung.Text = info[1].ToString();
            // The flags are compared with the text "1"; the entries at index 3 and 5 are not read
            // here.
            fertigungAuftrag = info[2].ToString() == "1";
            einkaufAuftrag = info[4].ToString() == "1";
            einkaufLager = info[6].ToString() == "1";
            Einheit = info[7].ToString();
            txt_Einheit.Text = Einheit;
            // For an ERP article, the ERP number is the article number itself.
            APlusNummer = info[0].ToString();
            status = "CalveVikArtikel";
            // Ein Handelsartikel hat keine Maße, keine Blechstärke und keine Flansche
            foreach (TextBox t in getDimensionsfelder()) t.Text = "0";
            txt_Blechstaerke.Text = "0,00";
            combo_Flansch1.Text = "";
            combo_Flansch2.Text = "";
            combo_Flansch3.Text = "";
            // The status is already the ERP value at this point, so every size field is locked and
            // zeroed whatever mask exists for the number.
            setzeDimensionsmaske(txt_ArtikelNr.Text);
            return true;
        }

        /// <summary>
        /// Gibt die Dimensionsfelder nach der Maske des Formteils frei (Zeichen 0 bis 9 für a, b,
        /// a1, b1, e, f, n, r1, r2, l; '1' = wird verwendet). Gesperrte Felder stehen auf 0, weil
        /// die Detailansicht alle zehn Felder als Zahl liest. Ohne Maske sind alle Felder frei.
        /// Die Profilabstände und die Ausführung gibt es nur bei den Teilen, die die Detailansicht
        /// damit zeichnet.
        /// </summary>
        private void setzeDimensionsmaske(string artikelNr)
        {
            TextBox[] felder = getDimensionsfelder();
            string maske = null;
            // SortedList rejects a null key, hence the null check. The key is trimmed, so " 12 "
            // finds the mask of "12", and a missing key leaves the mask null.
            if (artikelNr != null && Dimensionen[artikelNr.Trim()] != null)
                maske = Dimensionen[artikelNr.Trim()].ToString();
            for (int i = 0; i < felder.Length; i++)
            {
                // For example, the mask "1100000000" frees only a and b. The shorter mask "1010"
                // frees a and a1, locks b and b1, and frees e to l, because indices past its end
                // count as free.
                bool frei = (maske == null || maske.Length <= i || maske[i] == '1');
                if (status == "CalveVikArtikel") frei = false;
                felder[i].Enabled = frei;
                // Locked fields are zeroed at once, so values typed into them earlier are dropped
                // and never reach leseMasse.
                if (!frei) felder[i].Text = "0";
            }

            // Die Detailansicht zeigt bei 50 und 51 die Seite d1 als Nennweite
            if (artikelNr == "50" || artikelNr == "51")
                lbl_dim3.Text = "d1 (NW)";
            else
                lbl_dim3.Text = "a1";

            // Only these five numbers keep the profile distances editable; leseArtikel uses the
            // same list to take the distances from the fields instead of from Berechnungen.
            bool profil = (artikelNr == "40" || artikelNr == "41" || artikelNr == "43" || artikelNr == "60" || artikelNr == "61");
            txt_AbstandProfilAB.Enabled = profil;
            txt_AbstandProfilCD.Enabled = profil;
            if (!profil)
            {
                txt_AbstandProfilAB.Text = "0";
                txt_AbstandProfilCD.Text = "0";
            }
            groupBox_Ausfuehrung.Enabled = (artikelNr == "60" || artikelNr == "61");
        }

        /// <summary>
        /// Blechstärke und Normflansche der eingegebenen Maße nach den Normen des Auftrags.
        /// </summary>
        public void berechneNormwerte()
        {
            // ERP articles and an empty number skip the calculation, so their fixed thickness and
            // empty flanges stay as set.
            if (status == "CalveVikArtikel" || txt_ArtikelNr.Text.Trim() == "") return;

            // A temporary Artikel carries only number, quantity, sizes and insulation into
            // Berechnungen; nothing here is saved.
            Artikel a = new Artikel();
            leseMasse(a);
            Berechnungen berech = new Berechnungen(Hf, Auftrag.BlechnormEckig);
            decimal staerke;
            // Only a thickness that parses is shown, with two decimals: 0.8 becomes 0.80.
            // Otherwise the field keeps its current value.
            if (decimal.TryParse(berech.blechstaerke(a, Hf.getBlechnormEckig(Auftrag.BlechnormEckig), Hf.getBlechnormRohr(Auftrag.BlechnormRund)), out staerke))
                txt_Blechstaerke.Text = staerke.ToString("0.00");
            // flansche fills AB, CD and C2B, which go straight into the three flange combos and
            // replace any flange chosen by hand.
            berech.flansche(a, Hf.getFlanschnormEckig(Auftrag.FlanschnormEckig), Hf.getFlanschnormRohr(Auftrag.FlanschnormRund));
            combo_Flansch1.Text = berech.AB;
            combo_Flansch2.Text = berech.CD;
            combo_Flansch3.Text = berech.C2B;
        }

        /// <summary>
        /// Artikelnummer, Anzahl und die zehn Maße aus den Feldern (alle Felder sind geprüft).
        /// </summary>
        private void leseMasse(Artikel a)
        {
            int zahl;
            a.ArtikelNr = txt_ArtikelNr.Text.Trim();
            // Any entry that does not parse becomes 0. berechneNormwerte calls this with whatever
            // the fields hold, while speichern calls it only after pruefeEingaben.
            a.Anzahl = int.TryParse(txt_Anzahl.Text, out zahl) ? zahl : 0;
            a.A = int.TryParse(txt_dim1.Text, out zahl) ? zahl : 0;
            a.B = int.TryParse(txt_dim2.Text, out zahl) ? zahl : 0;
            a.A1 = int.TryParse(txt_dim3.Text, out zahl) ? zahl : 0;
            a.B1 = int.TryParse(txt_dim4.Text, out zahl) ? zahl : 0;
            a.E = int.TryParse(txt_dim5.Text, out zahl) ? zahl : 0;
            a.F = int.TryParse(txt_dim6.Text, out zahl) ? zahl : 0;
            a.N = int.TryParse(txt_dim7.Text, out zahl) ? zahl : 0;
            a.R1 = int.TryParse(txt_dim8.Text, out zahl) ? zahl : 0;
            a.R2 = int.TryParse(txt_dim9.Text, out zahl) ? zahl : 0;
            a.L = int.TryParse(txt_dim10.Text, out zahl) ? zahl : 0;
            decimal isol;
            // The insulation is parsed as a decimal in the current culture; invalid or empty input
            // gives 0.
            a.Isolierung = decimal.TryParse(txt_Isolierung.Text, out isol) ? isol : 0;
        }

        /// <summary>
        /// Füllt die Position aus den Feldern und rechnet Flansche, Profilabhebung, Flächen und
        /// Formstücktypen mit Berechnungen, wie beim Import.
        /// </summary>
        public void leseArtikel(Artikel a)
        {
            leseMasse(a);
            // int.Parse relies on pruefeEingaben having checked both position fields; speichern
            // calls that check first.
            a.Zaehler = int.Parse(txt_Position.Text);
            a.SubZaehler = int.Parse(txt_SubPosition.Text);
            a.IDAuftrag = Auftrag.ID;
            a.Artikelbezeichnung = combo_Bezeichnung.Text.Trim();
            a.Einheit = Einheit;
            a.Material = Auftrag.Material;
            a.Bemerkung = txt_Bemerkung.Text;
            a.Status = status;
            a.FertigungAuftrag = fertigungAuftrag;
            a.EinkaufAuftrag = einkaufAuftrag;
            a.EinkaufLager = einkaufLager;
            decimal staerke;
            // The thickness is stored as text with two decimals, and an empty or invalid field
            // stores "0,00".
            if (decimal.TryParse(txt_Blechstaerke.Text, out staerke))
                a.Blechstaerke = staerke.ToString("0.00");
            else
                a.Blechstaerke = "0,00";
            // The flange names from the combos are set on the Artikel before berech.flansche runs
            // on the same object.
            a.Flanscha1b1 = combo_Flansch1.Text;
            a.Flanscha2b2 = combo_Flansch2.Text;
            a.Flanscha3b3 = combo_Flansch3.Text;

            // A new Berechnungen instance holds the results for this position only; its properties
            // are read after flansche and m2NormBerechnung have run.
            Berechnungen berech = new Berechnungen(Hf, Auftrag.BlechnormEckig);
            berech.flansche(a, Hf.getFlanschnormEckig(Auftrag.FlanschnormEckig), Hf.getFlanschnormRohr(Auftrag.FlanschnormRund));
            // Spiro-Übergänge und T-Stücke haben eine eigene Abhebung, alle anderen die der Norm
            if (a.ArtikelNr == "40" || a.ArtikelNr == "41" || a.ArtikelNr == "43" || a.ArtikelNr == "60" || a.ArtikelNr == "61")
            {
                a.Profilabhebung1 = txt_AbstandProfilAB.Text.Trim();
                a.Profilabhebung2 = txt_AbstandProfilCD.Text.Trim();
            }
            else
            {
                a.Profilabhebung1 = berech.Profilabhebung1;
                a.Profilabhebung2 = berech.Profilabhebung2;
            }
            // The areas come per piece and are multiplied by Anzahl here. For example, 1.234 m²
            // per piece and Anzahl 3 give 3.702, which rounds to 3.70. The areas of every norm are
            // stored, not only those of getNorm.
            berech.m2NormBerechnung(a, getNorm());
            a.M2ges = Math.Round(a.Anzahl * berech.M2Berechnung, 2);
            a.M2Isol = Math.Round(a.Anzahl * berech.M2Isol, 2);
            a.M2gesOENORM6015_2006_07 = Math.Round(a.Anzahl * berech.M2BerechnungOEN, 2);
            a.M2IsolOENORM6015_2006_07 = Math.Round(a.Anzahl * berech.M2IsolOEN, 2);
            a.M2gesDIN18379_2010_04 = Math.Round(a.Anzahl * berech.M2BerechnungDIN, 2);
            a.M2IsolDIN18379_2010_04 = Math.Round(a.Anzahl * berech.M2IsolDIN, 2);
            a.M2gesM7615 = Math.Round(a.Anzahl * berech.M2BerechnungM76, 2);
            a.M2IsolM7615 = Math.Round(a.Anzahl * berech.M2IsolM76, 2);
            // Corner counts are taken per piece and are not multiplied by the quantity.
            a.Ecken1t = berech.Ecken1t;
            a.Ecken2t = berech.Ecken2t;
            a.LfmIsol = Math.Round(a.Anzahl * berech.LfmRohrIsol, 2);
            a.LfmRohr = Math.Round(a.Anzahl * berech.LfmRohr, 2);
            // The fitting types of each norm are stored as text.
            a.Typ = berech.Formstueck.ToString();
            a.TypDIN18379 = berech.FormstueckDIN.ToString();
            a.TypOEN6015 = berech.FormstueckOEN.ToString();
            a.TypM7615 = berech.FormstueckM76.ToString();

            // Eigene Artikel unter 90 werden über das Mapping einer CalveVik-Nummer zugeordnet
            int nummer;
            // On SQL, an own article such as "12" gets its ERP number from the mapping by number,
            // material, two-decimal thickness and type. "95", a non-numeric number, an ERP article
            // or the Access variant keep APlusNummer as set when the article was taken over.
            if (Hf.DatenbankTyp == "SQL" && status == "eigenerArtikel" && int.TryParse(a.ArtikelNr, out nummer) && nummer < 90)
                a.CalvevikNr = mappeEigeneArtikel(a.ArtikelNr, a.Material, a.Blechstaerke, a.Typ);
            else
                a.CalvevikNr = APlusNummer;
            // Null profile distances are stored as empty text.
            if (a.Profilabhebung1 == null) a.Profilabhebung1 = "";
            if (a.Profilabhebung2 == null) a.Profilabhebung2 = "";
        }

        /// <summary>
        /// CalveVik-Nummer eines eigenen Artikels aus dem Mapping nach Nummer, Material, Blechstärke
        /// und Typ; ohne Treffer "".
        /// </summary>
        public string mappeEigeneArtikel(string artikelNr, string material, string blechstaerke, string typ)
        {
            string ret = "";
            OleDbDataReader reader = null;
            try
            {
                Sql.oleDbConnection_Artikeleingabe_MK.Open();
                // The command text is replaced and the parameters cleared on each call. OleDb
                // binds the ? placeholders by position, so the AddWithValue order must follow the
                // WHERE order; the names are not used for binding.
                Sql.oleDbCommand_TempArtikelMapping.CommandText = "SELECT applusnummer FROM CalveVikMapping WHERE mknummer = ? AND material = ? AND blechstaerke = ? AND typ = ?";
                Sql.oleDbCommand_TempArtikelMapping.Parameters.Clear();
                Sql.oleDbCommand_TempArtikelMapping.Parameters.AddWithValue("@mknummer", artikelNr ?? "");
                Sql.oleDbCommand_TempArtikelMapping.Parameters.AddWithValue("@material", material ?? "");
                Sql.oleDbCommand_TempArtikelMapping.Parameters.AddWithValue("@blechstaerke", blechstaerke ?? "");
                Sql.oleDbCommand_TempArtikelMapping.Parameters.AddWithValue("@typ", typ ?? "");
                reader = Sql.oleDbCommand_TempArtikelMapping.ExecuteReader();
                // When the mapping has several matching rows, only the first one read is used.
                if (reader.Read())
                    ret = reader["applusnummer"].ToString().Trim();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: mappeEigeneArtikel(): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                if (reader != null) reader.Close();
                // The connection is closed in every case. After an error the message has been
                // shown and "" is returned, so the position is saved without an ERP number.
                Sql.oleDbConnection_Artikeleingabe_MK.Close();
            }
            return ret;
        }

        /// <summary>
        /// Nächste freie Artikel-ID der Kundenversion (MAX(ID) + 1, bei leerer Tabelle 1); die
        /// Access-Komponente vergibt die ID nicht selbst.
        /// </summary>
        private int getNextArtikelIDAccess()
        {
            int id = 0;
            try
            {
                Access.oleDbConnection_Artikeleingabe_MK.Open();
                object wert = Access.oleDbCommand_getNextArtikelID.ExecuteScalar();
                // MAX over an empty table yields DBNull, which becomes ID 1. After an error the id
                // stays 0 and is returned.
                if (wert == null || wert == DBNull.Value)
                    id = 1;
                else
                    id = Convert.ToInt32(wert);
            }
            catch (Exception e)
            {
                MessageBox.Show("ACCESS: getNextArtikelID(): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                // The connection is closed whether or not the query succeeded.
                Access.oleDbConnection_Artikeleingabe_MK.Close();
            }
            return id;
        }

        /// <summary>
        /// Pflichtfelder: Artikelnummer, Anzahl > 0, Position > 0; die Positionsnummer (mit
        /// Unterposition) darf im Auftrag nur einmal vorkommen.
        /// </summary>
        public bool pruefeEingaben()
        {
            int zahl;
            int position, subposition;
            // For example, an Anzahl of "0", "" or "abc" fails, as does position 0. Sub-position 0
            // passes, -1 does not.
            if (txt_ArtikelNr.Text.Trim() == "" || !int.TryParse(txt_Anzahl.Text, out zahl) || zahl <= 0
                || !int.TryParse(txt_Position.Text, out position) || position <= 0
                || !int.TryParse(txt_SubPosition.Text, out subposition) || subposition < 0)
            {
                MessageBox.Show(this, msg_t1, msg_c1, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Duplicates are checked against the loaded Artikelliste, not the database. The edited
            // position is excluded by ID, so saving it unchanged passes. With 12.00 in the list, a
            // new 12 with sub 0 is refused and 12 with sub 1 passes.
            foreach (Artikel a in Artikelliste)
            {
                if (a.Zaehler == position && a.SubZaehler == subposition && (AktArtikel == null || a.ID != AktArtikel.ID))
                {
                    MessageBox.Show(this, msg_t2, msg_c1, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_Position.Focus();
                    txt_Position.SelectAll();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Speichert die Eingabe als neue Position oder ändert die ausgewählte.
        /// </summary>
        public void speichern()
        {
            if (!pruefeEingaben()) return;

            if (AktArtikel == null)
            {
                // A new Artikel is filled from the fields and dated with the current time.
                Artikel a = new Artikel();
                leseArtikel(a);
                a.Anlegdatum = DateTime.Now;
                // SQL takes the new ID from the insert. The Access variant fetches MAX plus one
                // first and inserts with that ID.
                if (Hf.DatenbankTyp == "SQL")
                    a.ID = Sql.insertArtikel(a);
                if (Hf.DatenbankTyp == "Access")
                {
                    a.ID = getNextArtikelIDAccess();
                    Access.insertArtikel(a);
                }
                // After the reload, neuePosition clears the fields for the next entry and sets the
                // next position number.
                ladeArtikelliste();
                neuePosition();
            }
            else
            {
                // The update writes into the selected object. The reload then selects the row with
                // the same ID again, and the fields stay filled.
                leseArtikel(AktArtikel);
                if (Hf.DatenbankTyp == "SQL")
                    Sql.updateArtikel(AktArtikel);
                if (Hf.DatenbankTyp == "Access")
                    Access.updateArtikel(AktArtikel);
                ladeArtikelliste();
            }
        }

        /// <summary>
        /// Löscht die ausgewählte Position nach Rückfrage.
        /// </summary>
        public void loeschen()
        {
            if (AktArtikel == null) return;
            // Any answer other than Yes cancels without deleting.
            if (DialogResult.Yes != MessageBox.Show(this, msg_t4 + "\n\n" + getPositionsText(AktArtikel) + "  " + AktArtikel.ArtikelNr + "  " + AktArtikel.Artikelbezeichnung, msg_c1, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            if (Hf.DatenbankTyp == "SQL")
                Sql.deleteArtikel(AktArtikel);
            if (Hf.DatenbankTyp == "Access")
                Access.deleteArtikel(AktArtikel);
            // AktArtikel is cleared before the reload, so no row is selected again and the fields
            // are cleared for a new entry.
            AktArtikel = null;
            ladeArtikelliste();
            neuePosition();
        }

        /// <summary>
        /// Übernimmt die eingegebene Artikelnummer: ein Formteil des Katalogs oder (SQL) ein
        /// CalveVik-Artikel mit dieser Nummer.
        /// </summary>
        public void uebernehmeArtikelNr()
        {
            string nummer = txt_ArtikelNr.Text.Trim();
            // The early return keeps a Leave without a change from overwriting fields filled by
            // zeigeArtikel or by the previous takeover.
            if (nummer == "" || nummer == letzteArtikelNr) return;

            // The catalogue wins: a number found in both the catalogue and the ERP is taken as a
            // shaped part.
            DataRow formteil = getFormteil(nummer);
            if (formteil != null)
            {
                setzeFormteil(formteil);
                return;
            }
            // The Access variant has no ERP lookup, so a number missing from its catalogue goes
            // straight to the message.
            if (Hf.DatenbankTyp == "SQL" && setzeCalveVikArtikel(Sql.selectInfoZuCalveVikNummer(nummer, Hf.Mandant)))
                return;

            MessageBox.Show(this, msg_t3, msg_c1, MessageBoxButtons.OK, MessageBoxIcon.Information);
            txt_ArtikelNr.Focus();
            txt_ArtikelNr.SelectAll();
        }

        private void listView_Artikel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Events for a cleared selection leave the fields as they are.
            if (listView_Artikel.SelectedItems.Count == 0) return;
            zeigeArtikel((Artikel)listView_Artikel.SelectedItems[0].Tag);
        }

        private void rb_Sortierung_CheckedChanged(object sender, EventArgs e)
        {
            // Jeder Wechsel meldet sich zweimal (ab- und angewählt); geladen wird einmal
            if (((RadioButton)sender).Checked)
                ladeArtikelliste();
        }

        private void txt_ArtikelNr_Leave(object sender, EventArgs e)
        {
            uebernehmeArtikelNr();
        }

        private void txt_ArtikelNr_TextChanged(object sender, EventArgs e)
        {
            // Die Detailansicht liest die Artikelnummer als Zahl
            int nummer;
            // For example, "40" enables the button, while "" or "4A" disables it.
            button_Detailansicht.Enabled = int.TryParse(txt_ArtikelNr.Text, out nummer);
        }

        /// <summary>
        /// Auswahl einer Bezeichnung: ein Formteil des Katalogs oder, nach einer CalveVik-Suche, ein
        /// CalveVik-Artikel.
        /// </summary>
        private void combo_Bezeichnung_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (combo_Bezeichnung.SelectedItem == null) return;
            string bezeichnung = combo_Bezeichnung.SelectedItem.ToString();
            // calveVikSuche is only ever set on SQL, so Sql exists in this branch.
            if (calveVikSuche)
            {
                setzeCalveVikArtikel(Sql.selectInfoZuCalveVikName(bezeichnung, Hf.Mandant));
                return;
            }
            // A description that is not in the catalogue leaves the entry unchanged.
            DataRow formteil = getFormteilZuBezeichnung(bezeichnung);
            if (formteil != null)
                setzeFormteil(formteil);
        }

        /// <summary>
        /// Enter in der Bezeichnung sucht (SQL) die CalveVik-Artikel, deren Name alle eingegebenen
        /// Wörter enthält, und klappt die Treffer auf; ein leeres Feld stellt den Formteilkatalog
        /// wieder her.
        /// </summary>
        private void combo_Bezeichnung_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Marking the key as handled keeps Enter from its default handling, so the text stays
            // for the search.
            e.Handled = true;
            string text = combo_Bezeichnung.Text.Trim();
            if (text == "")
            {
                fuelleFormteilBezeichnungen();
                return;
            }
            // A text that is already a catalogue description is not searched, and the Access
            // variant never searches.
            if (Hf.DatenbankTyp != "SQL" || getFormteilZuBezeichnung(text) != null) return;

            ArrayList treffer = Sql.selectCalveVikArtikelZuSuche(text, Hf.Mandant);
            // With no hits, the catalogue list stays and calveVikSuche stays false.
            if (treffer.Count == 0) return;
            combo_Bezeichnung.Items.Clear();
            foreach (string name in treffer)
                combo_Bezeichnung.Items.Add(name);
            calveVikSuche = true;
            // The hits replace the catalogue descriptions, and opening the list lets the user pick
            // one through SelectionChangeCommitted.
            combo_Bezeichnung.DroppedDown = true;
        }

        private void txt_dim_Leave(object sender, EventArgs e)
        {
            TextBox feld = (TextBox)sender;
            int zahl;
            // An entry that does not parse, such as "" or "-", becomes 0 before any calculation.
            if (!int.TryParse(feld.Text, out zahl)) feld.Text = "0";
            // Nur geänderte Maße rechnen Blechstärke und Flansche neu, damit eine von Hand
            // gewählte Blechstärke oder ein Flansch beim Durchtabben bleibt
            if (feld.Modified)
            {
                // Modified is reset so that a second Leave without new typing does not recompute.
                feld.Modified = false;
                berechneNormwerte();
            }
        }

        /// <summary>
        /// Zahlenfelder nehmen nur Ziffern und das Minus an; Enter springt ins nächste Feld.
        /// </summary>
        private void txt_Ganzzahl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // This moves forward in tab order, only to tab stops, including nested controls,
                // and wraps at the end.
                this.SelectNextControl((Control)sender, true, true, true, true);
                return;
            }
            // Control characters such as Backspace pass, so editing still works; every other key
            // apart from digits and '-' is dropped.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '-' && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Wie txt_Ganzzahl_KeyPress, zusätzlich mit Dezimalkomma.
        /// </summary>
        private void txt_Dezimalzahl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.SelectNextControl((Control)sender, true, true, true, true);
                return;
            }
            // Both ',' and '.' can be typed; decimal.TryParse reads the text with the current
            // culture.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != ',' && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void txt_Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Text fields only turn Enter into a move to the next field; all other keys pass
            // unchanged.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// Die Produktionsnorm des Auftrags wird sofort gespeichert; sie gilt für die danach
        /// gespeicherten Positionen.
        /// </summary>
        private void combo_Norm_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // -1 means no selection, and nothing is saved.
            if (combo_Norm.SelectedIndex < 0) return;
            // The index picks the code from the parallel array, so index 1 stores "8".
            string norm = normCodes[combo_Norm.SelectedIndex];
            if (Hf.DatenbankTyp == "SQL") Sql.updateProdNormEintrag(Auftrag, norm);
            if (Hf.DatenbankTyp == "Access") Access.updateProdNormEintrag(Auftrag, norm);
            // Updating Prodnorm in memory lets getNorm use the new norm for the next saved
            // positions without reloading the order.
            Auftrag.Prodnorm = norm;
        }

        private void txt_Bearbeiter_Leave(object sender, EventArgs e)
        {
            // A null Bearbeiter compares as empty, so leaving an empty field unchanged writes
            // nothing.
            if (txt_Bearbeiter.Text == (Auftrag.Bearbeiter ?? "")) return;
            if (Hf.DatenbankTyp == "SQL") Sql.updateBearbeiter(Auftrag, txt_Bearbeiter.Text);
            if (Hf.DatenbankTyp == "Access") Access.updateBearbeiter(Auftrag, txt_Bearbeiter.Text);
            Auftrag.Bearbeiter = txt_Bearbeiter.Text;
        }

        /// <summary>
        /// Formteil aus der Formteilverwaltung wählen: ein Doppelklick dort schließt mit Yes und
        /// legt die Nummer in Hf.Akt_formteil ab.
        /// </summary>
        private void button_Formteile_Click(object sender, EventArgs e)
        {
            Formteilverwaltung ftv = new Formteilverwaltung(Hf);
            if (ftv.ShowDialog(this) == DialogResult.Yes)
            {
                // The description list is rebuilt from the loaded dataset, which also ends a
                // running ERP search.
                fuelleFormteilBezeichnungen();
                txt_ArtikelNr.Text = Hf.Akt_formteil;
                // Clearing the last number forces the takeover even when the chosen number equals
                // the one already shown.
                letzteArtikelNr = "";
                uebernehmeArtikelNr();
            }
        }

        private void button_Neu_Click(object sender, EventArgs e)
        {
            neuePosition();
        }

        private void button_Speichern_Click(object sender, EventArgs e)
        {
            speichern();
        }

        private void button_Loeschen_Click(object sender, EventArgs e)
        {
            loeschen();
        }

        private void button_Detailansicht_Click(object sender, EventArgs e)
        {
            // The detail view receives this form itself, not a saved Artikel, so it can work with
            // an unsaved entry.
            Detailansicht detail = new Detailansicht(this);
            detail.ShowDialog(this);
        }

        private void button_LVInfo_Click(object sender, EventArgs e)
        {
            // Without an article number, LV_Info is not opened.
            if (txt_ArtikelNr.Text.Trim() == "") return;
            LV_Info lvinfo = new LV_Info(this);
            lvinfo.ShowDialog(this);
        }

        private void button_Schliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
