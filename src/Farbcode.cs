using System.Windows.Forms;
using System.Data.OleDb;

namespace MidaFen
{
	/// <summary>
	/// Summary description for Farbcode.
	/// </summary>
	public class Farbcode
	{
		/// <summary>
		/// Plain data holder with public fields and no validation.
		/// </summary>
		public int ID;
		public string text;
		public string code;
		public string type;
		
		public Farbcode()
		{
		}
	}








}
