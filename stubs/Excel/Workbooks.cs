// Stand-in for Microsoft.Office.Interop.Excel (the Excel primary interop assembly): the Workbooks
// collection. Open reads .xls (HSSF) and .xlsx (XSSF) files with NPOI, takes an empty file as a new
// workbook and a text file as one sheet of ';'-separated cells, as Excel would open them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        /// <summary>
        /// Opens a workbook. The file type is taken from its content: OLE2 (.xls) and OOXML
        /// (.xlsx) files are read with NPOI, an empty file becomes a new workbook with one sheet
        /// (HSSF when the name ends in .xls, else XSSF), and anything else is read as text with
        /// ';' between the cells. ReadOnly = true keeps the workbook from being written back.
        /// The other arguments only steer Excel's dialogs and text import and are accepted as
        /// given.
        /// </summary>
        public Workbook Open(string Filename, [Optional] object UpdateLinks, [Optional] object ReadOnly,
            [Optional] object Format, [Optional] object Password, [Optional] object WriteResPassword,
            [Optional] object IgnoreReadOnlyRecommended, [Optional] object Origin, [Optional] object Delimiter,
            [Optional] object Editable, [Optional] object Notify, [Optional] object Converter,
            [Optional] object AddToMru, [Optional] object Local, [Optional] object CorruptLoad)
        {
            byte[] data = File.ReadAllBytes(Filename);
            IWorkbook book;
            bool fromText = false;
            if (data.Length == 0)
            {
                if (Filename.EndsWith(".xls", StringComparison.OrdinalIgnoreCase))
                    book = new HSSFWorkbook();
                else
                    book = new XSSFWorkbook();
                book.CreateSheet("Tabelle1");
            }
            else if (IstOle2(data) || IstZip(data))
            {
                book = WorkbookFactory.Create(new MemoryStream(data));
            }
            else
            {
                book = LeseText(data, Filename);
                fromText = true;
            }
            Workbook wb = new Workbook(this, book, Filename, Workbook.IsTrue(ReadOnly), fromText);
            open.Add(wb);
            return wb;
        }

        /// <summary>Writes every workbook that is open for writing back to its file.</summary>
        internal void SaveAll()
        {
            foreach (Workbook wb in open)
            {
                if (!wb.ReadOnly && !wb.FromText)
                    wb.Save(wb.Path);
            }
        }

        internal void CloseAll()
        {
            foreach (Workbook wb in open.ToArray())
                wb.Close(false, null, null);
        }

        internal void Remove(Workbook wb)
        {
            open.Remove(wb);
        }

        private static bool IstOle2(byte[] d)
        {
            return d.Length >= 8 && d[0] == 0xD0 && d[1] == 0xCF && d[2] == 0x11 && d[3] == 0xE0
                && d[4] == 0xA1 && d[5] == 0xB1 && d[6] == 0x1A && d[7] == 0xE1;
        }

        private static bool IstZip(byte[] d)
        {
            return d.Length >= 4 && d[0] == 0x50 && d[1] == 0x4B && d[2] == 0x03 && d[3] == 0x04;
        }

        /// <summary>
        /// Reads a text file into one sheet named after the file: one row per line, cells split at
        /// ';' (a field in double quotes may hold ';', "" stands for a quote). A cell that is a
        /// number in the current culture ("7,5" under de-AT) becomes a number, any other text
        /// stays text, and an empty field leaves the cell empty.
        /// </summary>
        private static IWorkbook LeseText(byte[] data, string filename)
        {
            XSSFWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet(WorkbookUtil.CreateSafeSheetName(Path.GetFileNameWithoutExtension(filename)));
            using (StreamReader reader = new StreamReader(new MemoryStream(data), Encoding.Default, true))
            {
                string line;
                int r = 0;
                while ((line = reader.ReadLine()) != null)
                {
                    List<string> fields = TeileZeile(line, ';');
                    IRow row = null;
                    for (int c = 0; c < fields.Count; c++)
                    {
                        if (fields[c].Length == 0)
                            continue;
                        if (row == null)
                            row = sheet.CreateRow(r);
                        ICell cell = row.CreateCell(c);
                        double d;
                        if (double.TryParse(fields[c], NumberStyles.Float, CultureInfo.CurrentCulture, out d)
                            && !double.IsNaN(d) && !double.IsInfinity(d))
                            cell.SetCellValue(d);
                        else
                            cell.SetCellValue(fields[c]);
                    }
                    r++;
                }
            }
            return book;
        }

        private static List<string> TeileZeile(string line, char trenner)
        {
            List<string> fields = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (quoted)
                {
                    if (ch == '"')
                    {
                        if (i + 1 < line.Length && line[i + 1] == '"')
                        {
                            sb.Append('"');
                            i++;
                        }
                        else
                            quoted = false;
                    }
                    else
                        sb.Append(ch);
                }
                else if (ch == '"')
                    quoted = true;
                else if (ch == trenner)
                {
                    fields.Add(sb.ToString());
                    sb.Length = 0;
                }
                else
                    sb.Append(ch);
            }
            fields.Add(sb.ToString());
            return fields;
        }
    }
}
