#pragma warning disable 1591

namespace MidaFen {
    
    
    /// <summary>
    ///Dieser Code wurde von einem Werkzeug generiert.
    ///Laufzeitversion:2.0.50727.4927
    ///
    ///Änderungen an dieser Datei können fehlerhaftes Verhalten verursachen und gehen verloren, wenn
    ///der Code erneut generiert wird.
    ///</summary>
    public partial class DruckStueckliste_Access {
        
        public System.Data.OleDb.OleDbConnection oleDbConnection_DruckStueckliste_MK;
        
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectAlleAuftrageZuFirma;
        
        private System.Data.OleDb.OleDbCommand oleDbCommand_updateDruckdetailsZuFirma;
        
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectDruckdetailsZuFirma;
        
        public System.Data.OleDb.OleDbCommand oleDbCommand_getMaxPos;
        
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectAuftragZuID;
        
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectArtikelzuAuftrag;
        
        public System.Data.OleDb.OleDbCommand oleDbCommand_getMinPos;
        
        public System.Data.OleDb.OleDbCommand oleDbCommandHelpCommand;
        
        public System.Data.OleDb.OleDbCommand oleDbCommand_selectFormteileDimensionen;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DruckStueckliste_Access));
            this.oleDbConnection_DruckStueckliste_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_selectAlleAuftrageZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getMaxPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectAuftragZuID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectArtikelzuAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getMinPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandHelpCommand = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectFormteileDimensionen = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_DruckStueckliste_MK
            // 
            this.oleDbConnection_DruckStueckliste_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\VS2005 Development\\MidaFen\\MidaFen\\bin\\MK2-Local.mdb\"";
            // 
            // oleDbCommand_selectAlleAuftrageZuFirma
            // 
            this.oleDbCommand_selectAlleAuftrageZuFirma.CommandText = resources.GetString("oleDbCommand_selectAlleAuftrageZuFirma.CommandText");
            this.oleDbCommand_selectAlleAuftrageZuFirma.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_selectAlleAuftrageZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.WChar, 50, "typ")});
            // 
            // oleDbCommand_updateDruckdetailsZuFirma
            // 
            this.oleDbCommand_updateDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_updateDruckdetailsZuFirma.CommandText");
            this.oleDbCommand_updateDruckdetailsZuFirma.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_updateDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("kunde1", System.Data.OleDb.OleDbType.WChar, 50, "kunde1"),
            new System.Data.OleDb.OleDbParameter("kunde2", System.Data.OleDb.OleDbType.WChar, 50, "kunde2"),
            new System.Data.OleDb.OleDbParameter("bestellnr", System.Data.OleDb.OleDbType.WChar, 50, "bestellnr"),
            new System.Data.OleDb.OleDbParameter("projekt1", System.Data.OleDb.OleDbType.WChar, 50, "projekt1"),
            new System.Data.OleDb.OleDbParameter("projekt2", System.Data.OleDb.OleDbType.WChar, 50, "projekt2"),
            new System.Data.OleDb.OleDbParameter("bauteil", System.Data.OleDb.OleDbType.WChar, 50, "bauteil"),
            new System.Data.OleDb.OleDbParameter("plannr", System.Data.OleDb.OleDbType.WChar, 50, "plannr"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.WChar, 50, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("liefernr", System.Data.OleDb.OleDbType.WChar, 50, "liefernr"),
            new System.Data.OleDb.OleDbParameter("prodtermin", System.Data.OleDb.OleDbType.WChar, 50, "prodtermin"),
            new System.Data.OleDb.OleDbParameter("druckdatum", System.Data.OleDb.OleDbType.WChar, 50, "druckdatum"),
            new System.Data.OleDb.OleDbParameter("ausfuehrung", System.Data.OleDb.OleDbType.WChar, 50, "ausfuehrung"),
            new System.Data.OleDb.OleDbParameter("seitennr", System.Data.OleDb.OleDbType.Integer, 0, "seitennr"),
            new System.Data.OleDb.OleDbParameter("Original_IDFirma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_selectDruckdetailsZuFirma
            // 
            this.oleDbCommand_selectDruckdetailsZuFirma.CommandText = resources.GetString("oleDbCommand_selectDruckdetailsZuFirma.CommandText");
            this.oleDbCommand_selectDruckdetailsZuFirma.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_selectDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_getMaxPos
            // 
            this.oleDbCommand_getMaxPos.CommandText = "SELECT        MAX(zaehler) AS Expr1\r\nFROM            Artikel\r\nWHERE        (IDAuftrag = ?)";
            this.oleDbCommand_getMaxPos.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_getMaxPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag")});
            // 
            // oleDbCommand_selectAuftragZuID
            // 
            this.oleDbCommand_selectAuftragZuID.CommandText = resources.GetString("oleDbCommand_selectAuftragZuID.CommandText");
            this.oleDbCommand_selectAuftragZuID.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_selectAuftragZuID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID")});
            // 
            // oleDbCommand_selectArtikelzuAuftrag
            // 
            this.oleDbCommand_selectArtikelzuAuftrag.CommandText = resources.GetString("oleDbCommand_selectArtikelzuAuftrag.CommandText");
            this.oleDbCommand_selectArtikelzuAuftrag.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_selectArtikelzuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("zaehler", System.Data.OleDb.OleDbType.Integer, 0, "zaehler"),
            new System.Data.OleDb.OleDbParameter("zaehler1", System.Data.OleDb.OleDbType.Integer, 0, "zaehler")});
            // 
            // oleDbCommand_getMinPos
            // 
            this.oleDbCommand_getMinPos.CommandText = "SELECT        MIN(zaehler) AS Expr1\r\nFROM            Artikel\r\nWHERE        (IDAuftrag = ?)";
            this.oleDbCommand_getMinPos.Connection = this.oleDbConnection_DruckStueckliste_MK;
            this.oleDbCommand_getMinPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 1, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Current, "1")});
            // 
            // oleDbCommandHelpCommand
            // 
            this.oleDbCommandHelpCommand.Connection = this.oleDbConnection_DruckStueckliste_MK;
            // 
            // oleDbCommand_selectFormteileDimensionen
            // 
            this.oleDbCommand_selectFormteileDimensionen.CommandText = "SELECT        formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFROM            Formteil\r\nWHERE        (ID <> 0)";
            this.oleDbCommand_selectFormteileDimensionen.Connection = this.oleDbConnection_DruckStueckliste_MK;

        }
    }
}

#pragma warning restore 1591
