// Stand-in for Microsoft.Office.Interop.Excel (the Excel primary interop assembly): the sheets of a
// workbook, 1-based as in Excel (by number or by sheet name).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Sheets
    {
        // DISP_E_BADINDEX, what Excel answers for a sheet that does not exist
        private const int DISP_E_BADINDEX = unchecked((int)0x8002000B);

        private readonly Workbook workbook;
        private readonly Dictionary<ISheet, Worksheet> worksheets = new Dictionary<ISheet, Worksheet>();

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        // The PIA names its default indexer _Default, which leaves get_Item free for the method.
        [IndexerName("_Default")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
        }

        public object get_Item(object Index)
        {
            IWorkbook book = workbook.Book;
            int i;
            if (Index is string)
                i = book.GetSheetIndex((string)Index);
            else
                i = Convert.ToInt32(Index) - 1;
            if (i < 0 || i >= book.NumberOfSheets)
                throw new COMException("Ungültiger Index.", DISP_E_BADINDEX);
            ISheet sheet = book.GetSheetAt(i);
            Worksheet ws;
            if (!worksheets.TryGetValue(sheet, out ws))
            {
                ws = new Worksheet(workbook, sheet);
                worksheets[sheet] = ws;
            }
            return ws;
        }

        public int Count
        {
            get { return workbook.Book.NumberOfSheets; }
        }
    }
}
