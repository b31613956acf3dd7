/*
 * Carries one project's data as plain values; four constructors fill different subsets and chain
 * to each other, so the shared fields are assigned in one place. Whatever a constructor does not
 * take keeps its default, null for text, 0 for the numbers and DateTime.MinValue for Anlegdatum,
 * and can be set later through the properties. No value is checked or converted; dates, periods
 * and discounts stay text exactly as passed.
 */
using System;

namespace MidaFen
{
    /// <summary>
    /// One project of a company, from the main database or, with ID 999, from the ERP project search.
    /// Start and Ende are the ERP project period as text; MRLohn, RL1, RL2, MRSonst, RS1 and RS2 are the
    /// project discounts on labour (Lohn) and other costs (Sonstiges) as text.
    /// </summary>
    public class Projekt
    {
        private int iD;
        private string projektnummer;
        private int iDFirma;
        private string bezeichnung;
        private string anschrift;
        private string fertigdatum;
        private string profitcenter;
        private string status;
        /// <summary>
        /// The only DateTime field; only the ten- and nineteen-argument constructors set it,
        /// otherwise it stays DateTime.MinValue.
        /// </summary>
        private DateTime anlegdatum;
        private string mandant;
        private string kurzbezeichnung;
        private string start;
        private string ende;
        /// <summary>
        /// Discount values as text, for example "5" or "2,5" exactly as given; only the
        /// nineteen-argument constructor or the properties set them.
        /// </summary>
        private string mRLohn;
        private string rL1;
        private string rL2;
        private string mRSonst;
        private string rS1;
        private string rS2;
        /// <summary>
        /// No constructor takes these two, so they stay null until set through their properties.
        /// </summary>
        private string spiroinklForm;
        private string spiroFormDim1;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        public string Projektnummer
        {
            get { return projektnummer; }
            set { projektnummer = value; }
        }
        public int IDFirma
        {
            get { return iDFirma; }
            set { iDFirma = value; }
        }
        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { bezeichnung = value; }
        }
        public string Anschrift
        {
            get { return anschrift; }
            set { anschrift = value; }
        }
        public string Fertigdatum
        {
            get { return fertigdatum; }
            set { fertigdatum = value; }
        }
        public string Profitcenter
        {
            get { return profitcenter; }
            set { profitcenter = value; }
        }
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        public DateTime Anlegdatum
        {
            get { return anlegdatum; }
            set { anlegdatum = value; }
        }
        public string Mandant
        {
            get { return mandant; }
            set { mandant = value; }
        }
        public string Kurzbezeichnung
        {
            get { return kurzbezeichnung; }
            set { kurzbezeichnung = value; }
        }
        public string Start
        {
            get { return start; }
            set { start = value; }
        }
        public string Ende
        {
            get { return ende; }
            set { ende = value; }
        }
        public string MRLohn
        {
            get { return mRLohn; }
            set { mRLohn = value; }
        }
        public string RL1
        {
            get { return rL1; }
            set { rL1 = value; }
        }
        public string RL2
        {
            get { return rL2; }
            set { rL2 = value; }
        }
        public string MRSonst
        {
            get { return mRSonst; }
            set { mRSonst = value; }
        }
        public string RS1
        {
            get { return rS1; }
            set { rS1 = value; }
        }
        public string RS2
        {
            get { return rS2; }
            set { rS2 = value; }
        }
        public string SpiroinklForm
        {
            get { return spiroinklForm; }
            set { spiroinklForm = value; }
        }
        public string SpiroFormDim1
        {
            get { return spiroFormDim1; }
            set { spiroFormDim1 = value; }
        }

        /// <summary>
        /// Base of the chain: every other constructor runs this one first, directly or through the
        /// ten-argument one; ID, IDFirma and Anlegdatum keep their defaults here.
        /// </summary>
        public Projekt(string projektnummer, string bezeichnung, string profitcenter, string status)
        {
            this.projektnummer = projektnummer;
            this.bezeichnung = bezeichnung;
            this.profitcenter = profitcenter;
            this.status = status;
        }

        /// <summary>
        /// Sets ID, Kurzbezeichnung, Start and Ende on top of the base fields, with the parameter
        /// bis going into Ende; IDFirma stays 0 and Anschrift, Fertigdatum and Mandant stay null.
        /// </summary>
        public Projekt(int ID, string projektnummer, string bezeichnung, string profitcenter, string status, string kurzbezeichnung, string start, string bis)
            : this(projektnummer, bezeichnung, profitcenter, status)
        {
            this.iD = ID;
            this.kurzbezeichnung = kurzbezeichnung;
            this.start = start;
            this.ende = bis;
        }

        /// <summary>
        /// Sets the fields of a stored project; Kurzbezeichnung, Start, Ende and the six discounts
        /// stay null.
        /// </summary>
        public Projekt(int ID, string projektnummer, int IDFirma, string bezeichnung, string anschrift, string fertigdatum, string profitcenter, string status, DateTime anlegdatum, string mandant)
            : this(projektnummer, bezeichnung, profitcenter, status)
        {
            this.iD = ID;
            this.iDFirma = IDFirma;
            this.anschrift = anschrift;
            this.fertigdatum = fertigdatum;
            this.anlegdatum = anlegdatum;
            this.mandant = mandant;
        }

        /// <summary>
        /// Chains to the ten-argument constructor, which first runs the four-argument one, so the
        /// bodies run in that order: Projektnummer, Bezeichnung, Profitcenter and Status, then ID,
        /// IDFirma, Anschrift, Fertigdatum, Anlegdatum and Mandant, then the fields below, with bis
        /// again going into Ende.
        /// </summary>
        public Projekt(int ID, string projektnummer, int IDFirma, string bezeichnung, string anschrift, string fertigdatum, string profitcenter, string status, DateTime anlegdatum, string mandant, string kurzbezeichnung, string start, string bis, string MRLohn, string RL1, string RL2, string MRSonst, string RS1, string RS2)
            : this(ID, projektnummer, IDFirma, bezeichnung, anschrift, fertigdatum, profitcenter, status, anlegdatum, mandant)
        {
            this.kurzbezeichnung = kurzbezeichnung;
            this.start = start;
            this.ende = bis;
            this.mRLohn = MRLohn;
            this.rL1 = RL1;
            this.rL2 = RL2;
            this.mRSonst = MRSonst;
            this.rS1 = RS1;
            this.rS2 = RS2;
        }
    }
}
