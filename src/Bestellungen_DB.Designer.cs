namespace MidaFen
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using System.Data;
	using System.Collections.Generic;
    using System.ComponentModel;
	

	public class Bestellungen_DB : System.ComponentModel.Component
	{
		
		public  System.Data.OleDb.OleDbConnection oleDbConnection_Bestellungen_MK;
		private System.Data.OleDb.OleDbCommand oleDbCommand_selectBestellauftraege;
		private System.Data.OleDb.OleDbCommand oleDbCommand_selectAnzahlArtikelZuAuftrag;
		private System.Data.OleDb.OleDbCommand oleDbCommand_updateStatus;

		private System.ComponentModel.IContainer components = null;
		
	
		public Bestellungen_DB()
		{
			InitializeComponent();

		}


		public Bestellungen_DB( System.ComponentModel.IContainer container )
		{
			container.Add(this);
			InitializeComponent();

		}

		public ArrayList selectBestellauftraege()
		{
			System.Data.OleDb.OleDbDataReader reader = null;
			ArrayList daten = new ArrayList();
			Bestellung aktBestellung = null;

			try
			{
				oleDbConnection_Bestellungen_MK.Open();
				
				reader = oleDbCommand_selectBestellauftraege.ExecuteReader();
				while (reader.Read())
				{
					aktBestellung = new Bestellung();
					aktBestellung.ID = int.Parse(reader["ID"].ToString().Trim());
					aktBestellung.Auftragsnummer = reader["auftragsnummer"].ToString().Trim();
                    aktBestellung.Dichtheitsklasse = reader["dichtheitsklasse"].ToString().Trim();
					aktBestellung.Ihrtext = reader["bezeichnung"].ToString().Trim();
					aktBestellung.Exportdatum = reader["exportdatum"].ToString().Trim();
					aktBestellung.Fertigdatum = reader["fertigdatum"].ToString().Trim();
					aktBestellung.Lieferdatum = reader["lieferdatum"].ToString().Trim();
					aktBestellung.M2gesamt = decimal.Parse(reader["m2gesamt"].ToString().Trim());
					aktBestellung.Prodzeit = reader["prodzeit"].ToString().Trim();
					aktBestellung.Status = reader["status"].ToString().Trim();
                    aktBestellung.Adresse = reader["adresse"].ToString().Trim();
                    aktBestellung.Typ = reader["typ"].ToString().Trim();
                    aktBestellung.Anlegdatum = System.DateTime.Parse(reader["anlegdatum"].ToString().Trim());
                    aktBestellung.Dichtmittel = reader["dichtmittel"].ToString().Trim();
                    aktBestellung.Prodnorm = reader["prodnorm"].ToString().Trim();
                    aktBestellung.BlechnormEckig = reader["blechnormeckig"].ToString().Trim();
                    aktBestellung.FlanschnormEckig = reader["flanschnormeckig"].ToString().Trim();
                    aktBestellung.BlechnormRund = reader["blechnormrund"].ToString().Trim();
                    aktBestellung.FlanschnormRund = reader["flanschnormrund"].ToString().Trim();
                    aktBestellung.Mandant = reader["mandant"].ToString().Trim();
                    aktBestellung.Material = reader["material"].ToString().Trim();
                    aktBestellung.Bearbeiter = reader["bearbeiter"].ToString().Trim();
                    aktBestellung.Bestelltext = reader["bestelltext"].ToString().Trim();
                    aktBestellung.Bestellnummer = reader["bestellnummer"].ToString().Trim();
                    aktBestellung.Bestelldatum = System.DateTime.Parse(reader["bestelldatum"].ToString().Trim());
                    aktBestellung.Firma = reader["firma"].ToString().Trim();
					daten.Add(aktBestellung);
				}

			}
			catch (Exception exc)
			{
                MessageBox.Show("Bestellung: selectBestellauftraege()\n\n" + exc.Message, "Achtung");
			}
			finally
			{
				oleDbConnection_Bestellungen_MK.Close();
			}
			return daten;
		}

		public int selectAnzahlArtikelZuAuftrag(int IDAuftrag)
		{
			int anzahl = 0;
			try
			{
				oleDbConnection_Bestellungen_MK.Open();
				oleDbCommand_selectAnzahlArtikelZuAuftrag.Parameters["IDAuftrag"].Value = IDAuftrag;
				anzahl = (int) oleDbCommand_selectAnzahlArtikelZuAuftrag.ExecuteScalar();
			}
			catch (Exception exc)
			{
                MessageBox.Show("Bestellung: selectAnzahlArtikelZuAuftrag(int IDAuftrag)\n\n" + exc.Message, "Achtung");
			}
			finally
			{
				oleDbConnection_Bestellungen_MK.Close();
			}
			return anzahl;
		}

		public void updateStatus(int IDAuftrag,string status)
		{
			try
			{
				oleDbConnection_Bestellungen_MK.Open();
				oleDbCommand_updateStatus.Parameters["Original_ID"].Value = IDAuftrag;
				oleDbCommand_updateStatus.Parameters["status"].Value = status;
				oleDbCommand_updateStatus.ExecuteNonQuery();
			}
			catch (Exception exc)
			{
				MessageBox.Show("Bestellung: updateStatus(int IDAuftrag, string status)\n\n" + exc.Message, "Achtung");
			}
			finally
			{
				oleDbConnection_Bestellungen_MK.Close();
			}
		}		
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bestellungen_DB));
            this.oleDbConnection_Bestellungen_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_selectBestellauftraege = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectAnzahlArtikelZuAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_updateStatus = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Bestellungen_MK
            // 
            this.oleDbConnection_Bestellungen_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<password>" +
                ";User ID=zenlato;Initial Catalog=MKV2Live";
            // 
            // oleDbCommand_selectBestellauftraege
            // 
            this.oleDbCommand_selectBestellauftraege.CommandText = resources.GetString("oleDbCommand_selectBestellauftraege.CommandText");
            this.oleDbCommand_selectBestellauftraege.Connection = this.oleDbConnection_Bestellungen_MK;
            // 
            // oleDbCommand_selectAnzahlArtikelZuAuftrag
            // 
            this.oleDbCommand_selectAnzahlArtikelZuAuftrag.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            Artikel\r\nWHERE        (IDAuft" +
                "rag = ?)";
            this.oleDbCommand_selectAnzahlArtikelZuAuftrag.Connection = this.oleDbConnection_Bestellungen_MK;
            this.oleDbCommand_selectAnzahlArtikelZuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommand_updateStatus
            // 
            this.oleDbCommand_updateStatus.CommandText = "UPDATE       Auftrag\r\nSET                status = ?\r\nWHERE        (ID = ?)";
            this.oleDbCommand_updateStatus.Connection = this.oleDbConnection_Bestellungen_MK;
            this.oleDbCommand_updateStatus.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});

		}
		#endregion
		

	}




}
