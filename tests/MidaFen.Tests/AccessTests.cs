/*
 * Drives the customer (Access) parts of the main window through their forms and checks the rows
 * they leave in the MK2-Local and Formteile databases. Three of the four tests build the window
 * through AccessHauptfenster, which switches it to the Access parts on the UI thread. The fourth
 * test checks the license code built from the C: volume serial and the refusal of an invented key.
 * Forms that the code opens are answered by handlers given to BeantworteDialog ahead of the click
 * that opens them. The tests' rows hang on Firma numbers starting with 932 or use Formteil IDs
 * 93221 to 93230, and Aufraeumen deletes them before and after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>
    /// J31 die Aktivierung der Kundenversion, J32 die Access-Teile hinter der Lizenzprüfung: die
    /// Teile werden aus einem in der SQL-Variante gestarteten Hauptfenster gebaut.
    /// </summary>
    public class AccessTests : IDisposable
    {
        /// <summary>
        /// Set by each test through Hauptfenster() or AccessHauptfenster, so Dispose can tell the
        /// main window apart from the other open forms.
        /// </summary>
        private Hauptfenster hf;

        /// <summary>
        /// Database name passed to Sql and Wert. AccessHauptfenster points the Jet connection at
        /// the MK2-Local.mdb file of the same name in hf.AccessDir.
        /// </summary>
        private const string Lokal = "MK2-Local";

        public AccessTests()
        {
            // xUnit builds a fresh instance for each test, so this cleanup runs before every test
            // as well as in Dispose, clearing rows that an aborted earlier run may have left.
            Aufraeumen();
        }

        public void Dispose()
        {
            // OpenForms is copied to a list before any form is closed, since closing a form
            // removes it from that collection while it would still be enumerated; hf is closed
            // last.
            if (hf != null) UI(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != hf).ToList()) f.Close(); hf.Close(); });
            Aufraeumen();
        }

        private static void Aufraeumen()
        {
            // Child rows go before Firma because every subquery finds its rows through the Firma
            // numbers starting with 932; deleting Firma first would leave them unmatched. Artikel
            // likewise goes before Auftrag, through which it is found.
            Sql(Lokal, "DELETE FROM Artikel WHERE IDAuftrag IN (SELECT ID FROM Auftrag WHERE IDFirma IN (SELECT ID FROM Firma WHERE firmennummer LIKE '932%'))");
            Sql(Lokal, "DELETE FROM Auftrag WHERE IDFirma IN (SELECT ID FROM Firma WHERE firmennummer LIKE '932%')");
            Sql(Lokal, "DELETE FROM Projekt WHERE IDFirma IN (SELECT ID FROM Firma WHERE firmennummer LIKE '932%')");
            Sql(Lokal, "DELETE FROM Druckdetails WHERE IDFirma IN (SELECT ID FROM Firma WHERE firmennummer LIKE '932%')");
            Sql(Lokal, "DELETE FROM Firma WHERE firmennummer LIKE '932%'");
            // Formteile live in a separate database and are matched by ID range. The tests insert
            // 93221, 93222 and 93230 and expect the new part 9500 inside that range.
            Sql("Formteile", "DELETE FROM Formteil WHERE ID BETWEEN 93221 AND 93230");
        }

        /// <summary>
        /// Hauptfenster der SQL-Variante, auf die Access-Teile umgestellt, wie der Konstruktor sie
        /// bei "Access" in MK2.ini einrichtet (hinter der Lizenzprüfung).
        /// </summary>
        private Hauptfenster AccessHauptfenster()
        {
            hf = Hauptfenster();
            UI(() =>
            {
                hf.DatenbankTyp = "Access";
                hf.Mandant = "Kunde";
                hf.Access = new Hauptfenster_Access(hf);
                // Jet connection string to MK2-Local.mdb in hf.AccessDir; the path is quoted so
                // that spaces or semicolons in it do not split the string.
                hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + hf.AccessDir + "\\MK2-Local.mdb\"";
            });
            return hf;
        }

        /// <summary>
        /// Eine Firma mit eigener ID samt Druckdetails, Projekt, Auftrag und Position: der Code
        /// vergibt neue IDs als MAX(ID) + 1 und braucht dafür je Tabelle eine Zeile.
        /// </summary>
        private static void LokaleFirma(int id, string name)
        {
            // All five rows use the one id, and the child rows point back through it. For 93211,
            // Firma 93211 (firmennummer "93211", which FirmaWaehlen looks for) gets Druckdetails,
            // Projekt P0, Auftrag "1" and one Artikel, each with ID 93211, and the Auftrag's
            // IDProjekt and IDFirma are 93211 as well.
            Sql(Lokal, "INSERT INTO Firma (ID, firmennummer, name, hauptadresse, bemerkung) VALUES (@p0, @p1, @p2, 'Hauptplatz 1, 4020 Linz', '')", id, id.ToString(), name);
            Sql(Lokal, "INSERT INTO Druckdetails (ID, IDFirma) VALUES (@p0, @p0)", id);
            Sql(Lokal, "INSERT INTO Projekt (ID, projektnummer, IDFirma, bezeichnung, anschrift, fertigdatum, profitcenter, status, anlegdatum) VALUES (@p0, 'P0', @p0, 'Altprojekt', '', '', '', '', NOW())", id);
            Sql(Lokal, "INSERT INTO Auftrag (ID, auftragsnummer, IDProjekt, IDFirma, typ, bezeichnung, status, anlegdatum, m2gesamt, dichtheitsklasse, exportdatum, fertigdatum, lieferdatum, prodzeit, profitcenter, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, material, bearbeiter) " +
                "VALUES (@p0, '1', @p0, @p0, 'Auftrag', 'Altauftrag', '', NOW(), 0, 'Dichtheitsklasse A', '', '', '20.12.2026', '', '', 'keine', 'Hauptplatz 1, 4020 Linz', '7', 'Niederdruck AGL', 'Niederdruck AGL', 'DIN 24153 R3', '', 'Verzinkt', '')", id);
            Sql(Lokal, "INSERT INTO Artikel (ID, IDAuftrag, artikelNr, zaehler, subzaehler, anzahl) VALUES (@p0, @p0, '1', 1, 0, 1)", id);
        }

        /// <summary>"Firma suchen" im Auftragsdialog: die Firma in Firmenverwaltung_Access doppelklicken.</summary>
        private static void FirmaWaehlen(NeuerAuftrag na, string firmennummer)
        {
            // The handler selects the row whose text is the Firma number and calls the list's
            // double-click handler. Single throws, and so fails the test, if the number is missing
            // or listed twice; the button click below then opens the form.
            BeantworteDialog("Firmenverwaltung_Access", f =>
            {
                ListView liste = Feld<ListView>(f, "listView_Firmen");
                liste.Items.Cast<ListViewItem>().Single(i => i.Text == firmennummer).Selected = true;
                Aufruf(f, "listView_Firmen_DoubleClick", liste, EventArgs.Empty);
            });
            Feld<Button>(na, "button_suchFirma").PerformClick();
        }

        [Fact]
        public void FirmaUndProjektWerdenInDerLokalenDatenbankGepflegt()
        {
            // LokaleFirma runs first, so each table has a row for the code's MAX(ID) + 1 and the
            // list holds 93201 to change.
            LokaleFirma(93201, "Lokal Alt");
            AccessHauptfenster();
            UI(() =>
            {
                // Menü "Firmenverwaltung" der Kundenversion
                BeantworteDialog("Firmenverwaltung_Access", f =>
                {
                    // Adds firm 93202, then selects 93201, whose name the form loads into txt_Name
                    // (asserted next). Because of that selection, the second click on
                    // button_addChange changes 93201 rather than adding a firm, as the name check
                    // after the dialog confirms.
                    Feld<TextBox>(f, "txt_FirmenNr").Text = "93202";
                    Feld<TextBox>(f, "txt_Name").Text = "Lokal Neu";
                    Feld<TextBox>(f, "txt_Anschrift").Text = "Landstraße 5, 4020 Linz";
                    Feld<Button>(f, "button_addChange").PerformClick();
                    ListView liste = Feld<ListView>(f, "listView_Firmen");
                    liste.Items.Cast<ListViewItem>().Single(i => i.Text == "93201").Selected = true;
                    Assert.Equal("Lokal Alt", Feld<TextBox>(f, "txt_Name").Text);
                    Feld<TextBox>(f, "txt_Name").Text = "Lokal Geändert";
                    Feld<Button>(f, "button_addChange").PerformClick();
                    Assert.Contains(liste.Items.Cast<ListViewItem>(), i => i.Text == "93202" && i.SubItems[1].Text == "Lokal Neu");
                    f.Close();
                });
                // The menu handler of Firmenverwaltung, which opens the form answered above.
                Aufruf(hf, "toolStripMenuItem2_Click", null, EventArgs.Empty);
            });
            Assert.Equal("Lokal Geändert", Wert(Lokal, "SELECT name FROM Firma WHERE firmennummer = '93201'"));
            // The new firm's ID is read back because the code picks it; exactly one Druckdetails
            // row must have come with it.
            int neu = Convert.ToInt32(Wert(Lokal, "SELECT ID FROM Firma WHERE firmennummer = '93202'"));
            Assert.Equal(1L, Convert.ToInt64(Wert(Lokal, "SELECT COUNT(*) FROM Druckdetails WHERE IDFirma = @p0", neu)));

            // Projekt der neuen Firma aus dem Auftragsdialog (Firma wählen, dann Projektverwaltung_Access)
            UI(() =>
            {
                // Shown without a dialog loop so its buttons can be clicked here. The firm is
                // chosen first, so Projektverwaltung_Access opens for 93202, which the last
                // assertion checks through IDFirma.
                NeuerAuftrag na = new NeuerAuftrag(hf);
                na.Show();
                FirmaWaehlen(na, "93202");
                BeantworteDialog("Projektverwaltung_Access", f =>
                {
                    Feld<TextBox>(f, "txt_ProjektNr").Text = "101";
                    Feld<TextBox>(f, "txt_Bezeichnung").Text = "Halle Süd";
                    Feld<Button>(f, "button_addChange").PerformClick();
                    Assert.Contains(Feld<ListView>(f, "listView_Projekte").Items.Cast<ListViewItem>(), i => i.Text == "101" && i.SubItems[1].Text == "Halle Süd");
                    f.Close();
                });
                Feld<Button>(na, "button_sucheProjekt").PerformClick();
                na.Close();
            });
            Assert.Equal("Halle Süd", Wert(Lokal, "SELECT bezeichnung FROM Projekt WHERE IDFirma = @p0 AND projektnummer = '101'", neu));
        }

        [Fact]
        public void LizenzcodeAusDatentraegerUndProzessorUndErfundenerSchluesselAbgelehnt()
        {
            // No switch to the Access parts for this test.
            hf = Hauptfenster();
            // Datenträgernummer, wie button_generate_Click sie über WMI liest
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"C:\"");
            disk.Get();
            // VolumeSerialNumber is padded with F to ten characters and cut to eight, so a short
            // serial such as 1A2B3C becomes 1A2B3CFF.
            string hdd = disk["VolumeSerialNumber"].ToString().PadRight(10, 'F').Substring(0, 8);
            string code = hdd + "ABC98765DEF";
            // The expected code takes the first 15 hex digits as one Int64 (16^15 - 1 still fits)
            // and XORs them with a fixed constant. The result goes back to upper-case hex padded
            // to 15 digits, followed by the code's last four characters, here 5DEF.
            string erwartet = Convert.ToString(Convert.ToInt64(code.Substring(0, 15), 16) ^ 123443212344321, 16).ToUpper().PadLeft(15, '0') + code.Substring(15);
            Assert.Matches("^[0-9A-F]{8}$", hdd);
            // These only check that the machine's WMI values have the hex shapes the test relies
            // on: 8 digits for the volume, 16 for processorID.
            Assert.Matches("^[0-9A-F]{16}$", new ManagementClass("win32_processor").GetInstances().Cast<ManagementObject>().First().Properties["processorID"].Value.ToString());

            // A license file in the parent folder of Arbeitsordner; its absence afterwards shows
            // that the refused key wrote none.
            string lizenz = Path.Combine(Path.GetDirectoryName(Arbeitsordner), "lizenz.txt");
            UI(() =>
            {
                Aktivierung akt = new Aktivierung(hf);
                akt.Show();
                Feld<Button>(akt, "button_generate").PerformClick();
                // The generated code must be the last line of the text area.
                Assert.EndsWith("\n" + erwartet, Feld<RichTextBox>(akt, "textArea").Text);

                // ein erfundener Schlüssel: der Code lehnt ihn ab und schreibt keine Lizenz
                Feld<TextBox>(akt, "txt_aktcode").Text = erwartet + "0123456789";
                string meldung = null;
                // The message box is answered with OK and its text kept, so the assertion can look
                // for "Schlüssel" in it.
                BeantworteDialog("MessageBoxForm", f => { meldung = Feld<string>(f, "msgbox_text"); f.DialogResult = DialogResult.OK; });
                Feld<Button>(akt, "button_aktivieren").PerformClick();
                Assert.Contains("Schlüssel", meldung);
            });
            Assert.False(File.Exists(lizenz));
            // aktiviert is read on the UI thread through Aufruf and must still be false.
            Assert.False(UI(() => (bool)Aufruf(hf, "aktiviert")));
        }
    

        [Fact]
        public void AuftragMitPositionenEntstehtInDerLokalenDatenbank()
        {
            LokaleFirma(93211, "Lokal Auftrag");
            // ein eigenes Formteil, wie "Formteile" es in Formteile.mdb speichert
            Sql("Formteile", "INSERT INTO Formteil (ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr) VALUES (93230, '9211', 'Kanal Kunde', '11111110010', 'Stk', '')");
            List<string> meldungen = new List<string>();
            // The list handed to FangeMeldungen must still be empty at the end of the test.
            FangeMeldungen(meldungen);
            AccessHauptfenster();
            UI(() =>
            {
                // Menü Neu > Auftrag
                BeantworteDialog("NeuerAuftrag", na =>
                {
                    FirmaWaehlen((NeuerAuftrag)na, "93211");
                    BeantworteDialog("Projektverwaltung_Access", f =>
                    {
                        ListView liste = Feld<ListView>(f, "listView_Projekte");
                        // Chooses P0, LokaleFirma's project with ID 93211, which the IDProjekt
                        // assertion below expects.
                        liste.Items.Cast<ListViewItem>().Single(i => i.Text == "P0").Selected = true;
                        Aufruf(f, "listView_Projekte_DoubleClick", liste, EventArgs.Empty);
                    });
                    Feld<Button>(na, "button_sucheProjekt").PerformClick();
                    Feld<TextBox>(na, "txt_Auftragsnummer").Text = "93211";
                    Feld<TextBox>(na, "txt_Ihrtext").Text = "Lüftung Keller";
                    Feld<Button>(na, "button_anlegenAuftrag").PerformClick();
                });
                Aufruf(hf, "auftragToolStripMenuItem_Click", null, EventArgs.Empty);

                // Positionen des neuen Auftrags (Doppelklick im Baum öffnet die Artikeleingabe)
                Auftrag neu = (Auftrag)typeof(Hauptfenster).GetProperty("AktAuftrag", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(hf);
                Assert.Equal("93211", neu.Auftragsnummer);
                Artikeleingabe ae = new Artikeleingabe(hf, neu);
                ae.Show();
                // Two positions of part 9211 with amounts 3 and 5, so SUM(anzahl) of the new order
                // is 8. LokaleFirma's own Artikel hangs on Auftrag 93211, which cannot be the new
                // order because that ID is already taken.
                foreach (string menge in new[] { "3", "5" })
                {
                    Feld<Button>(ae, "button_Neu").PerformClick();
                    Feld<TextBox>(ae, "txt_ArtikelNr").Text = "9211";
                    Aufruf(ae, "uebernehmeArtikelNr");
                    Feld<TextBox>(ae, "txt_Anzahl").Text = menge;
                    Feld<TextBox>(ae, "txt_dim1").Text = "400";
                    Feld<TextBox>(ae, "txt_dim2").Text = "300";
                    Feld<TextBox>(ae, "txt_dim3").Text = "1000";
                    Feld<Button>(ae, "button_Speichern").PerformClick();
                }
                Assert.Equal(2, Feld<ListView>(ae, "listView_Artikel").Items.Count);
                ae.Close();
            });
            // Found by auftragsnummer "93211"; LokaleFirma's Auftrag has the number 1, so it does
            // not match.
            int auftrag = Convert.ToInt32(Wert(Lokal, "SELECT ID FROM Auftrag WHERE auftragsnummer = '93211'"));
            Assert.Equal(93211, Convert.ToInt32(Wert(Lokal, "SELECT IDProjekt FROM Auftrag WHERE ID = @p0", auftrag)));
            Assert.Equal("Lüftung Keller", Wert(Lokal, "SELECT bezeichnung FROM Auftrag WHERE ID = @p0", auftrag));
            Assert.Equal(8L, Convert.ToInt64(Wert(Lokal, "SELECT SUM(anzahl) FROM Artikel WHERE IDAuftrag = @p0", auftrag)));

            // die Stückliste des Auftrags druckt, wie sie sich öffnet
            DateTime ab = DateTime.Now;
            // Set up before the menu click below: button_berechnen is clicked before
            // button_drucken, then the form is closed.
            BeantworteDialog("DruckStueckliste", f =>
            {
                Feld<Button>(f, "button_berechnen").PerformClick();
                Feld<Button>(f, "button_drucken").PerformClick();
                f.Close();
            });
            UI(() =>
            {
                // Find with true searches the whole tree for the key "A-" plus the order ID; [0]
                // throws if no node has it.
                hf.treeView_Hauptfenster.SelectedNode = hf.treeView_Hauptfenster.Nodes.Find("A-" + auftrag, true)[0];
                Feld<ToolStripMenuItem>(hf, "stücklisteToolStripMenuItem").PerformClick();
            });
            Assert.Empty(meldungen);
            ListenTests.NeuePdf(ab, " 9211 ");
        }
    

        [Fact]
        public void KundenversionPflegtNurFormteile9000Bis9999()
        {
            // Two parts with IDs inside the cleanup range: 9001 inside the customer range 9000 to
            // 9999, and 100 outside it.
            Sql("Formteile", "INSERT INTO Formteil (ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr) VALUES (93221, '9001', 'Bogen alt', 'a b r', 'Stk', ''), (93222, '100', 'Kanal Werk', 'a b l', 'm', '')");
            AccessHauptfenster();
            UI(() =>
            {
                // Einstellungen > Formteile
                BeantworteDialog("Formteilverwaltung", f =>
                {
                    ListView liste = Feld<ListView>(f, "listView_Formteile");
                    Action<string, string> eintragen = (nr, bezeichnung) =>
                    {
                        Feld<TextBox>(f, "txt_FormteilNr").Text = nr;
                        Feld<TextBox>(f, "txt_bezeichnung").Text = bezeichnung;
                        Feld<TextBox>(f, "txt_dimensionen").Text = "a b l";
                        Feld<ComboBox>(f, "combo_einheit").Text = "Stk";
                        Feld<Button>(f, "button_AddChange").PerformClick();
                    };
                    // Checked after the form closes: 9500 is stored, 9001 keeps ID 93221 with the
                    // new text, 8500 is not stored, and 100 is still there.
                    eintragen("9500", "Sonderteil");
                    BeantworteMeldung(DialogResult.Yes);
                    eintragen("9001", "Bogen neu");
                    BeantworteMeldung(DialogResult.OK);
                    eintragen("8500", "Werksteil");
                    liste.Items.Cast<ListViewItem>().Single(i => i.Text == "100").Selected = true;
                    BeantworteMeldung(DialogResult.OK);
                    // Delete key on the selected part 100; it must still be listed afterwards.
                    Aufruf(f, "listView_Formteile_KeyDown", liste, new KeyEventArgs(Keys.Delete));
                    Assert.Contains(liste.Items.Cast<ListViewItem>(), i => i.Text == "100");
                    f.Close();
                });
                Aufruf(hf, "formteileToolStripMenuItem_Click", null, EventArgs.Empty);
            });
            // The new part is looked for only within the cleanup range, so it must have an ID from
            // 93221 to 93230.
            Assert.Equal("Sonderteil", Wert("Formteile", "SELECT bezeichnung FROM Formteil WHERE formteilNr = '9500' AND ID BETWEEN 93221 AND 93230"));
            Assert.Equal("Bogen neu", Wert("Formteile", "SELECT bezeichnung FROM Formteil WHERE ID = 93221"));
            // No ID range here: 8500 must be absent from the whole table.
            Assert.Null(Wert("Formteile", "SELECT ID FROM Formteil WHERE formteilNr = '8500'"));
            Assert.Equal("Kanal Werk", Wert("Formteile", "SELECT bezeichnung FROM Formteil WHERE ID = 93222"));
        }
    }
}
