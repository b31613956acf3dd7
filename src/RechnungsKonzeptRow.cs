/*
 * One row of the invoice concept as a WinForms user control: it shows an article with quantity and
 * unit, a wage line (L) and an other-costs line (S), each with a unit price, up to three
 * percentage rebates and a total, and, except for offers, a cost centre per line. Edits flow from
 * the rebate boxes and from leaving the unit-price boxes into the total boxes, whose TextChanged
 * handlers save the row through the RechnungsKonzeptRow_DB helper and make the container recompute
 * its sum. Several handlers also write a project-wide basis entry, temporarily swapping article
 * number, description and text for normalized values for duct articles and restoring them
 * afterwards. The container Rech must be handed to the constructor, because connection strings are
 * copied from it and every save reads order data through Rech.Auftrag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace MidaFen
{
    /// <summary>
    /// konkrete Klasse zur Speicherung von produktbezogenen Informationen
    /// </summary>
    public class RechnungsKonzeptRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// enthält das Container Objekt
        /// </summary>
        public Rechnungskonzept rech;

        /// <summary>
        /// enhält das SQL Objekt zur Abarbeitung von SQL Abfragen
        /// </summary>
        public RechnungsKonzeptRow_DB sql;

        /// <summary>
        /// Backing field for Posnr, filled from outside; inside this class it is only stored and
        /// returned through the property.
        /// </summary>
        private int posnr;
        /// <summary>
        /// speichert die Positionsnummer (wird extern gefüllt) 
        /// </summary>
        public int Posnr
        {
            get { return posnr; }
            set { posnr = value; }
        }

        /// <summary>
        /// Backing field for Posnrsub, filled from outside like posnr; no calculation in this class
        /// reads it.
        /// </summary>
        private int posnrsub;
        /// <summary>
        /// speichert die Positionsunternummer (wird extern gefüllt) 
        /// </summary>
        public int Posnrsub
        {
            get { return posnrsub; }
            set { posnrsub = value; }
        }

        /// <summary>
        /// liefert das Container Objekt
        /// </summary>
        public Rechnungskonzept Rech
        {
            // Reads and writes the same public field rech; the constructor assigns it through this
            // setter before anything else uses Rech.
            get { return rech; }
            set { rech = value; }
        }
        /// <summary>
        /// liefert das SQL Objekt
        /// </summary>
        public RechnungsKonzeptRow_DB Sql
        {
            // Sql is created in the constructor with this row as argument, and every update,
            // insert and basis call of the class goes through this object.
            get { return sql; }
            set { sql = value; }
        }

        /// <summary>
        /// Static caption "L-" in front of the wage line.
        /// </summary>
        private System.Windows.Forms.Label lbl_L;
        /// <summary>
        /// Static caption "S-" in front of the other-costs line.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Textbox Lohn Rabatt Info 
        /// </summary>
        public System.Windows.Forms.TextBox txt_basislohn;
        /// <summary>
        /// Textbox Sonstiges Rabatt Info
        /// </summary>
        public System.Windows.Forms.TextBox txt_basissonstiges;
        /// <summary>
        /// Texbtox Bezeichnung des Projektes (Heiztechnik/Sanitär Subprojekt)
        /// </summary>
        public System.Windows.Forms.Label lbl_text;

        /// <summary>
        /// Textbox Lohnpreis
        /// </summary>
        public System.Windows.Forms.TextBox txt_lohn1;
        /// <summary>
        /// Textbox Gesamtpreis Lohnkosten
        /// </summary>
        public System.Windows.Forms.TextBox txt_lohn2;
        /// <summary>
        /// Textbox Gesamtpreis Sonstigekosten
        /// </summary>
        public System.Windows.Forms.TextBox txt_sonstiges2;
        /// <summary>
        /// Textbox Einheitspreis Sonstigekosten
        /// </summary>
        public System.Windows.Forms.TextBox txt_sonstiges1;
        /// <summary>
        /// Textbox Preis-Katalog Leistungsverzeichnisnummer (Artikel ID)
        /// </summary>
        public System.Windows.Forms.TextBox txt_LVz;
        /// <summary>
        /// Static caption "LVz" to the left of txt_LVz.
        /// </summary>
        private System.Windows.Forms.Label lbl_LVzNummer;
        /// <summary>
        /// Checkbox, ob der Eintrag gedruckt werden soll (enabled)
        /// </summary>
        public System.Windows.Forms.CheckBox checkRow;
        /// <summary>
        /// Textbox zur Speicherung der Artikelnummer des tatsächlichen Artikels 
        /// </summary>
        public System.Windows.Forms.TextBox txt_artikelNr;
        /// <summary>
        /// Textbox zur Speicherung der Artikelbezeichnung des tatsächlichen Artikels 
        /// </summary>
        public System.Windows.Forms.TextBox txt_artikelbezeichnung;
        /// <summary>
        /// Textbox zur Speicherung der Artikelmenge 
        /// </summary>
        public System.Windows.Forms.TextBox txt_Menge;
        /// <summary>
        /// Textbox zur Speicherung der Artikeleinheit 
        /// </summary>
        public System.Windows.Forms.TextBox txt_Einheit;
        /// <summary>
        /// Comboox zur Speicherung der ARtikelgruppe (für Berechnungen benötigt)
        /// </summary>
        public System.Windows.Forms.ComboBox combo_prod;
        /// <summary>
        /// "%" caption after the second other-costs rebate box txt_rs2.
        /// </summary>
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// "%" caption after the second wage rebate box txt_rl2.
        /// </summary>
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Textbox für Subprojekt Sanitär, Rabatt Sonstiges 2
        /// </summary>
        public System.Windows.Forms.TextBox txt_rs2;
        /// <summary>
        /// Textbox für Subprojekt Sanitär, Rabatt Lohn 2
        /// </summary>
        public System.Windows.Forms.TextBox txt_rl2;
        /// <summary>
        /// Textbox für Subprojekt Sanitär, Rabatt Sonstiges 1
        /// </summary>
        public System.Windows.Forms.TextBox txt_rs1;
        /// <summary>
        /// Textbox für Subprojekt Sanitär, Rabatt Materialsonstiges
        /// </summary>
        public System.Windows.Forms.TextBox txt_mrsonst;
        /// <summary>
        /// Textbox für Subprojekt Sanitär, Rabatt Lohn 1
        /// </summary>
        public System.Windows.Forms.TextBox txt_rl1;
        /// <summary>
        /// Textbox für Subprojekt Sanitär, Rabatt Materiallohn
        /// </summary>
        public System.Windows.Forms.TextBox txt_mrlohn;
        /// <summary>
        /// "€" caption after the wage unit price txt_lohn1.
        /// </summary>
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// "€" caption after the other-costs unit price txt_sonstiges1.
        /// </summary>
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// "€" caption after the other-costs total txt_sonstiges2.
        /// </summary>
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// "€" caption after the wage total txt_lohn2.
        /// </summary>
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Textbox Zusatzinfo auf eine Rechnungszeile
        /// </summary>
        public System.Windows.Forms.TextBox txt_Zusatzinfo;
        /// <summary>
        /// Combobox für die Kostenstelle/SAP Nummer des Lohns
        /// </summary>
        public System.Windows.Forms.ComboBox combo_Lohn_Kost;
        /// <summary>
        /// ComboBox für die Kostenstelle/SAP Nummer des Sonstigen
        /// </summary>
        public System.Windows.Forms.ComboBox combo_Sonst_Kost;

        /// <summary>
        /// Designer container for components; InitializeComponent as shown never assigns it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="rech">Rechnungskonzept für dieses Objekt</param>
        public RechnungsKonzeptRow(Rechnungskonzept rech)
        {
            // The controls must exist first, because the following steps set checkRow, the
            // cost-centre combos and hand this row to the SQL helper.
            InitializeComponent();
            // Assigned before anything else, since the connection-string copies and the Auftrag
            // check below all read through Rech; a null container fails on the next reads with a
            // NullReferenceException.
            Rech = rech;
            // The mark that "Positionen zusammenfassen" and "Zusammenfassung aufheben" read.
            checkRow.Visible = true;

            // One SQL helper per row, constructed with this row; a new row therefore starts with
            // its own connection objects that still need their connection strings.
            Sql = new RechnungsKonzeptRow_DB(this);
            // The MK connection string is copied from the container's SQL object and the CalveVik
            // one from the SQL object of Rech.Hf, so Rech.Sql and Rech.Hf must already be set up
            // when a row is created.
            Sql.oleDbConnection_RechnungskonzeptRow_MK.ConnectionString = Rech.Sql.oleDbConnection_Rechnungskonzept_MK.ConnectionString;
            Sql.oleDbConnection_RechnungskonzeptRow_CalveVik.ConnectionString = Rech.Hf.Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString;

            // The cost-centre combos start hidden in the designer; they are shown for every order
            // type except exactly "Angebot", compared ordinally and case-sensitively.
            if (Rech.Auftrag.Typ != "Angebot")
            {
                combo_Lohn_Kost.Visible = true;
                combo_Sonst_Kost.Visible = true;
            }
        }

        /// <summary>
        /// Turns Enter into Tab so the user moves on to the next field in tab order; every other
        /// key is typed normally.
        /// </summary>
        private void txt_lohn1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // (char)13 is the carriage return that Enter produces in a KeyPress event.
                if (e.KeyChar == (char)13)
                {
                    // Marking the key handled keeps the Enter character out of the text box before
                    // the Tab is sent.
                    e.Handled = true;
                    // The Tab moves focus away from txt_lohn1, so its Leave handler runs and
                    // recomputes the wage total.
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                // If SendKeys throws, only an information box is shown; the Enter key is already
                // marked handled, so it has no further effect.
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n", "Meldung",
                               System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Every key is swallowed, so the wage total cannot be typed into; it gets its value from
        /// code such as txt_lohn1_Leave.
        /// </summary>
        private void txt_lohn2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same Enter-to-Tab handling as the unit-price boxes; txt_basislohn is hidden and not a
        /// tab stop in the designer.
        /// </summary>
        private void txt_basislohn_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n", "Meldung",
                               System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Enter moves focus away from txt_sonstiges1, which runs txt_sonstiges1_Leave and thereby
        /// computes the other-costs total.
        /// </summary>
        private void txt_sonstiges1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n", "Meldung",
                               System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Every key is swallowed, so the other-costs total is only set from code, for example by
        /// txt_sonstiges1_Leave.
        /// </summary>
        private void txt_sonstiges2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same Enter-to-Tab handling for the hidden other-costs rebate text box.
        /// </summary>
        private void txt_basissonstiges_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n", "Meldung",
                               System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// wird bei Änderung des Lohnpreises ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_lohn1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// wird bei Änderung der Lohnpreis-Endsumme ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_lohn2_TextChanged(object sender, EventArgs e)
        {
            decimal res;
            // A text that is not a decimal in the current culture is cleared; clearing raises
            // TextChanged again, and in that nested call the text is already empty, so no further
            // event fires, but the nested call also saves and resums before this call continues.
            if (!decimal.TryParse(txt_lohn2.Text, out res) || txt_lohn2.Text == "")
                txt_lohn2.Text = "";

            // The row record is identified by order ID plus article number, description, text and
            // unit; an existing record is updated, otherwise a new one is inserted.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }

            // The container recomputes its sums after every save, so its totals follow each change
            // of this wage total.
            Rech.calulateSum();

        }

        /// <summary>
        /// wird bei Änderung der Sonstigepreises ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_sonstiges1_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// wird bei Änderung der Sonstigepreis-Endsumme ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_sonstiges2_TextChanged(object sender, EventArgs e)
        {
            decimal res;
            // Same validation as for the wage total: non-decimal text becomes empty, with one
            // nested TextChanged call when the text actually changes.
            if (!decimal.TryParse(txt_sonstiges2.Text, out res) || txt_sonstiges2.Text == "")
                txt_sonstiges2.Text = "";

            // The totals are not among the five lookup values, so changing this total updates the
            // same record as long as article and unit stay the same.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }

            // Resumming after the save keeps the container totals in step with the other-costs
            // total.
            Rech.calulateSum();
        }
        /// <summary>
        /// wird bei Änderung der Basis-Lohninformation ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_basislohn_TextChanged(object sender, EventArgs e)
        {

            decimal res;
            res = 0;

            // The per-order row is saved first; the basis entry further down is keyed by project
            // and company instead of the order ID.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }

            // blech, druck and dicht become three right-aligned five-character fields that
            // together form the generated text for duct articles.
            string blech = "";
            string druck = "";
            string dicht = "";
            string artNr = "";
            string artBezeichnung = "";
            string artText = "";


            // These keep the visible article number, description and text so the controls can be
            // put back after the basis save.
            string ops_artNrok = "";
            string ops_artBezeichnungok = "";
            string ops_artTextok = "";

            // A description starting with "Luftleitungen" maps to article "100", one starting with
            // "Formstücke" to "101"; StartsWith here is case-sensitive, and every other
            // description keeps its own number and text.
            if (txt_artikelbezeichnung.Text.StartsWith("Luftleitungen"))
            {
                artNr = "100";
                artBezeichnung = "LV gerade Luftleitungen";
            }
            if (txt_artikelbezeichnung.Text.StartsWith("Formstücke"))
            {
                artNr = "101";
                artBezeichnung = "LV Formstücke";
            }


            // Only the two mapped duct articles get a generated text; for all others the three
            // fields stay empty.
            if (artNr != "")
            {
                // Each thickness found in the description overwrites blech, so if several match,
                // the last check wins.
                if (txt_artikelbezeichnung.Text.Contains("0,70 mm")) blech = "7".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("0,90 mm")) blech = "9".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,10 mm")) blech = "11".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,25 mm")) blech = "12".PadLeft(5, ' ');

                // Pressure and leakage fields are taken from the order by exact string comparison;
                // an order value not listed leaves that field empty.
                if (Rech.Auftrag.BlechnormEckig == "Niederdruck AGL") druck = "630".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 1 AGL") druck = "1600".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 2 AGL") druck = "2500".PadLeft(5, ' ');

                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse A") dicht = "1".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse B") dicht = "2".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse C") dicht = "3".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse D") dicht = "4".PadLeft(5, ' ');

                // Example: "0,90 mm", "Hochdruck 1 AGL" and "Dichtheitsklasse B" give "    9" + "
                // 1600" + "    2", which trims to "9 1600    2"; a missing middle field leaves a
                // wider gap instead.
                artText = (blech + druck + dicht).Trim();

            }

            // Fallbacks: unmapped articles, and mapped ones whose three fields are all empty, use
            // their current values, trimmed.
            if (artText == "")
                artText = lbl_text.Text.Trim();
            if (artNr == "")
                artNr = txt_artikelNr.Text.Trim();
            if (artBezeichnung == "")
                artBezeichnung = txt_artikelbezeichnung.Text.Trim();

            // Taken before the controls are overwritten, so the restore below brings back the
            // untrimmed original texts.
            ops_artNrok = txt_artikelNr.Text;
            ops_artBezeichnungok = txt_artikelbezeichnung.Text;
            ops_artTextok = lbl_text.Text;

            // From here until the restore the controls carry the normalized values, so the basis
            // calls below, which get this row, run while they are in place.
            txt_artikelNr.Text = artNr;
            lbl_text.Text = artText;
            txt_artikelbezeichnung.Text = artBezeichnung;


            // Lookup keys are project, company and the trimmed article number, description, text
            // and unit; an existing basis entry is updated, otherwise one is inserted.
            if (Sql.existiertBasisEintrag(Rech.Auftrag.IDProjekt, Rech.Auftrag.IDFirma, txt_artikelNr.Text.Trim(), txt_artikelbezeichnung.Text.Trim(), lbl_text.Text.Trim(), txt_Einheit.Text.Trim()))
            {
                Sql.updateBasisEintrag(this);
            }
            else
            {
                Sql.insertBasisEintrag(this);
            }

            // Putting the saved texts back leaves the display unchanged; if a basis call throws,
            // this restore is skipped and the normalized values stay visible.
            txt_artikelNr.Text = ops_artNrok;
            txt_artikelbezeichnung.Text = ops_artBezeichnungok;
            lbl_text.Text = ops_artTextok;
        }
        /// <summary>
        /// wird bei Änderung der Sonstigepreis-Basisinformation ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_basissonstiges_TextChanged(object sender, EventArgs e)
        {

            decimal res;
            res = 0;

            // Same sequence as for the wage basis text: row save, normalization of duct articles,
            // basis save and restore.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }

            string blech = "";
            string druck = "";
            string dicht = "";
            string artNr = "";
            string artBezeichnung = "";
            string artText = "";

            string ops_artNrok = "";
            string ops_artBezeichnungok = "";
            string ops_artTextok = "";

            // Mapping of descriptions to "100" and "101" is identical to the wage variant, so both
            // write the same basis key for the same article.
            if (txt_artikelbezeichnung.Text.StartsWith("Luftleitungen"))
            {
                artNr = "100";
                artBezeichnung = "LV gerade Luftleitungen";
            }
            if (txt_artikelbezeichnung.Text.StartsWith("Formstücke"))
            {
                artNr = "101";
                artBezeichnung = "LV Formstücke";
            }


            if (artNr != "")
            {
                if (txt_artikelbezeichnung.Text.Contains("0,70 mm")) blech = "7".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("0,90 mm")) blech = "9".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,10 mm")) blech = "11".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,25 mm")) blech = "12".PadLeft(5, ' ');

                if (Rech.Auftrag.BlechnormEckig == "Niederdruck AGL") druck = "630".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 1 AGL") druck = "1600".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 2 AGL") druck = "2500".PadLeft(5, ' ');

                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse A") dicht = "1".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse B") dicht = "2".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse C") dicht = "3".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse D") dicht = "4".PadLeft(5, ' ');

                // Example: "1,25 mm", "Niederdruck AGL" and an unlisted leakage class give "   12"
                // + "  630" + "", which trims to "12  630".
                artText = (blech + druck + dicht).Trim();

            }

            if (artText == "")
                artText = lbl_text.Text.Trim();
            if (artNr == "")
                artNr = txt_artikelNr.Text.Trim();
            if (artBezeichnung == "")
                artBezeichnung = txt_artikelbezeichnung.Text.Trim();

            ops_artNrok = txt_artikelNr.Text;
            ops_artBezeichnungok = txt_artikelbezeichnung.Text;
            ops_artTextok = lbl_text.Text;

            // Until the restore, txt_artikelNr shows "100" or "101" for duct articles and the
            // original number for everything else.
            txt_artikelNr.Text = artNr;
            lbl_text.Text = artText;
            txt_artikelbezeichnung.Text = artBezeichnung;

            if (Sql.existiertBasisEintrag(Rech.Auftrag.IDProjekt, Rech.Auftrag.IDFirma, txt_artikelNr.Text.Trim(), txt_artikelbezeichnung.Text.Trim(), lbl_text.Text.Trim(), txt_Einheit.Text.Trim()))
            {
                Sql.updateBasisEintrag(this);
            }
            else
            {
                Sql.insertBasisEintrag(this);
            }

            // The restore runs after the basis save in either branch, so update and insert both
            // see the normalized values.
            txt_artikelNr.Text = ops_artNrok;
            txt_artikelbezeichnung.Text = ops_artBezeichnungok;
            lbl_text.Text = ops_artTextok;
        }
        /// <summary>
        /// wird bei Änderung der Preiskatalognummer ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_LVz_TextChanged(object sender, EventArgs e)
        {
            // Saves the row for the current catalogue number first, then writes the normalized
            // basis entry in the same way as the basis text handlers.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }

            string blech = "";
            string druck = "";
            string dicht = "";
            string artNr = "";
            string artBezeichnung = "";
            string artText = "";


            string ops_artNrok = "";
            string ops_artBezeichnungok = "";
            string ops_artTextok = "";

            // Same description-to-article mapping as in the other handlers, checked against the
            // unmodified description.
            if (txt_artikelbezeichnung.Text.StartsWith("Luftleitungen"))
            {
                artNr = "100";
                artBezeichnung = "LV gerade Luftleitungen";
            }
            if (txt_artikelbezeichnung.Text.StartsWith("Formstücke"))
            {
                artNr = "101";
                artBezeichnung = "LV Formstücke";
            }

            if (artNr != "")
            {
                if (txt_artikelbezeichnung.Text.Contains("0,70 mm")) blech = "7".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("0,90 mm")) blech = "9".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,10 mm")) blech = "11".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,25 mm")) blech = "12".PadLeft(5, ' ');

                if (Rech.Auftrag.BlechnormEckig == "Niederdruck AGL") druck = "630".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 1 AGL") druck = "1600".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 2 AGL") druck = "2500".PadLeft(5, ' ');

                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse A") dicht = "1".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse B") dicht = "2".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse C") dicht = "3".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse D") dicht = "4".PadLeft(5, ' ');

                // Example with only a pressure match: "Hochdruck 2 AGL" alone gives " 2500", which
                // trims to "2500".
                artText = (blech + druck + dicht).Trim();

            }

            if (artText == "")
                artText = lbl_text.Text.Trim();
            if (artNr == "")
                artNr = txt_artikelNr.Text.Trim();
            if (artBezeichnung == "")
                artBezeichnung = txt_artikelbezeichnung.Text.Trim();

            ops_artNrok = txt_artikelNr.Text;
            ops_artBezeichnungok = txt_artikelbezeichnung.Text;
            ops_artTextok = lbl_text.Text;

            txt_artikelNr.Text = artNr;
            lbl_text.Text = artText;
            txt_artikelbezeichnung.Text = artBezeichnung;


            // Update or insert is decided by the same six lookup values as in the other basis
            // writes.
            if (Sql.existiertBasisEintrag(Rech.Auftrag.IDProjekt, Rech.Auftrag.IDFirma, txt_artikelNr.Text.Trim(), txt_artikelbezeichnung.Text.Trim(), lbl_text.Text.Trim(), txt_Einheit.Text.Trim()))
            {
                Sql.updateBasisEintrag(this);
            }
            else
            {
                Sql.insertBasisEintrag(this);
            }

            // Restore order mirrors the swap, so number, description and text return to their
            // values from before the swap.
            txt_artikelNr.Text = ops_artNrok;
            txt_artikelbezeichnung.Text = ops_artBezeichnungok;
            lbl_text.Text = ops_artTextok;
        }

        /// <summary>
        /// wird bei Änderung der Produktgruppe ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void combo_prod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the product group only upserts the row; this handler writes no basis entry
            // and does not resum the container.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }
        }

        private void txt_lohn1_Leave(object sender, EventArgs e)
        {
            decimal res;
            // Non-decimal input is cleared, so an empty unit price leads to an empty wage total
            // below.
            if (!decimal.TryParse(txt_lohn1.Text, out res) || txt_lohn1.Text == "")
                txt_lohn1.Text = "";

            if (txt_lohn1.Text != "")
            {
                // faktorMr, faktorMl and faktorMs hold the factors from txt_mrlohn, txt_rl1 and
                // txt_rl2 in that order.
                decimal faktorMr;
                decimal faktorMl;
                decimal faktorMs;
                faktorMr = 0;
                faktorMl = 0;
                faktorMs = 0;

                // Each rebate becomes a factor: empty or exactly "0" gives 1, otherwise (100 − p)
                // / 100, so 10 gives 0.9; a text that does not parse as decimal throws here.
                if (txt_mrlohn.Text.Trim() == "0" || txt_mrlohn.Text.Trim() == "") faktorMr = 1; else faktorMr = (100 - decimal.Parse(txt_mrlohn.Text.Trim())) / 100;
                if (txt_rl1.Text.Trim() == "0" || txt_rl1.Text.Trim() == "") faktorMl = 1; else faktorMl = (100 - decimal.Parse(txt_rl1.Text.Trim())) / 100;
                if (txt_rl2.Text.Trim() == "0" || txt_rl2.Text.Trim() == "") faktorMs = 1; else faktorMs = (100 - decimal.Parse(txt_rl2.Text.Trim())) / 100;
                // Example: quantity 2, price 50 and rebates 10, 5 and empty give 2 × 50 × 0.9 ×
                // 0.95 × 1 = 85.5, written with two decimals; txt_Menge must parse as decimal, and
                // the new text fires txt_lohn2_TextChanged, which saves and resums.
                txt_lohn2.Text = ((decimal.Parse(txt_Menge.Text) * decimal.Parse(txt_lohn1.Text) * faktorMr * faktorMl * faktorMs)).ToString("0.00");
            }
            else
                txt_lohn2.Text = "";

            // After the total, the basis entry is written with the same normalization, swap and
            // restore as in txt_basislohn_TextChanged.
            string blech = "";
            string druck = "";
            string dicht = "";
            string artNr = "";
            string artBezeichnung = "";
            string artText = "";


            string ops_artNrok = "";
            string ops_artBezeichnungok = "";
            string ops_artTextok = "";

            if (txt_artikelbezeichnung.Text.StartsWith("Luftleitungen"))
            {
                artNr = "100";
                artBezeichnung = "LV gerade Luftleitungen";
            }
            if (txt_artikelbezeichnung.Text.StartsWith("Formstücke"))
            {
                artNr = "101";
                artBezeichnung = "LV Formstücke";
            }
            // Generated text only for the two duct articles; the fields for thickness, pressure
            // and leakage are filled exactly as elsewhere.
            if (artNr != "")
            {
                if (txt_artikelbezeichnung.Text.Contains("0,70 mm")) blech = "7".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("0,90 mm")) blech = "9".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,10 mm")) blech = "11".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,25 mm")) blech = "12".PadLeft(5, ' ');

                if (Rech.Auftrag.BlechnormEckig == "Niederdruck AGL") druck = "630".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 1 AGL") druck = "1600".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 2 AGL") druck = "2500".PadLeft(5, ' ');

                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse A") dicht = "1".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse B") dicht = "2".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse C") dicht = "3".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse D") dicht = "4".PadLeft(5, ' ');

                artText = (blech + druck + dicht).Trim();
            }

            if (artText == "")
                artText = lbl_text.Text.Trim();
            if (artNr == "")
                artNr = txt_artikelNr.Text.Trim();
            if (artBezeichnung == "")
                artBezeichnung = txt_artikelbezeichnung.Text.Trim();

            ops_artNrok = txt_artikelNr.Text;
            ops_artBezeichnungok = txt_artikelbezeichnung.Text;
            ops_artTextok = lbl_text.Text;

            // The controls show the normalized values only during the basis save that follows.
            txt_artikelNr.Text = artNr;
            lbl_text.Text = artText;
            txt_artikelbezeichnung.Text = artBezeichnung;

            // Basis entry is upserted on every leave, also when the unit price was cleared.
            if (Sql.existiertBasisEintrag(Rech.Auftrag.IDProjekt, Rech.Auftrag.IDFirma, txt_artikelNr.Text.Trim(), txt_artikelbezeichnung.Text.Trim(), lbl_text.Text.Trim(), txt_Einheit.Text.Trim()))
            {
                Sql.updateBasisEintrag(this);
            }
            else
            {
                Sql.insertBasisEintrag(this);
            }

            // Restore happens before the price is reformatted, so the original article values are
            // back first.
            txt_artikelNr.Text = ops_artNrok;
            txt_artikelbezeichnung.Text = ops_artBezeichnungok;
            lbl_text.Text = ops_artTextok;


            // The price is reformatted to two decimals only after all saves; txt_lohn1 has no
            // TextChanged handler attached in InitializeComponent, so this reformat causes no
            // save.
            if (txt_lohn1.Text != "") txt_lohn1.Text = decimal.Parse(txt_lohn1.Text).ToString("0.00");
        }



        private void txt_sonstiges1_Leave(object sender, EventArgs e)
        {
            decimal res;
            // Non-decimal input is cleared, so the other-costs total becomes empty below.
            if (!decimal.TryParse(txt_sonstiges1.Text, out res) || txt_sonstiges1.Text == "")
                txt_sonstiges1.Text = "";

            if (txt_sonstiges1.Text != "")
            {
                decimal faktorMr;
                decimal faktorMl;
                decimal faktorMs;
                faktorMr = 0;
                faktorMl = 0;
                faktorMs = 0;

                // Rebates for other costs come from txt_mrsonst, txt_rs1 and txt_rs2; empty or "0"
                // means factor 1, anything else (100 − p) / 100.
                if (txt_mrsonst.Text.Trim() == "0" || txt_mrsonst.Text.Trim() == "") faktorMr = 1; else faktorMr = (100 - decimal.Parse(txt_mrsonst.Text.Trim())) / 100;
                if (txt_rs1.Text.Trim() == "0" || txt_rs1.Text.Trim() == "") faktorMl = 1; else faktorMl = (100 - decimal.Parse(txt_rs1.Text.Trim())) / 100;
                if (txt_rs2.Text.Trim() == "0" || txt_rs2.Text.Trim() == "") faktorMs = 1; else faktorMs = (100 - decimal.Parse(txt_rs2.Text.Trim())) / 100;

                // Example: quantity 3.5, price 20 and only a 20 rebate give 3.5 × 20 × 0.8 = 56,
                // written with two decimals; the assignment fires txt_sonstiges2_TextChanged,
                // which saves and resums.
                txt_sonstiges2.Text = ((decimal.Parse(txt_Menge.Text) * decimal.Parse(txt_sonstiges1.Text) * faktorMr * faktorMl * faktorMs)).ToString("0.00");


            }
            else
                txt_sonstiges2.Text = "";

            string blech = "";
            string druck = "";
            string dicht = "";
            string artNr = "";
            string artBezeichnung = "";
            string artText = "";

            string ops_artNrok = "";
            string ops_artBezeichnungok = "";
            string ops_artTextok = "";

            // Same duct mapping as for the wage line, so both lines write the same basis key for
            // an article.
            if (txt_artikelbezeichnung.Text.StartsWith("Luftleitungen"))
            {
                artNr = "100";
                artBezeichnung = "LV gerade Luftleitungen";
            }
            if (txt_artikelbezeichnung.Text.StartsWith("Formstücke"))
            {
                artNr = "101";
                artBezeichnung = "LV Formstücke";
            }
            if (artNr != "")
            {
                if (txt_artikelbezeichnung.Text.Contains("0,70 mm")) blech = "7".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("0,90 mm")) blech = "9".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,10 mm")) blech = "11".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,25 mm")) blech = "12".PadLeft(5, ' ');

                if (Rech.Auftrag.BlechnormEckig == "Niederdruck AGL") druck = "630".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 1 AGL") druck = "1600".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 2 AGL") druck = "2500".PadLeft(5, ' ');

                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse A") dicht = "1".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse B") dicht = "2".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse C") dicht = "3".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse D") dicht = "4".PadLeft(5, ' ');

                // Example: "0,70 mm" with "Niederdruck AGL" and "Dichtheitsklasse A" gives "    7"
                // + "  630" + "    1", trimmed to "7  630    1".
                artText = (blech + druck + dicht).Trim();
            }

            if (artText == "")
                artText = lbl_text.Text.Trim();
            if (artNr == "")
                artNr = txt_artikelNr.Text.Trim();
            if (artBezeichnung == "")
                artBezeichnung = txt_artikelbezeichnung.Text.Trim();

            ops_artNrok = txt_artikelNr.Text;
            ops_artBezeichnungok = txt_artikelbezeichnung.Text;
            ops_artTextok = lbl_text.Text;

            txt_artikelNr.Text = artNr;
            lbl_text.Text = artText;
            txt_artikelbezeichnung.Text = artBezeichnung;

            // Upsert of the basis entry with the normalized keys, then restore of the visible
            // values.
            if (Sql.existiertBasisEintrag(Rech.Auftrag.IDProjekt, Rech.Auftrag.IDFirma, txt_artikelNr.Text.Trim(), txt_artikelbezeichnung.Text.Trim(), lbl_text.Text.Trim(), txt_Einheit.Text.Trim()))
            {
                Sql.updateBasisEintrag(this);
            }
            else
            {
                Sql.insertBasisEintrag(this);
            }

            txt_artikelNr.Text = ops_artNrok;
            txt_artikelbezeichnung.Text = ops_artBezeichnungok;
            lbl_text.Text = ops_artTextok;

            // Reformatting happens last; txt_sonstiges1 has no TextChanged handler attached, so it
            // does not trigger another save.
            if (txt_sonstiges1.Text != "") txt_sonstiges1.Text = decimal.Parse(txt_sonstiges1.Text).ToString("0.00");
        }


        /// <summary>
        /// Every key is swallowed, so the article description can only be set from code.
        /// </summary>
        private void txt_artikelbezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Every key is swallowed, so the article number can only be set from code.
        /// </summary>
        private void txt_artikelNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// wird bei Anderung des Preiskataloges ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_calvevik_TextChanged(object sender, EventArgs e)
        {
            decimal res;
            res = 0;

            // Saves the row, then writes the basis entry without normalizing article number,
            // description or text.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }

            // The basis entry is only written when both unit prices parse as decimals; with one
            // price empty, neither update nor insert runs.
            if (Sql.existiertBasisEintrag(Rech.Auftrag.IDProjekt, Rech.Auftrag.IDFirma, txt_artikelNr.Text.Trim(), txt_artikelbezeichnung.Text.Trim(), lbl_text.Text.Trim(), txt_Einheit.Text.Trim()))
            {
                // res only serves as the out target of both checks; its value is not used
                // afterwards.
                if (decimal.TryParse(txt_lohn1.Text, out res) && decimal.TryParse(txt_sonstiges1.Text, out res))
                {
                    Sql.updateBasisEintrag(this);
                }
            }
            else
            {
                if (decimal.TryParse(txt_lohn1.Text, out res) && decimal.TryParse(txt_sonstiges1.Text, out res))
                {
                    Sql.insertBasisEintrag(this);
                }
            }

        }
        /// <summary>
        /// wird bei Änderung der Artikelgruppe ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_Artikelgruppe_TextChanged(object sender, EventArgs e)
        {
            decimal res;
            res = 0;

            // Same steps as the catalogue handler: row upsert, then basis upsert with the current,
            // unnormalized values only when both prices are decimals.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }

            // Both branches need valid wage and other-costs prices; otherwise only the row save
            // above has happened.
            if (Sql.existiertBasisEintrag(Rech.Auftrag.IDProjekt, Rech.Auftrag.IDFirma, txt_artikelNr.Text.Trim(), txt_artikelbezeichnung.Text.Trim(), lbl_text.Text.Trim(), txt_Einheit.Text.Trim()))
            {
                if (decimal.TryParse(txt_lohn1.Text, out res) && decimal.TryParse(txt_sonstiges1.Text, out res))
                {
                    Sql.updateBasisEintrag(this);
                }
            }
            else
            {
                if (decimal.TryParse(txt_lohn1.Text, out res) && decimal.TryParse(txt_sonstiges1.Text, out res))
                {
                    Sql.insertBasisEintrag(this);
                }
            }
        }
        /// <summary>
        /// wird bei Änderung der Warengruppe ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_warengruppe_TextChanged(object sender, EventArgs e)
        {
            decimal res;
            res = 0;

            // Identical flow to the article-group handler: row upsert first, conditional basis
            // upsert second.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }

            // The existence check runs even when the prices are invalid; only the write itself is
            // skipped.
            if (Sql.existiertBasisEintrag(Rech.Auftrag.IDProjekt, Rech.Auftrag.IDFirma, txt_artikelNr.Text.Trim(), txt_artikelbezeichnung.Text.Trim(), lbl_text.Text.Trim(), txt_Einheit.Text.Trim()))
            {
                if (decimal.TryParse(txt_lohn1.Text, out res) && decimal.TryParse(txt_sonstiges1.Text, out res))
                {
                    Sql.updateBasisEintrag(this);
                }
            }
            else
            {
                if (decimal.TryParse(txt_lohn1.Text, out res) && decimal.TryParse(txt_sonstiges1.Text, out res))
                {
                    Sql.insertBasisEintrag(this);
                }
            }
        }
        /// <summary>
        /// wird bei Tastendruck in der Preiskatalognummer ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_LVz_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter moves focus away, and leaving txt_LVz runs txt_LVz_Leave, which saves row
                // and basis entry.
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                // Information box only; Enter stays handled and has no further effect.
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n", "Meldung",
                               System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        #region Preis- und Text-Änderung beim Anzeigen des Preises

        /// <summary>
        /// wird bei Änderung des Materiallohns ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_mrlohn_TextChanged(object sender, EventArgs e)
        {
            
            decimal res;
            // Non-decimal input is cleared and focus returns to the box; an empty box fails
            // TryParse as well, so clearing also pulls focus back.
            if (!decimal.TryParse(txt_mrlohn.Text, out res))
            {
                // Clearing a non-empty invalid text raises this handler again with an empty text,
                // which runs the rebuild and recompute once more before this call continues.
                txt_mrlohn.Text = "";
                txt_mrlohn.Focus();
            }
            
            else
            {

            }
            // The printable rebate text is rebuilt; when it differs, assigning it to the hidden
            // txt_basislohn fires its TextChanged, which saves the row and the basis entry.
            txt_basislohn.Text = get_LohnPrintRabattText();
            // The Leave handler is called directly to recompute the wage total with the new
            // rebate; it reads neither sender nor e, so passing null is accepted.
            txt_lohn1_Leave(this, null);
        }

        /// <summary>
        /// wird bei Änderung des Lohn1 ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_rl1_TextChanged(object sender, EventArgs e)
        {
            decimal res;
            // Same validation as for txt_mrlohn: invalid text is emptied and focus goes back to
            // txt_rl1.
            if (!decimal.TryParse(txt_rl1.Text, out res))
            {
                txt_rl1.Text = "";
                txt_rl1.Focus();
            }
            
            else
            {

            }
            // The new rebate enters the text in the middle position, for example "-10% -5%".
            txt_basislohn.Text = get_LohnPrintRabattText();
            // Recomputes the wage total, which in turn saves the row and resums through
            // txt_lohn2_TextChanged.
            txt_lohn1_Leave(this, null);
        }

        /// <summary>
        /// wird bei Änderung des Lohn2 ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_rl2_TextChanged(object sender, EventArgs e)
        {
            decimal res;
            // Invalid text in the last wage rebate box is emptied and the box keeps focus.
            if (!decimal.TryParse(txt_rl2.Text, out res))
            {
                txt_rl2.Text = "";
                txt_rl2.Focus();
            }
            
            else
            {

            }
            // Rebuilds the wage rebate text with this rebate in the last position.
            txt_basislohn.Text = get_LohnPrintRabattText();
            // Recalculation follows the text update, so the basis save runs before the new total
            // is saved.
            txt_lohn1_Leave(this, null);
        }

        /// <summary>
        /// wird bei Änderung des MaterialSonstigekostens ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_mrsonst_TextChanged(object sender, EventArgs e)
        {
            
            decimal res;
            // Invalid input in the first other-costs rebate box is emptied and focus returns to
            // it.
            if (!decimal.TryParse(txt_mrsonst.Text, out res))
            {
                txt_mrsonst.Text = "";
                txt_mrsonst.Focus();
            }
            
            else
            {

            }
            // Rebuilding the other-costs rebate text fires txt_basissonstiges_TextChanged when the
            // text changes, which saves row and basis entry.
            txt_basissonstiges.Text = get_SonstigesPrintRabattText();
            // Recomputes the other-costs total directly; null arguments are not read by that
            // handler.
            txt_sonstiges1_Leave(this, null);
        }

        /// <summary>
        /// wird bei Änderung des Seonstigekostens1 ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_rs1_TextChanged(object sender, EventArgs e)
        {
            decimal res;
            // Same check for txt_rs1: non-decimal or empty text leaves the box empty and focused.
            if (!decimal.TryParse(txt_rs1.Text, out res))
            {
                txt_rs1.Text = "";
                txt_rs1.Focus();
            }
            
            else
            {

            }
            // Other-costs rebate text is rebuilt with this value in the middle position.
            txt_basissonstiges.Text = get_SonstigesPrintRabattText();
            // Recompute of the other-costs total, which saves the row and resums the container.
            txt_sonstiges1_Leave(this, null);
        }

        /// <summary>
        /// wird bei Änderung des Sonstigkeskosten2 ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_rs2_TextChanged(object sender, EventArgs e)
        {
            decimal res;
            // Same check for txt_rs2, the last other-costs rebate.
            if (!decimal.TryParse(txt_rs2.Text, out res))
            {
                txt_rs2.Text = "";
                txt_rs2.Focus();
            }
            
            else
            {

            }
            // Other-costs rebate text is rebuilt with this value in the last position.
            txt_basissonstiges.Text = get_SonstigesPrintRabattText();
            // Recompute of the other-costs total after the text update.
            txt_sonstiges1_Leave(this, null);
        }

        #endregion

        /// <summary>
        /// updated eine Basisinformation - für Air-Condition wird die Artikelnummer bei Bedarf geändert
        /// </summary>
        private void UpdateRowBasis()
        {
            //############################################################################################################################
            //Erweiterung für Luft- bzw. Luft-Formstückspreis (für Air-Condition)
            if (Rech.check_LVEingabe.Checked)
            {
                // Runs only when the container's check_LVEingabe is checked; otherwise the method
                // does nothing, not even a row save.
                string blech = "";
                string druck = "";
                string dicht = "";
                string artNr = "";
                string artBezeichnung = "";
                string artText = "";


                string ops_artNrok = "";
                string ops_artBezeichnungok = "";
                string ops_artTextok = "";

                // Same mapping of descriptions to articles "100" and "101" as in the event
                // handlers.
                if (txt_artikelbezeichnung.Text.StartsWith("Luftleitungen"))
                {
                    artNr = "100";
                    artBezeichnung = "LV gerade Luftleitungen";
                }
                if (txt_artikelbezeichnung.Text.StartsWith("Formstücke"))
                {
                    artNr = "101";
                    artBezeichnung = "LV Formstücke";
                }


                if (artNr != "")
                {

                    if (txt_artikelbezeichnung.Text.Contains("0,70 mm")) blech = "7".PadLeft(5, ' ');
                    if (txt_artikelbezeichnung.Text.Contains("0,90 mm")) blech = "9".PadLeft(5, ' ');
                    if (txt_artikelbezeichnung.Text.Contains("1,10 mm")) blech = "11".PadLeft(5, ' ');
                    if (txt_artikelbezeichnung.Text.Contains("1,25 mm")) blech = "12".PadLeft(5, ' ');

                    if (Rech.Auftrag.BlechnormEckig == "Niederdruck AGL") druck = "630".PadLeft(5, ' ');
                    if (Rech.Auftrag.BlechnormEckig == "Hochdruck 1 AGL") druck = "1600".PadLeft(5, ' ');
                    if (Rech.Auftrag.BlechnormEckig == "Hochdruck 2 AGL") druck = "2500".PadLeft(5, ' ');

                    if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse A") dicht = "1".PadLeft(5, ' ');
                    if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse B") dicht = "2".PadLeft(5, ' ');
                    if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse C") dicht = "3".PadLeft(5, ' ');
                    if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse D") dicht = "4".PadLeft(5, ' ');

                    // Example: "1,10 mm", an unlisted pressure norm and "Dichtheitsklasse C" give
                    // "   11" + "" + "    3", trimmed to "11    3".
                    artText = (blech + druck + dicht).Trim();

                }

                if (artText == "")
                    artText = lbl_text.Text.Trim();
                if (artNr == "")
                    artNr = txt_artikelNr.Text.Trim();
                if (artBezeichnung == "")
                    artBezeichnung = txt_artikelbezeichnung.Text.Trim();

                ops_artNrok = txt_artikelNr.Text;
                ops_artBezeichnungok = txt_artikelbezeichnung.Text;
                ops_artTextok = lbl_text.Text;

                // Normalized values are in the controls only while the basis entry is looked up
                // and written.
                txt_artikelNr.Text = artNr;
                lbl_text.Text = artText;
                txt_artikelbezeichnung.Text = artBezeichnung;


                // Upsert of the basis entry keyed by project, company and the normalized, trimmed
                // values.
                if (Sql.existiertBasisEintrag(Rech.Auftrag.IDProjekt, Rech.Auftrag.IDFirma, txt_artikelNr.Text.Trim(), txt_artikelbezeichnung.Text.Trim(), lbl_text.Text.Trim(), txt_Einheit.Text.Trim()))
                {
                    Sql.updateBasisEintrag(this);
                }
                else
                {
                    Sql.insertBasisEintrag(this);
                }

                // Restore brings back the original article number, description and text.
                txt_artikelNr.Text = ops_artNrok;
                txt_artikelbezeichnung.Text = ops_artBezeichnungok;
                lbl_text.Text = ops_artTextok;

            }


        }

        private void txt_Einheit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is swallowed, so the unit is only set from code.
            e.Handled = true;
        }

        private void txt_Menge_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is swallowed; the quantity is set from code and read by both total
            // calculations, which need it to parse as decimal.
            e.Handled = true;
        }
        /// <summary>
        /// gibt die Rabatinformation für Lohnberechnungen zurück  
        /// </summary>
        /// <returns>Information als String</returns>
        public string get_LohnPrintRabattText()
        {
            // Builds the wage rebate text from the three wage rebate boxes in fixed order,
            // skipping empty boxes and ones that are exactly "0".
            string ret = "";
            if (txt_mrlohn.Text != "" && txt_mrlohn.Text != "0")
            {
                // The first rebate starts the text without a leading space, for example "-10%".
                ret = "-" + txt_mrlohn.Text.Trim() + "%";
            }
            if (txt_rl1.Text != "" && txt_rl1.Text != "0")
            {
                // Later rebates are appended with a leading space, so 10 and 5 give "-10% -5%",
                // and 5 alone in this box gives " -5%".
                ret = ret + " -" + txt_rl1.Text.Trim() + "%";
            }
            if (txt_rl2.Text != "" && txt_rl2.Text != "0")
            {
                ret = ret + " -" + txt_rl2.Text.Trim() + "%";
            }
            // An empty string means no wage rebate at all.
            return ret;
        }
        /// <summary>
        /// gibt die Rabatinformation für Sonstigesberechnungen zurück  
        /// </summary>
        /// <returns>Information als String</returns>
        public string get_SonstigesPrintRabattText()
        {
            // Same construction for the other-costs rebates from txt_mrsonst, txt_rs1 and txt_rs2.
            string ret = "";
            if (txt_mrsonst.Text != "" && txt_mrsonst.Text != "0")
            {
                // First other-costs rebate without a leading space, for example "-20%".
                ret = "-" + txt_mrsonst.Text.Trim() + "%";
            }
            if (txt_rs1.Text != "" && txt_rs1.Text != "0")
            {
                // Appended with a leading space, as in the wage variant.
                ret = ret + " -" + txt_rs1.Text.Trim() + "%";
            }
            if (txt_rs2.Text != "" && txt_rs2.Text != "0")
            {
                ret = ret + " -" + txt_rs2.Text.Trim() + "%";
            }
            // Empty when none of the three other-costs rebates is set.
            return ret;
        }

        /// <summary>
        /// wird bei Änderung der Zusatzinformation ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void txt_Zusatzinfo_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// wird bei Änderung der Kostenstelle/SAP Nummer des Lohns ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void combo_Lohn_Kost_SelectedIndexChanged(object sender, EventArgs e)
        {


            // Cost centre "10000" or "10010" is highlighted in light blue, every other text shows
            // white.
            if (combo_Lohn_Kost.Text == "10000" || combo_Lohn_Kost.Text == "10010")
                combo_Lohn_Kost.BackColor = Color.LightBlue; else combo_Lohn_Kost.BackColor = Color.White;

            // Then the row is upserted with the usual five lookup values; no basis entry and no
            // resum here.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }
        }
        /// <summary>
        /// wird bei Änderung der Kostenstelle/SAP Nummer des Sonstigen ausgelöst
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        public void combo_Sonst_Kost_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same highlighting rule for the other-costs cost centre.
            if (combo_Sonst_Kost.Text == "10000" || combo_Sonst_Kost.Text == "10010")
                combo_Sonst_Kost.BackColor = Color.LightBlue; else combo_Sonst_Kost.BackColor = Color.White;

            // Row upsert only, as for the wage cost centre.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }
        }

        private void txt_LVz_Leave(object sender, EventArgs e)
        {
            // Leaving the catalogue-number box saves the row, then the normalized basis entry, in
            // the same steps as txt_basislohn_TextChanged.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }

            string blech = "";
            string druck = "";
            string dicht = "";
            string artNr = "";
            string artBezeichnung = "";
            string artText = "";


            string ops_artNrok = "";
            string ops_artBezeichnungok = "";
            string ops_artTextok = "";

            // Same description-to-article mapping, evaluated on the unmodified description.
            if (txt_artikelbezeichnung.Text.StartsWith("Luftleitungen"))
            {
                artNr = "100";
                artBezeichnung = "LV gerade Luftleitungen";
            }
            if (txt_artikelbezeichnung.Text.StartsWith("Formstücke"))
            {
                artNr = "101";
                artBezeichnung = "LV Formstücke";
            }


            if (artNr != "")
            {


                if (txt_artikelbezeichnung.Text.Contains("0,70 mm")) blech = "7".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("0,90 mm")) blech = "9".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,10 mm")) blech = "11".PadLeft(5, ' ');
                if (txt_artikelbezeichnung.Text.Contains("1,25 mm")) blech = "12".PadLeft(5, ' ');

                if (Rech.Auftrag.BlechnormEckig == "Niederdruck AGL") druck = "630".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 1 AGL") druck = "1600".PadLeft(5, ' ');
                if (Rech.Auftrag.BlechnormEckig == "Hochdruck 2 AGL") druck = "2500".PadLeft(5, ' ');

                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse A") dicht = "1".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse B") dicht = "2".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse C") dicht = "3".PadLeft(5, ' ');
                if (Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse D") dicht = "4".PadLeft(5, ' ');

                // Generated text from thickness, pressure and leakage class, trimmed of the
                // leading padding.
                artText = (blech + druck + dicht).Trim();


            }

            if (artText == "")
                artText = lbl_text.Text.Trim();
            if (artNr == "")
                artNr = txt_artikelNr.Text.Trim();
            if (artBezeichnung == "")
                artBezeichnung = txt_artikelbezeichnung.Text.Trim();

            ops_artNrok = txt_artikelNr.Text;
            ops_artBezeichnungok = txt_artikelbezeichnung.Text;
            ops_artTextok = lbl_text.Text;

            txt_artikelNr.Text = artNr;
            lbl_text.Text = artText;
            txt_artikelbezeichnung.Text = artBezeichnung;


            // Basis upsert uses the swapped, normalized values still in the controls.
            if (Sql.existiertBasisEintrag(Rech.Auftrag.IDProjekt, Rech.Auftrag.IDFirma, txt_artikelNr.Text.Trim(), txt_artikelbezeichnung.Text.Trim(), lbl_text.Text.Trim(), txt_Einheit.Text.Trim()))
            {
                Sql.updateBasisEintrag(this);
            }
            else
            {
                Sql.insertBasisEintrag(this);
            }

            // Restores the visible values after the basis save.
            txt_artikelNr.Text = ops_artNrok;
            txt_artikelbezeichnung.Text = ops_artBezeichnungok;
            lbl_text.Text = ops_artTextok;
        }

        private void txt_Zusatzinfo_Leave(object sender, EventArgs e)
        {
            // Extra info is saved only when the box is left; its TextChanged handler is empty, so
            // typing alone writes nothing, and the designer limits the text to 25 characters.
            if (Sql.existsEntry(Rech.Auftrag.ID, txt_artikelNr.Text, txt_artikelbezeichnung.Text, lbl_text.Text, txt_Einheit.Text))
            {
                Sql.updateRow();
            }
            else
            {
                Sql.insertRow();
            }
        }

        #region Vom Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null, since InitializeComponent never creates it, so only the base
            // call runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs, whether disposing is true or not.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_text = new System.Windows.Forms.Label();
            this.txt_lohn1 = new System.Windows.Forms.TextBox();
            this.txt_lohn2 = new System.Windows.Forms.TextBox();
            this.txt_sonstiges2 = new System.Windows.Forms.TextBox();
            this.txt_sonstiges1 = new System.Windows.Forms.TextBox();
            this.txt_basislohn = new System.Windows.Forms.TextBox();
            this.txt_basissonstiges = new System.Windows.Forms.TextBox();
            this.lbl_L = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkRow = new System.Windows.Forms.CheckBox();
            this.txt_LVz = new System.Windows.Forms.TextBox();
            this.lbl_LVzNummer = new System.Windows.Forms.Label();
            this.txt_artikelNr = new System.Windows.Forms.TextBox();
            this.txt_artikelbezeichnung = new System.Windows.Forms.TextBox();
            this.txt_Menge = new System.Windows.Forms.TextBox();
            this.txt_Einheit = new System.Windows.Forms.TextBox();
            this.combo_prod = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_rs2 = new System.Windows.Forms.TextBox();
            this.txt_rl2 = new System.Windows.Forms.TextBox();
            this.txt_rs1 = new System.Windows.Forms.TextBox();
            this.txt_mrsonst = new System.Windows.Forms.TextBox();
            this.txt_rl1 = new System.Windows.Forms.TextBox();
            this.txt_mrlohn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Zusatzinfo = new System.Windows.Forms.TextBox();
            this.combo_Lohn_Kost = new System.Windows.Forms.ComboBox();
            this.combo_Sonst_Kost = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbl_text
            // 
            this.lbl_text.AutoSize = true;
            this.lbl_text.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_text.Location = new System.Drawing.Point(228, 5);
            this.lbl_text.Name = "lbl_text";
            this.lbl_text.Size = new System.Drawing.Size(273, 14);
            this.lbl_text.TabIndex = 0;
            this.lbl_text.Text = "     111  222  333  444  555       888";
            // 
            // txt_lohn1
            // 
            this.txt_lohn1.Location = new System.Drawing.Point(629, 2);
            this.txt_lohn1.Name = "txt_lohn1";
            this.txt_lohn1.Size = new System.Drawing.Size(50, 20);
            this.txt_lohn1.TabIndex = 1;
            this.txt_lohn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_lohn1.Leave += new System.EventHandler(this.txt_lohn1_Leave);
            this.txt_lohn1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_lohn1_KeyPress);
            // 
            // txt_lohn2
            // 
            this.txt_lohn2.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lohn2.Location = new System.Drawing.Point(794, 2);
            this.txt_lohn2.Name = "txt_lohn2";
            this.txt_lohn2.Size = new System.Drawing.Size(52, 20);
            this.txt_lohn2.TabIndex = 2;
            this.txt_lohn2.TabStop = false;
            this.txt_lohn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_lohn2.TextChanged += new System.EventHandler(this.txt_lohn2_TextChanged);
            this.txt_lohn2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_lohn2_KeyPress);
            // 
            // txt_sonstiges2
            // 
            this.txt_sonstiges2.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sonstiges2.Location = new System.Drawing.Point(794, 23);
            this.txt_sonstiges2.Name = "txt_sonstiges2";
            this.txt_sonstiges2.Size = new System.Drawing.Size(52, 20);
            this.txt_sonstiges2.TabIndex = 5;
            this.txt_sonstiges2.TabStop = false;
            this.txt_sonstiges2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sonstiges2.TextChanged += new System.EventHandler(this.txt_sonstiges2_TextChanged);
            this.txt_sonstiges2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sonstiges2_KeyPress);
            // 
            // txt_sonstiges1
            // 
            this.txt_sonstiges1.Location = new System.Drawing.Point(629, 23);
            this.txt_sonstiges1.Name = "txt_sonstiges1";
            this.txt_sonstiges1.Size = new System.Drawing.Size(50, 20);
            this.txt_sonstiges1.TabIndex = 4;
            this.txt_sonstiges1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sonstiges1.Leave += new System.EventHandler(this.txt_sonstiges1_Leave);
            this.txt_sonstiges1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sonstiges1_KeyPress);
            // 
            // txt_basislohn
            // 
            this.txt_basislohn.Location = new System.Drawing.Point(879, 2);
            this.txt_basislohn.Name = "txt_basislohn";
            this.txt_basislohn.Size = new System.Drawing.Size(84, 20);
            this.txt_basislohn.TabIndex = 3;
            this.txt_basislohn.TabStop = false;
            this.txt_basislohn.Visible = false;
            this.txt_basislohn.TextChanged += new System.EventHandler(this.txt_basislohn_TextChanged);
            this.txt_basislohn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_basislohn_KeyPress);
            // 
            // txt_basissonstiges
            // 
            this.txt_basissonstiges.Location = new System.Drawing.Point(877, 23);
            this.txt_basissonstiges.Name = "txt_basissonstiges";
            this.txt_basissonstiges.Size = new System.Drawing.Size(84, 20);
            this.txt_basissonstiges.TabIndex = 6;
            this.txt_basissonstiges.TabStop = false;
            this.txt_basissonstiges.Visible = false;
            this.txt_basissonstiges.TextChanged += new System.EventHandler(this.txt_basissonstiges_TextChanged);
            this.txt_basissonstiges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_basissonstiges_KeyPress);
            // 
            // lbl_L
            // 
            this.lbl_L.AutoSize = true;
            this.lbl_L.Location = new System.Drawing.Point(611, 5);
            this.lbl_L.Name = "lbl_L";
            this.lbl_L.Size = new System.Drawing.Size(16, 13);
            this.lbl_L.TabIndex = 7;
            this.lbl_L.Text = "L-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(611, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "S-";
            // 
            // checkRow
            // 
            this.checkRow.Location = new System.Drawing.Point(944, 12);
            this.checkRow.Name = "checkRow";
            this.checkRow.Size = new System.Drawing.Size(27, 24);
            this.checkRow.TabIndex = 9;
            this.checkRow.TabStop = false;
            this.checkRow.UseVisualStyleBackColor = true;
            this.checkRow.Visible = false;
            // 
            // txt_LVz
            // 
            this.txt_LVz.BackColor = System.Drawing.SystemColors.Window;
            this.txt_LVz.Location = new System.Drawing.Point(100, 23);
            this.txt_LVz.Name = "txt_LVz";
            this.txt_LVz.Size = new System.Drawing.Size(96, 20);
            this.txt_LVz.TabIndex = 10;
            this.txt_LVz.TabStop = false;
            this.txt_LVz.Leave += new System.EventHandler(this.txt_LVz_Leave);
            this.txt_LVz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_LVz_KeyPress);
            // 
            // lbl_LVzNummer
            // 
            this.lbl_LVzNummer.AutoSize = true;
            this.lbl_LVzNummer.Location = new System.Drawing.Point(69, 26);
            this.lbl_LVzNummer.Name = "lbl_LVzNummer";
            this.lbl_LVzNummer.Size = new System.Drawing.Size(25, 13);
            this.lbl_LVzNummer.TabIndex = 11;
            this.lbl_LVzNummer.Text = "LVz";
            // 
            // txt_artikelNr
            // 
            this.txt_artikelNr.BackColor = System.Drawing.SystemColors.Window;
            this.txt_artikelNr.Location = new System.Drawing.Point(3, 2);
            this.txt_artikelNr.Name = "txt_artikelNr";
            this.txt_artikelNr.Size = new System.Drawing.Size(57, 20);
            this.txt_artikelNr.TabIndex = 12;
            this.txt_artikelNr.TabStop = false;
            this.txt_artikelNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_artikelbezeichnung
            // 
            this.txt_artikelbezeichnung.BackColor = System.Drawing.SystemColors.Window;
            this.txt_artikelbezeichnung.Location = new System.Drawing.Point(62, 2);
            this.txt_artikelbezeichnung.Name = "txt_artikelbezeichnung";
            this.txt_artikelbezeichnung.Size = new System.Drawing.Size(168, 20);
            this.txt_artikelbezeichnung.TabIndex = 13;
            this.txt_artikelbezeichnung.TabStop = false;
            // 
            // txt_Menge
            // 
            this.txt_Menge.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Menge.Location = new System.Drawing.Point(531, 2);
            this.txt_Menge.Name = "txt_Menge";
            this.txt_Menge.Size = new System.Drawing.Size(54, 20);
            this.txt_Menge.TabIndex = 14;
            this.txt_Menge.TabStop = false;
            this.txt_Menge.Text = "0,00";
            this.txt_Menge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Menge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Menge_KeyPress);
            // 
            // txt_Einheit
            // 
            this.txt_Einheit.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Einheit.Location = new System.Drawing.Point(584, 2);
            this.txt_Einheit.Name = "txt_Einheit";
            this.txt_Einheit.Size = new System.Drawing.Size(28, 20);
            this.txt_Einheit.TabIndex = 15;
            this.txt_Einheit.TabStop = false;
            this.txt_Einheit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Einheit_KeyPress);
            // 
            // combo_prod
            // 
            this.combo_prod.BackColor = System.Drawing.SystemColors.Window;
            this.combo_prod.FormattingEnabled = true;
            this.combo_prod.Items.AddRange(new object[] {
            "WG 01",
            "WG 02",
            "WG 03",
            "WG 04",
            "WG X"});
            this.combo_prod.Location = new System.Drawing.Point(3, 23);
            this.combo_prod.Name = "combo_prod";
            this.combo_prod.Size = new System.Drawing.Size(57, 21);
            this.combo_prod.TabIndex = 16;
            this.combo_prod.TabStop = false;
            this.combo_prod.Text = "WG 01";
            this.combo_prod.Visible = false;
            this.combo_prod.SelectedIndexChanged += new System.EventHandler(this.combo_prod_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(774, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 161;
            this.label9.Text = "%";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(775, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 13);
            this.label11.TabIndex = 160;
            this.label11.Text = "%";
            // 
            // txt_rs2
            // 
            this.txt_rs2.BackColor = System.Drawing.SystemColors.Window;
            this.txt_rs2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_rs2.Location = new System.Drawing.Point(748, 23);
            this.txt_rs2.Name = "txt_rs2";
            this.txt_rs2.Size = new System.Drawing.Size(27, 20);
            this.txt_rs2.TabIndex = 159;
            this.txt_rs2.TabStop = false;
            this.txt_rs2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rs2.TextChanged += new System.EventHandler(this.txt_rs2_TextChanged);
            // 
            // txt_rl2
            // 
            this.txt_rl2.BackColor = System.Drawing.SystemColors.Window;
            this.txt_rl2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_rl2.Location = new System.Drawing.Point(748, 2);
            this.txt_rl2.Name = "txt_rl2";
            this.txt_rl2.Size = new System.Drawing.Size(27, 20);
            this.txt_rl2.TabIndex = 156;
            this.txt_rl2.TabStop = false;
            this.txt_rl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rl2.TextChanged += new System.EventHandler(this.txt_rl2_TextChanged);
            // 
            // txt_rs1
            // 
            this.txt_rs1.BackColor = System.Drawing.SystemColors.Window;
            this.txt_rs1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_rs1.Location = new System.Drawing.Point(722, 23);
            this.txt_rs1.Name = "txt_rs1";
            this.txt_rs1.Size = new System.Drawing.Size(27, 20);
            this.txt_rs1.TabIndex = 158;
            this.txt_rs1.TabStop = false;
            this.txt_rs1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rs1.TextChanged += new System.EventHandler(this.txt_rs1_TextChanged);
            // 
            // txt_mrsonst
            // 
            this.txt_mrsonst.BackColor = System.Drawing.SystemColors.Window;
            this.txt_mrsonst.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_mrsonst.Location = new System.Drawing.Point(696, 23);
            this.txt_mrsonst.Name = "txt_mrsonst";
            this.txt_mrsonst.Size = new System.Drawing.Size(27, 20);
            this.txt_mrsonst.TabIndex = 157;
            this.txt_mrsonst.TabStop = false;
            this.txt_mrsonst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mrsonst.TextChanged += new System.EventHandler(this.txt_mrsonst_TextChanged);
            // 
            // txt_rl1
            // 
            this.txt_rl1.BackColor = System.Drawing.SystemColors.Window;
            this.txt_rl1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_rl1.Location = new System.Drawing.Point(722, 2);
            this.txt_rl1.Name = "txt_rl1";
            this.txt_rl1.Size = new System.Drawing.Size(27, 20);
            this.txt_rl1.TabIndex = 155;
            this.txt_rl1.TabStop = false;
            this.txt_rl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rl1.TextChanged += new System.EventHandler(this.txt_rl1_TextChanged);
            // 
            // txt_mrlohn
            // 
            this.txt_mrlohn.BackColor = System.Drawing.SystemColors.Window;
            this.txt_mrlohn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_mrlohn.Location = new System.Drawing.Point(696, 2);
            this.txt_mrlohn.Name = "txt_mrlohn";
            this.txt_mrlohn.Size = new System.Drawing.Size(27, 20);
            this.txt_mrlohn.TabIndex = 154;
            this.txt_mrlohn.TabStop = false;
            this.txt_mrlohn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mrlohn.TextChanged += new System.EventHandler(this.txt_mrlohn_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(677, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 162;
            this.label2.Text = "€";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(677, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 163;
            this.label3.Text = "€";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(844, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 165;
            this.label4.Text = "€";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(844, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 164;
            this.label5.Text = "€";
            // 
            // txt_Zusatzinfo
            // 
            this.txt_Zusatzinfo.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Zusatzinfo.Location = new System.Drawing.Point(270, 23);
            this.txt_Zusatzinfo.MaxLength = 25;
            this.txt_Zusatzinfo.Name = "txt_Zusatzinfo";
            this.txt_Zusatzinfo.Size = new System.Drawing.Size(159, 20);
            this.txt_Zusatzinfo.TabIndex = 166;
            this.txt_Zusatzinfo.TabStop = false;
            this.txt_Zusatzinfo.TextChanged += new System.EventHandler(this.txt_Zusatzinfo_TextChanged);
            this.txt_Zusatzinfo.Leave += new System.EventHandler(this.txt_Zusatzinfo_Leave);
            // 
            // combo_Lohn_Kost
            // 
            this.combo_Lohn_Kost.BackColor = System.Drawing.SystemColors.Window;
            this.combo_Lohn_Kost.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.combo_Lohn_Kost.FormattingEnabled = true;
            this.combo_Lohn_Kost.Items.AddRange(new object[] {
            "10000",
            "20000",
            "20010",
            "28500",
            "29000"});
            this.combo_Lohn_Kost.Location = new System.Drawing.Point(862, 1);
            this.combo_Lohn_Kost.Name = "combo_Lohn_Kost";
            this.combo_Lohn_Kost.Size = new System.Drawing.Size(58, 21);
            this.combo_Lohn_Kost.TabIndex = 169;
            this.combo_Lohn_Kost.TabStop = false;
            this.combo_Lohn_Kost.Text = "29000";
            this.combo_Lohn_Kost.Visible = false;
            this.combo_Lohn_Kost.SelectedIndexChanged += new System.EventHandler(this.combo_Lohn_Kost_SelectedIndexChanged);
            // 
            // combo_Sonst_Kost
            // 
            this.combo_Sonst_Kost.BackColor = System.Drawing.SystemColors.Window;
            this.combo_Sonst_Kost.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.combo_Sonst_Kost.FormattingEnabled = true;
            this.combo_Sonst_Kost.Items.AddRange(new object[] {
            "10000",
            "20000",
            "20010",
            "28500",
            "29000"});
            this.combo_Sonst_Kost.Location = new System.Drawing.Point(862, 22);
            this.combo_Sonst_Kost.Name = "combo_Sonst_Kost";
            this.combo_Sonst_Kost.Size = new System.Drawing.Size(58, 21);
            this.combo_Sonst_Kost.TabIndex = 170;
            this.combo_Sonst_Kost.TabStop = false;
            this.combo_Sonst_Kost.Text = "20000";
            this.combo_Sonst_Kost.Visible = false;
            this.combo_Sonst_Kost.SelectedIndexChanged += new System.EventHandler(this.combo_Sonst_Kost_SelectedIndexChanged);
            // 
            // RechnungsKonzeptRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.combo_Sonst_Kost);
            this.Controls.Add(this.combo_Lohn_Kost);
            this.Controls.Add(this.txt_Zusatzinfo);
            this.Controls.Add(this.txt_rs2);
            this.Controls.Add(this.txt_rl2);
            this.Controls.Add(this.txt_rs1);
            this.Controls.Add(this.txt_mrsonst);
            this.Controls.Add(this.txt_rl1);
            this.Controls.Add(this.txt_mrlohn);
            this.Controls.Add(this.combo_prod);
            this.Controls.Add(this.txt_Einheit);
            this.Controls.Add(this.txt_Menge);
            this.Controls.Add(this.txt_artikelbezeichnung);
            this.Controls.Add(this.txt_artikelNr);
            this.Controls.Add(this.lbl_LVzNummer);
            this.Controls.Add(this.txt_LVz);
            this.Controls.Add(this.checkRow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_L);
            this.Controls.Add(this.txt_basissonstiges);
            this.Controls.Add(this.txt_basislohn);
            this.Controls.Add(this.txt_sonstiges2);
            this.Controls.Add(this.txt_sonstiges1);
            this.Controls.Add(this.txt_lohn2);
            this.Controls.Add(this.txt_lohn1);
            this.Controls.Add(this.lbl_text);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Name = "RechnungsKonzeptRow";
            this.Size = new System.Drawing.Size(969, 44);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
