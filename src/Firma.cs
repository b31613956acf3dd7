/*
 * Firma holds one company record: ID, number, name, main address, remark, Mandant, and the split
 * address parts Plz, Ort and Strasse. Each value sits behind a plain get/set property with no
 * checks. Four constructors fill different subsets of these values. Any field a constructor leaves
 * out keeps the C# default: null for strings and 0 for ID.
 */
using System;

namespace MidaFen
{
    /**
     * Diese Klasse ist Vorlage für ein Firmenobjekt, das zu DB-Abfragen zurückgegeben wird.
     */
    public class Firma
    {
        private int iD;
        private string name;   //ohne Firmenname geht nichts
        private string bemerkung;
        private string hauptadresse;
        private string firmennummer;
        private string mandant;
        private string ort;
        private string plz;
        private string strasse;


        public string Strasse
        {
            get { return strasse; }
            set { strasse = value; }
        }


        public string Plz
        {
            get { return plz; }
            set { plz = value; }
        }


        public string Ort
        {
            get { return ort; }
            set { ort = value; }
        }


        public string Mandant
        {
            get { return mandant; }
            set { mandant = value; }
        }


        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }


        public string Firmennummer
        {
            get { return firmennummer; }
            set { firmennummer = value; }
        }


        public string Hauptadresse
        {
            get { return hauptadresse; }
            set { hauptadresse = value; }
        }


        public string Name
        {
            get { return name; }
            set { name = value; }
        }


        public string Bemerkung
        {
            get { return bemerkung; }
            set { bemerkung = value; }
        }



        /**
         * Dies ist ein Firmenkonstruktor. Benötigt um ein Firmenobjekt zu erstellen.
         */
        public Firma(string firmennummer, string name)
        {
            // Every object built with this constructor gets the same fixed ID 999, not the default
            // 0.
            ID = 999;
            Firmennummer = firmennummer;
            Name = name;
            // These two null assignments only restate the defaults; Mandant, Plz, Ort and Strasse
            // also stay null here.
            Bemerkung = null;
            Hauptadresse = null;
        }

        /**
         * Dies ist ein Firmenkonstruktor. Benötigt um ein Firmenobjekt zu erstellen.
         */
        public Firma(string firmennummer, string name, string hauptadresse, string bemerkung)
        {
            // ID is not assigned here, so it stays 0; Mandant and the split address parts stay
            // null.
            Firmennummer = firmennummer;
            Name = name;
            Hauptadresse = hauptadresse;
            Bemerkung = bemerkung;
        }

        /**
         * Dies ist ein Firmenkonstruktor. Benötigt um ein Firmenobjekt zu erstellen.
         */
        public Firma(int ID, string firmennummer, string name, string hauptadresse, string bemerkung, String mandant)
        {
            // The this qualifier is required because the parameter ID hides the property of the
            // same name; without it the parameter would be assigned to itself.
            this.ID = ID;
            Firmennummer = firmennummer;
            Name = name;
            Hauptadresse = hauptadresse;
            Bemerkung = bemerkung;
            Mandant = mandant;
        }

        /**
         * Dies ist ein Firmenkonstruktor. Benötigt um ein Firmenobjekt zu erstellen.
         */
        public Firma(string firmennummer, string name, string mandant, string plz, string ort, string strasse)
        {
            // This constructor fills the split address instead of Hauptadresse, so Hauptadresse
            // and Bemerkung stay null and ID stays 0.
            Firmennummer = firmennummer;
            Name = name;
            Mandant = mandant;
            Plz = plz;
            Ort = ort;
            Strasse = strasse;
        }
    }

}
