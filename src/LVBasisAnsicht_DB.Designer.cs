namespace MidaFen
{
    partial class LVBasisAnsicht_DB
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LVBasisAnsicht_DB));
            this.oleDbConnection_LVBasisAnsicht_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbDataAdapter_KonzeptBasis = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbCommand_selectKonzeptBasis = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_insertKonzeptBasis = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateKonzeptBasis = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_deleteKonzeptBasis = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_LVBasisAnsicht_MK
            // 
            this.oleDbConnection_LVBasisAnsicht_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Integrated Security=SSPI;Initial Catalog=ZenlaTo";
            // 
            // oleDbDataAdapter_KonzeptBasis
            // 
            this.oleDbDataAdapter_KonzeptBasis.DeleteCommand = this.oleDbCommand_deleteKonzeptBasis;
            this.oleDbDataAdapter_KonzeptBasis.InsertCommand = this.oleDbCommand_insertKonzeptBasis;
            this.oleDbDataAdapter_KonzeptBasis.SelectCommand = this.oleDbCommand_selectKonzeptBasis;
            this.oleDbDataAdapter_KonzeptBasis.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "KonzeptBasis", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ID", "ID"),
                        new System.Data.Common.DataColumnMapping("artikelnr", "artikelnr"),
                        new System.Data.Common.DataColumnMapping("bezeichnung", "bezeichnung"),
                        new System.Data.Common.DataColumnMapping("dim1", "dim1"),
                        new System.Data.Common.DataColumnMapping("dim2", "dim2"),
                        new System.Data.Common.DataColumnMapping("einheit", "einheit"),
                        new System.Data.Common.DataColumnMapping("LVZNummer", "LVZNummer"),
                        new System.Data.Common.DataColumnMapping("lohnPreis1", "lohnPreis1"),
                        new System.Data.Common.DataColumnMapping("sonstigesPreis1", "sonstigesPreis1"),
                        new System.Data.Common.DataColumnMapping("MRLohn", "MRLohn"),
                        new System.Data.Common.DataColumnMapping("RL1", "RL1"),
                        new System.Data.Common.DataColumnMapping("RL2", "RL2"),
                        new System.Data.Common.DataColumnMapping("MRSonst", "MRSonst"),
                        new System.Data.Common.DataColumnMapping("RS1", "RS1"),
                        new System.Data.Common.DataColumnMapping("RS2", "RS2"),
                        new System.Data.Common.DataColumnMapping("basisLohn", "basisLohn"),
                        new System.Data.Common.DataColumnMapping("basisSonstiges", "basisSonstiges"),
                        new System.Data.Common.DataColumnMapping("lohnPreis2", "lohnPreis2"),
                        new System.Data.Common.DataColumnMapping("sonstigesPreis2", "sonstigesPreis2"),
                        new System.Data.Common.DataColumnMapping("warengruppe", "warengruppe"),
                        new System.Data.Common.DataColumnMapping("artikelgruppe", "artikelgruppe"),
                        new System.Data.Common.DataColumnMapping("typ", "typ"),
                        new System.Data.Common.DataColumnMapping("calvevik", "calvevik"),
                        new System.Data.Common.DataColumnMapping("lohnNachkalk1", "lohnNachkalk1"),
                        new System.Data.Common.DataColumnMapping("sonstNachkalk1", "sonstNachkalk1"),
                        new System.Data.Common.DataColumnMapping("lohnNachkalk2", "lohnNachkalk2"),
                        new System.Data.Common.DataColumnMapping("sonstNachkalk2", "sonstNachkalk2"),
                        new System.Data.Common.DataColumnMapping("basisLohnNachkalk", "basisLohnNachkalk"),
                        new System.Data.Common.DataColumnMapping("basisSonstNachkalk", "basisSonstNachkalk"),
                        new System.Data.Common.DataColumnMapping("IDFirma", "IDFirma"),
                        new System.Data.Common.DataColumnMapping("IDProjekt", "IDProjekt"),
                        new System.Data.Common.DataColumnMapping("IDAuftrag", "IDAuftrag"),
                        new System.Data.Common.DataColumnMapping("mandant", "mandant"),
                        new System.Data.Common.DataColumnMapping("bearbeiter", "bearbeiter"),
                        new System.Data.Common.DataColumnMapping("datum", "datum"),
                        new System.Data.Common.DataColumnMapping("INSDATE", "INSDATE"),
                        new System.Data.Common.DataColumnMapping("UPDDATE", "UPDDATE")})});
            this.oleDbDataAdapter_KonzeptBasis.UpdateCommand = this.oleDbCommand_updateKonzeptBasis;
            // 
            // oleDbCommand_selectKonzeptBasis
            // 
            this.oleDbCommand_selectKonzeptBasis.CommandText = resources.GetString("oleDbCommand_selectKonzeptBasis.CommandText");
            this.oleDbCommand_selectKonzeptBasis.Connection = this.oleDbConnection_LVBasisAnsicht_MK;
            this.oleDbCommand_selectKonzeptBasis.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
            // 
            // oleDbCommand_insertKonzeptBasis
            // 
            this.oleDbCommand_insertKonzeptBasis.CommandText = resources.GetString("oleDbCommand_insertKonzeptBasis.CommandText");
            this.oleDbCommand_insertKonzeptBasis.Connection = this.oleDbConnection_LVBasisAnsicht_MK;
            this.oleDbCommand_insertKonzeptBasis.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("artikelnr", System.Data.OleDb.OleDbType.Char, 100, "artikelnr"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 200, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("dim1", System.Data.OleDb.OleDbType.Char, 200, "dim1"),
            new System.Data.OleDb.OleDbParameter("dim2", System.Data.OleDb.OleDbType.Char, 200, "dim2"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 100, "einheit"),
            new System.Data.OleDb.OleDbParameter("LVZNummer", System.Data.OleDb.OleDbType.Char, 100, "LVZNummer"),
            new System.Data.OleDb.OleDbParameter("lohnPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnPreis1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstigesPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstigesPreis1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("MRLohn", System.Data.OleDb.OleDbType.Char, 50, "MRLohn"),
            new System.Data.OleDb.OleDbParameter("RL1", System.Data.OleDb.OleDbType.Char, 50, "RL1"),
            new System.Data.OleDb.OleDbParameter("RL2", System.Data.OleDb.OleDbType.Char, 50, "RL2"),
            new System.Data.OleDb.OleDbParameter("MRSonst", System.Data.OleDb.OleDbType.Char, 50, "MRSonst"),
            new System.Data.OleDb.OleDbParameter("RS1", System.Data.OleDb.OleDbType.Char, 50, "RS1"),
            new System.Data.OleDb.OleDbParameter("RS2", System.Data.OleDb.OleDbType.Char, 50, "RS2"),
            new System.Data.OleDb.OleDbParameter("basisLohn", System.Data.OleDb.OleDbType.Char, 50, "basisLohn"),
            new System.Data.OleDb.OleDbParameter("basisSonstiges", System.Data.OleDb.OleDbType.Char, 50, "basisSonstiges"),
            new System.Data.OleDb.OleDbParameter("lohnPreis2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnPreis2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstigesPreis2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstigesPreis2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("warengruppe", System.Data.OleDb.OleDbType.Char, 50, "warengruppe"),
            new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("basisLohnNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisLohnNachkalk"),
            new System.Data.OleDb.OleDbParameter("basisSonstNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisSonstNachkalk"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 100, "mandant"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 200, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("INSDATE", System.Data.OleDb.OleDbType.Char, 50, "INSDATE"),
            new System.Data.OleDb.OleDbParameter("UPDDATE", System.Data.OleDb.OleDbType.Char, 50, "UPDDATE")});
            // 
            // oleDbCommand_updateKonzeptBasis
            // 
            this.oleDbCommand_updateKonzeptBasis.CommandText = resources.GetString("oleDbCommand_updateKonzeptBasis.CommandText");
            this.oleDbCommand_updateKonzeptBasis.Connection = this.oleDbConnection_LVBasisAnsicht_MK;
            this.oleDbCommand_updateKonzeptBasis.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("artikelnr", System.Data.OleDb.OleDbType.Char, 100, "artikelnr"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 200, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("dim1", System.Data.OleDb.OleDbType.Char, 200, "dim1"),
            new System.Data.OleDb.OleDbParameter("dim2", System.Data.OleDb.OleDbType.Char, 200, "dim2"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 100, "einheit"),
            new System.Data.OleDb.OleDbParameter("LVZNummer", System.Data.OleDb.OleDbType.Char, 100, "LVZNummer"),
            new System.Data.OleDb.OleDbParameter("lohnPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnPreis1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstigesPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstigesPreis1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("MRLohn", System.Data.OleDb.OleDbType.Char, 50, "MRLohn"),
            new System.Data.OleDb.OleDbParameter("RL1", System.Data.OleDb.OleDbType.Char, 50, "RL1"),
            new System.Data.OleDb.OleDbParameter("RL2", System.Data.OleDb.OleDbType.Char, 50, "RL2"),
            new System.Data.OleDb.OleDbParameter("MRSonst", System.Data.OleDb.OleDbType.Char, 50, "MRSonst"),
            new System.Data.OleDb.OleDbParameter("RS1", System.Data.OleDb.OleDbType.Char, 50, "RS1"),
            new System.Data.OleDb.OleDbParameter("RS2", System.Data.OleDb.OleDbType.Char, 50, "RS2"),
            new System.Data.OleDb.OleDbParameter("basisLohn", System.Data.OleDb.OleDbType.Char, 50, "basisLohn"),
            new System.Data.OleDb.OleDbParameter("basisSonstiges", System.Data.OleDb.OleDbType.Char, 50, "basisSonstiges"),
            new System.Data.OleDb.OleDbParameter("lohnPreis2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnPreis2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstigesPreis2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstigesPreis2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("warengruppe", System.Data.OleDb.OleDbType.Char, 50, "warengruppe"),
            new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lohnNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lohnNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("sonstNachkalk2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "sonstNachkalk2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("basisLohnNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisLohnNachkalk"),
            new System.Data.OleDb.OleDbParameter("basisSonstNachkalk", System.Data.OleDb.OleDbType.Char, 50, "basisSonstNachkalk"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 100, "mandant"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 200, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("INSDATE", System.Data.OleDb.OleDbType.Char, 50, "INSDATE"),
            new System.Data.OleDb.OleDbParameter("UPDDATE", System.Data.OleDb.OleDbType.Char, 50, "UPDDATE"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_deleteKonzeptBasis
            // 
            this.oleDbCommand_deleteKonzeptBasis.CommandText = resources.GetString("oleDbCommand_deleteKonzeptBasis.CommandText");
            this.oleDbCommand_deleteKonzeptBasis.Connection = this.oleDbConnection_LVBasisAnsicht_MK;
            this.oleDbCommand_deleteKonzeptBasis.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});

        }

        #endregion

        public System.Data.OleDb.OleDbConnection oleDbConnection_LVBasisAnsicht_MK;
        private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_KonzeptBasis;
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectKonzeptBasis;
        private System.Data.OleDb.OleDbCommand oleDbCommand_insertKonzeptBasis;
        private System.Data.OleDb.OleDbCommand oleDbCommand_updateKonzeptBasis;
        private System.Data.OleDb.OleDbCommand oleDbCommand_deleteKonzeptBasis;
    }
}
