/*
 * Unit tests for Berechnungen: sheet thickness per norm, flange names and profile lift per duct
 * end, surface areas per area norm, frame corner counts, flange deduction, and the two
 * standard-duct checks. Each test builds an Artikel through the helper and calls one Berechnungen
 * method. It then reads the results from properties of the same instance. Where a test calls a
 * method twice, it relies on the second call replacing every result of the first. Expected
 * decimals are written invariantly and parsed with Zahl, while texts produced by the code follow
 * de-AT.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Threading;
using MidaFen;
using Xunit;

namespace MidaFen.Tests
{
    /// <summary>
    /// Berechnungen reads from the main window only its norm lists (through getBlechnormEckig)
    /// and StandardStaerken/StandardLaengen. The main window's constructor needs the database and
    /// MK2.ini, so these tests take an uninitialised Hauptfenster, give it empty lists and let
    /// normenInit fill them with the built-in norms, as it does for a non-SQL database. The
    /// program runs under de_AT, so the thickness texts are German numbers.
    /// </summary>
    public class BerechnungenTests : IDisposable
    {
        /// <summary>
        /// Culture of the thread before the test, put back in Dispose.
        /// </summary>
        private readonly CultureInfo vorher;
        private readonly Hauptfenster hf;
        private readonly Berechnungen berech;

        public BerechnungenTests()
        {
            vorher = Thread.CurrentThread.CurrentCulture;
            // Under de-AT, decimal.Parse reads "0,70" and "0.00" formats as "0,70", which is what
            // the thickness assertions compare against.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");

            // GetUninitializedObject runs no constructor and no field initialiser, so every list
            // that normenInit and Berechnungen touch is assigned below.
            hf = (Hauptfenster)FormatterServices.GetUninitializedObject(typeof(Hauptfenster));
            // The window was never constructed, so its finalizer is suppressed and never runs on
            // those unset fields.
            GC.SuppressFinalize(hf);
            hf.Blechnormen = new ArrayList();
            hf.BlechnormenRohr = new ArrayList();
            hf.Flanschnormen = new ArrayList();
            hf.FlanschnormenRohr = new ArrayList();
            hf.Flanschliste = new ArrayList();
            hf.StandardLaengen = new ArrayList();
            hf.StandardStaerken = new ArrayList();
            hf.DatenbankTyp = "Access";
            hf.normenInit();

            // "Niederdruck AGL" is the order's norm, which blechstaerke falls back to when it is
            // given no norm.
            berech = new Berechnungen(hf, "Niederdruck AGL");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = vorher;
        }

        /// <summary>
        /// Anzahl is 1 and every unset size is 0. The flange texts are empty strings rather than
        /// null, so the code meets the same value it gets for an end without a flange.
        /// </summary>
        private static Artikel Artikel(string nr, int a, int b, int a1 = 0, int b1 = 0, int e = 0, int f = 0,
            int n = 0, int r1 = 0, int r2 = 0, int l = 0, decimal isolierung = 0)
        {
            return new Artikel
            {
                ArtikelNr = nr, Anzahl = 1, A = a, B = b, A1 = a1, B1 = b1, E = e, F = f, N = n,
                R1 = r1, R2 = r2, L = l, Isolierung = isolierung,
                Flanscha1b1 = "", Flanscha2b2 = "", Flanscha3b3 = ""
            };
        }

        /// <summary>
        /// Expected values are written with a dot and parsed invariantly, independent of the de-AT
        /// culture set for the code.
        /// </summary>
        private static decimal Zahl(string invariant)
        {
            return decimal.Parse(invariant, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The round flange norms come only from Normen.ini; this one is built the way normenInit
        /// builds a [Flanschnorm…-Rohr] section.
        /// </summary>
        private static FlanschnormRohr RundeFlanschnorm()
        {
            // Two ranges: a diameter up to 500 gets RF20 and one up to 9999 gets RF30, so the 500
            // end in the flange test gets RF20.
            FlanschnormRohr norm = new FlanschnormRohr();
            norm.Bezeichnung = "Rund Test";
            norm.Bereiche.Add(new FlanschnormBereich("RF20", 500));
            norm.Bereiche.Add(new FlanschnormBereich("RF30", 9999));
            return norm;
        }

        #region blechstaerke

        /// <summary>
        /// 750 is the last side in the 0,70 range, 751 the first in the 0,90 range, and 9999 falls
        /// in the 1,10 range.
        /// </summary>
        [Theory]
        [InlineData("Niederdruck AGL", 750, "0.70")]
        [InlineData("Niederdruck AGL", 751, "0.90")]
        [InlineData("Niederdruck AGL", 9999, "1.10")]
        public void BlechstaerkeEckigAnDenBereichsgrenzen(string norm, int seite, string erwartet)
        {
            string staerke = berech.blechstaerke(Artikel("10", 100, seite, l: 1500), hf.getBlechnormEckig(norm), hf.getBlechnormRohr("DIN 24153 R3"));

            Assert.Equal(Zahl(erwartet), decimal.Parse(staerke));
            // The text itself must have two decimals in the current culture, for example "0,70".
            Assert.Equal(Zahl(erwartet).ToString("0.00"), staerke);
        }

        [Fact]
        public void BlechstaerkeEckigNachDerGroesstenSeiteDesTeils()
        {
            Blechnorm nd = hf.getBlechnormEckig("Niederdruck AGL");

            // A 500 x 300 transition to 800 x 300: the second end decides.
            Assert.Equal(Zahl("0.90"), decimal.Parse(berech.blechstaerke(Artikel("40", 500, 300, 800, 300, l: 500), nd, null)));
            // T-piece with a 1500 wide branch.
            Assert.Equal(Zahl("1.10"), decimal.Parse(berech.blechstaerke(Artikel("70", 600, 400, 600, 1500, e: 200, f: 200, l: 2500), nd, null)));
            // E, F, R1 and L are no side lengths.
            Assert.Equal(Zahl("0.70"), decimal.Parse(berech.blechstaerke(Artikel("20", 400, 300, e: 1000, f: 1000, r1: 2000, l: 90), nd, null)));
        }

        /// <summary>
        /// Article 115 is round and uses the pipe norm: diameter 355 gives 1,00 and 356 gives 1,50.
        /// </summary>
        [Theory]
        [InlineData(355, "1.00")]
        [InlineData(356, "1.50")]
        public void BlechstaerkeRundNachDurchmesser(int durchmesser, string erwartet)
        {
            string staerke = berech.blechstaerke(Artikel("115", durchmesser, 0, l: 3000), hf.getBlechnormEckig("Niederdruck AGL"), hf.getBlechnormRohr("DIN 24153 R3"));

            Assert.Equal(Zahl(erwartet), decimal.Parse(staerke));
        }

        /// <summary>
        /// Zero is returned for 8500 and 90, for a side of 1001 above the only range of kurz (up to
        /// 1000), and for a pipe when no pipe norm is passed.
        /// </summary>
        [Fact]
        public void BlechstaerkeNullOhneEigenesBlechOderOhneBereich()
        {
            Blechnorm nd = hf.getBlechnormEckig("Niederdruck AGL");
            BlechnormRohr rohr = hf.getBlechnormRohr("DIN 24153 R3");
            Blechnorm kurz = new Blechnorm();
            kurz.Bezeichnung = "bis 1000";
            kurz.Bereiche.Add(new BlechnormBereich(0.9f, 1000));

            Assert.Equal(0m, decimal.Parse(berech.blechstaerke(Artikel("8500", 500, 300), nd, rohr)));
            Assert.Equal(0m, decimal.Parse(berech.blechstaerke(Artikel("90", 500, 300), nd, rohr)));
            Assert.Equal(0m, decimal.Parse(berech.blechstaerke(Artikel("10", 1001, 300, l: 1500), kurz, rohr)));
            Assert.Equal(0m, decimal.Parse(berech.blechstaerke(Artikel("115", 300, 0, l: 3000), nd, null)));
        }

        [Fact]
        public void BlechstaerkeOhneUebergebeneNormNimmtDieNormDesAuftrags()
        {
            // A second instance with another order norm. With both norms null, a side of 2001 gets
            // 1,25 from Hochdruck 1 AGL.
            Berechnungen hochdruck = new Berechnungen(hf, "Hochdruck 1 AGL");

            Assert.Equal(Zahl("1.25"), decimal.Parse(hochdruck.blechstaerke(Artikel("10", 2001, 300, l: 1500), null, null)));
        }

        #endregion

        #region flansche

        /// <summary>
        /// Only the larger side counts: 1000 still gets AGL-20, 1001 gets AGL-30, and 2001 in
        /// Hochdruck gets P30.
        /// </summary>
        [Theory]
        [InlineData("Niederdruck AGL", 1000, "AGL-20")]
        [InlineData("Niederdruck AGL", 1001, "AGL-30")]
        [InlineData("Hochdruck 1 AGL", 2001, "P30")]
        public void FlanschNachDerGroesserenSeite(string norm, int seite, string erwartet)
        {
            berech.flansche(Artikel("10", seite, 100, l: 1500), hf.getFlanschnormEckig(norm), null);

            Assert.Equal(erwartet, berech.AB);
            // A straight duct has the same size at both ends.
            Assert.Equal(erwartet, berech.CD);
        }

        [Fact]
        public void FlanschZweitesUndDrittesEndeJeArtikel()
        {
            Flanschnorm nd = hf.getFlanschnormEckig("Niederdruck AGL");

            // Bend with a wider second end: A1 x B.
            berech.flansche(Artikel("21", 800, 400, 1200, e: 100, f: 100, r1: 100, l: 90), nd, null);
            Assert.Equal("AGL-20", berech.AB);
            Assert.Equal("AGL-30", berech.CD);

            // Transition: A1 x B1.
            berech.flansche(Artikel("40", 800, 400, 800, 1100, l: 500), nd, null);
            Assert.Equal("AGL-20", berech.AB);
            Assert.Equal("AGL-30", berech.CD);

            // T-piece: outlet A1 x B, branch B1 x B.
            berech.flansche(Artikel("70", 600, 400, 500, 1500, e: 200, f: 200, l: 2500), nd, null);
            Assert.Equal("AGL-20", berech.AB);
            Assert.Equal("AGL-20", berech.CD);
            Assert.Equal("AGL-30", berech.C2B);
        }

        [Fact]
        public void FlanschProfilabhebungJeFlansch()
        {
            berech.flansche(Artikel("10", 800, 400, l: 1500), hf.getFlanschnormEckig("Niederdruck AGL"), null);
            // Each AGL-20 end has a profile lift of 35, and the Hochdruck P30 ends below have 40.
            Assert.Equal("35", berech.Profilabhebung1);
            Assert.Equal("35", berech.Profilabhebung2);

            berech.flansche(Artikel("10", 2500, 400, l: 1500), hf.getFlanschnormEckig("Hochdruck 1 AGL"), null);
            Assert.Equal("P30", berech.AB);
            Assert.Equal("40", berech.Profilabhebung1);
            Assert.Equal("40", berech.Profilabhebung2);
        }

        [Fact]
        public void FlanschRundesEndeAusDerRundenNormOhneAbhebung()
        {
            // The 50 runs from 600 x 400 to a round 500 end. The round end takes its name from
            // RundeFlanschnorm and gets profile lift "0".
            berech.flansche(Artikel("50", 600, 400, 500, l: 500), hf.getFlanschnormEckig("Niederdruck AGL"), RundeFlanschnorm());
            Assert.Equal("AGL-20", berech.AB);
            Assert.Equal("RF20", berech.CD);
            Assert.Equal("35", berech.Profilabhebung1);
            Assert.Equal("0", berech.Profilabhebung2);

            // Without a round norm the round end gets no flange.
            berech.flansche(Artikel("50", 600, 400, 501, l: 500), hf.getFlanschnormEckig("Niederdruck AGL"), null);
            Assert.Equal("", berech.CD);
        }

        #endregion

        #region m2NormBerechnung

        [Fact]
        public void GeraderKanalInAllenNormenUmfangMalLaenge()
        {
            // 500 x 300, L 1500: 2 x 800 x 1500 = 2.4 m².
            berech.m2NormBerechnung(Artikel("10", 500, 300, l: 1500), 7);

            Assert.Equal(2.4m, berech.M2BerechnungOEN);
            Assert.Equal(2.4m, berech.M2BerechnungDIN);
            Assert.Equal(2.4m, berech.M2BerechnungM76);
            Assert.Equal(2.4m, berech.M2Berechnung);
            Assert.Equal(0m, berech.M2Isol);
            Assert.Equal(0m, berech.LfmRohr);
            // A duct of this size is type 2 in every norm, while the small ducts in the next test
            // are type 1.
            Assert.Equal("2", berech.Formstueck.ToString());
            Assert.Equal("2", berech.FormstueckOEN.ToString());
            Assert.Equal("2", berech.FormstueckDIN.ToString());
            Assert.Equal("2", berech.FormstueckM76.ToString());
        }

        [Theory]
        [InlineData(200, 200, 0)]  // perimeter 800, not above 800
        [InlineData(199, 600, 0)]  // a side below 200
        [InlineData(500, 300, 1)]  // R1 = 1 marks a duct billed as fitting
        public void KleinerKanalIstFormstueck(int a, int b, int r1)
        {
            berech.m2NormBerechnung(Artikel("10", a, b, r1: r1, l: 1500), 7);

            Assert.Equal(1, berech.Formstueck);
            // The area is still perimeter times length, rounded to four places; for 200 x 200, 800
            // x 1500 / 1000000 = 1.2 m².
            Assert.Equal(Math.Round((decimal)(2 * (a + b)) * 1500 / 1000000, 4), berech.M2BerechnungOEN);
        }

        [Theory]
        // nr, A, B, A1, B1, E, F, N, R1, R2, L, ÖNORM H6015, DIN 18379, ÖNORM M7615
        [InlineData("1", 500, 300, 0, 0, 0, 0, 0, 0, 0, 0, "0.15", "0.15", "0.15")]
        [InlineData("20", 400, 300, 0, 0, 100, 100, 0, 100, 0, 90, "0.9397", "1.3796", "0.9397")]
        [InlineData("21", 400, 300, 600, 0, 100, 100, 0, 100, 0, 90, "1.1996", "2.0565", "1.1996")]
        [InlineData("22", 400, 300, 400, 0, 100, 100, 0, 0, 0, 90, "0.84", "1.4", "0.84")]
        [InlineData("40", 400, 300, 600, 300, 0, 0, 0, 0, 0, 500, "0.8", "0.9178", "0.8059")]
        [InlineData("41", 400, 300, 600, 400, 0, 0, 0, 0, 0, 500, "0.8710", "1.0770", "0.8684")]
        [InlineData("50", 600, 400, 500, 0, 0, 0, 0, 0, 0, 500, "1.0498", "1.1621", "1.0498")]
        [InlineData("60", 400, 300, 0, 0, 200, 0, 0, 0, 0, 600, "0.8854", "0.8854", "0.8595")]
        [InlineData("61", 400, 300, 300, 0, 200, 0, 0, 0, 0, 600, "0.845", "0.9391", "0.8110")]
        [InlineData("70", 500, 300, 500, 300, 200, 200, 0, 0, 0, 1000, "1.84", "1.84", "1.75")]
        [InlineData("71", 500, 300, 500, 300, 200, 200, 250, 50, 50, 1000, "1.87", "1.9", "1.7693")]
        public void FormstueckFlaecheJeNorm(string nr, int a, int b, int a1, int b1, int e, int f, int n, int r1, int r2, int l,
            string oen, string din, string m76)
        {
            // Norm number 7 is passed here. The next tests show that 7 selects the ÖNORM H6015
            // area, 8 the DIN area and 2 the M7615 area for M2Berechnung.
            berech.m2NormBerechnung(Artikel(nr, a, b, a1, b1, e, f, n, r1, r2, l), 7);

            Assert.Equal(Zahl(oen), berech.M2BerechnungOEN);
            Assert.Equal(Zahl(din), berech.M2BerechnungDIN);
            Assert.Equal(Zahl(m76), berech.M2BerechnungM76);
            Assert.Equal(1, berech.FormstueckOEN);
            Assert.Equal(1, berech.FormstueckDIN);
            Assert.Equal(1, berech.FormstueckM76);
            // Without insulation, the insulated area stays 0.
            Assert.Equal(0m, berech.M2IsolOEN);
        }

        [Theory]
        [InlineData(7, "0.9397")]
        [InlineData(8, "1.3796")]
        public void AktuelleNormWaehltDieFlaeche(int aktNorm, string erwartet)
        {
            // With insulation 50, M2Isol equals the area of the selected norm, the same as
            // M2Berechnung.
            berech.m2NormBerechnung(Artikel("20", 400, 300, e: 100, f: 100, r1: 100, l: 90, isolierung: 50), aktNorm);

            Assert.Equal(Zahl(erwartet), berech.M2Berechnung);
            Assert.Equal(Zahl(erwartet), berech.M2Isol);
        }

        [Fact]
        public void AktuelleNormM7615WaehltDieBlechabwicklung()
        {
            berech.m2NormBerechnung(Artikel("40", 400, 300, 600, 300, l: 500), 2);

            Assert.Equal(Zahl("0.8059"), berech.M2Berechnung);
        }

        [Theory]
        [InlineData(50)]   // outer insulation
        [InlineData(-30)]  // inner insulation
        public void IsolierungDecktDieFlaecheJederNorm(int isolierung)
        {
            // Inner and outer insulation give the same insulated area, equal to the article's
            // surface area in each norm.
            berech.m2NormBerechnung(Artikel("71", 500, 300, 500, 300, 200, 200, 250, 50, 50, 1000, isolierung), 7);

            Assert.Equal(Zahl("1.87"), berech.M2IsolOEN);
            Assert.Equal(Zahl("1.9"), berech.M2IsolDIN);
            Assert.Equal(Zahl("1.7693"), berech.M2IsolM76);
            Assert.Equal(Zahl("1.87"), berech.M2Isol);
            Assert.Equal(0m, berech.LfmRohrIsol);
        }

        [Fact]
        public void RohrMitLaengeFlaecheUndIsolierung()
        {
            // Diameter 250, 3 m: π x 250 x 3000 mm² = 2.3562 m².
            berech.m2NormBerechnung(Artikel("115", 250, 0, l: 3000, isolierung: 40), 7);

            Assert.Equal(Zahl("2.3562"), berech.M2BerechnungOEN);
            Assert.Equal(Zahl("2.3562"), berech.M2BerechnungDIN);
            Assert.Equal(Zahl("2.3562"), berech.M2BerechnungM76);
            // The pipe length in metres is 3000 / 1000 = 3, and it counts as insulated length only
            // while insulation is set.
            Assert.Equal(3m, berech.LfmRohr);
            Assert.Equal(3m, berech.LfmRohrIsol);
            Assert.Equal(Zahl("2.3562"), berech.M2IsolOEN);
            // A pipe is type 3, unlike ducts (2) and fittings (1).
            Assert.Equal(3, berech.Formstueck);

            // The same pipe without insulation clears the insulated length and area.
            berech.m2NormBerechnung(Artikel("115", 250, 0, l: 3000), 7);
            Assert.Equal(0m, berech.LfmRohrIsol);
            Assert.Equal(0m, berech.M2IsolOEN);
        }

        [Fact]
        public void FremdteilOhneFlaecheUndTyp()
        {
            berech.m2NormBerechnung(Artikel("10", 500, 300, l: 1500, isolierung: 50), 7);
            // The 8500 article comes second, and all results drop to 0 instead of keeping the
            // values of the 10 before it.
            berech.m2NormBerechnung(Artikel("8500", 500, 300, l: 1500, isolierung: 50), 7);

            Assert.Equal(0m, berech.M2Berechnung);
            Assert.Equal(0m, berech.M2BerechnungDIN);
            Assert.Equal(0m, berech.M2Isol);
            Assert.Equal(0m, berech.LfmRohr);
            Assert.Equal(0, berech.Formstueck);
            Assert.Equal(0, berech.Ecken1t);
        }

        [Fact]
        public void EckenJeProfilrahmen()
        {
            Artikel kanal = Artikel("10", 500, 300, l: 1500);
            kanal.Flanscha1b1 = "P20";
            kanal.Flanscha2b2 = "AGL-30";
            berech.m2NormBerechnung(kanal, 7);
            // Each rectangular frame counts four corners. P20 and AGL-20 go to Ecken1t, AGL-30 and
            // P40 to Ecken2t.
            Assert.Equal(4, berech.Ecken1t);
            Assert.Equal(4, berech.Ecken2t);

            Artikel tStueck = Artikel("70", 500, 300, 500, 300, 200, 200, l: 1000);
            tStueck.Flanscha1b1 = "AGL-20";
            tStueck.Flanscha2b2 = "AGL-20";
            tStueck.Flanscha3b3 = "P40";
            berech.m2NormBerechnung(tStueck, 7);
            // Two AGL-20 ends give 8 corners in Ecken1t, and the P40 branch gives 4 in Ecken2t.
            Assert.Equal(8, berech.Ecken1t);
            Assert.Equal(4, berech.Ecken2t);

            // The round end of a 50 and plain connections have no frame.
            Artikel spiro = Artikel("50", 600, 400, 500, l: 500);
            spiro.Flanscha1b1 = "Glatt";
            spiro.Flanscha2b2 = "P20";
            berech.m2NormBerechnung(spiro, 7);
            Assert.Equal(0, berech.Ecken1t);
            Assert.Equal(0, berech.Ecken2t);
        }

        #endregion

        #region flanschAbzug und Standardkanal

        /// <summary>
        /// The deduction applies only when both ends carry the same flange: 105 for two AGL-20, 160
        /// for two AGL-30. Mixed or empty flanges give 0.
        /// </summary>
        [Theory]
        [InlineData("AGL-20", "AGL-20", 105)]
        [InlineData("AGL-30", "AGL-30", 160)]
        [InlineData("AGL-20", "AGL-30", 0)]
        [InlineData("", "", 0)]
        public void FlanschAbzug(string flansch1, string flansch2, int erwartet)
        {
            Assert.Equal(erwartet, berech.flanschAbzug(flansch1, flansch2));
        }

        /// <summary>
        /// A plain duct with AGL-20 at both ends and the given thickness text, so
        /// checkStandardDuct… sees a 105 deduction.
        /// </summary>
        private static Artikel Standardkanal(int a, int b, int l, string staerke)
        {
            Artikel kanal = Artikel("10", a, b, l: l);
            kanal.Flanscha1b1 = "AGL-20";
            kanal.Flanscha2b2 = "AGL-20";
            kanal.Blechstaerke = staerke;
            return kanal;
        }

        [Fact]
        public void StandardkanalNachOENORM()
        {
            // Built-in pairs: 1,10/1700, 1,10/9999, 0,90/1700, 0,90/9999, 0,70/1700, 0,70/9999.
            // AGL-20 on both ends deducts 105, so L 1595 is the 1700 standard length.
            Assert.True(berech.checkStandardDuctOENORM(Standardkanal(500, 300, 1595, "1,10")));
            // "0,9" is accepted for the 0,90 pair.
            Assert.True(berech.checkStandardDuctOENORM(Standardkanal(200, 250, 1595, "0,9")));
            // 200 x 200 is rejected, as are a 150 side, a length one above 1595 and the thickness
            // 1,25, which has no pair.
            Assert.False(berech.checkStandardDuctOENORM(Standardkanal(200, 200, 1595, "1,10")));
            Assert.False(berech.checkStandardDuctOENORM(Standardkanal(150, 600, 1595, "1,10")));
            Assert.False(berech.checkStandardDuctOENORM(Standardkanal(500, 300, 1596, "1,10")));
            Assert.False(berech.checkStandardDuctOENORM(Standardkanal(500, 300, 1595, "1,25")));

            Artikel ohneAbzug = Standardkanal(500, 300, 1595, "1,10");
            ohneAbzug.Flanscha1b1 = "P20";
            ohneAbzug.Flanscha2b2 = "P20";
            // P20 ends give no deduction, so 1595 no longer adds up to the 1700 length.
            Assert.False(berech.checkStandardDuctOENORM(ohneAbzug));

            Artikel bogen = Standardkanal(500, 300, 1595, "1,10");
            bogen.ArtikelNr = "20";
            // Only article 10 qualifies; a bend of the same size is rejected.
            Assert.False(berech.checkStandardDuctOENORM(bogen));
        }

        [Fact]
        public void StandardkanalFuerFIRMAC()
        {
            Assert.True(berech.checkStandardDuctFIRMAC(Standardkanal(500, 300, 1595, "1,10")));
            // This check accepts smaller ducts than the ÖNORM one: 150 x 150 and 130 x 170 pass,
            // but 130 x 160 and a 129 side do not.
            Assert.True(berech.checkStandardDuctFIRMAC(Standardkanal(150, 150, 1595, "0,70")));
            Assert.True(berech.checkStandardDuctFIRMAC(Standardkanal(130, 170, 1595, "0,70")));
            Assert.False(berech.checkStandardDuctFIRMAC(Standardkanal(130, 160, 1595, "0,70")));
            Assert.False(berech.checkStandardDuctFIRMAC(Standardkanal(129, 600, 1595, "0,70")));
            // 1500 plus the 105 deduction matches no standard length.
            Assert.False(berech.checkStandardDuctFIRMAC(Standardkanal(500, 300, 1500, "0,70")));

            // Two AGL-30 ends deduct 160, and 1540 + 160 = 1700.
            Artikel mitAGL30 = Standardkanal(500, 300, 1540, "0,90");
            mitAGL30.Flanscha1b1 = "AGL-30";
            mitAGL30.Flanscha2b2 = "AGL-30";
            Assert.True(berech.checkStandardDuctFIRMAC(mitAGL30));
        }

        #endregion
    }
}
