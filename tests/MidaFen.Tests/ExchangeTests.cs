using System;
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
        private Hauptfenster hf;
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "zenlato-exchange-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> meldungen = new List<string>();
        private System.Windows.Forms.Timer meldungsTimer;

        public ExchangeTests()
        {
            Directory.CreateDirectory(ordner);
            foreach (int id in new[] { 91501, 91502, 91503, 91504, 91505 }) Testdaten.Loesche(id);
        }

        public void Dispose()
        {
            UI(() =>
            {
                if (meldungsTimer != null) meldungsTimer.Stop();
                if (hf != null) hf.Close();
            });
            foreach (int id in new[] { 91501, 91502, 91503, 91504, 91505 }) Testdaten.Loesche(id);
            Directory.Delete(ordner, true);
        }

        // ---- Hilfen: was der Benutzer in den Dialogen tut

        /// <summary>Schließt jede Meldung mit OK und merkt sich ihren Text.</summary>
        private void MeldungenBestaetigen()
        {
            UI(() =>
            {
                meldungsTimer = new System.Windows.Forms.Timer();
                meldungsTimer.Interval = 100;
                meldungsTimer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                        {
                            meldungen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                            f.DialogResult = DialogResult.OK;
                            return;
                        }
                    }
                };
                meldungsTimer.Start();
            });
        }

        /// <summary>Wählt im nächsten Datei-Dialog (Öffnen oder Speichern) die Datei und bestätigt.</summary>
        private static void WaehleDatei(string pfad)
        {
            BeantworteDialog("DialogForm", f =>
            {
                FileDialog dialog = (FileDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = pfad;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            });
        }

        /// <summary>Wählt den Ordner "Aufträge" der Firma im Baum (Ebene 1).</summary>
        private static void WaehleAuftragsordner(Hauptfenster hf, int idFirma)
        {
            TreeNode firma = hf.treeView_Hauptfenster.Nodes.Find("F-" + idFirma, true)[0];
            firma.Expand();
            TreeNode auftraege = firma.Nodes[2];
            Assert.Equal("FirmenOrdnerAuftraege", auftraege.Tag);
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
            UI(() =>
            {
                WaehleAuftragsordner(hf, idFirma);
                BeantworteDialog("Import", f =>
                {
                    WaehleDatei(datei);
                    Klick(f, "button_Importfile");
                    Feld<TextBox>(f, "txt_Auftragsnummer").Text = auftragsnummer;
                    if (vorImport != null) vorImport(f);
                    Klick(f, "button_Import");
                    if (nachImport != null) nachImport(f);
                    Klick(f, "button_Beenden");
                });
                Feld<ToolStripMenuItem>(hf, "auftragImportierenToolStripMenuItem1").PerformClick();
            });
        }

        private static void Normen(Form f)
        {
            Feld<ComboBox>(f, "combo_blechnorm_eckig").Text = "Niederdruck AGL";
            Feld<ComboBox>(f, "combo_flanschnorm_eckig").Text = "Niederdruck AGL";
            Feld<ComboBox>(f, "combo_blechnorm_rund").Text = "DIN 24153 R3";
            Feld<ComboBox>(f, "combo_Material").Text = "verzinkt";
        }

        private static int NeuerAuftrag(int idFirma)
        {
            object id = Wert("ZenlaTo", "SELECT MAX(ID) FROM Auftrag WHERE IDFirma = @p0", idFirma);
            Assert.False(id is DBNull, "kein Auftrag importiert");
            return Convert.ToInt32(id);
        }

        /// <summary>Die Positionen eines Auftrags als "zaehler.subzaehler artikelNr anzahl a b a1 b1 e f r1 r2 l flansch1", sortiert.</summary>
        private static List<string> Positionen(int idAuftrag)
        {
            List<string> zeilen = new List<string>();
            using (var v = Verbindung("ZenlaTo"))
            using (var c = new MySqlConnector.MySqlCommand("SELECT zaehler, subzaehler, artikelNr, anzahl, a, b, a1, b1, e, f, r1, r2, l, Flanscha1b1 FROM Artikel WHERE IDAuftrag = @p0 ORDER BY zaehler, subzaehler", v))
            {
                c.Parameters.AddWithValue("@p0", idAuftrag);
                using (var r = c.ExecuteReader())
                    while (r.Read())
                    {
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
                TreeNode firma = hf.treeView_Hauptfenster.Nodes.Find("F-" + idFirma, true)[0];
                firma.Expand();
                Assert.NotEmpty(hf.treeView_Hauptfenster.Nodes.Find("A-" + idAuftrag, true));
            });
        }

        private static void Position(int idAuftrag, int zaehler, int subzaehler, string artikelNr, int anzahl, int a, int b, int l, string flansch)
        {
            Sql("ZenlaTo", "INSERT INTO Artikel (IDAuftrag, artikelNr, Flanscha1b1, Flanscha2b2, Flanscha3b3, material, zaehler, subzaehler, anzahl, a, b, a1, b1, e, f, n, r1, r2, l, isolierung, bemerkung, m2ges, m2Isol, lfmIsol, lfmRohr, status, calvevikNr, blechstaerke, profilabhebung1, profilabhebung2, fertigungauftrag, einkaufauftrag, einkauflager, artikelbezeichnung, einheit, typ, anlegdatum, m2gesOENORM6015_2006_07) " +
                "VALUES (@p0, @p1, @p2, @p2, '', 'verzinkt', @p3, @p4, @p5, @p6, @p7, 0, 0, 0, 0, 0, 0, 0, @p8, 0, 'Testposition', 1.25, 0, 0, 0, 'eigenerArtikel', '', '0,60', '', '', 0, 0, 0, 'Kanal', 'm2', '1', NOW(), 1.25)",
                idAuftrag, artikelNr, flansch, zaehler, subzaehler, anzahl, a, b, l);
        }

        // ---- J21 + J22 .mkv2

        [Fact]
        public void AuftragGehtAlsMkv2HinausUndKommtMitDenselbenPositionenWiederHerein()
        {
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
                    Assert.Equal("  8501 Lüftung Expor", liste.Items[0].Text);
                    liste.Items[0].Checked = true;
                    WaehleDatei(datei);
                    Klick(f, "button_Export");
                });
                Feld<ToolStripMenuItem>(hf, "auftragExportierenToolStripMenuItem1").PerformClick();
            });
            Assert.Empty(meldungen);
            string[] zeilen = File.ReadAllLines(datei);
            Assert.Equal("ZenlaTo V2 Export", zeilen[0]);
            Assert.Equal("=====", zeilen[4]);
            Assert.Equal(8, zeilen.Length);
            Assert.DoesNotContain("Lüftung", File.ReadAllText(datei));
            Assert.StartsWith("91501%91501%0%B%8501%Lüftung Export%", Encryption.DecryptString(zeilen[5], "255"));
            Assert.NotEqual("", Wert("ZenlaTo", "SELECT exportdatum FROM Auftrag WHERE ID = 91501"));

            // J22: Import in den Auftragsordner einer anderen Firma
            Importiere(91502, datei, "8503", vorImport: f =>
            {
                Assert.Equal("Lüftung Export", Feld<TextBox>(f, "txt_Ihrtext").Text);
                Assert.Equal("Niederdruck AGL", Feld<ComboBox>(f, "combo_blechnorm_eckig").Text);
            });
            Assert.Equal(new[] { "Auftrag wurde importiert!\n\nKeine weiteren Aufträge vorhanden!!!" }, meldungen);
            int neu = NeuerAuftrag(91502);
            Assert.NotEqual(91502, neu);
            Assert.Equal("8503", Wert("ZenlaTo", "SELECT auftragsnummer FROM Auftrag WHERE ID = @p0", neu));
            Assert.Equal(Positionen(91501), Positionen(neu));
            Assert.Equal(2, Positionen(neu).Count);
            ImBaum(91502, neu);
        }
    }
}
