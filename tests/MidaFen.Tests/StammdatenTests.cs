/*
 * Drives the master-data dialogs of the main window through their own controls and checks the
 * results in the ZenlaTo database: importing the ERP mapping from an Excel workbook, creating and
 * changing moulded parts, and searching for a laser program. Each test arranges its dialog
 * handlers with BeantworteDialog and MerkeMeldung before the menu click that opens the form. It
 * then does all input inside the handler and asserts afterwards on captured values and table rows.
 * Dispose deletes only rows with the test prefix T25 and the listed part numbers, so the tests
 * rely on those keys.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J25-J27: ERP-Mapping (CalveVikEinstellungen), Formteilverwaltung, Laserprogramm suchen.</summary>
    public class StammdatenTests : IDisposable
    {
        /// <summary>
        /// Main window of the current test; Dispose closes it only when a test created one.
        /// </summary>
        private Hauptfenster hf;

        public void Dispose()
        {
            if (hf != null) UI(() => hf.Close());
            Sql("ZenlaTo", "DELETE FROM CalveVikMapping WHERE mknummer LIKE 'T25%'");
            // The five-digit numbers are listed too because saving a part also writes a second
            // record whose number is the entered one with a trailing 0, as the assertions for
            // 8901/89010 and 8902/89020 show.
            Sql("ZenlaTo", "DELETE FROM Formteil WHERE formteilNr IN ('8901', '89010', '8902', '89020', '7999', '79990')");
        }

        /// <summary>Beantwortet den Dateidialog von Mono mit einem Dateinamen und "Open".</summary>
        private static void BeantworteDateidialog(string datei)
        {
            BeantworteDialog("DialogForm", f =>
            {
                // The first editable combo box is taken as the file name field; a DropDownList box
                // would not take free text.
                foreach (Control c in f.Controls)
                    if (c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) { c.Text = datei; break; }
                // Open is clicked only after the name is set, so the dialog returns that path.
                foreach (Control c in f.Controls)
                    if (c is Button && c.Text == "Open") { ((Button)c).PerformClick(); break; }
            });
        }

        /// <summary>Merkt sich den Text der nächsten Meldung und bestätigt sie.</summary>
        private static Func<string> MerkeMeldung(DialogResult antwort)
        {
            // Filled by the handler once the message box appears; until then the returned function
            // yields null, so it must be read after the action that shows the message.
            string text = null;
            BeantworteDialog("MessageBoxForm", f =>
            {
                text = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                // Setting DialogResult closes the box with the given answer.
                f.DialogResult = antwort;
            });
            return () => text;
        }

        /// <summary>
        /// Writes one data row of twenty columns: material verzinkt, norm ÖNORM and 1250 in column
        /// 18 are fixed, a and b go to columns 9 and 10, and column 19 holds "Z " plus the number.
        /// </summary>
        private static void Zeile(ISheet blatt, int nr, string mknummer, string applusnummer, int a, int b)
        {
            IRow z = blatt.CreateRow(nr);
            object[] werte = { mknummer, applusnummer, "verzinkt", "0,88", "B", "Band", "", "ÖNORM", "1", a, b, 0, 0, 0, 0, 0, 0, 0, 1250, "Z " + mknummer };
            for (int i = 0; i < werte.Length; i++)
            {
                // Integers become numeric cells and strings text cells; the empty string at column
                // 6 creates no cell, leaving a gap in the row.
                if (werte[i] is int) z.CreateCell(i).SetCellValue((int)werte[i]);
                else if ((string)werte[i] != "") z.CreateCell(i).SetCellValue((string)werte[i]);
            }
        }

        [Fact]
        public void MappingAusBlattErsetztTabelleUndRasterSpeichertAenderung()
        {
            // The table is emptied first so the concatenated result below contains only the old
            // row and the imported ones.
            Sql("ZenlaTo", "DELETE FROM CalveVikMapping");
            // ID 77 with the T25 prefix shows whether the old row survives a failed import and
            // disappears after a good one.
            Sql("ZenlaTo", "INSERT INTO CalveVikMapping (ID, mknummer, applusnummer, material) VALUES (77, 'T25alt', '999', 'alt')");
            string datei = Path.Combine(Arbeitsordner, "mapping.xls");
            HSSFWorkbook mappe = new HSSFWorkbook();
            // Two sheets are written, each with a header row; the three expected grid rows show
            // that both sheets are imported.
            ISheet blatt1 = mappe.CreateSheet("Kanal");
            blatt1.CreateRow(0).CreateCell(0).SetCellValue("MK-Nummer");
            Zeile(blatt1, 1, "T25-10", "410010", 300, 200);
            Zeile(blatt1, 2, "T25-11", "410011", 400, 250);
            ISheet blatt2 = mappe.CreateSheet("Formteile");
            blatt2.CreateRow(0).CreateCell(0).SetCellValue("MK-Nummer");
            Zeile(blatt2, 1, "T25-20", "420020", 500, 500);
            using (FileStream fs = File.Create(datei)) mappe.Write(fs);
            // ein Blatt, dessen Maß a keine ganze Zahl ist, bricht das Einlesen ab
            string fehlerhaft = Path.Combine(Arbeitsordner, "mapping-fehler.xls");
            HSSFWorkbook fehlermappe = new HSSFWorkbook();
            ISheet fehlerblatt = fehlermappe.CreateSheet("Kanal");
            fehlerblatt.CreateRow(0).CreateCell(0).SetCellValue("MK-Nummer");
            Zeile(fehlerblatt, 1, "T25-30", "430030", 300, 200);
            Zeile(fehlerblatt, 2, "T25-31", "430031", 400, 250);
            // Column 9 (dimension a) of the second data row gets the text "12,5" in place of a
            // number.
            fehlerblatt.GetRow(2).CreateCell(9).SetCellValue("12,5");
            using (FileStream fs = File.Create(fehlerhaft)) fehlermappe.Write(fs);

            hf = Hauptfenster();
            // Results are captured inside the dialog handler and asserted outside it, after the
            // dialog has closed.
            int zeilenImRaster = -1;
            string nachFehler = null, meldung = null;
            // The handler is arranged before the menu click at the end opens the form; the failing
            // import runs first so the table state after the error can be recorded.
            BeantworteDialog("CalveVikEinstellungen", f =>
            {
                BeantworteDateidialog(fehlerhaft);
                // Armed before the click so the error message raised during the import is caught
                // and confirmed with OK.
                Func<string> fehler = MerkeMeldung(DialogResult.OK);
                Feld<Button>(f, "button_einlesen").PerformClick();
                meldung = fehler();
                nachFehler = Convert.ToString(Wert("ZenlaTo", "SELECT GROUP_CONCAT(mknummer) FROM CalveVikMapping"));
                BeantworteDateidialog(datei);
                Feld<Button>(f, "button_einlesen").PerformClick();
                DataGridView raster = Feld<DataGridView>(f, "dataGridView_CalveVikMapping");
                // The empty new-row line of the grid is not counted when users may add rows.
                zeilenImRaster = raster.Rows.Count - (raster.AllowUserToAddRows ? 1 : 0);
                // Benutzer ändert das Material der ersten Zeile und geht in die nächste Zeile
                raster.CurrentCell = raster.Rows[0].Cells["material"];
                raster.BeginEdit(true);
                raster.EditingControl.Text = "edelstahl";
                raster.EndEdit();
                // Moving to another row ends the edit of the first; the final query expects
                // "edelstahl" stored for ID 1.
                raster.CurrentCell = raster.Rows[1].Cells["material"];
                f.Close();
            });
            UI(() => Feld<ToolStripMenuItem>(hf, "CalveVikToolStripMenuItem").PerformClick());

            // die alte Tabelle bleibt, wenn das Einlesen scheitert, und der Fehler wird gemeldet
            Assert.StartsWith("CalveVik Einstellungen: XLS-Einlesen", meldung);
            Assert.Equal("T25alt", nachFehler);
            // Two rows from the sheet Kanal plus one from Formteile.
            Assert.Equal(3, zeilenImRaster);
            // After the good import the old row is gone, and the IDs start again at 1 in import
            // order.
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM CalveVikMapping WHERE mknummer = 'T25alt'"));
            Assert.Equal("1 T25-10 410010 300 200 1250 Z T25-10 ÖNORM edelstahl|2 T25-11 410011 400 250 1250 Z T25-11 ÖNORM verzinkt|3 T25-20 420020 500 500 1250 Z T25-20 ÖNORM verzinkt",
                Wert("ZenlaTo", "SELECT GROUP_CONCAT(CONCAT_WS(' ', ID, mknummer, applusnummer, a, b, l, zuschnittnummer, drucknorm, material) ORDER BY ID SEPARATOR '|') FROM CalveVikMapping"));
        }
            /// <summary>
            /// Fills the part form and saves with button_AddChange; any question or notice this
            /// raises must be armed with MerkeMeldung beforehand.
            /// </summary>
            private static void Eingeben(Form f, string nummer, string bezeichnung, string calvevik)
        {
            Feld<TextBox>(f, "txt_FormteilNr").Text = nummer;
            Feld<TextBox>(f, "txt_bezeichnung").Text = bezeichnung;
            Feld<TextBox>(f, "txt_applusnr").Text = calvevik;
            Feld<ComboBox>(f, "combo_einheit").SelectedItem = "Stk";
            // das Maßfeld nimmt keine Eingabe an: es bleibt, wie das Formular es setzt
            Feld<Button>(f, "button_AddChange").PerformClick();
        }

        [Fact]
        public void FormteilWirdAngelegtGelistetGefundenUndGewaehlt()
        {
            hf = Hauptfenster();
            string[] gelistet = null;
            BeantworteDialog("Formteilverwaltung", f =>
            {
                // Saving 8901 also creates 89010, listed with the same name but calvevik number
                // 134701.
                Eingeben(f, "8901", "Testbogen 90 Grad", "512345");
                Feld<TextBox>(f, "txt_suchnummer").Text = "8901";
                ListView liste = Feld<ListView>(f, "listView_Formteile");
                gelistet = new string[liste.Items.Count];
                for (int i = 0; i < liste.Items.Count; i++)
                    gelistet[i] = liste.Items[i].Text + " " + liste.Items[i].SubItems[1].Text + " " + liste.Items[i].SubItems[2].Text + " " + liste.Items[i].SubItems[3].Text;
                liste.Items[0].Selected = true;
                // The double-click handler is called directly with the first item selected; the
                // test expects it to set the main window's Akt_formteil to 8901.
                Aufruf(f, "listView_Formteile_DoubleClick", liste, EventArgs.Empty);
            });
            UI(() => Feld<ToolStripMenuItem>(hf, "formteileToolStripMenuItem").PerformClick());

            Assert.Equal(new[] { "8901 Testbogen 90 Grad 512345 Stk", "89010 Testbogen 90 Grad 134701 Stk" }, gelistet);
            Assert.Equal("8901", hf.Akt_formteil);
            // The stored record carries the mandant, the Windows account name and today's short
            // date.
            Assert.Equal("8901 " + Testdaten.Mandant + " " + System.Security.Principal.WindowsIdentity.GetCurrent().Name + " " + DateTime.Now.ToShortDateString(),
                Wert("ZenlaTo", "SELECT CONCAT_WS(' ', formteilNr, mandant, benutzer, datum) FROM Formteil WHERE formteilNr = '8901'"));
        }

        [Fact]
        public void FormteilAendernSchreibtBeideSaetzeUndNummerAusserhalbWirdAbgewiesen()
        {
            // Two existing records, 8902 and its partner 89020, saved by another user, so saving
            // 8902 again meets an existing article.
            Sql("ZenlaTo", "INSERT INTO Formteil (ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr, mandant, benutzer, datum) VALUES (98902, '8902', 'Alte Bezeichnung', '11111110010', 'Stk', '1', @p0, 'kollege', '01.01.2026'), (98903, '89020', 'Alte Bezeichnung', '11111110010', 'Stk', '134701', @p0, 'kollege', '01.01.2026')", Testdaten.Mandant);
            hf = Hauptfenster();
            Func<string> frage = null, hinweis = null;
            BeantworteDialog("Formteilverwaltung", f =>
            {
                // The Yes answer confirms changing the existing article; the question quotes its
                // old name.
                frage = MerkeMeldung(DialogResult.Yes);
                Eingeben(f, "8902", "Neue Bezeichnung", "522222");
                // 7999 lies outside 8000 to 8999, so saving it is refused with a notice and no
                // record is written.
                hinweis = MerkeMeldung(DialogResult.OK);
                Eingeben(f, "7999", "Ausserhalb Bereich", "533333");
                // Closes the form so the menu click below returns.
                f.DialogResult = DialogResult.OK;
            });
            UI(() => Feld<ToolStripMenuItem>(hf, "formteileToolStripMenuItem").PerformClick());

            Assert.Equal("Der Artikel existiert bereits!\nWollen Sie den Artikel # Alte Bezeichnung # ändern?", frage());
            // Both records get the new name, but only 8902 gets the new calvevik number; 89020
            // keeps 134701.
            Assert.Equal("8902 Neue Bezeichnung 522222|89020 Neue Bezeichnung 134701",
                Wert("ZenlaTo", "SELECT GROUP_CONCAT(CONCAT_WS(' ', formteilNr, bezeichnung, calvevikNr) ORDER BY formteilNr SEPARATOR '|') FROM Formteil WHERE formteilNr IN ('8902', '89020')"));
            Assert.Equal("Für die Firmenversion ist lediglich der Zahlenbereich von 8000 bis 8999 freigegeben!", hinweis());
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Formteil WHERE formteilNr LIKE '7999%'"));
        }

        [Fact]
        public void LaserprogrammSuchenMeldetFehlendesProgramm()
        {
            hf = Hauptfenster();
            // Armed before the menu click because the message appears while the click runs.
            Func<string> meldung = MerkeMeldung(DialogResult.OK);
            UI(() => Feld<ToolStripMenuItem>(hf, "laserprogSuchenToolStripMenuItem").PerformClick());
            Assert.Equal("Programm konnte nicht gefunden werden!", meldung());
        }
    }
}
