/*
 * Writes six discount values from a Projektrabatte form into one Projekt row, chosen by its ID,
 * through a parameterized OleDb UPDATE. The connection is opened and closed within each
 * updateProjekt call, and any error is shown in a message box instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MidaFen
{
	/// <summary>
	/// Summary description for Projektrabatte_DB.
	/// </summary>
    public class Projektrabatte_DB : System.ComponentModel.Component
    {
        public Projektrabatte ProjRab;
        public System.Data.OleDb.OleDbConnection oleDbConnection_Projektrabatte_MK;
        private System.Data.OleDb.OleDbCommand oleDbCommand_updateProjekt;
        private System.ComponentModel.IContainer components = null;

        public Projektrabatte_DB(Projektrabatte projRab)
        {
            InitializeComponent();
            ProjRab = projRab;
        }

        /// <summary>
        /// This constructor leaves ProjRab unset, so it must be assigned before updateProjekt reads
        /// the form's text boxes.
        /// </summary>
        public Projektrabatte_DB(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public void updateProjekt(string IDProjekt)
        {
            try
            {
                oleDbConnection_Projektrabatte_MK.Open();
                // OleDb binds the ? placeholders by position, not by name. The parameter
                // collection's order (RS2, RS1, MRSonst, RL1, RL2, MRLohn, Original_ID) matches
                // the SET and WHERE order, so the names here only look up each parameter.
                oleDbCommand_updateProjekt.Parameters["Original_ID"].Value = IDProjekt;
                // Trimmed text goes into Char parameters of size 50.
                oleDbCommand_updateProjekt.Parameters["MRLohn"].Value = ProjRab.txt_mrlohn.Text.Trim();
                oleDbCommand_updateProjekt.Parameters["RL1"].Value = ProjRab.txt_rl1.Text.Trim();
                oleDbCommand_updateProjekt.Parameters["RL2"].Value = ProjRab.txt_rl2.Text.Trim();
                oleDbCommand_updateProjekt.Parameters["MRSonst"].Value = ProjRab.txt_mrsonst.Text.Trim();
                oleDbCommand_updateProjekt.Parameters["RS1"].Value = ProjRab.txt_rs1.Text.Trim();
                oleDbCommand_updateProjekt.Parameters["RS2"].Value = ProjRab.txt_rs2.Text.Trim();

                // The affected-row count is ignored, so an ID that matches no row updates nothing
                // and gives no message.
                oleDbCommand_updateProjekt.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: updateProjekt(string IDProjekt): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                // Close runs even when Open or the query failed, so no call leaves the connection
                // open.
                oleDbConnection_Projektrabatte_MK.Close();
            }
        }
        #region Erweiterte Methoden

        /// <summary>
        /// Releases the unmanaged resources used and optionally disposes of the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Container-owned components are disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && components != null)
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
            // 
            // oleDbConnection_Projektrabatte_MK
            // 
            this.oleDbConnection_Projektrabatte_MK = new System.Data.OleDb.OleDbConnection();
            // 
            // oleDbCommand_updateProjekt
            // 
            this.oleDbCommand_updateProjekt = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Projektrabatte_MK
            // 
            this.oleDbConnection_Projektrabatte_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>" +
    ";User ID=<user>;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_updateProjekt
            // 
            this.oleDbCommand_updateProjekt.CommandText = @"UPDATE       Projekt
SET                RS2 = ?, RS1 = ?, MRSonst = ?, RL1 = ?, RL2 = ?, MRLohn = ?
WHERE        (ID = ?)";
            this.oleDbCommand_updateProjekt.Connection = this.oleDbConnection_Projektrabatte_MK;
            this.oleDbCommand_updateProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("RS2", System.Data.OleDb.OleDbType.Char, 50, "RS2"),
            new System.Data.OleDb.OleDbParameter("RS1", System.Data.OleDb.OleDbType.Char, 50, "RS1"),
            new System.Data.OleDb.OleDbParameter("MRSonst", System.Data.OleDb.OleDbType.Char, 50, "MRSonst"),
            new System.Data.OleDb.OleDbParameter("RL1", System.Data.OleDb.OleDbType.Char, 50, "RL1"),
            new System.Data.OleDb.OleDbParameter("RL2", System.Data.OleDb.OleDbType.Char, 50, "RL2"),
            new System.Data.OleDb.OleDbParameter("MRLohn", System.Data.OleDb.OleDbType.Char, 50, "MRLohn"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
        }
        #endregion
    }
}
