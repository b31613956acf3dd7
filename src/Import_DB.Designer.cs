namespace MidaFen
{
    partial class Import_DB : System.ComponentModel.Component
    {
        public System.Data.OleDb.OleDbConnection oleDbConnection_Import_MK;
        private System.Data.OleDb.OleDbCommand oleDbCommand_getNextAuftragID;
        private System.Data.OleDb.OleDbCommand oleDbCommand_InsertAuftrag;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectEinheitZuArtikelNr;
        private System.Data.OleDb.OleDbCommand oleDbCommand_InsertArtikel;
        private System.Data.OleDb.OleDbCommand oleDbCommand_getNextArtikelID;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectBezeichnungZuAritkelNr;
        public System.Data.OleDb.OleDbCommand oleDbCommand_TempArtikelMapping;
        public System.Data.OleDb.OleDbCommand oleDbCommand_selectFormteileDimensionen;
        private System.ComponentModel.IContainer components = null;

#region Component Designer generated code

        public Import_DB()
        {
            InitializeComponent();
            
        }

        public Import_DB(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Import_DB));
            this.oleDbConnection_Import_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_getNextAuftragID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectEinheitZuArtikelNr = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertArtikel = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextArtikelID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBezeichnungZuAritkelNr = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_TempArtikelMapping = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectFormteileDimensionen = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Import_MK
            // 
            this.oleDbConnection_Import_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<password>" +
                ";User ID=<user>;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_getNextAuftragID
            // 
            this.oleDbCommand_getNextAuftragID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            dbo.Auftrag";
            this.oleDbCommand_getNextAuftragID.Connection = this.oleDbConnection_Import_MK;
            // 
            // oleDbCommand_InsertAuftrag
            // 
            this.oleDbCommand_InsertAuftrag.CommandText = resources.GetString("oleDbCommand_InsertAuftrag.CommandText");
            this.oleDbCommand_InsertAuftrag.Connection = this.oleDbConnection_Import_MK;
            this.oleDbCommand_InsertAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.Char, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.Char, 50, "dichtheitsklasse"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 100, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.Char, 50, "exportdatum"),
            new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.Char, 50, "fertigdatum"),
            new System.Data.OleDb.OleDbParameter("lieferdatum", System.Data.OleDb.OleDbType.Char, 50, "lieferdatum"),
            new System.Data.OleDb.OleDbParameter("m2gesamt", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesamt", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("prodzeit", System.Data.OleDb.OleDbType.Char, 50, "prodzeit"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("adresse", System.Data.OleDb.OleDbType.Char, 100, "adresse"),
            new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.Char, 50, "profitcenter"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.Char, 50, "dichtmittel"),
            new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.Char, 50, "prodnorm"),
            new System.Data.OleDb.OleDbParameter("blechnormeckig", System.Data.OleDb.OleDbType.Char, 50, "blechnormeckig"),
            new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.Char, 50, "flanschnormeckig"),
            new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.Char, 50, "blechnormrund"),
            new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.Char, 50, "flanschnormrund"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.Char, 50, "applusnummer"),
            new System.Data.OleDb.OleDbParameter("disponiert", System.Data.OleDb.OleDbType.Char, 50, "disponiert"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 50, "material"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 50, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_SelectEinheitZuArtikelNr
            // 
            this.oleDbCommand_SelectEinheitZuArtikelNr.CommandText = "SELECT        einheit\r\nFROM            dbo.Formteil\r\nWHERE        (formteilNr = ?)";
            this.oleDbCommand_SelectEinheitZuArtikelNr.Connection = this.oleDbConnection_Import_MK;
            this.oleDbCommand_SelectEinheitZuArtikelNr.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.Char, 50, "formteilNr")});
            // 
            // oleDbCommand_InsertArtikel
            // 
            this.oleDbCommand_InsertArtikel.CommandText = resources.GetString("oleDbCommand_InsertArtikel.CommandText");
            this.oleDbCommand_InsertArtikel.Connection = this.oleDbConnection_Import_MK;
            this.oleDbCommand_InsertArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("artikelNr", System.Data.OleDb.OleDbType.Char, 50, "artikelNr"),
            new System.Data.OleDb.OleDbParameter("Flanscha1b1", System.Data.OleDb.OleDbType.Char, 50, "Flanscha1b1"),
            new System.Data.OleDb.OleDbParameter("Flanscha2b2", System.Data.OleDb.OleDbType.Char, 50, "Flanscha2b2"),
            new System.Data.OleDb.OleDbParameter("Flanscha3b3", System.Data.OleDb.OleDbType.Char, 50, "Flanscha3b3"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 50, "material"),
            new System.Data.OleDb.OleDbParameter("zaehler", System.Data.OleDb.OleDbType.Integer, 4, "zaehler"),
            new System.Data.OleDb.OleDbParameter("subzaehler", System.Data.OleDb.OleDbType.Integer, 4, "subzaehler"),
            new System.Data.OleDb.OleDbParameter("anzahl", System.Data.OleDb.OleDbType.Integer, 4, "anzahl"),
            new System.Data.OleDb.OleDbParameter("a", System.Data.OleDb.OleDbType.Integer, 4, "a"),
            new System.Data.OleDb.OleDbParameter("b", System.Data.OleDb.OleDbType.Integer, 4, "b"),
            new System.Data.OleDb.OleDbParameter("a1", System.Data.OleDb.OleDbType.Integer, 4, "a1"),
            new System.Data.OleDb.OleDbParameter("b1", System.Data.OleDb.OleDbType.Integer, 4, "b1"),
            new System.Data.OleDb.OleDbParameter("e", System.Data.OleDb.OleDbType.Integer, 4, "e"),
            new System.Data.OleDb.OleDbParameter("f", System.Data.OleDb.OleDbType.Integer, 4, "f"),
            new System.Data.OleDb.OleDbParameter("n", System.Data.OleDb.OleDbType.Integer, 4, "n"),
            new System.Data.OleDb.OleDbParameter("r1", System.Data.OleDb.OleDbType.Integer, 4, "r1"),
            new System.Data.OleDb.OleDbParameter("r2", System.Data.OleDb.OleDbType.Integer, 4, "r2"),
            new System.Data.OleDb.OleDbParameter("l", System.Data.OleDb.OleDbType.Integer, 4, "l"),
            new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.Char, 50, "bemerkung"),
            new System.Data.OleDb.OleDbParameter("m2ges", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2ges", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("m2Isol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2Isol", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lfmIsol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lfmIsol", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lfmRohr", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lfmRohr", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("calvevikNr", System.Data.OleDb.OleDbType.Char, 50, "calvevikNr"),
            new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.Char, 50, "blechstaerke"),
            new System.Data.OleDb.OleDbParameter("profilabhebung1", System.Data.OleDb.OleDbType.Char, 50, "profilabhebung1"),
            new System.Data.OleDb.OleDbParameter("profilabhebung2", System.Data.OleDb.OleDbType.Char, 50, "profilabhebung2"),
            new System.Data.OleDb.OleDbParameter("fertigungauftrag", System.Data.OleDb.OleDbType.Boolean, 1, "fertigungauftrag"),
            new System.Data.OleDb.OleDbParameter("einkaufauftrag", System.Data.OleDb.OleDbType.Boolean, 1, "einkaufauftrag"),
            new System.Data.OleDb.OleDbParameter("einkauflager", System.Data.OleDb.OleDbType.Boolean, 1, "einkauflager"),
            new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 100, "artikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, "einheit"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("m2gesDIN18379_2010_04", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesDIN18379_2010_04", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("m2IsolDIN18379_2010_04", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2IsolDIN18379_2010_04", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("m2gesOENORM6015_2006_07", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesOENORM6015_2006_07", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("m2IsolOENORM6015_2006_07", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2IsolOENORM6015_2006_07", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("typDIN18379", System.Data.OleDb.OleDbType.Char, 50, "typDIN18379"),
            new System.Data.OleDb.OleDbParameter("typOEN6015", System.Data.OleDb.OleDbType.Char, 50, "typOEN6015"),
            new System.Data.OleDb.OleDbParameter("m2gesM7615", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesM7615", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("m2IsolM7615", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2IsolM7615", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("typM7615", System.Data.OleDb.OleDbType.Char, 50, "typM7615"),
            new System.Data.OleDb.OleDbParameter("ecken1t", System.Data.OleDb.OleDbType.Integer, 4, "ecken1t"),
            new System.Data.OleDb.OleDbParameter("ecken2t", System.Data.OleDb.OleDbType.Integer, 4, "ecken2t")});
            // 
            // oleDbCommand_getNextArtikelID
            // 
            this.oleDbCommand_getNextArtikelID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            dbo.Artikel";
            this.oleDbCommand_getNextArtikelID.Connection = this.oleDbConnection_Import_MK;
            // 
            // oleDbCommand_SelectBezeichnungZuAritkelNr
            // 
            this.oleDbCommand_SelectBezeichnungZuAritkelNr.CommandText = "SELECT        bezeichnung\r\nFROM            dbo.Formteil\r\nWHERE        (formteilNr = ?)";
            this.oleDbCommand_SelectBezeichnungZuAritkelNr.Connection = this.oleDbConnection_Import_MK;
            this.oleDbCommand_SelectBezeichnungZuAritkelNr.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("formteilNr", System.Data.OleDb.OleDbType.Char, 50, "formteilNr")});
            // 
            // oleDbCommand_TempArtikelMapping
            // 
            this.oleDbCommand_TempArtikelMapping.CommandText = "SELECT        Formteil.*\r\nFROM            Formteil";
            this.oleDbCommand_TempArtikelMapping.Connection = this.oleDbConnection_Import_MK;
            // 
            // oleDbCommand_selectFormteileDimensionen
            // 
            this.oleDbCommand_selectFormteileDimensionen.CommandText = "SELECT        formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFROM            Formt" +
                "eil\r\nWHERE        (mandant = ?) OR\r\n                         (mandant IS NULL)";
            this.oleDbCommand_selectFormteileDimensionen.Connection = this.oleDbConnection_Import_MK;
            this.oleDbCommand_selectFormteileDimensionen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});

        }

#endregion
    }
}
