namespace MidaFen
{
    partial class RechnungsKonzeptRow_DB
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechnungsKonzeptRow_DB));
            this.oleDbConnection_RechnungskonzeptRow_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_selectEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_insertRechnungskonzeptRow = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextRowID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateRechnungskonzeptRow = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectRowZuNummer = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_existiertBasisEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextBasisID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_insertKonzeptBasisEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateKonzeptBasisEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectLVzNrPreise = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_existiertKatalogEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectKatalogEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectRabatteZuArtikelgruppe = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection_RechnungskonzeptRow_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_TEMP_CalveVikCommand = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_RechnungskonzeptRow_MK
            // 
            this.oleDbConnection_RechnungskonzeptRow_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>;User ID=<user>;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_selectEintrag
            // 
            this.oleDbCommand_selectEintrag.CommandText = resources.GetString("oleDbCommand_selectEintrag.CommandText");
            this.oleDbCommand_selectEintrag.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_selectEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("artikelnummer", System.Data.OleDb.OleDbType.Char, 50, "artikelnummer"),
            new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 120, "artikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("text", System.Data.OleDb.OleDbType.Char, 120, "text"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, "einheit")});
            // 
            // oleDbCommand_insertRechnungskonzeptRow
            // 
            this.oleDbCommand_insertRechnungskonzeptRow.CommandText = resources.GetString("oleDbCommand_insertRechnungskonzeptRow.CommandText");
            this.oleDbCommand_insertRechnungskonzeptRow.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_insertRechnungskonzeptRow.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("posnr", System.Data.OleDb.OleDbType.Integer, 4, "posnr"),
            new System.Data.OleDb.OleDbParameter("posnrsub", System.Data.OleDb.OleDbType.Integer, 4, "posnrsub"),
            new System.Data.OleDb.OleDbParameter("text", System.Data.OleDb.OleDbType.Char, 120, "text"),
            new System.Data.OleDb.OleDbParameter("lohn1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohn1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohn2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohn2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstiges1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstiges1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstiges2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstiges2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("basislohn", System.Data.OleDb.OleDbType.Char, 50, "basislohn"),
            new System.Data.OleDb.OleDbParameter("basissonstiges", System.Data.OleDb.OleDbType.Char, 50, "basissonstiges"),
            new System.Data.OleDb.OleDbParameter("lvznummer", System.Data.OleDb.OleDbType.Char, 50, "lvznummer"),
            new System.Data.OleDb.OleDbParameter("zusammengefasst", System.Data.OleDb.OleDbType.Integer, 4, "zusammengefasst"),
            new System.Data.OleDb.OleDbParameter("artikelnummer", System.Data.OleDb.OleDbType.Char, 50, "artikelnummer"),
            new System.Data.OleDb.OleDbParameter("menge", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "menge", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, "einheit"),
            new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 120, "artikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("prod", System.Data.OleDb.OleDbType.Char, 50, "prod"),
            new System.Data.OleDb.OleDbParameter("warengruppe", System.Data.OleDb.OleDbType.Char, 50, "warengruppe"),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("basisSonstNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisSonstNachkalk"),
            new System.Data.OleDb.OleDbParameter("basisLohnNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisLohnNachkalk"),
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
            new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe"),
            new System.Data.OleDb.OleDbParameter("RS2", System.Data.OleDb.OleDbType.Char, 50, "RS2"),
            new System.Data.OleDb.OleDbParameter("RS1", System.Data.OleDb.OleDbType.Char, 50, "RS1"),
            new System.Data.OleDb.OleDbParameter("MRSonst", System.Data.OleDb.OleDbType.Char, 50, "MRSonst"),
            new System.Data.OleDb.OleDbParameter("RL2", System.Data.OleDb.OleDbType.Char, 50, "RL2"),
            new System.Data.OleDb.OleDbParameter("RL1", System.Data.OleDb.OleDbType.Char, 50, "RL1"),
            new System.Data.OleDb.OleDbParameter("MRLohn", System.Data.OleDb.OleDbType.Char, 50, "MRLohn"),
            new System.Data.OleDb.OleDbParameter("zusatzinfo", System.Data.OleDb.OleDbType.Char, 50, "zusatzinfo"),
            new System.Data.OleDb.OleDbParameter("KOSTLohn", System.Data.OleDb.OleDbType.Char, 50, "KOSTLohn"),
            new System.Data.OleDb.OleDbParameter("KOSTSonst", System.Data.OleDb.OleDbType.Char, 50, "KOSTSonst")});
            // 
            // oleDbCommand_getNextRowID
            // 
            this.oleDbCommand_getNextRowID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            Rechnungskonzept";
            this.oleDbCommand_getNextRowID.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            // 
            // oleDbCommand_updateRechnungskonzeptRow
            // 
            this.oleDbCommand_updateRechnungskonzeptRow.CommandText = resources.GetString("oleDbCommand_updateRechnungskonzeptRow.CommandText");
            this.oleDbCommand_updateRechnungskonzeptRow.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_updateRechnungskonzeptRow.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("text", System.Data.OleDb.OleDbType.Char, 120, "text"),
            new System.Data.OleDb.OleDbParameter("lohn1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohn1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohn2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohn2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstiges1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstiges1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstiges2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstiges2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("basislohn", System.Data.OleDb.OleDbType.Char, 50, "basislohn"),
            new System.Data.OleDb.OleDbParameter("basissonstiges", System.Data.OleDb.OleDbType.Char, 50, "basissonstiges"),
            new System.Data.OleDb.OleDbParameter("lvznummer", System.Data.OleDb.OleDbType.Char, 50, "lvznummer"),
            new System.Data.OleDb.OleDbParameter("artikelnummer", System.Data.OleDb.OleDbType.Char, 50, "artikelnummer"),
            new System.Data.OleDb.OleDbParameter("menge", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "menge", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, "einheit"),
            new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 120, "artikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("prod", System.Data.OleDb.OleDbType.Char, 50, "prod"),
            new System.Data.OleDb.OleDbParameter("warengruppe", System.Data.OleDb.OleDbType.Char, 50, "warengruppe"),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("basisSonstNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisSonstNachkalk"),
            new System.Data.OleDb.OleDbParameter("basisLohnNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisLohnNachkalk"),
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
            new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe"),
            new System.Data.OleDb.OleDbParameter("RS2", System.Data.OleDb.OleDbType.Char, 50, "RS2"),
            new System.Data.OleDb.OleDbParameter("RS1", System.Data.OleDb.OleDbType.Char, 50, "RS1"),
            new System.Data.OleDb.OleDbParameter("MRSonst", System.Data.OleDb.OleDbType.Char, 50, "MRSonst"),
            new System.Data.OleDb.OleDbParameter("RL2", System.Data.OleDb.OleDbType.Char, 50, "RL2"),
            new System.Data.OleDb.OleDbParameter("RL1", System.Data.OleDb.OleDbType.Char, 50, "RL1"),
            new System.Data.OleDb.OleDbParameter("MRLohn", System.Data.OleDb.OleDbType.Char, 50, "MRLohn"),
            new System.Data.OleDb.OleDbParameter("zusatzinfo", System.Data.OleDb.OleDbType.Char, 50, "zusatzinfo"),
            new System.Data.OleDb.OleDbParameter("KOSTLohn", System.Data.OleDb.OleDbType.Char, 50, "KOSTLohn"),
            new System.Data.OleDb.OleDbParameter("KOSTSonst", System.Data.OleDb.OleDbType.Char, 50, "KOSTSonst"),
            new System.Data.OleDb.OleDbParameter("Original_IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_text", System.Data.OleDb.OleDbType.Char, 120, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "text", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_einheit", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "einheit", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_artikelnummer", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "artikelnummer", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 120, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "artikelbezeichnung", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_selectRowZuNummer
            // 
            this.oleDbCommand_selectRowZuNummer.CommandText = resources.GetString("oleDbCommand_selectRowZuNummer.CommandText");
            this.oleDbCommand_selectRowZuNummer.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_selectRowZuNummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("artikelnummer", System.Data.OleDb.OleDbType.Char, 50, "artikelnummer"),
            new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 120, "artikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, "einheit"),
            new System.Data.OleDb.OleDbParameter("text", System.Data.OleDb.OleDbType.Char, 120, "text")});
            // 
            // oleDbCommand_existiertBasisEintrag
            // 
            this.oleDbCommand_existiertBasisEintrag.CommandText = "SELECT        COUNT(ID) AS Expr1\r\nFROM            KonzeptBasis\r\nWHERE        (IDFirma = ?) AND (IDProjekt = ?) AND (dim1 = ?) AND (artikelnr = ?) AND (bezeichnung = ?)";
            this.oleDbCommand_existiertBasisEintrag.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_existiertBasisEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("dim1", System.Data.OleDb.OleDbType.Char, 200, "dim1"),
            new System.Data.OleDb.OleDbParameter("artikelnr", System.Data.OleDb.OleDbType.Char, 100, "artikelnr"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 200, "bezeichnung")});
            // 
            // oleDbCommand_getNextBasisID
            // 
            this.oleDbCommand_getNextBasisID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            KonzeptBasis";
            this.oleDbCommand_getNextBasisID.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            // 
            // oleDbCommand_insertKonzeptBasisEintrag
            // 
            this.oleDbCommand_insertKonzeptBasisEintrag.CommandText = resources.GetString("oleDbCommand_insertKonzeptBasisEintrag.CommandText");
            this.oleDbCommand_insertKonzeptBasisEintrag.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_insertKonzeptBasisEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 200, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("sonstigesPreis2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstigesPreis2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnPreis2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnPreis2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstigesPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstigesPreis1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnPreis1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 100, "einheit"),
            new System.Data.OleDb.OleDbParameter("dim1", System.Data.OleDb.OleDbType.Char, 200, "dim1"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 200, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("artikelnr", System.Data.OleDb.OleDbType.Char, 100, "artikelnr"),
            new System.Data.OleDb.OleDbParameter("LVZNummer", System.Data.OleDb.OleDbType.Char, 100, "LVZNummer"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 100, "mandant"),
            new System.Data.OleDb.OleDbParameter("basisLohn", System.Data.OleDb.OleDbType.Char, 50, "basisLohn"),
            new System.Data.OleDb.OleDbParameter("basisSonstiges", System.Data.OleDb.OleDbType.Char, 50, "basisSonstiges"),
            new System.Data.OleDb.OleDbParameter("warengruppe", System.Data.OleDb.OleDbType.Char, 50, "warengruppe"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("basisLohnNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisLohnNachkalk"),
            new System.Data.OleDb.OleDbParameter("basisSonstNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisSonstNachkalk"),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe"),
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
            new System.Data.OleDb.OleDbParameter("RS2", System.Data.OleDb.OleDbType.Char, 50, "RS2"),
            new System.Data.OleDb.OleDbParameter("RS1", System.Data.OleDb.OleDbType.Char, 50, "RS1"),
            new System.Data.OleDb.OleDbParameter("MRSonst", System.Data.OleDb.OleDbType.Char, 50, "MRSonst"),
            new System.Data.OleDb.OleDbParameter("RL2", System.Data.OleDb.OleDbType.Char, 50, "RL2"),
            new System.Data.OleDb.OleDbParameter("RL1", System.Data.OleDb.OleDbType.Char, 50, "RL1"),
            new System.Data.OleDb.OleDbParameter("MRLohn", System.Data.OleDb.OleDbType.Char, 50, "MRLohn"),
            new System.Data.OleDb.OleDbParameter("INSDATE", System.Data.OleDb.OleDbType.Char, 50, "INSDATE")});
            // 
            // oleDbCommand_updateKonzeptBasisEintrag
            // 
            this.oleDbCommand_updateKonzeptBasisEintrag.CommandText = resources.GetString("oleDbCommand_updateKonzeptBasisEintrag.CommandText");
            this.oleDbCommand_updateKonzeptBasisEintrag.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_updateKonzeptBasisEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("sonstigesPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstigesPreis1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnPreis1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("LVZNummer", System.Data.OleDb.OleDbType.Char, 100, "LVZNummer"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 200, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 100, "mandant"),
            new System.Data.OleDb.OleDbParameter("basisLohn", System.Data.OleDb.OleDbType.Char, 50, "basisLohn"),
            new System.Data.OleDb.OleDbParameter("basisSonstiges", System.Data.OleDb.OleDbType.Char, 50, "basisSonstiges"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("warengruppe", System.Data.OleDb.OleDbType.Char, 50, "warengruppe"),
            new System.Data.OleDb.OleDbParameter("basisLohnNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisLohnNachkalk"),
            new System.Data.OleDb.OleDbParameter("basisSonstNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisSonstNachkalk"),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnPreis2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnPreis2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstigesPreis2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstigesPreis2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe"),
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
            new System.Data.OleDb.OleDbParameter("RS2", System.Data.OleDb.OleDbType.Char, 50, "RS2"),
            new System.Data.OleDb.OleDbParameter("RS1", System.Data.OleDb.OleDbType.Char, 50, "RS1"),
            new System.Data.OleDb.OleDbParameter("MRSonst", System.Data.OleDb.OleDbType.Char, 50, "MRSonst"),
            new System.Data.OleDb.OleDbParameter("RL2", System.Data.OleDb.OleDbType.Char, 50, "RL2"),
            new System.Data.OleDb.OleDbParameter("RL1", System.Data.OleDb.OleDbType.Char, 50, "RL1"),
            new System.Data.OleDb.OleDbParameter("MRLohn", System.Data.OleDb.OleDbType.Char, 50, "MRLohn"),
            new System.Data.OleDb.OleDbParameter("UPDDATE", System.Data.OleDb.OleDbType.Char, 50, "UPDDATE"),
            new System.Data.OleDb.OleDbParameter("Original_IDFirma", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDProjekt", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_dim1", System.Data.OleDb.OleDbType.Char, 200, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "dim1", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_artikelnr", System.Data.OleDb.OleDbType.Char, 100, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "artikelnr", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_bezeichnung", System.Data.OleDb.OleDbType.Char, 200, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "bezeichnung", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_selectLVzNrPreise
            // 
            this.oleDbCommand_selectLVzNrPreise.CommandText = resources.GetString("oleDbCommand_selectLVzNrPreise.CommandText");
            this.oleDbCommand_selectLVzNrPreise.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_selectLVzNrPreise.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("dim1", System.Data.OleDb.OleDbType.Char, 200, "dim1"),
            new System.Data.OleDb.OleDbParameter("artikelnr", System.Data.OleDb.OleDbType.Char, 100, "artikelnr"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 200, "bezeichnung")});
            // 
            // oleDbCommand_existiertKatalogEintrag
            // 
            this.oleDbCommand_existiertKatalogEintrag.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            Katalog\r\nWHERE        (mknr = ?) AND (dimtext = ?) AND (mkbezeichnung = ?)";
            this.oleDbCommand_existiertKatalogEintrag.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_existiertKatalogEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mknr", System.Data.OleDb.OleDbType.Char, 20, "mknr"),
            new System.Data.OleDb.OleDbParameter("dimtext", System.Data.OleDb.OleDbType.Char, 200, "dimtext"),
            new System.Data.OleDb.OleDbParameter("mkbezeichnung", System.Data.OleDb.OleDbType.Char, 50, "mkbezeichnung")});
            // 
            // oleDbCommand_selectKatalogEintrag
            // 
            this.oleDbCommand_selectKatalogEintrag.CommandText = "SELECT        kpreis, netto, faktor, calvevik, artikelgruppe, wg\r\nFROM            Katalog\r\nWHERE        (mknr = ?) AND (dimtext = ?) AND (mkbezeichnung = ?)";
            this.oleDbCommand_selectKatalogEintrag.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_selectKatalogEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mknr", System.Data.OleDb.OleDbType.Char, 20, "mknr"),
            new System.Data.OleDb.OleDbParameter("dimtext", System.Data.OleDb.OleDbType.Char, 200, "dimtext"),
            new System.Data.OleDb.OleDbParameter("mkbezeichnung", System.Data.OleDb.OleDbType.Char, 50, "mkbezeichnung")});
            // 
            // oleDbCommand_selectRabatteZuArtikelgruppe
            // 
            this.oleDbCommand_selectRabatteZuArtikelgruppe.CommandText = "SELECT        faktor1, faktor2, faktor3\r\nFROM            Preisvereinbarung\r\nWHERE        (IDFirma = ?) AND (IDProjekt = ?) AND (artikelgruppe = ?)";
            this.oleDbCommand_selectRabatteZuArtikelgruppe.Connection = this.oleDbConnection_RechnungskonzeptRow_MK;
            this.oleDbCommand_selectRabatteZuArtikelgruppe.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe")});
            // 
            // oleDbConnection_RechnungskonzeptRow_CalveVik
            // 
            this.oleDbConnection_RechnungskonzeptRow_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=erpserver.example;Persist Security Info=True;Password=<password>;User ID=<user>;Initial Catalog=P2plusTest";
            // 
            // oleDbCommand_TEMP_CalveVikCommand
            // 
            this.oleDbCommand_TEMP_CalveVikCommand.Connection = this.oleDbConnection_RechnungskonzeptRow_CalveVik;

        }

        #endregion

        public System.Data.OleDb.OleDbConnection oleDbConnection_RechnungskonzeptRow_MK;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectEintrag;
        private System.Data.OleDb.OleDbCommand oleDbCommand_insertRechnungskonzeptRow;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextRowID;
        private System.Data.OleDb.OleDbCommand oleDbCommand_updateRechnungskonzeptRow;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectRowZuNummer;
        private System.Data.OleDb.OleDbCommand oleDbCommand_existiertBasisEintrag;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextBasisID;
        private System.Data.OleDb.OleDbCommand oleDbCommand_insertKonzeptBasisEintrag;
        private System.Data.OleDb.OleDbCommand oleDbCommand_updateKonzeptBasisEintrag;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectLVzNrPreise;
        private System.Data.OleDb.OleDbCommand oleDbCommand_existiertKatalogEintrag;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectKatalogEintrag;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectRabatteZuArtikelgruppe;
        public System.Data.OleDb.OleDbConnection oleDbConnection_RechnungskonzeptRow_CalveVik;
        public System.Data.OleDb.OleDbCommand oleDbCommand_TEMP_CalveVikCommand;



    }
}
