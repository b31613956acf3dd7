using System;
using System.Data;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Price catalogue ("Katalog (Preise)"): replaces the Katalog table from an Excel workbook and
    /// shows its rows per product group (Warengruppe).
    /// </summary>
    public partial class Katalog : Form
    {
        private Hauptfenster hf;
        private Katalog_DB sql;
        private DataSet ds;

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        public Katalog_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        public Katalog(Hauptfenster hf)
        {
            InitializeComponent();
            Hf = hf;
            Sql = new Katalog_DB();
            // Uses the main window's connection string so this form reads and writes the same
            // database.
            Sql.oleDbConnection_Katalog_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            macheSpracheinstellungen();
        }

        /// <summary>
        /// Only "Deutsch" and "English" are recognised; any other value keeps the German texts from
        /// the designer.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                Text = "Katalog (Preise)";
                button_einlesen.Text = "XLS-Einlesen";
                lbl_warengruppe.Text = "Warengruppe";
                button_anzeigen.Text = "Anzeigen";
            }
            if (Hf.Sprache == "English")
            {
                Text = "Catalogue (prices)";
                button_einlesen.Text = "open XLS";
                lbl_warengruppe.Text = "Product group";
                button_anzeigen.Text = "Show";
            }
        }

        /// <summary>
        /// Shows the catalogue rows of the product group in the box.
        /// </summary>
        public void macheDataGrid()
        {
            ds = Sql.getNachkalkWarengruppe(txt_warengruppe.Text.Trim());
            dataGridView_Katalog.DataSource = ds.Tables["Nachkalkulation"];
        }

        private void button_anzeigen_Click(object sender, EventArgs e)
        {
            macheDataGrid();
        }

        private void txt_warengruppe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                macheDataGrid();
        }

        /// <summary>
        /// Reads every sheet of the chosen workbook from row 2 (row 1 is the header) up to the first
        /// row whose column A is empty. Columns A to U hold, in this order: wg, typ, mknr,
        /// bezeichnung, a, b, a1, b1, e, f, n, r1, r2, l, kpreis, netto, calvevik, apbezeichnung,
        /// mandant, dimtext, artikelgruppe. Empty cells become "" in text fields and 0 in number
        /// fields. The catalogue is cleared first, so an import always replaces it.
        /// </summary>
        private void button_einlesen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog DateiOeffner = new System.Windows.Forms.OpenFileDialog();
            Array lines = null;

            if (DialogResult.OK == DateiOeffner.ShowDialog())
            {
                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Microsoft.Office.Interop.Excel.Workbook workbook = null;
                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
                Microsoft.Office.Interop.Excel.Range xlrange = null;
                try
                {
                    int excelRow = 2;
                    int excelArbeitsblatt = 1;
                    // The rows are collected first; the catalogue is only replaced once the whole
                    // workbook has been read, so a file that fails keeps the old catalogue.
                    System.Collections.Generic.List<ExcelRowNachkalkMapping> neueZeilen = new System.Collections.Generic.List<ExcelRowNachkalkMapping>();
                    // Opens the file read-only without notification. The file is never written.
                    workbook = excel.Workbooks.Open(DateiOeffner.FileName,
                        Type.Missing, true, 5, "",
                        "", true,
                        Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,
                        "\t", false, false, 0, true, 0, false);
                    worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[excelArbeitsblatt];
                    xlrange = (Microsoft.Office.Interop.Excel.Range)worksheet.get_Range("A" + excelRow, "U" + excelRow);
                    // Value2 of a multi-cell range is a 1-based two-dimensional array; columns A
                    // to U give indices (1,1) to (1,21).
                    lines = (Array)xlrange.Cells.Value2;
                    while (lines.GetValue(1, 1) != null)
                    {
                        while (lines.GetValue(1, 1) != null)
                        {
                            ExcelRowNachkalkMapping myExcelRow = new ExcelRowNachkalkMapping();

                            myExcelRow.wg = zelleText(lines, 1);
                            myExcelRow.typ = zelleText(lines, 2);
                            myExcelRow.mknr = zelleText(lines, 3);
                            myExcelRow.bezeichnung = zelleText(lines, 4);
                            // Int32.Parse and decimal.Parse throw on text that is not a number,
                            // which ends the import in the catch before the table is touched.
                            myExcelRow.a = zelleInt(lines, 5);
                            myExcelRow.b = zelleInt(lines, 6);
                            myExcelRow.a1 = zelleInt(lines, 7);
                            myExcelRow.b1 = zelleInt(lines, 8);
                            myExcelRow.e = zelleInt(lines, 9);
                            myExcelRow.f = zelleInt(lines, 10);
                            myExcelRow.n = zelleInt(lines, 11);
                            myExcelRow.r1 = zelleInt(lines, 12);
                            myExcelRow.r2 = zelleInt(lines, 13);
                            myExcelRow.l = zelleInt(lines, 14);
                            myExcelRow.kpreis = zelleDecimal(lines, 15);
                            myExcelRow.netto = zelleDecimal(lines, 16);
                            myExcelRow.calvevik = zelleText(lines, 17);
                            myExcelRow.apbezeichnung = zelleText(lines, 18);
                            myExcelRow.mandant = zelleText(lines, 19);
                            myExcelRow.dimtext = zelleText(lines, 20);
                            myExcelRow.artikelgruppe = zelleText(lines, 21);
                            neueZeilen.Add(myExcelRow);
                            excelRow++;
                            xlrange = (Microsoft.Office.Interop.Excel.Range)worksheet.get_Range("A" + excelRow, "U" + excelRow);
                            lines = (Array)xlrange.Cells.Value2;
                        }
                        excelArbeitsblatt++;
                        // Worksheets is 1-based, so the index runs from 1 to Count.
                        if (excelArbeitsblatt > workbook.Worksheets.Count) break;
                        worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[excelArbeitsblatt];
                        excelRow = 2;
                        xlrange = (Microsoft.Office.Interop.Excel.Range)worksheet.get_Range("A" + excelRow, "U" + excelRow);
                        lines = (Array)xlrange.Cells.Value2;
                    }
                    Sql.DeleteNachkalkMapping();
                    foreach (ExcelRowNachkalkMapping zeile in neueZeilen)
                        Sql.insertIntoNachkalkMapping(zeile);
                    xlrange = null;
                    worksheet = null;
                    if (workbook != null) workbook.Close(false, null, null);
                    workbook = null;
                    if (excel != null)
                        excel.Quit();
                    excel = null;
                    macheDataGrid();
                }
                catch (Exception ex)
                {
                    xlrange = null;
                    worksheet = null;
                    if (workbook != null) workbook.Close(false, null, null);
                    workbook = null;
                    if (excel != null)
                        excel.Quit();
                    excel = null;
                    MessageBox.Show("Katalog: XLS-Einlesen: \n\n" + ex.Message);
                }
            }
        }

        private string zelleText(Array lines, int spalte)
        {
            if (lines.GetValue(1, spalte) == null) return "";
            return lines.GetValue(1, spalte).ToString();
        }

        private int zelleInt(Array lines, int spalte)
        {
            if (lines.GetValue(1, spalte) == null) return 0;
            return Int32.Parse(lines.GetValue(1, spalte).ToString());
        }

        private decimal zelleDecimal(Array lines, int spalte)
        {
            if (lines.GetValue(1, spalte) == null) return 0;
            return decimal.Parse(lines.GetValue(1, spalte).ToString());
        }
    }
}
