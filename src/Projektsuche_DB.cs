/*
 * Loads the projects of the current client from a SQL Server database over OLE DB and returns them
 * as a list of Projekt objects. Both constructors call InitializeComponent, which builds the
 * connection and the parameterised query. Only the Projektsuche constructor sets Ps, and
 * getSelectAlleProjekte reads the client value through it. Each call opens and closes the shared
 * connection itself.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MidaFen
{
    public class Projektsuche_DB : Component
    {
        private Projektsuche ps;
        /// <summary>
        /// Must be set before getSelectAlleProjekte runs, because the MANDANT parameter is read
        /// from Ps.NeuerAuftrag.Hf.Mandant; a null anywhere on that path ends in the catch block.
        /// </summary>
        public Projektsuche Ps
        {
            get { return ps; }
            set { ps = value; }
        }

        public System.Data.OleDb.OleDbConnection oleDbConnection_Projektsuche_CalveVik;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectAlleProjekte;

        private System.ComponentModel.IContainer components = null;

        public Projektsuche_DB(Projektsuche ps)
        {
            InitializeComponent();
            Ps = ps;
        }

        /// <summary>
        /// Designer path: Ps stays unset here and has to be assigned afterwards.
        /// </summary>
        public Projektsuche_DB(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Methode sucht alle Projekte
        /// </summary>
        /// <returns>Liste mit allen Projekten, die gefunden worden sind</returns>
        public ArrayList getSelectAlleProjekte()
        {
            // Liste für die Projekte erstellen
            ArrayList Liste = new ArrayList();

            // Errors, including a failed Open, are shown in a message box instead of being thrown,
            // so the caller then gets an empty or partly filled list.
            try
            {
                // DB-Verbindung öffnen
                oleDbConnection_Projektsuche_CalveVik.Open();

                // Die Parameter im SQL-Statement setzen
                oleDbCommand_SelectAlleProjekte.Parameters["MANDANT"].Value = Ps.NeuerAuftrag.Hf.Mandant;

                //
                // nach Projekte in der DB suchen
                //
                OleDbDataReader myOleDbDataReader = oleDbCommand_SelectAlleProjekte.ExecuteReader();

                // die Resultate durchgehen und in Liste speichern
                while(myOleDbDataReader.Read())
                {
                    // Columns are indexed in SELECT order: PROJEKT, NAME, LA_PROFITCENTER and
                    // STATUS are passed first, then LA_PROJEKTKURZBEZ, all trimmed; VON and BIS
                    // follow untrimmed.
                    Liste.Add(new Projekt(999, myOleDbDataReader[0].ToString().Trim(), myOleDbDataReader[2].ToString().Trim(),myOleDbDataReader[3].ToString().Trim(),myOleDbDataReader[4].ToString().Trim(),myOleDbDataReader[1].ToString().Trim(), myOleDbDataReader[5].ToString(), myOleDbDataReader[6].ToString()));
                }

                // Reader schliessen
                myOleDbDataReader.Close();				
            }

            catch(Exception eSqlDb)
            {
                MessageBox.Show(eSqlDb.Message + "\n\n" + eSqlDb.Source + "\n\n" + eSqlDb.StackTrace);
            }
            finally
            {
                // DB-Verbindung schliessen
                oleDbConnection_Projektsuche_CalveVik.Close();
            }

            return Liste;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Contained components are disposed only on an explicit Dispose call, not during
            // finalization.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.oleDbConnection_Projektsuche_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectAlleProjekte = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Projektsuche_CalveVik
            // 
            this.oleDbConnection_Projektsuche_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=erpsql.example;Persist Security Info=True;Password=<PASSWORD>;U" +
                "ser ID=<USER_ID>;Initial Catalog=ErpProd";
            // 
            // oleDbCommand_SelectAlleProjekte
            // 
            this.oleDbCommand_SelectAlleProjekte.CommandText = "SELECT        PROJEKT, LA_PROJEKTKURZBEZ, NAME, LA_PROFITCENTER, STATUS, VON, BIS\r\n" +
                "FROM            dbo.PROJEKT\r\n" +
                "WHERE        (MANDANT = ?) AND (STATUS < 3)\r\n" +
                "ORDER BY NAME";
            this.oleDbCommand_SelectAlleProjekte.Connection = this.oleDbConnection_Projektsuche_CalveVik;
            this.oleDbCommand_SelectAlleProjekte.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
        }
        #endregion
    }
}
