using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MidaFen
{
    /// <summary>
    /// One entry on the board. IDKapazitaetEintrag and IDPlanEintrag link it to its booking and
    /// plan entry, and the move dialog matches on one or the other depending on direction. Calvevik
    /// is the order key used to load all bookings of the order.
    /// </summary>
    public class PlanListEintrag
    {
        private int iDKapazitaetEintrag;
        private int iDPlanEintrag;
        private string auftrag;
        private string calvevik;
        private string endtermin;
        private string bezeichnung;
        private decimal wert;
        private int rang;
        private string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }


        public int Rang
        {
            get { return rang; }
            set { rang = value; }
        }

        public decimal Wert
        {
            get { return wert; }
            set { wert = value; }
        }

        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { bezeichnung = value; }
        }

        public string Endtermin
        {
            get { return endtermin; }
            set { endtermin = value; }
        }

        public string Calvevik
        {
            get { return calvevik; }
            set { calvevik = value; }
        }

        public int IDKapazitaetEintrag
        {
            get { return iDKapazitaetEintrag; }
            set { iDKapazitaetEintrag = value; }
        }

        public int IDPlanEintrag
        {
            get { return iDPlanEintrag; }
            set { iDPlanEintrag = value; }
        }

        public string Auftrag
        {
            get { return auftrag; }
            set { auftrag = value; }
        }
    }
}
