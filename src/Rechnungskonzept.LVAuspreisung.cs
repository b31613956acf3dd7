/*
 * Prices the rows of a billing concept form and keeps related inputs consistent.
 * checkProfilaufpreis adds profile surcharges to three running totals by comparing each flange
 * side's base profile with the profile set on the article. It uses getFlanschNormECKIG and
 * getFlanschNormRUND to find norm objects by designation. The LV pricing handler collects the
 * panel's rows, builds a lookup key for each, fills price and rate fields from the stored record
 * or project defaults, recomputes wage and other costs with discount factors, saves each row and
 * finally calls calulateSum. The check box switches between manual entry and calculated mode, and
 * the remaining handlers resize the window per tab, clear stored base prices and keep the
 * form-level wage rate between 0 and 100.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MidaFen
{
    public partial class Rechnungskonzept : Form
    {
        /// <summary>
        /// Überprüft auf Profilaufpreise per übergebenen Artikel
        /// </summary>
        /// <param name="art">Artikel zum das Prüfen erfolgt</param>
        /// <param name="auftrag">Auftrag Objekt für die Normen</param>
        public void checkProfilaufpreis(Artikel art, Auftrag auftrag)
        {
            // ber is created from Hf and the order's rectangular sheet norm, and ber.flansche runs
            // with both looked-up norms before any of ber.AB, ber.CD or ber.C2B is read below.
            // Either norm can be null when no designation matches, and it is passed on as is.
            Berechnungen ber = new Berechnungen(Hf, auftrag.BlechnormEckig);
            ber.flansche(art, getFlanschNormECKIG(auftrag.FlanschnormEckig), getFlanschNormRUND(auftrag.FlanschnormRund));
            // Each of the three flange sides is checked only when its designation is non-empty.
            // Within a side the three condition groups cover disjoint pairs, so at most one of the
            // three totals grows per side.
            if (art.Flanscha1b1 != "")
            {

                // A "P20-PS" base matches only a "P30-PS" target, while "AGL-20" and "P20" match
                // any of "AGL-30", "P30" and "P30-PS".
                if (ber.AB == "AGL-20" && art.Flanscha1b1 == "AGL-30" ||
                    ber.AB == "AGL-20" && art.Flanscha1b1 == "P30" ||
                    ber.AB == "AGL-20" && art.Flanscha1b1 == "P30-PS" ||
                    ber.AB == "P20" && art.Flanscha1b1 == "AGL-30" ||
                    ber.AB == "P20" && art.Flanscha1b1 == "P30" ||
                    ber.AB == "P20" && art.Flanscha1b1 == "P30-PS" ||
                    ber.AB == "P20-PS" && art.Flanscha1b1 == "P30-PS")
                {
                    // The amount is twice the sum of A and B, divided by 1000 as a decimal and
                    // multiplied by the count. For example A=500, B=300, Anzahl=2 gives 1600/1000
                    // = 1.6, times 2 = 3.2 added to Profilaufpreis_P20_P30.
                    Profilaufpreis_P20_P30 += (((decimal)(art.A + art.B) * 2) / 1000) * (decimal)art.Anzahl;
                }
                if (ber.AB == "AGL-20" && art.Flanscha1b1 == "P40" ||
                    ber.AB == "AGL-20" && art.Flanscha1b1 == "P40-PS" ||
                    ber.AB == "P20" && art.Flanscha1b1 == "P40" ||
                    ber.AB == "P20" && art.Flanscha1b1 == "P40-PS" ||
                    ber.AB == "P20-PS" && art.Flanscha1b1 == "P40-PS")
                {
                    // Same amount as above, added to the 20-to-40 total. The target must be "P40"
                    // or "P40-PS", and "P20-PS" only pairs with "P40-PS".
                    Profilaufpreis_P20_P40 += (((decimal)(art.A + art.B) * 2) / 1000) * (decimal)art.Anzahl;
                }
                if (ber.AB == "AGL-30" && art.Flanscha1b1 == "P40" ||
                    ber.AB == "AGL-30" && art.Flanscha1b1 == "P40-PS" ||
                    ber.AB == "P30" && art.Flanscha1b1 == "P40" ||
                    ber.AB == "P30" && art.Flanscha1b1 == "P40-PS" ||
                    ber.AB == "P30-PS" && art.Flanscha1b1 == "P40-PS")
                {
                    // Same amount, added to the 30-to-40 total. "P30-PS" pairs only with "P40-PS".
                    Profilaufpreis_P30_P40 += (((decimal)(art.A + art.B) * 2) / 1000) * (decimal)art.Anzahl;
                }
                
            }
            // The second side compares ber.CD with Flanscha2b2 using the same pairing table as the
            // first side.
            if (art.Flanscha2b2 != "")
            {
                // A1 and B1 at zero fall back to A and B. The fallback is written back into the
                // article, so the third side's B1 also sees the new value. This happens only when
                // Flanscha2b2 is non-empty, otherwise the third side uses B1 as it stands.
                if (art.A1 == 0) art.A1 = art.A;
                if (art.B1 == 0) art.B1 = art.B;
                if (ber.CD == "AGL-20" && art.Flanscha2b2 == "AGL-30" ||
                    ber.CD == "AGL-20" && art.Flanscha2b2 == "P30" ||
                    ber.CD == "AGL-20" && art.Flanscha2b2 == "P30-PS" ||
                    ber.CD == "P20" && art.Flanscha2b2 == "AGL-30" ||
                    ber.CD == "P20" && art.Flanscha2b2 == "P30" ||
                    ber.CD == "P20" && art.Flanscha2b2 == "P30-PS" ||
                    ber.CD == "P20-PS" && art.Flanscha2b2 == "P30-PS")
                {
                    // Example: A1=0 falls back to A=500, B1=200 and Anzahl=1 give (700*2)/1000 =
                    // 1.4.
                    Profilaufpreis_P20_P30 += (((decimal)(art.A1 + art.B1) * 2) / 1000) * (decimal)art.Anzahl;
                }
                if (ber.CD == "AGL-20" && art.Flanscha2b2 == "P40" ||
                    ber.CD == "AGL-20" && art.Flanscha2b2 == "P40-PS" ||
                    ber.CD == "P20" && art.Flanscha2b2 == "P40" ||
                    ber.CD == "P20" && art.Flanscha2b2 == "P40-PS" ||
                    ber.CD == "P20-PS" && art.Flanscha2b2 == "P40-PS")
                {
                    Profilaufpreis_P20_P40 += (((decimal)(art.A1 + art.B1) * 2) / 1000) * (decimal)art.Anzahl;
                }
                if (ber.CD == "AGL-30" && art.Flanscha2b2 == "P40" ||
                    ber.CD == "AGL-30" && art.Flanscha2b2 == "P40-PS" ||
                    ber.CD == "P30" && art.Flanscha2b2 == "P40" ||
                    ber.CD == "P30" && art.Flanscha2b2 == "P40-PS" ||
                    ber.CD == "P30-PS" && art.Flanscha2b2 == "P40-PS")
                {
                    Profilaufpreis_P30_P40 += (((decimal)(art.A1 + art.B1) * 2) / 1000) * (decimal)art.Anzahl;
                }
                               
            }
            // The third side compares ber.C2B with Flanscha3b3 and measures from B1 plus B instead
            // of an A/B pair.
            if (art.Flanscha3b3 != "")
            {
                if (ber.C2B == "AGL-20" && art.Flanscha3b3 == "AGL-30" ||
                    ber.C2B == "AGL-20" && art.Flanscha3b3 == "P30" ||
                    ber.C2B == "AGL-20" && art.Flanscha3b3 == "P30-PS" ||
                    ber.C2B == "P20" && art.Flanscha3b3 == "AGL-30" ||
                    ber.C2B == "P20" && art.Flanscha3b3 == "P30" ||
                    ber.C2B == "P20" && art.Flanscha3b3 == "P30-PS" ||
                    ber.C2B == "P20-PS" && art.Flanscha3b3 == "P30-PS")
                {
                    // Example: B1=400, B=300 and Anzahl=1 give (700*2)/1000 = 1.4 added to the
                    // 20-to-30 total.
                    Profilaufpreis_P20_P30 += (((decimal)(art.B1 + art.B) * 2) / 1000) * (decimal)art.Anzahl;
                }
                if (ber.C2B == "AGL-20" && art.Flanscha3b3 == "P40" ||
                    ber.C2B == "AGL-20" && art.Flanscha3b3 == "P40-PS" ||
                    ber.C2B == "P20" && art.Flanscha3b3 == "P40" ||
                    ber.C2B == "P20" && art.Flanscha3b3 == "P40-PS" ||
                    ber.C2B == "P20-PS" && art.Flanscha3b3 == "P40-PS")
                {
                    Profilaufpreis_P20_P40 += (((decimal)(art.B1 + art.B) * 2) / 1000) * (decimal)art.Anzahl;
                }
                if (ber.C2B == "AGL-30" && art.Flanscha3b3 == "P40" ||
                    ber.C2B == "AGL-30" && art.Flanscha3b3 == "P40-PS" ||
                    ber.C2B == "P30" && art.Flanscha3b3 == "P40" ||
                    ber.C2B == "P30" && art.Flanscha3b3 == "P40-PS" ||
                    ber.C2B == "P30-PS" && art.Flanscha3b3 == "P40-PS")
                {
                    Profilaufpreis_P30_P40 += (((decimal)(art.B1 + art.B) * 2) / 1000) * (decimal)art.Anzahl;
                }
            }          
        }

        /// <summary>
        /// Gibt das Flanschnorm-Objekt zurück
        /// </summary>
        /// <param name="flansch_eckig">Flanschbezeichnung</param>
        /// <returns>Flanschnorm-Objekt</returns>
        public Flanschnorm getFlanschNormECKIG(string flansch_eckig)
        {
            // This is a linear search through Hf.Flanschnormen. The first norm whose Bezeichnung
            // equals the argument exactly is returned, and null is returned when none matches.
            foreach (Flanschnorm norm in Hf.Flanschnormen)
            {
                if (norm.Bezeichnung == flansch_eckig) return norm;
            }
            return null;
        }
        /// <summary>
        /// Gibt das Flanschnorm-Objekt zurück
        /// </summary>
        /// <param name="flansch_rund">Flanschbezeichnung</param>
        /// <returns>Flanschnorm-Objekt</returns>
        public FlanschnormRohr getFlanschNormRUND(string flansch_rund)
        {
            // Same lookup over Hf.FlanschnormenRohr, returning the first exact match or null.
            foreach (FlanschnormRohr norm in Hf.FlanschnormenRohr)
            {
                if (norm.Bezeichnung == flansch_rund) return norm;
            }
            return null;
        }

        /// <summary>
        /// Löscht alle Einträge in der Datenbank die mit der Firma verbunden sind
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ClearBasis_Click(object sender, EventArgs e)
        {
            // The delete runs only when the user answers Yes, and it is keyed on the order's firm
            // and project IDs. The shown rows are not reloaded here.
            if (DialogResult.Yes == MessageBox.Show(this, "Sollen wirklich alle Preiseinträge zu dieser Firma bzw. zu diesem Projekt gelöscht werden!", "Meldung", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) Sql.deleteKonzeptBasis(this.Auftrag.IDFirma, this.Auftrag.IDProjekt);
        }

        /// <summary>
        /// Wird auf Änderungen in der TabPage untersucht
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The window is set to Normal before resizing and maximized again at the end, so the
            // new width is applied to the normal bounds and the maximized state is kept.
            bool maximized = false;
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                maximized = true;
            }
            if (tabControl.SelectedIndex == 1)
            {
                // MaximumSize (0,0) removes the limit, so widening to 1270 is not clipped by the
                // cap left by the narrower layout. The width is then capped at the new width and
                // the height at 1000.
                this.MaximumSize = new Size(0, 0);
                this.Size = new Size(1270, this.Size.Height);
                this.Refresh();
                this.MaximumSize = new Size(this.Size.Width, 1000);
            }
            else
            {
                // Every tab other than index 1 uses width 1044. No limit is lifted first because
                // this width is no wider than the cap set by tab 1.
                this.Size = new Size(1044, this.Size.Height);
                this.Refresh();
                this.MaximumSize = new Size(this.Size.Width, 1000);
            }
            if (maximized) this.WindowState = FormWindowState.Maximized;

        }

        /// <summary>
        /// Prüft die Zeilen auf Formstücke bzw. Luftleitungen und schickt die Zeile mit den benötigten Eigenschaften zur Datenbank.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_LVAuspreisung_Click(object sender, EventArgs e)
        {
            // preis serves only as the out target of the TryParse checks further down.
            RechnungskonzeptRowElement rowElement = null;
            string aero_1;
            string bez_T = "";
            string art_nr_T = "";
            string aero_2 = "";
            string aero_3 = "";
            decimal preis = 0;
            ArrayList rows = new ArrayList();
            // When the user declines, rows stays empty and the loop does nothing, but calulateSum
            // at the end still runs.
            if (DialogResult.Yes == MessageBox.Show(this, "Soll das Rechnungskonzept ausgepreist werden?", "Meldung", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Only RechnungsKonzeptRow controls are collected, in the panel's control order.
                // Other controls in the panel are skipped.
                foreach (Control con in panel_rows.Controls)
                {
                    if (con is RechnungsKonzeptRow)
                    {
                        rows.Add((RechnungsKonzeptRow)con);
                    }
                }
            }
            foreach (RechnungsKonzeptRow rowRK in rows)
            {
                // The key parts are reset for each row so that values from the previous row do not
                // carry over.
                aero_1 = "";
                aero_2 = "";
                aero_3 = "";
                art_nr_T = "";
                bez_T = "";

                // Rows whose designation starts with "Luftleitungen" or "Formstücke" get fixed LV
                // article numbers "100" or "101". All other rows keep their own number and
                // designation further down.
                if (rowRK.txt_artikelbezeichnung.Text.StartsWith("Luftleitungen"))
                {
                    art_nr_T = "100";
                    bez_T = "LV gerade Luftleitungen";                    
                }
                if (rowRK.txt_artikelbezeichnung.Text.StartsWith("Formstücke")) 
                {
                    art_nr_T = "101";
                    bez_T = "LV Formstücke";
                }
                
                    // For LV rows the aero key is built from three parts, each right-aligned in
                    // five characters, concatenated and trimmed. With "0,90 mm", "Niederdruck AGL"
                    // and "Dichtheitsklasse B" the result is "9  630    2". Only the outer padding
                    // is removed. When a part is missing the others shift left, and when several
                    // thickness texts occur the last matching check wins.
                    if (art_nr_T != "")
                    {
                        // Druckverlust
                        if (rowRK.txt_artikelbezeichnung.Text.Contains("0,70 mm")) aero_1 = "7".PadLeft(5, ' ');
                        if (rowRK.txt_artikelbezeichnung.Text.Contains("0,90 mm")) aero_1 = "9".PadLeft(5, ' ');
                        if (rowRK.txt_artikelbezeichnung.Text.Contains("1,10 mm")) aero_1 = "11".PadLeft(5, ' ');
                        if (rowRK.txt_artikelbezeichnung.Text.Contains("1,25 mm")) aero_1 = "12".PadLeft(5, ' ');
                        // Betriebsdruck
                        if (Auftrag.BlechnormEckig == "Niederdruck AGL") aero_2 = "630".PadLeft(5, ' ');
                        if (Auftrag.BlechnormEckig == "Hochdruck 1 AGL") aero_2 = "1600".PadLeft(5, ' ');
                        if (Auftrag.BlechnormEckig == "Hochdruck 2 AGL") aero_2 = "2500".PadLeft(5, ' ');
                        // Dichtheitsklasse
                        if (Auftrag.Dichtheitsklasse == "Dichtheitsklasse A") aero_3 = "1".PadLeft(5, ' ');
                        if (Auftrag.Dichtheitsklasse == "Dichtheitsklasse B") aero_3 = "2".PadLeft(5, ' ');
                        if (Auftrag.Dichtheitsklasse == "Dichtheitsklasse C") aero_3 = "3".PadLeft(5, ' ');
                        if (Auftrag.Dichtheitsklasse == "Dichtheitsklasse D") aero_3 = "4".PadLeft(5, ' ');

                        aero_1 = (aero_1 + aero_2 + aero_3).Trim();                        
                    }
                    // The fallbacks apply when no LV key was built: aero_1 takes the row label,
                    // and number and designation take the row's own trimmed texts.
                    if (aero_1 == "") aero_1 = rowRK.lbl_text.Text.Trim();
                    if (art_nr_T == "") art_nr_T = rowRK.txt_artikelNr.Text.Trim();
                    if (bez_T == "") bez_T = rowRK.txt_artikelbezeichnung.Text.Trim();
                //Abfrage ob mind. ein Datensatz in der DB vorhanden ist

                rowElement = rowRK.Sql.selektLVzNrPreise(this.Auftrag.IDProjekt, this.Auftrag.IDFirma, art_nr_T, bez_T, aero_1, rowRK.txt_Einheit.Text.Trim());
                // rowElement is the stored record found by project, firm, number, designation,
                // aero key and unit. When it is null, the fields keep their current contents and
                // only the recalculation and save below run for this row.
                if (rowElement != null)
                {
                    // The row's TextChanged handlers are detached so the programmatic writes below
                    // do not start their recalculation. The handlers are attached again after the
                    // base texts are set. Removing works because a new delegate for the same
                    // target and method compares equal, and every -= here needs a matching +=.
                    rowRK.txt_lohn2.TextChanged -= new System.EventHandler(rowRK.txt_lohn2_TextChanged);
                    rowRK.txt_sonstiges2.TextChanged -= new System.EventHandler(rowRK.txt_sonstiges2_TextChanged);
                    rowRK.txt_basislohn.TextChanged -= new System.EventHandler(rowRK.txt_basislohn_TextChanged);
                    rowRK.txt_basissonstiges.TextChanged -= new System.EventHandler(rowRK.txt_basissonstiges_TextChanged);
                    rowRK.txt_mrlohn.TextChanged -= new System.EventHandler(rowRK.txt_mrlohn_TextChanged);
                    rowRK.txt_rl1.TextChanged -= new System.EventHandler(rowRK.txt_rl1_TextChanged);
                    rowRK.txt_rl2.TextChanged -= new System.EventHandler(rowRK.txt_rl2_TextChanged);
                    rowRK.txt_mrsonst.TextChanged -= new System.EventHandler(rowRK.txt_mrsonst_TextChanged);
                    rowRK.txt_rs1.TextChanged -= new System.EventHandler(rowRK.txt_rs1_TextChanged);
                    rowRK.txt_rs2.TextChanged -= new System.EventHandler(rowRK.txt_rs2_TextChanged);

                    // Color rule for a field filled from the record: it is read-only, orange when
                    // insdate does not start with "RK-INSERT" and light green when it does.
                    // Without a stored value the field is white and editable. The orange marking
                    // later decides which fields manual entry mode unlocks.
                    if (rowElement.LVZNummer != "")
                    {
                        rowRK.txt_LVz.Text = rowElement.LVZNummer;
                        if (!rowElement.insdate.StartsWith("RK-INSERT"))
                        {
                            rowRK.txt_LVz.BackColor = Color.Orange;
                            rowRK.txt_LVz.ReadOnly = true;
                        }
                        else
                        {
                            rowRK.txt_LVz.BackColor = Color.LightGreen;
                            rowRK.txt_LVz.ReadOnly = true;
                        }
                    }
                    else
                    {
                        rowRK.txt_LVz.BackColor = Color.White;
                        rowRK.txt_LVz.ReadOnly = false;
                    }
                    // Wage price 1 follows the same record and color rule as the LVZ number.
                    if (rowElement.lohn1.ToString() != "")
                    {
                        rowRK.txt_lohn1.Text = rowElement.lohn1;
                        if (!rowElement.insdate.StartsWith("RK-INSERT"))
                        {
                            rowRK.txt_lohn1.BackColor = Color.Orange;
                            rowRK.txt_lohn1.ReadOnly = true;
                        }
                        else
                        {
                            rowRK.txt_lohn1.BackColor = Color.LightGreen;
                            rowRK.txt_lohn1.ReadOnly = true;
                        }
                    }
                    else
                    {
                        rowRK.txt_lohn1.BackColor = Color.White;
                        rowRK.txt_lohn1.ReadOnly = false;
                    }

                    // Other costs price 1 follows the same rule.
                    if (rowElement.sonstiges1.ToString() != "")
                    {
                        rowRK.txt_sonstiges1.Text = rowElement.sonstiges1;
                        if (!rowElement.insdate.StartsWith("RK-INSERT"))
                        {
                            rowRK.txt_sonstiges1.BackColor = Color.Orange;
                            rowRK.txt_sonstiges1.ReadOnly = true;
                        }
                        else
                        {
                            rowRK.txt_sonstiges1.BackColor = Color.LightGreen;
                            rowRK.txt_sonstiges1.ReadOnly = true;
                        }
                    }
                    else
                    {
                        rowRK.txt_sonstiges1.BackColor = Color.White;
                        rowRK.txt_sonstiges1.ReadOnly = false;
                    }

                    // The rate fields are filled from the record first and then from the current
                    // project's value. Their color still follows the record's insdate. When
                    // neither has a value, the text is left unchanged and the field is white.
                    if (rowElement.mrlohn != "")
                    {
                        rowRK.txt_mrlohn.Text = rowElement.mrlohn;
                        if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_mrlohn.BackColor = Color.Orange;
                        else rowRK.txt_mrlohn.BackColor = Color.LightGreen;
                        rowRK.txt_mrlohn.ReadOnly = true;
                    }
                    else
                    {
                        if (this.Projekt.MRLohn != "")
                        {
                            rowRK.txt_mrlohn.Text = this.Projekt.MRLohn;
                            if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_mrlohn.BackColor = Color.Orange;
                            else rowRK.txt_mrlohn.BackColor = Color.LightGreen;
                            rowRK.txt_mrlohn.ReadOnly = true;
                        }
                        else
                        {
                            rowRK.txt_mrlohn.BackColor = Color.White;
                            rowRK.txt_mrlohn.ReadOnly = true;
                        }
                    }
                    // Rate rl1 uses record, then project value RL1, then white and editable.
                    if (rowElement.rl1 != "")
                    {
                        rowRK.txt_rl1.Text = rowElement.rl1;
                        if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_rl1.BackColor = Color.Orange;
                        else rowRK.txt_rl1.BackColor = Color.LightGreen;
                        rowRK.txt_rl1.ReadOnly = true;
                    }
                    else
                    {
                        if (this.Projekt.RL1 != "")
                        {
                            rowRK.txt_rl1.Text = this.Projekt.RL1;
                            if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_rl1.BackColor = Color.Orange;
                            else rowRK.txt_rl1.BackColor = Color.LightGreen;
                            rowRK.txt_rl1.ReadOnly = true;
                        }
                        else
                        {
                            rowRK.txt_rl1.BackColor = Color.White;
                            rowRK.txt_rl1.ReadOnly = false;
                        }
                    }
                    // Rate rl2 uses record, then project value RL2.
                    if (rowElement.rl2 != "")
                    {
                        rowRK.txt_rl2.Text = rowElement.rl2;
                        if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_rl2.BackColor = Color.Orange;
                        else rowRK.txt_rl2.BackColor = Color.LightGreen;
                        rowRK.txt_rl2.ReadOnly = true;
                    }
                    else
                    {
                        if (this.Projekt.RL2 != "")
                        {
                            rowRK.txt_rl2.Text = this.Projekt.RL2;
                            if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_rl2.BackColor = Color.Orange;
                            else rowRK.txt_rl2.BackColor = Color.LightGreen;
                            rowRK.txt_rl2.ReadOnly = true;
                        }
                        else
                        {
                            rowRK.txt_rl2.BackColor = Color.White;
                            rowRK.txt_rl2.ReadOnly = false;
                        }
                    }
                    // The other-costs rate mrsonst uses record, then project value MRSonst.
                    if (rowElement.mrsonst != "")
                    {
                        rowRK.txt_mrsonst.Text = rowElement.mrsonst;
                        if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_mrsonst.BackColor = Color.Orange;
                        else rowRK.txt_mrsonst.BackColor = Color.LightGreen;
                        rowRK.txt_mrsonst.ReadOnly = true;
                    }
                    else
                    {
                        if (this.Projekt.MRSonst != "")
                        {
                            rowRK.txt_mrsonst.Text = this.Projekt.MRSonst;
                            if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_mrsonst.BackColor = Color.Orange;
                            else rowRK.txt_mrsonst.BackColor = Color.LightGreen;
                            rowRK.txt_mrsonst.ReadOnly = true;
                        }
                        else
                        {
                            rowRK.txt_mrsonst.BackColor = Color.White;
                            rowRK.txt_mrsonst.ReadOnly = false;
                        }
                    }
                    // Rate rs1 uses record, then project value RS1.
                    if (rowElement.rs1 != "")
                    {
                        rowRK.txt_rs1.Text = rowElement.rs1;
                        if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_rs1.BackColor = Color.Orange;
                        else rowRK.txt_rs1.BackColor = Color.LightGreen;
                        rowRK.txt_rs1.ReadOnly = true;
                    }
                    else
                    {
                        if (this.Projekt.RS1 != "")
                        {
                            rowRK.txt_rs1.Text = this.Projekt.RS1;
                            if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_rs1.BackColor = Color.Orange;
                            else  rowRK.txt_rs1.BackColor = Color.LightGreen;
                            rowRK.txt_rs1.ReadOnly = true;
                        }
                        else
                        {
                            rowRK.txt_rs1.BackColor = Color.White;
                            rowRK.txt_rs1.ReadOnly = false;
                        }
                    }
                    // Rate rs2 uses record, then project value RS2.
                    if (rowElement.rs2 != "")
                    {
                        rowRK.txt_rs2.Text = rowElement.rs2;
                        if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_rs2.BackColor = Color.Orange;
                        else rowRK.txt_rs2.BackColor = Color.LightGreen;
                        rowRK.txt_rs2.ReadOnly = true;
                    }
                    else
                    {
                        if (this.Projekt.RS2 != "")
                        {
                            rowRK.txt_rs2.Text = this.Projekt.RS2;
                            if (!rowElement.insdate.StartsWith("RK-INSERT")) rowRK.txt_rs2.BackColor = Color.Orange;
                            else  rowRK.txt_rs2.BackColor = Color.LightGreen;
                            rowRK.txt_rs2.ReadOnly = true;
                        }
                        else
                        {
                            rowRK.txt_rs2.BackColor = Color.White;
                            rowRK.txt_rs2.ReadOnly = false;
                        }
                    }

                    // The base texts are recomputed from the row's helper methods while the
                    // handlers are still detached, so these writes do not fire them either.
                    rowRK.txt_basislohn.Text = rowRK.get_LohnPrintRabattText();
                    rowRK.txt_basissonstiges.Text = rowRK.get_SonstigesPrintRabattText();

                    rowRK.txt_lohn2.TextChanged += new System.EventHandler(rowRK.txt_lohn2_TextChanged);
                    rowRK.txt_sonstiges2.TextChanged += new System.EventHandler(rowRK.txt_sonstiges2_TextChanged);
                    rowRK.txt_basislohn.TextChanged += new System.EventHandler(rowRK.txt_basislohn_TextChanged);
                    rowRK.txt_basissonstiges.TextChanged += new System.EventHandler(rowRK.txt_basissonstiges_TextChanged);
                    rowRK.txt_mrlohn.TextChanged += new System.EventHandler(rowRK.txt_mrlohn_TextChanged);
                    rowRK.txt_rl1.TextChanged += new System.EventHandler(rowRK.txt_rl1_TextChanged);
                    rowRK.txt_rl2.TextChanged += new System.EventHandler(rowRK.txt_rl2_TextChanged);
                    rowRK.txt_mrsonst.TextChanged += new System.EventHandler(rowRK.txt_mrsonst_TextChanged);
                    rowRK.txt_rs1.TextChanged += new System.EventHandler(rowRK.txt_rs1_TextChanged);
                    rowRK.txt_rs2.TextChanged += new System.EventHandler(rowRK.txt_rs2_TextChanged);
                }

                //Überprüfung von Lohnpreis
                if (!decimal.TryParse(rowRK.txt_lohn1.Text, out preis) || rowRK.txt_lohn1.Text == "") rowRK.txt_lohn1.Text = "";
                // The line above blanks txt_lohn1 when it is not a decimal. Each percentage p
                // becomes the factor (100-p)/100, and "0" or empty becomes 1. Example: Menge 10,
                // lohn1 25, mrlohn 10, rl1 5 and rl2 empty give 10*25*0.9*0.95*1 = 213.75, written
                // with two decimals. txt_Menge and any non-empty rate must parse, because
                // decimal.Parse throws otherwise.
                if (rowRK.txt_lohn1.Text != "")
                {
                    decimal MR_Lohn;
                    decimal RL_1;
                    decimal Rl_2;
                    if (rowRK.txt_mrlohn.Text.Trim() == "0" || rowRK.txt_mrlohn.Text.Trim() == "") MR_Lohn = 1;
                    else MR_Lohn = ((100 - decimal.Parse(rowRK.txt_mrlohn.Text.Trim())) / 100);
                    if (rowRK.txt_rl1.Text.Trim() == "0" || rowRK.txt_rl1.Text.Trim() == "") RL_1 = 1;
                    else RL_1 = ((100 - decimal.Parse(rowRK.txt_rl1.Text.Trim())) / 100);
                    if (rowRK.txt_rl2.Text.Trim() == "0" || rowRK.txt_rl2.Text.Trim() == "") Rl_2 = 1;
                    else Rl_2 = ((100 - decimal.Parse(rowRK.txt_rl2.Text.Trim())) / 100);

                    // Only the handler of the target field is detached around this write, so
                    // setting the result does not start the row's own recalculation.
                    rowRK.txt_lohn2.TextChanged -= new System.EventHandler(rowRK.txt_lohn2_TextChanged);
                    rowRK.txt_lohn2.Text = (decimal.Parse(rowRK.txt_Menge.Text) * decimal.Parse(rowRK.txt_lohn1.Text) * MR_Lohn * RL_1 * Rl_2).ToString("0.00");
                    rowRK.txt_lohn2.TextChanged += new System.EventHandler(rowRK.txt_lohn2_TextChanged);
                }
                else
                {
                    // An empty or invalid wage price clears the wage total, again with the handler
                    // detached.
                    rowRK.txt_lohn2.TextChanged -= new System.EventHandler(rowRK.txt_lohn2_TextChanged);
                    rowRK.txt_lohn2.Text = "";
                    rowRK.txt_lohn2.TextChanged += new System.EventHandler(rowRK.txt_lohn2_TextChanged);
                }


                //Überprüfung von Sonstiges
                if (!decimal.TryParse(rowRK.txt_sonstiges1.Text, out preis) || rowRK.txt_sonstiges1.Text == "") rowRK.txt_sonstiges1.Text = "";
                // Other costs are computed the same way with mrsonst, rs1 and rs2. Example: Menge
                // 4, sonstiges1 12.50 and rs1 20 give 4*12.5*0.8 = 40.00.
                if (rowRK.txt_sonstiges1.Text != "")
                {
                    decimal MR_Sonstiges;
                    decimal RL_1;
                    decimal Rl_2;
                    if (rowRK.txt_mrsonst.Text.Trim() == "0" || rowRK.txt_mrsonst.Text.Trim() == "") MR_Sonstiges = 1;
                    else MR_Sonstiges = ((100 - decimal.Parse(rowRK.txt_mrsonst.Text.Trim())) / 100);
                    if (rowRK.txt_rs1.Text.Trim() == "0" || rowRK.txt_rs1.Text.Trim() == "") RL_1 = 1;
                    else RL_1 = ((100 - decimal.Parse(rowRK.txt_rs1.Text.Trim())) / 100);
                    if (rowRK.txt_rs2.Text.Trim() == "0" || rowRK.txt_rs2.Text.Trim() == "") Rl_2 = 1;
                    else Rl_2 = ((100 - decimal.Parse(rowRK.txt_rs2.Text.Trim())) / 100);

                    rowRK.txt_sonstiges2.TextChanged -= new System.EventHandler(rowRK.txt_sonstiges2_TextChanged);
                    rowRK.txt_sonstiges2.Text = (decimal.Parse(rowRK.txt_Menge.Text) * decimal.Parse(rowRK.txt_sonstiges1.Text) * MR_Sonstiges * RL_1 * Rl_2).ToString("0.00");
                    rowRK.txt_sonstiges2.TextChanged += new System.EventHandler(rowRK.txt_sonstiges2_TextChanged);
                }
                else
                {
                    // An empty or invalid other-costs price clears its total.
                    rowRK.txt_sonstiges2.TextChanged -= new System.EventHandler(rowRK.txt_sonstiges2_TextChanged);
                    rowRK.txt_sonstiges2.Text = "";
                    rowRK.txt_sonstiges2.TextChanged += new System.EventHandler(rowRK.txt_sonstiges2_TextChanged);
                }
                // Whether to update or insert is decided on the order ID and the row's raw,
                // untrimmed texts, not on the LV key used for the lookup above.
                if (rowRK.Sql.existsEntry(this.Auftrag.ID, rowRK.txt_artikelNr.Text, rowRK.txt_artikelbezeichnung.Text, rowRK.lbl_text.Text, rowRK.txt_Einheit.Text))
                {
                    rowRK.Sql.updateRow();
                }
                else
                {
                    rowRK.Sql.insertRow();
                }                                
            }
            // Totals are recalculated once after all rows are processed.
            calulateSum();
        }

        /// <summary>
        /// Prüft auf LV-File Eingabe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_LVEingabe_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box turns on manual entry mode. The calculate and pricing buttons are
            // disabled and the box turns red to mark the mode.
            if (this.check_LVEingabe.Checked)
            {
                button_berechnen.Enabled = false;
                button_LVAuspreisung.Enabled = false;
                this.check_LVEingabe.BackColor = Color.Red;
                foreach (Control con in panel_rows.Controls)
                {
                    if (con is RechnungsKonzeptRow)
                    {
                        // For orders of type "Angebot" all nine price and rate fields of every row
                        // become editable. For other types, fields marked orange by the pricing
                        // step stay read-only.
                        if (this.Auftrag.Typ == "Angebot")
                        {
                            ((RechnungsKonzeptRow)con).txt_lohn1.ReadOnly = false;
                            ((RechnungsKonzeptRow)con).txt_sonstiges1.ReadOnly = false;
                            ((RechnungsKonzeptRow)con).txt_LVz.ReadOnly = false;
                            ((RechnungsKonzeptRow)con).txt_mrlohn.ReadOnly = false;
                            ((RechnungsKonzeptRow)con).txt_rl1.ReadOnly = false;
                            ((RechnungsKonzeptRow)con).txt_rl2.ReadOnly = false;
                            ((RechnungsKonzeptRow)con).txt_mrsonst.ReadOnly = false;
                            ((RechnungsKonzeptRow)con).txt_rs1.ReadOnly = false;
                            ((RechnungsKonzeptRow)con).txt_rs2.ReadOnly = false;
                        }
                        else
                        {
                            if (((RechnungsKonzeptRow)con).txt_lohn1.BackColor != Color.Orange) ((RechnungsKonzeptRow)con).txt_lohn1.ReadOnly = false;
                            if (((RechnungsKonzeptRow)con).txt_sonstiges1.BackColor != Color.Orange) ((RechnungsKonzeptRow)con).txt_sonstiges1.ReadOnly = false;
                            if (((RechnungsKonzeptRow)con).txt_LVz.BackColor != Color.Orange) ((RechnungsKonzeptRow)con).txt_LVz.ReadOnly = false;
                            if (((RechnungsKonzeptRow)con).txt_mrlohn.BackColor != Color.Orange) ((RechnungsKonzeptRow)con).txt_mrlohn.ReadOnly = false;
                            if (((RechnungsKonzeptRow)con).txt_rl1.BackColor != Color.Orange) ((RechnungsKonzeptRow)con).txt_rl1.ReadOnly = false;
                            if (((RechnungsKonzeptRow)con).txt_rl2.BackColor != Color.Orange) ((RechnungsKonzeptRow)con).txt_rl2.ReadOnly = false;
                            if (((RechnungsKonzeptRow)con).txt_mrsonst.BackColor != Color.Orange) ((RechnungsKonzeptRow)con).txt_mrsonst.ReadOnly = false;
                            if (((RechnungsKonzeptRow)con).txt_rs1.BackColor != Color.Orange) ((RechnungsKonzeptRow)con).txt_rs1.ReadOnly = false;
                            if (((RechnungsKonzeptRow)con).txt_rs2.BackColor != Color.Orange) ((RechnungsKonzeptRow)con).txt_rs2.ReadOnly = false;
                        }
                    }
                }
            }
            else
            {
                // Unchecking the box reloads the project and copies its six rates into both the
                // form fields and the old_* values. It then runs the calculate handler with null
                // EventArgs, which it also does when no project is found.
                button_berechnen.Enabled = true;
                button_LVAuspreisung.Enabled = true;
                this.check_LVEingabe.BackColor = Color.Transparent;
                this.Projekt = Sql.selectProjektZuID(this.Auftrag.IDProjekt);
                if (this.Projekt != null)
                {
                    // The chained assignment gives both the stored old value and the text box the
                    // same project rate.
                    txt_mrlohn.Text = old_mrlohn = this.Projekt.MRLohn;
                    txt_rl1.Text = old_rl1 = this.Projekt.RL1;
                    txt_rl2.Text = old_rl2 = this.Projekt.RL2;
                    txt_mrsonst.Text = old_mrsonst = this.Projekt.MRSonst;
                    txt_rs1.Text = old_rs1 = this.Projekt.RS1;
                    txt_rs2.Text = old_rs2 = this.Projekt.RS2;
                }
                button_berechnen_Click(this, null);
            }
        }

        /// <summary>
        /// Überprüft auf ungültige Einträge
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_mrlohn_TextChanged(object sender, EventArgs e)
        {
            // The form-level wage rate must parse as a decimal and lie between 0 and 100. Text
            // that does not parse is cleared and the box gets focus. Values are clamped, so "150"
            // becomes "100" and "-5" becomes "0".
            decimal c;
            if (!decimal.TryParse(txt_mrlohn.Text, out c))
            {
                this.txt_mrlohn.Text = "";
                this.txt_mrlohn.Focus();
                return;
            }
            else
            {
                // The bounds are checked on the parsed value. A rewritten text raises the event
                // again and then passes the checks.
                if (decimal.Parse(this.txt_mrlohn.Text) < 0) this.txt_mrlohn.Text = "0";
                if (decimal.Parse(this.txt_mrlohn.Text) > 100) this.txt_mrlohn.Text = "100";
            }
        }

        
    }

}
