/*
 * Tests the scheduling calendar opened from the main window's toolbar against the Terminplanung
 * and Terminaenderungen tables. Rows are inserted directly with Eintrag at dates from Tag, so each
 * one falls into a known day list named by week and weekday, for example listView_KW1_2 for
 * Tuesday of the current week. Oeffnen opens the modal calendar without blocking and returns it.
 * Control access then runs through UI on the form's thread, while database checks run outside it.
 * A static constructor puts the stub browser first on PATH, and each test begins and ends by
 * deleting rows with the TP-Test prefix and the test firm.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J28: die Terminplanung aus der Symbolleiste des Hauptfensters (SQL-Variante).</summary>
    public class TerminplanungTests : IDisposable
    {
        /// <summary>
        /// Number of the test firm and its order; the expected order number in Terminaenderungen is
        /// "9" followed by it.
        /// </summary>
        private const int Firma = 92801;
        private Hauptfenster hf;

        static TerminplanungTests()
        {
            // wie das Startskript: der Browser-Ersatz (iexplore.exe) liegt im PATH
            string wurzel = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs parent directories from the output folder until it reaches the one holding
            // MidaFen.csproj.
            while (!File.Exists(Path.Combine(wurzel, "MidaFen.csproj")))
                wurzel = Path.GetDirectoryName(wurzel.TrimEnd(Path.DirectorySeparatorChar));
            // Prepending ensures the stub is found before any other browser on PATH.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(wurzel, "stubs", "browser") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>
        /// xUnit creates a new instance per test, so cleanup runs before each test in case an
        /// earlier run left rows behind.
        /// </summary>
        public TerminplanungTests()
        {
            Aufraeumen();
        }

        public void Dispose()
        {
            // Other open forms, such as the calendar or the change checklist, are closed before
            // the main window; ToList takes a copy because closing changes Application.OpenForms
            // during the loop.
            if (hf != null) UI(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != hf).ToList()) f.Close(); hf.Close(); });
            Aufraeumen();
        }

        private static void Aufraeumen()
        {
            Sql("ZenlaTo", "DELETE FROM Terminplanung WHERE auftragsbezeichnung LIKE 'TP-Test%'");
            Sql("ZenlaTo", "DELETE FROM Terminaenderungen WHERE auftragsbezeichnung LIKE 'TP-Test%'");
            Testdaten.Loesche(Firma);
        }

        /// <summary>Montag der laufenden Woche plus tage, als Kurzdatum (de-AT), wie die Tage im Kalender heißen.</summary>
        private static string Tag(int tage)
        {
            // Example: on a Thursday the loop steps back three days to Monday, so Tag(1) is
            // Tuesday and Tag(7) is next Monday, which the calendar shows as KW2_1.
            DateTime d = DateTime.Today;
            while (d.DayOfWeek != DayOfWeek.Monday) d = d.AddDays(-1);
            return d.AddDays(tage).ToString("dd.MM.yyyy");
        }

        private static int Eintrag(int id, int idAuftrag, string tag, string bezeichnung, int stueck, string typ = "Kanalbau", string drucknorm = "", string dateiname = "tp.fmc")
        {
            Sql("ZenlaTo", "INSERT INTO Terminplanung (ID, IDAuftrag, prodtermin, anzstueck, anzm2, typ, status, auftragsbezeichnung, dateiname, mandant, uebertragdatum, drucknorm) " +
                "VALUES (@p0, @p1, @p2, @p3, 12.5, @p4, 'offen', @p5, @p6, @p7, @p2, @p8)", id, idAuftrag, tag, stueck, typ, bezeichnung, dateiname, Testdaten.Mandant, drucknorm);
            return id;
        }

        /// <summary>Hauptfenster starten und "Terminplanung" in der Symbolleiste klicken.</summary>
        private Terminplanung Oeffnen()
        {
            hf = Hauptfenster();
            // modal: der Klick kehrt erst zurück, wenn der Kalender geschlossen ist
            UI(() => hf.BeginInvoke((MethodInvoker)(() => Feld<ToolStripButton>(hf, "toolStripButton_terminplanung").PerformClick())));
            // Polls up to 300 times at 100 ms, about 30 seconds, for a visible calendar and fails
            // if none appears.
            for (int i = 0; i < 300; i++)
            {
                Terminplanung tp = UI(() => Application.OpenForms.OfType<Terminplanung>().LastOrDefault(f => f.Visible));
                if (tp != null) return tp;
                System.Threading.Thread.Sleep(100);
            }
            throw new Exception("Terminplanung nicht geöffnet");
        }

        [Fact]
        public void BeendenSchliesstDenKalender()
        {
            Terminplanung tp = Oeffnen();
            UI(() => Feld<Button>(tp, "button_beenden").PerformClick());
            // Gives the form time to hide before the check.
            System.Threading.Thread.Sleep(500);
            Assert.False(UI(() => tp.Visible));
        }

        private static ListViewItem Zeile(Terminplanung tp, string liste, string bezeichnung)
        {
            // Matched by prefix because the item text adds the padded piece count; returns null
            // when absent, which the assertions use to test removal.
            return Feld<ListView>(tp, liste).Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text.StartsWith(bezeichnung));
        }

        private static void Ankreuzen(Terminplanung tp, string liste, string bezeichnung)
        {
            // Throws if no item starts with the name, so the entry must already be on that day.
            Zeile(tp, liste, bezeichnung).Checked = true;
        }

        private static string Status(string bezeichnung)
        {
            // After the entry is deleted, the test expects null here.
            return (string)Wert("ZenlaTo", "SELECT status FROM Terminplanung WHERE auftragsbezeichnung = @p0", bezeichnung);
        }

        [Fact]
        public void AuftragAufTagGezogenStehtInDessenSpalteUndImKapazitaetsgraph()
        {
            Terminplanung tp = Oeffnen();
            UI(() =>
            {
                // The header label of Tuesday's column shows that day's date.
                Assert.Equal(Tag(1), Feld<Label>(tp, "lbl_KW1_2_1").Text);
                Feld<Button>(tp, "button_hinzu").PerformClick();
                Feld<TextBox>(tp, "txt_bezeichnung").Text = "TP-Test Halle";
                Feld<TextBox>(tp, "txt_dateiname").Text = "halle.fmc";
                Feld<TextBox>(tp, "txt_gesamtm2").Text = "35,5";
                // ein Klick in eine Stückzahl, die keine Zahl ist, beginnt kein Ziehen
                Feld<TextBox>(tp, "txt_stueckzahl").Text = "4a";
                Aufruf(tp, "txt_stueckzahl_MouseDown", Feld<TextBox>(tp, "txt_stueckzahl"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Feld<TextBox>(tp, "txt_stueckzahl").Text = "42";
                // was txt_stueckzahl_MouseDown in die Ziehdaten legt
                Planungseintrag pe = new Planungseintrag
                {
                    Mandant = hf.Mandant, Uebertragdatum = DateTime.Now.ToShortDateString(), Auftragsbezeichnung = "TP-Test Halle",
                    Dateiname = "halle.fmc", Anzstueck = 42, Anzm2 = 35.5m, Typ = tp.Typ, Status = "offen"
                };
                ListView dienstag = Feld<ListView>(tp, "listView_KW1_2");
                // The drop handler is called directly with the entry under the format name
                // "Planungseintrag", which places it on Tuesday.
                Aufruf(tp, "listView_KW1_2_DragDrop", dienstag, new DragEventArgs(new DataObject("Planungseintrag", pe), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));

                // The name is followed by spaces and the count, which is why rows are found by
                // prefix.
                Assert.Equal("TP-Test Halle         42", Zeile(tp, "listView_KW1_2", "TP-Test Halle").Text);
                Assert.False(Feld<TextBox>(tp, "txt_stueckzahl").Enabled);
                // Point 1 of the first curve is Tuesday's total; other entries that day may add to
                // it, so only a lower bound is checked.
                double summe = tp.myGraph.CurveList[0].Points[1].Y;
                Assert.True(summe >= 42);
            });
            Assert.Equal(Tag(1), Wert("ZenlaTo", "SELECT prodtermin FROM Terminplanung WHERE auftragsbezeichnung = 'TP-Test Halle'"));
            Assert.Equal("Kanalbau", Wert("ZenlaTo", "SELECT typ FROM Terminplanung WHERE auftragsbezeichnung = 'TP-Test Halle'"));
        }

        [Fact]
        public void VerschiebenSchreibtAenderungDieDieChecklisteZeigtUndVerlinkt()
        {
            Testdaten.Firma(Firma, "Testfirma Termin");
            Testdaten.Auftrag(Firma, Firma, 0, "7281", "Termin");
            Eintrag(92801, Firma, Tag(0), "TP-Test Verschub", 20);
            Terminplanung tp = Oeffnen();
            // The stub browser writes the called address to browser.log beside the work folder; an
            // old log is removed so only this click counts.
            string log = Path.Combine(Path.GetDirectoryName(Arbeitsordner), "browser.log");
            if (File.Exists(log)) File.Delete(log);

            UI(() =>
            {
                Ankreuzen(tp, "listView_KW1_1", "TP-Test Verschub");
                // Confirms the move question that clicking a day header raises.
                BeantworteMeldung(DialogResult.Yes);
                // Clicking Wednesday's header moves the checked entry from Monday to Wednesday.
                Aufruf(tp, "lbl_KW1_3_1_Click", Feld<Label>(tp, "lbl_KW1_3_1"), EventArgs.Empty);
                Assert.Null(Zeile(tp, "listView_KW1_1", "TP-Test Verschub"));
                Assert.NotNull(Zeile(tp, "listView_KW1_3", "TP-Test Verschub"));
            });
            Assert.Equal(Tag(2), Wert("ZenlaTo", "SELECT prodtermin FROM Terminplanung WHERE ID = 92801"));
            // The move is logged as an open change carrying the order number.
            Assert.Equal("9" + Firma, Wert("ZenlaTo", "SELECT applusnummer FROM Terminaenderungen WHERE auftragsbezeichnung = 'TP-Test Verschub' AND status = 'offen'"));

            UI(() =>
            {
                Feld<Button>(tp, "button_checkliste").PerformClick();
                ChecklisteAenderungen cl = Application.OpenForms.OfType<ChecklisteAenderungen>().Last();
                ChecklisteAenderungenRow zeile = Feld<Panel>(cl, "panel_Aenderungen").Controls.OfType<ChecklisteAenderungenRow>()
                    .Single(r => r.lbl_Auftagsbezeichnung.Text == "TP-Test Verschub");
                // The checklist row shows the order number together with the old and new dates.
                Assert.Equal("9" + Firma, zeile.appluslink.Text);
                Assert.Equal(Tag(0), zeile.lbl_VonT.Text);
                Assert.Equal(Tag(2), zeile.lbl_nachT.Text);
                Aufruf(zeile, "appluslink_LinkClicked", zeile.appluslink, new LinkLabelLinkClickedEventArgs(null));
                // Clicking the status image marks the change as done.
                Aufruf(zeile, "pictureBox_status_Click", zeile.pictureBox_status, EventArgs.Empty);
            });
            Assert.Equal("erledigt", Wert("ZenlaTo", "SELECT status FROM Terminaenderungen WHERE auftragsbezeichnung = 'TP-Test Verschub'"));
            // Waits up to 50 × 100 ms for the stub browser to write its log.
            for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
            Assert.Contains("http://calvevik.example/CalveVikProd/sales/auftragRec.aspx?AUFTRAG.AUFTRAG=9" + Firma, File.ReadAllText(log));
        }

        [Fact]
        public void ErledigtSchaltetUmUndLoeschenEntferntDenEintrag()
        {
            Eintrag(92802, 0, Tag(3), "TP-Test Erledigt", 30);
            Terminplanung tp = Oeffnen();
            UI(() =>
            {
                Ankreuzen(tp, "listView_KW1_4", "TP-Test Erledigt");
                BeantworteMeldung(DialogResult.Yes);
                Feld<Button>(tp, "button_erledigt").PerformClick();
                // Done entries end with "  xxxx" in the list.
                Assert.EndsWith("  xxxx", Zeile(tp, "listView_KW1_4", "TP-Test Erledigt").Text);
            });
            Assert.Equal("erledigt", Status("TP-Test Erledigt"));

            UI(() =>
            {
                // A second erledigt on a done entry sets it back to open.
                Ankreuzen(tp, "listView_KW1_4", "TP-Test Erledigt");
                BeantworteMeldung(DialogResult.Yes);
                Feld<Button>(tp, "button_erledigt").PerformClick();
            });
            Assert.Equal("offen", Status("TP-Test Erledigt"));

            UI(() =>
            {
                Ankreuzen(tp, "listView_KW1_4", "TP-Test Erledigt");
                BeantworteMeldung(DialogResult.Yes);
                // Delete removes the entry from both the list and the table.
                Feld<Button>(tp, "button_loeschen").PerformClick();
                Assert.Null(Zeile(tp, "listView_KW1_4", "TP-Test Erledigt"));
            });
            Assert.Null(Status("TP-Test Erledigt"));
        }

        [Fact]
        public void ErlAuftragWirdNurMitLeckagefreigabeErledigt()
        {
            Eintrag(92803, 0, Tag(4), "TP-Test ERL", 10, drucknorm: "ERL-7");
            Terminplanung tp = Oeffnen();
            UI(() =>
            {
                // The entry with drucknorm ERL-7 is shown yellow.
                Assert.Equal(System.Drawing.Color.Yellow, Zeile(tp, "listView_KW1_5", "TP-Test ERL").BackColor);
                Ankreuzen(tp, "listView_KW1_5", "TP-Test ERL");
                BeantworteMeldung(DialogResult.Yes);
                // Answering Nein in the LeckageFreigabe dialog leaves the entry open; Ja at the
                // second attempt lets it be marked done.
                BeantworteDialog("LeckageFreigabe", f => Feld<Button>(f, "button_Nein").PerformClick());
                Feld<Button>(tp, "button_erledigt").PerformClick();
            });
            Assert.Equal("offen", Status("TP-Test ERL"));

            UI(() =>
            {
                Ankreuzen(tp, "listView_KW1_5", "TP-Test ERL");
                BeantworteMeldung(DialogResult.Yes);
                BeantworteDialog("LeckageFreigabe", f => Feld<Button>(f, "button_Ja").PerformClick());
                Feld<Button>(tp, "button_erledigt").PerformClick();
            });
            Assert.Equal("erledigt", Status("TP-Test ERL"));
        }

        [Fact]
        public void NachDerLetztenWocheDesJahresFolgtKW1()
        {
            Terminplanung tp = Oeffnen();
            UI(() =>
            {
                BisZurLetztenWocheDesJahres(tp);
                // The last week of a year is 52 or 53, and the next column must start again at
                // week 1.
                Assert.Contains(Feld<Label>(tp, "lbl_KW1_nummer").Text, new[] { "52", "53" });
                Assert.Equal("1", Feld<Label>(tp, "lbl_KW2_nummer").Text);
            });
        }

        [Fact]
        public void RechtsklickVerschiebtNachTschechienMitFirmacDatei()
        {
            // Tag(7) is next Monday, so the entry sits in listView_KW2_1.
            Eintrag(92804, 0, Tag(7), "TP-Test Standort", 15, dateiname: "tp-standort.fmc");
            Terminplanung tp = Oeffnen();
            string datei = Path.Combine(hf.FirmacVerzeichnis, "tp-standort.fmc");
            string ziel = Path.Combine(hf.FirmacVerzeichnisCZ, "tp-standort.fmc");
            // Creates a program file in the local folder for the move to carry to the Czech
            // folder; any leftover target file is removed first.
            File.WriteAllText(datei, "FIRMAC");
            if (File.Exists(ziel)) File.Delete(ziel);

            UI(() =>
            {
                Ankreuzen(tp, "listView_KW2_1", "TP-Test Standort");
                BeantworteMeldung(DialogResult.Yes);
                // The right-click handler of KW1_1 receives the KW2_1 list as sender and takes the
                // checked entry out of that list.
                Aufruf(tp, "listView_KW1_1_MouseDown", Feld<ListView>(tp, "listView_KW2_1"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Null(Zeile(tp, "listView_KW2_1", "TP-Test Standort"));
                // After button_CZ_Kanal, the entry is listed on the same day again.
                Feld<Button>(tp, "button_CZ_Kanal").PerformClick();
                Assert.NotNull(Zeile(tp, "listView_KW2_1", "TP-Test Standort"));
            });
            Assert.False(File.Exists(datei));
            Assert.True(File.Exists(ziel));
            File.Delete(ziel);
            // The change log records the new site.
            Assert.Equal("Tschechien K.", Wert("ZenlaTo", "SELECT nachS FROM Terminaenderungen WHERE auftragsbezeichnung = 'TP-Test Standort'"));
        }
    }
}
