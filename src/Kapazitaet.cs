/*
 * Holds one Kapazitaet record as plain public fields with no logic; unset numbers stay 0 and
 * strings stay null.
 */
using System;

namespace MidaFen
{
    public class Kapazitaet
    {
        public int ID;
        public int Nummer;
        public String Bezeichnung;
        public String Typ;
        public String Einheit;
        public String Mandant;
        public String ZuordnungCalvevik;

        public Kapazitaet()
        {

        }
    }// end class
}// end namespace
