/*
 * Drives the price agreement, project discount and catalogue import dialogs of the main window
 * through their controls as a user would, then checks the results in the dialogs and in the
 * ZenlaTo database. Each test seeds its own rows under IDs starting with 919. It then opens a main
 * window and registers a handler for the expected modal dialog with Bediene before triggering the
 * menu or context menu item that opens it. Any exception thrown inside a handler is stored in
 * dialogFehler and rethrown by PruefeDialog once the opening call has returned, so values are
 * captured inside the handler and asserted only afterwards. Dispose closes the window and deletes
 * the rows the tests write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J19 Preisvereinbarungen und Projektrabatte, J20 Katalog (Preise).</summary>
    public class PreiseTests : IDisposable
    {
        /// <summary>
        /// Main window of the current test; it stays null until a test creates it, which Dispose
        /// checks before closing it through UI.
        /// </summary>
        private Hauptfenster hf;
        /// <summary>
        /// Exception from the last dialog handler that failed; it is kept here because the
        /// handler's failure would otherwise not reach the test method, and PruefeDialog rethrows
        /// it.
        /// </summary>
        private Exception dialogFehler;

        /// <summary>
        /// Runs after each test, whether it passed or not, and removes firms 91901 and 91902 with
        /// their agreements and price bases, catalogue IDs 919001 to 919009 and any group starting
        /// with TW9, and agreement rows whose firm and project are both 0, so the tests can run
        /// again on the same database.
        /// </summary>
        public void Dispose()
        {
            if (hf != null) UI(() => hf.Close());
            foreach (int id in new[] { 91901, 91902 })
            {
                // Agreement and price basis rows are removed by firm ID before Testdaten.Loesche
                // clears the firm's remaining test data.
                Sql("ZenlaTo", "DELETE FROM Preisvereinbarung WHERE IDFirma = @p0", id);
                Sql("ZenlaTo", "DELETE FROM KonzeptBasis WHERE IDFirma = @p0", id);
                Testdaten.Loesche(id);
            }
            // The TW9 pattern also catches rows the catalogue import adds for TW95, whose IDs lie
            // outside the fixed range.
            Sql("ZenlaTo", "DELETE FROM Katalog WHERE ID BETWEEN 919001 AND 919009 OR wg LIKE 'TW9%'");
            Sql("ZenlaTo", "DELETE FROM Preisvereinbarung WHERE IDFirma = 0 AND IDProjekt = 0");
        }

        /// <summary>Bedient den nächsten modalen Dialog dieses Typs wie ein Benutzer und schließt ihn.</summary>
        private void Bediene(string typName, Action<Form> aktion)
        {
            // The catch keeps a failing step from escaping the dialog handler, and finally closes
            // the form in every case so the call that opened the modal dialog can return.
            BeantworteDialog(typName, f =>
            {
                try { aktion(f); }
                catch (Exception e) { dialogFehler = e; }
                finally { f.Close(); }
            });
        }

        /// <summary>
        /// Call after the action that opened the dialog has returned; the stored exception becomes
        /// the inner exception, so its type and stack stay visible.
        /// </summary>
        private void PruefeDialog()
        {
            if (dialogFehler != null) throw new Exception("im Dialog: " + dialogFehler.Message, dialogFehler);
        }

        /// <summary>
        /// Nodes.Find with true searches every tree level for nodes whose key equals name; the
        /// first match is returned, or null when there is none.
        /// </summary>
        private static TreeNode Knoten(Hauptfenster hf, string name)
        {
            TreeNode[] gefunden = hf.treeView_Hauptfenster.Nodes.Find(name, true);
            return gefunden.Length == 0 ? null : gefunden[0];
        }

        /// <summary>
        /// The firm node is expanded before the child node is looked up and selected; if firma is
        /// not found, Knoten returns null and Expand throws.
        /// </summary>
        private static void Waehle(Hauptfenster hf, string firma, string knoten)
        {
            Knoten(hf, firma).Expand();
            hf.treeView_Hauptfenster.SelectedNode = Knoten(hf, knoten);
        }

        /// <summary>
        /// Returns the first data row whose artikelgruppe cell text equals the given group, or
        /// null; the placeholder new row is skipped because it carries no data row.
        /// </summary>
        private static DataGridViewRow Zeile(DataGridView grid, string artikelgruppe)
        {
            foreach (DataGridViewRow r in grid.Rows)
                if (!r.IsNewRow && r.Cells["artikelgruppe"].Value.ToString() == artikelgruppe) return r;
            return null;
        }

        [Fact]
        public void ProjektvereinbarungWirdAngelegtGeaendertUndGeloescht()
        {
            // Two catalogue entries in warengruppe TW91, with article groups TAG91 and TAG92, give
            // the agreement dialog two rows to list.
            Sql("ZenlaTo", "INSERT INTO Katalog (ID, typ, wg, mknr, mkbezeichnung, kpreis, netto, artikelgruppe, dimtext) VALUES (919001, 'R', 'TW91', '1', 'Rohr', 10, 12, 'TAG91', ''), (919002, 'E', 'TW91', '2', 'Bogen', 20, 24, 'TAG92', '')");
            Testdaten.Firma(91901, "Testfirma Preise");
            Testdaten.Projekt(91901, 91901, "Preisprojekt");
            Testdaten.Auftrag(91901, 91901, 91901, "7901", "Preisauftrag");
            // A price basis row for the project, which button_PreiseLoeschen is expected to
            // remove.
            Sql("ZenlaTo", "INSERT INTO KonzeptBasis (IDFirma, IDProjekt, LVZNummer) VALUES (91901, 91901, 'LV-1')");
            hf = Hauptfenster();

            string titel = null;
            bool gelistet = false;
            object faktorNachAenderung = null;
            // Results are written into these locals inside the dialog handler and asserted only
            // after the dialog has closed; -1 marks a step that was never reached.
            long basisNachLoeschen = -1, vereinbarungenNachLoeschen = -1, angelegt = -1, nachZweitemAnlegen = -1, nachLoeschenImGlobal = -1;
            object faktorVorGlobal = null;
            // Counts all agreement rows of firm 91901; it is used after each create or delete
            // step.
            Func<long> vereinbarungen = () => Convert.ToInt64(Wert("ZenlaTo", "SELECT COUNT(*) FROM Preisvereinbarung WHERE IDFirma = 91901"));
            Bediene("Preisvereinbarung", f =>
            {
                titel = f.Text;
                DataGridView grid = Feld<DataGridView>(f, "dataGridView_Preis");
                Feld<TextBox>(f, "txt_adresse").Text = "Linz, 4020 ";
                // A second click must not add rows, which the assertion checks by comparing
                // angelegt with nachZweitemAnlegen.
                Feld<Button>(f, "button_Anlegen").PerformClick();
                angelegt = vereinbarungen();
                Feld<Button>(f, "button_Anlegen").PerformClick();
                nachZweitemAnlegen = vereinbarungen();
                DataGridViewRow rohr = Zeile(grid, "TAG91");
                // This is true only if both groups are listed and the TAG91 row shows warengruppe
                // TW91 taken from the catalogue entry.
                gelistet = rohr != null && Zeile(grid, "TAG92") != null && rohr.Cells["warengruppe"].Value.ToString() == "TW91";

                // faktor1 der Zeile ändern wie ein Benutzer: Zelle bearbeiten, dann eine andere Zeile wählen
                grid.CurrentCell = rohr.Cells["faktor1"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "0,85";
                // Moving to the other row ends the edit, after which the database is expected to
                // hold 0.85 for TAG91, parsed from the comma-decimal text 0,85.
                grid.CurrentCell = Zeile(grid, "TAG92").Cells["faktor1"];
                faktorNachAenderung = Wert("ZenlaTo", "SELECT faktor1 FROM Preisvereinbarung WHERE IDFirma = 91901 AND IDProjekt = 91901 AND artikelgruppe = 'TAG91'");
                // noch in der Zelle die globalen Werte zeigen: die Eingabe bleibt, Löschen trifft die Projektwerte nicht
                grid.BeginEdit(true);
                grid.EditingControl.Text = "0,9";
                // Switching to the global view while 0,9 is still being edited in TAG92 is
                // expected to store that value for the project row, which is read next.
                Feld<CheckBox>(f, "check_globalNachkalk").Checked = true;
                faktorVorGlobal = Wert("ZenlaTo", "SELECT faktor1 FROM Preisvereinbarung WHERE IDFirma = 91901 AND IDProjekt = 91901 AND artikelgruppe = 'TAG92'");
                // Deleting while the global view is shown must leave the firm's agreement count at
                // angelegt.
                Feld<Button>(f, "button_Delete").PerformClick();
                nachLoeschenImGlobal = vereinbarungen();
                Feld<CheckBox>(f, "check_globalNachkalk").Checked = false;

                // The price basis is removed and checked by basisNachLoeschen being 0; the delete
                // that follows, back in the project view, is expected to remove all of the firm's
                // agreements.
                Feld<Button>(f, "button_PreiseLoeschen").PerformClick();
                basisNachLoeschen = Convert.ToInt64(Wert("ZenlaTo", "SELECT COUNT(*) FROM KonzeptBasis WHERE IDFirma = 91901"));
                Feld<Button>(f, "button_Delete").PerformClick();
                vereinbarungenNachLoeschen = vereinbarungen();
            });
            UI(() =>
            {
                // Selecting project node P-91901 under firm F-91901 makes the menu item open the
                // dialog for that project, whose title is asserted below.
                Waehle(hf, "F-91901", "P-91901");
                Feld<ToolStripMenuItem>(hf, "projektvereinbarungenToolStripMenuItem").PerformClick();
            });
            PruefeDialog();

            Assert.Equal("Projektvereinbarungen [Projekt]", titel);
            Assert.True(gelistet);
            Assert.Equal(angelegt, nachZweitemAnlegen);
            Assert.Equal(0.85m, Convert.ToDecimal(faktorNachAenderung));
            Assert.Equal(0.9m, Convert.ToDecimal(faktorVorGlobal));
            Assert.Equal(angelegt, nachLoeschenImGlobal);
            Assert.Equal(0, basisNachLoeschen);
            Assert.Equal(0, vereinbarungenNachLoeschen);
        }

        [Fact]
        public void ProjektrabatteKommenInDieRabattfelderDesRechnungskonzepts()
        {
            Testdaten.Firma(91902, "Testfirma Rabatte");
            Testdaten.Projekt(91902, 91902, "Rabattprojekt");
            Testdaten.Auftrag(91902, 91902, 91902, "7902", "Rabattauftrag");
            hf = Hauptfenster();

            Bediene("Projektrabatte", f =>
            {
                // Values for the six discount boxes; txt_rs2 gets 150 so that the limit asserted
                // at the end is exercised.
                Feld<TextBox>(f, "txt_mrlohn").Text = "5";
                Feld<TextBox>(f, "txt_rl1").Text = "2,5";
                Feld<TextBox>(f, "txt_rl2").Text = "1";
                Feld<TextBox>(f, "txt_mrsonst").Text = "7";
                Feld<TextBox>(f, "txt_rs1").Text = "3";
                Feld<TextBox>(f, "txt_rs2").Text = "150";
                Feld<Button>(f, "button_speichern").PerformClick();
            });
            UI(() =>
            {
                Knoten(hf, "F-91902").Expand();
                // Kontextmenue clicks the named item in the context menu of node P-91902, after
                // the firm node has been expanded.
                Kontextmenue(hf, "P-91902", "projektrabatteToolStripMenuItem");
            });
            PruefeDialog();

            string[] rabatte = null;
            Bediene("Rechnungskonzept", f =>
            {
                // The order's invoice concept is opened afterwards, and its six discount boxes are
                // read in the same order they were filled, so the arrays compare position by
                // position.
                rabatte = new[] { "txt_mrlohn", "txt_rl1", "txt_rl2", "txt_mrsonst", "txt_rs1", "txt_rs2" }
                    .Select(n => Feld<TextBox>(f, n).Text).ToArray();
            });
            UI(() =>
            {
                Waehle(hf, "F-91902", "A-91902");
                Feld<ToolStripMenuItem>(hf, "rechnungskonzeptToolStripMenuItem").PerformClick();
            });
            PruefeDialog();

            // über 100 % wird beim Eingeben auf 100 begrenzt
            Assert.Equal(new[] { "5", "2,5", "1", "7", "3", "100" }, rabatte);
        }

        /// <summary>Der Dateidialog (unter Mono ein eigenes Formular): Dateiname eintragen, Öffnen drücken.</summary>
        private static void WaehleDatei(string datei)
        {
            // Fills the first editable drop-down combo box with the path and clicks the button
            // captioned Öffnen or Open, with the & mnemonic marker removed so either caption
            // matches.
            BeantworteDialog("DialogForm", f =>
            {
                List<Control> alle = new List<Control>();
                Sammle(f, alle);
                alle.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = datei;
                alle.OfType<Button>().First(b => b.Text.Replace("&", "") == "Öffnen" || b.Text.Replace("&", "") == "Open").PerformClick();
            });
        }

        /// <summary>
        /// Adds every descendant of c depth-first, each child before its own descendants, so
        /// controls nested at any depth are found.
        /// </summary>
        private static void Sammle(Control c, List<Control> alle)
        {
            foreach (Control k in c.Controls) { alle.Add(k); Sammle(k, alle); }
        }

        /// <summary>
        /// Writes one sheet row: doubles become numeric cells and any other non-null value is cast
        /// to string, while null leaves that column without a cell, so later values keep their
        /// column index.
        /// </summary>
        private static void Zeile(ISheet blatt, int nr, params object[] werte)
        {
            IRow zeile = blatt.CreateRow(nr);
            for (int i = 0; i < werte.Length; i++)
            {
                if (werte[i] is double) zeile.CreateCell(i).SetCellValue((double)werte[i]);
                else if (werte[i] != null) zeile.CreateCell(i).SetCellValue((string)werte[i]);
            }
        }

        [Fact]
        public void KatalogblattWirdMitSeinenPreisenEingelesen()
        {
            string datei = Path.Combine(Arbeitsordner, "katalog-test.xls");
            HSSFWorkbook mappe = new HSSFWorkbook();
            ISheet blatt1 = mappe.CreateSheet("Rohre");
            // Judged by the stored result below, index 4 ends up in a, 5 in b, 11 in r1, 13 in l,
            // 14 and 15 in kpreis and netto, 16 in calvevik, 19 in dimtext and 20 in
            // artikelgruppe; the padded " DN200 " is expected back as DN200.
            Zeile(blatt1, 0, "wg", "typ", "mknr", "bezeichnung");
            Zeile(blatt1, 1, "TW95", "R", "100", "Rohr", 200.0, 0.0, null, null, null, null, null, null, null, 1000.0, 12.5, 15.75, "CV-100", "Wickelfalzrohr", "WERK-NORD", " DN200 ", "AG95R");
            // The empty b column is expected as 0 in the stored row.
            Zeile(blatt1, 2, "TW95", "R", "101", "Rohr", 250.0, null, null, null, null, null, null, null, null, 1000.0, 14.0, 17.0, "CV-101", "Wickelfalzrohr", "WERK-NORD", "DN250", "AG95R");
            // A second sheet makes the test check that rows from more than the first sheet are
            // read; its header row holds only wg.
            ISheet blatt2 = mappe.CreateSheet("Formteile");
            Zeile(blatt2, 0, "wg");
            // Index 11 holds 90 and is expected as r1, and the missing length is expected as 0.
            Zeile(blatt2, 1, "TW95", "E", "200", "Bogen", 200.0, null, null, null, null, null, null, 90.0, null, null, 30.0, 36.0, "CV-200", "Bogen 90", "WERK-NORD", "DN200", "AG95E");
            using (FileStream s = File.Create(datei)) mappe.Write(s);
            // ein Blatt, dessen Maß a keine ganze Zahl ist, bricht das Einlesen ab
            string fehlerhaft = Path.Combine(Arbeitsordner, "katalog-fehler.xls");
            HSSFWorkbook fehlermappe = new HSSFWorkbook();
            ISheet fehlerblatt = fehlermappe.CreateSheet("Rohre");
            Zeile(fehlerblatt, 0, "wg");
            Zeile(fehlerblatt, 1, "TW96", "R", "100", "Rohr", 200.0);
            // The text "12,5" in column a is the non-integer value that makes this import fail.
            Zeile(fehlerblatt, 2, "TW96", "R", "101", "Rohr", "12,5");
            using (FileStream s = File.Create(fehlerhaft)) fehlermappe.Write(s);
            // An existing TW97 entry plays the old catalogue that a failed import must leave in
            // place.
            Sql("ZenlaTo", "INSERT INTO Katalog (ID, typ, wg, mknr, mkbezeichnung, kpreis, netto, artikelgruppe, dimtext) VALUES (919009, 'R', 'TW97', '1', 'Rohr', 10, 12, 'TAG97', '')");
            hf = Hauptfenster();

            int gezeigt = -1;
            string nachFehler = null;
            Bediene("Katalog", f =>
            {
                Feld<TextBox>(f, "txt_warengruppe").Text = "TW95";
                // The file dialog and message handlers are registered before button_einlesen opens
                // them; BeantworteMeldung answers the error message with OK.
                WaehleDatei(fehlerhaft);
                BeantworteMeldung(DialogResult.OK);
                Feld<Button>(f, "button_einlesen").PerformClick();
                // GROUP_CONCAT over every TW9 group is expected to return just TW97, meaning no
                // TW96 row from the faulty file was written.
                nachFehler = Convert.ToString(Wert("ZenlaTo", "SELECT GROUP_CONCAT(wg) FROM Katalog WHERE wg LIKE 'TW9%'"));
                WaehleDatei(datei);
                Feld<Button>(f, "button_einlesen").PerformClick();
                // Counts displayed rows without the new-row placeholder; three equals the two pipe
                // rows from the first sheet plus the fitting from the second.
                gezeigt = Feld<DataGridView>(f, "dataGridView_Katalog").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
            });
            UI(() => Feld<ToolStripMenuItem>(hf, "nachkalkulationToolStripMenuItem").PerformClick());
            PruefeDialog();

            // der alte Katalog bleibt, wenn das Einlesen scheitert
            Assert.Equal("TW97", nachFehler);
            Assert.Equal(3, gezeigt);
            List<string> zeilen = new List<string>();
            // Reads each stored TW95 row as pipe-joined invariant-culture strings, so decimals
            // appear with a point, as in 12.50.
            using (var v = Verbindung("ZenlaTo"))
            using (var c = new MySqlConnector.MySqlCommand("SELECT typ, mknr, a, b, r1, l, kpreis, netto, calvevik, dimtext, artikelgruppe FROM Katalog WHERE wg = 'TW95' ORDER BY mknr", v))
            using (var r = c.ExecuteReader())
                while (r.Read())
                    zeilen.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i), System.Globalization.CultureInfo.InvariantCulture))));
            Assert.Equal(new[] {
                "R|100|200|0|0|1000|12.50|15.75|CV-100|DN200|AG95R",
                "R|101|250|0|0|1000|14.00|17.00|CV-101|DN250|AG95R",
                "E|200|200|0|90|0|30.00|36.00|CV-200|DN200|AG95E" }, zeilen);
        }
    }
}
