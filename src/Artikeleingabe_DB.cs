/*
 * Bundles the database access of the article entry screen into one component with two OLE DB
 * connections: one to the order database (articles, orders, Formteil, KonzeptBasis) and one to the
 * CalveVik article data, plus one prebuilt command per statement. The DB methods share one
 * pattern: open the matching connection, fill the command's parameters by name, execute, map the
 * result to Artikel, Firma, Projekt, LVInfoRow or plain lists, and close the connection again.
 * Errors are not passed on: they appear in a MessageBox with message, source and stack trace, and
 * the method returns its default value (0, false, null, an empty or partly filled list).
 * Connections are opened per call, so the methods can run in any order, but the Artikeleingabe
 * reference must be set before macheDataSetMKFormteile, which reads the mandant through it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ZedGraph;
using Microsoft.Office.Interop.Excel;


using System.Collections;		//ArrayList

using Excel=Microsoft.Office.Interop.Excel;
using System.Diagnostics;

namespace MidaFen
{
	/// <summary>
	/// Zusammenfassung für Artikeleingabe_DB.
	/// </summary>
	public class Artikeleingabe_DB : System.ComponentModel.Component
	{
		#region private Variablen ***************************************************************************

		/// <summary>
		/// Filled by macheDataSetMKFormteile, which replaces it with a new DataSet on every call,
		/// so code that kept a reference to an earlier instance keeps the earlier data.
		/// </summary>
		private DataSet dataSet_MKFormteil;

		/// <summary>
		/// Owning screen, used to read the current mandant through Hf when Formteile are loaded;
		/// stays null with the designer constructor until the property is set.
		/// </summary>
		private Artikeleingabe artikeleingabe;

		#endregion


		#region öffentliche Variablen ***********************************************************************
		/// <summary>
		/// Connection for orders, articles, Formteil and KonzeptBasis; each method opens and closes
		/// it itself, so it is closed between calls, and a caller must not leave it open, because
		/// Open on an already open connection throws.
		/// </summary>
		public System.Data.OleDb.OleDbConnection oleDbConnection_Artikeleingabe_MK;
		/// <summary>
		/// Select command of the Formteil adapter; its single ? takes the mandant, and rows whose
		/// mandant is NULL are returned for every mandant.
		/// </summary>
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_SelectAlleMKFormteile;
		/// <summary>
		/// OLE DB binds ? placeholders by position, not by name, so the parameter order set in
		/// InitializeComponent must follow the placeholder order of the insert text kept in the
		/// resources; the names only serve the lookups in insertArtikel. The insert and update
		/// lists place a and anzahl differently, so each list must be kept in step with its own
		/// statement.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_InsertArtikel;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectArtikelZuAuftrag;
		/// <summary>
		/// Computes ISNULL(MAX(zaehler),0)+1 for one order: an order without articles gives 1, one
		/// whose highest zaehler is 7 gives 8.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_getNextPositionZuAuftrag;
		/// <summary>
		/// The Original row version on its ID parameter only matters when a DataAdapter binds rows;
		/// deleteArtikel assigns the value directly.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteArtikel;
		/// <summary>
		/// Same columns as the insert plus Original_ID as the last parameter, which selects the row
		/// by its ID.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_UpdateArtikel;
		private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateProdNormEintrag;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectFirmaZuID;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectProjektZuID;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectArtikelZuAuftragSortiert;
		/// <summary>
		/// Feeds selectFormteileDimensionen; uses the same mandant-or-NULL filter as the adapter's
		/// select.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_selectFormteileDimensionen;
		private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateBearbeiter;
		/// <summary>
		/// Only its connection is set at design time; selectCalveVikArtikelZuSuche rebuilds text
		/// and parameters on every call.
		/// </summary>
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectCalveVikArtikel;
		/// <summary>
		/// Second connection, used only by the three CalveVik lookups.
		/// </summary>
		public System.Data.OleDb.OleDbConnection oleDbConnection_Artikeleingabe_CalveVik;
		/// <summary>
		/// Its parameters carry fixed default values from the designer; selectInfoZuCalveVikName
		/// overwrites both before each run.
		/// </summary>
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectInfoZuCalveVikName;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectInfoZuCalveVikNummer;
		public System.Data.OleDb.OleDbCommand oleDbCommand_TempArtikelMapping;
		private System.Data.OleDb.OleDbCommand oleDbCommand_updateKonzeptBasisEintrag;
		private System.Data.OleDb.OleDbCommand oleDbCommand_insertKonzeptBasisEintrag;
		/// <summary>
		/// Counts KonzeptBasis rows for the key IDFirma, IDProjekt, dim1, artikelnr and
		/// bezeichnung; the select, delete and update of basis entries use the same five-part key.
		/// </summary>
		private System.Data.OleDb.OleDbCommand oleDbCommand_existiertBasisEintrag;
		/// <summary>
		/// Returns ISNULL(MAX(ID),0)+1 over the whole KonzeptBasis table, e.g. 1 for an empty table
		/// and 13 when the highest ID is 12.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_getNextBasisID;
		private System.Data.OleDb.OleDbCommand oleDbCommand_SelectKonzeptRow;
		/// <summary>
		/// Finds an article's ID after the insert by IDAuftrag, zaehler and subzaehler, so these
		/// three together are expected to pick out one row.
		/// </summary>
		public System.Data.OleDb.OleDbCommand oleDbCommand_getIDFromInsert;
		public System.Data.OleDb.OleDbCommand oleDbCommand_SelectArtikelZuAuftragSortiertNachArtikelNr;
		/// <summary>
		/// Parameters follow the order of the WHERE clause: IDFirma, IDProjekt, dim1, artikelnr,
		/// bezeichnung.
		/// </summary>
		private System.Data.OleDb.OleDbCommand oleDbCommand_deleteBasisEintrag;

		#endregion


		#region access properties ***************************************************************************

		/// <summary>
		/// Formteil data for the current mandant in a table named "Formteil"; empty or outdated
		/// until macheDataSetMKFormteile has run.
		/// </summary>
		public DataSet DataSet_MKFormteil
		{
			get{return dataSet_MKFormteil;}
			set{dataSet_MKFormteil = value;}
		}

		public Artikeleingabe Artikeleingabe
		{
			get{return artikeleingabe;}
			set{artikeleingabe=value;}
		}

		#endregion 



		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Constructor used by the screen: builds all connections and commands first, then keeps
		/// the owning screen for the mandant lookup.
		/// </summary>
		public Artikeleingabe_DB(Artikeleingabe artikeleingabe)
		{
			InitializeComponent();
			this.Artikeleingabe=artikeleingabe;
		}

		/// <summary> 
		/// Unterstützung für Designer - Konstruktor benötigt wird 
		/// </summary>
		public Artikeleingabe_DB(System.ComponentModel.IContainer container)
		{
			///
			/// Erforderlich für die Windows.Forms-Klassenkompositions-Unterstützung
			///
			container.Add(this);
			// Designer constructor: registers the component with the container so it is disposed
			// with it; Artikeleingabe stays null here.
			InitializeComponent();			
		}
		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		
		// Methode fuer die Designeruntersützung -> immer beibehalten
		// Nicht mit Code-Editor ändern
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Artikeleingabe_DB));
			this.oleDbConnection_Artikeleingabe_MK = new System.Data.OleDb.OleDbConnection();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.oleDbDataAdapter_SelectAlleMKFormteile = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbCommand_InsertArtikel = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectArtikelZuAuftrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_getNextPositionZuAuftrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_DeleteArtikel = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_UpdateArtikel = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_UpdateProdNormEintrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectFirmaZuID = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectProjektZuID = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectArtikelZuAuftragSortiert = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_selectFormteileDimensionen = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_UpdateBearbeiter = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectCalveVikArtikel = new System.Data.OleDb.OleDbCommand();
			this.oleDbConnection_Artikeleingabe_CalveVik = new System.Data.OleDb.OleDbConnection();
			this.oleDbCommand_SelectInfoZuCalveVikName = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectInfoZuCalveVikNummer = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_TempArtikelMapping = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_updateKonzeptBasisEintrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_insertKonzeptBasisEintrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_existiertBasisEintrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_getNextBasisID = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectKonzeptRow = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_getIDFromInsert = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectArtikelZuAuftragSortiertNachArtikelNr = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_deleteBasisEintrag = new System.Data.OleDb.OleDbCommand();
			// 
			// oleDbConnection_Artikeleingabe_MK
			// 
this.oleDbConnection_Artikeleingabe_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>" +
	";User ID=zenlato;Initial Catalog=ZenlaTo";
			// 
			// oleDbSelectCommand1
			// 
this.oleDbSelectCommand1.CommandText = @"SELECT        ID, formteilNr, bezeichnung, dimensionen, einheit, calvevikNr, mandant
FROM            Formteil
WHERE        (mandant IS NULL) OR
                         (mandant = ?)";
			this.oleDbSelectCommand1.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbSelectCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																									 new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
			// 
			// oleDbDataAdapter_SelectAlleMKFormteile
			// 
			this.oleDbDataAdapter_SelectAlleMKFormteile.DeleteCommand = this.oleDbDeleteCommand1;
			this.oleDbDataAdapter_SelectAlleMKFormteile.InsertCommand = this.oleDbInsertCommand1;
			this.oleDbDataAdapter_SelectAlleMKFormteile.SelectCommand = this.oleDbSelectCommand1;
			this.oleDbDataAdapter_SelectAlleMKFormteile.UpdateCommand = this.oleDbUpdateCommand1;
			// 
			// oleDbCommand_InsertArtikel
			// 
this.oleDbCommand_InsertArtikel.CommandText = resources.GetString("oleDbCommand_InsertArtikel.CommandText");
			this.oleDbCommand_InsertArtikel.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_InsertArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											new System.Data.OleDb.OleDbParameter("artikelNr", System.Data.OleDb.OleDbType.Char, 50, "artikelNr"),
																											new System.Data.OleDb.OleDbParameter("Flanscha1b1", System.Data.OleDb.OleDbType.Char, 50, "Flanscha1b1"),
																											new System.Data.OleDb.OleDbParameter("Flanscha2b2", System.Data.OleDb.OleDbType.Char, 50, "Flanscha2b2"),
																											new System.Data.OleDb.OleDbParameter("Flanscha3b3", System.Data.OleDb.OleDbType.Char, 50, "Flanscha3b3"),
																											new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 50, "material"),
																											new System.Data.OleDb.OleDbParameter("zaehler", System.Data.OleDb.OleDbType.Integer, 4, "zaehler"),
																											new System.Data.OleDb.OleDbParameter("subzaehler", System.Data.OleDb.OleDbType.Integer, 4, "subzaehler"),
																											new System.Data.OleDb.OleDbParameter("a", System.Data.OleDb.OleDbType.Integer, 4, "a"),
																											new System.Data.OleDb.OleDbParameter("anzahl", System.Data.OleDb.OleDbType.Integer, 4, "anzahl"),
																											new System.Data.OleDb.OleDbParameter("b", System.Data.OleDb.OleDbType.Integer, 4, "b"),
																											new System.Data.OleDb.OleDbParameter("a1", System.Data.OleDb.OleDbType.Integer, 4, "a1"),
																											new System.Data.OleDb.OleDbParameter("b1", System.Data.OleDb.OleDbType.Integer, 4, "b1"),
																											new System.Data.OleDb.OleDbParameter("e", System.Data.OleDb.OleDbType.Integer, 4, "e"),
																											new System.Data.OleDb.OleDbParameter("f", System.Data.OleDb.OleDbType.Integer, 4, "f"),
																											new System.Data.OleDb.OleDbParameter("n", System.Data.OleDb.OleDbType.Integer, 4, "n"),
																											new System.Data.OleDb.OleDbParameter("r1", System.Data.OleDb.OleDbType.Integer, 4, "r1"),
																											new System.Data.OleDb.OleDbParameter("r2", System.Data.OleDb.OleDbType.Integer, 4, "r2"),
																											new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.Char, 50, "bemerkung"),
																											new System.Data.OleDb.OleDbParameter("m2ges", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2ges", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
																											new System.Data.OleDb.OleDbParameter("calvevikNr", System.Data.OleDb.OleDbType.Char, 50, "calvevikNr"),
																											new System.Data.OleDb.OleDbParameter("l", System.Data.OleDb.OleDbType.Integer, 4, "l"),
																											new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.Char, 50, "blechstaerke"),
																											new System.Data.OleDb.OleDbParameter("profilabhebung1", System.Data.OleDb.OleDbType.Char, 50, "profilabhebung1"),
																											new System.Data.OleDb.OleDbParameter("profilabhebung2", System.Data.OleDb.OleDbType.Char, 50, "profilabhebung2"),
																											new System.Data.OleDb.OleDbParameter("fertigungauftrag", System.Data.OleDb.OleDbType.Boolean, 1, "fertigungauftrag"),
																											new System.Data.OleDb.OleDbParameter("einkaufauftrag", System.Data.OleDb.OleDbType.Boolean, 1, "einkaufauftrag"),
																											new System.Data.OleDb.OleDbParameter("einkauflager", System.Data.OleDb.OleDbType.Boolean, 1, "einkauflager"),
																											new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 100, "artikelbezeichnung"),
																											new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 50, "einheit"),
																											new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
																											new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
																											new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
																											new System.Data.OleDb.OleDbParameter("m2Isol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2Isol", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("lfmIsol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lfmIsol", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("lfmRohr", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lfmRohr", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2gesDIN18379_2010_04", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2gesDIN18379_2010_04", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2IsolDIN18379_2010_04", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2IsolDIN18379_2010_04", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2gesOENORM6015_2006_07", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2gesOENORM6015_2006_07", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2IsolOENORM6015_2006_07", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2IsolOENORM6015_2006_07", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("typDIN18379", System.Data.OleDb.OleDbType.Char, 50, "typDIN18379"),
																											new System.Data.OleDb.OleDbParameter("typOEN6015", System.Data.OleDb.OleDbType.Char, 50, "typOEN6015"),
																											new System.Data.OleDb.OleDbParameter("m2gesM7615", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2gesM7615", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2IsolM7615", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2IsolM7615", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("typM7615", System.Data.OleDb.OleDbType.Char, 50, "typM7615"),
																											new System.Data.OleDb.OleDbParameter("ecken1t", System.Data.OleDb.OleDbType.Integer, 4, "ecken1t"),
																											new System.Data.OleDb.OleDbParameter("ecken2t", System.Data.OleDb.OleDbType.Integer, 4, "ecken2t")});
			// 
			// oleDbCommand_SelectArtikelZuAuftrag
			// 
this.oleDbCommand_SelectArtikelZuAuftrag.CommandText = resources.GetString("oleDbCommand_SelectArtikelZuAuftrag.CommandText");
			this.oleDbCommand_SelectArtikelZuAuftrag.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_SelectArtikelZuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																												 new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
			// 
			// oleDbCommand_getNextPositionZuAuftrag
			// 
this.oleDbCommand_getNextPositionZuAuftrag.CommandText = "SELECT        ISNULL(MAX(zaehler), 0) + 1 AS nextid\r\nFROM            dbo.Artikel" +
	"\r\nWHERE        (IDAuftrag = ?)";
			this.oleDbCommand_getNextPositionZuAuftrag.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_getNextPositionZuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																													new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
			// 
			// oleDbCommand_DeleteArtikel
			// 
this.oleDbCommand_DeleteArtikel.CommandText = "DELETE FROM dbo.Artikel\r\nWHERE        (ID = ?)";
			this.oleDbCommand_DeleteArtikel.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_DeleteArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																										   new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand_UpdateArtikel
			// 
this.oleDbCommand_UpdateArtikel.CommandText = resources.GetString("oleDbCommand_UpdateArtikel.CommandText");
			this.oleDbCommand_UpdateArtikel.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_UpdateArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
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
																											new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.Char, 50, "bemerkung"),
																											new System.Data.OleDb.OleDbParameter("m2ges", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2ges", System.Data.DataRowVersion.Current, null),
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
																											new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
																											new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
																											new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
																											new System.Data.OleDb.OleDbParameter("m2Isol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2Isol", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("lfmIsol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lfmIsol", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("lfmRohr", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lfmRohr", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2gesDIN18379_2010_04", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2gesDIN18379_2010_04", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2IsolDIN18379_2010_04", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2IsolDIN18379_2010_04", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2gesOENORM6015_2006_07", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2gesOENORM6015_2006_07", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2IsolOENORM6015_2006_07", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2IsolOENORM6015_2006_07", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("typDIN18379", System.Data.OleDb.OleDbType.Char, 50, "typDIN18379"),
																											new System.Data.OleDb.OleDbParameter("typOEN6015", System.Data.OleDb.OleDbType.Char, 50, "typOEN6015"),
																											new System.Data.OleDb.OleDbParameter("m2gesM7615", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2gesM7615", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("m2IsolM7615", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "m2IsolM7615", System.Data.DataRowVersion.Current, null),
																											new System.Data.OleDb.OleDbParameter("typM7615", System.Data.OleDb.OleDbType.Char, 50, "typM7615"),
																											new System.Data.OleDb.OleDbParameter("ecken1t", System.Data.OleDb.OleDbType.Integer, 4, "ecken1t"),
																											new System.Data.OleDb.OleDbParameter("ecken2t", System.Data.OleDb.OleDbType.Integer, 4, "ecken2t"),
																											new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand_UpdateProdNormEintrag
			// 
this.oleDbCommand_UpdateProdNormEintrag.CommandText = "UPDATE       Auftrag\r\nSET                prodnorm = ?\r\nWHERE        (ID = ?)";
			this.oleDbCommand_UpdateProdNormEintrag.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_UpdateProdNormEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																												new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.Char, 50, "prodnorm"),
																												new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand_SelectFirmaZuID
			// 
this.oleDbCommand_SelectFirmaZuID.CommandText = "SELECT        ID, firmennummer, name, hauptadresse, bemerkung, mandant\r\nFROM  " +
	"          Firma\r\nWHERE        (ID = ?)";
			this.oleDbCommand_SelectFirmaZuID.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_SelectFirmaZuID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											 new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
			// 
			// oleDbCommand_SelectProjektZuID
			// 
this.oleDbCommand_SelectProjektZuID.CommandText = resources.GetString("oleDbCommand_SelectProjektZuID.CommandText");
			this.oleDbCommand_SelectProjektZuID.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_SelectProjektZuID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											   new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
			// 
			// oleDbCommand_SelectArtikelZuAuftragSortiert
			// 
this.oleDbCommand_SelectArtikelZuAuftragSortiert.CommandText = resources.GetString("oleDbCommand_SelectArtikelZuAuftragSortiert.CommandText");
			this.oleDbCommand_SelectArtikelZuAuftragSortiert.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_SelectArtikelZuAuftragSortiert.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																														 new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
			// 
			// oleDbCommand_selectFormteileDimensionen
			// 
this.oleDbCommand_selectFormteileDimensionen.CommandText = "SELECT        formteilNr, bezeichnung, dimensionen, einheit, calvevikNr\r\nFRO" +
	"M            Formteil\r\nWHERE        (mandant = ?) OR\r\n                      " +
	"   (mandant IS NULL)";
			this.oleDbCommand_selectFormteileDimensionen.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_selectFormteileDimensionen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																														 new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
			// 
			// oleDbCommand_UpdateBearbeiter
			// 
this.oleDbCommand_UpdateBearbeiter.CommandText = "UPDATE       Auftrag\r\nSET                bearbeiter = ?\r\nWHERE        (ID = ?)";
			this.oleDbCommand_UpdateBearbeiter.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_UpdateBearbeiter.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											  new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 50, "bearbeiter"),
																											  new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand_SelectCalveVikArtikel
			// 
this.oleDbCommand_SelectCalveVikArtikel.Connection = this.oleDbConnection_Artikeleingabe_CalveVik;
			// 
			// oleDbConnection_Artikeleingabe_CalveVik
			// 
this.oleDbConnection_Artikeleingabe_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=erpserver.example;Persist Security Info=True;Password=<password>;" +
	"User ID=erptestuser;Initial Catalog=ErpTest";
			// 
			// oleDbCommand_SelectInfoZuCalveVikName
			// 
this.oleDbCommand_SelectInfoZuCalveVikName.CommandText = resources.GetString("oleDbCommand_SelectInfoZuCalveVikName.CommandText");
			this.oleDbCommand_SelectInfoZuCalveVikName.Connection = this.oleDbConnection_Artikeleingabe_CalveVik;
			this.oleDbCommand_SelectInfoZuCalveVikName.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																													new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MANDANT", System.Data.DataRowVersion.Current, "MUSTER-MANDANT"),
																													new System.Data.OleDb.OleDbParameter("NAME", System.Data.OleDb.OleDbType.WChar, 63, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NAME", System.Data.DataRowVersion.Current, "BRANDSCHUTZKLAPPE  NIRO 1.4301 BSK-K2-T 400/500 MM")});
			// 
			// oleDbCommand_SelectInfoZuCalveVikNummer
			// 
this.oleDbCommand_SelectInfoZuCalveVikNummer.CommandText = resources.GetString("oleDbCommand_SelectInfoZuCalveVikNummer.CommandText");
			this.oleDbCommand_SelectInfoZuCalveVikNummer.Connection = this.oleDbConnection_Artikeleingabe_CalveVik;
			this.oleDbCommand_SelectInfoZuCalveVikNummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																													new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT"),
																													new System.Data.OleDb.OleDbParameter("ARTIKEL", System.Data.OleDb.OleDbType.WChar, 22, "ARTIKEL")});
			// 
			// oleDbCommand_TempArtikelMapping
			// 
this.oleDbCommand_TempArtikelMapping.CommandText = "SELECT        Formteil.*\r\nFROM            Formteil";
			this.oleDbCommand_TempArtikelMapping.Connection = this.oleDbConnection_Artikeleingabe_MK;
			// 
			// oleDbCommand_updateKonzeptBasisEintrag
			// 
this.oleDbCommand_updateKonzeptBasisEintrag.CommandText = resources.GetString("oleDbCommand_updateKonzeptBasisEintrag.CommandText");
			this.oleDbCommand_updateKonzeptBasisEintrag.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_updateKonzeptBasisEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																													new System.Data.OleDb.OleDbParameter("sonstigesPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "sonstigesPreis1", System.Data.DataRowVersion.Current, null),
																													new System.Data.OleDb.OleDbParameter("lohnPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lohnPreis1", System.Data.DataRowVersion.Current, null),
																													new System.Data.OleDb.OleDbParameter("LVZNummer", System.Data.OleDb.OleDbType.Char, 100, "LVZNummer"),
																													new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
																													new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 200, "bearbeiter"),
																													new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 100, "mandant"),
																													new System.Data.OleDb.OleDbParameter("basisLohn", System.Data.OleDb.OleDbType.Char, 50, "basisLohn"),
																													new System.Data.OleDb.OleDbParameter("basisSonstiges", System.Data.OleDb.OleDbType.Char, 50, "basisSonstiges"),
																													new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
																													new System.Data.OleDb.OleDbParameter("MRLohn", System.Data.OleDb.OleDbType.Char, 50, "MRLohn"),
																													new System.Data.OleDb.OleDbParameter("RL1", System.Data.OleDb.OleDbType.Char, 50, "RL1"),
																													new System.Data.OleDb.OleDbParameter("RL2", System.Data.OleDb.OleDbType.Char, 50, "RL2"),
																													new System.Data.OleDb.OleDbParameter("RS1", System.Data.OleDb.OleDbType.Char, 50, "RS1"),
																													new System.Data.OleDb.OleDbParameter("RS2", System.Data.OleDb.OleDbType.Char, 50, "RS2"),
																													new System.Data.OleDb.OleDbParameter("MRSonst", System.Data.OleDb.OleDbType.Char, 50, "MRSonst"),
																													new System.Data.OleDb.OleDbParameter("UPDDATE", System.Data.OleDb.OleDbType.Char, 50, "UPDDATE"),
																													new System.Data.OleDb.OleDbParameter("INSDATE", System.Data.OleDb.OleDbType.Char, 50, "INSDATE"),
																													new System.Data.OleDb.OleDbParameter("Original_IDFirma", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null),
																													new System.Data.OleDb.OleDbParameter("Original_IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IDProjekt", System.Data.DataRowVersion.Original, null),
																													new System.Data.OleDb.OleDbParameter("Original_dim1", System.Data.OleDb.OleDbType.Char, 200, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dim1", System.Data.DataRowVersion.Original, null),
																													new System.Data.OleDb.OleDbParameter("Original_artikelnr", System.Data.OleDb.OleDbType.Char, 100, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "artikelnr", System.Data.DataRowVersion.Original, null),
																													new System.Data.OleDb.OleDbParameter("Original_bezeichnung", System.Data.OleDb.OleDbType.Char, 200, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bezeichnung", System.Data.DataRowVersion.Original, null)});
			// 
			// oleDbCommand_insertKonzeptBasisEintrag
			// 
this.oleDbCommand_insertKonzeptBasisEintrag.CommandText = resources.GetString("oleDbCommand_insertKonzeptBasisEintrag.CommandText");
			this.oleDbCommand_insertKonzeptBasisEintrag.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_insertKonzeptBasisEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																													new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 200, "bearbeiter"),
																													new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
																													new System.Data.OleDb.OleDbParameter("sonstigesPreis2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "sonstigesPreis2", System.Data.DataRowVersion.Current, null),
																													new System.Data.OleDb.OleDbParameter("lohnPreis2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lohnPreis2", System.Data.DataRowVersion.Current, null),
																													new System.Data.OleDb.OleDbParameter("sonstigesPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "sonstigesPreis1", System.Data.DataRowVersion.Current, null),
																													new System.Data.OleDb.OleDbParameter("lohnPreis1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((System.Byte)(18)), ((System.Byte)(2)), "lohnPreis1", System.Data.DataRowVersion.Current, null),
																													new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 100, "einheit"),
																													new System.Data.OleDb.OleDbParameter("dim2", System.Data.OleDb.OleDbType.Char, 200, "dim2"),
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
																													new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
																													new System.Data.OleDb.OleDbParameter("RS2", System.Data.OleDb.OleDbType.Char, 50, "RS2"),
																													new System.Data.OleDb.OleDbParameter("RS1", System.Data.OleDb.OleDbType.Char, 50, "RS1"),
																													new System.Data.OleDb.OleDbParameter("MRSonst", System.Data.OleDb.OleDbType.Char, 50, "MRSonst"),
																													new System.Data.OleDb.OleDbParameter("RL2", System.Data.OleDb.OleDbType.Char, 50, "RL2"),
																													new System.Data.OleDb.OleDbParameter("RL1", System.Data.OleDb.OleDbType.Char, 50, "RL1"),
																													new System.Data.OleDb.OleDbParameter("MRLohn", System.Data.OleDb.OleDbType.Char, 50, "MRLohn"),
																													new System.Data.OleDb.OleDbParameter("INSDATE", System.Data.OleDb.OleDbType.Char, 50, "INSDATE")});
			// 
			// oleDbCommand_existiertBasisEintrag
			// 
this.oleDbCommand_existiertBasisEintrag.CommandText = "SELECT        COUNT(ID) AS Expr1\r\nFROM            KonzeptBasis\r\nWHERE        (IDF" +
	"irma = ?) AND (IDProjekt = ?) AND (dim1 = ?) AND (artikelnr = ?) AND (bezeichnun" +
	"g = ?)";
			this.oleDbCommand_existiertBasisEintrag.Connection = this.oleDbConnection_Artikeleingabe_MK;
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
			this.oleDbCommand_getNextBasisID.Connection = this.oleDbConnection_Artikeleingabe_MK;
			// 
			// oleDbCommand_SelectKonzeptRow
			// 
this.oleDbCommand_SelectKonzeptRow.CommandText = resources.GetString("oleDbCommand_SelectKonzeptRow.CommandText");
			this.oleDbCommand_SelectKonzeptRow.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_SelectKonzeptRow.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											  new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
																											  new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
																											  new System.Data.OleDb.OleDbParameter("dim1", System.Data.OleDb.OleDbType.Char, 200, "dim1"),
																											  new System.Data.OleDb.OleDbParameter("artikelnr", System.Data.OleDb.OleDbType.Char, 100, "artikelnr"),
																											  new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 200, "bezeichnung")});
			// 
			// oleDbCommand_getIDFromInsert
			// 
this.oleDbCommand_getIDFromInsert.CommandText = "SELECT        ID\r\nFROM            Artikel\r\nWHERE        (IDAuftrag = ?) AND " +
	"(zaehler = ?) AND (subzaehler = ?)";
			this.oleDbCommand_getIDFromInsert.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_getIDFromInsert.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											 new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
																											 new System.Data.OleDb.OleDbParameter("zaehler", System.Data.OleDb.OleDbType.Integer, 4, "zaehler"),
																											 new System.Data.OleDb.OleDbParameter("subzaehler", System.Data.OleDb.OleDbType.Integer, 4, "subzaehler")});
			// 
			// oleDbCommand_SelectArtikelZuAuftragSortiertNachArtikelNr
			// 
this.oleDbCommand_SelectArtikelZuAuftragSortiertNachArtikelNr.CommandText = resources.GetString("oleDbCommand_SelectArtikelZuAuftragSortiertNachArtikelNr.CommandText");
			this.oleDbCommand_SelectArtikelZuAuftragSortiertNachArtikelNr.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_SelectArtikelZuAuftragSortiertNachArtikelNr.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																																	  new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
			// 
			// oleDbCommand_deleteBasisEintrag
			// 
this.oleDbCommand_deleteBasisEintrag.CommandText = "DELETE FROM KonzeptBasis\r\nWHERE        (IDFirma = ?) AND (IDProjekt = ?) AND" +
	" (dim1 = ?) AND (artikelnr = ?) AND (bezeichnung = ?)";
			this.oleDbCommand_deleteBasisEintrag.Connection = this.oleDbConnection_Artikeleingabe_MK;
			this.oleDbCommand_deleteBasisEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																												new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null),
																												new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "IDProjekt", System.Data.DataRowVersion.Original, null),
																												new System.Data.OleDb.OleDbParameter("dim1", System.Data.OleDb.OleDbType.Char, 200, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "dim1", System.Data.DataRowVersion.Original, null),
																												new System.Data.OleDb.OleDbParameter("artikelnr", System.Data.OleDb.OleDbType.Char, 100, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "artikelnr", System.Data.DataRowVersion.Original, null),
																												new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 200, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "bezeichnung", System.Data.DataRowVersion.Original, null)});
		}
		#endregion


		#region public DB Functions **************************************************************************

		/// <summary>
		/// Replaces DataSet_MKFormteil with a new DataSet and fills its Formteil table with the
		/// rows whose mandant equals the screen's mandant or is NULL. The DataSet is created before
		/// the connection opens, so after a failure the property holds an empty DataSet rather than
		/// the earlier data.
		/// </summary>
		public void macheDataSetMKFormteile()
		{
			try
			{
				DataSet_MKFormteil = new DataSet();

				this.oleDbConnection_Artikeleingabe_MK.Open();

				// Read from the owning screen; if Artikeleingabe or its Hf is null, the exception
				// is caught and shown like a database error.
				this.oleDbDataAdapter_SelectAlleMKFormteile.SelectCommand.Parameters["mandant"].Value=Artikeleingabe.Hf.Mandant;

				// Fill creates the table named Formteil in the fresh DataSet, so there is no
				// earlier content to merge with.
				this.oleDbDataAdapter_SelectAlleMKFormteile.Fill(DataSet_MKFormteil, "Formteil");

			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: makeDataSetFormteile(): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				this.oleDbConnection_Artikeleingabe_MK.Close();
			}
		}

		/// <summary>
		/// Writes one article and returns its new ID, or 0 when the insert or the ID lookup fails.
		/// The ID comes from a second query on IDAuftrag, zaehler and subzaehler rather than from
		/// the insert itself, so each article of an order needs its own zaehler/subzaehler pair,
		/// e.g. zaehler from getNextPositionZuAuftrag; if two rows share the pair, ExecuteScalar
		/// yields the ID of whichever row the server returns first.
		/// </summary>
		public int insertArtikel(Artikel a)
		{
			int idreturn = 0;

			try
			{
				
				oleDbConnection_Artikeleingabe_MK.Open();

				// Values are assigned by parameter name, and the positional binding follows the
				// order fixed in InitializeComponent, so the order of these assignments does not
				// matter.
				this.oleDbCommand_InsertArtikel.Parameters["IDAuftrag"].Value=a.IDAuftrag;
				this.oleDbCommand_InsertArtikel.Parameters["artikelNr"].Value=a.ArtikelNr;
				this.oleDbCommand_InsertArtikel.Parameters["Flanscha1b1"].Value=a.Flanscha1b1;
				this.oleDbCommand_InsertArtikel.Parameters["Flanscha2b2"].Value=a.Flanscha2b2;
				this.oleDbCommand_InsertArtikel.Parameters["Flanscha3b3"].Value=a.Flanscha3b3;
				this.oleDbCommand_InsertArtikel.Parameters["material"].Value=a.Material;
				
				// zaehler and subzaehler also serve as the lookup key for the new ID below, so
				// they must be set on a before the call.
				this.oleDbCommand_InsertArtikel.Parameters["zaehler"].Value=a.Zaehler;
				this.oleDbCommand_InsertArtikel.Parameters["subzaehler"].Value=a.SubZaehler;
				this.oleDbCommand_InsertArtikel.Parameters["anzahl"].Value=a.Anzahl;
				this.oleDbCommand_InsertArtikel.Parameters["a"].Value=a.A;
				this.oleDbCommand_InsertArtikel.Parameters["b"].Value=a.B;
				this.oleDbCommand_InsertArtikel.Parameters["a1"].Value=a.A1;
				this.oleDbCommand_InsertArtikel.Parameters["b1"].Value=a.B1;
				this.oleDbCommand_InsertArtikel.Parameters["e"].Value=a.E;
				this.oleDbCommand_InsertArtikel.Parameters["f"].Value=a.F;
				this.oleDbCommand_InsertArtikel.Parameters["n"].Value=a.N;
				this.oleDbCommand_InsertArtikel.Parameters["r1"].Value=a.R1;
				this.oleDbCommand_InsertArtikel.Parameters["r2"].Value=a.R2;
				this.oleDbCommand_InsertArtikel.Parameters["l"].Value=a.L;
				this.oleDbCommand_InsertArtikel.Parameters["isolierung"].Value=a.Isolierung;
				this.oleDbCommand_InsertArtikel.Parameters["bemerkung"].Value=a.Bemerkung;
				this.oleDbCommand_InsertArtikel.Parameters["m2ges"].Value=a.M2ges;
				this.oleDbCommand_InsertArtikel.Parameters["m2Isol"].Value=a.M2Isol;
				this.oleDbCommand_InsertArtikel.Parameters["lfmIsol"].Value=a.LfmIsol;
				this.oleDbCommand_InsertArtikel.Parameters["lfmRohr"].Value=a.LfmRohr;
				this.oleDbCommand_InsertArtikel.Parameters["status"].Value=a.Status;
				this.oleDbCommand_InsertArtikel.Parameters["calvevikNr"].Value=a.CalvevikNr;
				this.oleDbCommand_InsertArtikel.Parameters["blechstaerke"].Value=a.Blechstaerke;
				this.oleDbCommand_InsertArtikel.Parameters["profilabhebung1"].Value=a.Profilabhebung1;
				this.oleDbCommand_InsertArtikel.Parameters["profilabhebung2"].Value=a.Profilabhebung2;
				this.oleDbCommand_InsertArtikel.Parameters["fertigungauftrag"].Value=a.FertigungAuftrag;
				this.oleDbCommand_InsertArtikel.Parameters["einkaufauftrag"].Value=a.EinkaufAuftrag;
				this.oleDbCommand_InsertArtikel.Parameters["einkauflager"].Value=a.EinkaufLager;
				this.oleDbCommand_InsertArtikel.Parameters["artikelbezeichnung"].Value=a.Artikelbezeichnung;
				this.oleDbCommand_InsertArtikel.Parameters["anlegdatum"].Value=a.Anlegdatum;
				this.oleDbCommand_InsertArtikel.Parameters["typ"].Value=a.Typ;
				this.oleDbCommand_InsertArtikel.Parameters["einheit"].Value=a.Einheit;
				this.oleDbCommand_InsertArtikel.Parameters["m2gesDIN18379_2010_04"].Value=a.M2gesDIN18379_2010_04;
				this.oleDbCommand_InsertArtikel.Parameters["m2IsolDIN18379_2010_04"].Value=a.M2IsolDIN18379_2010_04;
				this.oleDbCommand_InsertArtikel.Parameters["m2gesOENORM6015_2006_07"].Value=a.M2gesOENORM6015_2006_07;
				this.oleDbCommand_InsertArtikel.Parameters["m2IsolOENORM6015_2006_07"].Value=a.M2IsolOENORM6015_2006_07;
				this.oleDbCommand_InsertArtikel.Parameters["m2gesM7615"].Value=a.M2gesM7615;
				this.oleDbCommand_InsertArtikel.Parameters["m2IsolM7615"].Value=a.M2IsolM7615;
				this.oleDbCommand_InsertArtikel.Parameters["typDIN18379"].Value=a.TypDIN18379;
				this.oleDbCommand_InsertArtikel.Parameters["typOEN6015"].Value=a.TypOEN6015;
				this.oleDbCommand_InsertArtikel.Parameters["typM7615"].Value=a.TypM7615;
				this.oleDbCommand_InsertArtikel.Parameters["ecken1t"].Value=a.Ecken1t;
				this.oleDbCommand_InsertArtikel.Parameters["ecken2t"].Value=a.Ecken2t;



				// An error here skips the ID lookup, and the method returns 0.
				this.oleDbCommand_InsertArtikel.ExecuteNonQuery();

				// Same values as in the insert, so the lookup finds the row just written.
				this.oleDbCommand_getIDFromInsert.Parameters["IDAuftrag"].Value=a.IDAuftrag;
				this.oleDbCommand_getIDFromInsert.Parameters["zaehler"].Value=a.Zaehler;
				this.oleDbCommand_getIDFromInsert.Parameters["subzaehler"].Value=a.SubZaehler;

				// ExecuteScalar returns the first column of the first row; with no matching row it
				// returns null, the cast throws, and the catch leaves idreturn at 0.
				idreturn = (int)this.oleDbCommand_getIDFromInsert.ExecuteScalar();

			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: insertArtikel(Artikel a): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}

			return idreturn;
		}

		/// <summary>
		/// Deletes the Artikel row with a.ID; an ID that matches no row deletes nothing and shows
		/// no message.
		/// </summary>
		public void deleteArtikel(Artikel a)
		{
			try
			{
				
				oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_DeleteArtikel.Parameters["ID"].Value=a.ID;

				this.oleDbCommand_DeleteArtikel.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: deleteArtikel(Artikel a): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}
		}


		/// <summary>
		/// Sets the prodnorm column of the order row whose ID is a.ID to norm.
		/// </summary>
		public void updateProdNormEintrag(Auftrag a, string norm)
		{
			try
			{

				oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_UpdateProdNormEintrag.Parameters["prodnorm"].Value=norm;

				this.oleDbCommand_UpdateProdNormEintrag.Parameters["Original_ID"].Value=a.ID;
				this.oleDbCommand_UpdateProdNormEintrag.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: updateProdNormEintrag(Auftrag a, string norm): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}
		}

		/// <summary>
		/// Sets the bearbeiter column of the order row whose ID is a.ID.
		/// </summary>
		public void updateBearbeiter(Auftrag a, string bearbeiter)
		{
			try
			{

				oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_UpdateBearbeiter.Parameters["bearbeiter"].Value=bearbeiter;

				this.oleDbCommand_UpdateBearbeiter.Parameters["Original_ID"].Value=a.ID;
				this.oleDbCommand_UpdateBearbeiter.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: updateBearbeiter(Auftrag a, string bearbeiter): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}
		}


		/// <summary>
		/// Overwrites every listed column of the row whose ID is a.ID with the values of a,
		/// including zaehler, IDAuftrag and anlegdatum; the ID itself is not changed.
		/// </summary>
		public void updateArtikel(Artikel a)
		{
			try
			{

				oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_UpdateArtikel.Parameters["artikelNr"].Value=a.ArtikelNr;
				this.oleDbCommand_UpdateArtikel.Parameters["Flanscha1b1"].Value=a.Flanscha1b1;
				this.oleDbCommand_UpdateArtikel.Parameters["Flanscha2b2"].Value=a.Flanscha2b2;
				this.oleDbCommand_UpdateArtikel.Parameters["Flanscha3b3"].Value=a.Flanscha3b3;
				this.oleDbCommand_UpdateArtikel.Parameters["material"].Value=a.Material;
				this.oleDbCommand_UpdateArtikel.Parameters["zaehler"].Value=a.Zaehler;
				this.oleDbCommand_UpdateArtikel.Parameters["subzaehler"].Value=a.SubZaehler;
				this.oleDbCommand_UpdateArtikel.Parameters["anzahl"].Value=a.Anzahl;
				this.oleDbCommand_UpdateArtikel.Parameters["a"].Value=a.A;
				this.oleDbCommand_UpdateArtikel.Parameters["b"].Value=a.B;
				this.oleDbCommand_UpdateArtikel.Parameters["a1"].Value=a.A1;
				this.oleDbCommand_UpdateArtikel.Parameters["b1"].Value=a.B1;
				this.oleDbCommand_UpdateArtikel.Parameters["e"].Value=a.E;
				this.oleDbCommand_UpdateArtikel.Parameters["f"].Value=a.F;
				this.oleDbCommand_UpdateArtikel.Parameters["n"].Value=a.N;
				this.oleDbCommand_UpdateArtikel.Parameters["r1"].Value=a.R1;
				this.oleDbCommand_UpdateArtikel.Parameters["r2"].Value=a.R2;
				this.oleDbCommand_UpdateArtikel.Parameters["l"].Value=a.L;
				this.oleDbCommand_UpdateArtikel.Parameters["isolierung"].Value=a.Isolierung;
				this.oleDbCommand_UpdateArtikel.Parameters["bemerkung"].Value=a.Bemerkung;
				this.oleDbCommand_UpdateArtikel.Parameters["m2ges"].Value=a.M2ges;
				this.oleDbCommand_UpdateArtikel.Parameters["m2Isol"].Value=a.M2Isol;
				this.oleDbCommand_UpdateArtikel.Parameters["lfmIsol"].Value=a.LfmIsol;
				this.oleDbCommand_UpdateArtikel.Parameters["lfmRohr"].Value=a.LfmRohr;
				this.oleDbCommand_UpdateArtikel.Parameters["status"].Value=a.Status;
				this.oleDbCommand_UpdateArtikel.Parameters["calvevikNr"].Value=a.CalvevikNr;
				this.oleDbCommand_UpdateArtikel.Parameters["blechstaerke"].Value=a.Blechstaerke;
				this.oleDbCommand_UpdateArtikel.Parameters["profilabhebung1"].Value=a.Profilabhebung1;
				this.oleDbCommand_UpdateArtikel.Parameters["profilabhebung2"].Value=a.Profilabhebung2;
				this.oleDbCommand_UpdateArtikel.Parameters["fertigungauftrag"].Value=a.FertigungAuftrag;
				this.oleDbCommand_UpdateArtikel.Parameters["einkaufauftrag"].Value=a.EinkaufAuftrag;
				this.oleDbCommand_UpdateArtikel.Parameters["einkauflager"].Value=a.EinkaufLager;
				this.oleDbCommand_UpdateArtikel.Parameters["artikelbezeichnung"].Value=a.Artikelbezeichnung;
				this.oleDbCommand_UpdateArtikel.Parameters["einheit"].Value=a.Einheit;
				this.oleDbCommand_UpdateArtikel.Parameters["typ"].Value=a.Typ;
				this.oleDbCommand_UpdateArtikel.Parameters["IDAuftrag"].Value=a.IDAuftrag;
				this.oleDbCommand_UpdateArtikel.Parameters["anlegdatum"].Value=a.Anlegdatum;
				this.oleDbCommand_UpdateArtikel.Parameters["m2gesDIN18379_2010_04"].Value=a.M2gesDIN18379_2010_04;
				this.oleDbCommand_UpdateArtikel.Parameters["m2IsolDIN18379_2010_04"].Value=a.M2IsolDIN18379_2010_04;
				this.oleDbCommand_UpdateArtikel.Parameters["m2gesOENORM6015_2006_07"].Value=a.M2gesOENORM6015_2006_07;
				this.oleDbCommand_UpdateArtikel.Parameters["m2IsolOENORM6015_2006_07"].Value=a.M2IsolOENORM6015_2006_07;
				this.oleDbCommand_UpdateArtikel.Parameters["m2gesM7615"].Value=a.M2gesM7615;
				this.oleDbCommand_UpdateArtikel.Parameters["m2IsolM7615"].Value=a.M2IsolM7615;
				this.oleDbCommand_UpdateArtikel.Parameters["typDIN18379"].Value=a.TypDIN18379;
				this.oleDbCommand_UpdateArtikel.Parameters["typOEN6015"].Value=a.TypOEN6015;
				this.oleDbCommand_UpdateArtikel.Parameters["typM7615"].Value=a.TypM7615;
				this.oleDbCommand_UpdateArtikel.Parameters["ecken1t"].Value=a.Ecken1t;
				this.oleDbCommand_UpdateArtikel.Parameters["ecken2t"].Value=a.Ecken2t;

				// Key for the WHERE clause; all other parameters carry the new column values.
				this.oleDbCommand_UpdateArtikel.Parameters["Original_ID"].Value=a.ID;

				this.oleDbCommand_UpdateArtikel.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: updateArtikel(Artikel a): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			// Placed after the catch, so the connection is also closed when the update failed.
			oleDbConnection_Artikeleingabe_MK.Close();
		}

		/// <summary>
		/// Reads all articles of one order into Artikel objects. Each value goes through ToString
		/// and TrimEnd, which with an empty char array removes trailing white space, so padded char
		/// columns come back without padding. Numbers are parsed back from that text: a NULL in an
		/// int or decimal column becomes an empty string, the parse throws, and the returned list
		/// holds only the rows read before it.
		/// </summary>
		public ArrayList selectArtikelZuAuftrag(Auftrag a)
		{
			System.Collections.ArrayList artikelliste = new System.Collections.ArrayList();

			try
			{
				oleDbConnection_Artikeleingabe_MK.Open();


				this.oleDbCommand_SelectArtikelZuAuftrag.Parameters["IDAuftrag"].Value=a.ID;
				OleDbDataReader dr = this.oleDbCommand_SelectArtikelZuAuftrag.ExecuteReader();

				while (dr.Read())
				{
					
					Artikel artikel = new Artikel();

					// Parsed from its text form, e.g. 42 becomes "42" and then 42 again.
					artikel.ID=int.Parse(dr["ID"].ToString().TrimEnd(new char[]{}));
					artikel.ArtikelNr=dr["artikelNr"].ToString().TrimEnd(new char[]{});
					artikel.Flanscha1b1=dr["Flanscha1b1"].ToString().TrimEnd(new char[]{});
					artikel.Flanscha2b2=dr["Flanscha2b2"].ToString().TrimEnd(new char[]{});
					artikel.Flanscha3b3=dr["Flanscha3b3"].ToString().TrimEnd(new char[]{});
					artikel.Material=dr["material"].ToString().TrimEnd(new char[]{});
					artikel.Zaehler=int.Parse(dr["zaehler"].ToString().TrimEnd(new char[]{}));
					artikel.SubZaehler=int.Parse(dr["subzaehler"].ToString().TrimEnd(new char[]{}));
					artikel.Anzahl=int.Parse(dr["anzahl"].ToString().TrimEnd(new char[]{}));
					artikel.A=int.Parse(dr["a"].ToString().TrimEnd(new char[]{}));
					artikel.B=int.Parse(dr["b"].ToString().TrimEnd(new char[]{}));
					artikel.A1=int.Parse(dr["a1"].ToString().TrimEnd(new char[]{}));
					artikel.B1=int.Parse(dr["b1"].ToString().TrimEnd(new char[]{}));
					artikel.E=int.Parse(dr["e"].ToString().TrimEnd(new char[]{}));
					artikel.F=int.Parse(dr["f"].ToString().TrimEnd(new char[]{}));
					artikel.N=int.Parse(dr["n"].ToString().TrimEnd(new char[]{}));
					artikel.R1=int.Parse(dr["r1"].ToString().TrimEnd(new char[]{}));
					artikel.R2=int.Parse(dr["r2"].ToString().TrimEnd(new char[]{}));
					artikel.L=int.Parse(dr["l"].ToString().TrimEnd(new char[]{}));
					// ToString and decimal.Parse both use the current culture, so the text parses
					// back, e.g. 12,50 on a German system.
					artikel.Isolierung=decimal.Parse(dr["isolierung"].ToString().TrimEnd(new char[]{}));
					artikel.Bemerkung=dr["bemerkung"].ToString().TrimEnd(new char[]{});
					artikel.M2ges=decimal.Parse(dr["m2ges"].ToString().TrimEnd(new char[]{}));
					artikel.M2Isol=decimal.Parse(dr["m2Isol"].ToString().TrimEnd(new char[]{}));
					artikel.LfmIsol=decimal.Parse(dr["lfmIsol"].ToString().TrimEnd(new char[]{}));
					artikel.LfmRohr=decimal.Parse(dr["lfmRohr"].ToString().TrimEnd(new char[]{}));
					artikel.Status=dr["status"].ToString().TrimEnd(new char[]{});
					artikel.Blechstaerke=dr["blechstaerke"].ToString().TrimEnd(new char[]{});
					artikel.Profilabhebung1=dr["profilabhebung1"].ToString().TrimEnd(new char[]{});
					artikel.Profilabhebung2=dr["profilabhebung2"].ToString().TrimEnd(new char[]{});
					// NULL in the three flag columns reads as false; any other value is unboxed
					// straight to bool, which needs a bit column.
					if (dr["fertigungauftrag"] is System.DBNull)
						artikel.FertigungAuftrag=false;
					else
						artikel.FertigungAuftrag=(bool)dr["fertigungauftrag"]; 
					if (dr["einkaufauftrag"] is System.DBNull)
						artikel.EinkaufAuftrag=false;
					else
						artikel.EinkaufAuftrag=(bool)dr["einkaufauftrag"]; 
					if (dr["einkauflager"] is System.DBNull)
						artikel.EinkaufLager=false;
					else
						artikel.EinkaufLager=(bool)dr["einkauflager"]; 
					artikel.Artikelbezeichnung=dr["artikelbezeichnung"].ToString().TrimEnd(new char[]{});
					artikel.CalvevikNr=dr["calvevikNr"].ToString().TrimEnd(new char[]{});
					artikel.Einheit=dr["einheit"].ToString().TrimEnd(new char[]{});
					artikel.IDAuftrag=int.Parse(dr["IDAuftrag"].ToString().TrimEnd(new char[]{}));
					artikel.Typ=dr["typ"].ToString().TrimEnd(new char[]{});
					// The date goes through its culture-formatted text and back; a NULL anlegdatum
					// gives an empty string and DateTime.Parse throws.
					artikel.Anlegdatum=DateTime.Parse(dr["anlegdatum"].ToString().TrimEnd(new char[]{}));


					artikelliste.Add(artikel);


				}
				// Reached only after the last row; after an exception the finally block still
				// closes the connection.
				dr.Close();
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: selectArtikelZuAuftrag(Auftrag a): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}

			return artikelliste;

		}

		/// <summary>
		/// Same mapping as selectArtikelZuAuftrag; only the statement differs, and the row order
		/// comes from its text in the resources.
		/// </summary>
		public ArrayList selectArtikelZuAuftragSortiert(Auftrag a)
		{
			System.Collections.ArrayList artikelliste = new System.Collections.ArrayList();

			try
			{
				oleDbConnection_Artikeleingabe_MK.Open();


				this.oleDbCommand_SelectArtikelZuAuftragSortiert.Parameters["IDAuftrag"].Value=a.ID;
				OleDbDataReader dr = this.oleDbCommand_SelectArtikelZuAuftragSortiert.ExecuteReader();

				while (dr.Read())
				{
					
					Artikel artikel = new Artikel();

					artikel.ID=int.Parse(dr["ID"].ToString().TrimEnd(new char[]{}));
					artikel.ArtikelNr=dr["artikelNr"].ToString().TrimEnd(new char[]{});
					artikel.Flanscha1b1=dr["Flanscha1b1"].ToString().TrimEnd(new char[]{});
					artikel.Flanscha2b2=dr["Flanscha2b2"].ToString().TrimEnd(new char[]{});
					artikel.Flanscha3b3=dr["Flanscha3b3"].ToString().TrimEnd(new char[]{});
					artikel.Material=dr["material"].ToString().TrimEnd(new char[]{});
					artikel.Zaehler=int.Parse(dr["zaehler"].ToString().TrimEnd(new char[]{}));
					artikel.SubZaehler=int.Parse(dr["subzaehler"].ToString().TrimEnd(new char[]{}));
					artikel.Anzahl=int.Parse(dr["anzahl"].ToString().TrimEnd(new char[]{}));
					artikel.A=int.Parse(dr["a"].ToString().TrimEnd(new char[]{}));
					artikel.B=int.Parse(dr["b"].ToString().TrimEnd(new char[]{}));
					artikel.A1=int.Parse(dr["a1"].ToString().TrimEnd(new char[]{}));
					artikel.B1=int.Parse(dr["b1"].ToString().TrimEnd(new char[]{}));
					artikel.E=int.Parse(dr["e"].ToString().TrimEnd(new char[]{}));
					artikel.F=int.Parse(dr["f"].ToString().TrimEnd(new char[]{}));
					artikel.N=int.Parse(dr["n"].ToString().TrimEnd(new char[]{}));
					artikel.R1=int.Parse(dr["r1"].ToString().TrimEnd(new char[]{}));
					artikel.R2=int.Parse(dr["r2"].ToString().TrimEnd(new char[]{}));
					artikel.L=int.Parse(dr["l"].ToString().TrimEnd(new char[]{}));
					artikel.Isolierung=decimal.Parse(dr["isolierung"].ToString().TrimEnd(new char[]{}));
					artikel.Bemerkung=dr["bemerkung"].ToString().TrimEnd(new char[]{});
					artikel.M2ges=decimal.Parse(dr["m2ges"].ToString().TrimEnd(new char[]{}));
					artikel.M2Isol=decimal.Parse(dr["m2Isol"].ToString().TrimEnd(new char[]{}));
					artikel.LfmIsol=decimal.Parse(dr["lfmIsol"].ToString().TrimEnd(new char[]{}));
					artikel.LfmRohr=decimal.Parse(dr["lfmRohr"].ToString().TrimEnd(new char[]{}));
					artikel.Status=dr["status"].ToString().TrimEnd(new char[]{});
					artikel.Blechstaerke=dr["blechstaerke"].ToString().TrimEnd(new char[]{});
					artikel.Profilabhebung1=dr["profilabhebung1"].ToString().TrimEnd(new char[]{});
					artikel.Profilabhebung2=dr["profilabhebung2"].ToString().TrimEnd(new char[]{});
					if (dr["fertigungauftrag"] is System.DBNull)
						artikel.FertigungAuftrag=false;
					else
						artikel.FertigungAuftrag=(bool)dr["fertigungauftrag"]; 
					if (dr["einkaufauftrag"] is System.DBNull)
						artikel.EinkaufAuftrag=false;
					else
						artikel.EinkaufAuftrag=(bool)dr["einkaufauftrag"]; 
					if (dr["einkauflager"] is System.DBNull)
						artikel.EinkaufLager=false;
					else
						artikel.EinkaufLager=(bool)dr["einkauflager"]; 
					artikel.Artikelbezeichnung=dr["artikelbezeichnung"].ToString().TrimEnd(new char[]{});
					artikel.CalvevikNr=dr["calvevikNr"].ToString().TrimEnd(new char[]{});
					artikel.Einheit=dr["einheit"].ToString().TrimEnd(new char[]{});
					artikel.IDAuftrag=int.Parse(dr["IDAuftrag"].ToString().TrimEnd(new char[]{}));
					artikel.Typ=dr["typ"].ToString().TrimEnd(new char[]{});
					artikel.Anlegdatum=DateTime.Parse(dr["anlegdatum"].ToString().TrimEnd(new char[]{}));


					artikelliste.Add(artikel);


				}
				dr.Close();
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: selectArtikelZuAuftragSortiert(Auftrag a): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}

			return artikelliste;

		}

		/// <summary>
		/// Third copy of the same mapping with its own statement; a change to the Artikel columns
		/// has to be made in all three readers.
		/// </summary>
		public ArrayList selectArtikelZuAuftragSortiertNachArtikelNr(Auftrag a)
		{
			System.Collections.ArrayList artikelliste = new System.Collections.ArrayList();

			try
			{
				oleDbConnection_Artikeleingabe_MK.Open();


				this.oleDbCommand_SelectArtikelZuAuftragSortiertNachArtikelNr.Parameters["IDAuftrag"].Value=a.ID;
				OleDbDataReader dr = this.oleDbCommand_SelectArtikelZuAuftragSortiertNachArtikelNr.ExecuteReader();

				while (dr.Read())
				{
					
					Artikel artikel = new Artikel();

					artikel.ID=int.Parse(dr["ID"].ToString().TrimEnd(new char[]{}));
					artikel.ArtikelNr=dr["artikelNr"].ToString().TrimEnd(new char[]{});
					artikel.Flanscha1b1=dr["Flanscha1b1"].ToString().TrimEnd(new char[]{});
					artikel.Flanscha2b2=dr["Flanscha2b2"].ToString().TrimEnd(new char[]{});
					artikel.Flanscha3b3=dr["Flanscha3b3"].ToString().TrimEnd(new char[]{});
					artikel.Material=dr["material"].ToString().TrimEnd(new char[]{});
					artikel.Zaehler=int.Parse(dr["zaehler"].ToString().TrimEnd(new char[]{}));
					artikel.SubZaehler=int.Parse(dr["subzaehler"].ToString().TrimEnd(new char[]{}));
					artikel.Anzahl=int.Parse(dr["anzahl"].ToString().TrimEnd(new char[]{}));
					artikel.A=int.Parse(dr["a"].ToString().TrimEnd(new char[]{}));
					artikel.B=int.Parse(dr["b"].ToString().TrimEnd(new char[]{}));
					artikel.A1=int.Parse(dr["a1"].ToString().TrimEnd(new char[]{}));
					artikel.B1=int.Parse(dr["b1"].ToString().TrimEnd(new char[]{}));
					artikel.E=int.Parse(dr["e"].ToString().TrimEnd(new char[]{}));
					artikel.F=int.Parse(dr["f"].ToString().TrimEnd(new char[]{}));
					artikel.N=int.Parse(dr["n"].ToString().TrimEnd(new char[]{}));
					artikel.R1=int.Parse(dr["r1"].ToString().TrimEnd(new char[]{}));
					artikel.R2=int.Parse(dr["r2"].ToString().TrimEnd(new char[]{}));
					artikel.L=int.Parse(dr["l"].ToString().TrimEnd(new char[]{}));
					artikel.Isolierung=decimal.Parse(dr["isolierung"].ToString().TrimEnd(new char[]{}));
					artikel.Bemerkung=dr["bemerkung"].ToString().TrimEnd(new char[]{});
					artikel.M2ges=decimal.Parse(dr["m2ges"].ToString().TrimEnd(new char[]{}));
					artikel.M2Isol=decimal.Parse(dr["m2Isol"].ToString().TrimEnd(new char[]{}));
					artikel.LfmIsol=decimal.Parse(dr["lfmIsol"].ToString().TrimEnd(new char[]{}));
					artikel.LfmRohr=decimal.Parse(dr["lfmRohr"].ToString().TrimEnd(new char[]{}));
					artikel.Status=dr["status"].ToString().TrimEnd(new char[]{});
					artikel.Blechstaerke=dr["blechstaerke"].ToString().TrimEnd(new char[]{});
					artikel.Profilabhebung1=dr["profilabhebung1"].ToString().TrimEnd(new char[]{});
					artikel.Profilabhebung2=dr["profilabhebung2"].ToString().TrimEnd(new char[]{});
					if (dr["fertigungauftrag"] is System.DBNull)
						artikel.FertigungAuftrag=false;
					else
						artikel.FertigungAuftrag=(bool)dr["fertigungauftrag"]; 
					if (dr["einkaufauftrag"] is System.DBNull)
						artikel.EinkaufAuftrag=false;
					else
						artikel.EinkaufAuftrag=(bool)dr["einkaufauftrag"]; 
					if (dr["einkauflager"] is System.DBNull)
						artikel.EinkaufLager=false;
					else
						artikel.EinkaufLager=(bool)dr["einkauflager"]; 
					artikel.Artikelbezeichnung=dr["artikelbezeichnung"].ToString().TrimEnd(new char[]{});
					artikel.CalvevikNr=dr["calvevikNr"].ToString().TrimEnd(new char[]{});
					artikel.Einheit=dr["einheit"].ToString().TrimEnd(new char[]{});
					artikel.IDAuftrag=int.Parse(dr["IDAuftrag"].ToString().TrimEnd(new char[]{}));
					artikel.Typ=dr["typ"].ToString().TrimEnd(new char[]{});
					artikel.Anlegdatum=DateTime.Parse(dr["anlegdatum"].ToString().TrimEnd(new char[]{}));


					artikelliste.Add(artikel);


				}
				dr.Close();
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: selectArtikelZuAuftragSortiert(Auftrag a): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}

			return artikelliste;

		}

		/// <summary>
		/// Returns the next free zaehler of an order, or 0 on error; as long as zaehler values are
		/// not negative, the query itself gives at least 1, so 0 marks a failure.
		/// </summary>
		public int getNextPositionZuAuftrag(Auftrag a)
		{
			int position=0;

			try
			{
				oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_getNextPositionZuAuftrag.Parameters["IDAuftrag"].Value=a.ID;
				// The unboxing cast needs the server to return an int; any other numeric type
				// makes it throw, and the method returns 0.
				position= (int)this.oleDbCommand_getNextPositionZuAuftrag.ExecuteScalar();

			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: getNextPositionZuAuftrag(Auftrag a): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}

			return position;
		}

		/// <summary>
		/// Returns the Firma for an ID, or null when no row matches or the query fails, so callers
		/// must check for null; the text fields are trimmed on both sides.
		/// </summary>
		public Firma selectFirmaZuID(int IDFirma)
		{
			Firma firma = null;
			OleDbDataReader dr = null;	//	kann vor dem try-block nicht instanziiert werden, deshalb keine Warnung des Compilers, dass an dr nicht zuweisbar ist.

			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_SelectFirmaZuID.Parameters["ID"].Value=IDFirma;

				dr=this.oleDbCommand_SelectFirmaZuID.ExecuteReader();

				if(dr.Read())
				{
					// The ID is taken from the argument, not read back from the row.
					firma = new Firma(	IDFirma, 
									dr["firmennummer"].ToString().Trim(),
									dr["name"].ToString().Trim(),
									dr["hauptadresse"].ToString().Trim(),
									dr["bemerkung"].ToString().Trim(),
									dr["mandant"].ToString().Trim());
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: selectFirmaZuID (int IDFirma): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				// dr stays null when Open or ExecuteReader failed, hence the check before Close.
				if(dr != null)
					dr.Close();
				this.oleDbConnection_Artikeleingabe_MK.Close();
			}

			return firma;

		}

		/// <summary>
		/// Returns the Projekt for an ID, or null. IDFirma and anlegdatum are parsed from text, so
		/// a NULL in either makes the parse throw and the method return null; all other columns,
		/// including start and bis, are passed on as trimmed strings.
		/// </summary>
		public Projekt selectProjektZuID(int IDProjekt)
		{
			Projekt projekt = null;
			OleDbDataReader dr = null;	//	kann vor dem try-block nicht instanziiert werden, deshalb keine Warnung des Compilers, dass an dr nicht zuweisbar ist.

			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_SelectProjektZuID.Parameters["ID"].Value=IDProjekt;

				dr=this.oleDbCommand_SelectProjektZuID.ExecuteReader();

				if(dr.Read())
				{
					projekt = new Projekt(	IDProjekt, 
								dr["projektnummer"].ToString().Trim(), 
								int.Parse(dr["IDFirma"].ToString().Trim()),
								dr["bezeichnung"].ToString().Trim(), 
								dr["anschrift"].ToString().Trim(),
								dr["fertigdatum"].ToString().Trim(), 
								dr["profitcenter"].ToString().Trim(),
								dr["status"].ToString().Trim(),
								DateTime.Parse(dr["anlegdatum"].ToString().Trim()),
								dr["mandant"].ToString().Trim(),
								dr["kurzbezeichnung"].ToString().Trim(),
								dr["start"].ToString().Trim(),
								dr["bis"].ToString().Trim(),
								dr["MRLohn"].ToString().Trim(),
								dr["RL1"].ToString().Trim(),
								dr["RL2"].ToString().Trim(),
								dr["MRSonst"].ToString().Trim(),
								dr["RS1"].ToString().Trim(),
								dr["RS2"].ToString().Trim());
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: selectProjektZuID (int IDProjekt): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				if(dr != null)
					dr.Close();
				this.oleDbConnection_Artikeleingabe_MK.Close();
			}

			return projekt;
		}


		/// <summary>
		/// Maps each trimmed formteilNr to its untrimmed dimensionen text, for the given mandant
		/// and for rows with no mandant, kept sorted by key.
		/// </summary>
		public System.Collections.SortedList selectFormteileDimensionen(string mandant)
		{
			System.Collections.SortedList dimensionen = new System.Collections.SortedList();

			try
			{
				
				oleDbConnection_Artikeleingabe_MK.Open();


				this.oleDbCommand_selectFormteileDimensionen.Parameters["mandant"].Value=mandant;
				OleDbDataReader dr = this.oleDbCommand_selectFormteileDimensionen.ExecuteReader();

				while (dr.Read())
				{
					// SortedList.Add throws on a duplicate key, so if one formteilNr exists both
					// for the mandant and as a shared row, reading stops there and the list holds
					// only the entries added before it.
					dimensionen.Add(dr["formteilNr"].ToString().Trim(), dr["dimensionen"].ToString());
				}
				dr.Close();
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: selectFormteileDimensionen(): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}

			return dimensionen;

		}

		/// <summary>
		/// Searches CalveVik article names: each blank-separated word of suchtext must occur
		/// somewhere in NAME, and the matching names come back sorted by NAME and trimmed. The
		/// words travel as parameters, and the SQL text is assembled only from fixed pieces.
		/// </summary>
		public System.Collections.ArrayList selectCalveVikArtikelZuSuche(string suchtext, string mandant)
		{
			System.Collections.ArrayList filteredList = new System.Collections.ArrayList();

			try
			{

				oleDbConnection_Artikeleingabe_CalveVik.Open();

				// Jedes Wort des Suchtexts muss im Namen stehen; die Wörter gehen als Parameter mit
				string bedingung = "";
				// The command is reused across calls, so earlier parameters must go; otherwise old
				// words would stay first in the collection and shift every positional binding.
				oleDbCommand_SelectCalveVikArtikel.Parameters.Clear();
				// Example: "klappe 400" gives (NAME LIKE ?) AND (NAME LIKE ?) with the values
				// %klappe% and %400%. A blank text adds no condition, the server rejects the empty
				// parentheses, and the empty list is returned after the message.
				foreach (string wort in suchtext.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
				{
					bedingung += (bedingung == "" ? "" : " AND ") + "(NAME LIKE ?)";
					oleDbCommand_SelectCalveVikArtikel.Parameters.Add("NAME", OleDbType.VarWChar).Value = "%" + wort + "%";
				}
				// Besides the words, the statement keeps only active sales articles whose
				// LA_TEILEGRUPPE is not 'L' and whose ARTIKEL is exactly six characters between
				// '000000' and '999999' by string comparison; MANDANT = ? is the last placeholder.
				oleDbCommand_SelectCalveVikArtikel.CommandText="SELECT NAME FROM dbo.ARTIKEL_V WHERE (" + bedingung + ") AND AKTIV = 1 AND (VERKAUF = '1') AND (LA_TEILEGRUPPE <> 'L')  AND MANDANT = ? AND (ARTIKEL BETWEEN '000000' AND '999999') AND (ARTIKEL LIKE '______') ORDER BY NAME";
				// Added after the word parameters to match that last placeholder; a null mandant
				// is sent as an empty string.
				oleDbCommand_SelectCalveVikArtikel.Parameters.Add("MANDANT", OleDbType.VarWChar).Value=(mandant == null ? "" : mandant);

				OleDbDataReader dr = this.oleDbCommand_SelectCalveVikArtikel.ExecuteReader();
				while(dr.Read())
					filteredList.Add(dr["NAME"].ToString().Trim());
				dr.Close();

			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: selectCalveVikArtikelZuSuche(string suchtext, string mandant): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_CalveVik.Close();
			}

			return filteredList;
		}

		/// <summary>
		/// Returns the catalogue details for a name as a flat list of eight trimmed strings per
		/// matching row, in the order ARTIKEL, NAME, FERTIGUNG, DISPO_AUFTRAG, EINKAUF,
		/// NOAUFSTUELI, DISPO_LAGER, VBME. Callers read by index: two matches give 16 entries with
		/// the second row starting at index 8, and no match gives an empty list.
		/// </summary>
		public System.Collections.ArrayList selectInfoZuCalveVikName(string name, string mandant)
		{
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			OleDbDataReader dr =null;		//	kann vor dem try-block nicht instanziiert werden, deshalb keine Warnung des Compilers, dass an dr nicht zuweisbar ist.

			try
			{

				oleDbConnection_Artikeleingabe_CalveVik.Open();
				
				oleDbCommand_SelectInfoZuCalveVikName.Parameters["NAME"].Value=name;
				oleDbCommand_SelectInfoZuCalveVikName.Parameters["MANDANT"].Value=mandant;

				dr = this.oleDbCommand_SelectInfoZuCalveVikName.ExecuteReader();
				while(dr.Read())
				{
					list.Add(dr["ARTIKEL"].ToString().Trim());
					list.Add(dr["NAME"].ToString().Trim());
					list.Add(dr["FERTIGUNG"].ToString().Trim());
					list.Add(dr["DISPO_AUFTRAG"].ToString().Trim());
					list.Add(dr["EINKAUF"].ToString().Trim());
					list.Add(dr["NOAUFSTUELI"].ToString().Trim());
					list.Add(dr["DISPO_LAGER"].ToString().Trim());
					list.Add(dr["VBME"].ToString().Trim());
				}
				dr.Close();

			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: selectInfoZuCalveVikName(string name, string mandant): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_CalveVik.Close();
			}

			return list;
		}

		/// <summary>
		/// Same flat eight-field layout as selectInfoZuCalveVikName, looked up by article number
		/// instead of name.
		/// </summary>
		public System.Collections.ArrayList selectInfoZuCalveVikNummer(string artikel, string mandant)
		{

			System.Collections.ArrayList list = new System.Collections.ArrayList();
			OleDbDataReader dr =null;		//	kann vor dem try-block nicht instanziiert werden, deshalb keine Warnung des Compilers, dass an dr nicht zuweisbar ist.


			try
			{
				oleDbConnection_Artikeleingabe_CalveVik.Open();
				
				oleDbCommand_SelectInfoZuCalveVikNummer.Parameters["ARTIKEL"].Value=artikel;
				oleDbCommand_SelectInfoZuCalveVikNummer.Parameters["MANDANT"].Value=mandant;

				dr = this.oleDbCommand_SelectInfoZuCalveVikNummer.ExecuteReader();
				while(dr.Read())
				{
					list.Add(dr["ARTIKEL"].ToString().Trim());
					list.Add(dr["NAME"].ToString().Trim());
					list.Add(dr["FERTIGUNG"].ToString().Trim());
					list.Add(dr["DISPO_AUFTRAG"].ToString().Trim());
					list.Add(dr["EINKAUF"].ToString().Trim());
					list.Add(dr["NOAUFSTUELI"].ToString().Trim());
					list.Add(dr["DISPO_LAGER"].ToString().Trim());
					list.Add(dr["VBME"].ToString().Trim());
				}
				dr.Close();

			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: selectInfoZuCalveVikNummer(string artikel, string mandant): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_CalveVik.Close();
			}

			return list;
		}

		/// <summary>
		/// True when at least one KonzeptBasis row has the given IDFirma, IDProjekt, dim1,
		/// artikelnr and bezeichnung; false when none does or the query fails, so to the caller a
		/// failure looks like a missing entry.
		/// </summary>
		public bool existiertBasisEintrag(	int IDProjekt, int IDFirma,
										string artikelnr, string bezeichnung,string dim1, 
										string einheit)
		{
			bool existiert=false;
			int anzahleintraege=0;

			try
			{
				this.oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_existiertBasisEintrag.Parameters["IDProjekt"].Value = IDProjekt;
				this.oleDbCommand_existiertBasisEintrag.Parameters["IDFirma"].Value = IDFirma;
				this.oleDbCommand_existiertBasisEintrag.Parameters["artikelnr"].Value = artikelnr;
				this.oleDbCommand_existiertBasisEintrag.Parameters["bezeichnung"].Value = bezeichnung;
				this.oleDbCommand_existiertBasisEintrag.Parameters["dim1"].Value = dim1;
					
				// COUNT yields an int, so the cast matches; e.g. two rows with the same key give 2
				// and still true.
				anzahleintraege=(int)oleDbCommand_existiertBasisEintrag.ExecuteScalar();

				if(anzahleintraege>0)
				{
					existiert=true;
				}
				
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: existiertBasisEintrag(int IDProjekt, int IDFirma, string LVZNummer, string artikelnr, string artikelnr, string text, string dim1, string dim2, string einheit): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}

			return existiert;
		}

		/// <summary>
		/// Deletes every KonzeptBasis row that matches the five-part key; no match is not treated
		/// as an error.
		/// </summary>
		public void deleteBasisEintrag(	int IDProjekt, int IDFirma,
										string artikelnr, string bezeichnung,string dim1, 
										string einheit)
		{
			int anzahlgelöschte=0;

			try
			{
				oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_deleteBasisEintrag.Parameters["IDProjekt"].Value = IDProjekt;
				this.oleDbCommand_deleteBasisEintrag.Parameters["IDFirma"].Value = IDFirma;
				this.oleDbCommand_deleteBasisEintrag.Parameters["artikelnr"].Value = artikelnr;
				this.oleDbCommand_deleteBasisEintrag.Parameters["bezeichnung"].Value = bezeichnung;
				this.oleDbCommand_deleteBasisEintrag.Parameters["dim1"].Value = dim1;
				
				anzahlgelöschte=oleDbCommand_deleteBasisEintrag.ExecuteNonQuery();

				if(anzahlgelöschte>0)
				{
				}

			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: deleteBasisEintrag(int IDProjekt, int IDFirma, string artikelnr, string bezeichnung, string dim1, string einheit): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}

		}

		/// <summary>
		/// Returns the first KonzeptBasis row for the key as an LVInfoRow. When nothing matches or
		/// the query fails, the caller gets a freshly constructed LVInfoRow, never null, so an
		/// empty result shows only in its field values. Prices come back as trimmed text, not as
		/// decimals.
		/// </summary>
		public LVInfoRow selectKonzeptRow(	int IDProjekt, int IDFirma,
			string artikelnr, string bezeichnung,string dim1, 
			string einheit)
		{
			LVInfoRow lvinforow=new LVInfoRow();
			OleDbDataReader dr=null;

			try
			{
				oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_SelectKonzeptRow.Parameters["IDProjekt"].Value = IDProjekt;
				this.oleDbCommand_SelectKonzeptRow.Parameters["IDFirma"].Value = IDFirma;
				this.oleDbCommand_SelectKonzeptRow.Parameters["artikelnr"].Value = artikelnr;
				this.oleDbCommand_SelectKonzeptRow.Parameters["bezeichnung"].Value = bezeichnung;
				this.oleDbCommand_SelectKonzeptRow.Parameters["dim1"].Value = dim1;
				
				dr=oleDbCommand_SelectKonzeptRow.ExecuteReader();

				// Only the first row is read, even when the key matches several.
				if(dr.Read())
				{
					lvinforow.LVNummer = dr["LVZNummer"].ToString().Trim();
					lvinforow.Lohnpreis = dr["lohnPreis1"].ToString().Trim();
					lvinforow.Sonstigespreis = dr["sonstigesPreis1"].ToString().Trim();
					lvinforow.LohnbasisText = dr["basisLohn"].ToString().Trim();
					lvinforow.SonstigesbasisText = dr["basisSonstiges"].ToString().Trim();
					lvinforow.MRLohn = dr["MRLohn"].ToString().Trim();
					lvinforow.RL1 = dr["RL1"].ToString().Trim();
					lvinforow.RL2 = dr["RL2"].ToString().Trim();
					lvinforow.MRSonst = dr["MRSonst"].ToString().Trim();
					lvinforow.RS1 = dr["RS1"].ToString().Trim();
					lvinforow.RS2 = dr["RS2"].ToString().Trim();
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: selectKonzeptRow(int IDProjekt, int IDFirma, string LVZNummer, string artikelnr, string artikelnr, string text, string dim1, string dim2, string einheit): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				if(dr != null)
					dr.Close();
				oleDbConnection_Artikeleingabe_MK.Close();
			}

			return lvinforow;
		}

		/// <summary>
		/// Builds a KonzeptBasis row straight from the LV_Info dialog and its Artikeleingabe: the
		/// key comes from the order's IDFirma and IDProjekt, the article number and bezeichnung
		/// boxes and getDimTextToArtikel. existiertBasisEintrag, selectKonzeptRow and
		/// updateBasisEintrag must be fed from the same sources to find this row again.
		/// </summary>
		public void insertBasisEintrag(LV_Info lvinfo)
		{
			try
			{
				oleDbConnection_Artikeleingabe_MK.Open();

				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["IDAuftrag"].Value=lvinfo.Ae.Auftrag.ID;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["IDFirma"].Value=lvinfo.Ae.Auftrag.IDFirma;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["IDProjekt"].Value=lvinfo.Ae.Auftrag.IDProjekt;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["LVZNummer"].Value=lvinfo.txt_LVNummer.Text.Trim();
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["artikelnr"].Value=lvinfo.Ae.txt_ArtikelNr.Text.Trim();
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["bezeichnung"].Value=lvinfo.Ae.combo_Bezeichnung.Text.Trim();
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["dim1"].Value=lvinfo.getDimTextToArtikel();
				// INSDATE is a text column; it gets a marker followed by the local time formatted
				// with the current culture.
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["INSDATE"].Value="LV-INFO-INSERT "+DateTime.Now.ToString();
				
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["einheit"].Value=lvinfo.Ae.Einheit;

				// An empty Lohn box stores NULL; any other text is parsed with the current
				// culture, e.g. "12,5" gives 12.5 on a German system, and text that is not a
				// number throws, so nothing is inserted.
				if(lvinfo.txt_Lohn.Text=="")
					this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["lohnPreis1"].Value=System.DBNull.Value;
				else
					this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["lohnPreis1"].Value=decimal.Parse(lvinfo.txt_Lohn.Text);

				if(lvinfo.txt_Sonstiges.Text=="")
					this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["sonstigesPreis1"].Value=System.DBNull.Value;
				else
					this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["sonstigesPreis1"].Value=decimal.Parse(lvinfo.txt_Sonstiges.Text);

				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["MRLohn"].Value=lvinfo.txt_mrlohn.Text;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["MRSonst"].Value=lvinfo.txt_mrsonst.Text;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["RL1"].Value=lvinfo.txt_rl1.Text;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["RL2"].Value=lvinfo.txt_rl2.Text;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["RS1"].Value=lvinfo.txt_rs1.Text;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["RS2"].Value=lvinfo.txt_rs2.Text;

				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["datum"].Value=System.DateTime.Now.Date;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["bearbeiter"].Value=System.Security.Principal.WindowsIdentity.GetCurrent().Name;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["mandant"].Value=lvinfo.Ae.Hf.Mandant;
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["basisLohn"].Value=lvinfo.txt_PreisbasisLohn.Text.Trim();
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["basisSonstiges"].Value=lvinfo.txt_PreisbasisSonstiges.Text.Trim();
				this.oleDbCommand_insertKonzeptBasisEintrag.Parameters["calvevik"].Value=lvinfo.Ae.APlusNummer.Trim();


				this.oleDbCommand_insertKonzeptBasisEintrag.ExecuteNonQuery();

			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: insertBasisEintrag(int IDAuftrag, int IDFirma,int IDProjekt, string LVZNummer, string artikelnr, string text, string dim1, string dim2, string einheit, decimal lohnp1, decimal sonstigesp1, decimal lohnp2, decimal sonstigesp2): \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}
		}

		/// <summary>
		/// Updates the KonzeptBasis row found by its key, taken from the same controls as in
		/// insertBasisEintrag, so this method cannot change the key fields themselves. If article
		/// number, bezeichnung or dimensions were edited after the row was written, no row matches
		/// and nothing is updated, with no message.
		/// </summary>
		public void updateBasisEintrag(LV_Info lvinfo)
		{
			try
			{
				oleDbConnection_Artikeleingabe_MK.Open();

				// These five values form the WHERE clause; the remaining parameters are the new
				// column values.
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["Original_IDFirma"].Value=lvinfo.Ae.Auftrag.IDFirma;
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["Original_IDProjekt"].Value=lvinfo.Ae.Auftrag.IDProjekt;
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["Original_artikelnr"].Value=lvinfo.Ae.txt_ArtikelNr.Text.Trim();
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["Original_bezeichnung"].Value=lvinfo.Ae.combo_Bezeichnung.Text.Trim();
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["Original_dim1"].Value=lvinfo.getDimTextToArtikel();

				// Same rule as the insert: an empty box stores NULL, other text must parse as a
				// decimal in the current culture.
				if(lvinfo.txt_Lohn.Text=="")
					this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["lohnPreis1"].Value=System.DBNull.Value;
				else
					this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["lohnPreis1"].Value=decimal.Parse(lvinfo.txt_Lohn.Text);

				if(lvinfo.txt_Sonstiges.Text=="")
					this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["sonstigesPreis1"].Value=System.DBNull.Value;
				else
					this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["sonstigesPreis1"].Value=decimal.Parse(lvinfo.txt_Sonstiges.Text);

				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["MRLohn"].Value=lvinfo.txt_mrlohn.Text;
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["MRSonst"].Value=lvinfo.txt_mrsonst.Text;
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["RL1"].Value=lvinfo.txt_rl1.Text;
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["RL2"].Value=lvinfo.txt_rl2.Text;
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["RS1"].Value=lvinfo.txt_rs1.Text;
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["RS2"].Value=lvinfo.txt_rs2.Text;

				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["UPDDATE"].Value="LV-INFO-UPDATE "+DateTime.Now.ToString();
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["INSDATE"].Value="LV-INFO-INSERT "+DateTime.Now.ToString();

				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["LVZNummer"].Value=lvinfo.txt_LVNummer.Text.Trim();
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["datum"].Value=System.DateTime.Now.Date;
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["bearbeiter"].Value=System.Security.Principal.WindowsIdentity.GetCurrent().Name;
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["mandant"].Value=lvinfo.Ae.Hf.Mandant;
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["basisLohn"].Value=lvinfo.txt_PreisbasisLohn.Text.Trim();
				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["basisSonstiges"].Value=lvinfo.txt_PreisbasisSonstiges.Text.Trim();

				this.oleDbCommand_updateKonzeptBasisEintrag.Parameters["calvevik"].Value=lvinfo.Ae.APlusNummer;

				this.oleDbCommand_updateKonzeptBasisEintrag.ExecuteNonQuery();

			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: updateBasisEintrag(RechnungsKonzeptRow row) \n\n"+e.Message+"\n\n"+e.Source+"\n\n"+e.StackTrace);
			}
			finally
			{
				oleDbConnection_Artikeleingabe_MK.Close();
			}
		}

		#endregion

	}
}
