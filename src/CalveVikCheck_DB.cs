/*
 * Reads and updates order data through two OleDb connections and a fixed set of prepared commands
 * built by the designer method. Article rows, project numbers, sibling orders and cut-part
 * mappings come from the catalog on the MK connection. The five-character flag string and an
 * article's name or unit come from the ERP view ARTIKEL_V on the CalveVik connection. Each data
 * method fills the named parameters of one command, runs it, and turns the rows into Artikel or
 * Auftrag objects or a string. Errors are shown in a MessageBox instead of being thrown, so
 * callers get an empty or default value, or for the update no change, rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.Collections;


namespace MidaFen
{
    /// <summary>
    /// Data access for one order. Commands on the MK connection use the production database, and
    /// commands on the CalveVik connection use the ERP database. Each public method opens and closes
    /// its own connection, so the methods must not be nested on the same connection.
    /// </summary>
    public class CalveVikCheck_DB : System.ComponentModel.Component
    {
        /// <summary>
        /// Connection behind the five order-side methods: article list, project number, cut-part
        /// mapping, orders by level and the order update.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_CalveVikCheck_MK;
        /// <summary>
        /// Bound to the MK connection, but no command text is set in InitializeComponent, so
        /// whoever uses it must supply the SQL first.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommandHelpCommand;
        /// <summary>
        /// Connection to the ERP catalog, used only by getKennerZuCalveVikArtikel and
        /// getArtikelAttribut.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_CalveVikCheck_CalveVik;
        /// <summary>
        /// Selects the distinct zuschnittnummer values from CalveVikMapping for one applusnummer,
        /// passed as a Char(50) parameter on the MK connection.
        /// </summary>
        public OleDbCommand oleDbCommand_ersetzteAPPlusnummer;

        /// <summary>
        /// SQL text is loaded from the component resources, so its column list is not in this file;
        /// selectArtikelZuAuftrag reads the result columns by name and needs every one of them to
        /// exist.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectAlleArtikelZuAuftrag;
        /// <summary>
        /// Selects projektnummer from dbo.Projekt for one integer ID.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectProjektNrZuProjektID;
        /// <summary>
        /// OleDb binds the ? placeholders by position, so the parameter order applusnummer,
        /// disponiert, applusreturncode, Original_ID must match the SET and WHERE order; setting
        /// values by name only finds the parameter object.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_UpdatelAuftrag_CalveVikEintrag;
        
        /// <summary>
        /// Text comes from resources; it takes IDFirma and IDProjekt in that positional order.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectAufträgeEbene;
        
        /// <summary>
        /// Reads the five flag columns of one article for one client (MANDANT) from ARTIKEL_V; the
        /// WChar parameters are sized 22 and 15.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectCalveVikKennerZuArtikel;
        
        
        /// <summary>
        /// Same filter as the flag command but returns only NAME and VBME.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectNameVBMEZuArtikelnummer;
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CalveVikCheck_DB()
        {
            // Creates the connections and commands; every data method depends on these fields
            // being set here.
            InitializeComponent();
        }

        /// <summary>
        /// Adding to the container lets the container dispose this component along with its other
        /// members.
        /// </summary>
        public CalveVikCheck_DB(System.ComponentModel.IContainer container)
        {
            ///
            /// Erforderlich für Windows.Forms-Klassenkompositions-Designer-Unterstützung
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Appends the articles of order a.ID to the caller's list and returns that same list. If a
        /// row fails to parse, the articles already added stay in it.
        /// </summary>
        public ArrayList selectArtikelZuAuftrag(ArrayList Positionen, Auftrag a)
        {
            try
            {
                this.oleDbConnection_CalveVikCheck_MK.Open();
                this.oleDbCommand_SelectAlleArtikelZuAuftrag.Parameters["IDAuftrag"].Value = a.ID;
                System.Data.OleDb.OleDbDataReader reader = oleDbCommand_SelectAlleArtikelZuAuftrag.ExecuteReader();
                while (reader.Read())
                {
                    Artikel artikel = new Artikel();
                    // A NULL column turns into an empty string through ToString, int.Parse then
                    // throws, and the catch ends reading at this row.
                    artikel.ID = int.Parse(reader["ID"].ToString().TrimEnd());
                    artikel.ArtikelNr = reader["artikelNr"].ToString().TrimEnd();
                    artikel.Flanscha1b1 = reader["Flanscha1b1"].ToString().TrimEnd();
                    artikel.Flanscha2b2 = reader["Flanscha2b2"].ToString().TrimEnd();
                    artikel.Flanscha3b3 = reader["Flanscha3b3"].ToString().TrimEnd();
                    artikel.Material = reader["material"].ToString().TrimEnd();
                    artikel.Zaehler = int.Parse(reader["zaehler"].ToString().TrimEnd());
                    artikel.SubZaehler = int.Parse(reader["subzaehler"].ToString().TrimEnd());
                    artikel.Anzahl = int.Parse(reader["anzahl"].ToString().TrimEnd());
                    artikel.A = int.Parse(reader["a"].ToString().TrimEnd());
                    artikel.B = int.Parse(reader["b"].ToString().TrimEnd());
                    artikel.A1 = int.Parse(reader["a1"].ToString().TrimEnd());
                    artikel.B1 = int.Parse(reader["b1"].ToString().TrimEnd());
                    artikel.E = int.Parse(reader["e"].ToString().TrimEnd());
                    artikel.F = int.Parse(reader["f"].ToString().TrimEnd());
                    artikel.N = int.Parse(reader["n"].ToString().TrimEnd());
                    artikel.R1 = int.Parse(reader["r1"].ToString().TrimEnd());
                    artikel.R2 = int.Parse(reader["r2"].ToString().TrimEnd());
                    artikel.L = int.Parse(reader["l"].ToString().TrimEnd());
                    // ToString and decimal.Parse both use the current culture, so the value
                    // round-trips; for example 12.5 under a comma-decimal culture becomes "12,5"
                    // and is parsed back to 12.5.
                    artikel.Isolierung = decimal.Parse(reader["isolierung"].ToString().TrimEnd());
                    artikel.Bemerkung = reader["bemerkung"].ToString().TrimEnd();
                    artikel.M2ges = decimal.Parse(reader["m2ges"].ToString().TrimEnd());
                    artikel.M2Isol = decimal.Parse(reader["m2Isol"].ToString().TrimEnd());
                    artikel.LfmIsol = decimal.Parse(reader["lfmIsol"].ToString().TrimEnd());
                    artikel.LfmRohr = decimal.Parse(reader["lfmRohr"].ToString().TrimEnd());
                    artikel.Status = reader["status"].ToString().TrimEnd();
                    artikel.Blechstaerke = reader["blechstaerke"].ToString().TrimEnd();
                    artikel.Profilabhebung1 = reader["profilabhebung1"].ToString().TrimEnd();
                    artikel.Profilabhebung2 = reader["profilabhebung2"].ToString().TrimEnd();
                    // NULL flags count as false; a non-null value is cast straight to bool, so the
                    // column must come back as a bit.
                    if (reader["fertigungauftrag"] is System.DBNull)
                        artikel.FertigungAuftrag = false;
                    else
                        artikel.FertigungAuftrag = (bool)reader["fertigungauftrag"];
                    if (reader["einkaufauftrag"] is System.DBNull)
                        artikel.EinkaufAuftrag = false;
                    else
                        artikel.EinkaufAuftrag = (bool)reader["einkaufauftrag"];
                    if (reader["einkauflager"] is System.DBNull)
                        artikel.EinkaufLager = false;
                    else
                        artikel.EinkaufLager = (bool)reader["einkauflager"];
                    artikel.Artikelbezeichnung = reader["artikelbezeichnung"].ToString().TrimEnd();
                    artikel.CalvevikNr = reader["calvevikNr"].ToString().TrimEnd();
                    artikel.Einheit = reader["einheit"].ToString().TrimEnd();
                    artikel.IDAuftrag = int.Parse(reader["IDAuftrag"].ToString().TrimEnd());
                    artikel.Typ = reader["typ"].ToString().TrimEnd();
                    // Uses the same culture round trip as the decimals: DateTime to text and back.
                    artikel.Anlegdatum = DateTime.Parse(reader["anlegdatum"].ToString().TrimEnd());
                    Positionen.Add(artikel);
                }
                reader.Close();
            }
            catch (System.Exception e)
            {
                MessageBox.Show("SQL: selectArtikelZuAuftrag(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            // Sits outside the try, so it runs after the catch as well.
            this.oleDbConnection_CalveVikCheck_MK.Close();
            return Positionen;
        }
        /// <summary>
        /// Returns the projektnummer of a.IDProjekt from the first row only; "" means no row or a
        /// failed query.
        /// </summary>
        public String selectProjektNrZuProjektID(Auftrag a)
        {
            String result = "";
            try
            {
                this.oleDbConnection_CalveVikCheck_MK.Open();
                this.oleDbCommand_SelectProjektNrZuProjektID.Parameters["ID"].Value = a.IDProjekt;
                System.Data.OleDb.OleDbDataReader reader = oleDbCommand_SelectProjektNrZuProjektID.ExecuteReader();
                if (reader.Read())
                    result = reader[0].ToString().TrimEnd();
                reader.Close();
            }
            catch (System.Exception e)
            {
                MessageBox.Show("SQL: selectProjektNrZuProjektID(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            this.oleDbConnection_CalveVikCheck_MK.Close();
            return result;
        }

        /// <summary>
        /// Maps an ERP article number to its cut-part number through CalveVikMapping. Only the first
        /// distinct value is used, and "" means no mapping was found or the query failed.
        /// </summary>
        public String selectZuschnittZuAPPlusnummer(String applusnr)
        {
            String result = "";
            try
            {
                this.oleDbConnection_CalveVikCheck_MK.Open();
                // Only the first row is read, so if several cut-part numbers match, the reader's
                // first row decides.
                this.oleDbCommand_ersetzteAPPlusnummer.Parameters["applusnummer"].Value = applusnr;
                System.Data.OleDb.OleDbDataReader reader = oleDbCommand_ersetzteAPPlusnummer.ExecuteReader();
                if (reader.Read())
                    result = reader[0].ToString().TrimEnd();
                reader.Close();
            }
            catch (System.Exception e)
            {
                MessageBox.Show("SQL: selectZuschnittZuAPPlusnummer(string applusnr): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            this.oleDbConnection_CalveVikCheck_MK.Close();
            return result;
        }

        /// <summary>
        /// Returns a new list of the orders sharing a's firm and project. Only ID, Ihrtext and
        /// Auftragsnummer are filled on each Auftrag.
        /// </summary>
        public ArrayList selectAuftraegeZuEbene(Auftrag a)
        {
            ArrayList result = new ArrayList();
            try
            {
                this.oleDbConnection_CalveVikCheck_MK.Open();
                this.oleDbCommand_SelectAufträgeEbene.Parameters["IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_SelectAufträgeEbene.Parameters["IDProjekt"].Value = a.IDProjekt;
                System.Data.OleDb.OleDbDataReader reader = this.oleDbCommand_SelectAufträgeEbene.ExecuteReader();
                while (reader.Read())
                {
                    
                    Auftrag newA = new Auftrag();
                    newA.ID = int.Parse(reader["ID"].ToString().Trim());
                    newA.Ihrtext = reader["bezeichnung"].ToString().Trim();
                    // Unlike the two fields above, auftragsnummer is not trimmed, so any padding
                    // returned by the column stays in the value.
                    newA.Auftragsnummer = reader["auftragsnummer"].ToString();
                    result.Add(newA);
                }
                reader.Close();
            }
            catch (System.Exception e)
            {
                MessageBox.Show("SQL: selectAuftraegeZuEbene(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            this.oleDbConnection_CalveVikCheck_MK.Close();
            return result;
        }

        /// <summary>
        /// Writes the ERP order number, the scheduling mark and the return code into the Auftrag
        /// row whose ID is a.ID.
        /// </summary>
        public void UpdateAuftrag_CalveVikEintrag(Auftrag a, String calvevikAuftragNr, Boolean disponiert, String retcode)
        {
            try
            {
                this.oleDbConnection_CalveVikCheck_MK.Open();
                this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Parameters["Original_ID"].Value = a.ID;
                this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Parameters["applusnummer"].Value = calvevikAuftragNr;
                // The mark is today's date as a short-date string in the current culture; when not
                // scheduled it is an empty string rather than NULL.
                if (disponiert)
                    this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Parameters["disponiert"].Value = DateTime.Now.ToShortDateString();
                else
                    this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Parameters["disponiert"].Value = "";
                this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Parameters["applusreturncode"].Value = retcode;
                // The affected row count is ignored, so an ID with no matching row passes
                // silently.
                this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                MessageBox.Show("SQL: UpdateAuftrag_CalveVikEintrag(Auftrag a, string calvevikAuftragNr, bool disponiert): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            this.oleDbConnection_CalveVikCheck_MK.Close();
        }

        /// <summary>
        /// Builds a five-character 0/1 string from FERTIGUNG, DISPO_AUFTRAG, EINKAUF, NOAUFSTUELI
        /// and DISPO_LAGER in that order. For example, values 1, 0, 1, 0, 1 give "10101". The
        /// result stays "00000" when no row matches or the query fails.
        /// </summary>
        public String getKennerZuCalveVikArtikel(String applusnr, String mandant)
        {
            String result = "00000";
            try
            {
                this.oleDbConnection_CalveVikCheck_CalveVik.Open();
                this.oleDbCommand_SelectCalveVikKennerZuArtikel.Parameters["ARTIKEL"].Value = applusnr;
                this.oleDbCommand_SelectCalveVikKennerZuArtikel.Parameters["MANDANT"].Value = mandant;
                System.Data.OleDb.OleDbDataReader reader = this.oleDbCommand_SelectCalveVikKennerZuArtikel.ExecuteReader();
                // The first flag assigns result instead of appending, so each row rebuilds the
                // string and the last matching row wins.
                while (reader.Read())
                {
                    //Wert 1 Fertigung
                    if (reader["FERTIGUNG"].ToString() == "1")
                        result = "1";// Dispos werden immer in einer Fertigungsliste gespeichert, auch Materialien für Kommissionierung der Lagerauftrag wird in der Fertigung gespeichert
                    else
                        result = "0";
                    //Wert 2 A (Auftrag)
                    if (reader["DISPO_AUFTRAG"].ToString() == "1")
                        result += "1";//Dispo Auftrag wird für Materialien benötigt die Fertigung überprüfen evt sogar noch finden vorrätig und dann nach Wernigerode bestellen
                    else
                        result += "0";
                    //Wert 3 E (Einkauf)
                    if (reader["EINKAUF"].ToString() == "1")
                        result += "1";
                    else
                        result += "0";
                    //Wert 4 N (nicht auftragsspezifisch)
                    if (reader["NOAUFSTUELI"].ToString() == "1")
                        result += "1";
                    else
                        result += "0";
                    //Wert 5 L (Lager)
                    if (reader["DISPO_LAGER"].ToString() == "1")
                        result += "1";
                    else
                        result += "0";
                }
                reader.Close();
            }
            catch (System.Exception e)
            {
                MessageBox.Show("SQL: getKennerZuCalveVikArtikel(string applusnr): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                // An exception partway through a row could leave a partial string such as "10", so
                // the default is restored here.
                result = "00000";
            }
            finally
            {
                // Closing in finally releases the ERP connection on both the success and the error
                // path.
                this.oleDbConnection_CalveVikCheck_CalveVik.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns NAME or VBME of the first matching ERP row, chosen by flag. The match is
        /// case-sensitive, so any other flag, a missing row or an error yields "".
        /// </summary>
        public String getArtikelAttribut(String applusnr, String mandant, String flag)
        {
            String result = "";
            // Declared outside the try so the finally block can reach it.
            System.Data.OleDb.OleDbDataReader reader = null;
            try
            {
                this.oleDbConnection_CalveVikCheck_CalveVik.Open();
                this.oleDbCommand_selectNameVBMEZuArtikelnummer.Parameters["ARTIKEL"].Value = applusnr;
                this.oleDbCommand_selectNameVBMEZuArtikelnummer.Parameters["MANDANT"].Value = mandant;
                reader = this.oleDbCommand_selectNameVBMEZuArtikelnummer.ExecuteReader();
                if (reader.Read())
                {
                    switch (flag)
                    {
                        case "Name":
                            {
                                result = reader["NAME"].ToString().Trim();
                            } break;
                        case "VBME":
                            {
                                result = reader["VBME"].ToString().Trim();
                            }
                            break;
                    }

                }
                
            }
            catch (System.Exception e)
            {
                MessageBox.Show("SQL: getArtikelAttribut(string applusnr, string mandant, string flag): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                result = "";
            }
            finally
            {
                // reader is still null when Open or ExecuteReader threw, so it is closed only if
                // it was created.
                if (reader != null)
                    reader.Close();
                this.oleDbConnection_CalveVikCheck_CalveVik.Close();
            }
            
            return result;
        }
        
        
        
        
        

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent as written, so only the base
            // disposal runs here.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Component-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalveVikCheck_DB));
            this.oleDbConnection_CalveVikCheck_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectAlleArtikelZuAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectProjektNrZuProjektID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandHelpCommand = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectAufträgeEbene = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectCalveVikKennerZuArtikel = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection_CalveVikCheck_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_ersetzteAPPlusnummer = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectNameVBMEZuArtikelnummer = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_CalveVikCheck_MK
            // 
            this.oleDbConnection_CalveVikCheck_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<PASSWORD>" +
                ";User ID=dbuser;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_SelectAlleArtikelZuAuftrag
            // 
            this.oleDbCommand_SelectAlleArtikelZuAuftrag.CommandText = resources.GetString("oleDbCommand_SelectAlleArtikelZuAuftrag.CommandText");
            this.oleDbCommand_SelectAlleArtikelZuAuftrag.Connection = this.oleDbConnection_CalveVikCheck_MK;
            this.oleDbCommand_SelectAlleArtikelZuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Current, "4566")});
            // 
            // oleDbCommand_SelectProjektNrZuProjektID
            // 
            this.oleDbCommand_SelectProjektNrZuProjektID.CommandText = "SELECT        projektnummer\r\nFROM            dbo.Projekt\r\nWHERE        (ID = ?)";
            this.oleDbCommand_SelectProjektNrZuProjektID.Connection = this.oleDbConnection_CalveVikCheck_MK;
            this.oleDbCommand_SelectProjektNrZuProjektID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_UpdatelAuftrag_CalveVikEintrag
            // 
            this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.CommandText = "UPDATE       Auftrag\r\nSET                applusnummer = ?, disponiert = ?, applusreturn" +
                "code = ?\r\nWHERE        (ID = ?)";
            this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Connection = this.oleDbConnection_CalveVikCheck_MK;
            this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.Char, 50, "applusnummer"),
            new System.Data.OleDb.OleDbParameter("disponiert", System.Data.OleDb.OleDbType.Char, 50, "disponiert"),
            new System.Data.OleDb.OleDbParameter("applusreturncode", System.Data.OleDb.OleDbType.Char, 2147483647, "applusreturncode"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommandHelpCommand
            // 
            this.oleDbCommandHelpCommand.Connection = this.oleDbConnection_CalveVikCheck_MK;
            // 
            // oleDbCommand_SelectAufträgeEbene
            // 
            this.oleDbCommand_SelectAufträgeEbene.CommandText = resources.GetString("oleDbCommand_SelectAufträgeEbene.CommandText");
            this.oleDbCommand_SelectAufträgeEbene.Connection = this.oleDbConnection_CalveVikCheck_MK;
            this.oleDbCommand_SelectAufträgeEbene.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
            // 
            // oleDbCommand_SelectCalveVikKennerZuArtikel
            // 
            this.oleDbCommand_SelectCalveVikKennerZuArtikel.CommandText = "SELECT        ARTIKEL, NAME, FERTIGUNG, DISPO_AUFTRAG, EINKAUF, NOAUFSTUELI, " +
                "DISPO_LAGER, VBME\r\nFROM            dbo.ARTIKEL_V\r\nWHERE        (ARTIKEL = ?)" +
                " AND (MANDANT = ?)";
            this.oleDbCommand_SelectCalveVikKennerZuArtikel.Connection = this.oleDbConnection_CalveVikCheck_CalveVik;
            this.oleDbCommand_SelectCalveVikKennerZuArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ARTIKEL", System.Data.OleDb.OleDbType.WChar, 22, "ARTIKEL"),
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
            // 
            // oleDbConnection_CalveVikCheck_CalveVik
            // 
            this.oleDbConnection_CalveVikCheck_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<PASSWORD>;" +
                "User ID=erpuser;Initial Catalog=P2plusTest";
            // 
            // oleDbCommand_ersetzteAPPlusnummer
            // 
            this.oleDbCommand_ersetzteAPPlusnummer.CommandText = "SELECT DISTINCT zuschnittnummer\r\nFROM            CalveVikMapping\r\nWHERE        (" +
                "applusnummer = ?)";
            this.oleDbCommand_ersetzteAPPlusnummer.Connection = this.oleDbConnection_CalveVikCheck_MK;
            this.oleDbCommand_ersetzteAPPlusnummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.Char, 50, "applusnummer")});
            // 
            // oleDbCommand_selectNameVBMEZuArtikelnummer
            // 
            this.oleDbCommand_selectNameVBMEZuArtikelnummer.CommandText = "SELECT        NAME, VBME\r\nFROM            dbo.ARTIKEL_V\r\nWHERE        (ARTIK" +
                "EL = ?) AND (MANDANT = ?)";
            this.oleDbCommand_selectNameVBMEZuArtikelnummer.Connection = this.oleDbConnection_CalveVikCheck_CalveVik;
            this.oleDbCommand_selectNameVBMEZuArtikelnummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ARTIKEL", System.Data.OleDb.OleDbType.WChar, 22, "ARTIKEL"),
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});

        }

        #endregion
    }
       
    
}
