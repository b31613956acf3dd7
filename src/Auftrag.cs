/*
 * Holds the data of one order as a plain record: mostly strings, plus three int keys, a decimal
 * area total and a DateTime creation time. Each property is a bare get/set over its private field.
 * Objects are built in one of three ways: empty, from a long positional argument list in one of
 * two constructors, or by copying another order through Kopie. The class runs no logic of its own,
 * so any parsing, checking or formatting of these values happens in the code that fills or reads
 * them.
 */
using System;

namespace MidaFen
{
    /// <summary>
    /// Has no validation or events, so a setter stores whatever it is given, null and empty strings
    /// included, and no field depends on another.
    /// </summary>
    public class Auftrag
    {
        /// <summary>
        /// The three int keys default to 0 under the parameterless constructor, so a fresh Auftrag
        /// reads as ID 0, IDProjekt 0 and IDFirma 0 until they are set.
        /// </summary>
        private int iD;

        private string auftragsnummer;

        private int iDProjekt;

        private int iDFirma;

        private string adresse;

        private string ihrtext;

        /// <summary>
        /// None of the constructors set this field, so it stays null unless the property setter is
        /// used.
        /// </summary>
        private string la_profitcenter;

        /// <summary>
        /// The date-like values here and in exportdatum and fertigdatum are kept as strings, so
        /// their format is whatever the caller passes, and they cannot be compared or sorted as
        /// dates without parsing.
        /// </summary>
        private string lieferdatum;

        private string dichtheitsklasse;

        /// <summary>
        /// Decimal is the only numeric type that is not an int. It defaults to 0 and is stored
        /// exactly as passed, with no rounding.
        /// </summary>
        private decimal m2gesamt;

        private string exportdatum;

        private string fertigdatum;

        private string prodzeit;

        private string status;

        private string typ;

        private string profitcenter;

        /// <summary>
        /// Anlegdatum is the only field typed as DateTime. Under the parameterless constructor it
        /// stays at DateTime.MinValue rather than null.
        /// </summary>
        private DateTime anlegdatum;

        private string dichtmittel;

        private string prodnorm;

        private string blechnormEckig;

        private string blechnormRund;

        private string flanschnormEckig;

        private string flanschnormRund;

        private string mandant;

        /// <summary>
        /// Both profilabhebung fields, like mrabatt, rabatt and rabatt2 below, are never set by any
        /// constructor and can only be filled through their properties.
        /// </summary>
        private string profilabhebung1;

        private string profilabhebung2;

        private string applusnummer;

        private string disponiert;

        private string material;

        private string mrabatt;

        private string rabatt;

        private string rabatt2;

        private string bearbeiter;

        /// <summary>
        /// Among the constructors, only the 29-argument one sets bestelltext and herkunft. Orders
        /// built with the 27-argument one leave both null.
        /// </summary>
        private string bestelltext;

        private string herkunft;

        public string Herkunft
        {
            get
            {
                return herkunft;
            }
            set
            {
                herkunft = value;
            }
        }

        public string Bestelltext
        {
            get
            {
                return bestelltext;
            }
            set
            {
                bestelltext = value;
            }
        }

        public string Rabatt2
        {
            get
            {
                return rabatt2;
            }
            set
            {
                rabatt2 = value;
            }
        }

        public string Rabatt
        {
            get
            {
                return rabatt;
            }
            set
            {
                rabatt = value;
            }
        }

        public string Mrabatt
        {
            get
            {
                return mrabatt;
            }
            set
            {
                mrabatt = value;
            }
        }

        public string Material
        {
            get
            {
                return material;
            }
            set
            {
                material = value;
            }
        }

        public string Disponiert
        {
            get
            {
                return disponiert;
            }
            set
            {
                disponiert = value;
            }
        }

        public string Applusnummer
        {
            get
            {
                return applusnummer;
            }
            set
            {
                applusnummer = value;
            }
        }

        public string Profilabhebung1
        {
            get
            {
                return profilabhebung1;
            }
            set
            {
                profilabhebung1 = value;
            }
        }

        public string Profilabhebung2
        {
            get
            {
                return profilabhebung2;
            }
            set
            {
                profilabhebung2 = value;
            }
        }

        public string Mandant
        {
            get
            {
                return mandant;
            }
            set
            {
                mandant = value;
            }
        }

        public string FlanschnormRund
        {
            get
            {
                return flanschnormRund;
            }
            set
            {
                flanschnormRund = value;
            }
        }

        public string FlanschnormEckig
        {
            get
            {
                return flanschnormEckig;
            }
            set
            {
                flanschnormEckig = value;
            }
        }

        public string BlechnormRund
        {
            get
            {
                return blechnormRund;
            }
            set
            {
                blechnormRund = value;
            }
        }

        public string BlechnormEckig
        {
            get
            {
                return blechnormEckig;
            }
            set
            {
                blechnormEckig = value;
            }
        }

        public string Prodnorm
        {
            get
            {
                return prodnorm;
            }
            set
            {
                prodnorm = value;
            }
        }

        public string Dichtmittel
        {
            get
            {
                return dichtmittel;
            }
            set
            {
                dichtmittel = value;
            }
        }

        public DateTime Anlegdatum
        {
            get
            {
                return anlegdatum;
            }
            set
            {
                anlegdatum = value;
            }
        }

        public string Profitcenter
        {
            get
            {
                return profitcenter;
            }
            set
            {
                profitcenter = value;
            }
        }

        public string Typ
        {
            get
            {
                return typ;
            }
            set
            {
                typ = value;
            }
        }

        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public string Prodzeit
        {
            get
            {
                return prodzeit;
            }
            set
            {
                prodzeit = value;
            }
        }

        public string Fertigdatum
        {
            get
            {
                return fertigdatum;
            }
            set
            {
                fertigdatum = value;
            }
        }

        public string Exportdatum
        {
            get
            {
                return exportdatum;
            }
            set
            {
                exportdatum = value;
            }
        }

        public decimal M2gesamt
        {
            get
            {
                return m2gesamt;
            }
            set
            {
                m2gesamt = value;
            }
        }

        public string Dichtheitsklasse
        {
            get
            {
                return dichtheitsklasse;
            }
            set
            {
                dichtheitsklasse = value;
            }
        }

        public string Lieferdatum
        {
            get
            {
                return lieferdatum;
            }
            set
            {
                lieferdatum = value;
            }
        }

        public string La_profitcenter
        {
            get
            {
                return la_profitcenter;
            }
            set
            {
                la_profitcenter = value;
            }
        }

        /// <summary>
        /// The constructors fill Ihrtext from their parameter named bezeichnung, so callers looking
        /// for a bezeichnung value on the object will find it here.
        /// </summary>
        public string Ihrtext
        {
            get
            {
                return ihrtext;
            }
            set
            {
                ihrtext = value;
            }
        }

        public string Adresse
        {
            get
            {
                return adresse;
            }
            set
            {
                adresse = value;
            }
        }

        public string Auftragsnummer
        {
            get
            {
                return auftragsnummer;
            }
            set
            {
                auftragsnummer = value;
            }
        }

        public int ID
        {
            get
            {
                return iD;
            }
            set
            {
                iD = value;
            }
        }

        public int IDFirma
        {
            get
            {
                return iDFirma;
            }
            set
            {
                iDFirma = value;
            }
        }

        public int IDProjekt
        {
            get
            {
                return iDProjekt;
            }
            set
            {
                iDProjekt = value;
            }
        }

        public string Bearbeiter
        {
            get
            {
                return bearbeiter;
            }
            set
            {
                bearbeiter = value;
            }
        }

        /// <summary>
        /// Leaves every string field null, the numbers at 0 and Anlegdatum at DateTime.MinValue.
        /// Callers then fill fields one by one through the setters.
        /// </summary>
        public Auftrag()
        {
        }

        /// <summary>
        /// A shallow copy, so a new order can start from this one's values without changing it.
        /// </summary>
        public Auftrag Kopie()
        {
            // Every field is an int, decimal, DateTime or string, and none of these can be changed
            // in place. Setting a property on the copy therefore replaces only the copy's field,
            // and the original keeps its value.
            return (Auftrag)this.MemberwiseClone();
        }

        /// <summary>
        /// Arguments are matched by position. The signature takes IDFirma before IDProjekt, and the
        /// four norm strings in the order blechnormEckig, flanschnormEckig, blechnormRund,
        /// flanschnormRund. Swapping two same-typed arguments at a call site compiles but silently
        /// stores the values in the wrong fields.
        /// </summary>
        public Auftrag(int ID, string auftragsnummer, string applusnummer, string disponiert, int IDFirma, int IDProjekt, string dichtheitsklasse, string bezeichnung, string exportdatum, string fertigdatum, string lieferdatum, decimal m2gesamt, string prodzeit, string status, string profitcenter, string typ, DateTime anlegdatum, string dichtmittel, string adresse, string prodnorm, string blechnormEckig, string flanschnormEckig, string blechnormRund, string flanschnormRund, string mandant, string material, string bearbeiter, string bestelltext, string herkunft)
        {
            // this. is needed for the int keys because their parameters share the property names
            // exactly. Without it, the assignment would write the parameter to itself and leave
            // the property at 0.
            this.ID = ID;
            Auftragsnummer = auftragsnummer;
            Applusnummer = applusnummer;
            Disponiert = disponiert;
            // The assignment order differs from the parameter order, but each statement names its
            // target, so the order has no effect on the result.
            this.IDProjekt = IDProjekt;
            this.IDFirma = IDFirma;
            Dichtheitsklasse = dichtheitsklasse;
            Exportdatum = exportdatum;
            Fertigdatum = fertigdatum;
            Lieferdatum = lieferdatum;
            M2gesamt = m2gesamt;
            Prodzeit = prodzeit;
            Status = status;
            Profitcenter = profitcenter;
            Typ = typ;
            Anlegdatum = anlegdatum;
            Dichtmittel = dichtmittel;
            this.Adresse = adresse;
            // The parameter bezeichnung is written into Ihrtext.
            Ihrtext = bezeichnung;
            Prodnorm = prodnorm;
            BlechnormEckig = blechnormEckig;
            BlechnormRund = blechnormRund;
            FlanschnormEckig = flanschnormEckig;
            FlanschnormRund = flanschnormRund;
            Mandant = mandant;
            Material = material;
            Bearbeiter = bearbeiter;
            Bestelltext = bestelltext;
            // Herkunft is the last assignment and the only difference from the 27-argument
            // constructor apart from Bestelltext just above. For example, passing herkunft as null
            // gives the same object as calling the shorter constructor.
            Herkunft = herkunft;
        }

        /// <summary>
        /// Same argument order as the 29-argument constructor minus the last two parameters, so
        /// Bestelltext and Herkunft remain null. Mrabatt, Rabatt, Rabatt2, Profilabhebung1,
        /// Profilabhebung2 and La_profitcenter also remain unset here.
        /// </summary>
        public Auftrag(int ID, string auftragsnummer, string applusnummer, string disponiert, int IDFirma, int IDProjekt, string dichtheitsklasse, string bezeichnung, string exportdatum, string fertigdatum, string lieferdatum, decimal m2gesamt, string prodzeit, string status, string profitcenter, string typ, DateTime anlegdatum, string dichtmittel, string adresse, string prodnorm, string blechnormEckig, string flanschnormEckig, string blechnormRund, string flanschnormRund, string mandant, string material, string bearbeiter)
        {
            // this. is needed here for the same reason as in the 29-argument constructor: the ID
            // parameter shares the property's name.
            this.ID = ID;
            Auftragsnummer = auftragsnummer;
            Applusnummer = applusnummer;
            Disponiert = disponiert;
            this.IDProjekt = IDProjekt;
            this.IDFirma = IDFirma;
            Dichtheitsklasse = dichtheitsklasse;
            Exportdatum = exportdatum;
            Fertigdatum = fertigdatum;
            Lieferdatum = lieferdatum;
            M2gesamt = m2gesamt;
            Prodzeit = prodzeit;
            Status = status;
            Profitcenter = profitcenter;
            Typ = typ;
            Anlegdatum = anlegdatum;
            Dichtmittel = dichtmittel;
            this.Adresse = adresse;
            // As in the other full constructor, bezeichnung is stored as Ihrtext.
            Ihrtext = bezeichnung;
            Prodnorm = prodnorm;
            BlechnormEckig = blechnormEckig;
            BlechnormRund = blechnormRund;
            FlanschnormEckig = flanschnormEckig;
            FlanschnormRund = flanschnormRund;
            Mandant = mandant;
            Material = material;
            // Bearbeiter is the last value this overload assigns. A caller that needs Bestelltext
            // or Herkunft on such an object must set them afterwards through the properties.
            Bearbeiter = bearbeiter;
        }
    }
}
