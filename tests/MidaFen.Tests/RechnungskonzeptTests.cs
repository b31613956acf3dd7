/*
 * Tests the invoice concept dialog of an order: building its rows from the order's articles,
 * entering prices and discounts, merging positions, pricing from a project's price basis,
 * exporting to Excel and transferring an invoice into the CalveVikProd6 database. Each test seeds
 * a firm, project and order under one ID between 91931 and 91939 with two articles. It then
 * registers a handler for the dialog with Bediene and opens the dialog from the order node with
 * OeffneRechnungskonzept. Values are captured inside the handler and asserted after the dialog has
 * closed, together with rows read back from ZenlaTo and CalveVikProd6. Dispose removes everything
 * written under those IDs and under invoice number 91939001.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J17 Rechnungskonzept (Berechnen, Preise, Rabatte, Excel-Export), J18 Übertragung ins CalveVik.</summary>
    public class RechnungskonzeptTests : IDisposable
    {
        /// <summary>
        /// Main window of the current test; it stays null until a test creates it, and Dispose
        /// closes it only when it is set.
        /// </summary>
        private Hauptfenster hf;
        /// <summary>
        /// Exception from the last dialog handler that failed, rethrown by OeffneRechnungskonzept
        /// after the dialog has closed.
        /// </summary>
        private Exception dialogFehler;

        /// <summary>
        /// Invoice positions are deleted before their invoice header, and concept and price basis
        /// rows before each order's base data; the loop covers every test ID whether or not the
        /// current test used it.
        /// </summary>
        public void Dispose()
        {
            if (hf != null) UI(() => hf.Close());
            Sql("CalveVikProd6", "DELETE FROM RECHNUNGPOS WHERE RECHNUNG = '91939001'");
            Sql("CalveVikProd6", "DELETE FROM RECHNUNG WHERE RECHNUNG = '91939001'");
            foreach (int id in new[] { 91931, 91932, 91933, 91934, 91935, 91936, 91937, 91938, 91939 })
            {
                Sql("ZenlaTo", "DELETE FROM KonzeptBasis WHERE IDFirma = @p0", id);
                Sql("ZenlaTo", "DELETE FROM Rechnungskonzept WHERE IDAuftrag = @p0", id);
                Testdaten.Loesche(id);
            }
        }

        /// <summary>
        /// The catch stores a failure for OeffneRechnungskonzept to rethrow, and finally always
        /// closes the form so the call that opened it can return.
        /// </summary>
        private void Bediene(string typName, Action<Form> aktion)
        {
            BeantworteDialog(typName, f =>
            {
                try { aktion(f); }
                catch (Exception e) { dialogFehler = e; }
                finally { f.Close(); }
            });
        }

        /// <summary>
        /// Expands the firm node, selects the order node and clicks the menu item on the UI thread,
        /// then rethrows any stored handler failure. Bediene must already have been called;
        /// indexing [0] throws if either node is missing.
        /// </summary>
        private void OeffneRechnungskonzept(string firma, string auftrag)
        {
            UI(() =>
            {
                TreeNode[] f = hf.treeView_Hauptfenster.Nodes.Find(firma, true);
                f[0].Expand();
                hf.treeView_Hauptfenster.SelectedNode = hf.treeView_Hauptfenster.Nodes.Find(auftrag, true)[0];
                Feld<ToolStripMenuItem>(hf, "rechnungskonzeptToolStripMenuItem").PerformClick();
            });
            if (dialogFehler != null) throw new Exception("im Dialog: " + dialogFehler.Message, dialogFehler);
        }

        /// <summary>
        /// Builds firm, project and order under the same id, with order number "79" plus id % 100,
        /// so 91933 gives 7933, which the Excel title is expected to start with. Two articles
        /// follow: a=500, b=300, l=1000 with quantity 2, and a=400, b=200, l=1500 with quantity 1.
        /// </summary>
        private static void Auftrag(int id)
        {
            Testdaten.Firma(id, "Testfirma Konzept");
            Testdaten.Projekt(id, id, "Konzeptprojekt");
            Testdaten.Auftrag(id, id, id, "79" + (id % 100), "Konzeptauftrag");
            Artikel(id, 1, 500, 300, 1000, 2);
            Artikel(id, 2, 400, 200, 1500, 1);
        }

        private static void Artikel(int auftrag, int zaehler, int a, int b, int l, int anzahl)
        {
            Sql("ZenlaTo", "INSERT INTO Artikel (IDAuftrag, artikelNr, zaehler, subzaehler, anzahl, a, b, a1, b1, e, f, n, r1, r2, l, isolierung, bemerkung, m2ges, m2Isol, lfmIsol, lfmRohr, m2gesOENORM6015_2006_07, m2gesDIN18379_2010_04, m2gesM7615, m2IsolOENORM6015_2006_07, m2IsolDIN18379_2010_04, m2IsolM7615, typOEN6015, typDIN18379, typM7615, Flanscha1b1, Flanscha2b2, Flanscha3b3, material, blechstaerke, status, typ, fertigungauftrag, einkaufauftrag, einkauflager, anlegdatum, einheit) " +
                "VALUES (@p0, '1', @p1, 0, @p5, @p2, @p3, 0, 0, 0, 0, 0, 0, 0, @p4, 0, '', 1.5, 0, 0, 0, 1.5, 1.5, 1.5, 0, 0, 0, '1', '1', '1', 'AGL-20', 'AGL-20', '', 'verzinkt', '0,70', 'offen', 'Auftrag', 1, 0, 0, NOW(), 'Stk')",
                auftrag, zaehler, a, b, l, anzahl);
        }

        /// <summary>
        /// Returns the row controls in panel_rows' control order; the tests treat index 0 as the
        /// sheet-metal summary row and the article rows as following it.
        /// </summary>
        private static List<RechnungsKonzeptRow> Zeilen(Form f)
        {
            return Feld<Panel>(f, "panel_rows").Controls.OfType<RechnungsKonzeptRow>().ToList();
        }

        [Fact]
        public void BerechnenPreiseUndRabattErgebenDieSummen()
        {
            Auftrag(91931);
            hf = Hauptfenster();

            string[] zeilen = null, summen = null, rabattSummen = null;
            Bediene("Rechnungskonzept", f =>
            {
                Feld<Button>(f, "button_berechnen").PerformClick();
                List<RechnungsKonzeptRow> rows = Zeilen(f);
                // Each row is written as text|quantity|unit; the expected result is the
                // sheet-metal row of 3,00 m2 followed by one row per article with its piece count.
                zeilen = rows.Select(r => r.txt_artikelbezeichnung.Text + "|" + r.txt_Menge.Text + "|" + r.txt_Einheit.Text.Trim()).ToArray();

                // Preise von Hand in der Blechzeile: Lohn und Sonstiges je Einheit, Feld verlassen
                RechnungsKonzeptRow blech = rows[0];
                blech.txt_lohn1.Text = "12,5";
                // Aufruf calls the Leave handler directly, as leaving the box would, so the row
                // recalculates its total: 12,5 × 3,00 = 37,50.
                Aufruf(blech, "txt_lohn1_Leave", blech.txt_lohn1, EventArgs.Empty);
                blech.txt_sonstiges1.Text = "4";
                // For other costs, 4 × 3,00 = 12,00, so the header totals become 37,50 and 12,00,
                // with 49,50 overall.
                Aufruf(blech, "txt_sonstiges1_Leave", blech.txt_sonstiges1, EventArgs.Empty);
                summen = new[] { blech.txt_lohn2.Text, blech.txt_sonstiges2.Text, Feld<TextBox>(f, "txt_LohnGesamt").Text, Feld<TextBox>(f, "txt_SonstigesGesamt").Text, Feld<TextBox>(f, "txt_Gesamt").Text };

                // Rabatt 1 Lohn 10 % im Kopf, "Projektrabatte übernehmen" mit Ja
                Feld<TextBox>(f, "txt_rl1").Text = "10";
                // The Yes answer must be registered before the click whose question it answers.
                BeantworteMeldung(DialogResult.Yes);
                Feld<Button>(f, "button_refreshRabatt").PerformClick();
                // With a 10 % wage discount, 37,50 × 0,9 = 33,75, and the grand total is 33,75 +
                // 12,00 = 45,75; the discount is also expected to end up in the project's RL1.
                rabattSummen = new[] { blech.txt_lohn2.Text, Feld<TextBox>(f, "txt_LohnGesamt").Text, Feld<TextBox>(f, "txt_Gesamt").Text };
            });
            OeffneRechnungskonzept("F-91931", "A-91931");

            Assert.Equal(new[] { "Formstücke  0,70 mm|3,00|m2", "|1|Stk", "|2|Stk" }, zeilen);
            Assert.Equal(new[] { "37,50", "12,00", "37,50", "12,00", "49,50" }, summen);
            Assert.Equal(new[] { "33,75", "33,75", "45,75" }, rabattSummen);
            Assert.Equal("10", Wert("ZenlaTo", "SELECT RL1 FROM Projekt WHERE ID = 91931"));
        }

        [Fact]
        public void SpiroAnsichtZaehltDasRohr5112NurBeiDenRohrlaengen()
        {
            Auftrag(91936);
            Artikel(91936, 3, 200, 0, 3000, 2);
            // Turns the third article into number 5112 with typ '0', unit Lfm and lfmRohr 6.
            Sql("ZenlaTo", "UPDATE Artikel SET artikelNr = '5112', typ = '0', einheit = 'Lfm', lfmRohr = 6 WHERE IDAuftrag = 91936 AND zaehler = 3");
            hf = Hauptfenster();

            string[] nummern = null;
            Bediene("Rechnungskonzept", f =>
            {
                // With this option checked, 5112 must appear in exactly one computed row, which
                // Assert.Single checks against the expected value.
                Feld<CheckBox>(f, "check_SpiroInklForm_Stk").Checked = true;
                Feld<Button>(f, "button_berechnen").PerformClick();
                nummern = Zeilen(f).Select(r => r.txt_artikelNr.Text.Trim()).ToArray();
            });
            OeffneRechnungskonzept("F-91936", "A-91936");

            Assert.Single(nummern, "5112");
        }

        [Fact]
        public void LaengenartikelZeigtInDerZeileDieGedruckteMenge()
        {
            Auftrag(91937);
            Artikel(91937, 3, 200, 0, 2000, 2);
            // Turns the third article, with b=0, l=2000 and quantity 2, into number 140 in unit
            // Lfm.
            Sql("ZenlaTo", "UPDATE Artikel SET artikelNr = '140', typ = '0', einheit = 'Lfm' WHERE IDAuftrag = 91937 AND zaehler = 3");
            hf = Hauptfenster();

            string zeile = null;
            Bediene("Rechnungskonzept", f =>
            {
                Feld<Button>(f, "button_berechnen").PerformClick();
                // Single throws if no row, or more than one row, carries number 140.
                RechnungsKonzeptRow r = Zeilen(f).Single(z => z.txt_artikelNr.Text.Trim() == "140");
                zeile = r.txt_Menge.Text + "|" + r.txt_Einheit.Text.Trim();
            });
            OeffneRechnungskonzept("F-91937", "A-91937");

            // gedruckt: 2,00 m × 3,00 m² = 6,00 Lfm
            Assert.Equal("6,00|Lfm", zeile);
        }

        [Fact]
        public void PreisbasisBehaeltDieAenderungDerZeileBeimSchliessen()
        {
            Auftrag(91938);
            // A price basis row for project 91938 with lohnPreis1 set to 10, which the basis view
            // changes to 12.5.
            Sql("ZenlaTo", "INSERT INTO KonzeptBasis (IDProjekt, IDFirma, artikelnr, bezeichnung, lohnPreis1) VALUES (91938, 91938, '1', 'Kanal', 10)");
            hf = Hauptfenster();

            Bediene("Rechnungskonzept", f =>
            {
                // The basis view opens from within the invoice concept, so its handler is
                // registered inside the outer one; it sets 12.5 in the grid's first row, and
                // Bediene then closes the view.
                Bediene("LVBasisAnsicht", lv => Feld<DataGridView>(lv, "dataGridView_LVBasis").Rows[0].Cells["lohnPreis1"].Value = 12.5m);
                // der Knopf ist nur für drei Benutzerkonten sichtbar
                Aufruf(f, "button_LVBasis_Click", null, EventArgs.Empty);
            });
            OeffneRechnungskonzept("F-91938", "A-91938");

            // Closing the view must have stored the edit, so the value read back is 12.5 rather
            // than 10.
            Assert.Equal(12.5m, Wert("ZenlaTo", "SELECT lohnPreis1 FROM KonzeptBasis WHERE IDProjekt = 91938"));
        }

        [Fact]
        public void UebertragungLegtDieRechnungImCalveVikAnUndSchreibtDieNummerZurueck()
        {
            Auftrag(91932);
            // noch nicht übertragen: keine ERP-Nummer am Auftrag
            // Lieferadresse, wie Adresssuche sie schreibt: "Strasse, Plz Ort | ERP-Adresse"
            Sql("ZenlaTo", "UPDATE Auftrag SET applusnummer = '', adresse = 'Hauptstraße 1, 4020 Linz | 12345.002' WHERE ID = 91932");
            hf = Hauptfenster();
            string zeile = null;

            Bediene("Rechnungskonzept", f =>
            {
                Feld<Button>(f, "button_berechnen").PerformClick();
                RechnungsKonzeptRow blech = Zeilen(f)[0];
                blech.txt_lohn1.Text = "12,5";
                Aufruf(blech, "txt_lohn1_Leave", blech.txt_lohn1, EventArgs.Empty);
                blech.txt_sonstiges1.Text = "4";
                Aufruf(blech, "txt_sonstiges1_Leave", blech.txt_sonstiges1, EventArgs.Empty);

                // Builds the expected ARTIKEL|MENGE|NETTO text from the row itself with four
                // invariant-culture decimals; for example, quantity 3,00 and wage 12,50 give
                // LVZ-Dummy|3.0000|12.5000.
                zeile = "LVZ-Dummy|" + decimal.Parse(blech.txt_Menge.Text).ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture) + "|" + decimal.Parse(blech.txt_lohn1.Text).ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture);
                // Handlers for the invoice choice (new invoice) and for the closing message are
                // registered before the transfer button is clicked.
                BeantworteDialog("CalveVikRechnung", d => Feld<Button>(d, "button_neueRechnung").PerformClick());
                BeantworteMeldung(DialogResult.OK);
                Feld<Button>(f, "button_CalveVikRechnung").PerformClick();
            });
            OeffneRechnungskonzept("F-91932", "A-91932");

            string nummer = (string)Wert("ZenlaTo", "SELECT applusnummer FROM Auftrag WHERE ID = 91932");
            // The number written back to the order must be exactly eight digits.
            Assert.Matches("^[0-9]{8}$", nummer);
            // die Firma der Rechnung ist die ERP-Adresse nach dem '|' bis zum Punkt
            Assert.Equal("12345", Wert("CalveVikProd6", "SELECT FIRMA FROM RECHNUNG WHERE RECHNUNG = @p0", nummer));
            // Lohn (.1) und Sonstiges (.2) der bepreisten Zeile unter derselben Benutzerposition 1
            Assert.Equal("1.1,1.2", Wert("CalveVikProd6", "SELECT GROUP_CONCAT(USERPOS ORDER BY POSITION) FROM RECHNUNGPOS WHERE RECHNUNG = @p0", nummer));
            // Artikel, Menge und Lohn der Zeile stehen in ihrer Position
            Assert.Equal(zeile, Wert("CalveVikProd6", "SELECT CONCAT_WS('|', ARTIKEL, MENGE, NETTO) FROM RECHNUNGPOS WHERE RECHNUNG = @p0 AND USERPOS = '1.1'", nummer));
        }

        [Fact]
        public void ExcelExportSchreibtDieZeilenInDieGespeicherteMappe()
        {
            Auftrag(91933);
            hf = Hauptfenster();
            string datei = Path.Combine(Arbeitsordner, "rechnungskonzept-91933.xlsx");
            // Deleting the file first means the read below can only see what this export wrote.
            File.Delete(datei);

            Bediene("Rechnungskonzept", f =>
            {
                Feld<Button>(f, "button_berechnen").PerformClick();
                RechnungsKonzeptRow blech = Zeilen(f)[0];
                blech.txt_lohn1.Text = "12,5";
                Aufruf(blech, "txt_lohn1_Leave", blech.txt_lohn1, EventArgs.Empty);

                // Speichern-Dialog (unter Mono ein eigenes Formular): Dateiname, dann Speichern
                BeantworteDialog("DialogForm", d =>
                {
                    // Collects all nested controls, fills the editable combo box with the path and
                    // clicks the button captioned Save or Speichern.
                    List<Control> alle = new List<Control>();
                    Sammle(d, alle);
                    alle.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = datei;
                    alle.OfType<Button>().First(k => k.Text.Replace("&", "") == "Save" || k.Text.Replace("&", "") == "Speichern").PerformClick();
                });
                Feld<Button>(f, "button_excelExport").PerformClick();
            });
            OeffneRechnungskonzept("F-91933", "A-91933");

            NPOI.SS.UserModel.ISheet blatt;
            using (FileStream s = File.OpenRead(datei))
                blatt = NPOI.SS.UserModel.WorkbookFactory.Create(s).GetSheetAt(0);
            // Reads a cell by 1-based row and column and returns null when the row or cell is
            // missing; for example, zelle(3, 1) reads row index 2, column index 0.
            Func<int, int, string> zelle = (z, sp) => blatt.GetRow(z - 1)?.GetCell(sp - 1)?.ToString();
            Assert.StartsWith("7933  -  ", zelle(1, 1));
            Assert.Equal(new[] { "LVZ", "MKV2-Nr", "Bezeichnung", "Menge", "Preis", "Gesamt" }, new[] { zelle(3, 1), zelle(3, 2), zelle(3, 3), zelle(3, 5), zelle(3, 8), zelle(3, 10) });
            // Zeile 4: Trenner; 5: Blechzeile mit Preis; 6: Trenner; 7 und 8: die Positionen
            Assert.Equal(new[] { "Formstücke  0,70 mm", "3,00", "m2", "L-    ", "12,50", "37,50" }, new[] { zelle(5, 3), zelle(5, 5), zelle(5, 6), zelle(5, 7), zelle(5, 8), zelle(5, 10) });
            // Rows 7 and 8 are the article positions: number 1 in column 2, quantities 1 and 2 in
            // column 5, unit Stk.
            Assert.Equal(new[] { "1", "1", "Stk" }, new[] { zelle(7, 2), zelle(7, 5), zelle(7, 6) });
            Assert.Equal("2", zelle(8, 5));
        }

        private static void Sammle(Control c, List<Control> alle)
        {
            foreach (Control k in c.Controls) { alle.Add(k); Sammle(k, alle); }
        }

        [Fact]
        public void AnhaengenAnEineOffeneRechnungOhnePositionenBeginntBeiPosition1()
        {
            Auftrag(91939);
            Sql("ZenlaTo", "UPDATE Auftrag SET applusnummer = '', adresse = 'Hauptstraße 1, 4020 Linz | 12345.002' WHERE ID = 91939");
            // An open invoice 91939001 without positions exists beforehand, so the transfer can
            // append to it instead of creating a new one.
            Sql("CalveVikProd6", "INSERT INTO RECHNUNG (RECHNUNG, PERSONAL, DATUM, IHRTEXT, MANDANT, FIRMA, STATUS) VALUES ('91939001', 'tester', NOW(), 'offen', @p0, 'T91939', 1)", Testdaten.Mandant);
            hf = Hauptfenster();
            List<string> meldungen = new List<string>();
            Bediene("Rechnungskonzept", f =>
            {
                Feld<Button>(f, "button_berechnen").PerformClick();
                RechnungsKonzeptRow blech = Zeilen(f)[0];
                blech.txt_lohn1.Text = "12,5";
                Aufruf(blech, "txt_lohn1_Leave", blech.txt_lohn1, EventArgs.Empty);
                BeantworteDialog("CalveVikRechnung", d =>
                {
                    // Selects the first listed invoice, which the test expects to be 91939001, and
                    // appends to it.
                    Feld<ListView>(d, "listView_Rechnungen").Items[0].Selected = true;
                    Feld<Button>(d, "button_anhaengen").PerformClick();
                });
                // FangeMeldungen collects the texts of message boxes shown during the transfer, so
                // they can be checked for ones starting with SQL.
                FangeMeldungen(meldungen);
                Feld<Button>(f, "button_CalveVikRechnung").PerformClick();
            });
            OeffneRechnungskonzept("F-91939", "A-91939");

            // keine Fehlermeldung, die Positionen der leeren Rechnung beginnen bei 1
            Assert.DoesNotContain(meldungen, m => m.StartsWith("SQL"));
            // Only lohn1 was priced here, and the single expected position is 1.1.
            Assert.Equal("1.1", Wert("CalveVikProd6", "SELECT GROUP_CONCAT(USERPOS ORDER BY POSITION) FROM RECHNUNGPOS WHERE RECHNUNG = '91939001'"));
        }

        [Fact]
        public void ZweiPositionenWerdenZusammengefasst()
        {
            Auftrag(91934);
            Sql("ZenlaTo", "UPDATE Auftrag SET applusnummer = '', adresse = 'Hauptstraße 1, 4020 Linz | 12345.002' WHERE ID = 91934");
            hf = Hauptfenster();

            string mengeImDialog = null, summe = null, lohnGeleert = null;
            string[] nachher = null, aufgehoben = null;
            List<string> gespeichert = new List<string>();
            Bediene("Rechnungskonzept", f =>
            {
                Feld<Button>(f, "button_berechnen").PerformClick();
                // beide Positionen zu 10,00 Lohn je Stück bepreist und markiert
                foreach (RechnungsKonzeptRow row in Zeilen(f).Skip(1))
                {
                    // Skip(1) leaves out the sheet-metal row; each article row gets a wage of 10
                    // per piece and is marked for merging.
                    row.txt_lohn1.Text = "10";
                    Aufruf(row, "txt_lohn1_Leave", row.txt_lohn1, EventArgs.Empty);
                    row.checkRow.Checked = true;
                }
                BeantworteDialog("PositionZusammenfassen", d =>
                {
                    // The dialog is expected to propose the sum of the marked quantities, 1 + 2 =
                    // 3,00.
                    mengeImDialog = Feld<TextBox>(d, "txt_menge").Text;
                    Feld<TextBox>(d, "txt_nummer").Text = "M1";
                    Feld<TextBox>(d, "txt_text").Text = "Kanäle zusammen";
                    Feld<TextBox>(d, "txt_lohn1").Text = "12";
                    // ein geleertes Summenfeld wird beim Verlassen 0,00
                    Feld<TextBox>(d, "txt_lohn2").Text = "";
                    // If the Leave handler throws, its base exception message is recorded instead,
                    // so the assertion shows the error text rather than the handler ending early.
                    try { Aufruf(d, "txt_lohn2_Leave", null, EventArgs.Empty); lohnGeleert = Feld<TextBox>(d, "txt_lohn2").Text; }
                    catch (Exception fehler) { lohnGeleert = fehler.GetBaseException().Message; }
                    Feld<Button>(d, "button_OK").PerformClick();
                });
                Feld<Button>(f, "button_aggregieren").PerformClick();
                // Each row is written as number|text|quantity|wage total|enabled|back colour, so
                // the assertion can check which rows are disabled and which is yellow.
                nachher = Zeilen(f).Select(r => r.txt_artikelNr.Text + "|" + r.txt_artikelbezeichnung.Text + "|" + r.txt_Menge.Text + "|" + r.txt_lohn2.Text + "|" + r.Enabled + "|" + r.BackColor.Name).ToArray();
                summe = Feld<TextBox>(f, "txt_LohnGesamt").Text;
                // ins CalveVik übertragen: die Zusammenfassung statt ihrer beiden Positionen
                BeantworteDialog("CalveVikRechnung", d => Feld<Button>(d, "button_neueRechnung").PerformClick());
                BeantworteMeldung(DialogResult.OK);
                Feld<Button>(f, "button_CalveVikRechnung").PerformClick();

                // The self-join gives, for each stored concept row, the article number of the row
                // it was merged into, or an empty string for rows that were not merged.
                using (var v = Verbindung("ZenlaTo"))
                using (var c = new MySqlConnector.MySqlCommand("SELECT r.artikelnummer, r.artikelbezeichnung, r.menge, TRIM(r.einheit), COALESCE(z.artikelnummer, '') FROM Rechnungskonzept r LEFT JOIN Rechnungskonzept z ON z.ID = r.zusammengefasst WHERE r.IDAuftrag = 91934 ORDER BY r.ID", v))
                using (var r = c.ExecuteReader())
                    while (r.Read())
                        gespeichert.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i), System.Globalization.CultureInfo.InvariantCulture))));

                // "Zusammenfassung aufheben" auf der markierten Zusammenfassung, Frage mit Ja
                Zeilen(f).Last().checkRow.Checked = true;
                BeantworteMeldung(DialogResult.Yes);
                Feld<Button>(f, "button_loescheAggregation").PerformClick();
                aufgehoben = Zeilen(f).Select(r => r.txt_artikelNr.Text + "|" + r.txt_Menge.Text + "|" + r.Enabled).ToArray();
            });
            OeffneRechnungskonzept("F-91934", "A-91934");

            Assert.Equal("3,00", mengeImDialog);
            Assert.Equal("0,00", lohnGeleert);
            // die Zusammenfassung mit der Summe der Mengen, beide Positionen zeigen auf sie
            Assert.Equal(new[] { "1||1.00|Stk|M1", "1||2.00|Stk|M1", "M1|Kanäle zusammen|3.00|Stk|" }, gespeichert);
            // nach dem Neuberechnen steht sie gelb unter den Zeilen, die beiden Positionen sind gesperrt
            Assert.Equal(new[] { "|Formstücke  0,70 mm|3,00||True|Gainsboro", "1||1|10,00|False|Gainsboro", "1||2|20,00|False|Gainsboro", "M1|Kanäle zusammen|3,00|36,00|True|Yellow" }, nachher);
            // die Summe zählt nur die Zusammenfassung: 3 × 12,00
            Assert.Equal("36,00", summe);
            // The merged row is transferred as wage position 1.1 with quantity 3 and price 12,
            // plus an other-costs position 1.2 at 0; the invoice is found through the number
            // written back to the order.
            Assert.Equal("1.1|3.0000|12.0000,1.2|3.0000|0.0000", Wert("CalveVikProd6", "SELECT GROUP_CONCAT(CONCAT_WS('|', USERPOS, MENGE, NETTO) ORDER BY POSITION) FROM RECHNUNGPOS WHERE RECHNUNG = (SELECT applusnummer FROM ZenlaTo.Auftrag WHERE ID = 91934)"));
            // After the merge is undone, the merged row is gone and both positions are enabled
            // again.
            Assert.Equal(new[] { "|3,00|True", "1|1|True", "1|2|True" }, aufgehoben);
        }

        [Fact]
        public void LVAuspreisenNimmtDiePreisbasisDesProjektsUndSeineRabatte()
        {
            Auftrag(91935);
            // A project wage discount RL1 of 10, which LV pricing is expected to apply.
            Sql("ZenlaTo", "UPDATE Projekt SET RL1 = '10' WHERE ID = 91935");
            // Preisbasis des Projekts für Formstücke 0,70 mm, Niederdruck
            Sql("ZenlaTo", "INSERT INTO KonzeptBasis (IDFirma, IDProjekt, artikelnr, bezeichnung, dim1, einheit, LVZNummer, lohnPreis1, sonstigesPreis1, basisLohn, basisSonstiges, MRLohn, RL1, RL2, MRSonst, RS1, RS2, INSDATE, UPDDATE) " +
                "VALUES (91935, 91935, '101', 'LV Formstücke', '7  630', 'm2', 'LV-01.01', 10, 2, '', '', '', '', '', '', '', '', 'LV', '')");
            hf = Hauptfenster();

            string[] blechzeile = null, summen = null;
            Bediene("Rechnungskonzept", f =>
            {
                Feld<Button>(f, "button_berechnen").PerformClick();
                // Yes is registered before LV pricing asks its question.
                BeantworteMeldung(DialogResult.Yes);
                Feld<Button>(f, "button_LVAuspreisung").PerformClick();
                RechnungsKonzeptRow blech = Zeilen(f)[0];
                blechzeile = new[] { blech.txt_LVz.Text, blech.txt_lohn1.Text, blech.txt_rl1.Text, blech.txt_lohn2.Text, blech.txt_sonstiges1.Text, blech.txt_sonstiges2.Text };
                // Captures the header totals after pricing, to check that they include the priced
                // row.
                summen = new[] { Feld<TextBox>(f, "txt_LohnGesamt").Text, Feld<TextBox>(f, "txt_SonstigesGesamt").Text, Feld<TextBox>(f, "txt_Gesamt").Text };
            });
            OeffneRechnungskonzept("F-91935", "A-91935");

            // 3 m² × 10,00 × 0,9 (Rabatt 1 des Projekts) und 3 m² × 2,00
            Assert.Equal(new[] { "LV-01.01", "10,00", "10", "27,00", "2,00", "6,00" }, blechzeile);
            // die Summen im Kopf zählen die ausgepreiste Zeile
            Assert.Equal(new[] { "27,00", "6,00", "33,00" }, summen);
        }
    }
}
