/*
 * Drives the order window and its article entry dialog end to end. Each test seeds a firm and an
 * order through Testdaten or direct inserts into the ZenlaTo Artikel table, opens Hauptfenster and
 * selects the order node. It then acts on the dialog inside the callback given to
 * BeantworteDialog, which is set up before the double click or menu action that opens it.
 * FangeMeldungen answers message boxes and collects their texts, so a test can count warnings
 * afterwards. Results are checked in the database with Wert, and Dispose closes the window and
 * deletes the seeded data.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J8 Positionen eines Auftrags eingeben, ändern, löschen; J9 Auftrag kopieren.</summary>
    public class PositionenTests : IDisposable
    {
        private Hauptfenster hf;
        /// <summary>
        /// Texts of every message box caught during one test; xUnit creates a fresh instance for
        /// each test, so the list starts empty every time.
        /// </summary>
        private readonly List<string> meldungen = new List<string>();

        public void Dispose()
        {
            if (hf != null) UI(() => hf.Close());
            // Dispose runs after each test even when an assertion failed, so the seeded firms and
            // orders under these ids are removed either way.
            foreach (int id in new[] { 93001, 93011 }) Testdaten.Loesche(id);
        }

        /// <summary>Schließt jede Meldung mit der Antwort und merkt sich ihren Text.</summary>
        private void FangeMeldungen(DialogResult antwort)
        {
            Testumgebung.FangeMeldungen(meldungen, antwort);
        }

        private static TreeNode Knoten(Hauptfenster hf, string name)
        {
            // Nodes.Find with true searches every level by node Name, not by displayed text, so
            // keys such as F-93001 or A-93001 match; the first hit is returned, or null when there
            // is none.
            TreeNode[] gefunden = hf.treeView_Hauptfenster.Nodes.Find(name, true);
            return gefunden.Length == 0 ? null : gefunden[0];
        }

        /// <summary>Die Nummern der freigegebenen Maßfelder (txt_dim1 bis txt_dim10 = a, b, a1, b1, e, f, n, r1, r2, l).</summary>
        private static string FreieFelder(Artikeleingabe ae)
        {
            // Walks txt_dim1 to txt_dim10 in order and joins the numbers of the enabled ones with
            // single spaces; a duct with only a, b and l open gives "1 2 10".
            return string.Join(" ", System.Linq.Enumerable.Where(System.Linq.Enumerable.Range(1, 10), i => Feld<TextBox>(ae, "txt_dim" + i).Enabled));
        }

        private static void Position(int idAuftrag, int zaehler, string artikelNr, int a, int b, int l, int anzahl, decimal m2)
        {
            // Writes a position straight into Artikel without the dialog; @p5 fills m2ges and the
            // three norm-specific area columns alike, and subzaehler is always 0. For example,
            // Position(93001, 5, "10", 500, 300, 1500, 1, 2.4m) stores position 5 with a=500,
            // b=300, l=1500, one piece and 2.4 m².
            Sql("ZenlaTo", "INSERT INTO Artikel (artikelNr, Flanscha1b1, Flanscha2b2, Flanscha3b3, material, zaehler, subzaehler, a, anzahl, b, a1, b1, e, f, n, r1, r2, isolierung, bemerkung, m2ges, status, calvevikNr, l, blechstaerke, profilabhebung1, profilabhebung2, " +
                "fertigungauftrag, einkaufauftrag, einkauflager, artikelbezeichnung, einheit, IDAuftrag, typ, anlegdatum, m2Isol, lfmIsol, lfmRohr, m2gesDIN18379_2010_04, m2IsolDIN18379_2010_04, m2gesOENORM6015_2006_07, m2IsolOENORM6015_2006_07, typDIN18379, typOEN6015, m2gesM7615, m2IsolM7615, typM7615, ecken1t, ecken2t) " +
                "VALUES (@p0, 'AGL-20', 'AGL-20', '', 'verzinkt', @p1, 0, @p2, @p3, @p4, 0, 0, 0, 0, 0, 0, 0, 0, '', @p5, 'eigenerArtikel', '', @p6, '0,70', '', '', 0, 0, 0, 'Kanal', 'Stk', @p7, '1', NOW(), 0, 0, 0, @p5, 0, @p5, 0, '1', '1', @p5, 0, '1', 0, 0)",
                artikelNr, zaehler, a, anzahl, b, m2, l, idAuftrag);
        }

        /// <summary>Fläche einer Position, wie Berechnungen sie für die Normen des Auftrags gibt.</summary>
        private static decimal Flaeche(Hauptfenster hf, Artikeleingabe ae, string nr, int anzahl, int a, int b, int e = 0, int f = 0, int r1 = 0, int l = 0)
        {
            // Computes the expected area apart from the dialog. The flange step runs first with
            // the order's angular and round flange norms, then m2NormBerechnung uses the dialog's
            // current norm, and M2Berechnung is multiplied by anzahl and rounded to two decimals.
            Artikel art = new Artikel { ArtikelNr = nr, Anzahl = anzahl, A = a, B = b, E = e, F = f, R1 = r1, L = l, Flanscha1b1 = "", Flanscha2b2 = "", Flanscha3b3 = "" };
            Berechnungen berech = new Berechnungen(hf, ae.Auftrag.BlechnormEckig);
            berech.flansche(art, hf.getFlanschnormEckig(ae.Auftrag.FlanschnormEckig), hf.getFlanschnormRohr(ae.Auftrag.FlanschnormRund));
            // The profile offsets are set after flansche and before m2NormBerechnung, so the
            // article carries them when it is handed to the area calculation.
            art.Profilabhebung1 = berech.Profilabhebung1;
            art.Profilabhebung2 = berech.Profilabhebung2;
            berech.m2NormBerechnung(art, ae.getNorm());
            return Math.Round(anzahl * berech.M2Berechnung, 2);
        }

        private static void Eingabe(Artikeleingabe ae, string artikelNr, string anzahl, params string[] masse)
        {
            ae.txt_ArtikelNr.Text = artikelNr;
            // Setting Text does not raise Leave, so the handler is invoked directly; it runs
            // before the dimensions are filled, so the article type is set up first.
            Aufruf(ae, "txt_ArtikelNr_Leave", null, EventArgs.Empty);
            Feld<TextBox>(ae, "txt_Anzahl").Text = anzahl;
            // masse holds alternating field names and values, e.g. "txt_dim1", "500", "txt_dim2",
            // "300", so its length must be even.
            for (int i = 0; i < masse.Length; i += 2)
            {
                TextBox feld = Feld<TextBox>(ae, masse[i]);
                feld.Text = masse[i + 1];
                // Modified is set as typing would set it, and txt_dim_Leave gets the field itself
                // as sender, one call per field in the given order.
                feld.Modified = true;
                Aufruf(ae, "txt_dim_Leave", feld, EventArgs.Empty);
            }
        }

        private static void Waehle(Artikeleingabe ae, int position)
        {
            foreach (ListViewItem item in Feld<ListView>(ae, "listView_Artikel").Items)
                item.Selected = ((Artikel)item.Tag).Zaehler == position;
        }

        // ---- J8

        [Fact]
        public void PositionenEingebenAendernLoeschen()
        {
            Testdaten.Firma(93001, "Testfirma Positionen");
            Testdaten.Auftrag(93001, 93001, 0, "7401", "Positionsauftrag");
            // Yes answers the confirmation that deleting a position raises, the only message this
            // test expects.
            FangeMeldungen(DialogResult.Yes);
            hf = Hauptfenster();
            // The order node is looked up only after its firm node is expanded.
            UI(() => { Knoten(hf, "F-93001").Expand(); hf.treeView_Hauptfenster.SelectedNode = Knoten(hf, "A-93001"); });

            decimal kanal = 0, kanal3 = 0, bogen = 0;
            BeantworteDialog("Artikeleingabe", f =>
            {
                Artikeleingabe ae = (Artikeleingabe)f;
                try
                {
                    // An order without positions suggests position 1.
                    Assert.Equal("1", Feld<TextBox>(ae, "txt_Position").Text);
                    Eingabe(ae, "10", "2", "txt_dim1", "500", "txt_dim2", "300", "txt_dim10", "1500");
                    // mitgelieferte Formteile: Kanal a, b, l; Bogen a, b, e, f, r1 und der Winkel l
                    Assert.Equal("Kanal", ae.combo_Bezeichnung.Text);
                    Assert.Equal("1 2 10", FreieFelder(ae));
                    Aufruf(ae, "button_Speichern_Click", null, EventArgs.Empty);
                    // After saving, the position field moves on from 1 to 2.
                    Assert.Equal("2", Feld<TextBox>(ae, "txt_Position").Text);
                    Eingabe(ae, "20", "1", "txt_dim1", "400", "txt_dim2", "300", "txt_dim5", "1000", "txt_dim6", "1000", "txt_dim8", "2000", "txt_dim10", "90");
                    Assert.Equal("1 2 5 6 8 10", FreieFelder(ae));
                    Aufruf(ae, "button_Speichern_Click", null, EventArgs.Empty);
                    // The expected areas are computed while the dialog is still open, because
                    // Flaeche reads its Auftrag and getNorm; kanal3 is the area once the count of
                    // position 1 becomes 3.
                    kanal = Flaeche(hf, ae, "10", 2, 500, 300, l: 1500);
                    kanal3 = Flaeche(hf, ae, "10", 3, 500, 300, l: 1500);
                    bogen = Flaeche(hf, ae, "20", 1, 400, 300, e: 1000, f: 1000, r1: 2000, l: 90);
                    Assert.Equal(2, Feld<ListView>(ae, "listView_Artikel").Items.Count);

                    // Position 1 is selected and saved with count 3, then position 2 is selected
                    // and deleted, which brings up the confirmation.
                    Waehle(ae, 1);
                    Feld<TextBox>(ae, "txt_Anzahl").Text = "3";
                    Aufruf(ae, "button_Speichern_Click", null, EventArgs.Empty);
                    Waehle(ae, 2);
                    Aufruf(ae, "button_Loeschen_Click", null, EventArgs.Empty);
                    Assert.Single(Feld<ListView>(ae, "listView_Artikel").Items);
                }
                finally { ae.Close(); }
            });
            // The double click on the selected order node is what brings up the Artikeleingabe
            // handled above.
            UI(() => Aufruf(hf, "treeView_Hauptfenster_DoubleClick", null, EventArgs.Empty));

            Assert.True(kanal > 0 && bogen > 0);
            Assert.Equal(1, meldungen.Count);   // die Rückfrage beim Löschen
            // Only the changed position 1 remains in the database.
            Assert.Equal(1L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Artikel WHERE IDAuftrag = 93001"));
            // The stored row must show count 3 and kanal3 written with a dot as decimal separator;
            // CONCAT_WS joins the columns with single spaces.
            Assert.Equal("10 Kanal 3 500 300 1500 verzinkt " + kanal3.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                Wert("ZenlaTo", "SELECT CONCAT_WS(' ', artikelNr, artikelbezeichnung, anzahl, a, b, l, material, m2ges) FROM Artikel WHERE IDAuftrag = 93001 AND zaehler = 1"));
            // kanal and kanal3 must differ, which shows the saved area follows the changed count.
            Assert.NotEqual(kanal, kanal3);
        }

        [Fact]
        public void NeuePositionFolgtDerHoechstenUndDoppeltePositionWirdAbgewiesen()
        {
            Testdaten.Firma(93001, "Testfirma Positionen");
            Testdaten.Auftrag(93001, 93001, 0, "7401", "Positionsauftrag");
            // Positions 1 and 5 leave a gap; the dialog must suggest 6, one above the highest, not
            // 3.
            Position(93001, 1, "10", 500, 300, 1500, 1, 2.4m);
            Position(93001, 5, "10", 500, 300, 1500, 1, 2.4m);
            FangeMeldungen(DialogResult.OK);
            hf = Hauptfenster();
            UI(() => { Knoten(hf, "F-93001").Expand(); hf.treeView_Hauptfenster.SelectedNode = Knoten(hf, "A-93001"); });

            BeantworteDialog("Artikeleingabe", f =>
            {
                Artikeleingabe ae = (Artikeleingabe)f;
                try
                {
                    Assert.Equal("6", Feld<TextBox>(ae, "txt_Position").Text);
                    Eingabe(ae, "10", "1", "txt_dim1", "200", "txt_dim2", "200", "txt_dim10", "1000");
                    // Saving under position 5, which already exists, is refused with a message.
                    Feld<TextBox>(ae, "txt_Position").Text = "5";
                    Aufruf(ae, "button_Speichern_Click", null, EventArgs.Empty);
                    // The second save uses the free position 6 but an empty count, so it is
                    // refused as well; both messages are answered with OK.
                    Feld<TextBox>(ae, "txt_Anzahl").Text = "";
                    Feld<TextBox>(ae, "txt_Position").Text = "6";
                    Aufruf(ae, "button_Speichern_Click", null, EventArgs.Empty);
                }
                finally { ae.Close(); }
            });
            UI(() => Aufruf(hf, "treeView_Hauptfenster_DoubleClick", null, EventArgs.Empty));

            Assert.Equal(2, meldungen.Count);
            // Still only the two seeded rows: neither save stored anything.
            Assert.Equal(2L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Artikel WHERE IDAuftrag = 93001"));
        }

        // ---- J9

        [Fact]
        public void AuftragKopierenMitPositionen()
        {
            Testdaten.Firma(93011, "Testfirma Kopie");
            Testdaten.Auftrag(93011, 93011, 0, "7501", "Quelle");
            // The source has positions 3 and 7 with areas 4.8 and 1.25, which add up to the 6.05
            // expected as m2gesamt of the copy.
            Position(93011, 3, "10", 500, 300, 1500, 2, 4.8m);
            Position(93011, 7, "20", 400, 300, 90, 1, 1.25m);
            FangeMeldungen(DialogResult.OK);
            hf = Hauptfenster();
            UI(() => { Knoten(hf, "F-93011").Expand(); hf.treeView_Hauptfenster.SelectedNode = Knoten(hf, "A-93011"); });

            int positionenDerQuelle = 0;
            BeantworteDialog("Konfigurator", f =>
            {
                try
                {
                    ListView auftraege = Feld<ListView>(f, "listView_Auftraege");
                    foreach (ListViewItem item in auftraege.Items)
                        if (((Auftrag)item.Tag).ID == 93011) { item.Selected = true; item.Checked = true; }
                    // The article list is read after the source is selected and must show its two
                    // positions.
                    positionenDerQuelle = Feld<ListView>(f, "listView_Artikel").Items.Count;
                    Feld<TextBox>(f, "txt_Auftragsnummer").Text = "7502";
                    Feld<TextBox>(f, "txt_Bezeichnung").Text = "Kopie";
                    Aufruf(f, "button_Kopieren_Click", null, EventArgs.Empty);
                }
                finally { if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel; }
            });
            // The Konfigurator handled above is opened from this menu item.
            UI(() => Feld<ToolStripMenuItem>(hf, "auftragAggregierenToolStripMenuItem").PerformClick());

            Assert.Equal(2, positionenDerQuelle);
            Assert.Empty(meldungen);
            // herkunft records the source number 7501, and m2gesamt is 4.8 + 1.25 = 6.05.
            object neu = Wert("ZenlaTo", "SELECT ID FROM Auftrag WHERE IDFirma = 93011 AND auftragsnummer = '7502' AND bezeichnung = 'Kopie' AND typ = 'Auftrag' AND herkunft = '7501' AND m2gesamt = 6.05");
            Assert.NotNull(neu);
            // The copy keeps the source position numbers 3 and 7 with their counts and areas;
            // GROUP_CONCAT separates rows with its default comma.
            Assert.Equal("3 10 2 4.80,7 20 1 1.25", Wert("ZenlaTo", "SELECT GROUP_CONCAT(CONCAT_WS(' ', zaehler, artikelNr, anzahl, m2ges) ORDER BY zaehler) FROM Artikel WHERE IDAuftrag = @p0", neu));
            // The source positions stay unchanged.
            Assert.Equal("3 2 4.80,7 1 1.25", Wert("ZenlaTo", "SELECT GROUP_CONCAT(CONCAT_WS(' ', zaehler, anzahl, m2ges) ORDER BY zaehler) FROM Artikel WHERE IDAuftrag = 93011"));
            UI(() => Assert.NotNull(Knoten(hf, "A-" + neu)));
        }
            [Fact]
        public void KopieAlsRechnungskonzeptNummeriertDiePositionenDurch()
        {
            // Firm 93011 has two source orders: 7501 with positions 3 and 7, and 7502 with
            // position 2. Their areas 4.8 + 1.25 + 9.6 give 15.65.
            Testdaten.Firma(93011, "Testfirma Kopie");
            Testdaten.Auftrag(93011, 93011, 0, "7501", "Quelle 1");
            Testdaten.Auftrag(93012, 93011, 0, "7502", "Quelle 2");
            Position(93011, 3, "10", 500, 300, 1500, 2, 4.8m);
            Position(93011, 7, "20", 400, 300, 90, 1, 1.25m);
            Position(93012, 2, "10", 500, 300, 1500, 4, 9.6m);
            FangeMeldungen(DialogResult.OK);
            hf = Hauptfenster();
            UI(() => { Knoten(hf, "F-93011").Expand(); hf.treeView_Hauptfenster.SelectedNode = Knoten(hf, "A-93011"); });

            BeantworteDialog("Konfigurator", f =>
            {
                try
                {
                    foreach (ListViewItem item in Feld<ListView>(f, "listView_Auftraege").Items)
                        item.Checked = ((Auftrag)item.Tag).IDFirma == 93011;
                    Feld<TextBox>(f, "txt_Auftragsnummer").Text = "7503";
                    Feld<TextBox>(f, "txt_Bezeichnung").Text = "Konzept";
                    // As Rechnungskonzept the positions are numbered through from 1 instead of
                    // keeping their numbers.
                    Feld<ComboBox>(f, "combo_Typ").SelectedItem = "Rechnungskonzept";
                    Aufruf(f, "button_Kopieren_Click", null, EventArgs.Empty);
                }
                finally { if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel; }
            });
            UI(() => Feld<ToolStripMenuItem>(hf, "auftragAggregierenToolStripMenuItem").PerformClick());

            Assert.Empty(meldungen);
            // herkunft lists both source numbers, separated by a comma and a space.
            object neu = Wert("ZenlaTo", "SELECT ID FROM Auftrag WHERE IDFirma = 93011 AND auftragsnummer = '7503' AND typ = 'Rechnungskonzept' AND herkunft = '7501, 7502' AND m2gesamt = 15.65");
            Assert.NotNull(neu);
            // Renumbering traced: 7501's positions 3 and 7 (counts 2 and 1) become 1 and 2, and
            // 7502's position 2 (count 4) becomes 3, all with subzaehler 0.
            Assert.Equal("1 0 2,2 0 1,3 0 4", Wert("ZenlaTo", "SELECT GROUP_CONCAT(CONCAT_WS(' ', zaehler, subzaehler, anzahl) ORDER BY zaehler) FROM Artikel WHERE IDAuftrag = @p0", neu));
        }
    }
}
