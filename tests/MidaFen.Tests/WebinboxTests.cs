/*
 * Covers the inbox of web orders read from the MKV2Live database. Orders are seeded there
 * directly, and the main window counts the new ones on its Bestellungen button. Their status can
 * be changed by right click in the list, and dragging an order onto a firm's order folder turns it
 * into a ZenlaTo order with positions and a log entry. The constructor switches MK2.ini to
 * MKV2Live-aktiv and Dispose writes back the saved text. Aufraeumen runs at both start and end, so
 * rows left by an earlier run cannot change the counts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J5: Web-Bestellungen aus MKV2Live: Anzahl am Knopf, Liste mit Status, Auftrag per Ziehen in einen Auftragsordner.</summary>
    public class WebinboxTests : IDisposable
    {
        private Hauptfenster hf;
        /// <summary>
        /// MK2.ini lies one folder above Arbeitsordner.
        /// </summary>
        private readonly string ini = Path.Combine(Arbeitsordner, "..", "MK2.ini");
        private readonly string iniVorher;

        public WebinboxTests()
        {
            // The text is kept exactly as read so Dispose can restore it.
            iniVorher = File.ReadAllText(ini);
            File.WriteAllText(ini, iniVorher.Replace("MKV2Live-inaktiv", "MKV2Live-aktiv"));
            // Cleaning before the test as well removes rows an aborted earlier run left behind,
            // which would raise the count on the button.
            Aufraeumen();
        }

        public void Dispose()
        {
            if (hf != null) UI(() => hf.Close());
            File.WriteAllText(ini, iniVorher);
            Aufraeumen();
        }

        private static void Aufraeumen()
        {
            // Articles are deleted before their orders; the range 94001 to 94009 covers every web
            // order these tests create.
            Sql("MKV2Live", "DELETE FROM Artikel WHERE IDAuftrag BETWEEN 94001 AND 94009");
            Sql("MKV2Live", "DELETE FROM Auftrag WHERE ID BETWEEN 94001 AND 94009");
            // Log rows are matched by the order number pattern W9400 inside their description.
            Sql("ZenlaTo", "DELETE FROM Log WHERE beschreibung LIKE '%Bestellung (Nr/Bez): W9400%'");
            Testdaten.Loesche(94001);
        }

        private static void Webbestellung(int id, string bezeichnung)
        {
            // Each web order gets auftragsnummer and bestellnummer W plus its id, e.g. W94003,
            // status neue Bestellung, customer Webkunde GmbH and 3.5 m² in total.
            Sql("MKV2Live", "INSERT INTO Auftrag (ID, auftragsnummer, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, adresse, typ, anlegdatum, " +
                "dichtmittel, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, bestelltext, bestellnummer, bestelldatum, firma) " +
                "VALUES (@p0, @p1, 'B', @p2, '', '', '30.12.2026', 3.5, '', 'neue Bestellung', 'Baustelle 1', 'Auftrag', NOW(), '', '7', 'Niederdruck AGL', 'Niederdruck AGL', 'DIN 24153 R3', '', 'WERK-NORD', 'verzinkt', 'kunde', 'bitte rasch', @p3, NOW(), 'Webkunde GmbH')",
                id, "W" + id, bezeichnung, "W" + id);
            // Positions 1 and 2 follow, each with ID id * 10 + pos (940031 and 940032 for 94003),
            // count 2, length 1250 and 1.75 m², together the 3.5 of the order.
            for (int pos = 1; pos <= 2; pos++)
                Sql("MKV2Live", "INSERT INTO Artikel (ID, IDAuftrag, artikelNr, Flanscha1b1, Flanscha2b2, Flanscha3b3, material, zaehler, subzaehler, anzahl, a, b, a1, b1, e, f, n, r1, r2, l, " +
                    "isolierung, bemerkung, m2ges, m2Isol, lfmIsol, lfmRohr, status, blechstaerke, profilabhebung1, profilabhebung2, artikelbezeichnung, einheit, typ, anlegdatum) " +
                    "VALUES (@p0, @p1, '10', 'P20', 'P20', '', 'verzinkt', @p2, 0, 2, 500, 300, 0, 0, 0, 0, 0, 0, 0, 1250, 0, '', 1.75, 0, 0, 0, '', '0,8', '', '', 'Kanal', 'Stk', '', NOW())",
                    id * 10 + pos, id, pos);
        }

        private Bestellungen BestellungenOeffnen()
        {
            // The button handler is invoked directly; the first Bestellungen control then found in
            // Panel2 of the main split container is returned, or null when there is none.
            Aufruf(hf, "toolStripSplitButton_Bestellungen_ButtonClick", null, EventArgs.Empty);
            foreach (Control c in Feld<SplitContainer>(hf, "splitContainer_Hauptfenster").Panel2.Controls)
                if (c is Bestellungen) return (Bestellungen)c;
            return null;
        }

        [Fact]
        public void NeueWebbestellungenStehenAmKnopfUndStatusWirdGespeichert()
        {
            Webbestellung(94001, "Webauftrag Eins");
            Webbestellung(94002, "Webauftrag Zwei");
            hf = Hauptfenster();

            UI(() =>
            {
                // Both seeded orders have status neue Bestellung, so the button shows 2.
                Assert.Equal("Bestellungen (2)", Feld<ToolStripSplitButton>(hf, "toolStripSplitButton_Bestellungen").Text);

                Bestellungen liste = BestellungenOeffnen();
                ListView lv = Feld<ListView>(liste, "listView_Bestellungen");
                ListViewItem eintrag = null;
                foreach (ListViewItem i in lv.Items)
                    if (i.Text == "W94002") eintrag = i;
                // Sub-item 1 holds number and name, 2 the position count and 5 the status.
                Assert.Equal("W94002 -- Webauftrag Zwei", eintrag.SubItems[1].Text);
                Assert.Equal("2", eintrag.SubItems[2].Text);
                Assert.Equal("neue Bestellung", eintrag.SubItems[5].Text);

                // Rechtsklick auf die Zeile, Status → in Bearbeitung
                Rectangle r = eintrag.Bounds;
                // A right mouse-up a few pixels inside the row's bounds must make that row the
                // current one in aktLVI before the status item is clicked.
                Aufruf(liste, "listView_Bestellungen_MouseUp", lv, new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + 3, 0));
                Assert.Same(eintrag, liste.aktLVI);
                Feld<ToolStripMenuItem>(liste, "inBearbeitungToolStripMenuItem").PerformClick();
                Feld<ContextMenuStrip>(liste, "contextMenuStrip_Bestellungen").Close();

                // After the change only one order still counts as new.
                pruefe(hf);
            });
            // The new status is written back to MKV2Live.
            Assert.Equal("in Bearbeitung", Wert("MKV2Live", "SELECT status FROM Auftrag WHERE ID = 94002"));
        }

        [Fact]
        public void GezogeneWebbestellungWirdAuftragDerFirmaMitPositionenUndLogeintrag()
        {
            Webbestellung(94003, "Webauftrag Drei");
            Testdaten.Firma(94001, "Testfirma Web");
            Testdaten.Auftrag(94001, 94001, 0, "9401", "Bestand");
            hf = Hauptfenster();

            // Fills in order number 9402 and confirms when the transfer dialog appears during the
            // drop below.
            BeantworteDialog("NeuerAuftragWebTransfer", f =>
            {
                Feld<TextBox>(f, "txt_auftragsnummer").Text = "9402";
                Feld<Button>(f, "button_anlegen").PerformClick();
            });
            UI(() =>
            {
                Bestellungen liste = BestellungenOeffnen();
                Bestellung bestellung = null;
                foreach (ListViewItem i in Feld<ListView>(liste, "listView_Bestellungen").Items)
                    if (i.Text == "W94003") bestellung = (Bestellung)i.Tag;

                // der Ordner "Aufträge" direkt unter der Firma
                TreeView baum = hf.treeView_Hauptfenster;
                TreeNode firma = baum.Nodes.Find("F-94001", true)[0];
                firma.Expand();
                TreeNode ordner = null;
                foreach (TreeNode n in firma.Nodes)
                    if (n.Text == "Aufträge") ordner = n;
                baum.SelectedNode = ordner;
                // DragEventArgs carries screen coordinates, so a point just inside the folder's
                // bounds is converted with PointToScreen.
                Point p = baum.PointToScreen(new Point(ordner.Bounds.X + 5, ordner.Bounds.Y + 3));
                DragEventArgs ziehen = new DragEventArgs(new DataObject(bestellung), 0, p.X, p.Y, DragDropEffects.Copy, DragDropEffects.None);
                Aufruf(hf, "treeView_Hauptfenster_DragOver", baum, ziehen);
                // DragOver must accept the order as a copy before DragDrop is called with the same
                // arguments.
                Assert.Equal(DragDropEffects.Copy, ziehen.Effect);
                Aufruf(hf, "treeView_Hauptfenster_DragDrop", baum, ziehen);
            });

            // The order lands directly under the firm with IDProjekt 0 and takes its name and
            // bestelltext from the web order.
            object id = Wert("ZenlaTo", "SELECT ID FROM Auftrag WHERE IDFirma = 94001 AND IDProjekt = 0 AND auftragsnummer = '9402' AND bezeichnung = 'Webauftrag Drei' AND typ = 'Auftrag' AND bestelltext = 'bitte rasch'");
            Assert.NotNull(id);
            // Both positions arrive with count 2, length 1250 and area 1.75, which REPLACE writes
            // with a decimal comma; rows are joined by "|".
            Assert.Equal("1:2:1250:1,75|2:2:1250:1,75", Wert("ZenlaTo",
                "SELECT GROUP_CONCAT(CONCAT_WS(':', zaehler, anzahl, l, REPLACE(m2ges, '.', ',')) ORDER BY zaehler SEPARATOR '|') FROM Artikel WHERE IDAuftrag = @p0", id));
            // Exactly one INSERT log entry names the new order together with the web order's
            // number, name and customer.
            Assert.Equal(1L, Wert("ZenlaTo", "SELECT COUNT(*) FROM Log WHERE aktion = 'INSERT' AND beschreibung LIKE '%Webauftrag Drei  aus Bestellung (Nr/Bez): W94003/Webauftrag Drei   von Webkunde GmbH'"));
        }

        private static void pruefe(Hauptfenster hf)
        {
            // Reads the new orders again, so the button text reflects the status change.
            hf.pruefeNeueBestellungen();
            Assert.Equal("Bestellungen (1)", Feld<ToolStripSplitButton>(hf, "toolStripSplitButton_Bestellungen").Text);
        }
    }
}
