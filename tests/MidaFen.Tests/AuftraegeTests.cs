/*
 * Tests for creating, quick-creating, bulk-editing and deleting orders that drive the main window
 * and its dialogs through the shared Testumgebung helpers, then check the rows in ZenlaTo and the
 * nodes in the main tree. Each test seeds its own rows with fixed IDs in the 92000 range and opens
 * a Hauptfenster kept in hf. Dialog and message answers are registered before the click that shows
 * them. Captured message texts are asserted at the end. Dispose closes the window and deletes
 * every row the tests can leave behind, both locally and in the ERP database. The ERP seeding
 * calls Dispose first, so a J6 run starts from the same state even after an aborted earlier run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>
    /// J6 neuer Auftrag mit Firma und Projekt aus dem ERP, J7 Schnellerfassung aus dem Ordnermenü,
    /// J10 Isolierung und Blechstärke für einen Positionsbereich, J11 Auftrag/Projekt/Firma löschen.
    /// </summary>
    public class AuftraegeTests : IDisposable
    {
        /// <summary>
        /// Database that the J6 tests seed with FIRMA, ADRESSE and PROJEKT rows, for the firm,
        /// project and address searches of NeuerAuftrag to find.
        /// </summary>
        private const string Erp = "CalveVikProd6";
        /// <summary>
        /// Window of the current test; it stays null until a test opens it, and Dispose closes it
        /// only when set.
        /// </summary>
        private Hauptfenster hf;
        /// <summary>
        /// Texts of the message boxes answered through FangeMeldungen. xUnit builds a new instance
        /// for each test, so the list starts empty every time.
        /// </summary>
        private readonly List<string> meldungen = new List<string>();

        /// <summary>
        /// Runs after every test and also at the start of ErpFirmaUndProjekt. Rows with fixed test
        /// IDs go by ID, while rows the J6 dialog creates get database IDs and are found by their
        /// numbers instead.
        /// </summary>
        public void Dispose()
        {
            // The window is closed through UI, the same way the tests touch it.
            if (hf != null) UI(() => hf.Close());
            // These are the firm IDs that the J7, J10 and J11 tests seed.
            foreach (int id in new[] { 92011, 92021, 92031 }) Testdaten.Loesche(id);
            LoescheNeueFirma("T92001");
            // The order and project created by the J6 dialog have no fixed ID, so they are matched
            // by auftragsnummer and projektnummer.
            Sql("ZenlaTo", "DELETE FROM Auftrag WHERE auftragsnummer = '92001'");
            Sql("ZenlaTo", "DELETE FROM Projekt WHERE projektnummer = 'P92001'");
            // Removes the ERP rows that ErpFirmaUndProjekt inserted, so they can be inserted again
            // on the next run.
            Sql(Erp, "DELETE FROM FIRMA WHERE FIRMA = 'T92001'");
            Sql(Erp, "DELETE FROM ADRESSE WHERE FIRMA = 'T92001'");
            Sql(Erp, "DELETE FROM PROJEKT WHERE PROJEKT = 'P92001'");
        }

        /// <summary>
        /// Finds the local Firma that the dialog copied from the ERP by its firm number. When no
        /// such row exists, Wert gives null and nothing is deleted.
        /// </summary>
        private static void LoescheNeueFirma(string firmennummer)
        {
            object id = Wert("ZenlaTo", "SELECT ID FROM Firma WHERE firmennummer = @p0", firmennummer);
            if (id != null) Testdaten.Loesche(Convert.ToInt32(id));
        }

        /// <summary>Schließt jede Meldung (MessageBox) mit der Antwort und merkt sich ihren Text.</summary>
        private void FangeMeldungen(DialogResult antwort = DialogResult.OK)
        {
            // Passes this instance's list to the shared capture. Every box gets the same answer,
            // OK unless the caller gives another.
            Testumgebung.FangeMeldungen(meldungen, antwort);
        }

        /// <summary>
        /// Searches the whole tree, because Find is called with true. It matches the node Name,
        /// such as "F-92011", "P-92011" or "A-92011", and returns the first match or null.
        /// </summary>
        private static TreeNode Knoten(Hauptfenster hf, string name)
        {
            TreeNode[] gefunden = hf.treeView_Hauptfenster.Nodes.Find(name, true);
            return gefunden.Length == 0 ? null : gefunden[0];
        }

        /// <summary>
        /// Expands the node before scanning its direct children. tag.Equals compares with string
        /// equality, so a null or non-string Tag never matches, and null is returned when no child
        /// fits.
        /// </summary>
        private static TreeNode Ordner(TreeNode knoten, string tag)
        {
            knoten.Expand();
            foreach (TreeNode n in knoten.Nodes)
                if (tag.Equals(n.Tag)) return n;
            return null;
        }

        /// <summary>
        /// Sets the selection in code, as a click in the tree would; the J7 tests rely on the order
        /// of these selections.
        /// </summary>
        private static void Waehle(Hauptfenster hf, TreeNode knoten)
        {
            hf.treeView_Hauptfenster.SelectedNode = knoten;
        }

        /// <summary>
        /// Selects every item whose Text matches, without clearing earlier selections. No match
        /// leaves the list as it was.
        /// </summary>
        private static void WaehleZeile(ListView liste, string text)
        {
            foreach (ListViewItem item in liste.Items)
                if (item.Text == text) item.Selected = true;
        }

        /// <summary>
        /// Adds one position with subzaehler 0, no insulation and the thickness text '0,80' written
        /// with a German decimal comma.
        /// </summary>
        private static void Artikel(int idAuftrag, int zaehler)
        {
            Sql("ZenlaTo", "INSERT INTO Artikel (IDAuftrag, zaehler, subzaehler, artikelNr, artikelbezeichnung, anzahl, isolierung, blechstaerke) VALUES (@p0, @p1, 0, '1', 'Kanal', 1, 0, '0,80')",
                idAuftrag, zaehler);
        }

        // ---- J6

        private void ErpFirmaUndProjekt()
        {
            // Clears leftovers first, so the fixed T92001/P92001 inserts below cannot collide with
            // rows from an aborted run.
            Dispose();
            Sql(Erp, "INSERT INTO FIRMA (MANDANT, FIRMA, NAME, PLZ, ORT, STRASSE) VALUES (@p0, 'T92001', 'ERP Testfirma', '4020', 'Linz', 'Hafenstraße 3')", Testdaten.Mandant);
            // Extra delivery address T92001.003, which the address search later selects and the
            // order must carry.
            Sql(Erp, "INSERT INTO ADRESSE (FIRMA, MANDANT, adresse, NAME, PLZ, ORT, STRASSE) VALUES ('T92001', @p0, 'T92001.003', 'Baustelle Hafen', '4020', 'Linz', 'Hafenstraße 9')", Testdaten.Mandant);
            Sql(Erp, "INSERT INTO PROJEKT (PROJEKT, LA_PROJEKTKURZBEZ, NAME, LA_PROFITCENTER, STATUS, VON, BIS, MANDANT) VALUES ('P92001', 'Hafen', 'Hafenhalle Neubau', '100', 1, '2026-01-01', '2027-06-30', @p0)", Testdaten.Mandant);
        }

        /// <summary>Füllt NeuerAuftrag über die drei ERP-Suchen, wie ein Benutzer sie bedient.</summary>
        private static void WaehleErpFirmaProjektAdresse(NeuerAuftrag na)
        {
            // Each search answer is registered before the NeuerAuftrag button that opens that
            // search. The handler selects the seeded row and confirms, the way a user would.
            BeantworteDialog("Firmensuche", fs =>
            {
                WaehleZeile(Feld<ListView>(fs, "listView_Kunden"), "T92001");
                Aufruf(fs, "button_Zurueck_Click", null, EventArgs.Empty);
            });
            Aufruf(na, "button_suchFirma_Click", null, EventArgs.Empty);
            BeantworteDialog("Projektsuche", ps =>
            {
                WaehleZeile(Feld<ListView>(ps, "listView_Projekte"), "P92001");
                Aufruf(ps, "button_Zurueck_Click", null, EventArgs.Empty);
            });
            Aufruf(na, "button_sucheProjekt_Click", null, EventArgs.Empty);
            // The address search confirms with Uebernehmen rather than Zurueck.
            BeantworteDialog("Adresssuche", adr =>
            {
                WaehleZeile(Feld<ListView>(adr, "listView_Adressen"), "T92001.003");
                Aufruf(adr, "button_Uebernehmen_Click", null, EventArgs.Empty);
            });
            // The address search comes after the firm search, because without a firm it only shows
            // a message (see the second J6 test).
            Aufruf(na, "button_sucheAdresse_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void NeuerAuftragMitErpFirmaUndProjektErscheintImBaum()
        {
            ErpFirmaUndProjekt();
            FangeMeldungen();
            hf = Hauptfenster();

            // If anlegen rejects the input and leaves DialogResult at None, the handler sets
            // Cancel so the dialog closes instead of staying open, and the assertions below then
            // fail on the database.
            BeantworteDialog("NeuerAuftrag", f =>
            {
                NeuerAuftrag na = (NeuerAuftrag)f;
                WaehleErpFirmaProjektAdresse(na);
                Feld<TextBox>(na, "txt_Auftragsnummer").Text = "92001";
                Feld<TextBox>(na, "txt_Ihrtext").Text = "Lüftung Hafenhalle";
                Aufruf(na, "button_anlegenAuftrag_Click", null, EventArgs.Empty);
                if (na.DialogResult == DialogResult.None) na.DialogResult = DialogResult.Cancel;
            });
            // The dialog is opened from the Neu split button, on the UI thread.
            UI(() => Aufruf(hf, "toolStrip_splitbutton_Neu_ButtonClick", null, EventArgs.Empty));

            Assert.Empty(meldungen);
            // Convert.ToInt32 turns a missing row (null) into 0, which then makes the project,
            // order and tree checks fail. Each lookup therefore asserts every column in its WHERE
            // clause.
            int idFirma = Convert.ToInt32(Wert("ZenlaTo", "SELECT ID FROM Firma WHERE firmennummer = 'T92001' AND name = 'ERP Testfirma' AND mandant = @p0 AND hauptadresse = 'Hafenstraße 9, 4020 Linz | T92001.001'", Testdaten.Mandant));
            int idProjekt = Convert.ToInt32(Wert("ZenlaTo", "SELECT ID FROM Projekt WHERE projektnummer = 'P92001' AND IDFirma = @p0 AND bezeichnung = 'Hafenhalle Neubau' AND kurzbezeichnung = 'Hafen'", idFirma));
            // The order must carry the selected T92001.003 address in the form "street, PLZ Ort |
            // address number", and type 'Auftrag'.
            int idAuftrag = Convert.ToInt32(Wert("ZenlaTo", "SELECT ID FROM Auftrag WHERE auftragsnummer = '92001' AND IDFirma = @p0 AND IDProjekt = @p1 AND bezeichnung = 'Lüftung Hafenhalle' AND adresse = 'Hafenstraße 9, 4020 Linz | T92001.003' AND typ = 'Auftrag'", idFirma, idProjekt));
            // Counts the new firm's Druckdetails rows that belong either to the new project or to
            // IDProjekt 0; the test expects two.
            Assert.Equal(2L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Druckdetails WHERE IDFirma = @p0 AND (IDProjekt = @p1 OR IDProjekt = 0) AND stuecklistenoptionen = '0001000100001'", idFirma, idProjekt));
            UI(() =>
            {
                TreeNode auftrag = Knoten(hf, "A-" + idAuftrag);
                Assert.NotNull(auftrag);
                Assert.Equal("92001 - Lüftung Hafenhalle", auftrag.Text);
                // The order node sits two levels below the project node, inside one of the
                // project's folders.
                Assert.Equal("P-" + idProjekt, auftrag.Parent.Parent.Name);
            });
        }

        [Fact]
        public void NeuerAuftragOhneAuftragsnummerMeldetUndSpeichertNichts()
        {
            ErpFirmaUndProjekt();
            FangeMeldungen();
            hf = Hauptfenster();

            BeantworteDialog("NeuerAuftrag", f =>
            {
                NeuerAuftrag na = (NeuerAuftrag)f;
                // die Adresssuche verlangt zuerst eine Firma
                Aufruf(na, "button_sucheAdresse_Click", null, EventArgs.Empty);
                WaehleErpFirmaProjektAdresse(na);
                Feld<TextBox>(na, "txt_Ihrtext").Text = "Ohne Nummer";
                Aufruf(na, "button_anlegenAuftrag_Click", null, EventArgs.Empty);
                // Without an order number the dialog stays open, and abbrechen then closes it.
                Assert.Equal(DialogResult.None, na.DialogResult);
                Aufruf(na, "button_abbrechen_Click", null, EventArgs.Empty);
            });
            UI(() => Aufruf(hf, "toolStrip_splitbutton_Neu_ButtonClick", null, EventArgs.Empty));

            // Two messages are expected: the address search without a firm, and the rejected save.
            Assert.Equal(2, meldungen.Count);
            Assert.Contains("Firmenobjekt", meldungen[0]);
            // Nothing was saved, not even the firm copied from the ERP.
            Assert.Null(Wert("ZenlaTo", "SELECT ID FROM Firma WHERE firmennummer = 'T92001'"));
        }

        // ---- J7

        [Fact]
        public void SchnellerfassungUebernimmtVorlageIhrerArtUndDenOrdner()
        {
            // Seeds an Auftrag template inside project 92011 and an Angebot template (92012) with
            // no project. Only the Angebot gets material, dichtheitsklasse and adresse.
            Testdaten.Firma(92011, "Testfirma Schnell");
            Testdaten.Projekt(92011, 92011, "Schnellprojekt");
            Testdaten.Auftrag(92011, 92011, 92011, "7101", "Auftragsvorlage");
            Testdaten.Auftrag(92012, 92011, 0, "7102", "Angebotsvorlage", typ: "Angebot");
            Sql("ZenlaTo", "UPDATE Auftrag SET material = 'Edelstahl', dichtheitsklasse = 'C', adresse = 'Werkstraße 2' WHERE ID = 92012");
            FangeMeldungen();
            hf = Hauptfenster();

            // The order of selection matters. The Auftrag and then the Angebot are selected, and
            // last the Angebote folder of the project. The new entry must take the values of the
            // Angebot template and the project of the folder.
            UI(() =>
            {
                TreeNode firma = Knoten(hf, "F-92011");
                firma.Expand();
                Waehle(hf, Knoten(hf, "A-92011"));   // Vorlage Auftrag
                Waehle(hf, Knoten(hf, "A-92012"));   // Vorlage Angebot
                Waehle(hf, Ordner(Knoten(hf, "P-92011"), "ProjekteOrdnerAngebote"));
            });
            BeantworteDialog("NeuerAuftragSchnell", f =>
            {
                Feld<TextBox>(f, "txt_auftragsnummer").Text = "7103";
                Feld<TextBox>(f, "txt_auftragsbezeichnung").Text = "Schnellangebot";
                Feld<Button>(f, "button_anlegen").PerformClick();
            });
            UI(() => Feld<ToolStripMenuItem>(hf, "neuerAuftragToolStripMenuItem").PerformClick());

            Assert.Empty(meldungen);
            // The row must be an Angebot with the template's material, dichtheitsklasse and
            // adresse, and IDProjekt 92011 from the folder, although the template itself has
            // project 0.
            object id = Wert("ZenlaTo", "SELECT ID FROM Auftrag WHERE auftragsnummer = '7103' AND bezeichnung = 'Schnellangebot' AND IDFirma = 92011 AND IDProjekt = 92011 " +
                "AND typ = 'Angebot' AND material = 'Edelstahl' AND dichtheitsklasse = 'C' AND adresse = 'Werkstraße 2'");
            Assert.NotNull(id);
            UI(() => Assert.NotNull(Knoten(hf, "A-" + id)));
            // die Vorlagen bleiben
            Assert.Equal(2L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Auftrag WHERE ID IN (92011, 92012) AND bezeichnung LIKE '%vorlage'"));
        }

        /// <summary>
        /// Only an Auftrag template is selected before the Abrechnungen folder. With no template of
        /// that kind, anlegen must stay disabled, and the handler cancels.
        /// </summary>
        [Fact]
        public void SchnellerfassungOhneVorlageIhrerArtLaesstNichtAnlegen()
        {
            Testdaten.Firma(92011, "Testfirma Schnell");
            Testdaten.Auftrag(92011, 92011, 0, "7101", "Auftragsvorlage");
            hf = Hauptfenster();

            UI(() =>
            {
                Knoten(hf, "F-92011").Expand();
                Waehle(hf, Knoten(hf, "A-92011"));
                Waehle(hf, Ordner(Knoten(hf, "F-92011"), "FirmenOrdnerAbrechnungen"));
            });
            BeantworteDialog("NeuerAuftragSchnell", f =>
            {
                Feld<TextBox>(f, "txt_auftragsnummer").Text = "7104";
                Feld<TextBox>(f, "txt_auftragsbezeichnung").Text = "Abrechnung";
                Assert.False(Feld<Button>(f, "button_anlegen").Enabled);
                f.DialogResult = DialogResult.Cancel;
            });
            UI(() => Feld<ToolStripMenuItem>(hf, "neuerAuftragToolStripMenuItem").PerformClick());

            // Only the template remains for the firm.
            Assert.Equal(1L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Auftrag WHERE IDFirma = 92011"));
        }

        // ---- J10

        [Fact]
        public void IsolierungUndBlechstaerkeAendernNurDenBereich()
        {
            Testdaten.Firma(92021, "Testfirma Bereich");
            Testdaten.Auftrag(92021, 92021, 0, "7201", "Bereichsauftrag");
            // Positions 1 to 4, each at '0,80' with no insulation.
            for (int pos = 1; pos <= 4; pos++) Artikel(92021, pos);
            // Flächen und Rohrlänge je Norm, wie die Positionserfassung sie ohne Isolierung speichert
            Sql("ZenlaTo", "UPDATE Artikel SET m2ges = 1.5, m2gesOENORM6015_2006_07 = 1.5, m2gesDIN18379_2010_04 = 1.6, m2gesM7615 = 1.7, lfmRohr = 2, " +
                "m2Isol = 0, m2IsolOENORM6015_2006_07 = 0, m2IsolDIN18379_2010_04 = 0, m2IsolM7615 = 0, lfmIsol = 0 WHERE IDAuftrag = 92021");
            FangeMeldungen();
            hf = Hauptfenster();
            UI(() => { Knoten(hf, "F-92021").Expand(); Waehle(hf, Knoten(hf, "A-92021")); });

            BeantworteDialog("Isolierung", f =>
            {
                // The dialog starts with the order's full position range, 1 to 4.
                Assert.Equal("1", Feld<TextBox>(f, "txt_MaxVon").Text);
                Assert.Equal("4", Feld<TextBox>(f, "txt_MaxBis").Text);
                Feld<TextBox>(f, "txt_AuswahlVon").Text = "2";
                Feld<TextBox>(f, "txt_AuswahlBis").Text = "3";
                // Insulation thickness 50 is set for positions 2 and 3 only.
                Feld<TextBox>(f, "txt_Isolierstärke").Text = "50";
                Feld<Button>(f, "button_Bestaetigen").PerformClick();
                Feld<Button>(f, "button_Beenden").PerformClick();
            });
            UI(() => Feld<ToolStripMenuItem>(hf, "isolierungFestlegenToolStripMenuItem").PerformClick());

            // 0,55 kommt in der Blechnorm des Auftrags (Niederdruck AGL) nicht vor: 0,70
            BeantworteDialog("Blechstaerke", f =>
            {
                Feld<TextBox>(f, "txt_AuswahlVon").Text = "3";
                Feld<TextBox>(f, "txt_AuswahlBis").Text = "4";
                Feld<TextBox>(f, "txt_Blechstärke").Text = "0,55";
                // The Leave handler is invoked directly, because setting Text moves no focus. It
                // replaces 0,55 with 0,70.
                Aufruf(f, "txt_Blechstärke_Leave", null, EventArgs.Empty);
                Assert.Equal("0,70", Feld<TextBox>(f, "txt_Blechstärke").Text);
                // Positions 3 and 4 get the thickness.
                Aufruf(f, "button_Bestaetigen_Click", null, EventArgs.Empty);
                Feld<Button>(f, "button_Beenden").PerformClick();
            });
            UI(() => Feld<ToolStripMenuItem>(hf, "blechstärkeÄndernToolStripMenuItem").PerformClick());

            // The only message comes from the thickness change and mentions the value 0,70.
            Assert.Single(meldungen);
            Assert.Contains("0,70", meldungen[0]);
            // die isolierten Positionen bekommen ihre Flächen und Rohrlänge als Isolierflächen
            string[] erwartet = { "1: 0.00 0,80 0.00 0.00 0.00 0.00 0.00", "2: 50.00 0,80 1.50 1.50 1.60 1.70 2.00", "3: 50.00 0,70 1.50 1.50 1.60 1.70 2.00", "4: 0.00 0,70 0.00 0.00 0.00 0.00 0.00" };
            for (int pos = 1; pos <= 4; pos++)
                Assert.Equal(erwartet[pos - 1], Wert("ZenlaTo", "SELECT CONCAT_WS(' ', CONCAT(zaehler, ':'), isolierung, blechstaerke, m2Isol, m2IsolOENORM6015_2006_07, m2IsolDIN18379_2010_04, m2IsolM7615, lfmIsol) FROM Artikel WHERE IDAuftrag = 92021 AND zaehler = @p0", pos));
        }

        // ---- J11

        [Fact]
        public void ProjektLoeschenEntferntSeineAuftraegeUndPositionen()
        {
            Testdaten.Firma(92031, "Testfirma Löschen");
            Testdaten.Projekt(92031, 92031, "Löschprojekt");
            Testdaten.Projekt(92032, 92031, "Bleibt");
            // Project 92031 holds an Auftrag and an Angebot, and project 92032 holds the order
            // that must survive.
            Testdaten.Auftrag(92031, 92031, 92031, "7301", "Weg 1");
            Testdaten.Auftrag(92032, 92031, 92031, "7302", "Weg 2", typ: "Angebot");
            Testdaten.Auftrag(92033, 92031, 92032, "7303", "Bleibt");
            Artikel(92031, 1);
            Artikel(92032, 1);
            Artikel(92033, 1);
            // Druckdetails row tied to the project being deleted; it must go as well.
            Sql("ZenlaTo", "INSERT INTO Druckdetails (ID, IDFirma, IDProjekt, stuecklistenoptionen) VALUES (92031, 92031, 92031, '0001000100001')");
            hf = Hauptfenster();
            UI(() => { Knoten(hf, "F-92031").Expand(); Waehle(hf, Knoten(hf, "P-92031")); });

            // The Yes answer to the confirmation is registered before the delete click.
            BeantworteMeldung(DialogResult.Yes);
            UI(() => Feld<ToolStripMenuItem>(hf, "toolStripMenuItem_ProjektLöschen").PerformClick());

            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Projekt WHERE ID = 92031"));
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Auftrag WHERE IDProjekt = 92031"));
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Artikel WHERE IDAuftrag IN (92031, 92032)"));
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Druckdetails WHERE IDProjekt = 92031"));
            // The position of the order in the other project stays.
            Assert.Equal(1L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Artikel WHERE IDAuftrag = 92033"));
            UI(() =>
            {
                Assert.Null(Knoten(hf, "P-92031"));
                Assert.NotNull(Knoten(hf, "P-92032"));
            });
        }

        [Fact]
        public void AuftragUndFirmaLoeschen()
        {
            Testdaten.Firma(92031, "Testfirma Löschen");
            Testdaten.Auftrag(92031, 92031, 0, "7301", "Weg");
            Testdaten.Auftrag(92032, 92031, 0, "7302", "Bleibt bis zur Firma");
            Artikel(92031, 1);
            Artikel(92032, 1);
            hf = Hauptfenster();
            UI(() => { Knoten(hf, "F-92031").Expand(); Waehle(hf, Knoten(hf, "A-92031")); });

            // Deletes the selected order first; the firm and its second order stay.
            BeantworteMeldung(DialogResult.Yes);
            UI(() => Feld<ToolStripMenuItem>(hf, "toolStripMenuItem_AuftragLoeschen").PerformClick());
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Artikel WHERE IDAuftrag = 92031"));
            Assert.Equal(1L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Auftrag WHERE IDFirma = 92031"));

            BeantworteMeldung(DialogResult.Yes);
            // The firm is deleted through the context menu of its node, which must also remove its
            // remaining order and that order's position.
            UI(() => Kontextmenue(hf, "F-92031", "toolStripMenuItem_FirmaLöschen"));
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Firma WHERE ID = 92031"));
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Auftrag WHERE IDFirma = 92031"));
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Artikel WHERE IDAuftrag = 92032"));
            UI(() => Assert.Null(Knoten(hf, "F-92031")));
        }
    }
}
