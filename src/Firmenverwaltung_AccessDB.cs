/*
 * Wraps a local Access database, reached through the Jet OLE DB provider, and runs prebuilt SQL
 * commands against its Firma table and the rows that hang off each Firma. Every command shares the
 * one connection. Each public method opens that connection, fills parameters from a Firma object,
 * executes, shows any exception in a message box and then closes the connection again. Adding a
 * Firma also creates its Druckdetails row, and deleting one removes that row too. Projekt, Auftrag
 * and Artikel rows are removed only through their own delete methods, so a caller has to invoke
 * those itself.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Collections;


namespace MidaFen
{
    /// <summary>
    /// Deriving from Component lets the designer hold the connection and commands; the class keeps
    /// no other state.
    /// </summary>
    public class Firmenverwaltung_AccessDB : System.ComponentModel.Component
    {
        /// <summary>
        /// Each public method opens this connection and closes it on exit; opening an already open
        /// connection throws, so calls on one instance must not overlap.
        /// </summary>
        public OleDbConnection oleDbConnection_Firmenverwaltung_MK;
        public OleDbCommand oleDbCommand_InsertFirma;
        public OleDbCommand oleDbCommand_SelectAlleFirmen;
        
        /// <summary>
        /// Yields MAX(ID) + 1; for example, a highest Firma ID of 41 gives 42 for the new row.
        /// </summary>
        public OleDbCommand oleDbCommand_getNextFirmaID;
        /// <summary>
        /// Matches rows on firmennummer, so it rewrites name, hauptadresse and bemerkung but never
        /// the number itself; ID plays no part.
        /// </summary>
        public OleDbCommand oleDbCommand_UpdateFirma;
        private OleDbCommand oleDbCommand_DeleteFirma;
       
        /// <summary>
        /// Deletes Projekt rows by IDFirma; like the Auftrag and Artikel deletes, it runs only
        /// through its own method, never from deleteFirma.
        /// </summary>
        private OleDbCommand oleDbCommand_DeleteProjektZuFirma;
      
        private OleDbCommand oleDbCommand_DeleteAuftraegeZuFirma;
        private OleDbCommand oleDbCommand_DeleteArtikelZuFirma;
        
        /// <summary>
        /// Adds a Druckdetails row that holds just its own ID and the IDFirma.
        /// </summary>
        public OleDbCommand oleDbCommand_InsertDruckdetails;
        
        private OleDbCommand oleDbCommand_getNextDruckdetailsID;
       
        private OleDbCommand oleDbCommand_DeleteDruckdetails;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Firmenverwaltung_AccessDB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the component to the container lets the container dispose it along with its other
        /// members.
        /// </summary>
        public Firmenverwaltung_AccessDB(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        public ArrayList selectAlleFirmen()
        {
            ArrayList arlAlleFirmen = new ArrayList();
            try
            {
                oleDbConnection_Firmenverwaltung_MK.Open();
                OleDbDataReader oleDbDataReader_AlleFirmen = oleDbCommand_SelectAlleFirmen.ExecuteReader();
                while (oleDbDataReader_AlleFirmen.Read())
                {
                    // The row with ID "0" is left out of the list; every other row becomes a Firma
                    // typed "Kunde", in the name order the query returns.
                    if (oleDbDataReader_AlleFirmen["ID"].ToString() != "0")
                        arlAlleFirmen.Add(new Firma(Int32.Parse(oleDbDataReader_AlleFirmen["ID"].ToString()), oleDbDataReader_AlleFirmen["firmennummer"].ToString(),
                            oleDbDataReader_AlleFirmen["name"].ToString(), oleDbDataReader_AlleFirmen["hauptadresse"].ToString(), oleDbDataReader_AlleFirmen["bemerkung"].ToString(),
                            "Kunde"));

                }
                oleDbDataReader_AlleFirmen.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: selectAlleFirmen(): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            // This runs after success and after a caught exception alike, so on failure the caller
            // gets only the rows read before the error, possibly none.
            oleDbConnection_Firmenverwaltung_MK.Close();

            return arlAlleFirmen;
        }


      

        public void insertFirma(Firma f)
        {
            try
            {
                oleDbConnection_Firmenverwaltung_MK.Open();
                int nextID = (int)oleDbCommand_getNextFirmaID.ExecuteScalar();
                // OLE DB binds each ? by position; the name only picks a slot, so the collection
                // order must match ID, bemerkung, firmennummer, name, hauptadresse.
                oleDbCommand_InsertFirma.Parameters["ID"].Value = nextID;					
                oleDbCommand_InsertFirma.Parameters["firmennummer"].Value = f.Firmennummer;					
                oleDbCommand_InsertFirma.Parameters["name"].Value = f.Name;
                oleDbCommand_InsertFirma.Parameters["bemerkung"].Value = f.Bemerkung;
                oleDbCommand_InsertFirma.Parameters["hauptadresse"].Value = f.Hauptadresse;
                
                oleDbCommand_InsertFirma.ExecuteNonQuery();

                // NEU 17.01.06: DruckdetailsZeile anlegen und mit IDFirma initialisieren
                oleDbCommand_InsertDruckdetails.Parameters["ID"].Value = (int)oleDbCommand_getNextDruckdetailsID.ExecuteScalar();
                // The same nextID links the print details to the new company; Firma 42 gets a
                // Druckdetails row with IDFirma 42 and its own ID from MAX(ID) + 1 on
                // Druckdetails.
                oleDbCommand_InsertDruckdetails.Parameters["IDFirma"].Value = nextID;
                // The inserts share no transaction; an exception here leaves the Firma row already
                // written.
                oleDbCommand_InsertDruckdetails.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: insertFirma(Firma f): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Firmenverwaltung_MK.Close();
        }

        public void updateFirma(Firma f)
        {
            try
            {
                oleDbConnection_Firmenverwaltung_MK.Open();
                oleDbCommand_UpdateFirma.Parameters["name"].Value = f.Name;
                oleDbCommand_UpdateFirma.Parameters["bemerkung"].Value = f.Bemerkung;
                oleDbCommand_UpdateFirma.Parameters["hauptadresse"].Value = f.Hauptadresse;
                // This value fills the WHERE slot, which is last in the positional order.
                oleDbCommand_UpdateFirma.Parameters["firmennummer"].Value = f.Firmennummer;
               
                oleDbCommand_UpdateFirma.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: updateFirma(Firma f): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Firmenverwaltung_MK.Close();
        }

        public void deleteFirma(Firma f)
        {
            try
            {
                oleDbConnection_Firmenverwaltung_MK.Open();

                // The Firma row goes first by ID, then its Druckdetails row by IDFirma.
                oleDbCommand_DeleteFirma.Parameters["ID"].Value = f.ID;
                oleDbCommand_DeleteFirma.ExecuteNonQuery();

                // NEU 29.01.06: Druckdetails-Eintrag löschen
                oleDbCommand_DeleteDruckdetails.Parameters["IDFirma"].Value = f.ID;
                oleDbCommand_DeleteDruckdetails.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: deleteFirma(Firma f): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Firmenverwaltung_MK.Close();
        }

        public void deleteProjektZuFirma(Firma f)
        {
            try
            {
                oleDbConnection_Firmenverwaltung_MK.Open();

                // The value is f.ID, so it deletes every Projekt row that refers to this company.
                oleDbCommand_DeleteProjektZuFirma.Parameters["IDFirma"].Value = f.ID;
                oleDbCommand_DeleteProjektZuFirma.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: deleteProjektZuFirma(Firma f): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Firmenverwaltung_MK.Close();
        }

        public void deleteAuftragZuFirma(Firma f)
        {
            try
            {
                oleDbConnection_Firmenverwaltung_MK.Open();

                oleDbCommand_DeleteAuftraegeZuFirma.Parameters["IDFirma"].Value = f.ID;
                oleDbCommand_DeleteAuftraegeZuFirma.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: deleteAuftragZuFirma(Firma f): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Firmenverwaltung_MK.Close();
        }

        public void deleteArtikelZuFirma(Firma f)
        {
            try
            {
                oleDbConnection_Firmenverwaltung_MK.Open();
                // The SQL for this command comes from the resource file, and its single parameter
                // receives f.ID as IDFirma.
                oleDbCommand_DeleteArtikelZuFirma.Parameters["IDFirma"].Value = f.ID;
                oleDbCommand_DeleteArtikelZuFirma.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ACCESS: deleteArtikelZuFirma(Firma f): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            oleDbConnection_Firmenverwaltung_MK.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


	#region Component Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Firmenverwaltung_AccessDB));
            this.oleDbConnection_Firmenverwaltung_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectAlleFirmen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextFirmaID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteProjektZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteAuftraegeZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteArtikelZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertDruckdetails = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextDruckdetailsID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteDruckdetails = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Firmenverwaltung_MK
            // 
            this.oleDbConnection_Firmenverwaltung_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\VS2005 Development\\MidaFen\\" +
                "MidaFen\\bin\\MK2-Local.mdb\"";
            // 
            // oleDbCommand_SelectAlleFirmen
            // 
            this.oleDbCommand_SelectAlleFirmen.CommandText = "SELECT        ID, firmennummer, hauptadresse, name, bemerkung\r\nFROM            Firma\r\n" +
                "ORDER BY name";
            this.oleDbCommand_SelectAlleFirmen.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            // 
            // oleDbCommand_InsertFirma
            // 
            this.oleDbCommand_InsertFirma.CommandText = "INSERT INTO Firma\r\n                         (ID, bemerkung, firmennummer, name, hauptadr" +
                "esse)\r\nVALUES        (?, ?, ?, ?, ?)";
            this.oleDbCommand_InsertFirma.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            this.oleDbCommand_InsertFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.WChar, 50, "bemerkung"),
            new System.Data.OleDb.OleDbParameter("firmennummer", System.Data.OleDb.OleDbType.WChar, 50, "firmennummer"),
            new System.Data.OleDb.OleDbParameter("name", System.Data.OleDb.OleDbType.WChar, 50, "name"),
            new System.Data.OleDb.OleDbParameter("hauptadresse", System.Data.OleDb.OleDbType.WChar, 50, "hauptadresse")});
            // 
            // oleDbCommand_getNextFirmaID
            // 
            this.oleDbCommand_getNextFirmaID.CommandText = "SELECT        MAX(ID) + 1 AS nextid\r\nFROM            Firma";
            this.oleDbCommand_getNextFirmaID.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            // 
            // oleDbCommand_UpdateFirma
            // 
            this.oleDbCommand_UpdateFirma.CommandText = "UPDATE       Firma\r\nSET                name = ?, hauptadresse = ?, bemerkung = ?\r\nWH" +
                "ERE        (firmennummer = ?)";
            this.oleDbCommand_UpdateFirma.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            this.oleDbCommand_UpdateFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("name", System.Data.OleDb.OleDbType.WChar, 50, "name"),
            new System.Data.OleDb.OleDbParameter("hauptadresse", System.Data.OleDb.OleDbType.WChar, 50, "hauptadresse"),
            new System.Data.OleDb.OleDbParameter("bemerkung", System.Data.OleDb.OleDbType.WChar, 50, "bemerkung"),
            new System.Data.OleDb.OleDbParameter("firmennummer", System.Data.OleDb.OleDbType.WChar, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "firmennummer", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteFirma
            // 
            this.oleDbCommand_DeleteFirma.CommandText = "DELETE FROM Firma\r\nWHERE        (ID = ?)";
            this.oleDbCommand_DeleteFirma.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            this.oleDbCommand_DeleteFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteProjektZuFirma
            // 
            this.oleDbCommand_DeleteProjektZuFirma.CommandText = "DELETE FROM Projekt\r\nWHERE        (IDFirma = ?)";
            this.oleDbCommand_DeleteProjektZuFirma.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            this.oleDbCommand_DeleteProjektZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteAuftraegeZuFirma
            // 
            this.oleDbCommand_DeleteAuftraegeZuFirma.CommandText = "DELETE FROM Auftrag\r\nWHERE        (IDFirma = ?)";
            this.oleDbCommand_DeleteAuftraegeZuFirma.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            this.oleDbCommand_DeleteAuftraegeZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteArtikelZuFirma
            // 
            this.oleDbCommand_DeleteArtikelZuFirma.CommandText = resources.GetString("oleDbCommand_DeleteArtikelZuFirma.CommandText");
            this.oleDbCommand_DeleteArtikelZuFirma.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            this.oleDbCommand_DeleteArtikelZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_InsertDruckdetails
            // 
            this.oleDbCommand_InsertDruckdetails.CommandText = "INSERT INTO Druckdetails\r\n                         (ID, IDFirma)\r\nVALUES        (?, ?)";
            this.oleDbCommand_InsertDruckdetails.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            this.oleDbCommand_InsertDruckdetails.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, "IDFirma")});
            // 
            // oleDbCommand_getNextDruckdetailsID
            // 
            this.oleDbCommand_getNextDruckdetailsID.CommandText = "SELECT        MAX(ID) + 1 AS nextid\r\nFROM            Druckdetails";
            this.oleDbCommand_getNextDruckdetailsID.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            // 
            // oleDbCommand_DeleteDruckdetails
            // 
            this.oleDbCommand_DeleteDruckdetails.CommandText = "DELETE FROM Druckdetails\r\nWHERE        (IDFirma = ?)";
            this.oleDbCommand_DeleteDruckdetails.Connection = this.oleDbConnection_Firmenverwaltung_MK;
            this.oleDbCommand_DeleteDruckdetails.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});

	}
	#endregion
    }
}
