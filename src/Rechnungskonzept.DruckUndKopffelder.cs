/*
 * Prints a text page by page with a fixed header and fills and localizes the header fields of the
 * print form. printDoc_PrintPage takes text off the front of tmpString for each page: it skips
 * pages before Startseite, draws the logo and the fixed header, and breaks early at each
 * "Seitenwechsel" marker. After the last page it resets the shared page counters. fuelleTextfelder
 * and fuelleAuftragTXT pre-fill fields from Auftrag and the database. The TextChanged handlers
 * write the print details back through Sql.updateDruckdetailsZuFirma, and they fire only while
 * aktiviereTextChangeEvents has attached them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Printing;

namespace MidaFen
{
    public partial class Rechnungskonzept : Form
    {
        /// <summary>
        /// Runs once per printed page and keeps its position in the fields tmpString, Seitennummer,
        /// Startseite and Anzahlseiten, so each call continues where the previous page stopped.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Drucker.SeiteEinrichten(e.Graphics);
            StringFormat format = new StringFormat();
            RectangleF rectDraw, rectMeasure;
            String s = "";
            String s2 = "";
            int i = 0;    
                             
            // Read again on every page, so the page limit in the HasMorePages test below always
            // follows the current printer settings.
            Anzahlseiten = printDialog.PrinterSettings.MaximumPage;

            // The drawing area starts at (25, 50) and is 130 units wider and 90 higher than the
            // margin bounds, so it reaches past the printer margins.
            rectDraw = new RectangleF(25, 50, e.MarginBounds.Width + 130, e.MarginBounds.Height + 90);

            rectMeasure = RectangleF.Inflate(rectDraw, 0, 0);
            int charactersOnPage = 0;
            int linesPerPage = 0;

            // Trims the measuring height to a whole number of 8-point lines so no half line is
            // counted as fitting. For example, a height of 1000 with a line height of 12.5 gives
            // 80 lines and a height of 1000, while a line height of 13 gives 76 lines and a height
            // of 988.
            int zeilenzahl = (int) System.Math.Floor(rectMeasure.Height/(new Font(Hf.ff_mkv2, 8).GetHeight(e.Graphics)));
            rectMeasure.Height = zeilenzahl*new Font(Hf.ff_mkv2, 8).GetHeight(e.Graphics);
            format.Trimming = StringTrimming.Word;           

            //Seite muss erst gemessen werden, wenn noch nicht die Startseite erreicht ist!!!
            while (Seitennummer < Startseite && tmpString.Length + tmpLeer .Length > 0)
            {
                // Find out number of chars that can be printed on the page
                e.Graphics.MeasureString(tmpLeer + tmpString, new Font(Hf.ff_mkv2, 8), rectMeasure.Size, format, out charactersOnPage, out linesPerPage);
                // The remainder is taken from tmpLeer plus tmpString, the same string that was
                // measured, so the skipped page length matches what would have been printed.
                tmpString = (tmpLeer + tmpString).Substring(charactersOnPage);
                Seitennummer++;                
            }

            // Reached when the skipped pages have used up all the text, so nothing is left for the
            // requested start page.
            if (tmpString.Length == 0)
            {
                // Cancelling here stops the print job instead of emitting an empty page.
                e.Cancel = true;   
            }
            else                         
            {
                Point pnt = new Point(650, 40);
                e.Graphics.DrawImage(Logo, pnt);

                // The header texts are built again for every page before they are drawn.
                erzeugeDruckKopf();
                
                //Drucke festen Kopf
                e.Graphics.DrawString(tmpNormtext, new Font(Hf.ff_monob, 13, FontStyle.Bold), Brushes.Black, rectMeasure, format);
                // All three header strings are drawn into the same rectangle as the body text,
                // starting at its top-left corner.
                e.Graphics.DrawString(tmpKopf, new Font(Hf.ff_mono, 11, FontStyle.Regular), Brushes.Black, rectMeasure, format);
                e.Graphics.DrawString(tmpBeschriftung, new Font(Hf.ff_mono, 8, FontStyle.Regular), Brushes.Black, rectMeasure, format);

                //wenn der String Seitenwechsel enthält, so setze ihn auf Blattende                
                s = tmpString;
                if (s.Contains("Seitenwechsel"))
                {
                    // Only the first marker is handled on this page; later markers stay in the
                    // remainder for later pages.
                    i = s.IndexOf("Seitenwechsel");
                    s2 = s.Substring(0,i);
                    e.Graphics.DrawString(tmpLeer + s2, new Font(Hf.ff_mkv2, 8), Brushes.Black, rectMeasure, format);
                    // Measuring the same string that was just drawn shows whether all text before
                    // the marker fit on this page.
                    e.Graphics.MeasureString(tmpLeer + s2, new Font(Hf.ff_mkv2, 8), rectMeasure.Size, format, out charactersOnPage, out linesPerPage);
                    // If not, the remainder still contains the marker, so the next page will find
                    // it again and break there.
                    if (charactersOnPage < (tmpLeer + s2).Length)
                    {
                        // Text before the marker that does not fit moves on to the next page.
                        tmpString = (tmpLeer + tmpString).Substring(charactersOnPage);
                    }
                    else
                    {
                        // When all text before the marker fit, the marker is dropped. For example,
                        // with the marker at index 40 the next page starts at index 53.
                        tmpString = tmpString.Substring(i+13); // 13 Zeichen für "Seitenwechsel"
                    }
                }
                else
                {                    
                    e.Graphics.DrawString(tmpLeer + tmpString, new Font(Hf.ff_mkv2, 8), Brushes.Black, rectMeasure, format);
                    // Find out number of chars that can be printed on the page
                    e.Graphics.MeasureString(tmpLeer + tmpString, new Font(Hf.ff_mkv2, 8), rectMeasure.Size, format, out charactersOnPage, out linesPerPage);
                    // Without a marker, the page simply holds as many characters as the
                    // measurement allows.
                    tmpString = (tmpLeer + tmpString).Substring(charactersOnPage);                    
                }                


                //variablen für die nächste Seite zurücksetzen
                format = new StringFormat();

                Seitennummer++;
                // Printing continues only while text remains and the page count stays below
                // Startseite plus Anzahlseiten. For example, with Startseite 3 and Anzahlseiten 2,
                // pages 3 and 4 are printed.
                e.HasMorePages = tmpString.Length > 0 && Seitennummer < (Startseite + Anzahlseiten);
                
                if (!e.HasMorePages)
                {
                    // Restores the full text and the counters, so a later print or preview starts
                    // again from page 1.
                    tmpString = tmpLeer + txt_Ausgabe.Text;
                    Startseite = 1;
                    Anzahlseiten = printDialog.PrinterSettings.MaximumPage;
                    Seitennummer = 1;
                }
            }            
        }

        /// <summary>
        /// Sets the control captions for Hf.Sprache. Any value other than "Deutsch" or "English"
        /// leaves the captions unchanged, and only the English branch sets the window title.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                lbl_Auftrag.Text = "Auftrag:";
                lbl_Firma.Text = "Firma:";
                lbl_BestNr.Text = "Best.Nr.:";                
                lbl_Projekt.Text = "Projekt:";
                lbl_Bauteil.Text = "Bauteil:";
                lbl_Plan.Text = "Plan:";
                lbl_Bearbeiter.Text = "Bearbeiter:";
                lbl_Liefernummer.Text = "Liefernr.:";
                lbl_Datum.Text = "Datum:";
                lbl_abPosition.Text = "ab Position:";
                lbl_bisPosition.Text = "bis Position:";
                lbl_seitennr.Text = "Seitennr. ab:";
                lbl_drucker.Text = "Aktueller Drucker";
                lbl_lohnGesamt.Text = "Lohn Gesamt:";
                lbl_SonstigesGesamt.Text = "Sonstiges Gesamt:";
                
                check_SpiroInklFormteile.Text = "Spiro-Rohre inkl. Formteile [Lfm]";
                button_berechnen.Text = "Berechnen";
                button_drucken.Text = "Drucken";
                button_vorschau.Text = "Vorschau";
                button_druckerwaehlen.Text = "Drucker wählen";
                button_CalveVikRechnung.Text = "ins CalveVik übertragen";
                button_aggregieren.Text = "Positionen zusammenfassen";
                button_loescheAggregation.Text = "Zusammenfassung löschen";
                tabPage1.Text = "klassisch";
                tabPage2.Text = "IT-gestützt";
            }

            if (Hf.Sprache == "English")
            {
                this.Text = "Print Calculation List";
                lbl_Auftrag.Text = "Job:";
                lbl_Firma.Text = "Company:";
                lbl_BestNr.Text = "Order.Nbr.:";
                lbl_Projekt.Text = "Project:";
                lbl_Bauteil.Text = "Component:";
                lbl_Plan.Text = "Plan:";
                lbl_Bearbeiter.Text = "Adaptationer:";
                lbl_Liefernummer.Text = "Delivery nbr.:";
                lbl_Datum.Text = "Date:";
                lbl_abPosition.Text = "From Position:";
                lbl_bisPosition.Text = "Till Position:";
                lbl_seitennr.Text = "Page.Nbr:";
                lbl_drucker.Text = "Actual Printer";
                lbl_lohnGesamt.Text = "Salary sum:";
                lbl_SonstigesGesamt.Text = "Other sum:";
                check_SpiroInklFormteile.Text = "Spiro incl. Mouldings";
                button_berechnen.Text = "Calculate";
                button_drucken.Text = "Print";
                button_vorschau.Text = "Preview";
                button_druckerwaehlen.Text = "Choose Printer";
                button_CalveVikRechnung.Text = "Transfer into CalveVik";
                button_aggregieren.Text = "Aggregate Positions";
                button_loescheAggregation.Text = "Delete Aggregations";
                tabPage1.Text = "Classic";
                tabPage2.Text = "IT-Supported";
            }
        
        }

        /// <summary>
        /// Loads the stored print details for the order and fills the date, the default start page
        /// and a short code in txt_kopf9. The code is built from the sheet standard, the tightness
        /// class and the sealant.
        /// </summary>
        public void fuelleTextfelder()
        {
            string s = "";

            //Einzutragende Werte aus Firmenbeschriftung sollen als Vorlagedaten zum Überschreiben in den Textfeldern eingetragen werden wenn sie vorhanden sind

            Sql.selectDruckdetailsZuFirma(this.Auftrag);

            txt_datum.Text = DateTime.Now.ToShortDateString();
            // The start page is only defaulted when empty, so a page number that was already
            // entered is kept.
            if (txt_seitennr.Text == "") txt_seitennr.Text = "1";

            // An unlisted standard leaves s empty, so the code then starts directly with the class
            // letter.
            switch (this.Auftrag.BlechnormEckig)
            {
                case "Niederdruck AGL": s = "ND/"; break;
                case "Hochdruck 1 AGL": s = "HD1/"; break;
                case "Hochdruck 2 AGL": s = "HD2/"; break;
                case "Entrauchung ERL": s = "ERL"; break;
                case "Brandrauch BRV":  s = "BRV"; break;
            }
            // Appends the last character of the tightness class, so the class must not be empty.
            // For example, a class ending in "C" with "Niederdruck AGL" gives "ND/C".
            if (this.Auftrag.Dichtheitsklasse != "BRV" && this.Auftrag.Dichtheitsklasse != "ERL")  s = s + this.Auftrag.Dichtheitsklasse.Substring(this.Auftrag.Dichtheitsklasse.Length - 1, 1);

            // Appends a dash and the first two sealant letters in upper case, so the sealant needs
            // at least two characters. For example, "silikon" turns "ND/C" into "ND/C-SI".
            if (this.Auftrag.Dichtmittel != "" && this.Auftrag.Dichtmittel != "keine")  s = s + "-" + this.Auftrag.Dichtmittel.Substring(0, 2).ToUpper();

            txt_kopf9.Text = s;
        }

        /// <summary>
        /// Fills the order caption as "Ihrtext | Auftragsnummer" and sets the position range to the
        /// lowest and highest position stored for the order ID.
        /// </summary>
        public void fuelleAuftragTXT()
        {
            txt_Auftrag.Text = this.Auftrag.Ihrtext + " | " + this.Auftrag.Auftragsnummer;
            txt_abPosition.Text = Sql.getMinPos(this.Auftrag.ID).ToString();
            txt_bisPosition.Text = Sql.getMaxPos(this.Auftrag.ID).ToString();
        }

        /// <summary>
        /// Detaches the handlers that write to the database, so text set in code while they are
        /// detached causes no update. The date picker handler is not in this list.
        /// </summary>
        public void deaktiviereTextChangeEvents()
        {
            txt_kopf0.TextChanged -= new System.EventHandler(this.txt_kopf0_TextChanged);
            txt_kopf1.TextChanged -= new System.EventHandler(this.txt_kopf1_TextChanged);
            txt_kopf2.TextChanged -= new System.EventHandler(this.txt_kopf2_TextChanged);
            txt_kopf3.TextChanged -= new System.EventHandler(this.txt_kopf3_TextChanged);
            txt_kopf4.TextChanged -= new System.EventHandler(this.txt_kopf4_TextChanged);
            txt_kopf5.TextChanged -= new System.EventHandler(this.txt_kopf5_TextChanged);
            txt_kopf6.TextChanged -= new System.EventHandler(this.txt_kopf6_TextChanged);
            txt_kopf7.TextChanged -= new System.EventHandler(this.txt_kopf7_TextChanged);
            txt_kopf8.TextChanged -= new System.EventHandler(this.txt_kopf8_TextChanged);            
            txt_datum.TextChanged -= new System.EventHandler(this.txt_datum_TextChanged);
            txt_seitennr.TextChanged -= new System.EventHandler(this.txt_seitennr_TextChanged);
        }

        /// <summary>
        /// Each call adds the handlers again, so calling it twice without detaching makes every
        /// edit write twice.
        /// </summary>
        public void aktiviereTextChangeEvents()
        {
            txt_kopf0.TextChanged += new System.EventHandler(this.txt_kopf0_TextChanged);
            txt_kopf1.TextChanged += new System.EventHandler(this.txt_kopf1_TextChanged);
            txt_kopf2.TextChanged += new System.EventHandler(this.txt_kopf2_TextChanged);
            txt_kopf3.TextChanged += new System.EventHandler(this.txt_kopf3_TextChanged);
            txt_kopf4.TextChanged += new System.EventHandler(this.txt_kopf4_TextChanged);
            txt_kopf5.TextChanged += new System.EventHandler(this.txt_kopf5_TextChanged);
            txt_kopf6.TextChanged += new System.EventHandler(this.txt_kopf6_TextChanged);
            txt_kopf7.TextChanged += new System.EventHandler(this.txt_kopf7_TextChanged);
            txt_kopf8.TextChanged += new System.EventHandler(this.txt_kopf8_TextChanged);            
            txt_datum.TextChanged += new System.EventHandler(this.txt_datum_TextChanged);
            txt_seitennr.TextChanged += new System.EventHandler(this.txt_seitennr_TextChanged);
        }
        
        /// <summary>
        /// Each header field handler saves the whole print detail set of the order, not just the
        /// changed field, so every keystroke causes a database update.
        /// </summary>
        private void txt_kopf0_TextChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        private void txt_kopf1_TextChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        private void txt_kopf2_TextChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        private void txt_kopf3_TextChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        private void txt_kopf4_TextChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        private void txt_kopf5_TextChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        private void txt_kopf6_TextChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        private void txt_kopf7_TextChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        private void txt_kopf8_TextChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        private void dateTimePicker_proddate_ValueChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        private void txt_datum_TextChanged(object sender, EventArgs e)
        {
            Sql.updateDruckdetailsZuFirma(this.Auftrag);
        }

        /// <summary>
        /// Text that is not an integer is replaced with "1". While the handler is attached, that
        /// assignment raises this event again and the value then parses.
        /// </summary>
        private void txt_seitennr_TextChanged(object sender, EventArgs e)
        {
            int seitennr;
            if (!Int32.TryParse(txt_seitennr.Text, out seitennr))
            {
                txt_seitennr.Focus();
                txt_seitennr.SelectAll();
                txt_seitennr.Text = "1";
            }
            else
            {
                // Saves only when Hf.DatenbankTyp is "SQL"; for other database types the page
                // number is not written back here.
                if(Hf.DatenbankTyp == "SQL") Sql.updateDruckdetailsZuFirma(this.Auftrag);
            }
        }
    }
}
