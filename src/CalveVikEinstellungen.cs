/*
 * Shows the CalveVik mapping table from the database in an editable grid, saves it through
 * CalveVikEinstellungen_DB whenever the current cell moves, and can replace it wholesale from an
 * Excel workbook. Reads of the table go through the main window's Sql object into
 * Hf.CalveVikMappingDS, while writes go through this form's own Sql object, whose connection
 * strings are copied from the main window. After every reload the grid is rebound through
 * macheDataGrid, which keeps the save handler from firing during the rebind.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Settings window for the CalveVik mapping; it holds no mapping data of its own and works on
    /// the DataSet kept by the main window.
    /// </summary>
    public class CalveVikEinstellungen : Form
    {
        #region Variablen
        /// <summary>
        /// Main window that owns the mapping DataSet, the language setting and the connections used
        /// for reading.
        /// </summary>
        private Hauptfenster hf;
        /// <summary>
        /// Database helper used for writing: updates, the delete and the inserts of an import.
        /// </summary>
        private CalveVikEinstellungen_DB sql;
        private TabPage tabPage_MappingTable;
        private DataGridView dataGridView_CalveVikMapping;
        private TabControl tabControl;
        private Button button_einlesen;

        public CalveVikEinstellungen_DB Sql { get { return sql; } set { sql = value; } }
        public Hauptfenster Hf { get { return hf; } set { hf = value; } }

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Konstruktor
        /// <summary>
        /// The order matters: controls must exist before the grid is bound, and the connection
        /// strings must be set before any Sql call.
        /// </summary>
        public CalveVikEinstellungen(Hauptfenster hf)
        {
            InitializeComponent();
            Hf = hf;
            Sql = new CalveVikEinstellungen_DB();
            // Both connections are copied from the main window so reads through Hf.Sql and writes
            // through Sql reach the same databases.
            Sql.oleDbConnection_CalveVikEinstellungen_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            Sql.oleDbConnection_CalveVikEinstellungen_CalveVik.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString;
            // Loads the table into the shared DataSet before the grid is bound to it.
            Hf.CalveVikMappingDS = Hf.Sql.SelectCalveVikMapping();
            macheDataGrid();
            macheSpracheinstellungen();
        }
        #endregion
        #region Spracheinstellungen
        /// <summary>
        /// Only "Deutsch" and "English" are handled; any other value keeps the designer texts,
        /// which are the German ones. The tab title is the same in both languages.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                Text = "CalveVik Einstellungen";
                button_einlesen.Text = "XLS-Einlesen";
                tabPage_MappingTable.Text = "CalveVik Mapping";
            }
            if (Hf.Sprache == "English")
            {
                Text = "CalveVik Settings";
                button_einlesen.Text = "open XLS";
                tabPage_MappingTable.Text = "CalveVik Mapping";
            }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// The save handler is detached while DataSource changes, because rebinding can move the
        /// current cell and would otherwise write the table back at once. Detaching and attaching
        /// again also leaves exactly one subscription, including the one made in
        /// InitializeComponent.
        /// </summary>
        public void macheDataGrid()
        {
            dataGridView_CalveVikMapping.CurrentCellChanged -= new EventHandler(dataGridView_CalveVikMapping_CurrentCellChanged);
            dataGridView_CalveVikMapping.DataSource = Hf.CalveVikMappingDS.Tables["CalveVikMapping"];
            dataGridView_CalveVikMapping.CurrentCellChanged += new EventHandler(dataGridView_CalveVikMapping_CurrentCellChanged);
        }
        #endregion

        /// <summary>
        /// Each move of the current cell hands the whole DataSet to UpdateCalveVikMapping, so an
        /// edit is written when the user leaves the cell.
        /// </summary>
        private void dataGridView_CalveVikMapping_CurrentCellChanged(object sender, EventArgs e)
        {
            Sql.UpdateCalveVikMapping(Hf.CalveVikMappingDS);
        }

        private void button_einlesen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog DateiOeffner = new System.Windows.Forms.OpenFileDialog();
            Array lines = null;

            // Nothing happens unless a file is chosen; Excel is only started after the dialog
            // returns OK.
            if (DialogResult.OK == DateiOeffner.ShowDialog())
            {
                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Microsoft.Office.Interop.Excel.Workbook workbook = null;
                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
                Microsoft.Office.Interop.Excel.Range xlrange = null;
                try
                {
                    // Reading starts at row 2 of each sheet; row 1 is never read.
                    int excelRow = 2;
                    // Excel numbers worksheets from 1.
                    int excelArbeitsblassttab = 1;
                    // The rows are collected first; the table is only replaced once the whole
                    // workbook has been read, so a file that fails keeps the old mapping.
                    System.Collections.Generic.List<ExcelRowCalveVikMapping> neueZeilen = new System.Collections.Generic.List<ExcelRowCalveVikMapping>();
                    // The workbook is opened read-only, so the import never changes the file.
                    workbook = excel.Workbooks.Open(DateiOeffner.FileName,
                        Type.Missing, true, 5, "",
                        "", true,
                        Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,
                        "\t", false, false, 0, true, 0, false);//open file--> with no notify and etc
                    worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[excelArbeitsblassttab];//set worksheet
                    // One row is read at a time across columns A to T, which are the 20 fields of
                    // ExcelRowCalveVikMapping.
                    xlrange = (Microsoft.Office.Interop.Excel.Range)worksheet.get_Range("A" + excelRow, "T" + excelRow);
                    // Value2 of a multi-cell range gives a 2-D array indexed from 1, so
                    // GetValue(1, c) is column c of this row.
                    lines = (Array)xlrange.Cells.Value2;
                    // Outer loop walks the worksheets. It also ends when a sheet's cell A2 is
                    // empty, so no later sheet is read after that.
                    while ((lines.GetValue(1, 1) != null))
                    {
                        // Rows are read until column A is empty; a blank in any other column does
                        // not stop the sheet.
                        while (lines.GetValue(1, 1) != null)//from row 2 to end in collum 1
                        {
                            
                            // Columns 1 to 9 and 20 are taken as text, columns 10 to 19 as whole
                            // numbers.
                            ExcelRowCalveVikMapping myExcelRow = new ExcelRowCalveVikMapping();

                            if (lines.GetValue(1, 1) == null) myExcelRow.mknummer = "0";
                            else myExcelRow.mknummer = lines.GetValue(1, 1).ToString();
                            if (lines.GetValue(1, 2) == null) myExcelRow.applusnummer = "0";
                            else myExcelRow.applusnummer = lines.GetValue(1, 2).ToString();
                            if (lines.GetValue(1, 3) == null) myExcelRow.material = "0";
                            else myExcelRow.material = lines.GetValue(1, 3).ToString();
                            if (lines.GetValue(1, 4) == null) myExcelRow.blechstaerke = "0";
                            else myExcelRow.blechstaerke = lines.GetValue(1, 4).ToString();
                            if (lines.GetValue(1, 5) == null) myExcelRow.dichtheitsklasse = "0";
                            else myExcelRow.dichtheitsklasse = lines.GetValue(1, 5).ToString();
                            if (lines.GetValue(1, 6) == null) myExcelRow.dichtmittel = "0";
                            else myExcelRow.dichtmittel = lines.GetValue(1, 6).ToString();
                            if (lines.GetValue(1, 7) == null) myExcelRow.bemerkung = "0";
                            else myExcelRow.bemerkung = lines.GetValue(1, 7).ToString();
                            if (lines.GetValue(1, 8) == null) myExcelRow.drucknorm = "0";
                            else myExcelRow.drucknorm = lines.GetValue(1, 8).ToString();
                            if (lines.GetValue(1, 9) == null) myExcelRow.typ = "0";
                            else myExcelRow.typ = lines.GetValue(1, 9).ToString();
                            // Empty cells become 0 in number fields and "0" in text fields.
                            // Int32.Parse throws on text or on values such as "12.5", which ends
                            // the import in the catch before the table is touched.
                            if (lines.GetValue(1, 10) == null) myExcelRow.a = 0;
                            else myExcelRow.a = Int32.Parse(lines.GetValue(1, 10).ToString());
                            if (lines.GetValue(1, 11) == null) myExcelRow.b = 0;
                            else myExcelRow.b = Int32.Parse(lines.GetValue(1, 11).ToString());
                            if (lines.GetValue(1, 12) == null) myExcelRow.a1 = 0;
                            else myExcelRow.a1 = Int32.Parse(lines.GetValue(1, 12).ToString());
                            if (lines.GetValue(1, 13) == null) myExcelRow.b1 = 0;
                            else myExcelRow.b1 = Int32.Parse(lines.GetValue(1, 13).ToString());
                            if (lines.GetValue(1, 14) == null) myExcelRow.e = 0;
                            else myExcelRow.e = Int32.Parse(lines.GetValue(1, 14).ToString());
                            if (lines.GetValue(1, 15) == null) myExcelRow.f = 0;
                            else myExcelRow.f = Int32.Parse(lines.GetValue(1, 15).ToString());
                            if (lines.GetValue(1, 16) == null) myExcelRow.n = 0;
                            else myExcelRow.n = Int32.Parse(lines.GetValue(1, 16).ToString());
                            if (lines.GetValue(1, 17) == null) myExcelRow.r1 = 0;
                            else myExcelRow.r1 = Int32.Parse(lines.GetValue(1, 17).ToString());
                            if (lines.GetValue(1, 18) == null) myExcelRow.r2 = 0;
                            else myExcelRow.r2 = Int32.Parse(lines.GetValue(1, 18).ToString());
                            if (lines.GetValue(1, 19) == null) myExcelRow.l = 0;
                            else myExcelRow.l = Int32.Parse(lines.GetValue(1, 19).ToString());
                            if (lines.GetValue(1, 20) == null) myExcelRow.zuschnittnummer = "0";
                            else myExcelRow.zuschnittnummer = lines.GetValue(1, 20).ToString();
                            neueZeilen.Add(myExcelRow);
                            // Example: rows 2, 3 and 4 filled and A5 empty on sheet 1 gives three
                            // rows, and the loop leaves with excelRow at 5.
                            excelRow++;
                            xlrange = (Microsoft.Office.Interop.Excel.Range)worksheet.get_Range("A" + excelRow, "T" + excelRow);
                            lines = (Array)xlrange.Cells.Value2;
                        }
                        // With a single worksheet the count is exceeded here and the loop ends by
                        // break, without reading a further sheet.
                        excelArbeitsblassttab++;
                        if (excelArbeitsblassttab > workbook.Worksheets.Count) break;
                        worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[excelArbeitsblassttab];
                        // Each new sheet is read again from row 2.
                        excelRow = 2;
                        xlrange = (Microsoft.Office.Interop.Excel.Range)worksheet.get_Range("A" + excelRow, "T" + excelRow);
                        lines = (Array)xlrange.Cells.Value2;
                    }
                    // The whole mapping table is replaced, never merged with.
                    Sql.DeleteCalveVikMapping();
                    // Rows go in one at a time in sheet order and then row order. If the first
                    // sheet has no row 2, the list is empty and the table is left empty after the
                    // delete.
                    foreach (ExcelRowCalveVikMapping zeile in neueZeilen)
                        Sql.insertIntoCalveVikMapping(zeile);
                    // The COM references are dropped, the workbook closed and Excel quit before
                    // the grid is reloaded, so no Excel process is left running after a successful
                    // import.
                    xlrange = null;
                    worksheet = null;
                    // false closes the workbook without saving.
                    if (workbook != null) workbook.Close(false, null, null);
                    workbook = null;
                    if (excel != null)
                        excel.Quit();
                    excel = null;
                    // The DataSet is read back from the database instead of being built from the
                    // imported rows, so the grid shows exactly what was stored.
                    Hf.CalveVikMappingDS = Hf.Sql.SelectCalveVikMapping();
                    macheDataGrid();
                }
                catch (Exception ex)
                {
                    // Same cleanup as on success. The error is shown and the grid is reloaded, so
                    // it shows what the table now holds.
                    xlrange = null;
                    worksheet = null;
                    if (workbook != null) workbook.Close(false, null, null);
                    workbook = null;
                    if (excel != null)
                        excel.Quit();
                    excel = null;
                    // Only the exception text is shown; the import stops at the first failing cell
                    // or database call.
                    MessageBox.Show("CalveVik Einstellungen: XLS-Einlesen: \n\n" + ex.Message);
                    // Reloaded after a failure too, because the table may have been changed before
                    // the failure.
                    Hf.CalveVikMappingDS = Hf.Sql.SelectCalveVikMapping();
                    macheDataGrid();
                }
            }
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container when one was created, then lets the
            // form dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalveVikEinstellungen));
            this.tabPage_MappingTable = new System.Windows.Forms.TabPage();
            this.dataGridView_CalveVikMapping = new System.Windows.Forms.DataGridView();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.button_einlesen = new System.Windows.Forms.Button();
            this.tabPage_MappingTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CalveVikMapping)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage_MappingTable
            // 
            this.tabPage_MappingTable.Controls.Add(this.dataGridView_CalveVikMapping);
            this.tabPage_MappingTable.Location = new System.Drawing.Point(4, 22);
            this.tabPage_MappingTable.Name = "tabPage_MappingTable";
            this.tabPage_MappingTable.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_MappingTable.Size = new System.Drawing.Size(966, 705);
            this.tabPage_MappingTable.TabIndex = 0;
            this.tabPage_MappingTable.Text = "CalveVik Mapping";
            this.tabPage_MappingTable.UseVisualStyleBackColor = true;
            // 
            // dataGridView_CalveVikMapping
            // 
            this.dataGridView_CalveVikMapping.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CalveVikMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CalveVikMapping.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_CalveVikMapping.Name = "dataGridView_CalveVikMapping";
            this.dataGridView_CalveVikMapping.Size = new System.Drawing.Size(960, 699);
            this.dataGridView_CalveVikMapping.TabIndex = 0;
            this.dataGridView_CalveVikMapping.CurrentCellChanged += new System.EventHandler(this.dataGridView_CalveVikMapping_CurrentCellChanged);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPage_MappingTable);
            this.tabControl.Location = new System.Drawing.Point(0, 58);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(974, 731);
            this.tabControl.TabIndex = 0;
            // 
            // button_einlesen
            // 
            this.button_einlesen.Location = new System.Drawing.Point(12, 12);
            this.button_einlesen.Name = "button_einlesen";
            this.button_einlesen.Size = new System.Drawing.Size(125, 27);
            this.button_einlesen.TabIndex = 1;
            this.button_einlesen.Text = "XLS-Einlesen";
            this.button_einlesen.UseVisualStyleBackColor = true;
            this.button_einlesen.Click += new System.EventHandler(this.button_einlesen_Click);
            // 
            // CalveVikEinstellungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 789);
            this.Controls.Add(this.button_einlesen);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CalveVikEinstellungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CalveVik Einstellungen";
            this.tabPage_MappingTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CalveVikMapping)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
