/*
 * Reads article master data and writes imported orders and articles to a SQL Server database
 * through OleDb commands that are built in InitializeComponent. Every method opens the one shared
 * connection, runs one command and closes it again. Calls on one instance must therefore not
 * overlap, because opening a connection that is already open throws. insertAuftrag stores the ID
 * it is given, and insertArtikel stores an IDAuftrag, so the caller supplies both, for example the
 * ID from getNextAuftragID. The lookup methods show an error and return an empty default, while
 * the ID and insert methods show the error and rethrow it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;


namespace MidaFen
{
    public partial class Import_DB : System.ComponentModel.Component
    {

        //SQL Connection für ZenlaTo Datenbankverbindung (SQL Server)
        public int getNextAuftragID()
        {
            // A failed query is shown and then passed on, so the import stops instead of writing
            // an order under ID 0.
            int nextid = 0;
            // The query takes the highest existing ID plus one, with ISNULL covering an empty
            // table: with IDs up to 41 it returns 42, and with no rows it returns 1.
            try
            {
                this.oleDbConnection_Import_MK.Open();
                // ExecuteScalar returns an object, and the cast needs an int; a different type or
                // a null result throws and lands in the catch block below.
                nextid = (int)this.oleDbCommand_getNextAuftragID.ExecuteScalar();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getNextAuftragID() \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                throw;
            }
            finally
            {
                // The finally block closes the connection on success and also when the rethrown
                // exception leaves the method.
                oleDbConnection_Import_MK.Close();
            }
            // This line is reached only after a successful query, so the returned value is never
            // the initial 0.
            return nextid;
        }

        /// <summary>
        /// Writes one order row whose ID is taken from a.ID rather than generated here. Every
        /// parameter in the collection is set before the command runs.
        /// </summary>
        public void insertAuftrag(Auftrag a)
        {
            try
            {
                this.oleDbConnection_Import_MK.Open();
                // OleDb binds parameters by their position in the collection, not by name. The
                // name only finds the slot, so the order set in InitializeComponent must match the
                // command text.
                this.oleDbCommand_InsertAuftrag.Parameters["ID"].Value = a.ID;
                this.oleDbCommand_InsertAuftrag.Parameters["auftragsnummer"].Value = a.Auftragsnummer;
                this.oleDbCommand_InsertAuftrag.Parameters["IDProjekt"].Value = a.IDProjekt;
                this.oleDbCommand_InsertAuftrag.Parameters["dichtheitsklasse"].Value = a.Dichtheitsklasse;
                this.oleDbCommand_InsertAuftrag.Parameters["bezeichnung"].Value = a.Ihrtext;
                this.oleDbCommand_InsertAuftrag.Parameters["exportdatum"].Value = a.Exportdatum;
                this.oleDbCommand_InsertAuftrag.Parameters["fertigdatum"].Value = a.Fertigdatum;
                this.oleDbCommand_InsertAuftrag.Parameters["lieferdatum"].Value = a.Lieferdatum;
                this.oleDbCommand_InsertAuftrag.Parameters["m2gesamt"].Value = a.M2gesamt;
                this.oleDbCommand_InsertAuftrag.Parameters["prodzeit"].Value = a.Prodzeit;
                this.oleDbCommand_InsertAuftrag.Parameters["status"].Value = a.Status;
                this.oleDbCommand_InsertAuftrag.Parameters["IDFirma"].Value = a.IDFirma;
                this.oleDbCommand_InsertAuftrag.Parameters["typ"].Value = a.Typ;
                this.oleDbCommand_InsertAuftrag.Parameters["anlegdatum"].Value = a.Anlegdatum;
                this.oleDbCommand_InsertAuftrag.Parameters["dichtmittel"].Value = a.Dichtmittel;
                this.oleDbCommand_InsertAuftrag.Parameters["prodnorm"].Value = a.Prodnorm;
                this.oleDbCommand_InsertAuftrag.Parameters["adresse"].Value = a.Adresse;
                this.oleDbCommand_InsertAuftrag.Parameters["profitcenter"].Value = a.Profitcenter;
                this.oleDbCommand_InsertAuftrag.Parameters["blechnormeckig"].Value = a.BlechnormEckig;
                this.oleDbCommand_InsertAuftrag.Parameters["flanschnormeckig"].Value = a.FlanschnormEckig;
                this.oleDbCommand_InsertAuftrag.Parameters["blechnormrund"].Value = a.BlechnormRund;
                this.oleDbCommand_InsertAuftrag.Parameters["flanschnormrund"].Value = a.FlanschnormRund;
                this.oleDbCommand_InsertAuftrag.Parameters["mandant"].Value = a.Mandant;
                this.oleDbCommand_InsertAuftrag.Parameters["applusnummer"].Value = a.Applusnummer;
                this.oleDbCommand_InsertAuftrag.Parameters["disponiert"].Value = a.Disponiert;
                this.oleDbCommand_InsertAuftrag.Parameters["material"].Value = a.Material;
                this.oleDbCommand_InsertAuftrag.Parameters["bearbeiter"].Value = a.Bearbeiter;
                // The insert and its parameter values apply to this single row; the command object
                // keeps these values until the next call overwrites them.
                this.oleDbCommand_InsertAuftrag.ExecuteNonQuery();

            }
            catch (Exception e)
            {

                // The error is shown, the connection is closed and the error is passed on to the
                // caller, so a failed insert is not mistaken for a successful one.
                MessageBox.Show("SQL: insertAuftrag(Auftrag a) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                oleDbConnection_Import_MK.Close();
                throw;
            }
            // This closes the connection on the success path; there is no finally block.
            oleDbConnection_Import_MK.Close();
        }

        /// <summary>
        /// Reads the unit of a part by its number and returns "" when no row matches or the query
        /// fails.
        /// </summary>
        public string getEinheitZuArtikelnr(string artikelNr)
           {
            // The empty-string default is returned when no row is found, so a caller cannot tell a
            // missing part from a failed query.
            string einheit = "";
               try
               {
                   this.oleDbConnection_Import_MK.Open();
                   this.oleDbCommand_SelectEinheitZuArtikelNr.Parameters["formteilNr"].Value = artikelNr;
                   OleDbDataReader reader = this.oleDbCommand_SelectEinheitZuArtikelNr.ExecuteReader();
                   // Only the first matching row is read. TrimEnd removes trailing spaces, so "m2
                   // " becomes "m2". A DBNull value turns into "".
                   if (reader.Read())
                       einheit = reader["einheit"].ToString().TrimEnd();
                   reader.Close();
               }
               catch (Exception e)
               {
                   // The exception is not rethrown, so the method goes on and returns the default.
                   MessageBox.Show("SQL: getEinheitZuArtikelNr(string artikelNr) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
               }
               // The connection is closed after both success and a caught error, because the catch
               // block does not leave the method.
               oleDbConnection_Import_MK.Close();
               return einheit;
           }

        /// <summary>
        /// Builds a map from part number to dimensions for the given mandant, including parts whose
        /// mandant is NULL.
        /// </summary>
        public SortedList selectFormteileDimensionen(string mandant)
        {
            // SortedList keeps its keys in order and rejects duplicate keys.
            SortedList artDim = new SortedList();
            try
            {
                this.oleDbConnection_Import_MK.Open();
                // A mandant value that matches no row still returns the parts with a NULL mandant.
                this.oleDbCommand_selectFormteileDimensionen.Parameters["mandant"].Value = mandant;
                OleDbDataReader reader = this.oleDbCommand_selectFormteileDimensionen.ExecuteReader();
                while (reader.Read())
                {
                    // The key is trimmed on both sides, so " FT01 " becomes "FT01", but the
                    // dimensions value is kept as read. If two rows give the same trimmed key, Add
                    // throws and ends the loop.
                    artDim.Add(reader["formteilNr"].ToString().Trim(), reader["dimensionen"].ToString());
                }
                reader.Close();

            }
            catch (Exception e)
            {

                // After a failure partway through, the entries read before it stay in the list and
                // are returned.
                MessageBox.Show("SQL: selectFormteileDimensionen(): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            oleDbConnection_Import_MK.Close();
            // The caller gets an empty list when the query fails at once or when no rows match.
            return artDim;
        }

        /// <summary>
        /// Works like getEinheitZuArtikelnr but reads the description column. It returns "" for no
        /// match, a NULL value or a failed query.
        /// </summary>
        public String getBezeichnungZuArtikelnr(string artikelNr)
        {
            string bezeichnung = "";
            try
            {
                this.oleDbConnection_Import_MK.Open();
                this.oleDbCommand_SelectBezeichnungZuAritkelNr.Parameters["formteilNr"].Value = artikelNr;
                OleDbDataReader reader = this.oleDbCommand_SelectBezeichnungZuAritkelNr.ExecuteReader();
                // Only the first matching row counts, and trailing spaces are removed.
                if (reader.Read())
                    bezeichnung = reader["bezeichnung"].ToString().TrimEnd();
                reader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getBezeichnungZuArtikelnr(string artikelNr) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            oleDbConnection_Import_MK.Close();
            return bezeichnung;
        }


        /// <summary>
        /// Writes one article row linked to its order through a.IDAuftrag. The article's own ID is
        /// not set here.
        /// </summary>
        public void insertArtikel(Artikel a)
        {
            try
            {
                this.oleDbConnection_Import_MK.Open();
                // Parameters are bound by position, as in insertAuftrag, so a new column needs its
                // parameter in the right place in InitializeComponent as well as here.
                this.oleDbCommand_InsertArtikel.Parameters["IDAuftrag"].Value = a.IDAuftrag;
                this.oleDbCommand_InsertArtikel.Parameters["artikelNr"].Value = a.ArtikelNr;
                this.oleDbCommand_InsertArtikel.Parameters["Flanscha1b1"].Value = a.Flanscha1b1;
                this.oleDbCommand_InsertArtikel.Parameters["Flanscha2b2"].Value = a.Flanscha2b2;
                this.oleDbCommand_InsertArtikel.Parameters["Flanscha3b3"].Value = a.Flanscha3b3;
                this.oleDbCommand_InsertArtikel.Parameters["material"].Value = a.Material;
                this.oleDbCommand_InsertArtikel.Parameters["zaehler"].Value = a.Zaehler;
                this.oleDbCommand_InsertArtikel.Parameters["subzaehler"].Value = a.SubZaehler;
                this.oleDbCommand_InsertArtikel.Parameters["anzahl"].Value = a.Anzahl;
                this.oleDbCommand_InsertArtikel.Parameters["a"].Value = a.A;
                this.oleDbCommand_InsertArtikel.Parameters["b"].Value = a.B;
                this.oleDbCommand_InsertArtikel.Parameters["a1"].Value = a.A1;
                this.oleDbCommand_InsertArtikel.Parameters["b1"].Value = a.B1;
                this.oleDbCommand_InsertArtikel.Parameters["e"].Value = a.E;
                this.oleDbCommand_InsertArtikel.Parameters["f"].Value = a.F;
                this.oleDbCommand_InsertArtikel.Parameters["n"].Value = a.N;
                this.oleDbCommand_InsertArtikel.Parameters["r1"].Value = a.R1;
                this.oleDbCommand_InsertArtikel.Parameters["r2"].Value = a.R2;
                this.oleDbCommand_InsertArtikel.Parameters["l"].Value = a.L;
                this.oleDbCommand_InsertArtikel.Parameters["isolierung"].Value = a.Isolierung;
                this.oleDbCommand_InsertArtikel.Parameters["bemerkung"].Value = a.Bemerkung;
                this.oleDbCommand_InsertArtikel.Parameters["m2ges"].Value = a.M2ges;
                this.oleDbCommand_InsertArtikel.Parameters["m2Isol"].Value = a.M2Isol;
                this.oleDbCommand_InsertArtikel.Parameters["lfmIsol"].Value = a.LfmIsol;
                this.oleDbCommand_InsertArtikel.Parameters["lfmRohr"].Value = a.LfmRohr;
                this.oleDbCommand_InsertArtikel.Parameters["status"].Value = a.Status;
                this.oleDbCommand_InsertArtikel.Parameters["calvevikNr"].Value = a.CalvevikNr;
                this.oleDbCommand_InsertArtikel.Parameters["blechstaerke"].Value = a.Blechstaerke;
                this.oleDbCommand_InsertArtikel.Parameters["profilabhebung1"].Value = a.Profilabhebung1;
                this.oleDbCommand_InsertArtikel.Parameters["profilabhebung2"].Value = a.Profilabhebung2;
                // These three flags go to Boolean parameters of size 1.
                this.oleDbCommand_InsertArtikel.Parameters["fertigungauftrag"].Value = a.FertigungAuftrag;
                this.oleDbCommand_InsertArtikel.Parameters["einkaufauftrag"].Value = a.EinkaufAuftrag;
                this.oleDbCommand_InsertArtikel.Parameters["einkauflager"].Value = a.EinkaufLager;
                this.oleDbCommand_InsertArtikel.Parameters["artikelbezeichnung"].Value = a.Artikelbezeichnung;
                this.oleDbCommand_InsertArtikel.Parameters["anlegdatum"].Value = a.Anlegdatum;
                this.oleDbCommand_InsertArtikel.Parameters["typ"].Value = a.Typ;
                this.oleDbCommand_InsertArtikel.Parameters["einheit"].Value = a.Einheit;
                this.oleDbCommand_InsertArtikel.Parameters["m2gesDIN18379_2010_04"].Value = a.M2gesDIN18379_2010_04;
                this.oleDbCommand_InsertArtikel.Parameters["m2IsolDIN18379_2010_04"].Value = a.M2IsolDIN18379_2010_04;
                this.oleDbCommand_InsertArtikel.Parameters["m2gesOENORM6015_2006_07"].Value = a.M2gesOENORM6015_2006_07;
                this.oleDbCommand_InsertArtikel.Parameters["m2IsolOENORM6015_2006_07"].Value = a.M2IsolOENORM6015_2006_07;
                this.oleDbCommand_InsertArtikel.Parameters["typDIN18379"].Value = a.TypDIN18379;
                this.oleDbCommand_InsertArtikel.Parameters["typOEN6015"].Value = a.TypOEN6015;
                this.oleDbCommand_InsertArtikel.Parameters["m2gesM7615"].Value = a.M2gesM7615;
                this.oleDbCommand_InsertArtikel.Parameters["m2IsolM7615"].Value = a.M2IsolM7615;
                this.oleDbCommand_InsertArtikel.Parameters["typM7615"].Value = a.TypM7615;
                this.oleDbCommand_InsertArtikel.Parameters["ecken1t"].Value = a.Ecken1t;
                this.oleDbCommand_InsertArtikel.Parameters["ecken2t"].Value = a.Ecken2t;
                // Each call inserts exactly one article, so an order with many articles needs one
                // call per article.
                this.oleDbCommand_InsertArtikel.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: insertArtikel(Artikel a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                // The connection is closed before the rethrow, because control does not return to
                // the close after the try block.
                oleDbConnection_Import_MK.Close();
                throw;
            }
            // The connection is closed here, or in the catch block after a failed insert, so the
            // next call can open it again.
            oleDbConnection_Import_MK.Close();
        }

    }
}
