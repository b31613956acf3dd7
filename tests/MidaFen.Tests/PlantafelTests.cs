/*
 * Drives the planning board (the Plantafel form and its Plan_uebersicht), opened from the main
 * window's toolbar, through its controls. Each test seeds rows in the plan database and the ERP
 * database with Testumgebung's Sql helpers. It then clicks buttons or calls handlers on the one UI
 * thread, and checks controls, database rows and the texts of caught message boxes. Every modal
 * dialog's answer is registered with BeantworteDialog before the click that opens it. The click's
 * UI call blocks until the dialog closes, and the answer timer runs inside that modal loop. The
 * constructor and Dispose both delete all rows the tests use, so fixed IDs never collide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J29: die Plantafel aus dem Hauptfenster (Symbolleiste "Plantafel"): Einträge aus dem ERP, Kapazitäten, Verschieben, Teilen, Fertig, Löschen, Suche, Excel, ERP-Links, Standorte, Maschinenprotokoll.</summary>
    public class PlantafelTests : IDisposable
    {
        /// <summary>
        /// Database names for Sql and Wert: MK holds plan entries and capacities, ERP the order,
        /// position and booking tables. Mandant is the location that seeded rows get unless a test
        /// names another.
        /// </summary>
        private const string MK = "ZenlaTo";
        private const string ERP = "CalveVikProd6";
        private const string Mandant = "WERK-NORD";
        /// <summary>
        /// Built lazily by Tafel, or set directly by a test that must change its location first.
        /// Closed in Dispose.
        /// </summary>
        private Hauptfenster hf;
        /// <summary>
        /// Text of every message box caught during this test, in order of appearance. Tests assert
        /// it is empty or holds exactly the expected prompts.
        /// </summary>
        private readonly List<string> meldungen = new List<string>();
        /// <summary>
        /// Read again each time a box appears, because the lambda passed to FangeMeldungen captures
        /// the field and not its value. A test that sets it to Yes before a delete answers that
        /// confirmation with Yes.
        /// </summary>
        private DialogResult antwort = DialogResult.OK;

        /// <summary>
        /// Walks up from the output folder to the folder holding MidaFen.csproj, then prepends
        /// stubs/browser to PATH with a ':' separator. The ERP-link buttons then start the stub
        /// instead of a browser, and the link test reads back the URLs the stub logs.
        /// </summary>
        static PlantafelTests()
        {
            // wie scripts/start.sh: der Browser-Ersatz für die ERP-Links liegt auf dem PATH
            string wurzel = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.File.Exists(System.IO.Path.Combine(wurzel, "MidaFen.csproj")))
                wurzel = System.IO.Path.GetDirectoryName(wurzel.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            Environment.SetEnvironmentVariable("PATH", System.IO.Path.Combine(wurzel, "stubs", "browser") + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>
        /// xUnit builds one instance per test, so this runs before every test. It cleans first, so
        /// rows left by an aborted earlier run cannot clash with the fixed IDs below.
        /// </summary>
        public PlantafelTests()
        {
            Aufraeumen();
            // jede Meldung der Tafel wird mitgeschrieben und beantwortet (OK, bei Rückfragen wie eingestellt)
            FangeMeldungen(meldungen, () => antwort);
        }

        /// <summary>
        /// Closes every open board and then the main window on the UI thread, before deleting the
        /// test rows.
        /// </summary>
        public void Dispose()
        {
            UI(() =>
            {
                // ToList copies the matching forms first, because Close changes
                // Application.OpenForms while it would otherwise be enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is Plantafel).ToList()) f.Close();
                if (hf != null) hf.Close();
            });
            Aufraeumen();
        }

        /// <summary>
        /// Test rows are found by prefix: order numbers 9129… and P12901…, and machine-log orders
        /// 12901…. Capacity rows go before their plan entries because they point at them through
        /// IDPlanEintrag.
        /// </summary>
        private static void Aufraeumen()
        {
            Sql(MK, "DELETE FROM KapazitaetEintrag WHERE IDPlanEintrag IN (SELECT ID FROM PlanEintrag WHERE calvevik LIKE '9129%')");
            Sql(MK, "DELETE FROM PlanEintrag WHERE calvevik LIKE '9129%'");
            Sql(MK, "DELETE FROM KapazitaetEintrag WHERE IDPlanEintrag IN (SELECT ID FROM PlanEintrag WHERE calvevik LIKE 'P12901%')");
            Sql(MK, "DELETE FROM PlanEintrag WHERE calvevik LIKE 'P12901%'");
            Sql("Trumpf3030Log", "DELETE FROM LogFiles WHERE auftrag LIKE '12901%'");
            // Removes day capacities of both locations used here, from the Monday before this one
            // to two weeks after it. This covers the rows written for this week and for next
            // Monday.
            Sql(MK, "DELETE FROM TagesKapazitaet WHERE mandant IN (@p0, 'TELVALIA-STEYREGG') AND datum BETWEEN @p1 AND @p2", Mandant, Montag().AddDays(-7), Montag().AddDays(14));
            // ERP tables keyed by the production order number. The bookings of 91290010 match the
            // prefix too.
            foreach (string t in new[] { "WAUFTRAG", "WAUFTRAGPOS", "BAUFTRAG", "AGZEIT" })
                Sql(ERP, "DELETE FROM " + t + " WHERE BAUFTRAG LIKE '9129%'");
            foreach (string t in new[] { "AUFTRAG", "AUFTRAGPOS" })
                Sql(ERP, "DELETE FROM " + t + " WHERE AUFTRAG LIKE '9129%'");
        }

        /// <summary>
        /// Clicks the visible Plantafel toolbar button and takes the single open board. Single
        /// throws if the click opened none or several.
        /// </summary>
        private Plan_uebersicht Tafel()
        {
            if (hf == null) hf = Hauptfenster();
            return UI(() =>
            {
                ToolStripButton knopf = Feld<ToolStripButton>(hf, "toolStripButton_Plantafel");
                Assert.True(knopf.Visible);
                knopf.PerformClick();
                Plantafel pl = Application.OpenForms.OfType<Plantafel>().Single();
                return pl.Planueber;
            });
        }

        /// <summary>
        /// Monday of the current week, or today if today is Monday. For example, a Thursday steps
        /// back three days. The first day column of the board's first week (KW1_1) shows this date
        /// in the tests below.
        /// </summary>
        private static DateTime Montag()
        {
            DateTime d = DateTime.Now.Date;
            while (d.DayOfWeek != DayOfWeek.Monday) d = d.AddDays(-1);
            return d;
        }

        /// <summary>
        /// Seeds one ERP order for the test location, with its sales order and position due five
        /// days after this Monday. magrSekunden holds pairs of machine group and target seconds.
        /// For example, "LASER", 7200, "KANTEN", 5400 gives two WAUFTRAGPOS rows, which the board
        /// shows as 2,00 and 1,30 hours.
        /// </summary>
        private static void ErpAuftrag(string bauftrag, int position, params object[] magrSekunden)
        {
            Sql(ERP, "INSERT INTO BAUFTRAG (bauftrag, mandant, FIRMA1) VALUES (@p0, @p1, 'Testfirma Plantafel')", bauftrag, Mandant);
            Sql(ERP, "INSERT INTO AUFTRAG (AUFTRAG, MANDANT, STATUS) VALUES (@p0, @p1, '3')", bauftrag, Mandant);
            Sql(ERP, "INSERT INTO AUFTRAGPOS (AUFTRAG, POSITION, TERMIN) VALUES (@p0, @p1, @p2)", bauftrag, position, Montag().AddDays(5));
            Sql(ERP, "INSERT INTO WAUFTRAG (BAUFTRAG, POSITION, MANDANT, STATUS, ENDE, NAME, MENGE) VALUES (@p0, @p1, @p2, '3', @p3, 'Lüftungskanal', 1)", bauftrag, position, Mandant, Montag().AddDays(5));
            Sql(ERP, "INSERT INTO AUFTRAG (AUFTRAG, MANDANT, STATUS) VALUES (@p0, @p1, '3')", bauftrag, Mandant);
            Sql(ERP, "INSERT INTO AUFTRAGPOS (AUFTRAG, POSITION, TERMIN) VALUES (@p0, @p1, @p2)", bauftrag, position, Montag().AddDays(5));
            // Steps by two through the pairs; an odd count would index past the end at i + 1.
            for (int i = 0; i < magrSekunden.Length; i += 2)
                Sql(ERP, "INSERT INTO WAUFTRAGPOS (T_SOLL, BAUFTRAG, MAGR, POSITION, STATUS) VALUES (@p0, @p1, @p2, @p3, '3')", magrSekunden[i + 1], bauftrag, magrSekunden[i], position);
        }

        /// <summary>Ein Planeintrag mit seinen Teilen: je Teil Kapazität (1-5), Tag und Stunden.</summary>
        private static void Planeintrag(int id, string calvevik, params object[] teile)
        {
            Planeintrag(Mandant, id, calvevik, teile);
        }

        /// <summary>
        /// teile holds triples of capacity ID, date and hours. Each part becomes a
        /// KapazitaetEintrag with status 'offen', due twelve days after this Monday.
        /// </summary>
        private static void Planeintrag(string mandant, int id, string calvevik, params object[] teile)
        {
            Sql(MK, "INSERT INTO PlanEintrag (ID, auftrag, calvevik, endtermin, bezeichnung, mandant) VALUES (@p0, 'Kom', @p1, @p2, 'Testfirma', @p3)", id, calvevik, Montag().AddDays(12), mandant);
            // The part ID is id * 10 + part index. Entry 912902 with three parts gets 9129020,
            // 9129021 and 9129022, the IDs that tests query directly. rang is id − 912900.
            for (int i = 0; i < teile.Length; i += 3)
                Sql(MK, "INSERT INTO KapazitaetEintrag (ID, IDKapazitaet, IDPlanEintrag, wert, datum, rang, status, mandant) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'offen', @p6)",
                    id * 10 + i / 3, teile[i], id, teile[i + 2], teile[i + 1], id - 912900, mandant);
        }

        /// <summary>
        /// Imports an ERP order through the order-list dialog, places its laser and bending hours
        /// on two days, and checks the rows written.
        /// </summary>
        [Fact]
        public void NeuerEintragAusErpLandetAufTagUndMaschineMitDenErpStunden()
        {
            // 2 h Laser, 1,5 h Kanten laut ERP
            ErpAuftrag("91290001", 1, "LASER", 7200, "KANTEN", 5400);
            Plan_uebersicht pu = Tafel();
            DateTime tag = Montag().AddDays(3);

            // Picks the seeded order in the modal list and confirms. Registered first, because the
            // handler call below waits until the dialog closes.
            BeantworteDialog("CalveVikPlanAuftragsliste", f =>
            {
                ListView liste = Feld<ListView>(f, "listView_WAuftraege");
                liste.Items.Cast<ListViewItem>().Single(i => i.Text == "91290001").Selected = true;
                Feld<Button>(f, "button_OK").PerformClick();
            });
            UI(() => Aufruf(pu, "button_CalveVikAuftraege_Click", null, EventArgs.Empty));
            UI(() =>
            {
                // The plan number is the order number plus the three-digit position, 91290001 +
                // 001. The 'Testfirma Plantafel' name is cut to 12 characters. Hours are shown as
                // hours,minutes, so 5400 s = 1 h 30 min reads 1,30.
                Assert.Equal("91290001001", Feld<TextBox>(pu, "txt_Auftrag").Text);
                Assert.Equal("2,00", Feld<TextBox>(pu, "txt_Laser").Text);
                Assert.Equal("1,30", Feld<TextBox>(pu, "txt_Kanten").Text);
                Assert.Equal("Testfirma Pl", Feld<TextBox>(pu, "txt_Bezeichnung").Text);
                // Laser on Thursday (this Monday + 3), bending on the day after.
                Feld<DateTimePicker>(pu, "dateTime_Laser").Value = tag;
                Feld<DateTimePicker>(pu, "dateTime_Kanten").Value = tag.AddDays(1);
            });
            UI(() => Feld<Button>(pu, "button_Einfuegen").PerformClick());

            // The end date comes from the ERP ENDE. The 1,30 field is stored as decimal 1.5 hours,
            // under capacity 1 for laser and 3 for bending.
            Assert.Equal(Montag().AddDays(5), Wert(MK, "SELECT endtermin FROM PlanEintrag WHERE calvevik = '91290001001' AND mandant = @p0", Mandant));
            Assert.Equal(2m, Wert(MK, "SELECT k.wert FROM KapazitaetEintrag k JOIN PlanEintrag p ON p.ID = k.IDPlanEintrag WHERE p.calvevik = '91290001001' AND k.IDKapazitaet = 1 AND k.datum = @p0 AND k.mandant = @p1", tag, Mandant));
            Assert.Equal(1.5m, Wert(MK, "SELECT k.wert FROM KapazitaetEintrag k JOIN PlanEintrag p ON p.ID = k.IDPlanEintrag WHERE p.calvevik = '91290001001' AND k.IDKapazitaet = 3 AND k.datum = @p0", tag.AddDays(1)));
            UI(() =>
            {
                // The fourth day button of week 1 is Thursday, the laser day chosen above, so its
                // list must show the new entry.
                Feld<Button>(pu, "button_KW1_4_Laser").PerformClick();
                ListView auftraege = Feld<ListView>(pu, "listView_Auftraege");
                Assert.Contains(auftraege.Items.Cast<ListViewItem>(), i => i.Text.Contains("91290001001"));
            });
            Assert.Empty(meldungen);
        }

        /// <summary>
        /// Sets a day's laser capacity through the right-click dialog, then checks that the day's
        /// bar is drawn from it.
        /// </summary>
        [Fact]
        public void KapazitaetEinesTagesZeigtSichInDerTagesauslastung()
        {
            DateTime tag = Montag().AddDays(2);
            Planeintrag(912901, "91290002001", 1, tag, 2m);
            Plan_uebersicht pu = Tafel();
            Label tagLabel = UI(() => Feld<Label>(pu, "lbl_KW1_3_1"));
            Button laser = UI(() => Feld<Button>(pu, "button_KW1_3_Laser"));
            // Without a day capacity, the bar shows plain light gray.
            Assert.Equal(System.Drawing.Color.LightGray, UI(() => laser.BackColor));

            // Rechtsklick auf den Tag: 8 Stunden Laser
            BeantworteDialog("Kapazitaetseingabe", f =>
            {
                Feld<TextBox>(f, "txt_Laser").Text = "8,00";
                Feld<Button>(f, "button_OK").PerformClick();
            });
            // Calls the label's MouseDown handler with a right click, as the form itself would.
            // The dialog registered above fills in 8,00 and confirms.
            UI(() => Aufruf(pu, "lbl_KW1_3_1_MouseDown", tagLabel, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));

            Assert.Equal(8m, Wert(MK, "SELECT maxwert FROM TagesKapazitaet WHERE IDKapazitaet = 1 AND datum = @p0 AND mandant = @p1", tag, Mandant));
            UI(() =>
            {
                // 2 h von 8 h: 150 px / 8 h * 2 h = 37 px (+2)
                Assert.Equal(System.Drawing.Color.Yellow, laser.BackColor);
                Assert.Equal(39, laser.Height);
                // Top is 100 + 98 − 37 = 161 and the height is 39, so the lower edge stays at 200
                // and a fuller day grows upward.
                Assert.Equal(100 + 98 - 37, laser.Top);
                Feld<Button>(pu, "button_KW1_3_Laser").PerformClick();
            });
            Assert.Empty(meldungen);
        }

        /// <summary>
        /// Moves a three-part entry (laser Monday, bending Tuesday, capacity 4 Wednesday) by
        /// clicking a target day, and checks that every part keeps its distance.
        /// </summary>
        [Fact]
        public void VerschiebenEinesMehrteiligenEintragsVerschiebtAlleTeile()
        {
            DateTime mo = Montag();
            Planeintrag(912902, "91290003001", 1, mo, 2m, 3, mo.AddDays(1), 1m, 4, mo.AddDays(2), 3m);
            Plan_uebersicht pu = Tafel();
            UI(() =>
            {
                Feld<Button>(pu, "button_KW1_1_Laser").PerformClick();
                // Checking the entry in Monday's laser list marks it for moving; the later click
                // on a day label is the target.
                Feld<ListView>(pu, "listView_Auftraege").Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith("91290003001")).Checked = true;
            });
            List<string> zieltage = new List<string>();
            // Notes each part's capacity name and proposed date as the dialog shows them, checks
            // all of them and continues.
            BeantworteDialog("Planeintrag_Verschieben", f =>
            {
                foreach (ListViewItem i in Feld<ListView>(f, "listView_Auftraege").Items)
                {
                    zieltage.Add(i.SubItems[1].Text + " " + i.SubItems[4].Text);
                    i.Checked = true;
                }
                Feld<Button>(f, "button_fort").PerformClick();
            });
            // Linksklick auf Mittwoch: zwei Tage später
            UI(() => Aufruf(pu, "lbl_KW1_3_1_MouseDown", Feld<Label>(pu, "lbl_KW1_3_1"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));

            // The click on Wednesday moves the laser part from Monday by two days, and the other
            // parts by the same two: Tuesday → Thursday and Wednesday → Friday. Capacity 3 is
            // named Kanten and 4 Fertigung.
            Assert.Equal(new[] { "Laser " + mo.AddDays(2).ToShortDateString(), "Kanten " + mo.AddDays(3).ToShortDateString(), "Fertigung " + mo.AddDays(4).ToShortDateString() }, zieltage);
            Assert.Equal(mo.AddDays(2), Wert(MK, "SELECT datum FROM KapazitaetEintrag WHERE ID = 9129020"));
            Assert.Equal(mo.AddDays(3), Wert(MK, "SELECT datum FROM KapazitaetEintrag WHERE ID = 9129021"));
            Assert.Equal(mo.AddDays(4), Wert(MK, "SELECT datum FROM KapazitaetEintrag WHERE ID = 9129022"));
            Assert.Empty(meldungen);
        }

        /// <summary>Wählt im nächsten Datei-Dialog die Datei und bestätigt.</summary>
        private static void WaehleDatei(string pfad)
        {
            // Mono's DialogForm keeps the FileDialog in its private owner field. The file name is
            // typed into that dialog's name box and its open/save button pressed. BeantworteDialog
            // waits a second after first seeing this form before answering.
            BeantworteDialog("DialogForm", f =>
            {
                FileDialog dialog = (FileDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = pfad;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            });
        }

        /// <summary>
        /// Exports the selected day to an Excel file and reads the sheet back.
        /// </summary>
        [Fact]
        public void ExcelExportSchreibtDieEintraegeDesTagesInsBlatt()
        {
            DateTime di = Montag().AddDays(1);
            // Tuesday holds both parts of 912903. 912904 lies on Wednesday and must not appear in
            // Tuesday's export.
            Planeintrag(912903, "91290004001", 1, di, 2m, 3, di, 1.5m);
            Planeintrag(912904, "91290005001", 1, di.AddDays(1), 4m);
            Plan_uebersicht pu = Tafel();
            string datei = System.IO.Path.Combine(Arbeitsordner, "plantafel-export.xls");
            // Selects Tuesday by its laser button; the export below writes that day.
            UI(() => Feld<Button>(pu, "button_KW1_2_Laser").PerformClick());
            WaehleDatei(datei);
            UI(() => Aufruf(pu, "button_excelExport_Click", null, EventArgs.Empty));

            Assert.Empty(meldungen);
            List<string> zeilen = new List<string>();
            using (var fs = System.IO.File.OpenRead(datei))
            {
                NPOI.SS.UserModel.ISheet blatt = NPOI.SS.UserModel.WorkbookFactory.Create(fs).GetSheetAt(0);
                for (int r = 0; r <= blatt.LastRowNum; r++)
                {
                    var zeile = blatt.GetRow(r);
                    // Each row becomes up to six cells joined by '|' with empty trailing cells
                    // trimmed, and a missing row becomes "". A row with only a total in the fourth
                    // column reads "|||2,00".
                    zeilen.Add(zeile == null ? "" : string.Join("|", Enumerable.Range(0, 6).Select(c => zeile.GetCell(c) == null ? "" : zeile.GetCell(c).ToString())).TrimEnd('|'));
                }
            }
            string endtermin = Montag().AddDays(12).ToShortDateString();
            // Each capacity's block starts with its name, two spaces and the date, then a header
            // row. Hours appear here as hours,minutes too: 1.5 h gives 1,30.
            Assert.Equal("Laser  " + di.ToShortDateString(), zeilen[0]);
            Assert.Equal("Auftrag|Projekt|Bezeichnung|Dauer|Endtermin|Status", zeilen[1]);
            Assert.Equal("91290004001|Kom|Testfirma|2,00|" + endtermin + "|offen", zeilen[2]);
            Assert.Equal("|||2,00", zeilen[3]);
            Assert.Contains("Kanten  " + di.ToShortDateString(), zeilen);
            Assert.Contains("91290004001|Kom|Testfirma|1,30|" + endtermin + "|offen", zeilen);
            Assert.DoesNotContain(zeilen, z => z.StartsWith("91290005001"));
        }

        private static string Zeilen(ListView lv)
        {
            // The first 11 characters of each row, the length of the plan numbers used here,
            // joined with " / ".
            return string.Join(" / ", lv.Items.Cast<ListViewItem>().Select(i => i.Text.Substring(0, 11)));
        }

        /// <summary>
        /// Splits hours off one entry, reports part of another done, then deletes all parts of the
        /// second after a confirmation.
        /// </summary>
        [Fact]
        public void EintraegeEinesTagesTeilenFertigMeldenUndLoeschen()
        {
            DateTime mo = Montag();
            Planeintrag(912905, "91290006001", 1, mo, 3m);
            Planeintrag(912906, "91290007001", 1, mo, 1m, 3, mo, 1m);
            Plan_uebersicht pu = Tafel();
            ListView lv = UI(() => Feld<ListView>(pu, "listView_Auftraege"));
            UI(() =>
            {
                Feld<Button>(pu, "button_KW1_1_Laser").PerformClick();
                Assert.Equal("91290006001 / 91290007001", Zeilen(lv));
                // 0,30 h (eine halbe Stunde) von 3 h auf den nächsten Werktag
                lv.Items[0].Checked = true;
                Feld<TextBox>(pu, "txt_stunden").Text = "0,30";
                Feld<Button>(pu, "button_teilen").PerformClick();
                lv.Items[1].Checked = true;
                Feld<Button>(pu, "button_Fertig").PerformClick();
                Assert.Equal(System.Drawing.Color.LightGreen, lv.Items[1].BackColor);
            });
            // 3 h minus 0,30 (half an hour) leaves 2.5 h on Monday. The split-off 0.5 h is a new
            // row on Tuesday without a fixed ID, so it is found by entry and date.
            Assert.Equal(2.5m, Wert(MK, "SELECT wert FROM KapazitaetEintrag WHERE ID = 9129050"));
            Assert.Equal(0.5m, Wert(MK, "SELECT wert FROM KapazitaetEintrag WHERE IDPlanEintrag = 912905 AND datum = @p0", mo.AddDays(1)));
            // Done applies only to the checked Monday laser part; the bending part of the same
            // entry stays open.
            Assert.Equal("fertig", Wert(MK, "SELECT status FROM KapazitaetEintrag WHERE ID = 9129060"));
            Assert.Equal("offen", Wert(MK, "SELECT status FROM KapazitaetEintrag WHERE ID = 9129061"));

            // alle Auftragsteile löschen, nach Rückfrage
            antwort = DialogResult.Yes;
            UI(() =>
            {
                lv.Items[1].Checked = true;
                // With this box checked, deleting one part asks whether every part of the order
                // goes too. antwort answers that prompt with Yes.
                Feld<CheckBox>(pu, "check_alleLoeschen").Checked = true;
                Feld<Button>(pu, "button_loeschen").PerformClick();
                Assert.Equal("91290006001", Zeilen(lv));
            });
            Assert.Equal(new[] { "Sollen alle zu diesem Auftrag gehörenden Einträge mitgelöscht werden?" }, meldungen);
            Assert.Equal(0L, Wert(MK, "SELECT COUNT(*) FROM KapazitaetEintrag WHERE IDPlanEintrag = 912906"));
            Assert.Equal(0L, Wert(MK, "SELECT COUNT(*) FROM PlanEintrag WHERE ID = 912906"));
        }

        /// <summary>
        /// Switches the board between locations and checks which week, bars and entries each one
        /// shows.
        /// </summary>
        [Fact]
        public void StandortwechselZeigtKapazitaetenUndEintraegeDesAnderenStandorts()
        {
            DateTime mo2 = Montag().AddDays(7);
            // Entry and 8 h laser capacity on next Monday, for the other location only.
            Planeintrag("TELVALIA-STEYREGG", 912907, "91290008001", 1, mo2, 4m);
            Sql(MK, "INSERT INTO TagesKapazitaet (ID, IDKapazitaet, datum, maxwert, mandant) VALUES (912907, 1, @p0, 8, 'TELVALIA-STEYREGG')", mo2);
            Plan_uebersicht pu = Tafel();
            Button standort = UI(() => Feld<Button>(pu, "button_Standorte"));
            Button laserKw2 = UI(() => Feld<Button>(pu, "button_KW2_1_Laser"));
            Panel verdeckt = UI(() => Feld<Panel>(pu, "panel_verdeckeKW2"));

            UI(() => standort.PerformClick());
            UI(() =>
            {
                Assert.Equal("TELVALIA-STEYREGG", pu.Plan.Mandant);
                // The button is labelled with the location the next click switches to, so its text
                // swaps on every click.
                Assert.Equal("DRALAREN-SRO", standort.Text);
                // zweite Woche sichtbar und gezeichnet: 4 h von 8 h = 75 px (+2)
                Assert.Equal(new System.Drawing.Size(10, 10), verdeckt.Size);
                Assert.Equal(System.Drawing.Color.Yellow, laserKw2.BackColor);
                Assert.Equal(77, laserKw2.Height);
                laserKw2.PerformClick();
                Assert.Equal("91290008001", Zeilen(Feld<ListView>(pu, "listView_Auftraege")));
            });

            UI(() => standort.PerformClick());
            UI(() =>
            {
                Assert.Equal("DRALAREN-SRO", pu.Plan.Mandant);
                Assert.Equal("TELVALIA-STEYREGG", standort.Text);
                Assert.Equal(new System.Drawing.Size(969, 223), verdeckt.Size);
                // After switching back, the laser day list of the other location's week is no
                // longer shown.
                Assert.Empty(Feld<ListView>(pu, "listView_Auftraege").Items);
            });
            Assert.Empty(meldungen);
        }

        /// <summary>
        /// Checks the week overview row (capacity, planned, booked hours) and its booking details
        /// against ERP time bookings.
        /// </summary>
        [Fact]
        public void WochenuebersichtUndAzeDetailsZeigenKapazitaetPlanUndErpBuchungen()
        {
            DateTime mo = Montag();
            ErpAuftrag("91290009", 1, "LASER", 10800);
            Planeintrag(912908, "91290009001", 1, mo, 3m);
            Sql(MK, "INSERT INTO TagesKapazitaet (ID, IDKapazitaet, datum, maxwert, mandant) VALUES (912908, 1, @p0, 8, @p1)", mo, Mandant);
            // Bookings: 5400 s on Tuesday for the planned order, 1800 s on Saturday for an
            // unplanned one, and 3600 s on next Tuesday. The first two fall in this week: 1,5 h +
            // 0,5 h = 2,00 h booked.
            Sql(ERP, "INSERT INTO AGZEIT (zeit, MANDANT, buchungstag, BAUFTRAG, POSITION, MAGR) VALUES (5400, @p0, @p1, '91290009', 1, 'LASER'), (1800, @p0, @p2, '91290010', 1, 'LASER'), (3600, @p0, @p3, '91290010', 1, 'LASER')", Mandant, mo.AddDays(1), mo.AddDays(5), mo.AddDays(8));
            Plan_uebersicht pu = Tafel();
            ListView kw = UI(() => Feld<ListView>(pu, "listView_KWoben"));
            // KW+ und KW- bauen die Wochenübersicht neu
            UI(() =>
            {
                Feld<Button>(pu, "button_plusKW").PerformClick();
                Feld<Button>(pu, "button_minusKW").PerformClick();
                // Columns: name, day capacity 8 h, planned 3 h (10800 s), booked 2 h.
                Assert.Equal("Laser|8,00 h|3,00 h|2,00 h", string.Join("|", kw.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            });
            List<string> details = new List<string>();
            // Collects each detail row and the sum label, then closes the dialog itself so the
            // waiting double-click call returns.
            Action<Form> liesDetails = f =>
            {
                foreach (ListViewItem i in Feld<ListView>(f, "listView_AZE").Items)
                    details.Add(string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
                details.Add(Feld<Label>(f, "lbl_Summe").Text);
                f.Close();
            };
            BeantworteDialog("AZEDetails", liesDetails);
            UI(() =>
            {
                kw.Items[0].Selected = true;
                Aufruf(pu, "listView_KWoben_DoubleClick", kw, EventArgs.Empty);
            });
            // Details show hours in decimal (1,50 h), not the hours,minutes of the plan fields.
            // Orders with a plan entry read "eingeplant".
            Assert.Equal(new[] { "91290009|1|    1,00 Stk.    Lüftungskanal|1,50 h|eingeplant", "91290010|1||0,50 h|nicht eingeplant", "Summe 2,00 h" }, details);

            // die nächste Woche hat keine Tageskapazitäten: 0 h, und die Zeile öffnet ihre Buchungen
            details.Clear();
            BeantworteDialog("AZEDetails", liesDetails);
            UI(() =>
            {
                Feld<Button>(pu, "button_plusKW").PerformClick();
                // Next week has no capacity and no plan entry, only the 3600 s booking, so 1,00 h.
                Assert.Equal("Laser|0,00 h|0,00 h|1,00 h", string.Join("|", kw.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
                kw.Items[0].Selected = true;
                Aufruf(pu, "listView_KWoben_DoubleClick", kw, EventArgs.Empty);
            });
            Assert.Equal(new[] { "91290010|1||1,00 h|nicht eingeplant", "Summe 1,00 h" }, details);
            Assert.Empty(meldungen);
        }

        /// <summary>
        /// Builds an .xls whose first column holds plan numbers as numbers, imports it, and checks
        /// the hours taken from the ERP.
        /// </summary>
        [Fact]
        public void ExcelImportPlantJedeAuftragsnummerDerErstenSpalteMitDenErpStunden()
        {
            ErpAuftrag("91290011", 1, "LASER", 3600);
            ErpAuftrag("91290012", 2, "STANZE", 9000);
            string datei = System.IO.Path.Combine(Arbeitsordner, "plantafel-import.xls");
            var mappe = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var blatt = mappe.CreateSheet("Import");
            // Numbers are order plus position: 91290011 + 001 and 91290012 + 002.
            blatt.CreateRow(0).CreateCell(0).SetCellValue(91290011001d);
            blatt.CreateRow(1).CreateCell(0).SetCellValue(91290012002d);
            using (var fs = System.IO.File.Create(datei)) mappe.Write(fs);
            Plan_uebersicht pu = Tafel();

            WaehleDatei(datei);
            UI(() => Feld<Button>(pu, "button_Exceleinlesen").PerformClick());

            // 3600 s gives 1 h on capacity 1 (laser); 9000 s gives 2.5 h on capacity 2 for the
            // second order.
            Assert.Equal(1m, Wert(MK, "SELECT k.wert FROM KapazitaetEintrag k JOIN PlanEintrag p ON p.ID = k.IDPlanEintrag WHERE p.calvevik = '91290011001' AND k.IDKapazitaet = 1"));
            Assert.Equal(2.5m, Wert(MK, "SELECT k.wert FROM KapazitaetEintrag k JOIN PlanEintrag p ON p.ID = k.IDPlanEintrag WHERE p.calvevik = '91290012002' AND k.IDKapazitaet = 2"));
            // '9129001%' matches both imported numbers, and both names are cut to 12 characters as
            // in the manual import.
            Assert.Equal(2L, Wert(MK, "SELECT COUNT(*) FROM PlanEintrag WHERE calvevik LIKE '9129001%' AND bezeichnung = 'Testfirma Pl'"));
            Assert.DoesNotContain(meldungen, m => m.StartsWith("Fehler"));
        }

        /// <summary>
        /// Searches for an entry whose parts lie in and out of the shown weeks and checks both the
        /// markings and the message.
        /// </summary>
        [Fact]
        public void SucheMarkiertAlleTeileUndMeldetTeileAusserhalbDerSicht()
        {
            DateTime mo = Montag();
            Planeintrag(912909, "91290013001", 1, mo, 2m, 3, mo.AddDays(2), 1m, 4, mo.AddDays(21), 1m);
            Plan_uebersicht pu = Tafel();
            UI(() =>
            {
                Feld<TextBox>(pu, "txt_Suche").Text = "91290013001";
                // Calls the KeyPress handler with Enter ('\r'), which starts the search.
                Aufruf(pu, "txt_Suche_KeyPress", null, new KeyPressEventArgs('\r'));
                // Days holding a part get a DeepSkyBlue label and the matching capacity button
                // gets an image. Tuesday and Wednesday's laser hold no part.
                Assert.Equal(System.Drawing.Color.DeepSkyBlue, Feld<Label>(pu, "lbl_KW1_1_1").BackColor);
                Assert.Equal(System.Drawing.Color.DeepSkyBlue, Feld<Label>(pu, "lbl_KW1_3_1").BackColor);
                Assert.NotEqual(System.Drawing.Color.DeepSkyBlue, Feld<Label>(pu, "lbl_KW1_2_1").BackColor);
                Assert.NotNull(Feld<Button>(pu, "button_KW1_1_Laser").BackgroundImage);
                Assert.NotNull(Feld<Button>(pu, "button_KW1_3_Kanten").BackgroundImage);
                Assert.Null(Feld<Button>(pu, "button_KW1_3_Laser").BackgroundImage);
            });
            // The part three weeks ahead is reported in one message, with its date and capacity
            // name.
            Assert.Equal(new[] { "An folgenden Terminen wurden Einträge außerhalb des Sichtbereichs festgestellt:\n\n" + mo.AddDays(21).ToShortDateString() + " Fertigung\n" }, meldungen);
        }

        [Fact]
        public void ErpLinksDesGewaehltenEintragsOeffnenImBrowser()
        {
            // Plan number 91290014002 is order 91290014 with position 002.
            Planeintrag(912910, "91290014002", 1, Montag(), 2m);
            Plan_uebersicht pu = Tafel();
            string log = Environment.GetEnvironmentVariable("ZENLATO_BROWSER_LOG");
            // Deleted first, so only this test's lines are counted.
            System.IO.File.Delete(log);
            UI(() =>
            {
                Feld<Button>(pu, "button_KW1_1_Laser").PerformClick();
                Feld<ListView>(pu, "listView_Auftraege").Items[0].Selected = true;
                Feld<Button>(pu, "button_calvevik").PerformClick();
                Feld<Button>(pu, "button_calvevik2").PerformClick();
            });
            // The stub is a program of its own and may log after the clicks return, so the test
            // polls up to 50 × 100 ms for two lines.
            for (int i = 0; i < 50 && (!System.IO.File.Exists(log) || System.IO.File.ReadAllLines(log).Length < 2); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(new[] {
                "http://planserver.example/CalveVikProd6/wp/wauftragRec.aspx?WAUFTRAG.BAUFTRAG=91290014&WAUFTRAG.POSITION=002",
                "http://planserver.example/CalveVikProd6/sales/auftragRec.aspx?AUFTRAG.AUFTRAG=91290014" }, System.IO.File.ReadAllLines(log));
        }

        /// <summary>
        /// Checks that laser entries of the location with a machine log are reported done when the
        /// log holds the sheet number from their description.
        /// </summary>
        [Fact]
        public void LaserauftraegeSindFertigWennDasMaschinenprotokollIhreTafelnummerHat()
        {
            // der Standort mit Maschinenprotokoll (Mandant PELBELIO in MK2.ini) und seinen mitgelieferten fünf Gruppen
            DateTime mo = Montag();
            Planeintrag("PELBELIO", 912911, "P129015", 1, mo, 2m);
            Planeintrag("PELBELIO", 912912, "P129016", 1, mo, 1m);
            // The leading number of the description is compared with the log's Tafelnummer: 17
            // against 17 for the first entry, and 9 against 12 for the second.
            Sql(MK, "UPDATE PlanEintrag SET bezeichnung = CASE ID WHEN 912911 THEN '17 Blech' ELSE '9 Blech' END WHERE ID IN (912911, 912912)");
            // Log rows carry the plan numbers without the leading P.
            Sql("Trumpf3030Log", "INSERT INTO LogFiles (Tafelnummer, auftrag, Datum) VALUES (17, '129015', @p0), (12, '129016', @p0)", mo);
            // The main window gets its location before Tafel opens the board; Tafel reuses this
            // window because hf is set.
            hf = Hauptfenster();
            hf.Mandant = "PELBELIO";
            Plan_uebersicht pu = Tafel();

            UI(() =>
            {
                Feld<Button>(pu, "button_KW1_1_Laser").PerformClick();
                ListView lv = Feld<ListView>(pu, "listView_Auftraege");
                Assert.Equal(System.Drawing.Color.LightGreen, lv.Items[0].BackColor);
                // The mismatched entry shows the logged number before the planned one, as 12/9.
                Assert.Contains("12/9 Blech", lv.Items[1].Text);
            });
            Assert.Equal("fertig", Wert(MK, "SELECT status FROM KapazitaetEintrag WHERE ID = 9129110"));
            Assert.Equal("offen", Wert(MK, "SELECT status FROM KapazitaetEintrag WHERE ID = 9129120"));
            // nur dieser Standort beschriftet die zweite Woche: nach der letzten des Jahres (der mit dem 28. Dezember) KW 1
            UI(() =>
            {
                // Clicks KW+ until the first week starts between 22 and 28 December, the week
                // holding 28 December, so the second week is the year's first.
                BisZurLetztenWocheDesJahres(pu);
                Assert.Equal("1", Feld<Label>(pu, "lbl_KW2_nummer").Text);
            });
            Assert.Empty(meldungen);
        }

        /// <summary>
        /// Reports one entry of next week done from the full-screen view and checks that it moves
        /// to today.
        /// </summary>
        [Fact]
        public void VollbildMeldetEinenKuenftigenEintragHeuteFertig()
        {
            DateTime naechsterMontag = Montag().AddDays(7);
            // Both entries sit on capacity 2, the Stanze buttons, next Monday.
            Planeintrag(912913, "91290017001", 2, naechsterMontag, 2m);
            Planeintrag(912914, "91290018001", 2, naechsterMontag, 1m);
            Plan_uebersicht pu = Tafel();
            List<string> zeilen = new List<string>();
            BeantworteDialog("KapazitaetVollbild", f =>
            {
                ListView lv = Feld<ListView>(f, "listView_Auftraege");
                lv.Items[0].Checked = true;
                Feld<Button>(f, "button_Fertig").PerformClick();
                // Read after Done, so the done entry has already left the list and only the open
                // one remains.
                zeilen.AddRange(lv.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[5].Text));
                zeilen.Add(Feld<Label>(f, "lbl_Summe").Text);
                Feld<Button>(f, "button_schliessen").PerformClick();
            });
            UI(() =>
            {
                // KW+ shows next week, the Stanze button selects its Monday, and "gross" opens the
                // full-screen dialog answered above.
                Feld<Button>(pu, "button_plusKW").PerformClick();
                Feld<Button>(pu, "button_KW1_1_Stanze").PerformClick();
                Feld<Button>(pu, "button_gross").PerformClick();
                // die Tagesliste der Tafel ist neu geladen: der fertige Eintrag steht jetzt auf heute
                Assert.Equal("91290018001", Zeilen(Feld<ListView>(pu, "listView_Auftraege")));
            });
            Assert.Equal(new[] { "91290018001 offen", "Gesamt 1,00 h      offen 1,00 h" }, zeilen);
            // The done part now lies on today's date and only one message box, the move notice,
            // was shown.
            Assert.Equal(DateTime.Now.Date, Wert(MK, "SELECT datum FROM KapazitaetEintrag WHERE ID = 9129130"));
            Assert.Equal("fertig", Wert(MK, "SELECT status FROM KapazitaetEintrag WHERE ID = 9129130"));
            Assert.Single(meldungen);
            Assert.StartsWith("Die folgenden Aufträge wurden fertig gemeldet und auf den heutigen Tag verschoben!", meldungen[0]);
        }
    }
}
