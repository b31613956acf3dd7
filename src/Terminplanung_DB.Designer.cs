namespace MidaFen
{
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Windows.Forms;

    // A class that is indicated as designable must contain a parameterless constructor
    // or a constructor accepting a Container instance.
    public partial class Terminplanung_DB : System.ComponentModel.Component
    {
        private MidaFen.Terminplanung term;
        public System.Data.OleDb.OleDbConnection oleDbConnection_Terminplanung_MK;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectAuftraegeZuDatum;
        private System.Data.OleDb.OleDbCommand oleDbCommand_insertNeuenEintrag;
        private System.Data.OleDb.OleDbCommand oleDbCommand_getNextID;
        private System.Data.OleDb.OleDbCommand oleDbCommand_updateEintrag;
        private System.Data.OleDb.OleDbCommand oleDbCommand_deleteEintrag;
        private System.Data.OleDb.OleDbCommand oleDbCommand_InsertChangeLog;
        private System.Data.OleDb.OleDbCommand oleDbCommand_getNextIDTerminÄnderungen;
        private System.Data.OleDb.OleDbCommand oleDbCommand_getCalveVikNummer;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectAlleÄnderungen;
        private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateChangeStatus;

        public Terminplanung Term
        {
            get { return term; }
            set { term = value; }
        }

        private System.ComponentModel.IContainer components = null;


        public Terminplanung_DB(MidaFen.Terminplanung term)
        {
            InitializeComponent();
            this.Term = term;
        }

        public Terminplanung_DB(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Terminplanung_DB));
            this.oleDbConnection_Terminplanung_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectAuftraegeZuDatum = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_insertNeuenEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_deleteEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertChangeLog = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextIDTerminÄnderungen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getCalveVikNummer = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectAlleÄnderungen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateChangeStatus = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Terminplanung_MK
            // 
            this.oleDbConnection_Terminplanung_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>;User ID=zenlato;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_SelectAuftraegeZuDatum
            // 
            this.oleDbCommand_SelectAuftraegeZuDatum.CommandText = resources.GetString("oleDbCommand_SelectAuftraegeZuDatum.CommandText");
            this.oleDbCommand_SelectAuftraegeZuDatum.Connection = this.oleDbConnection_Terminplanung_MK;
            this.oleDbCommand_SelectAuftraegeZuDatum.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("prodtermin", System.Data.OleDb.OleDbType.Char, 50, "prodtermin"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ")});
            // 
            // oleDbCommand_insertNeuenEintrag
            // 
            this.oleDbCommand_insertNeuenEintrag.CommandText = resources.GetString("oleDbCommand_insertNeuenEintrag.CommandText");
            this.oleDbCommand_insertNeuenEintrag.Connection = this.oleDbConnection_Terminplanung_MK;
            this.oleDbCommand_insertNeuenEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("prodtermin", System.Data.OleDb.OleDbType.Char, 50, "prodtermin"),
            new System.Data.OleDb.OleDbParameter("anzstueck", System.Data.OleDb.OleDbType.Integer, 4, "anzstueck"),
            new System.Data.OleDb.OleDbParameter("anzm2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "anzm2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("auftragsbezeichnung", System.Data.OleDb.OleDbType.Char, 50, "auftragsbezeichnung"),
            new System.Data.OleDb.OleDbParameter("dateiname", System.Data.OleDb.OleDbType.Char, 50, "dateiname"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("uebertragdatum", System.Data.OleDb.OleDbType.Char, 50, "uebertragdatum"),
            new System.Data.OleDb.OleDbParameter("drucknorm", System.Data.OleDb.OleDbType.Char, 50, "drucknorm")});
            // 
            // oleDbCommand_getNextID
            // 
            this.oleDbCommand_getNextID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            Terminplanung";
            this.oleDbCommand_getNextID.Connection = this.oleDbConnection_Terminplanung_MK;
            // 
            // oleDbCommand_updateEintrag
            // 
            this.oleDbCommand_updateEintrag.CommandText = resources.GetString("oleDbCommand_updateEintrag.CommandText");
            this.oleDbCommand_updateEintrag.Connection = this.oleDbConnection_Terminplanung_MK;
            this.oleDbCommand_updateEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("prodtermin", System.Data.OleDb.OleDbType.Char, 50, "prodtermin"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("uebertragdatum", System.Data.OleDb.OleDbType.Char, 50, "uebertragdatum"),
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("anzstueck", System.Data.OleDb.OleDbType.Integer, 4, "anzstueck"),
            new System.Data.OleDb.OleDbParameter("anzm2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "anzm2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("auftragsbezeichnung", System.Data.OleDb.OleDbType.Char, 50, "auftragsbezeichnung"),
            new System.Data.OleDb.OleDbParameter("dateiname", System.Data.OleDb.OleDbType.Char, 50, "dateiname"),
            new System.Data.OleDb.OleDbParameter("drucknorm", System.Data.OleDb.OleDbType.Char, 50, "drucknorm"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_deleteEintrag
            // 
            this.oleDbCommand_deleteEintrag.CommandText = "DELETE FROM Terminplanung\r\nWHERE        (ID = ?)";
            this.oleDbCommand_deleteEintrag.Connection = this.oleDbConnection_Terminplanung_MK;
            this.oleDbCommand_deleteEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_InsertChangeLog
            // 
            this.oleDbCommand_InsertChangeLog.CommandText = "INSERT INTO Terminaenderungen\r\n                         (ID, IDAuftrag, auftragsbezeichnung, vonT, nachT, logdatum, applusnummer, vonS, nachS, status, benutzer)\r\nVALUES        (?,?,?,?,?,?,?,?,?,?,?)";
            this.oleDbCommand_InsertChangeLog.Connection = this.oleDbConnection_Terminplanung_MK;
            this.oleDbCommand_InsertChangeLog.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("auftragsbezeichnung", System.Data.OleDb.OleDbType.Char, 50, "auftragsbezeichnung"),
            new System.Data.OleDb.OleDbParameter("vonT", System.Data.OleDb.OleDbType.Char, 50, "vonT"),
            new System.Data.OleDb.OleDbParameter("nachT", System.Data.OleDb.OleDbType.Char, 50, "nachT"),
            new System.Data.OleDb.OleDbParameter("logdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "logdatum"),
            new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.Char, 50, "applusnummer"),
            new System.Data.OleDb.OleDbParameter("vonS", System.Data.OleDb.OleDbType.Char, 50, "vonS"),
            new System.Data.OleDb.OleDbParameter("nachS", System.Data.OleDb.OleDbType.Char, 50, "nachS"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("benutzer", System.Data.OleDb.OleDbType.Char, 100, "benutzer")});
            // 
            // oleDbCommand_getNextIDTerminÄnderungen
            // 
            this.oleDbCommand_getNextIDTerminÄnderungen.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            Terminaenderungen";
            this.oleDbCommand_getNextIDTerminÄnderungen.Connection = this.oleDbConnection_Terminplanung_MK;
            // 
            // oleDbCommand_getCalveVikNummer
            // 
            this.oleDbCommand_getCalveVikNummer.CommandText = "SELECT        applusnummer\r\nFROM            Auftrag\r\nWHERE        (ID = ?)";
            this.oleDbCommand_getCalveVikNummer.Connection = this.oleDbConnection_Terminplanung_MK;
            this.oleDbCommand_getCalveVikNummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_SelectAlleÄnderungen
            // 
            this.oleDbCommand_SelectAlleÄnderungen.CommandText = resources.GetString("oleDbCommand_SelectAlleÄnderungen.CommandText");
            this.oleDbCommand_SelectAlleÄnderungen.Connection = this.oleDbConnection_Terminplanung_MK;
            // 
            // oleDbCommand_UpdateChangeStatus
            // 
            this.oleDbCommand_UpdateChangeStatus.CommandText = "UPDATE       Terminaenderungen\r\nSET                status = ?\r\nWHERE        (ID = ?)";
            this.oleDbCommand_UpdateChangeStatus.Connection = this.oleDbConnection_Terminplanung_MK;
            this.oleDbCommand_UpdateChangeStatus.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});

        }

        #endregion
    }
}
