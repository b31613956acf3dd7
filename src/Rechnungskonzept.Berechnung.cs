/*
 * Builds a quantity listing for a range of order positions twice over: as fixed-width print text
 * in TmpString and as editable RechnungsKonzeptRow controls in panel_rows. The click handler first
 * totals sheet areas, insulation and Profilaufpreis values from the range's articles. It then
 * reads grouped article lines through one of four query sets chosen by check boxes, each filtered
 * by the accumulated GlobalWhere. Every printed entry and its row come from the same record, while
 * posnr, posy and zeilenZaehler advance together. Stored merged lines follow, then each row's
 * Sql.selectRow and LVZEnabled run before calulateSum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data.OleDb;

namespace MidaFen
{
    public partial class Rechnungskonzept : Form
    {


        /// <summary>
        /// Rebuilds the editable rows in panel_rows and the print text in TmpString for the
        /// positions txt_abPosition to txt_bisPosition of this.Auftrag. Each item is written to the
        /// text and to the panel in the same step, so the n-th item line of the text and the row
        /// with Posnr n describe the same thing. GlobalWhere is never cleared in this method. Each
        /// click appends one more group, and every query below covers all groups appended so far.
        /// </summary>
        private void button_berechnen_Click(object sender, EventArgs e)
        {
            // Holds the row being filled at the moment. Every section assigns a new control to it
            // before setting any field, so a row that is already in panel_rows is never changed
            // again through this variable.
            RechnungsKonzeptRow rkr;
            // Used only in the final matching loop. There it takes the result of an as-cast, which
            // is null for separator controls, so those are skipped without an exception.
            RechnungsKonzeptRow rkr1;
            // Separator controls take 23 pixels of height in the layout and rows take 45. rkt is
            // reassigned for each heading, so every heading gets its own control in the panel.
            RechnungskonzeptTrenner rkt;

            // These three totals are zeroed on every click so a previous calculation does not
            // carry over. Further down they are printed only when above zero and
            // check_Profilaufpreis is ticked.
            Profilaufpreis_P30_P40 = 0;
            Profilaufpreis_P20_P40 = 0;
            Profilaufpreis_P20_P30 = 0;

            int count = 0;
            ArrayList Musterliste = new ArrayList();
            // m2 and lm are shared scratch values. Each section sets them from the current record
            // before printing, so their meaning depends on the section: an area, a piece count,
            // summed lfmRohr or a length in metres.
            decimal m2;
            m2 = 0;
            decimal m2Iso;
            m2Iso = 0;
            decimal lm;
            lm = 0;
            // Ausgabe gathers the same eight 5-character dimension columns that go into the print
            // line and later becomes the row's lbl_text. It is reset to empty before every
            // dimensioned entry, so one record's dimensions never leak into the next.
            string Ausgabe;
            // posnr numbers the generated rows 1, 2, 3 and so on across all sections. Merged rows
            // appended at the end take their posnr from the database instead and do not advance
            // it.
            int posnr = 1;
            // posx and posy are set to 1 before the first control is placed, so these zero values
            // are never used for a location.
            int posy = 0;
            int posx = 0;
            // Counts printed text lines since the last page marker. Every entry adds 4 and a
            // header adds 2. The test against 46 before each entry writes the marker and resets
            // the count to 0.
            int zeilenZaehler = 0;

            // Removes the rows of the previous calculation. Every row and separator is recreated
            // below.
            this.panel_rows.Controls.Clear();

            // Auftraege is rebuilt with the single range entered now, while GlobalWhere keeps its
            // earlier groups.
            Auftraege.Clear();
            // The label is only emptied here. Nothing later in this method writes to it again.
            this.lbl_Aufträge.Text = "";

            // One DruckStuecklisteAuftrag describes the entered range: the order, the first and
            // last position and that range's articles. It becomes the single element of Auftraege
            // during the totals loop.
            DruckStuecklisteAuftrag dsa = new DruckStuecklisteAuftrag();

            // int.Parse throws FormatException for an empty or non-numeric position field. By then
            // the panel, Auftraege and the order label are already cleared.
            dsa.BeginPos = int.Parse(this.txt_abPosition.Text);
            // If the first position is larger than the last, the SQL group built below matches no
            // rows, because BETWEEN needs its lower bound first. Example: "BETWEEN 20 AND 3" is
            // false for every zaehler.
            dsa.EndPos = int.Parse(this.txt_bisPosition.Text);
            dsa.Auftrag = this.Auftrag;
            // These articles feed only the sheet, insulation and surcharge totals. The listing
            // further down reads the database again through GlobalWhere.
            dsa.Artikel = Sql.selectArtikelZuAuftrag(dsa.Auftrag, dsa.BeginPos, dsa.EndPos);

            // Only the first group is written without a leading OR, so the test depends on
            // GlobalWhere being empty before the first click. Entering the same range twice
            // appends an identical group. An OR of identical groups matches the same rows, so the
            // database sums below are not doubled.
            if (GlobalWhere == "")
            {
                
                // Example: order ID 12 with positions 3 to 20 gives " (IDAuftrag = 12 AND zaehler
                // BETWEEN 3 AND 20) ", and BETWEEN includes both ends. Every query below wraps
                // GlobalWhere in its own parentheses, so the OR between groups cannot bind to that
                // query's other AND conditions.
                this.GlobalWhere = this.GlobalWhere + " (IDAuftrag = " + dsa.Auftrag.ID +" AND zaehler BETWEEN " + dsa.BeginPos + " AND " + dsa.EndPos + ") ";
            }
            else
            {
                // Later groups are joined with OR, so a position matches if it lies in any stored
                // range, e.g. "(... BETWEEN 1 AND 5) OR (... BETWEEN 10 AND 12)".
                this.GlobalWhere = this.GlobalWhere + " OR (IDAuftrag = "+dsa.Auftrag.ID+" AND zaehler BETWEEN "+ dsa.BeginPos +" AND "+ dsa.EndPos +") ";
            }

            // Auftraege was cleared above, so after this Add it holds only the range entered now,
            // while GlobalWhere may span several ranges from earlier clicks.
            this.Auftraege.Add(dsa);

            // Takes the text in front of '|' and drops one more character, normally the space
            // before it: "A-17 | Halle" has '|' at index 5, so the length is 4 and the result is
            // "A-17". If the text has no '|' or starts with it, the length is negative and
            // Substring throws ArgumentOutOfRangeException.
            this.Anlagen = this.txt_Auftrag.Text.Substring(0, this.txt_Auftrag.Text.IndexOf('|') - 1) + ", ";

            // The print text starts with one empty line, which the counter increment below
            // accounts for.
            TmpString = "\n";

            zeilenZaehler++;

            // The three Hashtables are refilled from scratch. NormenAufträge is keyed by the
            // order's BlechnormEckig, and each value holds the per-gauge totals for that standard.
            this.Innenisolierung.Clear();
            this.Aussenisolierung.Clear();
            this.NormenAufträge.Clear();

            // Auftraege holds exactly one entry at this point, so this loop runs once.
            foreach (DruckStuecklisteAuftrag ds in this.Auftraege)
            {
                // A missing key reads as null from a Hashtable, so each standard gets its element
                // on first use only.
                if (this.NormenAufträge[ds.Auftrag.BlechnormEckig] == null)
                    this.NormenAufträge.Add(ds.Auftrag.BlechnormEckig, new NormElement_RechKonzept(ds.Auftrag.BlechnormEckig));

                // Every article of the range is visited once. The loop writes back into
                // art.Blechstaerke, so the articles held in dsa.Artikel keep the reformatted gauge
                // after this click.
                foreach (Artikel art in ds.Artikel)
                {
                    // Rewrites the gauge with exactly two decimals in the current culture, so
                    // values such as 1 and 1.0 become the same Hashtable key and print on one
                    // line. decimal.Parse throws FormatException when Blechstaerke is not a
                    // number.
                    art.Blechstaerke = decimal.Parse(art.Blechstaerke).ToString("0.00");

                    // Articles 90 and 8 are kept out of areas, insulation and profile surcharges.
                    if (art.ArtikelNr != "90" && art.ArtikelNr != "8")
                    {
                        // The "0,00" test only matches when the current culture writes a comma as
                        // the decimal separator, which is what the formatting above produces then.
                        // Because of the &&, int.Parse(ArtikelNr) runs only after the gauge test
                        // passes, and it throws FormatException for a non-numeric article number.
                        // Articles above 100 never reach the sheet totals.
                        if (art.Blechstaerke != "0,00" && int.Parse(art.ArtikelNr) <= 100)
                        {
                            // Only articles 10 and 11 can count as straight duct. Both sides must
                            // be at least 200, the perimeter 2 × (A + B) must exceed 800, and R1
                            // must not be 1. Example: A 200 and B 200 give 800, which is not above
                            // 800, so the area goes to FormStücke. A 250 and B 200 give 900, so it
                            // goes to GeradeKanäle. Every other article with a gauge is totalled
                            // as a fitting.
                            if ((art.ArtikelNr == "10" || art.ArtikelNr == "11") && (art.A >= 200 && art.B >= 200 && ((art.A + art.B) * 2) > 800) && art.R1 != 1)
                            {
                                // Within one sheet standard, areas are summed per gauge string.
                                // The Hashtable indexer returns null for a missing key, so null
                                // marks the first entry and Add is used. Otherwise the boxed
                                // decimal is unboxed, increased and stored back. Add on an
                                // existing key would throw ArgumentException, which is why the two
                                // cases are kept apart.
                                if (((NormElement_RechKonzept)this.NormenAufträge[ds.Auftrag.BlechnormEckig]).GeradeKanäle[art.Blechstaerke] == null)
                                    ((NormElement_RechKonzept)this.NormenAufträge[ds.Auftrag.BlechnormEckig]).GeradeKanäle.Add(art.Blechstaerke, art.M2ges);
                                else
                                    ((NormElement_RechKonzept)this.NormenAufträge[ds.Auftrag.BlechnormEckig]).GeradeKanäle[art.Blechstaerke] = (decimal)((NormElement_RechKonzept)this.NormenAufträge[ds.Auftrag.BlechnormEckig]).GeradeKanäle[art.Blechstaerke] + art.M2ges;
                            }
                            else
                            {
                                // Same accumulation as for straight ducts, into FormStücke of the
                                // same standard.
                                if (((NormElement_RechKonzept)this.NormenAufträge[ds.Auftrag.BlechnormEckig]).FormStücke[art.Blechstaerke] == null)
                                    ((NormElement_RechKonzept)this.NormenAufträge[ds.Auftrag.BlechnormEckig]).FormStücke.Add(art.Blechstaerke, art.M2ges);
                                else
                                    ((NormElement_RechKonzept)this.NormenAufträge[ds.Auftrag.BlechnormEckig]).FormStücke[art.Blechstaerke] = (decimal)((NormElement_RechKonzept)this.NormenAufträge[ds.Auftrag.BlechnormEckig]).FormStücke[art.Blechstaerke] + art.M2ges;
                            }
                        }

                        // Insulation is split by the sign of Isolierung: positive values go to the
                        // outer total and negative ones to the inner total. A value of 0 is
                        // dropped even when M2Isol is not zero. The signed value itself is the
                        // key, so an inner insulation line prints it with its minus sign, e.g.
                        // "-50 mm".
                        if (art.M2Isol != 0)
                        {
                            // Example: two articles with Isolierung 50 and M2Isol 3.2 and 1.8 give
                            // one Aussenisolierung entry with key 50 and value 5.0. A third
                            // article with Isolierung 30 opens a second entry.
                            if (art.Isolierung > 0)
                            {
                                // Outer insulation area is summed per thickness.
                                if (this.Aussenisolierung[art.Isolierung] == null)
                                    this.Aussenisolierung.Add(art.Isolierung, art.M2Isol);
                                else
                                    this.Aussenisolierung[art.Isolierung] = (decimal)this.Aussenisolierung[art.Isolierung] + art.M2Isol;
                            }
                            // A positive and a negative thickness of the same size never share an
                            // entry, because the sign is part of the key and each sign goes to its
                            // own Hashtable.
                            if (art.Isolierung < 0)
                            {
                                // Inner insulation uses the negative thickness as its key.
                                if (this.Innenisolierung[art.Isolierung] == null)
                                    this.Innenisolierung.Add(art.Isolierung, art.M2Isol);
                                else
                                    this.Innenisolierung[art.Isolierung] = (decimal)this.Innenisolierung[art.Isolierung] + art.M2Isol;
                            }
                        }

                        // Runs for every article except 90 and 8, whether or not it has a gauge or
                        // insulation.
                        checkProfilaufpreis(art, ds.Auftrag);

                    }
                }
            }

            // Layout starts at (1, 1). Each separator advances the next position by 23 pixels and
            // each row by 45.
            posx = 1;
            // Trace: with Herkunft set, its separator sits at y 1, the first standard header at
            // 24, that standard's first row at 47 and the next row at 92, since rows add 45 and
            // separators 23.
            posy = 1;

            // The Anlagennummern header appears only when Herkunft is set, and it adds two lines
            // to the page counter.
            if (this.Auftrag.Herkunft != "")
            {
                // The header line is followed by an empty line, which is why the counter rises by
                // 2 here.
                TmpString = TmpString + "   Anlagennummern: " + this.Auftrag.Herkunft + "\n\n";
                zeilenZaehler += 2;

                rkt = new RechnungskonzeptTrenner();
                // The panel separator shows the same text without the trailing newlines. A null
                // Herkunft also passes the test above, and concatenating null yields nothing after
                // the colon.
                rkt.lbl_Text.Text = "   Anlagennummern: " + this.Auftrag.Herkunft;
                rkt.Location = new System.Drawing.Point(posx, posy);
                rkt.TabStop = false;
                posy += 23;
                this.panel_rows.Controls.Add(rkt);
            }
            
            // One header per sheet standard, followed by its straight-duct and fitting totals. The
            // order is that of the Hashtable, which is not sorted.
            foreach (DictionaryEntry de in NormenAufträge)
            {
                // The key is the order's BlechnormEckig. The header line and its separator both
                // use the same ToString text, so the print and the panel always name the same
                // standard.
                TmpString = TmpString + "   Anlagennorm: " + de.Key.ToString() + "\n\n";
                zeilenZaehler += 2;

                rkt = new RechnungskonzeptTrenner();
                rkt.lbl_Text.Text = "   Anlagennorm: " + de.Key.ToString();
                rkt.Location = new System.Drawing.Point(posx, posy);
                rkt.TabStop = false;
                posy += 23;
                this.panel_rows.Controls.Add(rkt);


                // Gauges within one standard also come out in Hashtable order.
                foreach (DictionaryEntry de1 in ((NormElement_RechKonzept)de.Value).GeradeKanäle)
                {
                    // This is the page-break rule used by every loop below. The test runs before
                    // an entry, and each entry adds 4 to the counter: two text lines, each
                    // followed by an empty line. With a limit of 46, a page ends after at most 49
                    // counted lines, e.g. 45 + 4. The "Seitenwechsel" marker itself is not counted
                    // and resets the counter to 0.
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // The widths are fixed so that "L-" always starts at column 87: 10 spaces +
                    // 15-character label + 6 for the gauge + " mm" + 48 for the area + " m2  " =
                    // 87. The area is printed with decimal.ToString(), so it shows as many
                    // decimals as the summed value carries.
                    TmpString = TmpString + "".PadLeft(10) + "Luftleitungen  " + de1.Key.ToString().PadLeft(6) + " mm" +
                                de1.Value.ToString().PadLeft(48) + " m2  L-......... .........\n\n";

                    zeilenZaehler += 2;

                    // Indented to the same 87 columns as the "L-" above, so "S-" lands directly
                    // under it.
                    TmpString = TmpString + "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    // Posnr numbers the rows 1, 2, 3 … across all sections in the order they are
                    // added. Posnrsub is 1 for all but the merged lines added at the end (2).
                    rkr = new RechnungsKonzeptRow(this);
                    // The totals carry no dimensions and no article number, so both stay empty.
                    // Only the name, the quantity and the unit are filled for these rows.
                    rkr.lbl_text.Text = "";
                    rkr.txt_artikelNr.Text = "";
                    // The row name uses two spaces and no padding, for example Luftleitungen
                    // followed by two spaces, the gauge and mm, rather than the 15-character print
                    // column.
                    rkr.txt_artikelbezeichnung.Text = "Luftleitungen  " + de1.Key.ToString() + " mm";
                    // The quantity is the summed decimal as text, without rounding, so it matches
                    // the figure in the print line exactly.
                    rkr.txt_Menge.Text = de1.Value.ToString();
                    rkr.txt_Einheit.Text = "m2";
                    // Posnr is assigned before the increment, so the first generated row gets 1
                    // and each later row gets one more.
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    // Each row advances the next position by 45 pixels, whatever its content. The
                    // panel order and the print order are therefore the same.
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                // Fittings of a standard follow its straight ducts, one line per gauge.
                foreach (DictionaryEntry de1 in ((NormElement_RechKonzept)de.Value).FormStücke)
                {
                    // Same break test as for straight ducts. The counter carries on across
                    // standards and sections and is reset only by a page marker.
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // "Formstücke     " is padded to the same 15 characters as "Luftleitungen  ",
                    // so the columns stay aligned.
                    TmpString = TmpString + "".PadLeft(10) + "Formstücke     " + de1.Key.ToString().PadLeft(6) + " mm" +
                                de1.Value.ToString().PadLeft(48) + " m2  L-......... .........\n\n";

                    zeilenZaehler += 2;

                    TmpString = TmpString + "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = "";
                    rkr.txt_artikelNr.Text = "";
                    // The row name has two spaces after Formstücke, while the print text pads the
                    // label to 15 characters. Row names of straight ducts and fittings therefore
                    // differ in length.
                    rkr.txt_artikelbezeichnung.Text = "Formstücke  " + de1.Key.ToString() + " mm";
                    // Unformatted sum, as for straight ducts, so all decimals of the total stay
                    // visible.
                    rkr.txt_Menge.Text = de1.Value.ToString();
                    rkr.txt_Einheit.Text = "m2";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }
            }


            // One shared heading for both insulation types. It is written only when at least one
            // type has entries, and it does not advance zeilenZaehler.
            if (Aussenisolierung.Count > 0 || Innenisolierung.Count > 0)
            {
                TmpString += "   Isolierungen:\n\n";

                // The separator is created only together with the heading line, so the panel and
                // the text stay in step even when both insulation tables are empty.
                rkt = new RechnungskonzeptTrenner();
                rkt.lbl_Text.Text = "   Isolierungen:";
                rkt.Location = new System.Drawing.Point(posx, posy);
                rkt.TabStop = false;
                posy += 23;
                this.panel_rows.Controls.Add(rkt);
            }

            // Outer insulation is listed before inner insulation.
            if (Aussenisolierung.Count > 0)
            {
                // Keys come out in Hashtable order, not sorted by thickness, so 80 may be listed
                // before 30.
                foreach (DictionaryEntry de1 in Aussenisolierung)
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // 10 spaces + 17-character label + 7 for the thickness + " mm" + 45 for the
                    // area + " m2  " also sums to 87, matching the sheet lines.
                    TmpString = TmpString + "".PadLeft(10) + "Aussenisolierung " + de1.Key.ToString().PadLeft(7) + " mm" + de1.Value.ToString().PadLeft(45) + " m2  L-......... .........\n\n";

                    zeilenZaehler += 2;

                    TmpString = TmpString + "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = "";
                    rkr.txt_artikelNr.Text = "";
                    // Row name: Aussenisolierung, two spaces, the key and mm, for example
                    // "Aussenisolierung  50 mm".
                    rkr.txt_artikelbezeichnung.Text = "Aussenisolierung  " + de1.Key.ToString() + " mm";
                    rkr.txt_Menge.Text = de1.Value.ToString();
                    rkr.txt_Einheit.Text = "m2";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }
            }


            // Inner insulation lines follow the outer ones, one line per thickness.
            if (Innenisolierung.Count > 0)
            {
                // Keys are negative thicknesses and again come out in Hashtable order.
                foreach (DictionaryEntry de1 in Innenisolierung)
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Same widths as the outer insulation line: label 17, thickness 7, area 45.
                    TmpString = TmpString + "".PadLeft(10) + "Innenisolierung  " + de1.Key.ToString().PadLeft(7) + " mm" + de1.Value.ToString().PadLeft(45) + " m2  L-......... .........\n\n";

                    zeilenZaehler += 2;

                    TmpString = TmpString + "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = "";
                    rkr.txt_artikelNr.Text = "";
                    // Because the key keeps its sign, the row name reads like "Innenisolierung
                    // -25 mm".
                    rkr.txt_artikelbezeichnung.Text = "Innenisolierung  " + de1.Key.ToString() + " mm";
                    rkr.txt_Menge.Text = de1.Value.ToString();
                    rkr.txt_Einheit.Text = "m2";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }
            }

            // A blank separator between the totals and the article listing, counted as two lines.
            this.TmpString += "   \n";

            zeilenZaehler += 2;

            rkt = new RechnungskonzeptTrenner();
            // The separator carries only spaces, so it shows as an empty band 23 pixels high
            // between the totals and the listing.
            rkt.lbl_Text.Text = "   ";
            rkt.TabStop = false;
            rkt.Location = new System.Drawing.Point(posx, posy);
            posy += 23;
            this.panel_rows.Controls.Add(rkt);

            // A surcharge line needs both a positive total and the ticked check box. The three
            // surcharges always appear in the order P20-P30, P20-P40, P30-P40.
            if (Profilaufpreis_P20_P30 > 0 && this.check_Profilaufpreis.Checked)
            {
                // Surcharge lines get the same break test as the area lines, so a surcharge can
                // start a new page.
                if (zeilenZaehler >= 46)
                {
                    this.tmpString += "Seitenwechsel\n";
                    zeilenZaehler = 0;
                }

                // 9 spaces + label padded to 62 + 11 for the length + " lfm " = 87, so the
                // surcharge lines keep the same column as the area lines.
                this.tmpString += "".PadLeft(9) + "Profilaufpreis P20-P30".PadRight(62) +
                    Profilaufpreis_P20_P30.ToString("0.00").PadLeft(11) + 
                    " lfm L-......... .........\n\n";

                zeilenZaehler += 2;

                TmpString = TmpString + "".PadLeft(87) + "S-......... .........\n\n";

                zeilenZaehler += 2;

                rkr = new RechnungsKonzeptRow(this);
                rkr.lbl_text.Text = "";
                rkr.txt_artikelNr.Text = "";
                rkr.txt_artikelbezeichnung.Text = "Profilaufpreis P20-P30";
                // The surcharge quantity is formatted "0.00" in both the row and the text. The
                // area totals above keep all their decimals instead.
                rkr.txt_Menge.Text = Profilaufpreis_P20_P30.ToString("0.00");
                // The row unit is "Lfm" with a capital L, while the print line writes "lfm".
                rkr.txt_Einheit.Text = "Lfm";
                rkr.Posnr = posnr;
                rkr.Posnrsub = 1;
                posnr++;
                rkr.Location = new System.Drawing.Point(posx, posy);
                posy += 45;
                this.panel_rows.Controls.Add(rkr);
            }

            // Same rule and layout as the P20-P30 line.
            if (Profilaufpreis_P20_P40 > 0 && this.check_Profilaufpreis.Checked)
            {
                // This block repeats the P20-P30 block with its own label and total. A change to
                // the layout has to be made in all three blocks to keep the columns aligned.
                if (zeilenZaehler >= 46)
                {
                    this.tmpString += "Seitenwechsel\n";
                    zeilenZaehler = 0;
                }

                this.tmpString += "".PadLeft(9) + "Profilaufpreis P20-P40".PadRight(62) + 
                    Profilaufpreis_P20_P40.ToString("0.00").PadLeft(11) + 
                    " lfm L-......... .........\n\n";

                zeilenZaehler += 2;

                TmpString = TmpString + "".PadLeft(87) + "S-......... .........\n\n";

                zeilenZaehler += 2;

                rkr = new RechnungsKonzeptRow(this);
                rkr.lbl_text.Text = "";
                rkr.txt_artikelNr.Text = "";
                rkr.txt_artikelbezeichnung.Text = "Profilaufpreis P20-P40";
                rkr.txt_Menge.Text = Profilaufpreis_P20_P40.ToString("0.00");
                rkr.txt_Einheit.Text = "Lfm";
                rkr.Posnr = posnr;
                rkr.Posnrsub = 1;
                posnr++;
                rkr.Location = new System.Drawing.Point(posx, posy);
                posy += 45;
                this.panel_rows.Controls.Add(rkr);
            }

            // Same rule and layout as the two surcharge lines above.
            if (Profilaufpreis_P30_P40 > 0 && this.check_Profilaufpreis.Checked)
            {
                if (zeilenZaehler >= 46)
                {
                    this.tmpString += "Seitenwechsel\n";
                    zeilenZaehler = 0;
                }

                this.tmpString += "".PadLeft(9) + "Profilaufpreis P30-P40".PadRight(62) + 
                    Profilaufpreis_P30_P40.ToString("0.00").PadLeft(11) + 
                    " lfm L-......... .........\n\n";

                zeilenZaehler += 2;

                TmpString = TmpString + "".PadLeft(87) + "S-......... .........\n\n";

                zeilenZaehler += 2;

                rkr = new RechnungsKonzeptRow(this);
                rkr.lbl_text.Text = "";
                rkr.txt_artikelNr.Text = "";
                rkr.txt_artikelbezeichnung.Text = "Profilaufpreis P30-P40";
                rkr.txt_Menge.Text = Profilaufpreis_P30_P40.ToString("0.00");
                rkr.txt_Einheit.Text = "Lfm";
                rkr.Posnr = posnr;
                rkr.Posnrsub = 1;
                posnr++;
                rkr.Location = new System.Drawing.Point(posx, posy);
                posy += 45;
                this.panel_rows.Controls.Add(rkr);
            }

            // The connection is opened once for all the queries below and closed after the last
            // branch. Every query reuses Sql.oleDbCommandHelpCommand, and each reader is closed
            // before the next ExecuteReader.
            Sql.oleDbConnection_Rechnungskonzept_MK.Open();

            // One reader variable is reused for every query. tmpwhere is filled only by the two
            // Spiro views.
            OleDbDataReader reader = null;

            // tmpwhere stays empty in the mini, standard and default views. Only the two Spiro
            // views fill it, before it is spliced into their in-lists.
            string tmpwhere = "";

            // The view check boxes are tested in this order, and only the first ticked one is
            // used. With none ticked, the last branch runs.
            if (check_MiniLV.Checked)
            {
                // Mini view: one line per stored position in zaehler and subzaehler order, with no
                // grouping. Unless the order type is "Angebot", articles 100 to 107 are left out.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, l, anzahl,m2ges, einheit, typ FROM artikel WHERE (" + GlobalWhere + ") ";
                // A null Typ also differs from "Angebot", so in that case articles 100 to 107 are
                // left out as well.
                if (this.Auftrag.Typ != "Angebot")
                    Sql.oleDbCommandHelpCommand.CommandText += "AND NOT(artikelnr BETWEEN 100 AND 107) ";
                // Sorted by position and sub-position, so the mini view follows the order's own
                // sequence.
                Sql.oleDbCommandHelpCommand.CommandText += "ORDER BY zaehler, subzaehler";


                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                // Each record becomes one print entry and one panel row. There is no grouping, so
                // two positions with the same article appear as separate lines.
                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    decimal zahl = 0;

                    // Column 13 is typ and column 12 is einheit. The quantity per position is
                    // worked out as follows. typ 0 gives anzahl × m2ges. Lfm or mm gives anzahl ×
                    // l / 1000, e.g. 3 × 1250 / 1000 = 3.75. Articles 1 to 99 give m2ges alone,
                    // and anything else gives anzahl.
                    if (reader[13].ToString().Trim() == "0")
                    {
                        // Both columns go through ToString and decimal.Parse, so a DBNull in
                        // anzahl or m2ges gives empty text and a FormatException. Example: anzahl
                        // 4 and m2ges 1.5 give 6.
                        zahl = decimal.Parse(reader["anzahl"].ToString()) * decimal.Parse(reader["m2ges"].ToString());
                    }
                    else
                    {
                        // The unit comparison is exact after Trim, so spellings such as "lfm" or
                        // "MM" fall through to the piece or area path below.
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            // mm lengths are converted to metres, so Lfm and mm give the same kind
                            // of quantity.
                            zahl = decimal.Parse(reader["anzahl"].ToString()) * decimal.Parse(reader["l"].ToString()) / 1000;
                        }
                        else
                        {
                            // int.Parse throws FormatException if artikelnr is not numeric.
                            if (int.Parse(reader["artikelnr"].ToString()) >= 1 && int.Parse(reader["artikelnr"].ToString()) <= 99)
                                zahl = decimal.Parse(reader["m2ges"].ToString());
                            else
                                zahl = decimal.Parse(reader["anzahl"].ToString());
                        }
                    }

                    // typ 8 is printed without dimension columns and with a 65-character name. The
                    // row's name box is widened to 290 to hold it.
                    if (reader[13].ToString().TrimEnd() == "8")
                    {
                        // Text-only layout: 8 for the number, a space, the name cut or padded to
                        // exactly 65, 8 for the quantity, a space and a 4-character unit. That
                        // ends at column 87 like every other line. PadRight before Substring keeps
                        // Substring from throwing on short values.
                        this.tmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " + reader[1].ToString().TrimEnd().PadRight(65).Substring(0, 65) + zahl.ToString("0.00").PadLeft(8) + " " + reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        // Each printed entry gets exactly one editable row carrying the same
                        // quantity text.
                        rkr = new RechnungsKonzeptRow(this);
                        // Text-only entries have no dimension block, so the row label stays empty.
                        rkr.lbl_text.Text = "";
                        // The article number is trimmed at both ends here, while the dimensioned
                        // branch below trims only the end.
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                        // Only this row's name box is widened to 290 by 20 so the long name fits.
                        // Dimensioned rows keep the size the control is created with.
                        rkr.txt_artikelbezeichnung.Size = new System.Drawing.Size(290, 20);
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        // The row shows the same two-decimal text as the print line, for example
                        // 3.75 for 3 × 1250 mm.
                        rkr.txt_Menge.Text = zahl.ToString("0.00");
                        // Cuts the unit to 4 characters. PadRight(5) first keeps Substring(0, 4)
                        // from throwing on shorter units, e.g. "m2" becomes "m2  ".
                        rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                    else
                    {
                        Ausgabe = "";

                        // Dimension layout: 8 for the number, a space, the name cut to 25, then
                        // eight 5-character columns (a, b, a1, b1, e, f, r1, and l or blank),
                        // giving 74. The 8-character quantity, a space and the 4-character unit
                        // bring it to 87. Ausgabe collects the same 40 dimension characters for
                        // the row's label.
                        this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(25).Substring(0, 25);

                        // Only the exact text "0" is blanked. Any other spelling of zero is
                        // printed as it comes from the reader.
                        if (reader[2].ToString().TrimEnd() != "0")
                        {
                            // Column 2 is a. PadLeft never cuts text, so a value longer than 5
                            // characters pushes every later column to the right, in the text and
                            // in the label alike.
                            this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        // Column 3 is b. Every column either writes its value in 5 characters or
                        // writes 5 spaces, so the sum of widths stays 40.
                        if (reader[3].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        // Column 4 is a1. The blank branch adds exactly 5 spaces, so the columns
                        // after it keep their place.
                        if (reader[4].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[5].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        // Columns 6, 7 and 8 are e, f and r1, each under the same 5-character
                        // rule. The blocks must follow the SELECT list, because the reader is read
                        // by position here.
                        if (reader[6].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[7].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[8].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        // For Lfm and mm the length l has already gone into the quantity, so its
                        // column stays blank.
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        else
                        {
                            // Column 9 is l. It is shown only for units other than Lfm and mm,
                            // where it has not gone into the quantity.
                            if (reader[9].ToString().TrimEnd() != "0")
                            {
                                this.TmpString += reader[9].ToString().TrimEnd().PadLeft(5);
                                Ausgabe += reader[9].ToString().TrimEnd().PadLeft(5);
                            }
                            else
                            {
                                this.TmpString += "".PadLeft(5);
                                Ausgabe += "".PadLeft(5);
                            }
                        }

                        // The quantity uses "0.00" in the current culture, right-aligned in 8
                        // characters.
                        this.TmpString += zahl.ToString("0.00").PadLeft(8) + " " +
                                        reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        // The label gets the 40-character block built alongside the text, so a row
                        // shows the same dimensions as its print line.
                        rkr.lbl_text.Text = Ausgabe;
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().TrimEnd();
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        // Same two-decimal quantity as the print line, so the row and the text
                        // never differ for this view.
                        rkr.txt_Menge.Text = zahl.ToString("0.00");
                        // mm quantities were divided by 1000 above, so both units are shown as
                        // Lfm.
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            rkr.txt_Einheit.Text = "Lfm";
                        else
                            rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                }
                // The reader has to be closed here, because the merged-lines query further down
                // runs on the same open connection.
                reader.Close();
            }
            else if (this.check_StandardLVAnsicht.Checked)
            {

                // Articles 115 and 5112 are summed per diameter a from lfmRohr. Every later query
                // of this branch excludes 115 and 5112 so they are not listed twice.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, SUM(lfmRohr), einheit FROM artikel WHERE (artikelnr = 115 OR artikelnr = 5112) AND (" + this.GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, einheit " +
                                                            "ORDER BY artikelnr, artikelbezeichnung, a, einheit";
                // Grouped by number, name, diameter a and unit, so each diameter of 115 and of
                // 5112 yields one line.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // ToString on the SUM and decimal.Parse both use the current culture, so the
                    // number round-trips. A DBNull SUM has empty text, and decimal.Parse then
                    // throws FormatException.
                    lm = decimal.Round(decimal.Parse(reader[3].ToString().TrimEnd()), 2);

                    // 8 + 1 + name padded to 25 + 5 for a + 43 for the quantity + space + 4 for
                    // the unit = 87.
                    this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " + reader[1].ToString().TrimEnd().PadRight(25) + reader[2].ToString().TrimEnd().PadLeft(5) + lm.ToString("0.00").PadLeft(43) +
                                    " " + reader[4].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    // The row label carries only the diameter, right-aligned in 5 characters like
                    // the text column.
                    rkr.lbl_text.Text = reader[2].ToString().TrimEnd().PadLeft(5);
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    // decimal.Round rounds half to even, so a sum of 12.345 becomes 12.34 and
                    // 12.355 becomes 12.36. The row text is that rounded value with two decimals.
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    // The unit is trimmed at both ends, then padded and cut to 4 characters.
                    rkr.txt_Einheit.Text = reader[4].ToString().Trim().PadRight(5).Substring(0, 4);
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                // Closed before the next query reuses Sql.oleDbCommandHelpCommand, which cannot
                // run a second reader while this one is open.
                reader.Close();


                // Length-priced articles (unit Lfm or mm, typ neither 8 nor 0) outside the ranges
                // 8000–9999 and 80000–99999, summed as anzahl × l per identical set of dimensions.
                // Rows of typ 0 or 8 with these units fall to the remaining-articles query
                // instead.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, SUM(anzahl * l), einheit FROM artikel " +
                                                            "WHERE ((einheit = 'Lfm' OR einheit = 'mm') AND typ <> 8 AND typ <> 0) AND " +
                                                            "(artikelnr <> 115 AND artikelnr <> 5112) AND " +
                                                            "NOT (artikelnr BETWEEN 8000 AND 9999) AND NOT (artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit " +
                                                            "ORDER BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit";
                // l is not in the GROUP BY, so pieces of one cross-section with different lengths
                // merge into one line. Example: 2 × 1000 and 1 × 500 give 2500 mm, which prints as
                // 2.50 Lfm.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Rounds the millimetre sum to 2 places before dividing, so the result can
                    // carry up to 5 decimals until "0.00" formats it. Example: 1234.567 becomes
                    // 1234.57, then 1.23457, then "1.23".
                    lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()), 2) / 1000;
                    Ausgabe = "";

                    // Unlike the mini view, the name here is padded to 25 but not cut, so a longer
                    // name widens the whole line.
                    TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                reader[1].ToString().TrimEnd().PadRight(25);

                    // The a-to-r1 columns are read at positions 2 to 8, because this SELECT lists
                    // them in the same order as the mini view.
                    if (reader[2].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[3].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[4].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[5].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[6].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[7].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[8].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    // The l column is always blank here because the length is already summed into
                    // the quantity.
                    this.TmpString += "".PadLeft(5);
                    Ausgabe += "".PadLeft(5);

                    // The unit is fixed to "Lfm" even for mm rows because of the division by 1000
                    // above.
                    this.TmpString += lm.ToString("0.00").PadLeft(8) + " " +
                                "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = Ausgabe;
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    // The text and the row both show lm with two decimals, while lm itself may
                    // carry more, such as 1.23457.
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = "Lfm";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();


                // The fitting list is counted per diameter and sorted by its orderNr in formteil.
                // isnull(..., 9999) gives 9999 to articles without a formteil row, which puts them
                // after all lower orderNr values. The same list is excluded from the
                // remaining-articles query of this branch.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, SUM(anzahl), einheit, " +
                                                            "isnull((SELECT orderNr FROM formteil WHERE formteilnr = artikelnr),9999) as orderNr " +
                                                            "FROM artikel WHERE artikelnr in (125,126,130,131,7000,7001,7002,7003,7004,7007) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a ,einheit " +
                                                            "ORDER BY orderNr,artikelnr, artikelbezeichnung, a , einheit ";
                // This in-list has to stay equal to the not-in list of the remaining-articles
                // query below, apart from 7005 and 7006, which get their own merged line.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Here lm holds a summed piece count from SUM(anzahl), rounded to 2 places,
                    // not a length.
                    lm = decimal.Round(decimal.Parse(reader[3].ToString().TrimEnd()), 2);

                    // Same 87-column layout as the 115/5112 lines, with the count right-aligned in
                    // 43 characters.
                    this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " + reader[1].ToString().TrimEnd().PadRight(25) + reader[2].ToString().TrimEnd().PadLeft(5) + lm.ToString("0.00").PadLeft(43) +
                                    " " + reader[4].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    // Only a is selected for these fittings, so the label holds just the diameter.
                    rkr.lbl_text.Text = reader[2].ToString().TrimEnd().PadLeft(5);
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = reader[4].ToString().Trim().PadRight(5).Substring(0, 4);
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();

                // 7005 and 7006 are merged into one line per diameter under the fixed number 107
                // and the fixed name, because the GROUP BY holds only a and einheit.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT '107' as artikelnr, 'SP-Muffe innen/außen' as artikelbezeichnung, a, SUM(anzahl), einheit " +
                                                            "FROM artikel WHERE artikelnr in (7005,7006) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY a ,einheit " +
                                                            "ORDER BY artikelnr, a , einheit ";
                // If no 7005 or 7006 record lies in range, the reader is empty and no 107 line
                // appears.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Again a piece count, for the merged 107 line.
                    lm = decimal.Round(decimal.Parse(reader[3].ToString().TrimEnd()), 2);

                    this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " + reader[1].ToString().TrimEnd().PadRight(25) + reader[2].ToString().TrimEnd().PadLeft(5) + lm.ToString("0.00").PadLeft(43) +
                                    " " + reader[4].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = reader[2].ToString().TrimEnd().PadLeft(5);
                    // Read by name, this returns the alias value, so the row shows 107 as its
                    // article number.
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    // The name is read by position, because its value is the constant alias from
                    // the SELECT.
                    rkr.txt_artikelbezeichnung.Text = reader[1].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = reader[4].ToString().Trim().PadRight(5).Substring(0, 4);
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                // Closed before the remaining-articles query, which reuses the same command.
                reader.Close();

                // Remaining articles. The exclusions mirror the earlier queries of this branch:
                // 115/5112, the length-priced set, the fitting list, 7005/7006 and the 8000/80000
                // ranges each have their own section. typ 1 to 3 and articles 10, 11 and 90 are
                // left out as well. A change to any earlier WHERE clause needs the matching change
                // here, or articles are listed twice or not at all.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, l, SUM(anzahl),SUM(anzahl * m2ges), einheit, typ, " +
                                                            "isnull((SELECT orderNr FROM formteil WHERE formteilnr = artikelnr),9999) as orderNr " +
                                                            "FROM artikel WHERE typ <> 1 AND typ <> 2 AND typ <> 3 AND artikelnr <> 10 AND artikelnr <> 11 AND (artikelnr <> 115 AND artikelnr <> 5112 AND artikelnr <> 90) AND " +
                                                            "artikelnr not in (125,126,130,131,7000,7001,7002,7003,7004,7005,7006,7007) AND " +
                                                            "NOT ((einheit = 'Lfm' OR einheit = 'mm') AND typ <> 8 AND typ <> 0) AND " +
                                                            "NOT (artikelnr BETWEEN 8000 AND 9999) AND NOT (artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") ";
                // A null Typ counts as not "Angebot" here as well, so the 100 to 107 exclusion is
                // added in that case.
                if (this.Auftrag.Typ != "Angebot")
                    Sql.oleDbCommandHelpCommand.CommandText += "AND NOT (artikelnr BETWEEN 100 AND 107) ";
                        // Sorts by orderNr, then by the character length of artikelnr so that
                        // shorter numbers come first (e.g. 99 before 100), then by name.
                        Sql.oleDbCommandHelpCommand.CommandText += "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ " +
                                                            "ORDER BY orderNr, LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ";
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // m2 holds SUM(anzahl × m2ges) only for typ 0. For every other type it holds
                    // the piece count SUM(anzahl).
                    if (reader[13].ToString().Trim() == "0")
                    {
                        // Column 11 is SUM(anzahl × m2ges). Example: 3 pieces of 1.2 m² give 3.6,
                        // which rounds to 3.60.
                        m2 = decimal.Round(decimal.Parse(reader[11].ToString().TrimEnd()), 2);
                    }
                    else
                    {
                        // Column 10 is SUM(anzahl). Example: two records with 4 and 6 pieces in
                        // one group give 10.
                        m2 = decimal.Round(decimal.Parse(reader[10].ToString().TrimEnd()), 2);
                    }

                    // typ 8 rows get the text-only layout. Their m2 is the piece count from the
                    // branch above, because typ 8 is not 0.
                    if (reader[13].ToString().TrimEnd() == "8")
                    {
                        this.tmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(65).Substring(0, 65) +
                                       m2.ToString("0.00").PadLeft(8) + " " +
                                       reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = "";
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                        rkr.txt_artikelbezeichnung.Size = new System.Drawing.Size(290, 20);
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        // The row shows m2 with decimal.ToString(), while the text line uses
                        // "0.00".
                        rkr.txt_Menge.Text = m2.ToString();
                        // The unit is cut to 4 characters, so "Stück" becomes "Stüc". Shorter
                        // units are padded first, so Substring never throws.
                        rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                    else
                    {
                        // For Lfm and mm, lm is the group's length l in metres; l is part of the
                        // GROUP BY, so it is one value per line. Otherwise lm is the rounded area
                        // total. For these units the printed quantity is lm × m2, e.g. l 1500 and
                        // m2 2.00 give 1.50 × 2.00 = 3.00.
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()) / 1000, 2);
                        else
                            lm = decimal.Round(decimal.Parse(reader[11].ToString().Trim()), 2);

                        // A length unit in this branch always comes with typ 0: the WHERE clause
                        // drops Lfm and mm unless typ is 0 or 8, and typ 8 was handled above. The
                        // lm × m2 quantity is therefore l in metres times SUM(anzahl × m2ges).
                        Ausgabe = "";

                        // The name is cut to 25 here, as in the mini view, so a long name cannot
                        // shift the dimension columns.
                        this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(25).Substring(0, 25);

                        if (reader[2].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[3].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[4].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[5].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[6].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[7].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        if (reader[8].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        // For length units the l column is blank, because l is already in lm.
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        else
                        {
                            if (reader[9].ToString().TrimEnd() != "0")
                            {
                                this.TmpString += reader[9].ToString().TrimEnd().PadLeft(5);
                                Ausgabe += reader[9].ToString().TrimEnd().PadLeft(5);
                            }
                            else
                            {
                                this.TmpString += "".PadLeft(5);
                                Ausgabe += "".PadLeft(5);
                            }
                        }

                        // Length units print lm × m2 with the unit forced to "Lfm". All others
                        // print m2 with their own unit.
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            this.TmpString += (lm * m2).ToString("0.00").PadLeft(8) + " " +
                                        "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";
                        else
                            this.TmpString += m2.ToString("0.00").PadLeft(8) + " " +
                                        reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = Ausgabe;
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().TrimEnd();
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        // typ 0 rows show the printed quantity in the editable row (lm × m2 for
                        // length units, otherwise lm), and all other types show m2 without the
                        // "0.00" format.
                        if (reader[13].ToString().Trim() == "0")
                        {
                            // For typ 0 with other units, lm and m2 both come from column 11
                            // rounded to 2 places, so the row and the print line show the same
                            // figure.
                            rkr.txt_Menge.Text = (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm") ? (lm * m2).ToString("0.00") : lm.ToString("0.00");
                            
                        }
                        else
                        {
                            // m2.ToString keeps the scale of the parsed value, so 10 pieces show
                            // as "10" when the sum text has no decimals and as "10.00" when it has
                            // two.
                            rkr.txt_Menge.Text = m2.ToString();
                            

                        }
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            rkr.txt_Einheit.Text = "Lfm";
                        else
                            rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                }
                reader.Close();

                // Articles in the ranges 8000–9999 and 80000–99999 with unit Lfm or mm, summed as
                // anzahl × l regardless of typ. typ is in the GROUP BY but not selected, so one
                // set of dimensions can appear once per typ.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, SUM(anzahl * l), einheit FROM artikel " +
                                                            "WHERE (einheit = 'Lfm' OR einheit = 'mm') AND " +
                                                            "(artikelnr BETWEEN 8000 AND 9999 OR artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit, typ " +
                                                            "ORDER BY LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit, typ";
                // typ is grouped but not selected, so two lines can look alike while coming from
                // different typ values. All lines here use the Lfm layout.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Rounded to 2 places in millimetres, then divided by 1000, as in the
                    // length-priced section.
                    lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()), 2) / 1000;

                    Ausgabe = "";

                    // The name is padded to 25 but not cut, as in the other length sections.
                    this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                reader[1].ToString().TrimEnd().PadRight(25);

                    if (reader[2].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[3].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[4].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[5].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[6].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[7].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[8].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    this.TmpString += "".PadLeft(5);
                    Ausgabe += "".PadLeft(5);

                    this.TmpString += lm.ToString("0.00").PadLeft(8) + " " +
                                    "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = Ausgabe;
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = "Lfm";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();

                // The same ranges for all other units. Together with the query above, this covers
                // every article in those ranges.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, l, SUM(anzahl),SUM(anzahl * m2ges), einheit, typ FROM artikel " +
                                                            "WHERE NOT (einheit = 'Lfm' OR einheit = 'mm') AND " +
                                                            "(artikelnr BETWEEN 8000 AND 9999 OR artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ " +
                                                            "ORDER BY LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ";
                // Together with the previous query this covers every unit in the two ranges, so no
                // article of these ranges is left out of this view.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // typ 0 takes the summed area and every other typ the summed count, as in the
                    // remaining-articles section.
                    if (reader[13].ToString().Trim() == "0")
                    {
                        m2 = decimal.Round(decimal.Parse(reader[11].ToString().TrimEnd()), 2);
                    }
                    else
                    {
                        m2 = decimal.Round(decimal.Parse(reader[10].ToString().TrimEnd()), 2);
                    }
                
                    // typ 8 entries in the special ranges use the same text-only layout as above.
                    if (reader[13].ToString().TrimEnd() == "8")
                    {
                        this.tmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(65).Substring(0, 65) +
                                       m2.ToString("0.00").PadLeft(8) + " " +
                                       reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = "";
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                        rkr.txt_artikelbezeichnung.Size = new System.Drawing.Size(290,20);
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        // Unformatted, like the typ 8 rows of the remaining-articles section, so
                        // the row can differ in decimals from the "0.00" print text.
                        rkr.txt_Menge.Text = m2.ToString();
                        rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                    else
                    {
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()) / 1000, 2);
                        else
                            lm = decimal.Round(decimal.Parse(reader[11].ToString().Trim()), 2);

                        Ausgabe = "";

                        this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(25);

                        if (reader[2].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[3].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[4].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[5].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[6].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[7].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[8].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        else
                        {
                            if (reader[9].ToString().TrimEnd() != "0")
                            {
                                this.TmpString += reader[9].ToString().TrimEnd().PadLeft(5);
                                Ausgabe += reader[9].ToString().TrimEnd().PadLeft(5);
                            }
                            else
                            {
                                this.TmpString += "".PadLeft(5);
                                Ausgabe += "".PadLeft(5);
                            }
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            this.TmpString += (lm * m2).ToString("0.00").PadLeft(8) + " " +
                                        "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";
                        else
                            this.TmpString += m2.ToString("0.00").PadLeft(8) + " " +
                                        reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = Ausgabe;
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().TrimEnd();
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            rkr.txt_Menge.Text = (lm * m2).ToString("0.00");
                            rkr.txt_Einheit.Text = "Lfm";
                        }
                        else
                        {
                            rkr.txt_Menge.Text = m2.ToString();
                            rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        }
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                }
                reader.Close();
            }
            else if (this.check_SpiroInklForm_Stk.Checked)
            {
                // tmpwhere lists the articles merged into the "SP-Formteile" line. Without a
                // project the default list is used. The list is placed inside "in (...)" in three
                // queries below.
                if (this.Projekt == null)
                    tmpwhere = "125,126,130,131,7000,7001,7005,7006,7012,7015";
                else
                {
                    // The project setting is used only when, after Trim, it is a comma list of
                    // whole numbers, with spaces allowed around the commas, e.g. "125, 126,7000".
                    // Anything else, such as "125;126" or a trailing comma, falls back to the
                    // default list.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(this.Projekt.SpiroFormDim1.Trim(), @"^[0-9]+(\s*,\s*[0-9]+)*$"))
                        tmpwhere = "125,126,130,131,7000,7001,7005,7006,7012,7015";
                    else
                        tmpwhere = this.Projekt.SpiroFormDim1.Trim();
                }

                // 115 and 5112 are summed per diameter from lfmRohr, as in the standard view.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, SUM(lfmRohr), einheit FROM artikel WHERE (artikelnr = 115 OR artikelnr = 5112) AND (" + this.GlobalWhere + ")" +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, einheit " +
                                                            "ORDER BY artikelnr, artikelbezeichnung, a, einheit";
                // Same 115/5112 section as in the standard view. 115 is not in this view's default
                // tmpwhere, so it keeps its own lines.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    lm = decimal.Round(decimal.Parse(reader[3].ToString().TrimEnd()), 2);

                    this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " + reader[1].ToString().TrimEnd().PadRight(25) + reader[2].ToString().TrimEnd().PadLeft(5) + lm.ToString("0.00").PadLeft(43) +
                                    " " + reader[4].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = reader[2].ToString().TrimEnd().PadLeft(5);
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = reader[4].ToString().Trim().PadRight(5).Substring(0, 4);
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();


                // Besides 115, 5112 and the ranges, this view also leaves out 105 and every
                // tmpwhere article.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, SUM(anzahl * l), einheit FROM artikel " +
                                                            "WHERE ((einheit = 'Lfm' OR einheit = 'mm') AND typ <> 8 AND typ <> 0) AND " +
                                                            "(artikelnr <> 115 AND artikelnr <> 105 AND artikelnr <> 5112) AND " +
                                                            "NOT (artikelnr BETWEEN 8000 AND 9999) AND NOT (artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "artikelnr not in (" + tmpwhere + ") AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit " +
                                                            "ORDER BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit";
                // Articles in tmpwhere with unit Lfm or mm are left out here. They are counted by
                // pieces in the SP-Formteile line instead.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Round first, then divide by 1000. The "0.00" format below rounds the metres
                    // again.
                    lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()), 2) / 1000;
                    Ausgabe = "";

                    TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                reader[1].ToString().TrimEnd().PadRight(25);

                    if (reader[2].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[3].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[4].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[5].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[6].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[7].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[8].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    this.TmpString += "".PadLeft(5);
                    Ausgabe += "".PadLeft(5);

                    this.TmpString += lm.ToString("0.00").PadLeft(8) + " " +
                                    "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = Ausgabe;
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = "Lfm";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();

                // All tmpwhere articles are added up per diameter and printed as a single line
                // with the fixed number 106, the name "SP-Formteile" and the unit Stk. Different
                // articles with the same diameter end up in the same count.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT  a, SUM(anzahl) FROM artikel WHERE artikelnr in (" + tmpwhere + ") AND " +
                                                        "(" + this.GlobalWhere + ")" +
                                                        "GROUP BY a  ORDER BY a";
                // Grouped only by a. Example: 3 pieces of 125 and 2 of 7000, both with a 200, give
                // one line of 5.00 Stk.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // m2 is the summed piece count here, rounded to 2 places.
                    m2 = decimal.Round(decimal.Parse(reader[1].ToString().TrimEnd()), 2);

                    // 8 + 1 + 25 + 5 + 43 + " Stk " again ends at column 87.
                    this.TmpString += "106".PadLeft(8) + " " + "SP-Formteile".PadRight(25) + reader[0].ToString().PadLeft(5) + m2.ToString("0.00").PadLeft(43) +
                                    " Stk L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    // The row label is trimmed, while the text line pads reader[0] untrimmed.
                    rkr.lbl_text.Text = reader[0].ToString().TrimEnd().PadLeft(5);
                    // Number, name and unit are fixed strings, because the SELECT returns only a
                    // and the count.
                    rkr.txt_artikelNr.Text = "106";
                    rkr.txt_artikelbezeichnung.Text = "SP-Formteile";
                    rkr.txt_Menge.Text = m2.ToString("0.00");
                    rkr.txt_Einheit.Text = "Stk";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();


                // Excludes what this view has already listed: the tmpwhere articles, 115, 5112,
                // 105 and the length-priced set. Unlike the standard view it does not exclude the fixed
                // fitting list, so fittings not named in tmpwhere appear here, each under its own
                // number.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, l, SUM(anzahl),SUM(anzahl * m2ges), einheit, typ, " +
                                                            "isnull((SELECT orderNr FROM formteil WHERE formteilnr = artikelnr),9999) as orderNr FROM artikel " +
                                                            "WHERE typ <> 1 AND typ <> 2 AND typ <> 3 AND artikelnr <> 8 AND artikelnr <> 10 AND artikelnr <> 11 AND artikelnr <> 90 AND " +
                                                            "artikelnr not in (" + tmpwhere + ") AND artikelnr <> 115 AND artikelnr <> 5112 AND artikelnr <> 105 AND " +
                                                            "NOT ((einheit = 'Lfm' OR einheit = 'mm') AND typ <> 8 AND typ <> 0) AND " +
                                                            "NOT (artikelnr BETWEEN 8000 AND 9999) AND NOT (artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") ";
                // Unless the order is an "Angebot", articles 100 to 107 are left out here as in
                // the other views.
                if (this.Auftrag.Typ != "Angebot")
                    Sql.oleDbCommandHelpCommand.CommandText  += "AND NOT(artikelnr BETWEEN 100 AND 107) ";
                // Ordered by orderNr first, so articles with a formteil entry come before those
                // that default to 9999.
                Sql.oleDbCommandHelpCommand.CommandText += "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ " +
                                                      "ORDER BY orderNr, LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ";
                // Article 8 is excluded in this query, which the remaining-articles query of the
                // standard view does not do.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Same choice between summed area and summed count as in the standard view.
                    if (reader[13].ToString().Trim() == "0")
                    {
                        m2 = decimal.Round(decimal.Parse(reader[11].ToString().TrimEnd()), 2);
                    }
                    else
                    {
                        m2 = decimal.Round(decimal.Parse(reader[10].ToString().TrimEnd()), 2);
                    }
                
                    if (reader[13].ToString().TrimEnd() == "8")
                    {
                        this.tmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(65).Substring(0, 65) +
                                       m2.ToString("0.00").PadLeft(8) + " " +
                                       reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = "";
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                        rkr.txt_artikelbezeichnung.Size = new System.Drawing.Size(290, 20);
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        rkr.txt_Menge.Text = m2.ToString();
                        rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                    else
                    {
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()) / 1000, 2);
                        else
                            lm = decimal.Round(decimal.Parse(reader[11].ToString().Trim()), 2);

                        // As in the standard view, a length unit in this branch implies typ 0,
                        // because the WHERE clause keeps Lfm and mm only for typ 0 or 8.
                        Ausgabe = "";

                        this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(25).Substring(0, 25);

                        if (reader[2].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[3].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[4].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[5].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[6].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[7].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        if (reader[8].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        else
                        {
                            if (reader[9].ToString().TrimEnd() != "0")
                            {
                                this.TmpString += reader[9].ToString().TrimEnd().PadLeft(5);
                                Ausgabe += reader[9].ToString().TrimEnd().PadLeft(5);
                            }
                            else
                            {
                                this.TmpString += "".PadLeft(5);
                                Ausgabe += "".PadLeft(5);
                            }
                        }

                        // The product is written m2 × lm here, the same value as lm × m2 in the
                        // standard view.
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            this.TmpString += (m2 * lm).ToString("0.00").PadLeft(8) + " " +
                                        "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";
                        else
                            this.TmpString += m2.ToString("0.00").PadLeft(8) + " " +
                                        reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = Ausgabe;
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().TrimEnd();
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        if (reader[13].ToString().Trim() == "0")
                        {
                            rkr.txt_Menge.Text = lm.ToString("0.00");
                            
                        }
                        else
                        {
                            rkr.txt_Menge.Text = m2.ToString();
                     
                        }
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            rkr.txt_Einheit.Text = "Lfm";
                        else
                            rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                }
                reader.Close();

                // This query and the next repeat the special-range sections of the standard view.
                // tmpwhere is not part of their WHERE clauses.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, SUM(anzahl * l), einheit FROM artikel " +
                                                            "WHERE (einheit = 'Lfm' OR einheit = 'mm') AND " +
                                                            "(artikelnr BETWEEN 8000 AND 9999 OR artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit, typ " +
                                                            "ORDER BY LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit, typ";
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Millimetre sum rounded, then converted to metres.
                    lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()), 2) / 1000;

                    Ausgabe = "";

                    TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                reader[1].ToString().TrimEnd().PadRight(25);

                    if (reader[2].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[3].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[4].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[5].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[6].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[7].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[8].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    this.TmpString += "".PadLeft(5);
                    Ausgabe += "".PadLeft(5);

                    this.TmpString += lm.ToString("0.00").PadLeft(8) + " " +
                                    "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = Ausgabe;
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = "Lfm";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();

                // Non-length units of the special ranges, with the same typ 0 and typ 8 handling
                // as the standard view.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, l, SUM(anzahl),SUM(anzahl * m2ges), einheit, typ FROM artikel " +
                                                            "WHERE NOT (einheit = 'Lfm' OR einheit = 'mm') AND " +
                                                            "(artikelnr BETWEEN 8000 AND 9999 OR artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ " +
                                                            "ORDER BY LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ";
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    if (reader[13].ToString().Trim() == "0")
                    {
                        m2 = decimal.Round(decimal.Parse(reader[11].ToString().TrimEnd()), 2);
                    }
                    else
                    {
                        m2 = decimal.Round(decimal.Parse(reader[10].ToString().TrimEnd()), 2);
                    }
                
                    if (reader[13].ToString().TrimEnd() == "8")
                    {
                        this.tmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(65).Substring(0, 65) +
                                       m2.ToString("0.00").PadLeft(8) + " " +
                                       reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = "";
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                        rkr.txt_artikelbezeichnung.Size = new System.Drawing.Size(290, 20);
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        rkr.txt_Menge.Text = m2.ToString();
                        rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                    else
                    {
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()) / 1000, 2);
                        else
                            lm = decimal.Round(decimal.Parse(reader[11].ToString().Trim()), 2);

                        Ausgabe = "";

                        this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(25);

                        if (reader[2].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[3].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[4].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[5].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[6].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[7].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[8].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        else
                        {
                            if (reader[9].ToString().TrimEnd() != "0")
                            {
                                this.TmpString += reader[9].ToString().TrimEnd().PadLeft(5);
                                Ausgabe += reader[9].ToString().TrimEnd().PadLeft(5);
                            }
                            else
                            {
                                this.TmpString += "".PadLeft(5);
                                Ausgabe += "".PadLeft(5);
                            }
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            this.TmpString += (lm * m2).ToString("0.00").PadLeft(8) + " " +
                                        "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";
                        else
                            this.TmpString += m2.ToString("0.00").PadLeft(8) + " " +
                                        reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = Ausgabe;
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().TrimEnd();
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            rkr.txt_Menge.Text = (lm * m2).ToString("0.00");
                            rkr.txt_Einheit.Text = "Lfm";
                        }
                        else
                        {
                            rkr.txt_Menge.Text = m2.ToString();
                            rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        }
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                }
                reader.Close();
            }
            else if (this.check_SpiroInklFormteile.Checked)
            {
                // tmpwhere lists the articles folded into the 105 line. The default list also
                // contains 115, so pipe lengths of 115 go into that line in this view. The project
                // setting SpiroinklForm is accepted only as a comma list of whole numbers.
                if (this.Projekt == null)
                    tmpwhere = "115,125,126,130,131,7000,7001,7005,7006,7012,7015";
                else
                {
                    // Same validation as in the Stk view, but applied to SpiroinklForm instead of
                    // SpiroFormDim1.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(this.Projekt.SpiroinklForm.Trim(), @"^[0-9]+(\s*,\s*[0-9]+)*$"))
                        tmpwhere = "115,125,126,130,131,7000,7001,7005,7006,7012,7015";
                    else
                        tmpwhere = this.Projekt.SpiroinklForm.Trim();
                }

                // Sums lfmRohr of the tmpwhere articles per diameter into one line with the fixed
                // number 105 and the unit Lfm.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT  a, SUM(lfmRohr) FROM artikel WHERE artikelnr in (" + tmpwhere + ") AND " +
                                                        "(" + GlobalWhere + ")" +
                                                        "GROUP BY a  ORDER BY a";
                // Sums lfmRohr, not pieces. Example: two records with a 200 and 6.0 and 4.5 give
                // one line of 10.50 Lfm.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // m2 holds summed lfmRohr here, printed as metres of pipe.
                    m2 = decimal.Round(decimal.Parse(reader[1].ToString().TrimEnd()), 2);

                    // "SP-ROHR inkl. Formteile" has 23 characters and is padded to 25, so the
                    // columns match the other lines.
                    this.TmpString += "105".PadLeft(8) + " " + "SP-ROHR inkl. Formteile".PadRight(25) + reader[0].ToString().PadLeft(5) + m2.ToString("0.00").PadLeft(43) +
                                    " Lfm L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    // The label holds the trimmed a, while the print line pads reader[0]
                    // untrimmed, as in the SP-Formteile section.
                    rkr.lbl_text.Text = reader[0].ToString().TrimEnd().PadLeft(5);
                    // Number and name are fixed, because only a and the sum are selected.
                    rkr.txt_artikelNr.Text = "105";
                    rkr.txt_artikelbezeichnung.Text = "SP-ROHR inkl. Formteile";
                    rkr.txt_Menge.Text = m2.ToString("0.00");
                    rkr.txt_Einheit.Text = "Lfm";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();


                // 115 is not excluded by number here; with the default tmpwhere it is covered by
                // the not-in list.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, SUM(anzahl * l), einheit FROM artikel " +
                                                            "WHERE ((einheit = 'Lfm' OR einheit = 'mm') AND typ <> 8 AND typ <> 0) AND (artikelnr <> 105) AND " +
                                                            "NOT (artikelnr BETWEEN 8000 AND 9999) AND NOT (artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "artikelnr not in (" + tmpwhere + ") AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit " +
                                                            "ORDER BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit";
                // Articles in tmpwhere are excluded, so with the default list the lengths of 115
                // appear only in the 105 line.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Same rounding order as in the other length-priced sections: millimetres to 2
                    // places, then divided by 1000.
                    lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()), 2) / 1000;
                    Ausgabe = "";

                    TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                reader[1].ToString().TrimEnd().PadRight(25);

                    if (reader[2].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[3].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[4].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[5].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[6].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[7].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[8].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    this.TmpString += "".PadLeft(5);
                    Ausgabe += "".PadLeft(5);

                    this.TmpString += lm.ToString("0.00").PadLeft(8) + " " +
                                    "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = Ausgabe;
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = "Lfm";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();

                // The fitting list as in the standard view, minus the articles already folded into
                // the 105 line.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, SUM(anzahl), einheit, " +
                                                            "isnull((SELECT orderNr FROM formteil WHERE formteilnr = artikelnr),9999) as orderNr " +
                                                            "FROM artikel WHERE artikelnr in (125,126,130,131,7000,7001,7002,7003,7004,7007) AND " +
                                                            "(" + GlobalWhere + ") AND artikelnr NOT IN (" + tmpwhere + ")" +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a ,einheit " +
                                                            "ORDER BY orderNr,artikelnr, artikelbezeichnung, a , einheit ";
                // With the default tmpwhere, 125, 126, 130, 131, 7000 and 7001 drop out here,
                // which leaves 7002, 7003, 7004 and 7007 for this section.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    lm = decimal.Round(decimal.Parse(reader[3].ToString().TrimEnd()), 2);

                    this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " + reader[1].ToString().TrimEnd().PadRight(25) + reader[2].ToString().TrimEnd().PadLeft(5) + lm.ToString("0.00").PadLeft(43) +
                                    " " + reader[4].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = reader[2].ToString().TrimEnd().PadLeft(5);
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = reader[4].ToString().Trim().PadRight(5).Substring(0, 4);
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }
                reader.Close();

                // Excludes the tmpwhere articles, the fitting list and 105, so none of the lines
                // above is repeated.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, l, SUM(anzahl),SUM(anzahl * m2ges), einheit, typ, " +
                                                            "isnull((SELECT orderNr FROM formteil WHERE formteilnr = artikelnr),9999) as orderNr " +
                                                            "FROM artikel WHERE typ <> 1 AND typ <> 2 AND typ <> 3 AND artikelnr <> 8 AND artikelnr <> 10 AND artikelnr <> 11 AND " +
                                                            "artikelnr <> 90 AND artikelnr not in (" + tmpwhere + ") AND artikelnr not in (125,126,130,131,7000,7001,7002,7003,7004,7007) AND artikelnr <> 105 AND " +
                                                            "NOT ((einheit = 'Lfm' OR einheit = 'mm') AND typ <> 8 AND typ <> 0) AND " +
                                                            "NOT (artikelnr BETWEEN 8000 AND 9999) AND NOT (artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") ";
                if (this.Auftrag.Typ != "Angebot")
                    Sql.oleDbCommandHelpCommand.CommandText += "AND NOT(artikelnr BETWEEN 100 AND 107) ";
                Sql.oleDbCommandHelpCommand.CommandText += "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ " +
                                                      "ORDER BY orderNr, LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ";
                // 7005 and 7006 are not excluded by number here. With the default tmpwhere they
                // leave through the not-in list. With a project list that lacks them, they appear
                // under their own numbers.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    if (reader[13].ToString().Trim() == "0")
                    {
                        m2 = decimal.Round(decimal.Parse(reader[11].ToString().TrimEnd()), 2);
                    }
                    else
                    {
                        m2 = decimal.Round(decimal.Parse(reader[10].ToString().TrimEnd()), 2);
                    }
                
                    if (reader[13].ToString().TrimEnd() == "8")
                    {
                        this.tmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(65).Substring(0, 65) +
                                       m2.ToString("0.00").PadLeft(8) + " " +
                                       reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = "";
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                        rkr.txt_artikelbezeichnung.Size = new System.Drawing.Size(290, 20);
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        rkr.txt_Menge.Text = m2.ToString();
                        rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                    else
                    {
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()) / 1000, 2);
                        else
                            lm = decimal.Round(decimal.Parse(reader[11].ToString().Trim()), 2);

                        // A length unit here again implies typ 0, because the WHERE clause keeps
                        // Lfm and mm only for typ 0 or 8 and typ 8 was handled above.
                        Ausgabe = "";

                        this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(25).Substring(0, 25);

                        if (reader[2].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[3].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[4].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[5].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[6].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[7].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        if (reader[8].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        else
                        {
                            if (reader[9].ToString().TrimEnd() != "0")
                            {
                                this.TmpString += reader[9].ToString().TrimEnd().PadLeft(5);
                                Ausgabe += reader[9].ToString().TrimEnd().PadLeft(5);
                            }
                            else
                            {
                                this.TmpString += "".PadLeft(5);
                                Ausgabe += "".PadLeft(5);
                            }
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            this.TmpString += (m2 * lm).ToString("0.00").PadLeft(8) + " " +
                                        "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";
                        else
                            this.TmpString += m2.ToString("0.00").PadLeft(8) + " " +
                                        reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = Ausgabe;
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().TrimEnd();
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        if (reader[13].ToString().Trim() == "0")
                        {
                            rkr.txt_Menge.Text = lm.ToString("0.00");
                            
                        }
                        else
                        {
                            rkr.txt_Menge.Text = m2.ToString();
                      
                        }
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            rkr.txt_Einheit.Text = "Lfm";
                        else
                            rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                }
                reader.Close();

                // Special-range lengths, with the same query as in the other views, so these lines
                // do not depend on the project setting.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, SUM(anzahl * l), einheit FROM artikel " +
                                                            "WHERE (einheit = 'Lfm' OR einheit = 'mm') AND " +
                                                            "(artikelnr BETWEEN 8000 AND 9999 OR artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit, typ " +
                                                            "ORDER BY LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit, typ";
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Special-range lengths, rounded in millimetres and then converted to metres.
                    lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()), 2) / 1000;

                    Ausgabe = "";

                    TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                reader[1].ToString().TrimEnd().PadRight(25);

                    if (reader[2].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[3].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[4].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[5].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[6].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[7].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[8].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    this.TmpString += "".PadLeft(5);
                    Ausgabe += "".PadLeft(5);

                    this.TmpString += lm.ToString("0.00").PadLeft(8) + " " +
                                    "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = Ausgabe;
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = "Lfm";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();

                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, l, SUM(anzahl),SUM(anzahl * m2ges), einheit, typ FROM artikel " +
                                                            "WHERE NOT (einheit = 'Lfm' OR einheit = 'mm') AND " +
                                                            "(artikelnr BETWEEN 8000 AND 9999 OR artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ " +
                                                            "ORDER BY LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ";
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    if (reader[13].ToString().Trim() == "0")
                    {
                        m2 = decimal.Round(decimal.Parse(reader[11].ToString().TrimEnd()), 2);
                    }
                    else
                    {
                        m2 = decimal.Round(decimal.Parse(reader[10].ToString().TrimEnd()), 2);
                    }
                
                    if (reader[13].ToString().TrimEnd() == "8")
                    {
                        this.tmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(65).Substring(0, 65) +
                                       m2.ToString("0.00").PadLeft(8) + " " +
                                       reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = "";
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                        rkr.txt_artikelbezeichnung.Size = new System.Drawing.Size(290, 20);
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        rkr.txt_Menge.Text = m2.ToString();
                        rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                    else
                    {
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()) / 1000, 2);
                        else
                            lm = decimal.Round(decimal.Parse(reader[11].ToString().Trim()), 2);

                        Ausgabe = "";

                        this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(25);

                        if (reader[2].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[3].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[4].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[5].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[6].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[7].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[8].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        else
                        {
                            if (reader[9].ToString().TrimEnd() != "0")
                            {
                                this.TmpString += reader[9].ToString().TrimEnd().PadLeft(5);
                                Ausgabe += reader[9].ToString().TrimEnd().PadLeft(5);
                            }
                            else
                            {
                                this.TmpString += "".PadLeft(5);
                                Ausgabe += "".PadLeft(5);
                            }
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            this.TmpString += (lm * m2).ToString("0.00").PadLeft(8) + " " +
                                        "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";
                        else
                            this.TmpString += m2.ToString("0.00").PadLeft(8) + " " +
                                        reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = Ausgabe;
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().TrimEnd();
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            rkr.txt_Menge.Text = (lm * m2).ToString("0.00");
                            rkr.txt_Einheit.Text = "Lfm";
                        }
                        else
                        {
                            rkr.txt_Menge.Text = m2.ToString();
                            rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        }
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                }
                reader.Close();
            }
            else
            {
                // Default view: the same as the standard view but without the separate
                // fitting-list and 7005/7006 sections. Those articles are listed by the
                // remaining-articles query below.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, SUM(lfmRohr), einheit FROM artikel WHERE (artikelnr = 115 OR artikelnr = 5112) AND (" + this.GlobalWhere + ")" +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, einheit " +
                                                            "ORDER BY artikelnr, artikelbezeichnung, a, einheit";
                // Same 115/5112 lines as in the standard view, grouped per diameter from lfmRohr.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    lm = decimal.Round(decimal.Parse(reader[3].ToString().TrimEnd()), 2);

                    this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " + reader[1].ToString().TrimEnd().PadRight(25) + reader[2].ToString().TrimEnd().PadLeft(5) + lm.ToString("0.00").PadLeft(43) +
                                    " " + reader[4].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = reader[2].ToString().TrimEnd().PadLeft(5);
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = reader[4].ToString().Trim().PadRight(5).Substring(0, 4);
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();


                // The same length-priced query as in the standard view.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, SUM(anzahl * l), einheit FROM artikel " +
                                                            "WHERE ((einheit = 'Lfm' OR einheit = 'mm') AND typ <> 8 AND typ <> 0) AND " +
                                                            "(artikelnr <> 115 AND artikelnr <> 5112) AND " +
                                                            "NOT (artikelnr BETWEEN 8000 AND 9999) AND NOT (artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit " +
                                                            "ORDER BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit";
                // Identical to the length-priced query of the standard view, so both views agree
                // on these lines.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    // Round in millimetres first, then convert to metres.
                    lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()), 2) / 1000;
                    Ausgabe = "";

                    TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                reader[1].ToString().TrimEnd().PadRight(25);

                    if (reader[2].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[3].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[4].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[5].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[6].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[7].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[8].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    this.TmpString += "".PadLeft(5);
                    Ausgabe += "".PadLeft(5);

                    this.TmpString += lm.ToString("0.00").PadLeft(8) + " " +
                                    "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = Ausgabe;
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = "Lfm";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();


                // Unlike the standard view, this query does not exclude the fitting list or
                // 7005/7006, so here they appear under their own numbers.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, l, SUM(anzahl),SUM(anzahl * m2ges), einheit, typ, " +
                                                            "isnull((SELECT orderNr FROM formteil WHERE formteilnr = artikelnr),9999) as orderNr " +
                                                            "FROM artikel WHERE typ <> 1 AND typ <> 2 AND typ <> 3 AND artikelnr <> 10 AND artikelnr <> 11 AND (artikelnr <> 115 AND artikelnr <> 5112 AND artikelnr <> 90) AND " +
                                                            "NOT ((einheit = 'Lfm' OR einheit = 'mm') AND typ <> 8 AND typ <> 0) AND " +
                                                            "NOT (artikelnr BETWEEN 8000 AND 9999) AND NOT (artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") ";
                if (this.Auftrag.Typ != "Angebot")
                    Sql.oleDbCommandHelpCommand.CommandText += "AND NOT (artikelnr BETWEEN 100 AND 107) ";
                Sql.oleDbCommandHelpCommand.CommandText += "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ " +
                                                      "ORDER BY orderNr, LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ";
                // Ordering by orderNr places the fittings that the standard view lists separately
                // among the other articles, in their formteil order.
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    if (reader[13].ToString().Trim() == "0")
                    {
                        m2 = decimal.Round(decimal.Parse(reader[11].ToString().TrimEnd()), 2);
                    }
                    else
                    {
                        m2 = decimal.Round(decimal.Parse(reader[10].ToString().TrimEnd()), 2);
                    }
                
                    if (reader[13].ToString().TrimEnd() == "8")
                    {
                        this.tmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(65).Substring(0, 65) +
                                       m2.ToString("0.00").PadLeft(8) + " " +
                                       reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = "";
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                        rkr.txt_artikelbezeichnung.Size = new System.Drawing.Size(290, 20);
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        rkr.txt_Menge.Text = m2.ToString();
                        rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                    else
                    {
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()) / 1000, 2);
                        else
                            lm = decimal.Round(decimal.Parse(reader[11].ToString().Trim()), 2);

                        Ausgabe = "";

                        this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(25).Substring(0, 25);

                        if (reader[2].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[3].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[4].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[5].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[6].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[7].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[8].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        else
                        {
                            if (reader[9].ToString().TrimEnd() != "0")
                            {
                                this.TmpString += reader[9].ToString().TrimEnd().PadLeft(5);
                                Ausgabe += reader[9].ToString().TrimEnd().PadLeft(5);
                            }
                            else
                            {
                                this.TmpString += "".PadLeft(5);
                                Ausgabe += "".PadLeft(5);
                            }
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            this.TmpString += (lm * m2).ToString("0.00").PadLeft(8) + " " +
                                        "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";
                        else
                            this.TmpString += m2.ToString("0.00").PadLeft(8) + " " +
                                        reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = Ausgabe;
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().TrimEnd();
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        if (reader[13].ToString().Trim() == "0")
                        {
                            rkr.txt_Menge.Text = lm.ToString("0.00");
                            
                        }
                        else
                        {
                            rkr.txt_Menge.Text = m2.ToString();
                        
                        }
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            rkr.txt_Einheit.Text = "Lfm";
                        else
                            rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                }
                reader.Close();

                // The special ranges with length units, as in the other views.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, SUM(anzahl * l), einheit FROM artikel " +
                                                            "WHERE (einheit = 'Lfm' OR einheit = 'mm') AND " +
                                                            "(artikelnr BETWEEN 8000 AND 9999 OR artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit, typ " +
                                                            "ORDER BY LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1, einheit, typ";
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()), 2) / 1000;

                    Ausgabe = "";

                    TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                reader[1].ToString().TrimEnd().PadRight(25);

                    if (reader[2].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[3].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[4].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[5].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[6].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[7].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    if (reader[8].ToString().TrimEnd() != "0")
                    {
                        this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                        Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                    }
                    else
                    {
                        this.TmpString += "".PadLeft(5);
                        Ausgabe += "".PadLeft(5);
                    }

                    this.TmpString += "".PadLeft(5);
                    Ausgabe += "".PadLeft(5);

                    this.TmpString += lm.ToString("0.00").PadLeft(8) + " " +
                                    "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                    zeilenZaehler += 2;

                    this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                    zeilenZaehler += 2;

                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = Ausgabe;
                    rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    rkr.txt_Menge.Text = lm.ToString("0.00");
                    rkr.txt_Einheit.Text = "Lfm";
                    rkr.Posnr = posnr;
                    rkr.Posnrsub = 1;
                    posnr++;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }

                reader.Close();

                // The special ranges with all other units, as in the other views.
                Sql.oleDbCommandHelpCommand.CommandText = "SELECT artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1, l, SUM(anzahl),SUM(anzahl * m2ges), einheit, typ FROM artikel " +
                                                            "WHERE NOT (einheit = 'Lfm' OR einheit = 'mm') AND " +
                                                            "(artikelnr BETWEEN 8000 AND 9999 OR artikelnr BETWEEN 80000 AND 99999) AND " +
                                                            "(" + GlobalWhere + ") " +
                                                            "GROUP BY artikelnr, artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ " +
                                                            "ORDER BY LEN(artikelnr), artikelbezeichnung, a, b, a1, b1, e, f, r1,l, einheit, typ";
                reader = Sql.oleDbCommandHelpCommand.ExecuteReader();

                while (reader.Read())
                {
                    if (zeilenZaehler >= 46)
                    {
                        this.tmpString += "Seitenwechsel\n";
                        zeilenZaehler = 0;
                    }

                    if (reader[13].ToString().Trim() == "0")
                    {
                        m2 = decimal.Round(decimal.Parse(reader[11].ToString().TrimEnd()), 2);
                    }
                    else
                    {
                        m2 = decimal.Round(decimal.Parse(reader[10].ToString().TrimEnd()), 2);
                    }
                
                    if (reader[13].ToString().TrimEnd() == "8")
                    {
                        this.tmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(65).Substring(0, 65) +
                                       m2.ToString("0.00").PadLeft(8) + " " +
                                       reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = "";
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().Trim();
                        rkr.txt_artikelbezeichnung.Size = new System.Drawing.Size(290, 20);
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        rkr.txt_Menge.Text = m2.ToString();
                        rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                    else
                    {
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            lm = decimal.Round(decimal.Parse(reader[9].ToString().TrimEnd()) / 1000, 2);
                        else
                            lm = decimal.Round(decimal.Parse(reader[11].ToString().Trim()), 2);

                        Ausgabe = "";

                        this.TmpString += reader[0].ToString().TrimEnd().PadLeft(8) + " " +
                                       reader[1].ToString().TrimEnd().PadRight(25);

                        if (reader[2].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[2].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[2].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[3].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[3].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[3].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[4].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[4].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[4].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[5].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[5].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[5].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[6].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[6].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[6].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[7].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[7].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[7].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[8].ToString().TrimEnd() != "0")
                        {
                            this.TmpString += reader[8].ToString().TrimEnd().PadLeft(5);
                            Ausgabe += reader[8].ToString().TrimEnd().PadLeft(5);
                        }
                        else
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            this.TmpString += "".PadLeft(5);
                            Ausgabe += "".PadLeft(5);
                        }
                        else
                        {
                            if (reader[9].ToString().TrimEnd() != "0")
                            {
                                this.TmpString += reader[9].ToString().TrimEnd().PadLeft(5);
                                Ausgabe += reader[9].ToString().TrimEnd().PadLeft(5);
                            }
                            else
                            {
                                this.TmpString += "".PadLeft(5);
                                Ausgabe += "".PadLeft(5);
                            }
                        }

                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                            this.TmpString += (lm * m2).ToString("0.00").PadLeft(8) + " " +
                                        "Lfm".PadRight(4).Substring(0, 4) + "L-......... .........\n\n";
                        else
                            this.TmpString += m2.ToString("0.00").PadLeft(8) + " " +
                                        reader[12].ToString().TrimEnd().PadRight(4).Substring(0, 4) + "L-......... .........\n\n";

                        zeilenZaehler += 2;

                        this.TmpString += "".PadLeft(87) + "S-......... .........\n\n";

                        zeilenZaehler += 2;

                        rkr = new RechnungsKonzeptRow(this);
                        rkr.lbl_text.Text = Ausgabe;
                        rkr.txt_artikelNr.Text = reader["artikelnr"].ToString().TrimEnd();
                        rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                        if (reader[12].ToString().Trim() == "Lfm" || reader[12].ToString().Trim() == "mm")
                        {
                            rkr.txt_Menge.Text = (lm * m2).ToString("0.00");
                            rkr.txt_Einheit.Text = "Lfm";
                        }
                        else
                        {
                            rkr.txt_Menge.Text = m2.ToString();
                            rkr.txt_Einheit.Text = reader[12].ToString().TrimEnd().PadRight(5).Substring(0, 4);
                        }
                        rkr.Posnr = posnr;
                        rkr.Posnrsub = 1;
                        posnr++;
                        rkr.Location = new System.Drawing.Point(posx, posy);
                        posy += 45;
                        this.panel_rows.Controls.Add(rkr);
                    }
                }
                reader.Close();

            }

            // The merged lines of the order (posnrsub 2) follow the other rows in yellow. A row that
            // a merge took up (zusammengefasst <> 0) stays in the panel disabled, so the sums, the
            // print and the Excel export take its merged line instead. Rows are matched on the
            // article number, designation, text and unit that the merge saved them with.
            Sql.oleDbCommand_selectAggregationen.Parameters["IDAuftrag"].Value = this.Auftrag.ID;
            // Only this.Auftrag.ID is passed, whatever other groups GlobalWhere holds. The view
            // readers are all closed by now, so this reader can use the open connection.
            reader = Sql.oleDbCommand_selectAggregationen.ExecuteReader();
            // Each record may add a yellow row, disable existing rows, or do both.
            while (reader.Read())
            {
                // The test is on the text "2". Records with other posnrsub values add no row but
                // can still disable rows below.
                if (reader["posnrsub"].ToString() == "2")
                {
                    rkr = new RechnungsKonzeptRow(this);
                    rkr.lbl_text.Text = reader["text"].ToString().TrimEnd();
                    rkr.txt_artikelNr.Text = reader["artikelnummer"].ToString().TrimEnd();
                    rkr.txt_artikelbezeichnung.Text = reader["artikelbezeichnung"].ToString().TrimEnd();
                    // Menge is taken as the stored text, without the "0.00" formatting of the
                    // generated rows.
                    rkr.txt_Menge.Text = reader["menge"].ToString();
                    rkr.txt_Einheit.Text = reader["einheit"].ToString().TrimEnd();
                    // int.Parse throws FormatException if posnr is empty or not a whole number.
                    rkr.Posnr = int.Parse(reader["posnr"].ToString());
                    rkr.Posnrsub = 2;
                    // Yellow marks merged rows. The rows built above keep their default color.
                    rkr.BackColor = Color.Yellow;
                    rkr.Location = new System.Drawing.Point(posx, posy);
                    posy += 45;
                    this.panel_rows.Controls.Add(rkr);
                }
                // Any value other than the text "0", including the empty text of a DBNull, counts
                // as merged.
                if (reader["zusammengefasst"].ToString() != "0")
                {
                    // Every row that matches on all four fields is disabled, so two identical rows
                    // are both disabled.
                    foreach (Control c in this.panel_rows.Controls)
                    {
                        rkr1 = c as RechnungsKonzeptRow;
                        // All four values are compared after TrimEnd, so trailing spaces do not
                        // prevent a match. Leading spaces, such as the padding in the labels, have
                        // to match exactly.
                        if (rkr1 != null && rkr1.txt_artikelNr.Text.TrimEnd() == reader["artikelnummer"].ToString().TrimEnd() && rkr1.txt_artikelbezeichnung.Text.TrimEnd() == reader["artikelbezeichnung"].ToString().TrimEnd()
                            && rkr1.lbl_text.Text.TrimEnd() == reader["text"].ToString().TrimEnd() && rkr1.txt_Einheit.Text.TrimEnd() == reader["einheit"].ToString().TrimEnd())
                            rkr1.Enabled = false;
                    }
                }
            }
            reader.Close();

            // All readers are already closed. The connection has stayed open across the whole
            // branch until this point.
            Sql.oleDbConnection_Rechnungskonzept_MK.Close();

            // The text box receives the finished print text, including the "Seitenwechsel"
            // markers.
            this.txt_Ausgabe.Text = TmpString;

            // Runs only after every row exists. Separators are skipped because only
            // RechnungsKonzeptRow has the Sql member used here.
            foreach (Control c in this.panel_rows.Controls)
            {
                // The is-test keeps separators out. The direct cast below would throw
                // InvalidCastException on them.
                if (c is RechnungsKonzeptRow)
                {
                    ((RechnungsKonzeptRow)c).Sql.selectRow();
                    ((RechnungsKonzeptRow)c).Sql.LVZEnabled();

                }
            }
            // Called last so that the sum sees the rows after their selectRow and LVZEnabled
            // calls.
            this.calulateSum();
        }
    }
}
