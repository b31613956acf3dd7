namespace MidaFen
{
    partial class Import_Access : System.ComponentModel.Component
    {
        public System.Data.OleDb.OleDbConnection oleDbConnection_Import_MK;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextAuftragID;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextArtikelID;
        private System.Data.OleDb.OleDbCommand oleDbCommand_InsertAuftrag;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectEinheitZuArtikelNr;
        private System.Data.OleDb.OleDbCommand oleDbCommand_InsertArtikel;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectBezeichnungZuAritkelNr;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Import_Access));
            this.oleDbConnection_Import_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_getNextAuftragID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextArtikelID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectEinheitZuArtikelNr = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertArtikel = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBezeichnungZuAritkelNr = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Import_MK
            // 
            this.oleDbConnection_Import_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\VS2005 Development\\MidaFen\\" +
                "MidaFen\\bin\\MK2-Local.mdb\"";
            // 
            // oleDbCommand_getNextAuftragID
            // 
            this.oleDbCommand_getNextAuftragID.CommandText = "SELECT        MAX(ID) + 1 AS nextid\r\nFROM            Auftrag";
            this.oleDbCommand_getNextAuftragID.Connection = this.oleDbConnection_Import_MK;
            // 
            // oleDbCommand_getNextArtikelID
            // 
            this.oleDbCommand_getNextArtikelID.CommandText = "SELECT        MAX(ID) + 1 AS nextid\r\nFROM            Artikel";
            this.oleDbCommand_getNextArtikelID.Connection = this.oleDbConnection_Import_MK;
            // 
            // oleDbCommand_InsertAuftrag
            // 
            this.oleDbCommand_InsertAuftrag.CommandText = resources.GetString("oleDbCommand_InsertAuftrag.CommandText");
            this.oleDbCommand_InsertAuftrag.Connection = this.oleDbConnection_Import_MK;
            this.oleDbCommand_InsertAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.WChar, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.WChar, 50, "dichtheitsklasse"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.WChar, 50, "exportdatum"),
            new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.WChar, 50, "fertigdatum"),
            new System.Data.OleDb.OleDbParameter("lieferdatum", System.Data.OleDb.OleDbType.WChar, 50, "lieferdatum"),
            new System.Data.OleDb.OleDbParameter("m2gesamt", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesamt", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("prodzeit", System.Data.OleDb.OleDbType.WChar, 50, "prodzeit"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.WChar, 50, "status"),
            new System.Data.OleDb.OleDbParameter("adresse", System.Data.OleDb.OleDbType.WChar, 50, "adresse"),
            new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.WChar, 50, "profitcenter"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.WChar, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Date, 0, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.WChar, 50, "dichtmittel"),
            new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.WChar, 50, "prodnorm"),
            new System.Data.OleDb.OleDbParameter("blechnormeckig", System.Data.OleDb.OleDbType.WChar, 50, "blechnormeckig"),
            new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.WChar, 50, "flanschnormeckig"),
            new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.WChar, 50, "blechnormrund"),
            new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.WChar, 50, "flanschnormrund"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.WChar, 50, "material"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.WChar, 50, "bearbeiter")});
            // 
            // oleDbCommand_SelectEinheitZuArtikelNr
            // 
            this.oleDbCommand_SelectEinheitZuArtikelNr.CommandText = "SELECT        einheit\r\nFROM            Formteil\r\nWHERE        (formteilNr = ?)";
            this.oleDbCommand_SelectEinheitZuArtikelNr.Connection = this.oleDbConnection_Import_MK;
            this.oleDbCommand_SelectEinheitZuArtikelNr.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.WChar, 50, "formteilNr")});
            // 
            // oleDbCommand_InsertArtikel
            // 
            this.oleDbCommand_InsertArtikel.CommandText = resources.GetString("oleDbCommand_InsertArtikel.CommandText");
            this.oleDbCommand_InsertArtikel.Connection = this.oleDbConnection_Import_MK;
            this.oleDbCommand_InsertArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("artikelNr", System.Data.OleDb.OleDbType.WChar, 50, "artikelNr"),
            new System.Data.OleDb.OleDbParameter("Flanscha1b1", System.Data.OleDb.OleDbType.WChar, 50, "Flanscha1b1"),
            new System.Data.OleDb.OleDbParameter("Flanscha2b2", System.Data.OleDb.OleDbType.WChar, 50, "Flanscha2b2"),
            new System.Data.OleDb.OleDbParameter("Flanscha3b3", System.Data.OleDb.OleDbType.WChar, 50, "Flanscha3b3"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.WChar, 50, "material"),
            new System.Data.OleDb.OleDbParameter("zaehler", System.Data.OleDb.OleDbType.Integer, 0, "zaehler"),
            new System.Data.OleDb.OleDbParameter("subzaehler", System.Data.OleDb.OleDbType.Integer, 0, "subzaehler"),
            new System.Data.OleDb.OleDbParameter("anzahl", System.Data.OleDb.OleDbType.Integer, 0, "anzahl"),
            new System.Data.OleDb.OleDbParameter("a", System.Data.OleDb.OleDbType.Integer, 0, "a"),
            new System.Data.OleDb.OleDbParameter("b", System.Data.OleDb.OleDbType.Integer, 0, "b"),
            new System.Data.OleDb.OleDbParameter("a1", System.Data.OleDb.OleDbType.Integer, 0, "a1"),
            new System.Data.OleDb.OleDbParameter("b1", System.Data.OleDb.OleDbType.Integer, 0, "b1"),
            new System.Data.OleDb.OleDbParameter("e", System.Data.OleDb.OleDbType.Integer, 0, "e"),
            new System.Data.OleDb.OleDbParameter("f", System.Data.OleDb.OleDbType.Integer, 0, "f"),
            new System.Data.OleDb.OleDbParameter("n", System.Data.OleDb.OleDbType.Integer, 0, "n"),
            new System.Data.OleDb.OleDbParameter("r1", System.Data.OleDb.OleDbType.Integer, 0, "r1"),
            new System.Data.OleDb.OleDbParameter("r2", System.Data.OleDb.OleDbType.Integer, 0, "r2"),
            new System.Data.OleDb.OleDbParameter("l", System.Data.OleDb.OleDbType.Integer, 0, "l"),
            new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.WChar, 50, "bemerkung"),
            new System.Data.OleDb.OleDbParameter("m2ges", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2ges", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("m2Isol", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2Isol", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lfmIsol", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lfmIsol", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lfmRohr", System.Data.OleDb.OleDbType.WChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lfmRohr", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.WChar, 50, "status"),
            new System.Data.OleDb.OleDbParameter("calvevikNr", System.Data.OleDb.OleDbType.WChar, 50, "calvevikNr"),
            new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.WChar, 50, "blechstaerke"),
            new System.Data.OleDb.OleDbParameter("profilabhebung1", System.Data.OleDb.OleDbType.WChar, 50, "profilabhebung1"),
            new System.Data.OleDb.OleDbParameter("profilabhebung2", System.Data.OleDb.OleDbType.WChar, 50, "profilabhebung2"),
            new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "artikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.WChar, 50, "einheit"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.WChar, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Date, 0, "anlegdatum")});
            // 
            // oleDbCommand_SelectBezeichnungZuAritkelNr
            // 
            this.oleDbCommand_SelectBezeichnungZuAritkelNr.CommandText = "SELECT        bezeichnung\r\nFROM            Formteil\r\nWHERE        (formteilNr = ?)";
            this.oleDbCommand_SelectBezeichnungZuAritkelNr.Connection = this.oleDbConnection_Import_MK;
            this.oleDbCommand_SelectBezeichnungZuAritkelNr.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.WChar, 50, "formteilNr")});
        }

        #endregion
    }
}
