/*
 * Three plain data holders with no logic: Blechnorm and BlechnormRohr have the same shape, a
 * Bezeichnung plus a Bereiche list, while BlechnormBereich pairs a float Staerke with an int
 * Seitenlaenge. Bereiche is an untyped ArrayList, so nothing here ties its elements to
 * BlechnormBereich.
 */
using System.Collections;

namespace MidaFen
{
    public class Blechnorm
	{
		private string bezeichnung;
		/// <summary>
		/// Starts as an empty list, so Bereiche returns a list rather than null until a caller
		/// assigns null.
		/// </summary>
		private ArrayList bereiche = new ArrayList();
		public ArrayList Bereiche
		{
			get
			{
				return bereiche;
			}

			// Stores the caller's list reference itself, so later changes by either side are
			// shared.
			set
			{
				bereiche = value;
			}
		}
		public string Bezeichnung
		{
			get
			{
				return bezeichnung;
			}

			set
			{
				bezeichnung = value;
			}
		}
	}


	/// <summary>
	/// Implentierung des BlechnormBereiches für die Blechnormen
	/// </summary>
	public class BlechnormBereich
	{
		private float staerke;
		private int seitenlaenge;

		/// <summary>
		/// Der Konstruktor der BlechnormBereich - Klasse !
		/// </summary>
		/// <param name="staerke"></param>
		/// <param name="seitenlaenge"></param>
		public BlechnormBereich(float staerke, int seitenlaenge)
		{
			// Goes through the setters, which accept any value unchecked, including zero or
			// negative numbers.
			Staerke = staerke;
			Seitenlaenge = seitenlaenge;
		}

        /// <summary>
        /// Seitenlänge des Bereiches
        /// </summary>
		public int Seitenlaenge
		{
			get
			{
				return seitenlaenge;
			}

			set
			{
				seitenlaenge = value;
			}
		}

		public float Staerke
		{
			get
			{
				return staerke;
			}

			set
			{
				staerke = value;
			}
		}
    }

    #region BlechnormRohr

    public class BlechnormRohr
    {
        private string bezeichnung;
        private ArrayList bereiche = new ArrayList();

        public ArrayList Bereiche
        {
            get
            {
                return bereiche;
            }

            set
            {
                bereiche = value;
            }
        }

        public string Bezeichnung
        {
            get
            {
                return bezeichnung;
            }

            set
            {
                bezeichnung = value;
            }
        }
    }
    #endregion
 
}
