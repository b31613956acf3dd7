/*
 * Plain data holder for a flange: a number, a name and a float weight.
 */
namespace MidaFen
{
	/// <summary>
	/// Summary description for Flansch.
	/// </summary>
	public class Flansch
	{
		private int nummer;
		private string bezeichnung;
        private float gewicht;

		public float Gewicht
		{
			get {return gewicht;}
			set {gewicht = value;}
		}

		public string Bezeichnung
		{
			get {return bezeichnung;}
			set {bezeichnung = value;}
		}

		public int Nummer
		{
			get{return nummer;}
			set{nummer = value;}
		}

        public Flansch(int nummer, string bezeichnung, float gewicht)
		{
            Nummer = nummer;
            Bezeichnung = bezeichnung;
            Gewicht = gewicht;
		}

        /// <summary>
        /// This constructor leaves the number at 0, the name null and the weight 0 until the
        /// properties are set.
        /// </summary>
        public Flansch()
        {
        }
	
	}
}
