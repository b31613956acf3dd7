/*
 * Builds a text parts list for printing in one of two layouts: a portrait list and, when
 * check_MonVers is checked, a landscape list with its own header strings. The preview and print
 * buttons reset the page counter, call erzeugeDruckKopf to fill the shared header fields, and load
 * txt_Ausgabe into tmpString or tmpString_MonVers. printDoc then calls printDoc_PrintPage once per
 * page, and each call cuts the printed part off the front of that string. button_plus_Click adds
 * orders to Auftraege, and the header reads its fields from the last one, so at least one order
 * must be added before printing. The remaining helpers compute area and weight sums per staerke
 * key and look up norm entries by Bezeichnung.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MidaFen
{
    public partial class DruckStueckliste : Form
    {
        /// <summary>
        /// Adds the four rectangular tables' values stored under the same staerke key and rounds to
        /// two places using decimal Math.Round's default half-to-even rule. For example, 1.2 + 0.5
        /// + 0.3 + 0.005 = 2.005 rounds to 2.00, not 2.01. Each of the four tables needs an entry
        /// under staerke whose text parses as a decimal, or decimal.Parse throws.
        /// </summary>
        public decimal getM2SummeStärkeECKIG(NormElement_StListe nes, string staerke)
        {
            return Math.Round(decimal.Parse(nes.HT_Kanaele[staerke].ToString()) +
                              decimal.Parse(nes.HT_Standardkanaele[staerke].ToString()) +
                              decimal.Parse(nes.HT_Formstuecke[staerke].ToString()) +
                              decimal.Parse(nes.HT_Sonderstuecke[staerke].ToString()), 2);
        }

        /// <summary>
        /// Takes the same four-table sum as getM2SummeStärkeECKIG, multiplies by staerke / 1000 and
        /// by 7850, and rounds only the final product. For example, sum 2.5 with staerke "1" gives
        /// 2.5 × 1 / 1000 × 7850 = 19.625, which half-to-even rounding turns into 19.62. staerke
        /// itself must parse as a decimal because it is used both as key and factor.
        /// </summary>
        public decimal getKGSummeStärkeECKIG(NormElement_StListe nes, string staerke)
        {
            return Math.Round((decimal.Parse(nes.HT_Kanaele[staerke].ToString()) +
                               decimal.Parse(nes.HT_Standardkanaele[staerke].ToString()) +
                               decimal.Parse(nes.HT_Formstuecke[staerke].ToString()) +
                               decimal.Parse(nes.HT_Sonderstuecke[staerke].ToString())) *
                              decimal.Parse(staerke) / 1000 * 7850, 2);
        }

        /// <summary>
        /// Works like the rectangular weight sum but uses only the two round tables. For example,
        /// 1.5 + 0.5 = 2.0 with staerke "2" gives 2.0 × 2 / 1000 × 7850 = 31.40.
        /// </summary>
        public decimal getKGSummeStärkeRUND(NormElement_StListe nes, string staerke)
        {
            return Math.Round((decimal.Parse(nes.HT_Rohre[staerke].ToString()) +
                               decimal.Parse(nes.HT_FormstueckeRund[staerke].ToString())) *
                              decimal.Parse(staerke) / 1000 * 7850, 2);
        }

        /// <summary>
        /// Plain sum of the two round tables under staerke, rounded to two places with no thickness
        /// factor, matching the base of getKGSummeStärkeRUND.
        /// </summary>
        public decimal getM2SummeStärkeRUND(NormElement_StListe nes, string staerke)
        {
            return Math.Round(decimal.Parse(nes.HT_Rohre[staerke].ToString()) +
                              decimal.Parse(nes.HT_FormstueckeRund[staerke].ToString()), 2);
        }


        /// <summary>
        /// Fills the header fields that the page handler draws: tmpNormtext, tmpKopf,
        /// tmpBeschriftung and tmpLeer, their _MonVers counterparts, and the logos. Only Hf.Sprache
        /// values "Deutsch" and "English" build anything; any other value leaves the previous
        /// contents untouched. The page handler calls this again on every page so that the page
        /// number follows Seitennummer. Auftraege must not be empty, and txt_seitennr must hold an
        /// integer.
        /// </summary>
        public void erzeugeDruckKopf()
        {
            if (Hf.Sprache == "Deutsch")
            {
                string tmpNorm = "";
                // Maps the Prodnorm code to the norm name in the heading; codes without a case,
                // such as "5" or "6", print the default warning text.
                switch (Auftrag.Prodnorm)
                {
                    case "1":
                        //Herbsthofer neu
                        tmpNorm = "ÖNORM H6015 01-03-2001";
                        break;
                    case "2":
                        //Rohrnorm
                        tmpNorm = "ÖNORM M7615";
                        break;
                    case "3":
                        //Herbsthofer alt
                        tmpNorm = "HERBSTHOFER ALT";
                        break;
                    case "7":
                        //ÖNORM 01-07-2006
                        tmpNorm = "ÖNORM H6015 STAND 01-07-2006";
                        break;
                    case "4":
                        //Prometall
                        tmpNorm = "PROMETALL";
                        break;

                    case "8":
                        //DIN-Norm
                        tmpNorm = "DIN 18379:2010-04 (Eingabe lt. ÖNORM)";
                        break;
                    default:
                        tmpNorm = "KEINE GÜLTIGE NORM!!!";
                        break;
                }
                tmpNormtext = "AUFMASSBERECHNUNG nach " + tmpNorm + "\n";
                // The label depends on whether Projektnummer is empty. Fields are forced to fixed
                // widths by PadRight followed by Substring, so "12345" becomes "12345" plus five
                // spaces and a 14-character text is cut to 10. PadLeft(4) right-aligns the
                // Auftragsnummer, so "7" becomes three spaces followed by "7".
                if (Projektnummer != "")
                    tmpNormtext_MonVers = "Montageliste     AP-ProjNr: " +
                                          txt_kopf8.Text.PadRight(10, ' ').Substring(0, 10) + "   Anlage: " +
                                          ((DruckStuecklisteAuftrag) Auftraege[Auftraege.Count - 1])
                                              .Auftrag.Auftragsnummer.PadLeft(4, ' ').Substring(0, 4) + " - " +
                                          ((DruckStuecklisteAuftrag) Auftraege[Auftraege.Count - 1])
                                              .Auftrag.Ihrtext.PadRight(17, ' ').Substring(0, 17);
                else
                    tmpNormtext_MonVers = "Montageliste     AP-AufNr: " + txt_kopf8.Text.PadRight(10, ' ').Substring(0, 10) +
                                          "   Anlage: " +
                                          ((DruckStuecklisteAuftrag) Auftraege[Auftraege.Count - 1])
                                              .Auftrag.Auftragsnummer.PadLeft(4, ' ').Substring(0, 4) + " - " +
                                          ((DruckStuecklisteAuftrag) Auftraege[Auftraege.Count - 1])
                                              .Auftrag.Ihrtext.PadRight(17, ' ').Substring(0, 17);

                // maxSeitenanzahl grows by at most one per call, so repeated calls on pages 1, 2
                // and 3 leave it at 3. button_drucken_Click adds this count to txt_seitennr
                // afterwards.
                if (Seitennummer > maxSeitenanzahl)
                    maxSeitenanzahl++;

                // tmpKopf starts with two blank lines; every field is padded and cut to 22 or 15
                // characters so the second column starts at the same position on every line.
                tmpKopf = "\n\n";
                tmpKopf = tmpKopf + "Kunde      : " + txt_kopf0.Text.PadRight(22, ' ').Substring(0, 22) +
                          " Bearbeiter   : " + txt_kopf7.Text.PadRight(15, ' ').Substring(0, 15) + "\n";

                // The second customer line carries the txt_kopf8 number under a label chosen by
                // DatenbankTyp and, outside "Access", by whether Projektnummer is set.
                if (Hf.DatenbankTyp == "Access")
                {
                    tmpKopf = tmpKopf + "             " + txt_kopf1.Text.PadRight(22, ' ').Substring(0, 22) +
                              " Liefernr.:   : " + txt_kopf8.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
                }
                else
                {
                    if (Projektnummer != "")
                        tmpKopf = tmpKopf + "             " + txt_kopf1.Text.PadRight(22, ' ').Substring(0, 22) +
                                  " CalveVik-Proj. : " + txt_kopf8.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
                    else
                        tmpKopf = tmpKopf + "             " + txt_kopf1.Text.PadRight(22, ' ').Substring(0, 22) +
                                  " CalveVik-AufNr.: " + txt_kopf8.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
                }
                tmpKopf = tmpKopf + "Best.Nr.   : " + txt_kopf2.Text.PadRight(22, ' ').Substring(0, 22) + "\n";
                // The delivery date column appears only for orders whose Typ is "Auftrag"; other
                // types get the project line alone.
                if (Auftrag.Typ == "Auftrag")
                    tmpKopf = tmpKopf + "Projekt    : " + txt_kopf3.Text.PadRight(22, ' ').Substring(0, 22) +
                              " Vers. Termin : " + dateTimePicker_proddate.Text.PadRight(15, ' ') + "\n";
                else
                    tmpKopf = tmpKopf + "Projekt    : " + txt_kopf3.Text.PadRight(22, ' ').Substring(0, 22) + "\n";

                tmpKopf = tmpKopf + "             " + txt_kopf4.Text.PadRight(22, ' ').Substring(0, 22) +
                          " Datum        : " + txt_datum.Text.PadRight(15, ' ') + "\n";
                // Under "SQL" the order Typ is appended in parentheses, cut to 11 characters and
                // trimmed, so "Auftrag" prints as "(Auftrag)".
                if (Hf.DatenbankTyp == "SQL")
                    tmpKopf = tmpKopf + "Bauteil    : " + txt_kopf5.Text.PadRight(22, ' ').Substring(0, 22) +
                              "                                (" + Auftrag.Typ.PadRight(11, ' ').Substring(0, 11).Trim() +
                              ")" + "\n";
                else
                    tmpKopf = tmpKopf + "Bauteil    : " + txt_kopf5.Text.PadRight(22, ' ').Substring(0, 22) + "\n";

                tmpKopf = tmpKopf + "Plan Nr.   : " + txt_kopf6.Text.PadRight(22, ' ').Substring(0, 22) +
                          " Bezeichnung  : " + ((DruckStuecklisteAuftrag) Auftraege[Auftraege.Count - 1])
                              .Auftrag.Ihrtext.PadRight(17, ' ').Substring(0, 17) + "\n";

                // The printed page number is Seitennummer + txt_seitennr − 1, so with txt_seitennr
                // "5" the first page shows 5. This lets numbering continue across separate print
                // runs.
                tmpKopf = tmpKopf + "Ausführung : " + txt_kopf9.Text.PadRight(22, ' ').Substring(0, 22) +
                          " Anlagennr.   : " +
                          ((DruckStuecklisteAuftrag) Auftraege[Auftraege.Count - 1]).Auftrag.Auftragsnummer
                              .PadRight(15, ' ').Substring(0, 15)
                          + " Seite: " + (Seitennummer + int.Parse(txt_seitennr.Text) - 1) + "\n";
                tmpKopf += "\n\n";

                tmpBeschriftung = "";
                // All header strings are drawn into the same rectangle from its top, so each block
                // gets its vertical position only from leading newlines. These 15 newlines push
                // the column captions below the header, and the 14 in tmpLeer push the body text
                // below both.
                tmpBeschriftung += "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";

                // check_gewicht switches the column heading between kg and m2. The page handler
                // uses the same checkbox to pick which total marker ("kg GESAMT" or "m2 GESAMT")
                // it looks for.
                if (check_gewicht.Checked)
                    tmpBeschriftung +=
                        "Pos.sub   Fo.  Bezeichnung             Stk.   Abmessungen (mm)               (Menge)       kg Blech   m2 isol\n";
                else
                    tmpBeschriftung +=
                        "Pos.sub   Fo.  Bezeichnung             Stk.   Abmessungen (mm)               (Menge)       m2 Blech   m2 isol\n";

                tmpBeschriftung += "                                             a    b    c    d   e1/y e2/x  r   L/w  mm     a  Gesamt  mm Gesamt\n";
                tmpBeschriftung +=
                    "----------------------------------------------------------------------------------------------------------------\n";

                tmpLeer = "";
                tmpLeer += "\n\n\n\n\n\n\n\n\n\n\n\n\n\n";

                // Alle Infos bereitstellen, die das MonVers braucht
                if (Hf.DatenbankTyp != "Access")
                {
                    // Logos are loaded only when DatenbankTyp is not "Access"; Mandant selects the
                    // file. Image.FromFile throws when the file is missing, and the preview and
                    // print buttons turn that into a message box.
                    if (Hf.Mandant == "SLA-MAUTERN")
                    {
                        Logo = Image.FromFile(Hf.WorkingDir + "/Logo_SLA_120x120.JPG");
                        Logo_MonVers = Logo;
                    }
                    else
                    {
                        Logo = Image.FromFile(Hf.WorkingDir + "/Logo_LA_2006_120x120.JPG");
                        // Logo_MonVers is the logo that the assembly list draws when the logo box
                        // is checked.
                        Logo_MonVers = Image.FromFile(Hf.WorkingDir + "/Logo_LA_2006_120x120.JPG");
                    }
                }
                // The landscape header uses three two-column lines of 22-character fields and ends
                // with the same page number formula as the portrait header.
                tmpKopf_MonVers = "\n\n";
                tmpKopf_MonVers = tmpKopf_MonVers + "Kunde    : " + txt_kopf0.Text.PadRight(22, ' ').Substring(0, 22) +
                                  "Ausführung  : " + txt_kopf9.Text.PadRight(22, ' ').Substring(0, 22) + "\n";
                tmpKopf_MonVers = tmpKopf_MonVers + "Projekt  : " + txt_kopf3.Text.PadRight(22, ' ').Substring(0, 22) +
                                  "Vers. Term. : " + dateTimePicker_proddate.Text.PadRight(22, ' ') + "\n";
                tmpKopf_MonVers = tmpKopf_MonVers + "Bauteil  : " + txt_kopf5.Text.PadRight(22, ' ').Substring(0, 22) +
                                  "Datum       : " + txt_datum.Text.PadRight(22, ' ') + "         Seite  : " +
                                  (Seitennummer + int.Parse(txt_seitennr.Text) - 1) + "\n";

                // Six newlines place the landscape column captions below tmpKopf_MonVers within
                // the shared rectangle.
                tmpBeschriftung_MonVers = "\n\n\n\n\n\n";

                if (check_gewicht.Checked)
                    tmpBeschriftung_MonVers +=
                        "Pos.sub   Fo.  Bezeichnung             Stk.   Abmessungen (mm)               (Menge)                             Isol\n";
                else
                    tmpBeschriftung_MonVers +=
                        "Pos.sub   Fo.  Bezeichnung             Stk.   Abmessungen (mm)               (Menge)                             Isol\n";

                tmpBeschriftung_MonVers +=
                    "                                             a    b    c    d   e1/y e2/x  r   L/w  mm     V1      V2      V3    mm\n";
                tmpBeschriftung_MonVers +=
                    "----------------------------------------------------------------------------------------------------------------------\n";

                // tmpLeer_MonVers is both the body's vertical offset and a prefix that the
                // landscape page handler prepends to the remaining text and measures against, so
                // its length enters that handler's offsets.
                tmpLeer_MonVers = "\n\n\n\n\n\n\n";
            }


            // ENGLISCH!!!
            if (Hf.Sprache == "English")
            {
                string tmpNorm = "";
                // The English branch knows only codes "1", "3", "6" and "4"; "2", "7" and "8",
                // which have German headings, fall to the default text here.
                switch (Auftrag.Prodnorm)
                {
                    case "1":
                        //Herbsthofer neu
                        tmpNorm = "ÖNORM H6015 01-03-2001";
                        break;
                    case "3":
                        //Herbsthofer alt
                        tmpNorm = "HERBSTHOFER OLD";
                        break;
                    case "6":
                        //ÖNORM
                        tmpNorm = "ÖNORM H6015 FROM 01-07-2006";
                        break;
                    case "4":
                        //Prometall
                        tmpNorm = "PROMETALL";
                        break;
                    default:
                        tmpNorm = "NO NORM!!!";
                        break;
                }
                tmpNormtext = "CALCULATION according to " + tmpNorm + "\n";

                // Same page-count tracking as the German branch.
                if (Seitennummer > maxSeitenanzahl)
                    maxSeitenanzahl++;

                tmpKopf = "\n\n";
                tmpKopf = tmpKopf + "Customer   : " + txt_kopf0.Text.PadRight(22, ' ').Substring(0, 22) +
                          " Adaptationar : " + txt_kopf7.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
                tmpKopf = tmpKopf + "             " + txt_kopf1.Text.PadRight(22, ' ').Substring(0, 22) +
                          " Delivery Nr. : " + txt_kopf8.Text.PadRight(15, ' ').Substring(0, 15) + "\n";
                tmpKopf = tmpKopf + "Order Nr.  : " + txt_kopf2.Text.PadRight(22, ' ').Substring(0, 22) + "\n";
                tmpKopf = tmpKopf + "Project    : " + txt_kopf3.Text.PadRight(22, ' ').Substring(0, 22) +
                          " Deliv. Date  : " + dateTimePicker_proddate.Text.PadRight(15, ' ') + "\n";
                tmpKopf = tmpKopf + "             " + txt_kopf4.Text.PadRight(22, ' ').Substring(0, 22) +
                          " Date         : " + txt_datum.Text.PadRight(15, ' ') + "\n";
                tmpKopf = tmpKopf + "Assembly   : " + txt_kopf5.Text.PadRight(22, ' ').Substring(0, 22) +
                          " \n";
                tmpKopf = tmpKopf + "Plan Nr.   : " + txt_kopf6.Text.PadRight(22, ' ').Substring(0, 22) +
                          " Description  : " + ((DruckStuecklisteAuftrag) Auftraege[Auftraege.Count - 1])
                              .Auftrag.Ihrtext.PadRight(17, ' ').Substring(0, 17) + "\n";
                // Unlike the German header, the job number here comes from the Auftrag field and
                // not from the last entry in Auftraege.
                tmpKopf = tmpKopf + "Execution  : " + txt_kopf9.Text.PadRight(22, ' ').Substring(0, 22) +
                          " Job Nr.      : " + Auftrag.Auftragsnummer.PadRight(15, ' ').Substring(0, 15) + " Page: " +
                          (Seitennummer + int.Parse(txt_seitennr.Text) - 1) + "\n";
                tmpKopf += "\n\n";

                tmpBeschriftung = "";
                // Same leading-newline layout as the German captions: 15 newlines below the
                // header, and tmpLeer with 14 for the body.
                tmpBeschriftung += "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";

                if (check_gewicht.Checked)
                    tmpBeschriftung +=
                        "Pos.sub   Fo.  Description           Pcs.   Dimensions (mm)                             kg Plate   m2 Isol \n";
                else
                    tmpBeschriftung +=
                        "Pos.sub   Fo.  Description           Pcs.   Dimensions (mm)                             m2 Plate   m2 Isol \n";

                tmpBeschriftung += "                                             a    b    c    d   e1/y e2/x  r   L/w  mm     a  Sum     mm  Sum\n";
                tmpBeschriftung +=
                    "----------------------------------------------------------------------------------------------------------------\n";

                tmpLeer = "";
                tmpLeer += "\n\n\n\n\n\n\n\n\n\n\n\n\n\n";
                // The assembly view has no English header, so its body starts without a lead-in.
                tmpLeer_MonVers = "";

                // Alle Infos bereitstellen, die das MonVers braucht
                if (Hf.DatenbankTyp != "Access")
                {
                    // Logo selection matches the German branch, except that the assembly logo
                    // reuses the same image object in both cases.
                    if (Hf.Mandant == "SLA-MAUTERN")
                    {
                        Logo = Image.FromFile(Hf.WorkingDir + "/Logo_SLA_120x120.JPG");
                        Logo_MonVers = Logo;
                    }
                    else
                    {
                        Logo = Image.FromFile(Hf.WorkingDir + "/Logo_LA_2006_120x120.JPG");
                        Logo_MonVers = Logo;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one order to the print set. It looks up the order ID by the combo's selected index,
        /// reads the position range from the two text boxes, and loads the order and its articles
        /// in that range from Sql or Access depending on DatenbankTyp. Non-numeric text in the
        /// range boxes makes int.Parse throw, and this handler has no catch.
        /// </summary>
        private void button_plus_Click(object sender, EventArgs e)
        {
            string IDAuftrag = IDAuftragList[int.Parse(combo_auftrag.SelectedIndex.ToString())].ToString();
            var tmpAuftrag = new DruckStuecklisteAuftrag();
            if (Hf.DatenbankTyp == "SQL")
            {
                tmpAuftrag.BeginPos = int.Parse(txt_abPosition.Text);
                tmpAuftrag.EndPos = int.Parse(txt_bisPosition.Text);
                tmpAuftrag.Auftrag = Sql.selectAuftragZuID(int.Parse(IDAuftrag));
                tmpAuftrag.Artikel = Sql.selectArtikelZuAuftrag(tmpAuftrag.Auftrag, tmpAuftrag.BeginPos, tmpAuftrag.EndPos);
            }
            else
            {
                tmpAuftrag.BeginPos = int.Parse(txt_abPosition.Text);
                tmpAuftrag.EndPos = int.Parse(txt_bisPosition.Text);
                tmpAuftrag.Auftrag = Access.selectAuftragZuID(int.Parse(IDAuftrag));
                tmpAuftrag.Artikel = Access.selectArtikelZuAuftrag(tmpAuftrag.Auftrag, tmpAuftrag.BeginPos, tmpAuftrag.EndPos);
            }

            // Builds a filter fragment from parsed integers only; for example, ID 42 with
            // positions 1 to 30 gives " (IDAuftrag = 42 AND zaehler BETWEEN 1 AND 30) ".
            string wh = " (IDAuftrag = " + tmpAuftrag.Auftrag.ID + " AND zaehler BETWEEN " + tmpAuftrag.BeginPos + " AND " + tmpAuftrag.EndPos + ") ";
            WhereConditions.Add(wh);
            Auftraege.Add(tmpAuftrag);
            // Anlagen grows with a trailing separator, so after two adds the label reads, for
            // example, "2 A1, A2, ".
            Anlagen = Anlagen + combo_auftrag.Text + ", ";
            lbl_welcheAnlagen.Text = Auftraege.Count + " " + Anlagen;
            // Once a second order is added, the landscape layout is unchecked and disabled, so it
            // can only be printed for a single order.
            if (Auftraege.Count > 1)
            {
                check_MonVers.Checked = false;
                check_MonVers.Enabled = false;
            }
        }

        /// <summary>
        /// Prefills the range boxes with the lowest and highest position of the selected order, so
        /// a following button_plus_Click takes the whole order unless the user narrows the range.
        /// </summary>
        private void combo_auftrag_SelectedIndexChanged(object sender, EventArgs e)
        {
            string IDAuftrag = IDAuftragList[int.Parse(combo_auftrag.SelectedIndex.ToString())].ToString();
            if (Hf.DatenbankTyp == "SQL")
            {
                txt_abPosition.Text = Sql.getMinPos(int.Parse(IDAuftrag)).ToString();
                txt_bisPosition.Text = Sql.getMaxPos(int.Parse(IDAuftrag)).ToString();
            }
            else
            {
                txt_abPosition.Text = Access.getMinPos(int.Parse(IDAuftrag)).ToString();
                txt_bisPosition.Text = Access.getMaxPos(int.Parse(IDAuftrag)).ToString();
            }
        }

        
        /// <summary>
        /// Prints one page per call and keeps its progress in fields between calls. The field
        /// Seitennummer counts pages, and tmpString or tmpString_MonVers holds the text not yet
        /// printed. Each branch first discards pages below Startseite, then draws the header and as
        /// much body text as fits, cuts that text off, and sets HasMorePages. The last page resets
        /// the fields so the next preview or print starts again at page 1.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Drucker.SeiteEinrichten(e.Graphics);
            if (!check_MonVers.Checked)
            {
                var sf = new StringFormat();

                // The dialog's MaximumPage caps how many pages are printed from Startseite
                // onwards; see the HasMorePages test below.
                Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
                var r = new RectangleF(20, 50, e.MarginBounds.Width + 150, e.MarginBounds.Height + 10);
                RectangleF rf = RectangleF.Inflate(r, 0, 0);

                int charactersOnPage;
                int linesPerPage;

                // The rectangle height is cut to whole lines of the 8-point body font; for
                // example, 1000 units with a line height of 13.8 becomes 72 lines, or 993.6 units.
                // This keeps a partial line from being drawn at the bottom edge.
                int intHeight = (int) Math.Floor(rf.Height/new Font(Hf.ff_mkv2, 8).GetHeight(e.Graphics));
                rf.Height = intHeight*new Font(Hf.ff_mkv2, 8).GetHeight(e.Graphics);

                // Word trimming makes MeasureString stop at a word boundary, so the leftover text
                // starts with a whole word.
                sf.Trimming = StringTrimming.Word;

                // Skipping pages uses the same measurement as real printing, including the tmpLeer
                // prefix, so page breaks match. For example, with Startseite 3 and Seitennummer 1,
                // two page-loads of text are dropped before anything is drawn.
                while (Seitennummer < Startseite && (tmpString.Length + tmpLeer.Length > 0))
                {
                    e.Graphics.MeasureString(tmpLeer + tmpString, new Font(Hf.ff_mkv2, 8), rf.Size, sf, out charactersOnPage,
                                             out linesPerPage);
                    tmpString = (tmpLeer + tmpString).Substring(charactersOnPage);
                    Seitennummer++;
                }
                // With nothing left to print, e.Cancel ends the job instead of emitting an empty
                // page.
                if (tmpString.Length == 0)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (check_logo.Checked)
                    {
                        var p = new Point(660, 40);
                        e.Graphics.DrawImage(Logo, p);
                    }
                    // The logo above is the one loaded by the previous erzeugeDruckKopf call; this
                    // call refreshes the header so it shows the current page number before the
                    // header is drawn.
                    erzeugeDruckKopf();
                    e.Graphics.DrawString(tmpNormtext, new Font(Hf.ff_monob, 13, FontStyle.Bold), Brushes.Black, rf, sf);
                    e.Graphics.DrawString(tmpKopf, new Font(Hf.ff_mono, 11, FontStyle.Regular), Brushes.Black, rf, sf);
                    e.Graphics.DrawString(tmpBeschriftung, new Font(Hf.ff_mono, 8, FontStyle.Regular), Brushes.Black, rf, sf);

                    // tmp1 becomes the part of the prefixed text that fits on this page. If
                    // measuring or cutting throws, tmp1 keeps its value from an earlier page.
                    try
                    {
                        e.Graphics.MeasureString(tmpLeer + tmpString, new Font(Hf.ff_mkv2, 8), rf.Size, sf, out charactersOnPage,
                                             out linesPerPage);
                        tmp1 = (tmpLeer + tmpString).Substring(0, charactersOnPage);
                    }
                    catch (Exception)
                    {

                    }

                    // A page is split early when it contains "Materialstärke" but not the grand
                    // total marker for the current gewicht mode. It is cut 24 characters before
                    // the first "Materialstärke", so that block starts the next page. For example,
                    // with ind = 1500, the first 1476 characters are drawn, and the remainder
                    // starts at index 1476 of tmpLeer + tmpString. This is valid because tmp1 is a
                    // prefix of that same string.
                    if ((tmp1.Contains("Materialstärke") && !tmp1.Contains("m2 GESAMT") && !check_gewicht.Checked) ||
                        (tmp1.Contains("Materialstärke") && !tmp1.Contains("kg GESAMT") && check_gewicht.Checked))
                    {
                        int ind = tmp1.IndexOf("Materialstärke");

                        tmp2 = tmp1.Substring(0, ind - 24);

                        e.Graphics.DrawString(tmp2, new Font(Hf.ff_mkv2, 8), Brushes.Black, rf, sf);
                        e.Graphics.MeasureString(tmpLeer + tmp2, new Font(Hf.ff_mkv2, 8), rf.Size, sf, out charactersOnPage, out linesPerPage);
                        tmpString = (tmpLeer + tmpString).Substring(ind - 24);
                    }
                    else
                    {
                        // Without such a split, the whole remainder is drawn into the rectangle,
                        // and exactly the measured number of fitting characters is cut off the
                        // front.
                        e.Graphics.DrawString(tmpLeer + tmpString, new Font(Hf.ff_mkv2, 8), Brushes.Black, rf, sf);
                        e.Graphics.MeasureString(tmpLeer + tmpString, new Font(Hf.ff_mkv2, 8), rf.Size, sf, out charactersOnPage,
                                             out linesPerPage);
                        tmpString = (tmpLeer + tmpString).Substring(charactersOnPage);
                    }


                    sf = new StringFormat();
                    Seitennummer++;
                    // Continues while text remains and the page limit is not reached. For example,
                    // with Startseite 2 and Anzahlseiten 3, pages 2, 3 and 4 print; after page 4,
                    // Seitennummer is 5, and 5 < 5 is false.
                    e.HasMorePages = tmpString.Length > 0 && (Seitennummer < (Startseite + Anzahlseiten));

                    if (!e.HasMorePages)
                    {
                        // The reset text carries the tmpLeer prefix, but both buttons overwrite
                        // tmpString before the next run anyway.
                        tmpString = tmpLeer + txt_Ausgabe.Text;
                        Startseite = 1;
                        Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
                        Seitennummer = 1;
                    }
                }
            }
            else
            {
                // MonVers
                var sf = new StringFormat();

                Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
                // The landscape page uses a wider and taller rectangle; its body is measured and
                // drawn in 11-point type.
                var r = new RectangleF(20, 50, e.MarginBounds.Width + 200, e.MarginBounds.Height + 80);
                RectangleF rf = RectangleF.Inflate(r, 0, 0);

                int charactersOnPage;
                int linesPerPage;

                int intHeight = (int)Math.Floor(rf.Height / new Font(Hf.ff_mkv2, 8).GetHeight(e.Graphics));
                rf.Height = intHeight * new Font(Hf.ff_mkv2, 8).GetHeight(e.Graphics);

                sf.Trimming = StringTrimming.Word;

                // Same page skipping as the portrait branch, but it uses the landscape prefix and
                // the 11-point font.
                while (Seitennummer < Startseite && (tmpString_MonVers.Length + tmpLeer_MonVers.Length > 0))
                {
                    e.Graphics.MeasureString(tmpLeer_MonVers + tmpString_MonVers, new Font(Hf.ff_mkv2, 11, FontStyle.Regular), rf.Size, sf, out charactersOnPage,
                                             out linesPerPage);
                    tmpString_MonVers = (tmpLeer_MonVers + tmpString_MonVers).Substring(charactersOnPage);
                    Seitennummer++;
                }
                // A remainder of 119 characters or fewer counts as nothing left, so the job is
                // cancelled instead of printing it.
                if (!(tmpString_MonVers.Length > 119))
                {
                    e.Cancel = true;
                }
                else
                {
                    if (check_logo.Checked)
                    {
                        var p = new Point(1010, 35);
                        e.Graphics.DrawImage(Logo_MonVers, p);
                    }
                    e.Graphics.DrawString(tmpNormtext_MonVers, new Font(Hf.ff_monob, 16, FontStyle.Bold), Brushes.Black, rf, sf);
                    erzeugeDruckKopf();
                    e.Graphics.DrawString(tmpKopf_MonVers, new Font(Hf.ff_mono, 11, FontStyle.Regular), Brushes.Black, rf, sf);
                    e.Graphics.DrawString(tmpBeschriftung_MonVers, new Font(Hf.ff_mono, 11, FontStyle.Regular), Brushes.Black, rf, sf);

                    e.Graphics.MeasureString(tmpLeer_MonVers + tmpString_MonVers, new Font(Hf.ff_mkv2, 11, FontStyle.Regular), rf.Size, sf, out charactersOnPage,
                                                 out linesPerPage);
                    tmp1 = (tmpLeer_MonVers + tmpString_MonVers).Substring(0, charactersOnPage);
                    // When the text after the prefix starts with a dash run, the 119 characters
                    // following the prefix are dropped before drawing. For example, with a prefix
                    // of length 7 and tmp1 of length 500, tmp2 holds the last 374 characters.
                    if (tmp1.StartsWith(tmpLeer_MonVers + "------------------------------"))
                    {
                        if (!(tmp1.Length > 119 + tmpLeer_MonVers.Length))
                        {
                            tmp2 = "";
                        }
                        else
                        {
                            // Cutting at 119 plus the prefix length skips the prefix and the
                            // dropped characters together; tmp2 gets the prefix back when drawn.
                            tmp2 = tmp1.Substring(119 + tmpLeer_MonVers.Length);
                        }
                        e.Graphics.DrawString(tmpLeer_MonVers + tmp2, new Font(Hf.ff_mkv2, 11, FontStyle.Regular), Brushes.Black, rf,
                                              sf);
                        e.Graphics.MeasureString(tmpLeer_MonVers + tmp2, new Font(Hf.ff_mkv2, 11, FontStyle.Regular),
                                                 rf.Size, sf, out charactersOnPage, out linesPerPage);

                        // If the remainder is exactly one dash line, nothing printable is left.
                        // Otherwise, the cut adds the 119 dropped characters back: in the example,
                        // the measured count is 381 (7 + 374), and cutting at 381 + 119 = 500
                        // matches tmp1's length.
                        if (tmpString_MonVers == "----------------------------------------------------------------------------------------------------------------------\n")
                            tmpString_MonVers = "";
                        else
                            tmpString_MonVers = (tmpLeer_MonVers + tmpString_MonVers).Substring(charactersOnPage + 119);
                    }
                    else
                    {
                        // tmp1 already starts with the prefix, so measuring it alone gives the
                        // same character count as measuring the combined string it was cut from.
                        e.Graphics.DrawString(tmp1, new Font(Hf.ff_mkv2, 11, FontStyle.Regular), Brushes.Black, rf, sf);
                        e.Graphics.MeasureString(tmp1, new Font(Hf.ff_mkv2, 11, FontStyle.Regular),
                                                 rf.Size, sf, out charactersOnPage, out linesPerPage);
                        tmpString_MonVers = (tmpLeer_MonVers + tmpString_MonVers).Substring(charactersOnPage);                        
                    }
                    sf = new StringFormat();
                    Seitennummer++;
                    // Uses the same 119-character threshold as the check at the top of the branch,
                    // so the next call does not start a page that would only be cancelled.
                    e.HasMorePages = tmpString_MonVers.Length > 119 && (Seitennummer < (Startseite + Anzahlseiten));

                    if (!e.HasMorePages)
                    {
                        // Resets the fields so the next preview or print starts again at page 1.
                        tmpString_MonVers = tmpLeer_MonVers + txt_Ausgabe.Text;
                        Startseite = 1;
                        Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
                        Seitennummer = 1;
                    }

                }
            }

        }

        /// <summary>
        /// Prepares a preview through the same printDoc_PrintPage handler. It resets
        /// maxSeitenanzahl, builds the header once so logos exist for the first page, sets the
        /// orientation to match the layout, and loads the output text into the string that layout
        /// consumes. Unlike printing, a preview does not advance txt_seitennr.
        /// </summary>
        private void button_vorschau_Click(object sender, EventArgs e)
        {
            try
            {
                maxSeitenanzahl = 1;
                erzeugeDruckKopf();

                if (check_MonVers.Checked)
                {
                    printDoc.DefaultPageSettings.Landscape = true;
                }
                else
                {
                    printDoc.DefaultPageSettings.Landscape = false;
                }

                printPreviewDialog.Document = printDoc;
                if (check_MonVers.Checked)
                    tmpString_MonVers = txt_Ausgabe.Text;
                else
                    tmpString = txt_Ausgabe.Text;

                // The preview always uses the parts list printer, even when check_AumCZ is
                // checked.
                printDoc.PrinterSettings.PrinterName = Hf.drucker.stueckliste;
                printPreviewDialog.Width = 400;
                printPreviewDialog.Height = 600;
                printPreviewDialog.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei der Voransicht! " + ex.Message);
            }
        }

        /// <summary>
        /// Prints with the same setup as the preview, then picks the printer and paper tray before
        /// calling Print. Afterwards, txt_seitennr is advanced by maxSeitenanzahl; for example, 5
        /// with three printed pages becomes 8, so the next run continues the numbering. Any
        /// exception, including a bad tray index or an unparsable page number, ends up in the
        /// message box.
        /// </summary>
        private void button_drucken_Click(object sender, EventArgs e)
        {
            try
            {
                maxSeitenanzahl = 1;
                erzeugeDruckKopf();

                if (check_MonVers.Checked)
                    tmpString_MonVers = txt_Ausgabe.Text;
                else
                    tmpString = txt_Ausgabe.Text;
                if (check_AumCZ.Checked)
                    printDoc.PrinterSettings.PrinterName = Hf.drucker.aumCZ;
                else
                    printDoc.PrinterSettings.PrinterName = Hf.drucker.stueckliste;

                // The tray is read after PrinterName is set, so PaperSources lists the chosen
                // printer's trays. "bypass" picks the last tray; otherwise a configured index is
                // parsed as an integer, except for printers whose name contains "PDF", which keep
                // their default tray.
                if (Hf.drucker.bypass == "bypass")
                    printDoc.DefaultPageSettings.PaperSource =
                        printDoc.PrinterSettings.PaperSources[printDoc.PrinterSettings.PaperSources.Count - 1];
                else
                {
                    if (!printDoc.PrinterSettings.PrinterName.ToUpper().Contains("PDF"))
                    {
                        if (check_AumCZ.Checked)
                            printDoc.DefaultPageSettings.PaperSource =
                                printDoc.PrinterSettings.PaperSources[int.Parse(Hf.drucker.aumCZ_allg)];
                        else
                            printDoc.DefaultPageSettings.PaperSource =
                                printDoc.PrinterSettings.PaperSources[int.Parse(Hf.drucker.stueck_allg)];
                    }
                }
                if (check_MonVers.Checked)
                {
                    printDoc.DefaultPageSettings.Landscape = true;
                }
                else
                {
                    printDoc.DefaultPageSettings.Landscape = false;
                }
                printDoc.Print();
                // This line runs only when Print returns without throwing, so a failed job leaves
                // the numbering unchanged.
                txt_seitennr.Text = (int.Parse(txt_seitennr.Text) + maxSeitenanzahl).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei der Voransicht! " + ex.Message);
            }
        }

        /// <summary>
        /// Linear search that returns the first rectangular flange norm whose Bezeichnung matches
        /// exactly, or null when none does, so callers must handle null.
        /// </summary>
        public Flanschnorm getFlanschNormECKIG(string flansch_eckig)
        {
            foreach (Flanschnorm fln in Hf.Flanschnormen)
            {
                if (fln.Bezeichnung == flansch_eckig)
                    return fln;

            }
            return null;
        }

        /// <summary>
        /// Same first-match search over the round flange norms; returns null when none matches.
        /// </summary>
        public FlanschnormRohr getFlanschNormRUND(string flansch_rund)
        {
            foreach (FlanschnormRohr fln in Hf.FlanschnormenRohr)
            {
                if (fln.Bezeichnung == flansch_rund)
                    return fln;

            }
            return null;
        }

        /// <summary>
        /// Same first-match search over the rectangular sheet norms; returns null when none
        /// matches.
        /// </summary>
        public Blechnorm getBlechNormECKIG(string blech_eckig)
        {
            foreach (Blechnorm bln in Hf.Blechnormen)
            {
                if (bln.Bezeichnung == blech_eckig)
                    return bln;

            }
            return null;
        }

        /// <summary>
        /// Same first-match search over the round sheet norms; returns null when none matches.
        /// </summary>
        public BlechnormRohr getBlechNormRUND(string blech_rund)
        {
            foreach (BlechnormRohr bln in Hf.BlechnormenRohr)
            {
                if (bln.Bezeichnung == blech_rund)
                    return bln;

            }
            return null;
        }

        /// <summary>
        /// PrüftObJedesElementEinenQuadmeterHat
        /// (Eigenartigerweise kann es passieren dass gar kein Element vorhanden ist, dann ist m2 bei uns gleich 0. Dann möchten wir uns die Ausgabe im Dialog allerdings sparen.)
        /// </summary>
        public bool checkM2(SortedList slist)
        {
            // The loop keeps scanning after a match, but the result is the same: true once any
            // value parses to a nonzero float. An empty list returns false, and a value that does
            // not parse makes float.Parse throw.
            bool m2vorhanden = false;
            IDictionaryEnumerator enumerator = slist.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (float.Parse(enumerator.Value.ToString()) != 0.0)
                    m2vorhanden = true;
            }
            return m2vorhanden;
        }


    }
}
