/*
 * Handles the order list, planning dialogs, Excel export and import, and site switching of the
 * Plan_uebersicht control, as one part of that partial class. Most handlers follow the same
 * pattern: they change rows through Plan.Sql, call zeichneKapazitaet, reload the shared KapEinList
 * for Clickdate and Clickkapa, and pass it to macheAuftragsListe. Clickdate, Clickkapa, ShowDate,
 * KapList and KapEinList are state shared with the rest of the class, and the export overwrites
 * KapEinList in turn for capacity IDs 1 to 5. Throughout, IDs 1 to 5 are labelled Laser, Stanze,
 * Kanten, Fertigung and Sonstiges. Plan.Mandant, set by the site toggle, is also bound into the
 * work-time query.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;   // für Excel Import
using System.Management;   // für Über-die-WMI-auf-Speicherkarte-Schreiben

namespace MidaFen
{
    public partial class Plan_uebersicht : System.Windows.Forms.UserControl // so wird vom UserControl geerbt.
    {
        #region Suche nach Auftrag - Excel-Export - Calvevik Kapazität über Link aufrufen - Standortwechsel

        /// <summary>
        /// Filters the order list by text matched against both Bezeichnung and Auftrag, ignoring
        /// case by upper-casing both sides. The list is first rebuilt in full from a fresh query,
        /// so each keystroke filters the complete list again rather than the previous result. An
        /// empty filter leaves the full list.
        /// </summary>
        private void txt_filterBezeichnung_TextChanged(object sender, System.EventArgs e)
        {
            ListViewItem lv = null;
            // The other filter's handler is detached while its box is emptied, so clearing that
            // box does not fire txt_filter_TextChanged. The handler is attached again right after.
            txt_filterAuftrag.TextChanged -= new EventHandler(this.txt_filter_TextChanged);
            txt_filterAuftrag.Text = "";
            txt_filterAuftrag.TextChanged += new EventHandler(this.txt_filter_TextChanged);
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
            macheAuftragsListe(KapEinList);
            if (txt_filterBezeichnung.Text != "")
            {
                PlanListEintrag l;
                // The enumerator is taken before Clear, and the loop then adds back only the
                // matching entries as new items.
                var lvl = listView_Auftraege.Items.GetEnumerator();
                listView_Auftraege.Items.Clear();
                while (lvl.MoveNext())
                {
                    // Rows without a Tag carry no PlanListEintrag and are dropped from the
                    // filtered list.
                    if (((ListViewItem)lvl.Current).Tag == null)
                        continue;

                    l = (PlanListEintrag)((ListViewItem)lvl.Current).Tag;
                    if ((l.Bezeichnung.ToUpper().Contains(txt_filterBezeichnung.Text.ToUpper())) || (l.Auftrag.ToUpper().Contains(txt_filterBezeichnung.Text.ToUpper())))
                    {
                        // The row text is fixed-width: Calvevik left-aligned in 12 characters,
                        // then Auftrag and Bezeichnung right-aligned in 14 each, the converted
                        // hours in 8 with an h suffix, and Endtermin in 12.
                        lv = new ListViewItem(l.Calvevik.PadRight(12, ' ') + l.Auftrag.PadLeft(14, ' ') + l.Bezeichnung.PadLeft(14, ' ') + decimalToZeit(l.Wert).ToString("0.00").PadLeft(8, ' ') + "h" + l.Endtermin.PadLeft(12, ' '));
                        lv.Tag = l;
                        // Colors are applied in order, so a finished entry that is due today or
                        // overdue ends up NavajoWhite or OrangeRed instead of LightGreen.
                        if (l.Status == "fertig")
                        {
                            lv.BackColor = Color.LightGreen;
                        }
                        // Endtermin is a string, so the today check compares it with today's short
                        // date text. Any other value is parsed and compared with today's date to
                        // mark overdue entries.
                        if (l.Endtermin == DateTime.Now.ToShortDateString())
                        {
                            lv.BackColor = Color.NavajoWhite;
                        }
                        else if (DateTime.Parse(l.Endtermin) < DateTime.Now.Date)
                        {
                            lv.BackColor = Color.OrangeRed;
                        }
                        listView_Auftraege.Items.Add(lv);
                    }
                }
            }
        }

        /// <summary>
        /// Checking the box enables the Laser hours box, date picker and pre field together.
        /// Unchecking disables them and resets the hours text to 0,00.
        /// </summary>
        private void check_LaserAktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (check_LaserAktiv.Checked)
            {
                txt_Laser.Enabled = true;
                dateTime_Laser.Enabled = true;
                txt_preLaser.Enabled = true;
            }
            else
            {
                txt_Laser.Enabled = false;
                dateTime_Laser.Enabled = false;
                txt_preLaser.Enabled = false;
                txt_Laser.Text = "0,00";
            }
        }

        /// <summary>
        /// Same pattern as the Laser box, for the Stanze hours, date and pre field.
        /// </summary>
        private void check_StanzeAktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (check_StanzeAktiv.Checked)
            {
                txt_Stanze.Enabled = true;
                dateTime_Stanze.Enabled = true;
                txt_preStanze.Enabled = true;
            }
            else
            {
                txt_Stanze.Enabled = false;
                dateTime_Stanze.Enabled = false;
                txt_preStanze.Enabled = false;
                txt_Stanze.Text = "0,00";
            }
        }

        /// <summary>
        /// Same pattern as the Laser box, for the Kanten hours, date and pre field.
        /// </summary>
        private void check_KantenAktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (check_KantenAktiv.Checked)
            {
                txt_Kanten.Enabled = true;
                dateTime_Kanten.Enabled = true;
                txt_preKanten.Enabled = true;
            }
            else
            {
                txt_Kanten.Enabled = false;
                dateTime_Kanten.Enabled = false;
                txt_preKanten.Enabled = false;
                txt_Kanten.Text = "0,00";
            }
        }

        /// <summary>
        /// Same pattern as the Laser box, for the Fertigung hours, date and pre field.
        /// </summary>
        private void check_FertigungAktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (check_FertigungAktiv.Checked)
            {
                txt_Fertigung.Enabled = true;
                dateTime_Fertigung.Enabled = true;
                txt_preFertigung.Enabled = true;
            }
            else
            {
                txt_Fertigung.Enabled = false;
                dateTime_Fertigung.Enabled = false;
                txt_preFertigung.Enabled = false;
                txt_Fertigung.Text = "0,00";
            }
        }

        /// <summary>
        /// Same pattern as the Laser box, for the Sonstiges hours, date and pre field.
        /// </summary>
        private void check_SonstigesAktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (check_SonstigesAktiv.Checked)
            {
                txt_sonstiges.Enabled = true;
                dateTime_Sonstiges.Enabled = true;
                txt_preSonstiges.Enabled = true;
            }
            else
            {
                txt_sonstiges.Enabled = false;
                dateTime_Sonstiges.Enabled = false;
                txt_preSonstiges.Enabled = false;
                txt_sonstiges.Text = "0,00";
            }
        }

        /// <summary>
        /// Normalizes the hours box when it loses focus. Text that parses as a decimal is rewritten
        /// with two decimals, and zero or negative values become zero first. Text that does not
        /// parse is left unchanged.
        /// </summary>
        private void txt_stunden_Leave(object sender, EventArgs e)
        {
            decimal stunden = new decimal();
            if (decimal.TryParse(txt_stunden.Text, out stunden))
            {
                // Example: -3 is replaced by 0,00, which is then reparsed and written back in the
                // 0.00 format. A value of 2 is written back as 2 with two decimal places.
                if (decimal.Parse(txt_stunden.Text) <= decimal.Zero)
                    txt_stunden.Text = "0,00";
                txt_stunden.Text = decimal.Parse(txt_stunden.Text).ToString("0.00");
            }
        }

        /// <summary>
        /// Splits hours off the single checked order entry into a new entry on the next working
        /// day. The entered value is converted with zeitToDecimal before it is compared with Wert.
        /// </summary>
        private void button_teilen_Click(object sender, EventArgs e)
        {
            PlanListEintrag l = null;
            decimal summe = new decimal();
            decimal stunden = 0;
            if (!decimal.TryParse(txt_stunden.Text, out stunden))
                return;
            stunden = zeitToDecimal(stunden);
            // Nothing happens unless exactly one item is checked and the converted hours are
            // non-zero.
            if (listView_Auftraege.CheckedItems.Count == 1 && stunden != 0)
            {
                foreach (ListViewItem lvi in listView_Auftraege.Items)
                {
                    if (lvi.Checked)
                    {
                        l = (PlanListEintrag)lvi.Tag;
                        // The split must leave part of the entry behind: asking for the whole Wert
                        // or more returns without any database change. Example: splitting 2 hours
                        // off a Wert of 5 leaves the original at 3 and creates a new entry of 2.
                        if (stunden >= l.Wert)
                            return;

                        // The original entry is reduced by exactly the amount the new entry
                        // receives, so the two together still add up to the old Wert.
                        Plan.Sql.updateKapazitaetEintragWert(l.Wert - stunden, l.IDKapazitaetEintrag);
                        KapazitaetEintrag ke = new KapazitaetEintrag();
                        // The new entry gets a fresh ID from Plan.Sql, the clicked capacity and
                        // the same IDPlanEintrag as the entry it was split from.
                        ke.ID = Plan.Sql.getNextKapazitaetEintragID();
                        ke.IDKapazitaet = Clickkapa;
                        ke.IDPlanEintrag = l.IDPlanEintrag;
                        ke.Wert = stunden;
                        // This picks the next working day. If the day after Clickdate is a
                        // Saturday, the entry goes three days ahead; if it is a Sunday, two days
                        // ahead; otherwise one. A click on Friday or on Saturday therefore both
                        // land on Monday.
                        if (Clickdate.AddDays(1).DayOfWeek == DayOfWeek.Saturday)
                            ke.Datum = Clickdate.AddDays(3).ToShortDateString();
                        else if (Clickdate.AddDays(1).DayOfWeek == DayOfWeek.Sunday)
                            ke.Datum = Clickdate.AddDays(2).ToShortDateString();
                        else
                            ke.Datum = Clickdate.AddDays(1).ToShortDateString();
                        ke.Status = "offen";
                        Plan.Sql.insertKapazitaetEintrag(ke);
                    }
                }
                // Redraws and reloads so both the reduced entry and the new entry show up.
                zeichneKapazitaet();
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }

        }

        /// <summary>
        /// Opens the full-screen capacity dialog only for capacity IDs 1 to 5. Any other Clickkapa
        /// returns at once.
        /// </summary>
        private void button_gross_Click(object sender, EventArgs e)
        {

            if (Clickkapa < 1)
            {
                return;
            }
            if (Clickkapa > 5)
            {
                return;
            }

            // The dialog receives this control, and only an OK result triggers a redraw and a
            // reload of the order list.
            KapazitaetVollbild k = new KapazitaetVollbild(this);
            if (k.ShowDialog() == DialogResult.OK)
            {
                zeichneKapazitaet();
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// On Enter, highlights all capacity entries of the searched order and reports those
        /// outside the two visible weeks. The window runs from the Monday of ShowDate's week (a
        /// Sunday maps to the following day) to 13 days later, the Sunday of the next week.
        /// </summary>
        private void txt_Suche_KeyPress(object sender, KeyPressEventArgs e)
        {
            ArrayList liste;
            DateTime monatStart = new DateTime();
            DateTime monatEnde = new DateTime();
            String meldung = "";
            // Example: a Wednesday ShowDate gives a monatStart two days earlier, on Monday, and a
            // monatEnde 13 days after that Monday, on the Sunday of the following week. The window
            // is computed on every key press, even when the key is not Enter.
            switch (ShowDate.DayOfWeek)
            {
                case DayOfWeek.Sunday: monatStart = ShowDate.AddDays(1); break;
                case DayOfWeek.Monday: monatStart = ShowDate; break;
                case DayOfWeek.Tuesday: monatStart = ShowDate.AddDays(-1); break;
                case DayOfWeek.Wednesday: monatStart = ShowDate.AddDays(-2); break;
                case DayOfWeek.Thursday: monatStart = ShowDate.AddDays(-3); break;
                case DayOfWeek.Friday: monatStart = ShowDate.AddDays(-4); break;
                case DayOfWeek.Saturday: monatStart = ShowDate.AddDays(-5); break;
            }
            monatEnde = monatStart.AddDays(13);
            if (e.KeyChar == '\r') // Enter gedrückt.
            {
                liste = Plan.Sql.selectKapazitaetsEintraegeZuAuftrag(txt_Suche.Text);
                entferneVerfolgung();
                faerbeVerfolgung(liste);

                // Each entry dated before monatStart or after monatEnde adds its date and capacity
                // name to the message, comparing dates without time. An IDKapazitaet outside 1 to
                // 5 adds only the date, with no name and no line break.
                foreach (KapazitaetEintrag ke in liste) // Verstoss dagegen suchen
                {
                    if (DateTime.Parse(ke.Datum).Date < monatStart.Date)
                    {// außerhalb des Suchbereichs
                        meldung += ke.Datum.ToString();
                        switch (ke.IDKapazitaet)
                        {
                            case 1: meldung += " Laser\n"; break;
                            case 2: meldung += " Stanze\n"; break;
                            case 3: meldung += " Kanten\n"; break;
                            case 4: meldung += " Fertigung\n"; break;
                            case 5: meldung += " Sonstiges\n"; break;
                        }
                    }
                    if (DateTime.Parse(ke.Datum).Date > monatEnde.Date)
                    {// außerhalb des Suchbereichs
                        meldung += ke.Datum.ToString();
                        switch (ke.IDKapazitaet)
                        {
                            case 1: meldung += " Laser\n"; break;
                            case 2: meldung += " Stanze\n"; break;
                            case 3: meldung += " Kanten\n"; break;
                            case 4: meldung += " Fertigung\n"; break;
                            case 5: meldung += " Sonstiges\n"; break;
                        }
                    }
                }
                // The message box appears only when at least one entry lies outside the window.
                if (meldung != "")
                    MessageBox.Show(this, "An folgenden Terminen wurden Einträge außerhalb des Sichtbereichs festgestellt:\n\n" + meldung, "Meldung",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes the orders of Clickdate for all five capacities into a new workbook, one block
        /// after another on the first sheet, then leaves Excel visible for the user. Each block has
        /// a bold yellow title and header row, one row per entry, and a total of open hours in the
        /// Dauer column.
        /// </summary>
        private void button_excelExport_Click(object sender, EventArgs e)
        {
            #region excelExport
            // Excel is started before the save dialog. Cancel and the catch block both call Quit,
            // while success hands Excel to the user by making it visible.
            Microsoft.Office.Interop.Excel.ApplicationClass excelApplication = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Microsoft.Office.Interop.Excel.Workbook excelWorkbook = null;
            Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = null;
            Microsoft.Office.Interop.Excel.Range excelRange = null;
            // The open-only check box is read once, so all five blocks use the same setting.
            bool nurOffene = check_offen.Checked;

            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                object missing = System.Type.Missing;

                if (System.Windows.Forms.DialogResult.OK == saveFileDialog1.ShowDialog(this))
                {
                    String filename = saveFileDialog1.FileName;
                    // An empty file is created at the chosen path and closed before Excel opens
                    // that path.
                    System.IO.FileStream fs = System.IO.File.Create(filename);
                    fs.Close();
                    excelWorkbook = excelApplication.Workbooks.Open(filename, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.Worksheets[1];
                    // Columns A to E get a width of 15, and column F keeps its default width.
                    Microsoft.Office.Interop.Excel.Range r = excelWorksheet.get_Range("A1", "E1");
                    r.ColumnWidth = 15;
                    decimal summe = new decimal();

                    #region Laser
                    summe = 0;
                    // KapEinList is the shared field, so after the export it holds the Sonstiges
                    // entries for Clickdate rather than those of Clickkapa.
                    KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 1);   // IDKapazitaet 1 = Laser
                    int i = 1;
                    // The title and header rows, i and i+1, are made bold and yellow across
                    // columns A to F.
                    Microsoft.Office.Interop.Excel.Range r2 = excelWorksheet.get_Range("A" + i.ToString(), "F" + (i + 1).ToString());
                    r2.Font.Bold = true;
                    r2.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.Yellow);
                    // excelRange starts at A1, so excelRange[i, c] addresses sheet row i, column c
                    // throughout the export.
                    excelRange = excelWorksheet.get_Range("A" + i.ToString(), "A" + (i + 1).ToString());
                    excelRange.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Right;

                    // The title comes from KapList[0], so the block for ID 1 expects KapList to be
                    // in ID order. The later blocks use indices 1 to 4 for IDs 2 to 5.
                    excelRange[i, 1] = ((Kapazitaet)KapList[0]).Bezeichnung + "  " + Clickdate.ToShortDateString();
                    i++;
                    excelRange[i, 1] = "Auftrag";
                    excelRange[i, 2] = "Projekt";
                    excelRange[i, 3] = "Bezeichnung";
                    excelRange[i, 4] = "Dauer";
                    excelRange[i, 5] = "Endtermin";
                    excelRange[i, 6] = "Status";
                    i++;
                    foreach (PlanListEintrag l in KapEinList)
                    {
                        // With nurOffene set, finished entries are skipped entirely and take no
                        // row.
                        if (nurOffene && l.Status.ToString() == "fertig")
                        { }
                        else
                        {
                            excelRange[i, 1] = l.Calvevik;
                            excelRange[i, 2] = l.Auftrag;
                            excelRange[i, 3] = l.Bezeichnung;
                            excelRange[i, 4] = decimalToZeit(l.Wert).ToString("0.00");
                            excelRange[i, 5] = l.Endtermin.ToString();
                            excelRange[i, 6] = l.Status.ToString();
                            // Finished rows are struck through and left out of summe, so the total
                            // counts open hours only.
                            if (l.Status == "fertig")
                            {
                                excelWorksheet.get_Range("A" + i.ToString(), "F" + i.ToString()).Font.Strikethrough = true;
                            }
                            else
                            {
                                summe = summe + l.Wert;
                            }
                            i++;
                        }
                    }
                    // The total goes in the Dauer column on the first row after the entries, and i
                    // then jumps by 3, leaving two empty rows. Example: two entries fill rows 3
                    // and 4, the total lands in row 5, and the Stanze block starts in row 8.
                    excelRange[i, 4] = decimalToZeit(summe).ToString("0.00");
                    i = i + 3;
                    #endregion

                    #region Stanze
                    // Same layout as the Laser block, for ID 2, with the title taken from
                    // KapList[1].
                    summe = 0;
                    KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 2);  // IDKapazitaet 2 = Stanze
                    Microsoft.Office.Interop.Excel.Range r3 = excelWorksheet.get_Range("A" + i.ToString(), "F" + (i + 1).ToString());
                    r3.Font.Bold = true;
                    r3.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.Yellow);
                    excelRange[i, 1] = ((Kapazitaet)KapList[1]).Bezeichnung + "  " + Clickdate.ToShortDateString();
                    i++;
                    excelRange[i, 1] = "Auftrag";
                    excelRange[i, 2] = "Projekt";
                    excelRange[i, 3] = "Bezeichnung";
                    excelRange[i, 4] = "Dauer";
                    excelRange[i, 5] = "Endtermin";
                    excelRange[i, 6] = "Status";
                    i++;
                    foreach (PlanListEintrag l in KapEinList)
                    {
                        if (nurOffene && l.Status.ToString() == "fertig")
                        { }
                        else
                        {
                            excelRange[i, 1] = l.Calvevik;
                            excelRange[i, 2] = l.Auftrag;
                            excelRange[i, 3] = l.Bezeichnung;
                            excelRange[i, 4] = decimalToZeit(l.Wert).ToString("0.00");
                            excelRange[i, 5] = l.Endtermin.ToString();
                            excelRange[i, 6] = l.Status;
                            if (l.Status == "fertig")
                                excelWorksheet.get_Range("A" + i.ToString(), "F" + i.ToString()).Font.Strikethrough = true;
                            else
                                summe = summe + l.Wert;
                            i++;
                        }

                    }
                    excelRange[i, 4] = decimalToZeit(summe).ToString("0.00");
                    i = i + 3;
                    #endregion

                    #region Kanten
                    // Same layout as the Laser block, for ID 3, with the title taken from
                    // KapList[2].
                    summe = 0;
                    KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 3); // IDKapazitaet 3 = Kanten
                    Microsoft.Office.Interop.Excel.Range r4 = excelWorksheet.get_Range("A" + i.ToString(), "F" + (i + 1).ToString());
                    r4.Font.Bold = true;
                    r4.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.Yellow);
                    excelRange[i, 1] = ((Kapazitaet)KapList[2]).Bezeichnung + "  " + Clickdate.ToShortDateString();
                    i++;
                    excelRange[i, 1] = "Auftrag";
                    excelRange[i, 2] = "Projekt";
                    excelRange[i, 3] = "Bezeichnung";
                    excelRange[i, 4] = "Dauer";
                    excelRange[i, 5] = "Endtermin";
                    excelRange[i, 6] = "Status";
                    i++;
                    foreach (PlanListEintrag l in KapEinList)
                    {
                        if (nurOffene && l.Status.ToString() == "fertig")
                        { }
                        else
                        {
                            excelRange[i, 1] = l.Calvevik;
                            excelRange[i, 2] = l.Auftrag;
                            excelRange[i, 3] = l.Bezeichnung;
                            excelRange[i, 4] = decimalToZeit(l.Wert).ToString("0.00");
                            excelRange[i, 5] = l.Endtermin.ToString();
                            excelRange[i, 6] = l.Status;
                            if (l.Status == "fertig")
                                excelWorksheet.get_Range("A" + i.ToString(), "F" + i.ToString()).Font.Strikethrough = true;
                            else
                                summe = summe + l.Wert;
                            i++;
                        }
                    }
                    excelRange[i, 4] = decimalToZeit(summe).ToString("0.00");
                    i = i + 3;
                    #endregion

                    #region Fertigung
                    // Same layout as the Laser block, for ID 4, with the title taken from
                    // KapList[3].
                    summe = 0;
                    KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 4);  // IDKapazitaet 4 = Fertigung
                    Microsoft.Office.Interop.Excel.Range r5 = excelWorksheet.get_Range("A" + i.ToString(), "F" + (i + 1).ToString());
                    r5.Font.Bold = true;
                    r5.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.Yellow);
                    excelRange[i, 1] = ((Kapazitaet)KapList[3]).Bezeichnung + "  " + Clickdate.ToShortDateString();
                    i++;
                    excelRange[i, 1] = "Auftrag";
                    excelRange[i, 2] = "Projekt";
                    excelRange[i, 3] = "Bezeichnung";
                    excelRange[i, 4] = "Dauer";
                    excelRange[i, 5] = "Endtermin";
                    excelRange[i, 6] = "Status";
                    i++;
                    foreach (PlanListEintrag l in KapEinList)
                    {
                        if (nurOffene && l.Status.ToString() == "fertig")
                        { }
                        else
                        {
                            excelRange[i, 1] = l.Calvevik;
                            excelRange[i, 2] = l.Auftrag;
                            excelRange[i, 3] = l.Bezeichnung;
                            excelRange[i, 4] = decimalToZeit(l.Wert).ToString("0.00");
                            excelRange[i, 5] = l.Endtermin.ToString();
                            excelRange[i, 6] = l.Status;
                            if (l.Status == "fertig")
                                excelWorksheet.get_Range("A" + i.ToString(), "F" + i.ToString()).Font.Strikethrough = true;
                            else
                                summe = summe + l.Wert;
                            i++;
                        }
                    }
                    excelRange[i, 4] = decimalToZeit(summe).ToString("0.00");
                    i = i + 3;
                    #endregion

                    #region Sonstiges
                    // Same layout as the Laser block, for ID 5, with the title taken from
                    // KapList[4]. No gap rows follow its total.
                    summe = 0;
                    KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 5);  // IDKapazitaet 5 = sonstiges
                    Microsoft.Office.Interop.Excel.Range r6 = excelWorksheet.get_Range("A" + i.ToString(), "F" + (i + 1).ToString());
                    r6.Font.Bold = true;
                    r6.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.Yellow);
                    excelRange[i, 1] = ((Kapazitaet)KapList[4]).Bezeichnung + "  " + Clickdate.ToShortDateString();
                    i++;
                    excelRange[i, 1] = "Auftrag";
                    excelRange[i, 2] = "Projekt";
                    excelRange[i, 3] = "Bezeichnung";
                    excelRange[i, 4] = "Dauer";
                    excelRange[i, 5] = "Endtermin";
                    excelRange[i, 6] = "Status";
                    i++;
                    foreach (PlanListEintrag l in KapEinList)
                    {
                        if (nurOffene && l.Status.ToString() == "fertig")
                        { }
                        else
                        {
                            excelRange[i, 1] = l.Calvevik;
                            excelRange[i, 2] = l.Auftrag;
                            excelRange[i, 3] = l.Bezeichnung;
                            excelRange[i, 4] = decimalToZeit(l.Wert).ToString("0.00");
                            excelRange[i, 5] = l.Endtermin.ToString();
                            excelRange[i, 6] = l.Status;
                            if (l.Status == "fertig")
                                excelWorksheet.get_Range("A" + i.ToString(), "F" + i.ToString()).Font.Strikethrough = true;
                            else
                                summe = summe + l.Wert;
                            i++;
                        }
                    }
                    excelRange[i, 4] = decimalToZeit(summe).ToString("0.00");
                    #endregion
                    // Making Excel visible hands the workbook to the user; it is neither saved nor
                    // closed here.
                    excelApplication.Visible = true;
                }
                else
                {
                    excelApplication.Quit();
                }

            }
            catch (Exception ex)
            {
                // Excel is quit on any error, and the message shows the exception text and stack
                // trace.
                excelApplication.Quit();
                System.Windows.Forms.MessageBox.Show("Fehler beim Export ins Excel!!! \n\n " + ex.Message + "\n\n" + ex.StackTrace);
            }
            #endregion
        }

        /// <summary>
        /// Opens CalvevikLink by starting iexplore.exe with the link as its argument.
        /// </summary>
        private void button_calvevik2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", this.CalvevikLink);
        }

        /// <summary>
        /// Reloads the order list for the current date and capacity whenever the open-only box
        /// changes.
        /// </summary>
        private void check_offen_CheckedChanged(object sender, EventArgs e)
        {
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Lets the user pick an order from CalveVikPlanAuftragsliste. On OK, the order number
        /// becomes Wai.Auftrag followed by Wai.Pos zero-padded to three digits (position 7 gives
        /// 007). txt_Auftrag_Leave is then called directly, so the same code runs as when the box
        /// loses focus.
        /// </summary>
        private void button_CalveVikAuftraege_Click(object sender, EventArgs e)
        {
            CalveVikPlanAuftragsliste w = new CalveVikPlanAuftragsliste(this);
            if (w.ShowDialog() == DialogResult.OK)
            {
                txt_Auftrag.Text = Wai.Auftrag + Wai.Pos.ToString().PadLeft(3, '0');
                txt_Auftrag_Leave(this, null);
            }
        }
        #endregion

        #region Kapazitätsauswertung am Stadort TELVALIA-STEYREGG
        /// <summary>
        /// Returns the summed zeit from agzeit for one order, position and client, or 0 when no row
        /// matches or any error occurs. magr is inserted into the WHERE clause as written, so it
        /// must be a complete condition. auftrag and Plan.Mandant are bound as parameters.
        /// </summary>
        public decimal selectAGZeitenZuMAGR(string auftrag, int position, string magr)
        {
            decimal agzeit = 0;
            try
            {
                Plan.Sql.oleDbConnection_Plantafel_CalveVik.Open();
                Plan.Sql.oleDbCommand_helpCommand.Parameters.Clear();
                // OleDb binds ? markers by position, so the two AddWithValue calls must stay in
                // this order: order first, client second. ISNULL turns an empty sum into 0.
                Plan.Sql.oleDbCommand_helpCommand.CommandText = "SELECT ISNULL(sum(zeit),0) FROM agzeit WHERE BAUFTRAG = ? AND POSITION = " + position.ToString() + " AND " + magr + " AND MANDANT = ?";
                // Null values are bound as empty strings.
                Plan.Sql.oleDbCommand_helpCommand.Parameters.AddWithValue("@auftrag", auftrag ?? "");
                Plan.Sql.oleDbCommand_helpCommand.Parameters.AddWithValue("@mandant", Plan.Mandant ?? "");
                // The scalar goes through ToString and decimal.Parse. Any failure there is caught
                // and leaves agzeit at 0.
                agzeit = decimal.Parse(Plan.Sql.oleDbCommand_helpCommand.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // The connection and the command's parameter list are shared through Plan.Sql.
                // They are cleared and closed in finally so the next caller finds them reset, even
                // after an error.
                Plan.Sql.oleDbCommand_helpCommand.Parameters.Clear();
                Plan.Sql.oleDbConnection_Plantafel_CalveVik.Close();
            }
            return agzeit;
        }


        private void button_refresh_Click(object sender, EventArgs e)
        {
            zeichneKapazitaet();
        }

        /// <summary>
        /// Toggles between the two sites. The button text names the site the next click switches
        /// to: clicking sets Plan.Mandant to that text, and the button then shows the other site.
        /// </summary>
        private void button_Standorte_Click(object sender, EventArgs e)
        {
            // The first branch hides all order-detail, completion and Excel-import controls and
            // swaps the background colors. The second branch shows those controls again and swaps
            // the colors back.
            if (button_Standorte.Text == "DRALAREN-SRO")
            {
                button_Standorte.Text = "TELVALIA-STEYREGG";
                button_Standorte.BackColor = Color.WhiteSmoke;
                this.BackColor = Color.GreenYellow;
                Plan.Mandant = "DRALAREN-SRO";
                groupBox_AZEDetailOben.Visible = false;
                label24.Visible = false;
                txt_Fertig.Visible = false;
                check1.Visible = false;
                check2.Visible = false;
                check3.Visible = false;
                check4.Visible = false;
                check5.Visible = false;
                lbl1.Visible = false;
                lbl2.Visible = false;
                lbl3.Visible = false;
                lbl4.Visible = false;
                lbl5.Visible = false;
                button_Exceleinlesen.Visible = false;
                // For DRALAREN-SRO the detail area is covered by a large panel; for
                // TELVALIA-STEYREGG the panel shrinks to 10x10 and becomes transparent.
                panel_verdeckeKW2.Size = new System.Drawing.Size(969, 223);
                panel_verdeckeKW2.BackColor = Color.GreenYellow;

                this.Refresh();
            }
            else
            {
                button_Standorte.Text = "DRALAREN-SRO";
                button_Standorte.BackColor = Color.GreenYellow;
                this.BackColor = Color.WhiteSmoke;
                Plan.Mandant = "TELVALIA-STEYREGG";
                groupBox_AZEDetailOben.Visible = true;
                label24.Visible = true;
                txt_Fertig.Visible = true;
                check1.Visible = true;
                check2.Visible = true;
                check3.Visible = true;
                check4.Visible = true;
                check5.Visible = true;
                lbl1.Visible = true;
                lbl2.Visible = true;
                lbl3.Visible = true;
                lbl4.Visible = true;
                lbl5.Visible = true;
                button_Exceleinlesen.Visible = true;
                panel_verdeckeKW2.Size = new System.Drawing.Size(10, 10);
                panel_verdeckeKW2.BackColor = Color.Transparent;

                this.Refresh();
            }
            // In both cases KapList is reloaded first, then KapKurzbezSetzen and zeichneKapazitaet
            // run, and the order list is emptied.
            KapList = Plan.Sql.selectKapazitaetenListe();
            KapKurzbezSetzen();
            zeichneKapazitaet();
            listView_Auftraege.Items.Clear();
        }

        #region Auftragsdetail for TELVALIA-STEYREGG
        /// <summary>
        /// Opens AZEDetails for the order held in the first selected row's Tag. It passes the date
        /// from lbl_KW1_1_1's Tag minus one day and the week number text of the upper week. A
        /// selected item and a parseable Tag on the label are required, and the dialog result is
        /// not used.
        /// </summary>
        private void listView_KWoben_DoubleClick(object sender, EventArgs e)
        {
            String auftrag = listView_KWoben.SelectedItems[0].Tag.ToString();
            AZEDetails azeDetails = new AZEDetails(this, auftrag, DateTime.Parse(lbl_KW1_1_1.Tag.ToString()).AddDays(-1), lbl_KW1_nummer.Text);
            if (DialogResult.OK == azeDetails.ShowDialog())
            { }
        }

        /// <summary>
        /// Same as the upper list, for the lower week, using lbl_KW2_1_1 and lbl_KW2_nummer.
        /// </summary>
        private void listView_KWunten_DoubleClick(object sender, EventArgs e)
        {
            String auftrag = listView_KWunten.SelectedItems[0].Tag.ToString();
            AZEDetails azeDetails = new AZEDetails(this, auftrag, DateTime.Parse(lbl_KW2_1_1.Tag.ToString()).AddDays(-1), lbl_KW2_nummer.Text);
            if (DialogResult.OK == azeDetails.ShowDialog())
            { }
        }

        /// <summary>
        /// On Enter, marks every entry of the Calvevik number in txt_Fertig as fertig for each
        /// capacity whose box (check1 to check5) is ticked; the box number is the capacity ID.
        /// Entries still offen are first moved to today's date, while entries with any other status
        /// keep their date.
        /// </summary>
        private void txt_Fertig_KeyPress(object sender, KeyPressEventArgs e)
        {
            ArrayList liste = null;
            if (e.KeyChar == '\r') // Enter gedrückt.
            {
                if (check1.Checked)
                {
                    liste = Plan.Sql.selectKapazitaetsEintraegeZuCalvevik(txt_Fertig.Text, 1);
                    foreach (PlanListEintrag ple in liste)
                    {
                        if (ple.Status == "offen")
                        {
                            Plan.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date, ple.IDKapazitaetEintrag, 1);
                        }
                        // The status is set for every returned entry, including entries that are
                        // already finished.
                        Plan.Sql.updateKapazitaetEintragStatus("fertig", ple.IDKapazitaetEintrag);
                    }
                }
                if (check2.Checked)
                {
                    liste = Plan.Sql.selectKapazitaetsEintraegeZuCalvevik(txt_Fertig.Text, 2);
                    foreach (PlanListEintrag ple in liste)
                    {
                        if (ple.Status == "offen")
                        {
                            Plan.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date, ple.IDKapazitaetEintrag, 2);
                        }
                        Plan.Sql.updateKapazitaetEintragStatus("fertig", ple.IDKapazitaetEintrag);
                    }
                }

                if (check3.Checked)
                {
                    liste = Plan.Sql.selectKapazitaetsEintraegeZuCalvevik(txt_Fertig.Text, 3);
                    foreach (PlanListEintrag ple in liste)
                    {
                        if (ple.Status == "offen")
                        {
                            Plan.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date, ple.IDKapazitaetEintrag, 3);
                        }
                        Plan.Sql.updateKapazitaetEintragStatus("fertig", ple.IDKapazitaetEintrag);
                    }
                }

                if (check4.Checked)
                {
                    liste = Plan.Sql.selectKapazitaetsEintraegeZuCalvevik(txt_Fertig.Text, 4);
                    foreach (PlanListEintrag ple in liste)
                    {
                        if (ple.Status == "offen")
                        {
                            Plan.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date, ple.IDKapazitaetEintrag, 4);
                        }
                        Plan.Sql.updateKapazitaetEintragStatus("fertig", ple.IDKapazitaetEintrag);
                    }
                }

                if (check5.Checked)
                {
                    liste = Plan.Sql.selectKapazitaetsEintraegeZuCalvevik(txt_Fertig.Text, 5);
                    foreach (PlanListEintrag ple in liste)
                    {
                        if (ple.Status == "offen")
                        {
                            Plan.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date, ple.IDKapazitaetEintrag, 5);
                        }
                        Plan.Sql.updateKapazitaetEintragStatus("fertig", ple.IDKapazitaetEintrag);
                    }
                }
                // Focus and selection go back to the box so the next number can be typed over the
                // old one.
                txt_Fertig.Focus();
                txt_Fertig.SelectAll();
            }
        }

        /// <summary>
        /// Imports orders from column A of an Excel sheet. Each non-empty cell from row 1 down is
        /// put into txt_Auftrag and run through txt_Auftrag_Leave and button_Einfuegen_Click, as if
        /// entered by hand. The first empty A cell ends the import; for example, values in A1 to A3
        /// with A4 empty give three inserts.
        /// </summary>
        private void button_Exceleinlesen_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            System.Array oWB = null;
            if (System.Windows.Forms.DialogResult.OK == fd.ShowDialog())
            {
                // Open Excel
                Microsoft.Office.Interop.Excel.ApplicationClass excelappclass = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Microsoft.Office.Interop.Excel.Workbook excelWorkbook = null;
                Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = null;
                Microsoft.Office.Interop.Excel.Range excelRange = null;
                String waiNr = "";

                int i = 1;          // Anfang Spalte
                int j = 1;          // Blattanzahl
                try
                {
                    // The third argument opens the workbook read-only, and only worksheet 1 is
                    // read.
                    excelWorkbook = excelappclass.Workbooks.Open(fd.FileName,
                   0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 0, false);
                    excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.Worksheets[j];
                    excelRange = excelWorksheet.get_Range("A" + i + "", "C" + i + "");
                    // Value2 of a multi-cell range is a 1-based two-dimensional array, so
                    // GetValue(1, 1) is the column A value of the current row.
                    oWB = (System.Array)excelRange.Cells.Value2;
                    while (oWB.GetValue(1, 1) != null)
                    {
                        ExcelRowCalveVikMapping rowCalveVik = new ExcelRowCalveVikMapping();
                        if (oWB.GetValue(1, 1) == null)
                            waiNr = "0";
                        else
                            waiNr = oWB.GetValue(1, 1).ToString();

                        // The next row is read before the current number is inserted, so the loop
                        // condition tests the following row.
                        i++;
                        excelRange = excelWorksheet.get_Range("A" + i + "", "T" + i + "");
                        oWB = (System.Array)excelRange.Cells.Value2;
                        txt_Auftrag.Text = waiNr;
                        txt_Auftrag_Leave(this, null);
                        button_Einfuegen_Click(this, null);
                    }
                }
                catch (Exception ex)
                {
                    // The message names the row counter and the last number read. Rows already
                    // processed stay inserted.
                    MessageBox.Show("Fehler beim automatischen Import\n\nZeile: " + i + "\nWA-Nr: " + waiNr.ToString());
                }
                finally
                {
                    // The workbook is closed without saving, and Excel quits after both success
                    // and error.
                    if (excelWorkbook != null)
                        excelWorkbook.Close(false, System.Type.Missing, System.Type.Missing);
                    excelappclass.Quit();
                }
            }
        }
        #endregion
        #endregion

    }
}
