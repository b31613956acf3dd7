/*
 * Runs the order-preparation dialog for a test order and checks the machine files and scheduling
 * rows it produces. Each test seeds a firm, an order and its article rows. It opens the dialog
 * from the order's context menu and drives it through handlers registered in advance, then reads
 * the written text files and the Terminplanung table. Message boxes are answered by a chained
 * handler queue, so the answers must be queued before the click that raises them. Dispose closes
 * the main window and removes the seeded rows, so ids stay between 93001 and 93009.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J23: Maschinendateien (Firmac, Lockformer) und Terminplanungseintrag aus "Produktion".</summary>
    public class ProduktionTests : IDisposable
    {
        /// <summary>
        /// Main window of the running test; set by each test and closed in Dispose only when it was
        /// created.
        /// </summary>
        private Hauptfenster hf;

        public void Dispose()
        {
            // Closing runs on the UI thread through UI, and only when a test got far enough to
            // create the window.
            if (hf != null) UI(() => hf.Close());
            // Scheduling rows are removed by the whole order id range used in this class, so the
            // rows of every test go, whichever orders it seeded.
            Sql("ZenlaTo", "DELETE FROM Terminplanung WHERE IDAuftrag BETWEEN 93001 AND 93009");
            Testdaten.Loesche(93001);
        }

        /// <summary>
        /// Inserts one article row; flansch fills both Flanscha1b1 and Flanscha2b2, blech goes to
        /// blechstaerke, and m2 values, material and the unit are fixed.
        /// </summary>
        private static void Position(int idAuftrag, int zaehler, string artikelNr, int anzahl, int a, int b, int l, string flansch, string blech)
        {
            Sql("ZenlaTo", "INSERT INTO Artikel (IDAuftrag, zaehler, subzaehler, artikelNr, anzahl, a, b, a1, b1, e, f, n, r1, r2, l, Flanscha1b1, Flanscha2b2, Flanscha3b3, " +
                "profilabhebung1, profilabhebung2, blechstaerke, isolierung, bemerkung, m2ges, m2gesOENORM6015_2006_07, typ, material, status, artikelbezeichnung, einheit, anlegdatum) " +
                "VALUES (@p0, @p1, 0, @p2, @p3, @p4, @p5, 0, 0, 0, 0, 0, 0, 0, @p6, @p7, @p7, '', '', '', @p8, 0, '', 1.5, 1.5, '', 'verzinkt', '', 'Kanal', 'Stk', NOW())",
                idAuftrag, zaehler, artikelNr, anzahl, a, b, l, flansch, blech);
        }

        /// <summary>
        /// Opens the dialog for one order, runs bedienen on it and closes it, returning the form
        /// instance that was shown, or null if it never appeared.
        /// </summary>
        private Produktion ProduktionOeffnen(int idFirma, int idAuftrag, Action<Produktion> bedienen)
        {
            Produktion gezeigt = null;
            // The handler is registered before the menu click, so it is waiting when the form
            // opens; bedienen runs first, then the form is closed.
            BeantworteDialog("Produktion", f =>
            {
                gezeigt = (Produktion)f;
                bedienen(gezeigt);
                f.Close();
            });
            UI(() =>
            {
                // The firm node must be expanded first so the order node "A-…" exists for the
                // context menu; Find returns an empty array and [0] throws if the firm node is
                // missing.
                hf.treeView_Hauptfenster.Nodes.Find("F-" + idFirma, true)[0].Expand();
                Kontextmenue(hf, "A-" + idAuftrag, "produktionsaufbereitungToolStripMenuItem");
            });
            return gezeigt;
        }

        [Fact]
        public void ProduktionSchreibtFirmacUndLockformerDateiUndTerminplanungseintrag()
        {
            Testdaten.Firma(93001, "Testfirma Produktion");
            Testdaten.Auftrag(93001, 93001, 0, "8301", "Lüftung Halle 3");
            Position(93001, 1, "10", 2, 500, 300, 1595, "AGL-20", "0,9");   // Standardkanal: 1595 + 105 = 1700, 0,90 mm
            Position(93001, 2, "20", 1, 400, 200, 0, "P20", "0,8");
            hf = Hauptfenster();

            // The machine folders sit beside the working folder under daten; the file names are K
            // or F plus the order id with the suffix -CZ.
            string firmac = Path.Combine(Arbeitsordner, "..", "daten", "Firmac", "K93001-CZ.txt");
            string lockformer = Path.Combine(Arbeitsordner, "..", "daten", "Lockformer", "F93001-CZ.txt");
            // Old files are deleted so that the assertions can only pass on files written by this
            // run.
            File.Delete(firmac);
            File.Delete(lockformer);

            ProduktionOeffnen(93001, 93001, p =>
            {
                // The first run answers Yes to the transfer question; the second run switches to
                // Formstücke with vulcanXP off and writes the other file.
                Antworten(DialogResult.Yes);   // an die Terminplanung übertragen
                Feld<Button>(p, "button_Ausführen").PerformClick();
                Feld<CheckBox>(p, "check_vulcanXP").Checked = false;
                Feld<RadioButton>(p, "radio_formstuecke").Checked = true;
                Antworten(DialogResult.Yes);
                Feld<Button>(p, "button_Ausführen").PerformClick();
            });

            // The header line is the order number " 8301" padded to fixed width, followed by 63
            // spaces.
            string kopf = " 8301        ZENLATO  " + new string(' ', 63);
            // Firmac: nur der Standardkanal (Pos. 1), Satz zu fünf Zeilen fester Breite
            string[] k = File.ReadAllLines(firmac);
            // Six lines: the header plus the five-line record of position 1; the formstück
            // position 2 does not appear here.
            Assert.Equal(6, k.Length);
            Assert.Equal(kopf, k[0]);
            Assert.StartsWith("240 2Pos.       1           2Lüftung Halle 3 ", k[1]);
            Assert.StartsWith("BB    NNNNNNPPPPPPNNNNNN   0.90", k[2]);
            // The cross section is written b first, then a, with three decimals and a decimal
            // comma.
            Assert.StartsWith(" 300,000 500,000", k[3]);
            Assert.StartsWith("1595,000", k[5]);
            // Lockformer (ältere Schnittstelle): nur das Formstück (Pos. 2)
            string[] f = File.ReadAllLines(lockformer);
            Assert.Equal(6, f.Length);
            Assert.Equal(kopf, f[0]);
            // The order text is cut to a shorter field here than in the other file: "Lüftung Hall
            // ".
            Assert.StartsWith("170 1Pos.       2           1Lüftung Hall ", f[1]);
            Assert.StartsWith("DD    NNNNNNPPPPPPNNNNNN   0.800", f[2]);
            Assert.StartsWith(" 398,000 200,000   0,000 398,000 200,000", f[3]);

            // One scheduling row per file: the K file carries position 1's count of 2, status
            // offen and the mandant value.
            Assert.Equal("K93001-CZ.txt|2|offen|Lüftung Halle 3|WERK-NORD", Wert("ZenlaTo",
                "SELECT CONCAT_WS('|', dateiname, anzstueck, status, auftragsbezeichnung, mandant) FROM Terminplanung WHERE IDAuftrag = 93001 AND typ = 'Tschechien K.'"));
            Assert.Equal("F93001-CZ.txt|1", Wert("ZenlaTo",
                "SELECT CONCAT_WS('|', dateiname, anzstueck) FROM Terminplanung WHERE IDAuftrag = 93001 AND typ = 'Tschechien F.'"));
        }
        /// <summary>Beantwortet die nächsten Meldungen der Reihe nach.</summary>
        private static void Antworten(params DialogResult[] antworten)
        {
            // The index is captured by the handler, so each message box takes the next answer in
            // order.
            int i = 0;
            Action<Form> weiter = null;
            weiter = f =>
            {
                // An empty array fails on the first message box, because antworten[0] is read
                // before any check.
                DialogResult r = antworten[i++];
                // The next handler is registered before DialogResult is set, so it is in place
                // when the next box appears. Example: (Yes, No) sets Yes, re-registers, then sets
                // No, and with i = 2 nothing further is queued.
                if (i < antworten.Length) BeantworteDialog("MessageBoxForm", weiter);
                // Setting DialogResult on the modal box closes it with that answer.
                f.DialogResult = r;
            };
            BeantworteDialog("MessageBoxForm", weiter);
        }

        [Fact]
        public void ZweiterLaufErsetztDateiUndTerminplanungseintragNurNachRueckfrage()
        {
            Testdaten.Firma(93001, "Testfirma Produktion");
            Testdaten.Auftrag(93002, 93001, 0, "8302", "Lüftung Halle 4");
            Position(93002, 1, "10", 2, 500, 300, 1595, "AGL-20", "0,9");
            // Order 93002 has only the standard duct, so only the K file and one scheduling row
            // are expected.
            hf = Hauptfenster();
            string firmac = Path.Combine(Arbeitsordner, "..", "daten", "Firmac", "K93002-CZ.txt");
            File.Delete(firmac);

            ProduktionOeffnen(93001, 93002, p =>
            {
                Antworten(DialogResult.Yes);                    // übertragen
                Feld<Button>(p, "button_Ausführen").PerformClick();
                // The count is changed between the runs on the same open dialog, so the second run
                // sees 5 pieces.
                Sql("ZenlaTo", "UPDATE Artikel SET anzahl = 5 WHERE IDAuftrag = 93002");
                // Two questions come in order: overwrite the file, then replace the scheduling
                // entry.
                Antworten(DialogResult.Yes, DialogResult.No);   // Datei überschreiben, Eintrag nicht ersetzen
                Feld<Button>(p, "button_Ausführen").PerformClick();
            });
            // The overwritten file shows the new count of 5.
            Assert.StartsWith("240 2Pos.       1           5Lüftung Halle 4", File.ReadAllLines(firmac)[1]);   // 5 Stück
            // GROUP_CONCAT would give "2,5" if a second entry had been added; a single "2" shows
            // the old entry stayed unchanged.
            Assert.Equal("2", Wert("ZenlaTo", "SELECT GROUP_CONCAT(anzstueck) FROM Terminplanung WHERE IDAuftrag = 93002").ToString());

            ProduktionOeffnen(93001, 93002, p =>
            {
                Antworten(DialogResult.Yes, DialogResult.Yes);  // Datei überschreiben, Eintrag ersetzen
                Feld<Button>(p, "button_Ausführen").PerformClick();
            });
            // Answering Yes to both on the reopened dialog replaces the entry, so the count
            // becomes 5 and there is still only one row.
            Assert.Equal("5", Wert("ZenlaTo", "SELECT GROUP_CONCAT(anzstueck) FROM Terminplanung WHERE IDAuftrag = 93002").ToString());
        }

        [Fact]
        public void NeueresFormatSchreibtKommentarUndProfilabhebungDerFormteile()
        {
            Testdaten.Firma(93001, "Testfirma Produktion");
            Testdaten.Auftrag(93004, 93001, 0, "8304", "Staukasten");
            Position(93004, 1, "1", 1, 800, 900, 0, "P20", "0,8");    // 845 × 945 "ueber P20"
            Position(93004, 2, "2", 1, 400, 200, 20, "P20", "0,8");   // Profilabhebung 30 mm, länger als l = 20
            hf = Hauptfenster();
            string import = Path.Combine(Arbeitsordner, "..", "daten", "Lockformer", "F93004-CZ.import");
            File.Delete(import);

            // The exception is caught inside the dialog handler and checked afterwards, so the
            // test sees that signing failed and still reads the file written before it.
            Exception signatur = null;
            ProduktionOeffnen(93001, 93004, p =>
            {
                Feld<RadioButton>(p, "radio_formstuecke").Checked = true;
                // Die Signatur scheitert am geschwärzten Schlüssel (README); die Datei steht da schon.
                try { Feld<Button>(p, "button_Ausführen").PerformClick(); }
                catch (System.Security.Cryptography.CryptographicException ex) { signatur = ex; }
            });
            // The test proves that the failure happened, so passing does not depend on signing
            // succeeding.
            Assert.NotNull(signatur);
            string text = File.ReadAllText(import);
            // COMM carries the oversize text for position 1; S1 carries position 2's profile lift.
            Assert.Contains("COMM=ueber P20;", text);
            Assert.Contains("S1=30;", text);
        }

        [Fact]
        public void OhnePassendePositionenBleibtKeineDateiUndKeinEintrag()
        {
            Testdaten.Firma(93001, "Testfirma Produktion");
            Testdaten.Auftrag(93003, 93001, 0, "8303", "Nur Formteile");
            // The only position is a formstück, and the default run writes the K file, so nothing
            // matches.
            Position(93003, 1, "20", 1, 400, 200, 0, "P20", "0,8");   // kein Kanal: nichts für Firmac
            hf = Hauptfenster();
            string firmac = Path.Combine(Arbeitsordner, "..", "daten", "Firmac", "K93003-CZ.txt");

            string ausgabe = null;
            ProduktionOeffnen(93001, 93003, p =>
            {
                Feld<Button>(p, "button_Ausführen").PerformClick();
                // The output box is read before the form closes, while the control still exists.
                ausgabe = Feld<RichTextBox>(p, "txtAusgabe").Text;
            });
            Assert.Equal("Keine Daten für die Konvertierung vorhanden!!!", ausgabe);
            Assert.False(File.Exists(firmac));
            // COUNT(*) comes back from MySQL as a long, hence 0L.
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Terminplanung WHERE IDAuftrag = 93003"));
        }
    }
}
