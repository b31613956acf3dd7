/*
 * Holds one record tying an IDKapazitaet and an IDPlanEintrag to a decimal Wert, a Datum, a Rang
 * and a Status, each behind a plain get/set property that stores any value unchecked.
 */
namespace MidaFen
{
    public class KapazitaetEintrag
    {
        /// <summary>
        /// All three IDs start at 0 until set, and nothing here enforces uniqueness or positive
        /// values.
        /// </summary>
        private int iD;
        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        private int iDKapazitaet;
        public int IDKapazitaet
        {
            get { return iDKapazitaet; }
            set { iDKapazitaet = value; }
        }

        private int iDPlanEintrag;
        public int IDPlanEintrag
        {
            get { return iDPlanEintrag; }
            set { iDPlanEintrag = value; }
        }
        
        private decimal wert;
        public decimal Wert
        {
            get { return wert; }
            set { wert = value; }
        }

        /// <summary>
        /// Datum is kept as a string, so no date format is parsed or validated, and it stays null
        /// until assigned.
        /// </summary>
        private string datum;
        public string Datum
        {
            get { return datum ; }
            set { datum = value; }
        }

        private int rang;
        public int Rang
        {
            get { return rang; }
            set { rang = value; }
        }

        /// <summary>
        /// Status is free text, also null until assigned.
        /// </summary>
        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
