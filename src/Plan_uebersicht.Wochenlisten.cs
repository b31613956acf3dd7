/*
 * Fills the upper week list view with one row per entry of KapList, each row holding that
 * capacity's summed capacity, its planned value, the AG time booked on its MAGR groups and one
 * more AG column per GemainAuf entry, all for a seven-day window. Capacity and plan figures come
 * from the MK connection and AG times from the CalveVik connection, each opened just around its
 * query and closed again. Both connections share two command objects that SetzeParameter refills
 * before each query, so every call must pass its values in the order the '?' placeholders appear
 * in the SQL text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MidaFen
{
    public partial class Plan_uebersicht : UserControl
    {
        /// <summary>
        /// Rebuilds listView_KWoben from scratch and needs lbl_KW1_1_1.Tag to hold a parseable
        /// date. If a query fails for one capacity, the exception is shown and that row is still
        /// added with the columns filled before the failure.
        /// </summary>
        public void macheKWobenUebersicht()
        {
            // The window starts one day before the label's date and ends six days later, and
            // BETWEEN includes both ends, so seven days are covered; a Tuesday in the Tag gives
            // Monday through the following Sunday.
            DateTime von = DateTime.Parse(lbl_KW1_1_1.Tag.ToString()).AddDays(-1);
            DateTime bis = von.AddDays(6);

            listView_KWoben.Items.Clear();
            ListViewItem lvi = null;
            decimal helpDezWertKap = 0;
            decimal helpDezWertAG = 0;
            decimal helpDezWertPlan = 0;
            string[] calvevik;
            string InsertOr = "";
            List<string> magrWerte = new List<string>();
            string magrFilter;

            ArrayList list = new ArrayList();
            PlanListEintrag eintrag = null;

            OleDbDataReader reader = null;

            bool flagfound = false;

            foreach (Kapazitaet item in KapList)
            {
                // After this first column, the sub-items are added in a fixed order: capacity,
                // plan, total AG time, then one AG time per GemainAuf entry.
                lvi = new ListViewItem(item.Bezeichnung);
                                       
                try
                {
                    //Kapazitaet

                    Plan.Sql.oleDbConnection_Plantafel_MK.Open();

                    Plan.Sql.oleDbCommand_helpCommandMKV2.CommandText = "select sum(maxwert) FROM tageskapazitaet  WHERE IDKapazitaet = ? AND datum  BETWEEN ? AND ? AND mandant = ?";
                    SetzeParameter(Plan.Sql.oleDbCommand_helpCommandMKV2, item.ID, von.ToShortDateString(), bis.ToShortDateString(), Plan.Mandant);
                    // If no rows match, SUM returns DBNull, which counts as 0.
                    helpDezWertKap = Plan.Sql.oleDbCommand_helpCommandMKV2.ExecuteScalar() as decimal? ?? 0;
                    // Formatted with two decimals and a unit, e.g. 37.5 becomes "37.50 h".
                    lvi.SubItems.Add(helpDezWertKap.ToString("0.00") + " h");

                    Plan.Sql.oleDbConnection_Plantafel_MK.Close();

                    //Plan

                    InsertOr = "";
                    magrWerte.Clear();

                    // Nummer 1 to 5 selects the MAGR list of KapList[Nummer - 1], the entry at
                    // that position, which need not be item itself. Each ';'-separated value goes
                    // into InsertOr as literal SQL text and into magrWerte for the parameterised
                    // filter. Any other Nummer uses the single value 12345.
                    switch (item.Nummer)
                    {
                        case 1:
                            // An empty ZuordnungCalvevik splits into one empty string, giving MAGR
                            // = '' in InsertOr and one empty value in magrWerte.
                            calvevik = ((Kapazitaet)KapList[0]).ZuordnungCalvevik.Split(';');

                            foreach (string it in calvevik)
                            {
                                if (InsertOr == "")
                                    InsertOr = " (MAGR = '" + it + "'";
                                else
                                    InsertOr = InsertOr + " OR MAGR = '" + it + "'";
                                magrWerte.Add(it);
                            }
                            InsertOr += ")";
                            break;
                        case 2:
                            calvevik = ((Kapazitaet)KapList[1]).ZuordnungCalvevik.Split(';');

                            foreach (string it in calvevik)
                            {
                                if (InsertOr == "")
                                    InsertOr = " (MAGR = '" + it + "'";
                                else
                                    InsertOr = InsertOr + " OR MAGR = '" + it + "'";
                                magrWerte.Add(it);
                            }
                            InsertOr += ")";
                            break;
                        case 3:
                            calvevik = ((Kapazitaet)KapList[2]).ZuordnungCalvevik.Split(';');

                            foreach (string it in calvevik)
                            {
                                if (InsertOr == "")
                                    InsertOr = " (MAGR = '" + it + "'";
                                else
                                    InsertOr = InsertOr + " OR MAGR = '" + it + "'";
                                magrWerte.Add(it);
                            }
                            InsertOr += ")";
                            break;
                        case 4:
                            calvevik = ((Kapazitaet)KapList[3]).ZuordnungCalvevik.Split(';');

                            foreach (string it in calvevik)
                            {
                                if (InsertOr == "")
                                    InsertOr = " (MAGR = '" + it + "'";
                                else
                                    InsertOr = InsertOr + " OR MAGR = '" + it + "'";
                                magrWerte.Add(it);
                            }
                            InsertOr += ")";
                            break;
                        case 5:
                            calvevik = ((Kapazitaet)KapList[4]).ZuordnungCalvevik.Split(';');

                            foreach (string it in calvevik)
                            {
                                if (InsertOr == "")
                                    InsertOr = " (MAGR = '" + it + "'";
                                else
                                    InsertOr = InsertOr + " OR MAGR = '" + it + "'";
                                magrWerte.Add(it);
                            }
                            InsertOr += ")";
                            break;
                        default:
                            // Unlike the numbered cases, this text has no surrounding parentheses.
                            InsertOr = " MAGR = '12345'";
                            magrWerte.Add("12345");
                            break;
                    }

                    // Builds one placeholder per collected value, e.g. values A and B give " (MAGR
                    // = ? OR MAGR = ?)". The parentheses keep the OR group separate from the AND
                    // conditions appended after it in the AG queries.
                    magrFilter = " (" + string.Join(" OR ", Enumerable.Repeat("MAGR = ?", magrWerte.Count)) + ")";

                    Plan.Sql.oleDbConnection_Plantafel_MK.Open();

                    // Joins planeintrag to kapazitaeteintrag on the plan entry ID and reads every
                    // entry for this capacity, window and Mandant.
                    Plan.Sql.oleDbCommand_helpCommandMKV2.CommandText = "select planeintrag.calvevik,kapazitaeteintrag.status,kapazitaeteintrag.wert FROM planeintrag, kapazitaeteintrag  WHERE planeintrag.ID = kapazitaeteintrag.IDPlaneintrag AND IDKapazitaet = ? AND kapazitaeteintrag.datum  BETWEEN ? AND ? AND planeintrag.mandant = ?";
                    SetzeParameter(Plan.Sql.oleDbCommand_helpCommandMKV2, item.ID, von.ToShortDateString(), bis.ToShortDateString(), Plan.Mandant);
                    // The ArrayList is shared by all capacities, so it is emptied before this
                    // capacity's rows are collected.
                    list.Clear();
                    
                    reader = Plan.Sql.oleDbCommand_helpCommandMKV2.ExecuteReader();
                    
                    while (reader.Read())
                    {
                        eintrag = new PlanListEintrag();
                        eintrag.Calvevik = reader["calvevik"].ToString().Trim();
                        eintrag.Status = reader["status"].ToString().Trim();
                        // Wert is parsed from its text form, so a NULL wert becomes an empty
                        // string, makes Parse throw, and ends this capacity's queries in the catch
                        // block.
                        eintrag.Wert = decimal.Parse(reader["wert"].ToString().Trim());
                                                
                        flagfound = false;

                        // Only the first row for each Calvevik value is kept. Later rows with the
                        // same Calvevik are skipped, so their Wert is never summed.
                        foreach (PlanListEintrag pl in list)
                        {
                            if (pl.Calvevik == eintrag.Calvevik)
                            {
                                flagfound = true;
                                break;
                            }
                        }
                        if (!flagfound)
                            list.Add(eintrag);                        
                    }

                    reader.Close();

                    Plan.Sql.oleDbConnection_Plantafel_MK.Close();

                    // Reset for each capacity, then summed over the first-per-Calvevik entries
                    // collected above; rows (X, 2), (X, 3), (Y, 1) give 2 + 1 = 3.
                    helpDezWertPlan = 0;

                    Plan.Sql.oleDbConnection_Plantafel_CalveVik.Open();

                    foreach (PlanListEintrag pl in list)
                    {
                        helpDezWertPlan += pl.Wert;
                    }

                    Plan.Sql.oleDbConnection_Plantafel_CalveVik.Close();

                    lvi.SubItems.Add(decimalToZeit(helpDezWertPlan).ToString("0.00") + " h");

                    //AG-Zeiten
                    Plan.Sql.oleDbConnection_Plantafel_CalveVik.Open();

                    // ISNULL turns an empty sum into 0, so ExecuteScalar returns a value and
                    // decimal.Parse gets "0" when no AG rows match.
                    Plan.Sql.oleDbCommand_helpCommandCalveVik.CommandText = "SELECT ISNULL(sum(zeit),0) FROM agzeit  WHERE " + magrFilter + " AND MANDANT = ?  AND buchungstag BETWEEN ? AND ?";
                    // Values are passed in placeholder order: every MAGR value first, matching
                    // magrFilter, then Mandant, von and bis.
                    SetzeParameter(Plan.Sql.oleDbCommand_helpCommandCalveVik, magrWerte.Cast<object>().Concat(new object[] { Plan.Mandant, von.ToShortDateString(), bis.ToShortDateString() }).ToArray());
                    helpDezWertAG = decimal.Parse(Plan.Sql.oleDbCommand_helpCommandCalveVik.ExecuteScalar().ToString());
                    
                    // zeit is divided by 3600 for display in hours, e.g. 5400 gives "1.50 h".
                    lvi.SubItems.Add((helpDezWertAG / 3600).ToString("0.00") + " h");

                    Plan.Sql.oleDbConnection_Plantafel_CalveVik.Close();

                    // Each GemainAuf entry adds one column holding the AG time for that entry's
                    // Auftrag and Position, using the same MAGR filter, Mandant and window.
                    foreach (PlanGemeinAuftraege pg in GemainAuf)
                    {
                        //AG-Zeiten

                        Plan.Sql.oleDbConnection_Plantafel_CalveVik.Open();

                        Plan.Sql.oleDbCommand_helpCommandCalveVik.CommandText = "SELECT ISNULL(sum(zeit),0) FROM agzeit  WHERE " + magrFilter + " AND MANDANT = ?  AND buchungstag BETWEEN ? AND ? AND BAUFTRAG = ? AND POSITION = ?";
                        // Auftrag and Position come last because BAUFTRAG and POSITION are the
                        // last placeholders in the SQL text.
                        SetzeParameter(Plan.Sql.oleDbCommand_helpCommandCalveVik, magrWerte.Cast<object>().Concat(new object[] { Plan.Mandant, von.ToShortDateString(), bis.ToShortDateString(), pg.Auftrag, pg.Position }).ToArray());
                        helpDezWertAG = decimal.Parse(Plan.Sql.oleDbCommand_helpCommandCalveVik.ExecuteScalar().ToString());
                        
                        lvi.SubItems.Add((helpDezWertAG / 3600).ToString("0.00") + " h");

                        Plan.Sql.oleDbConnection_Plantafel_CalveVik.Close();
                    }
                }
                catch (Exception ex)
                {
                    // The error is only reported, and the loop goes on with the next capacity.
                    System.Windows.Forms.MessageBox.Show("SQL: macheKWobenUebersicht(): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
                }
                finally
                {
                    // Runs for every capacity, failed or not, clearing the parameters and closing
                    // both connections so the next capacity's Open calls start from a closed
                    // connection. Closing a connection that is already closed has no effect.
                    Plan.Sql.oleDbCommand_helpCommandMKV2.Parameters.Clear();
                    Plan.Sql.oleDbCommand_helpCommandCalveVik.Parameters.Clear();
                    Plan.Sql.oleDbConnection_Plantafel_CalveVik.Close();
                    Plan.Sql.oleDbConnection_Plantafel_MK.Close();

                }

                // The row's Tag keeps the literal MAGR condition text from the switch, not the
                // placeholder version used in the queries.
                lvi.Tag = InsertOr;

                listView_KWoben.Items.Add(lvi);
            }  
        }

        /// <summary>
        /// Replaces all of the command's parameters with the given values, in order. Each is named
        /// "?" because OleDb binds parameters by position, and a null value is sent as
        /// DBNull.Value.
        /// </summary>
        private static void SetzeParameter(OleDbCommand befehl, params object[] werte)
        {
            befehl.Parameters.Clear();
            foreach (object wert in werte)
                befehl.Parameters.AddWithValue("?", wert ?? DBNull.Value);
        }

        public void macheKWuntenUebersicht()
        {

        } 
    }
}
