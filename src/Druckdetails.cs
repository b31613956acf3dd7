/*
 * Holds one record of values as plain properties, each backed by its own private field: an integer
 * ID and eleven strings, read and written with no checks or conversion. Nothing here fills, saves
 * or prints them, so callers set and read each value.
 */
namespace MidaFen
{
    public class Druckdetails
    {
        /// <summary>
        /// Stays 0 until set, since the class has no constructor to assign it.
        /// </summary>
        private int iD;
        
        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// String fields left unset read back as null, not as an empty string, so callers must
        /// handle null.
        /// </summary>
        private string kunde1;

        public string Kunde1
        {
            get { return kunde1; }
            set { kunde1 = value; }
        }

        private string kunde2;

        public string Kunde2
        {
            get { return kunde2; }
            set { kunde2 = value; }
        }

        private string bestellnr;

        public string Bestellnr
        {
            get { return bestellnr; }
            set { bestellnr = value; }
        }

        private string projekt1;

        public string Projekt1
        {
            get { return projekt1; }
            set { projekt1 = value; }
        }

        private string projekt2;

        public string Projekt2
        {
            get { return projekt2; }
            set { projekt2 = value; }
        }

        private string bauteil;

        public string Bauteil
        {
            get { return bauteil; }
            set { bauteil = value; }
        }

        private string plannr;

        public string Plannr
        {
            get { return plannr; }
            set { plannr = value; }
        }

        private string bearbeiter;

        public string Bearbeiter
        {
            get { return bearbeiter; }
            set { bearbeiter = value; }
        }

        private string liefernr;

        public string Liefernr
        {
            get { return liefernr; }
            set { liefernr = value; }
        }

        /// <summary>
        /// Prodtermin and Druckdatum are kept as strings, not parsed, so whatever text a caller
        /// sets comes back unchanged and is never checked as a date.
        /// </summary>
        private string prodtermin;

        public string Prodtermin
        {
            get { return prodtermin; }
            set { prodtermin = value; }
        }

        private string druckdatum;

        public string Druckdatum
        {
            get { return druckdatum; }
            set { druckdatum = value; }
        }

    }
}
