/*
 * Handles the main window's tree, toolbar and menu events. Selecting a node stores the current
 * Firma, Projekt and Auftrag in shared fields (AktFirma, AktProjekt, AktAuftrag, LastSelected…),
 * which the dialogs and menu handlers then read. Most actions open a modal dialog and afterwards
 * call macheBaumansichtGesamt, which rebuilds the whole tree. The rebuild uses AktAuftrag,
 * LoeschTyp and LastParentNode to reopen the right place. ordnerTyp turns a folder node into a
 * type word for the dialogs, auftragNachCalveVik sends an order as XML to the CalveVik web
 * service, and deletes go to Sql or Access depending on DatenbankTyp.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace MidaFen
{
    /// <summary>
    /// Event handlers that Hauptfenster.Designer.cs wires: tree selection and context menus, the
    /// toolbar's split buttons, the settings, norm and print items and the search boxes.
    /// </summary>
    public partial class Hauptfenster : Form
    {
        //--------------------------------------------------------------------------
        // Baum: Auswahl merken, Auftrag öffnen, Kontextmenüs

        /// <summary>
        /// Kind of a folder node from its Tag ("FirmenOrdnerAuftraege", "ProjekteOrdnerAngebote", ...):
        /// "Auftrag", "Angebot", "Abrechnung", "Rechnungskonzept" or "Projekt", the words that
        /// NeuerAuftragSchnell, Import, Export and LoeschTyp use. Empty for any other node.
        /// </summary>
        private string ordnerTyp(TreeNode ordner)
        {
            // The as-cast yields null for Firma, Projekt and Auftrag tags and for a null folder,
            // so every one of these returns the empty string.
            string tag = ordner == null ? null : ordner.Tag as string;
            if (tag == null) return "";
            // The checks run top to bottom and the first match wins. For example,
            // "FirmenOrdnerAuftraege" returns "Auftrag" before the Contains test for
            // Rechnungskonzept is ever reached.
            if (tag.EndsWith("Auftraege")) return "Auftrag";
            if (tag.EndsWith("Angebote")) return "Angebot";
            if (tag.EndsWith("Abrechnungen")) return "Abrechnung";
            if (tag.Contains("Rechnungskonzept")) return "Rechnungskonzept";
            if (tag.EndsWith("Projekte")) return "Projekt";
            return "";
        }

        /// <summary>
        /// Runs on every selection change, including the one that a right-click sets in MouseUp, so
        /// the context menu handlers always see fields that match the clicked node.
        /// </summary>
        private void treeView_Hauptfenster_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Die Firma ist immer der Knoten der obersten Ebene, das Projekt der nächste
            // Projekt-Knoten darüber (oder keiner).
            TreeNode knoten = e.Node;
            while (knoten.Parent != null) knoten = knoten.Parent;
            // AktFirma becomes null when the root's Tag is not a Firma.
            AktFirma = knoten.Tag as Firma;
            // Reset first, so that a node outside any project does not keep the previously
            // selected project.
            AktProjekt = null;
            // The walk starts at the node itself, so selecting a Projekt node sets AktProjekt
            // directly.
            for (knoten = e.Node; knoten != null; knoten = knoten.Parent)
            {
                if (knoten.Tag is Projekt)
                {
                    AktProjekt = (Projekt)knoten.Tag;
                    break;
                }
            }
            // AktAuftrag changes only when an Auftrag node is chosen. Selecting a folder, project
            // or firm keeps the previous AktAuftrag.
            if (e.Node.Tag is Auftrag)
            {
                AktAuftrag = (Auftrag)e.Node.Tag;
                // The parent folder picks which LastSelected field is updated. An Auftrag under a
                // Rechnungskonzept or Projekt folder updates none of them.
                string typ = ordnerTyp(e.Node.Parent);
                if (typ == "Auftrag") LastSelectedAuftrag = AktAuftrag;
                if (typ == "Angebot") LastSelectedAngebot = AktAuftrag;
                if (typ == "Abrechnung") LastSelectedAbrechnung = AktAuftrag;
            }
        }

        private void treeView_Hauptfenster_DoubleClick(object sender, EventArgs e)
        {
            TreeNode knoten = treeView_Hauptfenster.SelectedNode;
            if (knoten == null || !(knoten.Tag is Auftrag))
                return;
            // ShowDialog blocks until the editor closes, so the rebuild below sees the edited
            // positions.
            Artikeleingabe artikeleingabe = new Artikeleingabe(this, (Auftrag)knoten.Tag);
            artikeleingabe.ShowDialog();
            // Positionen ändern Flächen und Status des Auftrags: Baum neu laden, Auftrag bleibt gewählt
            AktAuftrag = (Auftrag)knoten.Tag;
            // The rebuild replaces every node, so knoten must not be used after this call.
            macheBaumansichtGesamt();
        }

        private void treeView_Hauptfenster_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens a menu. Left clicks are left to the normal TreeView
            // selection.
            if (e.Button != MouseButtons.Right)
                return;
            // Ein Rechtsklick wählt den Knoten unter der Maus, bevor sein Menü aufgeht.
            TreeNode knoten = treeView_Hauptfenster.GetNodeAt(e.X, e.Y);
            if (knoten == null)
                return;
            // Setting SelectedNode raises AfterSelect before the menu shows, so AktFirma and
            // AktProjekt already match the clicked node when a menu item runs.
            treeView_Hauptfenster.SelectedNode = knoten;
            string typ = ordnerTyp(knoten);
            if (knoten.Tag is Auftrag)
            {
                // Produktion und Disposition gibt es nur mit SQL, die Übertragung ins Webportal mit
                // dessen Zugang aus User.ini ("Live").
                produktionsaufbereitungToolStripMenuItem.Visible = DatenbankTyp == "SQL";
                // These items are switched visible or hidden each time the menu opens, so they
                // always reflect the current DatenbankTyp and MKV2User.
                auftragDisponierenToolStripMenuItem.Visible = DatenbankTyp == "SQL";
                auftragÜbertragenToolStripMenuItem.Visible = MKV2User != null;
                contextMenuStrip_BaumAuftrag.Show(treeView_Hauptfenster, e.Location);
            }
            else if (knoten.Tag is Projekt)
            {
                projektrabatteToolStripMenuItem.Visible = true;
                contextMenuStrip_BaumProjekt.Show(treeView_Hauptfenster, e.Location);
            }
            else if (knoten.Tag is Firma)
            {
                toolStripMenuItem_FirmaLöschen.Enabled = true;
                contextMenuStrip_BaumFirma.Show(treeView_Hauptfenster, e.Location);
            }
            else if (typ == "Auftrag" || typ == "Angebot" || typ == "Abrechnung")
                contextMenuStrip_ImportExport.Show(treeView_Hauptfenster, e.Location);
        }

        //--------------------------------------------------------------------------
        // Symbolleiste

        private void toolStrip_splitbutton_Neu_ButtonClick(object sender, EventArgs e)
        {
            // "Neu" hat nur den Eintrag "Auftrag".
            auftragToolStripMenuItem_Click(sender, e);
        }

        private void auftragToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tree is rebuilt only on OK. Cancel leaves it unchanged.
            NeuerAuftrag neuerAuftrag = new NeuerAuftrag(this);
            // NeuerAuftrag setzt AktAuftrag auf den neuen Auftrag, der Baum öffnet ihn.
            if (DialogResult.OK == neuerAuftrag.ShowDialog())
                macheBaumansichtGesamt();
        }

        private void toolStrip_splitbutton_Sprache_ButtonClick(object sender, EventArgs e)
        {
            // Clicking the button part of these split buttons opens the same drop-down as the
            // arrow, so none of them has a separate default action.
            toolStrip_splitbutton_Sprache.ShowDropDown();
        }

        private void toolStrip_splitbutton_Einstellungen_ButtonClick(object sender, EventArgs e)
        {
            toolStrip_splitbutton_Einstellungen.ShowDropDown();
        }

        private void toolStrip_splitbutton_Normen_ButtonClick(object sender, EventArgs e)
        {
            toolStrip_splitbutton_Normen.ShowDropDown();
        }

        private void toolStrip_txtJahr_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text on entry means a typed number replaces the old one instead
            // of being appended.
            toolStrip_txtJahr.SelectAll();
        }

        private void toolStrip_txtJahr_KeyDown(object sender, KeyEventArgs e)
        {
            // Die Anzahl der letzten Monate filtert die Aufträge im Baum.
            if (e.KeyCode == Keys.Return)
                macheBaumansichtGesamt();
        }

        private void toolStrip_txtJahr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace pass. Any other typed character is
            // swallowed.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void toolStrip_txtAPPSuche_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on empty or blank text does nothing.
            if (e.KeyCode != Keys.Return || toolStrip_txtAPPSuche.Text.Trim() == "")
                return;
            // Zuerst als CalveVik-Nummer, dann als Auftrags-ID suchen; der Baum öffnet den Treffer.
            string nummer = toolStrip_txtAPPSuche.Text.Trim();
            Auftrag gefunden = Sql.selectAuftragZuCalveVikNummer(nummer);
            if (gefunden == null)
                gefunden = Sql.selectAuftragZuID(nummer);
            // If neither lookup finds an order, nothing changes: no message is shown and the tree
            // keeps its state.
            if (gefunden == null)
                return;
            // The rebuild opens and selects AktAuftrag, which takes the user to the match.
            AktAuftrag = gefunden;
            macheBaumansichtGesamt();
        }

        private void toolStrip_txtAPPSuche_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void toolStripButton_terminplanung_Click(object sender, EventArgs e)
        {
            Terminplanung terminplanung = new Terminplanung(this);
            terminplanung.ShowDialog();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Auswertung auswertung = new Auswertung(this);
            // Auswertung is opened modeless with Show, so the main window stays usable and no
            // rebuild follows.
            auswertung.Show();
        }

        //--------------------------------------------------------------------------
        // Einstellungen

        private void CalveVikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The settings dialogs below are modal and trigger no tree rebuild afterwards.
            CalveVikEinstellungen einstellungen = new CalveVikEinstellungen(this);
            einstellungen.ShowDialog();
        }

        private void formteileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Formteilverwaltung formteile = new Formteilverwaltung(this);
            formteile.ShowDialog();
        }

        private void druckerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Druckereinstellungen druckereinstellungen = new Druckereinstellungen(this);
            druckereinstellungen.ShowDialog();
        }

        //--------------------------------------------------------------------------
        // Normen: die Nummern sind die Prodnorm-Codes, die Stückliste und Rechnungskonzept
        // in ihren Köpfen auflösen (1, 7, 3, 4, 8, 2); ZUSCHNITTE-CZ hat dort keinen Text.

        private void setzeNorm(int norm, ToolStripMenuItem eintrag)
        {
            // AktNorm is set first; the loop then ticks only the clicked entry. For example,
            // clicking welteVanToolStripMenuItem gives AktNorm 4 with a single checkmark.
            AktNorm = norm;
            foreach (ToolStripItem item in toolStrip_splitbutton_Normen.DropDownItems)
            {
                // The type test skips separators and any other non-menu items in the drop-down.
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = (item == eintrag);
            }
        }

        private void öNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setzeNorm(1, öNToolStripMenuItem);
        }

        private void öNORMH6015NEU01072006ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setzeNorm(7, öNORMH6015NEU01072006ToolStripMenuItem);
        }

        private void gartaRioALTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setzeNorm(3, gartaRioALTToolStripMenuItem);
        }

        private void welteVanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setzeNorm(4, welteVanToolStripMenuItem);
        }

        private void zUSCHNITTECZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setzeNorm(5, zUSCHNITTECZToolStripMenuItem);
        }

        private void dIN18379201004ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setzeNorm(8, dIN18379201004ToolStripMenuItem);
        }

        private void öNORMM7615ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setzeNorm(2, öNORMM7615ToolStripMenuItem);
        }

        //--------------------------------------------------------------------------
        // Kontextmenü Auftrag

        private Auftrag gewaehlterAuftrag()
        {
            // The cast relies on the selected node holding an Auftrag. MouseUp opens this menu
            // only for Auftrag nodes, which keeps that true.
            return (Auftrag)treeView_Hauptfenster.SelectedNode.Tag;
        }

        private void stücklisteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DruckStueckliste stueckliste = new DruckStueckliste(this, gewaehlterAuftrag());
            stueckliste.ShowDialog();
        }

        private void fertigungslisteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Fertigungsliste fertigungsliste = new Fertigungsliste(this, gewaehlterAuftrag());
            fertigungsliste.ShowDialog();
        }

        private void profillisteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Profilliste gets only the form, not the selected order.
            Profilliste profilliste = new Profilliste(this);
            profilliste.ShowDialog();
        }

        private void rechnungskonzeptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Rechnungskonzept rechnungskonzept = new Rechnungskonzept(this, gewaehlterAuftrag());
            rechnungskonzept.ShowDialog();
        }

        private void versandtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // printDoc_PrintPage druckt die Versandliste von LastSelectedAuftrag.
            LastSelectedAuftrag = gewaehlterAuftrag();
            // Assigning the document before showing the dialog makes the chosen printer settings
            // apply to printDoc. Print then raises printDoc_PrintPage.
            printDialog.Document = printDoc;
            if (DialogResult.OK == printDialog.ShowDialog())
                printDoc.Print();
        }

        private void auftragAggregierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Konfigurator konfigurator = new Konfigurator(this, gewaehlterAuftrag());
            // The tree is rebuilt only when the configurator closes with OK.
            if (DialogResult.OK == konfigurator.ShowDialog())
                macheBaumansichtGesamt();
        }

        private void isolierungFestlegenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Isolierung isolierung = new Isolierung(this);
            if (DialogResult.OK == isolierung.ShowDialog())
            {
                // Datenbankafragen
            }
        }

        private void produktionsaufbereitungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Produktion arbeitet auf LastSelectedAuftrag.
            LastSelectedAuftrag = gewaehlterAuftrag();
            Produktion produktion = new Produktion(this);
            produktion.ShowDialog();
        }

        private void exportNachCalveVikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // false means plain export; the true variant also records a disposition date.
            auftragNachCalveVik(gewaehlterAuftrag(), false);
        }

        private void auftragDisponierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wie der Export; zusätzlich wird das Dispositionsdatum im Auftrag eingetragen.
            auftragNachCalveVik(gewaehlterAuftrag(), true);
        }

        /// <summary>
        /// Legt den Auftrag in CalveVik an, wie Rechnungskonzept die Rechnung: p2plus-XML (Kopf mit
        /// Adresse, Profitcenter, Projekt; je Position mit CalveVik-Artikel eine Position) über den
        /// Webservice; CalveVik-Auftragsnummer, Datum und Rückmeldung gehen in den Auftrag zurück.
        /// Artikel, die CalveVik nicht kennt (Kenner "00000"), werden nicht übertragen.
        /// </summary>
        private void auftragNachCalveVik(Auftrag a, bool disponieren)
        {
            string newline = "\n";
            string xml = "";
            string rtexte = "";
            string fehlend = "";
            // The checker reuses the connection strings of Sql's two connections, so it reads the
            // same databases as the main window.
            CalveVikCheck_DB check = new CalveVikCheck_DB();
            check.oleDbConnection_CalveVikCheck_MK.ConnectionString = Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            check.oleDbConnection_CalveVikCheck_CalveVik.ConnectionString = Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString;

            // The checker receives a fresh empty list and returns the positions of order a.
            System.Collections.ArrayList positionen = check.selectArtikelZuAuftrag(new System.Collections.ArrayList(), a);
            // Keeps the text after the first '|', skipping the bar and the one character after it.
            // For example, "Firma A | 12345 " gives "12345". Without a '|', IndexOf returns -1 and
            // only the first character is dropped.
            string adresse = a.Adresse.Substring(a.Adresse.IndexOf('|') + 2, a.Adresse.Length - a.Adresse.IndexOf('|') - 2).TrimEnd();
            // Only the first two characters are sent, or the whole value if it is shorter. For
            // example, "3105" becomes "31".
            string profitcenter = a.Profitcenter.Length < 2 ? a.Profitcenter : a.Profitcenter.Substring(0, 2);
            string projektnr = check.selectProjektNrZuProjektID(a);
            string[] arrLoginName = System.Security.Principal.WindowsIdentity.GetCurrent().Name.Split('\\');

            // env stays empty unless both Version and Mandant match the listed values. Then it
            // becomes Mandant plus "_PROD" for SQL or "_TEST" for SQLTest.
            string env = "";
            if ((Version == "SQL" || Version == "SQLTest") && (Mandant == "TELVALIA-ZENRAVAN" || Mandant == "DRALAREN-SRO" || Mandant == "SLA-BRARILIA"))
                env = Mandant + (Version == "SQL" ? "_PROD" : "_TEST");

            // The XML is built by string concatenation. Every text value goes through
            // SecurityElement.Escape, which replaces <, >, &, quotes and apostrophes.
            xml = xml + "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + newline;
            xml = xml + "<p2plus xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + newline;
            xml = xml + "<data env=\"" + env + "\" table=\"auftrag\">" + newline;
            xml = xml + "<head>" + newline;
            xml = xml + "<ADRESSE order=\"1\">" + System.Security.SecurityElement.Escape(adresse) + "</ADRESSE>" + newline;
            xml = xml + "<LA_PROFITCENTER order=\"1\">" + System.Security.SecurityElement.Escape(profitcenter) + "</LA_PROFITCENTER>" + newline;
            xml = xml + "<PROJEKT order=\"2\">" + System.Security.SecurityElement.Escape(projektnr) + "</PROJEKT>" + newline;
            xml = xml + "<PERSONAL order=\"1\">" + System.Security.SecurityElement.Escape(arrLoginName[arrLoginName.Length - 1]) + " (MKV2)</PERSONAL>" + newline;
            xml = xml + "<IHRTEXT order=\"1\">" + System.Security.SecurityElement.Escape(a.Ihrtext) + "</IHRTEXT>" + newline;
            xml = xml + "</head>" + newline;

            // posnr counts only the positions actually written and feeds the order attributes
            // "1.1", "1.2", and so on. After the loop it equals the number written plus one.
            int posnr = 1;
            foreach (Artikel artikel in positionen)
            {
                // Positions without a CalveVik number are skipped silently. Unknown numbers, by
                // contrast, are listed for the user.
                if (artikel.CalvevikNr == "")
                    continue;
                if (check.getKennerZuCalveVikArtikel(artikel.CalvevikNr, Mandant) == "00000")
                {
                    fehlend = fehlend + "\n" + artikel.Zaehler + "." + artikel.SubZaehler + "  " + artikel.CalvevikNr;
                    continue;
                }
                // A matching Zuschnitt number replaces the article number; otherwise the article's
                // own CalveVik number is sent.
                string nummer = check.selectZuschnittZuAPPlusnummer(artikel.CalvevikNr);
                if (nummer == "")
                    nummer = artikel.CalvevikNr;
                string name = check.getArtikelAttribut(artikel.CalvevikNr, Mandant, "Name");
                // If CalveVik has no name for the article, the local Artikelbezeichnung is used.
                if (name == "")
                    name = artikel.Artikelbezeichnung;
                xml = xml + "<position>" + newline;
                xml = xml + "<ARTIKEL order=\"" + posnr + ".1\">" + System.Security.SecurityElement.Escape(nummer) + "</ARTIKEL>" + newline;
                xml = xml + "<MENGE order=\"" + posnr + ".1\">" + artikel.Anzahl + "</MENGE>" + newline;
                xml = xml + "<VKME order=\"" + posnr + ".1\">" + System.Security.SecurityElement.Escape(check.getArtikelAttribut(artikel.CalvevikNr, Mandant, "VBME")) + "</VKME>" + newline;
                xml = xml + "<NAME order=\"" + posnr + ".1\">" + System.Security.SecurityElement.Escape(name) + "</NAME>" + newline;
                // USERPOS carries the local position number, for example "3.2" for Zaehler 3 and
                // SubZaehler 2.
                xml = xml + "<USERPOS order=\"" + posnr + ".2\">" + artikel.Zaehler + "." + artikel.SubZaehler + "</USERPOS>" + newline;
                xml = xml + "</position>" + newline;
                posnr++;
            }
            xml = xml + "</data>" + newline;
            xml = xml + "</p2plus>" + newline;

            // This warning comes before the empty check, so when every article is unknown the user
            // sees both messages.
            if (fehlend != "")
                MessageBox.Show(this, "Folgende Artikel sind in CalveVik nicht vorhanden und werden nicht übertragen:" + fehlend, "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // posnr still at 1 means no position was written. The method returns before any web
            // call and without a tree rebuild.
            if (posnr == 1)
            {
                MessageBox.Show(this, "Keine Daten zum übertragen vorhanden!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The try covers the service call, parsing the reply and the database update. Any
            // exception ends in the message below, after which the tree is still rebuilt.
            try
            {
                Website.Connection.La_connector service = new Website.Connection.La_connector();
                // The Url is set only for a test connection string with Version SQLTest, or a
                // non-test connection with Version SQL. In every other combination the service
                // keeps its default Url.
                if (Sql.oleDbConnection_Hauptfenster_MK.ConnectionString.Contains("ZenlaToTest"))
                {
                    if (Version == "SQLTest")
                        service.Url = "http://erp-test.example/applustest6/ecom/la_connector.asmx";
                }
                else
                {
                    if (Version == "SQL")
                        service.Url = "http://erp.example/applusprod6/ecom/la_connector.asmx";
                }
                // DefaultCredentials sends the Windows identity of the running process to the
                // service.
                service.Credentials = System.Net.CredentialCache.DefaultCredentials;
                rtexte = service.ImportWithResponse(xml);
                // Die Rückmeldung nennt die neue Auftragsnummer im Element AUFTRAG.
                System.Xml.XmlDocument antwort = new System.Xml.XmlDocument();
                // LoadXml throws on a reply that is not XML; the catch below shows that error.
                antwort.LoadXml(rtexte);
                // "//AUFTRAG" finds the first AUFTRAG element at any depth of the reply.
                System.Xml.XmlNode nummer = antwort.SelectSingleNode("//AUFTRAG");
                string response = nummer == null ? "" : nummer.InnerText.Trim();
                int val;
                // Only a reply number that parses as an int counts as success. The stored value is
                // the string, not val.
                if (int.TryParse(response, out val))
                {
                    // The order gets the CalveVik number and the full reply text; disponieren
                    // passes through so the disposition date is also written.
                    check.UpdateAuftrag_CalveVikEintrag(a, response, disponieren, rtexte);
                    MessageBox.Show(this, "Neuer Auftrag mit " + response + "\n wurde in CalveVik erfolgreich angelegt!");
                }
                else
                    MessageBox.Show(this, "CalveVik hat keine Auftragsnummer zurückgegeben:\n\n" + rtexte, "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("CalveVikCheck - Webverweis ImportWR ausführen!!!" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace, "Meldung", MessageBoxButtons.OK);
            }
            // Runs after success, failure and exception alike, but not after the early return for
            // an empty order.
            macheBaumansichtGesamt();
        }

        private void toolStripMenuItem_AuftragLoeschen_Click(object sender, EventArgs e)
        {
            Auftrag a = gewaehlterAuftrag();
            string text = Sprache == "English" ? "Do you really want to delete the job?" : "Wollen Sie den Auftrag wirklich löschen?";
            // Only Yes proceeds. The prompt shows the order number and Ihrtext so the user can
            // confirm the right order.
            if (DialogResult.Yes != MessageBox.Show(this, text + "\n\n" + a.Auftragsnummer + " - " + a.Ihrtext, msg_1_c, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                return;
            // SQL removes Rechnungskonzept entries, then articles, then the order itself. The
            // Access branch has no Rechnungskonzept step.
            if (DatenbankTyp == "SQL")
            {
                Sql.deleteRechnungskonzeptEintraege(a);
                Sql.deleteArtikelZuAuftrag(a);
                Sql.deleteAuftrag(a);
            }
            else
            {
                Access.deleteArtikelZuAuftrag(a);
                Access.deleteAuftrag(a);
            }
            // Nach dem Neuaufbau wird der Ordner des gelöschten Auftrags wieder geöffnet.
            LoeschTyp = ordnerTyp(treeView_Hauptfenster.SelectedNode.Parent);
            LastParentNode = treeView_Hauptfenster.SelectedNode.Parent.Parent;
            AktAuftrag = null;
            macheBaumansichtGesamt();
        }

        //--------------------------------------------------------------------------
        // Kontextmenüs Projekt und Firma

        private void toolStripMenuItem_ProjektLöschen_Click(object sender, EventArgs e)
        {
            // The cast holds because MouseUp opens the project menu only for Projekt nodes.
            Projekt p = (Projekt)treeView_Hauptfenster.SelectedNode.Tag;
            string text = Sprache == "English" ? "Do you really want to delete the project?\n(all jobs of the project will be lost)" : "Wollen Sie das Projekt wirklich löschen?\n(Alle Aufträge des Projekts gehen verloren!!!)";
            if (DialogResult.Yes != MessageBox.Show(this, text, msg_1_c, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                return;
            if (DatenbankTyp == "SQL")
            {
                // AktFirma was set by AfterSelect when the right-click selected this project.
                Sql.deleteProjekt(AktFirma.ID, p);
                Sql.deleteKonzeptBasisZuProjektID(p.ID);
            }
            else
                Access.deleteProjekt(AktFirma, p);
            LoeschTyp = "Projekt";
            // The project's parent is its folder, so the grandparent is the firm node that the
            // rebuild reopens.
            LastParentNode = treeView_Hauptfenster.SelectedNode.Parent.Parent;
            AktProjekt = null;
            AktAuftrag = null;
            macheBaumansichtGesamt();
        }

        private void toolStripMenuItem_FirmaLöschen_Click(object sender, EventArgs e)
        {
            // The firm menu opens only for Firma nodes, so the cast holds.
            Firma f = (Firma)treeView_Hauptfenster.SelectedNode.Tag;
            if (DialogResult.Yes != MessageBox.Show(this, msg_1_t, msg_1_c, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                return;
            if (DatenbankTyp == "SQL")
            {
                Sql.deleteFirma(f.ID);
                Sql.deleteKonzeptBasisZuFirmaID(f.ID);
            }
            else
                Access.deleteFirma(f);
            // All three fields are cleared because the firm's projects and orders are gone with
            // it.
            AktFirma = null;
            AktProjekt = null;
            AktAuftrag = null;
            macheBaumansichtGesamt();
        }

        //--------------------------------------------------------------------------
        // Kontextmenü Ordner (Aufträge, Angebote, Abrechnungen)

        private void neuerAuftragToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The folder's type tells the dialog what to create. For example, right-clicking an
            // "…Angebote" folder passes "Angebot".
            NeuerAuftragSchnell neuerAuftrag = new NeuerAuftragSchnell(this, ordnerTyp(treeView_Hauptfenster.SelectedNode));
            if (DialogResult.OK == neuerAuftrag.ShowDialog())
                macheBaumansichtGesamt();
        }

        private void auftragImportierenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The tree is rebuilt after Import whatever the dialog result, so imported orders
            // always appear.
            Import import = new Import(this, ordnerTyp(treeView_Hauptfenster.SelectedNode));
            import.ShowDialog();
            // Import setzt AktAuftrag auf den zuletzt angelegten Auftrag.
            macheBaumansichtGesamt();
        }

        private void auftragExportierenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Export gets the folder type as well. No rebuild follows it.
            Export export = new Export(this, ordnerTyp(treeView_Hauptfenster.SelectedNode));
            export.ShowDialog();
        }
    }
}
