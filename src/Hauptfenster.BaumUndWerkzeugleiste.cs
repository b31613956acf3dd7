/*
 * Builds the main window's toolbar, menu and tree-view behaviour: printing a shipping list for the
 * last selected order, refreshing and filtering the tree, jumping to a company by keyword, showing
 * the count of new orders, and turning a dropped order into a job. Each data call is routed to
 * `Sql` or `Access` by the `DatenbankTyp` string, and the Access path loads fewer kinds of
 * records. A company node's subtree is loaded only when that node is about to expand.
 * `BeforeExpand` opens the connection, `macheBaumansichtLevel2Firma` fills the company's folders
 * by index, and the connection is closed in a `finally`. Drag-and-drop finds the target company
 * and project from the depth of the node that was dropped on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Collections;
using ZedGraph;
using System.Management;
using Microsoft.Win32;
namespace MidaFen
{
    public partial class Hauptfenster : Form
    {
        //--------------------------------------------------------------------------
        // Druckt die Versandliste zum Auftrag
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // `Drucker.SeiteEinrichten` is given the page's `Graphics` before anything is drawn,
            // so whatever it sets on that object applies to every `DrawString` and `DrawLine`
            // below.
            Drucker.SeiteEinrichten(e.Graphics);
            StringFormat drawFormat = new StringFormat();
            // The text area starts at (20, 50) and extends 150 units wider and 10 units taller
            // than the printer's margin bounds. Inflating by (0, 0) leaves `drawRect` the same
            // size as `printRect`.
            RectangleF printRect = new RectangleF((float)20, (float)50, (float)e.MarginBounds.Width + 150, (float)e.MarginBounds.Height + 10);
            RectangleF drawRect = RectangleF.Inflate(printRect, 0, 0);
            // Word trimming only applies when a string drawn into `drawRect` overflows it; strings
            // drawn at a `PointF` are not clipped.
            drawFormat.Trimming = StringTrimming.Word;
            // Projektinfos
            Projekt proj = null;
            // The project is read from the `Tag` of the selected node's grandparent. If no node is
            // selected, it has no grandparent, or the tag is not a `Projekt`, the exception is
            // caught.
            try
            {
                proj = ((Projekt)treeView_Hauptfenster.SelectedNode.Parent.Parent.Tag);
            }
            catch (Exception)
            {
                // An all-empty project makes the check below false, so the page prints without
                // project number and name.
                proj = new Projekt("", "", "", "");
            }

            // Versandkopf
            e.Graphics.DrawString("\nCalveVik-Auftragsnr:".PadLeft(60, ' '), new Font(ff_mono, 15, FontStyle.Regular), Brushes.Black, new PointF((float)550, (float)50), drawFormat);
            // Rows are positioned by leading newlines, not by y coordinates: each `\n` moves down
            // one line of the current font. `PadLeft(55)` right-aligns the order number; for
            // example "1234" is printed after 51 spaces.
            e.Graphics.DrawString("\n\n" + LastSelectedAuftrag.Applusnummer.ToString().PadLeft(55, ' '), new Font(ff_mono, 15, FontStyle.Regular), Brushes.Black, new PointF((float)8, (float)50), drawFormat);
            // The same number, wrapped in asterisks, is drawn in the `ff_code39` font. In Code 39
            // the asterisk is the start and stop character, so the printed bars can be read as the
            // order number.
            e.Graphics.DrawString("\n\n" + "*" + LastSelectedAuftrag.Applusnummer + "*", new Font(ff_code39, 35, FontStyle.Regular), Brushes.Black, new PointF((float)560, (float)30), drawFormat);
            e.Graphics.DrawString("\n  Versandliste", new Font(ff_monob, 25, FontStyle.Bold), Brushes.Black, drawRect, drawFormat);
            // Project lines are printed only when both the project number and the short name are
            // non-empty.
            if (proj.Projektnummer != "" && proj.Kurzbezeichnung != "")
            {
                e.Graphics.DrawString("\n\n\n\n\n    Projekt-Nr:    " + proj.Projektnummer.ToString(), new Font(ff_mono, 15, FontStyle.Regular), Brushes.Black, drawRect, drawFormat);
                e.Graphics.DrawString("\n\n\n\n\n\n    Projekt-Name:  " + proj.Kurzbezeichnung, new Font(ff_mono, 15, FontStyle.Regular), Brushes.Black, drawRect, drawFormat);
            }
            // The delivery date uses the default `ToString`, so its format follows the current
            // culture.
            e.Graphics.DrawString("\n\n\n\n\n\n\n   VT:   " + LastSelectedAuftrag.Lieferdatum.ToString(), new Font(ff_mono, 20, FontStyle.Regular), Brushes.Black, drawRect, drawFormat);
            e.Graphics.DrawString("\n\n\n\n\n\n\n\n   Bez:  " + LastSelectedAuftrag.Ihrtext, new Font(ff_mono, 20, FontStyle.Regular), Brushes.Black, drawRect, drawFormat);
            // Eleven horizontal lines run from x 115 to x 700, 50 units apart, from y 450 down to
            // y 950. They form the empty ruled rows of the list.
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 450, 700, 450);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 500, 700, 500);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 550, 700, 550);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 600, 700, 600);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 650, 700, 650);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 700, 700, 700);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 750, 700, 750);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 800, 700, 800);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 850, 700, 850);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 900, 700, 900);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 1), 115, 950, 700, 950);
        }
        //--------------------------------------------------------------------------

        private void toolStripButton_Aktualisieren_Click(object sender, EventArgs e)
        {
            // Spracheinstellungen
            macheSpracheinstellungen();
            // Baumansicht
            macheBaumansichtGesamt();
        }

        /// <summary>
        /// A typed '+' is swallowed instead of inserted, and the whole filter text is selected, so
        /// the next keystrokes replace the previous filter.
        /// </summary>
        private void toolStrip_txtFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                toolStrip_txtFilter.SelectAll();
            }
        }

        /// <summary>
        /// Return rebuilds the whole tree with the current filter. Any exception from the rebuild
        /// is silently swallowed, so the tree may be left partly built.
        /// </summary>
        private void toolStrip_txtFilter_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    macheBaumansichtGesamt();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The keyword is upper-cased and wrapped in '%' so it matches anywhere in a company name.
        /// The SQL variant also narrows the search by `Mandant`, the toolbar year and the filter
        /// text.
        /// </summary>
        private void txt_stichSuche_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TreeNode[] tnArray;
                String FirmaID = "";
                if (DatenbankTyp == "SQL")
                    FirmaID = Sql.SelectIDzuFirmenNamen("%" + txt_stichSuche.Text.ToUpper() + "%", Mandant, toolStrip_txtJahr.Text, toolStrip_txtFilter.Text);
                else
                    FirmaID = Access.SelectIDzuFirmenNamen("%" + txt_stichSuche.Text.ToUpper() + "%");

                // Company nodes are named "F-" plus their ID. The search is not recursive, so only
                // top-level nodes are checked; if no company matches, the tree is left as it is.
                tnArray = treeView_Hauptfenster.Nodes.Find("F-" + FirmaID, false);
                if (tnArray.Length != 0)
                {
                    // Collapsing first leaves only the found company open. Its `Expand` raises
                    // `BeforeExpand`, which loads that company's subtree.
                    treeView_Hauptfenster.CollapseAll();
                    treeView_Hauptfenster.SelectedNode = tnArray[0];
                    treeView_Hauptfenster.SelectedNode.Expand();
                }
            }
        }

        /// <summary>
        /// The company management dialog's result is not used; the tree is rebuilt in every case
        /// after the dialog closes.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Firmenverwaltung_Access fv = new Firmenverwaltung_Access(this);
            if (DialogResult.OK == fv.ShowDialog())
            {
                // Baumansicht
            }
            macheBaumansichtGesamt();
        }

        private void auftragÜbertragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The result of the web transfer dialog is not acted on.
            WebTransfer wt = new WebTransfer(this);
            if (DialogResult.OK == wt.ShowDialog())
            {
                // Datenbankafragen
            }
        }

        private void toolStripSplitButton_Bestellungen_ButtonClick(object sender, EventArgs e)
        {
            // `Clear` also removes the status strip from the right panel, so it is added back
            // before the order list, which then fills the panel.
            splitContainer_Hauptfenster.Panel2.Controls.Clear();
            splitContainer_Hauptfenster.Panel2.Controls.Add(statusStrip_Statusleiste);
            Bestellungen bestellungen_end = new Bestellungen(this);
            bestellungen_end.Show();
            bestellungen_end.Dock = DockStyle.Fill;
            splitContainer_Hauptfenster.Panel2.Controls.Add(bestellungen_end);
        }

        /// <summary>
        /// Each timer tick re-queries the count, so the button label tracks new orders without a
        /// manual refresh.
        /// </summary>
        private void timer_checkBestellungen_Tick(object sender, EventArgs e)
        {
            pruefeNeueBestellungen();
        }

        //-------------------------------------------------
        // prüft auf neue Bestellungen und zeigt deren Anzahl am Button an
        public void pruefeNeueBestellungen()
        {
            // A positive count is shown in red in the label; for example 3 gives "Bestellungen
            // (3)". Zero restores the plain black label. The label is German whatever `Sprache` is
            // set to.
            int NeueBestellungen = Sql.selectNeueBestellungenAnzahl();
            if (NeueBestellungen > 0)
            {
                toolStripSplitButton_Bestellungen.Text = "Bestellungen (" + NeueBestellungen + ")";
                toolStripSplitButton_Bestellungen.ForeColor = Color.Red;
            }
            else
            {
                toolStripSplitButton_Bestellungen.Text = "Bestellungen";
                toolStripSplitButton_Bestellungen.ForeColor = Color.Black;
            }
        }

        // drag drop in baum - bestellungen in auftraegen ziehen
        private void treeView_Hauptfenster_DragOver(object sender, DragEventArgs e)
        {
            TreeView treeViewDest = (TreeView)sender;
            // The drop is refused unless the dragged data holds a `Bestellung` and the pointer is
            // over a matching folder node.
            e.Effect = DragDropEffects.None;
            if (e.Data.GetData(typeof(Bestellung)) != null)
            {
                Point pt = new Point(e.X, e.Y);
                // Drag event coordinates are screen coordinates, so they are converted to
                // tree-client coordinates before `GetNodeAt` is called.
                pt = treeViewDest.PointToClient(pt);
                TreeNode tnAtPoint = treeViewDest.GetNodeAt(pt);
                if (tnAtPoint != null)
                {
                    // Matching is by displayed text, so only a folder labelled "Aufträge" (or
                    // "Jobs" in English) accepts a drop. The tag is not checked.
                    if (tnAtPoint.Text == "Aufträge" || tnAtPoint.Text == "Jobs")
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                }
            }
        }
        /// <summary>
        /// The drop only reaches this handler when `DragOver` allowed it, that is, when the target
        /// is a folder labelled "Aufträge" or "Jobs".
        /// </summary>
        private void treeView_Hauptfenster_DragDrop(object sender, DragEventArgs e)
        {
            TreeView treeViewDest = (TreeView)sender;
            Point pt = new Point(e.X, e.Y);
            pt = treeViewDest.PointToClient(pt);
            TreeNode tnAtPoint = treeViewDest.GetNodeAt(pt);
            // Depth 0 is a company, 1 a company folder, 2 a project, and 3 a project's subfolder.
            // A drop on level 1 yields the company from the parent and project 0. A drop on level
            // 3 yields the project from the parent and the company three levels up. Any other
            // level leaves both IDs at 0.
            int level = tnAtPoint.Level;
            int ProjektID = 0, FirmaID = 0;
            TreeNode tnTemp = tnAtPoint;
            if (level == 1)
            {
                ProjektID = 0;
                FirmaID = ((Firma)(tnTemp.Parent.Tag)).ID;
            }
            else
            {
                if (level == 3)
                {
                    ProjektID = ((Projekt)tnTemp.Parent.Tag).ID;
                    FirmaID = ((Firma)tnTemp.Parent.Parent.Parent.Tag).ID;
                }
                else
                {
                    ProjektID = 0;
                }
            }

            // The dropped `Bestellung`, together with the derived company and project IDs, is
            // passed to the new-job dialog, which is shown modally.
            NeuerAuftragWebTransfer aufträge = new NeuerAuftragWebTransfer(this, (Bestellung)e.Data.GetData(typeof(Bestellung)), FirmaID, ProjektID);
            aufträge.ShowDialog();
            if (DialogResult.OK == aufträge.DialogResult)
            {
                // The log text takes the job text from `AktAuftrag` and the order number, text and
                // company from the dropped `Bestellung`. The tree is then rebuilt so the new job
                // appears.
                Logger.insertLog("INSERT", "Auftrag: " + AktAuftrag.Ihrtext + "  aus Bestellung (Nr/Bez): " + ((Bestellung)e.Data.GetData(typeof(Bestellung))).Bestellnummer + "/" +((Bestellung)e.Data.GetData(typeof(Bestellung))).Ihrtext + "   von " + ((Bestellung)e.Data.GetData(typeof(Bestellung))).Firma);
                macheBaumansichtGesamt();
            }
        }

        //-------------------------------------------------
        // Blechstärke ändern
        private void blechstärkeÄndernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The result of the sheet-thickness dialog is not acted on.
            Blechstaerke bs = new Blechstaerke(this);
            if (DialogResult.OK == bs.ShowDialog())
            {
                // Datenbankafragen
            }
        }

        /// <summary>
        /// Returns true only if the given thickness equals the `Staerke` of some range in the norm
        /// returned by `getBlechnormEckig`. Any exception, such as an unknown norm or an unparsable
        /// thickness, yields false.
        /// </summary>
        public bool pruefeBlechstaerke(String blechnormname, String blechstaerke)
        {
            Boolean returnValue = false;
            try
            {
                Blechnorm bn = getBlechnormEckig(blechnormname);
                foreach (BlechnormBereich bnBereich in bn.Bereiche)
                {
                    // Both sides are compared as decimals, parsed with the current culture, so "2"
                    // matches a stored 2.00. A range whose `Staerke` text fails to parse ends the
                    // whole search with false.
                    if (decimal.Parse(bnBereich.Staerke.ToString()) == decimal.Parse(blechstaerke))
                    {
                        returnValue = true;
                        break;
                    }
                }
            }
            catch (Exception)
            {
               
            }
            return returnValue;
        }

        private void toolStripButton_Kontakt_Click(object sender, EventArgs e)
        {
            Kontakt kontakt = new Kontakt();
            kontakt.ShowDialog();
        }

        //----------------------------------------------
        // Lade Baumansicht Level 2 - da Firmenansicht und alles darunter
        public void macheBaumansichtLevel2Firma(TreeNode f_n)
        {
            // Rebuilds one company's subtree. Folder 0 holds projects, 1 offers, 2 jobs, 3
            // accountings and 4 invoice concepts, each for records without a project. Folders 3
            // and 4 are cleared only under SQL, the only source that fills them. Because existing
            // children are cleared first, a repeated expand replaces the subtree instead of adding
            // duplicates.
            TreeNode tn_TreeNode = f_n;
            
            tn_TreeNode.Nodes[0].Nodes.Clear();
            tn_TreeNode.Nodes[1].Nodes.Clear();
            tn_TreeNode.Nodes[2].Nodes.Clear();
            if (DatenbankTyp == "SQL")
            {
                tn_TreeNode.Nodes[3].Nodes.Clear();
                tn_TreeNode.Nodes[4].Nodes.Clear();
            }

            // The company node's `Tag` must be a `Firma`; `BeforeExpand` calls this method only
            // for such nodes.
            Firma f = (Firma)tn_TreeNode.Tag;

            // Projekt holen
            ArrayList aList = null;
            if (DatenbankTyp == "Access")
                aList = Access.BaumSelectProjekte(f);
            else
                aList = Sql.BaumSelectProjekte(f.ID);
            // Each project becomes a node named "P-" plus its ID. Access shows `Bezeichnung` and
            // SQL shows `Kurzbezeichnung`.
            foreach (Projekt j in aList)
            {
                treeCounter++;
                TreeNode tn_NeuerKnotenNode;
                if (DatenbankTyp == "Access")
                    tn_NeuerKnotenNode = new TreeNode(j.Bezeichnung);
                else
                    tn_NeuerKnotenNode = new TreeNode(j.Kurzbezeichnung);
                
                tn_NeuerKnotenNode.Name = "P-" + j.ID;
                tn_NeuerKnotenNode.ImageIndex = 6;
                tn_NeuerKnotenNode.Tag = j;

                // Projekten Untergruppen dazugeben
                if (Sprache == "Deutsch")
                {
                    TreeNode tn_UntergruppeNode = null;
                    tn_UntergruppeNode = new TreeNode("Angebote");
                    tn_UntergruppeNode.ImageIndex = 1;
                    tn_UntergruppeNode.Tag = "ProjekteOrdnerAngebote";
                    tn_NeuerKnotenNode.Nodes.Add(tn_UntergruppeNode);
                    // Aufträge
                    tn_UntergruppeNode = new TreeNode("Aufträge");
                    tn_UntergruppeNode.ImageIndex = 1;
                    tn_UntergruppeNode.Tag = "ProjekteOrdnerAuftraege";
                    tn_NeuerKnotenNode.Nodes.Add(tn_UntergruppeNode);
                    if (DatenbankTyp != "Access")
                    {
                        // Abrechnungen
                        tn_UntergruppeNode = new TreeNode("Abrechnungen");
                        tn_UntergruppeNode.ImageIndex = 1;
                        tn_UntergruppeNode.Tag = "ProjekteOrdnerAbrechnungen";
                        tn_NeuerKnotenNode.Nodes.Add(tn_UntergruppeNode);
                        // Rechnungskonzepte
                        tn_UntergruppeNode = new TreeNode("Rechnungskonzepte");
                        tn_UntergruppeNode.ImageIndex = 1;
                        tn_UntergruppeNode.Tag = "ProjekteOrdnerRechnungskonzepte";
                        tn_NeuerKnotenNode.Nodes.Add(tn_UntergruppeNode);
                    }
                }
                if (Sprache == "English")
                {
                    TreeNode tn_UntergruppeNode = null;
                    tn_UntergruppeNode = new TreeNode("Offers");
                    tn_UntergruppeNode.ImageIndex = 1;
                    tn_UntergruppeNode.Tag = "ProjekteOrdnerAngebote";
                    tn_NeuerKnotenNode.Nodes.Add(tn_UntergruppeNode);
                    // Aufträge
                    tn_UntergruppeNode = new TreeNode("Jobs");
                    tn_UntergruppeNode.ImageIndex = 1;
                    tn_UntergruppeNode.Tag = "ProjekteOrdnerAuftraege";
                    tn_NeuerKnotenNode.Nodes.Add(tn_UntergruppeNode);
                    if (DatenbankTyp != "Access")
                    {
                        // Abrechnungen
                        tn_UntergruppeNode = new TreeNode("Accountings");
                        tn_UntergruppeNode.ImageIndex = 1;
                        tn_UntergruppeNode.Tag = "ProjekteOrdnerAbrechnungen";
                        tn_NeuerKnotenNode.Nodes.Add(tn_UntergruppeNode);
                        // Rechnungskonzepte
                        tn_UntergruppeNode = new TreeNode("final Accountings");
                        tn_UntergruppeNode.ImageIndex = 1;
                        tn_UntergruppeNode.Tag = "ProjekteOrdnerRechnungskonzepte";
                        tn_NeuerKnotenNode.Nodes.Add(tn_UntergruppeNode);
                    }
                }
                // Each project is filed under folder 0. The per-project passes below walk this
                // folder again to load each project's records.
                tn_TreeNode.Nodes[0].Nodes.Add(tn_NeuerKnotenNode);
            }


            // Aufträge holen
            //-----------------------------------------------------
            // Angebote ohne Projekt
            //-----------------------------------------------------
            ArrayList aList2 = null;
            // Only SQL filters by the year typed in the toolbar. Node text pads the number to
            // three characters, so number "7" with text "Tür" shows as "  7 - Tür". Every record
            // node, whatever its folder, is named "A-" plus its ID.
            if (DatenbankTyp == "Access")
                aList2 = Access.BaumSelectAngeboteZuFirma(f);
            else
                aList2 = Sql.BaumSelectAngeboteZuFirma(f, toolStrip_txtJahr.Text);
            foreach (Auftrag a in aList2)
            {
                treeCounter++;
                TreeNode tn_NeuerAuftragsKnotenNode = new TreeNode(a.Auftragsnummer.PadLeft(3, ' ') + " - " + a.Ihrtext);
                tn_NeuerAuftragsKnotenNode.Name = "A-" + a.ID;
                tn_NeuerAuftragsKnotenNode.ImageIndex = 5;
                tn_NeuerAuftragsKnotenNode.Tag = a;
                tn_TreeNode.Nodes[1].Nodes.Add(tn_NeuerAuftragsKnotenNode);
            }
            //-----------------------------------------------------
            // Aufträge ohne Projekt
            //-----------------------------------------------------
            ArrayList aList3 = null;
            if (DatenbankTyp == "Access")
                aList3 = Access.BaumSelectAuftraegeZuFirma(f);
            else
                aList3 = Sql.BaumSelectAuftraegeZuFirma(f, toolStrip_txtJahr.Text);
            foreach (Auftrag a in aList3)
            {
                treeCounter++;
                // checke ob CalveVik "Disponiert" - dann + die werte in die Datenbank 
                if (a.Disponiert == "")
                {
                    // Only orders with an empty Disponiert are checked against CalveVik. A status of
                    // 3 or higher writes the done marker to the database, so later loads skip the
                    // query. A status that does not parse as an integer throws and stops the whole
                    // company load.
                    if (Int32.Parse(Sql.selectCalveVikStatus(a).ToString()) >= 3)
                    {
                        Sql.updateAuftrag_CalveVikEintrag(a, "über CalveVik erledigt");
                        a.Disponiert = "über CalveVik erledgit";
                    }
                }
                
                TreeNode tn_NeuerAuftragsKnotenNode = new TreeNode(a.Auftragsnummer.PadLeft(3, ' ') + " - " + a.Ihrtext);
                tn_NeuerAuftragsKnotenNode.Name = "A-" + a.ID;
                tn_NeuerAuftragsKnotenNode.ImageIndex = 5;
                tn_NeuerAuftragsKnotenNode.Tag = a;
                tn_TreeNode.Nodes[2].Nodes.Add(tn_NeuerAuftragsKnotenNode);
            }

            //-----------------------------------------------------
            // Abrechnungen ohne Projekt
            //-----------------------------------------------------
            if (DatenbankTyp == "Access")
                aList3 = new ArrayList();
            else
                aList3 = Sql.BaumSelectAbrechnungenZuFirma(f, toolStrip_txtJahr.Text);
            // Access returns an empty list, so folder 3, which exists only under SQL, is never
            // indexed.
            foreach (Auftrag a in aList3)
            {
                treeCounter++;
                TreeNode tn_NeuerRechnungsKnotenNode = new TreeNode(a.Auftragsnummer.PadLeft(3, ' ') + " - " + a.Ihrtext);
                tn_NeuerRechnungsKnotenNode.Name = "A-" + a.ID;
                tn_NeuerRechnungsKnotenNode.ImageIndex = 5;
                tn_NeuerRechnungsKnotenNode.Tag = a;
                tn_TreeNode.Nodes[3].Nodes.Add(tn_NeuerRechnungsKnotenNode);
            }

            //-----------------------------------------------------
            // Rechnungskonzepte ohne Projekt
            //-----------------------------------------------------
            if (DatenbankTyp == "Access")
                aList = new ArrayList();
            else
                aList = Sql.BaumSelectRechnungskonzpepteZuFirma(f, toolStrip_txtJahr.Text);
            // Same handling for invoice concepts. Under Access folder 4 is never reached.
            foreach (Auftrag a in aList)
            {
                treeCounter++;
                TreeNode tn_NeuerRechnungsKnotenNode = new TreeNode(a.Auftragsnummer.PadLeft(3, ' ') + " - " + a.Ihrtext);
                tn_NeuerRechnungsKnotenNode.Name = "A-" + a.ID;
                tn_NeuerRechnungsKnotenNode.ImageIndex = 5;
                tn_NeuerRechnungsKnotenNode.Tag = a;
                tn_TreeNode.Nodes[4].Nodes.Add(tn_NeuerRechnungsKnotenNode);
            }

            //-----------------------------------------------------
            // Angebote zu Projekten
            //-----------------------------------------------------
            foreach (TreeNode tn_J in f_n.Nodes[0].Nodes)
            {
                // Each project node from folder 0 gets its offers in its subfolder 0. This costs
                // one query per project.
                Projekt p = (Projekt)tn_J.Tag;
                if (DatenbankTyp == "Access")
                    aList2 = Access.BaumSelectAngeboteZuProjekt(f, p);
                else
                    aList2 = Sql.BaumSelectAngeboteZuProjekt(f, p, toolStrip_txtJahr.Text);
                foreach (Auftrag a in aList2)
                {
                    treeCounter++;
                    TreeNode tn_NeuerAuftragsKnotenNode = new TreeNode(a.Auftragsnummer.PadLeft(3, ' ') + " - " + a.Ihrtext);
                    tn_NeuerAuftragsKnotenNode.Name = "A-" + a.ID;
                    tn_NeuerAuftragsKnotenNode.ImageIndex = 5;
                    tn_NeuerAuftragsKnotenNode.Tag = a;
                    tn_J.Nodes[0].Nodes.Add(tn_NeuerAuftragsKnotenNode);
                }
            }
            //-----------------------------------------------------
            // Aufträge zu Projekten
            //-----------------------------------------------------
            foreach (TreeNode tn_J in f_n.Nodes[0].Nodes)
            {
                // A project's jobs go into its subfolder 1 and pass the same status check as jobs
                // without a project.
                Projekt p = (Projekt)tn_J.Tag;
                if (DatenbankTyp == "Access")
                    aList2 = Access.BaumSelectAuftraegeZuProjekt(f, p);
                else
                    aList2 = Sql.BaumSelectAuftraegeZuProjekt(f, p, toolStrip_txtJahr.Text);
                foreach (Auftrag a in aList2)
                {
                    treeCounter++;
                    // checke ob CalveVik "Disponiert" - dann + die werte in die Datenbank 
                    if (a.Disponiert == "")
                    {
                        // Same CalveVik check as for orders without a project. It runs one status
                        // query per unmarked order each time the company is expanded.
                        if (Int32.Parse(Sql.selectCalveVikStatus(a).ToString()) >= 3)
                        {
                            Sql.updateAuftrag_CalveVikEintrag(a, "über CalveVik erledigt");
                            a.Disponiert = "über CalveVik erledgit";
                        }
                    }
                    TreeNode tn_NeuerAuftragsKnotenNode = new TreeNode(a.Auftragsnummer.PadLeft(3, ' ') + " - " + a.Ihrtext);
                    tn_NeuerAuftragsKnotenNode.Name = "A-" + a.ID;
                    tn_NeuerAuftragsKnotenNode.ImageIndex = 5;
                    tn_NeuerAuftragsKnotenNode.Tag = a;
                    tn_J.Nodes[1].Nodes.Add(tn_NeuerAuftragsKnotenNode);
                }
            }

            //-----------------------------------------------------
            // Abrechnungen zu Projekten
            //-----------------------------------------------------
            foreach (TreeNode tn_J in f_n.Nodes[0].Nodes)
            {
                // Accountings go into a project's subfolder 2. Access gets an empty list, so the
                // subfolder that exists only under SQL is never indexed.
                Projekt p = (Projekt)tn_J.Tag;
                if (DatenbankTyp == "Access")
                    aList2 = new ArrayList();
                else
                    aList2 = Sql.BaumSelectAbrechnungenZuProjekt(f, p, toolStrip_txtJahr.Text);
                foreach (Auftrag a in aList2)
                {
                    treeCounter++;
                    TreeNode tn_NeuerRechnungsKnotenNode = new TreeNode(a.Auftragsnummer.PadLeft(3, ' ') + " - " + a.Ihrtext);
                    tn_NeuerRechnungsKnotenNode.Name = "A-" + a.ID;
                    tn_NeuerRechnungsKnotenNode.ImageIndex = 5;
                    tn_NeuerRechnungsKnotenNode.Tag = a;
                    tn_J.Nodes[2].Nodes.Add(tn_NeuerRechnungsKnotenNode);
                }
            }

            //-----------------------------------------------------
            // Rechnungskonzepte zu Projekten
            //-----------------------------------------------------
            foreach (TreeNode tn_J in f_n.Nodes[0].Nodes)
            {
                // In this pass `treeCounter` is also increased once per project, not only once per
                // record.
                treeCounter++;
                Projekt p = (Projekt)tn_J.Tag;
                if (DatenbankTyp == "Access")
                    aList2 = new ArrayList();
                else
                    aList2 = Sql.BaumSelectRechnungskonzepteZuProjekt(f, p, toolStrip_txtJahr.Text);
                foreach (Auftrag a in aList2)
                {
                    treeCounter++;
                    TreeNode tn_NeuerRechnungsKnotenNode = new TreeNode(a.Auftragsnummer.PadLeft(3, ' ') + " - " + a.Ihrtext);
                    tn_NeuerRechnungsKnotenNode.Name = "A-" + a.ID;
                    tn_NeuerRechnungsKnotenNode.ImageIndex = 5;
                    tn_NeuerRechnungsKnotenNode.Tag = a;
                    tn_J.Nodes[3].Nodes.Add(tn_NeuerRechnungsKnotenNode);
                }
            }
        }

        /// <summary>
        /// Only company nodes load on expand, and they reload on every expand. The connection is
        /// opened before loading; SQL opens it only if it is not already open, and Access opens it
        /// every time. It is closed in `finally` even if loading throws, and the exception still
        /// propagates.
        /// </summary>
        private void treeView_Hauptfenster_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Tag is Firma)
            {
                TreeNode f_n = e.Node;
                if (DatenbankTyp == "SQL")
                {
                    if (Sql.oleDbConnection_Hauptfenster_MK.State != ConnectionState.Open)
                        Sql.oleDbConnection_Hauptfenster_MK.Open();
                }
                else
                    Access.oleDbConnection_Hauptfenster_MK.Open();
                try
                {
                    macheBaumansichtLevel2Firma(f_n);
                }
                finally
                {
                    if (DatenbankTyp == "SQL")
                        Sql.oleDbConnection_Hauptfenster_MK.Close();
                    else
                        Access.oleDbConnection_Hauptfenster_MK.Close();
                }
            }
        }

        private void laserprogSuchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The program is started by a relative file name. If it cannot be started, the
                // exception is replaced by a message box.
                System.Diagnostics.Process.Start("Laserprogramm suchen.exe");
            }
            catch (Exception)
            {
                MessageBox.Show("Programm konnte nicht gefunden werden!");
            }
        }

        private void nachkalkulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Katalog kat = new Katalog(this);
            kat.ShowDialog();
        }

        private void geschäftsvereinbarungeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both this menu item and the project-agreement item open the same `Preisvereinbarung`
            // dialog.
            Preisvereinbarung ka = new Preisvereinbarung(this);
            ka.ShowDialog();
        }

        private void projektvereinbarungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Preisvereinbarung ka = new Preisvereinbarung(this);
            ka.ShowDialog();
        }

        private void projektrabatteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Projektrabatte pr = new Projektrabatte(this);
            pr.ShowDialog();
            // The tree is rebuilt after the project-discount dialog closes, whatever its result.
            macheBaumansichtGesamt();
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // The planning board is shown modelessly, so the main window stays usable while it is
            // open.
            Plantafel pl = new Plantafel(this);
            pl.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only when called with `disposing` true; the
            // base form then disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
