/*
 * Wraps one Jet OLE DB connection to a local Access file, plus the prepared commands the designer
 * part builds, as methods that read next free IDs, look up Formteil values and insert Auftrag and
 * Artikel rows. Every method opens the shared connection, runs one command and closes it again, so
 * calls on the same instance must not overlap. Read methods show errors in a message box and
 * return 0 or an empty string, while both insert methods show the error and then rethrow it. The
 * inserts write a.ID as given, so the ID must be set beforehand, for example from getNextAuftragID
 * or getNextArtikelID.
 */
using System;
using System.ComponentModel;

namespace MidaFen
{
    public partial class Import_Access : System.ComponentModel.Component
    {
        /// <summary>
        /// InitializeComponent must run before any query method, because it creates the connection
        /// and every command those methods use.
        /// </summary>
        public Import_Access()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the instance to the container makes disposing the container dispose this
        /// component too; a null container throws before InitializeComponent runs.
        /// </summary>
        public Import_Access(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Sucht die nächste freie AuftragsID von Import_MK.Auftrag
        /// </summary>
        /// <returns>integer</returns>
        public int getNextAuftragID()
        {
            // Stays 0 when the query or the cast fails, so a result of 0 signals that no ID could
            // be read.
            int verweis = 0;
            try
            {
                this.oleDbConnection_Import_MK.Open();
                // ExecuteScalar returns the first column of the first row, for example 8 when the
                // highest ID is 7, and gaps below the maximum are never reused. On an empty
                // Auftrag table MAX is NULL, so the scalar is DBNull, the cast throws, and the
                // method shows the error and returns 0.
                verweis = (int)oleDbCommand_getNextAuftragID.ExecuteScalar();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("ACCESS: getNextAuftragID() \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            // Runs on both the success and the error path; closing a connection that never opened
            // does not throw.
            this.oleDbConnection_Import_MK.Close();
            return verweis;
        }//getNextAuftragID

        /// <summary>
        /// Sucht die nächste freie ArtikelID von Import_MK.Artikel
        /// </summary>
        /// <returns>integer</returns>
        public int getNextArtikelID()
        {
            int verweis = 0;
            try
            {
                this.oleDbConnection_Import_MK.Open();
                // Same MAX(ID) + 1 rule on Artikel: an empty table yields DBNull, so the cast
                // fails and 0 is returned.
                verweis = (int)oleDbCommand_getNextArtikelID.ExecuteScalar();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("ACCESS: getNextArtikelID() \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            this.oleDbConnection_Import_MK.Close();
            return verweis;
        }//getNextArtikelID

        /// <summary>
        /// Legt einen neuen Auftrag in Import_MK.Auftrag an.
        /// </summary>
        /// <param name="a">Auftrag Objekt</param>
        public void insertAuftrag(Auftrag a)
        {
            try
            {
                this.oleDbConnection_Import_MK.Open();

                // OLE DB binds the ? placeholders by position, so the order of the Parameters
                // collection built in InitializeComponent must match the SQL. The names here only
                // select a parameter, which is why these assignments may come in any order.
                this.oleDbCommand_InsertAuftrag.Parameters["ID"].Value = a.ID;
                this.oleDbCommand_InsertAuftrag.Parameters["auftragsnummer"].Value = a.Auftragsnummer;
                this.oleDbCommand_InsertAuftrag.Parameters["IDProjekt"].Value = a.IDProjekt;
                this.oleDbCommand_InsertAuftrag.Parameters["dichtheitsklasse"].Value = a.Dichtheitsklasse;
                // The bezeichnung column is filled from Ihrtext.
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
                this.oleDbCommand_InsertAuftrag.Parameters["material"].Value = a.Material;
                this.oleDbCommand_InsertAuftrag.Parameters["bearbeiter"].Value = a.Bearbeiter;
                // Any failure, such as a duplicate ID or text longer than the parameter size, is
                // shown in a message box and then rethrown, so the caller does not carry on as if
                // the row had been written.
                this.oleDbCommand_InsertAuftrag.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("ACCESS: insertAuftrag(Auftrag a) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                // The throw leaves the method before the final Close, so the connection is closed
                // here first.
                this.oleDbConnection_Import_MK.Close();
                throw;
            }
            this.oleDbConnection_Import_MK.Close();
        }//insertAuftrag

        /// <summary>
        /// Sucht die Einheit im Import_MK.Formteil 
        /// </summary>
        /// <param name="artikelNr">Spalte formteilNr</param>
        /// <returns>einheitsstring</returns>
        public String getEinheitZuArtikelnr(String artikelNr)
        {
            // An empty result covers both a formteilNr with no matching row and a failed query.
            string verweis = "";
            try
            {
                this.oleDbConnection_Import_MK.Open();

                this.oleDbCommand_SelectEinheitZuArtikelNr.Parameters["formteilNr"].Value = artikelNr;

                System.Data.OleDb.OleDbDataReader myOleDbReader = oleDbCommand_SelectEinheitZuArtikelNr.ExecuteReader();
                // Only the first matching row is read. TrimEnd strips trailing blanks, so "m2   "
                // becomes "m2", and a NULL einheit becomes an empty string through
                // DBNull.ToString.
                if (myOleDbReader.Read())
                    verweis = myOleDbReader["einheit"].ToString().TrimEnd();
                myOleDbReader.Close();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("ACCESS: getEinheitZuArtikelNr(string artikelNr) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            this.oleDbConnection_Import_MK.Close();
            return verweis;
        }//getEinheitZuArtikelnr

        /// <summary>
        /// Fügt eine neues Artikel in Import_MK.Artikel ein. 
        /// </summary>
        /// <param name="a">Artikel Objekt</param>
        public void insertArtikel(Artikel a)
        {
            try
            {
                this.oleDbConnection_Import_MK.Open();

                // As in insertAuftrag, values are matched by name but sent by collection position,
                // where IDAuftrag comes first, ahead of ID.
                this.oleDbCommand_InsertArtikel.Parameters["ID"].Value = a.ID;
                // IDAuftrag is copied as given; nothing here checks that a matching Auftrag row
                // exists.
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
                // isolierung and the m2 and lfm fields are declared as WChar parameters, so they
                // are bound as text rather than as numbers.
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
                this.oleDbCommand_InsertArtikel.Parameters["artikelbezeichnung"].Value = a.Artikelbezeichnung;
                this.oleDbCommand_InsertArtikel.Parameters["anlegdatum"].Value = a.Anlegdatum;
                this.oleDbCommand_InsertArtikel.Parameters["typ"].Value = a.Typ;
                this.oleDbCommand_InsertArtikel.Parameters["einheit"].Value = a.Einheit;
                // The Artikel row exists only if this call completes; on error the exception
                // reaches the caller after the message box.
                this.oleDbCommand_InsertArtikel.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("ACCESS: insertArtikel(Artikel a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                // Closed here because the rethrow skips the Close after the try block.
                this.oleDbConnection_Import_MK.Close();
                throw;
            }
            this.oleDbConnection_Import_MK.Close();
        }//insertArtikel

        /// <summary>
        /// Sucht die für dieten Artikel passende Bezeichnung
        /// </summary>
        /// <param name="artikelNr">Spalte formteilNr</param>
        /// <returns>Bezeichnung des Artikels</returns>
        public string getBezeichnungZuArtikelnr(String artikelNr)
        {
            // Returned unchanged when no row matches or the query fails.
            string verweis = "";
            try
            {
                this.oleDbConnection_Import_MK.Open();

                this.oleDbCommand_SelectBezeichnungZuAritkelNr.Parameters["formteilNr"].Value = artikelNr;

                System.Data.OleDb.OleDbDataReader myOleDbReader = oleDbCommand_SelectBezeichnungZuAritkelNr.ExecuteReader();
                // Only the first matching Formteil row counts, and its bezeichnung is trimmed of
                // trailing blanks as in getEinheitZuArtikelnr.
                if (myOleDbReader.Read())
                    verweis = myOleDbReader["bezeichnung"].ToString().TrimEnd();
                myOleDbReader.Close();
            }
            catch (Exception e)
            {
                // After the message the method continues and returns an empty string instead of
                // throwing.
                System.Windows.Forms.MessageBox.Show("ACCESS: getBezeichnungZuArtikelnr(string artikelNr) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            this.oleDbConnection_Import_MK.Close();
            return verweis;
        }
    }
}
