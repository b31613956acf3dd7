/*
 * Writes new orders and their related company, project and print-detail rows into a SQL Server
 * database through OLE DB commands that all share one connection. The getNext methods compute the
 * next free key for a table. The insert methods bind the ID already stored on the object they
 * receive, except insertDruckdetails, which computes its own. Each public method opens the shared
 * connection itself and closes it before returning, so calls must run one after another and never
 * nest. Most failures are shown in a message box and swallowed, which leaves callers with 0 or
 * with no signal at all.
 */
namespace MidaFen
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Derives from Component so the designer can build the connections and commands in
    /// InitializeComponent, and so a container can own and dispose it.
    /// </summary>
    public class NeuerAuftrag_DB : System.ComponentModel.Component
    {
        public System.Data.OleDb.OleDbConnection oleDbConnection_NeuerAuftrag_CalveVik;
        /// <summary>
        /// The connection that every command in this class is bound to; each public method opens
        /// and closes it per call, so calling Open while it is already open throws.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_NeuerAuftrag_MK;
        /// <summary>
        /// The commands use ? placeholders, which OLE DB binds by position, so each Parameters
        /// collection must stay in the same order as the placeholders in its SQL; the names only
        /// let the methods look parameters up.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_InsertFirma;
        public System.Data.OleDb.OleDbCommand oleDbCommand_InsertProjekt;
        /// <summary>
        /// Each getNext command returns ISNULL(MAX(ID), 0) + 1 for its table: an empty table yields
        /// 1, and a table whose highest ID is 41 yields 42.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextAuftragID;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextFirmaID;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextProjektID;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectIDZuFirma;
        /// <summary>
        /// The Existiert commands return COUNT(*) of matching rows, and the insert methods write a
        /// row only when that count is 0.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommand_ExistiertFirma;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectIDZuProjekt;
        public System.Data.OleDb.OleDbCommand oleDbCommand_ExistiertProjekt;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getNextDruckdetailsID;
        public System.Data.OleDb.OleDbCommand oleDbCommand_InsertDruckdetails;
        public System.Data.OleDb.OleDbCommand oleDbCommand_InsertAuftrag;
        public System.Data.OleDb.OleDbCommand oleDbCommand_ExistiertenDruckdetails;
        private IContainer components = null;
        /// <summary>
        /// Used when the component is created outside a container; it only builds the connections
        /// and commands.
        /// </summary>
        public NeuerAuftrag_DB()
        {
            InitializeComponent();
        }

        public NeuerAuftrag_DB(IContainer container)
        {
            // Adding itself to the container makes the container dispose this component when the
            // container is disposed.
            container.Add((IComponent)this);

            InitializeComponent();
        }

        /// <summary>
        /// Returns the next Auftrag ID, or 0 if opening the connection or running the query fails;
        /// the exception is only displayed, so 0 is the caller's only sign of failure.
        /// </summary>
        public int getNextAuftragID()
        {
            int nextID = 0;
            try
            {
                oleDbConnection_NeuerAuftrag_MK.Open();
                // ExecuteScalar returns an object, and this unboxing cast needs the query result
                // to come back as a 32-bit int.
                nextID = (int)oleDbCommand_getNextAuftragID.ExecuteScalar();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getNextAuftragID() \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            // Close also runs after the catch, so the connection is shut even when the query
            // failed; closing a connection that never opened does nothing.
            oleDbConnection_NeuerAuftrag_MK.Close();
            return nextID;
        }

        /// <summary>
        /// Same pattern as getNextAuftragID, run against the Projekt table.
        /// </summary>
        public int getNextProjektID()
        {
            int nextID = 0;
            try
            {
                oleDbConnection_NeuerAuftrag_MK.Open();
                nextID = (int)oleDbCommand_getNextProjektID.ExecuteScalar();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getNextProjektID() \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            oleDbConnection_NeuerAuftrag_MK.Close();
            return nextID;
        }

        /// <summary>
        /// Same pattern, run against the Firma table.
        /// </summary>
        public int getNextFirmaID()
        {
            int nextID = 0;
            try
            {
                oleDbConnection_NeuerAuftrag_MK.Open();
                nextID = (int)oleDbCommand_getNextFirmaID.ExecuteScalar();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getNextFirmaID() \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            oleDbConnection_NeuerAuftrag_MK.Close();
            return nextID;
        }

        /// <summary>
        /// Same pattern, run against Druckdetails; insertDruckdetails runs this command directly
        /// instead of calling this method.
        /// </summary>
        public int getNextDruckdetailsID()
        {
            int nextID = 0;
            try
            {
                oleDbConnection_NeuerAuftrag_MK.Open();
                nextID = (int)oleDbCommand_getNextDruckdetailsID.ExecuteScalar();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getNextDruckdetailsID() \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            oleDbConnection_NeuerAuftrag_MK.Close();
            return nextID;
        }

        /// <summary>
        /// Copies every field of the Auftrag onto the insert command and runs it once; a failure is
        /// shown and not rethrown, so the caller cannot tell whether the row was written.
        /// </summary>
        internal void insertAuftrag(Auftrag a)
        {
            try
            {
                oleDbConnection_NeuerAuftrag_MK.Open();

                // Parameters are looked up by name, so the order of these assignments does not
                // matter; the binding order is fixed by the collection built in
                // InitializeComponent.
                oleDbCommand_InsertAuftrag.Parameters["ID"].Value = a.ID;
                oleDbCommand_InsertAuftrag.Parameters["auftragsnummer"].Value = a.Auftragsnummer;
                oleDbCommand_InsertAuftrag.Parameters["IDProjekt"].Value = a.IDProjekt;
                oleDbCommand_InsertAuftrag.Parameters["dichtheitsklasse"].Value = a.Dichtheitsklasse;
                // The Ihrtext property fills the bezeichnung column.
                oleDbCommand_InsertAuftrag.Parameters["bezeichnung"].Value = a.Ihrtext;
                oleDbCommand_InsertAuftrag.Parameters["exportdatum"].Value = a.Exportdatum;
                oleDbCommand_InsertAuftrag.Parameters["fertigdatum"].Value = a.Fertigdatum;
                oleDbCommand_InsertAuftrag.Parameters["lieferdatum"].Value = a.Lieferdatum;
                // m2gesamt is a Numeric parameter with precision 18 and scale 2.
                oleDbCommand_InsertAuftrag.Parameters["m2gesamt"].Value = a.M2gesamt;
                oleDbCommand_InsertAuftrag.Parameters["prodzeit"].Value = a.Prodzeit;
                oleDbCommand_InsertAuftrag.Parameters["status"].Value = a.Status;
                oleDbCommand_InsertAuftrag.Parameters["IDFirma"].Value = a.IDFirma;
                oleDbCommand_InsertAuftrag.Parameters["typ"].Value = a.Typ;
                oleDbCommand_InsertAuftrag.Parameters["anlegdatum"].Value = a.Anlegdatum;
                oleDbCommand_InsertAuftrag.Parameters["dichtmittel"].Value = a.Dichtmittel;
                oleDbCommand_InsertAuftrag.Parameters["prodnorm"].Value = a.Prodnorm;
                oleDbCommand_InsertAuftrag.Parameters["adresse"].Value = a.Adresse;
                oleDbCommand_InsertAuftrag.Parameters["profitcenter"].Value = a.Profitcenter;
                oleDbCommand_InsertAuftrag.Parameters["blechnormeckig"].Value = a.BlechnormEckig;
                oleDbCommand_InsertAuftrag.Parameters["flanschnormeckig"].Value = a.FlanschnormEckig;
                oleDbCommand_InsertAuftrag.Parameters["blechnormrund"].Value = a.BlechnormRund;
                oleDbCommand_InsertAuftrag.Parameters["flanschnormrund"].Value = a.FlanschnormRund;
                oleDbCommand_InsertAuftrag.Parameters["mandant"].Value = a.Mandant;
                oleDbCommand_InsertAuftrag.Parameters["applusnummer"].Value = a.Applusnummer;
                oleDbCommand_InsertAuftrag.Parameters["disponiert"].Value = a.Disponiert;
                oleDbCommand_InsertAuftrag.Parameters["material"].Value = a.Material;
                oleDbCommand_InsertAuftrag.Parameters["bearbeiter"].Value = a.Bearbeiter;

                oleDbCommand_InsertAuftrag.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // The message names the method so the user can tell which insert failed; execution
                // then continues on to Close.
                MessageBox.Show("SQL: insertAuftrag(Auftrag a) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            oleDbConnection_NeuerAuftrag_MK.Close();
        }

        /// <summary>
        /// Inserts the Firma only when the ExistiertFirma count comes back 0; any other count skips
        /// the insert without a message.
        /// </summary>
        internal void insertFirma(Firma f)
        {
            int existiert = 0;
            oleDbConnection_NeuerAuftrag_MK.Open();

            oleDbCommand_ExistiertFirma.Parameters["firmennummer"].Value = f.Firmennummer;
            // This query runs outside the try, so an exception here reaches the caller instead of
            // a message box.
            existiert = (int)oleDbCommand_ExistiertFirma.ExecuteScalar();

            if (existiert == 0)
            {
                try
                {
                    oleDbCommand_InsertFirma.Parameters["ID"].Value = f.ID;
                    oleDbCommand_InsertFirma.Parameters["firmennummer"].Value = f.Firmennummer;
                    oleDbCommand_InsertFirma.Parameters["name"].Value = f.Name;
                    oleDbCommand_InsertFirma.Parameters["hauptadresse"].Value = f.Hauptadresse;
                    // A null Value would leave the OLE DB parameter without a value, so a missing
                    // remark is sent as an empty string.
                    oleDbCommand_InsertFirma.Parameters["bemerkung"].Value = f.Bemerkung ?? "";
                    oleDbCommand_InsertFirma.Parameters["mandant"].Value = f.Mandant;

                    oleDbCommand_InsertFirma.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    MessageBox.Show("SQL: insertFirma(Firma f) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                }
            }
            oleDbConnection_NeuerAuftrag_MK.Close();
        }

        /// <summary>
        /// Creates the default print-details row for a company and project pair unless one already
        /// exists; the count check, the ID lookup and the insert all run on one open connection.
        /// </summary>
        internal void insertDruckdetails(Firma f, int projektID)
        {
            int existiert = 0;
            oleDbConnection_NeuerAuftrag_MK.Open();
            try
            {
                oleDbCommand_ExistiertenDruckdetails.Parameters["IDFirma"].Value = f.ID;
                oleDbCommand_ExistiertenDruckdetails.Parameters["IDProjekt"].Value = projektID;
                existiert = (int)oleDbCommand_ExistiertenDruckdetails.ExecuteScalar();

                if (existiert == 0)
                {
                    // Runs the next-ID command directly rather than calling getNextDruckdetailsID,
                    // because that method's own Open would throw on the already open connection
                    // and its Close would shut the connection before the insert.
                    oleDbCommand_InsertDruckdetails.Parameters["ID"].Value = (int)oleDbCommand_getNextDruckdetailsID.ExecuteScalar();
                    oleDbCommand_InsertDruckdetails.Parameters["IDFirma"].Value = f.ID;
                    oleDbCommand_InsertDruckdetails.Parameters["IDProjekt"].Value = projektID;
                    // Every new row gets this fixed default options string.
                    oleDbCommand_InsertDruckdetails.Parameters["stuecklistenoptionen"].Value = "0001000100001";
                    oleDbCommand_InsertDruckdetails.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: insertDruckdetails(Firma f, int projektID) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            oleDbConnection_NeuerAuftrag_MK.Close();
        }

        /// <summary>
        /// Inserts the Projekt only when the ExistiertProjekt count is 0; the count query sits
        /// outside the try, so its exceptions reach the caller.
        /// </summary>
        internal void insertProjekt(Projekt p)
        {
            int existiert = 0;
            oleDbConnection_NeuerAuftrag_MK.Open();

            oleDbCommand_ExistiertProjekt.Parameters["projektnummer"].Value = p.Projektnummer;
            existiert = (int)oleDbCommand_ExistiertProjekt.ExecuteScalar();

            if (existiert == 0)
            {
                try
                {
                    oleDbCommand_InsertProjekt.Parameters["ID"].Value = p.ID;
                    oleDbCommand_InsertProjekt.Parameters["projektnummer"].Value = p.Projektnummer;
                    oleDbCommand_InsertProjekt.Parameters["IDFirma"].Value = p.IDFirma;
                    oleDbCommand_InsertProjekt.Parameters["bezeichnung"].Value = p.Bezeichnung;
                    oleDbCommand_InsertProjekt.Parameters["anschrift"].Value = p.Anschrift;
                    oleDbCommand_InsertProjekt.Parameters["fertigdatum"].Value = p.Fertigdatum;
                    oleDbCommand_InsertProjekt.Parameters["status"].Value = p.Status;
                    oleDbCommand_InsertProjekt.Parameters["profitcenter"].Value = p.Profitcenter;
                    oleDbCommand_InsertProjekt.Parameters["anlegdatum"].Value = p.Anlegdatum;
                    oleDbCommand_InsertProjekt.Parameters["mandant"].Value = p.Mandant;

                    // result is only a parse target; the unparsed string itself is what gets
                    // bound.
                    DateTime result;
                    // A Start value that DateTime.TryParse rejects under the current culture, such
                    // as an empty string, is stored as NULL.
                    if (DateTime.TryParse(p.Start, out result))
                        oleDbCommand_InsertProjekt.Parameters["start"].Value = p.Start;
                    else
                        oleDbCommand_InsertProjekt.Parameters["start"].Value = DBNull.Value;

                    // Ende goes to the bis parameter, with the same NULL fallback.
                    if (DateTime.TryParse(p.Ende, out result))
                        oleDbCommand_InsertProjekt.Parameters["bis"].Value = p.Ende;
                    else
                        oleDbCommand_InsertProjekt.Parameters["bis"].Value = DBNull.Value;

                    oleDbCommand_InsertProjekt.Parameters["kurzbezeichnung"].Value = p.Kurzbezeichnung;
                    oleDbCommand_InsertProjekt.ExecuteNonQuery();

                    oleDbConnection_NeuerAuftrag_MK.Close();
                }
                catch (Exception e)
                {
                    MessageBox.Show("SQL: insertProjekt(Projekt p) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                }
            }
            oleDbConnection_NeuerAuftrag_MK.Close();
        }

        #region "Designer generated code"

        /// <summary>
        /// Disposes any designer-created child components before the base Component cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Component Designer
        //It can be modified using the Component Designer.  Do not modify it
        //using the code editor.

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NeuerAuftrag_DB));
            this.oleDbConnection_NeuerAuftrag_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbConnection_NeuerAuftrag_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_InsertFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextAuftragID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextFirmaID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextProjektID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_ExistiertFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectIDZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectIDZuProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_ExistiertProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextDruckdetailsID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertDruckdetails = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_ExistiertenDruckdetails = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_NeuerAuftrag_CalveVik
            // 
            this.oleDbConnection_NeuerAuftrag_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=SQLSERVER;Persist Security Info=True;Password=<password>" +
    ";User ID=p2plustestuser;Initial Catalog=p2plus4Test";
            // 
            // oleDbConnection_NeuerAuftrag_MK
            // 
            this.oleDbConnection_NeuerAuftrag_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=dbhost.example;Persist Security Info=True;Password=<password>" +
    ";User ID=zenlato;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_InsertFirma
            // 
            this.oleDbCommand_InsertFirma.CommandText = "INSERT INTO Firma\r\n                         (ID, firmennummer, name, hauptadresse, " +
    "bemerkung, mandant)\r\nVALUES        (?,?,?,?,?,?)";
            this.oleDbCommand_InsertFirma.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            this.oleDbCommand_InsertFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("firmennummer", System.Data.OleDb.OleDbType.Char, 50, "firmennummer"),
            new System.Data.OleDb.OleDbParameter("name", System.Data.OleDb.OleDbType.Char, 50, "name"),
            new System.Data.OleDb.OleDbParameter("hauptadresse", System.Data.OleDb.OleDbType.Char, 100, "hauptadresse"),
            new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.Char, 50, "bemerkung"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_InsertProjekt
            // 
            this.oleDbCommand_InsertProjekt.CommandText = resources.GetString("oleDbCommand_InsertProjekt.CommandText");
            this.oleDbCommand_InsertProjekt.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            this.oleDbCommand_InsertProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("projektnummer", System.Data.OleDb.OleDbType.Char, 50, "projektnummer"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 100, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("anschrift", System.Data.OleDb.OleDbType.Char, 100, "anschrift"),
            new System.Data.OleDb.OleDbParameter("fertigdatum", System.Data.OleDb.OleDbType.Char, 50, "fertigdatum"),
            new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.Char, 50, "profitcenter"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("start", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "start"),
            new System.Data.OleDb.OleDbParameter("kurzbezeichnung", System.Data.OleDb.OleDbType.Char, 100, "kurzbezeichnung"),
            new System.Data.OleDb.OleDbParameter("bis", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "bis")});
            // 
            // oleDbCommand_getNextAuftragID
            // 
            this.oleDbCommand_getNextAuftragID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            dbo.Auftrag";
            this.oleDbCommand_getNextAuftragID.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            // 
            // oleDbCommand_getNextFirmaID
            // 
            this.oleDbCommand_getNextFirmaID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            dbo.Firma";
            this.oleDbCommand_getNextFirmaID.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            // 
            // oleDbCommand_getNextProjektID
            // 
            this.oleDbCommand_getNextProjektID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            dbo.Projekt";
            this.oleDbCommand_getNextProjektID.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            // 
            // oleDbCommand_ExistiertFirma
            // 
            this.oleDbCommand_ExistiertFirma.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            dbo.Firma\r\nWHERE        (firmennumme" +
    "r = ?) AND (mandant = ?)";
            this.oleDbCommand_ExistiertFirma.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            this.oleDbCommand_ExistiertFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("firmennummer", System.Data.OleDb.OleDbType.Char, 50, "firmennummer"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_SelectIDZuFirma
            // 
            this.oleDbCommand_SelectIDZuFirma.CommandText = "SELECT        ID\r\nFROM            dbo.Firma\r\nWHERE        (firmennummer =" +
    " ?) AND (mandant = ?)";
            this.oleDbCommand_SelectIDZuFirma.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            this.oleDbCommand_SelectIDZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("firmennummer", System.Data.OleDb.OleDbType.Char, 50, "firmennummer"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_SelectIDZuProjekt
            // 
            this.oleDbCommand_SelectIDZuProjekt.CommandText = "SELECT        ID\r\nFROM            Projekt\r\nWHERE        (projektnummer =" +
    " ?) AND (mandant = ?) AND (IDFirma = ?)";
            this.oleDbCommand_SelectIDZuProjekt.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            this.oleDbCommand_SelectIDZuProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("projektnummer", System.Data.OleDb.OleDbType.Char, 50, "projektnummer"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma")});
            // 
            // oleDbCommand_ExistiertProjekt
            // 
            this.oleDbCommand_ExistiertProjekt.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            Projekt\r\nWHERE        (projektnumme" +
    "r = ?) AND (mandant = ?) AND (IDFirma = ?)";
            this.oleDbCommand_ExistiertProjekt.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            this.oleDbCommand_ExistiertProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("projektnummer", System.Data.OleDb.OleDbType.Char, 50, "projektnummer"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma")});
            // 
            // oleDbCommand_getNextDruckdetailsID
            // 
            this.oleDbCommand_getNextDruckdetailsID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            dbo.Druckdetai" +
    "ls";
            this.oleDbCommand_getNextDruckdetailsID.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            // 
            // oleDbCommand_InsertDruckdetails
            // 
            this.oleDbCommand_InsertDruckdetails.CommandText = "INSERT INTO Druckdetails\r\n                         (ID, IDFirma, IDProjekt, stu" +
    "ecklistenoptionen)\r\nVALUES        (?,?,?,?)";
            this.oleDbCommand_InsertDruckdetails.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            this.oleDbCommand_InsertDruckdetails.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("stuecklistenoptionen", System.Data.OleDb.OleDbType.Char, 50, "stuecklistenoptionen")});
            // 
            // oleDbCommand_InsertAuftrag
            // 
            this.oleDbCommand_InsertAuftrag.CommandText = resources.GetString("oleDbCommand_InsertAuftrag.CommandText");
            this.oleDbCommand_InsertAuftrag.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            this.oleDbCommand_InsertAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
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
            new System.Data.OleDb.OleDbParameter("profitcenter", System.Data.OleDb.OleDbType.Char, 50, "profitcenter"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "anlegdatum"),
            new System.Data.OleDb.OleDbParameter("dichtmittel", System.Data.OleDb.OleDbType.Char, 50, "dichtmittel"),
            new System.Data.OleDb.OleDbParameter("prodnorm", System.Data.OleDb.OleDbType.Char, 50, "prodnorm"),
            new System.Data.OleDb.OleDbParameter("blechnormeckig", System.Data.OleDb.OleDbType.Char, 50, "blechnormeckig"),
            new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.Char, 50, "flanschnormeckig"),
            new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.Char, 50, "blechnormrund"),
            new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.Char, 50, "flanschnormrund"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.Char, 50, "applusnummer"),
            new System.Data.OleDb.OleDbParameter("disponiert", System.Data.OleDb.OleDbType.Char, 50, "disponiert"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 50, "material"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 50, "bearbeiter")});
            // 
            // oleDbCommand_ExistiertenDruckdetails
            // 
            this.oleDbCommand_ExistiertenDruckdetails.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            Druckdetails\r\nWHERE        (IDFir" +
    "ma = ?) AND (IDProjekt = ?)";
            this.oleDbCommand_ExistiertenDruckdetails.Connection = this.oleDbConnection_NeuerAuftrag_MK;
            this.oleDbCommand_ExistiertenDruckdetails.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
        }
        #endregion
    }
}
