/*
 * Holds the relevant data of one work plan in public fields, with no logic. A new instance starts
 * with every field at its default value.
 */
using System;

namespace MidaFen
{
    /// <summary>
    /// Enthält die relevanten Daten des Arbeitsplanes
    /// </summary>
    public class WAInfo
    {
        public string Auftrag;
        public int Pos;
        public string KBez;
        public string Firma;
        public DateTime Endtermin;
        public string Status;
        public string Bearbeiter;
        public string Profitcenter;

        public WAInfo()
        {
        }
    }
}
