using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;	

namespace MidaFen
{
	/// <summary>
	/// Default component.
	/// </summary>
	public class Hauptfenster_Access: Component
	{
		private NeuerAuftrag na; // Referenz auf das neuer-Auftrag-Fenster

        public NeuerAuftrag Na
        {
            get { return na; }
            set { na = value; }
        }
		private Hauptfenster hf; // Referenz auf das Hauptfenster-Objekt
        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

		#region Generierter Code

		private System.ComponentModel.IContainer components = null;
		public System.Data.OleDb.OleDbConnection oleDbConnection_Hauptfenster_CalveVik;
		public System.Data.OleDb.OleDbConnection oleDbConnection_Hauptfenster_MK;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtFirmen;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtProjekte;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAuftraegeZuProjekte;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAuftraegeZuFirma;
		public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteAuftrag;
		public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteProjekt;
		private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteFirma;
		public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteArtikel;
		private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteProjektZuFirma;
		private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteAuftraegeZuFirma;
		private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteArtikelZuFirma;
		private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteDruckdetails;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAngeboteZuFirma;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAngeboteZuProjekt;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAbrechnungenZuProjekt;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAbrechnungenZuFirma;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAuftraegeZuFirma_ZumLöschen;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAufträgeZuProjekt_ZumLöschen;
		public System.Data.OleDb.OleDbCommand oleDbCommand_AINFO_UpdateAuftrag;
		public System.Data.OleDb.OleDbCommand oleDbCommand_checkUniqueAuftragnummer;
		private System.Data.OleDb.OleDbCommand oleDbCommand_IDzuFirmenName;

		/// <summary>
		/// ACCESS-Zugriff auf die Datenbank, Konstruktor
		/// </summary>
        public Hauptfenster_Access(Hauptfenster hf)
        {
            InitializeComponent();
            this.Hf = hf; // damit auf das Hauptfenster von "Nebenklassen" zugegriffen werden kann
        }

		public Hauptfenster_Access(System.ComponentModel.IContainer container)
		{
			///
			/// Erforderlich für die Unterstützung des Windows.Forms-Komponenten-Designers
			///
			container.Add(this);
			InitializeComponent();
		}
		
		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hauptfenster_Access));
            this.oleDbConnection_Hauptfenster_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbConnection_Hauptfenster_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectBaumansichtFirmen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtProjekte = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAuftraegeZuProjekte = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteArtikel = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteProjektZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteAuftraegeZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteArtikelZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteDruckdetails = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAngeboteZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAngeboteZuProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma_ZumLöschen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAufträgeZuProjekt_ZumLöschen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_AINFO_UpdateAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_checkUniqueAuftragnummer = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_IDzuFirmenName = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Hauptfenster_CalveVik
            // 
            this.oleDbConnection_Hauptfenster_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>;U" +
                "ser ID=<user>;Initial Catalog=ErpProd";
            // 
            // oleDbConnection_Hauptfenster_MK
            // 
            this.oleDbConnection_Hauptfenster_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\VS2005\\MidaFen\\MidaFen\\bin" +
                "\\MK2-Local.mdb";
            // 
            // oleDbCommand_SelectBaumansichtFirmen
            // 
            this.oleDbCommand_SelectBaumansichtFirmen.CommandText = "SELECT DISTINCT firmennummer, ID, name, hauptadresse, bemerkung\r\nFROM            " +
                "Firma";
            this.oleDbCommand_SelectBaumansichtFirmen.Connection = this.oleDbConnection_Hauptfenster_MK;
            // 
            // oleDbCommand_SelectBaumansichtProjekte
            // 
            this.oleDbCommand_SelectBaumansichtProjekte.CommandText = "SELECT        ID, projektnummer, IDFirma, bezeichnung, anschrift, fertigdatum," +
                " status, profitcenter, anlegdatum\r\nFROM            Projekt\r\nWHERE        (I" +
                "DFirma = ?)";
            this.oleDbCommand_SelectBaumansichtProjekte.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtProjekte.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_SelectBaumansichtAuftraegeZuProjekte
            // 
            this.oleDbCommand_SelectBaumansichtAuftraegeZuProjekte.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAuftraegeZuProjekte.CommandText");
            this.oleDbCommand_SelectBaumansichtAuftraegeZuProjekte.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAuftraegeZuProjekte.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_SelectBaumansichtAuftraegeZuFirma
            // 
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAuftraegeZuFirma.CommandText");
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_DeleteAuftrag
            // 
            this.oleDbCommand_DeleteAuftrag.CommandText = "DELETE FROM Auftrag\r\nWHERE        (ID = ?)";
            this.oleDbCommand_DeleteAuftrag.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteProjekt
            // 
            this.oleDbCommand_DeleteProjekt.CommandText = "DELETE FROM Projekt\r\nWHERE        (ID = ?)";
            this.oleDbCommand_DeleteProjekt.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteFirma
            // 
            this.oleDbCommand_DeleteFirma.CommandText = "DELETE FROM Firma\r\nWHERE        (ID = ?)";
            this.oleDbCommand_DeleteFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteArtikel
            // 
            this.oleDbCommand_DeleteArtikel.CommandText = "DELETE FROM Artikel\r\nWHERE        (IDAuftrag = ?)";
            this.oleDbCommand_DeleteArtikel.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteProjektZuFirma
            // 
            this.oleDbCommand_DeleteProjektZuFirma.CommandText = "DELETE FROM Projekt\r\nWHERE        (IDFirma = ?)";
            this.oleDbCommand_DeleteProjektZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteProjektZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteAuftraegeZuFirma
            // 
            this.oleDbCommand_DeleteAuftraegeZuFirma.CommandText = "DELETE FROM Auftrag\r\nWHERE        (IDFirma = ?)";
            this.oleDbCommand_DeleteAuftraegeZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteAuftraegeZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteArtikelZuFirma
            // 
            this.oleDbCommand_DeleteArtikelZuFirma.CommandText = resources.GetString("oleDbCommand_DeleteArtikelZuFirma.CommandText");
            this.oleDbCommand_DeleteArtikelZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteArtikelZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Param1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteDruckdetails
            // 
            this.oleDbCommand_DeleteDruckdetails.CommandText = "DELETE FROM Druckdetails\r\nWHERE        (IDFirma = ?)";
            this.oleDbCommand_DeleteDruckdetails.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteDruckdetails.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_SelectBaumansichtAngeboteZuFirma
            // 
            this.oleDbCommand_SelectBaumansichtAngeboteZuFirma.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAngeboteZuFirma.CommandText");
            this.oleDbCommand_SelectBaumansichtAngeboteZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAngeboteZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_SelectBaumansichtAngeboteZuProjekt
            // 
            this.oleDbCommand_SelectBaumansichtAngeboteZuProjekt.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAngeboteZuProjekt.CommandText");
            this.oleDbCommand_SelectBaumansichtAngeboteZuProjekt.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAngeboteZuProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_SelectBaumansichtAbrechnungenZuProjekt
            // 
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuProjekt.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAbrechnungenZuProjekt.CommandText");
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuProjekt.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_SelectBaumansichtAbrechnungenZuFirma
            // 
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.CommandText");
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt
            // 
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.CommandText");
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma
            // 
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.CommandText");
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_SelectBaumansichtAuftraegeZuFirma_ZumLöschen
            // 
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma_ZumLöschen.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAuftraegeZuFirma_ZumLöschen.CommandText");
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma_ZumLöschen.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma_ZumLöschen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_SelectBaumansichtAufträgeZuProjekt_ZumLöschen
            // 
            this.oleDbCommand_SelectBaumansichtAufträgeZuProjekt_ZumLöschen.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAufträgeZuProjekt_ZumLöschen.CommandText");
            this.oleDbCommand_SelectBaumansichtAufträgeZuProjekt_ZumLöschen.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAufträgeZuProjekt_ZumLöschen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_AINFO_UpdateAuftrag
            // 
            this.oleDbCommand_AINFO_UpdateAuftrag.CommandText = resources.GetString("oleDbCommand_AINFO_UpdateAuftrag.CommandText");
            this.oleDbCommand_AINFO_UpdateAuftrag.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_AINFO_UpdateAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.WChar, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.WChar, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.WChar, 50, "dichtheitsklasse"),
            new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.WChar, 50, "exportdatum"),
            new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.WChar, 50, "fertigdatum"),
            new System.Data.OleDb.OleDbParameter("lieferdatum", System.Data.OleDb.OleDbType.WChar, 50, "lieferdatum"),
            new System.Data.OleDb.OleDbParameter("m2gesamt", System.Data.OleDb.OleDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesamt", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("prodzeit", System.Data.OleDb.OleDbType.WChar, 50, "prodzeit"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.WChar, 50, "status"),
            new System.Data.OleDb.OleDbParameter("adresse", System.Data.OleDb.OleDbType.WChar, 50, "adresse"),
            new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.WChar, 50, "profitcenter"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.WChar, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Date, 0, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.WChar, 50, "dichtmittel"),
            new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.WChar, 50, "prodnorm"),
            new System.Data.OleDb.OleDbParameter("blechnormeckig", System.Data.OleDb.OleDbType.WChar, 50, "blechnormeckig"),
            new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.WChar, 50, "blechnormrund"),
            new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.WChar, 50, "flanschnormeckig"),
            new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.WChar, 50, "flanschnormrund"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.WChar, 50, "material"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.WChar, 50, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_checkUniqueAuftragnummer
            // 
            this.oleDbCommand_checkUniqueAuftragnummer.CommandText = "SELECT        COUNT(*) AS anz\r\nFROM            Auftrag\r\nWHERE        (auftrag" +
                "snummer = ?) AND (IDFirma = ?) AND (IDProjekt = ?) AND (typ = ?)";
            this.oleDbCommand_checkUniqueAuftragnummer.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_checkUniqueAuftragnummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.WChar, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.WChar, 50, "typ")});
            // 
            // oleDbCommand_IDzuFirmenName
            // 
            this.oleDbCommand_IDzuFirmenName.CommandText = "SELECT        ID\r\nFROM            Firma\r\nWHERE        (UCASE(name) LIKE ?)";
            this.oleDbCommand_IDzuFirmenName.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_IDzuFirmenName.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Param1", System.Data.OleDb.OleDbType.VarChar, 1024)});

        }
		#endregion

		#endregion

		/// <summary>
		/// Liest alle Firmen, sortiert für die Baumansicht ein
		/// </summary>
		public System.Collections.ArrayList BaumSelectFirmen()
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			try
			{
				OleDbDataReader aktZeile = oleDbCommand_SelectBaumansichtFirmen.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Firma(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["firmennummer"].ToString().TrimEnd(),
							aktZeile["name"].ToString().TrimEnd(),
							aktZeile["hauptadresse"].ToString(),
							aktZeile["bemerkung"].ToString(),
                            Hf.Mandant
							)
						);
				}
				aktZeile.Close();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectFirmen(): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			return alle;
		}

		/// <summary>
		/// Liest alle Projekte zu einer aktiven Firma, sortiert für die Baumansicht ein
		/// </summary>
		internal System.Collections.ArrayList BaumSelectProjekte(Firma f) // Parameter ist die im Baum dazugehörige Firma
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;
			try
			{
				oleDbCommand_SelectBaumansichtProjekte.Parameters["IDFirma"].Value = f.ID;
				aktZeile = oleDbCommand_SelectBaumansichtProjekte.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Projekt(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["projektnummer"].ToString().TrimEnd(),
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["anschrift"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString()),
                            Hf.Mandant
							)
						);
				}

			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectProjekte(Firma f): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			if (aktZeile != null) aktZeile.Close();

			return alle;
		}

		/// <summary>
		/// Liest alle Aufträge zu einer aktiven Firma + aktivem Projekt, sortiert für die Baumansicht ein
		/// </summary>
		internal System.Collections.ArrayList BaumSelectAuftraegeZuProjekt(Firma f, Projekt p) // Parameter ist die im Baum dazugehörige Firma + Projekt
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;
			try
			{
				oleDbCommand_SelectBaumansichtAuftraegeZuProjekte.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_SelectBaumansichtAuftraegeZuProjekte.Parameters["IDProjekt"].Value = p.ID;
				aktZeile = oleDbCommand_SelectBaumansichtAuftraegeZuProjekte.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Auftrag(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["auftragsnummer"].ToString().TrimEnd(),
							"Kundenversion", // hier tempoär für alte Datenbank
							"Kundenversion", // hier kein Eintrag in der Mk2DB
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							int.Parse(aktZeile["IDProjekt"].ToString().TrimEnd()),
							aktZeile["dichtheitsklasse"].ToString().TrimEnd(),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["exportdatum"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["lieferdatum"].ToString().TrimEnd(),
							decimal.Parse(aktZeile["m2gesamt"].ToString().TrimEnd()),
							aktZeile["prodzeit"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["typ"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString().TrimEnd()),
							aktZeile["dichtmittel"].ToString().TrimEnd(),
							aktZeile["adresse"].ToString().TrimEnd(),
							aktZeile["prodnorm"].ToString().TrimEnd(),
							aktZeile["blechnormeckig"].ToString().TrimEnd(),
							aktZeile["flanschnormeckig"].ToString().TrimEnd(),
							aktZeile["blechnormrund"].ToString().TrimEnd(),
							aktZeile["flanschnormrund"].ToString().TrimEnd(),
                            Hf.Mandant,
							aktZeile["material"].ToString().TrimEnd(),
							aktZeile["bearbeiter"].ToString().Trim()
							)
						);
				}
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectAuftraegeZuProjekt(Firma f, Projekt p): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			if (aktZeile != null) aktZeile.Close();

			return alle;
		}

		/// <summary>
		/// Liest alle Aufträge zu einer aktiven Firma, sortiert für die Baumansicht ein
		/// </summary>
		internal System.Collections.ArrayList BaumSelectAuftraegeZuFirma(Firma f) // Parameter ist die im Baum dazugehörige Firma
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;

			try
			{
				oleDbCommand_SelectBaumansichtAuftraegeZuFirma.Parameters["IDFirma"].Value = f.ID;
				aktZeile = oleDbCommand_SelectBaumansichtAuftraegeZuFirma.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Auftrag(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["auftragsnummer"].ToString().TrimEnd(),
							"Kundenversion", // hier tempoär für alte Datenbank
							"Kundenversion", // hier kein Eintrag in der Mk2DB
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							int.Parse(aktZeile["IDProjekt"].ToString().TrimEnd()),
							aktZeile["dichtheitsklasse"].ToString().TrimEnd(),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["exportdatum"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["lieferdatum"].ToString().TrimEnd(),
							decimal.Parse(aktZeile["m2gesamt"].ToString().TrimEnd()),
							aktZeile["prodzeit"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["typ"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString().TrimEnd()),
							aktZeile["dichtmittel"].ToString().TrimEnd(),
							aktZeile["adresse"].ToString().TrimEnd(),
							aktZeile["prodnorm"].ToString().TrimEnd(),
							aktZeile["blechnormeckig"].ToString().TrimEnd(),
							aktZeile["flanschnormeckig"].ToString().TrimEnd(),
							aktZeile["blechnormrund"].ToString().TrimEnd(),
							aktZeile["flanschnormrund"].ToString().TrimEnd(),
                             Hf.Mandant,
							aktZeile["material"].ToString().TrimEnd(),
							aktZeile["bearbeiter"].ToString().Trim()

							)
						);
				}
				aktZeile.Close();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectAuftraegeZuFirma(Firma f): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			return alle;
		}

		/// <summary>
		/// Liest alle Aufträge zu einer aktiven Firma + aktivem Projekt, sortiert für die Baumansicht ein
		/// </summary>
		internal System.Collections.ArrayList BaumSelectAuftraegeZuProjekt_ZumLöschen(Firma f, Projekt p) // Parameter ist die im Baum dazugehörige Firma + Projekt
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_SelectBaumansichtAufträgeZuProjekt_ZumLöschen.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_SelectBaumansichtAufträgeZuProjekt_ZumLöschen.Parameters["IDProjekt"].Value = p.ID;
				aktZeile = oleDbCommand_SelectBaumansichtAufträgeZuProjekt_ZumLöschen.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Auftrag(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["auftragsnummer"].ToString().TrimEnd(),
							"Kundenversion", // hier tempoär für alte Datenbank
							"Kundenversion", // hier kein Eintrag in der Mk2DB
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							int.Parse(aktZeile["IDProjekt"].ToString().TrimEnd()),
							aktZeile["dichtheitsklasse"].ToString().TrimEnd(),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["exportdatum"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["lieferdatum"].ToString().TrimEnd(),
							decimal.Parse(aktZeile["m2gesamt"].ToString().TrimEnd()),
							aktZeile["prodzeit"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["typ"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString().TrimEnd()),
							aktZeile["dichtmittel"].ToString().TrimEnd(),
							aktZeile["adresse"].ToString().TrimEnd(),
							aktZeile["prodnorm"].ToString().TrimEnd(),
							aktZeile["blechnormeckig"].ToString().TrimEnd(),
							aktZeile["flanschnormeckig"].ToString().TrimEnd(),
							aktZeile["blechnormrund"].ToString().TrimEnd(),
							aktZeile["flanschnormrund"].ToString().TrimEnd(),
                             Hf.Mandant,
							aktZeile["material"].ToString().TrimEnd(),
							aktZeile["bearbeiter"].ToString().Trim()

							)
						);
				}
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectAuftraegeZuProjekt_ZumLöschen(Firma f, Projekt p): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			if (aktZeile != null) aktZeile.Close();
			oleDbConnection_Hauptfenster_MK.Close();

			return alle;
		}
		
		/// <summary>
		/// Liest alle Aufträge zu einer aktiven Firma, sortiert für die Baumansicht ein
		/// </summary>
		internal System.Collections.ArrayList BaumSelectAuftraegeZuFirma_ZumLöschen(Firma f) // Parameter ist die im Baum dazugehörige Firma
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;

			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_SelectBaumansichtAuftraegeZuFirma_ZumLöschen.Parameters["IDFirma"].Value = f.ID;
				aktZeile = oleDbCommand_SelectBaumansichtAuftraegeZuFirma_ZumLöschen.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Auftrag(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["auftragsnummer"].ToString().TrimEnd(),
							"Kundenversion", // hier tempoär für alte Datenbank
							"Kundenversion", // hier kein Eintrag in der Mk2DB
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							int.Parse(aktZeile["IDProjekt"].ToString().TrimEnd()),
							aktZeile["dichtheitsklasse"].ToString().TrimEnd(),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["exportdatum"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["lieferdatum"].ToString().TrimEnd(),
							decimal.Parse(aktZeile["m2gesamt"].ToString().TrimEnd()),
							aktZeile["prodzeit"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["typ"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString().TrimEnd()),
							aktZeile["dichtmittel"].ToString().TrimEnd(),
							aktZeile["adresse"].ToString().TrimEnd(),
							aktZeile["prodnorm"].ToString().TrimEnd(),
							aktZeile["blechnormeckig"].ToString().TrimEnd(),
							aktZeile["flanschnormeckig"].ToString().TrimEnd(),
							aktZeile["blechnormrund"].ToString().TrimEnd(),
							aktZeile["flanschnormrund"].ToString().TrimEnd(),
                             Hf.Mandant,
							aktZeile["material"].ToString().TrimEnd(),
							aktZeile["bearbeiter"].ToString().Trim()

							)
						);
				}
				aktZeile.Close();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectAuftraegeZuFirma_ZumLöschen(Firma f): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();

			return alle;
		}

		/// <summary>
		/// Liest alle Angebote zu einer aktiven Firma + aktivem Projekt, sortiert für die Baumansicht ein
		/// </summary>
		internal System.Collections.ArrayList BaumSelectAngeboteZuProjekt(Firma f, Projekt p) // Parameter ist die im Baum dazugehörige Firma + Projekt
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;
			try
			{
				oleDbCommand_SelectBaumansichtAngeboteZuProjekt.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_SelectBaumansichtAngeboteZuProjekt.Parameters["IDProjekt"].Value = p.ID;
				aktZeile = oleDbCommand_SelectBaumansichtAngeboteZuProjekt.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Auftrag(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["auftragsnummer"].ToString().TrimEnd(),
							"Kundenversion", // hier tempoär für alte Datenbank
							"Kundenversion", // hier kein Eintrag in der Mk2DB
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							int.Parse(aktZeile["IDProjekt"].ToString().TrimEnd()),
							aktZeile["dichtheitsklasse"].ToString().TrimEnd(),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["exportdatum"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["lieferdatum"].ToString().TrimEnd(),
							decimal.Parse(aktZeile["m2gesamt"].ToString().TrimEnd()),
							aktZeile["prodzeit"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["typ"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString().TrimEnd()),
							aktZeile["dichtmittel"].ToString().TrimEnd(),
							aktZeile["adresse"].ToString().TrimEnd(),
							aktZeile["prodnorm"].ToString().TrimEnd(),
							aktZeile["blechnormeckig"].ToString().TrimEnd(),
							aktZeile["flanschnormeckig"].ToString().TrimEnd(),
							aktZeile["blechnormrund"].ToString().TrimEnd(),
							aktZeile["flanschnormrund"].ToString().TrimEnd(),
                             Hf.Mandant,
							aktZeile["material"].ToString().TrimEnd(),
							aktZeile["bearbeiter"].ToString().Trim()
							)
						);
				}
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectAngeboteZuProjekt(Firma f, Projekt p): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			if (aktZeile != null) aktZeile.Close();

			return alle;
		}

		/// <summary>
		/// Liest alle Angebote zu einer aktiven Firma, sortiert für die Baumansicht ein
		/// </summary>
		internal System.Collections.ArrayList BaumSelectAngeboteZuFirma(Firma f) // Parameter ist die im Baum dazugehörige Firma
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;

			try
			{
				oleDbCommand_SelectBaumansichtAngeboteZuFirma.Parameters["IDFirma"].Value = f.ID;
				aktZeile = oleDbCommand_SelectBaumansichtAngeboteZuFirma.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Auftrag(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["auftragsnummer"].ToString().TrimEnd(),
							"Kundenversion", // hier tempoär für alte Datenbank
							"Kundenversion", // hier kein Eintrag in der Mk2DB
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							int.Parse(aktZeile["IDProjekt"].ToString().TrimEnd()),
							aktZeile["dichtheitsklasse"].ToString().TrimEnd(),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["exportdatum"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["lieferdatum"].ToString().TrimEnd(),
							decimal.Parse(aktZeile["m2gesamt"].ToString().TrimEnd()),
							aktZeile["prodzeit"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["typ"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString().TrimEnd()),
							aktZeile["dichtmittel"].ToString().TrimEnd(),
							aktZeile["adresse"].ToString().TrimEnd(),
							aktZeile["prodnorm"].ToString().TrimEnd(),
							aktZeile["blechnormeckig"].ToString().TrimEnd(),
							aktZeile["flanschnormeckig"].ToString().TrimEnd(),
							aktZeile["blechnormrund"].ToString().TrimEnd(),
							aktZeile["flanschnormrund"].ToString().TrimEnd(),
                             Hf.Mandant,
							aktZeile["material"].ToString().TrimEnd(),
							aktZeile["bearbeiter"].ToString().Trim()
							)
						);
				}
				aktZeile.Close();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectAngeboteZuFirma(Firma f): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			return alle;
		}

		/// <summary>
		/// Liest alle Abrechnungen zu einer aktiven Firma + aktivem Projekt, sortiert für die Baumansicht ein
		/// </summary>
		internal System.Collections.ArrayList BaumSelectAbrechnungenZuProjekt(Firma f, Projekt p) // Parameter ist die im Baum dazugehörige Firma + Projekt
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;
			try
			{
				oleDbCommand_SelectBaumansichtAbrechnungenZuProjekt.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_SelectBaumansichtAbrechnungenZuProjekt.Parameters["IDProjekt"].Value = p.ID;
				aktZeile = oleDbCommand_SelectBaumansichtAbrechnungenZuProjekt.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Auftrag(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["auftragsnummer"].ToString().TrimEnd(),
							"Kundenversion", // hier tempoär für alte Datenbank
							"Kundenversion", // hier kein Eintrag in der Mk2DB
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							int.Parse(aktZeile["IDProjekt"].ToString().TrimEnd()),
							aktZeile["dichtheitsklasse"].ToString().TrimEnd(),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["exportdatum"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["lieferdatum"].ToString().TrimEnd(),
							decimal.Parse(aktZeile["m2gesamt"].ToString().TrimEnd()),
							aktZeile["prodzeit"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["typ"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString().TrimEnd()),
							aktZeile["dichtmittel"].ToString().TrimEnd(),
							aktZeile["adresse"].ToString().TrimEnd(),
							aktZeile["prodnorm"].ToString().TrimEnd(),
							aktZeile["blechnormeckig"].ToString().TrimEnd(),
							aktZeile["flanschnormeckig"].ToString().TrimEnd(),
							aktZeile["blechnormrund"].ToString().TrimEnd(),
							aktZeile["flanschnormrund"].ToString().TrimEnd(),
                             Hf.Mandant,
							aktZeile["material"].ToString().TrimEnd(),
							aktZeile["bearbeiter"].ToString().Trim()
							)
						);
				}
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectAbrechnungenZuProjekt(Firma f, Projekt p): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			if (aktZeile != null) aktZeile.Close();

			return alle;
		}

		/// <summary>
		/// Liest alle Abrechnungen zu einer aktiven Firma, sortiert für die Baumansicht ein
		/// </summary>
		internal System.Collections.ArrayList BaumSelectAbrechnungenZuFirma(Firma f) // Parameter ist die im Baum dazugehörige Firma
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;

			try
			{
				oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.Parameters["IDFirma"].Value = f.ID;
				aktZeile = oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Auftrag(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["auftragsnummer"].ToString().TrimEnd(),
							"Kundenversion", // hier tempoär für alte Datenbank
							"Kundenversion", // hier kein Eintrag in der Mk2DB
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							int.Parse(aktZeile["IDProjekt"].ToString().TrimEnd()),
							aktZeile["dichtheitsklasse"].ToString().TrimEnd(),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["exportdatum"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["lieferdatum"].ToString().TrimEnd(),
							decimal.Parse(aktZeile["m2gesamt"].ToString().TrimEnd()),
							aktZeile["prodzeit"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["typ"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString().TrimEnd()),
							aktZeile["dichtmittel"].ToString().TrimEnd(),
							aktZeile["adresse"].ToString().TrimEnd(),
							aktZeile["prodnorm"].ToString().TrimEnd(),
							aktZeile["blechnormeckig"].ToString().TrimEnd(),
							aktZeile["flanschnormeckig"].ToString().TrimEnd(),
							aktZeile["blechnormrund"].ToString().TrimEnd(),
							aktZeile["flanschnormrund"].ToString().TrimEnd(),
                             Hf.Mandant,
							aktZeile["material"].ToString().TrimEnd(),
							aktZeile["bearbeiter"].ToString().Trim()
							)
						);
				}
				aktZeile.Close();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectAbrechnungenZuFirma(Firma f): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			return alle;
		}

		/// <summary>
		/// Liest alle Rechnungskonzepte zu einer aktiven Firma + aktivem Projekt, sortiert für die Baumansicht ein
		/// 
		/// WICHTIG: das ist bewußt so eingebaut, daß alle Zeilen in Konzepte und MK2DB jeweils ein Tripel bilden: mit
		/// den jeweiligen Unterzeilen: auftragsnummer, ID
		/// Die in Konzepte gelesene ID muß im Projektverzeichnis für den Abschluß verwendet werden bei der Zuordnung, Zeile 111c
		/// genauso dann als IDAuftrag für AINFo
		/// </summary>
		internal System.Collections.ArrayList BaumSelectRechnungskonzepteZuProjekt(Firma f, Projekt p) // Parameter ist die im Baum dazugehörige Firma + Projekt
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;
			try
			{
				oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.Parameters["IDProjekt"].Value = p.ID;
				aktZeile = oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Auftrag(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["auftragsnummer"].ToString().TrimEnd(),
							"Kundenversion", // hier tempoär für alte Datenbank
							"Kundenversion", // hier kein Eintrag in der Mk2DB
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							int.Parse(aktZeile["IDProjekt"].ToString().TrimEnd()),
							aktZeile["dichtheitsklasse"].ToString().TrimEnd(),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["exportdatum"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["lieferdatum"].ToString().TrimEnd(),
							decimal.Parse(aktZeile["m2gesamt"].ToString().TrimEnd()),
							aktZeile["prodzeit"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["typ"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString().TrimEnd()),
							aktZeile["dichtmittel"].ToString().TrimEnd(),
							aktZeile["adresse"].ToString().TrimEnd(),
							aktZeile["prodnorm"].ToString().TrimEnd(),
							aktZeile["blechnormeckig"].ToString().TrimEnd(),
							aktZeile["flanschnormeckig"].ToString().TrimEnd(),
							aktZeile["blechnormrund"].ToString().TrimEnd(),
							aktZeile["flanschnormrund"].ToString().TrimEnd(),
                             Hf.Mandant,
							aktZeile["material"].ToString().TrimEnd(),
							aktZeile["bearbeiter"].ToString().Trim()
							)
						);
				}
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectRechnungskonzepteZuProjekt(Firma f, Projekt p): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			if (aktZeile != null) aktZeile.Close();

			return alle;
		}

		/// <summary>
		/// Liest alle Rechnungskonzepte zu einer aktiven Firma, sortiert für die Baumansicht ein
		/// 
		/// WICHTIG: das ist bewußt so eingebaut, daß alle Zeilen in Konzepte und MK2DB jeweils ein Tripel bilden: mit
		/// den jeweiligen Unterzeilen: auftragsnummer, ID
		/// Die in Konzepte gelesene ID muß im Projektverzeichnis für den Abschluß verwendet werden bei der Zuordnung, Zeile 111c
		/// genauso dann als IDAuftrag für AINFo
		/// </summary>
		internal System.Collections.ArrayList BaumSelectRechnungskonzepteZuFirma(Firma f) // Parameter ist die im Baum dazugehörige Firma
		{
			System.Collections.ArrayList alle = new System.Collections.ArrayList();
			OleDbDataReader aktZeile = null;

			try
			{
				oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.Parameters["IDFirma"].Value = f.ID;
				aktZeile = oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.ExecuteReader();
				while (aktZeile.Read())
				{
					if (aktZeile["ID"].ToString().TrimEnd() != "0") // Datensatz 0 ist Dummydatensatz für Datenrepeater - nicht mit einlesen!
						alle.Add(new Auftrag(int.Parse(aktZeile["ID"].ToString().TrimEnd()),
							aktZeile["auftragsnummer"].ToString().TrimEnd(),
							"Kundenversion", // hier tempoär für alte Datenbank
							"Kundenversion", // hier kein Eintrag in der Mk2DB
							int.Parse(aktZeile["IDFirma"].ToString().TrimEnd()),
							int.Parse(aktZeile["IDProjekt"].ToString().TrimEnd()),
							aktZeile["dichtheitsklasse"].ToString().TrimEnd(),
							aktZeile["bezeichnung"].ToString().TrimEnd(),
							aktZeile["exportdatum"].ToString().TrimEnd(),
							aktZeile["fertigdatum"].ToString().TrimEnd(),
							aktZeile["lieferdatum"].ToString().TrimEnd(),
							decimal.Parse(aktZeile["m2gesamt"].ToString().TrimEnd()),
							aktZeile["prodzeit"].ToString().TrimEnd(),
							aktZeile["status"].ToString().TrimEnd(),
							aktZeile["profitcenter"].ToString().TrimEnd(),
							aktZeile["typ"].ToString().TrimEnd(),
							System.DateTime.Parse(aktZeile["anlegdatum"].ToString().TrimEnd()),
							aktZeile["dichtmittel"].ToString().TrimEnd(),
							aktZeile["adresse"].ToString().TrimEnd(),
							aktZeile["prodnorm"].ToString().TrimEnd(),
							aktZeile["blechnormeckig"].ToString().TrimEnd(),
							aktZeile["flanschnormeckig"].ToString().TrimEnd(),
							aktZeile["blechnormrund"].ToString().TrimEnd(),
							aktZeile["flanschnormrund"].ToString().TrimEnd(),
                             Hf.Mandant,
							aktZeile["material"].ToString().TrimEnd(),
							aktZeile["bearbeiter"].ToString().Trim()
							)
						);
				}
				aktZeile.Close();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: BaumSelectRechnungskonzepteZuFirma(Firma f): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			return alle;
		}

		/// <summary>
		/// Löscht einen Auftrag
		/// </summary>
		internal void deleteAuftrag(Auftrag a)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteAuftrag.Parameters["ID"].Value = a.ID;
				oleDbCommand_DeleteAuftrag.ExecuteNonQuery();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: deleteAuftrag(Auftrag a): \n\n"+Fehler.Message
					+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();
		}

		/// <summary>
		/// Löscht alle Artikel zu einem Auftrag
		/// </summary>
		internal void deleteArtikelZuAuftrag(Auftrag a)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteArtikel.Parameters["IDAuftrag"].Value = a.ID;
				oleDbCommand_DeleteArtikel.ExecuteNonQuery();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("deleteArtikelZuArtikel(Auftrag a): \n\n"+Fehler.Message
					+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();
		}

		/// <summary>
		/// Löscht ein Projekt
		/// </summary>
		internal void deleteProjekt(Firma f, Projekt p)
		{
			try
			{
				System.Collections.ArrayList alle = BaumSelectAuftraegeZuProjekt_ZumLöschen(f,p); // alle Zugehörigen Aufträge
				foreach (Auftrag x in alle) // zu jedem Auftrag (mit lfd. ID)
				{
					deleteArtikelZuAuftrag(x); // zuerst die Artikel (Positionen) löschen, damit die DB nicht meckert
					deleteAuftrag(x); // dann den Auftrag
				}

				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteProjekt.Parameters["ID"].Value = p.ID;
				oleDbCommand_DeleteProjekt.ExecuteNonQuery();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: deleteAuftrag(Auftrag a): \n\n"+Fehler.Message
					+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();
		}

		/// <summary>
		/// Löscht eine Firma
		/// </summary>
		internal void deleteFirma(Firma f)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open(); // BaumSelectProjekte öffnet die Verbindung nicht selbst

				System.Collections.ArrayList alle = BaumSelectProjekte(f); // alle Projekte zu der Firma
				oleDbConnection_Hauptfenster_MK.Close();
				foreach (Projekt p in alle) // zu jedem Projekt (mit lfd. ID)
				{
					deleteProjekt(f, p); // dann das Projekt löschen
				}

				alle = BaumSelectAuftraegeZuFirma_ZumLöschen(f); // alle Aufträge zu der Firma
				foreach (Auftrag a in alle)
				{
					deleteArtikelZuAuftrag(a); // zuerst die Artikel (Positionen) löschen, damit die DB nicht meckert
					deleteAuftrag(a); // dann den Auftrag
				}
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteFirma.Parameters["ID"].Value = f.ID;
				oleDbCommand_DeleteFirma.ExecuteNonQuery();
				oleDbCommand_DeleteDruckdetails.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_DeleteDruckdetails.ExecuteNonQuery();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: deleteFirma(Firma f): \n\n"+Fehler.Message
					+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();
		}

		/// <summary>
		/// Löscht alle Projekte zu einer Firma
		/// </summary>
		public void deleteProjektZuFirma(Firma f)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteProjektZuFirma.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_DeleteProjektZuFirma.ExecuteNonQuery();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: deleteProjektZuFirma(Firma f): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();
		}

		/// <summary>
		/// Löscht alle Aufträge zu einer Firma
		/// </summary>
		public void deleteAuftragZuFirma(Firma f)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteAuftraegeZuFirma.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_DeleteAuftraegeZuFirma.ExecuteNonQuery();
			}
			catch (Exception Fehler)
			{
                    System.Windows.Forms.MessageBox.Show("ACCESS: deleteAuftragZuFirma(Firma f): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();
		}

		/// <summary>
		/// Löscht alle Artikel, die mit Aufträgen verbunden sind, zu einer Firma
		/// </summary>
		public void deleteArtikelZuFirma(Firma f)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteArtikelZuFirma.Parameters["Param1"].Value = f.ID;
				oleDbCommand_DeleteArtikelZuFirma.ExecuteNonQuery();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: deleteArtikelZuFirma(Firma f): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();
		}


		/// <summary>
		/// Speichert AINFO_Daten im Auftrag in der MK2-Datenbank
		/// </summary>
		public void updateAINFOAuftrag(Auftrag a)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();

				oleDbCommand_AINFO_UpdateAuftrag.Parameters["IDFirma"].Value = a.IDFirma;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["IDProjekt"].Value = a.IDProjekt;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["dichtheitsklasse"].Value = a.Dichtheitsklasse;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["auftragsnummer"].Value = a.Auftragsnummer;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["bezeichnung"].Value = a.Ihrtext;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["exportdatum"].Value = a.Exportdatum;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["fertigdatum"].Value = ""; // Fertigdatum in Kundendaten immer leer
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["lieferdatum"].Value = a.Lieferdatum;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["m2gesamt"].Value = a.M2gesamt;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["prodzeit"].Value = 0; // wird in den AINFO-Daten nie gesetzt
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["status"].Value = a.Status;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["profitcenter"].Value = a.Profitcenter;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["typ"].Value = a.Typ;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["anlegdatum"].Value = a.Anlegdatum;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["dichtmittel"].Value = a.Dichtmittel;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["adresse"].Value = a.Adresse;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["prodnorm"].Value = a.Prodnorm;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["blechnormeckig"].Value = a.BlechnormEckig;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["flanschnormeckig"].Value = a.FlanschnormEckig;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["blechnormrund"].Value = a.BlechnormRund;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["flanschnormrund"].Value = a.FlanschnormRund;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["material"].Value = a.Material;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["bearbeiter"].Value = a.Bearbeiter;
				oleDbCommand_AINFO_UpdateAuftrag.Parameters["Original_ID"].Value = a.ID;

				oleDbCommand_AINFO_UpdateAuftrag.ExecuteNonQuery();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: updateAINFOAuftrag(Auftrag a): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();
		}


		/// <summary>
		/// Prüft, ob eine gelesene Auftragsnummer in Kundendaten im MK2-Projektverzeichnis noch nicht vorhanden ist
		/// Das muß mit BLOCK-ANSI beim Lesen der Auftragsnummer-Zeile sichergestellt werden, ansonsten GehtDieseHexe...
		/// </summary>
		public bool checkUniqueAuftragsnummer(string auftragsnummer, int IDFirma, int IDProjekt, string typ)
		{
			bool ist_unique = false;
			int anzahl = 0;
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();

				oleDbCommand_checkUniqueAuftragnummer.Parameters["auftragsnummer"].Value = auftragsnummer;
				oleDbCommand_checkUniqueAuftragnummer.Parameters["IDFirma"].Value = IDFirma;
				oleDbCommand_checkUniqueAuftragnummer.Parameters["IDProjekt"].Value = IDProjekt;
				oleDbCommand_checkUniqueAuftragnummer.Parameters["typ"].Value = typ;

				anzahl = (int)oleDbCommand_checkUniqueAuftragnummer.ExecuteScalar();

				if (anzahl != 0) // wenn eine Auftragsnummer sich nicht wiederholt, werden keine zeilen gefunden (bool wird vorbelegt mit "false"
					ist_unique = true; // wenn gleiche Auftragsnummer in gleichem Projekt existiert, kommt der Scan hier darauf!
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: checkUniqueAuftragsnummer(string auftragsnummer, int IDFirma, int IDProjekt): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();

			return ist_unique;
		}


		/// <summary>
		/// Gibt die zugehörige ID aus der Tabelle "Firma" zurück, String in uppercase!!
		/// </summary>
		public string SelectIDzuFirmenNamen(string suchFirma)
		{
			string ID = "";
			oleDbConnection_Hauptfenster_MK.Open();
			try
			{
				oleDbCommand_IDzuFirmenName.Parameters["Param1"].Value = suchFirma;
				OleDbDataReader aktZeile = oleDbCommand_IDzuFirmenName.ExecuteReader();
				while (aktZeile.Read())
				{
					ID = aktZeile["ID"].ToString();
				}
				aktZeile.Close();
			}
			catch (Exception Fehler)
			{
				System.Windows.Forms.MessageBox.Show("ACCESS: SelectIDzuFirmenNamen(string suchFirma): \n\n"+Fehler.Message+"\n\n"+Fehler.Source+"\n\n"+Fehler.StackTrace);
			}
			oleDbConnection_Hauptfenster_MK.Close();
			return ID;
		}
	}
}
