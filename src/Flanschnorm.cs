/*
 * Data holder for a flange standard: a name plus an untyped ArrayList of ranges, which starts
 * empty and can be replaced through the setter.
 */
using System.Collections;

namespace MidaFen
{
	/// <summary>
	/// Summary description for Flanschnorm.
	/// </summary>
	public class Flanschnorm
	{
		private string bezeichnung;
	    private System.Collections.ArrayList bereiche = new System.Collections.ArrayList();

		public System.Collections.ArrayList Bereiche
		{
			get{return bereiche;}
			set{bereiche = value;}
		}

		public string Bezeichnung
		{
			get{return bezeichnung;}
			set{bezeichnung = value;}
		}
	
		public Flanschnorm()
		{

		}
	}
}
