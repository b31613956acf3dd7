/*
 * Provides the database access for the sheet-thickness dialog through one OleDb connection and two
 * prepared commands. selectMinMaxPosition reads the lowest and highest zaehler of a job's Artikel
 * rows into Min and Max. updateArtikelBlechstaerke runs the update command loaded from resources
 * with the thickness, two position bounds and the job ID. Each method opens the connection, runs
 * its command, shows any exception in a message box instead of throwing, and closes the connection
 * in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MidaFen
{



    public class Blechstaerke_DB : System.ComponentModel.Component

    {
        /// <summary>
        /// Both start at 0 and keep the values from the last successful read.
        /// </summary>
        private int min;
        private int max;
        /// <summary>
        /// Public so the dialog can replace the ConnectionString after construction and before the
        /// first query.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_Blechstaerke_MK;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectMinMaxPos;
        private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateBlechstaerke;


        public int Max
        {
            get { return max; }
            set { max = value; }
        }
        public int Min
        {
            get { return min; }
            set { min = value; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Blechstaerke_DB()
        {
            InitializeComponent();
        }

        public Blechstaerke_DB(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }



        public void selectMinMaxPosition(Auftrag a)
        {

            try
            {
                oleDbConnection_Blechstaerke_MK.Open();
                // OleDb binds the ? markers by position, so the order of the Parameters
                // collection, not the name, decides which value goes where.
                oleDbCommand_SelectMinMaxPos.Parameters["IDAuftrag"].Value = a.ID;
                OleDbDataReader myReader = oleDbCommand_SelectMinMaxPos.ExecuteReader();
                // The aggregate query returns one row, and ISNULL makes a job without articles
                // give 0 and 0. On an exception, Min and Max keep their previous values.
                if (myReader.Read())
                {
                    Min = int.Parse(myReader["Min"].ToString());
                    Max = int.Parse(myReader["Max"].ToString());
                }

            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectMinMaxPosition(Auftrag a): " + "\n\n" + exp.Message + "\n\n" + exp.Source + "\n\n" + exp.StackTrace);
            }
            finally
            {
                // Runs after success or a caught error, so the connection is not left open between
                // calls.
                oleDbConnection_Blechstaerke_MK.Close();
            }
            

        }

        public void updateArtikelBlechstaerke(Auftrag a,string blechstaerke, string von, string bis)
        {
            try
            {
                oleDbConnection_Blechstaerke_MK.Open();
                // The thickness goes to a Char(50) parameter as text. The von and bis strings go
                // to Integer parameters, bound in the order thickness, von, bis, job ID.
                oleDbCommand_UpdateBlechstaerke.Parameters["blechstaerke"].Value = blechstaerke;
                oleDbCommand_UpdateBlechstaerke.Parameters["Original_zaehler"].Value = von;
                oleDbCommand_UpdateBlechstaerke.Parameters["Original_zaehler1"].Value = bis;
                oleDbCommand_UpdateBlechstaerke.Parameters["Original_IDAuftrag"].Value = a.ID ;
                // The affected-row count is discarded, so an update that matches no rows gives no
                // message.
                oleDbCommand_UpdateBlechstaerke.ExecuteNonQuery(); 

            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("SQL: updateArtikelBlechstaerke(Auftrag a, string blechstaerke, string von, string bis): " + "\n\n" + exp.Message + "\n\n" + exp.Source + "\n\n" + exp.StackTrace);
            }

            finally
            {
                oleDbConnection_Blechstaerke_MK.Close();
            }
        }






        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Blechstaerke_DB));
            this.oleDbConnection_Blechstaerke_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectMinMaxPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateBlechstaerke = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Blechstaerke_MK
            // 
            this.oleDbConnection_Blechstaerke_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<password>" +
                ";User ID=<user>;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_SelectMinMaxPos
            // 
            this.oleDbCommand_SelectMinMaxPos.CommandText = @"SELECT        ISNULL(MIN(zaehler), 0) AS Min, ISNULL(MAX(zaehler), 0) AS Max
FROM            Artikel
WHERE        (IDAuftrag = ?)";
            this.oleDbCommand_SelectMinMaxPos.Connection = oleDbConnection_Blechstaerke_MK;
            this.oleDbCommand_SelectMinMaxPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommand_UpdateBlechstaerke
            // 
            this.oleDbCommand_UpdateBlechstaerke.CommandText = resources.GetString("oleDbCommand_UpdateBlechstaerke.CommandText");
            this.oleDbCommand_UpdateBlechstaerke.Connection = oleDbConnection_Blechstaerke_MK;
            this.oleDbCommand_UpdateBlechstaerke.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.Char, 50, "blechstaerke"),
            new System.Data.OleDb.OleDbParameter("Original_zaehler", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "zaehler", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_zaehler1", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "zaehler", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null)});

        }

        #endregion
    }
}
