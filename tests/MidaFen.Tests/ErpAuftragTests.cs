/*
 * End-to-end tests of the order context-menu actions. Auftrag seeds a company, project and order
 * with three positions in ZenlaTo and one matching article in CalveVikProd6. Each test then opens
 * the window and registers answers for the dialogs it expects. Menue expands the company node and
 * fires a menu item on the order. The results are read back from ZenlaTo, CalveVikProd6 or
 * MKV2Live. Aufraeumen runs in both the constructor and Dispose, so rows left by an aborted run
 * cannot change the outcome.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J24: Auftrag nach CalveVik (Export, Disposition) über den ERP-Webservice und Übertragung ins Webportal MKV2Live.</summary>
    public class ErpAuftragTests : IDisposable
    {
        private Hauptfenster hf;

        public ErpAuftragTests()
        {
            Aufraeumen();
        }

        public void Dispose()
        {
            if (hf != null) UI(() => hf.Close());
            Aufraeumen();
        }

        /// <summary>
        /// Child rows go first: AUFTRAGPOS before AUFTRAG, and MKV2Live Artikel before Auftrag,
        /// since the child deletes find their rows through the parent table.
        /// </summary>
        private static void Aufraeumen()
        {
            Sql("CalveVikProd6", "DELETE FROM AUFTRAGPOS WHERE AUFTRAG IN (SELECT AUFTRAG FROM AUFTRAG WHERE ihrtext LIKE 'ERP-Test 950%')");
            Sql("CalveVikProd6", "DELETE FROM AUFTRAG WHERE ihrtext LIKE 'ERP-Test 950%'");
            Sql("CalveVikProd6", "DELETE FROM ARTIKEL_V WHERE ARTIKEL LIKE 'ZT-950%'");
            // The mapping tests insert IDs in this range, for example 95001 in the disposition
            // test.
            Sql("ZenlaTo", "DELETE FROM CalveVikMapping WHERE ID BETWEEN 95001 AND 95009");
            Sql("MKV2Live", "DELETE FROM Artikel WHERE IDAuftrag IN (SELECT ID FROM Auftrag WHERE bestellnummer = 'WT95001')");
            Sql("MKV2Live", "DELETE FROM Auftrag WHERE bestellnummer = 'WT95001'");
            Testdaten.Loesche(95001);
        }

        /// <summary>Firma, Projekt P95001 und Auftrag 95001 mit Kundenadresse; Positionen 1 (CalveVik-Artikel), 2 (CalveVik unbekannt), 3 (ohne Nummer).</summary>
        private static void Auftrag()
        {
            Testdaten.Firma(95001, "Testfirma ERP");
            Testdaten.Projekt(95001, 95001, "ERP-Projekt");
            Testdaten.Auftrag(95001, 95001, 95001, "9501", "ERP-Test 9501");
            // The export test expects only 10001.001 in the CalveVik ADRESSE, the part after the
            // separator.
            Sql("ZenlaTo", "UPDATE Auftrag SET adresse = 'Kunde | 10001.001' WHERE ID = 95001");
            // Position 1 exists in CalveVik, position 2 does not, and position 3 has no number at
            // all.
            string[] nummern = { "ZT-95001-K", "ZT-95001-X", "" };
            // anzahl is pos + 1, so the positions carry 2, 3 and 4. The transfer test expects
            // exactly that list, and the export writes MENGE 2 for position 1.
            for (int pos = 1; pos <= 3; pos++)
                Sql("ZenlaTo", "INSERT INTO Artikel (IDAuftrag, zaehler, subzaehler, artikelNr, anzahl, a, b, a1, b1, e, f, n, r1, r2, l, Flanscha1b1, Flanscha2b2, Flanscha3b3, " +
                    "profilabhebung1, profilabhebung2, blechstaerke, isolierung, bemerkung, m2ges, m2gesOENORM6015_2006_07, m2Isol, lfmIsol, lfmRohr, typ, material, status, artikelbezeichnung, einheit, calvevikNr, anlegdatum) " +
                    "VALUES (95001, @p0, 0, '10', @p1, 500, 300, 0, 0, 0, 0, 0, 0, 0, 1250, 'P20', 'P20', '', '', '', '0,8', 0, '', 1.5, 1.5, 0, 0, 0, '', 'verzinkt', '', 'Kanal', 'Stk', @p2, NOW())",
                    pos, pos + 1, nummern[pos - 1]);
            // Only ZT-95001-K is created here, which makes ZT-95001-X the unknown article in the
            // export test.
            Sql("CalveVikProd6", "INSERT INTO ARTIKEL_V (ARTIKEL, MANDANT, NAME, VBME, FERTIGUNG, DISPO_AUFTRAG, EINKAUF, NOAUFSTUELI, DISPO_LAGER, AKTIV) " +
                "VALUES ('ZT-95001-K', 'WERK-NORD', 'Kanal verzinkt', 'Stk', '1', '1', '0', '0', '0', 1)");
        }

        private void Menue(string menuepunkt)
        {
            UI(() =>
            {
                // The order node sits below the company node, so the search covers all children
                // and the subtree is expanded before the context menu is used.
                hf.treeView_Hauptfenster.Nodes.Find("F-95001", true)[0].ExpandAll();
                Kontextmenue(hf, "A-95001", menuepunkt);
            });
        }

        /// <summary>Die Texte der Meldungen, die der Benutzer der Reihe nach mit OK bestätigt.</summary>
        private static System.Collections.Generic.List<string> BestaetigeMeldungen(int anzahl)
        {
            // The answer has to be registered before the action that opens the boxes.
            var texte = new System.Collections.Generic.List<string>();
            // ok is declared as null first so that the lambda can register itself again.
            Action<Form> ok = null;
            ok = f =>
            {
                texte.Add(Feld<string>(f, "msgbox_text"));   // Monos MessageBoxForm zeichnet den Text selbst
                // While this box is still open, the handler re-registers itself until anzahl boxes
                // are answered. With anzahl 2, the first box records its text and re-registers,
                // and the second one only records.
                if (--anzahl > 0) BeantworteDialog("MessageBoxForm", ok);
                f.DialogResult = DialogResult.OK;
            };
            BeantworteDialog("MessageBoxForm", ok);
            return texte;
        }

        [Fact]
        public void ExportNachCalveVikLegtAuftragMitPositionenAnUndSchreibtNummerZurueck()
        {
            Auftrag();
            hf = Hauptfenster();

            // Two boxes are expected: one naming the article CalveVik does not know, then the new
            // order number.
            var meldungen = BestaetigeMeldungen(2);
            Menue("exportNachCalveVikToolStripMenuItem");

            string nummer = (string)Wert("ZenlaTo", "SELECT applusnummer FROM Auftrag WHERE ID = 95001");
            Assert.Matches("^[0-9]{8}$", nummer);
            // Testdaten sets disponiert to x. The export must clear it and leave the date for the
            // disposition.
            Assert.Equal("", Wert("ZenlaTo", "SELECT disponiert FROM Auftrag WHERE ID = 95001"));
            Assert.Contains("<AUFTRAG>" + nummer + "</AUFTRAG>", (string)Wert("ZenlaTo", "SELECT applusreturncode FROM Auftrag WHERE ID = 95001"));
            Assert.Equal("WERK-NORD|P95001|ERP-Test 9501|1|10001.001", Wert("CalveVikProd6", "SELECT CONCAT_WS('|', MANDANT, PROJEKT, ihrtext, STATUS, ADRESSE) FROM AUFTRAG WHERE AUFTRAG = @p0", nummer));
            // nur Position 1: Position 2 kennt CalveVik nicht, Position 3 hat keine CalveVik-Nummer
            Assert.Equal("1|ZT-95001-K|2.0000|Kanal verzinkt|1.0|Stk", Wert("CalveVikProd6", "SELECT GROUP_CONCAT(CONCAT_WS('|', POSITION, ARTIKEL, MENGE, NAME, USERPOS, VKME)) FROM AUFTRAGPOS WHERE AUFTRAG = @p0", nummer));
            Assert.Contains("ZT-95001-X", meldungen[0]);
            Assert.Contains("Neuer Auftrag mit " + nummer, meldungen[1]);
        }

        [Fact]
        public void AuftragDisponierenTraegtDatumEinUndSendetZuschnittnummer()
        {
            Auftrag();
            // This mapping points ZT-95001-K to the cutting number ZT-95001-Z, which the
            // disposition must send in its place.
            Sql("ZenlaTo", "INSERT INTO CalveVikMapping (ID, applusnummer, zuschnittnummer) VALUES (95001, 'ZT-95001-K', 'ZT-95001-Z')");
            hf = Hauptfenster();

            BestaetigeMeldungen(2);
            Menue("auftragDisponierenToolStripMenuItem");

            // The disposition date is stored as text in dd.MM.yyyy form.
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), Wert("ZenlaTo", "SELECT disponiert FROM Auftrag WHERE ID = 95001"));
            string nummer = (string)Wert("ZenlaTo", "SELECT applusnummer FROM Auftrag WHERE ID = 95001");
            Assert.Equal("ZT-95001-Z", Wert("CalveVikProd6", "SELECT ARTIKEL FROM AUFTRAGPOS WHERE AUFTRAG = @p0", nummer));
        }

        [Fact]
        public void AuftragUebertragenLegtBestellungInMkv2LiveAn()
        {
            Auftrag();
            hf = Hauptfenster();

            // ohne Webportal-Zugang kein Menüpunkt; mit ihm (wie User.ini ihn in der Live-Variante gibt) füllt er das Formular
            Assert.Throws<Exception>(() => Menue("auftragÜbertragenToolStripMenuItem"));
            // Setting the portal company and user on the window makes the menu item available.
            UI(() => { hf.MKV2Firma = "Testfirma ERP"; hf.MKV2User = "kunde"; });
            // The WebTransfer answer must be in place before the menu item opens the form.
            BeantworteDialog("WebTransfer", f =>
            {
                Feld<TextBox>(f, "txt_bestellnummer").Text = "WT95001";
                Feld<Button>(f, "button_uebertragen").PerformClick();
            });
            Menue("auftragÜbertragenToolStripMenuItem");

            object id = Wert("MKV2Live", "SELECT ID FROM Auftrag WHERE bestellnummer = 'WT95001' AND status = 'neue Bestellung' AND auftragsnummer = '9501' AND bezeichnung = 'ERP-Test 9501' AND firma = 'Testfirma ERP' AND bearbeiter = 'kunde'");
            Assert.NotNull(id);
            // All three positions arrive, including the two that the CalveVik export skips.
            Assert.Equal("2,3,4", Wert("MKV2Live", "SELECT GROUP_CONCAT(anzahl ORDER BY zaehler) FROM Artikel WHERE IDAuftrag = @p0", id));
        }
    }
}
