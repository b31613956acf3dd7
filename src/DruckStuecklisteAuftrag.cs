/*
 * Holds an order (Auftrag) together with an ArrayList of articles and a begin and end position,
 * all as plain read/write properties with no checks, so callers must keep BeginPos and EndPos
 * consistent themselves.
 */
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Printing;

namespace MidaFen
{
	public class DruckStuecklisteAuftrag
	{
		private Auftrag auftrag;
		private System.Collections.ArrayList artikel;
		private int beginPos;
		private int endPos;

		public int EndPos
		{
			get { return endPos; }
			set { endPos = value; }
		}

		public Auftrag Auftrag
		
		{
			get
			{
				return auftrag;
			}
			set
			{
				auftrag = value;
			}
		}

		public int BeginPos
		{
			get
			{
				return beginPos;
			}
			set
			{
				beginPos = value;
			}
		}

		public System.Collections.ArrayList Artikel
		{
			get
			{
				return artikel;
			}
			set
			{
				artikel = value;
			}
		}

	}
}
