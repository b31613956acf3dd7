using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Details of one row of the week overview: the times booked in the ERP (agzeit) on the row's
    /// machine groups during the week, per order position. The row hands over its MAGR clause,
    /// for example " (MAGR = 'L1' OR MAGR = 'L2')", and the week start the overview sums from,
    /// so the total here equals the overview's AG-Zeiten column.
    /// </summary>
    public partial class AZEDetails : Form
    {
        private Plan_uebersicht planueber;
        private string magr;
        private DateTime von;
        private DateTime bis;

        public Plan_uebersicht Planueber
        {
            get { return planueber; }
            set { planueber = value; }
        }

        public AZEDetails(Plan_uebersicht planueber, string auftrag, DateTime start, string kwNummer)
        {
            InitializeComponent();
            Planueber = planueber;
            magr = auftrag;
            // Same seven days as the overview: BETWEEN includes both ends.
            von = start;
            bis = von.AddDays(6);

            Text = "AZE Details KW " + kwNummer;
            macheListe();
        }

        /// <summary>
        /// The machine groups are taken out of the clause and bound as parameters, one "MAGR = ?"
        /// per group, followed by mandant, von and bis, as the overview binds them.
        /// </summary>
        private void macheListe()
        {
            List<string> magrWerte = new List<string>();
            foreach (Match m in Regex.Matches(magr, "MAGR = '([^']*)'"))
                magrWerte.Add(m.Groups[1].Value);

            lbl_Zeitraum.Text = von.ToShortDateString() + " - " + bis.ToShortDateString() + "      Maschinengruppen: " + string.Join(", ", magrWerte.ToArray());

            ArrayList zeilen = new ArrayList();
            System.Data.OleDb.OleDbDataReader dr = null;
            decimal summe = 0;

            listView_AZE.Items.Clear();
            try
            {
                Planueber.Sql.oleDbConnection_Plantafel_CalveVik.Open();

                Planueber.Sql.oleDbCommand_helpCommandCalveVik.CommandText = "SELECT BAUFTRAG, POSITION, ISNULL(SUM(zeit), 0) AS zeit FROM agzeit WHERE (" +
                    string.Join(" OR ", Enumerable.Repeat("MAGR = ?", magrWerte.Count)) +
                    ") AND MANDANT = ? AND buchungstag BETWEEN ? AND ? GROUP BY BAUFTRAG, POSITION ORDER BY BAUFTRAG, POSITION";
                Planueber.Sql.oleDbCommand_helpCommandCalveVik.Parameters.Clear();
                foreach (string wert in magrWerte)
                    Planueber.Sql.oleDbCommand_helpCommandCalveVik.Parameters.AddWithValue("?", wert);
                Planueber.Sql.oleDbCommand_helpCommandCalveVik.Parameters.AddWithValue("?", Planueber.Plan.Mandant ?? "");
                Planueber.Sql.oleDbCommand_helpCommandCalveVik.Parameters.AddWithValue("?", von.Date);
                Planueber.Sql.oleDbCommand_helpCommandCalveVik.Parameters.AddWithValue("?", bis.Date);

                dr = Planueber.Sql.oleDbCommand_helpCommandCalveVik.ExecuteReader();
                while (dr.Read())
                {
                    zeilen.Add(new object[] { dr["BAUFTRAG"].ToString().Trim(), int.Parse(dr["POSITION"].ToString().Trim()), decimal.Parse(dr["zeit"].ToString().Trim()) });
                }
                dr.Close();

                // The article text is read on the still open ERP connection, as
                // selectArtikelZuWAuftrag expects.
                foreach (object[] zeile in zeilen)
                {
                    string bauftrag = (string)zeile[0];
                    int position = (int)zeile[1];
                    decimal zeit = (decimal)zeile[2];
                    ListViewItem lvi = new ListViewItem(bauftrag);
                    lvi.SubItems.Add(position.ToString());
                    lvi.SubItems.Add(Planueber.Sql.selectArtikelZuWAuftrag(bauftrag + position.ToString().PadLeft(3, '0')));
                    // Seconds as in the overview: 9000 gives "2,50 h".
                    lvi.SubItems.Add((zeit / 3600).ToString("0.00") + " h");
                    lvi.Tag = zeile;
                    summe = summe + zeit;
                    listView_AZE.Items.Add(lvi);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: AZEDetails.macheListe(): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                Planueber.Sql.oleDbCommand_helpCommandCalveVik.Parameters.Clear();
                Planueber.Sql.oleDbConnection_Plantafel_CalveVik.Close();
            }

            // Overhead orders have their own columns in the overview; orders without a plan
            // entry on the board are marked, because their time was booked unplanned.
            foreach (ListViewItem lvi in listView_AZE.Items)
            {
                object[] zeile = (object[])lvi.Tag;
                string bauftrag = (string)zeile[0];
                int position = (int)zeile[1];
                if (Planueber.Sql.pruefeAufGemeinauftrag(bauftrag, position.ToString()))
                {
                    lvi.SubItems.Add("Gemeinauftrag");
                    lvi.BackColor = Color.LightGray;
                }
                else if (Planueber.Sql.pruefeAufPlaneintrag(bauftrag + position.ToString().PadLeft(3, '0')))
                {
                    lvi.SubItems.Add("eingeplant");
                    lvi.BackColor = Color.LightGreen;
                }
                else
                {
                    lvi.SubItems.Add("nicht eingeplant");
                }
            }

            lbl_Summe.Text = "Summe " + (summe / 3600).ToString("0.00") + " h";
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
