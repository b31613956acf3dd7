// Stand-in for Microsoft.Office.Interop.Excel (the Excel primary interop assembly): one open
// workbook, held as an NPOI IWorkbook together with the file it was opened from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        private readonly Workbooks owner;
        private Sheets sheets;

        internal readonly IWorkbook Book;
        internal readonly string Path;
        internal readonly bool ReadOnly;
        internal readonly bool FromText;
        // Cell styles derived from an existing style by one change (bold, fill, ...), so that
        // formatting many cells alike makes one style and not one per cell.
        internal readonly Dictionary<string, ICellStyle> Styles = new Dictionary<string, ICellStyle>();

        internal Workbook(Workbooks owner, IWorkbook book, string path, bool readOnly, bool fromText)
        {
            this.owner = owner;
            Book = book;
            Path = path;
            ReadOnly = readOnly;
            FromText = fromText;
        }

        public Sheets Worksheets
        {
            get
            {
                if (sheets == null)
                    sheets = new Sheets(this);
                return sheets;
            }
        }

        /// <summary>
        /// Closes the workbook. SaveChanges = true writes it first, to Filename where one is
        /// given, else to the file it was opened from; otherwise changes are dropped.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (IsTrue(SaveChanges))
            {
                string ziel = Filename as string;
                Save(string.IsNullOrEmpty(ziel) ? Path : ziel);
            }
            owner.Remove(this);
            Book.Close();
        }

        internal void Save(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                Book.Write(fs, false);
            }
        }

        /// <summary>A COM-style optional argument: true only if given and true.</summary>
        internal static bool IsTrue(object value)
        {
            if (value == null || value is Missing || value is DBNull || value is string)
                return false;
            IConvertible conv = value as IConvertible;
            return conv != null && Convert.ToBoolean(conv);
        }
    }
}
