/*
 * Stores the values of one order position in private fields, each behind a get/set property that
 * neither checks, converts nor computes anything. Dimensions, quantities, areas and flags are
 * exactly what the caller last assigned. The fields do not depend on one another, so changing a
 * dimension does not update any area, and keeping the norm variants consistent is left to the code
 * that fills the object.
 */
using System;

namespace MidaFen
{
    /// <summary>
    /// One position of an order: a duct part with its dimensions (A, B, A1, B1, E, F, L, N, R1, R2),
    /// quantity, sheet thickness, flanges, insulation and the areas computed per norm.
    /// Plain data holder: the callers fill it property by property after the parameterless constructor.
    /// </summary>
    public class Artikel
    {
        /// <summary>
        /// Every int field starts at 0 until a caller sets it, so a fresh object cannot tell an
        /// unset ID or dimension from a real 0.
        /// </summary>
        private int iD;
        private int iDAuftrag;
        private int zaehler;
        private int subZaehler;
        private int anzahl;
        private int a;
        private int b;
        private int a1;
        private int b1;
        private int e;
        private int f;
        private int l;
        private int n;
        private int r1;
        private int r2;
        private int ecken1t;
        private int ecken2t;
        /// <summary>
        /// String fields without an initializer start as null, so reading ArtikelNr, Material,
        /// Blechstaerke, the flange fields, Status or the Typ fields before they are assigned gives
        /// null.
        /// </summary>
        private string artikelNr;
        private string artikelbezeichnung;
        private string calvevikNr;
        private string einheit;
        private string material;
        private string blechstaerke;
        private string flanscha1b1;
        private string flanscha2b2;
        private string flanscha3b3;
        /// <summary>
        /// These two and bemerkung start as empty strings instead of null, so callers that
        /// concatenate or trim them work even when they were never set.
        /// </summary>
        private string profilabhebung1 = "";
        private string profilabhebung2 = "";
        private string bemerkung = "";
        private string status;
        private string typ;
        /// <summary>
        /// The three norm-specific type strings are stored apart from typ, and nothing here derives
        /// one from another.
        /// </summary>
        private string typOEN6015;
        private string typDIN18379;
        private string typM7615;
        /// <summary>
        /// Decimal fields start at 0; an area or length of 0 can therefore mean either a real 0 or
        /// that the caller never filled it.
        /// </summary>
        private decimal isolierung;
        /// <summary>
        /// M2ges and its three norm variants are separate values; setting one leaves the others
        /// unchanged.
        /// </summary>
        private decimal m2ges;
        private decimal m2gesOENORM6015_2006_07;
        private decimal m2gesDIN18379_2010_04;
        private decimal m2gesM7615;
        /// <summary>
        /// The insulation areas follow the same pattern as the total areas: one plain value plus
        /// one per norm, none recalculated here.
        /// </summary>
        private decimal m2Isol;
        private decimal m2IsolOENORM6015_2006_07;
        private decimal m2IsolDIN18379_2010_04;
        private decimal m2IsolM7615;
        private decimal lfmRohr;
        private decimal lfmIsol;
        /// <summary>
        /// Anlegdatum stays at DateTime.MinValue until a caller assigns it.
        /// </summary>
        private DateTime anlegdatum;
        /// <summary>
        /// The three bool flags start as false.
        /// </summary>
        private bool einkaufAuftrag;
        private bool einkaufLager;
        private bool fertigungAuftrag;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        public int IDAuftrag
        {
            get { return iDAuftrag; }
            set { iDAuftrag = value; }
        }
        public int Zaehler
        {
            get { return zaehler; }
            set { zaehler = value; }
        }
        public int SubZaehler
        {
            get { return subZaehler; }
            set { subZaehler = value; }
        }
        /// <summary>
        /// Anzahl accepts any int, including 0 or negative values; nothing here enforces a positive
        /// quantity.
        /// </summary>
        public int Anzahl
        {
            get { return anzahl; }
            set { anzahl = value; }
        }
        /// <summary>
        /// The dimension properties store plain ints with no range check, so a caller that needs
        /// valid dimensions must check them itself.
        /// </summary>
        public int A
        {
            get { return a; }
            set { a = value; }
        }
        public int B
        {
            get { return b; }
            set { b = value; }
        }
        public int A1
        {
            get { return a1; }
            set { a1 = value; }
        }
        public int B1
        {
            get { return b1; }
            set { b1 = value; }
        }
        public int E
        {
            get { return e; }
            set { e = value; }
        }
        public int F
        {
            get { return f; }
            set { f = value; }
        }
        public int L
        {
            get { return l; }
            set { l = value; }
        }
        public int N
        {
            get { return n; }
            set { n = value; }
        }
        public int R1
        {
            get { return r1; }
            set { r1 = value; }
        }
        public int R2
        {
            get { return r2; }
            set { r2 = value; }
        }
        public int Ecken1t
        {
            get { return ecken1t; }
            set { ecken1t = value; }
        }
        public int Ecken2t
        {
            get { return ecken2t; }
            set { ecken2t = value; }
        }
        public string ArtikelNr
        {
            get { return artikelNr; }
            set { artikelNr = value; }
        }
        public string Artikelbezeichnung
        {
            get { return artikelbezeichnung; }
            set { artikelbezeichnung = value; }
        }
        public string CalvevikNr
        {
            get { return calvevikNr; }
            set { calvevikNr = value; }
        }
        public string Einheit
        {
            get { return einheit; }
            set { einheit = value; }
        }
        public string Material
        {
            get { return material; }
            set { material = value; }
        }
        /// <summary>
        /// Blechstaerke is kept as text, not as a number, so code that calculates with it has to
        /// parse it and handle a null value.
        /// </summary>
        public string Blechstaerke
        {
            get { return blechstaerke; }
            set { blechstaerke = value; }
        }
        public string Flanscha1b1
        {
            get { return flanscha1b1; }
            set { flanscha1b1 = value; }
        }
        public string Flanscha2b2
        {
            get { return flanscha2b2; }
            set { flanscha2b2 = value; }
        }
        public string Flanscha3b3
        {
            get { return flanscha3b3; }
            set { flanscha3b3 = value; }
        }
        public string Profilabhebung1
        {
            get { return profilabhebung1; }
            set { profilabhebung1 = value; }
        }
        public string Profilabhebung2
        {
            get { return profilabhebung2; }
            set { profilabhebung2 = value; }
        }
        public string Bemerkung
        {
            get { return bemerkung; }
            set { bemerkung = value; }
        }
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        public string TypOEN6015
        {
            get { return typOEN6015; }
            set { typOEN6015 = value; }
        }
        public string TypDIN18379
        {
            get { return typDIN18379; }
            set { typDIN18379 = value; }
        }
        public string TypM7615
        {
            get { return typM7615; }
            set { typM7615 = value; }
        }
        public decimal Isolierung
        {
            get { return isolierung; }
            set { isolierung = value; }
        }
        /// <summary>
        /// The getter returns the stored value; it is not computed from A, B or L, so it is only as
        /// current as the last assignment.
        /// </summary>
        public decimal M2ges
        {
            get { return m2ges; }
            set { m2ges = value; }
        }
        public decimal M2gesOENORM6015_2006_07
        {
            get { return m2gesOENORM6015_2006_07; }
            set { m2gesOENORM6015_2006_07 = value; }
        }
        public decimal M2gesDIN18379_2010_04
        {
            get { return m2gesDIN18379_2010_04; }
            set { m2gesDIN18379_2010_04 = value; }
        }
        public decimal M2gesM7615
        {
            get { return m2gesM7615; }
            set { m2gesM7615 = value; }
        }
        public decimal M2Isol
        {
            get { return m2Isol; }
            set { m2Isol = value; }
        }
        public decimal M2IsolOENORM6015_2006_07
        {
            get { return m2IsolOENORM6015_2006_07; }
            set { m2IsolOENORM6015_2006_07 = value; }
        }
        public decimal M2IsolDIN18379_2010_04
        {
            get { return m2IsolDIN18379_2010_04; }
            set { m2IsolDIN18379_2010_04 = value; }
        }
        public decimal M2IsolM7615
        {
            get { return m2IsolM7615; }
            set { m2IsolM7615 = value; }
        }
        public decimal LfmRohr
        {
            get { return lfmRohr; }
            set { lfmRohr = value; }
        }
        public decimal LfmIsol
        {
            get { return lfmIsol; }
            set { lfmIsol = value; }
        }
        public DateTime Anlegdatum
        {
            get { return anlegdatum; }
            set { anlegdatum = value; }
        }
        public bool EinkaufAuftrag
        {
            get { return einkaufAuftrag; }
            set { einkaufAuftrag = value; }
        }
        public bool EinkaufLager
        {
            get { return einkaufLager; }
            set { einkaufLager = value; }
        }
        public bool FertigungAuftrag
        {
            get { return fertigungAuftrag; }
            set { fertigungAuftrag = value; }
        }

        /// <summary>
        /// Sets nothing; the field initializers above are the only defaults a new Artikel has.
        /// </summary>
        public Artikel()
        {
        }
    }
}
