// Stand-in for Microsoft.Office.Interop.Excel (the Excel primary interop assembly): one sheet,
// held as an NPOI ISheet.
using System.Runtime.InteropServices;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        // Excel's answer to an address it cannot read
        private const int XL_FEHLER = unchecked((int)0x800A03EC);

        internal readonly Workbook Parent;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook parent, ISheet sheet)
        {
            Parent = parent;
            Sheet = sheet;
        }

        /// <summary>
        /// The rectangle between two cells given in A1 notation ("A7", "AK7"); Cell1 alone may
        /// also be a whole "A1:C3" address.
        /// </summary>
        public Range get_Range(object Cell1, [Optional] object Cell2)
        {
            string a = Cell1 as string;
            string b = Cell2 as string;
            if (a == null)
                throw new COMException("Ungültige Zelladresse.", XL_FEHLER);
            if (b == null && a.Contains(":"))
            {
                b = a.Substring(a.IndexOf(':') + 1);
                a = a.Substring(0, a.IndexOf(':'));
            }
            CellReference ra = Zelle(a);
            CellReference rb = b == null ? ra : Zelle(b);
            return new Range(this,
                System.Math.Min(ra.Row, rb.Row), System.Math.Min(ra.Col, rb.Col),
                System.Math.Max(ra.Row, rb.Row), System.Math.Max(ra.Col, rb.Col));
        }

        private static CellReference Zelle(string adresse)
        {
            CellReference r;
            try
            {
                r = new CellReference(adresse.Trim());
            }
            catch (System.Exception)
            {
                throw new COMException("Ungültige Zelladresse: " + adresse, XL_FEHLER);
            }
            if (r.Row < 0 || r.Col < 0)
                throw new COMException("Ungültige Zelladresse: " + adresse, XL_FEHLER);
            return r;
        }
    }
}
