/*
 * Reads and writes order, article, invoice-concept and project rows in a SQL Server database
 * through OleDb commands that all share one connection. Each public method opens that connection,
 * fills a prepared command's parameters, runs it, and closes the connection again. Caught errors
 * are shown in a message box, and the method then returns its default result. Several methods read
 * from or write into text boxes of the Rechnungskonzept form held in Rech. Merging positions is a
 * fixed call sequence: InsertAggregiertRow writes a summary row with posnrsub 2 and stores its ID
 * in TempAggregiertID, UpdateAggregiertRows links the member rows to that ID, and the two delete
 * methods undo the link.
 */
namespace MidaFen {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Data.OleDb;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Derives from Component so the designer can host it and dispose it through the components
    /// container. Every command is bound to the single connection field in InitializeComponent.
    /// OleDbConnection.Open throws when the connection is already open, so none of these methods
    /// can run while another of them holds the connection open.
    /// </summary>
    public class Rechnungskonzept_DB : System.ComponentModel.Component {

        /// <summary>
        /// The one connection used by every command below. It is public, and the methods here
        /// always pair their own Open with a Close. Other code that opens it must close it again
        /// before calling any method of this class.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_Rechnungskonzept_MK;

        /// <summary>
        /// Commands use '?' placeholders. OleDb binds values by their position in the Parameters
        /// collection, so the names passed to Parameters[...] only pick which slot to fill. The
        /// slot order set up in InitializeComponent must match the order of the placeholders in
        /// each SQL text.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_updateDruckdetailsZuFirma;

        private System.Data.OleDb.OleDbCommand oleDbCommand_selectDruckdetailsZuFirma;

        private System.Data.OleDb.OleDbCommand oleDbCommand_selectAlleAuftrageZuFirma;

        private System.Data.OleDb.OleDbCommand oleDbCommand_selectAuftragZuNummer;

        private System.Data.OleDb.OleDbCommand oleDbCommand_selectArtikelzuAuftrag;

        /// <summary>
        /// Returns ISNULL(MIN(zaehler), 0) over the Artikel rows of one order, so an order without
        /// articles yields 0 rather than NULL.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_getMinPos;

        /// <summary>
        /// Same as the minimum command but with MAX(zaehler), also falling back to 0 when the order
        /// has no articles.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_getMaxPos;

        public System.Data.OleDb.OleDbCommand oleDbCommandHelpCommand;

        /// <summary>
        /// Marks an existing invoice-concept row as a member of a merge. It matches the row by
        /// order ID, article number, description, text and unit, and sets zusammengefasst and the
        /// four nach* columns.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_UpdateRowNachAggregation;

        /// <summary>
        /// Shared insert used both for the summary row itself and for member rows that are not yet
        /// stored. Every parameter must be refilled before each execution, because values left from
        /// an earlier call would otherwise be reused.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_InsertAggregierteRow;

        /// <summary>
        /// Computes ISNULL(MAX(ID), 0) + 1 over Rechnungskonzept. For example, a highest ID of 41
        /// gives 42, and an empty table gives 1.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextRowID;

        public System.Data.OleDb.OleDbCommand oleDbCommand_existsEineAggregation;

        /// <summary>
        /// Deletes every row with posnrsub = 2 for one order, which are the summary rows written by
        /// InsertAggregiertRow.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_deleteAggregation;

        /// <summary>
        /// Sets zusammengefasst back to 0 and clears all four nach* columns for every row of one
        /// order.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_updateAggregationZurücksetzen;

        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectProjektNrZuProjektID;

        private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateAuftrag_CalveVikEintrag;

        /// <summary>
        /// Deletes one summary row (posnrsub = 2), chosen by order ID, description, unit, text and
        /// article number, in that parameter order.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_deleteAggregationZuMarkierung;

        /// <summary>
        /// Its CommandText and parameters are replaced on each call of
        /// deleteAggregationZuMarkierung, so the designer setup in InitializeComponent only applies
        /// until the first call.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_updateAggregationZuMarkierung;

        private System.Data.OleDb.OleDbCommand oleDbCommand_selectAdresseZuFirmaProjekt;

        public System.Data.OleDb.OleDbCommand oleDbCommand_deleteKonzeptBasis;

        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectProjektZuID;

        private System.Data.OleDb.OleDbCommand oleDbCommand_updateProjekt;

        /// <summary>
        /// Looks up the ID of a Rechnungskonzept row by order ID, posnr, posnrsub, description and
        /// text. InsertAggregiertRow uses it to find the summary row it has just inserted.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_selectRowID;

        public System.Data.OleDb.OleDbCommand oleDbCommand_UpdateLVGruppierungProjekt;

        public System.Data.OleDb.OleDbCommand oleDbCommand_selectAggregationen;

        /// <summary>
        /// The form whose text boxes the print-detail and project methods read and fill. It is null
        /// after the container constructor until Rech is set.
        /// </summary>
        private Rechnungskonzept rech;

        /// <summary>
        /// ID of the most recently inserted summary row. InsertAggregiertRow sets it, and
        /// UpdateAggregiertRows writes it into each member row's zusammengefasst column.
        /// </summary>
        private int tempAggregiertID;
        
        /// <summary>
        /// Exposes the summary-row ID so callers can read it between the two merge steps or set it
        /// themselves before UpdateAggregiertRows.
        /// </summary>
        public int TempAggregiertID {
            get {
                return tempAggregiertID;
            }
            set {
                tempAggregiertID = value;
            }
        }
        
        /// <summary>
        /// Lets the container-built instance be given its form afterwards. Methods that touch
        /// Rech.txt_* throw NullReferenceException, which is caught and shown, when this is still
        /// null.
        /// </summary>
        public Rechnungskonzept Rech {
            get {
                return rech;
            }
            set {
                rech = value;
            }
        }
        
        /// <summary>
        /// Designer container, disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Builds all commands first, then stores the form, so every method that uses Rech can be
        /// called right after construction.
        /// </summary>
        public Rechnungskonzept_DB(Rechnungskonzept rech) {
            InitializeComponent();
            this.rech = rech;
        }
        
        /// <summary>
        /// Registers this component with the given container so it is disposed along with it. This
        /// constructor leaves rech null.
        /// </summary>
        public Rechnungskonzept_DB(System.ComponentModel.IContainer container) {
            container.Add(this);
            InitializeComponent();
        }
        
        /// <summary>
        /// Returns one Auftrag per row matching the firm, project and type of the given order. On
        /// any error the list holds the rows read before the failure, and may be empty.
        /// </summary>
        public System.Collections.ArrayList selectAlleAuftraegeZuFirma(Auftrag a) {
            System.Collections.ArrayList auftragsListe = new System.Collections.ArrayList();
            try {
                // Throws if the connection is already open. That exception is caught below, and
                // the empty list is returned.
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters["IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters["IDProjekt"].Value = a.IDProjekt;
                this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters["typ"].Value = a.Typ;
                OleDbDataReader oleDbReader = null;
                oleDbReader = this.oleDbCommand_selectAlleAuftrageZuFirma.ExecuteReader();
                while (oleDbReader.Read()) {
                    // Integer, decimal and date columns are turned into strings and parsed again.
                    // A NULL column becomes "" and makes int.Parse, decimal.Parse or
                    // DateTime.Parse throw. Dates and decimals are parsed with the current
                    // culture, so a value such as 12.50 depends on the machine's number format.
                    auftragsListe.Add(new Auftrag(int.Parse(oleDbReader["ID"].ToString().TrimEnd()), oleDbReader["auftragsnummer"].ToString().TrimEnd(), oleDbReader["applusnummer"].ToString().TrimEnd(), oleDbReader["disponiert"].ToString().TrimEnd(), int.Parse(oleDbReader["IDFirma"].ToString().TrimEnd()), int.Parse(oleDbReader["IDProjekt"].ToString().TrimEnd()), oleDbReader["dichtheitsklasse"].ToString().TrimEnd(), oleDbReader["bezeichnung"].ToString().TrimEnd(), oleDbReader["exportdatum"].ToString().TrimEnd(), oleDbReader["fertigdatum"].ToString().TrimEnd(), oleDbReader["lieferdatum"].ToString().TrimEnd(), decimal.Parse(oleDbReader["m2gesamt"].ToString().TrimEnd()), oleDbReader["prodzeit"].ToString().TrimEnd(), oleDbReader["status"].ToString().TrimEnd(), oleDbReader["profitcenter"].ToString().TrimEnd(), oleDbReader["typ"].ToString().TrimEnd(), System.DateTime.Parse(oleDbReader["anlegdatum"].ToString().TrimEnd()), oleDbReader["dichtmittel"].ToString().TrimEnd(), oleDbReader["adresse"].ToString().TrimEnd(), oleDbReader["prodnorm"].ToString().TrimEnd(), oleDbReader["blechnormeckig"].ToString().TrimEnd(), oleDbReader["flanschnormeckig"].ToString().TrimEnd(), oleDbReader["blechnormrund"].ToString().TrimEnd(), oleDbReader["flanschnormrund"].ToString().TrimEnd(), oleDbReader["mandant"].ToString().TrimEnd(), oleDbReader["material"].ToString().TrimEnd(), oleDbReader["bearbeiter"].ToString().Trim(), oleDbReader["bestelltext"].ToString().Trim(), oleDbReader["herkunft"].ToString().Trim()));
                }
                oleDbReader.Close();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: selectAlleAuftraegeZuFirma(Auftrag a): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            // Sits after the catch, so the connection is closed both after success and after a
            // caught error.
            oleDbConnection_Rechnungskonzept_MK.Close();
            return auftragsListe;
        }

        /// <summary>
        /// Stores the twelve header fields of the form (customer, order number, project, part, plan
        /// number and so on) for the order's firm and project. Which rows change is decided by the
        /// stored SQL, through the two Original_ parameters filled last.
        /// </summary>
        public void updateDruckdetailsZuFirma(Auftrag a) {
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["kunde1"].Value = Rech.txt_kopf0.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["kunde2"].Value = Rech.txt_kopf1.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bestellnr"].Value = Rech.txt_kopf2.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["projekt1"].Value = Rech.txt_kopf3.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["projekt2"].Value = Rech.txt_kopf4.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bauteil"].Value = Rech.txt_kopf5.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["plannr"].Value = Rech.txt_kopf6.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["bearbeiter"].Value = Rech.txt_kopf7.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["liefernr"].Value = Rech.txt_kopf8.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["ausfuehrung"].Value = Rech.txt_kopf9.Text;
                // The print date and page number are passed as the raw text box strings, so the
                // provider has to convert them to the parameter types set in InitializeComponent.
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["druckdatum"].Value = Rech.txt_datum.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["seitennr"].Value = Rech.txt_seitennr.Text;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["Original_IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_updateDruckdetailsZuFirma.Parameters["Original_IDProjekt"].Value = a.IDProjekt;
                // Runs while the connection is open. A failure here leaves the database unchanged,
                // and the form keeps its values.
                this.oleDbCommand_updateDruckdetailsZuFirma.ExecuteNonQuery();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: updateDruckdetailsZuFirma(Auftrag a): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
        }

        /// <summary>
        /// Loads the header fields for the order's firm and project from the database into the
        /// form's text boxes.
        /// </summary>
        public void selectDruckdetailsZuFirma(Auftrag a) {
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDProjekt"].Value = a.IDProjekt;
                OleDbDataReader oleDbReader = null;
                oleDbReader = this.oleDbCommand_selectDruckdetailsZuFirma.ExecuteReader();
                // Each row read overwrites all twelve boxes, so with several rows the last one
                // wins. With no rows the boxes keep their current text.
                while (oleDbReader.Read()) {
                    Rech.txt_kopf0.Text = oleDbReader["kunde1"].ToString().TrimEnd();
                    Rech.txt_kopf1.Text = oleDbReader["kunde2"].ToString().TrimEnd();
                    Rech.txt_kopf2.Text = oleDbReader["bestellnr"].ToString().TrimEnd();
                    Rech.txt_kopf3.Text = oleDbReader["projekt1"].ToString().TrimEnd();
                    Rech.txt_kopf4.Text = oleDbReader["projekt2"].ToString().TrimEnd();
                    Rech.txt_kopf5.Text = oleDbReader["bauteil"].ToString().TrimEnd();
                    Rech.txt_kopf6.Text = oleDbReader["plannr"].ToString().TrimEnd();
                    Rech.txt_kopf7.Text = oleDbReader["bearbeiter"].ToString().TrimEnd();
                    Rech.txt_kopf8.Text = oleDbReader["liefernr"].ToString().TrimEnd();
                    Rech.txt_kopf9.Text = oleDbReader["ausfuehrung"].ToString().TrimEnd();
                    Rech.txt_datum.Text = oleDbReader["druckdatum"].ToString().TrimEnd();
                    Rech.txt_seitennr.Text = oleDbReader["seitennr"].ToString().TrimEnd();
                }
                oleDbReader.Close();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: selectDruckdetailsZuFirma(Auftrag a): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
        }

        /// <summary>
        /// Builds an Artikel for each row returned for the order, passing von and bis as the two
        /// zaehler parameters.
        /// </summary>
        public System.Collections.ArrayList selectArtikelZuAuftrag(Auftrag a, int von, int bis) {
            System.Collections.ArrayList auftragsListe = new System.Collections.ArrayList();
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_selectArtikelzuAuftrag.Parameters["IDAuftrag"].Value = a.ID;
                this.oleDbCommand_selectArtikelzuAuftrag.Parameters["zaehler"].Value = von;
                // Both of these parameters map to the zaehler column in InitializeComponent; von
                // fills the first slot and bis the second.
                this.oleDbCommand_selectArtikelzuAuftrag.Parameters["zaehler1"].Value = bis;
                OleDbDataReader oleDbReader = null;
                oleDbReader = this.oleDbCommand_selectArtikelzuAuftrag.ExecuteReader();
                while (oleDbReader.Read()) {
                    Artikel time = new Artikel();
                    time.ID = int.Parse(oleDbReader["ID"].ToString().TrimEnd());
                    time.IDAuftrag = int.Parse(oleDbReader["IDAuftrag"].ToString().TrimEnd());
                    time.ArtikelNr = oleDbReader["artikelNr"].ToString().TrimEnd();
                    time.Flanscha1b1 = oleDbReader["Flanscha1b1"].ToString().TrimEnd();
                    time.Flanscha2b2 = oleDbReader["Flanscha2b2"].ToString().TrimEnd();
                    time.Flanscha3b3 = oleDbReader["Flanscha3b3"].ToString().TrimEnd();
                    time.Material = oleDbReader["material"].ToString().TrimEnd();
                    // A NULL in any integer or decimal column makes the parse throw. Reading then
                    // stops, and the articles collected so far are returned.
                    time.Zaehler = int.Parse(oleDbReader["zaehler"].ToString().TrimEnd());
                    time.SubZaehler = int.Parse(oleDbReader["subzaehler"].ToString().TrimEnd());
                    time.Anzahl = int.Parse(oleDbReader["anzahl"].ToString().TrimEnd());
                    time.A = int.Parse(oleDbReader["a"].ToString().TrimEnd());
                    time.B = int.Parse(oleDbReader["b"].ToString().TrimEnd());
                    time.A1 = int.Parse(oleDbReader["a1"].ToString().TrimEnd());
                    time.B1 = int.Parse(oleDbReader["b1"].ToString().TrimEnd());
                    time.E = int.Parse(oleDbReader["e"].ToString().TrimEnd());
                    time.F = int.Parse(oleDbReader["f"].ToString().TrimEnd());
                    time.N = int.Parse(oleDbReader["n"].ToString().TrimEnd());
                    time.R1 = int.Parse(oleDbReader["r1"].ToString().TrimEnd());
                    time.R2 = int.Parse(oleDbReader["r2"].ToString().TrimEnd());
                    time.L = int.Parse(oleDbReader["l"].ToString().TrimEnd());
                    time.Isolierung = decimal.Parse(oleDbReader["isolierung"].ToString().TrimEnd());
                    time.Bemerkung = oleDbReader["bemerkung"].ToString().TrimEnd();
                    time.M2ges = decimal.Parse(oleDbReader["m2ges"].ToString().TrimEnd());
                    time.M2Isol = decimal.Parse(oleDbReader["m2Isol"].ToString().TrimEnd());
                    time.LfmIsol = decimal.Parse(oleDbReader["lfmIsol"].ToString().TrimEnd());
                    time.LfmRohr = decimal.Parse(oleDbReader["lfmRohr"].ToString().TrimEnd());
                    time.Status = oleDbReader["status"].ToString().TrimEnd();
                    time.CalvevikNr = oleDbReader["calvevikNr"].ToString().TrimEnd();
                    time.Blechstaerke = oleDbReader["blechstaerke"].ToString().TrimEnd();
                    time.Profilabhebung1 = oleDbReader["profilabhebung1"].ToString().TrimEnd();
                    time.Profilabhebung2 = oleDbReader["profilabhebung2"].ToString().TrimEnd();
                    // Direct casts require real bit values. A NULL arrives as DBNull, and the cast
                    // throws InvalidCastException.
                    time.FertigungAuftrag = ((bool)(oleDbReader["fertigungauftrag"]));
                    time.EinkaufAuftrag = ((bool)(oleDbReader["einkaufauftrag"]));
                    time.EinkaufLager = ((bool)(oleDbReader["einkauflager"]));
                    time.Artikelbezeichnung = oleDbReader["artikelbezeichnung"].ToString().TrimEnd();
                    // DateTime.Parse on the column's string form follows the current culture's
                    // date format.
                    time.Anlegdatum = System.DateTime.Parse(oleDbReader["anlegdatum"].ToString().TrimEnd());
                    time.Typ = oleDbReader["typ"].ToString().TrimEnd();
                    time.Einheit = oleDbReader["einheit"].ToString().TrimEnd();
                    auftragsListe.Add(time);
                }
                oleDbReader.Close();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: selectArtikelZuAuftrag(Auftrag a): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
            return auftragsListe;
        }

        /// <summary>
        /// Returns the smallest zaehler of the order's articles, or 0 when it has none or when the
        /// query fails.
        /// </summary>
        public int getMinPos(int IDAuftrag) {
            int erg = 0;
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_getMinPos.Parameters["IDAuftrag"].Value = IDAuftrag;
                // The cast unboxes the scalar. ISNULL in the SQL guarantees a non-null int, so an
                // order without articles gives 0.
                erg = (int)this.oleDbCommand_getMinPos.ExecuteScalar();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: getMinPos(int IDAuftrag): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
            return erg;
        }

        /// <summary>
        /// Returns the largest zaehler of the order's articles, or 0 when it has none or when the
        /// query fails.
        /// </summary>
        public int getMaxPos(int IDAuftrag) {
            int erg = 0;
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_getMaxPos.Parameters["IDAuftrag"].Value = IDAuftrag;
                erg = (int)this.oleDbCommand_getMaxPos.ExecuteScalar();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: getMaxPos(int IDAuftrag): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
            return erg;
        }

        /// <summary>
        /// Inserts the summary row for a merge and then reads back its ID into tempAggregiertID. It
        /// must run before UpdateAggregiertRows, which links the member rows to that ID.
        /// </summary>
        public void InsertAggregiertRow(PositionZusammenfassen poszu) {
            RechnungsKonzeptRow row = null;
            // Leaves row pointing at the last entry of RowList. If RowList is empty, row stays
            // null, the first access to row.Posnr throws, and the message box is shown with
            // nothing inserted.
            foreach (RechnungsKonzeptRow r in poszu.Rech.RowList) {
                row = r;
            }
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_InsertAggregierteRow.Parameters["IDAuftrag"].Value = poszu.Rech.Auftrag.ID;
                this.oleDbCommand_InsertAggregierteRow.Parameters["posnr"].Value = row.Posnr;
                // Sub-position 2 marks the row as a summary row. deleteAggregation,
                // deleteAggregationZuMarkierung and the lookup below all select on this value.
                this.oleDbCommand_InsertAggregierteRow.Parameters["posnrsub"].Value = 2;
                this.oleDbCommand_InsertAggregierteRow.Parameters["artikelnummer"].Value = poszu.txt_nummer.Text;
                this.oleDbCommand_InsertAggregierteRow.Parameters["artikelbezeichnung"].Value = poszu.txt_text.Text;
                this.oleDbCommand_InsertAggregierteRow.Parameters["text"].Value = "";
                // An empty or non-numeric quantity makes decimal.Parse throw here, before
                // ExecuteNonQuery. Nothing is then written, and tempAggregiertID keeps its old
                // value.
                this.oleDbCommand_InsertAggregierteRow.Parameters["menge"].Value = decimal.Parse(poszu.txt_menge.Text);
                this.oleDbCommand_InsertAggregierteRow.Parameters["einheit"].Value = poszu.txt_Einheit.Text;
                // An empty wage or cost box is stored as NULL instead of 0. Any other text must
                // parse as a decimal, or the insert is skipped.
                if (poszu.txt_lohn1.Text == "")
                    this.oleDbCommand_InsertAggregierteRow.Parameters["lohn1"].Value = DBNull.Value;
                else
                    this.oleDbCommand_InsertAggregierteRow.Parameters["lohn1"].Value = decimal.Parse(poszu.txt_lohn1.Text);
                if (poszu.txt_lohn2.Text == "")
                    this.oleDbCommand_InsertAggregierteRow.Parameters["lohn2"].Value = DBNull.Value;
                else
                    this.oleDbCommand_InsertAggregierteRow.Parameters["lohn2"].Value = decimal.Parse(poszu.txt_lohn2.Text);
                if (poszu.txt_sonstiges1.Text == "")
                    this.oleDbCommand_InsertAggregierteRow.Parameters["sonstiges1"].Value = DBNull.Value;
                else
                    this.oleDbCommand_InsertAggregierteRow.Parameters["sonstiges1"].Value = decimal.Parse(poszu.txt_sonstiges1.Text);
                if (poszu.txt_sonstiges2.Text == "")
                    this.oleDbCommand_InsertAggregierteRow.Parameters["sonstiges2"].Value = DBNull.Value;
                else
                    this.oleDbCommand_InsertAggregierteRow.Parameters["sonstiges2"].Value = decimal.Parse(poszu.txt_sonstiges2.Text);
                this.oleDbCommand_InsertAggregierteRow.Parameters["basislohn"].Value = poszu.txt_basislohn.Text;
                this.oleDbCommand_InsertAggregierteRow.Parameters["basissonstiges"].Value = poszu.txt_basissonstiges.Text;
                this.oleDbCommand_InsertAggregierteRow.Parameters["lvznummer"].Value = poszu.txt_LVz.Text;
                // The summary row itself is not a member of any merge, so its zusammengefasst is
                // 0.
                this.oleDbCommand_InsertAggregierteRow.Parameters["zusammengefasst"].Value = 0;
                this.oleDbCommand_InsertAggregierteRow.Parameters["prod"].Value = poszu.combo_prod.Text;
                this.oleDbCommand_InsertAggregierteRow.Parameters["warengruppe"].Value = "WGXX_Aggregiert";
                this.oleDbCommand_InsertAggregierteRow.Parameters["sonstNachkalk1"].Value = 0m;
                this.oleDbCommand_InsertAggregierteRow.Parameters["lohnNachkalk1"].Value = 0m;
                this.oleDbCommand_InsertAggregierteRow.Parameters["sonstNachkalk2"].Value = 0m;
                this.oleDbCommand_InsertAggregierteRow.Parameters["lohnNachkalk2"].Value = 0m;
                this.oleDbCommand_InsertAggregierteRow.Parameters["basisSonstNachkalk"].Value = "";
                this.oleDbCommand_InsertAggregierteRow.Parameters["basisLohnNachkalk"].Value = "";
                this.oleDbCommand_InsertAggregierteRow.Parameters["calvevik"].Value = "XX";
                this.oleDbCommand_InsertAggregierteRow.Parameters["artikelgruppe"].Value = "XX";
                // The nach* columns of the summary row take the article number, description, text
                // and unit shown in the last row of the list.
                this.oleDbCommand_InsertAggregierteRow.Parameters["nachArtikelnummer"].Value = row.txt_artikelNr.Text;
                this.oleDbCommand_InsertAggregierteRow.Parameters["nachArtikelbezeichnung"].Value = row.txt_artikelbezeichnung.Text;
                this.oleDbCommand_InsertAggregierteRow.Parameters["nachText"].Value = row.lbl_text.Text;
                this.oleDbCommand_InsertAggregierteRow.Parameters["nachEinheit"].Value = row.txt_Einheit.Text;
                this.oleDbCommand_InsertAggregierteRow.ExecuteNonQuery();
                // Finds the new row again by order, position, sub-position 2, the description
                // typed in the dialog, and an empty text, which together identify the row just
                // inserted.
                this.oleDbCommand_selectRowID.Parameters["IDAuftrag"].Value = poszu.Rech.Auftrag.ID;
                this.oleDbCommand_selectRowID.Parameters["posnr"].Value = row.Posnr;
                this.oleDbCommand_selectRowID.Parameters["posnrsub"].Value = "2";
                this.oleDbCommand_selectRowID.Parameters["artikelbezeichnung"].Value = poszu.txt_text.Text;
                this.oleDbCommand_selectRowID.Parameters["text"].Value = "";
                // ExecuteScalar returns the ID of the first matching row. If none matches it
                // returns null, ToString throws, and tempAggregiertID keeps its previous value.
                this.tempAggregiertID = int.Parse(this.oleDbCommand_selectRowID.ExecuteScalar().ToString());
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: InsertAggregiertRow (PositionZusammenfassen poszu): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
        }
        
        /// <summary>
        /// Links every row in RowList to the summary row whose ID is in tempAggregiertID. Rows
        /// already stored are updated, and rows not yet stored are inserted already linked. There
        /// is no transaction: if one row fails, the rows handled before it stay changed.
        /// </summary>
        public void UpdateAggregiertRows(PositionZusammenfassen poszu) {
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                foreach (RechnungsKonzeptRow r in poszu.Rech.RowList) {
                    // The branch is chosen by r.Sql.existsEntry for the order and the row's
                    // article number, description, text and unit.
                    if (r.Sql.existsEntry(poszu.Rech.Auftrag.ID, r.txt_artikelNr.Text, r.txt_artikelbezeichnung.Text, r.lbl_text.Text, r.txt_Einheit.Text)) {
                        this.oleDbCommand_UpdateRowNachAggregation.Parameters["Original_artikelnummer"].Value = r.txt_artikelNr.Text;
                        this.oleDbCommand_UpdateRowNachAggregation.Parameters["Original_artikelbezeichnung"].Value = r.txt_artikelbezeichnung.Text;
                        this.oleDbCommand_UpdateRowNachAggregation.Parameters["Original_text"].Value = r.lbl_text.Text;
                        this.oleDbCommand_UpdateRowNachAggregation.Parameters["Original_einheit"].Value = r.txt_Einheit.Text;
                        this.oleDbCommand_UpdateRowNachAggregation.Parameters["Original_IDAuftrag"].Value = poszu.Rech.Auftrag.ID;
                        // Writes the summary row's ID into the member row, and sets each nach*
                        // column to the fixed marker text.
                        this.oleDbCommand_UpdateRowNachAggregation.Parameters["zusammengefasst"].Value = tempAggregiertID;
                        this.oleDbCommand_UpdateRowNachAggregation.Parameters["nachArtikelnummer"].Value = "Zusammengefasst";
                        this.oleDbCommand_UpdateRowNachAggregation.Parameters["nachArtikelbezeichnung"].Value = "Zusammengefasst";
                        this.oleDbCommand_UpdateRowNachAggregation.Parameters["nachText"].Value = "Zusammengefasst";
                        this.oleDbCommand_UpdateRowNachAggregation.Parameters["nachEinheit"].Value = "Zusammengefasst";
                        this.oleDbCommand_UpdateRowNachAggregation.ExecuteNonQuery();
                    }
                    else {
                        //this.oleDbCommand_InsertAggregierteRow.Parameters["ID"].Value = (int)this.oleDbCommand_getNextRowID.ExecuteScalar();
                        this.oleDbCommand_InsertAggregierteRow.Parameters["IDAuftrag"].Value = poszu.Rech.Auftrag.ID;
                        // New member rows keep their own position and sub-position. Only summary
                        // rows are written with sub-position 2.
                        this.oleDbCommand_InsertAggregierteRow.Parameters["posnr"].Value = r.Posnr;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["posnrsub"].Value = r.Posnrsub;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["artikelnummer"].Value = r.txt_artikelNr.Text;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["artikelbezeichnung"].Value = r.txt_artikelbezeichnung.Text;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["text"].Value = r.lbl_text.Text;
                        // Unlike the wage and cost boxes, an empty quantity is not mapped to NULL:
                        // decimal.Parse throws, and the loop stops at this row.
                        this.oleDbCommand_InsertAggregierteRow.Parameters["menge"].Value = decimal.Parse(r.txt_Menge.Text);
                        this.oleDbCommand_InsertAggregierteRow.Parameters["einheit"].Value = r.txt_Einheit.Text;
                        if (r.txt_lohn1.Text == "")
                            this.oleDbCommand_InsertAggregierteRow.Parameters["lohn1"].Value = DBNull.Value;
                        else
                            this.oleDbCommand_InsertAggregierteRow.Parameters["lohn1"].Value = decimal.Parse(r.txt_lohn1.Text);
                        if (r.txt_lohn2.Text == "")
                            this.oleDbCommand_InsertAggregierteRow.Parameters["lohn2"].Value = DBNull.Value;
                        else
                            this.oleDbCommand_InsertAggregierteRow.Parameters["lohn2"].Value = decimal.Parse(r.txt_lohn2.Text);
                        if (r.txt_sonstiges1.Text == "")
                            this.oleDbCommand_InsertAggregierteRow.Parameters["sonstiges1"].Value = DBNull.Value;
                        else
                            this.oleDbCommand_InsertAggregierteRow.Parameters["sonstiges1"].Value = decimal.Parse(r.txt_sonstiges1.Text);
                        if (r.txt_sonstiges2.Text == "")
                            this.oleDbCommand_InsertAggregierteRow.Parameters["sonstiges2"].Value = DBNull.Value;
                        else
                            this.oleDbCommand_InsertAggregierteRow.Parameters["sonstiges2"].Value = decimal.Parse(r.txt_sonstiges2.Text);
                        this.oleDbCommand_InsertAggregierteRow.Parameters["basislohn"].Value = r.txt_basislohn.Text;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["basissonstiges"].Value = r.txt_basissonstiges.Text;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["lvznummer"].Value = r.txt_LVz.Text;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["prod"].Value = r.combo_prod.Text;
                        // Links the inserted row to the summary row exactly like the update branch
                        // does.
                        this.oleDbCommand_InsertAggregierteRow.Parameters["zusammengefasst"].Value = tempAggregiertID;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["warengruppe"].Value = "WGXX_Aggregiert";
                        this.oleDbCommand_InsertAggregierteRow.Parameters["sonstNachkalk1"].Value = 0m;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["lohnNachkalk1"].Value = 0m;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["sonstNachkalk2"].Value = 0m;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["lohnNachkalk2"].Value = 0m;
                        this.oleDbCommand_InsertAggregierteRow.Parameters["basisSonstNachkalk"].Value = "";
                        this.oleDbCommand_InsertAggregierteRow.Parameters["basisLohnNachkalk"].Value = "";
                        this.oleDbCommand_InsertAggregierteRow.Parameters["calvevik"].Value = "XX";
                        this.oleDbCommand_InsertAggregierteRow.Parameters["artikelgruppe"].Value = "XX";
                        this.oleDbCommand_InsertAggregierteRow.Parameters["nachArtikelnummer"].Value = "Zusammengefasst";
                        this.oleDbCommand_InsertAggregierteRow.Parameters["nachArtikelbezeichnung"].Value = "Zusammengefasst";
                        this.oleDbCommand_InsertAggregierteRow.Parameters["nachText"].Value = "Zusammengefasst";
                        this.oleDbCommand_InsertAggregierteRow.Parameters["nachEinheit"].Value = "Zusammengefasst";
                        // Executes once per unstored row, reusing the same command with every
                        // parameter refilled above.
                        this.oleDbCommand_InsertAggregierteRow.ExecuteNonQuery();
                    }
                }
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: UpdateAggregiertRows(PositionZusammenfassen poszu): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
        }

        /// <summary>
        /// Undoes all merges of one order. The summary rows are deleted first, then every remaining
        /// row of the order gets zusammengefasst 0 and empty nach* columns. If the delete throws,
        /// the reset is skipped.
        /// </summary>
        public void deleteAggregationenZuAuftragID(int IDAuftrag) {
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_deleteAggregation.Parameters["IDAuftrag"].Value = IDAuftrag;
                this.oleDbCommand_deleteAggregation.ExecuteNonQuery();
                this.oleDbCommand_updateAggregationZurücksetzen.Parameters["Original_IDAuftrag"].Value = IDAuftrag;
                this.oleDbCommand_updateAggregationZurücksetzen.ExecuteNonQuery();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: deleteAggregationenZuAuftragID(int IDAuftrag): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
        }

        /// <summary>
        /// Undoes one merge. The summary row is identified by order ID, article number,
        /// description, unit and text.
        /// </summary>
        public void deleteAggregationZuMarkierung(int IDAuftrag, string artikelnummer, string artikelbezeichnung, string einheit, string text) {
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                // Replaces the command text on every call. The subquery looks up the ID of the
                // summary row (posnrsub 2), and every row linked to that ID is reset.
                this.oleDbCommand_updateAggregationZuMarkierung.CommandText = "UPDATE Rechnungskonzept SET" +
                                " zusammengefasst = 0, nachArtikelnummer = \'\', nachArtikelbezeichnung = \'\', nachEinheit" +
                                " = \'\', nachText = \'\' WHERE (zusammengefasst = (SELECT ID FROM Rechnungskonzept AS Re" +
                                "ch WHERE (IDAuftrag = ? ) AND (posnrsub = 2) AND (artikelbezeichnung = ?) AND (text = ?)" +
                                " AND (einheit = ?) AND (artikelnummer = ? )))";
                // The parameters are rebuilt in the order of the placeholders: order ID,
                // description, text, unit, article number. A null string is sent as "".
                this.oleDbCommand_updateAggregationZuMarkierung.Parameters.Clear();
                this.oleDbCommand_updateAggregationZuMarkierung.Parameters.AddWithValue("IDAuftrag", IDAuftrag);
                this.oleDbCommand_updateAggregationZuMarkierung.Parameters.AddWithValue("artikelbezeichnung", (object)artikelbezeichnung ?? "");
                this.oleDbCommand_updateAggregationZuMarkierung.Parameters.AddWithValue("text", (object)text ?? "");
                this.oleDbCommand_updateAggregationZuMarkierung.Parameters.AddWithValue("einheit", (object)einheit ?? "");
                this.oleDbCommand_updateAggregationZuMarkierung.Parameters.AddWithValue("artikelnummer", (object)artikelnummer ?? "");
                // The reset must run before the delete. The subquery finds the summary row's ID,
                // so once the row is deleted, the linked rows could no longer be found.
                this.oleDbCommand_updateAggregationZuMarkierung.ExecuteNonQuery();
                // This second command takes its parameters in a different order: order ID,
                // description, unit, text, article number. They are filled by name into that fixed
                // slot order.
                this.oleDbCommand_deleteAggregationZuMarkierung.Parameters["IDAuftrag"].Value = IDAuftrag;
                this.oleDbCommand_deleteAggregationZuMarkierung.Parameters["artikelnummer"].Value = artikelnummer;
                this.oleDbCommand_deleteAggregationZuMarkierung.Parameters["artikelbezeichnung"].Value = artikelbezeichnung;
                this.oleDbCommand_deleteAggregationZuMarkierung.Parameters["text"].Value = text;
                this.oleDbCommand_deleteAggregationZuMarkierung.Parameters["einheit"].Value = einheit;
                this.oleDbCommand_deleteAggregationZuMarkierung.ExecuteNonQuery();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: deleteAggregationZuMarkierung(int IDAuftrag): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
        }

        /// <summary>
        /// Returns the project number of the order's project, trimmed at the end, or "" when no
        /// project row exists or the query fails.
        /// </summary>
        public string selectProjektNrZuProjektID(Auftrag a) {
            string erg = "";
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_SelectProjektNrZuProjektID.Parameters["ID"].Value = a.IDProjekt;
                OleDbDataReader oleDbReader = null;
                oleDbReader = this.oleDbCommand_SelectProjektNrZuProjektID.ExecuteReader();
                // Reads at most one row; any further rows are ignored.
                if (oleDbReader.Read()) {
                    erg = oleDbReader[0].ToString().TrimEnd();
                }
                oleDbReader.Close();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: selectProjektNrZuProjektID(Auftrag a): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
            return erg;
        }

        /// <summary>
        /// Writes calvevikRechnungsNr into the order's applusnummer column and ret into
        /// applusreturncode, for the order with the given ID.
        /// </summary>
        public void UpdateAuftrag_CalveVikEintrag(Auftrag a, string calvevikRechnungsNr, string ret) {
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_UpdateAuftrag_CalveVikEintrag.Parameters["Original_ID"].Value = a.ID;
                this.oleDbCommand_UpdateAuftrag_CalveVikEintrag.Parameters["applusnummer"].Value = calvevikRechnungsNr;
                this.oleDbCommand_UpdateAuftrag_CalveVikEintrag.Parameters["applusreturncode"].Value = ret;
                this.oleDbCommand_UpdateAuftrag_CalveVikEintrag.ExecuteNonQuery();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: UpdateAuftrag_CalveVikEintrag(Auftrag a, string calvevikAuftragNr, bo" +
                        "ol disponiert): \n\n" + e.Message)
                            + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            oleDbConnection_Rechnungskonzept_MK.Close();
        }
        
        /// <summary>
        /// Returns the project with the given ID, or null when no row exists or an error occurs.
        /// Unlike the older methods, the reader and connection are released in finally.
        /// </summary>
        public Projekt selectProjektZuID(int IDProjekt) {
            Projekt erg = null;
            OleDbDataReader reader = null;
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_SelectProjektZuID.Parameters["ID"].Value = IDProjekt;
                reader = this.oleDbCommand_SelectProjektZuID.ExecuteReader();
                if (reader.Read()) {
                    // The constructor receives the trimmed string form of most columns. IDFirma is
                    // parsed as an int and anlegdatum as a date, so a NULL in either throws and
                    // the method returns null.
                    erg = new Projekt(IDProjekt, reader["projektnummer"].ToString().Trim(), 
                        int.Parse(reader["IDFirma"].ToString().Trim()), reader["bezeichnung"].ToString().Trim(), 
                        reader["anschrift"].ToString().Trim(), reader["fertigdatum"].ToString().Trim(), 
                        reader["profitcenter"].ToString().Trim(), reader["status"].ToString().Trim(), 
                        DateTime.Parse(reader["anlegdatum"].ToString().Trim()),
                        reader["mandant"].ToString().Trim(), reader["kurzbezeichnung"].ToString().Trim(), 
                        reader["start"].ToString().Trim(), reader["bis"].ToString().Trim(), 
                        reader["MRLohn"].ToString().Trim(), reader["RL1"].ToString().Trim(), reader["RL2"].ToString().Trim(),
                        reader["MRSonst"].ToString().Trim(), reader["RS1"].ToString().Trim(), reader["RS2"].ToString().Trim());
                    // These two values are set after construction, from the same row.
                    erg.SpiroinklForm = reader["SpiroinklForm"].ToString().Trim();
                    erg.SpiroFormDim1 = reader["SpiroFormDim1"].ToString().Trim();
                }
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: selectProjektZuID (int IDProjekt): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            finally {
                // The reader is null when Open or ExecuteReader failed, so it is only closed when
                // it exists.
                if (reader != null) {
                    reader.Close();
                }
                oleDbConnection_Rechnungskonzept_MK.Close();
            }
            return erg;
        }
        
        /// <summary>
        /// Returns the address agreed for the firm and project, trimmed. Any failure, including no
        /// matching row, is swallowed without a message, and "" is returned.
        /// </summary>
        public string selectAdresseZuProjektFirma(int IDFirma, int IDProjekt) {
            string erg = "";
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_selectAdresseZuFirmaProjekt.Parameters["IDFirma"].Value = IDFirma;
                this.oleDbCommand_selectAdresseZuFirmaProjekt.Parameters["IDProjekt"].Value = IDProjekt;
                // DISTINCT can return several addresses, and ExecuteScalar takes the first. When
                // there is no row, ExecuteScalar returns null, ToString throws, and erg stays "".
                erg = this.oleDbCommand_selectAdresseZuFirmaProjekt.ExecuteScalar().ToString().Trim();
            }
            catch (System.Exception) {
            }
            finally {
                oleDbConnection_Rechnungskonzept_MK.Close();
            }
            return erg;
        }
        
        /// <summary>
        /// Deletes the KonzeptBasis rows of one firm and project.
        /// </summary>
        public void deleteKonzeptBasis(int IDFirma, int IDProjekt) {
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                // Filled by name: the SQL expects the project ID in the first slot and the firm ID
                // in the second, which is the order set in InitializeComponent.
                this.oleDbCommand_deleteKonzeptBasis.Parameters["IDFirma"].Value = IDFirma;
                this.oleDbCommand_deleteKonzeptBasis.Parameters["IDProjekt"].Value = IDProjekt;
                this.oleDbCommand_deleteKonzeptBasis.ExecuteNonQuery();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: selectCalveVikPreisRabatte(string artikel, string adressse, st" +
                        "ring mandant): \n\n" + e.Message)
                            + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            finally {
                oleDbConnection_Rechnungskonzept_MK.Close();
            }
        }

        
        /// <summary>
        /// Saves the six rate fields of the form, trimmed, into the project row. The ID string is
        /// passed to an integer parameter and converted by the provider.
        /// </summary>
        public void updateProjekt(string IDProjekt) {
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_updateProjekt.Parameters["Original_ID"].Value = IDProjekt;
                // The slot order of this command is RS2, RS1, MRSonst, RL1, RL2, MRLohn, ID,
                // matching its SQL. Filling them by name here makes the order of these lines
                // irrelevant.
                this.oleDbCommand_updateProjekt.Parameters["MRLohn"].Value = Rech.txt_mrlohn.Text.Trim();
                this.oleDbCommand_updateProjekt.Parameters["RL1"].Value = Rech.txt_rl1.Text.Trim();
                this.oleDbCommand_updateProjekt.Parameters["RL2"].Value = Rech.txt_rl2.Text.Trim();
                this.oleDbCommand_updateProjekt.Parameters["MRSonst"].Value = Rech.txt_mrsonst.Text.Trim();
                this.oleDbCommand_updateProjekt.Parameters["RS1"].Value = Rech.txt_rs1.Text.Trim();
                this.oleDbCommand_updateProjekt.Parameters["RS2"].Value = Rech.txt_rs2.Text.Trim();
                this.oleDbCommand_updateProjekt.ExecuteNonQuery();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: updateProjekt(string IDProjekt): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            finally {
                oleDbConnection_Rechnungskonzept_MK.Close();
            }
        }
        
        /// <summary>
        /// Stores the two grouping values for the project with the given ID. The parameters are
        /// declared with maximum length, so long strings are passed unchanged.
        /// </summary>
        public void updateProjektLVGruppierung(string IDProjekt, string spiroinklform, string spiroformdim1) {
            try {
                this.oleDbConnection_Rechnungskonzept_MK.Open();
                this.oleDbCommand_UpdateLVGruppierungProjekt.Parameters["Original_ID"].Value = IDProjekt;
                this.oleDbCommand_UpdateLVGruppierungProjekt.Parameters["SpiroinklForm"].Value = spiroinklform;
                this.oleDbCommand_UpdateLVGruppierungProjekt.Parameters["SpiroFormDim1"].Value = spiroformdim1;
                this.oleDbCommand_UpdateLVGruppierungProjekt.ExecuteNonQuery();
            }
            catch (System.Exception e) {
                System.Windows.Forms.MessageBox.Show((("SQL: updateProjektLVGruppierung(string IDProjekt): \n\n" + e.Message) 
                                + ("\n\n" + e.Source)) + ("\n\n" + e.StackTrace));
            }
            finally {
                oleDbConnection_Rechnungskonzept_MK.Close();
            }
        }
        
        /// <summary>
        /// Disposes the designer container only on explicit disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the connection and every command. Each command is bound to the connection, and
        /// its parameters are declared in the positional order its SQL needs. Longer SQL texts are
        /// loaded from the class's resources by key, and shorter ones are inline. The summary-row
        /// commands all select on posnrsub = 2, and getMinPos and getMaxPos wrap their aggregates
        /// in ISNULL so an empty result reads as 0.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rechnungskonzept_DB));
            this.oleDbConnection_Rechnungskonzept_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_updateDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectAlleAuftrageZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectAuftragZuNummer = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectArtikelzuAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getMinPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getMaxPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandHelpCommand = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateRowNachAggregation = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertAggregierteRow = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextRowID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_existsEineAggregation = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_deleteAggregation = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateAggregationZurücksetzen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectProjektNrZuProjektID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateAuftrag_CalveVikEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_deleteAggregationZuMarkierung = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateAggregationZuMarkierung = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectAdresseZuFirmaProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_deleteKonzeptBasis = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectProjektZuID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectRowID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateLVGruppierungProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectAggregationen = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Rechnungskonzept_MK
            // 
            this.oleDbConnection_Rechnungskonzept_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<password>;" +
                "User ID=<user>;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_updateDruckdetailsZuFirma
            // 
            this.oleDbCommand_updateDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_updateDruckdetailsZuFirma.CommandText");
            this.oleDbCommand_updateDruckdetailsZuFirma.Connection = this.oleDbConnection_Rechnungskonzept_MK;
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
            new System.Data.OleDb.OleDbParameter("Original_IDFirma", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDProjekt", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_selectDruckdetailsZuFirma
            // 
            this.oleDbCommand_selectDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_selectDruckdetailsZuFirma.CommandText");
            this.oleDbCommand_selectDruckdetailsZuFirma.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_selectDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
            // 
            // oleDbCommand_selectAlleAuftrageZuFirma
            // 
            this.oleDbCommand_selectAlleAuftrageZuFirma.CommandText = resources.GetString("oleDbCommand_selectAlleAuftrageZuFirma.CommandText");
            this.oleDbCommand_selectAlleAuftrageZuFirma.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ")});
            // 
            // oleDbCommand_selectAuftragZuNummer
            // 
            this.oleDbCommand_selectAuftragZuNummer.CommandText = resources.GetString("oleDbCommand_selectAuftragZuNummer.CommandText");
            this.oleDbCommand_selectAuftragZuNummer.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_selectAuftragZuNummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.Char, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 100, "bezeichnung")});
            // 
            // oleDbCommand_selectArtikelzuAuftrag
            // 
            this.oleDbCommand_selectArtikelzuAuftrag.CommandText = resources.GetString("oleDbCommand_selectArtikelzuAuftrag.CommandText");
            this.oleDbCommand_selectArtikelzuAuftrag.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_selectArtikelzuAuftrag.Parameters.Add(new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"));
            this.oleDbCommand_selectArtikelzuAuftrag.Parameters.Add(new System.Data.OleDb.OleDbParameter("zaehler", System.Data.OleDb.OleDbType.Integer, 4, "zaehler"));
            this.oleDbCommand_selectArtikelzuAuftrag.Parameters.Add(new System.Data.OleDb.OleDbParameter("zaehler1", System.Data.OleDb.OleDbType.Integer, 4, "zaehler"));
            // 
            // oleDbCommand_getMinPos
            // 
            this.oleDbCommand_getMinPos.CommandText = "SELECT        ISNULL(MIN(zaehler), 0) AS Expr1\r\nFROM            dbo.Artikel\r\nWHERE " +
                "       (IDAuftrag = ?)";
            this.oleDbCommand_getMinPos.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_getMinPos.Parameters.Add(new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"));
            // 
            // oleDbCommand_getMaxPos
            // 
            this.oleDbCommand_getMaxPos.CommandText = "SELECT        ISNULL(MAX(zaehler), 0) AS Expr1\r\nFROM            dbo.Artikel\r\nWHERE " +
                "       (IDAuftrag = ?)";
            this.oleDbCommand_getMaxPos.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_getMaxPos.Parameters.Add(new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"));
            // 
            // oleDbCommandHelpCommand
            // 
            this.oleDbCommandHelpCommand.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            // 
            // oleDbCommand_UpdateRowNachAggregation
            // 
            this.oleDbCommand_UpdateRowNachAggregation.CommandText = resources.GetString("oleDbCommand_UpdateRowNachAggregation.CommandText");
            this.oleDbCommand_UpdateRowNachAggregation.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_UpdateRowNachAggregation.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("zusammengefasst", System.Data.OleDb.OleDbType.Integer, 4, "zusammengefasst"),
            new System.Data.OleDb.OleDbParameter("nachArtikelnummer", System.Data.OleDb.OleDbType.Char, 50, "nachArtikelnummer"),
            new System.Data.OleDb.OleDbParameter("nachArtikelbezeichnung", System.Data.OleDb.OleDbType.Char, 50, "nachArtikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("nachText", System.Data.OleDb.OleDbType.Char, 120, "nachText"),
            new System.Data.OleDb.OleDbParameter("nachEinheit", System.Data.OleDb.OleDbType.Char, 50, "nachEinheit"),
            new System.Data.OleDb.OleDbParameter("Original_IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_artikelnummer", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "artikelnummer", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "artikelbezeichnung", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_text", System.Data.OleDb.OleDbType.Char, 120, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "text", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_einheit", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "einheit", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_InsertAggregierteRow
            // 
            this.oleDbCommand_InsertAggregierteRow.CommandText = resources.GetString("oleDbCommand_InsertAggregierteRow.CommandText");
            this.oleDbCommand_InsertAggregierteRow.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_InsertAggregierteRow.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("posnr", System.Data.OleDb.OleDbType.Integer, 4, "posnr"),
            new System.Data.OleDb.OleDbParameter("posnrsub", System.Data.OleDb.OleDbType.Integer, 4, "posnrsub"),
            new System.Data.OleDb.OleDbParameter("lohn2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohn2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohn1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohn1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstiges1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstiges1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstiges2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstiges2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("basislohn", System.Data.OleDb.OleDbType.Char, 50, "basislohn"),
            new System.Data.OleDb.OleDbParameter("basissonstiges", System.Data.OleDb.OleDbType.Char, 50, "basissonstiges"),
            new System.Data.OleDb.OleDbParameter("lvznummer", System.Data.OleDb.OleDbType.Char, 50, "lvznummer"),
            new System.Data.OleDb.OleDbParameter("zusammengefasst", System.Data.OleDb.OleDbType.Integer, 4, "zusammengefasst"),
            new System.Data.OleDb.OleDbParameter("artikelnummer", System.Data.OleDb.OleDbType.Char, 50, "artikelnummer"),
            new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 120, "artikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("menge", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "menge", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, "einheit"),
            new System.Data.OleDb.OleDbParameter("prod", System.Data.OleDb.OleDbType.Char, 50, "prod"),
            new System.Data.OleDb.OleDbParameter("text", System.Data.OleDb.OleDbType.Char, 120, "text"),
            new System.Data.OleDb.OleDbParameter("basisLohnNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisLohnNachkalk"),
            new System.Data.OleDb.OleDbParameter("basisSonstNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisSonstNachkalk"),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("warengruppe", System.Data.OleDb.OleDbType.Char, 50, "warengruppe"),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("nachArtikelnummer", System.Data.OleDb.OleDbType.Char, 50, "nachArtikelnummer"),
            new System.Data.OleDb.OleDbParameter("nachArtikelbezeichnung", System.Data.OleDb.OleDbType.Char, 50, "nachArtikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("nachText", System.Data.OleDb.OleDbType.Char, 120, "nachText"),
            new System.Data.OleDb.OleDbParameter("nachEinheit", System.Data.OleDb.OleDbType.Char, 50, "nachEinheit"),
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
            new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe")});
            // 
            // oleDbCommand_getNextRowID
            // 
            this.oleDbCommand_getNextRowID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            Rechnungskonzept";
            this.oleDbCommand_getNextRowID.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            // 
            // oleDbCommand_existsEineAggregation
            // 
            this.oleDbCommand_existsEineAggregation.CommandText = resources.GetString("oleDbCommand_existsEineAggregation.CommandText");
            this.oleDbCommand_existsEineAggregation.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_existsEineAggregation.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("nachArtikelnummer", System.Data.OleDb.OleDbType.Char, 50, "nachArtikelnummer"),
            new System.Data.OleDb.OleDbParameter("nachArtikelbezeichnung", System.Data.OleDb.OleDbType.Char, 50, "nachArtikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("nachText", System.Data.OleDb.OleDbType.Char, 120, "nachText"),
            new System.Data.OleDb.OleDbParameter("nachEinheit", System.Data.OleDb.OleDbType.Char, 50, "nachEinheit")});
            // 
            // oleDbCommand_deleteAggregation
            // 
            this.oleDbCommand_deleteAggregation.CommandText = "DELETE FROM Rechnungskonzept\r\nWHERE        (IDAuftrag = ?) AND (posnrsub = 2" +
                ")";
            this.oleDbCommand_deleteAggregation.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_deleteAggregation.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_updateAggregationZurücksetzen
            // 
            this.oleDbCommand_updateAggregationZurücksetzen.CommandText = "UPDATE       Rechnungskonzept\r\nSET                zusammengefasst = 0, nachArtikel" +
                "nummer = \'\', nachArtikelbezeichnung = \'\', nachEinheit = \'\', nachText = \'\'\r\nWHERE   " +
                "     (IDAuftrag = ?)";
            this.oleDbCommand_updateAggregationZurücksetzen.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_updateAggregationZurücksetzen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_SelectProjektNrZuProjektID
            // 
            this.oleDbCommand_SelectProjektNrZuProjektID.CommandText = "SELECT        projektnummer\r\nFROM            Projekt\r\nWHERE        (ID =" +
                " ?)";
            this.oleDbCommand_SelectProjektNrZuProjektID.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_SelectProjektNrZuProjektID.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"));
            // 
            // oleDbCommand_UpdateAuftrag_CalveVikEintrag
            // 
            this.oleDbCommand_UpdateAuftrag_CalveVikEintrag.CommandText = "UPDATE       Auftrag\r\nSET                applusnummer = ?, applusreturncod" +
                "e = ?\r\nWHERE        (ID = ?)";
            this.oleDbCommand_UpdateAuftrag_CalveVikEintrag.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_UpdateAuftrag_CalveVikEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.Char, 50, "applusnummer"),
            new System.Data.OleDb.OleDbParameter("applusreturncode", System.Data.OleDb.OleDbType.Char, 2147483647, "applusreturncode"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_deleteAggregationZuMarkierung
            // 
            this.oleDbCommand_deleteAggregationZuMarkierung.CommandText = "DELETE FROM Rechnungskonzept\r\nWHERE        (IDAuftrag = ?) AND (posnrsub = 2" +
                ") AND (artikelbezeichnung = ?) AND (einheit = ?) AND (text = ?) AND (artikelnumme" +
                "r = ?)";
            this.oleDbCommand_deleteAggregationZuMarkierung.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_deleteAggregationZuMarkierung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 120, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "artikelbezeichnung", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "einheit", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("text", System.Data.OleDb.OleDbType.Char, 120, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "text", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("artikelnummer", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "artikelnummer", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_updateAggregationZuMarkierung
            // 
            this.oleDbCommand_updateAggregationZuMarkierung.CommandText = resources.GetString("oleDbCommand_updateAggregationZuMarkierung.CommandText");
            this.oleDbCommand_updateAggregationZuMarkierung.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_updateAggregationZuMarkierung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 120, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "artikelbezeichnung", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_einheit", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "einheit", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_artikelnummer", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "artikelnummer", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_selectAdresseZuFirmaProjekt
            // 
            this.oleDbCommand_selectAdresseZuFirmaProjekt.CommandText = "SELECT DISTINCT Adresse\r\nFROM            Preisvereinbarung\r\nWHERE        (ID" +
                "Firma = ?) AND (IDProjekt = ?)";
            this.oleDbCommand_selectAdresseZuFirmaProjekt.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_selectAdresseZuFirmaProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
            // 
            // oleDbCommand_deleteKonzeptBasis
            // 
            this.oleDbCommand_deleteKonzeptBasis.CommandText = "DELETE FROM KonzeptBasis\r\nWHERE        (IDProjekt = ?) AND (IDFirma = ?)";
            this.oleDbCommand_deleteKonzeptBasis.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_deleteKonzeptBasis.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDProjekt", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_SelectProjektZuID
            // 
            this.oleDbCommand_SelectProjektZuID.CommandText = resources.GetString("oleDbCommand_SelectProjektZuID.CommandText");
            this.oleDbCommand_SelectProjektZuID.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_SelectProjektZuID.Parameters.Add(new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"));
            // 
            // oleDbCommand_updateProjekt
            // 
            this.oleDbCommand_updateProjekt.CommandText = "UPDATE       Projekt\r\nSET                RS2 = ?, RS1 = ?, MRSonst = ?, RL1" +
                " = ?, RL2 = ?, MRLohn = ?\r\nWHERE        (ID = ?)";
            this.oleDbCommand_updateProjekt.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_updateProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("RS2", System.Data.OleDb.OleDbType.Char, 50, "RS2"),
            new System.Data.OleDb.OleDbParameter("RS1", System.Data.OleDb.OleDbType.Char, 50, "RS1"),
            new System.Data.OleDb.OleDbParameter("MRSonst", System.Data.OleDb.OleDbType.Char, 50, "MRSonst"),
            new System.Data.OleDb.OleDbParameter("RL1", System.Data.OleDb.OleDbType.Char, 50, "RL1"),
            new System.Data.OleDb.OleDbParameter("RL2", System.Data.OleDb.OleDbType.Char, 50, "RL2"),
            new System.Data.OleDb.OleDbParameter("MRLohn", System.Data.OleDb.OleDbType.Char, 50, "MRLohn"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_selectRowID
            // 
            this.oleDbCommand_selectRowID.CommandText = "SELECT        ID\r\nFROM            Rechnungskonzept\r\nWHERE        (IDAu" +
                "ftrag = ?) AND (posnr = ?) AND (posnrsub = ?) AND (artikelbezeichnung = ?) AND (" +
                "text = ?)";
            this.oleDbCommand_selectRowID.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_selectRowID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("posnr", System.Data.OleDb.OleDbType.Integer, 4, "posnr"),
            new System.Data.OleDb.OleDbParameter("posnrsub", System.Data.OleDb.OleDbType.Integer, 4, "posnrsub"),
            new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 120, "artikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("text", System.Data.OleDb.OleDbType.Char, 120, "text")});
            // 
            // oleDbCommand_UpdateLVGruppierungProjekt
            // 
            this.oleDbCommand_UpdateLVGruppierungProjekt.CommandText = "UPDATE       Projekt\r\nSET                SpiroinklForm = ?, SpiroFormDim1" +
                " = ?\r\nWHERE        (ID = ?)";
            this.oleDbCommand_UpdateLVGruppierungProjekt.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_UpdateLVGruppierungProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("SpiroinklForm", System.Data.OleDb.OleDbType.Char, 2147483647, "SpiroinklForm"),
            new System.Data.OleDb.OleDbParameter("SpiroFormDim1", System.Data.OleDb.OleDbType.Char, 2147483647, "SpiroFormDim1"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_selectAggregationen
            // 
            this.oleDbCommand_selectAggregationen.CommandText = resources.GetString("oleDbCommand_selectAggregationen.CommandText");
            this.oleDbCommand_selectAggregationen.Connection = this.oleDbConnection_Rechnungskonzept_MK;
            this.oleDbCommand_selectAggregationen.Parameters.Add(new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"));
        }
    }
}
