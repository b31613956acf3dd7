/*
 * Tests the statistics window opened from the main window toolbar. Each test writes rows into the
 * ZenlaTo database with IDs in reserved ranges: firm and orders from 93001, and Terminplanung rows
 * 93101 to 93199. It then opens the window through OeffneAuswertung, drives its controls and
 * compares what the window shows. OeffneAuswertung keeps both forms in fields so that Dispose can
 * close them and then delete the seeded rows, which keeps the tests independent of each other.
 * NovemberDerTestfirma fixes the filters to the seeded firm and to November 2026, so only orders
 * created in that month count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J30: Auswertungen (Toolbar "Auswertungen"): Artikelmengen eines Zeitraums, Jahresgraph der Produktion.</summary>
    public class AuswertungTests : IDisposable
    {
        /// <summary>
        /// Both forms stay null if a test fails before opening them, which is why Dispose checks
        /// each one before closing it.
        /// </summary>
        private Hauptfenster hf;
        private Auswertung ausw;

        public void Dispose()
        {
            // Closes the forms first, then removes the firm data for 93001 and the Terminplanung
            // rows that the graph test writes.
            if (ausw != null) UI(() => ausw.Close());
            if (hf != null) UI(() => hf.Close());
            Testdaten.Loesche(93001);
            Sql("ZenlaTo", "DELETE FROM Terminplanung WHERE ID BETWEEN 93101 AND 93199");
        }

        /// <summary>
        /// Clicks the statistics toolbar button and takes the last Auswertung in
        /// Application.OpenForms, so an older window still open would not be picked.
        /// </summary>
        private Auswertung OeffneAuswertung()
        {
            hf = Hauptfenster();
            ausw = UI(() =>
            {
                Feld<ToolStripButton>(hf, "toolStripButton_Statistik").PerformClick();
                return Application.OpenForms.OfType<Auswertung>().Last();
            });
            return ausw;
        }

        /// <summary>
        /// Every row gets zaehler 1, subzaehler 0, sheet thickness '0,88', unit m², typ '1' and
        /// material 'verzinkt'; only the order, the article number, the sizes, the count and the
        /// total area vary.
        /// </summary>
        private static void Artikel(int idAuftrag, string artikelNr, int a, int b, int anzahl, decimal m2ges)
        {
            Sql("ZenlaTo", "INSERT INTO Artikel (IDAuftrag, artikelNr, zaehler, subzaehler, a, b, anzahl, m2ges, blechstaerke, einheit, typ, material) VALUES (@p0, @p1, 1, 0, @p2, @p3, @p4, @p5, '0,88', 'm²', '1', 'verzinkt')",
                idAuftrag, artikelNr, a, b, anzahl, m2ges);
        }

        /// <summary>Berechnet die Mengen der Testfirma im November 2026; die Zeilen ohne leere Randspalten, Leerzeilen weggelassen.</summary>
        private string[] NovemberDerTestfirma()
        {
            return UI(() =>
            {
                ComboBox firma = Feld<ComboBox>(ausw, "combo_Firma");
                // Single throws unless exactly one entry ends with this suffix, so the firm name
                // must be unique among the listed firms.
                firma.SelectedItem = firma.Items.Cast<string>().Single(t => t.EndsWith(" - Testfirma Auswertung"));
                Feld<ComboBox>(ausw, "combo_Mandant").SelectedItem = "ALLE";
                Feld<CheckBox>(ausw, "check_CalveVik").Checked = true;   // die Testaufträge haben eine CalveVik-Nummer
                Feld<DateTimePicker>(ausw, "dateTime_Von").Value = new DateTime(2026, 11, 1);
                Feld<DateTimePicker>(ausw, "dateTime_Bis").Value = new DateTime(2026, 11, 30);
                Feld<Button>(ausw, "button_calc").PerformClick();
                // Joins each row's subitem texts with '|' and trims the outer separators, so the
                // cells "", "4,80", "m²" become "|4,80|m²" and then "4,80|m²"; a row of empty
                // cells becomes "" and is dropped.
                return Feld<ListView>(ausw, "listView_Artikel").Items.Cast<ListViewItem>()
                    .Select(z => string.Join("|", z.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)).Trim('|'))
                    .Where(z => z != "").ToArray();
            });
        }

        [Fact]
        public void MengenEinesZeitraumsZaehlenNurAuftraegeDarin()
        {
            Testdaten.Firma(93001, "Testfirma Auswertung");
            // Order 93002 is created in September and must not appear in the list, so its 9,00 m²
            // is missing from the total.
            Testdaten.Auftrag(93001, 93001, 0, "8101", "Im November", angelegt: new DateTime(2026, 11, 10, 9, 30, 0));
            Testdaten.Auftrag(93002, 93001, 0, "8102", "Im September", angelegt: new DateTime(2026, 9, 10));
            Artikel(93001, "10", 300, 300, 2, 4.80m);
            Artikel(93001, "2", 200, 200, 3, 1.50m);   // Umfang 800: kein Kanal, sondern Formstück
            Artikel(93002, "10", 300, 300, 5, 9.00m);
            OeffneAuswertung();

            string[] zeilen = NovemberDerTestfirma();

            // The order header comes first, then each group line followed by its subtotal line;
            // the closing 6,30 is 4,80 + 1,50 from order 93001 only.
            Assert.Equal(new[]
            {
                "8101|Im November",
                "10-11||Luftleitungen  0,88 verzinkt B |2|4,80|m²",
                "4,80|m²",
                "1,2,20-71||Formstücke  0,88 verzinkt B |3|1,50|m²",
                "1,50|m²",
                "6,30|m²",
            }, zeilen);
        }

        [Fact]
        public void StueckartikelMitKurzerBezeichnungWirdGezaehlt()
        {
            Testdaten.Firma(93001, "Testfirma Auswertung");
            Testdaten.Auftrag(93001, 93001, 0, "8101", "Im November", angelegt: new DateTime(2026, 11, 10));
            // The article has m2ges 0, unit Stk, typ '4' and count 4; the expected "4,00|Stk"
            // shows the piece count being listed instead of an area.
            Sql("ZenlaTo", "INSERT INTO Artikel (IDAuftrag, artikelNr, artikelbezeichnung, zaehler, subzaehler, a, b, a1, b1, e, f, r1, l, anzahl, m2ges, blechstaerke, einheit, typ, material) " +
                "VALUES (93001, '50', 'Muffe', 1, 0, 200, 0, 0, 0, 0, 0, 0, 0, 4, 0, '0,88', 'Stk', '4', 'verzinkt')");
            OeffneAuswertung();

            Assert.Contains("50||Muffe  200||4,00|Stk", NovemberDerTestfirma());
        }

        [Fact]
        public void JahresgraphZeigtMonatssummenDerTerminplanung()
        {
            // All seeded dates lie in the next year; the test calls buttonnaechstes_Click once
            // before reading the graph.
            int jahr = DateTime.Now.Year + 1;
            // The expected values hold March Kanalbau 120.50 + 30.25 = 150.75 m² and 10 + 4 = 14
            // Stk, and July Formstückbau 40. Row 93103 of 20 March and row 93105 of the following
            // year add nothing to them.
            Sql("ZenlaTo", "INSERT INTO Terminplanung (ID, typ, prodtermin, anzm2, anzstueck) VALUES " +
                "(93101, 'Kanalbau', @p0, 120.50, 10), (93102, 'Kanalbau', @p1, 30.25, 4), (93103, 'Kanalbau', @p2, 500, 999), " +
                "(93104, 'Formstückbau', @p3, 40, 12), (93105, 'Kanalbau', @p4, 70, 7)",
                "15.03." + jahr, "28.03." + jahr, "20.03." + jahr, "02.07." + jahr, "15.03." + (jahr + 1));
            OeffneAuswertung();

            UI(() =>
            {
                Feld<TabControl>(ausw, "tabControl_Auswertung").SelectedTab = Feld<TabPage>(ausw, "tabPage_produktion");
                Aufruf(ausw, "buttonnaechstes_Click", null, EventArgs.Empty);
                ZedGraph.GraphPane graph = ausw.myGraph;
                // Point indexes 0 to 11 stand for January to December, so March is index 2 and
                // July is index 6.
                double[] kanaele = Enumerable.Range(0, 12).Select(i => graph.CurveList["Kanäle"].Points[i].Y).ToArray();
                double[] formstuecke = Enumerable.Range(0, 12).Select(i => graph.CurveList["Formstücke"].Points[i].Y).ToArray();
                Assert.Equal(new double[] { 0, 0, 150.75, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, kanaele);
                Assert.Equal(new double[] { 0, 0, 0, 0, 0, 0, 40, 0, 0, 0, 0, 0 }, formstuecke);
                // The label holds the twelve monthly piece counts in fixed-width columns, followed
                // by the year total of 14.
                Assert.Equal("Luftleitungen[Stk]      0      0     14      0      0      0      0      0      0      0      0      0             14",
                    Feld<Label>(ausw, "label_KanalbauStk").Text);
            });
        }
    }
}
