/*
 * Data holder for a pipe flange standard, shaped like Flanschnorm: a name and an untyped ArrayList
 * of ranges that starts empty, so readers must cast its items.
 */
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace MidaFen
{
	/// <summary>
	/// Summary description for FlanschnormRohr.
	/// </summary>
	public class FlanschnormRohr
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
	
		public FlanschnormRohr()
		{

		}
	}
}
