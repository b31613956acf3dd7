/*
 * Code-behind for a planning control that fills an order form from ERP data and derives each
 * process's start date from an end date. Leaving the order box sums the planned hours of the ERP
 * machine groups for each active capacity and converts them from decimal hours to an hours.minutes
 * form. It also looks up a company name, an end date and a project text. Setting the end-date
 * picker raises its ValueChanged event, where each process date is set by counting its lead days
 * back from the end date. The order filter rebuilds the list of capacity entries and keeps only
 * rows whose Calvevik value contains the filter text, coloured by status and end date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace MidaFen
{
    public partial class Plan_uebersicht : UserControl
    {
        /// <summary>
        /// Resets the highlighting of the two week rows: twelve day labels (KW1 and KW2, slots 1 to
        /// 6) go back to a transparent background, and all fifteen process buttons of each slot
        /// lose their background image, 180 buttons in all.
        /// </summary>
        private void entferneVerfolgung()
        {
            // Clearing only the "_1" label of each slot; no other labels are touched here.
            lbl_KW1_1_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW1_2_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW1_3_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW1_4_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW1_5_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW1_6_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW2_1_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW2_2_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW2_3_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW2_4_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW2_5_1.BackColor = System.Drawing.Color.Transparent;
            lbl_KW2_6_1.BackColor = System.Drawing.Color.Transparent;

            // Each slot has five process kinds (Laser, Stanze, Kanten, Fertigung, Sonstiges), each
            // with a plain, a "Fertig" and an "Ueber" button; the same fifteen-line block repeats
            // for every slot below.
            button_KW1_1_Laser.BackgroundImage = null;
            button_KW1_1_LaserFertig.BackgroundImage = null;
            button_KW1_1_Stanze.BackgroundImage = null;
            button_KW1_1_StanzeFertig.BackgroundImage = null;
            button_KW1_1_Kanten.BackgroundImage = null;
            button_KW1_1_KantenFertig.BackgroundImage = null;
            button_KW1_1_Fertigung.BackgroundImage = null;
            button_KW1_1_FertigungFertig.BackgroundImage = null;
            button_KW1_1_Sonstiges.BackgroundImage = null;
            button_KW1_1_SonstigesFertig.BackgroundImage = null;
            button_KW1_1_LaserUeber.BackgroundImage = null;
            button_KW1_1_StanzeUeber.BackgroundImage = null;
            button_KW1_1_KantenUeber.BackgroundImage = null;
            button_KW1_1_FertigungUeber.BackgroundImage = null;
            button_KW1_1_SonstigesUeber.BackgroundImage = null;

            button_KW1_2_Laser.BackgroundImage = null;
            button_KW1_2_LaserFertig.BackgroundImage = null;
            button_KW1_2_Stanze.BackgroundImage = null;
            button_KW1_2_StanzeFertig.BackgroundImage = null;
            button_KW1_2_Kanten.BackgroundImage = null;
            button_KW1_2_KantenFertig.BackgroundImage = null;
            button_KW1_2_Fertigung.BackgroundImage = null;
            button_KW1_2_FertigungFertig.BackgroundImage = null;
            button_KW1_2_Sonstiges.BackgroundImage = null;
            button_KW1_2_SonstigesFertig.BackgroundImage = null;
            button_KW1_2_LaserUeber.BackgroundImage = null;
            button_KW1_2_StanzeUeber.BackgroundImage = null;
            button_KW1_2_KantenUeber.BackgroundImage = null;
            button_KW1_2_FertigungUeber.BackgroundImage = null;
            button_KW1_2_SonstigesUeber.BackgroundImage = null;

            button_KW1_3_Laser.BackgroundImage = null;
            button_KW1_3_LaserFertig.BackgroundImage = null;
            button_KW1_3_Stanze.BackgroundImage = null;
            button_KW1_3_StanzeFertig.BackgroundImage = null;
            button_KW1_3_Kanten.BackgroundImage = null;
            button_KW1_3_KantenFertig.BackgroundImage = null;
            button_KW1_3_Fertigung.BackgroundImage = null;
            button_KW1_3_FertigungFertig.BackgroundImage = null;
            button_KW1_3_Sonstiges.BackgroundImage = null;
            button_KW1_3_SonstigesFertig.BackgroundImage = null;
            button_KW1_3_LaserUeber.BackgroundImage = null;
            button_KW1_3_StanzeUeber.BackgroundImage = null;
            button_KW1_3_KantenUeber.BackgroundImage = null;
            button_KW1_3_FertigungUeber.BackgroundImage = null;
            button_KW1_3_SonstigesUeber.BackgroundImage = null;

            button_KW1_4_Laser.BackgroundImage = null;
            button_KW1_4_LaserFertig.BackgroundImage = null;
            button_KW1_4_Stanze.BackgroundImage = null;
            button_KW1_4_StanzeFertig.BackgroundImage = null;
            button_KW1_4_Kanten.BackgroundImage = null;
            button_KW1_4_KantenFertig.BackgroundImage = null;
            button_KW1_4_Fertigung.BackgroundImage = null;
            button_KW1_4_FertigungFertig.BackgroundImage = null;
            button_KW1_4_Sonstiges.BackgroundImage = null;
            button_KW1_4_SonstigesFertig.BackgroundImage = null;
            button_KW1_4_LaserUeber.BackgroundImage = null;
            button_KW1_4_StanzeUeber.BackgroundImage = null;
            button_KW1_4_KantenUeber.BackgroundImage = null;
            button_KW1_4_FertigungUeber.BackgroundImage = null;
            button_KW1_4_SonstigesUeber.BackgroundImage = null;

            button_KW1_5_Laser.BackgroundImage = null;
            button_KW1_5_LaserFertig.BackgroundImage = null;
            button_KW1_5_Stanze.BackgroundImage = null;
            button_KW1_5_StanzeFertig.BackgroundImage = null;
            button_KW1_5_Kanten.BackgroundImage = null;
            button_KW1_5_KantenFertig.BackgroundImage = null;
            button_KW1_5_Fertigung.BackgroundImage = null;
            button_KW1_5_FertigungFertig.BackgroundImage = null;
            button_KW1_5_Sonstiges.BackgroundImage = null;
            button_KW1_5_SonstigesFertig.BackgroundImage = null;
            button_KW1_5_LaserUeber.BackgroundImage = null;
            button_KW1_5_StanzeUeber.BackgroundImage = null;
            button_KW1_5_KantenUeber.BackgroundImage = null;
            button_KW1_5_FertigungUeber.BackgroundImage = null;
            button_KW1_5_SonstigesUeber.BackgroundImage = null;

            button_KW1_6_Laser.BackgroundImage = null;
            button_KW1_6_LaserFertig.BackgroundImage = null;
            button_KW1_6_Stanze.BackgroundImage = null;
            button_KW1_6_StanzeFertig.BackgroundImage = null;
            button_KW1_6_Kanten.BackgroundImage = null;
            button_KW1_6_KantenFertig.BackgroundImage = null;
            button_KW1_6_Fertigung.BackgroundImage = null;
            button_KW1_6_FertigungFertig.BackgroundImage = null;
            button_KW1_6_Sonstiges.BackgroundImage = null;
            button_KW1_6_SonstigesFertig.BackgroundImage = null;
            button_KW1_6_LaserUeber.BackgroundImage = null;
            button_KW1_6_StanzeUeber.BackgroundImage = null;
            button_KW1_6_KantenUeber.BackgroundImage = null;
            button_KW1_6_FertigungUeber.BackgroundImage = null;
            button_KW1_6_SonstigesUeber.BackgroundImage = null;

            // The second week row (KW2) repeats exactly the same fifteen buttons per slot as KW1
            // above.
            button_KW2_1_Laser.BackgroundImage = null;
            button_KW2_1_LaserFertig.BackgroundImage = null;
            button_KW2_1_Stanze.BackgroundImage = null;
            button_KW2_1_StanzeFertig.BackgroundImage = null;
            button_KW2_1_Kanten.BackgroundImage = null;
            button_KW2_1_KantenFertig.BackgroundImage = null;
            button_KW2_1_Fertigung.BackgroundImage = null;
            button_KW2_1_FertigungFertig.BackgroundImage = null;
            button_KW2_1_Sonstiges.BackgroundImage = null;
            button_KW2_1_SonstigesFertig.BackgroundImage = null;
            button_KW2_1_LaserUeber.BackgroundImage = null;
            button_KW2_1_StanzeUeber.BackgroundImage = null;
            button_KW2_1_KantenUeber.BackgroundImage = null;
            button_KW2_1_FertigungUeber.BackgroundImage = null;
            button_KW2_1_SonstigesUeber.BackgroundImage = null;

            button_KW2_2_Laser.BackgroundImage = null;
            button_KW2_2_LaserFertig.BackgroundImage = null;
            button_KW2_2_Stanze.BackgroundImage = null;
            button_KW2_2_StanzeFertig.BackgroundImage = null;
            button_KW2_2_Kanten.BackgroundImage = null;
            button_KW2_2_KantenFertig.BackgroundImage = null;
            button_KW2_2_Fertigung.BackgroundImage = null;
            button_KW2_2_FertigungFertig.BackgroundImage = null;
            button_KW2_2_Sonstiges.BackgroundImage = null;
            button_KW2_2_SonstigesFertig.BackgroundImage = null;
            button_KW2_2_LaserUeber.BackgroundImage = null;
            button_KW2_2_StanzeUeber.BackgroundImage = null;
            button_KW2_2_KantenUeber.BackgroundImage = null;
            button_KW2_2_FertigungUeber.BackgroundImage = null;
            button_KW2_2_SonstigesUeber.BackgroundImage = null;

            button_KW2_3_Laser.BackgroundImage = null;
            button_KW2_3_LaserFertig.BackgroundImage = null;
            button_KW2_3_Stanze.BackgroundImage = null;
            button_KW2_3_StanzeFertig.BackgroundImage = null;
            button_KW2_3_Kanten.BackgroundImage = null;
            button_KW2_3_KantenFertig.BackgroundImage = null;
            button_KW2_3_Fertigung.BackgroundImage = null;
            button_KW2_3_FertigungFertig.BackgroundImage = null;
            button_KW2_3_Sonstiges.BackgroundImage = null;
            button_KW2_3_SonstigesFertig.BackgroundImage = null;
            button_KW2_3_LaserUeber.BackgroundImage = null;
            button_KW2_3_StanzeUeber.BackgroundImage = null;
            button_KW2_3_KantenUeber.BackgroundImage = null;
            button_KW2_3_FertigungUeber.BackgroundImage = null;
            button_KW2_3_SonstigesUeber.BackgroundImage = null;

            button_KW2_4_Laser.BackgroundImage = null;
            button_KW2_4_LaserFertig.BackgroundImage = null;
            button_KW2_4_Stanze.BackgroundImage = null;
            button_KW2_4_StanzeFertig.BackgroundImage = null;
            button_KW2_4_Kanten.BackgroundImage = null;
            button_KW2_4_KantenFertig.BackgroundImage = null;
            button_KW2_4_Fertigung.BackgroundImage = null;
            button_KW2_4_FertigungFertig.BackgroundImage = null;
            button_KW2_4_Sonstiges.BackgroundImage = null;
            button_KW2_4_SonstigesFertig.BackgroundImage = null;
            button_KW2_4_LaserUeber.BackgroundImage = null;
            button_KW2_4_StanzeUeber.BackgroundImage = null;
            button_KW2_4_KantenUeber.BackgroundImage = null;
            button_KW2_4_FertigungUeber.BackgroundImage = null;
            button_KW2_4_SonstigesUeber.BackgroundImage = null;

            button_KW2_5_Laser.BackgroundImage = null;
            button_KW2_5_LaserFertig.BackgroundImage = null;
            button_KW2_5_Stanze.BackgroundImage = null;
            button_KW2_5_StanzeFertig.BackgroundImage = null;
            button_KW2_5_Kanten.BackgroundImage = null;
            button_KW2_5_KantenFertig.BackgroundImage = null;
            button_KW2_5_Fertigung.BackgroundImage = null;
            button_KW2_5_FertigungFertig.BackgroundImage = null;
            button_KW2_5_Sonstiges.BackgroundImage = null;
            button_KW2_5_SonstigesFertig.BackgroundImage = null;
            button_KW2_5_LaserUeber.BackgroundImage = null;
            button_KW2_5_StanzeUeber.BackgroundImage = null;
            button_KW2_5_KantenUeber.BackgroundImage = null;
            button_KW2_5_FertigungUeber.BackgroundImage = null;
            button_KW2_5_SonstigesUeber.BackgroundImage = null;

            button_KW2_6_Laser.BackgroundImage = null;
            button_KW2_6_LaserFertig.BackgroundImage = null;
            button_KW2_6_Stanze.BackgroundImage = null;
            button_KW2_6_StanzeFertig.BackgroundImage = null;
            button_KW2_6_Kanten.BackgroundImage = null;
            button_KW2_6_KantenFertig.BackgroundImage = null;
            button_KW2_6_Fertigung.BackgroundImage = null;
            button_KW2_6_FertigungFertig.BackgroundImage = null;
            button_KW2_6_Sonstiges.BackgroundImage = null;
            button_KW2_6_SonstigesFertig.BackgroundImage = null;
            button_KW2_6_LaserUeber.BackgroundImage = null;
            button_KW2_6_StanzeUeber.BackgroundImage = null;
            button_KW2_6_KantenUeber.BackgroundImage = null;
            button_KW2_6_FertigungUeber.BackgroundImage = null;
            button_KW2_6_SonstigesUeber.BackgroundImage = null;
        }

        /// <summary>
        /// Process.Start raises an exception if the program cannot be started, and this handler
        /// does not catch it.
        /// </summary>
        private void button_calvevik_Click(object sender, EventArgs e)
        {
            // Opens the ERP link held in CalvevikLinkWA in Internet Explorer.
            System.Diagnostics.Process.Start("iexplore.exe", CalvevikLinkWA);
        }

        /// <summary>
        /// Runs when focus leaves the order box and fills the whole form from the order number in
        /// txt_Auftrag: five capacity hour sums, company name, end date and project text.
        /// </summary>
        private void txt_Auftrag_Leave(object sender, EventArgs e)
        {
            string Auftrag = txt_Auftrag.Text;
            // Sums start at zero, so an unchecked capacity shows "0.00" on a white background.
            decimal LaserSumme = 0, StanzeSumme = 0, KantenSumme = 0, FertigungSumme = 0, SonstigesSumme=0 ;
            String anfrage = "", endtermin = "", ProjektText = "";
            string[] einzelneKapaListe = null;
            if (check_LaserAktiv.Checked)
            {
                // Index 0 of KapList holds the laser capacity. Its ZuordnungCalvevik lists the ERP
                // machine groups, separated by ';', and the planned hours of every listed group
                // are added up. An unchecked group keeps the sum at 0.
                einzelneKapaListe = ((Kapazitaet)KapList[0]).ZuordnungCalvevik.Split(';');
                foreach(string maschine in einzelneKapaListe)
                    LaserSumme += Plan.Sql.selectPlanwertZuMaschinengruppe(Auftrag, maschine);

                // The sum arrives in decimal hours; decimalToZeit turns it into hours.minutes,
                // e.g. 1.5 becomes 1.30, before it is shown.
                LaserSumme = decimalToZeit(LaserSumme);
            }
            // Any sum above zero marks the box LightGreen; zero or less leaves it White.
            txt_Laser.Text = LaserSumme.ToString("0.00");
            if (LaserSumme > 0) txt_Laser.BackColor = System.Drawing.Color.LightGreen;
            else txt_Laser.BackColor = System.Drawing.Color.White;

            if (check_StanzeAktiv.Checked)
            {
                // Same summation as for index 0, here for KapList[1], used only when
                // check_StanzeAktiv is checked.
                einzelneKapaListe = ((Kapazitaet)KapList[1]).ZuordnungCalvevik.Split(';');
                foreach (string maschine in einzelneKapaListe)
                    StanzeSumme += Plan.Sql.selectPlanwertZuMaschinengruppe(Auftrag, maschine);

                StanzeSumme = decimalToZeit(StanzeSumme);
            }
            txt_Stanze.Text = StanzeSumme.ToString("0.00");
            if (StanzeSumme > 0) txt_Stanze.BackColor = System.Drawing.Color.LightGreen;
            else txt_Stanze.BackColor = System.Drawing.Color.White;

            if (check_KantenAktiv.Checked)
            {
                // KapList[2] feeds the Kanten sum, used only when check_KantenAktiv is checked.
                einzelneKapaListe = ((Kapazitaet)KapList[2]).ZuordnungCalvevik.Split(';');
                foreach (string maschine in einzelneKapaListe)
                    KantenSumme += Plan.Sql.selectPlanwertZuMaschinengruppe(Auftrag, maschine);

                KantenSumme = decimalToZeit(KantenSumme);
            }
            txt_Kanten.Text = KantenSumme.ToString("0.00");
            if (KantenSumme > 0) txt_Kanten.BackColor = System.Drawing.Color.LightGreen;
            else txt_Kanten.BackColor = System.Drawing.Color.White;

            if (check_FertigungAktiv.Checked)
            {
                // KapList[3] feeds the Fertigung sum, used only when check_FertigungAktiv is
                // checked.
                einzelneKapaListe = ((Kapazitaet)KapList[3]).ZuordnungCalvevik.Split(';');
                foreach (string maschine in einzelneKapaListe)
                    FertigungSumme += Plan.Sql.selectPlanwertZuMaschinengruppe(Auftrag, maschine);

                FertigungSumme = decimalToZeit(FertigungSumme);
            }
            txt_Fertigung.Text = FertigungSumme.ToString("0.00");
            if (FertigungSumme > 0) txt_Fertigung.BackColor = System.Drawing.Color.LightGreen;
            else txt_Fertigung.BackColor = System.Drawing.Color.White;

            if (check_SonstigesAktiv.Checked)
            {
                // KapList[4] feeds the Sonstiges sum; the five capacities are found purely by
                // their position 0 to 4 in KapList.
                einzelneKapaListe = ((Kapazitaet)KapList[4]).ZuordnungCalvevik.Split(';');
                foreach (string maschine in einzelneKapaListe)
                    SonstigesSumme += Plan.Sql.selectPlanwertZuMaschinengruppe(Auftrag, maschine);
            }
            // Unlike the other four, the conversion runs even when the box is unchecked;
            // converting 0 gives 0, so the displayed value is the same.
            SonstigesSumme = decimalToZeit(SonstigesSumme);
            txt_sonstiges.Text = SonstigesSumme.ToString("0.00");
            if (SonstigesSumme > 0) txt_sonstiges.BackColor = System.Drawing.Color.LightGreen;
            else txt_sonstiges.BackColor = System.Drawing.Color.White;

            // The connection is opened just for the company lookup and closed again right after
            // it.
            Plan.Sql.oleDbConnection_Plantafel_CalveVik.Open();

            anfrage = Plan.Sql.selectFirmaZuBAuftrag(Auftrag);

            Plan.Sql.oleDbConnection_Plantafel_CalveVik.Close();
            // An empty result clears the name box and sets it back to White.
            if (anfrage != "")
            {
                // Padding to 13 characters first lets Substring(0, 12) work on short names: "AB"
                // becomes "AB" after Trim, while a 20-character name is cut to its first 12
                // characters.
                txt_Bezeichnung.Text = anfrage.PadRight(13, ' ').Substring(0, 12).Trim();
                txt_Bezeichnung.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                txt_Bezeichnung.Text = "";
                txt_Bezeichnung.BackColor = System.Drawing.Color.White;
            }

            // This lookup is not wrapped in the Open/Close pair used for the company and project
            // queries.
            endtermin = Plan.Sql.selectEndterminZuWAuftrag(Auftrag);
            // A non-empty end date is parsed with DateTime.Parse and throws if the text is not a
            // date; without one the date defaults to seven days from today. Either assignment
            // raises the picker's ValueChanged event whenever the date actually changes.
            if (endtermin != "")
                dateTime_Endtermin.Value = DateTime.Parse(endtermin).Date;
            else dateTime_Endtermin.Value = DateTime.Now.AddDays(7).Date;

            Plan.Sql.oleDbConnection_Plantafel_CalveVik.Open();

            ProjektText = Plan.Sql.selectProjektZuWAuftrag(Auftrag);

            Plan.Sql.oleDbConnection_Plantafel_CalveVik.Close();
            // When no project text comes back, txt_ProjektKom keeps whatever it held before; it is
            // not cleared.
            if (ProjektText != "")
            {
                txt_ProjektKom.Text = ProjektText.PadRight(13, ' ').Substring(0, 12).Trim();
            }
        }

        /// <summary>
        /// Converts an hours.minutes value (e.g. 1.30 for one hour thirty minutes) into decimal
        /// hours (1.5).
        /// </summary>
        public decimal zeitToDecimal(decimal zeit)
        {
            string decimalZahl = zeit.ToString("0.00").Trim();
            // Requires a culture whose decimal separator is a comma; with a point, IndexOf(',')
            // returns -1 and Substring throws. Formatting with "0.00" has already rounded the
            // input to two places.
            string stunde = decimalZahl.Substring(0, decimalZahl.IndexOf(','));
            string minute = decimalZahl.Substring(decimalZahl.Length - 2, 2);
            // The last two digits are minutes: 30 gives 30/60 = 0.5, and 10 gives 0.1666… rounded
            // to 0.167, so 2.10 becomes 2.167.
            decimal minMinutenWert = Math.Round((decimal.Parse(minute) / 60), 3);
            decimal dezimalzeit;
            dezimalzeit = decimal.Parse(stunde);
            return dezimalzeit + minMinutenWert;
        }
        /// <summary>
        /// Inverse of zeitToDecimal: turns decimal hours into hours.minutes, so 1.5 becomes 1.30
        /// and 2.75 becomes 2.45. Like zeitToDecimal, it needs a comma as the culture's decimal
        /// separator.
        /// </summary>
        public decimal decimalToZeit(decimal zeit)
        {
            string decimalZahl = zeit.ToString("0.00").Trim();
            string stunde = decimalZahl.Substring(0, decimalZahl.IndexOf(','));
            // The two decimals are read as hundredths of an hour; the input is first rounded to
            // two places by the "0.00" format.
            string minute = decimalZahl.Substring(decimalZahl.Length - 2, 2);
            // Hundredths times 60 gives hundredths of a minute: 50 → 3000, 75 → 4500, 99 → 5940.
            decimal minMinutenWert = Math.Round((decimal.Parse(minute) * 60), 0);
            // Dividing by 10000 puts the minutes into the two decimal places: 3000 → 0.30, 4500 →
            // 0.45, and 5940 → 0.594, which shows as 0.59 in "0.00".
            minMinutenWert /= 10000;
            decimal dezimalzeit;
            dezimalzeit = decimal.Parse(stunde);
            return dezimalzeit + minMinutenWert;

        }

        /// <summary>
        /// Any lead-day text that is not a whole number, including an empty box, is reset to "0"
        /// when focus leaves it. Negative integers pass this check and are later ignored by
        /// dateTime_Endtermin_ValueChanged.
        /// </summary>
        private void txt_preLaser_Leave(object sender, EventArgs e)
        {
            int dummy;
            if (!int.TryParse(txt_preLaser.Text, out dummy))
                txt_preLaser.Text = "0";
        }

        /// <summary>
        /// Same integer check for the Stanze lead days.
        /// </summary>
        private void txt_preStanze_Leave(object sender, EventArgs e)
        {
            int dummy;
            if (!int.TryParse(txt_preStanze.Text, out dummy))
                txt_preStanze.Text = "0";
        }

        /// <summary>
        /// Same integer check for the Kanten lead days.
        /// </summary>
        private void txt_preKanten_Leave(object sender, EventArgs e)
        {
            int dummy;
            if (!int.TryParse(txt_preKanten.Text, out dummy))
                txt_preKanten.Text = "0";
        }

        /// <summary>
        /// Same integer check for the Fertigung lead days.
        /// </summary>
        private void txt_preFertigung_Leave(object sender, EventArgs e)
        {
            int dummy;
            if (!int.TryParse(txt_preFertigung.Text, out dummy))
                txt_preFertigung.Text = "0";
        }
        /// <summary>
        /// Same integer check for the Sonstiges lead days.
        /// </summary>
        private void txt_preSonstiges_Leave(object sender, EventArgs e)
        {
            int dummy;
            if (!int.TryParse(txt_preSonstiges.Text, out dummy))
                txt_preSonstiges.Text = "0";
        }

        /// <summary>
        /// Recomputes every process start date from the end date. Each process gets its end date
        /// minus its lead days, but never earlier than today. The five blocks are independent and
        /// share only mitpreTage, which each block overwrites.
        /// </summary>
        private void dateTime_Endtermin_ValueChanged(object sender, EventArgs e)
        {
            double mitpreTage = 0;
            int dummy;

            // Text that is not an integer skips the block, so that process date and colour stay as
            // they were.
            if (int.TryParse(txt_preLaser.Text, out dummy))
            {
                // Negative lead days are ignored the same way.
                if (int.Parse(txt_preLaser.Text) >= 0)
                {
                    // Prefixing "-" turns lead days into a negative offset for AddDays: "3" gives
                    // -3.
                    mitpreTage = double.Parse("-" + txt_preLaser.Text);

                    // With the end date ten days from today and 3 lead days, the result is seven
                    // days from today and is used. With 12 lead days it would fall two days in the
                    // past, so the else branch applies.
                    if (DateTime.Now.Date <= dateTime_Endtermin.Value.AddDays(mitpreTage).Date)
                    {
                        dateTime_Laser.Value = dateTime_Endtermin.Value.AddDays(mitpreTage).Date;
                        txt_preLaser.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        // A start date that would fall in the past is clamped to today, and the
                        // lead-day box turns OrangeRed to flag it.
                        dateTime_Laser.Value = DateTime.Now.Date;
                        txt_preLaser.BackColor = System.Drawing.Color.OrangeRed;
                    }
                    
                }
            }
            // Stanze block: same rules as Laser, writing dateTime_Stanze and colouring
            // txt_preStanze.
            if (int.TryParse(txt_preStanze.Text, out dummy))
            {
                if (int.Parse(txt_preStanze.Text) >= 0)
                {
                    mitpreTage = double.Parse("-" + txt_preStanze.Text);

                    if (DateTime.Now.Date <= dateTime_Endtermin.Value.AddDays(mitpreTage).Date)
                    {
                        dateTime_Stanze.Value = dateTime_Endtermin.Value.AddDays(mitpreTage).Date;
                        txt_preStanze.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        dateTime_Stanze.Value = DateTime.Now.Date;
                        txt_preStanze.BackColor = System.Drawing.Color.OrangeRed;
                    }
                }
            }
            // Kanten block: same rules, writing dateTime_Kanten.
            if (int.TryParse(txt_preKanten.Text, out dummy))
            {
                if (int.Parse(txt_preKanten.Text) >= 0)
                {
                    mitpreTage = double.Parse("-" + txt_preKanten.Text);

                    if (DateTime.Now.Date <= dateTime_Endtermin.Value.AddDays(mitpreTage).Date)
                    {
                        dateTime_Kanten.Value = dateTime_Endtermin.Value.AddDays(mitpreTage).Date;
                        txt_preKanten.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        dateTime_Kanten.Value = DateTime.Now.Date;
                        txt_preKanten.BackColor = System.Drawing.Color.OrangeRed;
                    }
                }
            }
            // Fertigung block: same rules, writing dateTime_Fertigung.
            if (int.TryParse(txt_preFertigung.Text, out dummy))
            {
                if (int.Parse(txt_preFertigung.Text) >= 0)
                {
                    mitpreTage = double.Parse("-" + txt_preFertigung.Text);

                    if (DateTime.Now.Date <= dateTime_Endtermin.Value.AddDays(mitpreTage).Date)
                    {
                        dateTime_Fertigung.Value = dateTime_Endtermin.Value.AddDays(mitpreTage).Date;
                        txt_preFertigung.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        dateTime_Fertigung.Value = DateTime.Now.Date;
                        txt_preFertigung.BackColor = System.Drawing.Color.OrangeRed;
                    }
                }
            }
            // Sonstiges block: same rules, writing dateTime_Sonstiges.
            if (int.TryParse(txt_preSonstiges.Text, out dummy))
            {
                if (int.Parse(txt_preSonstiges.Text) >= 0)
                {
                    mitpreTage = double.Parse("-" + txt_preSonstiges.Text);

                    if (DateTime.Now.Date <= dateTime_Endtermin.Value.AddDays(mitpreTage).Date)
                    {
                        dateTime_Sonstiges.Value = dateTime_Endtermin.Value.AddDays(mitpreTage).Date;
                        txt_preSonstiges.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        dateTime_Sonstiges.Value = DateTime.Now.Date;
                        txt_preSonstiges.BackColor = System.Drawing.Color.OrangeRed;
                    }
                }
            }
        }

        /// <summary>
        /// Filters the order list by txt_filterAuftrag against each entry's Calvevik value,
        /// case-insensitively. It first reloads the entries for the current Clickdate and
        /// Clickkapa, so each keystroke filters a fresh list instead of the previous result.
        /// </summary>
        private void txt_filter_TextChanged(object sender, EventArgs e)
        {
            ListViewItem listviewEl = null;

            // The handler is detached while the other filter box is cleared, so clearing it does
            // not run txt_filterBezeichnung_TextChanged, and then attached again. Only one filter
            // applies at a time.
            txt_filterBezeichnung.TextChanged -= new EventHandler(this.txt_filterBezeichnung_TextChanged);
            txt_filterBezeichnung.Text = "";
            txt_filterBezeichnung.TextChanged += new EventHandler(this.txt_filterBezeichnung_TextChanged);

            // KapEinList is replaced on every change; listView_Auftraege is then read with
            // whatever it holds after macheAuftragsListe.
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
            macheAuftragsListe(KapEinList);
            // With an empty filter, the list stays as it is after that call, unfiltered.
            if (txt_filterAuftrag.Text != "")
            {
                // The items are copied into a separate list before Clear, because clearing the
                // control would otherwise lose them.
                List<ListViewItem> alleEintraege = listView_Auftraege.Items.Cast<ListViewItem>().ToList();
                listView_Auftraege.Items.Clear();
                foreach (ListViewItem lvi in alleEintraege)
                {
                    // Rows without a PlanListEintrag in Tag are skipped and therefore drop out of
                    // a filtered list.
                    if (lvi.Tag == null)
                    {
                        continue;
                    }

                    PlanListEintrag Eintrag = (PlanListEintrag)lvi.Tag;
                    // Both sides are upper-cased, so "ab" matches a Calvevik value containing
                    // "AB".
                    if (Eintrag.Calvevik.ToUpper().Contains(txt_filterAuftrag.Text.ToUpper()))
                    {
                        // The row text is rebuilt in fixed-width columns: Calvevik left-aligned in
                        // 12, Auftrag and Bezeichnung right-aligned in 14 each, the value
                        // converted to hours.minutes in 8 followed by "h", and the end date in 12.
                        // Values longer than their width are not cut.
                        listviewEl = new ListViewItem(Eintrag.Calvevik.PadRight(12, ' ') +
                             Eintrag.Auftrag.PadLeft(14, ' ') + Eintrag.Bezeichnung.PadLeft(14, ' ') +
                            decimalToZeit(Eintrag.Wert).ToString("0.00").PadLeft(8, ' ') + "h" + Eintrag.Endtermin.PadLeft(12, ' '));
                        // The entry stays in Tag, so a later filter pass can read it again.
                        listviewEl.Tag = Eintrag;
                        // Green marks entries whose status is exactly "fertig"; the date checks
                        // below run afterwards and can overwrite it.
                        if (Eintrag.Status == "fertig")
                        {
                            listviewEl.BackColor = System.Drawing.Color.LightGreen;
                        }
                        // An end date matching today's short date string turns the row
                        // NavajoWhite; otherwise an earlier date turns it OrangeRed, even for
                        // finished entries. DateTime.Parse throws if Endtermin is not a date.
                        if (Eintrag.Endtermin == DateTime.Now.ToShortDateString())
                        {
                            listviewEl.BackColor = System.Drawing.Color.NavajoWhite;
                        }
                        else if (DateTime.Parse(Eintrag.Endtermin) < DateTime.Now.Date)
                        {
                            listviewEl.BackColor = System.Drawing.Color.OrangeRed;
                        }

                        // Only matching entries are added back, in their original order.
                        listView_Auftraege.Items.Add(listviewEl);
                    }
                }
            }
        }
    }
}
