/*
 * Copies an order's article lines from the MKV2Live catalog into Artikel objects and writes
 * Auftrag and Artikel values into the ZenlaTo catalog over OLE DB. getNextAuftragID proposes the
 * next free Auftrag ID in ZenlaTo. Both connections and all commands are built once in
 * InitializeComponent, which both constructors call. Each call reuses a command by refilling its
 * parameter values. Every public method catches any exception, shows its message, source and stack
 * trace in a message box and does not rethrow. A caller can only tell a failure by a returned 0 ID
 * or a short or empty list.
 */
namespace MidaFen {
  /// <summary>
  /// Reads article lines from the MKV2Live catalog and writes orders and articles into the ZenlaTo
  /// catalog. Each call opens and closes its own connection, so separate calls share no
  /// transaction.
  /// </summary>
  public class NeuerAuftragWebTransfer_DB :
    System.ComponentModel.Component {
    /// <summary>
    /// Connection to MKV2Live, used only by the article select command.
    /// </summary>
    public System.Data.OleDb.OleDbConnection oleDbConnection_NeuerAuftragWebTransfer_MKLive;
    /// <summary>
    /// Connection to ZenlaTo, shared by both insert commands and both next-ID queries.
    /// </summary>
    public System.Data.OleDb.OleDbConnection oleDbConnection_NeuerAuftragWebTransfer_MK;
    public System.Data.OleDb.OleDbCommand oleDbCommand_InsertNeuenAuftrag;
    public System.Data.OleDb.OleDbCommand oleDbCommand_getNextAuftragID;
    public System.Data.OleDb.OleDbCommand oleDbCommand_selectArtikelZuBestellung;
    private System.Data.OleDb.OleDbCommand oleDbCommand_InsertArtikel;
    private System.Data.OleDb.OleDbCommand oleDbCommand_getNextArtikelID;
    private System.ComponentModel.IContainer components = null;
    public NeuerAuftragWebTransfer_DB() {
      this.InitializeComponent();
    }
    /// <summary>
    /// Adding this component to the container means the container disposes it together with its
    /// other members.
    /// </summary>
    public NeuerAuftragWebTransfer_DB(System.ComponentModel.IContainer container) {
      container.Add(this);
      this.InitializeComponent();
    }
    public void insertAuftrag(Auftrag a) {
      try {
        try {
          this.oleDbConnection_NeuerAuftragWebTransfer_MK.Open();
          // OleDb binds parameters by position, not by name. The order in which
          // InitializeComponent added them is what counts, not the order of these assignments. For
          // example, IDFirma is third in the collection but is assigned near the end here.
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["ID"].Value = (object) a.ID;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["auftragsnummer"].Value = (object) a.Auftragsnummer;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["IDProjekt"].Value = (object) a.IDProjekt;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["dichtheitsklasse"].Value = (object) a.Dichtheitsklasse;
          // Ihrtext is sent as the bezeichnung parameter, which is declared 100 characters wide
          // rather than 50.
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["bezeichnung"].Value = (object) a.Ihrtext;
          // exportdatum, fertigdatum and lieferdatum are declared as Char parameters, so these
          // values go to the database as text. Only anlegdatum is a DBTimeStamp.
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["exportdatum"].Value = (object) a.Exportdatum;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["fertigdatum"].Value = (object) a.Fertigdatum;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["lieferdatum"].Value = (object) a.Lieferdatum;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["m2gesamt"].Value = (object) a.M2gesamt;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["prodzeit"].Value = (object) a.Prodzeit;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["status"].Value = (object) a.Status;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["IDFirma"].Value = (object) a.IDFirma;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["typ"].Value = (object) a.Typ;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["anlegdatum"].Value = (object) a.Anlegdatum;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["dichtmittel"].Value = (object) a.Dichtmittel;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["prodnorm"].Value = (object) a.Prodnorm;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["adresse"].Value = (object) a.Adresse;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["profitcenter"].Value = (object) a.Profitcenter;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["blechnormeckig"].Value = (object) a.BlechnormEckig;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["flanschnormeckig"].Value = (object) a.FlanschnormEckig;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["blechnormrund"].Value = (object) a.BlechnormRund;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["flanschnormrund"].Value = (object) a.FlanschnormRund;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["mandant"].Value = (object) a.Mandant;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["mrabatt"].Value = (object) a.Mrabatt;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["rabatt"].Value = (object) a.Rabatt;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["rabatt2"].Value = (object) a.Rabatt2;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["material"].Value = (object) a.Material;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["bearbeiter"].Value = (object) a.Bearbeiter;
          this.oleDbCommand_InsertNeuenAuftrag.Parameters["bestelltext"].Value = (object) a.Bestelltext;
          // The affected row count is ignored, so an insert that writes no row is not reported.
          this.oleDbCommand_InsertNeuenAuftrag.ExecuteNonQuery();
        }
        catch (System.Exception ex) {
          // The error is only displayed; execution continues to the finally block and the method
          // returns as if it had succeeded.
          System.Windows.Forms.MessageBox.Show("SQL: insertAuftrag(Bestellung best) \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
        }
      }
      finally {
        // Runs even when Open itself failed; closing an OleDbConnection that is not open raises no
        // error.
        this.oleDbConnection_NeuerAuftragWebTransfer_MK.Close();
      }
    }
    /// <summary>
    /// Returns ISNULL(MAX(ID), 0) + 1 from Auftrag. An empty table gives NULL, which becomes 0, so
    /// the result is 1; a highest ID of 41 gives 42. If the query fails, num keeps its initial
    /// value and the method returns 0.
    /// </summary>
    public int getNextAuftragID() {
      int num = 0;
      try {
        this.oleDbConnection_NeuerAuftragWebTransfer_MK.Open();
        // The unboxing cast succeeds only when the scalar is an Int32; any other type throws and
        // lands in the catch with num still 0.
        num = (int) this.oleDbCommand_getNextAuftragID.ExecuteScalar();
      }
      catch (System.Exception ex) {
        System.Windows.Forms.MessageBox.Show("SQL: getNextAuftragID() \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
      }
      this.oleDbConnection_NeuerAuftragWebTransfer_MK.Close();
      return num;
    }
    /// <summary>
    /// Reads every article row whose IDAuftrag equals b.ID from MKV2Live and maps each row to a new
    /// Artikel, in the order the reader returns the rows.
    /// </summary>
    public System.Collections.ArrayList selectArtikelZuAuftrag(Bestellung b) {
      System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
      System.Data.OleDb.OleDbDataReader oleDbDataReader = (System.Data.OleDb.OleDbDataReader) null;
      try {
        try {
          this.oleDbConnection_NeuerAuftragWebTransfer_MKLive.Open();
          this.oleDbCommand_selectArtikelZuBestellung.Parameters["IDAuftrag"].Value = (object) b.ID;
          oleDbDataReader = this.oleDbCommand_selectArtikelZuBestellung.ExecuteReader();
          while (oleDbDataReader.Read()) {
            Artikel artikel = new Artikel();
            // TrimEnd with an empty array strips trailing whitespace, so padded Char values lose
            // their padding before parsing. A NULL column yields "" from DBNull.ToString, so
            // int.Parse throws FormatException and ends the loop in the catch. Articles already
            // added stay in the list and are returned.
            artikel.ID = int.Parse(oleDbDataReader["ID"].ToString().TrimEnd(new char[0]));
            artikel.IDAuftrag = int.Parse(oleDbDataReader["IDAuftrag"].ToString().TrimEnd(new char[0]));
            artikel.ArtikelNr = oleDbDataReader["artikelNr"].ToString().TrimEnd(new char[0]);
            artikel.Flanscha1b1 = oleDbDataReader["Flanscha1b1"].ToString().TrimEnd(new char[0]);
            artikel.Flanscha2b2 = oleDbDataReader["Flanscha2b2"].ToString().TrimEnd(new char[0]);
            artikel.Flanscha3b3 = oleDbDataReader["Flanscha3b3"].ToString().TrimEnd(new char[0]);
            artikel.Material = oleDbDataReader["material"].ToString().TrimEnd(new char[0]);
            artikel.Zaehler = int.Parse(oleDbDataReader["zaehler"].ToString().TrimEnd(new char[0]));
            artikel.SubZaehler = int.Parse(oleDbDataReader["subzaehler"].ToString().TrimEnd(new char[0]));
            artikel.Anzahl = int.Parse(oleDbDataReader["anzahl"].ToString().TrimEnd(new char[0]));
            artikel.A = int.Parse(oleDbDataReader["a"].ToString().TrimEnd(new char[0]));
            artikel.B = int.Parse(oleDbDataReader["b"].ToString().TrimEnd(new char[0]));
            artikel.A1 = int.Parse(oleDbDataReader["a1"].ToString().TrimEnd(new char[0]));
            artikel.B1 = int.Parse(oleDbDataReader["b1"].ToString().TrimEnd(new char[0]));
            artikel.E = int.Parse(oleDbDataReader["e"].ToString().TrimEnd(new char[0]));
            artikel.F = int.Parse(oleDbDataReader["f"].ToString().TrimEnd(new char[0]));
            artikel.N = int.Parse(oleDbDataReader["n"].ToString().TrimEnd(new char[0]));
            artikel.R1 = int.Parse(oleDbDataReader["r1"].ToString().TrimEnd(new char[0]));
            artikel.R2 = int.Parse(oleDbDataReader["r2"].ToString().TrimEnd(new char[0]));
            artikel.L = int.Parse(oleDbDataReader["l"].ToString().TrimEnd(new char[0]));
            // decimal.Parse here, and DateTime.Parse for anlegdatum, read the text with the
            // current culture, the same culture ToString used to produce it.
            artikel.Isolierung = decimal.Parse(oleDbDataReader["isolierung"].ToString().TrimEnd(new char[0]));
            artikel.Bemerkung = oleDbDataReader["bemerkung"].ToString().TrimEnd(new char[0]);
            artikel.M2ges = decimal.Parse(oleDbDataReader["m2ges"].ToString().TrimEnd(new char[0]));
            artikel.M2Isol = decimal.Parse(oleDbDataReader["m2Isol"].ToString().TrimEnd(new char[0]));
            artikel.LfmIsol = decimal.Parse(oleDbDataReader["lfmIsol"].ToString().TrimEnd(new char[0]));
            artikel.LfmRohr = decimal.Parse(oleDbDataReader["lfmRohr"].ToString().TrimEnd(new char[0]));
            artikel.Status = oleDbDataReader["status"].ToString().TrimEnd(new char[0]);
            artikel.Blechstaerke = oleDbDataReader["blechstaerke"].ToString().TrimEnd(new char[0]);
            artikel.Profilabhebung1 = oleDbDataReader["profilabhebung1"].ToString().TrimEnd(new char[0]);
            artikel.Profilabhebung2 = oleDbDataReader["profilabhebung2"].ToString().TrimEnd(new char[0]);
            // The three purchasing and production flags and CalvevikNr are not copied from the live
            // row. Every transferred article starts with false, false, false and an empty
            // CalvevikNr.
            artikel.FertigungAuftrag = false;
            artikel.EinkaufAuftrag = false;
            artikel.EinkaufLager = false;
            artikel.Artikelbezeichnung = oleDbDataReader["artikelbezeichnung"].ToString().TrimEnd(new char[0]);
            artikel.CalvevikNr = "";
            artikel.Einheit = oleDbDataReader["einheit"].ToString().TrimEnd(new char[0]);
            artikel.Typ = oleDbDataReader["typ"].ToString().TrimEnd(new char[0]);
            artikel.Anlegdatum = System.DateTime.Parse(oleDbDataReader["anlegdatum"].ToString().TrimEnd(new char[0]));
            // Stored boxed in an untyped ArrayList, so callers must cast each element back to
            // Artikel.
            arrayList.Add((object) artikel);
          }
          oleDbDataReader.Close();
        }
        catch (System.Exception ex) {
          System.Windows.Forms.MessageBox.Show("SQL: selectArtikelZuAuftrag(Bestellung b): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
        }
      }
      finally {
        this.oleDbConnection_NeuerAuftragWebTransfer_MKLive.Close();
      }
      // Empty when the order has no rows or when the query fails before the first row is read.
      return arrayList;
    }
    /// <summary>
    /// Inserts one Artikel into ZenlaTo. No ID parameter exists, so a.ID is not sent. a.IDAuftrag
    /// is written exactly as given, so the caller decides which order the new row belongs to.
    /// </summary>
    public void insertArtikel(Artikel a) {
      try {
        try {
          this.oleDbConnection_NeuerAuftragWebTransfer_MK.Open();
          // As with the order insert, binding follows the order in which the parameters were
          // added. Here anlegdatum is added last, although it is assigned before typ and einheit.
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
          // For articles built by selectArtikelZuAuftrag, this is the empty string, and the three
          // flags below are false.
          this.oleDbCommand_InsertArtikel.Parameters["calvevikNr"].Value = (object) a.CalvevikNr;
          this.oleDbCommand_InsertArtikel.Parameters["blechstaerke"].Value = (object) a.Blechstaerke;
          this.oleDbCommand_InsertArtikel.Parameters["profilabhebung1"].Value = (object) a.Profilabhebung1;
          this.oleDbCommand_InsertArtikel.Parameters["profilabhebung2"].Value = (object) a.Profilabhebung2;
          this.oleDbCommand_InsertArtikel.Parameters["fertigungauftrag"].Value = (object) a.FertigungAuftrag;
          this.oleDbCommand_InsertArtikel.Parameters["einkaufauftrag"].Value = (object) a.EinkaufAuftrag;
          this.oleDbCommand_InsertArtikel.Parameters["einkauflager"].Value = (object) a.EinkaufLager;
          this.oleDbCommand_InsertArtikel.Parameters["artikelbezeichnung"].Value = (object) a.Artikelbezeichnung;
          this.oleDbCommand_InsertArtikel.Parameters["anlegdatum"].Value = (object) a.Anlegdatum;
          this.oleDbCommand_InsertArtikel.Parameters["typ"].Value = (object) a.Typ;
          this.oleDbCommand_InsertArtikel.Parameters["einheit"].Value = (object) a.Einheit;
          // Each article is a separate call with its own open and close, so inserting several
          // articles stores each one independently of the others.
          this.oleDbCommand_InsertArtikel.ExecuteNonQuery();
        }
        catch (System.Exception ex) {
          System.Windows.Forms.MessageBox.Show("SQL: insertArtikel(Artikel a): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
        }
      }
      finally {
        this.oleDbConnection_NeuerAuftragWebTransfer_MK.Close();
      }
    }
    /// <summary>
    /// The container is disposed only when disposing is true, meaning Dispose was called explicitly
    /// rather than from a finalizer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
    /// <summary>
    /// Creates both connections and all five commands and assigns each command its connection. The
    /// command texts for the order insert, the article select and the article insert come from the
    /// class's resource file, keyed by command name. The two next-ID queries are inline SQL using
    /// the same ISNULL(MAX(ID), 0) + 1 form, on Auftrag and dbo.Artikel. Numeric parameters use
    /// precision 18 and scale 2.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (NeuerAuftragWebTransfer_DB));
      this.oleDbConnection_NeuerAuftragWebTransfer_MKLive = new System.Data.OleDb.OleDbConnection();
      this.oleDbConnection_NeuerAuftragWebTransfer_MK = new System.Data.OleDb.OleDbConnection();
      this.oleDbCommand_InsertNeuenAuftrag = new System.Data.OleDb.OleDbCommand();
      this.oleDbCommand_getNextAuftragID = new System.Data.OleDb.OleDbCommand();
      this.oleDbCommand_selectArtikelZuBestellung = new System.Data.OleDb.OleDbCommand();
      this.oleDbCommand_InsertArtikel = new System.Data.OleDb.OleDbCommand();
      this.oleDbCommand_getNextArtikelID = new System.Data.OleDb.OleDbCommand();
      this.oleDbConnection_NeuerAuftragWebTransfer_MKLive.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>;User ID=<user>;Initial Catalog=MKV2Live";
      this.oleDbConnection_NeuerAuftragWebTransfer_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>;User ID=<user>;Initial Catalog=ZenlaTo";
      this.oleDbCommand_InsertNeuenAuftrag.CommandText = resources.GetString("oleDbCommand_InsertNeuenAuftrag.CommandText");
      this.oleDbCommand_InsertNeuenAuftrag.Connection = this.oleDbConnection_NeuerAuftragWebTransfer_MK;
      this.oleDbCommand_InsertNeuenAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.Char, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.Char, 50, "dichtheitsklasse"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 100, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("exportdatum", System.Data.OleDb.OleDbType.Char, 50, "exportdatum"),
            new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.Char, 50, "fertigdatum"),
            new System.Data.OleDb.OleDbParameter("lieferdatum", System.Data.OleDb.OleDbType.Char, 50, "lieferdatum"),
            new System.Data.OleDb.OleDbParameter("m2gesamt", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2gesamt", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("prodzeit", System.Data.OleDb.OleDbType.Char, 50, "prodzeit"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("adresse", System.Data.OleDb.OleDbType.Char, 100, "adresse"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.Char, 50, "profitcenter"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.Char, 50, "dichtmittel"),
            new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.Char, 50, "prodnorm"),
            new System.Data.OleDb.OleDbParameter("blechnormeckig", System.Data.OleDb.OleDbType.Char, 50, "blechnormeckig"),
            new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.Char, 50, "flanschnormeckig"),
            new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.Char, 50, "blechnormrund"),
            new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.Char, 50, "flanschnormrund"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 50, "material"),
            new System.Data.OleDb.OleDbParameter("mrabatt", System.Data.OleDb.OleDbType.Char, 50, "mrabatt"),
            new System.Data.OleDb.OleDbParameter("rabatt", System.Data.OleDb.OleDbType.Char, 50, "rabatt"),
            new System.Data.OleDb.OleDbParameter("rabatt2", System.Data.OleDb.OleDbType.Char, 50, "rabatt2"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 50, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("bestelltext", System.Data.OleDb.OleDbType.Char, int.MaxValue, "bestelltext")});
      this.oleDbCommand_getNextAuftragID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            Auftrag";
      this.oleDbCommand_getNextAuftragID.Connection = this.oleDbConnection_NeuerAuftragWebTransfer_MK;
      this.oleDbCommand_selectArtikelZuBestellung.CommandText = resources.GetString("oleDbCommand_selectArtikelZuBestellung.CommandText");
      this.oleDbCommand_selectArtikelZuBestellung.Connection = this.oleDbConnection_NeuerAuftragWebTransfer_MKLive;
      this.oleDbCommand_selectArtikelZuBestellung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
      this.oleDbCommand_InsertArtikel.CommandText = resources.GetString("oleDbCommand_InsertArtikel.CommandText");
      this.oleDbCommand_InsertArtikel.Connection = this.oleDbConnection_NeuerAuftragWebTransfer_MK;
      this.oleDbCommand_InsertArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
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
            new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.Char, 50, "bemerkung"),
            new System.Data.OleDb.OleDbParameter("m2ges", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2ges", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("m2Isol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "m2Isol", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lfmIsol", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lfmIsol", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("lfmRohr", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "lfmRohr", System.Data.DataRowVersion.Current, null),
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
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum")});
      this.oleDbCommand_getNextArtikelID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            dbo.Artikel";
      this.oleDbCommand_getNextArtikelID.Connection = this.oleDbConnection_NeuerAuftragWebTransfer_MK;
    }
  }
}
