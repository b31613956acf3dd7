/*
 * Stores a new web order and its article rows in the MKV2Live catalog. A caller first asks
 * getNextAuftragID for the order ID and puts it on the Bestellung. It then passes the order to
 * insertBestellung, and passes each article to insertArtikel with IDAuftrag set to that same ID.
 * All four commands share one connection field. Every method opens that connection and closes it
 * in a finally block. Errors appear only in a message box and are never rethrown, so the caller
 * carries on with the next step after a failure.
 */
namespace MidaFen {
  /// <summary>
  /// Writes an order and its articles into the web-order catalog MKV2Live, where they show up as
  /// a new web order (Bestellung). Reverse direction of NeuerAuftragWebTransfer_DB. Each call
  /// opens and closes its own connection.
  /// </summary>
  public class WebTransfer_DB :
    System.ComponentModel.Component {
    /// <summary>
    /// Used by all four commands through their Connection property; each public method opens it
    /// only for the length of one call.
    /// </summary>
    public System.Data.OleDb.OleDbConnection oleDbConnection_WebTransfer_MKLive;
    /// <summary>
    /// Its text selects ISNULL(MAX(ID), 0) + 1 from Auftrag, so IDs 3, 4 and 9 give 10 and an empty
    /// table gives 1.
    /// </summary>
    private System.Data.OleDb.OleDbCommand oleDbCommand_getNextAuftragID;
    /// <summary>
    /// The same MAX+1 query on Artikel. It runs once per insertArtikel call, so each article gets
    /// the next ID as it is written.
    /// </summary>
    private System.Data.OleDb.OleDbCommand oleDbCommand_getNextArtikelID;
    /// <summary>
    /// Its text comes from the resource file. Its values are set by parameter name but sent in the
    /// order of the AddRange list.
    /// </summary>
    private System.Data.OleDb.OleDbCommand oleDbCommand_InsertBestellung;
    private System.Data.OleDb.OleDbCommand oleDbCommand_InsertArtikel;
    private System.ComponentModel.IContainer components = null;
    public WebTransfer_DB() {
      this.InitializeComponent();
    }
    /// <summary>
    /// Adds this component to the given container, so the container disposes it along with its
    /// other components.
    /// </summary>
    public WebTransfer_DB(System.ComponentModel.IContainer container) {
      container.Add(this);
      this.InitializeComponent();
    }
    /// <summary>
    /// Returns MAX(ID)+1 from the web orders, or 1 when there are none. It returns 0 when the
    /// query fails, because the error is only shown.
    /// </summary>
    public int getNextAuftragID() {
      // Stays 0 unless ExecuteScalar returns a value, so a failed Open also yields 0.
      int num = 0;
      try {
        this.oleDbConnection_WebTransfer_MKLive.Open();
        // The unboxing cast needs the scalar to be an int; any other type throws and is caught
        // below.
        num = (int) this.oleDbCommand_getNextAuftragID.ExecuteScalar();
      }
      catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("SQL: getNextAuftragID() \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
      }
      finally {
        this.oleDbConnection_WebTransfer_MKLive.Close();
      }
      return num;
    }
    /// <summary>
    /// Writes one web order row under b.ID. Every exception is caught and shown in a message box.
    /// </summary>
    public void insertBestellung(Bestellung b) {
      // The inner block catches and reports the error. The outer finally then closes the
      // connection whether the insert worked or not.
      try {
        try {
          // Opening inside the try means an unreachable server ends up in the same message box as
          // a failed insert.
          this.oleDbConnection_WebTransfer_MKLive.Open();
          // Set by name; OLE DB binds by the position in the AddRange list, which follows the
          // placeholders of the stored command text.
          this.oleDbCommand_InsertBestellung.Parameters["ID"].Value = (object) b.ID;
          this.oleDbCommand_InsertBestellung.Parameters["auftragsnummer"].Value = (object) b.Auftragsnummer;
          this.oleDbCommand_InsertBestellung.Parameters["dichtheitsklasse"].Value = (object) b.Dichtheitsklasse;
          this.oleDbCommand_InsertBestellung.Parameters["bezeichnung"].Value = (object) b.Ihrtext;
          this.oleDbCommand_InsertBestellung.Parameters["exportdatum"].Value = (object) b.Exportdatum;
          this.oleDbCommand_InsertBestellung.Parameters["fertigdatum"].Value = (object) b.Fertigdatum;
          this.oleDbCommand_InsertBestellung.Parameters["lieferdatum"].Value = (object) b.Lieferdatum;
          this.oleDbCommand_InsertBestellung.Parameters["m2gesamt"].Value = (object) b.M2gesamt;
          this.oleDbCommand_InsertBestellung.Parameters["prodzeit"].Value = (object) b.Prodzeit;
          this.oleDbCommand_InsertBestellung.Parameters["status"].Value = (object) b.Status;
          this.oleDbCommand_InsertBestellung.Parameters["adresse"].Value = (object) b.Adresse;
          this.oleDbCommand_InsertBestellung.Parameters["typ"].Value = (object) b.Typ;
          this.oleDbCommand_InsertBestellung.Parameters["anlegdatum"].Value = (object) b.Anlegdatum;
          this.oleDbCommand_InsertBestellung.Parameters["dichtmittel"].Value = (object) b.Dichtmittel;
          this.oleDbCommand_InsertBestellung.Parameters["prodnorm"].Value = (object) b.Prodnorm;
          this.oleDbCommand_InsertBestellung.Parameters["blechnormeckig"].Value = (object) b.BlechnormEckig;
          this.oleDbCommand_InsertBestellung.Parameters["flanschnormeckig"].Value = (object) b.FlanschnormEckig;
          this.oleDbCommand_InsertBestellung.Parameters["blechnormrund"].Value = (object) b.BlechnormRund;
          this.oleDbCommand_InsertBestellung.Parameters["flanschnormrund"].Value = (object) b.FlanschnormRund;
          this.oleDbCommand_InsertBestellung.Parameters["mandant"].Value = (object) b.Mandant;
          this.oleDbCommand_InsertBestellung.Parameters["material"].Value = (object) b.Material;
          this.oleDbCommand_InsertBestellung.Parameters["bearbeiter"].Value = (object) b.Bearbeiter;
          this.oleDbCommand_InsertBestellung.Parameters["bestelltext"].Value = (object) b.Bestelltext;
          this.oleDbCommand_InsertBestellung.Parameters["bestellnummer"].Value = (object) b.Bestellnummer;
          this.oleDbCommand_InsertBestellung.Parameters["bestelldatum"].Value = (object) b.Bestelldatum;
          this.oleDbCommand_InsertBestellung.Parameters["firma"].Value = (object) b.Firma;
          // Nothing is read back: the row's ID is exactly the b.ID set above, which the articles
          // then reference.
          this.oleDbCommand_InsertBestellung.ExecuteNonQuery();
        }
        catch (System.Exception ex) {
          System.Windows.Forms.MessageBox.Show("SQL: insertBestellung(Bestellung b) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
        }
      }
      finally {
        // Runs after the message box has been closed, so the connection stays open while the error
        // is on screen.
        this.oleDbConnection_WebTransfer_MKLive.Close();
      }
    }
    /// <summary>
    /// Writes one article row of a web order under the next free article ID. IDAuftrag must
    /// already be the web order's ID.
    /// </summary>
    public void insertArtikel(Artikel a) {
      // Uses the same nested try/finally as insertBestellung, so a failed article is reported and
      // the caller's loop moves on to the next article.
      try {
        try {
          this.oleDbConnection_WebTransfer_MKLive.Open();
          // The next ID is read on the open connection just before the insert. With 41 as the
          // highest article ID, this row gets 42 and the next call gets 43. If the scalar is not
          // an int, the cast throws before anything is written.
          this.oleDbCommand_InsertArtikel.Parameters["ID"].Value = (object) (int) this.oleDbCommand_getNextArtikelID.ExecuteScalar();
          // This links the row to its web order. Its value must be an ID already written by
          // insertBestellung.
          this.oleDbCommand_InsertArtikel.Parameters["IDAuftrag"].Value = (object) a.IDAuftrag;
          this.oleDbCommand_InsertArtikel.Parameters["artikelNr"].Value = (object) a.ArtikelNr;
          this.oleDbCommand_InsertArtikel.Parameters["Flanscha1b1"].Value = (object) a.Flanscha1b1;
          this.oleDbCommand_InsertArtikel.Parameters["Flanscha2b2"].Value = (object) a.Flanscha2b2;
          this.oleDbCommand_InsertArtikel.Parameters["Flanscha3b3"].Value = (object) a.Flanscha3b3;
          this.oleDbCommand_InsertArtikel.Parameters["material"].Value = (object) a.Material;
          this.oleDbCommand_InsertArtikel.Parameters["zaehler"].Value = (object) a.Zaehler;
          this.oleDbCommand_InsertArtikel.Parameters["subzaehler"].Value = (object) a.SubZaehler;
          this.oleDbCommand_InsertArtikel.Parameters["anzahl"].Value = (object) a.Anzahl;
          this.oleDbCommand_InsertArtikel.Parameters["a"].Value = (object) a.A;
          this.oleDbCommand_InsertArtikel.Parameters["b"].Value = (object) a.B;
          this.oleDbCommand_InsertArtikel.Parameters["a1"].Value = (object) a.A1;
          this.oleDbCommand_InsertArtikel.Parameters["b1"].Value = (object) a.B1;
          this.oleDbCommand_InsertArtikel.Parameters["e"].Value = (object) a.E;
          this.oleDbCommand_InsertArtikel.Parameters["f"].Value = (object) a.F;
          this.oleDbCommand_InsertArtikel.Parameters["n"].Value = (object) a.N;
          this.oleDbCommand_InsertArtikel.Parameters["r1"].Value = (object) a.R1;
          this.oleDbCommand_InsertArtikel.Parameters["r2"].Value = (object) a.R2;
          this.oleDbCommand_InsertArtikel.Parameters["l"].Value = (object) a.L;
          this.oleDbCommand_InsertArtikel.Parameters["isolierung"].Value = (object) a.Isolierung;
          this.oleDbCommand_InsertArtikel.Parameters["bemerkung"].Value = (object) a.Bemerkung;
          this.oleDbCommand_InsertArtikel.Parameters["m2ges"].Value = (object) a.M2ges;
          this.oleDbCommand_InsertArtikel.Parameters["m2Isol"].Value = (object) a.M2Isol;
          this.oleDbCommand_InsertArtikel.Parameters["lfmIsol"].Value = (object) a.LfmIsol;
          this.oleDbCommand_InsertArtikel.Parameters["lfmRohr"].Value = (object) a.LfmRohr;
          this.oleDbCommand_InsertArtikel.Parameters["status"].Value = (object) a.Status;
          this.oleDbCommand_InsertArtikel.Parameters["blechstaerke"].Value = (object) a.Blechstaerke;
          this.oleDbCommand_InsertArtikel.Parameters["profilabhebung1"].Value = (object) a.Profilabhebung1;
          this.oleDbCommand_InsertArtikel.Parameters["profilabhebung2"].Value = (object) a.Profilabhebung2;
          this.oleDbCommand_InsertArtikel.Parameters["artikelbezeichnung"].Value = (object) a.Artikelbezeichnung;
          this.oleDbCommand_InsertArtikel.Parameters["einheit"].Value = (object) a.Einheit;
          this.oleDbCommand_InsertArtikel.Parameters["typ"].Value = (object) a.Typ;
          this.oleDbCommand_InsertArtikel.Parameters["anlegdatum"].Value = (object) a.Anlegdatum;
          // The stored command text must list its placeholders in the order of the AddRange list
          // in InitializeComponent.
          this.oleDbCommand_InsertArtikel.ExecuteNonQuery();
        }
        catch (System.Exception ex) {
          // The method returns normally after this message, so only the message box shows that the
          // article is missing.
          System.Windows.Forms.MessageBox.Show("SQL: insertArtikel(Artikel a): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
        }
      }
      finally {
        // Closing here frees the connection before the next insertArtikel call opens it again.
        this.oleDbConnection_WebTransfer_MKLive.Close();
      }
    }
    /// <summary>
    /// Disposes the designer container only when it has been set, then the base Component.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
    /// <summary>
    /// Designer-generated setup. The two insert statements are loaded from the resource file, so
    /// any change to their placeholders has to be mirrored in the positional parameter lists
    /// below.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (WebTransfer_DB));
      this.oleDbConnection_WebTransfer_MKLive = new System.Data.OleDb.OleDbConnection();
      this.oleDbCommand_getNextAuftragID = new System.Data.OleDb.OleDbCommand();
      this.oleDbCommand_getNextArtikelID = new System.Data.OleDb.OleDbCommand();
      this.oleDbCommand_InsertBestellung = new System.Data.OleDb.OleDbCommand();
      this.oleDbCommand_InsertArtikel = new System.Data.OleDb.OleDbCommand();
      this.oleDbConnection_WebTransfer_MKLive.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>;User ID=<user>;Initial Catalog=MKV2Live";
      this.oleDbCommand_getNextAuftragID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            Auftrag";
      this.oleDbCommand_getNextAuftragID.Connection = this.oleDbConnection_WebTransfer_MKLive;
      this.oleDbCommand_getNextArtikelID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            Artikel";
      this.oleDbCommand_getNextArtikelID.Connection = this.oleDbConnection_WebTransfer_MKLive;
      this.oleDbCommand_InsertBestellung.CommandText = resources.GetString("oleDbCommand_InsertBestellung.CommandText");
      this.oleDbCommand_InsertBestellung.Connection = this.oleDbConnection_WebTransfer_MKLive;
      this.oleDbCommand_InsertBestellung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.Char, 255, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.Char, 255, "dichtheitsklasse"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 255, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.Char, 255, "exportdatum"),
            new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.Char, 255, "fertigdatum"),
            new System.Data.OleDb.OleDbParameter("lieferdatum", System.Data.OleDb.OleDbType.Char, 255, "lieferdatum"),
            new System.Data.OleDb.OleDbParameter("m2gesamt", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesamt", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("prodzeit", System.Data.OleDb.OleDbType.Char, 255, "prodzeit"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("adresse", System.Data.OleDb.OleDbType.Char, 255, "adresse"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 255, "typ"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.Char, 255, "dichtmittel"),
            new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.Char, 255, "prodnorm"),
            new System.Data.OleDb.OleDbParameter("blechnormeckig", System.Data.OleDb.OleDbType.Char, 255, "blechnormeckig"),
            new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.Char, 255, "flanschnormeckig"),
            new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.Char, 255, "blechnormrund"),
            new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.Char, 255, "flanschnormrund"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 255, "mandant"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 255, "material"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 255, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("bestelltext", System.Data.OleDb.OleDbType.Char, 255, "bestelltext"),
            new System.Data.OleDb.OleDbParameter("bestellnummer", System.Data.OleDb.OleDbType.Char, 255, "bestellnummer"),
            new System.Data.OleDb.OleDbParameter("bestelldatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "bestelldatum"),
            new System.Data.OleDb.OleDbParameter("firma", System.Data.OleDb.OleDbType.Char, 255, "firma")});
      this.oleDbCommand_InsertArtikel.CommandText = resources.GetString("oleDbCommand_InsertArtikel.CommandText");
      this.oleDbCommand_InsertArtikel.Connection = this.oleDbConnection_WebTransfer_MKLive;
      this.oleDbCommand_InsertArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("artikelNr", System.Data.OleDb.OleDbType.Char, 255, "artikelNr"),
            new System.Data.OleDb.OleDbParameter("Flanscha1b1", System.Data.OleDb.OleDbType.Char, 255, "Flanscha1b1"),
            new System.Data.OleDb.OleDbParameter("Flanscha2b2", System.Data.OleDb.OleDbType.Char, 255, "Flanscha2b2"),
            new System.Data.OleDb.OleDbParameter("Flanscha3b3", System.Data.OleDb.OleDbType.Char, 255, "Flanscha3b3"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 255, "material"),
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
            new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.Char, 255, "bemerkung"),
            new System.Data.OleDb.OleDbParameter("m2ges", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2ges", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("m2Isol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2Isol", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lfmIsol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lfmIsol", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lfmRohr", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lfmRohr", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 255, "status"),
            new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.Char, 255, "blechstaerke"),
            new System.Data.OleDb.OleDbParameter("profilabhebung1", System.Data.OleDb.OleDbType.Char, 255, "profilabhebung1"),
            new System.Data.OleDb.OleDbParameter("profilabhebung2", System.Data.OleDb.OleDbType.Char, 255, "profilabhebung2"),
            new System.Data.OleDb.OleDbParameter("artikelbezeichnung", System.Data.OleDb.OleDbType.Char, 255, "artikelbezeichnung"),
            new System.Data.OleDb.OleDbParameter("einheit", System.Data.OleDb.OleDbType.Char, 255, "einheit"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 255, "typ"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum")});
    }
  }
}
