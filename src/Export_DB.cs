/*
 * Does the same reads and export-date update as Export_Access, but against a SQL Server catalog
 * through the SQLOLEDB provider. It reads more columns than Export_Access: applusnummer,
 * disponiert, mandant, bestelltext and herkunft for orders, and an extra area column plus three
 * yes/no flags for articles. One connection is shared by four commands. Each method opens it, runs
 * its command and closes it after the try/catch rather than in a finally. Exceptions inside each
 * try are shown in a MessageBox prefixed "SQL:", and the method returns what it had gathered.
 */
namespace MidaFen {
	

using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

public class Export_DB : System.ComponentModel.Component
{
	
	
	#region private variables

	/// <summary>
	/// Public and shared by every command. Each method opens it on entry and closes it on exit, so
	/// calls must not overlap, because a second Open on an open connection throws.
	/// </summary>
	public System.Data.OleDb.OleDbConnection oleDbConnection_Export_MK;
	private System.Data.OleDb.OleDbCommand oleDbCommand_selectAuftraege;
	public System.Data.OleDb.OleDbCommand oleDbCommand_SelectArtikelZuAuftrag;
	private System.Data.OleDb.OleDbCommand oleDbCommand_selectDruckdetailsZuFirma;
	private System.Data.OleDb.OleDbCommand oleDbCommand_updateAuftrag;
	
	#endregion
	
	#region Constructors

	
	private System.ComponentModel.IContainer components = null;

	public Export_DB()
	{
		InitializeComponent();
	}
	public Export_DB(System.ComponentModel.IContainer container)
	{
		/// <summary>
		/// Windows.Forms-Klassenkompositions-Designerunterstützung erforderlich
		/// </summary>
		container.Add(this);
		InitializeComponent();
	}
	
	#endregion
	
	#region Class Methods

	
	/// <summary>
	/// Returns the trimmed bestellnr of the first Druckdetails row for IDFirma. It returns "" when
	/// no row matches or when the query fails.
	/// </summary>
	public string selectDruckdetailsZuFirma(int IDFirma)
	{
		string druckdetails="";
		try
		{
			oleDbConnection_Export_MK.Open(); // Verbindung herstellen
			
			oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDFirma"].Value = IDFirma;
			OleDbDataReader myReader = oleDbCommand_selectDruckdetailsZuFirma.ExecuteReader();
			
		
		
			if (myReader.Read()) 
            {
                druckdetails =myReader["bestellnr"].ToString().Trim();
            }
		
			myReader.Close();
		}
		catch (Exception ex)
		{
			MessageBox.Show("SQL: selectDruckdetailsZuFirma(Auftrag a): \n\n"+ex.Message+"\n\n"+ex.Source+"\n\n"+ex.StackTrace);
			
		}
		
		// Sits after the try/catch instead of in a finally. Since the catch handles every
		// Exception, this line runs on both paths, and Close on a connection that never opened
		// does nothing.
		oleDbConnection_Export_MK.Close(); // Verbindung schließen
			
        return druckdetails;

    }
	
	
	/// <summary>
	/// Filters by company, project, mandant and type. Placeholders bind by position, so the
	/// collection order IDFirma, typ, mandant, IDProjekt from InitializeComponent must match the ?
	/// order of the resource query, whatever names are used below.
	/// </summary>
	public ArrayList selectAuftraege(int IDFirma , int IDProjekt, string mandant , string typ)
	{
		ArrayList auftraege = new ArrayList();
		OleDbDataReader myReader = null; 
		

		try
		{
			oleDbConnection_Export_MK.Open(); // Verbindung herstellen
			
			oleDbCommand_selectAuftraege.Parameters["IDFirma"].Value = IDFirma;
			oleDbCommand_selectAuftraege.Parameters["IDProjekt"].Value = IDProjekt;
			oleDbCommand_selectAuftraege.Parameters["mandant"].Value = mandant;
			oleDbCommand_selectAuftraege.Parameters["typ"].Value = typ;
			myReader = oleDbCommand_selectAuftraege.ExecuteReader();              
		
			while (myReader.Read()) 
			{
					// Passes 29 arguments, reading applusnummer, disponiert and mandant from
					// columns where Export_Access passes literals, and appending bestelltext and
					// herkunft. Those two and bearbeiter are trimmed on both sides, the others
					// only at the end. A NULL in a parsed column throws and ends the loop, keeping
					// the earlier rows.
					auftraege.Add(new Auftrag(
                            int.Parse(myReader["ID"].ToString().TrimEnd(null)),
						    myReader["auftragsnummer"].ToString().TrimEnd(null),
							myReader["applusnummer"].ToString().TrimEnd(null),
                            myReader["disponiert"].ToString().TrimEnd(null),
						    int.Parse(myReader["IDFirma"].ToString().TrimEnd(null)),
						    int.Parse(myReader["IDProjekt"].ToString().TrimEnd(null)),
							myReader["dichtheitsklasse"].ToString().TrimEnd(null),
							myReader["bezeichnung"].ToString().TrimEnd(null),
							myReader["exportdatum"].ToString().TrimEnd(null),
							myReader["fertigdatum"].ToString().TrimEnd(null),
							myReader["lieferdatum"].ToString().TrimEnd(null),
							decimal.Parse(myReader["m2gesamt"].ToString().TrimEnd(null)),
							myReader["prodzeit"].ToString().TrimEnd(null),
							myReader["status"].ToString().TrimEnd(null),
							myReader["profitcenter"].ToString().TrimEnd(null),
							myReader["typ"].ToString().TrimEnd(null),
							DateTime.Parse(myReader["anlegdatum"].ToString().TrimEnd(null)),
							myReader["dichtmittel"].ToString().TrimEnd(null),
							myReader["adresse"].ToString().TrimEnd(null),
							myReader["prodnorm"].ToString().TrimEnd(null),
							myReader["blechnormeckig"].ToString().TrimEnd(null),
							myReader["flanschnormeckig"].ToString().TrimEnd(null),
							myReader["blechnormrund"].ToString().TrimEnd(null),
							myReader["flanschnormrund"].ToString().TrimEnd(null),
							myReader["mandant"].ToString().TrimEnd(null),
							myReader["material"].ToString().TrimEnd(null),
                            myReader["bearbeiter"].ToString().Trim(),
                            myReader["bestelltext"].ToString().Trim(),
                            myReader["herkunft"].ToString().Trim()
							));
			}

		}
		catch (Exception ex)
		{
			MessageBox.Show("SQL: selectAuftraege (int IDFirma ,int IDProjekt, string mandant): \n\n"+ex.Message+"\n\n"+ex.Source+"\n\n"+ex.StackTrace);
			
		}
		
		// myReader stays null when Open or ExecuteReader threw, so it is closed only if it was
		// created.
		if (myReader != null)
			myReader.Close(); // DataReader schließen
		
		oleDbConnection_Export_MK.Close(); // Verbindung schließen
		return auftraege;

    }
	
	/// <summary>
	/// a.ID is read inside the try, so a null order yields a MessageBox and an empty list.
	/// </summary>
	public ArrayList selectArtikelZuAuftrag(Auftrag a)
	{
		ArrayList artikel = new ArrayList();
		
		try
		{
			oleDbConnection_Export_MK.Open(); // Verbindung herstellen

			oleDbCommand_SelectArtikelZuAuftrag.Parameters["IDAuftrag"].Value = a.ID;
			OleDbDataReader myReader = oleDbCommand_SelectArtikelZuAuftrag.ExecuteReader();
		
			
			
			while (myReader.Read()) 
			{
				Artikel myArtikel = new Artikel();
									
				myArtikel.ID = int.Parse(myReader["ID"].ToString().TrimEnd(null)); 
                myArtikel.ArtikelNr		    = myReader["artikelNr"].ToString().TrimEnd(null);
                myArtikel.Flanscha1b1       = myReader["Flanscha1b1"].ToString().TrimEnd(null);
				myArtikel.Flanscha2b2		= myReader["Flanscha2b2"].ToString().TrimEnd(null);
				myArtikel.Flanscha3b3		= myReader["Flanscha3b3"].ToString().TrimEnd(null);
				myArtikel.Material			= myReader["material"].ToString().TrimEnd(null);
				myArtikel.Zaehler			= int.Parse(myReader["zaehler"].ToString().TrimEnd(null));
				myArtikel.SubZaehler		= int.Parse(myReader["subzaehler"].ToString().TrimEnd(null));
				myArtikel.Anzahl			= int.Parse(myReader["anzahl"].ToString().TrimEnd(null));
				myArtikel.A					= int.Parse(myReader["a"].ToString().TrimEnd(null));
				myArtikel.B					= int.Parse(myReader["b"].ToString().TrimEnd(null));
				myArtikel.A1				= int.Parse(myReader["a1"].ToString().TrimEnd(null));
				myArtikel.B1				= int.Parse(myReader["b1"].ToString().TrimEnd(null));
				myArtikel.E					= int.Parse(myReader["e"].ToString().TrimEnd(null));
				myArtikel.F					= int.Parse(myReader["f"].ToString().TrimEnd(null));
				myArtikel.N					= int.Parse(myReader["n"].ToString().TrimEnd(null));
				myArtikel.R1				= int.Parse(myReader["r1"].ToString().TrimEnd(null));
				myArtikel.R2				= int.Parse(myReader["r2"].ToString().TrimEnd(null));
				myArtikel.L					= int.Parse(myReader["l"].ToString().TrimEnd(null));
				myArtikel.Isolierung		= decimal.Parse(myReader["isolierung"].ToString().TrimEnd(null));
				myArtikel.Bemerkung			= myReader["bemerkung"].ToString().TrimEnd(null);
				myArtikel.M2ges				= decimal.Parse(myReader["m2ges"].ToString().TrimEnd(null));
				myArtikel.M2Isol			= decimal.Parse(myReader["m2Isol"].ToString().TrimEnd(null));
				// The column must be in the resource query, or the reader's indexer throws
				// IndexOutOfRangeException and the loop ends.
				myArtikel.M2gesOENORM6015_2006_07 = decimal.Parse(myReader["m2gesOENORM6015_2006_07"].ToString().TrimEnd(null));
				myArtikel.LfmIsol			= decimal.Parse(myReader["lfmIsol"].ToString().TrimEnd(null));
				myArtikel.LfmRohr			= decimal.Parse(myReader["lfmRohr"].ToString().TrimEnd(null));
				myArtikel.Status			= myReader["status"].ToString().TrimEnd(null);
				myArtikel.Blechstaerke		= myReader["blechstaerke"].ToString().TrimEnd(null);
				myArtikel.Profilabhebung1 = myReader["profilabhebung1"].ToString().TrimEnd(null);
				myArtikel.Profilabhebung2 = myReader["profilabhebung2"].ToString().TrimEnd(null);
				// A NULL flag becomes false. Otherwise the unboxing cast needs the value to arrive
				// as a Boolean, as a SQL Server bit does, and any other type throws
				// InvalidCastException.
				if (myReader["fertigungauftrag"] is DBNull)
                    myArtikel.FertigungAuftrag = false;
                else
                    myArtikel.FertigungAuftrag = (bool)myReader["fertigungauftrag"];
				if (myReader["einkaufauftrag"] is DBNull)
                    myArtikel.EinkaufAuftrag = false;
                else 
                    myArtikel.EinkaufAuftrag = (bool)myReader["einkaufauftrag"];
				if (myReader["einkauflager"] is DBNull)
                    myArtikel.EinkaufLager = false;
                else
				    myArtikel.EinkaufLager = (bool)myReader["einkauflager"];
				myArtikel.Artikelbezeichnung = myReader["artikelbezeichnung"].ToString().TrimEnd(null);
				myArtikel.CalvevikNr = myReader["calvevikNr"].ToString().TrimEnd(null);
				myArtikel.Einheit = myReader["einheit"].ToString().TrimEnd(null);
				myArtikel.IDAuftrag = int.Parse(myReader["IDAuftrag"].ToString().TrimEnd(null));
				myArtikel.Typ = myReader["typ"].ToString().TrimEnd(null);
				myArtikel.Anlegdatum = DateTime.Parse(myReader["anlegdatum"].ToString().TrimEnd(null));


				artikel.Add(myArtikel);
				}
				myReader.Close();
		}
		catch (Exception ex)
		{
			MessageBox.Show("SQL: selectArtikelZuAuftrag(Auftrag a): \n\n"+ex.Message+"\n\n"+ex.Source+"\n\n"+ex.StackTrace);
			
		}
		oleDbConnection_Export_MK.Close(); // Verbindung schließen
        return artikel;
    }



    /// <summary>
    /// Stores DateTime.Now.ToString(), text in the current culture, as the exportdatum of the row
    /// with ID a.ID. ExecuteNonQuery's row count is ignored, so a missing ID passes silently.
    /// </summary>
    public void updateAuftrag(Auftrag a)
    {
        try
        {

            oleDbConnection_Export_MK.Open(); // Verbindung herstellen

            // Parameters bind by position. exportdatum is first and Original_ID second in the
            // collection, matching SET exportdatum = ? before WHERE (ID = ?).
            oleDbCommand_updateAuftrag.Parameters["Original_ID"].Value = a.ID;
            oleDbCommand_updateAuftrag.Parameters["exportdatum"].Value = System.DateTime.Now.ToString();


            oleDbCommand_updateAuftrag.ExecuteNonQuery();

        }
        catch (Exception ex)
        {
            // Shows and swallows the error. The Close below still runs because nothing escapes
            // this catch.
            MessageBox.Show("SQL: updateAuftrag (Auftrag a): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
        }
        oleDbConnection_Export_MK.Close(); // Verbindung schließen

    }
	#endregion
	#region Dispose
	
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}
	#endregion
	#region Component Designer generated code
	
	
	/// <summary>
	/// Builds the SQLOLEDB connection and the four commands, each bound to it. The SQL for
	/// selectAuftraege and SelectArtikelZuAuftrag comes from the class's resources under
	/// "&lt;field&gt;.CommandText". Each parameter collection is listed in the ? order its SQL
	/// expects.
	/// </summary>
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Export_DB));
			this.oleDbConnection_Export_MK = new System.Data.OleDb.OleDbConnection();
			this.oleDbCommand_selectAuftraege = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_SelectArtikelZuAuftrag = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_selectDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
			this.oleDbCommand_updateAuftrag = new System.Data.OleDb.OleDbCommand();
            //
			// oleDbConnection_Export_MK
			//
			this.oleDbConnection_Export_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=YOUR_PASSWORD" +
				";User ID=YOUR_USER;Initial Catalog=ZenlaTo";
			//
			// oleDbCommand_selectAuftraege
			//
			this.oleDbCommand_selectAuftraege.CommandText = resources.GetString("oleDbCommand_selectAuftraege.CommandText");
			this.oleDbCommand_selectAuftraege.Connection = this.oleDbConnection_Export_MK;
			this.oleDbCommand_selectAuftraege.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											 new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
																											 new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
																											 new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
																											 new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
			//
			// oleDbCommand_SelectArtikelZuAuftrag
			//
			this.oleDbCommand_SelectArtikelZuAuftrag.CommandText = resources.GetString("oleDbCommand_SelectArtikelZuAuftrag.CommandText");
			this.oleDbCommand_SelectArtikelZuAuftrag.Connection = this.oleDbConnection_Export_MK;
			this.oleDbCommand_SelectArtikelZuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																													 new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
			//
			// oleDbCommand_selectDruckdetailsZuFirma
			//
			this.oleDbCommand_selectDruckdetailsZuFirma.CommandText = "SELECT        ID, IDFirma, kunde1, kunde2, bestellnr, projekt1, projekt2, bauteil, " +
				"plannr, bearbeiter, liefernr, prodtermin, druckdatum\r\nFROM            Druckdeta" +
				"ils\r\nWHERE        (IDFirma = ?)";
			this.oleDbCommand_selectDruckdetailsZuFirma.Connection = this.oleDbConnection_Export_MK;
			this.oleDbCommand_selectDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
                                                                                                                       new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma")});
			//
			// oleDbCommand_updateAuftrag
			//
			this.oleDbCommand_updateAuftrag.CommandText = "UPDATE       Auftrag\r\nSET                exportdatum = ?\r\nWHERE        (ID = ?)";
			this.oleDbCommand_updateAuftrag.Connection = this.oleDbConnection_Export_MK;
			this.oleDbCommand_updateAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
																											new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.Char, 50, "exportdatum"),
																											new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
	}

	#endregion
}


}
