/*
 * Handles the buttons and key input of the invoice-draft form: it clears the collected orders,
 * merges checked rows, removes merges, picks a printer, totals the rows, and sends the enabled
 * rows to a web service as an XML invoice. Every row operation walks panel_rows.Controls and acts
 * only on RechnungsKonzeptRow controls. It uses each row's Checked box to select rows and its
 * Enabled flag to skip rows that a merge has taken up. Merging and unmerging both finish by
 * calling button_berechnen_Click directly with null event args. The transfer builds the whole
 * document as one string, makes a single service call, and records the reply against the order
 * only when the slice it reads is numeric. The many key handlers make Enter act as Tab and
 * Ctrl+Enter act as Shift+Tab.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
using Website.Connection;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace MidaFen
{
    public partial class Rechnungskonzept : System.Windows.Forms.Form
    {

        #region Methods
        /// <summary>
        /// Replaces the XML-special characters &lt;, &gt;, &amp;, double quote and apostrophe with
        /// entities, so that typed or stored text cannot break the element structure of the invoice
        /// document; the row and order values written below pass through it.
        /// </summary>
        private static string XmlEscape(string value)
        {
            return System.Security.SecurityElement.Escape(value);
        }

        /// <summary>
        /// Resets the collected order list, the Anlagen prefix and GlobalWhere together, and sets
        /// the label from the same Anlagen string, so the label and the list stay in step.
        /// </summary>
        private void button_clear_Click(object sender, EventArgs e)
        {
            Auftraege = new ArrayList();
            Anlagen = "   Anlagen:  ";
            GlobalWhere = "";
            lbl_Aufträge.Text = Anlagen;
        }

        /// <summary>
        /// RowList is rebuilt from scratch on each click, from the checked rows in panel order,
        /// before the merge dialog opens, so an earlier selection never carries over. An empty
        /// selection still opens the dialog. Only an OK result leads to the direct call of
        /// button_berechnen_Click.
        /// </summary>
        private void button_aggregieren_Click(object sender, System.EventArgs e)
        {
            RowList = new ArrayList();
            foreach (Control c in panel_rows.Controls)
            {
                if (c is RechnungsKonzeptRow)
                {
                    if (((RechnungsKonzeptRow)c).checkRow.Checked == true)
                    {
                        RowList.Add((RechnungsKonzeptRow)c);
                    }
                }
            }
            PositionZusammenfassen pz = new PositionZusammenfassen(this);
            if (DialogResult.OK == pz.ShowDialog())
            {
                button_berechnen_Click(this, null);
            }
        }

        /// <summary>
        /// With no row checked, the confirmation covers every merge of the current order. With some
        /// rows checked, only the checked rows that qualify are removed, each matched by article
        /// number, designation, unit and label text.
        /// </summary>
        private void button_loescheAggregation_Click(object sender, System.EventArgs e)
        {

            //wenn nichts markiert wurde alle aggregierungen löschen
            int count = 0;
            foreach (Control c in panel_rows.Controls)
            {
                if (c is RechnungsKonzeptRow)
                {
                    if (((RechnungsKonzeptRow)c).checkRow.Checked)
                        count++;
                }
            }
            if (count == 0)
            {
                if (DialogResult.Yes == MessageBox.Show(this, "Wollen Sie wirklich alle Zusammenfassungen(gelb) aufheben?", "Meldung", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    Sql.deleteAggregationenZuAuftragID(this.Auftrag.ID);//Aggregation löschen
                }
            }
            else
            {//es wurde was markiert, nur markierung löschen
                if (DialogResult.Yes == MessageBox.Show(this, "Wollen Sie die markierte Zusammenfassung aufheben?", "Meldung", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    foreach (Control c in panel_rows.Controls)
                    {
                        if (c is RechnungsKonzeptRow)
                        {
                            RechnungsKonzeptRow row = (RechnungsKonzeptRow)c;
                            // Only checked rows with Posnrsub 2 qualify. Other checked rows are
                            // passed over even though they made count non-zero, so checking only
                            // such rows removes nothing.
                            if (row.checkRow.Checked && row.Posnrsub == 2)
                            {
                                //den löschen
                                Sql.deleteAggregationZuMarkierung(this.Auftrag.ID, row.txt_artikelNr.Text, row.txt_artikelbezeichnung.Text, row.txt_Einheit.Text, row.lbl_text.Text);
                            }
                        }
                    }
                }
            }
            // Runs even when the user answered No, so the rows are recalculated in every case.
            button_berechnen_Click(this, null);
        }

        /// <summary>
        /// Steps run in a fixed order: the header values are derived, the empty-panel check and the
        /// invoice dialog may abort, the environment name is chosen, the head and an optional text
        /// position are written, and then each enabled row adds up to two positions before the
        /// single service call.
        /// </summary>
        private void button_CalveVikRechnung_Click(object sender, System.EventArgs e)
        {
            string response = "";
            string rtexte = "";
            string xml = "";
            string newline = "\n";
            string Mandant = "";
            // Takes everything after the first '|' and skips the space that follows it.
            // For "Kunde | 12345 " this gives "12345". A missing '|' makes IndexOf return -1, so
            // the start becomes 1 and the first character is dropped instead of failing.
            string adresse = this.Auftrag.Adresse.Substring(this.Auftrag.Adresse.IndexOf('|') + 2, this.Auftrag.Adresse.Length - this.Auftrag.Adresse.IndexOf('|') - 2).TrimEnd();
            // Takes the first two characters of the profit center. A value shorter than two
            // characters makes Substring throw before any other check runs.
            string profitcenter = this.Auftrag.Profitcenter.Substring(0, 2);
            // The project number is read before the empty-panel check and the dialog, so this
            // query runs even when the handler returns early.
            string projektnr = Sql.selectProjektNrZuProjektID(this.Auftrag);

            int posnr = 1;
            int maxpos = 1;

            //Windows Name ermitteln
            System.Security.Principal.WindowsIdentity wiIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
            string[] arrLoginName = wiIdentity.Name.Split('\\');

            // Counts all controls in the panel; when there are none, the user is told that there
            // is nothing to transfer.
            if (this.panel_rows.Controls.Count < 1)
            {
                MessageBox.Show(this, "Keine Daten zum übertragen vorhanden!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            CalveVikRechnung ipr = new CalveVikRechnung(this.Hf, this.auftrag);
            // Cancel ends the handler with nothing sent, and any other result continues. The
            // dialog supplies the invoice number and, when that number is set, the starting
            // USERPOS number.
            if (ipr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            string RGnr = ipr.Rechnung;

            // Maps the Version and Mandant pair to the env attribute: SQL appends _PROD and
            // SQLTest appends _TEST, for three client names. Any other pair leaves Mandant empty,
            // so env is written as an empty attribute.
            if (Hf.Version == "SQL" && Hf.Mandant == "TELVALIA-ZENRAVAN")
                Mandant = "TELVALIA-ZENRAVAN_PROD";
            else
                if (Hf.Version == "SQL" && Hf.Mandant == "DRALAREN-SRO")
                    Mandant = "DRALAREN-SRO_PROD";
                else
                    if (Hf.Version == "SQL" && Hf.Mandant == "SLA-BRARILIA")
                        Mandant = "SLA-BRARILIA_PROD";
                    else
                        if (Hf.Version == "SQLTest" && Hf.Mandant == "TELVALIA-ZENRAVAN")
                            Mandant = "TELVALIA-ZENRAVAN_TEST";
                        else
                            if (Hf.Version == "SQLTest" && Hf.Mandant == "DRALAREN-SRO")
                                Mandant = "DRALAREN-SRO_TEST";
                            else
                                if (Hf.Version == "SQLTest" && Hf.Mandant == "SLA-BRARILIA")
                                    Mandant = "SLA-BRARILIA_TEST";

            // The document is built by plain string concatenation with \n line ends, and the
            // element order follows the order of these appends.
            xml = xml + "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + newline;
            xml = xml + "<p2plus xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + newline;
            xml = xml + "<data env=\"" + Mandant + "\" table=\"rechnung\">" + newline;
            xml = xml + "<head>" + newline;

            // An empty invoice number leaves out the RECHNUNG element and keeps maxpos at 1; a set
            // number also takes maxpos from the dialog, so USERPOS numbering starts there.
            if (RGnr != "")
            {
                xml = xml + "<RECHNUNG order=\"1\">" + XmlEscape(RGnr) + "</RECHNUNG>" + newline;
                maxpos = ipr.maxpos;
            }
            xml = xml + "<ADRESSE order=\"1\">" + XmlEscape(adresse) + "</ADRESSE>" + newline;
            xml = xml + "<LA_PROFITCENTER order=\"1\">" + XmlEscape(profitcenter) + "</LA_PROFITCENTER>" + newline;
            xml = xml + "<PROJEKT order=\"2\">" + XmlEscape(projektnr) + "</PROJEKT>" + newline;
            xml = xml + "<PARECHNUNGSART order=\"1\">RE</PARECHNUNGSART>" + newline;
            // Writes the user part of the Windows login, followed by a fixed suffix.
            xml = xml + "<PERSONAL order=\"1\">" + XmlEscape(arrLoginName[arrLoginName.Length - 1]) + " (MKV2)</PERSONAL>" + newline;
            xml = xml + "<FREITEXT order=\"1\">ZenlaTo-Freitext</FREITEXT>" + newline;
            xml = xml + "<IHRTEXT order=\"1\">" + XmlEscape(this.Auftrag.Ihrtext) + "</IHRTEXT>" + newline;

            xml = xml + "</head>" + newline;
            // A non-empty Herkunft adds a leading text-only position with quantity and net 0 and
            // price printing turned off. posnr moves on but maxpos does not, so with maxpos 1 this
            // position gets USERPOS 1.0 and the first row gets 1.1 and 1.2.
            if (this.Auftrag.Herkunft != "")
            {
                xml = xml + "<position>" + newline;
                // Each order attribute joins the running position number with .1 or .2; for
                // example, posnr 3 gives 3.1 and 3.2.
                xml = xml + "<TEXTPOS order=\"" + posnr + ".1\">1</TEXTPOS>" + newline;
                xml = xml + "<USERPOS order=\"" + posnr + ".2\">" + maxpos.ToString() + ".0</USERPOS>" + newline;
                xml = xml + "<NETTO order=\"" + posnr + ".2\">0</NETTO>" + newline;
                xml = xml + "<MENGE order=\"" + posnr + ".1\">0</MENGE>" + newline;
                xml = xml + "<TEXT order=\"" + posnr + ".2\">Anlagennr.: " + XmlEscape(this.Auftrag.Herkunft) + "</TEXT>" + newline;
                xml = xml + "<DONTPRINTPRICE order=\"" + posnr + ".2\">1</DONTPRINTPRICE>" + newline;
                xml = xml + "</position>" + newline;
                posnr++;
            }

            RechnungsKonzeptRow row = null;
            foreach (Control c in panel_rows.Controls)
            {
                // Rows a merge took up are disabled: their merged line is transferred instead.
                if (c is RechnungsKonzeptRow && c.Enabled)
                {
                    row = (RechnungsKonzeptRow)c;
                    string exa = "";
                    exa = "LVZ-Dummy";
                    // -1 marks an empty field: a position is written only for a column whose text
                    // is non-empty and parses to a value other than -1.
                    decimal lohn = decimal.MinusOne;
                    decimal sonstiges = decimal.MinusOne;
                    string[] tArt = null;
                    string tArtikel = "";
                    // decimal.Parse uses the current culture and runs outside the try below, so
                    // text that does not parse ends the handler with an exception before anything
                    // is sent.
                    if (row.txt_sonstiges1.Text != "") { sonstiges = decimal.Parse(row.txt_sonstiges1.Text); }
                    if (row.txt_lohn1.Text != "") { lohn = decimal.Parse(row.txt_lohn1.Text); }
                    // Joins the words of the row label with slashes and skips the empty pieces
                    // left by repeated spaces, so "A  B C" becomes A/B/C.
                    tArt = row.lbl_text.Text.Trim().Split(' ');

                    foreach (string ar in tArt)
                    {
                        if (ar == "") continue;
                        if (tArtikel == "") tArtikel = ar;
                        else
                            tArtikel = tArtikel + "/" + ar;
                    }
                    // The Lohn position takes the row's Lohn amount, Lohn cost center and Lohn
                    // discounts, with USERPOS maxpos.1 and the LOHN marker.
                    if (lohn != decimal.MinusOne)
                    {
                        xml = xml + "<position>" + newline;
                        // Decimal commas in the numeric fields are swapped for points, so 12,50 is
                        // sent as 12.50.
                        xml = xml + "<MENGE order=\"" + posnr + ".1\">" + XmlEscape(row.txt_Menge.Text.Replace(',', '.')) + "</MENGE>" + newline;
                        xml = xml + "<VKME order=\"" + posnr + ".1\">" + XmlEscape(row.txt_Einheit.Text) + "</VKME>" + newline;
                        xml = xml + "<PACKMENGE order=\"" + posnr + ".1\">1</PACKMENGE>" + newline;
                        xml = xml + "<PREISME order=\"" + posnr + ".1\">" + XmlEscape(row.txt_Einheit.Text) + "</PREISME>" + newline;
                        // ARTIKEL always carries the fixed text held in exa, while the row's own
                        // LVz value goes into KARTIKEL.
                        xml = xml + "<ARTIKEL order=\"" + posnr + ".1\">" + exa + "</ARTIKEL>" + newline;
                        xml = xml + "<KARTIKEL order=\"" + posnr + ".1\">" + XmlEscape(row.txt_LVz.Text) + "</KARTIKEL>" + newline;
                        xml = xml + "<KOSTENSTELLE order=\"" + posnr + ".1\">" + XmlEscape(row.combo_Lohn_Kost.Text) + "</KOSTENSTELLE>" + newline;
                        xml = xml + "<USERPOS order=\"" + posnr + ".2\">" + maxpos.ToString() + ".1</USERPOS>" + newline;
                        xml = xml + "<NETTO order=\"" + posnr + ".2\">" + XmlEscape(row.txt_lohn1.Text.Replace(',', '.')) + "</NETTO>" + newline;
                        // Pads or cuts the name to exactly 63 characters before escaping: a
                        // 10-character text gets 53 trailing spaces, and a 70-character text loses
                        // its last 7.
                        xml = xml + "<NAMEINTERN order=\"" + posnr + ".1\">" + XmlEscape((row.txt_artikelbezeichnung.Text + " " + tArtikel + " (Lohn)").PadRight(63, ' ').Substring(0, 63)) + "</NAMEINTERN>" + newline;
                        xml = xml + "<NAME order=\"" + posnr + ".1\">" + XmlEscape((row.txt_artikelbezeichnung.Text + " " + tArtikel + " (Lohn)").PadRight(63, ' ').Substring(0, 63)) + "</NAME>" + newline;
                        xml = xml + "<TEXT order=\"" + posnr + ".1\">" + XmlEscape(row.txt_Zusatzinfo.Text.Trim()) + "</TEXT>" + newline;

                        xml = xml + "<MRABATT order=\"" + posnr + ".2\">" + XmlEscape(row.txt_mrlohn.Text.Replace(',', '.')) + "</MRABATT>" + newline;
                        xml = xml + "<RABATT order=\"" + posnr + ".2\">" + XmlEscape(row.txt_rl1.Text.Replace(',', '.')) + "</RABATT>" + newline;
                        xml = xml + "<RABATT2 order=\"" + posnr + ".2\">" + XmlEscape(row.txt_rl2.Text.Replace(',', '.')) + "</RABATT2>" + newline;

                        xml = xml + "<LA_KZLOHNSONST order=\"" + posnr + ".2\">LOHN</LA_KZLOHNSONST>" + newline;

                        xml = xml + "</position>" + newline;
                        posnr++;
                    }
                    // The Sonstiges position mirrors the Lohn one but uses the Sonstiges cost
                    // center, amount and discount fields, with USERPOS maxpos.2 and the SONST
                    // marker.
                    if (sonstiges != decimal.MinusOne)
                    {
                        xml = xml + "<position>" + newline;
                        xml = xml + "<MENGE order=\"" + posnr + ".1\">" + XmlEscape(row.txt_Menge.Text.Replace(',', '.')) + "</MENGE>" + newline;
                        xml = xml + "<VKME order=\"" + posnr + ".1\">" + XmlEscape(row.txt_Einheit.Text) + "</VKME>" + newline;
                        xml = xml + "<PACKMENGE order=\"" + posnr + ".1\">1</PACKMENGE>" + newline;
                        xml = xml + "<PREISME order=\"" + posnr + ".1\">" + XmlEscape(row.txt_Einheit.Text) + "</PREISME>" + newline;
                        xml = xml + "<ARTIKEL order=\"" + posnr + ".1\">" + exa + "</ARTIKEL>" + newline;
                        xml = xml + "<KARTIKEL order=\"" + posnr + ".1\">" + XmlEscape(row.txt_LVz.Text) + "</KARTIKEL>" + newline;
                        xml = xml + "<KOSTENSTELLE order=\"" + posnr + ".1\">" + XmlEscape(row.combo_Sonst_Kost.Text) + "</KOSTENSTELLE>" + newline;
                        xml = xml + "<USERPOS order=\"" + posnr + ".2\">" + maxpos.ToString() + ".2</USERPOS>" + newline;
                        xml = xml + "<NETTO order=\"" + posnr + ".2\">" + XmlEscape(row.txt_sonstiges1.Text.Replace(',', '.')) + "</NETTO>" + newline;
                        xml = xml + "<NAMEINTERN order=\"" + posnr + ".1\">" + XmlEscape((row.txt_artikelbezeichnung.Text + " " + tArtikel + " (Sonstiges)").PadRight(63, ' ').Substring(0, 63)) + "</NAMEINTERN>" + newline;
                        xml = xml + "<NAME order=\"" + posnr + ".1\">" + XmlEscape((row.txt_artikelbezeichnung.Text + " " + tArtikel + " (Sonstiges)").PadRight(63, ' ').Substring(0, 63)) + "</NAME>" + newline;
                        xml = xml + "<TEXT order=\"" + posnr + ".1\">" + XmlEscape(row.txt_Zusatzinfo.Text.Trim()) + "</TEXT>" + newline;

                        xml = xml + "<MRABATT order=\"" + posnr + ".2\">" + XmlEscape(row.txt_mrsonst.Text.Replace(',', '.')) + "</MRABATT>" + newline;
                        xml = xml + "<RABATT order=\"" + posnr + ".2\">" + XmlEscape(row.txt_rs1.Text.Replace(',', '.')) + "</RABATT>" + newline;
                        xml = xml + "<RABATT2 order=\"" + posnr + ".2\">" + XmlEscape(row.txt_rs2.Text.Replace(',', '.')) + "</RABATT2>" + newline;

                        xml = xml + "<LA_KZLOHNSONST order=\"" + posnr + ".2\">SONST</LA_KZLOHNSONST>" + newline;

                        xml = xml + "</position>" + newline;
                        posnr++;
                    }
                    // maxpos advances once for each row that wrote any position, while posnr
                    // advances once for each position. For example, starting at posnr 1 and maxpos
                    // 5, a row with both amounts writes posnr 1 and 2 with USERPOS 5.1 and 5.2,
                    // and the next row uses posnr 3 and maxpos 6.
                    if (sonstiges != decimal.MinusOne || lohn != decimal.MinusOne)
                        maxpos++;
                }
            }


            xml = xml + "</data>" + newline;
            xml = xml + "</p2plus>" + newline;

            try
            {
                #region CalveVikRechnung erzeugen
                //connect zum WebService
                La_connector service = new La_connector();
                // The endpoint depends on the connection string and Version together: a test
                // database with SQLTest, or a non-test database with SQL, sets the matching URL.
                // Any other combination leaves the proxy's default URL unchanged.
                if (Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString.Contains("ZenlaToTest"))
                {
                    if (Hf.Version == "SQLTest")
                        service.Url = "http://erp-test.example/applustest6/ecom/la_connector.asmx";
                }
                else
                {
                    if (Hf.Version == "SQL")
                        service.Url = "http://erp.example/applusprod6/ecom/la_connector.asmx";
                }
                // The service is called with the current Windows user's credentials.
                service.Credentials = System.Net.CredentialCache.DefaultCredentials;
                rtexte = service.ImportWithResponse(xml);
                // Reads eight characters starting at index 41 of the reply as the new invoice
                // number. A reply shorter than 49 characters makes Substring throw, which is
                // handled by the catch below.
                response = rtexte.Substring(41, 8);
                MessageBox.Show("Neue Rechnung mit " + response + "\n wurde in CalveVik erfolgreich angelegt!");

                int val;
                // The order is updated with the slice and the full reply only when the slice
                // parses as an int; otherwise the success message has already been shown, but
                // nothing is stored.
                if (int.TryParse(response, out val))
                    Sql.UpdateAuftrag_CalveVikEintrag(this.Auftrag, response, rtexte);
                #endregion

            }
            catch (Exception ex)
            {
                // Any failure in the call or in reading the reply shows the message, source and
                // stack trace, and the handler then continues.
                MessageBox.Show("CalveVikCheck - Webverweis ImportWR ausführen!!!" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace, "Meldung", MessageBoxButtons.OK);
            }



            // Runs after success or after a caught failure, but not after the early returns above.
            Hf.macheBaumansichtGesamt();
        }

        /// <summary>
        /// The dialog result is not checked, so the settings are read again whatever the dialog
        /// returns.
        /// </summary>
        private void button_druckerwaehlen_Click(object sender, EventArgs e)
        {
            Druckereinstellungen dr = new Druckereinstellungen(Hf);
            if (dr.ShowDialog() == DialogResult.OK)
            {
            }
            //falls Einstellungen geändert wurden, nochmal einlesen
            leseDruckeinstellungen();
        }

        /// <summary>
        /// Totals the second Lohn and Sonstiges fields of the enabled rows into the three total
        /// boxes with two decimals. An empty field counts as 0, and any other text must parse in
        /// the current culture or decimal.Parse throws. For example, Lohn 10 and 5.5 with Sonstiges
        /// 2 give 15.50, 2.00 and 17.50, shown with the culture's separator.
        /// </summary>
        public void calulateSum()
        {
            RechnungsKonzeptRow curRow = null;
            decimal sumLohn = 0;
            decimal sumSonstiges = 0;
            decimal sumAll = 0;
            decimal zwisssumme = 0;
            foreach (Control c in this.panel_rows.Controls)
            {
                if (c is RechnungsKonzeptRow)
                {
                    if (((RechnungsKonzeptRow)c).Enabled == false) //conditions sind auch enable=false, sollen aber nicht mit addiert werden
                        continue;
                    curRow = (RechnungsKonzeptRow)c;

                    if (curRow.txt_lohn2.Text == "") sumLohn += 0; else sumLohn += decimal.Parse(curRow.txt_lohn2.Text);
                    if (curRow.txt_sonstiges2.Text == "") sumSonstiges += 0; else sumSonstiges += decimal.Parse(curRow.txt_sonstiges2.Text);
                }
            }
            txt_LohnGesamt.Text = sumLohn.ToString("0.00");
            txt_SonstigesGesamt.Text = sumSonstiges.ToString("0.00");
            txt_Gesamt.Text = (sumLohn + sumSonstiges).ToString("0.00");
        }

        /// <summary>
        /// Each ReadLine overwrites arrPrinter, so only the first field of the fourth line is shown
        /// as the active printer; the first three reads only move the reader forward.
        /// </summary>
        private void leseDruckeinstellungen()
        {
            string[] arrPrinter = null;
            // The file is opened before the try, so a missing file is not caught here and the
            // message below is not shown for it.
            StreamReader readerPrint = new StreamReader(this.Hf.WorkingDir + "\\Printer.ini");
            try
            {
                // A file with fewer than four lines makes ReadLine return null and Split throw,
                // which shows the message below and leaves the label unchanged.
                arrPrinter = readerPrint.ReadLine().Split(';'); //Eintrag 1 0 Drucker aus , 1 Drucker an , 2 eingeschalter Drucker
                arrPrinter = readerPrint.ReadLine().Split(';'); //Eintrag 2 Name des Angebotdruckers
                arrPrinter = readerPrint.ReadLine().Split(';'); //Eintrag 3 Name des Rechnungsdruckers
                arrPrinter = readerPrint.ReadLine().Split(';'); //Eintrag 4 Name des Ersntellungsdruckers
                
                //Aktiven Drucker anzeigen
                lbl_aktdrucker.Text = arrPrinter[0];
            }
            catch (Exception)
            {
                MessageBox.Show("Fehler beim Lesen der Druckeinstellungen \n\nBitte Überprüfen \"Menü--> Druckereinstellungen\"");
            }
            // Runs after the catch, so the reader is closed whether or not reading succeeded.
            readerPrint.Close();
        }

        /// <summary>
        /// Enter is marked handled and replaced by a Tab keystroke, so it moves focus to the next
        /// control; the handlers below repeat this for each header field, the date and the position
        /// boxes.
        /// </summary>
        private void txt_kopf0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Ctrl+Enter sends Shift+Tab to move focus back. Modifiers must be exactly Control, so
        /// Ctrl+Shift+Enter does nothing here, and the same pair repeats for each field below.
        /// </summary>
        private void txt_kopf0_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf7_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_kopf8_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_kopf8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// The date picker gets the same Enter-as-Tab navigation as the header fields.
        /// </summary>
        private void dateTimePicker_proddate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void dateTimePicker_proddate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_datum_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_datum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// The position range boxes use the same navigation, and the TextChanged handlers at the
        /// end also force their text to a whole number.
        /// </summary>
        private void txt_abPosition_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_abPosition_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_bisPosition_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_bisPosition_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_seitennr_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_seitennr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// The discount boxes follow the same Enter and Ctrl+Enter navigation.
        /// </summary>
        private void txt_mrabatt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_mrabatt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_rabatt1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_rabatt1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        private void txt_rabatt2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_rabatt2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Marks every key press as handled, so no typed character reaches the order box and its
        /// text changes only from code.
        /// </summary>
        private void txt_Auftrag_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any text that is not a whole number, including an empty box, is replaced by 1, so typing
        /// 1a turns the box into 1. Setting Text raises TextChanged again, and because 1 parses,
        /// that second call changes nothing.
        /// </summary>
        private void txt_abPosition_TextChanged(object sender, EventArgs e)
        {
            int val;
            if (!int.TryParse(txt_abPosition.Text, out val)) txt_abPosition.Text = "1";
        }

        /// <summary>
        /// The end position follows the same rule: clearing the box or typing a letter puts 1 back.
        /// </summary>
        private void txt_bisPosition_TextChanged(object sender, EventArgs e)
        {
            int val;
            if (!int.TryParse(txt_bisPosition.Text, out val)) txt_bisPosition.Text = "1";
        }

        #endregion
    }
}
