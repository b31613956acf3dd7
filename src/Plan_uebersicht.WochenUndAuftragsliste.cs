/*
 * Drives a two-week planning view and the order list for a clicked day and capacity slot. The week
 * buttons move ShowDate by seven days. macheWochen then derives both calendar weeks and stamps
 * each day's label and buttons with its date, and the capacity and overview redraws follow.
 * macheAuftragsListe walks the given PlanListEintrag entries and checks each open one for
 * completion. It writes finished ones back through Plan.Sql, moving future ones to today, and
 * fills listView_Auftraege with fixed-width rows, shift separators and totals. The remaining
 * handlers turn Enter and '+' in the input fields into forward and backward tab moves.
 */
#region

using System;
using System.Collections;
using System.Data.OleDb;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace MidaFen
{
    /// <summary>
    /// Zusammenfassung für Plan_uebersicht.
    ///
    /// WICHTIG: Wenn Sie den Namen dieser Klasse ändern, müssen Sie auch den
    ///          Ressourcendateiname für das Tool zur Kompilierungszeit verwalteter Ressourcen ändern, 
    ///          der allen .resx-Dateien zugewiesen ist, von denen diese Klasse abhängt. 
    ///          Anderenfalls können die Designer nicht korrekt mit den lokalisierten Ressourcen 
    ///          arbeiten, die diesem Formular zugewiesen sind.
    /// </summary>
    public partial class Plan_uebersicht : UserControl
    {
        #region Button Klicks

        /// <summary>
        /// Moves the view one week forward. macheWochen runs first, so KW1, KW2 and the day Tags
        /// already reflect the new ShowDate before zeichneKapazitaet and the overview calls that
        /// follow.
        /// </summary>
        private void button_plusKW_Click(object sender, EventArgs e)
        {
            ShowDate = ShowDate.AddDays(7);
            macheWochen();
            zeichneKapazitaet();

            entferneVerfolgung();
            // The two KW overviews are rebuilt for every Mandant except one; for that Mandant this
            // handler leaves them untouched.
            if (Plan.Mandant != "DRALAREN-SRO")
            {
                macheKWobenUebersicht();
                macheKWuntenUebersicht();
            }
        }

        /// <summary>
        /// Mirrors button_plusKW_Click going back seven days, with the same call order, so changes
        /// to one handler belong in the other as well.
        /// </summary>
        private void button_minusKW_Click(object sender, EventArgs e)
        {
            ShowDate = ShowDate.AddDays(-7);
            macheWochen();
            zeichneKapazitaet();

            entferneVerfolgung();
            if (Plan.Mandant != "DRALAREN-SRO")
            {
                macheKWobenUebersicht();
                macheKWuntenUebersicht();
            }
        }
        #endregion Button Klicks

        #region Events

        /// <summary>
        /// Derives KW1 from ShowDate and KW2 from the date one week later. It then writes the dates
        /// of Monday to Saturday of both weeks into the day labels and into the Tag of each day's
        /// five buttons. Dates are stored as short date strings, so they follow the current
        /// culture's format.
        /// </summary>
        public void macheWochen()
        {
            //Die aktuelle Kalenderwoche
            CalendarWeek week = GetGermanCalendarWeek(ShowDate);
            KW1 = week.Week;
            KW2 = GetGermanCalendarWeek(ShowDate.AddDays(7)).Week;
            lbl_KW1_nummer.Text = KW1.ToString();

            // The second week's number and caption appear only for one Mandant; for all others
            // both labels are blanked, while the second week's day labels below are still filled.
            if (Plan.Mandant == "PELBELIO")
            {
                lbl_kw2.Text = "KW";
                lbl_KW2_nummer.Text = KW2.ToString();
            }
            else
            {
                lbl_KW2_nummer.Text = "";
                lbl_kw2.Text = "";
            
            }

            // The detail group box caption follows only the first week, even when the second week
            // is shown.
            groupBox_AZEDetailOben.Text = "AZE Detailansicht KW " + KW1.ToString();

            // Steps back one day at a time to the Monday of ShowDate's week. A Wednesday steps
            // back twice, and a Sunday steps back six days, so Sunday counts as the end of its
            // week rather than the start of the next.
            DateTime Datum = ShowDate;
            while (Datum.DayOfWeek != DayOfWeek.Monday)
            {
                Datum = Datum.AddDays(-1);
            }
            // Each day gets the same date string in the label text, the label Tag and the Tag of
            // its five buttons, so any of these Tags yields that day's date.
            lbl_KW1_1_1.Text = Datum.ToShortDateString();
            lbl_KW1_1_1.Tag = Datum.ToShortDateString();
            button_KW1_1_Laser.Tag   = Datum.ToShortDateString();
            button_KW1_1_Stanze.Tag  = Datum.ToShortDateString();
            button_KW1_1_Kanten.Tag  = Datum.ToShortDateString();
            button_KW1_1_Fertigung.Tag = Datum.ToShortDateString();
            button_KW1_1_Sonstiges.Tag = Datum.ToShortDateString();

            // Days two to six follow by adding one day each, so the first week covers Monday to
            // Saturday; Sunday has no column.
            Datum = Datum.AddDays(1);
            lbl_KW1_2_1.Text = Datum.ToShortDateString();
            lbl_KW1_2_1.Tag = Datum.ToShortDateString();
            button_KW1_2_Laser.Tag = Datum.ToShortDateString();
            button_KW1_2_Stanze.Tag = Datum.ToShortDateString();
            button_KW1_2_Kanten.Tag = Datum.ToShortDateString();
            button_KW1_2_Fertigung.Tag = Datum.ToShortDateString();
            button_KW1_2_Sonstiges.Tag = Datum.ToShortDateString();

            Datum = Datum.AddDays(1);
            lbl_KW1_3_1.Text = Datum.ToShortDateString();
            lbl_KW1_3_1.Tag = Datum.ToShortDateString();
            button_KW1_3_Laser.Tag = Datum.ToShortDateString();
            button_KW1_3_Stanze.Tag = Datum.ToShortDateString();
            button_KW1_3_Kanten.Tag = Datum.ToShortDateString();
            button_KW1_3_Fertigung.Tag = Datum.ToShortDateString();
            button_KW1_3_Sonstiges.Tag = Datum.ToShortDateString();

            Datum = Datum.AddDays(1);
            lbl_KW1_4_1.Text = Datum.ToShortDateString();
            lbl_KW1_4_1.Tag = Datum.ToShortDateString();
            button_KW1_4_Laser.Tag = Datum.ToShortDateString();
            button_KW1_4_Stanze.Tag = Datum.ToShortDateString();
            button_KW1_4_Kanten.Tag = Datum.ToShortDateString();
            button_KW1_4_Fertigung.Tag = Datum.ToShortDateString();
            button_KW1_4_Sonstiges.Tag = Datum.ToShortDateString();

            Datum = Datum.AddDays(1);
            lbl_KW1_5_1.Text = Datum.ToShortDateString();
            lbl_KW1_5_1.Tag = Datum.ToShortDateString();
            button_KW1_5_Laser.Tag = Datum.ToShortDateString();
            button_KW1_5_Stanze.Tag = Datum.ToShortDateString();
            button_KW1_5_Kanten.Tag = Datum.ToShortDateString();
            button_KW1_5_Fertigung.Tag = Datum.ToShortDateString();
            button_KW1_5_Sonstiges.Tag = Datum.ToShortDateString();

            Datum = Datum.AddDays(1);
            lbl_KW1_6_1.Text = Datum.ToShortDateString();
            lbl_KW1_6_1.Tag = Datum.ToShortDateString();
            button_KW1_6_Laser.Tag = Datum.ToShortDateString();
            button_KW1_6_Stanze.Tag = Datum.ToShortDateString();
            button_KW1_6_Kanten.Tag = Datum.ToShortDateString();
            button_KW1_6_Fertigung.Tag = Datum.ToShortDateString();
            button_KW1_6_Sonstiges.Tag = Datum.ToShortDateString();

            // Two days on from Saturday lands on the next Monday, which starts the second week's
            // six columns. For example, days 6 to 11 fill the first week and days 13 to 18 the
            // second.
            Datum = Datum.AddDays(2);
            lbl_KW2_1_1.Text = Datum.ToShortDateString();
            lbl_KW2_1_1.Tag = Datum.ToShortDateString();
            button_KW2_1_Laser.Tag = Datum.ToShortDateString();
            button_KW2_1_Stanze.Tag = Datum.ToShortDateString();
            button_KW2_1_Kanten.Tag = Datum.ToShortDateString();
            button_KW2_1_Fertigung.Tag = Datum.ToShortDateString();
            button_KW2_1_Sonstiges.Tag = Datum.ToShortDateString();

            Datum = Datum.AddDays(1);
            lbl_KW2_2_1.Text = Datum.ToShortDateString();
            lbl_KW2_2_1.Tag = Datum.ToShortDateString();
            button_KW2_2_Laser.Tag = Datum.ToShortDateString();
            button_KW2_2_Stanze.Tag = Datum.ToShortDateString();
            button_KW2_2_Kanten.Tag = Datum.ToShortDateString();
            button_KW2_2_Fertigung.Tag = Datum.ToShortDateString();
            button_KW2_2_Sonstiges.Tag = Datum.ToShortDateString();

            Datum = Datum.AddDays(1);
            lbl_KW2_3_1.Text = Datum.ToShortDateString();
            lbl_KW2_3_1.Tag = Datum.ToShortDateString();
            button_KW2_3_Laser.Tag = Datum.ToShortDateString();
            button_KW2_3_Stanze.Tag = Datum.ToShortDateString();
            button_KW2_3_Kanten.Tag = Datum.ToShortDateString();
            button_KW2_3_Fertigung.Tag = Datum.ToShortDateString();
            button_KW2_3_Sonstiges.Tag = Datum.ToShortDateString();

            Datum = Datum.AddDays(1);
            lbl_KW2_4_1.Text = Datum.ToShortDateString();
            lbl_KW2_4_1.Tag = Datum.ToShortDateString();
            button_KW2_4_Laser.Tag = Datum.ToShortDateString();
            button_KW2_4_Stanze.Tag = Datum.ToShortDateString();
            button_KW2_4_Kanten.Tag = Datum.ToShortDateString();
            button_KW2_4_Fertigung.Tag = Datum.ToShortDateString();
            button_KW2_4_Sonstiges.Tag = Datum.ToShortDateString();

            Datum = Datum.AddDays(1);
            lbl_KW2_5_1.Text = Datum.ToShortDateString();
            lbl_KW2_5_1.Tag = Datum.ToShortDateString();
            button_KW2_5_Laser.Tag = Datum.ToShortDateString();
            button_KW2_5_Stanze.Tag = Datum.ToShortDateString();
            button_KW2_5_Kanten.Tag = Datum.ToShortDateString();
            button_KW2_5_Fertigung.Tag = Datum.ToShortDateString();
            button_KW2_5_Sonstiges.Tag = Datum.ToShortDateString();

            Datum = Datum.AddDays(1);
            lbl_KW2_6_1.Text = Datum.ToShortDateString();
            lbl_KW2_6_1.Tag = Datum.ToShortDateString();
            button_KW2_6_Laser.Tag = Datum.ToShortDateString();
            button_KW2_6_Stanze.Tag = Datum.ToShortDateString();
            button_KW2_6_Kanten.Tag = Datum.ToShortDateString();
            button_KW2_6_Fertigung.Tag = Datum.ToShortDateString();
            button_KW2_6_Sonstiges.Tag = Datum.ToShortDateString();
        }

        /// <summary>
        /// Rebuilds listView_Auftraege from the given list for the current Clickdate and Clickkapa.
        /// For each entry it first tries to detect completion and writes the status, and possibly
        /// the date, back through Plan.Sql. It then adds a fixed-width row and updates the running
        /// totals. After the loop it fills the two summary labels and reports entries that were
        /// moved to today. Every element of list must be a PlanListEintrag, or the foreach cast
        /// throws.
        /// </summary>
        private void macheAuftragsListe(ArrayList list)
        {
            // Running hour totals. summeCalvevik and summeProd split Wert by whether the code
            // starts with P or Z. summe adds all entries in list order. offen and fertig split
            // Wert by status, and summeFertigZeit adds the work-step hours of finished entries.
            decimal summeCalvevik = 0,
                    summeProd = 0,
                    summe = 0,
                    offen = 0,
                    fertig = 0,
                    summeFertigZeit = 0;

            string calvevik = "",
                   fertigmeldung = "",
                   mandant = "";

            int pos = 0;

            decimal zeit = 0;

            // Collects one padded line per entry that was finished and moved from a future
            // Clickdate to today; it decides whether the message box at the end appears.
            string meldung = "";

            // These flags keep each shift separator row to at most one insertion per rebuild.
            bool schicht1 = false;
            bool schicht2 = false;

            ListViewItem lvAuftrag = null;

            ListViewItem lv1 = null;

            ListViewItem lv2 = null;

            string MSDaten = "";


            string[]
             spanne = null,
             spanne2 = null;


            OleDbDataReader rdr_Fertigmeldung = null;
            int _tsoll = 0,
                _status = 0;
            bool ok = false;

            // The MAGR filter is built once before the loop and then reused for every entry, both
            // in the wauftragpos query and in selectAGZeitenZuMAGR.
            mandant = "";
            // Clickkapa 1 to 5 selects KapList[Clickkapa - 1]. Its semicolon-separated
            // ZuordnungCalvevik becomes an OR filter on MAGR. For example, "L1;L2" gives " (MAGR =
            // 'L1' OR MAGR = 'L2')". Any other value falls back to a single fixed MAGR.
            switch (Clickkapa)
            {
                case 1:
                    // Cases 1 to 5 differ only in the KapList index; a KapList shorter than
                    // Clickkapa makes the index throw.
                    spanne2 = ((Kapazitaet)KapList[0]).ZuordnungCalvevik.Split(';');
                    foreach (string ma in spanne2)
                    {
                        if (mandant == "")
                            mandant = " (MAGR = '" + ma + "'";
                        else
                            mandant += " OR MAGR = '" + ma + "'";
                    }
                    mandant += ")";
                    break;
                case 2:
                    spanne2 = ((Kapazitaet)KapList[1]).ZuordnungCalvevik.Split(';');
                    foreach (string ma in spanne2)
                    {
                        if (mandant == "")
                            mandant = " (MAGR = '" + ma + "'";
                        else
                            mandant += " OR MAGR = '" + ma + "'";
                    }
                    mandant += ")";
                    break;
                case 3:
                    spanne2 = ((Kapazitaet)KapList[2]).ZuordnungCalvevik.Split(';');
                    foreach (string ma in spanne2)
                    {
                        if (mandant == "")
                            mandant = " (MAGR = '" + ma + "'";
                        else
                            mandant += " OR MAGR = '" + ma + "'";
                    }
                    mandant += ")";
                    break;
                case 4:
                    spanne2 = ((Kapazitaet)KapList[3]).ZuordnungCalvevik.Split(';');
                    foreach (string ma in spanne2)
                    {
                        if (mandant == "")
                            mandant = " (MAGR = '" + ma + "'";
                        else
                            mandant += " OR MAGR = '" + ma + "'";
                    }
                    mandant += ")";
                    break;
                case 5:
                    spanne2 = ((Kapazitaet)KapList[4]).ZuordnungCalvevik.Split(';');
                    foreach (string ma in spanne2)
                    {
                        if (mandant == "")
                            mandant = " (MAGR = '" + ma + "'";
                        else
                            mandant += " OR MAGR = '" + ma + "'";
                    }
                    mandant += ")";
                    break;
                default:
                    mandant = " MAGR = '12345'";
                    break;
            }

            // Rows, separators included, are appended in list order, so the order of the incoming
            // list decides where the shift separators land.
            listView_Auftraege.Items.Clear();
            foreach (PlanListEintrag eintrag in list)
            {
                try
                {
                    // First completion check, only for one Mandant and only for open entries whose
                    // code starts with P. A lookup keyed by the code returns a value that is
                    // compared with the first space-separated word of Bezeichnung. Equal means
                    // finished. Otherwise, any value other than "0" is prefixed to Bezeichnung
                    // with a slash, on the in-memory entry only; nothing here writes that prefix
                    // back.
                    if (eintrag.Calvevik.StartsWith("P") && eintrag.Status != "fertig" && Plan.Mandant=="PELBELIO")
                    {
                        spanne = eintrag.Bezeichnung.Split(' ');
                        // Clickdate's year is passed, so the lookup uses the year of the clicked
                        // day, not a year taken from the entry.
                        calvevik = Plan.Sql.selectTrumpfPAuftrag(eintrag.Calvevik, Clickdate.Year.ToString()).ToString();
                        if (spanne[0] == calvevik)
                        {
                            // A finished entry planned for a day after today is moved to today in
                            // the database and listed in meldung; one planned for today or earlier
                            // keeps its date. Either way, its status becomes "fertig" in the
                            // database and on the entry, so the later checks in this iteration
                            // skip it.
                            if (Clickdate.Date > DateTime.Now.Date)
                            {
                                meldung = meldung + eintrag.Calvevik.PadLeft(13, ' ') + " " + eintrag.Auftrag.PadLeft(13, ' ') + " " +
                                          eintrag.Bezeichnung.PadLeft(13, ' ') + "\n";
                                Plan.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date,
                                                         Convert.ToInt32(eintrag.IDKapazitaetEintrag), Clickkapa);
                            }
                            Plan.Sql.updateKapazitaetEintragStatus("fertig", Convert.ToInt32(eintrag.IDKapazitaetEintrag));
                            eintrag.Status = "fertig";
                        }
                        else
                        {
                            //schauen ob überhaupt eine Zeichnungsnummer eingetragen ist
                            if (calvevik != "0") eintrag.Bezeichnung = calvevik + "/" + eintrag.Bezeichnung;
                        }
                    }
                    else if (eintrag.Calvevik.StartsWith("Z") && eintrag.Status != "fertig" && Plan.Mandant=="PELBELIO")
                    {
                        // Z-code counterpart of the check above, using the Z lookup with the same
                        // comparison, prefix and move-to-today rules.
                        spanne = eintrag.Bezeichnung.Split(' ');
                        calvevik = Plan.Sql.selectTrumpfZAuftrag(eintrag.Calvevik, Clickdate.Year.ToString()).ToString();
                        if (spanne[0] == calvevik)
                        {
                            if (Clickdate.Date > DateTime.Now.Date)
                            {
                                meldung = meldung + eintrag.Calvevik.PadLeft(13, ' ') + " " + eintrag.Auftrag.PadLeft(13, ' ') + " " +
                                          eintrag.Bezeichnung.PadLeft(13, ' ') + "\n";
                                Plan.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date,
                                                         Convert.ToInt32(eintrag.IDKapazitaetEintrag), Clickkapa);
                            }
                            Plan.Sql.updateKapazitaetEintragStatus("fertig",
                                                      Convert.ToInt32(eintrag.IDKapazitaetEintrag));
                            eintrag.Status = "fertig";
                        }
                        else
                        {
                            if (calvevik != "0") eintrag.Bezeichnung = calvevik + "/" + eintrag.Bezeichnung;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed lookup only shows an error box; processing of the same entry
                    // continues with the remaining checks and its list row.
                    MessageBox.Show("Fehler bei der Auswertung der Laserdatenbank!\n\n" + ex.Message + "\n\n" + ex.Source);
                }

                // The second check applies to every open entry regardless of prefix: a
                // Fertigmeldung value of "6" marks it finished under the same move-to-today rule.
                fertigmeldung = Plan.Sql.selectFertigmeldungZuWAuftrag(eintrag.Calvevik);


                if (fertigmeldung == "6" && eintrag.Status != "fertig")
                {
                    if (Clickdate.Date > DateTime.Now.Date)
                    {
                        meldung = meldung + eintrag.Calvevik.PadLeft(13, ' ') + " " + eintrag.Auftrag.PadLeft(13, ' ') + " " +
                                  eintrag.Bezeichnung.PadLeft(13, ' ') + "\n";
                        Plan.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date,
                                                 Convert.ToInt32(eintrag.IDKapazitaetEintrag), Clickkapa);
                    }
                    Plan.Sql.updateKapazitaetEintragStatus("fertig", Convert.ToInt32(eintrag.IDKapazitaetEintrag));
                    eintrag.Status = "fertig";
                    fertigmeldung = "0";

                }
                //Prüfen ob bei waufträgen alle arbeitsgänge zurückgemedet sind!
                //wenn ja dann scholisst man den auftrag 
                MSDaten = eintrag.Calvevik + "            ";
                // The code is padded with twelve blanks, so both Substring calls stay in range for
                // short codes. Characters 0 to 7 give the order number and 8 to 10 the position,
                // so "12345678010" yields "12345678" and 10. A blank or non-numeric position
                // becomes 0. This also overwrites the lookup value held in calvevik above.
                calvevik = MSDaten.Substring(0, 8);
                if (Int32.TryParse(MSDaten.Substring(8, 3), out pos))
                {
                    pos = Int32.Parse(MSDaten.Substring(8,3));
                }

                else pos = 0;

                // The third check covers open entries without a P or Z code. It reads every
                // wauftragpos row for the order and position that matches the MAGR filter.
                if (!eintrag.Calvevik.StartsWith("P")
                   && !eintrag.Calvevik.StartsWith("Z")

                    && eintrag.Status != "fertig"
                    )
                {


                    // The connection is opened per entry. The finally block closes the reader and
                    // then the connection, even when the query or a parse throws.
                    Plan.Sql.oleDbConnection_Plantafel_CalveVik.Open();
                    // The reader is reset before each query so that finally closes only a reader
                    // opened in this iteration.
                    rdr_Fertigmeldung = null;
                    try
                    {
                    // OleDb binds ? placeholders by position, so the parameters must be added in
                    // the order bauftrag, then position; the names given to AddWithValue play no
                    // part in matching.
                    Plan.Sql.oleDbCommand_selectFertigmeldungZuArbeitsgang.CommandText =
                        "SELECT MAGR, T_SOLL, STATUS FROM wauftragpos " +
                        " WHERE bauftrag = ? " +
                        " AND position = ? AND " + mandant;
                    Plan.Sql.oleDbCommand_selectFertigmeldungZuArbeitsgang.Parameters.Clear();
                    Plan.Sql.oleDbCommand_selectFertigmeldungZuArbeitsgang.Parameters.AddWithValue("bauftrag", calvevik);
                    Plan.Sql.oleDbCommand_selectFertigmeldungZuArbeitsgang.Parameters.AddWithValue("position", pos);
                    rdr_Fertigmeldung = Plan.Sql.oleDbCommand_selectFertigmeldungZuArbeitsgang.ExecuteReader();
                    ok = true;
                    // ok starts true, and any row whose STATUS is not 4 clears it. _status keeps
                    // the last row's value and stays -1 when no row matches.
                    _tsoll = -1;
                    _status = -1;
                    while (rdr_Fertigmeldung.Read())
                    {

                        // An empty T_SOLL or STATUS becomes -1. A non-empty value that is not an
                        // integer makes Int32.Parse throw, which the finally block cleans up after
                        // but does not catch.
                        if (rdr_Fertigmeldung["T_SOLL"].ToString() != "") _tsoll = Int32.Parse(rdr_Fertigmeldung["T_SOLL"].ToString());
                        else _tsoll = -1;
                        if (rdr_Fertigmeldung["STATUS"].ToString() != "") _status = Int32.Parse(rdr_Fertigmeldung["STATUS"].ToString());
                        else _status = -1;

                        // Both halves of the condition require STATUS 4, so T_SOLL has no effect
                        // on the outcome; only a row with another status clears ok.
                        if (_tsoll == -1 && _status == 4
                            || _tsoll != -1 && _status == 4)
                        {
                        }
                        else
                        {
                            ok = false;

                        }
                    }
                    }
                    finally
                    {
                        if (rdr_Fertigmeldung != null) rdr_Fertigmeldung.Close();
                        Plan.Sql.oleDbConnection_Plantafel_CalveVik.Close();
                    }
                    // The entry is closed only when at least one row matched and every row had
                    // STATUS 4. Rows with 4 and 4 close it; rows with 4 and 2, or no rows at all,
                    // leave it open.
                    if (ok && _status != -1)
                    {

                        if (Clickdate.Date > DateTime.Now.Date)
                        {
                            meldung = meldung + eintrag.Calvevik.PadLeft(13, ' ') + " " + eintrag.Auftrag.PadLeft(13, ' ') + " " +
                                      eintrag.Bezeichnung.PadLeft(13, ' ') + "\n";
                            Plan.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date,
                                                     Convert.ToInt32(eintrag.IDKapazitaetEintrag), Clickkapa);
                        }
                        Plan.Sql.updateKapazitaetEintragStatus("fertig", Convert.ToInt32(eintrag.IDKapazitaetEintrag));
                        eintrag.Status = "fertig";
                        fertigmeldung = "0";
                    }
                }
                // Work-step time for this order and position under the same MAGR filter, divided
                // by 3600, so a returned 5400 becomes 1.5.
                zeit = selectAGZeitenZuMAGR(calvevik, pos, mandant);
               
                zeit = zeit / 3600;
                // The row text is fixed-width. The code is padded right to 12, and Auftrag and
                // Bezeichnung are padded left, then cut to 18 and 14 characters, so longer values
                // keep only their first characters. The work-step hours against Wert and the
                // Endtermin follow.
                lvAuftrag =
                    new ListViewItem(eintrag.Calvevik.PadRight(12,' ') +
                                     eintrag.Auftrag.PadLeft(18,' ').Substring(0,18) +
                                     eintrag.Bezeichnung.PadLeft(14,' ').Substring(0,14) +
                                     decimalToZeit(zeit).ToString("0.00").PadLeft(8, ' ') + "h/"  + decimalToZeit(eintrag.Wert).ToString("0.00").PadLeft(5,' ') +
                                     "h" + eintrag.Endtermin.PadLeft(12, ' '));

                // The entry itself is kept on the item, so it can be read back from a list row.
                lvAuftrag.Tag = eintrag;


                if (eintrag.Status == "fertig")
                {
                    summeFertigZeit = summeFertigZeit + zeit;
                    fertig = fertig + eintrag.Wert;
                }


                // P and Z codes count toward summeCalvevik and all others toward summeProd; these
                // two sums are displayed only when Clickkapa is 1.
                if (eintrag.Calvevik.StartsWith("P") || eintrag.Calvevik.StartsWith("Z"))
                    summeCalvevik = summeCalvevik + eintrag.Wert;
                else
                    summeProd = summeProd + eintrag.Wert;

                summe = summe + eintrag.Wert;

                // The separator checks compare the hours before the current entry with 8 and 16,
                // so each separator goes above the first entry that starts past that mark. With
                // entries of 5h, 4h and 3h, the total before the third is 9, so "Ende Schicht 1"
                // lands above it. Only Clickkapa 1 and 2 get separators, and the first also needs
                // at least one item already listed.
                if (summe - eintrag.Wert > 8 && !schicht1 && listView_Auftraege.Items.Count != 0 && Clickkapa <=2)
                {
                    schicht1 = true;
                    lv1 =
                        new ListViewItem("========================= Ende Schicht 1 ========== " +
                                         decimalToZeit(summe - eintrag.Wert).ToString("0.00").PadLeft(7, ' ') + "h  ==========");
                    lv1.BackColor = Color.LightGray;
                    listView_Auftraege.Items.Add(lv1);

                }
                // schicht1 is not checked here, so an entry starting past 16 hours before the
                // first separator appeared gets both separators stacked above it; for example, 6h
                // then 12h puts both above the third entry.
                if (summe - eintrag.Wert > 16 && !schicht2 && Clickkapa <= 2)
                {
                   
                    lv2 =
                        new ListViewItem("========================= Ende Schicht 2 ========== " +
                                         decimalToZeit(summe - eintrag.Wert).ToString("0.00").PadLeft(7, ' ') + "h  ==========");
                    listView_Auftraege.Items.Add(lv2);
                    lv2.BackColor = Color.LightGray;
                    schicht2 = true;
                                     }
                // An Endtermin equal to Clickdate's short date string is coloured as due, and an
                // earlier one as overdue. The first test compares text, so Endtermin must use the
                // same short-date format, and DateTime.Parse throws for text that is not a date.
                if (eintrag.Endtermin == Clickdate.ToShortDateString())
                {
                    lvAuftrag.BackColor = Color.NavajoWhite;
                }
                else if (DateTime.Parse(eintrag.Endtermin) < Clickdate)
                {
                    lvAuftrag.BackColor = Color.OrangeRed;

                }


                // Finished overrides the due and overdue colours; every other status counts toward
                // offen.
                if (eintrag.Status == "fertig") lvAuftrag.BackColor = Color.LightGreen;

                else
                {
                    offen = offen + eintrag.Wert;
                }

                // With check_offen set, only entries whose status is exactly "offen" are shown.
                // Hidden entries still count in all totals and in the separator placement.
                if (check_offen.Checked)
                {
                    if (eintrag.Status == "offen")
                        listView_Auftraege.Items.Add(lvAuftrag);
                }
                else listView_Auftraege.Items.Add(lvAuftrag);

            }
            decimal kapaTag = 0;

            // For Clickkapa 1, the labels show the P/Z and other totals. For every other slot they
            // show the day's capacity, the finished work-step hours against the planned Wert of
            // finished entries, and the open planned hours.
            kapaTag = Plan.Sql.selectTagesKapazitaet(Clickdate, Clickkapa);
            if (Clickkapa == 1)
            {
                lbl_Gesamt.Text = "Lüftung".PadLeft(22, ' ') + decimalToZeit(summeCalvevik).ToString("0.00").PadLeft(8, ' ') + "h";
                lbl_maxKap.Text = "Metalltechnik".PadLeft(22, ' ') + decimalToZeit(summeProd).ToString("0.00").PadLeft(8, ' ') + "h";
            }
            else
            {
                lbl_Gesamt.Text = "Gesamtkapzazität".PadLeft(16, ' ') + decimalToZeit(kapaTag).ToString("0.00").PadLeft(8, ' ') + "h " +
                    "IST/PLAN".PadLeft(13, ' ') + decimalToZeit(summeFertigZeit).ToString("0.00").PadLeft(8, ' ') + "h/" + 
                    decimalToZeit(fertig).ToString("0.00") + "h";
                lbl_maxKap.Text = "offene Aufträge".PadLeft(16, ' ') + decimalToZeit(offen).ToString("0.00").PadLeft(8, ' ') + "h      [nur fertige Aufträge]";
            }
            // The list was just refilled with no selected row, and these four buttons are disabled
            // after every rebuild.
            button_up.Enabled = false;
            button_down.Enabled = false;
            button_calvevik.Enabled = false;
            button_calvevik2.Enabled = false;

            entferneVerfolgung();

            // The message and the zeichneKapazitaet redraw happen only when at least one entry was
            // moved to today, so the capacity view picks up the changed dates.
            if (meldung != "")
            {
                MessageBox.Show("Die folgenden Aufträge wurden fertig gemeldet und auf den heutigen Tag verschoben!\n\n" + meldung,
                    "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                zeichneKapazitaet();
            }

        }

        #endregion

        #region Eingabe-Events

        /// <summary>
        /// Enter (char 13) moves focus forward with a simulated Tab, and '+' moves it back with
        /// Shift+Tab. Setting Handled keeps either key from being typed into the field. The other
        /// KeyPress handlers repeat this mapping for their own controls.
        /// </summary>
        private void txt_Auftrag_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }

            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// The same mapping applies to the date pickers, where '+' is consumed and never reaches
        /// the picker.
        /// </summary>
        private void dateTime_Endtermin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_Laser_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void dateTime_Laser_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_Stanze_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void dateTime_Stanze_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_Kanten_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void dateTime_Kanten_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_Fertigung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void dateTime_Fertigung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void txt_sonstiges_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void dateTime_Sonstiges_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        #endregion
    }
}
