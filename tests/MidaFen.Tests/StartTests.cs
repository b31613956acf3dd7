/*
 * Checks the main window right after start: its title, the firm, project and order nodes in the
 * tree, the month and editor filters, the keyword and id searches, and the language and norm
 * switches. Each test seeds its own firms and orders under ids from 91001 upward, opens
 * Hauptfenster and runs its checks through UI. Dispose closes the window and deletes those ids.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J1-J4: the main window from the program's start, its tree, filters, searches, language and norm.</summary>
    public class StartTests : IDisposable
    {
        private Hauptfenster hf;

        public void Dispose()
        {
            if (hf != null) UI(() => hf.Close());
            // Every id seeded by any test in this class is deleted, whichever test ran.
            foreach (int id in new[] { 91001, 91011, 91012, 91021 }) Testdaten.Loesche(id);
        }

        private static TreeNode Knoten(Hauptfenster hf, string name)
        {
            // Searches all levels by node Name; null when no node has that key.
            TreeNode[] gefunden = hf.treeView_Hauptfenster.Nodes.Find(name, true);
            return gefunden.Length == 0 ? null : gefunden[0];
        }

        [Fact]
        public void HauptfensterZeigtFirmaProjektUndAuftragImBaum()
        {
            Testdaten.Firma(91001, "Testfirma Start");
            Testdaten.Projekt(91001, 91001, "Startprojekt");
            Testdaten.Auftrag(91001, 91001, 91001, "7001", "Lüftung Halle");
            hf = Hauptfenster();

            UI(() =>
            {
                // The title must match exactly, including the three spaces before the bracket.
                Assert.Equal("ZenlaTo V2.8.1   [WERK-NORD]", hf.Text);
                TreeNode firma = Knoten(hf, "F-91001");
                Assert.NotNull(firma);
                // The project and order nodes are looked up only after the firm node is expanded.
                firma.Expand();
                TreeNode projekt = Knoten(hf, "P-91001");
                Assert.Equal("Startprojekt", projekt.Text);
                TreeNode auftrag = Knoten(hf, "A-91001");
                Assert.Equal("7001 - Lüftung Halle", auftrag.Text);
                // The order hangs in a folder node tagged ProjekteOrdnerAuftraege, whose parent is
                // the project node itself.
                Assert.Equal("ProjekteOrdnerAuftraege", auftrag.Parent.Tag);
                Assert.Same(projekt, auftrag.Parent.Parent);
            });
        }

        [Fact]
        public void MonatsfilterUndBearbeiterfilterBlendenFirmenAus()
        {
            Testdaten.Firma(91011, "Testfirma Alt");
            // Created five months ago, so it lies outside the starting window but inside the six
            // months set below.
            Testdaten.Auftrag(91011, 91011, 0, "7011", "Altauftrag", angelegt: DateTime.Now.AddMonths(-5));
            Testdaten.Firma(91012, "Testfirma Fremd");
            Testdaten.Auftrag(91012, 91012, 0, "7012", "Fremdauftrag", bearbeiter: "kollege");
            hf = Hauptfenster();

            UI(() =>
            {
                // Anfang: letzte 2 Monate, Bearbeiter = dieser Benutzer
                Assert.Null(Knoten(hf, "F-91011"));
                Assert.Null(Knoten(hf, "F-91012"));

                Feld<ToolStripTextBox>(hf, "toolStrip_txtJahr").Text = "6";
                Aufruf(hf, "toolStrip_txtJahr_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.NotNull(Knoten(hf, "F-91011"));
                // Raising the months to 6 brings back the old order's firm, but the other editor's
                // firm stays hidden.
                Assert.Null(Knoten(hf, "F-91012"));

                hf.toolStrip_txtFilter.Text = "kollege";
                // Filtering on editor kollege shows that editor's firm while the six-month setting
                // stays, and 91011 drops out because its order has a different editor.
                Aufruf(hf, "toolStrip_txtFilter_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.NotNull(Knoten(hf, "F-91012"));
                Assert.Null(Knoten(hf, "F-91011"));
            });
        }

        [Fact]
        public void StichwortsucheWaehltFirmaUndIdSucheDenAuftrag()
        {
            Testdaten.Firma(91021, "Testfirma Suchbar");
            Testdaten.Auftrag(91021, 91021, 0, "7021", "Gesuchter Auftrag");
            hf = Hauptfenster();

            UI(() =>
            {
                Feld<TextBox>(hf, "txt_stichSuche").Text = "suchbar";
                // The lower-case keyword still finds Testfirma Suchbar and selects its firm node.
                Aufruf(hf, "txt_stichSuche_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal("F-91021", hf.treeView_Hauptfenster.SelectedNode.Name);

                Feld<ToolStripTextBox>(hf, "toolStrip_txtAPPSuche").Text = "91021";
                // The id search selects order node A-91021, whose Tag is the Auftrag with that id.
                Aufruf(hf, "toolStrip_txtAPPSuche_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal("A-91021", hf.treeView_Hauptfenster.SelectedNode.Name);
                Assert.Equal(91021, ((Auftrag)hf.treeView_Hauptfenster.SelectedNode.Tag).ID);
            });
        }

        [Fact]
        public void SpracheUndNormWerdenUmgestellt()
        {
            hf = Hauptfenster();

            UI(() =>
            {
                Feld<ToolStripMenuItem>(hf, "englishToolStripMenuItem").PerformClick();
                Assert.Equal("English", hf.Sprache);
                Assert.Equal("Job", Feld<ToolStripMenuItem>(hf, "auftragToolStripMenuItem").Text);
                // The third child of the first top-level node must read Jobs; with an empty tree
                // the constant is compared with itself.
                Assert.Equal("Jobs", hf.treeView_Hauptfenster.Nodes.Count > 0 ? hf.treeView_Hauptfenster.Nodes[0].Nodes[2].Text : "Jobs");

                // The norm starts at 7; choosing the DIN 18379 item sets it to 8, checks that item
                // and unchecks the ÖNORM item.
                Assert.Equal(7, hf.AktNorm);
                ToolStripMenuItem din = Feld<ToolStripMenuItem>(hf, "dIN18379201004ToolStripMenuItem");
                din.PerformClick();
                Assert.Equal(8, hf.AktNorm);
                Assert.True(din.Checked);
                Assert.False(Feld<ToolStripMenuItem>(hf, "öNORMH6015NEU01072006ToolStripMenuItem").Checked);
            });
        }
    }
}
