// Stand-in for Microsoft.Office.Interop.Excel (the Excel primary interop assembly): a rectangle of
// cells on a sheet, with its values (Value2, the two-index indexer) and its formatting (Font,
// Interior, ColumnWidth, HorizontalAlignment), read and written through NPOI.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NpoiAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        // Excel's answer to a value it cannot take
        private const int XL_FEHLER = unchecked((int)0x800A03EC);

        private readonly Worksheet worksheet;
        // 0-based, inclusive
        private readonly int row1, col1, row2, col2;

        internal Range(Worksheet worksheet, int row1, int col1, int row2, int col2)
        {
            this.worksheet = worksheet;
            this.row1 = row1;
            this.col1 = col1;
            this.row2 = row2;
            this.col2 = col2;
        }

        /// <summary>
        /// The cell at (RowIndex, ColumnIndex), counted from 1 at the range's top-left cell and
        /// reaching beyond the range: get_Range("A1", "A2")[3, 14] is N3. Reading gives that cell
        /// as a Range; writing sets its value (text stays text, numbers and booleans are stored as
        /// such, null empties the cell).
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = row1 + Convert.ToInt32(RowIndex) - 1;
                int c = col1 + Convert.ToInt32(ColumnIndex) - 1;
                Pruefe(r, c);
                return new Range(worksheet, r, c, r, c);
            }
            set
            {
                int r = row1 + Convert.ToInt32(RowIndex) - 1;
                int c = col1 + Convert.ToInt32(ColumnIndex) - 1;
                Pruefe(r, c);
                Schreibe(HoleZelle(r, c), value);
            }
        }

        public Range Cells
        {
            get { return new Range(worksheet, row1, col1, row2, col2); }
        }

        /// <summary>
        /// The values without formatting: for a range of several cells an object[,] with lower
        /// bounds 1 (rows, then columns), for a single cell its value alone. Numbers (dates too)
        /// come as double, text as string, booleans as bool, errors as Excel's int error code,
        /// empty cells as null; a formula gives its cached result.
        /// </summary>
        public object Value2
        {
            get
            {
                if (row1 == row2 && col1 == col2)
                    return Wert(row1, col1);
                Array values = Array.CreateInstance(typeof(object),
                    new int[] { row2 - row1 + 1, col2 - col1 + 1 }, new int[] { 1, 1 });
                for (int r = row1; r <= row2; r++)
                    for (int c = col1; c <= col2; c++)
                        values.SetValue(Wert(r, c), r - row1 + 1, c - col1 + 1);
                return values;
            }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public Interior Interior
        {
            get { return new Interior(this); }
        }

        /// <summary>
        /// Width of every column of the range in Excel's units (characters of the standard font);
        /// stored as Excel stores it, with the cell padding (5 of 7 pixels) added.
        /// </summary>
        public object ColumnWidth
        {
            set
            {
                double n = Convert.ToDouble(value);
                if (n < 0 || n > 255)
                    throw new COMException("Spaltenbreite außerhalb von 0 bis 255.", XL_FEHLER);
                double breite = n == 0 ? 0 : Math.Truncate((n * 7 + 5) / 7 * 256);
                for (int c = col1; c <= col2; c++)
                    worksheet.Sheet.SetColumnWidth(c, breite);
            }
        }

        /// <summary>
        /// Horizontal alignment of every cell, as an XlHAlign value (1 = general, -4131 = left,
        /// -4108 = centre, -4152 = right, 5 = fill, -4130 = justify, 7 = centre across selection,
        /// -4117 = distributed).
        /// </summary>
        public object HorizontalAlignment
        {
            set
            {
                NpoiAlignment a;
                switch (Convert.ToInt32(value))
                {
                    case 1: a = NpoiAlignment.General; break;
                    case -4131: a = NpoiAlignment.Left; break;
                    case -4108: a = NpoiAlignment.Center; break;
                    case -4152: a = NpoiAlignment.Right; break;
                    case 5: a = NpoiAlignment.Fill; break;
                    case -4130: a = NpoiAlignment.Justify; break;
                    case 7: a = NpoiAlignment.CenterSelection; break;
                    case -4117: a = NpoiAlignment.Distributed; break;
                    default: throw new COMException("Ungültige Ausrichtung: " + value, XL_FEHLER);
                }
                Formatiere("align=" + a, delegate (ICellStyle s) { s.Alignment = a; });
            }
        }

        /// <summary>Gives every cell of the range (created where missing) a style with one change.</summary>
        internal void Formatiere(string aenderung, Action<ICellStyle> aendere)
        {
            Workbook wb = worksheet.Parent;
            for (int r = row1; r <= row2; r++)
            {
                for (int c = col1; c <= col2; c++)
                {
                    ICell cell = HoleZelle(r, c);
                    ICellStyle alt = cell.CellStyle;
                    string key = alt.Index + "|" + aenderung;
                    ICellStyle neu;
                    if (!wb.Styles.TryGetValue(key, out neu))
                    {
                        neu = wb.Book.CreateCellStyle();
                        neu.CloneStyleFrom(alt);
                        aendere(neu);
                        wb.Styles[key] = neu;
                    }
                    cell.CellStyle = neu;
                }
            }
        }

        /// <summary>Gives every cell of the range a copy of its font with one change.</summary>
        internal void FormatiereSchrift(string aenderung, Action<IFont> aendere)
        {
            IWorkbook book = worksheet.Parent.Book;
            Formatiere("font:" + aenderung, delegate (ICellStyle s)
            {
                IFont alt = s.GetFont(book);
                IFont neu = book.CreateFont();
                neu.FontName = alt.FontName;
                neu.FontHeight = alt.FontHeight;
                neu.Color = alt.Color;
                neu.IsBold = alt.IsBold;
                neu.IsItalic = alt.IsItalic;
                neu.IsStrikeout = alt.IsStrikeout;
                neu.TypeOffset = alt.TypeOffset;
                neu.Underline = alt.Underline;
                neu.Charset = alt.Charset;
                aendere(neu);
                s.SetFont(neu);
            });
        }

        /// <summary>Solid fill in an OLE colour (0x00BBGGRR, as ColorTranslator.ToOle gives it).</summary>
        internal void Fuelle(int ole)
        {
            byte rot = (byte)(ole & 0xFF);
            byte gruen = (byte)((ole >> 8) & 0xFF);
            byte blau = (byte)((ole >> 16) & 0xFF);
            IWorkbook book = worksheet.Parent.Book;
            Formatiere("fill=" + ole, delegate (ICellStyle s)
            {
                s.FillPattern = FillPattern.SolidForeground;
                if (book is HSSFWorkbook)
                {
                    // .xls files hold colours in a palette of 56: the same or the nearest one
                    HSSFPalette palette = ((HSSFWorkbook)book).GetCustomPalette();
                    HSSFColor farbe = palette.FindColor(rot, gruen, blau) ?? palette.FindSimilarColor(rot, gruen, blau);
                    s.FillForegroundColor = farbe.Indexed;
                }
                else
                {
                    ((XSSFCellStyle)s).SetFillForegroundColor(new XSSFColor(new byte[] { rot, gruen, blau }));
                }
            });
        }

        private void Pruefe(int r, int c)
        {
            SpreadsheetVersion v = worksheet.Parent.Book.SpreadsheetVersion;
            if (r < 0 || c < 0 || r > v.LastRowIndex || c > v.LastColumnIndex)
                throw new COMException("Zelle außerhalb des Blatts.", XL_FEHLER);
        }

        private ICell HoleZelle(int r, int c)
        {
            IRow row = worksheet.Sheet.GetRow(r) ?? worksheet.Sheet.CreateRow(r);
            return row.GetCell(c) ?? row.CreateCell(c);
        }

        private object Wert(int r, int c)
        {
            IRow row = worksheet.Sheet.GetRow(r);
            ICell cell = row == null ? null : row.GetCell(c);
            if (cell == null)
                return null;
            CellType typ = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (typ)
            {
                case CellType.Numeric:
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Error:
                    // CVErr: 0x800A0000 + 2000 + the file's error code (#DIV/0! is 2007)
                    return unchecked((int)0x800A0000) + 2000 + cell.ErrorCellValue;
                default:
                    return null;
            }
        }

        private static void Schreibe(ICell cell, object value)
        {
            if (value == null || value is Missing || value is DBNull)
            {
                cell.SetBlank();
                return;
            }
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.String:
                    cell.SetCellValue((string)value);
                    break;
                case TypeCode.Boolean:
                    cell.SetCellValue((bool)value);
                    break;
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    cell.SetCellValue(Convert.ToDouble(value));
                    break;
                default:
                    cell.SetCellValue(value.ToString());
                    break;
            }
        }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        public object Bold
        {
            set
            {
                bool b = Convert.ToBoolean(value);
                range.FormatiereSchrift("bold=" + b, delegate (IFont f) { f.IsBold = b; });
            }
        }

        public object Strikethrough
        {
            set
            {
                bool b = Convert.ToBoolean(value);
                range.FormatiereSchrift("strike=" + b, delegate (IFont f) { f.IsStrikeout = b; });
            }
        }
    }

    public class Interior
    {
        private readonly Range range;

        internal Interior(Range range)
        {
            this.range = range;
        }

        /// <summary>Fill colour as an OLE colour value (System.Drawing.ColorTranslator.ToOle).</summary>
        public object Color
        {
            set { range.Fuelle(Convert.ToInt32(value)); }
        }
    }
}
