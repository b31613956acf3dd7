/*
 * Draws a scaled, labelled sketch of one fitting, chosen by the article number typed into the
 * Artikeleingabe form that the constructor receives. The constructor stores that form and sets the
 * language of the two reference labels from Ae.Hf.Sprache. Every paint of the panel re-reads the
 * article number and ten dimension fields into einW. A switch on the number then computes outline
 * points in input units, a pixel scale and a pixel start point, draws lines and arcs with GDI+,
 * and moves and fills the dimension labels. einW, punkte, startPunkt and maßstab are fields that
 * each paint overwrites and that the public properties hand out; pressing Return sets DialogResult
 * to OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Fixed-size dialog whose drawing is done entirely in the panel's Paint handler; the other
    /// members hold shared drawing state, set the label language or are designer wiring.
    /// </summary>
    public class Detailansicht : Form
    {
        /// <summary>
        /// Input form read on every paint: its txt_ fields give the numbers, its radio buttons pick
        /// the 60/61 drawing style, and Hf.Sprache picks the label language.
        /// </summary>
        private Artikeleingabe ae;
        /// <summary>
        /// Pixels per input unit once a branch has finished its scale step; in the 60/61 branch it
        /// first holds a horizontal extent in input units, which the scale step then replaces.
        /// </summary>
        private float maßstab;
        /// <summary>
        /// Pixel origin of the current sub-drawing; the 40-series branch moves it between the three
        /// views it draws, so its value after a paint is that of the last view.
        /// </summary>
        public System.Drawing.Point StartPunkt
        {
            get { return startPunkt; }
            set { startPunkt = value; }
        }
        public float Maßstab
        {
            get { return maßstab; }
            set { maßstab = value; }
        }
        /// <summary>
        /// Returns the live array, so callers that change its elements change the points the next
        /// paint starts from, although every branch sets the points it draws before using them.
        /// </summary>
        public System.Drawing.Point[] Punkte
        {
            get { return punkte; }
            set { punkte = value; }
        }
        public int[] EinW
        {
            get { return einW; }
            set { einW = value; }
        }

        public Artikeleingabe Ae
        {
            get { return ae; }
            set { ae = value; }
        }

        /// <summary>
        /// Index 2 holds the article number and indices 4 to 13 hold txt_dim1 to txt_dim10 in
        /// order; indices 0, 1 and 3 are not written here.
        /// </summary>
        private int[] einW = new int[14];
        /// <summary>
        /// Slot 0 is not used; the elbow branch uses 1–9, the 40-series 1–24 and the 60/61 branch
        /// 1–8, plus 10 as a scratch point on the arcs.
        /// </summary>
        private Point[] punkte = new Point[25];
        /// <summary>
        /// Backing field of StartPunkt; the 40-series branch writes the X and Y parts one at a time
        /// through this field, because a Point returned by the property is a copy.
        /// </summary>
        private Point startPunkt;
        /// <summary>
        /// Used only to turn degree values into radians, as angle / 180 * PI, before Math.Tan,
        /// Math.Sin and Math.Cos.
        /// </summary>
        const float PI = 3.1415F;

        /// <summary>
        /// Disposed in Dispose when it is not null; InitializeComponent as shown leaves it null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_Detailansicht;
        private System.Windows.Forms.Label lbl_beschreibung;
        private System.Windows.Forms.Label lbl_bezugspunkt;
        private System.Windows.Forms.Label lbl_dim8;
        private System.Windows.Forms.Label lbl_dim7;
        private System.Windows.Forms.Label lbl_dim6;
        private System.Windows.Forms.Label lbl_dim5;
        private System.Windows.Forms.Label lbl_dim4;
        private System.Windows.Forms.Label lbl_dim3;
        private System.Windows.Forms.Label lbl_dim2;
        private System.Windows.Forms.Label lbl_dim1;

        /// <summary>
        /// InitializeComponent must run first because it creates the labels that
        /// macheSpracheinstellungen writes, and Ae must be set before that call because the
        /// language is read through Ae.Hf.
        /// </summary>
        public Detailansicht(Artikeleingabe ae)
        {
            InitializeComponent();
            Ae = ae;
            Invalidate();
            macheSpracheinstellungen();
        }
        // Methode


        public void macheSpracheinstellungen()
        {
            // Spracheinstellungen
            if (Ae.Hf.Sprache == "Deutsch")
            {
                // Any Sprache value other than the two compared strings leaves the designer texts,
                // which are the German ones.
                lbl_bezugspunkt.Text = "Bezugspunkt";
                lbl_beschreibung.Text = "gemäß ÖNORM H6015";
            }
            if (Ae.Hf.Sprache == "English")
            {
                lbl_bezugspunkt.Text = "Benchmark";
                lbl_beschreibung.Text = "according to ÖNORM H6015";
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
        /// caller.
        /// </summary>
        private void Detailansicht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                DialogResult = DialogResult.OK;
        }

        // Detailansichtlayout erstellen (Winkelstuck)
        private void panel_Detailansicht_Paint(object sender, PaintEventArgs e)
        {
            // Variablendeklaration
            int abstandProfilAB = 0;
            int abstandProfilCD = 0;
            // Running pen position for the polyline drawing in the 60/61 and 70/71 branches; the
            // 60/61 branch first uses both as the start point it computes.
            int EndpunktprofilCD_X = 0;
            int EndpunktprofilCD_Y = 0;
            // hypotenuse is reused as scratch storage, for a label X during a swap and to save and
            // restore an angle around the arc loops.
            float hypotenuse = 0;
            float hypotenuse2 = 0;
            float deltaZ1 = 0;
            float alpha2neu = 0;
            float Winkel = 0;
            float Winkel2 = 0;
            float Winkel1 = 0;
            float Winkel3 = 0;
            // ABMax and CDMax hold horizontal offsets in input units in the 60/61 branch; the
            // 40-series branch reuses CDMax as a pixel scratch value.
            float ABMax = 0;
            float CDMax = 0;
            // In the 60/61 branch these hold the larger and smaller side width (or the clipped
            // radius); in the 50/51 branch ungleichhalbe is the circle radius in pixels.
            float ungleich = 0;
            float ungleichhalbe = 0;

            // Drawing surface of the panel, so all coordinates below are relative to the panel's
            // top-left corner, as are the label positions.
            Graphics g = e.Graphics;

            // EingabeWerte für Maßzeichnungsaufruf fixieren
            einW[2] = int.Parse(Ae.txt_ArtikelNr.Text);
            // All ten dimension fields are parsed on every paint, even those the chosen article
            // does not use; int.Parse throws FormatException on empty or non-integer text. Because
            // the branches below overwrite some entries (for example einW[13] += 100 for types
            // 50/51), this re-parse restores the typed values first, so such changes never add up
            // across repaints.
            einW[4] = int.Parse(Ae.txt_dim1.Text);
            einW[5] = int.Parse(Ae.txt_dim2.Text);
            einW[6] = int.Parse(Ae.txt_dim3.Text);
            einW[7] = int.Parse(Ae.txt_dim4.Text);
            einW[8] = int.Parse(Ae.txt_dim5.Text);
            einW[9] = int.Parse(Ae.txt_dim6.Text);
            einW[10] = int.Parse(Ae.txt_dim7.Text);
            einW[11] = int.Parse(Ae.txt_dim8.Text);
            einW[12] = int.Parse(Ae.txt_dim9.Text);
            einW[13] = int.Parse(Ae.txt_dim10.Text);

            // Entscheidung über Dimensionsangabenfeldinhalt und anschließender Maßzeichnung
            int artikelnummer = int.Parse(Ae.txt_ArtikelNr.Text);
            float hilfsvariable2 = 0;
            // Article numbers not listed in a case reach default and leave the panel with only its
            // labels.
            switch (artikelnummer)
            {
                // Elbow outline in screen pixels: the points are placed directly in panel
                // coordinates with Y growing downward, and the two reference labels are hidden.
                case 20:
                case 21:
                case 22:
                    // Winkelstücke Darstellung + Bezugspunktlabel und -beschreibung verbergen
                    lbl_beschreibung.Visible = false;
                    lbl_bezugspunkt.Visible = false;

                    // Für Winkel gleich --> Hypotenuse gleich A+B
                    if (einW[2] == 20) einW[6] = einW[4];

                    // Maßstabberechnung
                    if (einW[4] + einW[9] > einW[6] + einW[8])
                    {
                        // The longer of the two leg sums plus the bend einW[11] is fitted to 320
                        // px, and the other leg is centred across the 400 px width. Example:
                        // einW[4]=200, einW[9]=100, einW[6]=150, einW[8]=50, einW[11]=50 gives 300
                        // > 200, hypotenuse 350, Maßstab ≈ 0.914, and Punkte[1].X = (int)(400 −
                        // 250·0.914) / 2 = 171 / 2 = 85 by integer division.
                        hypotenuse = einW[4] + einW[9] + einW[11];
                        Maßstab = 320 / hypotenuse;
                        Punkte[1].X = (int)(400 - (einW[6] + einW[8] + einW[11]) * Maßstab) / 2; Punkte[1].Y = 40;
                    }
                    else
                    {
                        // Reached also when both sums are equal; the first point is then fixed at
                        // X = 40 and the vertical leg is centred instead.
                        hypotenuse = einW[6] + einW[8] + einW[11];
                        Maßstab = 320 / hypotenuse;
                        Punkte[1].X = 40; Punkte[1].Y = (int)(400 - (einW[4] + einW[9] + einW[11]) * Maßstab) / 2;
                    }

                    // Punkte berechnen
                    Punkte[2].X = Punkte[1].X; Punkte[2].Y = Punkte[1].Y + (int)(einW[4] * Maßstab);
                    // From point 1 the outline runs down einW[4] to 2, right einW[8] to 3,
                    // diagonally by einW[11] on both axes to 4, down einW[9] to 5, right einW[6]
                    // to 6 and back up einW[9] to 7; point 8 lies einW[8] right of point 1. Each
                    // scaled length is cast to int, so rounding errors add up along the chain.
                    Punkte[3].X = Punkte[2].X + (int)(einW[8] * Maßstab); Punkte[3].Y = Punkte[2].Y;
                    Punkte[4].X = Punkte[3].X + (int)(einW[11] * Maßstab); Punkte[4].Y = Punkte[3].Y + (int)(einW[11] * Maßstab);
                    Punkte[5].X = Punkte[4].X; Punkte[5].Y = Punkte[4].Y + (int)(einW[9] * Maßstab);
                    Punkte[6].X = Punkte[5].X + (int)(einW[6] * Maßstab); Punkte[6].Y = Punkte[5].Y;
                    Punkte[7].X = Punkte[6].X; Punkte[7].Y = Punkte[6].Y - (int)(einW[9] * Maßstab);
                    Punkte[8].X = Punkte[1].X + (int)(einW[8] * Maßstab); Punkte[8].Y = Punkte[1].Y;
                    // A copy of point 1, so that the segment from 8 to 9 closes the outline.
                    Punkte[9] = Punkte[1];

                    // Verbindungslinien zeichnen
                    g.DrawLine(new Pen(Color.Black, 2), Punkte[1].X, Punkte[1].Y, Punkte[2].X, Punkte[2].Y);
                    // After edges 1–2 and 2–3, a quarter arc is drawn only when einW[11] is
                    // non-zero; its square of side 2·einW[11] starts einW[11] left of point 3, and
                    // the sweep from 270° to 360° runs from point 3 to about point 4. With
                    // einW[11] = 0 the two points coincide and no arc is needed.
                    g.DrawLine(new Pen(Color.Black, 2), Punkte[2].X, Punkte[2].Y, Punkte[3].X, Punkte[3].Y);

                    // Bogen zeichnen auf Punkt 4 sofern Winkel 22° laut ÖNORM ist
                    if (einW[11] != 0)
                        g.DrawArc(new Pen(Color.Black, 2), Punkte[3].X - einW[11] * Maßstab, Punkte[3].Y, 2 * einW[11] * Maßstab, 2 * einW[11] * Maßstab, 270, 90);

                    // Linie Nr. 3 zeichnen
                    g.DrawLine(new Pen(Color.Black, 2), Punkte[4].X, Punkte[4].Y, Punkte[5].X, Punkte[5].Y);
                    // Edges 5–6 and 6–7; the edge from 4 to 5 is the line just before.
                    g.DrawLine(new Pen(Color.Black, 2), Punkte[5].X, Punkte[5].Y, Punkte[6].X, Punkte[6].Y);
                    g.DrawLine(new Pen(Color.Black, 2), Punkte[6].X, Punkte[6].Y, Punkte[7].X, Punkte[7].Y);

                    // Für ungleich 22/ 20°   \ /
                    if (einW[2] == 22)
                    {
                        // Type 22 closes the top right with a square corner: up from 7 to the
                        // height of 8, then across to 8.
                        g.DrawLine(new Pen(Color.Black, 2), Punkte[7].X, Punkte[7].Y, Punkte[7].X, Punkte[8].Y);
                        g.DrawLine(new Pen(Color.Black, 2), Punkte[7].X, Punkte[8].Y, Punkte[8].X, Punkte[8].Y);
                    }
                    else
                    // Für 20°   \^
                    if (einW[2] == 20)
                    {
                        // Type 20 closes with one quarter arc from 8 to 7. Its width uses einW[6]
                        // and its height uses einW[4], which are equal here because einW[6] was
                        // set to einW[4], so the arc is circular with radius einW[11]+einW[4]. Its
                        // right end lands at (8.X + r, 8.Y + r), which is point 7 apart from
                        // rounding.
                        g.DrawArc(new Pen(Color.Black, 2), Punkte[8].X - einW[11] * Maßstab - einW[6] * Maßstab, Punkte[8].Y, 2 * (einW[11] * Maßstab + einW[6] * Maßstab), 2 * (einW[11] * Maßstab + einW[4] * Maßstab), 270, 90);
                    }
                    // Für ungleich 21°
                    else
                    if (einW[2] == 21)
                    {
                        // Type 21 joins 8 to 7 with a circular arc of the smaller leg's radius
                        // plus a straight piece for the difference; einW[11] cancels out of this
                        // comparison. Here the arc (radius einW[11]+einW[6]) ends einW[4]−einW[6]
                        // above point 7, and the line that follows climbs from 7 to meet it.
                        if (einW[4] + einW[11] > einW[6] + einW[11])
                        {
                            g.DrawArc(new Pen(Color.Black, 2), Punkte[8].X - (einW[11] + einW[6]) * Maßstab, Punkte[8].Y, 2 * ((einW[11] + einW[6]) * Maßstab), 2 * ((einW[11] + einW[6]) * Maßstab), 270, 90);
                            g.DrawLine(new Pen(Color.Black, 2), Punkte[7].X, Punkte[7].Y, Punkte[7].X, Punkte[7].Y - (einW[4] * Maßstab - einW[6] * Maßstab));
                        }
                        else
                        {
                            // Here the arc has radius einW[11]+einW[4] and ends at point 7,
                            // starting einW[6]−einW[4] right of point 8; the following line spans
                            // that gap from 8. With equal legs this gap is zero.
                            g.DrawArc(new Pen(Color.Black, 2), Punkte[7].X - 2 * (einW[4] + einW[11]) * Maßstab, Punkte[8].Y, 2 * ((einW[11] + einW[4]) * Maßstab), 2 * ((einW[11] + einW[4]) * Maßstab), 270, 90);
                            g.DrawLine(new Pen(Color.Black, 2), Punkte[8].X, Punkte[8].Y, Punkte[8].X + (einW[6] * Maßstab - einW[4] * Maßstab), Punkte[8].Y);
                        }
                    }

                    // Wasserstrahl + Hilfslinien für Maße zeichnen
                    g.DrawLine(new Pen(Color.Black, 2), Punkte[8].X, Punkte[8].Y, Punkte[9].X, Punkte[9].Y);
                    g.DrawLine(new Pen(Color.Black, 1), Punkte[8].X, Punkte[8].Y, Punkte[3].X, Punkte[3].Y);
                    g.DrawLine(new Pen(Color.Black, 1), Punkte[4].X, Punkte[4].Y, Punkte[7].X, Punkte[7].Y);

                    // DimensionenBeschriftung festlegen
                    lbl_dim1.Text = einW[4] + "\n  x\n" + einW[5];
                    // lbl_dim1 stacks einW[4], "x" and einW[5] on three lines for the vertical
                    // leg; lbl_dim4 shows einW[6] x einW[5].
                    lbl_dim4.Text = einW[6] + " x " + einW[5];


                    // Labelpositionen neu berechnen
                    lbl_dim1.Location = new Point(Punkte[1].X - 40, (Punkte[1].Y + Punkte[2].Y) / 2 - 10);
                    // lbl_dim1 goes 40 px left of the middle of edge 1–2, and lbl_dim4 goes 10 px
                    // below the middle of edge 5–6, shifted 20 px left.
                    lbl_dim4.Location = new Point((Punkte[5].X + Punkte[6].X) / 2 - 20, Punkte[5].Y + 10);

                    // Label Sichtbarmachen
                    lbl_dim1.Visible = true;
                    lbl_dim4.Visible = true;

                    break;

                // Three views for transition pieces: the cross-section of side a (points 1–8) at
                // the left and of side b (points 9–16) at the right, both in input units with Y
                // up, and a plan of both openings (points 17–24) below with Y down.
                case 40:
                case 41:
                case 43:
                case 50:
                case 51:
                    #region
                    // Startpunktvariable wird ersetzt durch Abstand Zwischenstuck vom Ursprung (Viertelkreis Referenzpunkt)
                    g.DrawEllipse(new Pen(Color.Red, 1), 245, 370, 8, 8);
                    // Wertebelegung
                    switch (einW[2])
                    {
                        // Type 40 centres the second opening: each offset is half the width
                        // difference, using integer division. Example: einW[4]=200 and einW[6]=300
                        // give einW[8]=50; a difference of 101 also gives 50. The profile gaps are
                        // fixed at 35.
                        case 40:
                            einW[8] = (einW[6] - einW[4]) / 2;
                            einW[9] = (einW[7] - einW[5]) / 2;
                            abstandProfilAB = 35;
                            abstandProfilCD = 35;
                            break;
                        case 41:
                        case 43:
                            // Types 41 and 43 take both gaps from the input form and keep the
                            // offsets einW[8] and einW[9] as typed.
                            abstandProfilAB = int.Parse(Ae.txt_AbstandProfilAB.Text);
                            abstandProfilCD = int.Parse(Ae.txt_AbstandProfilCD.Text);

                            break;
                        case 50:
                            // Type 50 makes the second opening square (einW[7] = einW[6]), centres
                            // it like type 40 and adds 100 to the length einW[13], with gaps of 30
                            // and 100.
                            einW[7] = einW[6];
                            einW[8] = (einW[6] - einW[4]) / 2;
                            einW[9] = (einW[7] - einW[5]) / 2;
                            einW[13] = einW[13] + 100;
                            abstandProfilAB = 30;
                            abstandProfilCD = 100;
                            break;
                        // Type 51 does the same as 50 but keeps the typed offsets.
                        case 51:
                            einW[7] = einW[6];
                            einW[13] = einW[13] + 100;
                            abstandProfilAB = 30;
                            abstandProfilCD = 100;
                            break;
                    }

                    // Punktekoordinaten berechnen
                    // Profil1 X
                    if (einW[8] < 0)
                    {
                        // A negative offset shifts the a1 side right by |einW[8]| instead of
                        // shifting the a side, so every X stays ≥ 0. Example with einW[4]=200,
                        // einW[6]=300: einW[8]=−50 puts points 1–2 at 0–200 and 6–5 at 50–350,
                        // while einW[8]=50 puts 1–2 at 50–250 and 6–5 at 0–300.
                        Punkte[1].X = 0;
                        Punkte[2].X = einW[4];
                        Punkte[3].X = einW[4];
                        Punkte[4].X = Math.Abs(einW[8]) + einW[6];
                        Punkte[5].X = Math.Abs(einW[8]) + einW[6];
                        Punkte[6].X = Math.Abs(einW[8]);
                        Punkte[7].X = Math.Abs(einW[8]);
                        Punkte[8].X = 0;
                    }
                    else
                    {
                        Punkte[1].X = einW[8];
                        Punkte[2].X = einW[8] + einW[4];
                        Punkte[3].X = einW[8] + einW[4];
                        Punkte[4].X = einW[6];
                        Punkte[5].X = einW[6];
                        Punkte[6].X = 0;
                        Punkte[7].X = 0;
                        Punkte[8].X = einW[8];
                    }

                    // Profil1 Y
                    Punkte[1].Y = 0;
                    // Y runs from 0 at the a side through −abstandProfilAB and
                    // −einW[13]+abstandProfilCD to −einW[13] at the a1 side; the drawing subtracts
                    // Y·Maßstab, so the a1 side appears below.
                    Punkte[2].Y = 0;
                    Punkte[3].Y = -abstandProfilAB;
                    Punkte[4].Y = -einW[13] + abstandProfilCD;
                    Punkte[5].Y = -einW[13];
                    Punkte[6].Y = -einW[13];
                    Punkte[7].Y = -einW[13] + abstandProfilCD;
                    Punkte[8].Y = -abstandProfilAB;


                    //Profil2 X
                    if (einW[9] < 0)
                    {
                        // The same construction for side b, using einW[5], einW[7] and the offset
                        // einW[9].
                        Punkte[9].X = 0;
                        Punkte[10].X = einW[5];
                        Punkte[11].X = einW[5];
                        Punkte[12].X = Math.Abs(einW[9]) + einW[7];
                        Punkte[13].X = Math.Abs(einW[9]) + einW[7];
                        Punkte[14].X = Math.Abs(einW[9]);
                        Punkte[15].X = Math.Abs(einW[9]);
                        Punkte[16].X = 0;
                    }
                    else
                    {
                        Punkte[9].X = einW[9];
                        Punkte[10].X = einW[9] + einW[5];
                        Punkte[11].X = einW[9] + einW[5];
                        Punkte[12].X = einW[7];
                        Punkte[13].X = einW[7];
                        Punkte[14].X = 0;
                        Punkte[15].X = 0;
                        Punkte[16].X = einW[9];
                    }

                    // Profil2 Y
                    Punkte[9].Y = 0;
                    // Side b uses the same Y levels as side a, so both cross-sections line up in
                    // height on screen.
                    Punkte[10].Y = 0;
                    Punkte[11].Y = -abstandProfilAB;
                    Punkte[12].Y = -einW[13] + abstandProfilCD;
                    Punkte[13].Y = -einW[13];
                    Punkte[14].Y = -einW[13];
                    Punkte[15].Y = -einW[13] + abstandProfilCD;
                    Punkte[16].Y = -abstandProfilAB;

                    // Verbindung X
                    if (einW[8] < 0)
                    {
                        // The plan: 17–20 is the einW[4] × einW[5] opening with its top at Y 0,
                        // and 21–24 is the einW[6] × einW[7] opening shifted up by einW[9]; the X
                        // values follow the same offset rule as side a.
                        Punkte[17].X = 0;
                        Punkte[18].X = einW[4];
                        Punkte[19].X = einW[4];
                        Punkte[20].X = 0;
                        Punkte[21].X = Math.Abs(einW[8]);
                        Punkte[22].X = Math.Abs(einW[8]) + einW[6];
                        Punkte[23].X = Punkte[22].X;
                        Punkte[24].X = Punkte[21].X;
                    }
                    else
                    {
                        Punkte[17].X = einW[8];
                        Punkte[18].X = einW[8] + einW[4];
                        Punkte[19].X = einW[8] + einW[4];
                        Punkte[20].X = einW[8];
                        Punkte[21].X = 0;
                        Punkte[22].X = einW[6];
                        Punkte[23].X = einW[6];
                        Punkte[24].X = 0;
                    }

                    // Verbindung Y
                    Punkte[17].Y = 0;
                    Punkte[18].Y = 0;
                    Punkte[19].Y = einW[5];
                    Punkte[20].Y = einW[5];
                    Punkte[21].Y = -einW[9];
                    Punkte[22].Y = -einW[9];
                    Punkte[23].Y = -einW[9] + einW[7];
                    Punkte[24].Y = -einW[9] + einW[7];
                    #endregion Punkte Factory

                    #region
                    // Maßstabsermittlung
                    // Y-wert^
                    if (einW[9] > 0)
                    {
                        // The vertical scale fits 255 px to the length einW[13] plus the plan's
                        // height, which is max(einW[5]+einW[9], einW[7]) for a positive offset.
                        // Example: einW[13]=300, einW[5]=100, einW[7]=150, einW[9]=20 gives 150 >
                        // 120 and Maßstab = 255/450 ≈ 0.567.
                        if (einW[7] > einW[5] + einW[9])
                        {
                            Maßstab = 255F / (einW[13] + einW[7]);
                        }
                        else
                            Maßstab = 255F / (einW[13] + einW[5] + einW[9]);
                    }
                    else
                    {
                        // For a zero or negative offset the plan spans from 0 to max(einW[5],
                        // einW[7]+|einW[9]|).
                        if (einW[5] > einW[7] + Math.Abs(einW[9]))
                        {
                            Maßstab = 255F / (einW[13] + einW[5]);
                        }
                        else
                            Maßstab = 255F / (einW[13] + einW[7] + Math.Abs(einW[9]));
                    }

                    // X-Wert <-->
                    hilfsvariable2 = 309F / (Punkte[2].X + Punkte[10].X);
                    // Both cross-sections share 309 px of width. Each of the four checks adds one
                    // right edge of side a (2.X or 5.X) to one of side b (10.X or 13.X), and the
                    // smallest result wins. Example: a sum of 600 gives 309/600 = 0.515, which
                    // replaces 0.567.
                    if (hilfsvariable2 < Maßstab) Maßstab = hilfsvariable2;

                    hilfsvariable2 = 309F / (Punkte[2].X + Punkte[13].X);
                    if (hilfsvariable2 < Maßstab) Maßstab = hilfsvariable2;

                    hilfsvariable2 = 309F / (Punkte[5].X + Punkte[10].X);
                    if (hilfsvariable2 < Maßstab) Maßstab = hilfsvariable2;

                    hilfsvariable2 = 309F / (Punkte[5].X + Punkte[13].X);
                    if (hilfsvariable2 < Maßstab) Maßstab = hilfsvariable2;

                    // Startpunktermittlung-gleiche Verbindungsschenkel
                    startPunkt.X = 0;
                    // Origin of the side-a view; the draw calls add a further 20 px in X.
                    startPunkt.Y = 30;
                    #endregion

                    #region
                    // Verbindungslinie PR1
                    for (int i = 1; i <= 8; i++)
                        g.DrawLine(new Pen(Color.Black, 2), 20 + StartPunkt.X + Punkte[i].X * Maßstab, StartPunkt.Y - Punkte[i].Y * Maßstab, 20 + StartPunkt.X + Punkte[i % 8 + 1].X * Maßstab, StartPunkt.Y - Punkte[i % 8 + 1].Y * Maßstab);
                    // PR1 InnenlinienVerbindung
                    g.DrawLine(new Pen(Color.Black, 1), 20 + Punkte[3].X * Maßstab, StartPunkt.Y - Punkte[3].Y * Maßstab, 20 + Punkte[8].X * Maßstab, StartPunkt.Y - Punkte[8].Y * Maßstab);
                    // The loop above uses i % 8 + 1 so that i = 8 connects back to point 1. These
                    // two thin lines join the inner points 3–8 and 4–7 at the profile gaps.
                    g.DrawLine(new Pen(Color.Black, 1), 20 + Punkte[4].X * Maßstab, StartPunkt.Y - Punkte[4].Y * Maßstab, 20 + Punkte[7].X * Maßstab, StartPunkt.Y - Punkte[7].Y * Maßstab);
                    // Nullpunkt einzeichnen
                    g.DrawEllipse(new Pen(Color.Red, 1), 20 + Punkte[1].X * Maßstab - 4, StartPunkt.Y - Punkte[1].Y * Maßstab - 4, 8, 8);
                    #endregion Zeichnung Korpus1

                    #region
                    // Startpunktbestimmung-PR2
                    // Startpunktberechnung-PR2
                    if (Punkte[10].X > Punkte[13].X)
                    {
                        // Side b is placed so its widest point ends at x = 338. Example: 10.X =
                        // 300, 13.X = 250, Maßstab 0.5 gives CDMax = 338 − 150 = 188.
                        CDMax = 338 - Punkte[10].X * Maßstab;// Hilfsvariable im Speicher reduzieren
                        startPunkt.X = (int)CDMax;
                        startPunkt.Y = 30;
                    }
                    else
                    {
                        // Reached when 13.X is the wider edge, or when both are equal.
                        CDMax = 338 - Punkte[13].X * Maßstab;
                        startPunkt.X = (int)CDMax;// Hilfsvariable im Speicher reduzieren
                        startPunkt.Y = 30;
                    }
                    #endregion

                    #region Zeichnung Korpus 2
                    // Verbindungslinie PR2
                    for (int i = 9; i <= 16; i++)
                        g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + Punkte[i].X * Maßstab, StartPunkt.Y - Punkte[i].Y * Maßstab, StartPunkt.X + Punkte[i % 8 + 9].X * Maßstab, StartPunkt.Y - Punkte[i % 8 + 9].Y * Maßstab);
                    // PR2 InnenlinienVerbindung
                    g.DrawLine(new Pen(Color.Black, 1), StartPunkt.X + Punkte[11].X * Maßstab, StartPunkt.Y - Punkte[11].Y * Maßstab, StartPunkt.X + Punkte[16].X * Maßstab, StartPunkt.Y - Punkte[16].Y * Maßstab);
                    // The loop above wraps with i % 8 + 9, so i = 16 gives 0 + 9 and closes back
                    // to point 9; these thin lines join 11–16 and 12–15.
                    g.DrawLine(new Pen(Color.Black, 1), StartPunkt.X + Punkte[12].X * Maßstab, StartPunkt.Y - Punkte[12].Y * Maßstab, StartPunkt.X + Punkte[15].X * Maßstab, StartPunkt.Y - Punkte[15].Y * Maßstab);
                    // Nullpunkt einzeichnen
                    g.DrawEllipse(new Pen(Color.Red, 1), StartPunkt.X + Punkte[9].X * Maßstab - 4, StartPunkt.Y - Punkte[9].Y * Maßstab - 4, 8, 8);
                    #endregion
                    #region Labels
                    // label1
                    lbl_dim5.Location = new Point(30, 10);
                    // The four labels sit at fixed X positions 30 and 250; the lower two go 10 px
                    // below the cross-sections, computed while StartPunkt.Y is still 30.
                    lbl_dim5.Text = "Seite a/b = " + einW[4] + " x " + einW[5];
                    lbl_dim5.Visible = true;
                    // label2
                    lbl_dim6.Location = new Point(30, StartPunkt.Y + 10 + (int)(einW[13] * Maßstab));
                    // label3
                    lbl_dim7.Location = new Point(250, 10);
                    // lbl_dim6 and lbl_dim8 get their text in the switch below, which depends on
                    // the type.
                    lbl_dim7.Text = einW[5] + " x " + einW[4];
                    lbl_dim7.Visible = true;
                    // label4
                    lbl_dim8.Location = new Point(250, StartPunkt.Y + 10 + (int)(einW[13] * Maßstab));
                    // Auswahl der Beschriftung von Korpus 2
                    switch (einW[2])
                    {
                        // Rectangular types: dimension labels for the second opening, then the
                        // plan of two rectangles.
                        case 40:
                        case 41:
                        case 43:
                            // Starwerbelegung
                            lbl_dim6.Text = "Seite a1/b1 = " + einW[6] + " x " + einW[7];
                            lbl_dim6.Visible = true;
                            lbl_dim8.Text = einW[7] + " x " + einW[6];
                            lbl_dim8.Visible = true;
                            // Startpunktmanipulation und Koordinatentransformation
                            if (einW[9] < 0)
                            {
                                // The plan's origin moves 45 px below the cross-sections, plus
                                // einW[9]·Maßstab when the offset is positive, because 21–24 then
                                // starts above 17–20. Example: 30 + 45 + 300·0.5 = 225 for einW[9]
                                // = −10.
                                CDMax = StartPunkt.Y + 45 + einW[13] * Maßstab; // Doppelbezeichnug CDMax doppelt genützt!!
                                startPunkt.Y = (int)CDMax;
                            }
                            else
                            {
                                CDMax = StartPunkt.Y + 45 + einW[9] * Maßstab + einW[13] * Maßstab;
                                startPunkt.Y = (int)CDMax;
                            }
                            // Zeichnung der Korpus2 Kontur + Löcher
                            for (int i = 17; i <= 20; i++)
                                g.DrawLine(new Pen(Color.Black, 2), 20 + Punkte[i].X * Maßstab, StartPunkt.Y + Punkte[i].Y * Maßstab, 20 + Punkte[(i - 16) % 4 + 17].X * Maßstab, StartPunkt.Y + Punkte[(i - 16) % 4 + 17].Y * Maßstab);
                            // The thin inner rectangle 21–24 wraps the same way, and each of its
                            // corners is also joined to the matching corner i − 4 of the outer
                            // one.
                            for (int i = 21; i <= 24; i++)
                            {
                                g.DrawLine(new Pen(Color.Black, 1), 20 + Punkte[i].X * Maßstab, StartPunkt.Y + Punkte[i].Y * Maßstab, 20 + Punkte[(i - 20) % 4 + 21].X * Maßstab, StartPunkt.Y + Punkte[(i - 20) % 4 + 21].Y * Maßstab);
                                g.DrawLine(new Pen(Color.Black, 1), 20 + Punkte[i].X * Maßstab, StartPunkt.Y + Punkte[i].Y * Maßstab, 20 + Punkte[i - 4].X * Maßstab, StartPunkt.Y + Punkte[i - 4].Y * Maßstab);
                            }
                            // Nullpunkt einzeichnen
                            g.DrawEllipse(new Pen(Color.Red, 1), 20 + Punkte[17].X * Maßstab - 4, StartPunkt.Y - Punkte[17].Y * Maßstab - 4, 8, 8);
                            break;
                        case 50:
                        case 51:
                            // Round types label the second side only with its nominal width
                            // einW[6].
                            lbl_dim6.Text = "Seite d1 = NW " + einW[6];
                            lbl_dim6.Visible = true;
                            lbl_dim8.Text = "NW " + einW[6];
                            lbl_dim8.Visible = true;
                            // Wasserstrahl + Hilfslinien für Maße zeichnen
                            g.DrawLine(new Pen(Color.Black, 1), 20 + Punkte[3].X * Maßstab, StartPunkt.Y - Punkte[3].Y * Maßstab, 20 + ((Punkte[4].X - Punkte[7].X) / 2 + Punkte[7].X) * Maßstab, StartPunkt.Y - Punkte[7].Y * Maßstab);
                            // These four thin lines run from the inner points 3 and 8 (and 11 and
                            // 16) to the midpoint of the far edge 4–7 (and 12–15), a midpoint
                            // found with integer division before scaling.
                            g.DrawLine(new Pen(Color.Black, 1), 20 + Punkte[8].X * Maßstab, StartPunkt.Y - Punkte[3].Y * Maßstab, 20 + ((Punkte[4].X - Punkte[7].X) / 2 + Punkte[7].X) * Maßstab, StartPunkt.Y - Punkte[7].Y * Maßstab);
                            g.DrawLine(new Pen(Color.Black, 1), StartPunkt.X + Punkte[11].X * Maßstab, StartPunkt.Y - Punkte[11].Y * Maßstab, StartPunkt.X + ((Punkte[12].X - Punkte[15].X) / 2 + Punkte[15].X) * Maßstab, StartPunkt.Y - Punkte[12].Y * Maßstab);
                            g.DrawLine(new Pen(Color.Black, 1), StartPunkt.X + Punkte[16].X * Maßstab, StartPunkt.Y - Punkte[16].Y * Maßstab, StartPunkt.X + ((Punkte[12].X - Punkte[15].X) / 2 + Punkte[15].X) * Maßstab, StartPunkt.Y - Punkte[12].Y * Maßstab);
                            // Startpunktmanipulation und Koordinatentransformation
                            if (einW[9] < 0)
                            {
                                CDMax = StartPunkt.Y + 45 + einW[13] * Maßstab; // Doppelbezeichnug CDMax doppelt genützt!!
                                startPunkt.Y = (int)CDMax;
                            }
                            else
                            {
                                CDMax = StartPunkt.Y + 45 + einW[9] * Maßstab + einW[13] * Maßstab;
                                startPunkt.Y = (int)CDMax;
                            }
                            // Zeichnung der Korpus2 Kontur + Löcher
                            for (int i = 17; i <= 20; i++)
                                g.DrawLine(new Pen(Color.Black, 2), 20 + Punkte[i].X * Maßstab, StartPunkt.Y + Punkte[i].Y * Maßstab, 20 + Punkte[(i - 16) % 4 + 17].X * Maßstab, StartPunkt.Y + Punkte[(i - 16) % 4 + 17].Y * Maßstab);

                            // The round opening is drawn as a circle whose diameter is the 21–22
                            // width, centred in the 21–24 square. Example: width 200 at Maßstab
                            // 0.5 gives radius 50 px.
                            ungleichhalbe = (Punkte[22].X - Punkte[21].X) / 2 * Maßstab;
                            g.DrawEllipse(new Pen(Color.Black, 1), 20 + ((Punkte[22].X - Punkte[21].X) / 2 + Punkte[21].X) * Maßstab - ungleichhalbe, StartPunkt.Y + ((Punkte[24].Y - Punkte[21].Y) / 2 + Punkte[21].Y) * Maßstab - ungleichhalbe, 2 * ungleichhalbe, 2 * ungleichhalbe);
                            break;
                    }

                    // Verbindung PR1 & PR2
                    ungleich = ungleichhalbe - (float)Math.Sqrt(ungleichhalbe * ungleichhalbe / 2);
                    // ungleich = r − r/√2 moves each corner along the diagonal onto the circle;
                    // for r = 50 it is about 14.6 px. For types 40–43 ungleichhalbe stays 0, so
                    // these lines start at the corners of 21–24.
                    g.DrawLine(new Pen(Color.Black, 1), 20 + Punkte[21].X * Maßstab + ungleich, StartPunkt.Y + Punkte[21].Y * Maßstab + ungleich, 20 + Punkte[17].X * Maßstab, StartPunkt.Y + Punkte[17].Y * Maßstab);
                    g.DrawLine(new Pen(Color.Black, 1), 20 + Punkte[22].X * Maßstab - ungleich, StartPunkt.Y + Punkte[22].Y * Maßstab + ungleich, 20 + Punkte[18].X * Maßstab, StartPunkt.Y + Punkte[18].Y * Maßstab);
                    g.DrawLine(new Pen(Color.Black, 1), 20 + Punkte[23].X * Maßstab - ungleich, StartPunkt.Y + Punkte[23].Y * Maßstab - ungleich, 20 + Punkte[19].X * Maßstab, StartPunkt.Y + Punkte[19].Y * Maßstab);
                    g.DrawLine(new Pen(Color.Black, 1), 20 + Punkte[24].X * Maßstab + ungleich, StartPunkt.Y + Punkte[24].Y * Maßstab - ungleich, 20 + Punkte[20].X * Maßstab, StartPunkt.Y + Punkte[20].Y * Maßstab);
                    g.DrawEllipse(new Pen(Color.Red, 1), 20 + Punkte[17].X * Maßstab - 4, StartPunkt.Y + Punkte[17].Y * Maßstab - 4, 8, 8);

                    #endregion

                    break;

                // T-piece outline in input units with Y growing downward: the einW[6] side lies
                // along Y 0 and the einW[4] side at Y einW[13], joined by straight legs and,
                // depending on the radio buttons, arcs. The reference labels are hidden.
                case 60:
                case 61:
                    #region
                    lbl_beschreibung.Visible = false;
                    lbl_bezugspunkt.Visible = false;
                    // Startpunktvariable wird ersetzt durch Abstand Zwischenstuck vom Ursprung (Viertelkreis Referenzpunkt)
                    abstandProfilAB = int.Parse(Ae.txt_AbstandProfilAB.Text);
                    // abstandProfilAB keeps this distance only until the drawing step, where each
                    // style branch turns it into a direction sign of −1 or +1.
                    abstandProfilCD = int.Parse(Ae.txt_AbstandProfilCD.Text);
                    //Sonderreduktion für rechtwinklige rechteck-T-Ausführung, Kalkulation bei ungleicher Abstandeingabe läuft aber trotzdem korrekt!
                    if (einW[2] == 60 && Ae.rb_rundeAufuehrungRadien.Checked == true) einW[6] = einW[4];
                    // Für 61 und eckiger Ausführung andere Auswahl als für 60
                    if (einW[2] == 61 || (einW[2] == 60 && Ae.rb_rundeAufuehrungRadien.Checked == true))
                    {
                        // wichtig für die Kalkulation
                        // Bestimmung der größeren Dimension um den Berechnungsrahmen richtig zu setzen
                        if (einW[4] < einW[6])
                        {
                            // For type 61, and type 60 with radii, ungleich is the larger width
                            // and ungleichhalbe the smaller. CDMax and ABMax are horizontal
                            // offsets measured from the wider side. For einW[4] < einW[6] with
                            // einW[8] ≥ 0 they are einW[8] and einW[8]+einW[4]−einW[6].
                            ungleich = einW[6];    // MaxBerechnung
                            ungleichhalbe = einW[4];    // MinBerechnung
                            if (einW[8] < 0) // Y-Wert
                            {
                                CDMax = Math.Abs(einW[8]) + einW[6] - einW[4];  // Abstandsberechnung für Ankathete von Alpha2
                                ABMax = Math.Abs(einW[8]);
                            }
                            else
                            {
                                CDMax = einW[8];
                                ABMax = einW[8] + einW[4] - einW[6];
                            }

                            // Holds a horizontal extent in input units, not pixels; the scale step
                            // compares it with einW[13] and then overwrites it.
                            maßstab = CDMax + einW[4];  // Bildschirmmaßstab
                        }
                        else
                        {
                            // Mirror of the previous case with einW[4] as the wider side; equal
                            // widths also land here.
                            ungleich = einW[4];
                            ungleichhalbe = einW[6]; ;
                            if (einW[8] < 0)
                            {
                                CDMax = Math.Abs(einW[8]);
                                ABMax = Math.Abs(einW[8]) + einW[6] - einW[4];
                            }
                            else
                            {
                                CDMax = einW[8] + einW[4] - einW[6];
                                ABMax = einW[8];
                            }
                            maßstab = CDMax + einW[6];
                        }
                    }

                    // Bedingung nur für "Bogenstück R=0 also für praktisch eckige rechteckige T-Stücke
                    if (Ae.rb_rundeAufuehrungRadien.Checked == true)
                    {
                        // With radii selected, one shared radius replaces both widths: the free
                        // height minus 5, clipped to the smaller width. Example: einW[13]=400,
                        // both gaps 50, widths 200 and 250 give 295, clipped to 200. CDMax and
                        // ABMax keep their earlier values.
                        ungleich = einW[13] - abstandProfilAB - abstandProfilCD - 5; // Hilfsvariable
                        if (ungleich > einW[4]) ungleich = einW[4];
                        if (ungleich > einW[6]) ungleich = einW[6];
                        ungleichhalbe = ungleich;
                    }

                    // Hier sind beide Dimensionen außermittig gleich mx. eingestellt
                    if (einW[2] == 60 && Ae.rb_rundeAufuehrungRadien.Checked == false)
                    {
                        // Plain type 60 is made symmetric: einW[6] becomes einW[4], both offsets
                        // become |einW[8]|, and the extent is einW[4]+|einW[8]|.
                        CDMax = System.Math.Abs(einW[8]);
                        ABMax = CDMax;
                        einW[6] = einW[4];
                        ungleich = einW[4];
                        ungleichhalbe = ungleich;
                        maßstab = einW[4] + System.Math.Abs(einW[8]);
                    }

                    #region

                    // Each leg is modelled as a right triangle: the free height h = einW[13] −
                    // both gaps against the horizontal difference |CDMax| − ungleich. Example: h =
                    // 300, CDMax = 100, ungleich = 200 give hypotenuse ≈ 316.2 and Winkel =
                    // acos(0.6325) ≈ 50.8°. The factor turns Math.Acos radians into degrees, and a
                    // ratio above 1 makes Math.Acos return NaN.
                    hypotenuse = (float)System.Math.Sqrt(System.Math.Pow(einW[13] - abstandProfilAB - abstandProfilCD, 2) + System.Math.Pow(System.Math.Abs(CDMax) - ungleich, 2)); // Berechnung Dimension der Hypotenuse aus den Schenkeln (a,b)
                    // gegenüberliegende Seite von Winkel A (Bogenstückseitig, Innenwinkel 90°)
                    Winkel = (float)(57.29747 * Math.Acos(ungleich / hypotenuse));
                    //Kontrolle: hat gestimmt

                    hypotenuse2 = (float)System.Math.Sqrt(System.Math.Pow(einW[13] - abstandProfilAB - abstandProfilCD, 2) + System.Math.Pow(System.Math.Abs(ABMax) - ungleichhalbe, 2));
                    // The same triangle for the other leg, using ABMax and ungleichhalbe, gives
                    // Winkel3.
                    Winkel3 = (float)(57.29747 * Math.Acos(ungleichhalbe / hypotenuse2));
                    //Kontrolle: hat gestimmt
                    if (CDMax < ungleich)
                    {
                        // The sign of CDMax − ungleich picks the formula for the leg angle
                        // Winkel1. Continuing the example, CDMax 100 < 200 gives Winkel2 =
                        // acos(300/316.2) ≈ 18.4° and Winkel1 = 90 − 50.8 − 18.4 ≈ 20.8°; when the
                        // two are equal, Winkel1 is simply 90 − Winkel.
                        Winkel2 = (float)(57.29747 * Math.Acos((einW[13] - abstandProfilAB - abstandProfilCD) / hypotenuse));
                        Winkel1 = 90 - Winkel - Winkel2;
                    }
                    else if (CDMax > ungleich)
                    {
                        Winkel2 = (float)(57.29747 * Math.Asin((einW[13] - abstandProfilAB - abstandProfilCD) / hypotenuse));
                        Winkel1 = 180 - Winkel - Winkel2;
                    }
                    else
                        Winkel1 = 90 - Winkel;

                    // The point where the straight wall leaves the first profile lies
                    // tan(Winkel1/2)·ungleich below the gap. In the example tan(10.4°) ≈ 0.1835,
                    // and 0.1835·200 + 50 = 86.7 gives Y 86.
                    Punkte[2].Y = (int)(System.Math.Abs(System.Math.Tan(Winkel1 / 2 / 180 * PI) * ungleich) + abstandProfilCD);

                    if (ABMax < ungleichhalbe)
                    {
                        // The same case split for the second leg yields Winkel2, here reusing
                        // Winkel as scratch.
                        Winkel = (float)(57.29747 * Math.Acos((einW[13] - abstandProfilAB - abstandProfilCD) / hypotenuse2));
                        Winkel2 = 90 - Winkel3 - Winkel;
                    }
                    else if (ABMax > ungleichhalbe)
                    {
                        Winkel = (float)(57.29747 * Math.Asin((einW[13] - abstandProfilAB - abstandProfilCD) / hypotenuse2));
                        Winkel2 = 180 - Winkel3 - Winkel;
                    }
                    else
                        Winkel2 = 90 - Winkel3;

                    // The second wall point is measured up from einW[13], using Winkel2 and the
                    // smaller width.
                    Punkte[6].Y = einW[13] - (int)(System.Math.Abs(System.Math.Tan(Winkel2 / 2 / 180 * PI) * ungleichhalbe) + abstandProfilAB);
                    #endregion

                    if (einW[4] != einW[6])
                    {
                        alpha2neu = 90 - Winkel1;
                        // Einschränkung nach ÖNORM (Gleichmachung/Beschränkung zum Standardwinkel)
                        if (alpha2neu > 88) alpha2neu = 88;
                        // When einW[4] is wider, the two wall heights are recomputed with the
                        // angle–width pairs swapped.
                        if (einW[4] > einW[6])
                        {
                            Punkte[2].Y = (int)(System.Math.Abs(System.Math.Tan(Winkel2 / 2 / 180 * PI) * ungleichhalbe) + abstandProfilCD);
                            Punkte[6].Y = (int)(einW[13] - System.Math.Abs(System.Math.Tan(Winkel1 / 2 / 180 * PI) * ungleich) - abstandProfilAB);
                        }
                        // For unequal widths ABMax is reset to the plain offset of the einW[4]
                        // side: |einW[8]|+einW[6]−einW[4] for a negative offset, otherwise
                        // einW[8].
                        if (einW[8] < 0) ABMax = Math.Abs(einW[8]) + einW[6] - einW[4];  // Abstandsberechnung für Ankathete von Alpha2
                        else ABMax = einW[8];
                    }

                    // The outline runs 1 (0,0) down to 2, over to 3 and 4 at the einW[4] side's
                    // left end, along that side to 5, up to 6, then to 7 and 8 at X einW[6] and
                    // back along Y 0.
                    Punkte[1].X = 0; Punkte[1].Y = 0;
                    Punkte[2].X = 0;
                    Punkte[3].X = (int)ABMax; Punkte[3].Y = (einW[13] - abstandProfilAB);
                    Punkte[4].X = (int)ABMax; Punkte[4].Y = einW[13];
                    Punkte[5].X = (int)ABMax + einW[4]; Punkte[5].Y = einW[13];
                    Punkte[6].X = (int)ABMax + einW[4];
                    Punkte[7].X = einW[6]; Punkte[7].Y = (abstandProfilCD);
                    Punkte[8].X = einW[6]; Punkte[8].Y = 0;

                    // Zeichenmaßstab über die Skalierungsvariable Maßstab bestimmen (Bild kachel in 260 x 380 pixel)
                    if (einW[13] > maßstab)  // Höhe aller Dimensionen maximieren für Maßstabsbestimmung
                    {
                        // If the length einW[13] exceeds the horizontal extent, 300 px of height
                        // sets the scale and the drawing is centred across 380 px. Example:
                        // einW[13]=400, einW[4]=200, ABMax=50 give Maßstab 0.75 and X = (int)(380
                        // − 187.5) / 2 = 96.
                        Maßstab = 300F / einW[13];
                        EndpunktprofilCD_X = ((int)(380 - (einW[4] + ABMax) * Maßstab)) / 2;
                        EndpunktprofilCD_Y = 30;
                    }
                    else
                    {
                        // maßstab and Maßstab share one field, so after this line the extent is
                        // gone and only the pixel scale remains.
                        Maßstab = 300 / maßstab;
                        EndpunktprofilCD_X = 30;
                        EndpunktprofilCD_Y = ((int)(380 - einW[13] * Maßstab)) / 2;
                    }
                    StartPunkt = new Point(EndpunktprofilCD_X, EndpunktprofilCD_Y);

                    // Label-Positions- und -textberechnung:
                    lbl_dim5.Text = "Seite a1/b1 = " + einW[6] + " x " + einW[5];
                    lbl_dim6.Text = "Seite a/b = " + einW[4] + " x " + einW[5];
                    // lbl_dim5 is centred over a span of einW[4]·Maßstab, above the top; lbl_dim6
                    // goes 10 px below the bottom, shifted right by ABMax·Maßstab.
                    lbl_dim5.Location = new Point((int)(StartPunkt.X + (einW[4] * Maßstab - lbl_dim5.Width) / 2), StartPunkt.Y - 10 - lbl_dim5.Height);
                    lbl_dim6.Location = new Point((int)(lbl_dim5.Location.X + ABMax * Maßstab), (int)(StartPunkt.Y + einW[13] * Maßstab + 10));
                    if (einW[8] < 0)
                    {
                        // For a negative offset the two label X positions are swapped, with
                        // hypotenuse holding one X during the swap.
                        hypotenuse = lbl_dim5.Location.X;
                        lbl_dim5.Location = new Point(lbl_dim6.Location.X, lbl_dim5.Location.Y);
                        lbl_dim6.Location = new Point((int)hypotenuse, lbl_dim6.Location.Y);
                    }
                    lbl_dim5.Visible = true;
                    lbl_dim6.Visible = true;
                    #endregion
                    #region
                    // Richtung und Prozess der Bogenstrahlenzeichnung
                    if (Ae.rb_rundeAusfeuhrung.Checked)
                    {
                        // For a negative offset every X is mirrored as |X − |einW[8]| − einW[6]|,
                        // and abstandProfilAB now holds the direction −1 instead of a distance.
                        // Example: |einW[8]| = 50 and einW[6] = 300 send X 300 to 50 and X 0 to
                        // 350.
                        if (einW[8] < 0)
                        {
                            for (int i = 1; i <= 8; i++) Punkte[i].X = Math.Abs(Punkte[i].X - Math.Abs(einW[8]) - einW[6]);
                            abstandProfilAB = -1;
                        }
                        else
                        {
                            abstandProfilAB = 1;
                        }
                        // The polyline starts at point 1; EndpunktprofilCD_Y still holds
                        // StartPunkt.Y from the scale step, which is where point 1 (Y 0) lies on
                        // screen.
                        hypotenuse = Punkte[1].X * Maßstab;
                        EndpunktprofilCD_X = (int)(hypotenuse + StartPunkt.X);
                        // Winkel1 is saved in hypotenuse, and the smaller side's angle is used for
                        // this arc when einW[6] is narrower.
                        hypotenuse = Winkel1;
                        if (einW[6] < einW[4]) Winkel1 = Winkel2;

                        // The arc is centred einW[6] away from point 7 at its height and starts at
                        // the outline's edge; it advances in 4° steps, so it stops at the last
                        // multiple of 4 not above the angle. Example: 20.8° gives points at 0, 4,
                        // … 20°, six segments. Points 3, 4 and 5 follow.
                        for (int a = 0; a <= Winkel1; a = a + 4)
                        {
                            // Punkt 10
                            Punkte[10].X = (int)(((Punkte[7].X - abstandProfilAB * (einW[6] * System.Math.Cos(a / 180F * PI)))) * Maßstab + StartPunkt.X);
                            Punkte[10].Y = (int)(((einW[6]) * System.Math.Sin(a / 180F * PI) + Punkte[7].Y) * Maßstab + StartPunkt.Y);
                            g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, Punkte[10].X, Punkte[10].Y);
                            EndpunktprofilCD_X = Punkte[10].X;
                            EndpunktprofilCD_Y = Punkte[10].Y;
                        }
                        // Restores Winkel1 saved before the first arc, so the choice for the
                        // second arc starts from the original value.
                        Winkel1 = hypotenuse;
                        for (int i = 2; i <= 4; i++)
                        {
                            g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, (int)(Punkte[i % 8 + 1].X * Maßstab + StartPunkt.X), (int)(Punkte[i % 8 + 1].Y * Maßstab + StartPunkt.Y));

                            EndpunktprofilCD_X = (int)(Punkte[i % 8 + 1].X * Maßstab + StartPunkt.X);
                            EndpunktprofilCD_Y = (int)(Punkte[i % 8 + 1].Y * Maßstab + StartPunkt.Y);
                        }
                        // The second arc, centred einW[4] from point 3 and rising with −sin, uses
                        // Winkel2 when einW[4] is narrower.
                        if (einW[4] < einW[6]) Winkel1 = Winkel2;
                        for (int a = 0; a <= Winkel1; a = a + 4)
                        {
                            // Punkt 10
                            Punkte[10].X = (int)(((Punkte[3].X + abstandProfilAB * (einW[4] * System.Math.Cos(a / 180F * PI)))) * Maßstab + StartPunkt.X);
                            Punkte[10].Y = (int)((-(einW[4]) * System.Math.Sin(a / 180F * PI) + Punkte[3].Y) * Maßstab + StartPunkt.Y);
                            g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, Punkte[10].X, Punkte[10].Y);
                            EndpunktprofilCD_X = Punkte[10].X;
                            EndpunktprofilCD_Y = Punkte[10].Y;
                        }
                        // Straight edges to points 7, 8 and finally 1 (8 % 8 + 1), closing the
                        // outline.
                        for (int i = 6; i <= 8; i++)
                        {
                            g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, (int)(Punkte[i % 8 + 1].X * Maßstab + StartPunkt.X), (int)(Punkte[i % 8 + 1].Y * Maßstab + StartPunkt.Y));

                            EndpunktprofilCD_X = (int)(Punkte[i % 8 + 1].X * Maßstab + StartPunkt.X);
                            EndpunktprofilCD_Y = (int)(Punkte[i % 8 + 1].Y * Maßstab + StartPunkt.Y);
                        }



                    }
                    // für runde Formen Radienausführung (unterschied zum Vorigen ist unterschiedlicher Winkelberechnungsanfang)
                    else if (Ae.rb_rundeAufuehrungRadien.Checked)
                    {
                        if (einW[8] < 0)
                        {
                            for (int i = 1; i <= 8; i++) Punkte[i].X = Math.Abs(Punkte[i].X - Math.Abs(einW[8]) - einW[6]);
                            abstandProfilAB = -1;
                        }
                        else
                        {
                            abstandProfilAB = 1;
                        }
                        // With radii, the angles are swapped when einW[4] is wider, so that each
                        // arc gets the angle of its own side.
                        if (einW[4] > einW[6])
                        {
                            hypotenuse = Winkel1;
                            Winkel1 = Winkel2;
                            Winkel2 = hypotenuse;
                        }
                        hypotenuse = Punkte[1].X * Maßstab;
                        EndpunktprofilCD_X = (int)(hypotenuse + StartPunkt.X);
                        // The arc has the shared radius ungleich but is shifted by einW[6] −
                        // ungleich, so at 0° it starts at the same edge point as in the round
                        // style and only the curvature changes.
                        for (int a = 0; a <= Winkel1; a = a + 4)
                        {
                            // Punkt 10
                            Punkte[10].X = (int)(((Punkte[7].X - (einW[6] - ungleich) * abstandProfilAB - abstandProfilAB * (ungleich * System.Math.Cos(a / 180F * PI)))) * Maßstab + StartPunkt.X);
                            Punkte[10].Y = (int)(((ungleich) * System.Math.Sin(a / 180F * PI) + Punkte[7].Y) * Maßstab + StartPunkt.Y);
                            g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, Punkte[10].X, Punkte[10].Y);
                            EndpunktprofilCD_X = Punkte[10].X;
                            EndpunktprofilCD_Y = Punkte[10].Y;
                        }
                        for (int i = 2; i <= 4; i++)
                        {
                            g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, (int)(Punkte[i % 8 + 1].X * Maßstab + StartPunkt.X), (int)(Punkte[i % 8 + 1].Y * Maßstab + StartPunkt.Y));

                            EndpunktprofilCD_X = (int)(Punkte[i % 8 + 1].X * Maßstab + StartPunkt.X);
                            EndpunktprofilCD_Y = (int)(Punkte[i % 8 + 1].Y * Maßstab + StartPunkt.Y);
                        }
                        // The second arc likewise starts at the einW[4] edge point and bends with
                        // radius ungleich through Winkel2.
                        for (int a = 0; a <= Winkel2; a = a + 4)
                        {
                            // Punkt 10
                            Punkte[10].X = (int)(((Punkte[3].X + (einW[4] - ungleich) * abstandProfilAB + abstandProfilAB * (ungleich * System.Math.Cos(a / 180F * PI)))) * Maßstab + StartPunkt.X);
                            Punkte[10].Y = (int)((-(ungleich) * System.Math.Sin(a / 180F * PI) + Punkte[3].Y) * Maßstab + StartPunkt.Y);
                            g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, Punkte[10].X, Punkte[10].Y);
                            EndpunktprofilCD_X = Punkte[10].X;
                            EndpunktprofilCD_Y = Punkte[10].Y;
                        }
                        for (int i = 6; i <= 8; i++)
                        {
                            g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, (int)(Punkte[i % 8 + 1].X * Maßstab + StartPunkt.X), (int)(Punkte[i % 8 + 1].Y * Maßstab + StartPunkt.Y));

                            EndpunktprofilCD_X = (int)(Punkte[i % 8 + 1].X * Maßstab + StartPunkt.X);
                            EndpunktprofilCD_Y = (int)(Punkte[i % 8 + 1].Y * Maßstab + StartPunkt.Y);
                        }
                    }
                    // für keine darunter befindlichen Ausführungsformen wamit auch runde T Ausführungsform R=0 mit starten soll
                    else
                    {
                        // Neither style selected: the mirrored or unmirrored points are joined
                        // straight, 1 through 8 and back to 1.
                        if (einW[8] < 0)
                        {
                            abstandProfilAB = -1;
                            for (int i = 1; i <= 8; i++) Punkte[i].X = Math.Abs(Punkte[i].X - Math.Abs(einW[8]) - einW[6]);
                        }
                        else
                        {
                            abstandProfilAB = 1;
                        }
                        hypotenuse = Punkte[1].X * Maßstab;
                        EndpunktprofilCD_X = (int)(hypotenuse + StartPunkt.X);
                        // The start is point 1 on screen, and i = 8 wraps to point 1 to close the
                        // outline.
                        for (int i = 1; i <= 8; i++)
                        {
                            g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, (int)(Punkte[i % 8 + 1].X * Maßstab + StartPunkt.X), (int)(Punkte[i % 8 + 1].Y * Maßstab + StartPunkt.Y));

                            EndpunktprofilCD_X = (int)(Punkte[i % 8 + 1].X * Maßstab + StartPunkt.X);
                            EndpunktprofilCD_Y = (int)(Punkte[i % 8 + 1].Y * Maßstab + StartPunkt.Y);
                        }
                    }
                    // Immer einzuhaltende fixe Mittelachse
                    // Profilmittellinie zeichnen
                    g.DrawLine(new Pen(Color.Black, 1), (float)(Punkte[8].X) * Maßstab + StartPunkt.X, (float)(Punkte[8].Y + 30) * Maßstab + StartPunkt.Y, (float)((Punkte[8].X - abstandProfilAB * einW[6])) * Maßstab + StartPunkt.X, (float)(Punkte[8].Y + 30) * Maßstab + StartPunkt.Y);
                    g.DrawLine(new Pen(Color.Black, 1), (float)(Punkte[4].X) * Maßstab + StartPunkt.X, (float)(Punkte[4].Y - 30) * Maßstab + StartPunkt.Y, (float)((Punkte[4].X + abstandProfilAB * einW[4])) * Maßstab + StartPunkt.X, (float)(Punkte[4].Y - 30) * Maßstab + StartPunkt.Y);
                    #endregion
                    break;

                // Offset piece seen from the side: a bottom edge rises by deltaZ1 between 30-unit
                // flat ends, and the top edges have optional corner radii einW[11] and einW[12].
                case 70:
                case 71:
                    // Etagenstück Darstellung + Bezugspunktlabel und -beschreibung verbergen
                    lbl_beschreibung.Visible = false;
                    lbl_bezugspunkt.Visible = false;

                    // Höhenversatz der beiden Anschlüsse
                    if (einW[2] == 70)
                    {
                        // Type 70 derives einW[10] so that the outlet's top matches the inlet's,
                        // leaving no height step. Type 71 keeps the typed einW[10]; for example
                        // einW[4]=200, einW[8]=100, einW[6]=150, einW[10]=100 give deltaZ1 = 50.
                        einW[10] = einW[4] + einW[8] - einW[6];
                        deltaZ1 = 0;
                    }
                    else
                        deltaZ1 = einW[4] + einW[8] - einW[6] - einW[10];

                    // Maßstabberechnung
                    if (einW[13] >= einW[4] + einW[8] && einW[13] >= einW[6] + einW[10])
                    {
                        // When the length einW[13] is the largest extent it sets the scale to 300
                        // px, and the base line is placed so the taller end is centred vertically.
                        // Example: einW[13]=600 and inlet height 300 give Maßstab 0.5 and Y =
                        // (int)(390 − (390 − 150)/2) = 270.
                        Maßstab = 300F / einW[13];
                        StartPunkt = new Point(40, 0);
                        if (!(einW[4] + einW[8] < einW[6] + einW[10]))
                            StartPunkt = new Point(StartPunkt.X, (int)(390 - (390 - (einW[4] + einW[8]) * Maßstab) / 2));
                        else
                            StartPunkt = new Point(StartPunkt.X, (int)(350 + deltaZ1 * Maßstab - (300 - (einW[6] + einW[10]) * Maßstab) / 2));
                    }
                    else if (einW[4] + einW[8] > einW[6] + einW[10])
                    {
                        // When the inlet height dominates, it sets the scale, the base sits at 350
                        // and the length is centred horizontally.
                        Maßstab = 300F / (einW[4] + einW[8]);
                        StartPunkt = new Point((int)((390 - einW[13] * Maßstab) / 2), 350);
                    }
                    else
                    {
                        // When the outlet height dominates, the base is lowered by deltaZ1 so the
                        // raised outlet still fits.
                        Maßstab = 300F / (einW[6] + einW[10]);
                        StartPunkt = new Point((int)(390 - einW[13] * Maßstab) / 2, (int)(350 + deltaZ1 * Maßstab));
                    }

                    // Unterkante zeichnen
                    g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X, StartPunkt.Y, StartPunkt.X + 30 * Maßstab, StartPunkt.Y);
                    // The bottom edge runs flat for 30 units, slopes up by deltaZ1 over einW[13] −
                    // 60, runs flat for 30, then rises einW[6] at the outlet end; screen Y
                    // subtracts, so a positive deltaZ1 goes up.
                    g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + 30 * Maßstab, StartPunkt.Y, StartPunkt.X + (einW[13] - 30) * Maßstab, StartPunkt.Y - deltaZ1 * Maßstab);
                    g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + (einW[13] - 30) * Maßstab, StartPunkt.Y - deltaZ1 * Maßstab, StartPunkt.X + einW[13] * Maßstab, StartPunkt.Y - deltaZ1 * Maßstab);
                    g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + einW[13] * Maßstab, StartPunkt.Y - deltaZ1 * Maßstab, StartPunkt.X + einW[13] * Maßstab, StartPunkt.Y - einW[6] * Maßstab - deltaZ1 * Maßstab);

                    // Oberkante Ausgangsseite mit oder ohne Radius
                    if (einW[12] > 0)
                    {
                        // With radius einW[12] the top edge returns to X einW[9]+einW[7]+einW[12],
                        // a 90°–180° arc turns up to X einW[9]+einW[7], and a vertical line climbs
                        // to height einW[10]+einW[6]. That end point is kept for the next line.
                        g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + einW[13] * Maßstab, StartPunkt.Y - einW[6] * Maßstab - deltaZ1 * Maßstab, StartPunkt.X + (einW[9] + einW[7] + einW[12]) * Maßstab, StartPunkt.Y - einW[6] * Maßstab - deltaZ1 * Maßstab);
                        g.DrawArc(new Pen(Color.Black, 2), StartPunkt.X + (einW[9] + einW[7]) * Maßstab, StartPunkt.Y - (einW[6] + 2 * einW[12] + deltaZ1) * Maßstab, 2 * einW[12] * Maßstab, 2 * einW[12] * Maßstab, 90, 90);
                        g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + (einW[9] + einW[7]) * Maßstab, StartPunkt.Y - (einW[6] + einW[12] + deltaZ1) * Maßstab, StartPunkt.X + (einW[9] + einW[7]) * Maßstab, StartPunkt.Y - (einW[10] + einW[6]) * Maßstab - deltaZ1 * Maßstab);
                        EndpunktprofilCD_X = (int)(StartPunkt.X + (einW[9] + einW[7]) * Maßstab);
                        EndpunktprofilCD_Y = (int)(StartPunkt.Y - (einW[10] + einW[6]) * Maßstab - deltaZ1 * Maßstab);
                    }
                    else
                    {
                        // Without a radius the same corner is square.
                        g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + einW[13] * Maßstab, StartPunkt.Y - einW[6] * Maßstab - deltaZ1 * Maßstab, StartPunkt.X + (einW[9] + einW[7]) * Maßstab, StartPunkt.Y - einW[6] * Maßstab - deltaZ1 * Maßstab);
                        g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + (einW[9] + einW[7]) * Maßstab, StartPunkt.Y - einW[6] * Maßstab - deltaZ1 * Maßstab, StartPunkt.X + (einW[9] + einW[7]) * Maßstab, StartPunkt.Y - (einW[10] + einW[6]) * Maßstab - deltaZ1 * Maßstab);
                        EndpunktprofilCD_X = (int)(StartPunkt.X + (einW[9] + einW[7]) * Maßstab);
                        EndpunktprofilCD_Y = (int)(StartPunkt.Y - (einW[10] + einW[6]) * Maßstab - deltaZ1 * Maßstab);
                    }

                    // Verbindung zur Eingangsseite
                    g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, StartPunkt.X + einW[9] * Maßstab, StartPunkt.Y - (einW[4] + einW[8]) * Maßstab);

                    // Oberkante Eingangsseite mit oder ohne Radius
                    if (einW[11] > 0)
                    {
                        // With radius einW[11] the inlet side drops at X einW[9] to height
                        // einW[4]+einW[11], a 0°–90° arc turns left to height einW[4], and a line
                        // runs back to X 0.
                        g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + einW[9] * Maßstab, StartPunkt.Y - (einW[4] + einW[8]) * Maßstab, StartPunkt.X + einW[9] * Maßstab, StartPunkt.Y - (einW[4] + einW[11]) * Maßstab);
                        g.DrawArc(new Pen(Color.Black, 2), StartPunkt.X + einW[9] * Maßstab - 2 * einW[11] * Maßstab, StartPunkt.Y - (einW[4] + einW[11]) * Maßstab - einW[11] * Maßstab, 2 * einW[11] * Maßstab, 2 * einW[11] * Maßstab, 0, 90);
                        g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + einW[9] * Maßstab - einW[11] * Maßstab, StartPunkt.Y - (einW[4] + einW[11]) * Maßstab + einW[11] * Maßstab, StartPunkt.X, StartPunkt.Y - (einW[4] + einW[11]) * Maßstab + einW[11] * Maßstab);
                        EndpunktprofilCD_X = StartPunkt.X;
                        EndpunktprofilCD_Y = (int)(StartPunkt.Y - (einW[4] + einW[11]) * Maßstab + einW[11] * Maßstab);
                    }
                    else
                    {
                        // Without a radius the inlet corner is square at height einW[4].
                        g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + einW[9] * Maßstab, StartPunkt.Y - (einW[4] + einW[8]) * Maßstab, StartPunkt.X + einW[9] * Maßstab, StartPunkt.Y - einW[4] * Maßstab);
                        g.DrawLine(new Pen(Color.Black, 2), StartPunkt.X + einW[9] * Maßstab, StartPunkt.Y - einW[4] * Maßstab, StartPunkt.X, StartPunkt.Y - einW[4] * Maßstab);
                        EndpunktprofilCD_X = StartPunkt.X;
                        EndpunktprofilCD_Y = (int)(StartPunkt.Y - einW[4] * Maßstab);
                    }

                    // Eingangsseite schließen
                    g.DrawLine(new Pen(Color.Black, 2), EndpunktprofilCD_X, EndpunktprofilCD_Y, StartPunkt.X, StartPunkt.Y);

                    // DimensionenBeschriftung festlegen
                    lbl_dim1.Text = einW[4] + "\n x \n" + einW[5];
                    // Only the texts change here; the four labels keep their designer positions.
                    lbl_dim2.Text = einW[6] + "\n x \n" + einW[5];
                    lbl_dim3.Text = einW[7] + " x " + einW[5];
                    lbl_dim4.Text = " L = " + einW[13];

                    // Label Sichtbarmachen
                    lbl_dim1.Visible = true;
                    lbl_dim2.Visible = true;
                    lbl_dim3.Visible = true;
                    lbl_dim4.Visible = true;
                    break;
                // Unknown numbers draw nothing and change no label.
                default: break;
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 400 × 406 panel at (12,12) that holds all labels and routes its Paint event to
        /// the drawing handler. The dimension labels start hidden and the two reference labels
        /// start visible with German text. The form is a fixed dialog without control box, centred
        /// on its parent, double-buffered, with Return handled by KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Detailansicht = new System.Windows.Forms.Panel();
            this.lbl_dim8 = new System.Windows.Forms.Label();
            this.lbl_dim7 = new System.Windows.Forms.Label();
            this.lbl_dim6 = new System.Windows.Forms.Label();
            this.lbl_dim5 = new System.Windows.Forms.Label();
            this.lbl_dim4 = new System.Windows.Forms.Label();
            this.lbl_dim3 = new System.Windows.Forms.Label();
            this.lbl_dim2 = new System.Windows.Forms.Label();
            this.lbl_dim1 = new System.Windows.Forms.Label();
            this.lbl_bezugspunkt = new System.Windows.Forms.Label();
            this.lbl_beschreibung = new System.Windows.Forms.Label();
            this.panel_Detailansicht.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Detailansicht
            // 
            this.panel_Detailansicht.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Detailansicht.Controls.Add(this.lbl_dim8);
            this.panel_Detailansicht.Controls.Add(this.lbl_dim7);
            this.panel_Detailansicht.Controls.Add(this.lbl_dim6);
            this.panel_Detailansicht.Controls.Add(this.lbl_dim5);
            this.panel_Detailansicht.Controls.Add(this.lbl_dim4);
            this.panel_Detailansicht.Controls.Add(this.lbl_dim3);
            this.panel_Detailansicht.Controls.Add(this.lbl_dim2);
            this.panel_Detailansicht.Controls.Add(this.lbl_dim1);
            this.panel_Detailansicht.Controls.Add(this.lbl_bezugspunkt);
            this.panel_Detailansicht.Controls.Add(this.lbl_beschreibung);
            this.panel_Detailansicht.Location = new System.Drawing.Point(12, 12);
            this.panel_Detailansicht.Name = "panel_Detailansicht";
            this.panel_Detailansicht.Size = new System.Drawing.Size(400, 406);
            this.panel_Detailansicht.TabIndex = 0;
            this.panel_Detailansicht.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Detailansicht_Paint);
            // 
            // lbl_dim8
            // 
            this.lbl_dim8.AutoSize = true;
            this.lbl_dim8.Location = new System.Drawing.Point(169, 211);
            this.lbl_dim8.Name = "lbl_dim8";
            this.lbl_dim8.Size = new System.Drawing.Size(62, 13);
            this.lbl_dim8.TabIndex = 9;
            this.lbl_dim8.Text = "Dimension8";
            this.lbl_dim8.Visible = false;
            // 
            // lbl_dim7
            // 
            this.lbl_dim7.AutoSize = true;
            this.lbl_dim7.Location = new System.Drawing.Point(169, 187);
            this.lbl_dim7.Name = "lbl_dim7";
            this.lbl_dim7.Size = new System.Drawing.Size(62, 13);
            this.lbl_dim7.TabIndex = 8;
            this.lbl_dim7.Text = "Dimension7";
            this.lbl_dim7.Visible = false;
            // 
            // lbl_dim6
            // 
            this.lbl_dim6.AutoSize = true;
            this.lbl_dim6.Location = new System.Drawing.Point(169, 163);
            this.lbl_dim6.Name = "lbl_dim6";
            this.lbl_dim6.Size = new System.Drawing.Size(62, 13);
            this.lbl_dim6.TabIndex = 7;
            this.lbl_dim6.Text = "Dimension6";
            this.lbl_dim6.Visible = false;
            // 
            // lbl_dim5
            // 
            this.lbl_dim5.AutoSize = true;
            this.lbl_dim5.Location = new System.Drawing.Point(169, 139);
            this.lbl_dim5.Name = "lbl_dim5";
            this.lbl_dim5.Size = new System.Drawing.Size(62, 13);
            this.lbl_dim5.TabIndex = 6;
            this.lbl_dim5.Text = "Dimension5";
            this.lbl_dim5.Visible = false;
            // 
            // lbl_dim4
            // 
            this.lbl_dim4.AutoSize = true;
            this.lbl_dim4.Location = new System.Drawing.Point(169, 381);
            this.lbl_dim4.Name = "lbl_dim4";
            this.lbl_dim4.Size = new System.Drawing.Size(62, 13);
            this.lbl_dim4.TabIndex = 5;
            this.lbl_dim4.Text = "Dimension4";
            this.lbl_dim4.Visible = false;
            // 
            // lbl_dim3
            // 
            this.lbl_dim3.AutoSize = true;
            this.lbl_dim3.Location = new System.Drawing.Point(169, 13);
            this.lbl_dim3.Name = "lbl_dim3";
            this.lbl_dim3.Size = new System.Drawing.Size(62, 13);
            this.lbl_dim3.TabIndex = 4;
            this.lbl_dim3.Text = "Dimension3";
            this.lbl_dim3.Visible = false;
            // 
            // lbl_dim2
            // 
            this.lbl_dim2.AutoSize = true;
            this.lbl_dim2.Location = new System.Drawing.Point(353, 187);
            this.lbl_dim2.Name = "lbl_dim2";
            this.lbl_dim2.Size = new System.Drawing.Size(62, 13);
            this.lbl_dim2.TabIndex = 3;
            this.lbl_dim2.Text = "Dimension2";
            this.lbl_dim2.Visible = false;
            // 
            // lbl_dim1
            // 
            this.lbl_dim1.AutoSize = true;
            this.lbl_dim1.Location = new System.Drawing.Point(3, 187);
            this.lbl_dim1.Name = "lbl_dim1";
            this.lbl_dim1.Size = new System.Drawing.Size(62, 13);
            this.lbl_dim1.TabIndex = 2;
            this.lbl_dim1.Text = "Dimension1";
            this.lbl_dim1.Visible = false;
            // 
            // lbl_bezugspunkt
            // 
            this.lbl_bezugspunkt.AutoSize = true;
            this.lbl_bezugspunkt.Location = new System.Drawing.Point(259, 363);
            this.lbl_bezugspunkt.Name = "lbl_bezugspunkt";
            this.lbl_bezugspunkt.Size = new System.Drawing.Size(69, 13);
            this.lbl_bezugspunkt.TabIndex = 1;
            this.lbl_bezugspunkt.Text = "Bezugspunkt";
            // 
            // lbl_beschreibung
            // 
            this.lbl_beschreibung.AutoSize = true;
            this.lbl_beschreibung.Location = new System.Drawing.Point(259, 381);
            this.lbl_beschreibung.Name = "lbl_beschreibung";
            this.lbl_beschreibung.Size = new System.Drawing.Size(118, 13);
            this.lbl_beschreibung.TabIndex = 0;
            this.lbl_beschreibung.Text = "gemäß ÖNORM H6015";
            // 
            // Detailansicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Yellow;
            this.ClientSize = new System.Drawing.Size(422, 429);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Detailansicht);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Detailansicht";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detailansicht";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Detailansicht_KeyDown);
            this.panel_Detailansicht.ResumeLayout(false);
            this.panel_Detailansicht.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
