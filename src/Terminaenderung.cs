/*
 * Holds one change-log record as plain get/set properties over private backing fields, with no
 * validation, conversion or other logic, so an entry is built through the empty constructor and
 * its setters.
 */
using System;

namespace MidaFen
{
    /// <summary>
    /// One logged move of a scheduled order from one day and site (VonT, VonS) to another (NachT, NachS),
    /// with its state in the change checklist ("offen" until it is checked off).
    /// </summary>
    public class Terminaenderung
    {
        /// <summary>
        /// Until a setter runs, each field keeps its CLR default: 0 for the two ints, null for the
        /// strings and DateTime.MinValue for the three dates.
        /// </summary>
        private int iD;
        private int iDAuftrag;
        private string auftragsbezeichnung;
        private string applusnummer;
        private DateTime vonT;
        private string vonS;
        private DateTime nachT;
        private string nachS;
        private string status;
        private string benutzer;
        private DateTime logDatum;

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
        public string Auftragsbezeichnung
        {
            get { return auftragsbezeichnung; }
            set { auftragsbezeichnung = value; }
        }
        public string Applusnummer
        {
            get { return applusnummer; }
            set { applusnummer = value; }
        }
        /// <summary>
        /// VonT and NachT keep any time-of-day part they are given, so comparing two moves by day
        /// needs their .Date values.
        /// </summary>
        public DateTime VonT
        {
            get { return vonT; }
            set { vonT = value; }
        }
        public string VonS
        {
            get { return vonS; }
            set { vonS = value; }
        }
        public DateTime NachT
        {
            get { return nachT; }
            set { nachT = value; }
        }
        public string NachS
        {
            get { return nachS; }
            set { nachS = value; }
        }
        /// <summary>
        /// The setter takes any string, including null or empty, so "offen" is not enforced here.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        public string Benutzer
        {
            get { return benutzer; }
            set { benutzer = value; }
        }
        public DateTime LogDatum
        {
            get { return logDatum; }
            set { logDatum = value; }
        }

        public Terminaenderung()
        {
        }
    }
}
