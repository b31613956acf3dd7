/*
 * Holds one record as twelve read-write properties, each passing straight through to its own
 * private field with no validation or conversion, so any assigned value comes back unchanged.
 */
namespace MidaFen
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so ints start at 0, Anzm2 at 0m and
    /// every string at null until set.
    /// </summary>
    public class Planungseintrag
    {
        private int iD;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        private int iDAuftrag;

        /// <summary>
        /// Any int is accepted here, including 0 or negatives; no link to another object is
        /// checked.
        /// </summary>
        public int IDAuftrag
        {
            get { return iDAuftrag; }
            set { iDAuftrag = value; }
        }
        private string prodtermin;

        /// <summary>
        /// Kept as a string, not a date type, so no format is enforced.
        /// </summary>
        public string Prodtermin
        {
            get { return prodtermin; }
            set { prodtermin = value; }
        }
        private int anzstueck;

        public int Anzstueck
        {
            get { return anzstueck; }
            set { anzstueck = value; }
        }
        private decimal anzm2;

        /// <summary>
        /// Decimal stores the value as assigned, without double rounding.
        /// </summary>
        public decimal Anzm2
        {
            get { return anzm2; }
            set { anzm2 = value; }
        }
        private string typ;

        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        private string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string auftragsbezeichnung;

        public string Auftragsbezeichnung
        {
            get { return auftragsbezeichnung; }
            set { auftragsbezeichnung = value; }
        }
        private string dateiname;

        public string Dateiname
        {
            get { return dateiname; }
            set { dateiname = value; }
        }
        private string mandant;	

        public string Mandant
        {
            get { return mandant; }
            set { mandant = value; }
        }
        private string uebertragdatum;

        /// <summary>
        /// Also an unparsed string, like Prodtermin.
        /// </summary>
        public string Uebertragdatum
        {
            get { return uebertragdatum; }
            set { uebertragdatum = value; }
        }
        private string drucknorm;

        public string Drucknorm
        {
            get { return drucknorm; }
            set { drucknorm = value; }
        }




    }
}
