/*
 * Turns capacity, overdue and demand figures from Plan.Sql into the heights and positions of
 * existing buttons, so the control shows stacked bar charts without painting anything itself. For
 * each day column and each centre number from 1 to 5 the same steps run in the same order. The
 * capacity sets a pixel scale, the overdue total is scaled and drawn, and a demand query fills
 * Plan.global_tmp2 and Plan.global_tmp4, which are read straight away. The planned bar and then
 * the finished bar are fitted on top of the overdue bar. All decimal working values are shared by
 * the whole method and overwritten block by block, so a block depends only on the queries it makes
 * itself. Widths stay at 20 px, X coordinates are kept, and the second row repeats the steps with
 * zeile moved down by 250 px.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace MidaFen
{


    public partial class Plan_uebersicht : UserControl
    {
        /// <summary>
        /// Lays out the capacity bars for six day columns in the first week row and, for one
        /// mandant only, six more in a second row. Each column gets up to three stacked buttons for
        /// each work centre 1 to 5: overdue work at the bottom, planned load above it and finished
        /// work on top. Heights are pixels, scaled so that a day's full capacity is 150 px. A stack
        /// never exceeds 180 px, and when it is not empty it is at least 25 px tall. Each day's
        /// date comes from the Tag of its lbl_KWw_d_1 label, so every Tag must hold a string that
        /// DateTime.Parse accepts in the current culture. A null Tag throws NullReferenceException
        /// and an unparsable one throws FormatException; either way the method stops and the bars
        /// already changed stay changed.
        /// </summary>
        public void zeichneKapazitaet()
        {

            // All pixel values stay decimal until they are set on a control, where the cast
            // truncates toward zero: 37.5 px becomes 37. Every block below reuses these variables.
            // Within a block the order overdue, then planned, then finished must stay, because
            // each step subtracts the ones before it.
            decimal kapazitaetAn, skalierung, laufFuellen, laufUeberfaellig, laufUeberfaelligMalS, bedarf, verwendet, laufFertig;
            int start = 290;
            // Top edge of the first row. Overdue and planned bars stand on y = zeile + 100, which
            // is 200 here. The finished bars use the literal 201, which equals zeile + 101, so
            // both must change together.
            int zeile = 100;
            // Overwritten from Plan.global_tmp4 in every block before it is read.
            laufFertig = 0;




            //WerkzeugGrafik

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 1);
            // Full capacity maps to 150 px. Example: 8 h capacity gives 150 / 8 = 18.75 px per
            // hour. A capacity of zero leaves the scale at zero, so there is no division by zero
            // and every scaled height below comes out as 0.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Fetched before the demand, because it is subtracted from the demand further down.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 1);


            // Example: 2 h overdue at 18.75 px/h is 37.5 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // The overdue bar is capped at 180 px, which is 120 % of capacity. With 8 h capacity,
            // anything above 9.6 h draws as 180 px.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Only a positive capacity draws the overdue bar. Zero or negative capacity hides it,
            // and that also covers the negative scale a negative capacity would give.
            if (kapazitaetAn > 0)
            {

                // The two extra pixels keep a 0 px overdue bar visible as a thin line. With the
                // top set as below, the bottom edge stays at zeile + 100 whatever the height.
                // Example: 37.5 px gives height 39 at y = 161.
                button_KW1_1_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // Only the top edge moves. The X coordinate is read back from the button, so each
                // bar stays in the column where the control was laid out.
                button_KW1_1_LaserUeber.Location = new Point(button_KW1_1_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Visible is set on every pass because on an earlier call with no capacity the
                // else branch below hid this button, and only this line shows it again.
                button_KW1_1_LaserUeber.Visible = true;
            }
            else
                button_KW1_1_LaserUeber.Visible = false;



            // Nothing returned from this call is used. The demand and finished totals are read
            // from Plan.global_tmp2 and Plan.global_tmp4 straight after it, so keep those two
            // reads directly after the call for the same date and centre.
            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 1);
            // global_tmp2 goes through the same scale as the capacity, so the code treats it as
            // demand in the capacity's unit: a demand equal to the capacity draws exactly 150 px.
            bedarf = Plan.global_tmp2;

            // Finished total from the same call; it is scaled further down with the same factor as
            // the demand.
            laufFertig = Plan.global_tmp4;


            // The planned bar shows demand minus the overdue part, so overdue and planned together
            // equal the scaled demand. Example: 6 h demand is 112.5 px; minus 37.5 px overdue
            // leaves 75 px.
            verwendet = bedarf * skalierung;
            // From here on verwendet holds only the planned share. Every later test adds
            // laufUeberfaelligMalS back whenever it needs the height of the whole stack.
            verwendet -= laufUeberfaelligMalS;

            // The whole stack of overdue plus planned is held to 180 px. The planned part gets
            // whatever the overdue bar leaves, which is 0 once overdue alone reaches 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // A non-empty stack under 25 px is lifted to 25 px. The overdue part keeps its size
            // and the planned part fills up the rest. An empty stack stays at 0.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Yellow planned bar for days with capacity. Its top is placed above the overdue bar,
            // so laufUeberfaelligMalS must be final before this point.
            if (kapazitaetAn > 0)
            {

                // The +2 matches the overdue button's margin, so even a planned share of 0 leaves
                // a 2 px strip on top of the stack.
                button_KW1_1_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // The bottom edge lands at zeile + 100 - overdue, so the planned bar overlaps the
                // top of the overdue bar by 2 px. Example: 75 px over 37 px gives height 77 at y =
                // 86.
                button_KW1_1_Laser.Location = new Point(button_KW1_1_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // The colour is set again on each call because an earlier call without capacity
                // may have left this button light grey from the else branch.
                button_KW1_1_Laser.BackColor = Color.Yellow;
            }
            else
            {
                // A day without capacity gets a fixed 100 px grey block from the row top down to
                // the baseline instead of a scaled bar.
                button_KW1_1_Laser.Size = new System.Drawing.Size(20, 100);
                // The grey block also keeps the button's X, so it fills the same column as the
                // yellow bar it replaces.
                button_KW1_1_Laser.Location = new Point(button_KW1_1_Laser.Location.X, zeile);
                // This method never hides this button. Without capacity it becomes the grey
                // placeholder, while the overdue and finished buttons of the column are hidden.
                button_KW1_1_Laser.BackColor = Color.LightGray;
            }




            // Example: 1 h finished at 18.75 px/h is 18.75 px.
            laufFuellen = laufFertig * skalierung;

            // No finished bar when the stack already holds 180 px, the day has no capacity or
            // nothing is finished. The else branch hides the bar, so one drawn on an earlier call
            // does not stay on screen.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // Finished work only gets the room left under the 180 px limit. Example: 75 + 37.5
                // px already drawn leaves up to 67.5 px.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // The 25 px minimum for finished work applies only when nothing is drawn beneath
                // it; otherwise the stack below it already meets the minimum.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // A bar that the clamp above cut to 0 px is still made visible, just with a height
                // of 0. In this example it is 18 px tall, and its bottom at 87 overlaps the yellow
                // top at 86 by 1 px.
                button_KW1_1_LaserFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_1_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_1_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // The finished bar sits on top of the planned bar and reaches about 3 px into its
                // top edge, because 201 is zeile + 101 while the planned top is zeile + 98. The
                // sum is truncated once. Example: 201 - 131.25 gives y = 69 with height 18.
                button_KW1_1_LaserFertig.Location = new Point(button_KW1_1_LaserFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                // Hiding leaves the last Size and Location on the button. Both are set again
                // before the button is next shown.
                button_KW1_1_LaserFertig.Visible = false;
            }



            //GrafikKapazitaet


            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 2);
            // The scale is recomputed because each centre has its own capacity. Example: 10 h
            // gives 15 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;



            // Queried for centre 2 with the same parsed date. The result is multiplied by this
            // centre's own scale, never by the one left over from centre 1.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 2);// 2 ist fuer stanze


            // Example: 3 h overdue at 15 px/h is 45 px, well under the cap.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;

            // The capacity decides visibility, not the overdue amount. With 10 h capacity the
            // button shows even when nothing is overdue.
            if (kapazitaetAn > 0)
            {

                // Height 47 at y = 153, bottom edge again at 200.
                button_KW1_1_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                button_KW1_1_StanzeUeber.Location = new Point(button_KW1_1_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Shown again so that a button hidden by a refresh without capacity comes back
                // once this centre has capacity.
                button_KW1_1_StanzeUeber.Visible = true;
            }
            else
                button_KW1_1_StanzeUeber.Visible = false;


            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 2); // 2 ist fuer stanze
            // Read only after the call above, because these shared fields hold whatever the last
            // call left there.
            bedarf = Plan.global_tmp2;

            // In the example this is 4 h, which at 15 px per hour later gives the 60 px that the
            // clamp cuts to 45 px.
            laufFertig = Plan.global_tmp4;


            // Example: 9 h demand is 135 px; minus 45 px overdue leaves 90 px planned.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 90 + 45 = 135 px is within 180, so the planned share keeps its 90 px.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 135 px is already above 25, so the minimum leaves the planned share alone.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                button_KW1_1_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // 90 px planned over 45 px overdue gives height 92 at y = 63, overlapping the
                // overdue bar by 2 px.
                button_KW1_1_Stanze.Location = new Point(button_KW1_1_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Reset to yellow each time, which undoes the light grey an earlier call without
                // capacity may have set.
                button_KW1_1_Stanze.BackColor = Color.Yellow;
            }
            else
            {
                // No scaled value is used here. The grey block has the same size whatever the
                // demand or overdue amount.
                button_KW1_1_Stanze.Size = new System.Drawing.Size(20, 100);
                button_KW1_1_Stanze.Location = new Point(button_KW1_1_Stanze.Location.X, zeile);
                button_KW1_1_Stanze.BackColor = Color.LightGray;
            }


            laufFuellen = laufFertig * skalierung;

            // 90 < 180, capacity 10 > 0 and 60 px > 0, so the example draws the finished bar.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // Example: 90 + 45 px already drawn leave 45 px, so 4 h finished (60 px) is cut to
                // 45 px.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // The stack below holds 135 px, not 0, so the 45 px left after the clamp are kept
                // as they are.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Made visible after the clamp, so the bar shows the 45 px of room that was left,
                // not the 60 px of finished work. Its bottom at 66 overlaps the yellow top at 63
                // by 3 px.
                button_KW1_1_StanzeFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_1_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_1_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // With 90, 45 and 45 px the finished bar starts at y = 201 - 180 = 21.
                button_KW1_1_StanzeFertig.Location = new Point(button_KW1_1_StanzeFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                // Runs on a day without capacity or without finished work, so a finished bar from
                // an earlier refresh does not stay in this column.
                button_KW1_1_StanzeFertig.Visible = false;
            }






            //FaltenKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 3);
            // Example: 6 h capacity gives 25 px per hour, so a demand equal to capacity fills
            // exactly 150 px.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Centre 3 of the first day. All three of its queries use the same Tag string from
            // lbl_KW1_1_1.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 3);


            // Example: 8 h overdue at 25 px/h is 200 px and is cut to 180 px below.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 200 > 180, so laufUeberfaelligMalS becomes exactly 180 and leaves no room for the
            // planned and finished bars of this column.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // With capacity above zero, the overdue bar shows even at 0 px, as the 2 px line from
            // the size below.
            if (kapazitaetAn > 0)
            {

                // At the cap the button is 182 px tall: the 180 px bar plus the 2 px margin.
                button_KW1_1_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                // y = 198 - 180 = 18, so the overdue bar alone reaches the top of the 180 px
                // limit.
                button_KW1_1_KantenUeber.Location = new Point(button_KW1_1_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Shown even at the cap, because the capacity test decides visibility and the size
                // does not.
                button_KW1_1_KantenUeber.Visible = true;
            }
            else
                button_KW1_1_KantenUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 3);
            // In the example the 8 h of demand equal the 8 h overdue, so the overdue share covers
            // the whole demand.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 8 h demand is 200 px; minus 180 px overdue leaves 20 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // The 200 px total exceeds 180 px, so the planned part drops to 0 and the overdue bar
            // fills the stack alone.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;
            // After the cut the total is exactly 180 px, far above 25, so the minimum does not
            // apply.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // At 0 px planned the yellow button is still 2 px tall and sits right on the
                // overdue bar.
                button_KW1_1_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // y = 198 - 0 - 180 = 18, the overdue bar's own top. The 2 px planned strip
                // therefore lies on the overdue bar's top edge instead of above it.
                button_KW1_1_Kanten.Location = new Point(button_KW1_1_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Set back to yellow in case an earlier call greyed this button.
                button_KW1_1_Kanten.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 6 is above 0.
                button_KW1_1_Kanten.Size = new System.Drawing.Size(20, 100);
                button_KW1_1_Kanten.Location = new Point(button_KW1_1_Kanten.Location.X, zeile);
                button_KW1_1_Kanten.BackColor = Color.LightGray;
            }



            // Any finished amount is scaled here, but the full stack below leaves it no room.
            laufFuellen = laufFertig * skalierung;

            // verwendet is 0, which is below 180, so a positive finished amount still enters this
            // branch.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // In the example above, 0 px planned plus 180 px overdue leave nothing, so the
                // finished bar is cut to 0 px.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // After the cut laufFuellen is 0, so the test laufFuellen > 0 fails and the 25 px
                // minimum is not applied.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // The button is shown with a height of 0, so none of it can be seen even though
                // Visible is true.
                button_KW1_1_KantenFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_1_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_1_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // (int)(201 - 0 - 0 - 180) = 21, which places the empty bar at the top of the full
                // stack.
                button_KW1_1_KantenFertig.Location = new Point(button_KW1_1_KantenFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                // Hidden only when the column has no capacity or no finished work. The full stack
                // in the example does not lead here.
                button_KW1_1_KantenFertig.Visible = false;
            }





            //FertigungKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 4);
            // Example: 12 h capacity gives 12.5 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Centre 4 of the first day. Its scale of 12.5 px per hour in the example comes from
            // the capacity queried just above.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 4);


            // Example: no overdue work gives 0 px and only a 2 px line at the baseline.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 0 px is far under the cap and passes through unchanged.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 12 > 0, so the overdue button is drawn even though its height is 0.
            if (kapazitaetAn > 0)
            {

                // (int)0 + 2 gives a height of 2.
                button_KW1_1_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 with height 2 ends exactly on the baseline at 200.
                button_KW1_1_FertigungUeber.Location = new Point(button_KW1_1_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_1_FertigungUeber.Visible = true;
            }
            else
                button_KW1_1_FertigungUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 4);
            // 1 h of demand in the example, none of it overdue.
            bedarf = Plan.global_tmp2;

            // Taken from the same grouped query as the demand, so it belongs to the same date and
            // centre 4.
            laufFertig = Plan.global_tmp4;


            // Example: 1 h demand is 12.5 px with nothing overdue.
            verwendet = bedarf * skalierung;
            // 12.5 - 0 leaves 12.5 px planned before the minimum below.
            verwendet -= laufUeberfaelligMalS;

            // 12.5 px is far below 180, so nothing is cut.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 12.5 px is below 25 px, so the planned bar is lifted to 25 px.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // 25 px planned and no overdue give height 27 at y = 173.
                button_KW1_1_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_1_Fertigung.Location = new Point(button_KW1_1_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Reset to yellow, because the grey branch may have run for this button on an
                // earlier call.
                button_KW1_1_Fertigung.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 12 is above 0.
                button_KW1_1_Fertigung.Size = new System.Drawing.Size(20, 100);
                button_KW1_1_Fertigung.Location = new Point(button_KW1_1_Fertigung.Location.X, zeile);
                button_KW1_1_Fertigung.BackColor = Color.LightGray;
            }



            // Finished amounts are scaled with this centre's own capacity.
            laufFuellen = laufFertig * skalierung;

            // 25 < 180, capacity 12 > 0 and 12.5 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 25 + 12.5 + 0 = 37.5 px fits under 180, so the finished share stays 12.5 px.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // Example: 1 h finished is 12.5 px. It is not lifted, because 25 px of planned
                // load lie beneath it.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with (int)12.5 = 12 px. Its bottom at 175 overlaps the yellow top at 173
                // by 2 px, because position and height are truncated separately.
                button_KW1_1_FertigungFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_1_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_1_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // With 25 px planned and 12.5 px finished the bar sits at y = 163 with height 12.
                button_KW1_1_FertigungFertig.Location = new Point(button_KW1_1_FertigungFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                // Not reached in the example, because 12.5 px of finished work is above 0.
                button_KW1_1_FertigungFertig.Visible = false;
            }



            //SonstigesKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 5);
            // Example: 5 h capacity gives 30 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Last centre of the first day. After this block the same variables start over with
            // the date from lbl_KW1_2_1.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 5);


            // Example: 1 h overdue is 30 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 30 px is under the cap and passes unchanged.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            if (kapazitaetAn > 0)
            {

                // Height (int)30 + 2 = 32.
                button_KW1_1_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 30 = 168, so the 32 px button ends at 200.
                button_KW1_1_SonstigesUeber.Location = new Point(button_KW1_1_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_1_SonstigesUeber.Visible = true;
            }
            else
                button_KW1_1_SonstigesUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_1_1.Tag.ToString()), 5);
            // 5 h in the example, exactly the capacity, so overdue and planned together come to
            // 150 px.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 5 h demand, exactly the capacity, is 150 px; minus 30 px overdue leaves 120
            // px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 120 + 30 = 150 px is under 180, so nothing is cut.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;


            // 150 px is above 25, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // Height (int)120 + 2 = 122.
                button_KW1_1_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // 120 px planned over 30 px overdue gives height 122 at y = 48.
                button_KW1_1_Sonstiges.Location = new Point(button_KW1_1_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Reset from grey to yellow in case an earlier call greyed this button.
                button_KW1_1_Sonstiges.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 5 is above 0.
                button_KW1_1_Sonstiges.Size = new System.Drawing.Size(20, 100);
                button_KW1_1_Sonstiges.Location = new Point(button_KW1_1_Sonstiges.Location.X, zeile);
                button_KW1_1_Sonstiges.BackColor = Color.LightGray;
            }



            // Example: 2 h finished is 60 px.
            laufFuellen = laufFertig * skalierung;

            // 120 < 180, capacity 5 > 0 and 60 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 120 + 30 px leave 30 px under the limit, so the 60 px become 30 px.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // The 30 px left after the clamp are not below 25 and the stack beneath is not
                // empty, so there is no lift.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with the 30 px that were left, half of the 60 px finished. Its bottom at
                // 51 overlaps the yellow top at 48 by 3 px.
                button_KW1_1_SonstigesFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_1_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_1_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // The stack is now exactly 180 px, so the finished bar starts at y = 21.
                button_KW1_1_SonstigesFertig.Location = new Point(button_KW1_1_SonstigesFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                // Not reached in the example, because finished work and capacity are both present.
                button_KW1_1_SonstigesFertig.Visible = false;
            }


            //WerkzeugGrafik

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 1);
            // Second day column. Its date comes from lbl_KW1_2_1.Tag, and every query for this day
            // uses that date.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // The overdue bar for centre 1 of the second day. Every bar stacked above it moves
            // with this value.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 1);


            // Example: 20 h capacity gives 7.5 px per hour, so 2 h overdue is 15 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 15 px is far below the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 20 > 0, so the overdue button is sized and shown.
            if (kapazitaetAn > 0)
            {

                // Height 17 at y = 183.
                button_KW1_2_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                button_KW1_2_LaserUeber.Location = new Point(button_KW1_2_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Shown again on every refresh in which this centre has capacity.
                button_KW1_2_LaserUeber.Visible = true;
            }
            else
                button_KW1_2_LaserUeber.Visible = false;


            // This day's demand and finished totals are taken from Plan.global_tmp2 and
            // Plan.global_tmp4 below.
            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 1);
            // 4 h in the example, of which 2 h are overdue.
            bedarf = Plan.global_tmp2;

            // Read right after the grouped query, before the next centre's query replaces
            // Plan.global_tmp4.
            laufFertig = Plan.global_tmp4;


           
            // Example: 4 h demand is 30 px; minus 15 px overdue leaves 15 px. The 30 px total
            // already meets the 25 px minimum.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 30 px in total, well under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 30 is not below 25, so the planned share stays 15 px.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // Height (int)15 + 2 = 17.
                button_KW1_2_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // y = 198 - 15 - 15 = 168. The bottom at 185 overlaps the overdue bar's top at 183
                // by 2 px.
                button_KW1_2_Laser.Location = new Point(button_KW1_2_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any grey left from an earlier call.
                button_KW1_2_Laser.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 20 is above 0.
                button_KW1_2_Laser.Size = new System.Drawing.Size(20, 100);
                button_KW1_2_Laser.Location = new Point(button_KW1_2_Laser.Location.X, zeile);
                button_KW1_2_Laser.BackColor = Color.LightGray;
            }




            // Example: 3 h finished is 22.5 px.
            laufFuellen = laufFertig * skalierung;

            // 15 < 180, capacity 20 > 0 and 22.5 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 15 + 22.5 + 15 = 52.5 px fits, so nothing is cut.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // Not lifted to 25 px, because 30 px of overdue and planned load lie beneath it.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with (int)22.5 = 22 px. Its bottom at 170 overlaps the yellow top at 168
                // by 2 px.
                button_KW1_2_LaserFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_2_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_2_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = (int)(201 - 15 - 22.5 - 15) = 148, with height 22.
                button_KW1_2_LaserFertig.Location = new Point(button_KW1_2_LaserFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                // Not reached in the example, because 22.5 px of finished work are drawn.
                button_KW1_2_LaserFertig.Visible = false;
            }






            //GrafikKapazitaet


            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 2);
            // Example with zero capacity: the scale stays 0 instead of dividing by zero.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;



            // The overdue amount is still fetched on a day without capacity, but the zero scale
            // below turns it into 0 px.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 2);// 2 ist fuer stanze


            // With a zero scale this is 0 however much work is overdue.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 0 px never reaches the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;

            // Zero capacity hides the overdue button instead of drawing a 2 px line.
            if (kapazitaetAn > 0)
            {

                button_KW1_2_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                button_KW1_2_StanzeUeber.Location = new Point(button_KW1_2_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_2_StanzeUeber.Visible = true;
            }
            else
                button_KW1_2_StanzeUeber.Visible = false;


            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 2); // 2 ist fuer stanze
            // Demand is read even when capacity is 0, and the zero scale makes its height 0.
            bedarf = Plan.global_tmp2;

            // Finished work is read too, but it cannot show on this day, because the test further
            // down needs capacity above 0.
            laufFertig = Plan.global_tmp4;


            // With a zero scale the planned part is 0 as well. The 25 px minimum below does not
            // apply, because the total is not above 0.
            verwendet = bedarf * skalierung;
            // 0 - 0 = 0 with the zero scale.
            verwendet -= laufUeberfaelligMalS;

            // 0 is not above 180, so nothing is cut.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Fails with zero capacity, so the grey branch runs instead of drawing a yellow bar.
            if (kapazitaetAn > 0)
            {

                button_KW1_2_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_2_Stanze.Location = new Point(button_KW1_2_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                button_KW1_2_Stanze.BackColor = Color.Yellow;
            }
            else
            {
                // The grey block covers y = 100 to 200 and ends on the same baseline as the scaled
                // bars.
                button_KW1_2_Stanze.Size = new System.Drawing.Size(20, 100);
                button_KW1_2_Stanze.Location = new Point(button_KW1_2_Stanze.Location.X, zeile);
                // Light grey marks this centre as having no capacity on this date. The yellow
                // branch of a later call turns it back.
                button_KW1_2_Stanze.BackColor = Color.LightGray;
            }



            // With a zero scale this is 0, so laufFuellen > 0 would fail even without the capacity
            // test.
            laufFuellen = laufFertig * skalierung;

            // kapazitaetAn > 0 fails here, so the finished bar is hidden even if work was finished
            // on a day without capacity.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                button_KW1_2_StanzeFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_2_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_2_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                button_KW1_2_StanzeFertig.Location = new Point(button_KW1_2_StanzeFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                // Runs on a day without capacity, so a finished bar drawn for an earlier date does
                // not stay.
                button_KW1_2_StanzeFertig.Visible = false;
            }






            //FaltenKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 3);
            // Example: 7.5 h capacity gives 20 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Overdue total for centre 3. In this example it is larger than the demand, so the
            // planned share is negative for a moment.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 3);


            // Example: 1.2 h overdue is 24 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 24 px is far under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 7.5 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 26 at y = 174.
                button_KW1_2_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                button_KW1_2_KantenUeber.Location = new Point(button_KW1_2_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Shown because capacity 7.5 is above 0.
                button_KW1_2_KantenUeber.Visible = true;
            }
            else
                button_KW1_2_KantenUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 3);
            // 1 h of demand in the example, less than the 1.2 h overdue.
            bedarf = Plan.global_tmp2;

            // Kept for the finished bar, which is scaled with the same 20 px per hour.
            laufFertig = Plan.global_tmp4;


            // Example: 1 h demand is 20 px; minus 24 px overdue gives -4 px for the moment.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // -4 + 24 = 20 px in total, so the 180 px cut does not apply.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // The minimum counts overdue and planned together. The 20 px total is lifted to 25 px,
            // and with 24 px overdue only 1 px of planned load is needed.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;

            // Capacity 7.5 > 0, so the yellow bar uses the lifted share of 1 px.
            if (kapazitaetAn > 0)
            {

                // 1 px planned gives height 3 at y = 173.
                button_KW1_2_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_2_Kanten.Location = new Point(button_KW1_2_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again in case an earlier call greyed this button.
                button_KW1_2_Kanten.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 7.5 is above 0.
                button_KW1_2_Kanten.Size = new System.Drawing.Size(20, 100);
                button_KW1_2_Kanten.Location = new Point(button_KW1_2_Kanten.Location.X, zeile);
                button_KW1_2_Kanten.BackColor = Color.LightGray;
            }



            // Any finished amount is scaled at 20 px per hour in the example.
            laufFuellen = laufFertig * skalierung;

            // 1 < 180 and capacity 7.5 > 0, so any positive finished amount is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // With 25 px already drawn, up to 155 px of finished work fit before this clamp
                // cuts anything.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // The finished-work minimum is skipped here, because overdue and planned already
                // total 25 px.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown only when finished work above 0 reached this branch.
                button_KW1_2_KantenFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_2_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_2_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // With 1 + 24 px beneath it, 1 h finished (20 px) gives y = 201 - 1 - 20 - 24 =
                // 156. Its bottom at 176 overlaps the yellow top at 173 by 3 px.
                button_KW1_2_KantenFertig.Location = new Point(button_KW1_2_KantenFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_2_KantenFertig.Visible = false;
            }





            //FertigungKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 4);
            // Example: 16 h capacity gives 9.375 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Overdue amount for centre 4. The scale of 9.375 in the example shows that fractions
            // are truncated only when a size or position is set.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 4);


            // Example: 1 h overdue is 9.375 px, drawn as 9 px plus the 2 px margin.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 9.375 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 16 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height (int)9.375 + 2 = 11.
                button_KW1_2_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 9 = 189, so the 11 px button still ends at 200.
                button_KW1_2_FertigungUeber.Location = new Point(button_KW1_2_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Shown because capacity 16 is above 0.
                button_KW1_2_FertigungUeber.Visible = true;
            }
            else
                button_KW1_2_FertigungUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 4);
            // 2 h in the example, half of it overdue.
            bedarf = Plan.global_tmp2;

            // 0 in the example, which decides the finished bar further down.
            laufFertig = Plan.global_tmp4;


            // Example: 2 h demand is 18.75 px; minus 9.375 px overdue leaves 9.375 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 18.75 px is far below 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // The 18.75 px total is below 25 px, so planned becomes 25 - 9.375 = 15.625 px.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Capacity 16 > 0, so the yellow bar is drawn from the lifted 15.625 px.
            if (kapazitaetAn > 0)
            {

                button_KW1_2_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // Each part is truncated on its own: height 17 at y = 198 - 15 - 9 = 174.
                button_KW1_2_Fertigung.Location = new Point(button_KW1_2_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_2_Fertigung.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 16 is above 0.
                button_KW1_2_Fertigung.Size = new System.Drawing.Size(20, 100);
                button_KW1_2_Fertigung.Location = new Point(button_KW1_2_Fertigung.Location.X, zeile);
                button_KW1_2_Fertigung.BackColor = Color.LightGray;
            }



            // 0 × 9.375 = 0 in the example.
            laufFuellen = laufFertig * skalierung;

            // Example: with nothing finished, laufFuellen is 0 and the finished bar is hidden.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                button_KW1_2_FertigungFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_2_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_2_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                button_KW1_2_FertigungFertig.Location = new Point(button_KW1_2_FertigungFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                // With nothing finished in the example, this branch runs and hides the finished
                // button.
                button_KW1_2_FertigungFertig.Visible = false;
            }




            //SonstigesKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 5);
            // Example: 3 h capacity gives 50 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Overdue amount for centre 5. With only 3 h capacity a few overdue hours already fill
            // the column.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 5);


            // Example: 4 h overdue is 200 px, cut to 180 px below.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // Once cut to 180, the overdue bar alone uses the whole height the stack may reach.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 3 > 0, so the full-height overdue button is shown.
            if (kapazitaetAn > 0)
            {

                // At the cap the overdue button is 182 px tall and starts at y = 18.
                button_KW1_2_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                button_KW1_2_SonstigesUeber.Location = new Point(button_KW1_2_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_2_SonstigesUeber.Visible = true;
            }
            else
                button_KW1_2_SonstigesUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_2_1.Tag.ToString()), 5);
            // 5 h in the example, 1 h more than is overdue.
            bedarf = Plan.global_tmp2;

            // Any finished amount read here gets no room, because the stack is full.
            laufFertig = Plan.global_tmp4;


            // Example: 5 h demand is 250 px; minus 180 px leaves 70 px. The 250 px total is then
            // cut back, so planned becomes 0.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // The total is now exactly 180, so the minimum does not apply.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Capacity 3 > 0, so the yellow branch runs even though the planned share is 0.
            if (kapazitaetAn > 0)
            {

                // Height (int)0 + 2 = 2.
                button_KW1_2_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // y = 198 - 0 - 180 = 18, on the overdue bar's top edge.
                button_KW1_2_Sonstiges.Location = new Point(button_KW1_2_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again in case an earlier call greyed this button.
                button_KW1_2_Sonstiges.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 3 is above 0.
                button_KW1_2_Sonstiges.Size = new System.Drawing.Size(20, 100);
                button_KW1_2_Sonstiges.Location = new Point(button_KW1_2_Sonstiges.Location.X, zeile);
                button_KW1_2_Sonstiges.BackColor = Color.LightGray;
            }



            laufFuellen = laufFertig * skalierung;

            // verwendet is 0 here, so this test passes, but the clamp below finds no room left
            // under 180 px.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // Any positive finished amount pushes the sum past 180, so laufFuellen becomes 180
                // - 0 - 180 = 0.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // laufFuellen is 0 after the cut, so it is not lifted.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // The button is shown but is 0 px tall.
                button_KW1_2_SonstigesFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_2_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_2_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // (int)(201 - 180) = 21, with height 0.
                button_KW1_2_SonstigesFertig.Location = new Point(button_KW1_2_SonstigesFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_2_SonstigesFertig.Visible = false;
            }

            //WerkzeugGrafik

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 1);
            // Third day column, dated from lbl_KW1_3_1.Tag.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 1);


            // Example: 4 h capacity gives 37.5 px per hour, so 1 h overdue is 37.5 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 37.5 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 4 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Truncated to 37 px, the button is 39 px tall at y = 161.
                button_KW1_3_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                button_KW1_3_LaserUeber.Location = new Point(button_KW1_3_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Shown because capacity 4 is above 0.
                button_KW1_3_LaserUeber.Visible = true;
            }
            else
                button_KW1_3_LaserUeber.Visible = false;


            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 1);
            // 4 h in the example, exactly the capacity.
            bedarf = Plan.global_tmp2;

            // Read now, because the next centre's grouped query overwrites Plan.global_tmp4.
            laufFertig = Plan.global_tmp4;


            // Example: 4 h demand, exactly the capacity, is 150 px; minus 37.5 px leaves 112.5 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 150 px in total stays under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 150 px is above 25, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // 112 px planned over 37 px overdue gives height 114 at y = 49.
                button_KW1_3_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_3_Laser.Location = new Point(button_KW1_3_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_3_Laser.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 4 is above 0.
                button_KW1_3_Laser.Size = new System.Drawing.Size(20, 100);
                button_KW1_3_Laser.Location = new Point(button_KW1_3_Laser.Location.X, zeile);
                button_KW1_3_Laser.BackColor = Color.LightGray;
            }




            // Example: 0.5 h finished is 18.75 px.
            laufFuellen = laufFertig * skalierung;

            // 112.5 < 180, capacity 4 > 0 and 18.75 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 150 px already drawn leave 30 px, so 18.75 px fits unchanged.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // The 112.5 + 37.5 px stack is not empty, so 18.75 px is kept.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with (int)18.75 = 18 px. Its bottom at 50 overlaps the yellow top at 49 by
                // 1 px.
                button_KW1_3_LaserFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_3_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_3_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = (int)(201 - 112.5 - 18.75 - 37.5) = 32, with height 18.
                button_KW1_3_LaserFertig.Location = new Point(button_KW1_3_LaserFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                // Not reached in the example, because finished work is present.
                button_KW1_3_LaserFertig.Visible = false;
            }






            //GrafikKapazitaet


            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 2);
            // Example: 2 h capacity gives 75 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;



            // With a 2 h capacity each overdue hour is 75 px, so even half an hour gives a clearly
            // visible bar.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 2);// 2 ist fuer stanze


            // Example: 0.5 h overdue is 37.5 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 37.5 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;

            if (kapazitaetAn > 0)
            {

                // Height (int)37.5 + 2 = 39.
                button_KW1_3_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 37 = 161.
                button_KW1_3_StanzeUeber.Location = new Point(button_KW1_3_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Shown because capacity 2 is above 0.
                button_KW1_3_StanzeUeber.Visible = true;
            }
            else
                button_KW1_3_StanzeUeber.Visible = false;


            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 2); // 2 ist fuer stanze
            // 3 h in the example, one and a half times the capacity.
            bedarf = Plan.global_tmp2;

            // Any finished amount read here gets no room once the stack reaches 180 px.
            laufFertig = Plan.global_tmp4;


            // Example: 3 h demand is 225 px; minus 37.5 px gives 187.5 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // The 225 px total exceeds 180 px, so planned is cut to 142.5 px.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 142.5 + 37.5 = 180 px, above 25, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Capacity 2 > 0, so the yellow bar uses the cut 142.5 px.
            if (kapazitaetAn > 0)
            {

                // Height 144 at y = 198 - 142 - 37 = 19.
                button_KW1_3_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_3_Stanze.Location = new Point(button_KW1_3_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_3_Stanze.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 2 is above 0.
                button_KW1_3_Stanze.Size = new System.Drawing.Size(20, 100);
                button_KW1_3_Stanze.Location = new Point(button_KW1_3_Stanze.Location.X, zeile);
                button_KW1_3_Stanze.BackColor = Color.LightGray;
            }



            laufFuellen = laufFertig * skalierung;

            // 142.5 px planned is below 180, so the test passes, but no room is left under the
            // limit and the finished bar comes out 0 px tall.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // The room is 180 - 142.5 - 37.5 = 0, so laufFuellen is set to exactly 0.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // 0 is not above 0, so there is no lift.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with height 0, so nothing of it can be seen.
                button_KW1_3_StanzeFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_3_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_3_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // (int)(201 - 142.5 - 0 - 37.5) = 21.
                button_KW1_3_StanzeFertig.Location = new Point(button_KW1_3_StanzeFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_3_StanzeFertig.Visible = false;
            }






            //FaltenKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 3);
            // A negative capacity also gives a scale here, a negative one. The drawing below still
            // tests kapazitaetAn > 0 and greys the centre out.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // With a negative capacity this amount is scaled by a negative factor, but every size
            // set from it sits behind a capacity > 0 test.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 3);


            // Example: 15 h capacity gives 10 px per hour, so 5 h overdue is 50 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 50 px stays under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 15 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 52 at y = 148.
                button_KW1_3_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                button_KW1_3_KantenUeber.Location = new Point(button_KW1_3_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_3_KantenUeber.Visible = true;
            }
            else
                button_KW1_3_KantenUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 3);
            // 10 h in the example, twice the overdue amount.
            bedarf = Plan.global_tmp2;

            // 10 h finished in the example, which the clamp further down cuts to the room that is
            // left.
            laufFertig = Plan.global_tmp4;


            // Example: 10 h demand is 100 px; minus 50 px leaves 50 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 100 px in total, under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 100 px is above 25, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;

            // Capacity 15 > 0, so the yellow bar is drawn with 50 px.
            if (kapazitaetAn > 0)
            {

                // Height 52 at y = 98.
                button_KW1_3_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_3_Kanten.Location = new Point(button_KW1_3_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_3_Kanten.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 15 is above 0.
                button_KW1_3_Kanten.Size = new System.Drawing.Size(20, 100);
                button_KW1_3_Kanten.Location = new Point(button_KW1_3_Kanten.Location.X, zeile);
                button_KW1_3_Kanten.BackColor = Color.LightGray;
            }



            // Example: 10 h finished is 100 px.
            laufFuellen = laufFertig * skalierung;

            // 50 < 180, capacity 15 > 0 and 100 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 100 px already drawn leave 80 px, so the finished bar is cut to 80 px.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // 80 px is not below 25, so there is no lift.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with the 80 px left under the limit, out of 100 px finished. Its bottom at
                // 101 overlaps the yellow top at 98 by 3 px.
                button_KW1_3_KantenFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_3_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_3_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 180 = 21, with height 80.
                button_KW1_3_KantenFertig.Location = new Point(button_KW1_3_KantenFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_3_KantenFertig.Visible = false;
            }





            //FertigungKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 4);
            // Example: 30 h capacity gives 5 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Centre 4 of the third day. A 30 h capacity makes every hour only 5 px tall.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 4);


            // Example: 2 h overdue is 10 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 10 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 30 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 12.
                button_KW1_3_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 10 = 188.
                button_KW1_3_FertigungUeber.Location = new Point(button_KW1_3_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_3_FertigungUeber.Visible = true;
            }
            else
                button_KW1_3_FertigungUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 4);
            // 3 h in the example, 2 h of them overdue.
            bedarf = Plan.global_tmp2;

            // 3 h finished in the example.
            laufFertig = Plan.global_tmp4;


            // Example: 3 h demand is 15 px; minus 10 px leaves 5 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 15 px is far below 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // The 15 px total is lifted to 25 px, which gives 15 px planned on 10 px overdue.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                button_KW1_3_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // Height 17 at y = 173.
                button_KW1_3_Fertigung.Location = new Point(button_KW1_3_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_3_Fertigung.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 30 is above 0.
                button_KW1_3_Fertigung.Size = new System.Drawing.Size(20, 100);
                button_KW1_3_Fertigung.Location = new Point(button_KW1_3_Fertigung.Location.X, zeile);
                button_KW1_3_Fertigung.BackColor = Color.LightGray;
            }

            
            // Example: 3 h finished is 15 px.
            laufFuellen = laufFertig * skalierung;

            // 15 < 180, capacity 30 > 0 and 15 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 15 + 15 + 10 = 40 px fits under 180.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // No lift for finished work, because 25 px are already drawn beneath it.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 15 px. Its bottom at 176 overlaps the yellow top at 173 by 3 px.
                button_KW1_3_FertigungFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_3_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_3_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 15 - 15 - 10 = 161, with height 15.
                button_KW1_3_FertigungFertig.Location = new Point(button_KW1_3_FertigungFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_3_FertigungFertig.Visible = false;
            }



            //SonstigesKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 5);
            // Example: 50 h capacity gives 3 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // The last queries for lbl_KW1_3_1. The next block starts the fourth day with
            // lbl_KW1_4_1.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 5);


            // Example: nothing overdue gives 0 px; the button still shows a 2 px line at y = 198.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 0 passes the cap unchanged.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 50 > 0, so the overdue line is drawn.
            if (kapazitaetAn > 0)
            {

                button_KW1_3_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                button_KW1_3_SonstigesUeber.Location = new Point(button_KW1_3_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_3_SonstigesUeber.Visible = true;
            }
            else
                button_KW1_3_SonstigesUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_3_1.Tag.ToString()), 5);
            // 20 h in the example, none of it overdue.
            bedarf = Plan.global_tmp2;

            // 10 h finished in the example.
            laufFertig = Plan.global_tmp4;


            // Example: 20 h demand is 60 px, all of it planned.
            verwendet = bedarf * skalierung;
            // 60 - 0 leaves the whole 60 px as the planned share.
            verwendet -= laufUeberfaelligMalS;

            // 60 px is under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 60 is above 25, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // Height 62 at y = 138.
                button_KW1_3_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_3_Sonstiges.Location = new Point(button_KW1_3_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_3_Sonstiges.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 50 is above 0.
                button_KW1_3_Sonstiges.Size = new System.Drawing.Size(20, 100);
                button_KW1_3_Sonstiges.Location = new Point(button_KW1_3_Sonstiges.Location.X, zeile);
                button_KW1_3_Sonstiges.BackColor = Color.LightGray;
            }



            // Example: 10 h finished is 30 px.
            laufFuellen = laufFertig * skalierung;

            // 60 < 180, capacity 50 > 0 and 30 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 60 + 30 + 0 = 90 px fits under 180.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // Not lifted, because 60 px are already drawn beneath it.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 30 px. Its bottom at 141 overlaps the yellow top at 138 by 3 px.
                button_KW1_3_SonstigesFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_3_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_3_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 60 - 30 = 111, with height 30.
                button_KW1_3_SonstigesFertig.Location = new Point(button_KW1_3_SonstigesFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_3_SonstigesFertig.Visible = false;
            }

            //WerkzeugGrafik

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 1);
            // Fourth day column, dated from lbl_KW1_4_1.Tag. A missing or unparsable Tag throws
            // before any of this day's bars change.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Overdue amount for centre 1 of the fourth day. In this example it fills the column
            // on its own.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 1);


            // Example: with 10 h capacity, 12 h overdue is exactly 180 px. That is not above the
            // cap, so it stays.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 10 > 0, so the full-height overdue button is shown.
            if (kapazitaetAn > 0)
            {

                // Height 182 at y = 18, bottom at 200.
                button_KW1_4_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                button_KW1_4_LaserUeber.Location = new Point(button_KW1_4_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Shown even though the overdue bar uses the whole 180 px.
                button_KW1_4_LaserUeber.Visible = true;
            }
            else
                button_KW1_4_LaserUeber.Visible = false;


            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 1);
            // 14 h in the example, 2 h more than overdue.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 14 h demand is 210 px; minus 180 px leaves 30 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // The 210 px total is over 180, so planned is set to 0.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // The total is 180 px, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Capacity 10 > 0, so the yellow branch runs with a planned share of 0.
            if (kapazitaetAn > 0)
            {

                // Height (int)0 + 2 = 2.
                button_KW1_4_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // y = 198 - 0 - 180 = 18.
                button_KW1_4_Laser.Location = new Point(button_KW1_4_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_4_Laser.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 10 is above 0.
                button_KW1_4_Laser.Size = new System.Drawing.Size(20, 100);
                button_KW1_4_Laser.Location = new Point(button_KW1_4_Laser.Location.X, zeile);
                button_KW1_4_Laser.BackColor = Color.LightGray;
            }




            // Any finished work is scaled, but the stack already holds 180 px.
            laufFuellen = laufFertig * skalierung;

            // verwendet is 0, so this passes for any positive finished amount.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // The room left is 180 - 0 - 180 = 0, so any finished bar gets size 0.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // 0 after the cut, so there is no lift.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with height 0.
                button_KW1_4_LaserFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_4_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_4_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // (int)(201 - 180) = 21, with height 0.
                button_KW1_4_LaserFertig.Location = new Point(button_KW1_4_LaserFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_4_LaserFertig.Visible = false;
            }






            //GrafikKapazitaet


            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 2);
            // Example: 25 h capacity gives 6 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;



            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 2);// 2 ist fuer stanze


            // Example: 2 h overdue is 12 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 12 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;

            // Capacity 25 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 14.
                button_KW1_4_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 12 = 186.
                button_KW1_4_StanzeUeber.Location = new Point(button_KW1_4_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_4_StanzeUeber.Visible = true;
            }
            else
                button_KW1_4_StanzeUeber.Visible = false;


            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 2); // 2 ist fuer stanze
            // 2 h in the example, all of it overdue.
            bedarf = Plan.global_tmp2;

            // 1 h finished in the example.
            laufFertig = Plan.global_tmp4;


            // Example: 2 h demand is 12 px; minus 12 px overdue leaves 0 px planned.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 12 px in total, far under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // The 12 px total is lifted to 25 px, so planned becomes 13 px.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Capacity 25 > 0, so the yellow bar uses the lifted 13 px.
            if (kapazitaetAn > 0)
            {

                // Height 15 at y = 173.
                button_KW1_4_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_4_Stanze.Location = new Point(button_KW1_4_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_4_Stanze.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 25 is above 0.
                button_KW1_4_Stanze.Size = new System.Drawing.Size(20, 100);
                button_KW1_4_Stanze.Location = new Point(button_KW1_4_Stanze.Location.X, zeile);
                button_KW1_4_Stanze.BackColor = Color.LightGray;
            }



            // Example: 1 h finished is 6 px.
            laufFuellen = laufFertig * skalierung;

            // 13 < 180, capacity 25 > 0 and 6 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 13 + 6 + 12 = 31 px fits under 180.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // Stays at 6 px, because 25 px are already drawn beneath it.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 6 px. Its bottom at 176 overlaps the yellow top at 173 by 3 px.
                button_KW1_4_StanzeFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_4_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_4_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 13 - 6 - 12 = 170, with height 6.
                button_KW1_4_StanzeFertig.Location = new Point(button_KW1_4_StanzeFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_4_StanzeFertig.Visible = false;
            }






            //FaltenKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 3);
            // Example: 15 h capacity gives 10 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Centre 3 of the fourth day. This example shows finished work on a day with no demand
            // left.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 3);


            // Example: nothing overdue.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 0 passes unchanged.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 15 > 0, so the overdue line is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 2.
                button_KW1_4_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                // y = 198, so the line sits on the baseline.
                button_KW1_4_KantenUeber.Location = new Point(button_KW1_4_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_4_KantenUeber.Visible = true;
            }
            else
                button_KW1_4_KantenUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 3);
            // 0 in the example.
            bedarf = Plan.global_tmp2;

            // 2 h finished in the example, although no demand remains.
            laufFertig = Plan.global_tmp4;


            // Example: nothing planned either; a total of 0 px is not lifted to 25 px.
            verwendet = bedarf * skalierung;
            // 0 - 0 = 0.
            verwendet -= laufUeberfaelligMalS;

            // 0 is not above 180, so nothing is cut.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;

            
            if (kapazitaetAn > 0)
            {

                // With 0 px planned the yellow button is 2 px tall at y = 198.
                button_KW1_4_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_4_Kanten.Location = new Point(button_KW1_4_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_4_Kanten.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 15 is above 0.
                button_KW1_4_Kanten.Size = new System.Drawing.Size(20, 100);
                button_KW1_4_Kanten.Location = new Point(button_KW1_4_Kanten.Location.X, zeile);
                button_KW1_4_Kanten.BackColor = Color.LightGray;
            }



            // Example: 2 h finished is 20 px.
            laufFuellen = laufFertig * skalierung;

            // 0 < 180, capacity 15 > 0 and 20 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 0 + 20 + 0 = 20 px fits under 180.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // Nothing lies beneath it, so 20 px is raised to 25 px.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Its span from 176 to 201 overlaps the 2 px overdue and planned strips at 198.
                button_KW1_4_KantenFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_4_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_4_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 25 = 176, with height 25.
                button_KW1_4_KantenFertig.Location = new Point(button_KW1_4_KantenFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_4_KantenFertig.Visible = false;
            }





            //FertigungKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 4);
            // Example: 8 h capacity; decimal division keeps 150 / 8 = 18.75 exact.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Overdue hours are multiplied by 18.75 in the example, so small amounts give
            // fractional pixels that are truncated only when drawn.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 4);


            // Example: 0.4 h overdue is 7.5 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 7.5 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 8 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height (int)7.5 + 2 = 9.
                button_KW1_4_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 7 = 191.
                button_KW1_4_FertigungUeber.Location = new Point(button_KW1_4_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_4_FertigungUeber.Visible = true;
            }
            else
                button_KW1_4_FertigungUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 4);
            // 1 h in the example.
            bedarf = Plan.global_tmp2;

            // 0.2 h finished in the example.
            laufFertig = Plan.global_tmp4;


            // Example: 1 h demand is 18.75 px; minus 7.5 px leaves 11.25 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 18.75 px is under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // The 18.75 px total is lifted to 25 px: 17.5 px planned on 7.5 px overdue.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Capacity 8 > 0, so the yellow bar uses the lifted 17.5 px.
            if (kapazitaetAn > 0)
            {

                button_KW1_4_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // Height 19 at y = 198 - 17 - 7 = 174.
                button_KW1_4_Fertigung.Location = new Point(button_KW1_4_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_4_Fertigung.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 8 is above 0.
                button_KW1_4_Fertigung.Size = new System.Drawing.Size(20, 100);
                button_KW1_4_Fertigung.Location = new Point(button_KW1_4_Fertigung.Location.X, zeile);
                button_KW1_4_Fertigung.BackColor = Color.LightGray;
            }



            // Example: 0.2 h finished is 3.75 px. That is under 25 px but not lifted, because 25
            // px are already drawn beneath it.
            laufFuellen = laufFertig * skalierung;

            // 17.5 < 180, capacity 8 > 0 and 3.75 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 17.5 + 3.75 + 7.5 = 28.75 px fits under 180.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with a height of 3 px. Its bottom at 175 overlaps the yellow top at 174 by
                // 1 px.
                button_KW1_4_FertigungFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_4_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_4_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = (int)(201 - 17.5 - 3.75 - 7.5) = 172, with height 3.
                button_KW1_4_FertigungFertig.Location = new Point(button_KW1_4_FertigungFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_4_FertigungFertig.Visible = false;
            }



            //SonstigesKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 5);
            // Example: 60 h capacity gives 2.5 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Last centre of the fourth day.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 5);


            // Example: 10 h overdue is 25 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 25 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 60 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 27.
                button_KW1_4_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 25 = 173.
                button_KW1_4_SonstigesUeber.Location = new Point(button_KW1_4_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_4_SonstigesUeber.Visible = true;
            }
            else
                button_KW1_4_SonstigesUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_4_1.Tag.ToString()), 5);
            // 40 h in the example.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 40 h demand is 100 px; minus 25 px leaves 75 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 100 px is under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 100 px is above 25, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // Height 77 at y = 98.
                button_KW1_4_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_4_Sonstiges.Location = new Point(button_KW1_4_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_4_Sonstiges.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 60 is above 0.
                button_KW1_4_Sonstiges.Size = new System.Drawing.Size(20, 100);
                button_KW1_4_Sonstiges.Location = new Point(button_KW1_4_Sonstiges.Location.X, zeile);
                button_KW1_4_Sonstiges.BackColor = Color.LightGray;
            }



            // Example: 40 h finished is 100 px.
            laufFuellen = laufFertig * skalierung;

            // 75 < 180, capacity 60 > 0 and 100 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 100 px already drawn leave 80 px.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // 80 px is not below 25, so there is no lift.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 80 px. Its bottom at 101 overlaps the yellow top at 98 by 3 px.
                button_KW1_4_SonstigesFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_4_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_4_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 180 = 21, with height 80.
                button_KW1_4_SonstigesFertig.Location = new Point(button_KW1_4_SonstigesFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_4_SonstigesFertig.Visible = false;
            }


            //WerkzeugGrafik

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 1);
            // Fifth day column, dated from lbl_KW1_5_1.Tag.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Centre 1 of the fifth day.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 1);


            // Example: 12 h capacity at 12.5 px per hour, so 4 h overdue is 50 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 50 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 12 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 52 at y = 148.
                button_KW1_5_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                button_KW1_5_LaserUeber.Location = new Point(button_KW1_5_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Shown again on each refresh with capacity.
                button_KW1_5_LaserUeber.Visible = true;
            }
            else
                button_KW1_5_LaserUeber.Visible = false;


            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 1);
            // 16 h in the example, a third more than the capacity.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 16 h demand is 200 px; minus 50 px leaves 150 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // The 200 px total is cut back to 180, which leaves 130 px planned.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 180 px in total, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Capacity 12 > 0, so the yellow bar uses the cut 130 px.
            if (kapazitaetAn > 0)
            {

                // Height 132 at y = 18.
                button_KW1_5_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_5_Laser.Location = new Point(button_KW1_5_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_5_Laser.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 12 is above 0.
                button_KW1_5_Laser.Size = new System.Drawing.Size(20, 100);
                button_KW1_5_Laser.Location = new Point(button_KW1_5_Laser.Location.X, zeile);
                button_KW1_5_Laser.BackColor = Color.LightGray;
            }




            // Any finished amount is scaled here but finds no room left.
            laufFuellen = laufFertig * skalierung;

            // 130 < 180, so a positive finished amount still enters this branch.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // No room is left under 180 px, so any finished bar comes out 0 px tall.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // 0 after the cut, so there is no lift.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with height 0.
                button_KW1_5_LaserFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_5_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_5_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // (int)(201 - 130 - 0 - 50) = 21, with height 0.
                button_KW1_5_LaserFertig.Location = new Point(button_KW1_5_LaserFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_5_LaserFertig.Visible = false;
            }






            //GrafikKapazitaet


            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 2);
            // Example: 4 h capacity gives 37.5 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;



            // Centre 2 of the fifth day.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 2);// 2 ist fuer stanze


            // Example: 0.2 h overdue is 7.5 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 7.5 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;

            // Capacity 4 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 9.
                button_KW1_5_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 7 = 191.
                button_KW1_5_StanzeUeber.Location = new Point(button_KW1_5_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_5_StanzeUeber.Visible = true;
            }
            else
                button_KW1_5_StanzeUeber.Visible = false;


            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 2); // 2 ist fuer stanze
            // 0.4 h in the example.
            bedarf = Plan.global_tmp2;

            // Read now, before the planned bar is drawn, because the next grouped query overwrites
            // Plan.global_tmp4.
            laufFertig = Plan.global_tmp4;


            // Example: 0.4 h demand is 15 px; minus 7.5 px leaves 7.5 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 15 px is under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // Lifted to 25 px in total, so planned is 17.5 px.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // Height 19 at y = 174.
                button_KW1_5_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_5_Stanze.Location = new Point(button_KW1_5_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_5_Stanze.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 4 is above 0.
                button_KW1_5_Stanze.Size = new System.Drawing.Size(20, 100);
                button_KW1_5_Stanze.Location = new Point(button_KW1_5_Stanze.Location.X, zeile);
                button_KW1_5_Stanze.BackColor = Color.LightGray;
            }



            // Example: 4 h finished is 150 px.
            laufFuellen = laufFertig * skalierung;

            // 17.5 < 180, capacity 4 > 0 and 150 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 25 px already drawn leave 155 px, so 150 px fits.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // Not lifted, because 150 px is far above 25.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 150 px. Its bottom at 176 overlaps the yellow top at 174 by 2 px.
                button_KW1_5_StanzeFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_5_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_5_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 17.5 - 150 - 7.5 = 26, with height 150.
                button_KW1_5_StanzeFertig.Location = new Point(button_KW1_5_StanzeFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_5_StanzeFertig.Visible = false;
            }






            //FaltenKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 3);
            // Example with zero capacity for this centre while others on the same day have
            // capacity: each centre is greyed out on its own.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Still queried for a centre without capacity on this day, although its scaled value
            // becomes 0.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 3);


            // A zero scale makes this 0 even when work is overdue.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 0 never reaches the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Fails with zero capacity, so the overdue button is hidden.
            if (kapazitaetAn > 0)
            {

                button_KW1_5_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                button_KW1_5_KantenUeber.Location = new Point(button_KW1_5_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_5_KantenUeber.Visible = true;
            }
            else
                button_KW1_5_KantenUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 3);
            // Read even without capacity.
            bedarf = Plan.global_tmp2;

            // Read but never drawn, because the capacity test further down fails.
            laufFertig = Plan.global_tmp4;


            // 0 with a zero scale, whatever the demand.
            verwendet = bedarf * skalierung;
            // 0 - 0 = 0.
            verwendet -= laufUeberfaelligMalS;

            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // A total of 0 is not above 0, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Fails, so the grey branch runs.
            if (kapazitaetAn > 0)
            {

                button_KW1_5_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_5_Kanten.Location = new Point(button_KW1_5_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                button_KW1_5_Kanten.BackColor = Color.Yellow;
            }
            else
            {
                // 100 px grey block at y = 100, whatever the demand.
                button_KW1_5_Kanten.Size = new System.Drawing.Size(20, 100);
                button_KW1_5_Kanten.Location = new Point(button_KW1_5_Kanten.Location.X, zeile);
                // Light grey marks no capacity for this date.
                button_KW1_5_Kanten.BackColor = Color.LightGray;
            }



            // 0 with the zero scale.
            laufFuellen = laufFertig * skalierung;

            // Fails on kapazitaetAn > 0 and hides the finished bar.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                button_KW1_5_KantenFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_5_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_5_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                button_KW1_5_KantenFertig.Location = new Point(button_KW1_5_KantenFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                // Runs here and removes a finished bar left from an earlier date.
                button_KW1_5_KantenFertig.Visible = false;
            }





            //FertigungKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 4);
            // Example: 24 h capacity gives 6.25 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Centre 4 of the fifth day.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 4);


            // Example: 8 h overdue is 50 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 50 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 24 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 52.
                button_KW1_5_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 50 = 148.
                button_KW1_5_FertigungUeber.Location = new Point(button_KW1_5_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_5_FertigungUeber.Visible = true;
            }
            else
                button_KW1_5_FertigungUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 4);
            // 8 h in the example, all of it overdue.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 8 h demand is 50 px; minus 50 px leaves 0 px planned.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 50 px is under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 50 px is above 25, so the empty planned share is not lifted.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Capacity 24 > 0, so the yellow branch runs with a planned share of 0.
            if (kapazitaetAn > 0)
            {

                // Height 2 at y = 148, on top of the overdue bar.
                button_KW1_5_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_5_Fertigung.Location = new Point(button_KW1_5_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_5_Fertigung.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 24 is above 0.
                button_KW1_5_Fertigung.Size = new System.Drawing.Size(20, 100);
                button_KW1_5_Fertigung.Location = new Point(button_KW1_5_Fertigung.Location.X, zeile);
                button_KW1_5_Fertigung.BackColor = Color.LightGray;
            }



            // Example: 4 h finished is 25 px.
            laufFuellen = laufFertig * skalierung;

            // 0 < 180, capacity 24 > 0 and 25 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 0 + 25 + 50 = 75 px fits under 180.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // Not lifted, because 50 px of overdue work lie beneath it.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 25 px. Its span from 126 to 151 overlaps the whole 2 px yellow strip
                // at 148.
                button_KW1_5_FertigungFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_5_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_5_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 0 - 25 - 50 = 126, with height 25.
                button_KW1_5_FertigungFertig.Location = new Point(button_KW1_5_FertigungFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_5_FertigungFertig.Visible = false;
            }




            //SonstigesKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 5);
            // Example: 37.5 h capacity gives 4 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Centre 5 of the fifth day.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 5);


            // Example: 5 h overdue is 20 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 20 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 37.5 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 22.
                button_KW1_5_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 20 = 178.
                button_KW1_5_SonstigesUeber.Location = new Point(button_KW1_5_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_5_SonstigesUeber.Visible = true;
            }
            else
                button_KW1_5_SonstigesUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_5_1.Tag.ToString()), 5);
            // 5 h in the example, all of it overdue.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 5 h demand is 20 px; minus 20 px leaves 0.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 20 px is under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;
            // The 20 px total is lifted to 25 px, so planned becomes 5 px.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            // Capacity 37.5 > 0, so the yellow bar uses the lifted 5 px.
            if (kapazitaetAn > 0)
            {

                // Height 7 at y = 173.
                button_KW1_5_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_5_Sonstiges.Location = new Point(button_KW1_5_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_5_Sonstiges.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 37.5 is above 0.
                button_KW1_5_Sonstiges.Size = new System.Drawing.Size(20, 100);
                button_KW1_5_Sonstiges.Location = new Point(button_KW1_5_Sonstiges.Location.X, zeile);
                button_KW1_5_Sonstiges.BackColor = Color.LightGray;
            }



            // Example: 50 h finished is 200 px.
            laufFuellen = laufFertig * skalierung;

            // 5 < 180, capacity 37.5 > 0 and 200 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 25 px already drawn leave 155 px.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // 155 px is not below 25, so there is no lift.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 155 px. Its bottom at 176 overlaps the yellow top at 173 by 3 px.
                button_KW1_5_SonstigesFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_5_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_5_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 180 = 21, with height 155.
                button_KW1_5_SonstigesFertig.Location = new Point(button_KW1_5_SonstigesFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_5_SonstigesFertig.Visible = false;
            }


            //WerkzeugGrafik

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 1);
            // Sixth and last day column of the first row, dated from lbl_KW1_6_1.Tag.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Centre 1 of the sixth day.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 1);


            // Example: 2.5 h capacity gives 60 px per hour, so 1 h overdue is 60 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 60 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 2.5 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 62 at y = 138.
                button_KW1_6_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                button_KW1_6_LaserUeber.Location = new Point(button_KW1_6_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                // Shown because capacity 2.5 is above 0.
                button_KW1_6_LaserUeber.Visible = true;
            }
            else
                button_KW1_6_LaserUeber.Visible = false;


            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 1);
            // 2.5 h in the example, exactly the capacity.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 2.5 h demand is 150 px; minus 60 px leaves 90 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 150 px is under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // 150 px is above 25, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // Height 92 at y = 48.
                button_KW1_6_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_6_Laser.Location = new Point(button_KW1_6_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_6_Laser.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 2.5 is above 0.
                button_KW1_6_Laser.Size = new System.Drawing.Size(20, 100);
                button_KW1_6_Laser.Location = new Point(button_KW1_6_Laser.Location.X, zeile);
                button_KW1_6_Laser.BackColor = Color.LightGray;
            }




            // Example: 0.25 h finished is 15 px.
            laufFuellen = laufFertig * skalierung;

            // 90 < 180, capacity 2.5 > 0 and 15 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 150 px already drawn leave 30 px, so 15 px fits.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // Not lifted, because 150 px lie beneath it.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 15 px. Its bottom at 51 overlaps the yellow top at 48 by 3 px.
                button_KW1_6_LaserFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_6_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_6_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 90 - 15 - 60 = 36, with height 15.
                button_KW1_6_LaserFertig.Location = new Point(button_KW1_6_LaserFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_6_LaserFertig.Visible = false;
            }






            //GrafikKapazitaet


            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 2);
            // Example: 100 h capacity gives 1.5 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;



            // Centre 2 of the sixth day.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 2);// 2 ist fuer stanze


            // Example: 10 h overdue is 15 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 15 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;

            // Capacity 100 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 17.
                button_KW1_6_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 15 = 183.
                button_KW1_6_StanzeUeber.Location = new Point(button_KW1_6_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_6_StanzeUeber.Visible = true;
            }
            else
                button_KW1_6_StanzeUeber.Visible = false;


            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 2); // 2 ist fuer stanze
            // 10 h in the example, all of it overdue.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 10 h demand is 15 px; nothing is left for the planned part.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 15 px is under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // Lifted to 25 px in total, so planned becomes 10 px.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // Height 12 at y = 173.
                button_KW1_6_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_6_Stanze.Location = new Point(button_KW1_6_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_6_Stanze.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 100 is above 0.
                button_KW1_6_Stanze.Size = new System.Drawing.Size(20, 100);
                button_KW1_6_Stanze.Location = new Point(button_KW1_6_Stanze.Location.X, zeile);
                button_KW1_6_Stanze.BackColor = Color.LightGray;
            }



            // Example: 200 h finished is 300 px.
            laufFuellen = laufFertig * skalierung;

            // 10 < 180, capacity 100 > 0 and 300 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // Only 155 px remain under the 180 px limit.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // 155 px is not below 25, so there is no lift.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 155 px. Its bottom at 176 overlaps the yellow top at 173 by 3 px.
                button_KW1_6_StanzeFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_6_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_6_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 180 = 21, with height 155.
                button_KW1_6_StanzeFertig.Location = new Point(button_KW1_6_StanzeFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_6_StanzeFertig.Visible = false;
            }






            //FaltenKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 3);
            // Example: 1 h capacity gives 150 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Centre 3 of the sixth day. With 1 h capacity, one overdue hour already equals a full
            // day's height.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 3);


            // Example: 2 h overdue is 300 px, cut to 180 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // After this line the overdue share is 180 px, which leaves nothing for planned or
            // finished work in this column.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 1 > 0, so the full-height overdue button is shown.
            if (kapazitaetAn > 0)
            {

                // Height 182.
                button_KW1_6_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                // y = 198 - 180 = 18.
                button_KW1_6_KantenUeber.Location = new Point(button_KW1_6_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_6_KantenUeber.Visible = true;
            }
            else
                button_KW1_6_KantenUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 3);
            // 2 h in the example, the same as overdue.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 2 h demand is 300 px; minus 180 px leaves 120 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // The 300 px total is over 180, so planned drops to 0.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;
            // The total is 180, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // Height 2 at y = 18.
                button_KW1_6_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_6_Kanten.Location = new Point(button_KW1_6_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_6_Kanten.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 1 is above 0.
                button_KW1_6_Kanten.Size = new System.Drawing.Size(20, 100);
                button_KW1_6_Kanten.Location = new Point(button_KW1_6_Kanten.Location.X, zeile);
                button_KW1_6_Kanten.BackColor = Color.LightGray;
            }



            laufFuellen = laufFertig * skalierung;

            // The test passes with 0 px planned, but 180 - 0 - 180 leaves no room.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // Any positive finished amount makes the sum exceed 180 here, so this line sets
                // laufFuellen to 0.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // 0 after the cut, so there is no lift.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with height 0.
                button_KW1_6_KantenFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_6_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_6_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // (int)(201 - 180) = 21, with height 0.
                button_KW1_6_KantenFertig.Location = new Point(button_KW1_6_KantenFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_6_KantenFertig.Visible = false;
            }





            //FertigungKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 4);
            // Example: 40 h capacity gives 3.75 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Centre 4 of the sixth day.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 4);


            // Example: nothing overdue.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 0 passes unchanged.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 40 > 0, so the overdue line is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 2.
                button_KW1_6_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198.
                button_KW1_6_FertigungUeber.Location = new Point(button_KW1_6_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_6_FertigungUeber.Visible = true;
            }
            else
                button_KW1_6_FertigungUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 4);
            // 4 h in the example, none of it overdue.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 4 h demand is 15 px.
            verwendet = bedarf * skalierung;
            // 15 - 0 = 15 px planned before the lift.
            verwendet -= laufUeberfaelligMalS;

            // 15 px is under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;

            // Lifted to 25 px, all of it planned.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                // Height 27 at y = 173.
                button_KW1_6_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                button_KW1_6_Fertigung.Location = new Point(button_KW1_6_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_6_Fertigung.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 40 is above 0.
                button_KW1_6_Fertigung.Size = new System.Drawing.Size(20, 100);
                button_KW1_6_Fertigung.Location = new Point(button_KW1_6_Fertigung.Location.X, zeile);
                button_KW1_6_Fertigung.BackColor = Color.LightGray;
            }



            // Example: 4 h finished is 15 px.
            laufFuellen = laufFertig * skalierung;

            // 25 < 180, capacity 40 > 0 and 15 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 25 + 15 + 0 = 40 px fits under 180.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // Not lifted, because 25 px lie beneath it.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 15 px. Its bottom at 176 overlaps the yellow top at 173 by 3 px.
                button_KW1_6_FertigungFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_6_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_6_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 25 - 15 = 161, with height 15.
                button_KW1_6_FertigungFertig.Location = new Point(button_KW1_6_FertigungFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_6_FertigungFertig.Visible = false;
            }



            //SonstigesKapazitaet

            kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 5);
            // Example: 6 h capacity gives 25 px per hour.
            if (kapazitaetAn != 0)
                skalierung = 150 / kapazitaetAn;
            else
                skalierung = 0;

            // Last centre of the first row. After this block zeile moves down to the second row.
            laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 5);


            // Example: 3 h overdue is 75 px.
            laufUeberfaelligMalS = laufUeberfaellig * skalierung;
            // 75 px is under the cap.
            if (laufUeberfaelligMalS > 180)
                laufUeberfaelligMalS = 180;


            // Capacity 6 > 0, so the overdue button is drawn.
            if (kapazitaetAn > 0)
            {

                // Height 77.
                button_KW1_6_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                // y = 198 - 75 = 123.
                button_KW1_6_SonstigesUeber.Location = new Point(button_KW1_6_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                button_KW1_6_SonstigesUeber.Visible = true;
            }
            else
                button_KW1_6_SonstigesUeber.Visible = false;



            Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW1_6_1.Tag.ToString()), 5);
            // 6 h in the example, exactly the capacity.
            bedarf = Plan.global_tmp2;

            laufFertig = Plan.global_tmp4;


            // Example: 6 h demand is 150 px; minus 75 px leaves 75 px.
            verwendet = bedarf * skalierung;
            verwendet -= laufUeberfaelligMalS;

            // 150 px is under 180.
            if (verwendet + laufUeberfaelligMalS > 180)
                verwendet = 180 - laufUeberfaelligMalS;
            // 150 px is above 25, so there is no lift.
            if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                verwendet = 25 - laufUeberfaelligMalS;


            if (kapazitaetAn > 0)
            {

                button_KW1_6_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                // Height 77 at y = 48.
                button_KW1_6_Sonstiges.Location = new Point(button_KW1_6_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                // Yellow again after any earlier grey.
                button_KW1_6_Sonstiges.BackColor = Color.Yellow;
            }
            else
            {
                // Not reached in the example, because capacity 6 is above 0.
                button_KW1_6_Sonstiges.Size = new System.Drawing.Size(20, 100);
                button_KW1_6_Sonstiges.Location = new Point(button_KW1_6_Sonstiges.Location.X, zeile);
                button_KW1_6_Sonstiges.BackColor = Color.LightGray;
            }



            // Example: 2 h finished is 50 px.
            laufFuellen = laufFertig * skalierung;

            // 75 < 180, capacity 6 > 0 and 50 > 0, so the finished bar is drawn.
            if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
            {
                // 150 px already drawn leave 30 px, so 50 px becomes 30 px.
                if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                    laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                // 30 px is not below 25, so there is no lift.
                if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                    laufFuellen = 25;

                // Shown with 30 px. Its bottom at 51 overlaps the yellow top at 48 by 3 px.
                button_KW1_6_SonstigesFertig.Visible = true;
                if (verwendet > 0)
                    button_KW1_6_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                else
                    button_KW1_6_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                // y = 201 - 180 = 21, with height 30.
                button_KW1_6_SonstigesFertig.Location = new Point(button_KW1_6_SonstigesFertig.Location.X, (int)(201 - verwendet - laufFuellen - laufUeberfaelligMalS));




            }
            else
            {
                button_KW1_6_SonstigesFertig.Visible = false;
            }

            // The second row starts 250 px lower. Its bars stand on y = 450, and its finished bars
            // use the literal 451, which again is zeile + 101.
            zeile = 350;

            // The second week is only drawn for this one mandant value. For any other value this
            // method never touches the KW2 buttons, so they keep the size, position and visibility
            // they already had.
            if (Plan.Mandant == "TELVALIA-STEYREGG")
            {
                //WerkzeugGrafik

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 1);
                // First day of the second row, dated from lbl_KW2_1_1.Tag, with the same 150 px
                // scale as the first row.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // This block's Tag is parsed only for the one mandant value. For any other value
                // the method never reads the lbl_KW2 Tags.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 1);


                // Example: 10 h capacity at 15 px per hour, so 3 h overdue is 45 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 45 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 10 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 47 at y = 403, bottom at 450.
                    button_KW2_1_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    button_KW2_1_LaserUeber.Location = new Point(button_KW2_1_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    // Shown again on each refresh with capacity.
                    button_KW2_1_LaserUeber.Visible = true;
                }
                else
                    button_KW2_1_LaserUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 1);
                // 9 h in the example.
                bedarf = Plan.global_tmp2;

                // 2 h finished in the example.
                laufFertig = Plan.global_tmp4;


                // Example: 9 h demand is 135 px; minus 45 px leaves 90 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 135 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 135 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 92 at y = 313.
                    button_KW2_1_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_1_Laser.Location = new Point(button_KW2_1_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_1_Laser.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 10 is above 0. In this row the
                    // grey block spans y = 350 to 450.
                    button_KW2_1_Laser.Size = new System.Drawing.Size(20, 100);
                    button_KW2_1_Laser.Location = new Point(button_KW2_1_Laser.Location.X, zeile);
                    button_KW2_1_Laser.BackColor = Color.LightGray;
                }




                // Example: 2 h finished is 30 px.
                laufFuellen = laufFertig * skalierung;

                // 90 < 180, capacity 10 > 0 and 30 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 90 + 30 + 45 = 165 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 135 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 30 px. Its bottom at 316 overlaps the yellow top at 313 by 3 px.
                    button_KW2_1_LaserFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_1_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_1_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // 451 is zeile + 101 for this row: y = 451 - 90 - 30 - 45 = 286, with height
                    // 30.
                    button_KW2_1_LaserFertig.Location = new Point(button_KW2_1_LaserFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_1_LaserFertig.Visible = false;
                }






                //GrafikKapazitaet


                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 2);
                // Example: 6 h capacity gives 25 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;



                // Centre 2 of the first day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 2);// 2 ist fuer stanze


                // Example: 2 h overdue is 50 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 50 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;

                // Capacity 6 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 52.
                    button_KW2_1_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 50 = 398.
                    button_KW2_1_StanzeUeber.Location = new Point(button_KW2_1_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_1_StanzeUeber.Visible = true;
                }
                else
                    button_KW2_1_StanzeUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 2); // 2 ist fuer stanze
                // 4 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 4 h demand is 100 px; minus 50 px leaves 50 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 100 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 100 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 52 at y = 348.
                    button_KW2_1_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_1_Stanze.Location = new Point(button_KW2_1_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_1_Stanze.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 6 is above 0.
                    button_KW2_1_Stanze.Size = new System.Drawing.Size(20, 100);
                    button_KW2_1_Stanze.Location = new Point(button_KW2_1_Stanze.Location.X, zeile);
                    button_KW2_1_Stanze.BackColor = Color.LightGray;
                }




                // Example: 6 h finished is 150 px.
                laufFuellen = laufFertig * skalierung;

                // 50 < 180, capacity 6 > 0 and 150 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 100 px already drawn leave 80 px.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 80 px is not below 25, so there is no lift.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 80 px. Its bottom at 351 overlaps the yellow top at 348 by 3 px.
                    button_KW2_1_StanzeFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_1_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_1_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 180 = 271, with height 80.
                    button_KW2_1_StanzeFertig.Location = new Point(button_KW2_1_StanzeFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_1_StanzeFertig.Visible = false;
                }






                //FaltenKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 3);
                // Zero capacity greys this centre out for the day.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Queried even though the zero scale makes its height 0.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 3);


                // With a zero scale this is 0.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 0 never reaches the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Fails with zero capacity, so the overdue button is hidden.
                if (kapazitaetAn > 0)
                {

                    button_KW2_1_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                    button_KW2_1_KantenUeber.Location = new Point(button_KW2_1_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_1_KantenUeber.Visible = true;
                }
                else
                    button_KW2_1_KantenUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 3);
                // Read, but scaled to 0.
                bedarf = Plan.global_tmp2;

                // Read, but never drawn on a day without capacity.
                laufFertig = Plan.global_tmp4;


                // 0 with the zero scale.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                // A total of 0 is not above 0, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                // Fails, so the grey branch runs.
                if (kapazitaetAn > 0)
                {

                    button_KW2_1_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_1_Kanten.Location = new Point(button_KW2_1_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    button_KW2_1_Kanten.BackColor = Color.Yellow;
                }
                else
                {
                    // Grey 100 px block from y = 350 to 450, ending on this row's baseline.
                    button_KW2_1_Kanten.Size = new System.Drawing.Size(20, 100);
                    button_KW2_1_Kanten.Location = new Point(button_KW2_1_Kanten.Location.X, zeile);
                    // Light grey marks no capacity for this date.
                    button_KW2_1_Kanten.BackColor = Color.LightGray;
                }




                // 0 with the zero scale.
                laufFuellen = laufFertig * skalierung;

                // Fails on kapazitaetAn > 0 and hides the finished bar.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    button_KW2_1_KantenFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_1_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_1_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    button_KW2_1_KantenFertig.Location = new Point(button_KW2_1_KantenFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    // Runs here and hides any finished bar left from an earlier date.
                    button_KW2_1_KantenFertig.Visible = false;
                }





                //FertigungKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 4);
                // Example: 12 h capacity gives 12.5 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 4 of the first day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 4);


                // Example: no overdue work; a 2 px line is drawn at y = 448.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 0 passes unchanged.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 12 > 0, so the overdue line is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 2.
                    button_KW2_1_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    button_KW2_1_FertigungUeber.Location = new Point(button_KW2_1_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_1_FertigungUeber.Visible = true;
                }
                else
                    button_KW2_1_FertigungUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 4);
                // 1 h in the example, none of it overdue.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 1 h demand is 12.5 px.
                verwendet = bedarf * skalierung;
                // 12.5 px before the lift.
                verwendet -= laufUeberfaelligMalS;

                // 12.5 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // Lifted to 25 px.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 27 at y = 423.
                    button_KW2_1_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_1_Fertigung.Location = new Point(button_KW2_1_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_1_Fertigung.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 12 is above 0.
                    button_KW2_1_Fertigung.Size = new System.Drawing.Size(20, 100);
                    button_KW2_1_Fertigung.Location = new Point(button_KW2_1_Fertigung.Location.X, zeile);
                    button_KW2_1_Fertigung.BackColor = Color.LightGray;
                }



                // Example: 2 h finished is 25 px.
                laufFuellen = laufFertig * skalierung;

                // 25 < 180, capacity 12 > 0 and 25 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 25 + 25 + 0 = 50 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 25 px is not below 25, so it would not be lifted even with nothing beneath
                    // it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 25 px. Its bottom at 426 overlaps the yellow top at 423 by 3 px.
                    button_KW2_1_FertigungFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_1_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_1_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 25 - 25 = 401, with height 25.
                    button_KW2_1_FertigungFertig.Location = new Point(button_KW2_1_FertigungFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_1_FertigungFertig.Visible = false;
                }




                //SonstigesKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 5);
                // Example: 3 h capacity gives 50 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 5 of the first day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 5);


                // Example: 5 h overdue is 250 px, cut to 180 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // After this line the overdue bar uses the full 180 px, and planned and finished
                // work get no room.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 3 > 0, so the full-height overdue button is shown.
                if (kapazitaetAn > 0)
                {

                    // Height 182 at y = 268.
                    button_KW2_1_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    button_KW2_1_SonstigesUeber.Location = new Point(button_KW2_1_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_1_SonstigesUeber.Visible = true;
                }
                else
                    button_KW2_1_SonstigesUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_1_1.Tag.ToString()), 5);
                // 5 h in the example, the same as overdue.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 5 h demand is 250 px; minus 180 px leaves 70 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // The 250 px total is over 180, so planned drops to 0.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // The total is 180, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 2.
                    button_KW2_1_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    // y = 448 - 0 - 180 = 268.
                    button_KW2_1_Sonstiges.Location = new Point(button_KW2_1_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_1_Sonstiges.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 3 is above 0.
                    button_KW2_1_Sonstiges.Size = new System.Drawing.Size(20, 100);
                    button_KW2_1_Sonstiges.Location = new Point(button_KW2_1_Sonstiges.Location.X, zeile);
                    button_KW2_1_Sonstiges.BackColor = Color.LightGray;
                }



                laufFuellen = laufFertig * skalierung;

                // With the stack full, no room is left for finished work.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // The room is 180 - 0 - 180 = 0, so any finished share is cut to 0.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 0 after the cut, so there is no lift.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with height 0.
                    button_KW2_1_SonstigesFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_1_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_1_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // (int)(451 - 180) = 271, with height 0.
                    button_KW2_1_SonstigesFertig.Location = new Point(button_KW2_1_SonstigesFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));
                }
                else
                {
                    button_KW2_1_SonstigesFertig.Visible = false;
                }

                //WerkzeugGrafik

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 1);
                // Second day of the second row, dated from lbl_KW2_2_1.Tag.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 1 of the second day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 1);


                // Example: 20 h capacity at 7.5 px per hour, so 2 h overdue is 15 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 15 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 20 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 17 at y = 433.
                    button_KW2_2_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    button_KW2_2_LaserUeber.Location = new Point(button_KW2_2_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    // Shown again on each refresh with capacity.
                    button_KW2_2_LaserUeber.Visible = true;
                }
                else
                    button_KW2_2_LaserUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 1);
                // 10 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 10 h demand is 75 px; minus 15 px leaves 60 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 75 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 75 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 62 at y = 373.
                    button_KW2_2_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_2_Laser.Location = new Point(button_KW2_2_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_2_Laser.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 20 is above 0.
                    button_KW2_2_Laser.Size = new System.Drawing.Size(20, 100);
                    button_KW2_2_Laser.Location = new Point(button_KW2_2_Laser.Location.X, zeile);
                    button_KW2_2_Laser.BackColor = Color.LightGray;
                }




                // Example: 4 h finished is 30 px.
                laufFuellen = laufFertig * skalierung;

                // 60 < 180, capacity 20 > 0 and 30 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 60 + 30 + 15 = 105 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 75 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 30 px. Its bottom at 376 overlaps the yellow top at 373 by 3 px.
                    button_KW2_2_LaserFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_2_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_2_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 60 - 30 - 15 = 346, with height 30.
                    button_KW2_2_LaserFertig.Location = new Point(button_KW2_2_LaserFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_2_LaserFertig.Visible = false;
                }






                //GrafikKapazitaet


                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 2);
                // Example: 5 h capacity gives 30 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;



                // Centre 2 of the second day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 2);// 2 ist fuer stanze


                // Example: 1 h overdue is 30 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 30 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;

                // Capacity 5 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 32.
                    button_KW2_2_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 30 = 418.
                    button_KW2_2_StanzeUeber.Location = new Point(button_KW2_2_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_2_StanzeUeber.Visible = true;
                }
                else
                    button_KW2_2_StanzeUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 2); // 2 ist fuer stanze
                // 7 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 7 h demand is 210 px; minus 30 px leaves 180 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // The 210 px total is over the limit, so planned becomes 150 px.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // The total is 180, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 152 at y = 268.
                    button_KW2_2_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_2_Stanze.Location = new Point(button_KW2_2_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_2_Stanze.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 5 is above 0.
                    button_KW2_2_Stanze.Size = new System.Drawing.Size(20, 100);
                    button_KW2_2_Stanze.Location = new Point(button_KW2_2_Stanze.Location.X, zeile);
                    button_KW2_2_Stanze.BackColor = Color.LightGray;
                }




                // Any finished amount is scaled here but finds no room.
                laufFuellen = laufFertig * skalierung;

                // 150 px planned is below 180, so the test passes, but no room remains.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 150 + laufFuellen + 30 exceeds 180 for any positive value, so laufFuellen
                    // becomes 0.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 0 after the cut, so there is no lift.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    button_KW2_2_StanzeFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_2_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_2_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // (int)(451 - 180) = 271, with height 0.
                    button_KW2_2_StanzeFertig.Location = new Point(button_KW2_2_StanzeFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_2_StanzeFertig.Visible = false;
                }






                //FaltenKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 3);
                // Example: 16 h capacity at 9.375 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 3 of the second day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 3);


                // Example: 2 h overdue is 18.75 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 18.75 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 16 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height (int)18.75 + 2 = 20.
                    button_KW2_2_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                    // y = 448 - 18 = 430.
                    button_KW2_2_KantenUeber.Location = new Point(button_KW2_2_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_2_KantenUeber.Visible = true;
                }
                else
                    button_KW2_2_KantenUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 3);
                // 2 h in the example, all of it overdue.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 2 h demand is 18.75 px; nothing is left for planned.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 18.75 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                // The 18.75 px total is lifted to 25 px, which gives 6.25 px planned.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 8 at y = 448 - 6 - 18 = 424.
                    button_KW2_2_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_2_Kanten.Location = new Point(button_KW2_2_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_2_Kanten.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 16 is above 0.
                    button_KW2_2_Kanten.Size = new System.Drawing.Size(20, 100);
                    button_KW2_2_Kanten.Location = new Point(button_KW2_2_Kanten.Location.X, zeile);
                    button_KW2_2_Kanten.BackColor = Color.LightGray;
                }



                // Example: 1 h finished is 9.375 px.
                laufFuellen = laufFertig * skalierung;

                // 6.25 < 180, capacity 16 > 0 and 9.375 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 6.25 + 9.375 + 18.75 = 34.375 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 25 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 9 px. Its bottom at 425 overlaps the yellow top at 424 by 1 px.
                    button_KW2_2_KantenFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_2_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_2_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = (int)(451 - 6.25 - 9.375 - 18.75) = 416, with height 9.
                    button_KW2_2_KantenFertig.Location = new Point(button_KW2_2_KantenFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_2_KantenFertig.Visible = false;
                }





                //FertigungKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 4);
                // Example: 10 h capacity at 15 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 4 of the second day in the second row, the one block whose finished
                // amount comes from a different query.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 4);


                // Example: 1 h overdue is 15 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 15 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 10 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 17.
                    button_KW2_2_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 15 = 433.
                    button_KW2_2_FertigungUeber.Location = new Point(button_KW2_2_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_2_FertigungUeber.Visible = true;
                }
                else
                    button_KW2_2_FertigungUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 4);
                // 5 h in the example.
                bedarf = Plan.global_tmp2;

                // The status query further down replaces this value before it is scaled, so in
                // this block only bedarf from the grouped query reaches the bars.
                laufFertig = Plan.global_tmp4;


                // Example: 5 h demand is 75 px; minus 15 px leaves 60 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 75 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 75 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 62 at y = 373.
                    button_KW2_2_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_2_Fertigung.Location = new Point(button_KW2_2_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_2_Fertigung.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 10 is above 0.
                    button_KW2_2_Fertigung.Size = new System.Drawing.Size(20, 100);
                    button_KW2_2_Fertigung.Location = new Point(button_KW2_2_Fertigung.Location.X, zeile);
                    button_KW2_2_Fertigung.BackColor = Color.LightGray;
                }

                // For this day and centre only, the finished amount comes from a separate query
                // filtered on the status "fertig". It replaces the value read from
                // Plan.global_tmp4 above.
                laufFertig = Plan.Sql.selectTagesbedarfStatus(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 4, "fertig");

                // Example: 3 h finished from that query is 45 px.
                laufFuellen = laufFertig * skalierung;

                // 60 < 180, capacity 10 > 0 and 45 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 60 + 45 + 15 = 120 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 75 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 45 px. Its bottom at 376 overlaps the yellow top at 373 by 3 px.
                    button_KW2_2_FertigungFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_2_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_2_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 60 - 45 - 15 = 331, with height 45.
                    button_KW2_2_FertigungFertig.Location = new Point(button_KW2_2_FertigungFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_2_FertigungFertig.Visible = false;
                }




                //SonstigesKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 5);
                // Example: 50 h capacity at 3 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 5 of the second day in the second row. Here the grouped query supplies
                // the finished amount again.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 5);


                // Example: 20 h overdue is 60 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 60 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 50 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 62.
                    button_KW2_2_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 60 = 388.
                    button_KW2_2_SonstigesUeber.Location = new Point(button_KW2_2_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_2_SonstigesUeber.Visible = true;
                }
                else
                    button_KW2_2_SonstigesUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_2_1.Tag.ToString()), 5);
                // 30 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 30 h demand is 90 px; minus 60 px leaves 30 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 90 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                // 90 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 32 at y = 358.
                    button_KW2_2_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_2_Sonstiges.Location = new Point(button_KW2_2_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_2_Sonstiges.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 50 is above 0.
                    button_KW2_2_Sonstiges.Size = new System.Drawing.Size(20, 100);
                    button_KW2_2_Sonstiges.Location = new Point(button_KW2_2_Sonstiges.Location.X, zeile);
                    button_KW2_2_Sonstiges.BackColor = Color.LightGray;
                }



                // Example: 10 h finished is 30 px.
                laufFuellen = laufFertig * skalierung;

                // 30 < 180, capacity 50 > 0 and 30 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 30 + 30 + 60 = 120 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 90 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 30 px. Its bottom at 361 overlaps the yellow top at 358 by 3 px.
                    button_KW2_2_SonstigesFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_2_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_2_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 30 - 30 - 60 = 331, with height 30.
                    button_KW2_2_SonstigesFertig.Location = new Point(button_KW2_2_SonstigesFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_2_SonstigesFertig.Visible = false;
                }

                //WerkzeugGrafik

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 1);
                // Third day of the second row, dated from lbl_KW2_3_1.Tag.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 1 of the third day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 1);


                // Example: 8 h capacity at 18.75 px per hour, so 2 h overdue is 37.5 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 37.5 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 8 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 39 at y = 411.
                    button_KW2_3_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    button_KW2_3_LaserUeber.Location = new Point(button_KW2_3_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    // Shown again on each refresh with capacity.
                    button_KW2_3_LaserUeber.Visible = true;
                }
                else
                    button_KW2_3_LaserUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 1);
                // 6 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 6 h demand is 112.5 px; minus 37.5 px leaves 75 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 112.5 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 112.5 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 77 at y = 336.
                    button_KW2_3_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_3_Laser.Location = new Point(button_KW2_3_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_3_Laser.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 8 is above 0.
                    button_KW2_3_Laser.Size = new System.Drawing.Size(20, 100);
                    button_KW2_3_Laser.Location = new Point(button_KW2_3_Laser.Location.X, zeile);
                    button_KW2_3_Laser.BackColor = Color.LightGray;
                }




                // Example: 1 h finished is 18.75 px.
                laufFuellen = laufFertig * skalierung;

                // 75 < 180, capacity 8 > 0 and 18.75 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 75 + 18.75 + 37.5 = 131.25 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 112.5 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 18 px. Its bottom at 337 overlaps the yellow top at 336 by 1 px.
                    button_KW2_3_LaserFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_3_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_3_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = (int)(451 - 131.25) = 319, with height 18.
                    button_KW2_3_LaserFertig.Location = new Point(button_KW2_3_LaserFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_3_LaserFertig.Visible = false;
                }






                //GrafikKapazitaet


                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 2);
                // Example: 7.5 h capacity at 20 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;



                // Centre 2 of the third day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 2);// 2 ist fuer stanze


                // Example: 10 h overdue is 200 px, cut to 180 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // After this line the overdue bar holds the full 180 px, so the planned share is
                // cut to 0 further down.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;

                // Capacity 7.5 > 0, so the full-height overdue button is shown.
                if (kapazitaetAn > 0)
                {

                    // Height 182.
                    button_KW2_3_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 180 = 268.
                    button_KW2_3_StanzeUeber.Location = new Point(button_KW2_3_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_3_StanzeUeber.Visible = true;
                }
                else
                    button_KW2_3_StanzeUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 2); // 2 ist fuer stanze
                // 12 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 12 h demand is 240 px; minus 180 px leaves 60 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // The 240 px total is over the limit, so planned is cut to 0 px.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // The total is 180, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 2 at y = 268.
                    button_KW2_3_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_3_Stanze.Location = new Point(button_KW2_3_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_3_Stanze.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 7.5 is above 0.
                    button_KW2_3_Stanze.Size = new System.Drawing.Size(20, 100);
                    button_KW2_3_Stanze.Location = new Point(button_KW2_3_Stanze.Location.X, zeile);
                    button_KW2_3_Stanze.BackColor = Color.LightGray;
                }




                laufFuellen = laufFertig * skalierung;

                // verwendet is 0, so a positive finished amount still enters this branch.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // The room is 180 - 0 - 180 = 0, so any finished share is cut to 0.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 0 after the cut, so there is no lift.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    button_KW2_3_StanzeFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_3_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_3_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // (int)(451 - 180) = 271, with height 0.
                    button_KW2_3_StanzeFertig.Location = new Point(button_KW2_3_StanzeFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_3_StanzeFertig.Visible = false;
                }






                //FaltenKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 3);
                // Example: 30 h capacity at 5 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 3 of the third day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 3);


                // Example: nothing overdue.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 0 passes unchanged.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 30 > 0, so the overdue line is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 2.
                    button_KW2_3_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                    // y = 448.
                    button_KW2_3_KantenUeber.Location = new Point(button_KW2_3_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_3_KantenUeber.Visible = true;
                }
                else
                    button_KW2_3_KantenUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 3);
                // 0 in the example.
                bedarf = Plan.global_tmp2;

                // 1 h finished in the example, although no demand remains.
                laufFertig = Plan.global_tmp4;


                // Example: no demand either; the 0 px total stays at 0.
                verwendet = bedarf * skalierung;
                // 0 - 0 = 0.
                verwendet -= laufUeberfaelligMalS;

                // 0 is not above 180, so nothing is cut.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 2 at y = 448.
                    button_KW2_3_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_3_Kanten.Location = new Point(button_KW2_3_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_3_Kanten.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 30 is above 0.
                    button_KW2_3_Kanten.Size = new System.Drawing.Size(20, 100);
                    button_KW2_3_Kanten.Location = new Point(button_KW2_3_Kanten.Location.X, zeile);
                    button_KW2_3_Kanten.BackColor = Color.LightGray;
                }




                // Example: 1 h finished is 5 px.
                laufFuellen = laufFertig * skalierung;

                // 0 < 180, capacity 30 > 0 and 5 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 0 + 5 + 0 = 5 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Lifted to 25 px, because nothing is drawn beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Its span from 426 to 451 overlaps the 2 px overdue and planned strips that
                    // both start at 448.
                    button_KW2_3_KantenFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_3_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_3_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 25 = 426, with height 25.
                    button_KW2_3_KantenFertig.Location = new Point(button_KW2_3_KantenFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_3_KantenFertig.Visible = false;
                }





                //FertigungKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 4);
                // Example: 4 h capacity at 37.5 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 4 of the third day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 4);


                // Example: 0.4 h overdue is 15 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 15 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 4 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 17.
                    button_KW2_3_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 15 = 433.
                    button_KW2_3_FertigungUeber.Location = new Point(button_KW2_3_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_3_FertigungUeber.Visible = true;
                }
                else
                    button_KW2_3_FertigungUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 4);
                // 2 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 2 h demand is 75 px; minus 15 px leaves 60 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 75 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 75 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 62 at y = 373.
                    button_KW2_3_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_3_Fertigung.Location = new Point(button_KW2_3_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_3_Fertigung.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 4 is above 0.
                    button_KW2_3_Fertigung.Size = new System.Drawing.Size(20, 100);
                    button_KW2_3_Fertigung.Location = new Point(button_KW2_3_Fertigung.Location.X, zeile);
                    button_KW2_3_Fertigung.BackColor = Color.LightGray;
                }



                // Example: 4 h finished is 150 px.
                laufFuellen = laufFertig * skalierung;

                // 60 < 180, capacity 4 > 0 and 150 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 75 px already drawn leave 105 px.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 105 px is not below 25, so there is no lift.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 105 px. Its bottom at 376 overlaps the yellow top at 373 by 3 px.
                    button_KW2_3_FertigungFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_3_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_3_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 180 = 271, with height 105.
                    button_KW2_3_FertigungFertig.Location = new Point(button_KW2_3_FertigungFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_3_FertigungFertig.Visible = false;
                }




                //SonstigesKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 5);
                // Example: 15 h capacity at 10 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 5 of the third day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 5);


                // Example: 2.5 h overdue is 25 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 25 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 15 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 27.
                    button_KW2_3_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 25 = 423.
                    button_KW2_3_SonstigesUeber.Location = new Point(button_KW2_3_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_3_SonstigesUeber.Visible = true;
                }
                else
                    button_KW2_3_SonstigesUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_3_1.Tag.ToString()), 5);
                // 2.5 h in the example, all of it overdue.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 2.5 h demand is 25 px; nothing is left for planned.
                verwendet = bedarf * skalierung;
                // 25 - 25 = 0.
                verwendet -= laufUeberfaelligMalS;

                // 25 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                // The total is exactly 25 px, so it is not lifted; the test needs less than 25.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 2 at y = 423.
                    button_KW2_3_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_3_Sonstiges.Location = new Point(button_KW2_3_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_3_Sonstiges.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 15 is above 0.
                    button_KW2_3_Sonstiges.Size = new System.Drawing.Size(20, 100);
                    button_KW2_3_Sonstiges.Location = new Point(button_KW2_3_Sonstiges.Location.X, zeile);
                    button_KW2_3_Sonstiges.BackColor = Color.LightGray;
                }



                // Example: 0.5 h finished is 5 px.
                laufFuellen = laufFertig * skalierung;

                // 0 < 180, capacity 15 > 0 and 5 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 0 + 5 + 25 = 30 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 25 px of overdue work lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 5 px. Its span from 421 to 426 overlaps the 2 px yellow strip at
                    // 423.
                    button_KW2_3_SonstigesFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_3_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_3_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 0 - 5 - 25 = 421, with height 5.
                    button_KW2_3_SonstigesFertig.Location = new Point(button_KW2_3_SonstigesFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_3_SonstigesFertig.Visible = false;
                }

                //WerkzeugGrafik

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 1);
                // Fourth day of the second row, dated from lbl_KW2_4_1.Tag.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 1 of the fourth day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 1);


                // Example: 6 h capacity at 25 px per hour, so 1 h overdue is 25 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 25 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 6 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 27 at y = 423.
                    button_KW2_4_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    button_KW2_4_LaserUeber.Location = new Point(button_KW2_4_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    // Shown again on each refresh with capacity.
                    button_KW2_4_LaserUeber.Visible = true;
                }
                else
                    button_KW2_4_LaserUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 1);
                // 3 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 3 h demand is 75 px; minus 25 px leaves 50 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 75 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 75 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 52 at y = 373.
                    button_KW2_4_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_4_Laser.Location = new Point(button_KW2_4_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_4_Laser.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 6 is above 0.
                    button_KW2_4_Laser.Size = new System.Drawing.Size(20, 100);
                    button_KW2_4_Laser.Location = new Point(button_KW2_4_Laser.Location.X, zeile);
                    button_KW2_4_Laser.BackColor = Color.LightGray;
                }




                // Example: 2 h finished is 50 px.
                laufFuellen = laufFertig * skalierung;

                // 50 < 180, capacity 6 > 0 and 50 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 50 + 50 + 25 = 125 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 75 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 50 px. Its bottom at 376 overlaps the yellow top at 373 by 3 px.
                    button_KW2_4_LaserFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_4_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_4_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 50 - 50 - 25 = 326, with height 50.
                    button_KW2_4_LaserFertig.Location = new Point(button_KW2_4_LaserFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_4_LaserFertig.Visible = false;
                }






                //GrafikKapazitaet


                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 2);
                // Example: 2 h capacity at 75 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;



                // Centre 2 of the fourth day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 2);// 2 ist fuer stanze


                // Example: 1 h overdue is 75 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 75 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;

                // Capacity 2 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 77.
                    button_KW2_4_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 75 = 373.
                    button_KW2_4_StanzeUeber.Location = new Point(button_KW2_4_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_4_StanzeUeber.Visible = true;
                }
                else
                    button_KW2_4_StanzeUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 2); // 2 ist fuer stanze
                // 2 h in the example, the whole capacity.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 2 h demand is 150 px; minus 75 px leaves 75 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 150 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 150 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 77 at y = 298.
                    button_KW2_4_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_4_Stanze.Location = new Point(button_KW2_4_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_4_Stanze.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 2 is above 0.
                    button_KW2_4_Stanze.Size = new System.Drawing.Size(20, 100);
                    button_KW2_4_Stanze.Location = new Point(button_KW2_4_Stanze.Location.X, zeile);
                    button_KW2_4_Stanze.BackColor = Color.LightGray;
                }




                // Example: 1 h finished is 75 px.
                laufFuellen = laufFertig * skalierung;

                // 75 < 180, capacity 2 > 0 and 75 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 150 px already drawn leave 30 px.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 30 px is not below 25, so there is no lift.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 30 px. Its bottom at 301 overlaps the yellow top at 298 by 3 px.
                    button_KW2_4_StanzeFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_4_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_4_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 180 = 271, with height 30.
                    button_KW2_4_StanzeFertig.Location = new Point(button_KW2_4_StanzeFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_4_StanzeFertig.Visible = false;
                }






                //FaltenKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 3);
                // A negative capacity gives a negative scale here. The > 0 tests below still grey
                // the centre out and hide its overdue and finished bars.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Still queried when capacity is not positive.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 3);


                // With a negative scale, a positive overdue amount turns negative here.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // Only values above 180 are cut, so a negative product passes through unchanged.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Fails for zero or negative capacity, so the overdue button is hidden and no
                // negative height reaches it.
                if (kapazitaetAn > 0)
                {

                    button_KW2_4_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                    button_KW2_4_KantenUeber.Location = new Point(button_KW2_4_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_4_KantenUeber.Visible = true;
                }
                else
                    button_KW2_4_KantenUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 3);
                // Read even without positive capacity.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Multiplied by the same scale, so it is 0 for zero capacity and can be negative
                // for a negative one.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;

                // Fails, so the grey branch runs and no scaled value is used for this button.
                if (kapazitaetAn > 0)
                {

                    button_KW2_4_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_4_Kanten.Location = new Point(button_KW2_4_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    button_KW2_4_Kanten.BackColor = Color.Yellow;
                }
                else
                {
                    // Grey block from y = 350 to 450.
                    button_KW2_4_Kanten.Size = new System.Drawing.Size(20, 100);
                    button_KW2_4_Kanten.Location = new Point(button_KW2_4_Kanten.Location.X, zeile);
                    // Light grey marks the missing capacity.
                    button_KW2_4_Kanten.BackColor = Color.LightGray;
                }



                // Whatever its sign, the capacity test below keeps it off the screen.
                laufFuellen = laufFertig * skalierung;

                // Hidden, because capacity is not above 0.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    button_KW2_4_KantenFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_4_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_4_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    button_KW2_4_KantenFertig.Location = new Point(button_KW2_4_KantenFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    // Runs here and hides any finished bar left from an earlier date.
                    button_KW2_4_KantenFertig.Visible = false;
                }





                //FertigungKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 4);
                // Example: 25 h capacity at 6 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 4 of the fourth day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 4);


                // Example: 3 h overdue is 18 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 18 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 25 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 20.
                    button_KW2_4_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 18 = 430.
                    button_KW2_4_FertigungUeber.Location = new Point(button_KW2_4_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_4_FertigungUeber.Visible = true;
                }
                else
                    button_KW2_4_FertigungUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 4);
                // 15 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 15 h demand is 90 px; minus 18 px leaves 72 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 90 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 90 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 74 at y = 358.
                    button_KW2_4_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_4_Fertigung.Location = new Point(button_KW2_4_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_4_Fertigung.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 25 is above 0.
                    button_KW2_4_Fertigung.Size = new System.Drawing.Size(20, 100);
                    button_KW2_4_Fertigung.Location = new Point(button_KW2_4_Fertigung.Location.X, zeile);
                    button_KW2_4_Fertigung.BackColor = Color.LightGray;
                }



                // Example: 5 h finished is 30 px.
                laufFuellen = laufFertig * skalierung;

                // 72 < 180, capacity 25 > 0 and 30 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 72 + 30 + 18 = 120 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 90 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 30 px. Its bottom at 361 overlaps the yellow top at 358 by 3 px.
                    button_KW2_4_FertigungFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_4_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_4_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 72 - 30 - 18 = 331, with height 30.
                    button_KW2_4_FertigungFertig.Location = new Point(button_KW2_4_FertigungFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_4_FertigungFertig.Visible = false;
                }




                //SonstigesKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 5);
                // Example: 60 h capacity at 2.5 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 5 of the fourth day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 5);


                // Example: 4 h overdue is 10 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 10 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 60 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 12.
                    button_KW2_4_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 10 = 438.
                    button_KW2_4_SonstigesUeber.Location = new Point(button_KW2_4_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_4_SonstigesUeber.Visible = true;
                }
                else
                    button_KW2_4_SonstigesUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_4_1.Tag.ToString()), 5);
                // 6 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 6 h demand is 15 px; minus 10 px leaves 5 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 15 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                // Lifted to 25 px in total, so planned becomes 15 px.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 17 at y = 423.
                    button_KW2_4_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_4_Sonstiges.Location = new Point(button_KW2_4_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_4_Sonstiges.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 60 is above 0.
                    button_KW2_4_Sonstiges.Size = new System.Drawing.Size(20, 100);
                    button_KW2_4_Sonstiges.Location = new Point(button_KW2_4_Sonstiges.Location.X, zeile);
                    button_KW2_4_Sonstiges.BackColor = Color.LightGray;
                }



                // Example: 2 h finished is 5 px and is kept as it is.
                laufFuellen = laufFertig * skalierung;

                // 15 < 180, capacity 60 > 0 and 5 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 15 + 5 + 10 = 30 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 25 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 5 px. Its bottom at 426 overlaps the yellow top at 423 by 3 px.
                    button_KW2_4_SonstigesFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_4_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_4_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 15 - 5 - 10 = 421, with height 5.
                    button_KW2_4_SonstigesFertig.Location = new Point(button_KW2_4_SonstigesFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));
                }
                else
                {
                    button_KW2_4_SonstigesFertig.Visible = false;
                }

                //WerkzeugGrafik

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 1);
                // Fifth day of the second row, dated from lbl_KW2_5_1.Tag.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 1 of the fifth day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 1);


                // Example: 12 h capacity at 12.5 px per hour, so 6 h overdue is 75 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 75 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 12 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 77 at y = 373.
                    button_KW2_5_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    button_KW2_5_LaserUeber.Location = new Point(button_KW2_5_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    // Shown again on each refresh with capacity.
                    button_KW2_5_LaserUeber.Visible = true;
                }
                else
                    button_KW2_5_LaserUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 1);
                // 12 h in the example, exactly the capacity.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 12 h demand is 150 px; minus 75 px leaves 75 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 150 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 150 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 77 at y = 298.
                    button_KW2_5_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_5_Laser.Location = new Point(button_KW2_5_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_5_Laser.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 12 is above 0.
                    button_KW2_5_Laser.Size = new System.Drawing.Size(20, 100);
                    button_KW2_5_Laser.Location = new Point(button_KW2_5_Laser.Location.X, zeile);
                    button_KW2_5_Laser.BackColor = Color.LightGray;
                }




                // Example: 4 h finished is 50 px.
                laufFuellen = laufFertig * skalierung;

                // 75 < 180, capacity 12 > 0 and 50 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 150 px already drawn leave 30 px.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 30 px is not below 25, so there is no lift.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 30 px. Its bottom at 301 overlaps the yellow top at 298 by 3 px.
                    button_KW2_5_LaserFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_5_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_5_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 180 = 271, with height 30.
                    button_KW2_5_LaserFertig.Location = new Point(button_KW2_5_LaserFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_5_LaserFertig.Visible = false;
                }






                //GrafikKapazitaet


                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 2);
                // Example: 5 h capacity at 30 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;



                // Centre 2 of the fifth day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 2);// 2 ist fuer stanze


                // Example: nothing overdue.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 0 passes unchanged.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;

                // Capacity 5 > 0, so the overdue line is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 2.
                    button_KW2_5_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448.
                    button_KW2_5_StanzeUeber.Location = new Point(button_KW2_5_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_5_StanzeUeber.Visible = true;
                }
                else
                    button_KW2_5_StanzeUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 2); // 2 ist fuer stanze
                // 0.5 h in the example, none of it overdue.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 0.5 h demand is 15 px.
                verwendet = bedarf * skalierung;
                // 15 px before the lift.
                verwendet -= laufUeberfaelligMalS;

                // 15 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // Lifted to 25 px.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 27 at y = 423.
                    button_KW2_5_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_5_Stanze.Location = new Point(button_KW2_5_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_5_Stanze.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 5 is above 0.
                    button_KW2_5_Stanze.Size = new System.Drawing.Size(20, 100);
                    button_KW2_5_Stanze.Location = new Point(button_KW2_5_Stanze.Location.X, zeile);
                    button_KW2_5_Stanze.BackColor = Color.LightGray;
                }




                // Example: 0.5 h finished is 15 px; it is not lifted, because 25 px lie beneath
                // it.
                laufFuellen = laufFertig * skalierung;

                // 25 < 180, capacity 5 > 0 and 15 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 25 + 15 + 0 = 40 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 15 px. Its bottom at 426 overlaps the yellow top at 423 by 3 px.
                    button_KW2_5_StanzeFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_5_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_5_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 25 - 15 = 411, with height 15.
                    button_KW2_5_StanzeFertig.Location = new Point(button_KW2_5_StanzeFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_5_StanzeFertig.Visible = false;
                }






                //FaltenKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 3);
                // Example: 10 h capacity at 15 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 3 of the fifth day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 3);


                // Example: 14 h overdue is 210 px, cut to 180 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // After this line the overdue bar fills the column, and the planned share is cut
                // to 0 further down.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 10 > 0, so the full-height overdue button is shown.
                if (kapazitaetAn > 0)
                {

                    // Height 182 at y = 268.
                    button_KW2_5_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                    button_KW2_5_KantenUeber.Location = new Point(button_KW2_5_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    // Shown even though the overdue bar uses the whole 180 px.
                    button_KW2_5_KantenUeber.Visible = true;
                }
                else
                    button_KW2_5_KantenUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 3);
                // 14 h in the example, the same as overdue.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 14 h demand is 210 px; minus 180 px leaves 30 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // The 210 px total is over the limit, so planned drops to 0.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                // The total is 180, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 2.
                    button_KW2_5_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    // y = 448 - 0 - 180 = 268.
                    button_KW2_5_Kanten.Location = new Point(button_KW2_5_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_5_Kanten.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 10 is above 0.
                    button_KW2_5_Kanten.Size = new System.Drawing.Size(20, 100);
                    button_KW2_5_Kanten.Location = new Point(button_KW2_5_Kanten.Location.X, zeile);
                    button_KW2_5_Kanten.BackColor = Color.LightGray;
                }



                laufFuellen = laufFertig * skalierung;

                // verwendet is 0, so the test passes; the clamp then leaves 0 px.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // Any positive laufFuellen pushes the sum past 180, so this assignment always
                    // runs here.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 0 after the cut, so there is no lift.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with height 0.
                    button_KW2_5_KantenFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_5_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_5_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // (int)(451 - 180) = 271, with height 0.
                    button_KW2_5_KantenFertig.Location = new Point(button_KW2_5_KantenFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_5_KantenFertig.Visible = false;
                }





                //FertigungKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 4);
                // Example: 20 h capacity at 7.5 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 4 of the fifth day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 4);


                // Example: 4 h overdue is 30 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 30 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 20 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 32.
                    button_KW2_5_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 30 = 418.
                    button_KW2_5_FertigungUeber.Location = new Point(button_KW2_5_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_5_FertigungUeber.Visible = true;
                }
                else
                    button_KW2_5_FertigungUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 4);
                // 12 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 12 h demand is 90 px; minus 30 px leaves 60 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 90 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 90 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 62 at y = 358.
                    button_KW2_5_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_5_Fertigung.Location = new Point(button_KW2_5_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_5_Fertigung.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 20 is above 0.
                    button_KW2_5_Fertigung.Size = new System.Drawing.Size(20, 100);
                    button_KW2_5_Fertigung.Location = new Point(button_KW2_5_Fertigung.Location.X, zeile);
                    button_KW2_5_Fertigung.BackColor = Color.LightGray;
                }



                // Example: 8 h finished is 60 px.
                laufFuellen = laufFertig * skalierung;

                // 60 < 180, capacity 20 > 0 and 60 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 60 + 60 + 30 = 150 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 90 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 60 px. Its bottom at 361 overlaps the yellow top at 358 by 3 px.
                    button_KW2_5_FertigungFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_5_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_5_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 60 - 60 - 30 = 301, with height 60.
                    button_KW2_5_FertigungFertig.Location = new Point(button_KW2_5_FertigungFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_5_FertigungFertig.Visible = false;
                }




                //SonstigesKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 5);
                // Example: 7.5 h capacity at 20 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 5 of the fifth day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 5);


                // Example: 0.5 h overdue is 10 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 10 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 7.5 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 12.
                    button_KW2_5_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 10 = 438.
                    button_KW2_5_SonstigesUeber.Location = new Point(button_KW2_5_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_5_SonstigesUeber.Visible = true;
                }
                else
                    button_KW2_5_SonstigesUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_5_1.Tag.ToString()), 5);
                // 0.5 h in the example, all of it overdue.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 0.5 h demand is 10 px; nothing is left for planned.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 10 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // Lifted to 25 px: planned 15 px.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 17 at y = 423.
                    button_KW2_5_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_5_Sonstiges.Location = new Point(button_KW2_5_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_5_Sonstiges.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 7.5 is above 0.
                    button_KW2_5_Sonstiges.Size = new System.Drawing.Size(20, 100);
                    button_KW2_5_Sonstiges.Location = new Point(button_KW2_5_Sonstiges.Location.X, zeile);
                    button_KW2_5_Sonstiges.BackColor = Color.LightGray;
                }



                // Example: with 0 h finished, laufFuellen is 0 and the finished bar is hidden.
                laufFuellen = laufFertig * skalierung;

                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    button_KW2_5_SonstigesFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_5_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_5_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    button_KW2_5_SonstigesFertig.Location = new Point(button_KW2_5_SonstigesFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    // Runs in the example, because 0 h were finished.
                    button_KW2_5_SonstigesFertig.Visible = false;
                }


                //WerkzeugGrafik

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 1);
                // Last day of the second row, dated from lbl_KW2_6_1.Tag.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 1 of the last day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 1);


                // Example: 4 h capacity at 37.5 px per hour, so 2 h overdue is 75 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 75 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 4 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 77 at y = 373.
                    button_KW2_6_LaserUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    button_KW2_6_LaserUeber.Location = new Point(button_KW2_6_LaserUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    // Shown again on each refresh with capacity.
                    button_KW2_6_LaserUeber.Visible = true;
                }
                else
                    button_KW2_6_LaserUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 1);
                // 5 h in the example, more than the capacity.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 5 h demand is 187.5 px; minus 75 px leaves 112.5 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // The 187.5 px total is over 180, so planned becomes 105 px.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // The total is 180, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 107 at y = 268.
                    button_KW2_6_Laser.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_6_Laser.Location = new Point(button_KW2_6_Laser.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_6_Laser.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 4 is above 0.
                    button_KW2_6_Laser.Size = new System.Drawing.Size(20, 100);
                    button_KW2_6_Laser.Location = new Point(button_KW2_6_Laser.Location.X, zeile);
                    button_KW2_6_Laser.BackColor = Color.LightGray;
                }




                // Any finished amount is scaled here but finds no room.
                laufFuellen = laufFertig * skalierung;

                // No room is left under the limit, so the finished bar comes out 0 px tall.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 105 + laufFuellen + 75 exceeds 180 for any positive value, so laufFuellen is
                    // cut to 0.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 0 after the cut, so there is no lift.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    button_KW2_6_LaserFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_6_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_6_LaserFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // (int)(451 - 180) = 271, with height 0.
                    button_KW2_6_LaserFertig.Location = new Point(button_KW2_6_LaserFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_6_LaserFertig.Visible = false;
                }






                //GrafikKapazitaet


                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 2);
                // Example: 15 h capacity at 10 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;



                // Centre 2 of the last day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 2);// 2 ist fuer stanze


                // Example: 1 h overdue is 10 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 10 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;

                // Capacity 15 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 12.
                    button_KW2_6_StanzeUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 10 = 438.
                    button_KW2_6_StanzeUeber.Location = new Point(button_KW2_6_StanzeUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_6_StanzeUeber.Visible = true;
                }
                else
                    button_KW2_6_StanzeUeber.Visible = false;


                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 2); // 2 ist fuer stanze
                // 8 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 8 h demand is 80 px; minus 10 px leaves 70 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 80 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;

                // 80 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 72 at y = 368.
                    button_KW2_6_Stanze.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_6_Stanze.Location = new Point(button_KW2_6_Stanze.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_6_Stanze.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 15 is above 0.
                    button_KW2_6_Stanze.Size = new System.Drawing.Size(20, 100);
                    button_KW2_6_Stanze.Location = new Point(button_KW2_6_Stanze.Location.X, zeile);
                    button_KW2_6_Stanze.BackColor = Color.LightGray;
                }




                // Example: 3 h finished is 30 px.
                laufFuellen = laufFertig * skalierung;

                // 70 < 180, capacity 15 > 0 and 30 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 70 + 30 + 10 = 110 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 80 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 30 px. Its bottom at 371 overlaps the yellow top at 368 by 3 px.
                    button_KW2_6_StanzeFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_6_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_6_StanzeFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 70 - 30 - 10 = 341, with height 30.
                    button_KW2_6_StanzeFertig.Location = new Point(button_KW2_6_StanzeFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_6_StanzeFertig.Visible = false;
                }






                //FaltenKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 3);
                // Example: 50 h capacity at 3 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 3 of the last day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 3);


                // Example: 5 h overdue is 15 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 15 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 50 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 17.
                    button_KW2_6_KantenUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);
                    // y = 448 - 15 = 433.
                    button_KW2_6_KantenUeber.Location = new Point(button_KW2_6_KantenUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_6_KantenUeber.Visible = true;
                }
                else
                    button_KW2_6_KantenUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 3);
                // 5 h in the example, all of it overdue.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 5 h demand is 15 px; nothing is left for planned.
                verwendet = bedarf * skalierung;
                // 15 - 15 = 0 before the lift.
                verwendet -= laufUeberfaelligMalS;

                // 15 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                // Lifted to 25 px: planned 10 px.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 12 at y = 423.
                    button_KW2_6_Kanten.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_6_Kanten.Location = new Point(button_KW2_6_Kanten.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_6_Kanten.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 50 is above 0.
                    button_KW2_6_Kanten.Size = new System.Drawing.Size(20, 100);
                    button_KW2_6_Kanten.Location = new Point(button_KW2_6_Kanten.Location.X, zeile);
                    button_KW2_6_Kanten.BackColor = Color.LightGray;
                }



                // Example: 100 h finished is 300 px.
                laufFuellen = laufFertig * skalierung;

                // 10 < 180, capacity 50 > 0 and 300 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 25 px already drawn leave 155 px.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // 155 px is not below 25, so there is no lift.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 155 px. Its bottom at 426 overlaps the yellow top at 423 by 3 px.
                    button_KW2_6_KantenFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_6_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_6_KantenFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 180 = 271, with height 155.
                    button_KW2_6_KantenFertig.Location = new Point(button_KW2_6_KantenFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_6_KantenFertig.Visible = false;
                }





                //FertigungKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 4);
                // Example: 8 h capacity at 18.75 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Centre 4 of the last day in the second row.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 4);


                // Example: 0.8 h overdue is 15 px.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 15 px is under the cap.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 8 > 0, so the overdue button is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 17.
                    button_KW2_6_FertigungUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448 - 15 = 433.
                    button_KW2_6_FertigungUeber.Location = new Point(button_KW2_6_FertigungUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_6_FertigungUeber.Visible = true;
                }
                else
                    button_KW2_6_FertigungUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 4);
                // 4 h in the example.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 4 h demand is 75 px; minus 15 px leaves 60 px.
                verwendet = bedarf * skalierung;
                verwendet -= laufUeberfaelligMalS;

                // 75 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                // 75 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 62 at y = 373.
                    button_KW2_6_Fertigung.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_6_Fertigung.Location = new Point(button_KW2_6_Fertigung.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_6_Fertigung.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 8 is above 0.
                    button_KW2_6_Fertigung.Size = new System.Drawing.Size(20, 100);
                    button_KW2_6_Fertigung.Location = new Point(button_KW2_6_Fertigung.Location.X, zeile);
                    button_KW2_6_Fertigung.BackColor = Color.LightGray;
                }



                // Example: 0.8 h finished is 15 px.
                laufFuellen = laufFertig * skalierung;

                // 60 < 180, capacity 8 > 0 and 15 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 60 + 15 + 15 = 90 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 75 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 15 px. Its bottom at 376 overlaps the yellow top at 373 by 3 px.
                    button_KW2_6_FertigungFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_6_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_6_FertigungFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 60 - 15 - 15 = 361, with height 15.
                    button_KW2_6_FertigungFertig.Location = new Point(button_KW2_6_FertigungFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));




                }
                else
                {
                    button_KW2_6_FertigungFertig.Visible = false;
                }




                //SonstigesKapazitaet

                kapazitaetAn = Plan.Sql.selectTagesKapazitaet(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 5);
                // Example: 6 h capacity at 25 px per hour.
                if (kapazitaetAn != 0)
                    skalierung = 150 / kapazitaetAn;
                else
                    skalierung = 0;

                // Last centre of the last day. After this block the method returns.
                laufUeberfaellig = Plan.Sql.selectUeberfaelligeAuftraege(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 5);


                // Example: nothing overdue.
                laufUeberfaelligMalS = laufUeberfaellig * skalierung;
                // 0 passes unchanged.
                if (laufUeberfaelligMalS > 180)
                    laufUeberfaelligMalS = 180;


                // Capacity 6 > 0, so the overdue line is drawn.
                if (kapazitaetAn > 0)
                {

                    // Height 2.
                    button_KW2_6_SonstigesUeber.Size = new System.Drawing.Size(20, (int)laufUeberfaelligMalS + 2);

                    // y = 448.
                    button_KW2_6_SonstigesUeber.Location = new Point(button_KW2_6_SonstigesUeber.Location.X, zeile + 98 - (int)laufUeberfaelligMalS);
                    button_KW2_6_SonstigesUeber.Visible = true;
                }
                else
                    button_KW2_6_SonstigesUeber.Visible = false;



                Plan.Sql.selectTagesbedarfGroupByStatus(DateTime.Parse(lbl_KW2_6_1.Tag.ToString()), 5);
                // 3 h in the example, none of it overdue.
                bedarf = Plan.global_tmp2;

                laufFertig = Plan.global_tmp4;


                // Example: 3 h demand is 75 px, all of it planned.
                verwendet = bedarf * skalierung;
                // 75 - 0 = 75 px planned.
                verwendet -= laufUeberfaelligMalS;

                // 75 px is under 180.
                if (verwendet + laufUeberfaelligMalS > 180)
                    verwendet = 180 - laufUeberfaelligMalS;
                // 75 px is above 25, so there is no lift.
                if (verwendet + laufUeberfaelligMalS > 0 && verwendet + laufUeberfaelligMalS < 25)
                    verwendet = 25 - laufUeberfaelligMalS;


                if (kapazitaetAn > 0)
                {

                    // Height 77 at y = 373.
                    button_KW2_6_Sonstiges.Size = new System.Drawing.Size(20, (int)verwendet + 2);
                    button_KW2_6_Sonstiges.Location = new Point(button_KW2_6_Sonstiges.Location.X, zeile + 98 - (int)verwendet - (int)laufUeberfaelligMalS);
                    // Yellow again after any earlier grey.
                    button_KW2_6_Sonstiges.BackColor = Color.Yellow;
                }
                else
                {
                    // Not reached in the example, because capacity 6 is above 0.
                    button_KW2_6_Sonstiges.Size = new System.Drawing.Size(20, 100);
                    button_KW2_6_Sonstiges.Location = new Point(button_KW2_6_Sonstiges.Location.X, zeile);
                    button_KW2_6_Sonstiges.BackColor = Color.LightGray;
                }



                // Example: 3 h finished is 75 px.
                laufFuellen = laufFertig * skalierung;

                // 75 < 180, capacity 6 > 0 and 75 > 0, so the finished bar is drawn.
                if (verwendet < 180 && kapazitaetAn > 0 && laufFuellen > 0)
                {
                    // 75 + 75 + 0 = 150 px fits under 180.
                    if (verwendet + laufFuellen + laufUeberfaelligMalS > 180)
                        laufFuellen = 180 - verwendet - laufUeberfaelligMalS;

                    // Not lifted, because 75 px lie beneath it.
                    if (laufFuellen > 0 && laufFuellen < 25 && verwendet + laufUeberfaelligMalS == 0)
                        laufFuellen = 25;

                    // Shown with 75 px. Its bottom at 376 overlaps the yellow top at 373 by 3 px.
                    button_KW2_6_SonstigesFertig.Visible = true;
                    if (verwendet > 0)
                        button_KW2_6_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);
                    else
                        button_KW2_6_SonstigesFertig.Size = new System.Drawing.Size(20, (int)laufFuellen);

                    // y = 451 - 75 - 75 = 301, with height 75.
                    button_KW2_6_SonstigesFertig.Location = new Point(button_KW2_6_SonstigesFertig.Location.X, (int)(451 - verwendet - laufFuellen - laufUeberfaelligMalS));



                }
                else
                {
                    // Not reached in the example. After this branch the method ends with the last
                    // bar of the second row.
                    button_KW2_6_SonstigesFertig.Visible = false;
                }

            }

        }







    }
}
