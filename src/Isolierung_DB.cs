using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MidaFen
{
    /// <summary>
    /// SQL twin of Isolierung_Access: holds the connection and the two commands of the insulation
    /// dialog. Min and Max keep the result of the last selectMinMaxPosition call.
    /// </summary>
    public class Isolierung_DB : System.ComponentModel.Component
    {
        private int min;
        private int max;
        /// <summary>
        /// Public so the dialog can replace the connection string with the main window's.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_Isolierung_MK;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectMinMaxPos;
        private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateIsolierung;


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

        public Isolierung_DB()
        {
            InitializeComponent();
        }

        public Isolierung_DB(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }


        /// <summary>
        /// Reads the lowest and highest zaehler of the job. ISNULL makes both 0 for a job without
        /// items; on an error Min and Max keep their previous values.
        /// </summary>
        public void selectMinMaxPosition(Auftrag a)
        {
            try
            {
                oleDbConnection_Isolierung_MK.Open();
                oleDbCommand_SelectMinMaxPos.Parameters["IDAuftrag"].Value = a.ID;
                OleDbDataReader myReader = oleDbCommand_SelectMinMaxPos.ExecuteReader();
                if (myReader.Read())
                {
                    Min = int.Parse(myReader["Min"].ToString());
                    Max = int.Parse(myReader["Max"].ToString());
                }
                myReader.Close();
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectMinMaxPosition(Auftrag a): " + "\n\n" + exp.Message + "\n\n" + exp.Source + "\n\n" + exp.StackTrace);
            }
            finally
            {
                oleDbConnection_Isolierung_MK.Close();
            }
        }

        /// <summary>
        /// Sets isolierung of all items of the job whose zaehler lies between von and bis, both
        /// bounds included, and their insulation areas as Berechnungen does when an item is
        /// entered: each area and the pipe length where the insulation is not 0, else 0. The
        /// texts are converted when the command runs; text that is not a number fails there and
        /// is shown by the catch.
        /// </summary>
        public void updateArtikelIsolierung(Auftrag a, string isolierstaerke, string von, string bis)
        {
            try
            {
                oleDbConnection_Isolierung_MK.Open();
                // The order of these parameters must match the placeholders in the resource
                // CommandText: isolierung, isolierung again for each of the five insulation
                // columns, lower zaehler, upper zaehler, IDAuftrag.
                oleDbCommand_UpdateIsolierung.Parameters["isolierung"].Value = isolierstaerke;
                for (int i = 1; i <= 5; i++)
                    oleDbCommand_UpdateIsolierung.Parameters["isolierung" + i].Value = isolierstaerke;
                oleDbCommand_UpdateIsolierung.Parameters["Original_zaehler"].Value = von;
                oleDbCommand_UpdateIsolierung.Parameters["Original_zaehler1"].Value = bis;
                oleDbCommand_UpdateIsolierung.Parameters["Original_IDAuftrag"].Value = a.ID;
                oleDbCommand_UpdateIsolierung.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("SQL: updateArtikelIsolierung(Auftrag a, string isolierstaerke, string von, string bis): " + "\n\n" + exp.Message + "\n\n" + exp.Source + "\n\n" + exp.StackTrace);
            }
            finally
            {
                oleDbConnection_Isolierung_MK.Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Isolierung_DB));
            this.oleDbConnection_Isolierung_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectMinMaxPos = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateIsolierung = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Isolierung_MK
            // 
            this.oleDbConnection_Isolierung_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<password>" +
                ";User ID=<user>;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_SelectMinMaxPos
            // 
            this.oleDbCommand_SelectMinMaxPos.CommandText = @"SELECT        ISNULL(MIN(zaehler), 0) AS Min, ISNULL(MAX(zaehler), 0) AS Max
FROM            Artikel
WHERE        (IDAuftrag = ?)";
            this.oleDbCommand_SelectMinMaxPos.Connection = this.oleDbConnection_Isolierung_MK;
            this.oleDbCommand_SelectMinMaxPos.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommand_UpdateIsolierung
            // 
            this.oleDbCommand_UpdateIsolierung.CommandText = resources.GetString("oleDbCommand_UpdateIsolierung.CommandText");
            this.oleDbCommand_UpdateIsolierung.Connection = this.oleDbConnection_Isolierung_MK;
            this.oleDbCommand_UpdateIsolierung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("isolierung", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("isolierung1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("isolierung2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("isolierung3", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("isolierung4", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("isolierung5", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "isolierung", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("Original_zaehler", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "zaehler", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_zaehler1", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "zaehler", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null)});

        }

        #endregion
    }
}
