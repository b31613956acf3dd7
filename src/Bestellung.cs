/*
 * Holds one order record as plain fields behind get/set properties, with no validation or logic of
 * its own. Bestellungen shows several of these properties as list columns, keys its database calls
 * on ID and attaches whole instances to list rows and drag data. Several date-like values are
 * stored as strings, while Anlegdatum and Bestelldatum are DateTime, so callers format or parse
 * the string ones themselves.
 */
using System;

namespace MidaFen
{
    /// <summary>
    /// Fields left unset keep their defaults: null for the strings, 0 for ID and M2gesamt, and
    /// DateTime.MinValue for Anlegdatum and Bestelldatum.
    /// </summary>
    public class Bestellung
    {
        int iD;
        string auftragsnummer;
        string adresse;
        string ihrtext;
        string lieferdatum;
        string dichtheitsklasse;
        decimal m2gesamt;
        string exportdatum;
        string fertigdatum;
        string prodzeit;
        string status;
        string typ;
        DateTime anlegdatum;
        string dichtmittel;
        string prodnorm;
        string blechnormEckig;
        string blechnormRund;
        string flanschnormEckig;
        string flanschnormRund;
        string mandant;
        string profilabhebung1;
        string profilabhebung2;
        string material;
        string bearbeiter;
        string bestelltext;
        string bestellnummer;
        DateTime bestelldatum;
        string firma;

        public string Firma
        {
          get { return firma; }
          set { firma = value; }
        }

        /// <summary>
        /// Shown through DateTime.ToString() in the Best-Datum column, so its format follows the
        /// current culture, and an unset value appears as DateTime.MinValue.
        /// </summary>
        public DateTime Bestelldatum
        {
          get { return bestelldatum; }
          set { bestelldatum = value; }
        }

        /// <summary>
        /// Becomes the text of the first list column, the one headed Best-Nr.
        /// </summary>
        public string Bestellnummer
        {
          get { return bestellnummer; }
          set { bestellnummer = value; }
        }

        public string Bestelltext
        {
          get { return bestelltext; }
          set { bestelltext = value; }
        }

        public string Material
        {
            get { return material; }
            set { material = value; }
        }

        public string Profilabhebung1
        {
            get { return profilabhebung1; }
            set { profilabhebung1 = value; }
        }

        public string Profilabhebung2
        {
            get { return profilabhebung2; }
            set { profilabhebung2 = value; }
        }

        public string Mandant
        {
            get { return mandant; }
            set { mandant = value; }
        }

        public string FlanschnormRund
        {
            get { return flanschnormRund; }
            set { flanschnormRund = value; }
        }

        public string FlanschnormEckig
        {
            get { return flanschnormEckig; }
            set { flanschnormEckig = value; }
        }

        public string BlechnormRund
        {
            get { return blechnormRund; }
            set { blechnormRund = value; }
        }

        public string BlechnormEckig
        {
            get { return blechnormEckig; }
            set { blechnormEckig = value; }
        }

        public string Prodnorm 
        {
            get { return prodnorm; }
            set { prodnorm = value; }
        }

        public string Dichtmittel 
        {
            get { return dichtmittel; }
            set { dichtmittel = value; }
        }

        public DateTime Anlegdatum
        {
            get { return anlegdatum; }
            set { anlegdatum = value; }
        }

        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }

        /// <summary>
        /// Bestellungen colors a row only when this equals exactly "neue Bestellung", "in
        /// Bearbeitung" or "Erledigt"; any other value, including a different case or null, leaves
        /// the default color.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Prodzeit 
        {
            get { return prodzeit; }
            set { prodzeit = value; }
        }

        public string Fertigdatum
        {
            get { return fertigdatum; }
            set { fertigdatum = value; }
        }

        public string Exportdatum
        {
            get { return exportdatum; }
            set { exportdatum = value; }
        }

        public decimal M2gesamt
        {
            get { return m2gesamt; }
            set { m2gesamt = value; }
        }

        public string Dichtheitsklasse
        {
            get { return dichtheitsklasse; }
            set { dichtheitsklasse = value; }
        }

        public string Lieferdatum
        {
            get { return lieferdatum; }
            set { lieferdatum = value; }
        }

        /// <summary>
        /// Joined after Auftragsnummer with " -- " in the Auftrag column, so A1 and Text give "A1
        /// -- Text"; a null here gives "A1 -- ".
        /// </summary>
        public string Ihrtext
        {
            get { return ihrtext; }
            set { ihrtext = value; }
        }

        public string Adresse
        {
            get { return adresse; }
            set { adresse = value; }
        }

        public string Auftragsnummer
        {
            get { return auftragsnummer; }
            set { auftragsnummer = value; }
        }

        /// <summary>
        /// Key passed to the database helper both for the article count and for status updates, so
        /// it must match the stored record.
        /// </summary>
        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// Displayed in the column headed Kunde.
        /// </summary>
        public string Bearbeiter
        {
          get { return bearbeiter; }
          set { bearbeiter = value; }
        }
    }
}
