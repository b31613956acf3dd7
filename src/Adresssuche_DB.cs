using System;
using System.Collections;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Reads the addresses of one company from the ERP (table ADRESSE) for the address search of a
    /// new order.
    /// </summary>
    public class Adresssuche_DB : System.ComponentModel.Component
    {
        public System.Data.OleDb.OleDbConnection oleDbConnection_Adresssuche_CalveVik;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectAdressenZuFirma;

        private System.ComponentModel.IContainer components = null;

        public Adresssuche_DB()
        {
            InitializeComponent();
        }

        public Adresssuche_DB(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Returns one string[5] { ADRESSE, NAME, PLZ, ORT, STRASSE } per address of the company in
        /// the given Mandant. After an error the list holds the rows read so far.
        /// </summary>
        public ArrayList getSelectAdressenZuFirma(string firma, string mandant)
        {
            ArrayList adressen = new ArrayList();
            OleDbDataReader odr = null;
            try
            {
                oleDbConnection_Adresssuche_CalveVik.Open();
                oleDbCommand_SelectAdressenZuFirma.Parameters["FIRMA"].Value = firma;
                oleDbCommand_SelectAdressenZuFirma.Parameters["MANDANT"].Value = mandant;
                odr = oleDbCommand_SelectAdressenZuFirma.ExecuteReader();
                while (odr.Read())
                {
                    adressen.Add(new string[] { odr["ADRESSE"].ToString().Trim(), odr["NAME"].ToString().Trim(), odr["PLZ"].ToString().Trim(), odr["ORT"].ToString().Trim(), odr["STRASSE"].ToString().Trim() });
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: getSelectAdressenZuFirma(string firma, string mandant): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                if (odr != null) odr.Close();
                oleDbConnection_Adresssuche_CalveVik.Close();
            }
            return adressen;
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.oleDbConnection_Adresssuche_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectAdressenZuFirma = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Adresssuche_CalveVik
            // 
            this.oleDbConnection_Adresssuche_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<PASSWORD>;User ID=<USER_ID>;Initial Catalog=ErpProd";
            // 
            // oleDbCommand_SelectAdressenZuFirma
            // 
            this.oleDbCommand_SelectAdressenZuFirma.CommandText = "SELECT        ADRESSE, NAME, PLZ, ORT, STRASSE\r\nFROM            ADRESSE\r\nWHERE        (FIRMA = ?) AND (MANDANT = ?)\r\nORDER BY ADRESSE";
            this.oleDbCommand_SelectAdressenZuFirma.Connection = this.oleDbConnection_Adresssuche_CalveVik;
            this.oleDbCommand_SelectAdressenZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("FIRMA", System.Data.OleDb.OleDbType.WChar, 15, "FIRMA"),
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
        }
        #endregion
    }
}
