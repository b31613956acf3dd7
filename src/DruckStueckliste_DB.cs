/*
 * Loads and saves data for a parts-list print form through one shared OleDb connection and a set
 * of prebuilt, parameterized commands. Each public method opens the connection, fills its
 * command's parameters and runs it. It then maps the columns into Auftrag, Artikel or Projekt
 * objects, or into the controls of the DruckStueckliste held in Dsl, parsing trimmed strings into
 * ints, decimals and dates, and closes the connection in finally. Errors are not thrown: each
 * method shows the exception in a MessageBox and returns what it had so far (an empty or partial
 * list, null, 0 or ""). All commands share one connection that each call opens and closes, so
 * calls must not overlap, and the methods that use the form need Dsl set first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MidaFen
{
    /// <summary>
    /// Component wrapper whose designer-built commands are configured in InitializeComponent and
    /// run by the methods below.
    /// </summary>
    public class DruckStueckliste_DB:System.ComponentModel.Component
    {
        #region felder
        /// <summary>
        /// The print form whose header text boxes, date controls and option check boxes are read by
        /// updateDruckdetailsZuFirma and written by selectDruckdetailsZuFirma; its Hf.Mandant also
        /// filters two queries.
        /// </summary>
        private DruckStueckliste dsl;

        public DruckStueckliste Dsl
        {
            get { return dsl; }
            set { dsl = value; }
        }
        #endregion
        #region konstruktoren
        /// <summary>
        /// Designer container checked in Dispose; InitializeComponent does not assign it, so
        /// Dispose passes straight to the base class.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds all commands first, then stores the form, so this constructor leaves every method
        /// ready to run.
        /// </summary>
        public DruckStueckliste_DB(DruckStueckliste dsl)
        {
            InitializeComponent();
            this.Dsl = dsl;
        }
        /// <summary>
        /// Registers with a designer container so that the container disposes it; Dsl stays null
        /// here, so methods touching Dsl fail with a NullReferenceException (caught and shown)
        /// until Dsl is assigned.
        /// </summary>
        public DruckStueckliste_DB(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        #endregion
        #region methoden
        #region select

        /// <summary>
        /// Returns every order row matching a's firm, project and type, in the order the stored
        /// query delivers them; each row becomes one Auftrag through its 27-argument constructor.
        /// </summary>
        public ArrayList selectAlleAuftraegeZuFirma(Auftrag a)
        {

            ArrayList ar = new ArrayList();
            try
            {
                // Opening inside the try means a connection failure also ends in the message box
                // and an empty list.
                oleDbConnection_DruckStueckliste_MK.Open();
                // OleDb binds '?' placeholders by position, not by name; the names only select the
                // entry in Parameters, so the AddRange order in InitializeComponent must match the
                // placeholder order of the query text.
                this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters["IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters["IDProjekt"].Value = a.IDProjekt;
                this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters["typ"].Value = a.Typ;
                OleDbDataReader rd = oleDbCommand_selectAlleAuftrageZuFirma.ExecuteReader();

                while (rd.Read())
                {
                    // TrimEnd strips the padding of fixed-width Char columns. A NULL column
                    // becomes "" through ToString, and int.Parse, decimal.Parse or DateTime.Parse
                    // then throw a FormatException, which jumps to catch with the rows read so far
                    // already in ar. Parsing uses the current culture, so "12,5" in m2gesamt reads
                    // as 12.5 only under a comma-decimal culture.
                    ar.Add(new Auftrag(int.Parse(rd["ID"].ToString().TrimEnd()),
                        rd["auftragsnummer"].ToString().TrimEnd(),
                        rd["applusnummer"].ToString().TrimEnd(),
                        rd["disponiert"].ToString().TrimEnd(),
                        int.Parse(rd["IDFirma"].ToString().TrimEnd()),
                        int.Parse(rd["IDProjekt"].ToString().TrimEnd()),
                        rd["dichtheitsklasse"].ToString().TrimEnd(),
                        rd["bezeichnung"].ToString().TrimEnd(),
                        rd["exportdatum"].ToString().TrimEnd(),
                        rd["fertigdatum"].ToString().TrimEnd(),
                        rd["lieferdatum"].ToString().TrimEnd(),
                        decimal.Parse(rd["m2gesamt"].ToString().TrimEnd()),
                        rd["prodzeit"].ToString().TrimEnd(),
                        rd["status"].ToString().TrimEnd(),
                        rd["profitcenter"].ToString().TrimEnd(),
                        rd["typ"].ToString().TrimEnd(),
                        DateTime.Parse(rd["anlegdatum"].ToString().TrimEnd()),
                        rd["dichtmittel"].ToString().TrimEnd(),
                        rd["adresse"].ToString().TrimEnd(),
                        rd["prodnorm"].ToString().TrimEnd(),
                        rd["blechnormeckig"].ToString().TrimEnd(),
                        rd["flanschnormeckig"].ToString().TrimEnd(),
                        rd["blechnormrund"].ToString().TrimEnd(),
                        rd["flanschnormrund"].ToString().TrimEnd(),
                        rd["mandant"].ToString().TrimEnd(),
                        rd["material"].ToString().TrimEnd(),
                        rd["bearbeiter"].ToString().Trim()));
                }
                rd.Close();
            }
            catch (Exception ex)
            {
                // Shows the method name, message, source and stack trace so the user sees which
                // SQL call failed; execution then continues to finally and the return.
                MessageBox.Show("SQL: selectAlleAuftraegeZuFirma(Auftrag a): \n\n" + ex.Message + "\n\n"
                    + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {

                // Runs after success and failure alike, so the next method can open the shared
                // connection again; Open on an already open OleDbConnection throws
                // InvalidOperationException.
                oleDbConnection_DruckStueckliste_MK.Close();

            }
            // Empty when nothing matches or when the first row already failed to parse.
            return ar;
        }
        /// <summary>
        /// Writes the print header and options from the form into the stored row for a's firm and
        /// project; a supplies only those two ids.
        /// </summary>
        public void updateDruckdetailsZuFirma(Auftrag a)
        {

            try
            {
                oleDbConnection_DruckStueckliste_MK.Open();
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["kunde1"].Value = Dsl.txt_kopf0.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["kunde2"].Value = Dsl.txt_kopf1.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bestellnr"].Value = Dsl.txt_kopf2.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["projekt1"].Value = Dsl.txt_kopf3.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["projekt2"].Value = Dsl.txt_kopf4.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bauteil"].Value = this.Dsl.txt_kopf5.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["plannr"].Value = this.Dsl.txt_kopf6.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bearbeiter"].Value = this.Dsl.txt_kopf7.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["liefernr"].Value = this.Dsl.txt_kopf8.Text;
                // The picker's display text is stored as is and is read back in
                // selectDruckdetailsZuFirma by assigning it to the same Text property.
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["prodtermin"].Value = this.Dsl.dateTimePicker_proddate.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["druckdatum"].Value = this.Dsl.txt_datum.Text;
                // An empty or non-integer page number makes int.Parse throw here, before
                // ExecuteNonQuery, so nothing is written and only the message box appears.
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["seitennr"].Value = int.Parse(Dsl.txt_seitennr.Text);
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["ausfuehrung"].Value = this.Dsl.txt_kopf9.Text;
                // Packs the 13 check boxes into a '0'/'1' string in this fixed order: m2rohre,
                // gewicht, fnr99, bemerkung, profil, summe, position, standardduct, passlaenge,
                // rohrisol, 200sonder, rohre, logo. With only gewicht and logo checked the result
                // is "0100000000001". selectDruckdetailsZuFirma decodes by the same indexes, so a
                // new option must be appended at the end in both methods.
                string sOptionen = "";
                if (this.Dsl.check_m2rohre.Checked)
                    sOptionen = "1";
                else
                    sOptionen = "0";

                if (this.Dsl.check_gewicht.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_fnr99.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_bemerkung.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_profil.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_summe.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_position.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_standardduct.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_passlaenge.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_rohrisol.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_200sonder.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_rohre.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";
                if (this.Dsl.check_logo.Checked)
                    sOptionen += "1";
                else
                    sOptionen += "0";

                // Thirteen characters fit within the 50-character Char parameter.
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["stuecklistenoptionen"].Value = sOptionen;

                // The Original_ parameters carry a's ids and are last in the collection, so under
                // positional binding they fill the final placeholders of the update text.
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["Original_IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["Original_IDProjekt"].Value = a.IDProjekt;
               
                // The affected-row count is discarded, so an update that matches no row passes
                // without notice.
                oleDbCommand_updateDruckdetailsZuFirma.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: updateDruckdetailsZuFirma(Auftrag a): \n\n" + ex.Message + "\n\n"
                   + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {

                oleDbConnection_DruckStueckliste_MK.Close();

            }

        }
        /// <summary>
        /// Fills the form from the stored print details for a's firm and project; if no row
        /// matches, the controls keep their current values.
        /// </summary>
        public void selectDruckdetailsZuFirma(Auftrag a)
        {
            try
            {
                oleDbConnection_DruckStueckliste_MK.Open();
                this.oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDProjekt"].Value = a.IDProjekt;

   
                OleDbDataReader rd = oleDbCommand_selectDruckdetailsZuFirma.ExecuteReader();

                // With several matching rows each one overwrites the controls, so the last row
                // wins.
                while (rd.Read())
                {
                    Dsl.txt_kopf0.Text = rd["kunde1"].ToString().TrimEnd();
                    Dsl.txt_kopf1.Text = rd["kunde2"].ToString().TrimEnd();
                    Dsl.txt_kopf2.Text = rd["bestellnr"].ToString().TrimEnd();
                    Dsl.txt_kopf3.Text = rd["projekt1"].ToString().TrimEnd();
                    Dsl.txt_kopf4.Text = rd["projekt2"].ToString().TrimEnd();
                    Dsl.txt_kopf5.Text = rd["bauteil"].ToString().TrimEnd();
                    Dsl.txt_kopf6.Text = rd["plannr"].ToString().TrimEnd();
                    Dsl.txt_kopf7.Text = rd["bearbeiter"].ToString().TrimEnd();
                    Dsl.txt_kopf8.Text = rd["liefernr"].ToString().TrimEnd();
                    Dsl.txt_kopf9.Text = rd["ausfuehrung"].ToString().TrimEnd();
                    Dsl.dateTimePicker_proddate.Text = rd["prodtermin"].ToString().TrimEnd();
                    Dsl.txt_datum.Text = rd["druckdatum"].ToString().TrimEnd();
                    // Trim instead of TrimEnd keeps the page text free of padding on both sides;
                    // updateDruckdetailsZuFirma parses this text back with int.Parse.
                    Dsl.txt_seitennr.Text = rd["seitennr"].ToString().Trim();
                    // Trimming both ends makes index 0 the first option character as written by
                    // updateDruckdetailsZuFirma.
                    string sOptionen = rd["stuecklistenoptionen"].ToString().Trim();
                    // Index i belongs to the check box at position i of the encoding in
                    // updateDruckdetailsZuFirma, and any character other than '1' unchecks. A
                    // value shorter than 13 throws IndexOutOfRangeException at the first missing
                    // index after the earlier boxes are already set; a 12-character value sets
                    // every box except check_logo and then shows the message. A NULL or empty
                    // value fails at index 0.
                    if (sOptionen[0] == '1')
                        Dsl.check_m2rohre.Checked = true;
                    else
                        Dsl.check_m2rohre.Checked = false;
                    if (sOptionen[1] == '1')
                        Dsl.check_gewicht.Checked = true;
                    else
                        Dsl.check_gewicht.Checked = false;
                    if (sOptionen[2] == '1')
                        Dsl.check_fnr99.Checked = true;
                    else
                        Dsl.check_fnr99.Checked = false;
                    if (sOptionen[3] == '1')
                        Dsl.check_bemerkung.Checked = true;
                    else
                        Dsl.check_bemerkung.Checked = false;
                    if (sOptionen[4] == '1')
                        Dsl.check_profil.Checked = true;
                    else
                        Dsl.check_profil.Checked = false;
                    if (sOptionen[5] == '1')
                        Dsl.check_summe.Checked = true;
                    else
                        Dsl.check_summe.Checked = false;
                    if (sOptionen[6] == '1')
                        Dsl.check_position.Checked = true;
                    else
                        Dsl.check_position.Checked = false;
                    if (sOptionen[7] == '1')
                        Dsl.check_standardduct.Checked = true;
                    else
                        Dsl.check_standardduct.Checked = false;
                    if (sOptionen[8] == '1')
                        Dsl.check_passlaenge.Checked = true;
                    else
                        Dsl.check_passlaenge.Checked = false;
                    if (sOptionen[9] == '1')
                        Dsl.check_rohrisol.Checked = true;
                    else
                        Dsl.check_rohrisol.Checked = false;
                    if (sOptionen[10] == '1')
                        Dsl.check_200sonder.Checked = true;
                    else
                        Dsl.check_200sonder.Checked = false;
                    if (sOptionen[11] == '1')
                        Dsl.check_rohre.Checked = true;
                    else
                        Dsl.check_rohre.Checked = false;

                    // Index 12 is the last character, matching the final append for check_logo in
                    // updateDruckdetailsZuFirma.
                    if (sOptionen[12] == '1')
                        Dsl.check_logo.Checked = true;
                    else
                        Dsl.check_logo.Checked = false;
                }
                rd.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectDruckdetailsZuFirma(Auftrag a): \n\n" + ex.Message + "\n\n"
                   + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {

                oleDbConnection_DruckStueckliste_MK.Close();
            }
        }
       
        /// <summary>
        /// Loads one order by its ID and returns null when no row matches or when reading fails.
        /// </summary>
        public Auftrag selectAuftragZuID(int ID)
        {
            Auftrag auftrag = null; 
            try
            {
                oleDbConnection_DruckStueckliste_MK.Open();
                this.oleDbCommand_selectAuftragZuID.Parameters["ID"].Value = ID;
               
                OleDbDataReader rd = oleDbCommand_selectAuftragZuID.ExecuteReader();

                // Only the first row is used, even if the query returns more than one.
                if (rd.Read())
                {
                    // Same column-to-constructor mapping as selectAlleAuftraegeZuFirma; a change
                    // to the Auftrag constructor must be made in both places.
                    auftrag = new Auftrag((int.Parse(rd["ID"].ToString().TrimEnd())),
                        rd["auftragsnummer"].ToString().TrimEnd(),
                         rd["applusnummer"].ToString().TrimEnd(),
                        rd["disponiert"].ToString().TrimEnd(),
                       int.Parse( rd["IDFirma"].ToString().TrimEnd()),
                        int.Parse(rd["IDProjekt"].ToString().TrimEnd()),
                        rd["dichtheitsklasse"].ToString().TrimEnd(),
                        rd["bezeichnung"].ToString().TrimEnd(),
                        rd["exportdatum"].ToString().TrimEnd(),
                       rd["fertigdatum"].ToString().TrimEnd(),
                        rd["lieferdatum"].ToString().TrimEnd(),
                       decimal.Parse( rd["m2gesamt"].ToString().TrimEnd()),
                       rd["prodzeit"].ToString().TrimEnd(),
                       rd["status"].ToString().TrimEnd(),
                       rd["profitcenter"].ToString().TrimEnd(),
                        rd["typ"].ToString().TrimEnd(),
                        DateTime.Parse(rd["anlegdatum"].ToString().TrimEnd()),
                       rd["dichtmittel"].ToString().TrimEnd(),
                       rd["adresse"].ToString().TrimEnd(),
                       rd["prodnorm"].ToString().TrimEnd(),
                       rd["blechnormeckig"].ToString().TrimEnd(),
                       rd["flanschnormeckig"].ToString().TrimEnd(),
                       rd["blechnormrund"].ToString().TrimEnd(),
                       rd["flanschnormrund"].ToString().TrimEnd(),
                       rd["mandant"].ToString().TrimEnd(),
                       rd["material"].ToString().TrimEnd(),
                       rd["bearbeiter"].ToString().Trim());

                }
                rd.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectAuftragZuNummer(string nummer): \n\n" + ex.Message + "\n\n"
                   + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {

                oleDbConnection_DruckStueckliste_MK.Close();

            }

            return auftrag;
        }
        /// <summary>
        /// Binds a.ID, von and bis to the three placeholders of the stored query and builds one
        /// Artikel per returned row; the filtering and ordering are in that query text.
        /// </summary>
        public ArrayList selectArtikelZuAuftrag(Auftrag a,  int von, int bis)
        {
            ArrayList ar = new ArrayList();
            try
            {
                oleDbConnection_DruckStueckliste_MK.Open();
                this.oleDbCommand_selectArtikelzuAuftrag.Parameters["IDAuftrag"].Value = a.ID;
                // zaehler and zaehler1 both map to the source column zaehler and differ only in
                // name; their position in the collection decides which placeholder each fills.
                this.oleDbCommand_selectArtikelzuAuftrag.Parameters["zaehler"].Value =von;
                this.oleDbCommand_selectArtikelzuAuftrag.Parameters["zaehler1"].Value = bis;
               
                OleDbDataReader rd = oleDbCommand_selectArtikelzuAuftrag.ExecuteReader();

                while (rd.Read())
                {
                    // A fresh Artikel per row, so the list entries share no state.
                    Artikel ar1 = new Artikel();

                    ar1.ID = int.Parse(rd["ID"].ToString().TrimEnd());
                    ar1.IDAuftrag = int.Parse(rd["IDAuftrag"].ToString().TrimEnd());
                    ar1.ArtikelNr = rd["artikelNr"].ToString().TrimEnd();
                    ar1.Flanscha1b1 = rd["Flanscha1b1"].ToString().TrimEnd();
                    ar1.Flanscha2b2 = rd["Flanscha2b2"].ToString().TrimEnd();
                    ar1.Flanscha3b3 = rd["Flanscha3b3"].ToString().TrimEnd();
                    ar1.Material = rd["material"].ToString().TrimEnd();
                    ar1.Zaehler = int.Parse(rd["zaehler"].ToString().TrimEnd());
                    ar1.SubZaehler = int.Parse(rd["subzaehler"].ToString().TrimEnd());
                    ar1.Anzahl = int.Parse(rd["anzahl"].ToString().TrimEnd());
                    ar1.A = int.Parse(rd["a"].ToString().TrimEnd());
                    ar1.B = int.Parse(rd["b"].ToString().TrimEnd());
                    ar1.A1 = int.Parse(rd["a1"].ToString().TrimEnd());
                    ar1.B1 = int.Parse(rd["b1"].ToString().TrimEnd());
                    ar1.E = int.Parse(rd["e"].ToString().TrimEnd());
                    ar1.F = int.Parse(rd["f"].ToString().TrimEnd());
                    ar1.N = int.Parse(rd["n"].ToString().TrimEnd());
                    ar1.R1 = int.Parse(rd["r1"].ToString().TrimEnd());
                    ar1.R2 = int.Parse(rd["r2"].ToString().TrimEnd());
                    ar1.L = int.Parse(rd["l"].ToString().TrimEnd());
                    ar1.Isolierung = decimal.Parse(rd["isolierung"].ToString().TrimEnd());
                    ar1.Bemerkung = rd["bemerkung"].ToString().TrimEnd();
                    ar1.M2ges = decimal.Parse(rd["m2ges"].ToString().TrimEnd());
                    ar1.M2Isol = decimal.Parse(rd["m2Isol"].ToString().TrimEnd());
                    ar1.LfmIsol = decimal.Parse(rd["lfmIsol"].ToString().TrimEnd());
                    ar1.LfmRohr = decimal.Parse(rd["lfmRohr"].ToString().TrimEnd());
                    ar1.Status = rd["status"].ToString().TrimEnd();
                    ar1.CalvevikNr = rd["calvevikNr"].ToString().TrimEnd();
                    ar1.Blechstaerke =  rd["blechstaerke"].ToString().TrimEnd();
                    ar1.Profilabhebung1 = rd["profilabhebung1"].ToString().TrimEnd();
                    ar1.Profilabhebung2 = rd["profilabhebung2"].ToString().TrimEnd();
                    // Direct bool casts need a bit column; a NULL there makes the cast throw
                    // InvalidCastException, ending the loop with the rows read so far.
                    ar1.FertigungAuftrag = (bool)rd["fertigungauftrag"];
                    ar1.EinkaufAuftrag = (bool)rd["einkaufauftrag"];
                    ar1.EinkaufLager = (bool)rd["einkauflager"];
                    ar1.Artikelbezeichnung = rd["artikelbezeichnung"].ToString().TrimEnd();
                    ar1.Anlegdatum = DateTime.Parse(rd["anlegdatum"].ToString().TrimEnd());
                    ar1.Typ = rd["typ"].ToString().TrimEnd();
                    ar1.Einheit = rd["einheit"].ToString().TrimEnd();
                    // The per-norm area columns use Trim and decimal.Parse under the current
                    // culture, like the other numeric columns.
                    ar1.M2gesOENORM6015_2006_07 = decimal.Parse(rd["m2gesOENORM6015_2006_07"].ToString().Trim());
                    ar1.M2gesDIN18379_2010_04 =   decimal.Parse(rd["m2gesDIN18379_2010_04"].ToString().Trim());
                    ar1.M2IsolOENORM6015_2006_07 =   decimal.Parse(rd["m2IsolOENORM6015_2006_07"].ToString().Trim());
                    ar1.M2IsolDIN18379_2010_04 =  decimal.Parse(rd["m2IsolDIN18379_2010_04"].ToString().Trim());
                    ar1.TypOEN6015 =    rd["typOEN6015"].ToString().Trim();
                    ar1.TypDIN18379 =    rd["typDIN18379"].ToString().Trim();
                    ar1.TypM7615 = rd["typM7615"].ToString().Trim();
                    ar1.M2gesM7615 = decimal.Parse(rd["m2gesM7615"].ToString().Trim());
                    ar1.M2IsolM7615 = decimal.Parse(rd["m2IsolM7615"].ToString().Trim());
                   
                        ar.Add(ar1);
                }
                rd.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectArtikelZuAuftrag(Auftrag a): \n\n" + ex.Message + "\n\n"
                   + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {

                oleDbConnection_DruckStueckliste_MK.Close();

            }

            return ar;
        }
        /// <summary>
        /// Returns the smallest zaehler among the order's articles. ISNULL in the query turns an
        /// order with no articles into 0 instead of DBNull, and the (int) cast requires the column
        /// to come back as a 32-bit integer.
        /// </summary>
        public int getMinPos(int IDAuftrag)
        {
            int iMin = 0;
            try
            {
                oleDbConnection_DruckStueckliste_MK.Open();
                this.oleDbCommand_getMinPos.Parameters["IDAuftrag"].Value = IDAuftrag;
                iMin = (int)oleDbCommand_getMinPos.ExecuteScalar();

            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: getMinPos(int IDAuftrag): \n\n" + ex.Message + "\n\n"
                   + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {

                oleDbConnection_DruckStueckliste_MK.Close();

            }
            // 0 both for an order without articles and after an error, so the result alone cannot
            // tell these apart.
            return iMin;
        }
        /// <summary>
        /// Same pattern as getMinPos with MAX: for counters 3, 7 and 12 it returns 12, where
        /// getMinPos returns 3.
        /// </summary>
        public int getMaxPos(int IDAuftrag)
        {
            int iMax = 0;
            try
            {
                oleDbConnection_DruckStueckliste_MK.Open();
                this.oleDbCommand_getMaxPos.Parameters["IDAuftrag"].Value = IDAuftrag;
                iMax = (int)oleDbCommand_getMaxPos.ExecuteScalar();

            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: getMaxPos(int IDAuftrag): \n\n" + ex.Message + "\n\n"
                   + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {

                oleDbConnection_DruckStueckliste_MK.Close();

            }
            return iMax;
        }
        /// <summary>
        /// Maps each formteilNr to its dimensionen text for the current client plus all rows
        /// without a client (mandant IS NULL), as the inline query selects.
        /// </summary>
        public SortedList selectFormteileDimensionen()
        {
            SortedList slFormteileDim = new SortedList();
            try
            {
                oleDbConnection_DruckStueckliste_MK.Open();
                // Reads the client from the form, so Dsl must be set before this call.
                this.oleDbCommand_selectFormteileDimensionen.Parameters["mandant"].Value = Dsl.Hf.Mandant;
                OleDbDataReader rd = oleDbCommand_selectFormteileDimensionen.ExecuteReader();
                while (rd.Read())
                {
                    // The key is trimmed but the value is kept as read. SortedList keeps keys
                    // sorted and throws ArgumentException on a duplicate key, such as one
                    // formteilNr in both a shared row and a client row; reading then stops and the
                    // entries added so far are returned.
                    slFormteileDim.Add(rd["formteilNr"].ToString().Trim(), rd["dimensionen"].ToString());
                }
                rd.Close();
               
                  
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectFormteileDimensionen(): \n\n" + ex.Message + "\n\n"
                   + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {

                oleDbConnection_DruckStueckliste_MK.Close();

            }
            return slFormteileDim;

        }
        /// <summary>
        /// Looks up the project number for a.IDProjekt; returns "" when no row matches or on error.
        /// </summary>
        public string selectProjektNummer(Auftrag a)
        {
            string pnr = "";
            // Declared outside the try so finally can close it; it stays null when ExecuteReader
            // was never reached.
            OleDbDataReader rd = null;
           
            try
            {
                oleDbConnection_DruckStueckliste_MK.Open();
                this.oleDbCommand_selektProjektNummer.Parameters["ID"].Value = a.IDProjekt;
                rd = oleDbCommand_selektProjektNummer.ExecuteReader();
                if (rd.Read())
                {
                    pnr = rd["projektnummer"].ToString().Trim(); 

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectProjektNummer(Auftrag a): \n\n" + ex.Message + "\n\n"
                   + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (rd != null)
                    rd.Close();
                oleDbConnection_DruckStueckliste_MK.Close();

            }

            return pnr;
        }
        /// <summary>
        /// Finds a project by number within the client from Dsl.Hf.Mandant; returns null if none
        /// matches or on error.
        /// </summary>
        public Projekt selectProjektZuProjektNr(string ProjektNr)
        {
            Projekt p = null;
            OleDbDataReader rd = null;

            try
            {
                oleDbConnection_DruckStueckliste_MK.Open();
                this.oleDbCommand_SelectProjektZuProjektNr.Parameters["projektnummer"].Value = ProjektNr;
                oleDbCommand_SelectProjektZuProjektNr.Parameters["mandant"].Value = Dsl.Hf.Mandant;
                rd = oleDbCommand_SelectProjektZuProjektNr.ExecuteReader();
                if (rd.Read())
                {
                    // The ProjektNr argument is passed in place of a column value, and
                    // SpiroinklForm and SpiroFormDim1 are set after construction because the
                    // constructor does not take them.
                    p = new Projekt(int.Parse(rd["ID"].ToString().Trim()),
                        ProjektNr,
                        int.Parse(rd["IDFirma"].ToString().Trim()),
                        rd["bezeichnung"].ToString().Trim(),
                        rd["anschrift"].ToString().Trim(),
                        rd["fertigdatum"].ToString().Trim(),
                        rd["profitcenter"].ToString().Trim(),
                        rd["status"].ToString().Trim(),
                        DateTime.Parse(rd["anlegdatum"].ToString().Trim()),
                        rd["mandant"].ToString().Trim(),
                        rd["kurzbezeichnung"].ToString().Trim(),
                        rd["start"].ToString().Trim(),
                        rd["bis"].ToString().Trim(),
                        rd["MRLohn"].ToString().Trim(),
                        rd["RL1"].ToString().Trim(),
                        rd["RL2"].ToString().Trim(),
                        rd["MRSonst"].ToString().Trim(),
                        rd["RS1"].ToString().Trim(),
                        rd["RS2"].ToString().Trim());
                    p.SpiroinklForm = rd["SpiroinklForm"].ToString().Trim();
                    p.SpiroFormDim1 = rd["SpiroFormDim1"].ToString().Trim();

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectProjektZuProjektNr(string ProjektNr): \n\n" + ex.Message + "\n\n"
                   + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (rd != null)
                    rd.Close();
                oleDbConnection_DruckStueckliste_MK.Close();

            }

            return p;
        }
        #endregion
        #region weitere methoden
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only when called from Dispose() and the container exists, then
            // lets the base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
        #region Vom Designer erzeugter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DruckStueckliste_DB));
            this.oleDbConnection_DruckStueckliste_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbConnection_DruckStueckliste_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_selectAlleAuftrageZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectAuftragZuID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectArtikelzuAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getMinPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getMaxPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandHelpCommand = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectFormteileDimensionen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selektProjektNummer = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectProjektZuProjektNr = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_DruckStueckliste_MK
            // 
            this.oleDbConnection_DruckStueckliste_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sql1.example;Persist Security Info=True;Password=<password>" +
    ";User ID=zenlato;Initial Catalog=ZenlaTo";
            // 
            // oleDbConnection_DruckStueckliste_CalveVik
            // 
            this.oleDbConnection_DruckStueckliste_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=sql2.example;Persist Security Info=True;Password=<password>" +
    ";User ID=<user>;Initial Catalog=p2plus4ExampleTest";
            // 
            // oleDbCommand_selectAlleAuftrageZuFirma
            // 
            this.oleDbCommand_selectAlleAuftrageZuFirma.CommandText = resources.GetString("oleDbCommand_selectAlleAuftrageZuFirma.CommandText");
            this.oleDbCommand_selectAlleAuftrageZuFirma.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ")});
            // 
            // oleDbCommand_updateDruckdetailsZuFirma
            // 
            this.oleDbCommand_updateDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_updateDruckdetailsZuFirma.CommandText");
            this.oleDbCommand_updateDruckdetailsZuFirma.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_updateDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("kunde1", System.Data.OleDb.OleDbType.Char, 50, "kunde1"),
            new System.Data.OleDb.OleDbParameter("kunde2", System.Data.OleDb.OleDbType.Char, 50, "kunde2"),
            new System.Data.OleDb.OleDbParameter("bestellnr", System.Data.OleDb.OleDbType.Char, 50, "bestellnr"),
            new System.Data.OleDb.OleDbParameter("projekt1", System.Data.OleDb.OleDbType.Char, 50, "projekt1"),
            new System.Data.OleDb.OleDbParameter("projekt2", System.Data.OleDb.OleDbType.Char, 50, "projekt2"),
            new System.Data.OleDb.OleDbParameter("bauteil", System.Data.OleDb.OleDbType.Char, 50, "bauteil"),
            new System.Data.OleDb.OleDbParameter("plannr", System.Data.OleDb.OleDbType.Char, 50, "plannr"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 50, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("liefernr", System.Data.OleDb.OleDbType.Char, 50, "liefernr"),
            new System.Data.OleDb.OleDbParameter("prodtermin", System.Data.OleDb.OleDbType.Char, 50, "prodtermin"),
            new System.Data.OleDb.OleDbParameter("druckdatum", System.Data.OleDb.OleDbType.Char, 50, "druckdatum"),
            new System.Data.OleDb.OleDbParameter("seitennr", System.Data.OleDb.OleDbType.Integer, 4, "seitennr"),
            new System.Data.OleDb.OleDbParameter("ausfuehrung", System.Data.OleDb.OleDbType.Char, 50, "ausfuehrung"),
            new System.Data.OleDb.OleDbParameter("stuecklistenoptionen", System.Data.OleDb.OleDbType.Char, 50, "stuecklistenoptionen"),
            new System.Data.OleDb.OleDbParameter("Original_IDFirma", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDProjekt", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_selectDruckdetailsZuFirma
            // 
            this.oleDbCommand_selectDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_selectDruckdetailsZuFirma.CommandText");
            this.oleDbCommand_selectDruckdetailsZuFirma.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_selectDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
            // 
            // oleDbCommand_selectAuftragZuID
            // 
            this.oleDbCommand_selectAuftragZuID.CommandText = resources.GetString("oleDbCommand_selectAuftragZuID.CommandText");
            this.oleDbCommand_selectAuftragZuID.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_selectAuftragZuID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_selectArtikelzuAuftrag
            // 
            this.oleDbCommand_selectArtikelzuAuftrag.CommandText = resources.GetString("oleDbCommand_selectArtikelzuAuftrag.CommandText");
            this.oleDbCommand_selectArtikelzuAuftrag.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_selectArtikelzuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("zaehler", System.Data.OleDb.OleDbType.Integer, 4, "zaehler"),
            new System.Data.OleDb.OleDbParameter("zaehler1", System.Data.OleDb.OleDbType.Integer, 4, "zaehler")});
            // 
            // oleDbCommand_getMinPos
            // 
            this.oleDbCommand_getMinPos.CommandText = "SELECT        ISNULL(MIN(zaehler), 0) AS Expr1\r\nFROM            dbo.Artikel\r\nWHERE " +
    "       (IDAuftrag = ?)";
            this.oleDbCommand_getMinPos.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_getMinPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommand_getMaxPos
            // 
            this.oleDbCommand_getMaxPos.CommandText = "SELECT        ISNULL(MAX(zaehler), 0) AS Expr1\r\nFROM            dbo.Artikel\r\nWHERE " +
    "       (IDAuftrag = ?)";
            this.oleDbCommand_getMaxPos.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_getMaxPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommandHelpCommand
            // 
            this.oleDbCommandHelpCommand.Connection = this.oleDbConnection_DruckStueckliste_MK;
            // 
            // oleDbCommand_selectFormteileDimensionen
            // 
            this.oleDbCommand_selectFormteileDimensionen.CommandText = "SELECT        formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFROM     " +
    "       Formteil\r\nWHERE        (mandant IS NULL) OR\r\n                         (ma" +
    "ndant = ?)";
            this.oleDbCommand_selectFormteileDimensionen.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_selectFormteileDimensionen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_selektProjektNummer
            // 
            this.oleDbCommand_selektProjektNummer.CommandText = "SELECT        projektnummer\r\nFROM            Projekt\r\nWHERE        (ID = ?)";
            this.oleDbCommand_selektProjektNummer.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_selektProjektNummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_SelectProjektZuProjektNr
            // 
            this.oleDbCommand_SelectProjektZuProjektNr.CommandText = resources.GetString("oleDbCommand_SelectProjektZuProjektNr.CommandText");
            this.oleDbCommand_SelectProjektZuProjektNr.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_SelectProjektZuProjektNr.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("projektnummer", System.Data.OleDb.OleDbType.Char, 50, "projektnummer"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});

        }

        /// <summary>
        /// The single connection that every command in this class is bound to; each method opens
        /// and closes it around one command.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_DruckStueckliste_MK;
        public System.Data.OleDb.OleDbConnection oleDbConnection_DruckStueckliste_CalveVik;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectAlleAuftrageZuFirma;
        private System.Data.OleDb.OleDbCommand oleDbCommand_updateDruckdetailsZuFirma;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectDruckdetailsZuFirma;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectAuftragZuID;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectArtikelzuAuftrag;
        /// <summary>
        /// The min and max position queries are inline SQL, unlike the commands whose text comes
        /// from the resource file.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_getMinPos;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getMaxPos;
        public System.Data.OleDb.OleDbCommand oleDbCommandHelpCommand;
        public System.Data.OleDb.OleDbCommand oleDbCommand_selectFormteileDimensionen;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selektProjektNummer;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectProjektZuProjektNr;


        #endregion
    }
}
