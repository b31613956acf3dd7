using System;
using System.Collections;

namespace MidaFen
{
    /// <summary>
    /// Calculations for one order position: the sheet thickness and the norm flanges from the
    /// order's norms, the areas, pipe lengths, flange corners and part type per billing norm, the
    /// flange deduction and the two standard-duct checks. One instance serves one order; the
    /// result properties hold the values of the last call and are read by the caller right after
    /// it.
    ///
    /// Dimensions are in mm as entered (dim1 to dim10 = A, B, A1, B1, E, F, N, R1, R2, L, the
    /// order of Artikeleingabe's text boxes that Detailansicht draws). Areas are m² per piece,
    /// lengths m per piece; the callers multiply them by Anzahl.
    ///
    /// Part geometry per article number, as Detailansicht draws it, Produktion cuts it and the
    /// imports fill it:
    /// - 1, 3: cover plate A x B (Deckel, end plate).
    /// - 2, 8, 10, 11 and every other number from 1 to 89 not named here: straight piece A x B,
    ///   length L.
    /// - 20, 21: bend with the ends A x B and A1 x B (20: A1 = A), straight legs E and F, inner
    ///   radius R1; L is the bend angle in degrees (Produktion: "For elbows L is the angle").
    /// - 22: knee piece, as 20/21 but with a square outer corner (Detailansicht).
    /// - 40, 41, 43: transition A x B to A1 x B1 over L; the second end sits E and F to the
    ///   left/top of the first (offsets right A + E - A1, left -E, top -F, bottom B + F - B1 in
    ///   Produktion); 40 is centred, E = (A1 - A)/2 and F = (B1 - B)/2.
    /// - 50, 51: transition A x B to round, diameter A1, over L, plus the 100 mm round stub that
    ///   Detailansicht adds to L; 50 is centred, E = (A1 - A)/2 and F = (A1 - B)/2.
    /// - 60, 61: offset piece (Etage) A x B to A1 x B (60: A1 = A) over L, offset E.
    /// - 70, 71: T-piece, main run A x B to A1 x B over L, branch B1 x B rising E above the inlet
    ///   and N above the outlet, F from the inlet, fillet radii R1 and R2 (70: N = A + E - A1).
    /// - 100 to 7999: round parts (the own parts from 100 to 7999 of the CSV import; pipes 115
    ///   and 5112, spiral fittings), diameter A (second diameter B where given), length L.
    /// - Anything else (90 to 99, the bought-in ranges from 8000 on, non-numeric numbers): no
    ///   own sheet, so no thickness, flanges, areas or type.
    /// A zero A1 or B1 means the second end has the size of the first, as the profile surcharge
    /// code in DruckStueckliste and Rechnungskonzept reads it.
    /// </summary>
    public class Berechnungen
    {
        private Hauptfenster hf;
        /// <summary>
        /// Name of the order's rectangular sheet norm. blechstaerke falls back to this norm when
        /// it is handed none.
        /// </summary>
        private string blechnormEckig;

        private string aB = "";
        private string cD = "";
        private string c2B = "";
        private string profilabhebung1 = "";
        private string profilabhebung2 = "";
        private int ecken1t;
        private int ecken2t;
        private decimal m2Berechnung;
        private decimal m2BerechnungOEN;
        private decimal m2BerechnungDIN;
        private decimal m2BerechnungM76;
        private decimal m2Isol;
        private decimal m2IsolOEN;
        private decimal m2IsolDIN;
        private decimal m2IsolM76;
        private decimal lfmRohr;
        private decimal lfmRohrIsol;
        private int formstueck;
        private int formstueckOEN;
        private int formstueckDIN;
        private int formstueckM76;

        /// <summary>
        /// Part types written to Artikel.Typ, TypOEN6015, TypDIN18379 and TypM7615. The numbers
        /// fit the queries that read typ: own parts with types 1 to 3 are billed by area and
        /// left out of the piece lists (Rechnungskonzept), fittings are counted with type 1
        /// (Auswertung), and 0 is the type of parts without an own area.
        /// </summary>
        private const int KEIN_EIGENES_TEIL = 0;
        private const int FORMSTUECK = 1;
        private const int LUFTLEITUNG = 2;
        private const int RUNDTEIL = 3;

        /// <summary>
        /// Round stub that Detailansicht adds to the length of the articles 50 and 51.
        /// </summary>
        private const int SPIRO_STUTZEN = 100;

        public Berechnungen(Hauptfenster hf, string blechnormEckig)
        {
            this.hf = hf;
            this.blechnormEckig = blechnormEckig;
        }

        #region Ergebnisse

        /// <summary>
        /// Norm flange of the first end (side a/b).
        /// </summary>
        public string AB
        {
            get { return aB; }
        }
        /// <summary>
        /// Norm flange of the second end (side c/d).
        /// </summary>
        public string CD
        {
            get { return cD; }
        }
        /// <summary>
        /// Norm flange of the third end, B1 x B (the branch of a T-piece).
        /// </summary>
        public string C2B
        {
            get { return c2B; }
        }
        public string Profilabhebung1
        {
            get { return profilabhebung1; }
        }
        public string Profilabhebung2
        {
            get { return profilabhebung2; }
        }
        /// <summary>
        /// Flange frame corners per piece for the 20 profiles (AGL-20, P20, P20-PS).
        /// </summary>
        public int Ecken1t
        {
            get { return ecken1t; }
        }
        /// <summary>
        /// Flange frame corners per piece for the 30 and 40 profiles (AGL-30, P30, P30-PS, P40,
        /// P40-PS).
        /// </summary>
        public int Ecken2t
        {
            get { return ecken2t; }
        }
        /// <summary>
        /// Area per piece by the norm handed to m2NormBerechnung.
        /// </summary>
        public decimal M2Berechnung
        {
            get { return m2Berechnung; }
        }
        public decimal M2BerechnungOEN
        {
            get { return m2BerechnungOEN; }
        }
        public decimal M2BerechnungDIN
        {
            get { return m2BerechnungDIN; }
        }
        public decimal M2BerechnungM76
        {
            get { return m2BerechnungM76; }
        }
        public decimal M2Isol
        {
            get { return m2Isol; }
        }
        public decimal M2IsolOEN
        {
            get { return m2IsolOEN; }
        }
        public decimal M2IsolDIN
        {
            get { return m2IsolDIN; }
        }
        public decimal M2IsolM76
        {
            get { return m2IsolM76; }
        }
        /// <summary>
        /// Pipe length in m per piece of a round part.
        /// </summary>
        public decimal LfmRohr
        {
            get { return lfmRohr; }
        }
        public decimal LfmRohrIsol
        {
            get { return lfmRohrIsol; }
        }
        public int Formstueck
        {
            get { return formstueck; }
        }
        public int FormstueckOEN
        {
            get { return formstueckOEN; }
        }
        public int FormstueckDIN
        {
            get { return formstueckDIN; }
        }
        public int FormstueckM76
        {
            get { return formstueckM76; }
        }

        #endregion

        #region Blechstärke

        /// <summary>
        /// Sheet thickness of the part, formatted "0.00" in the current culture, so that
        /// decimal.Parse reads it back. The norm ranges are in ascending order as normenInit and
        /// Normen.ini build them; the first range whose side length is at least the part's
        /// largest side gives the thickness (a range reaches up to and including its side
        /// length). Rectangular parts use the rectangular norm with the largest of A, B, A1 and
        /// B1; round parts the round norm with the larger diameter. A part outside every range,
        /// without a norm or without an own sheet gives "0,00", the value the lists treat as
        /// "no sheet".
        /// </summary>
        public string blechstaerke(Artikel artikel, Blechnorm blechnorm, BlechnormRohr blechnormRohr)
        {
            int nr = artikelnummer(artikel);
            float staerke = 0;

            if (istEckig(nr))
            {
                if (blechnorm == null)
                    blechnorm = hf.getBlechnormEckig(blechnormEckig);
                if (blechnorm != null)
                    staerke = staerkeZuSeite(blechnorm.Bereiche, Math.Max(Math.Max(artikel.A, artikel.B), Math.Max(artikel.A1, artikel.B1)));
            }
            else if (istRund(nr))
            {
                if (blechnormRohr != null)
                    staerke = staerkeZuSeite(blechnormRohr.Bereiche, Math.Max(artikel.A, artikel.B));
            }
            // The float goes through decimal so that 0.7f prints as 0,70 and not 0,699999988.
            return ((decimal)staerke).ToString("0.00");
        }

        private float staerkeZuSeite(ArrayList bereiche, int seite)
        {
            foreach (BlechnormBereich bereich in bereiche)
            {
                if (seite <= bereich.Seitenlaenge)
                    return bereich.Staerke;
            }
            return 0;
        }

        #endregion

        #region Flansche

        /// <summary>
        /// Sets the norm flanges AB, CD and C2B and the profile lifts of the first and second end.
        /// The flange for an end is the first range of the norm whose side length is at least the
        /// larger side of that end, as the flange rules of the imports read it ("both A and B up
        /// to 1000 give P20"). The end sizes follow the profile list: the first end is A x B; the
        /// second A1 x B for 21, 22, 61, 70 and 71, A1 x B1 for all others (a zero A1 or B1
        /// taken as A or B), round A1 for 50 and 51; the third B1 x B. Round ends take the round
        /// flange norm.
        /// The lifts are those Produktion uses per flange (AGL 35, P20 30, P30 and P40 40, others
        /// 30); a round end has no lift (0), as in Produktion for 50 and 51.
        /// </summary>
        public void flansche(Artikel artikel, Flanschnorm flanschnorm, FlanschnormRohr flanschnormRohr)
        {
            int nr = artikelnummer(artikel);
            ArrayList eckig = flanschnorm != null ? flanschnorm.Bereiche : null;
            ArrayList rund = flanschnormRohr != null ? flanschnormRohr.Bereiche : null;

            aB = "";
            cD = "";
            c2B = "";
            profilabhebung1 = "0";
            profilabhebung2 = "0";

            if (istEckig(nr))
            {
                aB = flanschZuSeite(eckig, Math.Max(artikel.A, artikel.B));
                if (nr == 50 || nr == 51)
                    cD = flanschZuSeite(rund, artikel.A1);
                else if (nr == 21 || nr == 22 || nr == 61 || nr == 70 || nr == 71)
                    cD = flanschZuSeite(eckig, Math.Max(a1(artikel), artikel.B));
                else
                    cD = flanschZuSeite(eckig, Math.Max(a1(artikel), b1(artikel)));
                c2B = flanschZuSeite(eckig, Math.Max(artikel.B1, artikel.B));

                profilabhebung1 = abhebungZuFlansch(aB);
                if (nr == 50 || nr == 51)
                    profilabhebung2 = "0";
                else
                    profilabhebung2 = abhebungZuFlansch(cD);
            }
            else if (istRund(nr))
            {
                // Round parts: first end diameter A, the others the second diameter B where there
                // is one. Round ends have no profile lift.
                aB = flanschZuSeite(rund, artikel.A);
                cD = flanschZuSeite(rund, artikel.B > 0 ? artikel.B : artikel.A);
                c2B = cD;
            }
        }

        private string flanschZuSeite(ArrayList bereiche, int seite)
        {
            if (bereiche == null)
                return "";
            foreach (FlanschnormBereich bereich in bereiche)
            {
                if (seite <= bereich.Seitenlaenge)
                    return bereich.Flansch;
            }
            return "";
        }

        private string abhebungZuFlansch(string flansch)
        {
            switch (flansch)
            {
                case "AGL-20":
                case "AGL-30":
                    return "35";
                case "P20":
                case "P20-PS":
                    return "30";
                case "P30":
                case "P30-PS":
                case "P40":
                case "P40-PS":
                    return "40";
                default:
                    return "30";
            }
        }

        /// <summary>
        /// Flange deduction in mm that turns an ordered length into the standard length: 105 when
        /// both ends carry 20-class connections (AGL-20, or P20-PS against AD(1)), 160 when they
        /// carry 30-class ones (AGL-30, or P30-PS/P40-PS against AD(1)), otherwise 0. Same rule as
        /// DruckStueckliste.flanschAbzug; the 160 case is tested last and wins.
        /// </summary>
        public int flanschAbzug(string flanscha1b1, string flanscha2b2)
        {
            int abzug = 0;
            if ((flanscha1b1 == "AGL-20" || flanscha2b2 == "AGL-20") ||
                (flanscha1b1 == "P20-PS" && flanscha2b2 == "AD(1)") ||
                (flanscha1b1 == "AD(1)" && flanscha2b2 == "P20-PS"))
            {
                if ((flanscha1b1 == "AGL-20" || flanscha1b1 == "P20-PS" || flanscha1b1 == "P30-PS" || flanscha1b1 == "P40-PS" || flanscha1b1 == "AD(1)") &&
                    (flanscha2b2 == "AGL-20" || flanscha2b2 == "P20-PS" || flanscha2b2 == "P30-PS" || flanscha2b2 == "P40-PS" || flanscha2b2 == "AD(1)"))
                {
                    abzug = 105;
                }
            }
            if ((flanscha1b1 == "AGL-30" || flanscha2b2 == "AGL-30") ||
                ((flanscha1b1 == "P30-PS" || flanscha1b1 == "P40-PS") && flanscha2b2 == "AD(1)") ||
                ((flanscha2b2 == "P30-PS" || flanscha2b2 == "P40-PS") && flanscha1b1 == "AD(1)"))
            {
                if ((flanscha1b1 == "AGL-30" || flanscha1b1 == "P20-PS" || flanscha1b1 == "P30-PS" || flanscha1b1 == "P40-PS" || flanscha1b1 == "AD(1)") &&
                    (flanscha2b2 == "AGL-30" || flanscha2b2 == "P20-PS" || flanscha2b2 == "P30-PS" || flanscha2b2 == "P40-PS" || flanscha2b2 == "AD(1)"))
                {
                    abzug = 160;
                }
            }
            return abzug;
        }

        #endregion

        #region Standardkanal

        /// <summary>
        /// Standard duct by the ÖNORM limits that the lists use for straight ducts: article 10 or
        /// 11, both sides at least 200, perimeter above 800, a flange deduction, and thickness
        /// and length plus deduction equal to one of the six standard pairs (Normen.ini
        /// [FIRMAC-Stärken]/[FIRMAC-Längen]). Same rule as DruckStueckliste.checkStandardDuct.
        /// </summary>
        public bool checkStandardDuctOENORM(Artikel artikel)
        {
            bool standard = false;
            if (artikel.ArtikelNr == "10" || artikel.ArtikelNr == "11")
            {
                int abzug = flanschAbzug(artikel.Flanscha1b1, artikel.Flanscha2b2);
                if (artikel.A >= 200 && artikel.B >= 200 && (artikel.A + artikel.B) * 2 > 800 && abzug != 0)
                    standard = istStandardpaar(artikel, abzug);
            }
            return standard;
        }

        /// <summary>
        /// Standard duct for the FIRMAC duct line: article 10 or 11, both sides at least 130 and
        /// A + B at least 300 (perimeter 600), a flange deduction, and a standard thickness and
        /// length pair as above. The limits are those of Produktion ("Kanäle ab 130mm
        /// Seitenlänge und mind. 600mm Umfang") and of the Fertigungsliste standard duct filter.
        /// </summary>
        public bool checkStandardDuctFIRMAC(Artikel artikel)
        {
            bool standard = false;
            if (artikel.ArtikelNr == "10" || artikel.ArtikelNr == "11")
            {
                int abzug = flanschAbzug(artikel.Flanscha1b1, artikel.Flanscha2b2);
                if (artikel.A >= 130 && artikel.B >= 130 && (artikel.A + artikel.B) >= 300 && abzug != 0)
                    standard = istStandardpaar(artikel, abzug);
            }
            return standard;
        }

        /// <summary>
        /// StandardStaerken and StandardLaengen are read as six pairs by index, compared as text:
        /// the thickness formatted "0.00" in the current culture, the length as L plus the flange
        /// deduction (L = 1395 with 105 must match "1500").
        /// </summary>
        private bool istStandardpaar(Artikel artikel, int abzug)
        {
            for (int i = 0; i <= 5; i++)
            {
                if (hf.StandardStaerken[i].ToString() == decimal.Parse(artikel.Blechstaerke.ToString()).ToString("0.00") &&
                    hf.StandardLaengen[i].ToString() == (artikel.L + abzug).ToString())
                    return true;
            }
            return false;
        }

        #endregion

        #region Flächen nach Norm

        /// <summary>
        /// Computes per piece the area by each of the three billing norms, the insulation areas,
        /// the pipe lengths, the flange corners and the part type, and picks M2Berechnung,
        /// M2Isol and Formstueck by the norm code aktNorm (Hauptfenster.AktNorm, Auftrag.Prodnorm):
        /// 8 = DIN 18379:2010-04, 2 = ÖNORM M7615, every other code (7 = ÖNORM H6015 Stand
        /// 01-07-2006, the default, and 1 = its 2001 edition) = ÖNORM H6015.
        ///
        /// The code names the norms but holds no rule that sets them apart, so the three areas
        /// rest on three plain ways of measuring a part from the same input ("Eingabe lt.
        /// ÖNORM"); straight pieces and plates come out equal in all three:
        /// - ÖNORM H6015: perimeter times length along the axis; where the two ends differ, the
        ///   mean of their perimeters; a branch adds its own perimeter times its mean height.
        /// - DIN 18379: the largest perimeter of the part times its longest wall (outer bend,
        ///   longest slanted wall), a branch adds its perimeter times its larger height.
        /// - ÖNORM M7615: the developed sheet surface, the sum of the walls (for the rectangle to
        ///   round transition, the mean perimeter along the slanted axis).
        /// Insulation covers the part's surface, so each insulation area equals the area of the
        /// same norm when Isolierung is not 0 (positive outside, negative inside) and is 0
        /// otherwise; LfmRohrIsol likewise equals LfmRohr.
        ///
        /// Part type (same in all three norms, the only rule the code gives): articles 10 and 11
        /// with both sides at least 200, a perimeter above 800 and R1 not 1 are straight ducts
        /// (Rechnungskonzept, Auswertung, Fertigungsliste); every other own rectangular part is a
        /// fitting; round parts have their own type.
        /// </summary>
        public void m2NormBerechnung(Artikel artikel, int aktNorm)
        {
            int nr = artikelnummer(artikel);
            Flaechen f = new Flaechen();
            int typ = KEIN_EIGENES_TEIL;

            lfmRohr = 0;
            ecken1t = 0;
            ecken2t = 0;

            if (istEckig(nr))
            {
                switch (nr)
                {
                    case 1:
                    case 3:
                        f = platte(artikel.A, artikel.B);
                        break;
                    case 20:
                        f = bogen(artikel.A, artikel.A, artikel.B, artikel.E, artikel.F, artikel.R1, artikel.L);
                        break;
                    case 21:
                        f = bogen(artikel.A, a1(artikel), artikel.B, artikel.E, artikel.F, artikel.R1, artikel.L);
                        break;
                    case 22:
                        f = knie(artikel.A, a1(artikel), artikel.B, artikel.E, artikel.F, artikel.R1, artikel.L);
                        break;
                    case 40:
                        // Centred: the stored E and F are replaced by half the width differences,
                        // as Produktion and Detailansicht do.
                        f = uebergang(artikel.A, artikel.B, a1(artikel), b1(artikel), (a1(artikel) - artikel.A) / 2, (b1(artikel) - artikel.B) / 2, artikel.L);
                        break;
                    case 41:
                    case 43:
                        f = uebergang(artikel.A, artikel.B, a1(artikel), b1(artikel), artikel.E, artikel.F, artikel.L);
                        break;
                    case 50:
                        f = spiroUebergang(artikel.A, artikel.B, artikel.A1, (artikel.A1 - artikel.A) / 2, (artikel.A1 - artikel.B) / 2, artikel.L);
                        break;
                    case 51:
                        f = spiroUebergang(artikel.A, artikel.B, artikel.A1, artikel.E, artikel.F, artikel.L);
                        break;
                    case 60:
                        f = uebergang(artikel.A, artikel.B, artikel.A, artikel.B, artikel.E, 0, artikel.L);
                        break;
                    case 61:
                        f = uebergang(artikel.A, artikel.B, a1(artikel), artikel.B, artikel.E, 0, artikel.L);
                        break;
                    case 70:
                    case 71:
                        f = tStueck(artikel, nr);
                        break;
                    default:
                        f = gerade(2 * (artikel.A + artikel.B), artikel.L);
                        break;
                }

                if ((nr == 10 || nr == 11) && artikel.A >= 200 && artikel.B >= 200 && (artikel.A + artikel.B) * 2 > 800 && artikel.R1 != 1)
                    typ = LUFTLEITUNG;
                else
                    typ = FORMSTUECK;

                zaehleEcken(artikel.Flanscha1b1);
                if (nr != 50 && nr != 51)
                    zaehleEcken(artikel.Flanscha2b2);
                if (nr == 70 || nr == 71)
                    zaehleEcken(artikel.Flanscha3b3);
            }
            else if (istRund(nr))
            {
                // Round part: cylinder of diameter A (mean of A and B where a second diameter is
                // given) and length L; the length is also its pipe length in m.
                double d = artikel.B > 0 ? (artikel.A + artikel.B) / 2.0 : artikel.A;
                f = gerade(Math.PI * d, artikel.L);
                lfmRohr = (decimal)artikel.L / 1000;
                typ = RUNDTEIL;
            }

            m2BerechnungOEN = m2(f.Oen);
            m2BerechnungDIN = m2(f.Din);
            m2BerechnungM76 = m2(f.M76);
            formstueckOEN = typ;
            formstueckDIN = typ;
            formstueckM76 = typ;

            if (artikel.Isolierung != 0)
            {
                m2IsolOEN = m2BerechnungOEN;
                m2IsolDIN = m2BerechnungDIN;
                m2IsolM76 = m2BerechnungM76;
                lfmRohrIsol = lfmRohr;
            }
            else
            {
                m2IsolOEN = 0;
                m2IsolDIN = 0;
                m2IsolM76 = 0;
                lfmRohrIsol = 0;
            }

            switch (aktNorm)
            {
                case 8:
                    m2Berechnung = m2BerechnungDIN;
                    m2Isol = m2IsolDIN;
                    formstueck = formstueckDIN;
                    break;
                case 2:
                    m2Berechnung = m2BerechnungM76;
                    m2Isol = m2IsolM76;
                    formstueck = formstueckM76;
                    break;
                default:
                    m2Berechnung = m2BerechnungOEN;
                    m2Isol = m2IsolOEN;
                    formstueck = formstueckOEN;
                    break;
            }
        }

        /// <summary>
        /// A rectangular flange frame has four corners. They are counted per piece by profile
        /// class, the classes the profile list uses for the corner screws (20 profiles M8, the
        /// others M10); other connections (Glatt, ZU, AD, wie MI/MA) have no frame.
        /// </summary>
        private void zaehleEcken(string flansch)
        {
            switch (flansch)
            {
                case "AGL-20":
                case "P20":
                case "P20-PS":
                    ecken1t += 4;
                    break;
                case "AGL-30":
                case "P30":
                case "P30-PS":
                case "P40":
                case "P40-PS":
                    ecken2t += 4;
                    break;
            }
        }

        /// <summary>
        /// Areas in mm² by ÖNORM H6015, DIN 18379 and ÖNORM M7615.
        /// </summary>
        private struct Flaechen
        {
            public double Oen;
            public double Din;
            public double M76;

            public Flaechen(double oen, double din, double m76)
            {
                Oen = oen;
                Din = din;
                M76 = m76;
            }
        }

        /// <summary>
        /// Plate A x B: one surface, the same in every norm.
        /// </summary>
        private Flaechen platte(int a, int b)
        {
            double s = (double)a * b;
            return new Flaechen(s, s, s);
        }

        /// <summary>
        /// Straight piece: perimeter times length in every norm.
        /// </summary>
        private Flaechen gerade(double umfang, int l)
        {
            double s = umfang * l;
            return new Flaechen(s, s, s);
        }

        /// <summary>
        /// Bend through the angle winkel (degrees) with inner radius r, legs e and f, widths a
        /// and a1 at the ends (their mean w along the bend) and depth b. The axis runs through
        /// the middle of the width, e + f + angle x (r + w/2); the outer wall e + f + angle x
        /// (r + w). The sheet is two cheeks, each w x (e + f) plus the ring sector between r and
        /// r + w, and the inner and outer wall of depth b.
        /// </summary>
        private Flaechen bogen(int a, int a1, int b, int e, int f, int r, int winkel)
        {
            double w = (a + a1) / 2.0;
            double bogenmass = winkel * Math.PI / 180;
            double achse = e + f + bogenmass * (r + w / 2);
            double aussen = e + f + bogenmass * (r + w);
            double innen = e + f + bogenmass * r;
            double u1 = 2.0 * (a + b);
            double u2 = 2.0 * (a1 + b);
            double wange = w * (e + f) + bogenmass / 2 * ((r + w) * (r + w) - (double)r * r);
            return new Flaechen((u1 + u2) / 2 * achse,
                                Math.Max(u1, u2) * aussen,
                                2 * wange + b * (innen + aussen));
        }

        /// <summary>
        /// Knee piece: inner wall as the bend, outer wall with a square corner, so the axis and
        /// the outer wall meet at the corner: each reaches tan(angle/2) x its radius beyond the
        /// legs on both sides. The cheek is the bend cheek with the corner filled in.
        /// </summary>
        private Flaechen knie(int a, int a1, int b, int e, int f, int r, int winkel)
        {
            double w = (a + a1) / 2.0;
            double bogenmass = winkel * Math.PI / 180;
            double t = Math.Tan(bogenmass / 2);
            double achse = e + f + 2 * (r + w / 2) * t;
            double aussen = e + f + 2 * (r + w) * t;
            double innen = e + f + bogenmass * r;
            double u1 = 2.0 * (a + b);
            double u2 = 2.0 * (a1 + b);
            double wange = w * (e + f) + (r + w) * (r + w) * t - bogenmass / 2 * r * r;
            return new Flaechen((u1 + u2) / 2 * achse,
                                Math.Max(u1, u2) * aussen,
                                2 * wange + b * (innen + aussen));
        }

        /// <summary>
        /// Transition from a x b to a1 x b1 over l, the second end shifted by e and f (offsets as
        /// in Produktion: left -e, right a + e - a1, top -f, bottom b + f - b1). Each wall is a
        /// trapezoid: its two parallel edges times the slanted distance between them. The axis
        /// joins the centres of the two ends. Also the offset piece (Etage), with b1 = b, f = 0.
        /// </summary>
        private Flaechen uebergang(int a, int b, int a1, int b1, int e, int f, int l)
        {
            double links = hypotenuse(l, e);
            double rechts = hypotenuse(l, a + e - a1);
            double oben = hypotenuse(l, f);
            double unten = hypotenuse(l, b + f - b1);
            double dx = a1 / 2.0 - e - a / 2.0;
            double dy = b1 / 2.0 - f - b / 2.0;
            double achse = Math.Sqrt((double)l * l + dx * dx + dy * dy);
            double u1 = 2.0 * (a + b);
            double u2 = 2.0 * (a1 + b1);
            return new Flaechen((u1 + u2) / 2 * achse,
                                Math.Max(u1, u2) * Math.Max(Math.Max(links, rechts), Math.Max(oben, unten)),
                                (b + b1) / 2.0 * (links + rechts) + (a + a1) / 2.0 * (oben + unten));
        }

        /// <summary>
        /// Transition from a x b to the round end d over l (placed like a d x d end), plus the
        /// round stub of 100 mm. The warped surface is taken as mean perimeter times axis in
        /// ÖNORM H6015 and ÖNORM M7615.
        /// </summary>
        private Flaechen spiroUebergang(int a, int b, int d, int e, int f, int l)
        {
            double dx = d / 2.0 - e - a / 2.0;
            double dy = d / 2.0 - f - b / 2.0;
            double achse = Math.Sqrt((double)l * l + dx * dx + dy * dy);
            double wand = Math.Max(Math.Max(hypotenuse(l, e), hypotenuse(l, a + e - d)), Math.Max(hypotenuse(l, f), hypotenuse(l, b + f - d)));
            double u1 = 2.0 * (a + b);
            double u2 = Math.PI * d;
            double stutzen = u2 * SPIRO_STUTZEN;
            return new Flaechen((u1 + u2) / 2 * achse + stutzen,
                                Math.Max(u1, u2) * wand + stutzen,
                                (u1 + u2) / 2 * achse + stutzen);
        }

        /// <summary>
        /// T-piece: main run a x b to a1 x b over l, branch b1 x b between f and f + b1 from the
        /// inlet, its top e above the inlet and n above the outlet (article 70 and a stored n of
        /// 0: n = a + e - a1, as in Produktion and Fertigungsliste). Sheet: two cheeks (inlet
        /// part, branch, outlet part, the fillets r1 and r2 adding r² x (1 - π/4) each), the
        /// bottom wall l and the upper walls around the branch, all of depth b.
        /// </summary>
        private Flaechen tStueck(Artikel artikel, int nr)
        {
            int a = artikel.A;
            int b = artikel.B;
            int a1 = this.a1(artikel);
            int b1 = artikel.B1;
            int e = artikel.E;
            int f = artikel.F;
            int l = artikel.L;
            int r1 = artikel.R1;
            int r2 = artikel.R2;
            int n = (nr == 70 || artikel.N == 0) ? a + e - a1 : artikel.N;

            double u1 = 2.0 * (a + b);
            double u2 = 2.0 * (a1 + b);
            double u3 = 2.0 * (b1 + b);
            double ausrundung = ((double)r1 * r1 + (double)r2 * r2) * (1 - Math.PI / 4);
            double wange = (double)a * f + b1 * ((a + e) + (a1 + n)) / 2.0 + (double)a1 * (l - f - b1) + ausrundung;
            double waende = l + (f - r1) + Math.PI / 2 * r1 + (e - r1) + (n - r2) + Math.PI / 2 * r2 + (l - f - b1 - r2);
            return new Flaechen((u1 + u2) / 2 * l + u3 * (e + n) / 2.0,
                                Math.Max(Math.Max(u1, u2), u3) * l + u3 * Math.Max(e, n),
                                2 * wange + b * waende);
        }

        private double hypotenuse(int l, int versatz)
        {
            return Math.Sqrt((double)l * l + (double)versatz * versatz);
        }

        /// <summary>
        /// mm² to m², 4 decimals (the callers round the total of Anzahl pieces to 2).
        /// </summary>
        private decimal m2(double mm2)
        {
            return Math.Round((decimal)(mm2 / 1000000), 4);
        }

        #endregion

        #region Artikel

        private int artikelnummer(Artikel artikel)
        {
            int nr;
            if (artikel.ArtikelNr == null || !int.TryParse(artikel.ArtikelNr.Trim(), out nr))
                return -1;
            return nr;
        }

        /// <summary>
        /// Own rectangular parts: 1 to 89 (90 and up are not mapped as own parts in
        /// mappeEigeneArtikel).
        /// </summary>
        private bool istEckig(int nr)
        {
            return nr >= 1 && nr <= 89;
        }

        /// <summary>
        /// Own round parts: 100 to 7999, the own parts of the CSV import beyond the rectangular
        /// ones.
        /// </summary>
        private bool istRund(int nr)
        {
            return nr >= 100 && nr <= 7999;
        }

        private int a1(Artikel artikel)
        {
            return artikel.A1 != 0 ? artikel.A1 : artikel.A;
        }

        private int b1(Artikel artikel)
        {
            return artikel.B1 != 0 ? artikel.B1 : artikel.B;
        }

        #endregion
    }
}
