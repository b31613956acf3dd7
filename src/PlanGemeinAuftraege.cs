/*
 * Plain record of public fields with no behavior: ID and Rang are integers, and every other field,
 * including Aktiv, is a string.
 */
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MidaFen
{
    public class PlanGemeinAuftraege
    {
        public int ID;
        public string Auftrag;
        public string Position;
        public string Bezeichnung;
        public string KBez;
        public string Mandant;
        public string Bemerkung;
        public int Rang;
        public string Aktiv;
    }
}
