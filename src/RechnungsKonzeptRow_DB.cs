/*
 * Reads and writes one invoice-concept position shown by a RechnungsKonzeptRow, using OLE DB
 * commands on one main connection plus a second CalveVik connection for article prices and
 * discounts. A position is keyed by order ID, article number, article name, text and unit:
 * existsEntry checks it, selectRow loads it into the row's boxes and recomputes both totals, and
 * insertRow and updateRow write it back. LVZEnabled locks and colors fields that match the
 * KonzeptBasis entry, which insertBasisEintrag and updateBasisEintrag write. Each method opens its
 * connection, runs a shared command field and closes again, so calls must not overlap; errors go
 * to a message box and are swallowed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Datenbank-Klasse für RechnungsKonzeptRows
    /// </summary>
    public partial class RechnungsKonzeptRow_DB : Component
    {
        /// <summary>
        /// Row whose controls supply the parameter values and receive loaded values; the row-based
        /// methods read its text boxes, combos and its Rech parent, so it must be set before any of
        /// them runs.
        /// </summary>
        private RechnungsKonzeptRow rech_row;
        /// <summary>
        ///  Tabellenrow, welches von DB-Klasse aktualisiert werden soll.
        /// </summary>
        public RechnungsKonzeptRow Rech_row
        {
            get { return rech_row; }
            // Setting the property only swaps the target row; nothing is reloaded, so selectRow
            // has to be called again before the new row shows stored values.
            set { rech_row = value; }
        }

        /// <summary>
        /// Konstruktor mit Parameter; wird benutzt um die Tabellenrow zu aktualisieren.
        /// </summary>
        public RechnungsKonzeptRow_DB(RechnungsKonzeptRow rech_row)
        {
            // InitializeComponent must run before anything else, because it creates the
            // connections and every command field with its parameter collection that the methods
            // below fill by name.
            InitializeComponent();
            Rech_row = rech_row;
        }

        /// <summary>
        /// Konstruktor mit Container.
        /// </summary>
        public RechnungsKonzeptRow_DB(System.ComponentModel.IContainer container)
        {
            // Adding this component to the container ties its disposal to the container's
            // lifetime.
            container.Add(this);
            // This constructor leaves Rech_row null, so only the methods that take all their input
            // as arguments work until the property is assigned.
            InitializeComponent();

        }


        /// <summary>
        /// Prüft, ob der Row in der Datenbank schon existiert.
        /// </summary>
        /// <param name="IDAuftrag">ID des aktuellen Auftrags.</param>
        /// <param name="artikelnummer">Artikelnummer des Rows.</param>
        /// <param name="artikelbezeichnung">Artikelbezeichnung des Rows.</param>
        /// <param name="text">Text des Rows.</param>
        /// <param name="einheit">Einheit des Rows.</param>
        /// <returns>Gibt TRUE zurück, wenn der Eintrag schon existiert.</returns>
        public bool existsEntry(int IDAuftrag,string artikelnummer, string artikelbezeichnung, string text, string einheit)
        {
            // The reader is declared outside the try so that finally can close it; it stays null
            // when Open or ExecuteReader fails.
            System.Data.OleDb.OleDbDataReader rdr = null;
            // Any returned row counts as existing; the result stays false on no match and on any
            // failure.
            bool exists = false;

            try
            {
                // Each method opens and closes the one shared connection itself, so a call made
                // while another is still running on this instance would fail on Open.
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                // The five key values must match the stored row; text is trimmed only at its end,
                // the same way selectRow, insertRow and updateRow trim it, so trailing blanks from
                // the label do not break the match.
                oleDbCommand_selectEintrag.Parameters["IDAuftrag"].Value = IDAuftrag;
                oleDbCommand_selectEintrag.Parameters["artikelnummer"].Value = artikelnummer;
                oleDbCommand_selectEintrag.Parameters["artikelbezeichnung"].Value = artikelbezeichnung;
                oleDbCommand_selectEintrag.Parameters["text"].Value = text.TrimEnd();
                oleDbCommand_selectEintrag.Parameters["einheit"].Value = einheit;


                // Only whether a first row can be read matters; no column of the result is
                // examined.
                rdr = oleDbCommand_selectEintrag.ExecuteReader();

                if (rdr.Read())
                {
                    exists = true;
                }
            }
            catch (Exception ex)
            {
                // The failure is shown and swallowed, so the caller receives false exactly as if
                // no row had matched.
                MessageBox.Show("SQL: existsEntry(int IDAuftrag, int posnr, int posnrsub): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                // The reader is closed before the connection, and finally runs on success and on
                // failure alike.
                if (rdr != null) rdr.Close();
                oleDbConnection_RechnungskonzeptRow_MK.Close();
            }

            return exists;
        }

        /// <summary>
        /// Fügt einen neuen Tabellenrow in der DB ein.
        /// </summary>
        public void insertRow()
        {
            // Builds the insert from the row's current controls and the parent's order ID; nothing
            // is written when any parse below throws, because ExecuteNonQuery comes last.
            try
            {
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                // IDAuftrag comes from the parent's order, while posnr and posnrsub are the row's
                // own position numbers.
                oleDbCommand_insertRechnungskonzeptRow.Parameters["IDAuftrag"].Value = Rech_row.Rech.Auftrag.ID;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["posnr"].Value = Rech_row.Posnr;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["posnrsub"].Value = Rech_row.Posnrsub;
                // Article number and name go in untrimmed, unlike text and unit, which lose
                // trailing blanks to stay comparable with the key used by existsEntry and
                // selectRow.
                oleDbCommand_insertRechnungskonzeptRow.Parameters["artikelnummer"].Value = Rech_row.txt_artikelNr.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["artikelbezeichnung"].Value = Rech_row.txt_artikelbezeichnung.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["text"].Value = Rech_row.lbl_text.Text.TrimEnd();
                // decimal.Parse uses the current culture, so an empty or non-numeric quantity
                // throws here and the insert ends in the catch without writing anything.
                oleDbCommand_insertRechnungskonzeptRow.Parameters["menge"].Value = decimal.Parse(Rech_row.txt_Menge.Text);
                oleDbCommand_insertRechnungskonzeptRow.Parameters["einheit"].Value = Rech_row.txt_Einheit.Text.TrimEnd();
                // An empty price box becomes SQL NULL; any other text is parsed and formatted with
                // two decimals to fit the numeric(18,2) parameter, e.g. 12.3 becomes 12.30, and
                // non-numeric text aborts the insert.
                if (Rech_row.txt_lohn1.Text == "")
                    oleDbCommand_insertRechnungskonzeptRow.Parameters["lohn1"].Value = DBNull.Value;
                else
                    oleDbCommand_insertRechnungskonzeptRow.Parameters["lohn1"].Value = decimal.Parse(Rech_row.txt_lohn1.Text).ToString("0.00");


                if (Rech_row.txt_lohn2.Text == "")
                    oleDbCommand_insertRechnungskonzeptRow.Parameters["lohn2"].Value = DBNull.Value;
                else
                    oleDbCommand_insertRechnungskonzeptRow.Parameters["lohn2"].Value = decimal.Parse(Rech_row.txt_lohn2.Text).ToString("0.00");

                if (Rech_row.txt_sonstiges1.Text == "")
                    oleDbCommand_insertRechnungskonzeptRow.Parameters["sonstiges1"].Value = DBNull.Value;
                else
                    oleDbCommand_insertRechnungskonzeptRow.Parameters["sonstiges1"].Value = decimal.Parse(Rech_row.txt_sonstiges1.Text).ToString("0.00");

                if (Rech_row.txt_sonstiges2.Text == "")
                    oleDbCommand_insertRechnungskonzeptRow.Parameters["sonstiges2"].Value = DBNull.Value;
                else
                    oleDbCommand_insertRechnungskonzeptRow.Parameters["sonstiges2"].Value = decimal.Parse(Rech_row.txt_sonstiges2.Text).ToString("0.00");


                //Nachkalkulationsfelder
                oleDbCommand_insertRechnungskonzeptRow.Parameters["MRLohn"].Value = Rech_row.txt_mrlohn.Text;
                // The MRLohn, RL1, RL2, MRSonst, RS1 and RS2 boxes are stored as raw text without
                // a check; selectRow later parses them as percentages when it recomputes the
                // totals.
                oleDbCommand_insertRechnungskonzeptRow.Parameters["RL1"].Value = Rech_row.txt_rl1.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["RL2"].Value = Rech_row.txt_rl2.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["MRSonst"].Value = Rech_row.txt_mrsonst.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["RS1"].Value = Rech_row.txt_rs1.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["RS2"].Value = Rech_row.txt_rs2.Text;

                // Base, LVz and prod values are copied as displayed, including any surrounding
                // blanks.
                oleDbCommand_insertRechnungskonzeptRow.Parameters["basislohn"].Value = Rech_row.txt_basislohn.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["basissonstiges"].Value = Rech_row.txt_basissonstiges.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["lvznummer"].Value = Rech_row.txt_LVz.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["prod"].Value = Rech_row.combo_prod.Text;
                // zusammengefasst is written as 0 for every newly inserted row.
                oleDbCommand_insertRechnungskonzeptRow.Parameters["zusammengefasst"].Value = 0;

                // Zusatzinfo and the two KOST combos are taken as plain text; selectRow supplies
                // defaults for empty KOST values on the next load.
                oleDbCommand_insertRechnungskonzeptRow.Parameters["zusatzinfo"].Value = Rech_row.txt_Zusatzinfo.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["KOSTLohn"].Value = Rech_row.combo_Lohn_Kost.Text;
                oleDbCommand_insertRechnungskonzeptRow.Parameters["KOSTSonst"].Value = Rech_row.combo_Sonst_Kost.Text;

                // The insert runs without checking existsEntry first, so the caller decides
                // between insertRow and updateRow.
                oleDbCommand_insertRechnungskonzeptRow.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The caller gets no signal that the row was not written; the error is only
                // displayed.
                MessageBox.Show("SQL: insertRow(): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            // Close sits after the catch instead of in finally, which still reaches it on every
            // path because the catch does not rethrow.
            oleDbConnection_RechnungskonzeptRow_MK.Close();
        }

        /// <summary>
        /// Überschreibt einen vorhandenen Tabellenrow in der DB.
        /// </summary>
        public void updateRow()
        {
            try
            {
                // Opens the shared connection; an Open failure is caught below like any query
                // error.
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                // The Original_ key parameters take the row's current texts rather than values
                // remembered at load time, so the key handed to the command is what the controls
                // show now; number and name are trimmed on both sides, text and unit only at the
                // end.
                oleDbCommand_updateRechnungskonzeptRow.Parameters["Original_artikelnummer"].Value = Rech_row.txt_artikelNr.Text.Trim();
                oleDbCommand_updateRechnungskonzeptRow.Parameters["Original_artikelbezeichnung"].Value = Rech_row.txt_artikelbezeichnung.Text.Trim();
                oleDbCommand_updateRechnungskonzeptRow.Parameters["Original_text"].Value = Rech_row.lbl_text.Text.TrimEnd();
                oleDbCommand_updateRechnungskonzeptRow.Parameters["Original_einheit"].Value = Rech_row.txt_Einheit.Text.TrimEnd();
                // The order ID completes the five-part key shared with existsEntry and selectRow.
                oleDbCommand_updateRechnungskonzeptRow.Parameters["Original_IDAuftrag"].Value = Rech_row.Rech.Auftrag.ID;

                // The new values for number and name go in untrimmed, while the key versions above
                // are trimmed.
                oleDbCommand_updateRechnungskonzeptRow.Parameters["artikelnummer"].Value = Rech_row.txt_artikelNr.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["artikelbezeichnung"].Value = Rech_row.txt_artikelbezeichnung.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["text"].Value = Rech_row.lbl_text.Text.TrimEnd();
                // Unlike insertRow, the quantity is passed as raw text and left to the provider to
                // convert to numeric(18,2).
                oleDbCommand_updateRechnungskonzeptRow.Parameters["menge"].Value = Rech_row.txt_Menge.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["einheit"].Value = Rech_row.txt_Einheit.Text.TrimEnd();

                //convert mit 2 Nachkommastellen, ggf. NULL falls leer!!!
                if (Rech_row.txt_lohn1.Text == "")
                    oleDbCommand_updateRechnungskonzeptRow.Parameters["lohn1"].Value = DBNull.Value;
                else
                    oleDbCommand_updateRechnungskonzeptRow.Parameters["lohn1"].Value = decimal.Parse(Rech_row.txt_lohn1.Text).ToString("0.00");


                // Same empty-to-NULL and two-decimal rule as for lohn1, e.g. 7 becomes 7.00.
                if (Rech_row.txt_lohn2.Text == "")
                    oleDbCommand_updateRechnungskonzeptRow.Parameters["lohn2"].Value = DBNull.Value;
                else
                    oleDbCommand_updateRechnungskonzeptRow.Parameters["lohn2"].Value = decimal.Parse(Rech_row.txt_lohn2.Text).ToString("0.00");

                if (Rech_row.txt_sonstiges1.Text == "")
                    oleDbCommand_updateRechnungskonzeptRow.Parameters["sonstiges1"].Value = DBNull.Value;
                else
                    oleDbCommand_updateRechnungskonzeptRow.Parameters["sonstiges1"].Value = decimal.Parse(Rech_row.txt_sonstiges1.Text).ToString("0.00");

                if (Rech_row.txt_sonstiges2.Text == "")
                    oleDbCommand_updateRechnungskonzeptRow.Parameters["sonstiges2"].Value = DBNull.Value;
                else
                    oleDbCommand_updateRechnungskonzeptRow.Parameters["sonstiges2"].Value = decimal.Parse(Rech_row.txt_sonstiges2.Text).ToString("0.00");

                //Nachkalkulationsfelder
                oleDbCommand_updateRechnungskonzeptRow.Parameters["MRLohn"].Value = Rech_row.txt_mrlohn.Text;
                // Percentage boxes are stored as text, exactly as in insertRow.
                oleDbCommand_updateRechnungskonzeptRow.Parameters["RL1"].Value = Rech_row.txt_rl1.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["RL2"].Value = Rech_row.txt_rl2.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["MRSonst"].Value = Rech_row.txt_mrsonst.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["RS1"].Value = Rech_row.txt_rs1.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["RS2"].Value = Rech_row.txt_rs2.Text;

                // Base, LVz and prod fields are copied as displayed.
                oleDbCommand_updateRechnungskonzeptRow.Parameters["basislohn"].Value = Rech_row.txt_basislohn.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["basissonstiges"].Value = Rech_row.txt_basissonstiges.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["lvznummer"].Value = Rech_row.txt_LVz.Text;

                oleDbCommand_updateRechnungskonzeptRow.Parameters["prod"].Value = Rech_row.combo_prod.Text;
                // The KOST combos are written as their visible text, including any default that
                // selectRow filled in.
                oleDbCommand_updateRechnungskonzeptRow.Parameters["zusatzinfo"].Value = Rech_row.txt_Zusatzinfo.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["KOSTLohn"].Value = Rech_row.combo_Lohn_Kost.Text;
                oleDbCommand_updateRechnungskonzeptRow.Parameters["KOSTSonst"].Value = Rech_row.combo_Sonst_Kost.Text;


                // Runs the update; a mismatch between key and stored row simply affects nothing,
                // and no row count is checked.
                oleDbCommand_updateRechnungskonzeptRow.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed; the caller cannot tell whether the update
                // happened.
                MessageBox.Show("SQL: updateRow(): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            // Close runs after the catch on every path, since the exception is not rethrown.
            oleDbConnection_RechnungskonzeptRow_MK.Close();


        }

        /// <summary>
        /// Selektiert einen Tabellenrow aus der der Datenbank und trägt die Meldung in die Felder ein.
        /// </summary>
        public void selectRow()
        {
            // Loads the stored values for the row's key into its boxes, fills defaults, then
            // recomputes lohn2 and sonstiges2 from the loaded prices, quantity and percentages.
            System.Data.OleDb.OleDbDataReader rdr = null;

            //Eventhandler ausschalten
            Rech_row.txt_mrlohn.TextChanged -= Rech_row.txt_mrlohn_TextChanged;
            // The change handlers of the six percentage boxes and both KOST combos are detached
            // while values are written, so loading does not run their change logic; they are
            // reattached after finally, whether the query worked or not.
            Rech_row.txt_rl1.TextChanged -= Rech_row.txt_rl1_TextChanged;
            Rech_row.txt_rl2.TextChanged -= Rech_row.txt_rl2_TextChanged;
            Rech_row.txt_mrsonst.TextChanged -= Rech_row.txt_mrsonst_TextChanged;
            Rech_row.txt_rs1.TextChanged -= Rech_row.txt_rs1_TextChanged;
            Rech_row.txt_rs2.TextChanged -= Rech_row.txt_rs2_TextChanged;

            Rech_row.combo_Lohn_Kost.SelectedIndexChanged -= Rech_row.combo_Lohn_Kost_SelectedIndexChanged;
            Rech_row.combo_Sonst_Kost.SelectedIndexChanged -= Rech_row.combo_Sonst_Kost_SelectedIndexChanged;


            // Receives TryParse output only; its value is never read.
            decimal dummy;

            try
            {
                // Opens the shared connection; any failure here skips straight to the message box
                // and finally.
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                // Same five-part key as existsEntry, with text and unit trimmed at the end.
                oleDbCommand_selectRowZuNummer.Parameters["IDAuftrag"].Value = Rech_row.Rech.Auftrag.ID;
                oleDbCommand_selectRowZuNummer.Parameters["artikelnummer"].Value = Rech_row.txt_artikelNr.Text;
                oleDbCommand_selectRowZuNummer.Parameters["artikelbezeichnung"].Value = Rech_row.txt_artikelbezeichnung.Text;
                oleDbCommand_selectRowZuNummer.Parameters["text"].Value = Rech_row.lbl_text.Text.TrimEnd();
                oleDbCommand_selectRowZuNummer.Parameters["einheit"].Value = Rech_row.txt_Einheit.Text.TrimEnd();

                // A failure before this point leaves rdr null, which finally checks before
                // closing.
                rdr = oleDbCommand_selectRowZuNummer.ExecuteReader();

                // Only the first returned row is used; with no match every box keeps its previous
                // contents, and the totals below are recomputed from those.
                if (rdr.Read())
                {
                    // Among the prices only lohn1 and sonstiges1 are loaded; lohn2 and sonstiges2
                    // are derived further down.
                    Rech_row.txt_lohn1.Text = rdr["lohn1"].ToString().TrimEnd();
                    Rech_row.txt_sonstiges1.Text = rdr["sonstiges1"].ToString().TrimEnd();
                    // LVz and Zusatzinfo are loaded as stored, minus trailing blanks.
                    Rech_row.txt_LVz.Text = rdr["lvznummer"].ToString().TrimEnd();
                    Rech_row.txt_Zusatzinfo.Text = rdr["zusatzinfo"].ToString().TrimEnd();

                    // A stored article number of exactly five characters after trimming with no
                    // stored Zusatzinfo gets 'montieren!' as default text, e.g. ' 12345 '
                    // qualifies while '1234' does not.
                    if (rdr["artikelnummer"].ToString().Trim().Length == 5 && Rech_row.txt_Zusatzinfo.Text == "")
                    {
                        Rech_row.txt_Zusatzinfo.Text = "montieren!";
                    }

                    // Percentages are loaded while their handlers are detached, so these
                    // assignments trigger no recalculation of their own.
                    Rech_row.txt_mrlohn.Text = rdr["MRLohn"].ToString().TrimEnd();
                    Rech_row.txt_rl1.Text = rdr["RL1"].ToString().TrimEnd();
                    Rech_row.txt_rl2.Text = rdr["RL2"].ToString().TrimEnd();
                    Rech_row.txt_mrsonst.Text = rdr["MRSonst"].ToString().TrimEnd();
                    Rech_row.txt_rs1.Text = rdr["RS1"].ToString().TrimEnd();
                    Rech_row.txt_rs2.Text = rdr["RS2"].ToString().TrimEnd();
                    
                    // KOST values go into the combos' Text directly, so a value that is not in the
                    // list still shows.
                    Rech_row.combo_Lohn_Kost.Text = rdr["KOSTLohn"].ToString().TrimEnd();
                    Rech_row.combo_Sonst_Kost.Text = rdr["KOSTSonst"].ToString().TrimEnd();

                    // Empty KOST values fall back to 29000 for Lohn and 20000 for Sonst.
                    if (Rech_row.combo_Lohn_Kost.Text == "") Rech_row.combo_Lohn_Kost.Text = "29000";
                    if (Rech_row.combo_Sonst_Kost.Text == "") Rech_row.combo_Sonst_Kost.Text = "20000";

                    // The values 10000 and 10010 turn the combo light blue; any other value leaves
                    // the current back color unchanged, so a color set earlier is not cleared.
                    if (Rech_row.combo_Lohn_Kost.Text == "10000" || Rech_row.combo_Lohn_Kost.Text == "10010")
                        Rech_row.combo_Lohn_Kost.BackColor = Color.LightBlue;

                    // Same highlighting rule for the Sonst combo.
                    if (Rech_row.combo_Sonst_Kost.Text == "10000" || Rech_row.combo_Sonst_Kost.Text == "10010")
                        Rech_row.combo_Sonst_Kost.BackColor = Color.LightBlue;

                }

            }
            catch (Exception ex)
            {
                // The error is shown and swallowed; the recalculation below still runs on whatever
                // the boxes hold.
                MessageBox.Show("SQL: selectRow(): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (rdr != null) rdr.Close();
                // Closed in finally so the connection is released before the handlers are
                // reattached.
                oleDbConnection_RechnungskonzeptRow_MK.Close();
            }

            //Eventhandler anmachen
            Rech_row.txt_mrlohn.TextChanged += Rech_row.txt_mrlohn_TextChanged;
            Rech_row.txt_rl1.TextChanged += Rech_row.txt_rl1_TextChanged;
            Rech_row.txt_rl2.TextChanged += Rech_row.txt_rl2_TextChanged;
            Rech_row.txt_mrsonst.TextChanged += Rech_row.txt_mrsonst_TextChanged;
            Rech_row.txt_rs1.TextChanged += Rech_row.txt_rs1_TextChanged;
            Rech_row.txt_rs2.TextChanged += Rech_row.txt_rs2_TextChanged;

            Rech_row.combo_Lohn_Kost.SelectedIndexChanged += Rech_row.combo_Lohn_Kost_SelectedIndexChanged;
            Rech_row.combo_Sonst_Kost.SelectedIndexChanged += Rech_row.combo_Sonst_Kost_SelectedIndexChanged;



            //nun die Preise neu errechnen...

            if (!decimal.TryParse(Rech_row.txt_lohn1.Text, out dummy) || Rech_row.txt_lohn1.Text == "")
                Rech_row.txt_lohn1.Text = "";

            //falls etwas angegeben wurde --> Einzelpreis(getauscht mit Lohn2) errechnen
            if (Rech_row.txt_lohn1.Text != "")
            {
                // Each factor turns a percentage p into (100 - p) / 100, with blank or '0' meaning
                // 1, and lohn2 = menge × lohn1 × the three factors; e.g. menge 10, lohn1 5, MRLohn
                // 10, RL1 blank, RL2 5 gives 10 × 5 × 0.9 × 1 × 0.95 = 42.75.
                decimal faktor_nk1 = 0;
                decimal faktor_nk2 = 0;
                decimal faktor_nk3 = 0;

                // A non-numeric percentage or quantity makes decimal.Parse throw here; this part
                // lies outside any try, so the exception reaches selectRow's caller.
                if (Rech_row.txt_mrlohn.Text.Trim() == "0" || Rech_row.txt_mrlohn.Text.Trim() == "") faktor_nk1 = 1;
                else faktor_nk1 = (100 - decimal.Parse(Rech_row.txt_mrlohn.Text.Trim())) / 100;

                if (Rech_row.txt_rl1.Text.Trim() == "0" || Rech_row.txt_rl1.Text.Trim() == "") faktor_nk2 = 1;
                else faktor_nk2 = (100 - decimal.Parse(Rech_row.txt_rl1.Text.Trim())) / 100;

                if (Rech_row.txt_rl2.Text.Trim() == "0" || Rech_row.txt_rl2.Text.Trim() == "") faktor_nk3 = 1;
                else faktor_nk3 = (100 - decimal.Parse(Rech_row.txt_rl2.Text.Trim())) / 100;

                // The handler is detached around the assignment so that writing the computed total
                // does not fire it, and added back right after.
                Rech_row.txt_lohn2.TextChanged -= Rech_row.txt_sonstiges2_TextChanged;//Eventhandler ausschalten
                Rech_row.txt_lohn2.Text = (decimal.Parse(Rech_row.txt_Menge.Text) * decimal.Parse(Rech_row.txt_lohn1.Text) * faktor_nk1 * faktor_nk2 * faktor_nk3).ToString("0.00");
                Rech_row.txt_lohn2.TextChanged += Rech_row.txt_sonstiges2_TextChanged; //Eventhandler anschalten
            }
            else
            {
                // With no valid lohn1 the total is emptied rather than left from an earlier load.
                Rech_row.txt_lohn2.TextChanged -= Rech_row.txt_sonstiges2_TextChanged;//Eventhandler ausschalten
                Rech_row.txt_lohn2.Text = ""; //SPEZIAL: Lohn2 überschreiben bei Lohn-Artikeln
                Rech_row.txt_lohn2.TextChanged += Rech_row.txt_sonstiges2_TextChanged; //Eventhandler anschalten
            }

            //für Sonstiges2

            if (!decimal.TryParse(Rech_row.txt_sonstiges1.Text, out dummy) || Rech_row.txt_sonstiges1.Text == "")
                Rech_row.txt_sonstiges1.Text = "";

            // Same calculation for the Sonst side with MRSonst, RS1 and RS2, e.g. menge 4,
            // sonstiges1 2.50, MRSonst 0, RS1 20, RS2 blank gives 4 × 2.50 × 1 × 0.8 × 1 = 8.00.
            if (Rech_row.txt_sonstiges1.Text != "")
            {
                decimal faktor_nks1 = 0;
                decimal faktor_nks2 = 0;
                decimal faktor_nks3 = 0;

                if (Rech_row.txt_mrsonst.Text.Trim() == "0" || Rech_row.txt_mrsonst.Text.Trim() == "") faktor_nks1 = 1;
                else faktor_nks1 = (100 - decimal.Parse(Rech_row.txt_mrsonst.Text.Trim())) / 100;

                if (Rech_row.txt_rs1.Text.Trim() == "0" || Rech_row.txt_rs1.Text.Trim() == "") faktor_nks2 = 1;
                else faktor_nks2 = (100 - decimal.Parse(Rech_row.txt_rs1.Text.Trim())) / 100;

                if (Rech_row.txt_rs2.Text.Trim() == "0" || Rech_row.txt_rs2.Text.Trim() == "") faktor_nks3 = 1;
                else faktor_nks3 = (100 - decimal.Parse(Rech_row.txt_rs2.Text.Trim())) / 100;

                // Detached around the write for the same reason as for lohn2.
                Rech_row.txt_sonstiges2.TextChanged -= Rech_row.txt_sonstiges2_TextChanged;//Eventhandler ausschalten
                Rech_row.txt_sonstiges2.Text = (decimal.Parse(Rech_row.txt_Menge.Text) * decimal.Parse(Rech_row.txt_sonstiges1.Text) * faktor_nks1 * faktor_nks2 * faktor_nks3).ToString("0.00");
                Rech_row.txt_sonstiges2.TextChanged += Rech_row.txt_sonstiges2_TextChanged; //Eventhandler anschalten
            }
            else
            {
                // An invalid or empty sonstiges1 clears the total.
                Rech_row.txt_sonstiges2.TextChanged -= Rech_row.txt_sonstiges2_TextChanged;//Eventhandler ausschalten
                Rech_row.txt_sonstiges2.Text = ""; //SPEZIAL: Sonstiges2 überschreiben bei Lohn-Artikeln
                Rech_row.txt_sonstiges2.TextChanged += Rech_row.txt_sonstiges2_TextChanged; //Eventhandler anschalten
            }
        }

        /// <summary>
        /// Prüft, welche Preise im Rechnungskonzept hinterlegt sind.
        /// </summary>
        public void LVZEnabled()
        {
            // Builds the KonzeptBasis key for this row, fetches the base entry and locks each box
            // whose non-empty trimmed value equals the stored one.
            string artikelnr = "";
            string bezeichnung = "";
            string dim1 = "";
            string dim2 = "";
            string dim3 = "";
            string dim4 = "";
            // Any exception, including one from a null lookup result, ends the method silently
            // through the empty catch, leaving boxes colored up to that point as they are.
            try
            {
                //extra Position für Luft --> spezielle Nummerierung
                if (rech_row.txt_artikelbezeichnung.Text.StartsWith("Luftleitungen"))
                {
                    // Positions whose name starts with 'Luftleitungen' or 'Formstücke' are looked
                    // up under the fixed article numbers 100 and 101 and fixed names instead of
                    // the row's own.
                    artikelnr = "100";
                    bezeichnung = "LV gerade Luftleitungen";
                }
                //extra Position für Formstücke --> spezielle Nummerierung
                if (rech_row.txt_artikelbezeichnung.Text.StartsWith("Formstücke"))
                {
                    artikelnr = "101";
                    bezeichnung = "LV Formstücke";
                }

                // For those positions dim1 is built from the wall thickness in the name,
                // BlechnormEckig and Dichtheitsklasse, each padded to five characters; e.g. '0,90
                // mm', 'Niederdruck AGL' and 'Dichtheitsklasse B' give '    9' + '  630' + '
                // 2', trimmed to '9  630    2'.
                if (artikelnr != "")
                {
                    //Blechdicke
                    if (rech_row.txt_artikelbezeichnung.Text.Contains("0,70 mm")) dim2 = "7".PadLeft(5, ' ');
                    if (rech_row.txt_artikelbezeichnung.Text.Contains("0,90 mm")) dim2 = "9".PadLeft(5, ' ');
                    if (rech_row.txt_artikelbezeichnung.Text.Contains("1,10 mm")) dim2 = "11".PadLeft(5, ' ');
                    if (rech_row.txt_artikelbezeichnung.Text.Contains("1,25 mm")) dim2 = "12".PadLeft(5, ' ');

                    //Blechnorm
                    if (Rech_row.Rech.Auftrag.BlechnormEckig == "Niederdruck AGL") dim3 = "630".PadLeft(5, ' ');
                    if (Rech_row.Rech.Auftrag.BlechnormEckig == "Hochdruck 1 AGL") dim3 = "1600".PadLeft(5, ' ');
                    if (Rech_row.Rech.Auftrag.BlechnormEckig == "Hochdruck 2 AGL") dim3 = "2500".PadLeft(5, ' ');

                    //Dichtheitsklasse
                    if (Rech_row.Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse A") dim4 = "1".PadLeft(5, ' ');
                    if (Rech_row.Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse B") dim4 = "2".PadLeft(5, ' ');
                    if (Rech_row.Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse C") dim4 = "3".PadLeft(5, ' ');
                    if (Rech_row.Rech.Auftrag.Dichtheitsklasse == "Dichtheitsklasse D") dim4 = "4".PadLeft(5, ' ');
                    // A part with no match adds nothing, so the spacing of the other parts shifts;
                    // e.g. without a thickness the same order gives '630    2'.
                    dim1 = ((dim2 + dim3 + dim4).Trim());

                }

                // For all other rows, and when the built parts are empty, the row's own trimmed
                // text, article number and name are used.
                if (dim1 == "") dim1 = rech_row.lbl_text.Text.Trim();
                if (artikelnr == "") artikelnr = rech_row.txt_artikelNr.Text.Trim();
                if (bezeichnung == "") bezeichnung = rech_row.txt_artikelbezeichnung.Text.Trim();

                // The lookup gets project ID and firm from the parent's Projekt; its result is
                // compared field by field below.
                RechnungskonzeptRowElement LVPreise = rech_row.Sql.selektLVzNrPreise(
                    rech_row.Rech.Projekt.ID, //IDProjekt
                    rech_row.Rech.Projekt.IDFirma, //IDFirma
                    artikelnr,
                    bezeichnung,
                    dim1,
                    rech_row.txt_Einheit.Text);

                //Lohnpreis1 vergleichen bzw färben
                if (Rech_row.txt_lohn1.Text.Trim() == LVPreise.lohn1 && Rech_row.txt_lohn1.Text.Trim() != "")
                {
                    // A match locks the box: orange when the base entry's INSDATE does not start
                    // with 'RK-INSERT', light green when it does, the prefix insertBasisEintrag
                    // writes for orders of type Rechnungskonzept. Boxes that do not match keep
                    // their color and ReadOnly state.
                    if (!LVPreise.insdate.StartsWith("RK-INSERT"))
                    {
                        Rech_row.txt_lohn1.BackColor = Color.Orange;
                        Rech_row.txt_lohn1.ReadOnly = true;
                    }
                    else
                    {
                        Rech_row.txt_lohn1.BackColor = Color.LightGreen;
                        Rech_row.txt_lohn1.ReadOnly = true;
                    }
                }
                //Sonst.preis1 vergleichen bzw färben
                if (Rech_row.txt_sonstiges1.Text.Trim() == LVPreise.sonstiges1 && Rech_row.txt_sonstiges1.Text.Trim() != "")
                {
                    // The comparison is textual, so equal amounts written differently, such as
                    // 12.5 and 12.50, do not count as a match.
                    if (!LVPreise.insdate.StartsWith("RK-INSERT"))
                    {
                        Rech_row.txt_sonstiges1.BackColor = Color.Orange;
                        Rech_row.txt_sonstiges1.ReadOnly = true;
                    }
                    else
                    {
                        Rech_row.txt_sonstiges1.BackColor = Color.LightGreen;
                        Rech_row.txt_sonstiges1.ReadOnly = true;
                    }
                }
                //LVz. vergleichen bzw färben
                if (Rech_row.txt_LVz.Text.Trim() == LVPreise.LVZNummer && Rech_row.txt_LVz.Text.Trim() != "")
                {
                    // LVz follows the same rule, compared with the entry's trimmed LVZNummer.
                    if (!LVPreise.insdate.StartsWith("RK-INSERT"))
                    {
                        Rech_row.txt_LVz.BackColor = Color.Orange;
                        Rech_row.txt_LVz.ReadOnly = true;
                    }
                    else
                    {
                        Rech_row.txt_LVz.BackColor = Color.LightGreen;
                        Rech_row.txt_LVz.ReadOnly = true;
                    }
                }


                //Nachkalkulationsfelder

                //Mehrverbrauch Lohn
                if (Rech_row.txt_mrlohn.Text.Trim() == LVPreise.mrlohn && Rech_row.txt_mrlohn.Text.Trim() != "")
                {
                    // The six percentage boxes follow the same match-and-lock rule, each compared
                    // with its own stored column.
                    if (!LVPreise.insdate.StartsWith("RK-INSERT"))
                    {
                        Rech_row.txt_mrlohn.BackColor = Color.Orange;
                        Rech_row.txt_mrlohn.ReadOnly = true;
                    }
                    else
                    {
                        Rech_row.txt_mrlohn.BackColor = Color.LightGreen;
                        Rech_row.txt_mrlohn.ReadOnly = true;
                    }
                }
                //Rabatt1 Lohn
                if (Rech_row.txt_rl1.Text.Trim() == LVPreise.rl1 && Rech_row.txt_rl1.Text.Trim() != "")
                {
                    if (!LVPreise.insdate.StartsWith("RK-INSERT"))
                    {
                        Rech_row.txt_rl1.BackColor = Color.Orange;
                        Rech_row.txt_rl1.ReadOnly = true;
                    }
                    else
                    {
                        Rech_row.txt_rl1.BackColor = Color.LightGreen;
                        Rech_row.txt_rl1.ReadOnly = true;
                    }
                }
                //Rabatt2 Lohn
                if (Rech_row.txt_rl2.Text.Trim() == LVPreise.rl2 && Rech_row.txt_rl2.Text.Trim() != "")
                {
                    if (!LVPreise.insdate.StartsWith("RK-INSERT"))
                    {
                        Rech_row.txt_rl2.BackColor = Color.Orange;
                        Rech_row.txt_rl2.ReadOnly = true;
                    }
                    else
                    {
                        Rech_row.txt_rl2.BackColor = Color.LightGreen;
                        Rech_row.txt_rl2.ReadOnly = true;
                    }
                }
                //Mehrverbrauch Sonst
                if (Rech_row.txt_mrsonst.Text.Trim() == LVPreise.mrsonst && Rech_row.txt_mrsonst.Text.Trim() != "")
                {
                    if (!LVPreise.insdate.StartsWith("RK-INSERT"))
                    {
                        Rech_row.txt_mrsonst.BackColor = Color.Orange;
                        Rech_row.txt_mrsonst.ReadOnly = true;
                    }
                    else
                    {
                        Rech_row.txt_mrsonst.BackColor = Color.LightGreen;
                        Rech_row.txt_mrsonst.ReadOnly = true;
                    }
                }
                //Rabatt1 Sonst
                if (Rech_row.txt_rs1.Text.Trim() == LVPreise.rs1 && Rech_row.txt_rs1.Text.Trim() != "")
                {
                    if (!LVPreise.insdate.StartsWith("RK-INSERT"))
                    {
                        Rech_row.txt_rs1.BackColor = Color.Orange;
                        Rech_row.txt_rs1.ReadOnly = true;
                    }
                    else
                    {
                        Rech_row.txt_rs1.BackColor = Color.LightGreen;
                        Rech_row.txt_rs1.ReadOnly = true;
                    }
                }
                //Rabatt2 Sonst
                if (Rech_row.txt_rs2.Text.Trim() == LVPreise.rs2 && Rech_row.txt_rs2.Text.Trim() != "")
                {
                    if (!LVPreise.insdate.StartsWith("RK-INSERT"))
                    {
                        Rech_row.txt_rs2.BackColor = Color.Orange;
                        Rech_row.txt_rs2.ReadOnly = true;
                    }
                    else
                    {
                        Rech_row.txt_rs2.BackColor = Color.LightGreen;
                        Rech_row.txt_rs2.ReadOnly = true;
                    }
                }




            }
            catch (Exception)
            {
            }

        }



        /// <summary>
        /// Prüft, ob ein Eintrag schon in der LVz-Basis existiert.
        /// </summary>
        /// <param name="IDProjekt">ID des Projekts.</param>
        /// <param name="IDFirma">ID der Firma.</param>
        /// <param name="artikelnr">Artikelnummer des Eintrages.</param>
        /// <param name="bezeichnung">Bezeichnung des Eintrages.</param>
        /// <param name="dim1">Text des Eintrages.</param>
        /// <param name="einheit">Einheit des Eintrages.</param>
        /// <returns>Gibt TRUE falls vorhanden.</returns>
        public bool existiertBasisEintrag(int IDProjekt, int IDFirma, string artikelnr, string bezeichnung, string dim1, string einheit)
        {
            // Counts KonzeptBasis entries with the given firm, project, dim1, article number and
            // name, and returns true for one or more.
            bool exists = false;

            int count = 0;

            try
            {
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                // OLE DB placeholders are positional, so what counts is the order of the
                // parameters in the collection (IDFirma, IDProjekt, dim1, artikelnr, bezeichnung,
                // matching the WHERE clause), not the order of these assignments.
                oleDbCommand_existiertBasisEintrag.Parameters["IDProjekt"].Value = IDProjekt;
                oleDbCommand_existiertBasisEintrag.Parameters["IDFirma"].Value = IDFirma;
                oleDbCommand_existiertBasisEintrag.Parameters["artikelnr"].Value = artikelnr;
                oleDbCommand_existiertBasisEintrag.Parameters["bezeichnung"].Value = bezeichnung;
                oleDbCommand_existiertBasisEintrag.Parameters["dim1"].Value = dim1;


                // SQL Server returns COUNT as int, which ExecuteScalar boxes, so the cast holds; a
                // failure leaves exists false.
                count = (int)oleDbCommand_existiertBasisEintrag.ExecuteScalar();

                if (count > 0)
                {
                    exists = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: existiertBasisEintrag(int IDProjekt, int IDFirma, string LVZNummer, string artikelnr, string artikelnr, string text, string dim1, string dim2, string einheit): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                // Closed in finally on every path; no reader is used here.
                oleDbConnection_RechnungskonzeptRow_MK.Close();
            }

            return exists;
        }


        /// <summary>
        /// Sucht die LVz-Nummer für den jeweiligen Artikel (evtl. existiert LVz-Nummer in der Datenbank).
        /// </summary>
        /// <param name="IDProjekt"></param>
        /// <param name="IDFirma"></param>
        /// <param name="artikelnr"></param>
        /// <param name="bezeichnung"></param>
        /// <param name="dim1"></param>
        /// <param name="einheit"></param>
        /// <returns></returns>
        public RechnungskonzeptRowElement selektLVzNrPreise(int IDProjekt, int IDFirma, string artikelnr, string bezeichnung, string dim1, string einheit)
        {
            // Returns null when no entry matches or the query fails, so callers must check before
            // reading fields; found values are copied as trimmed text, with NULL columns becoming
            // empty strings.
            System.Data.OleDb.OleDbDataReader rdr = null;
            RechnungskonzeptRowElement sqlLVPreise = null;

            try
            {
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                // Assigned by name, but bound by the position each parameter has in the
                // collection.
                oleDbCommand_selectLVzNrPreise.Parameters["IDProjekt"].Value = IDProjekt;
                oleDbCommand_selectLVzNrPreise.Parameters["IDFirma"].Value = IDFirma;
                oleDbCommand_selectLVzNrPreise.Parameters["artikelnr"].Value = artikelnr;
                oleDbCommand_selectLVzNrPreise.Parameters["bezeichnung"].Value = bezeichnung;
                oleDbCommand_selectLVzNrPreise.Parameters["dim1"].Value = dim1;

                rdr = oleDbCommand_selectLVzNrPreise.ExecuteReader();

                // Only the first matching entry is read.
                if (rdr.Read())
                {
                    sqlLVPreise = new RechnungskonzeptRowElement();


                    // LVZNummer and the two base prices are what LVZEnabled compares against the
                    // row's boxes.
                    sqlLVPreise.LVZNummer = rdr["LVZNummer"].ToString().Trim();
                    sqlLVPreise.lohn1 = rdr["lohnPreis1"].ToString().Trim();
                    sqlLVPreise.sonstiges1 = rdr["sonstigesPreis1"].ToString().Trim();
                    sqlLVPreise.basisLohn = rdr["basisLohn"].ToString().Trim();
                    sqlLVPreise.basisSonstiges = rdr["basisSonstiges"].ToString().Trim();
                    // A NULL or empty Nachkalk value leaves the field at its default.
                    decimal nachkalk;
                    if (decimal.TryParse(rdr["sonstNachkalk1"].ToString().Trim(), out nachkalk))
                        sqlLVPreise.sonstNachkalk1 = nachkalk;
                    if (decimal.TryParse(rdr["lohnNachkalk1"].ToString().Trim(), out nachkalk))
                        sqlLVPreise.lohnNachkalk1 = nachkalk;
                    sqlLVPreise.basisSonstNachkalk = rdr["basisSonstNachkalk"].ToString().Trim();
                    sqlLVPreise.basisLohnNachkalk = rdr["basisLohnNachkalk"].ToString().Trim();
                    sqlLVPreise.warengruppe = rdr["warengruppe"].ToString().Trim();
                    sqlLVPreise.typ = rdr["typ"].ToString().Trim();
                    sqlLVPreise.artikelgruppe = rdr["artikelgruppe"].ToString().Trim();
                    sqlLVPreise.calvevik = rdr["calvevik"].ToString().Trim();

                    // The six percentage columns stay text here, matching how the row stores them.
                    sqlLVPreise.mrlohn = rdr["MRLohn"].ToString().Trim();
                    sqlLVPreise.rl1 = rdr["RL1"].ToString().Trim();
                    sqlLVPreise.rl2 = rdr["RL2"].ToString().Trim();
                    sqlLVPreise.mrsonst = rdr["MRSonst"].ToString().Trim();
                    sqlLVPreise.rs1 = rdr["RS1"].ToString().Trim();
                    sqlLVPreise.rs2 = rdr["RS2"].ToString().Trim();

                    // INSDATE and UPDDATE carry the prefixes written by insertBasisEintrag and
                    // updateBasisEintrag; LVZEnabled reads insdate to choose the color.
                    sqlLVPreise.insdate = rdr["INSDATE"].ToString().Trim();
                    sqlLVPreise.upddate = rdr["UPDDATE"].ToString().Trim();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selektLVzNrPreise(int IDProjekt, int IDFirma, string LVZNummer, string artikelnr, string bezeichnung, string dim1, string dim2, string einheit): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (rdr != null) rdr.Close();
                oleDbConnection_RechnungskonzeptRow_MK.Close();
            }

            return sqlLVPreise;
        }

        public decimal[] selektRabatteZuArtikelgruppe(int IDProjekt, int IDFirma, string artikelgruppe)
        {
            // Returns faktor1 to faktor3 for firm, project and article group; each slot starts at
            // 0 and stays 0 when no row matches, the query fails, or the value is NULL (its text
            // is empty) or not a number. Example: faktor1 5, faktor2 NULL, faktor3 2.5 give {5, 0,
            // 2.5}.
            System.Data.OleDb.OleDbDataReader rdr = null;
            decimal[] rabatte = new decimal[3];
            rabatte[0] = 0;
            rabatte[1] = 0;
            rabatte[2] = 0;

            try
            {
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                // Collection order is IDFirma, IDProjekt, artikelgruppe, the same as the
                // placeholders in the WHERE clause.
                oleDbCommand_selectRabatteZuArtikelgruppe.Parameters["IDProjekt"].Value = IDProjekt;
                oleDbCommand_selectRabatteZuArtikelgruppe.Parameters["IDFirma"].Value = IDFirma;
                oleDbCommand_selectRabatteZuArtikelgruppe.Parameters["artikelgruppe"].Value = artikelgruppe;

                rdr = oleDbCommand_selectRabatteZuArtikelgruppe.ExecuteReader();

                // Only the first matching Preisvereinbarung row is read.
                if (rdr.Read())
                {
                    decimal value;
                    if (rdr[0] != null)
                    {
                        // The value is parsed twice, first as a test and then to store; both use
                        // the current culture.
                        if (decimal.TryParse(rdr[0].ToString().Trim(), out value))
                            rabatte[0] = decimal.Parse(rdr[0].ToString().Trim());
                    }
                    if (rdr[1] != null)
                    {
                        if (decimal.TryParse(rdr[1].ToString().Trim(), out value))
                            rabatte[1] = decimal.Parse(rdr[1].ToString().Trim());
                    }
                    if (rdr[2] != null)
                    {
                        if (decimal.TryParse(rdr[2].ToString().Trim(), out value))
                            rabatte[2] = decimal.Parse(rdr[2].ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("selektRabatteZuArtikelgruppe(int IDProjekt,int IDFirma,string artikelgruppe)\n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (rdr != null) rdr.Close();
                oleDbConnection_RechnungskonzeptRow_MK.Close();
            }

            return rabatte;
        }

        /// <summary>
        /// Prüft, ob ein Eintrag schon in der Katalog-Tabelle existiert.
        /// </summary>
        /// <param name="mknr">Aktuelle mknr ID</param>
        /// <param name="dimtext">Dimensionstext des Eintrages.</param>
        /// <param name="mkbezeichnung">Bezeichnung des Eintrages.</param>
        /// <returns>Gibt TRUE falls vorhanden.</returns>
        public bool existiertKatalogEintrag(string mknr, string dimtext, string mkbezeichnung)
        {
            // Counts Katalog rows matching mknr, dimtext and mkbezeichnung; true for one or more,
            // false for none or after a failure.
            bool exists = false;

            int count = 0;

            try
            {
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                oleDbCommand_existiertKatalogEintrag.Parameters["mknr"].Value = mknr;
                oleDbCommand_existiertKatalogEintrag.Parameters["dimtext"].Value = dimtext;
                oleDbCommand_existiertKatalogEintrag.Parameters["mkbezeichnung"].Value = mkbezeichnung;


                // COUNT(*) comes back as int, so the cast holds.
                count = (int)oleDbCommand_existiertKatalogEintrag.ExecuteScalar();

                if (count > 0)
                {
                    exists = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: existiertNachkalkEintrag(string mknr, string dimtext): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                oleDbConnection_RechnungskonzeptRow_MK.Close();
            }

            return exists;
        }


        /// <summary>
        /// Sucht den Katalogeintrag zur mknr.
        /// </summary>
        /// <param name="mknr">Aktuelle mknr ID</param>
        /// <param name="dimtext">Dimensionstext des Eintrages.</param>
        /// <param name="mkbezeichnung">Bezeichnung des Eintrages.</param>
        /// <returns>kpreis, netto, faktor, calvevik, artikelgruppe, wg</returns>
        public string[] selectKatalogEintrag(string mknr, string dimtext, string mkbezeichnung)
        {
            // Only the first matching Katalog row is read; a NULL column becomes an empty string,
            // distinct from the null entries of a missing row.
            System.Data.OleDb.OleDbDataReader rdr = null;
            // Entries stay null when no catalogue row matches. The order follows the SELECT:
            // kpreis, netto, faktor, calvevik, artikelgruppe, wg.
            string[] katalog = new string[6];

            try
            {
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                oleDbCommand_selectKatalogEintrag.Parameters["mknr"].Value = mknr;
                oleDbCommand_selectKatalogEintrag.Parameters["dimtext"].Value = dimtext;
                oleDbCommand_selectKatalogEintrag.Parameters["mkbezeichnung"].Value = mkbezeichnung;


                rdr = oleDbCommand_selectKatalogEintrag.ExecuteReader();

                if (rdr.Read())
                {

                    katalog[0] = rdr[0].ToString().Trim();
                    katalog[1] = rdr[1].ToString().Trim();
                    katalog[2] = rdr[2].ToString().Trim();
                    katalog[3] = rdr[3].ToString().Trim();
                    katalog[4] = rdr[4].ToString().Trim();
                    katalog[5] = rdr[5].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selektNachkalkEintrag(string mknr, string dimtext): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (rdr != null) rdr.Close();
                oleDbConnection_RechnungskonzeptRow_MK.Close();
            }

            return katalog;
        }



        //HIER DIE INSERT FUNKTIONEN...

        /// <summary>
        /// Fügt einen neuen Eintrag in die KonzeptBasis ein.
        /// </summary>
        /// <param name="row">Tabellenrow, dessen Werte eingetragen werden.</param>
        public void insertBasisEintrag(RechnungsKonzeptRow row)
        {
            //nur bei aktivierter LV-Eingabe
            if (!Rech_row.Rech.check_LVEingabe.Checked) return;

            // Writes a KonzeptBasis entry for the given row; the early return above skips
            // everything when check_LVEingabe is not checked.
            try
            {
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                // Order, firm and project IDs all come from the row's parent order.
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["IDAuftrag"].Value = row.Rech.Auftrag.ID;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["IDFirma"].Value = row.Rech.Auftrag.IDFirma;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["IDProjekt"].Value = row.Rech.Auftrag.IDProjekt;
                // Key fields are trimmed on both sides, the same way updateBasisEintrag trims its
                // key.
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["LVZNummer"].Value = row.txt_LVz.Text.Trim();
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["artikelnr"].Value = row.txt_artikelNr.Text.Trim();
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["bezeichnung"].Value = row.txt_artikelbezeichnung.Text.Trim();
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["dim1"].Value = row.lbl_text.Text.Trim();

                // INSDATE records origin and time: 'RK-INSERT ' plus the current time for orders
                // of type Rechnungskonzept, 'LV-BASIS-INSERT ' otherwise; LVZEnabled colors
                // matching fields light green only for the first prefix.
                if (row.Rech.Auftrag.Typ == "Rechnungskonzept")
                    oleDbCommand_insertKonzeptBasisEintrag.Parameters["INSDATE"].Value = "RK-INSERT " + DateTime.Now.ToString();
                else
                    oleDbCommand_insertKonzeptBasisEintrag.Parameters["INSDATE"].Value = "LV-BASIS-INSERT " + DateTime.Now.ToString();
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["einheit"].Value = row.txt_Einheit.Text.Trim();
                // Empty prices become NULL; others are passed as decimals without formatting,
                // unlike insertRow, which writes them with two decimals.
                if(Rech_row.txt_lohn1.Text=="")
                    oleDbCommand_insertKonzeptBasisEintrag.Parameters["lohnPreis1"].Value = DBNull.Value;
                else
                    oleDbCommand_insertKonzeptBasisEintrag.Parameters["lohnPreis1"].Value = decimal.Parse(row.txt_lohn1.Text);

                if (Rech_row.txt_lohn2.Text == "")
                    oleDbCommand_insertKonzeptBasisEintrag.Parameters["lohnPreis2"].Value = DBNull.Value;
                else
                    oleDbCommand_insertKonzeptBasisEintrag.Parameters["lohnPreis2"].Value = decimal.Parse(row.txt_lohn2.Text);

                if (Rech_row.txt_sonstiges1.Text == "")
                    oleDbCommand_insertKonzeptBasisEintrag.Parameters["sonstigesPreis1"].Value = DBNull.Value;
                else
                    oleDbCommand_insertKonzeptBasisEintrag.Parameters["sonstigesPreis1"].Value = decimal.Parse(row.txt_sonstiges1.Text);

                if (Rech_row.txt_sonstiges2.Text == "")
                    oleDbCommand_insertKonzeptBasisEintrag.Parameters["sonstigesPreis2"].Value = DBNull.Value;
                else
                    oleDbCommand_insertKonzeptBasisEintrag.Parameters["sonstigesPreis2"].Value = decimal.Parse(row.txt_sonstiges2.Text);


                //Nachkalkulationsfelder
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["MRLohn"].Value = row.txt_mrlohn.Text;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["RL1"].Value = row.txt_rl1.Text;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["RL2"].Value = row.txt_rl2.Text;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["MRSonst"].Value = row.txt_mrsonst.Text;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["RS1"].Value = row.txt_rs1.Text;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["RS2"].Value = row.txt_rs2.Text;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["datum"].Value = DateTime.Now.Date;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["bearbeiter"].Value = WindowsIdentity.GetCurrent().Name;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["mandant"].Value = row.Rech.Hf.Mandant;
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["basisLohn"].Value = row.txt_basislohn.Text.Trim();
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["basisSonstiges"].Value = row.txt_basissonstiges.Text.Trim();
                // typ is written as empty text on every insert.
                oleDbCommand_insertKonzeptBasisEintrag.Parameters["typ"].Value = "";
                // Runs without checking existiertBasisEintrag first; the caller chooses between
                // insert and update.
                oleDbCommand_insertKonzeptBasisEintrag.ExecuteNonQuery();



            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, as everywhere in this class.
                MessageBox.Show("SQL: insertBasisEintrag(int IDAuftrag, int IDFirma,int IDProjekt, string LVZNummer, string artikelnr, string text, string dim1, string dim2, string einheit, decimal lohnp1, decimal sonstigesp1, decimal lohnp2, decimal sonstigesp2): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                oleDbConnection_RechnungskonzeptRow_MK.Close();
            }
        }

        /// <summary>
        /// Überschreibt einen vorhandenen Eintrag in der KonzeptBasis ein.
        /// </summary>
        /// <param name="row">Tabellenrow, dessen Werte eingetragen werden.</param>
        public void updateBasisEintrag(RechnungsKonzeptRow row)
        {
            //nur bei aktivierter LV-Eingabe
            if (!Rech_row.Rech.check_LVEingabe.Checked) return;

            // Same guard and value mapping as insertBasisEintrag; the Original_ key parameters
            // take the row's current firm, project, article number, name and dim1, trimmed, so the
            // key sent is what the row shows now.
            try
            {
                oleDbConnection_RechnungskonzeptRow_MK.Open();

                oleDbCommand_updateKonzeptBasisEintrag.Parameters["Original_IDFirma"].Value = row.Rech.Auftrag.IDFirma;
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["Original_IDProjekt"].Value = row.Rech.Auftrag.IDProjekt;
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["Original_artikelnr"].Value = row.txt_artikelNr.Text.Trim();
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["Original_bezeichnung"].Value =row.txt_artikelbezeichnung.Text.Trim();
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["Original_dim1"].Value =row.lbl_text.Text.Trim();

                // UPDDATE gets 'RK-UPDATE ' or 'LV-BASIS-UPDATE ' plus the time; LVZEnabled reads
                // only insdate, so an update does not change which color matching fields get.
                if (row.Rech.Auftrag.Typ == "Rechnungskonzept")
                    oleDbCommand_updateKonzeptBasisEintrag.Parameters["UPDDATE"].Value = "RK-UPDATE " + DateTime.Now.ToString();
                else
                    oleDbCommand_updateKonzeptBasisEintrag.Parameters["UPDDATE"].Value = "LV-BASIS-UPDATE " + DateTime.Now.ToString();

                // Empty price boxes become NULL, other values are parsed as decimals.
                if(Rech_row.txt_lohn1.Text=="")
                    oleDbCommand_updateKonzeptBasisEintrag.Parameters["lohnPreis1"].Value = DBNull.Value;
                else
                    oleDbCommand_updateKonzeptBasisEintrag.Parameters["lohnPreis1"].Value = decimal.Parse(row.txt_lohn1.Text);

                if (Rech_row.txt_lohn2.Text == "")
                    oleDbCommand_updateKonzeptBasisEintrag.Parameters["lohnPreis2"].Value = DBNull.Value;
                else
                    oleDbCommand_updateKonzeptBasisEintrag.Parameters["lohnPreis2"].Value = decimal.Parse(row.txt_lohn2.Text);

                if (Rech_row.txt_sonstiges1.Text == "")
                    oleDbCommand_updateKonzeptBasisEintrag.Parameters["sonstigesPreis1"].Value = DBNull.Value;
                else
                    oleDbCommand_updateKonzeptBasisEintrag.Parameters["sonstigesPreis1"].Value = decimal.Parse(row.txt_sonstiges1.Text);

                if (Rech_row.txt_sonstiges2.Text == "")
                    oleDbCommand_updateKonzeptBasisEintrag.Parameters["sonstigesPreis2"].Value = DBNull.Value;
                else
                    oleDbCommand_updateKonzeptBasisEintrag.Parameters["sonstigesPreis2"].Value = decimal.Parse(row.txt_sonstiges2.Text);

                //Nachkalkulationsfelder
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["MRLohn"].Value = row.txt_mrlohn.Text;
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["RL1"].Value = row.txt_rl1.Text;
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["RL2"].Value = row.txt_rl2.Text;
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["MRSonst"].Value = row.txt_mrsonst.Text;
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["RS1"].Value = row.txt_rs1.Text;
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["RS2"].Value = row.txt_rs2.Text;

                oleDbCommand_updateKonzeptBasisEintrag.Parameters["LVZNummer"].Value = row.txt_LVz.Text.Trim();
                // datum and bearbeiter are overwritten with today's date and the current account
                // on every update.
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["datum"].Value = DateTime.Now.Date;
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["bearbeiter"].Value = WindowsIdentity.GetCurrent().Name;
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["mandant"].Value = row.Rech.Hf.Mandant;
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["basisLohn"].Value = row.txt_basislohn.Text.Trim();
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["basisSonstiges"].Value = row.txt_basissonstiges.Text.Trim();
                // typ is reset to empty text on every update.
                oleDbCommand_updateKonzeptBasisEintrag.Parameters["typ"].Value = "";

                oleDbCommand_updateKonzeptBasisEintrag.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: updateBasisEintrag(RechnungsKonzeptRow row) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                oleDbConnection_RechnungskonzeptRow_MK.Close();
            }
        }

        /// <summary>
        /// Sucht den aktuellen Preis und die Rabatte des aktuellen Artikels.
        /// </summary>
        /// <param name="artikel"></param>
        /// <param name="adressse"></param>
        /// <param name="mandant"></param>
        /// <returns></returns>
        public string[] selectCalveVikPreisRabatte(string artikel, string adressse, string mandant)
        {
            // Returns {rabattstandard, rabattprojekt, vkpreis} as text from the CalveVik
            // connection; all three stay null when no discount row matches or the query fails.
            string[] preis = new string[3];

            System.Data.OleDb.OleDbDataReader rdr = null;
            try
            {
                oleDbConnection_RechnungskonzeptRow_CalveVik.Open();
                // The CASE picks the article's price by the address's la_preisl_var: 1 uses netto,
                // 2 to 8 use LA_PREISVAR_2 to _8, anything else gives NULL. Discount rows match
                // the address or its LA_Rabatt_hg/ug group within the article's group, and TOP 1
                // after the ORDER BY keeps the lowest rabattstandard, highest rabattprojekt first.
                oleDbCommand_TEMP_CalveVikCommand.CommandText = "SELECT TOP 1 rabattstandard,rabattprojekt, CASE " +
                                                          "WHEN (select la_preisl_var from adresse where adresse = ?) = 1 THEN (select netto from artikel where artikel = ? and Mandant = ?) " +
                                                          "WHEN (select la_preisl_var from adresse where adresse = ?) = 2 THEN (select LA_PREISVAR_2 from artikel where artikel = ? and Mandant = ?) " +
                                                          "WHEN (select la_preisl_var from adresse where adresse = ?) = 3 THEN (select LA_PREISVAR_3 from artikel where artikel = ? and Mandant = ?) " +
                                                          "WHEN (select la_preisl_var from adresse where adresse = ?) = 4 THEN (select LA_PREISVAR_4 from artikel where artikel = ? and Mandant = ?) " +
                                                          "WHEN (select la_preisl_var from adresse where adresse = ?) = 5 THEN (select LA_PREISVAR_5 from artikel where artikel = ? and Mandant = ?) " +
                                                          "WHEN (select la_preisl_var from adresse where adresse = ?) = 6 THEN (select LA_PREISVAR_6 from artikel where artikel = ? and Mandant = ?) " +
                                                          "WHEN (select la_preisl_var from adresse where adresse = ?) = 7 THEN (select LA_PREISVAR_7 from artikel where artikel = ? and Mandant = ?) " +
                                                          "WHEN (select la_preisl_var from adresse where adresse = ?) = 8 THEN (select LA_PREISVAR_8 from artikel where artikel = ? and Mandant = ?) " +
                                                          "END as vkpreis " +
                                                          "FROM LA_PRF_RABATTEPREISE WHERE (adresse = ? or (Rabatthgrp = (select LA_Rabatt_hg from adresse where adresse = ?) " +
                                                          "and Rabattugrp = (select LA_Rabatt_ug from adresse where adresse = ?))) " +
                                                          "AND artikelgruppe = (select artikelgruppe from artikel_a where artikel = ?) " +
                                                          "ORDER BY rabattstandard, rabattprojekt DESC " ;

                // The command object is shared with selectCalveVikInventEKPreis, so parameters from
                // an earlier call must be cleared before the new set is added.
                oleDbCommand_TEMP_CalveVikCommand.Parameters.Clear();
                // Placeholders are positional: each WHEN needs address, article and client in that
                // order, so the loop adds eight such triples, and the names are only labels. Then
                // come the address three times and the article once for the WHERE clause, 28
                // values in all.
                for (int i = 1; i <= 8; i++)
                {
                    // Null arguments become empty strings before binding.
                    oleDbCommand_TEMP_CalveVikCommand.Parameters.AddWithValue("adresse" + i, adressse ?? "");
                    oleDbCommand_TEMP_CalveVikCommand.Parameters.AddWithValue("artikel" + i, artikel ?? "");
                    oleDbCommand_TEMP_CalveVikCommand.Parameters.AddWithValue("mandant" + i, mandant ?? "");
                }
                oleDbCommand_TEMP_CalveVikCommand.Parameters.AddWithValue("adresse", adressse ?? "");
                oleDbCommand_TEMP_CalveVikCommand.Parameters.AddWithValue("adresse_hg", adressse ?? "");
                oleDbCommand_TEMP_CalveVikCommand.Parameters.AddWithValue("adresse_ug", adressse ?? "");
                oleDbCommand_TEMP_CalveVikCommand.Parameters.AddWithValue("artikel", artikel ?? "");

                // A failure here skips to the message box with preis still all null.
                rdr = oleDbCommand_TEMP_CalveVikCommand.ExecuteReader();

                if (rdr.Read())
                {
                    // A NULL column comes back as DBNull, whose text is empty, e.g. an
                    // la_preisl_var of 9 gives preis[2] equal to an empty string.
                    if (rdr["rabattstandard"] != null)
                        preis[0] = rdr["rabattstandard"].ToString().Trim();
                    else
                        preis[0] = "0";
                    if (rdr["rabattprojekt"] != null)
                        preis[1] = rdr["rabattprojekt"].ToString().Trim();
                    else
                        preis[1] = "0";
                    if (rdr["vkpreis"] != null)
                        preis[2] = rdr["vkpreis"].ToString().Trim();
                    else
                        preis[2] = "0";

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectCalveVikPreisRabatte(string artikel, string adressse, string mandant): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (rdr != null) rdr.Close();
                oleDbConnection_RechnungskonzeptRow_CalveVik.Close();
            }

            return preis;
        }

        public string[] selectCalveVikInventEKPreis(string artikel, string mandant)
        {
            // Returns {price, source, null}: preis[0] starts as 'NICHTS HINTERLEGT' and preis[1]
            // as null, which remain when no article row exists, both prices are NULL or zero, or
            // the query fails.
            string[] preis = new string[3];

            string tester = "";
            string testek = "";

            preis[0] = "NICHTS HINTERLEGT";

            System.Data.OleDb.OleDbDataReader rdr = null;
            try
            {
                oleDbConnection_RechnungskonzeptRow_CalveVik.Open();
                // Two placeholders, client first and article second, in the order the parameters
                // are added below.
                oleDbCommand_TEMP_CalveVikCommand.CommandText = "SELECT artikel.ekpreis, artikelbew.invpreis " +
                                                              "FROM artikel INNER JOIN artikelbew ON artikel.artikel = artikelbew.artikel AND " +
                                                              "artikel.mandant = artikelbew.mandant " +
                                                              "WHERE artikel.mandant = ? AND artikel.artikel = ?";

                // Parameters left from a preceding call of the shared command are cleared first.
                oleDbCommand_TEMP_CalveVikCommand.Parameters.Clear();
                oleDbCommand_TEMP_CalveVikCommand.Parameters.AddWithValue("mandant", mandant ?? "");
                oleDbCommand_TEMP_CalveVikCommand.Parameters.AddWithValue("artikel", artikel ?? "");

                rdr = oleDbCommand_TEMP_CalveVikCommand.ExecuteReader();

                if (rdr.Read())
                {
                    // A NULL or zero price is reduced to '0', so only a nonzero value survives as
                    // its trimmed text; a non-numeric value makes decimal.Parse throw into the
                    // catch.
                    if (rdr["invpreis"] is System.DBNull) tester = "0";
                    else { if (decimal.Parse(rdr["invpreis"].ToString().Trim()) != 0) tester = rdr["invpreis"].ToString().Trim(); else tester = "0"; }
                    if (rdr["ekpreis"] is System.DBNull) testek = "0";
                    else { if (decimal.Parse(rdr["ekpreis"].ToString().Trim()) != 0) testek = rdr["ekpreis"].ToString().Trim(); else testek = "0"; }

                    // The inventory price wins over the purchase price: invpreis 0 with ekpreis
                    // 12.50 gives the ekpreis text and 'EKP', while any nonzero invpreis gives its
                    // text and 'INV', whatever ekpreis holds.
                    if (tester != "0")
                    {
                        preis[0] = tester;
                        preis[1] = "INV";  
                    }
                    else
                    {
                        if (testek != "0")
                        {
                            preis[0] = testek;
                            preis[1] = "EKP";                          
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectCalveVikInventEKPreis(string artikel, string mandant): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (rdr != null) rdr.Close();
                oleDbConnection_RechnungskonzeptRow_CalveVik.Close();
            }

            // preis[2] is never assigned here and is returned as null.
            return preis;
        }


    }
}
