/*
 * Drives the main window's folder menu end to end to export orders to .mkv2 files and import them
 * again, along with the old fixed-width text format, FREUND semicolon files, material files, Bacon
 * Excel lists and the Access-variant import and export classes. Each test seeds firms, orders and
 * positions in MariaDB and opens the main window. It then answers the dialogs the menu opens and
 * checks the written file, the recorded message texts, the Auftrag and Artikel rows read straight
 * from the database, and the tree. Each dialog answer is registered before the click that opens
 * that dialog. Message boxes are confirmed and their texts kept in meldungen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>
    /// J21 Auftrag exportieren (.mkv2) und J22 Auftrag importieren (.mkv2, altes Textformat,
    /// FREUND-Datei, Bacon-Liste) über das Ordner-Menü des Hauptfensters.
    /// </summary>
    public class ExchangeTests : IDisposable
    {
        /// <summary>
        /// The main window under test; each test sets it, and Dispose closes it on the UI thread
        /// only if a test got that far.
        /// </summary>
        private Hauptfenster hf;
        /// <summary>
        /// A fresh folder per test instance, named with a GUID so files from other runs can't be
        /// picked up; Dispose deletes it with everything in it.
        /// </summary>
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "zenlato-exchange-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Texts of the message boxes in the order they appeared; tests compare the whole list, so
        /// an extra or a missing message fails them.
        /// </summary>
        private readonly List<string> meldungen = new List<string>();

        /// <summary>
        /// xUnit builds a new instance for each test, so the folder and the cleared IDs belong to
        /// one test.
        /// </summary>
        public ExchangeTests()
        {
            Directory.CreateDirectory(ordner);
            // Clearing before as well as after each test keeps leftovers of an aborted run from
            // colliding with the seeded rows.
            foreach (int id in new[] { 91501, 91502, 91503, 91504, 91505 }) Testdaten.Loesche(id);
        }

        public void Dispose()
        {
            // The window is closed on the UI thread before its test data is deleted.
            UI(() =>
            {
                if (hf != null) hf.Close();
            });
            foreach (int id in new[] { 91501, 91502, 91503, 91504, 91505 }) Testdaten.Loesche(id);
            // The recursive delete removes the export and import files the test wrote.
            Directory.Delete(ordner, true);
        }

        // ---- Hilfen: was der Benutzer in den Dialogen tut

        /// <summary>Schließt jede Meldung mit OK und merkt sich ihren Text.</summary>
        private void MeldungenBestaetigen()
        {
            // Each test that checks meldungen calls this right after opening the main window.
            FangeMeldungen(meldungen);
        }

        /// <summary>Wählt im nächsten Datei-Dialog (Öffnen oder Speichern) die Datei und bestätigt.</summary>
        private static void WaehleDatei(string pfad)
        {
            // Reaches into the open file dialog form through the private fields owner,
            // fileNameComboBox and openSaveButton; if one of these names is absent, GetField
            // returns null and the answer throws a NullReferenceException.
            BeantworteDialog("DialogForm", f =>
            {
                // Typing the path into the name box and clicking the open/save button works the
                // same for Open and Save dialogs, so one helper serves export and import.
                FileDialog dialog = (FileDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = pfad;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            });
        }

        /// <summary>Wählt den Ordner "Aufträge" der Firma im Baum (Ebene 1).</summary>
        private static void WaehleAuftragsordner(Hauptfenster hf, int idFirma)
        {
            // Find with true searches the whole tree for the key F- plus the firm ID; the [0]
            // throws if the firm is not in the tree.
            TreeNode firma = hf.treeView_Hauptfenster.Nodes.Find("F-" + idFirma, true)[0];
            firma.Expand();
            // The orders folder is the third child of a firm node; the Tag assertion stops the
            // test if another node sits there before it gets selected.
            TreeNode auftraege = firma.Nodes[2];
            Assert.Equal("FirmenOrdnerAuftraege", auftraege.Tag);
            // Each export and import in these tests selects this node before clicking the menu
            // item.
            hf.treeView_Hauptfenster.SelectedNode = auftraege;
        }

        private static void Klick(Form f, string knopf)
        {
            Feld<Button>(f, knopf).PerformClick();
        }

        /// <summary>
        /// Menü "Auftrag importieren" im Auftragsordner der Firma: Datei wählen, Auftragsnummer
        /// eingeben, (Normen wählen), Import, danach was mit dem Formular geschehen soll, Beenden.
        /// </summary>
        private void Importiere(int idFirma, string datei, string auftragsnummer, Action<Form> vorImport = null, Action<Form> nachImport = null)
        {
            // Everything runs in one UI call: the Import answer is registered first, then the menu
            // click shows the form, and the answer's steps run in the order a user would take
            // them.
            UI(() =>
            {
                WaehleAuftragsordner(hf, idFirma);
                BeantworteDialog("Import", f =>
                {
                    // The file-dialog answer is registered before button_Importfile opens that
                    // dialog.
                    WaehleDatei(datei);
                    Klick(f, "button_Importfile");
                    Feld<TextBox>(f, "txt_Auftragsnummer").Text = auftragsnummer;
                    // vorImport runs after the file is read, so it can check fields the file
                    // filled, as the tests do with txt_Ihrtext and the norms, and set the ones it
                    // left empty.
                    if (vorImport != null) vorImport(f);
                    Klick(f, "button_Import");
                    // nachImport runs while the form is still open, which lets a test import a
                    // second order or open the error list before button_Beenden closes it.
                    if (nachImport != null) nachImport(f);
                    Klick(f, "button_Beenden");
                });
                Feld<ToolStripMenuItem>(hf, "auftragImportierenToolStripMenuItem1").PerformClick();
            });
        }

        private static void Normen(Form f)
        {
            // Used by the old-format and FREUND imports, which set these choices by hand; in the
            // .mkv2 test the file already brings Niederdruck AGL.
            Feld<ComboBox>(f, "combo_blechnorm_eckig").Text = "Niederdruck AGL";
            Feld<ComboBox>(f, "combo_flanschnorm_eckig").Text = "Niederdruck AGL";
            Feld<ComboBox>(f, "combo_blechnorm_rund").Text = "DIN 24153 R3";
            Feld<ComboBox>(f, "combo_Material").Text = "verzinkt";
        }

        private static int NeuerAuftrag(int idFirma)
        {
            // MAX(ID) relies on an imported order getting a higher ID than the seeded order of the
            // same firm; for a firm with no order it is DBNull and the assertion fails.
            object id = Wert("ZenlaTo", "SELECT MAX(ID) FROM Auftrag WHERE IDFirma = @p0", idFirma);
            Assert.False(id is DBNull, "kein Auftrag importiert");
            return Convert.ToInt32(id);
        }

        /// <summary>Die Positionen eines Auftrags als "zaehler.subzaehler artikelNr anzahl a b a1 b1 e f r1 r2 l flansch1", sortiert.</summary>
        private static List<string> Positionen(int idAuftrag)
        {
            List<string> zeilen = new List<string>();
            // Reads MariaDB directly through MySqlConnector rather than through OleDbCommand.
            using (var v = Verbindung("ZenlaTo"))
            using (var c = new MySqlConnector.MySqlCommand("SELECT zaehler, subzaehler, artikelNr, anzahl, a, b, a1, b1, e, f, r1, r2, l, Flanscha1b1 FROM Artikel WHERE IDAuftrag = @p0 ORDER BY zaehler, subzaehler", v))
            {
                c.Parameters.AddWithValue("@p0", idAuftrag);
                using (var r = c.ExecuteReader())
                    while (r.Read())
                    {
                        // Each row becomes zaehler.subzaehler followed by the other twelve
                        // columns, e.g. 1, 0, 10, 2, 500, 300, six zeros, 1000 and AGL-20 give
                        // "1.0 10 2 500 300 0 0 0 0 0 0 1000 AGL-20".
                        StringBuilder s = new StringBuilder(r[0] + "." + r[1]);
                        for (int i = 2; i < r.FieldCount; i++) s.Append(" " + r[i]);
                        zeilen.Add(s.ToString());
                    }
            }
            return zeilen;
        }

        private void ImBaum(int idFirma, int idAuftrag)
        {
            UI(() =>
            {
                // Nodes.Find with true searches the whole tree, so the assertion shows that the
                // node A- plus the order ID exists somewhere, not necessarily under this firm.
                TreeNode firma = hf.treeView_Hauptfenster.Nodes.Find("F-" + idFirma, true)[0];
                firma.Expand();
                Assert.NotEmpty(hf.treeView_Hauptfenster.Nodes.Find("A-" + idAuftrag, true));
            });
        }

        private static void Position(int idAuftrag, int zaehler, int subzaehler, string artikelNr, int anzahl, int a, int b, int l, string flansch)
        {
            // The nine arguments fill @p0 to @p8 in order; the flange goes into both Flanscha1b1
            // and Flanscha2b2, Flanscha3b3 stays empty, and a1, b1, e, f, n, r1 and r2 are zero,
            // which is why those columns print as 0 in Positionen.
            Sql("ZenlaTo", "INSERT INTO Artikel (IDAuftrag, artikelNr, Flanscha1b1, Flanscha2b2, Flanscha3b3, material, zaehler, subzaehler, anzahl, a, b, a1, b1, e, f, n, r1, r2, l, isolierung, bemerkung, m2ges, m2Isol, lfmIsol, lfmRohr, status, calvevikNr, blechstaerke, profilabhebung1, profilabhebung2, fertigungauftrag, einkaufauftrag, einkauflager, artikelbezeichnung, einheit, typ, anlegdatum, m2gesOENORM6015_2006_07) " +
                "VALUES (@p0, @p1, @p2, @p2, '', 'verzinkt', @p3, @p4, @p5, @p6, @p7, 0, 0, 0, 0, 0, 0, 0, @p8, 0, 'Testposition', 1.25, 0, 0, 0, 'eigenerArtikel', '', '0,60', '', '', 0, 0, 0, 'Kanal', 'm2', '1', NOW(), 1.25)",
                idAuftrag, artikelNr, flansch, zaehler, subzaehler, anzahl, a, b, l);
        }

        // ---- J21 + J22 .mkv2

        [Fact]
        public void AuftragGehtAlsMkv2HinausUndKommtMitDenselbenPositionenWiederHerein()
        {
            // Firm 91501 holds the order to export with two positions; firm 91502 is the import
            // target and already has an order, so NeuerAuftrag can tell a new one apart.
            Testdaten.Firma(91501, "Testfirma Export");
            Testdaten.Auftrag(91501, 91501, 0, "8501", "Lüftung Export");
            Position(91501, 1, 0, "10", 2, 500, 300, 1000, "AGL-20");
            Position(91501, 2, 1, "10", 4, 400, 200, 1500, "AGL-30");
            Testdaten.Firma(91502, "Testfirma Import");
            Testdaten.Auftrag(91502, 91502, 0, "8502", "vorhandener Auftrag");
            string datei = Path.Combine(ordner, "export.mkv2");
            hf = Hauptfenster();
            MeldungenBestaetigen();

            // J21: Export aus dem Auftragsordner der Firma
            UI(() =>
            {
                WaehleAuftragsordner(hf, 91501);
                BeantworteDialog("Export", f =>
                {
                    ListView liste = Feld<ListView>(f, "listView_Export");
                    Assert.Equal(1, liste.Items.Count);
                    // The item shows the order number right-aligned in six characters and the
                    // description cut after 13 characters.
                    Assert.Equal("  8501 Lüftung Expor", liste.Items[0].Text);
                    liste.Items[0].Checked = true;
                    WaehleDatei(datei);
                    Klick(f, "button_Export");
                });
                Feld<ToolStripMenuItem>(hf, "auftragExportierenToolStripMenuItem1").PerformClick();
            });
            // No message may appear during the export.
            Assert.Empty(meldungen);
            string[] zeilen = File.ReadAllLines(datei);
            Assert.Equal("ZenlaTo V2 Export", zeilen[0]);
            Assert.Equal("=====", zeilen[4]);
            Assert.Equal(8, zeilen.Length);
            Assert.DoesNotContain("Lüftung", File.ReadAllText(datei));
            Assert.StartsWith("91501%91501%0%B%8501%Lüftung Export%", Encryption.DecryptString(zeilen[5], "255"));
            // Export stamps exportdatum on the source order; the test without a checked order
            // asserts that it stays empty.
            Assert.NotEqual("", Wert("ZenlaTo", "SELECT exportdatum FROM Auftrag WHERE ID = 91501"));

            // J22: Import in den Auftragsordner einer anderen Firma
            Importiere(91502, datei, "8503", vorImport: f =>
            {
                // These fields come from the file before Import is pressed, so the norms need no
                // setting by hand here.
                Assert.Equal("Lüftung Export", Feld<TextBox>(f, "txt_Ihrtext").Text);
                Assert.Equal("Niederdruck AGL", Feld<ComboBox>(f, "combo_blechnorm_eckig").Text);
            });
            // One message also reports that the file holds no further order.
            Assert.Equal(new[] { "Auftrag wurde importiert!\n\nKeine weiteren Aufträge vorhanden!!!" }, meldungen);
            int neu = NeuerAuftrag(91502);
            // The new order must not be the seeded 91502, must carry the typed number and must
            // match the source position for position.
            Assert.NotEqual(91502, neu);
            Assert.Equal("8503", Wert("ZenlaTo", "SELECT auftragsnummer FROM Auftrag WHERE ID = @p0", neu));
            Assert.Equal(Positionen(91501), Positionen(neu));
            Assert.Equal(2, Positionen(neu).Count);
            ImBaum(91502, neu);
        }

        // ---- J22 altes Textformat

        /// <summary>Eine Artikelzeile des alten Formats: Felder zu 10 Zeichen, verschlüsselt wie Import sie liest.</summary>
        private static string AlteZeile(int zaehler, int subzaehler, int artikelNr, int anzahl, int a, int b, int l, int flansch, string bemerkung)
        {
            // Worked example for AlteZeile(1, 0, 10, 2, ...): schluessel is 100 and k is (100 +
            // 10) % 255 = 110; the first field is 100 ^ 255 = 155, artikelNr is 10 ^ 255 = 245 and
            // anzahl is 2 ^ 110 = 108.
            int schluessel = zaehler * 100 + subzaehler;
            int k = ((schluessel % 255) + artikelNr) % 255;
            StringBuilder s = new StringBuilder();
            // Fifteen fields of ten characters: key, article number, count, a, b, seven unused
            // fields, length times 100, one unused field and the flange code; every value after
            // the first two is XORed with k, so unused zeros are written as k itself.
            foreach (int wert in new[] { schluessel ^ 255, artikelNr ^ 255, anzahl ^ k, a ^ k, b ^ k, 0 ^ k, 0 ^ k, 0 ^ k, 0 ^ k, 0 ^ k, 0 ^ k, 0 ^ k, (l * 100) ^ k, 0 ^ k, flansch ^ k })
                s.Append(wert.ToString().PadLeft(10));
            // Twenty blanks follow the 150 field characters, then the remark, which the test later
            // expects back in bemerkung.
            s.Append("".PadLeft(20));
            return s + bemerkung;
        }

        [Fact]
        public void AltesTextformatLegtDiePositionenDerAnlageAn()
        {
            Testdaten.Firma(91503, "Testfirma Altformat");
            Testdaten.Auftrag(91503, 91503, 0, "8504", "vorhandener Auftrag");
            string datei = Path.Combine(ordner, "alt.dat");
            // The header has the order number starting at offset 41 (23 + 18), then the plant line
            // with a five-character number right after "Anlage: ", five lines the test does not
            // check, the column heading, the article lines and an empty line.
            File.WriteAllLines(datei, new[]
            {
                "ZenlaTo".PadRight(23) + "10.12.2026".PadRight(18) + "B-4711".PadRight(15),
                "Anlage: 00042Halle Nord",
                "0.601000", "0.801500", "1.002000", "1.202500", "1.503000",
                "Pos       Art       Anzahl",
                AlteZeile(1, 0, 10, 2, 500, 300, 1000, 0, "erste"),
                AlteZeile(2, 1, 10, 3, 600, 400, 1250, 4, "zweite"),
                "",
            }, Encoding.ASCII);
            hf = Hauptfenster();
            MeldungenBestaetigen();

            Importiere(91503, datei, "8505", vorImport: f =>
            {
                // The form filled these from the header and plant lines; the description and the
                // norms are then set by hand.
                Assert.Equal("B-4711", Feld<TextBox>(f, "txt_Bestellnummer").Text);
                Assert.Equal("00042", Feld<TextBox>(f, "txt_Anlagennummer1").Text);
                Assert.Equal("Halle Nord", Feld<TextBox>(f, "txt_Anlagenbezeichnung1").Text);
                Feld<TextBox>(f, "txt_Ihrtext").Text = "Halle Nord";
                Normen(f);
            });

            Assert.Equal(new[] { "Auftrag wurde importiert!\n\nKeine weiteren Aufträge vorhanden!!!" }, meldungen);
            int neu = NeuerAuftrag(91503);
            // Length comes back as 1000 and 1250 although the lines hold it times 100; flange code
            // 0 is stored as AGL-20 and code 4 as P30.
            Assert.Equal(new[] { "1.0 10 2 500 300 0 0 0 0 0 0 1000 AGL-20", "2.1 10 3 600 400 0 0 0 0 0 0 1250 P30" }, Positionen(neu));
            Assert.Equal("erste", Wert("ZenlaTo", "SELECT bemerkung FROM Artikel WHERE IDAuftrag = @p0 AND zaehler = 1", neu));
            Assert.Equal(3.2m, Convert.ToDecimal(Wert("ZenlaTo", "SELECT m2ges FROM Artikel WHERE IDAuftrag = @p0 AND zaehler = 1", neu)));
            ImBaum(91503, neu);
        }

        // ---- J22 FREUND-Datei (Excel-Stand-in liest Text mit ';')

        [Fact]
        public void FreundDateiLegtIhrePositionenAn()
        {
            Testdaten.Firma(91504, "Testfirma Freund");
            Testdaten.Auftrag(91504, 91504, 0, "8506", "vorhandener Auftrag");
            // Columns are separated by ';', the first row is a heading, and each further row is
            // one candidate position.
            string datei = Path.Combine(ordner, "FREUND1.csv");
            string[] kopf = new string[28];
            string[] kanal = new string[28];
            string[] unbekannt = new string[28];
            // All 28 cells start empty, so only the cells set below carry data.
            for (int i = 0; i < 28; i++) { kopf[i] = "Spalte" + (i + 1); kanal[i] = ""; unbekannt[i] = ""; }
            // D Position, E Anzahl, H Typ, K b, L a, Q Länge, Z Flansch 1
            kanal[3] = "3"; kanal[4] = "2"; kanal[7] = "10"; kanal[10] = "300"; kanal[11] = "500"; kanal[16] = "1000"; kanal[25] = "S 20";
            // Type 99 is unknown; the assertion below expects no position from this row.
            unbekannt[3] = "4"; unbekannt[4] = "1"; unbekannt[7] = "99";
            File.WriteAllLines(datei, new[] { string.Join(";", kopf), string.Join(";", kanal), string.Join(";", unbekannt) }, Encoding.UTF8);
            hf = Hauptfenster();
            MeldungenBestaetigen();

            Importiere(91504, datei, "8507", vorImport: f =>
            {
                // The file has no order number, and the form shows ---- for it.
                Assert.Equal("----", Feld<TextBox>(f, "txt_Bestellnummer").Text);
                Normen(f);
            });

            Assert.Equal(new[] { "Auftrag wurde importiert!\n\nKeine weiteren Aufträge vorhanden!!!" }, meldungen);
            int neu = NeuerAuftrag(91504);
            // Position 3 with count 2: column K gives b = 300, column L gives a = 500, and flange
            // S 20 is stored as AGL-20.
            Assert.Equal(new[] { "3.0 10 2 500 300 0 0 0 0 0 0 1000 AGL-20" }, Positionen(neu));
            // Orders from this format get the status von Prividex.
            Assert.Equal("von Prividex", Wert("ZenlaTo", "SELECT status FROM Auftrag WHERE ID = @p0", neu));
            ImBaum(91504, neu);
        }

        // ---- J22 Material-Datei: Anlagen aus Spalte 23

        [Fact]
        public void ZweiteMaterialdateiZeigtNurIhreAnlagen()
        {
            Testdaten.Firma(91503, "Testfirma Material");
            Testdaten.Auftrag(91503, 91503, 0, "8504", "vorhandener Auftrag");
            string erste = Path.Combine(ordner, "material1.txt"), zweite = Path.Combine(ordner, "material2.txt");
            // The 22 semicolons put each plant name in column 23; the first file lists two plants,
            // the second one.
            File.WriteAllLines(erste, new[] { "Kopf", new string(';', 22) + "A1", new string(';', 22) + "A2" });
            File.WriteAllLines(zweite, new[] { "Kopf", new string(';', 22) + "B1" });
            // No messages are recorded here; only the form's plant label and description are
            // checked.
            hf = Hauptfenster();
            string anlagen = null, bezeichnung = null;
            UI(() =>
            {
                WaehleAuftragsordner(hf, 91503);
                BeantworteDialog("Import", f =>
                {
                    WaehleDatei(erste);
                    Klick(f, "button_Importfile");
                    // The second file must replace the plants of the first: the label counts 1 and
                    // not 3, and the description is B1.
                    WaehleDatei(zweite);
                    Klick(f, "button_Importfile");
                    anlagen = Feld<Label>(f, "lbl_AnlageVonBis").Text;
                    bezeichnung = Feld<TextBox>(f, "txt_Anlagenbezeichnung1").Text;
                    // The form is closed without importing.
                    Klick(f, "button_Beenden");
                });
                Feld<ToolStripMenuItem>(hf, "auftragImportierenToolStripMenuItem1").PerformClick();
            });
            Assert.Equal("Anlage 1 von 1", anlagen);
            Assert.Equal("B1", bezeichnung);
        }

        // ---- J22 Bacon-Liste (Excel, geprüft gegen bacon.txt), Fehlerliste

        [Fact]
        public void BaconListeLegtPositionenAnUndZeigtDieFehlerhafteZeileInDerFehlerliste()
        {
            Testdaten.Firma(91505, "Testfirma Bacon");
            Testdaten.Auftrag(91505, 91505, 0, "8508", "vorhandener Auftrag");
            string datei = Path.Combine(ordner, "bacon.xlsx");
            // The data sheet is the third, after two leading sheets; the header is at row index 6
            // and the data starts at index 7, Excel rows 7 and 8.
            XSSFWorkbook mappe = new XSSFWorkbook();
            mappe.CreateSheet("Deckblatt");
            mappe.CreateSheet("Info");
            ISheet blatt = mappe.CreateSheet("Liste");
            IRow kopf = blatt.CreateRow(6);
            kopf.CreateCell(0).SetCellValue("Anlage");
            kopf.CreateCell(1).SetCellValue("Pos.");
            kopf.CreateCell(3).SetCellValue("Typ");
            kopf.CreateCell(22).SetCellValue("Druckstufe");
            kopf.CreateCell(26).SetCellValue("Dichtklasse");
            // Zeile 8: Kanal 500x300, Länge 1000, Flansche P20/P30; Zeile 9: unbekannter Typ
            object[][] zeilen =
            {
                new object[] { 0, "12", 1, 1d, 3, "K", 6, 500d, 7, 300d, 17, 1000d, 22, "ND", 26, "B", 32, "P20", 33, "P30" },
                new object[] { 0, "12", 1, 2d, 3, "XX", 6, 400d, 7, 200d, 22, "ND", 26, "B", 32, "P20", 33, "P20" },
            };
            // Each row array holds pairs of column index and value; a double becomes a numeric
            // cell and anything else is cast to string, so a value of another type throws
            // InvalidCastException.
            for (int z = 0; z < zeilen.Length; z++)
            {
                IRow zeile = blatt.CreateRow(7 + z);
                for (int i = 0; i < zeilen[z].Length; i += 2)
                {
                    ICell zelle = zeile.CreateCell((int)zeilen[z][i]);
                    if (zeilen[z][i + 1] is double) zelle.SetCellValue((double)zeilen[z][i + 1]);
                    else zelle.SetCellValue((string)zeilen[z][i + 1]);
                }
            }
            using (FileStream fs = File.Create(datei)) mappe.Write(fs);
            string fehlerliste = null;
            hf = Hauptfenster();
            MeldungenBestaetigen();

            Importiere(91505, datei, "8509", vorImport: f =>
            {
                // The form filled these from the sheet: plant 12 shows as 12-, ND as Niederdruck
                // AGL and B as Dichtheitsklasse B.
                Assert.Equal("12-", Feld<TextBox>(f, "txt_Anlagenbezeichnung2").Text);
                Assert.Equal("Niederdruck AGL", Feld<ComboBox>(f, "combo_blechnorm_eckig").Text);
                Assert.Equal("Dichtheitsklasse B", Feld<ComboBox>(f, "combo_dichtheitsklasse").Text);
                Feld<TextBox>(f, "txt_Ihrtext").Text = "Bacon 12";
                Feld<ComboBox>(f, "combo_Material").Text = "verzinkt";
            }, nachImport: f =>
            {
                // The row of unknown type is counted, not imported; the viewer answer is
                // registered before button_fehler opens the viewer.
                Assert.Equal("1 Fehler", Feld<Button>(f, "button_fehler").Text);
                BeantworteDialog("XMLViewer", v =>
                {
                    fehlerliste = Feld<TextBox>(v, "txt_Anzeige").Text;
                    Klick(v, "button_Schliessen");
                });
                Klick(f, "button_fehler");
            });

            Assert.Equal(new[] { "Auftrag wurde importiert!\n\nKeine weiteren Aufträge vorhanden!!!" }, meldungen);
            // The list names position 2, its number right-aligned after "Pos.:", and ends in CRLF.
            Assert.Equal("Pos.:     2    Fehler: Unbekannter Artikel-Typ!\r\n", fehlerliste);
            int neu = NeuerAuftrag(91505);
            // Only the first row becomes a position: count 1, P20 stored as AGL-20 in Flanscha1b1
            // and P30 as AGL-30 in Flanscha2b2.
            Assert.Equal(new[] { "1.0 10 1 500 300 0 0 0 0 0 0 1000 AGL-20" }, Positionen(neu));
            Assert.Equal("AGL-30", Wert("ZenlaTo", "SELECT Flanscha2b2 FROM Artikel WHERE IDAuftrag = @p0", neu));
            Assert.Equal("Kunde XSL-Import", Wert("ZenlaTo", "SELECT status FROM Auftrag WHERE ID = @p0", neu));
            ImBaum(91505, neu);
        }

        [Fact]
        public void ExportOhneAngehaktenAuftragSchreibtKeineDatei()
        {
            Testdaten.Firma(91501, "Testfirma Export");
            Testdaten.Auftrag(91501, 91501, 0, "8501", "Lüftung Export");
            hf = Hauptfenster();
            MeldungenBestaetigen();
            bool offen = false;

            UI(() =>
            {
                WaehleAuftragsordner(hf, 91501);
                BeantworteDialog("Export", f =>
                {
                    // Export is pressed with no order checked.
                    Klick(f, "button_Export");
                    // Visible is read before Abbrechen, to show the form stayed open after the
                    // warning.
                    offen = f.Visible;
                    Klick(f, "button_Abbrechen");
                });
                Feld<ToolStripMenuItem>(hf, "auftragExportierenToolStripMenuItem1").PerformClick();
            });

            Assert.Equal(new[] { "Es wurde keine Anlage selektiert!" }, meldungen);
            Assert.True(offen);
            // Neither a file nor an export date may be written.
            Assert.Empty(Directory.GetFiles(ordner));
            Assert.Equal("", Wert("ZenlaTo", "SELECT exportdatum FROM Auftrag WHERE ID = 91501"));
        }

        [Fact]
        public void ZweiExportierteAuftraegeWerdenNacheinanderImportiert()
        {
            Testdaten.Firma(91501, "Testfirma Export");
            Testdaten.Auftrag(91501, 91501, 0, "8501", "Erste Anlage");
            Position(91501, 1, 0, "10", 2, 500, 300, 1000, "AGL-20");
            // A second order, 91506, of the same firm with its own position, so the export list
            // has two items.
            Testdaten.Auftrag(91506, 91501, 0, "8511", "Zweite Anlage");
            Position(91506, 5, 0, "10", 1, 800, 600, 2000, "AGL-30");
            Testdaten.Firma(91502, "Testfirma Import");
            Testdaten.Auftrag(91502, 91502, 0, "8502", "vorhandener Auftrag");
            string datei = Path.Combine(ordner, "zwei.mkv2");
            hf = Hauptfenster();
            MeldungenBestaetigen();
            UI(() =>
            {
                WaehleAuftragsordner(hf, 91501);
                BeantworteDialog("Export", f =>
                {
                    // Both items are checked, so one file carries both orders.
                    foreach (ListViewItem eintrag in Feld<ListView>(f, "listView_Export").Items) eintrag.Checked = true;
                    WaehleDatei(datei);
                    Klick(f, "button_Export");
                });
                Feld<ToolStripMenuItem>(hf, "auftragExportierenToolStripMenuItem1").PerformClick();
            });
            string zweiteAnlage = null;

            // After the first import the form already shows the second order from the file;
            // nachImport gives it number 8522 and imports it before Importiere presses Beenden.
            Importiere(91502, datei, "8521", nachImport: f =>
            {
                zweiteAnlage = Feld<TextBox>(f, "txt_Ihrtext").Text;
                Feld<TextBox>(f, "txt_Auftragsnummer").Text = "8522";
                Klick(f, "button_Import");
            });

            // The first message counts the orders left in the file, the second reports none left.
            Assert.Equal(new[] { "Auftrag wurde importiert!\n\nNoch 1 Aufträge übrig!!!", "Auftrag wurde importiert!\n\nKeine weiteren Aufträge vorhanden!!!" }, meldungen);
            Assert.Equal("Zweite Anlage", zweiteAnlage);
            // Looking the orders up by number ties each one to its source, whatever IDs they got.
            int erster = Convert.ToInt32(Wert("ZenlaTo", "SELECT ID FROM Auftrag WHERE IDFirma = 91502 AND auftragsnummer = '8521'"));
            int zweiter = Convert.ToInt32(Wert("ZenlaTo", "SELECT ID FROM Auftrag WHERE IDFirma = 91502 AND auftragsnummer = '8522'"));
            Assert.Equal(Positionen(91501), Positionen(erster));
            Assert.Equal(Positionen(91506), Positionen(zweiter));
            Assert.Equal("Zweite Anlage", Wert("ZenlaTo", "SELECT bezeichnung FROM Auftrag WHERE ID = @p0", zweiter));
        }

        [Fact]
        public void VorhandeneAuftragsnummerLegtKeinenAuftragAn()
        {
            Testdaten.Firma(91503, "Testfirma Altformat");
            Testdaten.Auftrag(91503, 91503, 0, "8504", "vorhandener Auftrag");
            string datei = Path.Combine(ordner, "alt.dat");
            File.WriteAllLines(datei, new[]
            {
                "ZenlaTo".PadRight(23) + "10.12.2026".PadRight(18) + "B-4711".PadRight(15),
                "Anlage: 00042Halle Nord",
                "0.601000", "0.801500", "1.002000", "1.202500", "1.503000",
                "Pos       Art       Anzahl",
                AlteZeile(1, 0, 10, 2, 500, 300, 1000, 0, "erste"),
                "",
            }, Encoding.ASCII);
            hf = Hauptfenster();
            MeldungenBestaetigen();

            Importiere(91503, datei, "8504", vorImport: f => Feld<TextBox>(f, "txt_Ihrtext").Text = "Halle Nord");

            // Number 8504 already belongs to the firm's seeded order, so the import is refused
            // with this message.
            Assert.Equal(new[] { "Auftragsnummer existiert bereits für diesen Kunden" }, meldungen);
            // MAX(ID) still being the seeded 91503 shows that no order was added.
            Assert.Equal(91503, NeuerAuftrag(91503));
        }

        // ---- Access-Variante (J32-Teil von J21/J22): die Bausteine, vom Hauptfenster der SQL-Variante aus

        [Fact]
        public void AccessVarianteLegtAuftragUndPositionAnUndExportLiestSie()
        {
            // MK2-Local is cleared for firm 91507 both before the test and in finally, since the
            // constructor and Dispose handle only IDs 91501 to 91505.
            Sql("MK2-Local", "DELETE FROM Artikel WHERE IDAuftrag IN (SELECT ID FROM Auftrag WHERE IDFirma = 91507)");
            Sql("MK2-Local", "DELETE FROM Auftrag WHERE IDFirma = 91507");
            // A seeded order of type Angebot for the same firm; selectAuftraege with type Auftrag
            // must skip it, as the Single assertion checks.
            Sql("MK2-Local", "INSERT INTO Auftrag (ID, IDFirma, IDProjekt, typ, auftragsnummer, bezeichnung, exportdatum, m2gesamt, anlegdatum) VALUES (91507, 91507, 0, 'Angebot', '8530', 'vorhanden', '', 0, NOW())");
            Sql("MK2-Local", "INSERT INTO Artikel (ID, IDAuftrag, artikelNr) VALUES (91507, 91507, '10')");
            hf = Hauptfenster();
            MeldungenBestaetigen();
            // The provider names Jet, so OleDbConnection treats the connection as Jet and uses the
            // database named by the .mdb file, MK2-Local; the directory from AccessDir is dropped.
            string verbindung = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + hf.AccessDir + "\\MK2-Local.mdb\"";
            ArrayList auftraege = null, positionen = null;
            try
            {
                UI(() =>
                {
                    Import_Access import = new Import_Access();
                    import.oleDbConnection_Import_MK.ConnectionString = verbindung;
                    // The IDs come from the import class itself, and the order is linked to firm
                    // 91507 and project 0, the values selectAuftraege then asks for.
                    Auftrag a = new Auftrag { ID = import.getNextAuftragID(), Auftragsnummer = "8531", IDFirma = 91507, IDProjekt = 0, Dichtheitsklasse = "Dichtheitsklasse B", Ihrtext = "Access-Anlage",
                        Exportdatum = "", Fertigdatum = "", Lieferdatum = "20.12.2026", M2gesamt = 0, Prodzeit = "", Status = "aus MK-alt", Adresse = "Hauptstraße 1", Profitcenter = "100", Typ = "Auftrag",
                        Anlegdatum = DateTime.Today, Dichtmittel = "keine", Prodnorm = "7", BlechnormEckig = "Niederdruck AGL", FlanschnormEckig = "Niederdruck AGL", BlechnormRund = "DIN 24153 R3", FlanschnormRund = "", Material = "verzinkt", Bearbeiter = "test" };
                    import.insertAuftrag(a);
                    Artikel ar = new Artikel { ID = import.getNextArtikelID(), IDAuftrag = a.ID, ArtikelNr = "10", Flanscha1b1 = "AGL-20", Flanscha2b2 = "AGL-20", Flanscha3b3 = "", Material = "verzinkt", Zaehler = 3, SubZaehler = 1, Anzahl = 2,
                        A = 500, B = 300, L = 1000, M2ges = 3.2m, Status = "eigenerArtikel", CalvevikNr = "Kundenversion", Blechstaerke = "0,60", Artikelbezeichnung = "Kanal", Einheit = "m2", Typ = "1", Anlegdatum = DateTime.Now };
                    import.insertArtikel(ar);

                    Export_Access export = new Export_Access();
                    // The export class uses its own connection object, set to the same Jet string.
                    export.oleDbConnection_Export_MK.ConnectionString = verbindung;
                    auftraege = export.selectAuftraege(91507, 0, "Auftrag");
                    // Positions are read only when exactly one order came back, so a wrong count
                    // fails the assertions below instead of throwing a cast or index error.
                    if (auftraege.Count == 1) positionen = export.selectArtikelZuAuftrag((Auftrag)auftraege[0]);
                });
                Assert.Empty(meldungen);
                Assert.Single(auftraege);
                Assert.Equal("8531", ((Auftrag)auftraege[0]).Auftragsnummer);
                Assert.Equal("Access-Anlage", ((Auftrag)auftraege[0]).Ihrtext);
                Artikel gelesen = (Artikel)Assert.Single(positionen);
                // Compares the fields of the read position in one array, m2ges included as the
                // decimal 3.2 it was written with.
                Assert.Equal(new object[] { "10", 3, 1, 2, 500, 300, 1000, 3.2m, "AGL-20" }, new object[] { gelesen.ArtikelNr, gelesen.Zaehler, gelesen.SubZaehler, gelesen.Anzahl, gelesen.A, gelesen.B, gelesen.L, gelesen.M2ges, gelesen.Flanscha1b1 });
            }
            finally
            {
                // Runs even when an assertion fails, so no rows of firm 91507 stay in MK2-Local.
                Sql("MK2-Local", "DELETE FROM Artikel WHERE IDAuftrag IN (SELECT ID FROM Auftrag WHERE IDFirma = 91507)");
                Sql("MK2-Local", "DELETE FROM Auftrag WHERE IDFirma = 91507");
            }
        }
    }
}
