using System;
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MidaFen {
    public class Auswertung_DB : System.ComponentModel.Component {
       private Auswertung ausw;

        public OleDbConnection oleDbConnection_Auswertung_MK;
        public OleDbCommand oleDbCommandHelpCommand;
		public OleDbCommand oleDbCommand_selectFirmen;
        public OleDbCommand oleDbCommand_selectProjekte;
        public OleDbCommand oleDbCommand_selectProduktionProMonat;

        public Auswertung Ausw { get { return ausw; } set { ausw = value; } }

        private System.ComponentModel.IContainer components = null;

        public Auswertung_DB(Auswertung ausw) {
            InitializeComponent();

            this.Ausw = ausw;
        }

        public Auswertung_DB(System.ComponentModel.IContainer container) {
            ///
            /// Erforderlich für die Unterstützung des Windows.Forms-Klassenkompositions-Designers
            ///
            container.Add(this);
            InitializeComponent();
        }

        public ArrayList SelectAlleFirmen() {
            ArrayList temp = new ArrayList();

            OleDbDataReader myReader = null;

            try
            {
                oleDbConnection_Auswertung_MK.Open();

                oleDbCommand_selectFirmen.Parameters["mandant"].Value = Ausw.Hf.Mandant;

                myReader = oleDbCommand_selectFirmen.ExecuteReader();
                while (myReader.Read())
                {
                    temp.Add(new Firma(
                        int.Parse(myReader["ID"].ToString().Trim()),
                        myReader["firmennummer"].ToString().Trim(),
                        myReader["name"].ToString().Trim(),
                        myReader["hauptadresse"].ToString().Trim(),
                        myReader["bemerkung"].ToString().Trim(),
                        myReader["mandant"].ToString().Trim()
                        ));
                }
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            if (myReader != null)
                myReader.Close();
            oleDbConnection_Auswertung_MK.Close();

            return temp;
        }

        public ArrayList SelectAlleProjekte(int IDFirma)
        {
            ArrayList temp = new ArrayList();

            OleDbDataReader myReader = null;

            try
            {
                oleDbConnection_Auswertung_MK.Open();

                oleDbCommand_selectProjekte.Parameters["mandant"].Value = Ausw.Hf.Mandant;
                oleDbCommand_selectProjekte.Parameters["IDFirma"].Value = IDFirma;

                myReader = oleDbCommand_selectProjekte.ExecuteReader();
                while (myReader.Read())
                {
                    temp.Add(new Projekt(
                        int.Parse(myReader["ID"].ToString().Trim()),
                        myReader["projektnummer"].ToString().Trim(),
                        myReader["bezeichnung"].ToString().Trim(),
                        myReader["profitcenter"].ToString().Trim(),
                        myReader["status"].ToString().Trim(),
                        myReader["kurzbezeichnung"].ToString().Trim(),
                        myReader["start"].ToString().Trim(),
                        myReader["bis"].ToString().Trim()
                        ));
                }
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            if (myReader != null)
                myReader.Close();
            oleDbConnection_Auswertung_MK.Close();

            return temp;
        }

        public decimal[] selectProduktionProMonat(string monat, string jahr, string typ)
        {
            decimal[] temp = new decimal[2];

            OleDbDataReader myReader = null;

            try
            {
                try
                {
                    oleDbConnection_Auswertung_MK.Open();

                    oleDbCommand_selectProduktionProMonat.Parameters["typ"].Value = typ;
                    oleDbCommand_selectProduktionProMonat.Parameters["param2"].Value = monat;
                    oleDbCommand_selectProduktionProMonat.Parameters["param3"].Value = jahr;

                    myReader = oleDbCommand_selectProduktionProMonat.ExecuteReader();
                    while (myReader.Read())
                    {
                        try
                        {
                            temp[0] = decimal.Parse(myReader[0].ToString().Trim());
                        }
                        catch(Exception){ temp[0] = 0; }
                        try
                        {
                            temp[1] = decimal.Parse(myReader[1].ToString().Trim());
                        }
                        catch(Exception){ temp[1] = 0; }
                    }
                }
                catch(Exception e)
                {
                    MessageBox.Show(e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
                }
            }
            finally
            {
                if (myReader != null)
                    myReader.Close();
                oleDbConnection_Auswertung_MK.Close();
            }

            return temp;
        }
        
        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing ){
            if( disposing ){
                if (components != null){
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung - 
		/// der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Auswertung_DB));
            this.oleDbConnection_Auswertung_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommandHelpCommand = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectFirmen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectProjekte = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectProduktionProMonat = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Auswertung_MK
            // 
            this.oleDbConnection_Auswertung_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<PASSWORD>" +
                ";User ID=zenlato;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommandHelpCommand
            // 
            this.oleDbCommandHelpCommand.Connection = this.oleDbConnection_Auswertung_MK;
            // 
            // oleDbCommand_selectFirmen
            // 
            this.oleDbCommand_selectFirmen.CommandText = "SELECT        ID, firmennummer, name, hauptadresse, bemerkung, mandant\r\nFROM    " +
                "        Firma\r\nWHERE        (mandant = ?)\r\nORDER BY name";
            this.oleDbCommand_selectFirmen.Connection = this.oleDbConnection_Auswertung_MK;
            this.oleDbCommand_selectFirmen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_selectProjekte
            // 
            this.oleDbCommand_selectProjekte.CommandText = resources.GetString("oleDbCommand_selectProjekte.CommandText");
            this.oleDbCommand_selectProjekte.Connection = this.oleDbConnection_Auswertung_MK;
            this.oleDbCommand_selectProjekte.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma")});
            // 
            // oleDbCommand_selectProduktionProMonat
            // 
            this.oleDbCommand_selectProduktionProMonat.CommandText = "SELECT        SUM(anzm2) AS m2, SUM(anzstueck) AS stück\r\nFROM            Term" +
                "inplanung\r\nWHERE        (typ = ?) AND (MONTH(prodtermin) = ?) AND (YEAR(prodt" +
                "ermin) = ?) AND (anzstueck <> 999)";
            this.oleDbCommand_selectProduktionProMonat.Connection = this.oleDbConnection_Auswertung_MK;
            this.oleDbCommand_selectProduktionProMonat.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("Param2", System.Data.OleDb.OleDbType.Decimal),
            new System.Data.OleDb.OleDbParameter("Param3", System.Data.OleDb.OleDbType.Decimal)});

        }
		#endregion

	}
}
