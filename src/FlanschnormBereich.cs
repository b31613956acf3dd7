/*
 * Pairs a flange name with an integer side length. Both values must be given to the only
 * constructor and can still be changed afterwards.
 */
namespace MidaFen
{
	/// <summary>
	/// Summary description for FlanschnormBereich.
	/// </summary>
	public class FlanschnormBereich
	{
		private string flansch;
		private int seitenlaenge;

		public string Flansch
		{
			get{return flansch;}
			set{flansch = value;}
		}

		public int Seitenlaenge
		{
			get{return seitenlaenge;}
			set{seitenlaenge = value;}
		}
		public FlanschnormBereich(string flansch, int seitenlaenge)
		{
			this.Flansch = flansch;
			Seitenlaenge = seitenlaenge;
		}
	}
}
