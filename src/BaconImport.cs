/*
 * Groups six public string fields in one object; the empty constructor sets nothing, so every
 * field starts as null.
 */
namespace MidaFen
{
    public class BaconImport
    {
        public string Anlage;
        public string Druckstufe;
        public string Dichtklasse;
        public string Art;
        public string Bestellung;
        public string Bemerkung;

        /// <summary>
        /// Der Konstruktor der Klasse Bacon_Import
        /// </summary>
        public BaconImport()
        {

        }
    }
}
