/*
 * Keeps the discount fields in the header of this invoice-concept form within range. It copies
 * those header values into every RechnungsKonzeptRow on panel_rows, then calls each row's
 * txt_mrlohn_TextChanged and txt_mrsonst_TextChanged handlers so the row recalculates. The old_*
 * fields hold the last confirmed header values: button_refreshRabatt_Click either makes the
 * current values the new baseline or restores them. A group of five layout checkboxes is kept so
 * that exactly one stays checked. The enabled rows can be exported into an Excel worksheet through
 * Office Interop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MidaFen
{
    public partial class Rechnungskonzept : Form
    {
        #region Methoden       
        /// <summary>
        /// Parses txt_rl1 with the current culture's number format. Text that does not parse,
        /// including an empty box, is cleared and focus is returned to the box. A value that parses
        /// is clamped to the range 0 to 100. For example "150" becomes "100", "-5" becomes "0", and
        /// "abc" becomes "". Setting Text here raises this handler again with the corrected value,
        /// which then parses and stays as it is.
        /// </summary>
        private void txt_rl1_TextChanged(object sender, EventArgs e)
        {
            Decimal test = 0;
            if (!Decimal.TryParse(txt_rl1.Text, out test))
            {
                txt_rl1.Text = "";
                txt_rl1.Focus();
            }
            else
            {
                // The lower bound is checked first, so at most one correction is applied per call.
                if (Decimal.Parse(txt_rl1.Text) < Decimal.Zero)
                    txt_rl1.Text = "0";
                if (Decimal.Parse(txt_rl1.Text) > 100)
                    txt_rl1.Text = "100";
            }
        }

        /// <summary>
        /// Applies the same parse-or-clear rule and the 0 to 100 clamp as txt_rl1_TextChanged, to
        /// txt_rl2.
        /// </summary>
        private void txt_rl2_TextChanged(object sender, EventArgs e)
        {
            Decimal test = 0;
            if (!Decimal.TryParse(txt_rl2.Text, out test))
            {
                txt_rl2.Text = "";
                txt_rl2.Focus();
            }
            else
            {
                if (Decimal.Parse(txt_rl2.Text) < Decimal.Zero)
                    txt_rl2.Text = "0";
                if (Decimal.Parse(txt_rl2.Text) > 100)
                    txt_rl2.Text = "100";
            }

        }

        /// <summary>
        /// Applies the same parse-or-clear rule and the 0 to 100 clamp to txt_mrsonst, the header
        /// value that changeAndCalcRabatte copies into each row's txt_mrsonst.
        /// </summary>
        private void txt_mrsonst_TextChanged(object sender, EventArgs e)
        {
            Decimal test = 0;
            if (!Decimal.TryParse(txt_mrsonst.Text, out test))
            {
                txt_mrsonst.Text = "";
                txt_mrsonst.Focus();
            }
            else
            {
                if (Decimal.Parse(txt_mrsonst.Text) < Decimal.Zero)
                    txt_mrsonst.Text = "0";
                if (Decimal.Parse(txt_mrsonst.Text) > 100)
                    txt_mrsonst.Text = "100";
            }

        }

        /// <summary>
        /// Applies the same parse-or-clear rule and the 0 to 100 clamp to txt_rs1.
        /// </summary>
        private void txt_rs1_TextChanged(object sender, EventArgs e)
        {
            Decimal test = 0;
            if (!Decimal.TryParse(txt_rs1.Text, out test))
            {
                txt_rs1.Text = "";
                txt_rs1.Focus();
            }
            else
            {
                if (Decimal.Parse(txt_rs1.Text) < Decimal.Zero)
                    txt_rs1.Text = "0";
                if (Decimal.Parse(txt_rs1.Text) > 100)
                    txt_rs1.Text = "100";
            }

        }

        /// <summary>
        /// Applies the same parse-or-clear rule and the 0 to 100 clamp to txt_rs2.
        /// </summary>
        private void txt_rs2_TextChanged(object sender, EventArgs e)
        {
            Decimal test = 0;
            if (!Decimal.TryParse(txt_rs2.Text, out test))
            {
                txt_rs2.Text = "";
                txt_rs2.Focus();
            }
            else
            {
                if (Decimal.Parse(txt_rs2.Text) < Decimal.Zero)
                    txt_rs2.Text = "0";
                if (Decimal.Parse(txt_rs2.Text) > 100)
                    txt_rs2.Text = "100";
            }
        }
        /// <summary>
        /// Copies the six header values (txt_mrlohn, txt_rl1, txt_rl2, txt_mrsonst, txt_rs1,
        /// txt_rs2) into every RechnungsKonzeptRow in panel_rows. Other controls in the panel are
        /// ignored. The row's background colour decides which fields may be overwritten. After
        /// copying, each row's txt_mrlohn_TextChanged and txt_mrsonst_TextChanged handlers are
        /// called directly so the row's totals are recalculated from the new values.
        /// </summary>
        public void changeAndCalcRabatte()
        {
            foreach (Control ctrl in this.panel_rows.Controls)
            {
                if (ctrl is RechnungsKonzeptRow)
                {
                    // There are three modes. With check_LVEingabe checked and an Auftrag of Typ
                    // "Angebot", all six fields are overwritten. With check_LVEingabe checked and
                    // any other Typ, fields with an Orange background are kept. With
                    // check_LVEingabe unchecked, fields with an Orange or a LightGreen background
                    // are kept.
                    if (this.check_LVEingabe.Checked==true) {
                        //Angebot: immer ändern!
                        if (this.Auftrag.Typ=="Angebot") {
                            ((RechnungsKonzeptRow) ctrl).txt_mrlohn.Text = txt_mrlohn.Text;
                            ((RechnungsKonzeptRow) ctrl).txt_rl1.Text = txt_rl1.Text;
                            ((RechnungsKonzeptRow) ctrl).txt_rl2.Text = txt_rl2.Text;
                            ((RechnungsKonzeptRow) ctrl).txt_mrsonst.Text = txt_mrsonst.Text;
                            ((RechnungsKonzeptRow) ctrl).txt_rs1.Text = txt_rs1.Text;
                            ((RechnungsKonzeptRow) ctrl).txt_rs2.Text = txt_rs2.Text;
                            ((RechnungsKonzeptRow) ctrl).txt_mrlohn_TextChanged(this,null);
                            ((RechnungsKonzeptRow) ctrl).txt_mrsonst_TextChanged(this,null);
                        } else {
                            //Auftrag:  nicht geänderte Zeilen
                            if (((RechnungsKonzeptRow) ctrl).txt_mrlohn.BackColor != Color.Orange)
                                {((RechnungsKonzeptRow) ctrl).txt_mrlohn.Text = txt_mrlohn.Text;}
                                // Each field is protected on its own, so in one row some fields
                                // can be overwritten while an Orange field next to them keeps its
                                // value.
                                if (((RechnungsKonzeptRow) ctrl).txt_rl1.BackColor != Color.Orange)
                                {((RechnungsKonzeptRow) ctrl).txt_rl1.Text = txt_rl1.Text;}
                                if (((RechnungsKonzeptRow) ctrl).txt_rl2.BackColor != Color.Orange)
                                {((RechnungsKonzeptRow) ctrl).txt_rl2.Text = txt_rl2.Text;}
                                if (((RechnungsKonzeptRow) ctrl).txt_mrsonst.BackColor != Color.Orange)
                                {((RechnungsKonzeptRow) ctrl).txt_mrsonst.Text = txt_mrsonst.Text;}
                                if (((RechnungsKonzeptRow) ctrl).txt_rs1.BackColor != Color.Orange)
                                {((RechnungsKonzeptRow) ctrl).txt_rs1.Text = txt_rs1.Text;}
                                if (((RechnungsKonzeptRow) ctrl).txt_rs2.BackColor != Color.Orange)
                                {((RechnungsKonzeptRow) ctrl).txt_rs2.Text = txt_rs2.Text;}
                                ((RechnungsKonzeptRow) ctrl).txt_mrlohn_TextChanged(this,null);
                                ((RechnungsKonzeptRow) ctrl).txt_mrsonst_TextChanged(this,null);

                        }
                    } else {
                        //Rabatte nur ändern, wenn Zeile weder orange noch hellgrün markiert ist
                        if ((((RechnungsKonzeptRow)ctrl).txt_mrlohn.BackColor != Color.Orange) && (((RechnungsKonzeptRow)ctrl).txt_mrlohn.BackColor != Color.LightGreen))
                            {((RechnungsKonzeptRow)ctrl).txt_mrlohn.Text = txt_mrlohn.Text;}
                        // In this mode LightGreen fields are protected as well. A row whose fields
                        // are all Orange or LightGreen keeps all its values, but its recalculation
                        // handlers below still run.
                        if ((((RechnungsKonzeptRow) ctrl).txt_rl1.BackColor != Color.Orange) && (((RechnungsKonzeptRow) ctrl).txt_rl1.BackColor != Color.LightGreen))
                            {((RechnungsKonzeptRow) ctrl).txt_rl1.Text = txt_rl1.Text;}
                        if ((((RechnungsKonzeptRow) ctrl).txt_rl2.BackColor != Color.Orange) && (((RechnungsKonzeptRow) ctrl).txt_rl2.BackColor != Color.LightGreen))
                            {((RechnungsKonzeptRow) ctrl).txt_rl2.Text = txt_rl2.Text;}
                        if ((((RechnungsKonzeptRow) ctrl).txt_mrsonst.BackColor != Color.Orange) && (((RechnungsKonzeptRow) ctrl).txt_mrsonst.BackColor != Color.LightGreen))
                            {((RechnungsKonzeptRow) ctrl).txt_mrsonst.Text = txt_mrsonst.Text;}
                        if ((((RechnungsKonzeptRow) ctrl).txt_rs1.BackColor != Color.Orange) && (((RechnungsKonzeptRow) ctrl).txt_rs1.BackColor != Color.LightGreen))
                            {((RechnungsKonzeptRow) ctrl).txt_rs1.Text = txt_rs1.Text;}
                        if ((((RechnungsKonzeptRow) ctrl).txt_rs2.BackColor != Color.Orange) && (((RechnungsKonzeptRow) ctrl).txt_rs2.BackColor != Color.LightGreen))
                            {((RechnungsKonzeptRow) ctrl).txt_rs2.Text = txt_rs2.Text;}
                        ((RechnungsKonzeptRow) ctrl).txt_mrlohn_TextChanged(this,null);
                        ((RechnungsKonzeptRow) ctrl).txt_mrsonst_TextChanged(this,null);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Asks the user before overwriting the row discounts. On Yes, the header values are pushed
        /// into the rows, the trimmed header texts are stored in the old_* fields as the new
        /// baseline, and the project is updated through Sql. On No, the header boxes are set back
        /// to the old_* values and the rows are not touched. Both paths then reload Projekt from
        /// Auftrag.IDProjekt.
        /// </summary>
        private void button_refreshRabatt_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(this,"Wollen sie bestehende Rabatte überschreiben?", "Achtung!",  MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                //Rabatte umändern und neu berechnen
                this.changeAndCalcRabatte();
                // The baseline is taken after changeAndCalcRabatte has run, so it matches the
                // values that were written into the rows.
                old_rl1 = txt_rl1.Text.Trim();
                old_rl2 = txt_rl2.Text.Trim();
                old_mrlohn = txt_mrlohn.Text.Trim();
                old_rs1 = txt_rs1.Text.Trim();
                old_rs2 = txt_rs2.Text.Trim();
                old_mrsonst = txt_mrsonst.Text.Trim();
                // Without a loaded Projekt the update is skipped, but the reload below still runs.
                if (this.Projekt != null)
                    this.Sql.updateProjekt(this.Projekt.ID.ToString());
                
            }
            else
            {
                //Rabatte zurücksetzen
                txt_rl1.Text = old_rl1;
                // Assigning these texts raises the validation handlers of the boxes that have one,
                // so a restored value outside 0 to 100 is clamped again.
                txt_rl2.Text = old_rl2;
                txt_mrlohn.Text = old_mrlohn;
                txt_rs1.Text = old_rs1;
                txt_rs2.Text = old_rs2;
                txt_mrsonst.Text = old_mrsonst;

            }
            //Projekt neu Einlesen
            this.Projekt = Sql.selectProjektZuID(this.Auftrag.IDProjekt);

        }

        /// <summary>
        /// Checking this box clears the other four layout options. If all four non-fallback boxes
        /// end up unchecked, check_alteGruppierung is checked as the fallback, so one option is
        /// always checked.
        /// </summary>
        private void check_SpiroInklFormteile_CheckedChanged(object sender, EventArgs e)
        {
            if (this.check_SpiroInklFormteile.Checked == true)
            {
                this.check_MiniLV.Checked = false;
                this.check_SpiroInklForm_Stk.Checked = false;
                this.check_StandardLVAnsicht.Checked = false;
                this.check_alteGruppierung.Checked = false;

            }
            // Example: the user unchecks check_SpiroInklFormteile while check_StandardLVAnsicht,
            // check_SpiroInklForm_Stk and check_MiniLV are all off. The condition is true and
            // check_alteGruppierung becomes checked.
            if ((this.check_StandardLVAnsicht.Checked == false) && (this.check_SpiroInklForm_Stk.Checked == false) && (this.check_SpiroInklFormteile.Checked == false) && (this.check_MiniLV.Checked == false))
            {
                this.check_alteGruppierung.Checked = true;
            }
        }

    
        /// <summary>
        /// Follows the same exclusive-choice rule as check_SpiroInklFormteile_CheckedChanged:
        /// checking check_MiniLV clears the other four.
        /// </summary>
        private void check_MiniLV_CheckedChanged(object sender, EventArgs e)
        {
            if (this.check_MiniLV.Checked == true)
            {
                this.check_SpiroInklFormteile.Checked = false;
                this.check_SpiroInklForm_Stk.Checked = false;
                this.check_StandardLVAnsicht.Checked = false;
                this.check_alteGruppierung.Checked = false;
            }
            // Fallback to check_alteGruppierung when none of the four other layout boxes is
            // checked.
            if ((this.check_StandardLVAnsicht.Checked == false) && (this.check_SpiroInklForm_Stk.Checked == false) && (this.check_SpiroInklFormteile.Checked == false) && (this.check_MiniLV.Checked == false))
            {
                this.check_alteGruppierung.Checked = true;
            }
        }

        /// <summary>
        /// Exports the enabled rows into the first worksheet of a workbook at a path the user
        /// chooses, then shows Excel. Rows 1 and 3 form a bold yellow block: row 1 holds the
        /// Auftrag number and text, and row 3 holds the column headers. Data starts at row 4.
        /// Columns H to J hold the labour values and columns L to N the other values. Any exception
        /// is shown in a message box together with its stack trace.
        /// </summary>
        private void button_excelExport_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Excel.ApplicationClass xlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Microsoft.Office.Interop.Excel.Workbook xlWorkBook = null;
            Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet = null;
            Microsoft.Office.Interop.Excel.Range cell = null;

            try
            {
                SaveFileDialog Dlg = new SaveFileDialog();
                object misValue = System.Reflection.Missing.Value;
                if (DialogResult.OK ==Dlg.ShowDialog(this))
                {
                    String filename = Dlg.FileName;
                    // The chosen path is created as an empty file and closed at once, so that
                    // Workbooks.Open is given an existing path.
                    System.IO.FileStream myfile = System.IO.File.Create(filename);
                    myfile.Close();

                    xlWorkBook = xlApp.Workbooks.Open(filename,
                       misValue, misValue,
                       misValue, misValue,
                       misValue, misValue, misValue,
                       misValue, misValue,
                       misValue, misValue,
                       misValue, misValue,
                       misValue);

                    // Worksheets in Interop are indexed from 1, so this is the first sheet.
                    xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets[1];
                    // A1:N3 covers the title row, the blank row 2 and the header row across all 14
                    // exported columns.
                    Microsoft.Office.Interop.Excel.Range range = xlWorkSheet.get_Range("A1", "N3");
                    range.Font.Bold = true;
                    range.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow);

                    // cell[row, column] is indexed from 1 relative to A1 and reaches past this
                    // two-cell range. So cell[3, 1] is A3 and cell[row, 14] is column N.
                    cell = xlWorkSheet.get_Range("A1", "A2");
                    cell[1, 1] = this.Auftrag.Auftragsnummer + "  -  " + this.Auftrag.Ihrtext;

                    // Headers for columns A to N. Preis, Rabatt and Gesamt appear twice, once for
                    // the labour group (H to J) and once for the other group (L to N). G and K are
                    // narrow marker columns.
                    cell[3, 1] = "LVZ";
                    cell[3, 2] = "MKV2-Nr";
                    cell[3, 3] = "Bezeichnung";
                    cell[3, 4] = "Dimensionen";
                    cell[3, 5] = "Menge";
                    cell[3, 6] = "Einheit";
                    cell[3, 7] = "    ";
                    cell[3, 8] = "Preis";
                    cell[3, 9] = "Rabatt";
                    cell[3, 10] = "Gesamt";
                    cell[3, 11] = "    ";
                    cell[3, 12] = "Preis";
                    cell[3, 13] = "Rabatt";
                    cell[3, 14] = "Gesamt";
                    


                    //Spaltenbreite ändern:
                    Microsoft.Office.Interop.Excel.Range oRange = xlWorkSheet.get_Range("A1", "A1");
                    	// Column widths are set one column at a time, each through a single-cell
                    	// range in row 1.
                    	oRange.ColumnWidth = 10;
                    	oRange = xlWorkSheet.get_Range("B1", "B1");
                    	oRange.ColumnWidth = 8;
                    	oRange = xlWorkSheet.get_Range("C1", "C1");
                    	oRange.ColumnWidth = 25;
                    	oRange = xlWorkSheet.get_Range("D1", "D1");
                    	oRange.ColumnWidth = 25;
                    	oRange = xlWorkSheet.get_Range("E1", "E1");
                    	oRange.ColumnWidth = 17;
                    	oRange = xlWorkSheet.get_Range("F1", "F1");
                    	oRange.ColumnWidth = 7;
                    	oRange = xlWorkSheet.get_Range("G1", "G1");
                    	oRange.ColumnWidth = 4;
                    	oRange = xlWorkSheet.get_Range("H1", "H1");
                    	oRange.ColumnWidth = 10;
                    	oRange = xlWorkSheet.get_Range("I1", "I1");
                    	oRange.ColumnWidth = 12;
                    	oRange = xlWorkSheet.get_Range("J1", "J1");
                    	oRange.ColumnWidth = 12;
                    	oRange = xlWorkSheet.get_Range("K1", "K1");
                    	oRange.ColumnWidth = 4;
                    	oRange = xlWorkSheet.get_Range("L1", "L1");
                    	oRange.ColumnWidth = 10;
                    	oRange = xlWorkSheet.get_Range("M1", "M1");
                    	oRange.ColumnWidth = 12;
                    	oRange = xlWorkSheet.get_Range("N1", "N1");
                    	oRange.ColumnWidth = 12;                    

                    // Data starts below the header in row 3.
                    int row = 4;
                    foreach (Control ctrl in this.panel_rows.Controls)
                    {
                        if (ctrl is RechnungsKonzeptRow)
                        {
                            RechnungsKonzeptRow krow = (RechnungsKonzeptRow) ctrl;
                            // Disabled rows are skipped without advancing row, so they leave no
                            // gap in the sheet.
                            if (krow.Enabled)
                            {
                                // TrimEnd removes only trailing spaces from each text, and the
                                // values are written as text exactly as shown in the row.
                                cell[row, 1] = krow.txt_LVz.Text.TrimEnd();
                                cell[row, 2] = krow.txt_artikelNr.Text.TrimEnd() ;
                                cell[row, 3] = krow.txt_artikelbezeichnung.Text.TrimEnd() ;
                                cell[row, 4] = krow.lbl_text.Text.TrimEnd();
                                cell[row, 5] = krow.txt_Menge.Text.TrimEnd();
                                cell[row, 6] = krow.txt_Einheit.Text.TrimEnd();
                                // Marker text in column G, before the labour group.
                                cell[row, 7] = "L-    ";
                                cell[row, 8] = krow.txt_lohn1.Text.TrimEnd();
                                // The row's txt_basislohn fills the labour Rabatt column, between
                                // the price (txt_lohn1) and the total (txt_lohn2).
                                cell[row, 9] = krow.txt_basislohn.Text.TrimEnd();
                                cell[row, 10] = krow.txt_lohn2.Text.TrimEnd();
                                // Marker text in column K, before the other group, whose columns
                                // come from txt_sonstiges1, txt_basissonstiges and txt_sonstiges2.
                                cell[row, 11] = "S-    ";
                                cell[row, 12] = krow.txt_sonstiges1.Text.TrimEnd();
                                cell[row, 13] = krow.txt_basissonstiges.Text.TrimEnd();
                                cell[row, 14] = krow.txt_sonstiges2.Text.TrimEnd();
                                row++;
                            }
                        }
                        else
                        {
                            // Each control in panel_rows that is not a RechnungsKonzeptRow
                            // advances row, leaving one blank line in the sheet.
                            row++;
                        }

                    }

                    // Excel is made visible only after all rows are written, so the user sees the
                    // finished sheet.
                    xlApp.Visible = true;

                }
            }
            catch (Exception ce)
            {
                // The message includes the exception text and its stack trace.
                MessageBox.Show("Fehler beim Export ins Excel!!! \n\n " + ce.Message+"\n\n"+ ce.StackTrace);
            }
            finally
            {
                
            }


        }

        /// <summary>
        /// Follows the same exclusive-choice rule for check_StandardLVAnsicht: checking it clears
        /// the other four options.
        /// </summary>
        private void check_StandardLVAnsicht_CheckedChanged(object sender, EventArgs e)
        {
            if (check_StandardLVAnsicht.Checked == true)
            {
                this.check_SpiroInklForm_Stk.Checked = false;
                this.check_SpiroInklFormteile.Checked = false;
                this.check_MiniLV.Checked = false;
                this.check_alteGruppierung.Checked = false;
            }
            // Fallback to check_alteGruppierung when no other layout box is checked.
            if ((this.check_StandardLVAnsicht.Checked == false) && (this.check_SpiroInklForm_Stk.Checked == false) && (this.check_SpiroInklFormteile.Checked == false) && (this.check_MiniLV.Checked == false))
            {
                this.check_alteGruppierung.Checked = true;
            }
        }

        /// <summary>
        /// Follows the same exclusive-choice rule for check_SpiroInklForm_Stk.
        /// </summary>
        private void check_SpiroInklForm_Stk_CheckedChanged(object sender, EventArgs e)
        {
            if (check_SpiroInklForm_Stk.Checked == true)
            {
                this.check_StandardLVAnsicht.Checked = false;
                this.check_SpiroInklFormteile.Checked = false;
                this.check_MiniLV.Checked = false;
                this.check_alteGruppierung.Checked = false;
            }
            // Fallback to check_alteGruppierung when no other layout box is checked.
            if ((this.check_StandardLVAnsicht.Checked == false) && (this.check_SpiroInklForm_Stk.Checked == false) && (this.check_SpiroInklFormteile.Checked == false) && (this.check_MiniLV.Checked == false))
            {
                this.check_alteGruppierung.Checked = true;
            }

        }

        /// <summary>
        /// Opens LVGruppierung as a modal dialog and passes this form, so the dialog can reach it.
        /// The call returns when the dialog closes.
        /// </summary>
        private void button_SpiroOption_Click(object sender, EventArgs e)
        {
            LVGruppierung frml = new LVGruppierung(this);
            frml.ShowDialog();
        }

        /// <summary>
        /// Checking check_alteGruppierung clears the other four options. Unlike the other handlers,
        /// its fallback is check_StandardLVAnsicht.
        /// </summary>
        private void check_alteGruppierung_CheckedChanged(object sender, EventArgs e)
        {
            if (check_alteGruppierung.Checked == true)
            {
                this.check_StandardLVAnsicht.Checked = false;
                this.check_SpiroInklFormteile.Checked = false;
                this.check_MiniLV.Checked = false;
                this.check_SpiroInklForm_Stk.Checked = false;
            }
            // The condition tests check_alteGruppierung in place of check_StandardLVAnsicht. So
            // unchecking check_alteGruppierung while check_SpiroInklForm_Stk,
            // check_SpiroInklFormteile and check_MiniLV are all off turns check_StandardLVAnsicht
            // on.
            if ((this.check_alteGruppierung.Checked == false) && (this.check_SpiroInklForm_Stk.Checked == false) && (this.check_SpiroInklFormteile.Checked == false) && (this.check_MiniLV.Checked == false))
            {
                this.check_StandardLVAnsicht.Checked = true;
            }
        }

        /// <summary>
        /// Opens LVBasisAnsicht modally and passes this form, in the same way as
        /// button_SpiroOption_Click.
        /// </summary>
        private void button_LVBasis_Click(object sender, EventArgs e)
        {
            LVBasisAnsicht frml = new LVBasisAnsicht(this);
            frml.ShowDialog();
        }

        /// <summary>
        /// Moves focus to txt_kopf0 while the form is closing, so the control that had focus loses
        /// it before the form goes away.
        /// </summary>
        private void Rechnungskonzept_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.txt_kopf0.Focus();
        }

        /// <summary>
        /// Follows the usual Form dispose pattern. On an explicit dispose the designer's components
        /// container is released, and then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    
}
