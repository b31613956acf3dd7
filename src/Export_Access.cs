/*
 * Reads orders, their articles and one company's order number from an Access database through the
 * Jet OLE DB provider, and stamps an order's export date. InitializeComponent builds one
 * connection and four commands that all share it. Each public method opens that connection, fills
 * its command's parameters, reads or executes, and closes the connection in a finally block. Rows
 * become Auftrag and Artikel objects by turning every column into text and parsing it back.
 * Exceptions raised inside each try are shown in a MessageBox instead of being rethrown, and the
 * method returns whatever it gathered so far.
 */
namespace MidaFen {
	

using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

public class Export_Access : System.ComponentModel.Component
{
	
	
	#region private variables

	/// <summary>
	/// Shared by all four commands and opened and closed once per method call. Calls must not
	/// overlap, because Open on an OleDbConnection that is already open throws
	/// InvalidOperationException, and the catch only reports it.
	/// </summary>
	public System.Data.OleDb.OleDbConnection oleDbConnection_Export_MK;
	private System.Data.OleDb.OleDbCommand oleDbCommand_selectAuftraege;
	public System.Data.OleDb.OleDbCommand oleDbCommand_SelectArtikelZuAuftrag;
	private System.Data.OleDb.OleDbCommand oleDbCommand_selectDruckdetailsZuFirma;
	private System.Data.OleDb.OleDbCommand oleDbCommand_updateAuftrag;
	
	#endregion
	
	#region Constructors

	
	private System.ComponentModel.IContainer components = null;

	public Export_Access()
	{
		InitializeComponent();
	}
	/// <summary>
	/// The container takes this component for disposal. A null container throws before
	/// InitializeComponent runs.
	/// </summary>
	public Export_Access(System.ComponentModel.IContainer container)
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
	/// Returns only the trimmed bestellnr column of the first Druckdetails row whose IDFirma
	/// matches, although the query selects more columns. When no row matches, or when the query
	/// fails, the result is the empty string in both cases.
	/// </summary>
	public string selectDruckdetailsZuFirma(int IDFirma)
	{
		string druckdetails="";
		try
		{
			
			
			oleDbConnection_Export_MK.Open(); // Verbindung herstellen
			
			oleDbCommand_selectDruckdetailsZuFirma.Parameters["IDFirma"].Value = IDFirma;
			OleDbDataReader myReader = oleDbCommand_selectDruckdetailsZuFirma.ExecuteReader();
			
		
		
			// Only the first row is read. If one IDFirma has several rows, the row order the
			// database returns decides which bestellnr wins.
			if (myReader.Read()) 
            {
                druckdetails =myReader["bestellnr"].ToString().Trim();
            }
		
			myReader.Close();
		}
		catch (Exception ex)
		{
			MessageBox.Show("Access: selectDruckdetailsZuFirma(Auftrag a): \n\n"+ex.Message+"\n\n"+ex.Source+"\n\n"+ex.StackTrace);
			
		}
		finally
		{
            oleDbConnection_Export_MK.Close(); // Verbindung schließen
		}
			
        return druckdetails;

    }
	
	
	/// <summary>
	/// OLE DB binds ? placeholders by position. The order of the collection built in
	/// InitializeComponent (IDFirma, typ, IDProjekt) therefore decides which value fills which
	/// placeholder, not the names used below.
	/// </summary>
	public ArrayList selectAuftraege(int IDFirma , int IDProjekt, string typ)
	{
		ArrayList auftraege = new ArrayList();
		// Declared outside the try so that the finally can still close it when ExecuteReader or a
		// row fails.
		OleDbDataReader myReader = null; 
		
		try
		{
			oleDbConnection_Export_MK.Open(); // Verbindung herstellen
			
			oleDbCommand_selectAuftraege.Parameters["IDFirma"].Value = IDFirma;
			oleDbCommand_selectAuftraege.Parameters["IDProjekt"].Value = IDProjekt;
			oleDbCommand_selectAuftraege.Parameters["typ"].Value = typ;
			myReader = oleDbCommand_selectAuftraege.ExecuteReader();              
		
			// A DBNull column becomes "" through ToString. A NULL in ID, IDFirma, IDProjekt,
			// m2gesamt or anlegdatum then makes the matching Parse throw, which ends the loop and
			// leaves the rows read so far in the list.
			while (myReader.Read()) 
			{
				// Passes 27 arguments. The two "Kundenversion" literals and "Kunde" sit where
				// Export_DB reads the applusnummer, disponiert and mandant columns. TrimEnd(null)
				// strips trailing white space. decimal.Parse and DateTime.Parse use the current
				// culture, the same one ToString used, so under a German culture 12.5 becomes
				// "12,5" and parses back to 12.5.
				auftraege.Add(new Auftrag(
                            int.Parse(myReader["ID"].ToString().TrimEnd(null)), 
						    myReader["auftragsnummer"].ToString().TrimEnd(null),
							"Kundenversion", 
							"Kundenversion",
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
							"Kunde",
							myReader["material"].ToString().TrimEnd(null),
							myReader["bearbeiter"].ToString().Trim()
							));
			}

		}
		catch (Exception ex)
		{
			MessageBox.Show("Access: selectAuftraege (int IDFirma ,int IDProjekt, string mandant): \n\n"+ex.Message+"\n\n"+ex.Source+"\n\n"+ex.StackTrace);
			
		}
		finally
		{
            if (myReader != null)
                myReader.Close();
            oleDbConnection_Export_MK.Close(); // Verbindung schließen
		} 
		return auftraege;

    }
	
	/// <summary>
	/// Loads every Artikel row whose IDAuftrag equals a.ID. Because a.ID is read inside the try, a
	/// null order is reported in a MessageBox and an empty list comes back.
	/// </summary>
	public ArrayList selectArtikelZuAuftrag(Auftrag a)
	{
		ArrayList artikel = new ArrayList();
		
		try
		{
			oleDbConnection_Export_MK.Open(); // Verbindung herstellen

			oleDbCommand_SelectArtikelZuAuftrag.Parameters["IDAuftrag"].Value = a.ID;
			OleDbDataReader myReader = oleDbCommand_SelectArtikelZuAuftrag.ExecuteReader();
		
			
		
			// Uses the same text-and-parse pattern as selectAuftraege. A DBNull in any int,
			// decimal or DateTime column throws, which ends the loop and keeps the articles
			// already added.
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
				myArtikel.LfmIsol			= decimal.Parse(myReader["lfmIsol"].ToString().TrimEnd(null));
				myArtikel.LfmRohr			= decimal.Parse(myReader["lfmRohr"].ToString().TrimEnd(null));
				myArtikel.Status			= myReader["status"].ToString().TrimEnd(null);
				myArtikel.Blechstaerke		= myReader["blechstaerke"].ToString().TrimEnd(null);
				myArtikel.Profilabhebung1 = myReader["profilabhebung1"].ToString().TrimEnd(null);
				myArtikel.Profilabhebung2 = myReader["profilabhebung2"].ToString().TrimEnd(null);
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
			MessageBox.Show("Access: selectArtikelZuAuftrag(Auftrag a): \n\n"+ex.Message+"\n\n"+ex.Source+"\n\n"+ex.StackTrace);
			
		}
		finally
		{
			oleDbConnection_Export_MK.Close(); // Verbindung schließen
		}
        return artikel;
    }



    /// <summary>
    /// Writes DateTime.Now.ToString(), current-culture text sent through a 50-character Char
    /// parameter, into exportdatum of the Auftrag row with ID a.ID. The row count from
    /// ExecuteNonQuery is ignored, so an unknown ID changes nothing and shows no message.
    /// </summary>
    public void updateAuftrag(Auftrag a)
    {
        try
        {

            oleDbConnection_Export_MK.Open(); // Verbindung herstellen

            // Only the parameter order matters here. exportdatum comes first and Original_ID
            // second, matching SET exportdatum = ? before WHERE (ID = ?).
            oleDbCommand_updateAuftrag.Parameters["Original_ID"].Value = a.ID;
            oleDbCommand_updateAuftrag.Parameters["exportdatum"].Value = System.DateTime.Now.ToString();


            oleDbCommand_updateAuftrag.ExecuteNonQuery();

        }
        catch (Exception ex)
        {
            MessageBox.Show("ACCESS: updateAuftrag (Auftrag a): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            MessageBox.Show(oleDbConnection_Export_MK.ConnectionString);
            MessageBox.Show(oleDbConnection_Export_MK.State.ToString());
            MessageBox.Show(a.Ihrtext);
        }
        finally
        {
            oleDbConnection_Export_MK.Close(); // Verbindung schließen
        }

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
	/// Creates the Jet connection and the four commands and binds each command to that one
	/// connection. The SQL for selectAuftraege and SelectArtikelZuAuftrag is loaded from the
	/// class's resources under "&lt;field&gt;.CommandText", while the other two texts are inline.
	/// Each parameter collection must follow its SQL's ? order.
	/// </summary>
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Export_Access));
            this.oleDbConnection_Export_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_selectAuftraege = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectArtikelZuAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectDruckdetailsZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateAuftrag = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Export_MK
            // 
            this.oleDbConnection_Export_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\VS2005 Development\\MidaFen\\Quavavia" +
                "KlimaV2\\bin\\MK2-Local.mdb\"";
            // 
            // oleDbCommand_selectAuftraege
            // 
            this.oleDbCommand_selectAuftraege.CommandText = resources.GetString("oleDbCommand_selectAuftraege.CommandText");
            this.oleDbCommand_selectAuftraege.Connection = this.oleDbConnection_Export_MK;
            this.oleDbCommand_selectAuftraege.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.WChar, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 0, "IDProjekt")});
            // 
            // oleDbCommand_SelectArtikelZuAuftrag
            // 
            this.oleDbCommand_SelectArtikelZuAuftrag.CommandText = resources.GetString("oleDbCommand_SelectArtikelZuAuftrag.CommandText");
            this.oleDbCommand_SelectArtikelZuAuftrag.Connection = this.oleDbConnection_Export_MK;
            this.oleDbCommand_SelectArtikelZuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 0, "IDAuftrag")});
            // 
            // oleDbCommand_selectDruckdetailsZuFirma
            // 
            this.oleDbCommand_selectDruckdetailsZuFirma.CommandText = "SELECT        ID, IDFirma, kunde1, kunde2, bestellnr, projekt1, projekt2, bauteil, p" +
                "lannr, bearbeiter, liefernr, prodtermin, druckdatum\r\nFROM            Druckdetails" +
                "\r\nWHERE        (IDFirma = ?)";
            this.oleDbCommand_selectDruckdetailsZuFirma.Connection = this.oleDbConnection_Export_MK;
            this.oleDbCommand_selectDruckdetailsZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_updateAuftrag
            // 
            this.oleDbCommand_updateAuftrag.CommandText = "UPDATE       Auftrag\r\nSET                exportdatum = ?\r\nWHERE        (ID = ?)";
            this.oleDbCommand_updateAuftrag.Connection = this.oleDbConnection_Export_MK;
            this.oleDbCommand_updateAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.Char, 50, "exportdatum"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
	}

	#endregion
}


}
