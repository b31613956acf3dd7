/*
 * Handles the KW2 bar buttons, the KW1 and KW2 day labels and the order list beneath them. A bar
 * click parses a date from the clicked control, stores it with a capacity number from 1 to 5 in
 * Clickdate and Clickkapa, labels the list and loads that day's capacity entries into KapEinList
 * for macheAuftragsListe. A right click on a day label opens Kapazitaetseingabe for that date, and
 * any other mouse button moves the checked orders to that date through verschieben. The up, down,
 * delete and finish buttons write through Plan.Sql, then redraw with zeichneKapazitaet and reload
 * the list with the Clickdate and Clickkapa pair from the last bar click. Selecting a row enables
 * the row buttons, builds the two CalveVik links and highlights all entries of the same order.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;
using WF = System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace MidaFen
{
    public partial class Plan_uebersicht : WF.UserControl
    {
        /// <summary>
        /// Bar click for capacity 3. It parses the date stored in this button's Tag, which throws
        /// if the Tag is not a date string, and makes that date and capacity the current pair for
        /// every later list action.
        /// </summary>
        private void button_KW2_2_Kanten_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_2_Kanten.Tag.ToString());
            Clickkapa = 3;
            // Capacity numbers start at 1 and KapList starts at 0, so capacity 3 reads KapList[2].
            // The label shows that capacity's Bezeichnung followed by the short date.
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            // The loaded entries are kept in KapEinList before macheAuftragsListe builds the rows
            // from them. The number passed here equals Clickkapa, so the label and the rows
            // describe the same capacity.
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 3);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 4, which is KapList[3]. It follows the same order of steps: set
        /// the date, set the capacity, label, load, build the list.
        /// </summary>
        private void button_KW2_2_Fertigung_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_2_Fertigung.Tag.ToString());
            Clickkapa =4;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 4);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 5, which is KapList[4]. Clickkapa must be set before the label
        /// line because that line indexes KapList with it.
        /// </summary>
        private void button_KW2_2_Sonstiges_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_2_Sonstiges.Tag.ToString());
            Clickkapa = 5;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 5);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 1. Here Clickkapa - 1 is 0, the first element of KapList.
        /// </summary>
        private void button_KW2_3_Laser_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_3_Laser.Tag.ToString());
            Clickkapa = 1;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 1);
            macheAuftragsListe(KapEinList);

        }

        /// <summary>
        /// Bar click for capacity 2, which is KapList[1]. The date comes from this button's own
        /// Tag.
        /// </summary>
        private void button_KW2_3_Stanze_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_3_Stanze.Tag.ToString());
            Clickkapa = 2;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 2);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 3 on this day. It overwrites whatever day and capacity an earlier
        /// click stored.
        /// </summary>
        private void button_KW2_3_Kanten_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_3_Kanten.Tag.ToString());
            Clickkapa = 3;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 3);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 4. It sets Clickkapa to 4 and loads the entries for that
        /// capacity.
        /// </summary>
        private void button_KW2_3_Fertigung_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_3_Laser.Tag.ToString());
            Clickkapa = 4;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 4);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 5. The list is rebuilt from the query result, so rows from the
        /// previously clicked bar are replaced.
        /// </summary>
        private void button_KW2_3_Sonstiges_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_3_Sonstiges.Tag.ToString());
            Clickkapa = 5;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 5);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 1, which labels the list with KapList[0].
        /// </summary>
        private void button_KW2_4_Laser_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_4_Laser.Tag.ToString());
            Clickkapa = 1;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 1);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 2. Later up, down, delete and finish actions reuse this day and
        /// capacity.
        /// </summary>
        private void button_KW2_4_Stanze_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_4_Stanze.Tag.ToString());
            Clickkapa = 2;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 2);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 3. It uses the same label format as the others: Bezeichnung, a
        /// space, then the short date.
        /// </summary>
        private void button_KW2_4_Kanten_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_4_Kanten.Tag.ToString());
            Clickkapa = 3;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung+" "+Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 3);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 4 on this day.
        /// </summary>
        private void button_KW2_4_Fertigung_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_4_Fertigung.Tag.ToString());
            Clickkapa = 4;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 4);
            macheAuftragsListe(KapEinList);

        }

        /// <summary>
        /// Bar click for capacity 5 on this day.
        /// </summary>
        private void button_KW2_4_Sonstiges_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_4_Sonstiges.Tag.ToString());
            Clickkapa = 5;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 5);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 1. The parsed date becomes Clickdate, which the day labels'
        /// left-click reload also uses.
        /// </summary>
        private void button_KW2_5_Laser_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_5_Laser.Tag.ToString());
            Clickkapa = 1;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 1);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 2 on this day.
        /// </summary>
        private void button_KW2_5_Stanze_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_5_Stanze.Tag.ToString());
            Clickkapa = 2;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 2);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 3 on this day.
        /// </summary>
        private void button_KW2_5_Kanten_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_5_Kanten.Tag.ToString());
            Clickkapa = 3;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate,3);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 4 on this day.
        /// </summary>
        private void button_KW2_5_Fertigung_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_5_Fertigung.Tag.ToString());
            Clickkapa = 4;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 4);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 5. It sets Clickkapa to 5 and loads capacity 5 entries.
        /// </summary>
        private void button_KW2_5_Sonstiges_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_5_Stanze.Tag.ToString());
            Clickkapa = 5;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 5);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 1 on this day.
        /// </summary>
        private void button_KW2_6_Laser_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_6_Laser.Tag.ToString());
            Clickkapa = 1;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 1);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 2 on this day.
        /// </summary>
        private void button_KW2_6_Stanze_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_6_Stanze.Tag.ToString());
            Clickkapa = 2;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 2);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 3 on this day.
        /// </summary>
        private void button_KW2_6_Kanten_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_6_Kanten.Tag.ToString());
            Clickkapa = 3;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 3);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 4 on this day.
        /// </summary>
        private void button_KW2_6_Fertigung_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_6_Fertigung.Tag.ToString());
            Clickkapa = 4;
           lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
           KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 4);
           macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Bar click for capacity 5 on this day.
        /// </summary>
        private void button_KW2_6_Sonstiges_Click(object sender, EventArgs e)
        {
            Clickdate = DateTime.Parse(button_KW2_6_Sonstiges.Tag.ToString());
            Clickkapa = 5;
            lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa - 1]).Bezeichnung + " " + Clickdate.ToShortDateString();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, 5);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// With the right button, opens capacity input for the date in this label's Tag. With any
        /// other button, moves the checked list entries to that date. The reload after a move uses
        /// the day and capacity of the last bar click, not the label's date.
        /// </summary>
        private void lbl_KW1_1_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW1_1_1.Tag.ToString()));
                // The OK branch is empty, so the redraw below runs whether the dialog returns OK
                // or not.
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet(); 
            }
            else
            {
                verschieben(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()));
                // Reloaded after verschieben so the list shows the dates it wrote. Entries moved
                // away from Clickdate no longer appear.
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// Same right-click and move behaviour as the other day labels, using this label's Tag as
        /// the date.
        /// </summary>
        private void lbl_KW1_2_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW1_2_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet(); 
            }
            else
            {
                verschieben(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// Right click edits capacity for this label's date. Other buttons move the checked entries
        /// there and then refresh the current list.
        /// </summary>
        private void lbl_KW1_3_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW1_3_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet();
            }
            else
            {
                verschieben(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// Day label handler. The dialog and the move both parse this label's Tag, so an invalid
        /// Tag throws before anything is written.
        /// </summary>
        private void lbl_KW1_4_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW1_4_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet();
            }
            else
            {
                verschieben(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// Day label handler. The redraw happens after the dialog closes, so changes entered there
        /// are shown at once.
        /// </summary>
        private void lbl_KW1_5_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW1_5_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet();
            }
            else
            {
                verschieben(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// Day label handler. verschieben itself redraws, so this branch only has to reload the
        /// list.
        /// </summary>
        private void lbl_KW1_6_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW1_6_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet();
            }
            else
            {

                verschieben(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// Day label handler for KW2. It has the same two branches as the KW1 labels.
        /// </summary>
        private void lbl_KW2_1_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW2_1_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet();
            }
            else
            {

                verschieben(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// KW2 day label. The right button opens capacity input and other buttons move the checked
        /// entries.
        /// </summary>
        private void lbl_KW2_2_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW2_2_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet();
            }
            else
            {
                verschieben(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// KW2 day label with the same flow; the reload uses Clickdate and Clickkapa.
        /// </summary>
        private void lbl_KW2_3_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW2_3_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet();
            }
            else
            {
                verschieben(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// KW2 day label with the same flow.
        /// </summary>
        private void lbl_KW2_4_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW2_4_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet();
            }
            else
            {
                verschieben(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// KW2 day label with the same flow.
        /// </summary>
        private void lbl_KW2_5_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW2_5_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet();
            }
            else
            {
                verschieben(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        /// <summary>
        /// KW2 day label. Its target date is parsed from its Tag, as for the other labels.
        /// </summary>
        private void lbl_KW2_6_1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == WF.MouseButtons.Right)
            {
                Kapazitaetseingabe ke = new Kapazitaetseingabe(this, DateTime.Parse(lbl_KW2_6_1.Tag.ToString()));
                if (DialogResult.OK == ke.ShowDialog())
                {

                }
                zeichneKapazitaet();
            }
            else
            {

                verschieben(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()));
                KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                macheAuftragsListe(KapEinList);
            }
        }

        private void button_up_Click(object sender, EventArgs e)
        {

            // Acts only when exactly one row is selected; with none or several, nothing happens.
            if (listView_Auftraege.SelectedItems.Count == 1)
            {
                int tmp_rang, i;
               
                ArrayList liste_aktuell= null;
                // The row's Tag holds the PlanListEintrag that was attached when the list was
                // built.
                PlanListEintrag ausgewaehlter_eintrag = (PlanListEintrag)listView_Auftraege.SelectedItems[0].Tag;
                
               
                PlanListEintrag tauschpartner=null;


                // The neighbour is looked up in a fresh query rather than in the rows shown, so
                // the swap uses the ranks currently stored.
                liste_aktuell = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);



                //Finde anhand Rang und Applusnummer heraus, welcher Eintrag in der Liste ist
                i = 1;
                // i is the 1-based position of the selected entry. The fresh list holds new
                // objects, so the entry is matched by Rang and Calvevik instead of by reference.
                foreach (PlanListEintrag eintrag in liste_aktuell)
                {
                    if(eintrag.Rang==ausgewaehlter_eintrag.Rang && eintrag.Calvevik==ausgewaehlter_eintrag.Calvevik)
                    {
                        break;
                    }
                    i++;
                }

                //Erster Eintrag, dann brauchen nicht tauschen
                if (i == 1)
                {
    
                }
                else
                {
                    // Position 1 has no entry above it and is skipped. Otherwise index i - 2 is
                    // the entry one place above; for example, position 3 gives index 1, the second
                    // entry. The two Rang values are swapped in memory, then each is written under
                    // its own IDKapazitaetEintrag.
                    tauschpartner = (PlanListEintrag)liste_aktuell[i - 2];
                    tmp_rang = tauschpartner.Rang;
                    tauschpartner.Rang = ausgewaehlter_eintrag.Rang;
                    ausgewaehlter_eintrag.Rang = tmp_rang;
                    Plan.Sql.updateKapazitaetEintragRang(ausgewaehlter_eintrag.Rang, ausgewaehlter_eintrag.IDKapazitaetEintrag);
                    Plan.Sql.updateKapazitaetEintragRang(tauschpartner.Rang, tauschpartner.IDKapazitaetEintrag);


                    // Reloaded so the rows appear in the new order.
                    KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                    macheAuftragsListe(KapEinList);
                }

                //Gleiche Position wie vorher
                foreach (WF.ListViewItem item in listView_Auftraege.Items)
                {
                    // Rebuilt rows carry new objects, so the moved entry is found by
                    // IDKapazitaetEintrag, and rows without a Tag are skipped. Selecting, focusing
                    // and calling Select() keep it highlighted so a further press moves it again.
                    if (item.Tag != null)
                    {
                        if (((PlanListEintrag)item.Tag).IDKapazitaetEintrag == ausgewaehlter_eintrag.IDKapazitaetEintrag)
                        {
                            item.Selected = true;
                            item.Focused = true;
                            listView_Auftraege.Select();
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Moves the single selected entry one place down by swapping its Rang with the next entry,
        /// mirroring button_up.
        /// </summary>
        private void button_down_Click(object sender, EventArgs e)
        {
            if (listView_Auftraege.SelectedItems.Count == 1)
            {
                int tmp_rang, i;
               
                ArrayList liste_aktuell = null;
                PlanListEintrag ausgewaehlter_eintrag = (PlanListEintrag)listView_Auftraege.SelectedItems[0].Tag;
               
                PlanListEintrag tauschpartner=null;

                // Fresh entries for the current day and capacity, searched for the selected entry
                // in the same way as in button_up.
                liste_aktuell = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);




                //Finde anhand Rang und Applusnummer heraus, welcher Eintrag in der Liste ist
                i = 1;
                foreach (PlanListEintrag eintrag in liste_aktuell)
                {
                    // Matched by Rang and Calvevik, because the query returns new objects rather
                    // than the one in the row's Tag.
                    if (eintrag.Rang == ausgewaehlter_eintrag.Rang && eintrag.Calvevik == ausgewaehlter_eintrag.Calvevik)
                    {
                        break;
                    }
                    i++;
                }

                //Letzter Eintrag, dann brauchen nicht tauschen
                if (i == liste_aktuell.Count)
                {

                }
                else
                {
                    // When i equals Count, the entry is last and the swap is skipped. Otherwise
                    // the zero-based index i is the entry right below the 1-based position i; for
                    // example, position 2 of 4 gives index 2, the third entry.
                    tauschpartner = (PlanListEintrag)liste_aktuell[i ];
                    tmp_rang = tauschpartner.Rang;
                    tauschpartner.Rang = ausgewaehlter_eintrag.Rang;
                    ausgewaehlter_eintrag.Rang = tmp_rang;
                    // Both new ranks are written, one per IDKapazitaetEintrag, so the two rows
                    // keep distinct ranks after the swap.
                    Plan.Sql.updateKapazitaetEintragRang(ausgewaehlter_eintrag.Rang, ausgewaehlter_eintrag.IDKapazitaetEintrag);
                    Plan.Sql.updateKapazitaetEintragRang(tauschpartner.Rang, tauschpartner.IDKapazitaetEintrag);


                    KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
                    macheAuftragsListe(KapEinList);
                }
                // The row for the moved entry is reselected by ID after the rebuild, so the same
                // row stays selected after pressing repeatedly.
                foreach (WF.ListViewItem item in listView_Auftraege.Items)
                {
                    if (item.Tag != null)
                    {
                        if (((PlanListEintrag)item.Tag).IDKapazitaetEintrag == ausgewaehlter_eintrag.IDKapazitaetEintrag)
                        {
                            item.Selected = true;
                            item.Focused = true;
                            listView_Auftraege.Select();
                        }
                    }

                }


            }
        }

        /// <summary>
        /// Enables the action buttons from the number of checked rows, counted over all items each
        /// time a check changes.
        /// </summary>
        private void listView_Auftraege_ItemChecked(object sender, WF.ItemCheckedEventArgs e)
        {
            int i = 0;
            foreach (WF.ListViewItem item in listView_Auftraege.Items)
            {
                if (item.Checked)
                    i++;
            }
            // Splitting needs exactly one checked row. For example, two checked rows enable
            // delete, finish and the delete-all option but disable button_teilen.
            if (i == 1) button_teilen.Enabled = true; else button_teilen.Enabled = false;
            // Any checked row enables the buttons; none disables them, so they never act on an
            // empty selection.
            if (i > 0)
            {
                check_alleLoeschen.Enabled = true;
                button_Fertig.Enabled = true;
                button_loeschen.Enabled = true;
            }
            else
            {
                check_alleLoeschen.Enabled = false;
                button_Fertig.Enabled = false;
                button_loeschen.Enabled = false;
            }
        }



        /// <summary>
        /// Moves every checked entry to zieldatum, keeping capacity Clickkapa.
        /// </summary>
        private void verschieben(DateTime zieldatum)
        {
            ArrayList liste = null;
            PlanListEintrag eintrag = null;

            foreach (WF.ListViewItem item in listView_Auftraege.Items)
            {
                if (item.Checked)
                {
                    eintrag = (PlanListEintrag)item.Tag;
                    // Loads all capacity entries for the same Calvevik order, to decide whether
                    // the move is automatic.
                    liste = Plan.Sql.selectKapazitaetsEintraegeZuAuftrag(eintrag.Calvevik);
                    //verschieben nur dann in Popup wenn Auftrag mehrfach eingetragen wurde
                    if (liste.Count > 1)
                    {
                        //per Dialog verschieben
                        Planeintrag_Verschieben verschieben = new Planeintrag_Verschieben(Plan, eintrag, zieldatum);
                        // An order with more than one entry is moved through
                        // Planeintrag_Verschieben. Its result is not checked, and the loop goes on
                        // to the next checked row either way.
                        if (verschieben.ShowDialog() == DialogResult.OK)
                        {
                        }
                    }
                    //sonst automatisch verschieben
                    else
                    {
                        // An order with a single entry gets its date written directly, along with
                        // the current capacity.
                        Plan.Sql.updateKapazitaetEintragDatum(zieldatum, eintrag.IDKapazitaetEintrag, Clickkapa);
                    }
                }
            }
            // Redraws once after all checked rows are handled; the callers reload the list
            // themselves.
            zeichneKapazitaet();

        }

        private void button_loeschen_Click(object sender, EventArgs e)
        {
            // With check_alleLoeschen set, whole plan entries are deleted by IDPlanEintrag after a
            // Yes/No prompt. Otherwise only the checked capacity entries are removed.
            if (check_alleLoeschen.Checked == true)
            {
                

                // Answering No deletes nothing at all, not even the checked capacity entries, but
                // the redraw and reload below still run.
                if (DialogResult.Yes == MessageBox.Show(this, "Sollen alle zu diesem Auftrag gehörenden Einträge mitgelöscht werden?", "Meldung", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                   PlanListEintrag eintrag = null;
                    foreach (WF.ListViewItem item in listView_Auftraege.Items)
                    {
                        if (item.Checked)
                        {
                            eintrag = (PlanListEintrag)item.Tag;
                            
                            Plan.Sql.deletePlaneintrag(eintrag.IDPlanEintrag);
                            
                        }
                    }

                    
                }
            }

            else
            {
                PlanListEintrag eintrag = null;
                foreach (WF.ListViewItem item in listView_Auftraege.Items)
                {
                    if (item.Checked)
                    {
                        eintrag = (PlanListEintrag)item.Tag;
                        // Without the delete-all option, each checked row's capacity entry is
                        // deleted, with the whole PlanListEintrag passed to the call.
                        Plan.Sql.deleteKapazitaetEintrag(eintrag);
                    }
                }
            }
            // Both branches end here, so the bars and the list are refreshed after any delete
            // attempt.
            zeichneKapazitaet();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Marks every checked entry as "fertig". Open entries on a day after today are first moved
        /// to today and listed in a message.
        /// </summary>
        private void button_Fertig_Click(object sender, EventArgs e)
        {
            PlanListEintrag eintrag = null;
            string liste="";
            foreach (WF.ListViewItem item in listView_Auftraege.Items)
            {
                if (item.Checked)
                {
                    
                    eintrag = (PlanListEintrag)item.Tag;

                    // Only entries with status "offen" on a future clicked day are pulled forward.
                    // For example, if Clickdate is tomorrow, the entry is moved to today; entries
                    // dated today or earlier keep their date.
                    if (eintrag.Status=="offen")
                    {
                        if (Clickdate.Date > DateTime.Now.Date)
                        {
                        // Each listed line right-aligns Calvevik, Auftrag and Bezeichnung to 16
                        // characters. PadLeft only adds spaces, so longer values appear in full.
                        liste = liste + eintrag.Calvevik.PadLeft(16, ' ') + " " + eintrag.Auftrag.PadLeft(16, ' ') + " " + eintrag.Bezeichnung.PadLeft(16, ' ') + "\n";
                        Plan.Sql.updateKapazitaetEintragDatum(DateTime.Now.Date, eintrag.IDKapazitaetEintrag, Clickkapa);
                        }
                    }
                    // The status is set for every checked entry, whatever its previous status and
                    // whether or not it was moved.
                    Plan.Sql.updateKapazitaetEintragStatus("fertig", eintrag.IDKapazitaetEintrag);
                    }
            }
            // The message appears only when at least one entry was moved to today.
            if (liste != "")
            {
                MessageBox.Show("Die folgenden Aufträge wurden fertig gemeldet und auf den heutigen Tag verschoben!\n\n" + liste, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            zeichneKapazitaet();
            KapEinList = Plan.Sql.selectKapazitaetsEintraege(Clickdate, Clickkapa);
            macheAuftragsListe(KapEinList);
        }

        /// <summary>
        /// Updates the row buttons and the order highlighting for the first selected row.
        /// </summary>
        private void listView_Auftraege_SelectedIndexChanged(object sender, EventArgs e)
        {
            ArrayList paList;
            if (listView_Auftraege.SelectedItems.Count > 0)
            {
                WF.ListViewItem item = listView_Auftraege.SelectedItems[0];
                // Rows whose text starts with "====" are treated like an empty selection, and
                // their Tag is not read.
                if (!item.Text.StartsWith("===="))
                  {
                       
                    button_up.Enabled = true;
                    button_down.Enabled = true;

                    PlanListEintrag eintrag = (PlanListEintrag)item.Tag;
                         

                    // Both CalveVik buttons become usable only after the links below are built for
                    // this entry.
                    button_calvevik.Enabled = true;
                    button_calvevik2.Enabled = true;
                    // The first 8 characters of the Calvevik value are the order number and the
                    // next 3 are the position. For example, "12345678001" gives order "12345678"
                    // and position "001". Substring(0, 8) needs at least 8 characters and
                    // Substring(8, 3) needs at least 11, which is what the padding guarantees; a
                    // value without a position gets a blank one.
                    CalvevikLinkWA = ("http://planserver.example/CalveVikProd6/wp/wauftragRec.aspx?WAUFTRAG.BAUFTRAG=" + eintrag.Calvevik.PadLeft(8, ' ').Substring(0, 8) + "&WAUFTRAG.POSITION=" + eintrag.Calvevik.PadRight(8+3, ' ').Substring(8, 3));
                    // The order link uses only the first 8 characters of Calvevik. A shorter value
                    // is padded on the left, so "1234567" becomes " 1234567".
                    CalvevikLink = ("http://planserver.example/CalveVikProd6/sales/auftragRec.aspx?AUFTRAG.AUFTRAG=" + eintrag.Calvevik.PadLeft(8, ' ').Substring(0, 8));
                    // All capacity entries of the same order are loaded for highlighting.
                    paList = Plan.Sql.selectKapazitaetsEintraegeZuAuftrag(eintrag.Calvevik);
                    // Old highlighting is cleared before the new one is applied, so only the
                    // selected order stays highlighted.
                    entferneVerfolgung();
                    faerbeVerfolgung(paList);
                    
                  }
                else
                {
                    // A "====" row turns off the row buttons and clears the highlighting.
                    button_up.Enabled = false;
                    button_down.Enabled = false;
                    button_calvevik.Enabled = false;
                    button_calvevik2.Enabled = false;
                    entferneVerfolgung();
                }
                

            }
            else
            {
                // With no selection, the buttons are disabled and the highlighting is cleared, so
                // the buttons never act on an absent row.
                button_up.Enabled = false;
                button_down.Enabled = false;
                button_calvevik.Enabled = false;
                button_calvevik2.Enabled = false;
                entferneVerfolgung();
            }

        }
    }
}
