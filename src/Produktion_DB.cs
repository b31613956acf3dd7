/*
 * Reads and writes records in a SQL Server database through one OLE DB connection and a fixed set
 * of parameterized commands. It looks up order counters, project and company names, print dates
 * and colour codes, and it inserts, checks and deletes scheduling rows. Each public method opens
 * the shared connection, fills one command's parameters, runs it and closes the connection in a
 * finally block, so calls on one instance must not overlap. Errors never reach the caller: they
 * appear in a message box and the method returns its preset default. InitializeComponent builds
 * every command and its SQL, and both constructors call it before any query can run.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MidaFen
{
    public class Produktion_DB : Component
    {
        #region Eigenschaften und Instanzvariablen
        private Produktion prod;
        /// <summary>
        /// Every command below is bound to this one connection. Each method opens it and closes it
        /// again, so it stays closed between calls.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_Produktion_MK;
        /// <summary>
        /// Yields ISNULL(MIN(zaehler), 0) over the Artikel rows of one order, so an order with no
        /// articles gives 0 rather than NULL.
        /// </summary>
        private OleDbCommand oleDbCommand_SelectMinZaehler;
        /// <summary>
        /// Same shape as the minimum query but uses MAX, so an order without articles also yields
        /// 0.
        /// </summary>
        private OleDbCommand oleDbCommand_SelectMaxZaehler;
        private OleDbCommand oleDbCommand_SelectProjektnameZuID;
        private OleDbCommand oleDbCommand_SelectFirmennameZuID;
        /// <summary>
        /// Bound to the shared connection, but this class never sets CommandText on it.
        /// </summary>
        public System.Data.OleDb.OleDbCommand oleDbCommandHelpCommand;
        /// <summary>
        /// The insert SQL is loaded from the resources. OLE DB binds "?" markers by position, not
        /// by name, so the twelve parameters must stay in the order the SQL expects, from ID
        /// through drucknorm.
        /// </summary>
        private OleDbCommand oleDbCommand_insertNeuenEintrag;
        /// <summary>
        /// Returns ISNULL(MAX(ID), 0) + 1 over Terminplanung: 1 for an empty table, and 42 when the
        /// highest ID is 41.
        /// </summary>
        private OleDbCommand oleDbCommand_getNextID;
        private OleDbCommand oleDbCommand_selectDruckDetails;
        /// <summary>
        /// Selects uebertragdatum for the rows that match both IDAuftrag and typ.
        /// </summary>
        private OleDbCommand oleDbCommand_existiertEintrag;
        /// <summary>
        /// Deletes every Terminplanung row that matches both IDAuftrag and typ, not just one row.
        /// </summary>
        private OleDbCommand oleDbCommand_deleteEintrag;
        /// <summary>
        /// Takes no parameters and returns all columns of every Farbcode row.
        /// </summary>
        public OleDbCommand oleDbCommand_selektFarbCode;

        public Produktion Prod
        {
            get { return prod; }
            set { prod = value; }
        }
        #endregion
        
        #region Konstruktoren
        /// <summary>
        /// Sets Prod after the commands are built. The designer constructor below never assigns
        /// Prod, so it stays null there.
        /// </summary>
        public Produktion_DB(Produktion prod)
        {
            InitializeComponent();
            this.Prod = prod;
        }

        /// <summary>
        /// Registers the component with the designer container before building the commands.
        /// </summary>
        public Produktion_DB(IContainer container)
        {
            ///
            /// Erforderlich für die Unterstützung des Windows.Forms-Klassenkompositions-Designers
            ///
            container.Add(this);
            InitializeComponent();
        } 
        #endregion
        #region Methoden
        /// <summary>
        /// Returns the trimmed scalar as text, for example "0" for an order without articles. It
        /// returns "" if the query throws.
        /// </summary>
        public string getMinZaehler(Auftrag a)
        {
            string zae = "";
            try
            {
                oleDbConnection_Produktion_MK.Open();
                oleDbCommand_SelectMinZaehler.Parameters["IDAuftrag"].Value = a.ID;
                zae = oleDbCommand_SelectMinZaehler.ExecuteScalar().ToString().Trim();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getMinZaehler(Auftrag a)" + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Produktion_MK.Close();
            }
            return zae;
        }

        public string getMaxZaehler(Auftrag a)
        {
            string zae = "";
            try
            {
                oleDbConnection_Produktion_MK.Open();
                oleDbCommand_SelectMaxZaehler.Parameters["IDAuftrag"].Value = a.ID;
                zae = oleDbCommand_SelectMaxZaehler.ExecuteScalar().ToString().Trim();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getMaxZaehler(Auftrag a)" + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Produktion_MK.Close();
            }
            return zae;
        }

        /// <summary>
        /// Returns "" when IDProjekt is 0 and queries nothing in that case. Otherwise it returns
        /// the project name with "  --  " in front, for example "  --  Halle 3".
        /// </summary>
        public string getProjektnameZuID(Auftrag a)
        {
            string projektname = "";
            try
            {
                if(a.IDProjekt != 0)
                {
                    oleDbConnection_Produktion_MK.Open();
                    oleDbCommand_SelectProjektnameZuID.Parameters["ID"].Value = a.IDProjekt;
                    projektname = "  --  " + oleDbCommand_SelectProjektnameZuID.ExecuteScalar().ToString().Trim();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getProjektnameZuID(Auftrag a)" + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                // This runs even when the connection was never opened; closing an OleDbConnection
                // that is already closed does nothing.
                oleDbConnection_Produktion_MK.Close();
            }
            return projektname;
        }

        /// <summary>
        /// Returns the trimmed company name for a.IDFirma. If no row matches, ExecuteScalar returns
        /// null, ToString throws, and the method shows the message box and returns "".
        /// </summary>
        public string getFirmennameZuID(Auftrag a)
        {
            string firmenname = "";
            try
            {
                oleDbConnection_Produktion_MK.Open();
                oleDbCommand_SelectFirmennameZuID.Parameters["ID"].Value = a.IDFirma;
                firmenname = oleDbCommand_SelectFirmennameZuID.ExecuteScalar().ToString().Trim();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getFirmennameZuID(Auftrag a)" + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Produktion_MK.Close();
            }
            return firmenname;
        }

        /// <summary>
        /// Inserts one Terminplanung row. Its new ID comes from the next-ID query, which runs on
        /// the same open connection, so the Open call has to come first.
        /// </summary>
        public void insertNeuenEintrag(Planungseintrag plan)
        {
            try
            {
                oleDbConnection_Produktion_MK.Open();
                // The scalar object goes straight into the parameter without conversion. With a
                // current maximum ID of 41, the new row gets 42.
                oleDbCommand_insertNeuenEintrag.Parameters["ID"].Value = oleDbCommand_getNextID.ExecuteScalar();
                oleDbCommand_insertNeuenEintrag.Parameters["IDAuftrag"].Value = plan.IDAuftrag; 
                oleDbCommand_insertNeuenEintrag.Parameters["prodtermin"].Value = plan.Prodtermin; 
                oleDbCommand_insertNeuenEintrag.Parameters["anzstueck"].Value = plan.Anzstueck; 
                oleDbCommand_insertNeuenEintrag.Parameters["anzm2"].Value = plan.Anzm2; 
                oleDbCommand_insertNeuenEintrag.Parameters["typ"].Value = plan.Typ;
                oleDbCommand_insertNeuenEintrag.Parameters["status"].Value = plan.Status; 
                oleDbCommand_insertNeuenEintrag.Parameters["auftragsbezeichnung"].Value = plan.Auftragsbezeichnung; 
                oleDbCommand_insertNeuenEintrag.Parameters["dateiname"].Value = plan.Dateiname;
                oleDbCommand_insertNeuenEintrag.Parameters["mandant"].Value = plan.Mandant;
                oleDbCommand_insertNeuenEintrag.Parameters["uebertragdatum"].Value = plan.Uebertragdatum;
                oleDbCommand_insertNeuenEintrag.Parameters["drucknorm"].Value = plan.Drucknorm; 
                oleDbCommand_insertNeuenEintrag.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: insertNeuenEintrag(Planungseintrag plan): " + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Produktion_MK.Close();
            }
        }

        /// <summary>
        /// Today's short date is the default result. It stays the result when the query throws,
        /// including when no Druckdetails row exists for the company and ToString is called on the
        /// null scalar.
        /// </summary>
        public string selectDruckDetails(int IDFirma)
        {
            string prodtermin = DateTime.Now.ToShortDateString();
            try
            {
                oleDbConnection_Produktion_MK.Open();
                oleDbCommand_selectDruckDetails.Parameters["IDFirma"].Value = IDFirma;
                prodtermin = oleDbCommand_selectDruckDetails.ExecuteScalar().ToString().Trim();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: selectDruckDetails(int IDFirma)" + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Produktion_MK.Close();
            }
            return prodtermin;
        }

        /// <summary>
        /// Returns uebertragdatum from the first matching row, or "" when none match. A NULL column
        /// also reads as "", because DBNull converts to an empty string.
        /// </summary>
        public string existiertEintrag(int IDAuftrag, string typ)
        {
            string uebertragdatum = "";
            OleDbDataReader dataReader = null;
            try
            {
                oleDbConnection_Produktion_MK.Open();
                oleDbCommand_existiertEintrag.Parameters["IDAuftrag"].Value = IDAuftrag;
                oleDbCommand_existiertEintrag.Parameters["typ"].Value = typ;
                dataReader = oleDbCommand_existiertEintrag.ExecuteReader();
                if (dataReader.Read())
                {
                    uebertragdatum = dataReader["uebertragdatum"].ToString();
                }
                dataReader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: existiertEintrag(int IDAuftrag)" + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                // Closes the reader on the exception path too, for example when Read throws before
                // the earlier Close is reached.
                if (dataReader != null)
                    dataReader.Close();
                oleDbConnection_Produktion_MK.Close();
            }
            return uebertragdatum;
        }

        /// <summary>
        /// Removes the scheduling rows for one order and type. If an error occurs, it is shown and
        /// the method returns without passing it on.
        /// </summary>
        public void deleteEintrag(int IDAuftrag, string typ)
        {
            try
            {
                oleDbConnection_Produktion_MK.Open();
                oleDbCommand_deleteEintrag.Parameters["IDAuftrag"].Value = IDAuftrag;
                oleDbCommand_deleteEintrag.Parameters["typ"].Value = typ;
                oleDbCommand_deleteEintrag.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: deleteEintrag(int IDAuftrag)" + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Produktion_MK.Close();
            }
       }

        /// <summary>
        /// Builds one Farbcode per row, with trailing spaces removed from each field.
        /// </summary>
        public ArrayList getFarbcodesArray()
        {
            ArrayList farbcodesArray = new ArrayList();
            Farbcode farbcode = null;
            OleDbDataReader dataReader = null;
            try
            {
                oleDbConnection_Produktion_MK.Open();
                dataReader = oleDbCommand_selektFarbCode.ExecuteReader();
                while (dataReader.Read())
                {
                    farbcode = new Farbcode();
                    // ID is parsed from text. If the text is not a number, the loop stops and the
                    // method returns only the codes read up to that row.
                    farbcode.ID = int.Parse(dataReader["ID"].ToString().TrimEnd());
                    farbcode.text = dataReader["text"].ToString().TrimEnd();
                    farbcode.code = dataReader["code"].ToString().TrimEnd();
                    farbcode.type = dataReader["type"].ToString().TrimEnd();
                    farbcodesArray.Add(farbcode);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getFarbcodes()" + "\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                if (dataReader != null)
                    dataReader.Close();
                oleDbConnection_Produktion_MK.Close();
            }
            return farbcodesArray;
        }

        #endregion

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Produktion_DB));
            this.oleDbConnection_Produktion_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectMinZaehler = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectMaxZaehler = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectProjektnameZuID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectFirmennameZuID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandHelpCommand = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_insertNeuenEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectDruckDetails = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_existiertEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_deleteEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selektFarbCode = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Produktion_MK
            // 
            this.oleDbConnection_Produktion_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<PASSWORD>" +
    ";User ID=dbuser;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_SelectMinZaehler
            // 
            this.oleDbCommand_SelectMinZaehler.CommandText = @"SELECT        ISNULL(MIN(zaehler), 0) AS Expr1
FROM            Artikel
WHERE        (IDAuftrag = ?)";
            this.oleDbCommand_SelectMinZaehler.Connection = this.oleDbConnection_Produktion_MK;
            this.oleDbCommand_SelectMinZaehler.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommand_SelectMaxZaehler
            // 
            this.oleDbCommand_SelectMaxZaehler.CommandText = @"SELECT        ISNULL(MAX(zaehler), 0) AS Expr1
FROM            Artikel
WHERE        (IDAuftrag = ?)";
            this.oleDbCommand_SelectMaxZaehler.Connection = this.oleDbConnection_Produktion_MK;
            this.oleDbCommand_SelectMaxZaehler.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommand_SelectProjektnameZuID
            // 
            this.oleDbCommand_SelectProjektnameZuID.CommandText = @"SELECT        bezeichnung
FROM            Projekt
WHERE        (ID = ?)";
            this.oleDbCommand_SelectProjektnameZuID.Connection = this.oleDbConnection_Produktion_MK;
            this.oleDbCommand_SelectProjektnameZuID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_SelectFirmennameZuID
            // 
            this.oleDbCommand_SelectFirmennameZuID.CommandText = @"SELECT        name
FROM            Firma
WHERE        (ID = ?)";
            this.oleDbCommand_SelectFirmennameZuID.Connection = this.oleDbConnection_Produktion_MK;
            this.oleDbCommand_SelectFirmennameZuID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommandHelpCommand
            // 
            
            this.oleDbCommandHelpCommand.Connection = this.oleDbConnection_Produktion_MK;
            // 
            // oleDbCommand_insertNeuenEintrag
            // 
            this.oleDbCommand_insertNeuenEintrag.CommandText = resources.GetString("oleDbCommand_insertNeuenEintrag.CommandText");
            this.oleDbCommand_insertNeuenEintrag.Connection = this.oleDbConnection_Produktion_MK;
            this.oleDbCommand_insertNeuenEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("prodtermin", System.Data.OleDb.OleDbType.Char, 50, "prodtermin"),
            new System.Data.OleDb.OleDbParameter("anzstueck", System.Data.OleDb.OleDbType.Integer, 4, "anzstueck"),
            new System.Data.OleDb.OleDbParameter("anzm2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "anzm2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("auftragsbezeichnung", System.Data.OleDb.OleDbType.Char, 50, "auftragsbezeichnung"),
            new System.Data.OleDb.OleDbParameter("dateiname", System.Data.OleDb.OleDbType.Char, 50, "dateiname"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("uebertragdatum", System.Data.OleDb.OleDbType.Char, 50, "uebertragdatum"),
            new System.Data.OleDb.OleDbParameter("drucknorm", System.Data.OleDb.OleDbType.Char, 50, "drucknorm")});
            // 
            // oleDbCommand_getNextID
            // 
            this.oleDbCommand_getNextID.CommandText = @"SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid
FROM            Terminplanung";
            this.oleDbCommand_getNextID.Connection = this.oleDbConnection_Produktion_MK;
            // 
            // oleDbCommand_selectDruckDetails
            // 
            this.oleDbCommand_selectDruckDetails.CommandText = @"SELECT        prodtermin
FROM            Druckdetails
WHERE        (IDFirma = ?)";
            this.oleDbCommand_selectDruckDetails.Connection = this.oleDbConnection_Produktion_MK;
            this.oleDbCommand_selectDruckDetails.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma")});
            // 
            // oleDbCommand_existiertEintrag
            // 
            this.oleDbCommand_existiertEintrag.CommandText = @"SELECT        uebertragdatum, IDAuftrag
FROM            Terminplanung
WHERE        (IDAuftrag = ?) AND (typ = ?)";
            this.oleDbCommand_existiertEintrag.Connection = this.oleDbConnection_Produktion_MK;
            this.oleDbCommand_existiertEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ")});
            // 
            // oleDbCommand_deleteEintrag
            // 
            this.oleDbCommand_deleteEintrag.CommandText = @"DELETE FROM Terminplanung
WHERE        (IDAuftrag = ?) AND (typ = ?)";
            this.oleDbCommand_deleteEintrag.Connection = this.oleDbConnection_Produktion_MK;
            this.oleDbCommand_deleteEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "typ", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_selektFarbCode
            // 
            this.oleDbCommand_selektFarbCode.CommandText = "SELECT        Farbcode.*\r\nFROM            Farbcode";
            this.oleDbCommand_selektFarbCode.Connection = this.oleDbConnection_Produktion_MK;

        }
        #endregion
    }
}
