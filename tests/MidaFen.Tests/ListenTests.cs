/*
 * Tests the order menu's list forms by seeding one fixed ID in the database, opening each form
 * from the main window's tree on the shared UI thread, and driving its private handlers through
 * reflection. The constructor inserts a company, project, order, print details and a form part;
 * Dispose closes the window and removes them again. Each test adds articles with Artikel, then
 * calls Oeffne, which registers dialog answerers before clicking the menu item so that timers
 * serve the modal form. Assertions read the form's text output, rows written back to the database,
 * or PDFs from the cups-pdf queue read with pdftotext and pdffonts.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J13-J16: Fertigungsliste, Profilliste, Versandliste und Druckereinstellungen aus dem Auftragsmenü.</summary>
    public class ListenTests : IDisposable
    {
        /// <summary>
        /// One number serves as company, project, order, print-details and form-part ID, and it
        /// builds the tree keys "F-" + Id and "A-" + Id that Oeffne looks up.
        /// </summary>
        private const int Id = 91300;
        /// <summary>
        /// Created lazily by Oeffne, or beforehand by a test that must change the language first;
        /// closed on the UI thread in Dispose.
        /// </summary>
        private Hauptfenster hf;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with an empty list,
        /// which the FangeMeldungen timer fills.
        /// </summary>
        private readonly System.Collections.Generic.List<string> meldungen = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Runs before every test; the rows it inserts are what the forms read when they open.
        /// </summary>
        public ListenTests()
        {
            Testdaten.Firma(Id, "Testfirma Listen");
            Testdaten.Projekt(Id, Id, "Listenprojekt");
            Testdaten.Auftrag(Id, Id, Id, "7300", "Lüftung Listen");
            // prodtermin and druckdatum both get a date one week ahead, as a short date string in
            // the test thread's culture; kunde1 is the value the Druckdetails tests expect in
            // txt_kopf0.
            Testumgebung.Sql("ZenlaTo", "INSERT INTO Druckdetails (ID, IDFirma, IDProjekt, kunde1, seitennr, prodtermin, druckdatum, stuecklistenoptionen) VALUES (@p0, @p0, @p0, 'Kunde Listen', 1, @p1, @p1, '0001000100001')",
                Id, DateTime.Now.AddDays(7).ToShortDateString());
            // The delete comes first so that the insert below does not collide with a row still
            // present under this ID.
            Testumgebung.Sql("ZenlaTo", "DELETE FROM Formteil WHERE ID = @p0", Id);
            // formteilNr '97' matches the article number used for form parts in the tests.
            Testumgebung.Sql("ZenlaTo", "INSERT INTO Formteil (ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr, mandant) VALUES (@p0, '97', 'Testbogen', '1100000101', 'Stk', '', @p1)", Id, Testdaten.Mandant);
        }

        /// <summary>
        /// The window is closed through UI because it was built on the UI thread; the database rows
        /// are removed afterwards.
        /// </summary>
        public void Dispose()
        {
            if (hf != null) UI(() => hf.Close());
            Testdaten.Loesche(Id);
            Testumgebung.Sql("ZenlaTo", "DELETE FROM Formteil WHERE ID = @p0", Id);
        }

        /// <summary>
        /// Each article gets anzahl 2 and an area of 1.5 under every standard, and the flange is
        /// written to both Flanscha1b1 and Flanscha2b2; the list tests derive their expected counts
        /// and sums from these values.
        /// </summary>
        private static void Artikel(string nr, int zaehler, int a, int b, int l, string flansch = "AGL-20", int auftrag = Id)
        {
            Testumgebung.Sql("ZenlaTo", "INSERT INTO Artikel (IDAuftrag, artikelNr, zaehler, subzaehler, anzahl, a, b, a1, b1, e, f, n, r1, r2, l, isolierung, bemerkung, m2ges, m2Isol, lfmIsol, lfmRohr, m2gesOENORM6015_2006_07, m2gesDIN18379_2010_04, m2gesM7615, m2IsolOENORM6015_2006_07, m2IsolDIN18379_2010_04, m2IsolM7615, typOEN6015, typDIN18379, typM7615, Flanscha1b1, Flanscha2b2, Flanscha3b3, material, blechstaerke, status, typ, fertigungauftrag, einkaufauftrag, einkauflager, anlegdatum, einheit) " +
                "VALUES (@p0, @p1, @p2, 0, 2, @p3, @p4, 0, 0, 0, 0, 0, 0, 0, @p5, 0, '', 1.5, 0, 0, 0, 1.5, 1.5, 1.5, 0, 0, 0, '', '', '', @p6, @p6, '', 'verzinkt', '0,70', 'offen', 'Auftrag', 1, 0, 0, NOW(), 'Stk')",
                auftrag, nr, zaehler, a, b, l, flansch);
        }

        /// <summary>Die nach ab geschriebene PDF des Drucks (CUPS-Warteschlange PDF, ~/PDF), die den Text enthält; wartet bis 60 s.</summary>
        internal static string NeuePdf(DateTime ab, string text)
        {
            // HOME falls back to /root when it is unset.
            string ordner = System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
            // Polls once a second for up to 60 s and returns the first PDF written after ab whose
            // text contains the search string.
            DateTime bis = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < bis)
            {
                // cups-pdf makes the folder with its first file.
                if (System.IO.Directory.Exists(ordner))
                    foreach (string datei in System.IO.Directory.GetFiles(ordner, "*.pdf"))
                        if (System.IO.File.GetLastWriteTime(datei) > ab && Ausfuehren("pdftotext", "-raw " + datei + " -").Contains(text))
                            return datei;
                System.Threading.Thread.Sleep(1000);
            }
            // Reached only when no matching PDF turned up within the minute.
            throw new Exception("keine PDF mit " + text + " in " + ordner);
        }

        private static string Ausfuehren(string programm, string argumente)
        {
            // Standard output is redirected so that the tool's text can be read back.
            System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo(programm, argumente) { UseShellExecute = false, RedirectStandardOutput = true };
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(start))
            {
                // Output is read to the end before WaitForExit, so the child cannot block on a
                // full pipe while the test is waiting for it to exit.
                string ausgabe = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return ausgabe;
            }
        }

        /// <summary>Die Positionsnummern der Listenzeilen (Zeilen, die mit Position und Artikelnummer beginnen).</summary>
        private static string[] Positionen(string liste)
        {
            // Only list lines whose article number is 10 or 97 are counted.
            System.Collections.Generic.List<string> positionen = new System.Collections.Generic.List<string>();
            // A line such as "   2  10 ..." yields "2": up to four leading spaces, the position,
            // at least two spaces, then the article number.
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(liste, @"(?m)^ {0,4}(\d+)  +(10|97) "))
                positionen.Add(m.Groups[1].Value);
            return positionen.ToArray();
        }

        /// <summary>Wählt den Auftrag im Baum, klickt den Menüpunkt und bedient das geöffnete Formular wie ein Benutzer.</summary>
        private void Oeffne(string menuepunkt, string formular, Action<Form> bedienung)
        {
            // Within a single test, several Oeffne calls reuse the same window.
            if (hf == null) hf = Hauptfenster();
            Exception fehler = null;
            // jede Meldung, die das Formular zeigt, wird festgehalten und mit OK bestätigt
            FangeMeldungen(meldungen);
            // The answerer must already be waiting before the click, because the form is then
            // shown modally. Close sits in finally so that the modal loop ends even when the
            // handling throws; the error is kept and rethrown on the test thread.
            BeantworteDialog(formular, f =>
            {
                try { bedienung(f); }
                catch (Exception e) { fehler = e; }
                finally { f.Close(); }
            });
            UI(() =>
            {
                // Expands the company node before the order node beneath it is selected.
                hf.treeView_Hauptfenster.Nodes.Find("F-" + Id, true)[0].Expand();
                hf.treeView_Hauptfenster.SelectedNode = hf.treeView_Hauptfenster.Nodes.Find("A-" + Id, true)[0];
                // The menu item acts on the selected order node.
                Feld<ToolStripMenuItem>(hf, menuepunkt).PerformClick();
            });
            // Only an error that happened while the click was running is seen here, which is the
            // case when the menu item shows the form modally.
            if (fehler != null) throw new Exception(fehler.Message, fehler);
        }

        /// <summary>
        /// The three articles are positions 1 to 3; the comment further down names position 1
        /// (length 1595) as the standard duct.
        /// </summary>
        [Fact]
        public void FertigungslisteTeiltKanaeleUndFormteileNachOption()
        {
            Artikel("10", 1, 500, 300, 1595);
            Artikel("10", 2, 500, 300, 1000);
            Artikel("97", 3, 400, 200, 0);
            string firmac = null, formteile = null, bereich = null;
            Oeffne("fertigungslisteToolStripMenuItem", "Fertigungsliste", f =>
            {
                Feld<RadioButton>(f, "radio_Firmac").Checked = true;
                Aufruf(f, "button_berechnen_Click", null, EventArgs.Empty);
                firmac = Feld<RichTextBox>(f, "txt_Ausgabe").Text;
                Feld<RadioButton>(f, "radio_Formteile").Checked = true;
                Aufruf(f, "button_berechnen_Click", null, EventArgs.Empty);
                formteile = Feld<RichTextBox>(f, "txt_Ausgabe").Text;
                // Prints the form-parts view while it is shown.
                Aufruf(f, "button_drucken_Click", null, EventArgs.Empty);
                // A range of 97 to 97 limits the list to article number 97, which is position 3.
                Feld<RadioButton>(f, "radio_DefinierterBereich").Checked = true;
                Feld<TextBox>(f, "txt_Von1").Text = "97";
                Feld<TextBox>(f, "txt_Bis1").Text = "97";
                Aufruf(f, "button_berechnen_Click", null, EventArgs.Empty);
                bereich = Feld<RichTextBox>(f, "txt_Ausgabe").Text;
            });
            // FIRMAC: nur der Standardkanal (1595 + 105 Flanschabzug = 1700 bei 0,70 mm);
            // Formteile: der übrige Kanal und das Formteil, ohne den Standardkanal
            Assert.Equal(new[] { "1" }, Positionen(firmac));
            // Position 1 is left out, because FIRMAC covers it.
            Assert.Equal(new[] { "2", "3" }, Positionen(formteile));
            // definierter Bereich: nur Artikelnummern 97 bis 97
            Assert.Equal(new[] { "3" }, Positionen(bereich));
            // 1,50 is the area that Artikel gives position 1.
            Assert.Contains("m2 GESAMT (ÖNorm)       1,50", firmac);
            // Any message box the form showed would make this fail.
            Assert.Empty(meldungen);
        }

        /// <summary>
        /// Checks the read direction through kunde1 and the write direction through kunde2.
        /// </summary>
        [Fact]
        public void FertigungslisteLiestUndSpeichertDieDruckdetails()
        {
            string kunde = null;
            Oeffne("fertigungslisteToolStripMenuItem", "Fertigungsliste", f =>
            {
                kunde = Feld<TextBox>(f, "txt_kopf0").Text;
                Feld<TextBox>(f, "txt_kopf1").Text = "Halle 3";
            });
            Assert.Equal("Kunde Listen", kunde);
            // The edited header field has reached the database by the time the form has been
            // closed.
            Assert.Equal("Halle 3", Wert("ZenlaTo", "SELECT kunde2 FROM Druckdetails WHERE ID = @p0", Id));
            Assert.Empty(meldungen);
        }

        /// <summary>
        /// The articles carry the profiles P20, P30 and P20 with three different sizes.
        /// </summary>
        [Fact]
        public void ProfillisteZaehltDieFlanschprofileDesAuftrags()
        {
            Artikel("10", 1, 500, 300, 1500, "P20");
            Artikel("60", 2, 400, 200, 0, "P30");
            Artikel("50", 3, 300, 200, 0, "P20");   // Stutzen: auch der angeschweißte zweite Flansch
            string gesamt = null;
            Oeffne("profillisteToolStripMenuItem", "Profilliste", f =>
            {
                Feld<RadioButton>(f, "radio_Gesamt").Checked = true;
                Aufruf(f, "button_berechnen_Click", null, EventArgs.Empty);
                gesamt = Feld<RichTextBox>(f, "txt_Ausgabe").Text;
                Aufruf(f, "button_drucken_Click", null, EventArgs.Empty);
            });
            // je Artikel zwei Flansche, Anzahl 2: vier Rahmen je Profil und Größe
            Assert.Matches(@"4 Stk\. +Gr\.  500 x  300 +Profilrahmen P20", gesamt);
            // 4 comes from two flanges per article multiplied by anzahl 2.
            Assert.Matches(@"4 Stk\. +Gr\.  400 x  200 +Profilrahmen P30", gesamt);
            Assert.Matches(@"4 Stk\. +Gr\.  300 x  200 +Profilrahmen P20", gesamt);
            Assert.Empty(meldungen);
        }

        /// <summary>
        /// The answered DialogForm is the print dialog, and its AcceptButton starts printing.
        /// </summary>
        [Fact]
        public void VersandlisteDrucktDieErpNummerAlsCode39()
        {
            // Druckdialog: OK druckt
            DateTime ab = DateTime.Now;
            // The time ab is taken before the click so that only PDFs from this print are matched.
            Oeffne("versandtToolStripMenuItem", "DialogForm", f => f.AcceptButton.PerformClick());
            string pdf = NeuePdf(ab, "Versandliste");
            // Code 39 text is framed by asterisks; the number contains the order ID 91300.
            Assert.Contains("*991300*", Ausfuehren("pdftotext", "-raw " + pdf + " -"));
            // The barcode font has to be embedded in the PDF.
            Assert.Contains("LibreBarcode39", Ausfuehren("pdffonts", pdf));
        }

        [Fact]
        public void DruckerWaehlenSchreibtPrinterIniUndDieListeLiestIhnZurueck()
        {
            // Printer.ini sits in the working copy of config; the finally block restores it
            // because the later tests read the same file.
            string ini = System.IO.Path.Combine(Arbeitsordner, "Printer.ini");
            string vorher = System.IO.File.ReadAllText(ini);
            try
            {
                // Renames the PDF printer entry to ALT, a name for which no queue exists.
                System.IO.File.WriteAllText(ini, vorher.Replace("PDF;0;0;0;0", "ALT;0;0;0;0"));
                string davor = null, danach = null;
                Oeffne("fertigungslisteToolStripMenuItem", "Fertigungsliste", f =>
                {
                    davor = Feld<Label>(f, "lbl_aktdrucker").Text;
                    // den alten Drucker gibt es nicht mehr: die Liste meldet es
                    Aufruf(f, "button_drucken_Click", null, EventArgs.Empty);
                    // Drucker wählen → Druckereinstellungen → Fertigungsliste >> (Druckdialog: OK) → Übernehmen
                    BeantworteDialog("Druckereinstellungen", d =>
                    {
                        // Registered before button_fertigungsliste_Click so that it is already
                        // waiting for the print dialog that this click opens.
                        BeantworteDialog("DialogForm", p => p.AcceptButton.PerformClick());
                        Aufruf(d, "button_fertigungsliste_Click", null, EventArgs.Empty);
                        Aufruf(d, "button_OK_Click", null, EventArgs.Empty);
                    });
                    Aufruf(f, "button_druckerwaehlen_Click", null, EventArgs.Empty);
                    danach = Feld<Label>(f, "lbl_aktdrucker").Text;
                });
                Assert.Equal("ALT", davor);
                // Exactly one message is expected, the one from printing to the missing printer.
                Assert.Equal(new[] { "gewählter Druckschacht nicht vorhanden!" }, meldungen);
                Assert.Equal("PDF", danach);
                // The second line of Printer.ini holds the production-list printer after it has
                // been chosen again.
                Assert.Equal("PDF;0;0;0;0", System.IO.File.ReadAllLines(ini)[1]);
            }
            finally
            {
                System.IO.File.WriteAllText(ini, vorher);
            }
        }

        /// <summary>
        /// Uses the same three articles as the production-list test.
        /// </summary>
        [Fact]
        public void StuecklisteBerechnetPositionenFlaechenUndSummen()
        {
            Artikel("10", 1, 500, 300, 1595);
            Artikel("10", 2, 500, 300, 1000);
            Artikel("97", 3, 400, 200, 0);
            string mit = null, ohne = null;
            // Taken before the first print, which is the PDF looked up at the end.
            DateTime ab = DateTime.Now;
            Oeffne("stücklisteToolStripMenuItem", "DruckStueckliste", f =>
            {
                Aufruf(f, "button_berechnen_Click", null, EventArgs.Empty);
                mit = Feld<RichTextBox>(f, "txt_Ausgabe").Text;
                Aufruf(f, "button_drucken_Click", null, EventArgs.Empty);
                // ohne Kennzeichnung der Standardluftleitungen
                Feld<CheckBox>(f, "check_standardduct").Checked = false;
                Aufruf(f, "button_berechnen_Click", null, EventArgs.Empty);
                ohne = Feld<RichTextBox>(f, "txt_Ausgabe").Text;
                // die einseitige Liste ab Seite 2: nichts bleibt zu drucken, in beiden Ansichten
                foreach (bool monVers in new[] { false, true })
                {
                    // With Seitennummer 1 and Startseite 2 the page range is empty, in both views,
                    // and no message may come of it.
                    Feld<CheckBox>(f, "check_MonVers").Checked = monVers;
                    Aufruf(f, "button_berechnen_Click", null, EventArgs.Empty);
                    ((DruckStueckliste)f).Seitennummer = 1;
                    ((DruckStueckliste)f).Startseite = 2;
                    Aufruf(f, "button_drucken_Click", null, EventArgs.Empty);
                }
            });
            Assert.Empty(meldungen);
            // Position 1 (1595 + 105 = 1700 bei 0,70 mm) ist Standardluftleitung
            Assert.Matches(@"(?m)^ +1 +\* +10 +2 +500 +300 +1595 0,70 +0,75 +1,50", mit);
            Assert.Matches(@"(?m)^ +2 +10 +2 +500 +300 +1000 0,70", mit);
            Assert.Matches(@"(?m)^ +3 +97 +2 +400 +200 ", mit);
            // Only position 1 counts as standard duct: 1,50.
            Assert.Matches(@"m2 Standardluftl\. +1,50 +0,00 +0,00 +1,50", mit);
            // 4,50 is three articles at 1,50 each.
            Assert.Matches(@"m2 GESAMT +4,50 +0,00 +0,00 +4,50", mit);
            Assert.Contains("* = Standardluftleitung", mit);
            Assert.Matches(@"(?m)^ +1 +10 +2 +500 +300 +1595", ohne);
            Assert.DoesNotContain("* = Standardluftleitung", ohne);
            // Only the first print carries the legend text, so that is the PDF found.
            string pdf = NeuePdf(ab, "Standardluftleitung");
            // -layout keeps the columns, so the position and marker line up as in the window.
            string text = Ausfuehren("pdftotext", "-layout " + pdf + " -");
            Assert.Matches(@"(?m)^ +1 +\* +10 ", text);
            Assert.Matches(@"(?m)^ +3 +97 ", text);
        }

        /// <summary>
        /// More than one page, the English menu and the logo; the test passes when no message
        /// appears.
        /// </summary>
        [Fact]
        public void StuecklisteDrucktDieMontageansichtMitLogoAufEnglisch()
        {
            Artikel("10", 1, 500, 300, 1595);
            Artikel("97", 2, 400, 200, 0);
            // mehr als eine Seite, und eine Bemerkung verschiebt den Seitenwechsel vor eine Trennzeile
            for (int i = 3; i <= 20; i++) Artikel("10", i, 500, 300, 1000);
            Testumgebung.Sql("ZenlaTo", "UPDATE Artikel SET bemerkung = 'Hinweis' WHERE IDAuftrag = @p0 AND zaehler = 5", Id);
            // The window is built first so that English can be switched on before Oeffne reuses
            // it.
            hf = Hauptfenster();
            UI(() => Feld<ToolStripMenuItem>(hf, "englishToolStripMenuItem").PerformClick());
            Oeffne("stücklisteToolStripMenuItem", "DruckStueckliste", f =>
            {
                Feld<CheckBox>(f, "check_MonVers").Checked = true;
                Feld<CheckBox>(f, "check_logo").Checked = true;
                Aufruf(f, "button_berechnen_Click", null, EventArgs.Empty);
                Aufruf(f, "button_drucken_Click", null, EventArgs.Empty);
            });
            Assert.Empty(meldungen);
        }

        [Fact]
        public void StuecklisteFasstZweiAuftraegeZusammenUndExportiertNachExcel()
        {
            // The second order belongs to the same company and project.
            Testdaten.Auftrag(Id + 1, Id, Id, "7301", "Zweiter Auftrag");
            Artikel("10", 1, 500, 300, 1000);
            Artikel("97", 1, 600, 300, 0, auftrag: Id + 1);
            string pfad = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "stueckliste-" + Id + ".xls");
            // Removes an export file left over from an earlier run, so the checks below read only
            // this export.
            System.IO.File.Delete(pfad);
            string liste = null, anlagen = null;
            Oeffne("stücklisteToolStripMenuItem", "DruckStueckliste", f =>
            {
                // The combo box items and IDAuftragList share their order, so an ID's index in the
                // list selects its item.
                System.Collections.ArrayList ids = Feld<System.Collections.ArrayList>(f, "IDAuftragList");
                ComboBox auftrag = Feld<ComboBox>(f, "combo_auftrag");
                foreach (int id in new[] { Id, Id + 1 })
                {
                    auftrag.SelectedIndex = ids.IndexOf(id);
                    Aufruf(f, "button_plus_Click", null, EventArgs.Empty);
                }
                anlagen = Feld<Label>(f, "lbl_welcheAnlagen").Text;
                Aufruf(f, "button_berechnen_Click", null, EventArgs.Empty);
                liste = Feld<RichTextBox>(f, "txt_Ausgabe").Text;
                // Registered before the export click, which opens the save dialog.
                WaehleDatei(pfad);
                Aufruf(f, "button_excelExport_Click", null, EventArgs.Empty);
            });
            Assert.Empty(meldungen);
            Assert.StartsWith("2 Anlage(n):  7300 - Lüftung Listen, 7301 - Zweiter Auftrag", anlagen);
            Assert.Matches(@"Anlage 7300 - Lüftung Listen  \(Pos\. 1 - 1\)\n +1 +10 +2 +500 +300 +1000 ", liste);
            Assert.Matches(@"Anlage 7301 - Zweiter Auftrag  \(Pos\. 1 - 1\)\n +1 +97 +2 +600 +300 ", liste);
            // 3,00 is two articles at 1,50 each.
            Assert.Matches(@"m2 GESAMT +3,00 +0,00 +0,00 +3,00", liste);
            try
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(pfad))
                {
                    // WorkbookFactory detects the file format from the stream.
                    NPOI.SS.UserModel.ISheet blatt = NPOI.SS.UserModel.WorkbookFactory.Create(fs).GetSheetAt(0);
                    Assert.Equal("Nummer", blatt.GetRow(0).GetCell(0).ToString());
                    // Columns 0, 2, 3, 6, 7 and 8 hold the number, a, b, l, the count and the
                    // unit.
                    Assert.Equal(new[] { "10", "500", "300", "1000", "2", "Stk" }, Zellen(blatt.GetRow(1), 0, 2, 3, 6, 7, 8));
                    Assert.Equal(new[] { "97", "600", "300", "0", "2", "Stk" }, Zellen(blatt.GetRow(2), 0, 2, 3, 6, 7, 8));
                }
            }
            finally
            {
                System.IO.File.Delete(pfad);
            }
        }

        /// <summary>
        /// Returns each requested cell's text in the order the columns are given.
        /// </summary>
        private static string[] Zellen(NPOI.SS.UserModel.IRow zeile, params int[] spalten)
        {
            return Array.ConvertAll(spalten, s => zeile.GetCell(s).ToString());
        }

        /// <summary>Wählt im nächsten Datei-Dialog die Datei und bestätigt (Mono: FileDialog im DialogForm).</summary>
        private static void WaehleDatei(string pfad)
        {
            // The Mono DialogForm keeps its FileDialog in the private field owner; the path goes
            // into the file name box, and then Open/Save is clicked.
            BeantworteDialog("DialogForm", f =>
            {
                System.Reflection.BindingFlags privat = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                FileDialog dialog = (FileDialog)f.GetType().GetField("owner", privat).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", privat).GetValue(dialog)).Text = pfad;
                ((Button)typeof(FileDialog).GetField("openSaveButton", privat).GetValue(dialog)).PerformClick();
            });
        }

        /// <summary>
        /// Same check as for the production list, here on the profile list form.
        /// </summary>
        [Fact]
        public void ProfillisteLiestUndSpeichertDieDruckdetails()
        {
            string kunde = null;
            Oeffne("profillisteToolStripMenuItem", "Profilliste", f =>
            {
                kunde = Feld<TextBox>(f, "txt_kopf0").Text;
                Feld<TextBox>(f, "txt_kopf1").Text = "Halle 4";
            });
            Assert.Equal("Kunde Listen", kunde);
            Assert.Equal("Halle 4", Wert("ZenlaTo", "SELECT kunde2 FROM Druckdetails WHERE ID = @p0", Id));
            Assert.Empty(meldungen);
        }
    }
}
