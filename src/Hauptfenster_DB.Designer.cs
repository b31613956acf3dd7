using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace MidaFen
{
	/// <summary>
	/// Summary description for Hauptfenster.
	/// </summary>
	public class Hauptfenster_DB : System.ComponentModel.Component
	{

        public System.Data.OleDb.OleDbConnection oleDbConnection_Hauptfenster_CalveVik;

        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtFirmen_Bearbeiter;

        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtProjekte;
        public System.Data.OleDb.OleDbCommand SelectBaumansichtAuftrageZuProjekt;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAuftraegeZuFirma;

        public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteAuftrag;
        public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteProjekt;
        private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteFirma;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
        private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
        private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
        private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_SelectCalveVikAritkel;
        public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteArtikel;
        private System.Data.OleDb.OleDbCommand oleDbCommand_SelectIDZuFirma;
        private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteDruckdetailsFirma;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAbrechnungenZuFirma;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAngeboteZuFirma;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtAngeboteZuProjekte;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectAufträgeZuFirma_ZumLöschen;
        private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateAuftrag_EintragCalvevik;
        private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CalveVikMapping;
        private System.Data.OleDb.OleDbCommand oleDbCommand1;
        private System.Data.OleDb.OleDbCommand oleDbCommand2;
        private System.Data.OleDb.OleDbCommand oleDbCommand3;
        private System.Data.OleDb.OleDbCommand oleDbCommand4;
        public System.Data.OleDb.OleDbCommand oleDbCommand_AINFO_UpdateAuftrag;
        public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteRechnungskonzeptEintraege;
        private System.Data.OleDb.OleDbCommand oleDbCommand_existiertCalveVikRechnungsnummer;
        public System.Data.OleDb.OleDbCommand oleDbCommand_checkMapping;
        public System.Data.OleDb.OleDbCommand oleDbCommand_checkUniqueAuftragnummer;
        public System.Data.OleDb.OleDbCommand oleDbCommand_getCalveVikReturncode;
        private System.Data.OleDb.OleDbCommand oleDbCommand_UpdatelAuftrag_CalveVikEintrag;
        public System.Data.OleDb.OleDbCommand oleDbCommand_existierenAuftraegeZuFirma;
        public System.Data.OleDb.OleDbCommand oleDbCommand_bereitsUebertragen;
        public System.Data.OleDb.OleDbCommand oleDbCommand_selectCalveVikStatus;
        public System.Data.OleDb.OleDbCommand oleDbCommand_selectCalveVikStatusRechnung;
        public System.Data.OleDb.OleDbCommand oleDbCommand_selectAuftragZuCalveVikNummer;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectBaumansichtFirmen;
        private System.Data.OleDb.OleDbCommand oleDbCommand_DeleteDruckdetailsProjekt;
        private System.Data.OleDb.OleDbCommand oleDbCommand_IDzuFirmenName_Bearbeiter;
        public System.Data.OleDb.OleDbConnection oleDbConnection_oleDB;

        public System.Data.OleDb.OleDbCommand oleDbCommand_kanngeloeschtwerden;
        private System.Data.OleDb.OleDbCommand oleDbCommand_IDzuFirmenName;
        public System.Data.OleDb.OleDbCommand oleDbCommand_SelectNeueBestellungenAnzahl;
        public System.Data.OleDb.OleDbConnection oleDbConnection_MKV2Live;

        public System.Data.OleDb.OleDbCommand oleDbCommand_selectAuftragZuID;
        public System.Data.OleDb.OleDbConnection oleDbConnection_Hauptfenster_MK;
        public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteKonzeptBasisZuProjektID;
        public System.Data.OleDb.OleDbCommand oleDbCommand_DeleteKonzeptBasisZuFirmaID;
        private System.Data.OleDb.OleDbCommand oleDbCommand_UpdateStatus;



        private Hauptfenster hf;
        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        private DataSet artikel_dataSet;

        public DataSet Artikel_dataSet
        {
            get { return artikel_dataSet; }
            set { artikel_dataSet = value; }
        }
        private NeuerAuftrag na;

        public NeuerAuftrag Na
        {
            get { return na; }
            set { na = value; }
        }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Hauptfenster_DB(Hauptfenster hf)
		{
			

			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
            this.Hf = hf;
        }

		public Hauptfenster_DB(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();

		}


        public System.Data.DataSet SelectCalveVikMapping()
        {

            DataSet mappingDataSet = new DataSet();

            try
            {
                
                oleDbConnection_Hauptfenster_MK.Open();
                oleDbDataAdapter_CalveVikMapping.Fill(mappingDataSet, "CalveVikMapping");
            }
            catch (Exception e)
            {
                
                MessageBox.Show("SQL: SelectCalveVikMapping(): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                

                  oleDbConnection_Hauptfenster_MK.Close();
            
            }

            return mappingDataSet;
        }

        public void macheDataSetCalveVikArtikel()
        {
            try
            {

                artikel_dataSet = new DataSet();
                oleDbConnection_Hauptfenster_CalveVik.Open();
                oleDbDataAdapter_SelectCalveVikAritkel.SelectCommand.Parameters["MANDANT"].Value = Hf.Mandant;
                oleDbDataAdapter_SelectCalveVikAritkel.Fill(Artikel_dataSet, "Artikel");
            

                
            }
            catch (Exception e)
            {

                MessageBox.Show("SQL: makeDataSetCalveVikArtikel(): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {

                oleDbConnection_Hauptfenster_CalveVik.Close();

            }
        }

        public string SelectIDzuFirmenNamen(string suchFirma, string mandant, string monate, string bearbeiter)
        {
            string identitaet = "";

            oleDbConnection_Hauptfenster_MK.Open();
			try
			{
				if(Hf.toolStrip_txtFilter.Text != "")
				{
					oleDbCommand_IDzuFirmenName_Bearbeiter.Parameters["Param1"].Value = suchFirma;
					oleDbCommand_IDzuFirmenName_Bearbeiter.Parameters["mandant"].Value = mandant;
					oleDbCommand_IDzuFirmenName_Bearbeiter.Parameters["anlegdatum"].Value = Int32.Parse("-" + monate);
                    oleDbCommand_IDzuFirmenName_Bearbeiter.Parameters["Param4"].Value = bearbeiter;
					OleDbDataReader dr = oleDbCommand_IDzuFirmenName_Bearbeiter.ExecuteReader();
					while(dr.Read())
					{
						identitaet = dr["ID"].ToString();

					}
					dr.Close();
				}
				else
				{
					oleDbCommand_IDzuFirmenName.Parameters["Param1"].Value = suchFirma;
					oleDbCommand_IDzuFirmenName.Parameters["mandant"].Value = mandant;
					oleDbCommand_IDzuFirmenName.Parameters["anlegdatum"].Value = Int32.Parse("-" + monate);
					OleDbDataReader dr = oleDbCommand_IDzuFirmenName.ExecuteReader();
					while(dr.Read())
					{
						identitaet = dr["ID"].ToString();

					}
					dr.Close();
				}

			}
			catch(Exception e)
			{
                MessageBox.Show("SQL: SelectIDzuFirmenNamen(string suchFirma, string mandant): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
				oleDbConnection_Hauptfenster_MK.Close();
			}
            return identitaet;
        }
        

        public System.Collections.ArrayList BaumSelectFirmen(string jahr)
        {
            System.Collections.ArrayList Liste = new System.Collections.ArrayList();
			int idFirma = 999;
            OleDbDataReader dr = null;

			try
			{
				if(Hf.toolStrip_txtFilter.Text != "")
				{

					oleDbCommand_SelectBaumansichtFirmen_Bearbeiter.Parameters["anlegdatum"].Value = Int32.Parse("-" + jahr);
                    oleDbCommand_SelectBaumansichtFirmen_Bearbeiter.Parameters["mandant"].Value = Hf.Mandant;
					oleDbCommand_SelectBaumansichtFirmen_Bearbeiter.Parameters["Param3"].Value = hf.toolStrip_txtFilter.Text;
					dr = oleDbCommand_SelectBaumansichtFirmen_Bearbeiter.ExecuteReader();

					while(dr.Read())
					{
						oleDbCommand_SelectIDZuFirma.Parameters["firmennummer"].Value = dr["firmennummer"].ToString().TrimEnd();
						oleDbCommand_SelectIDZuFirma.Parameters["mandant"].Value = Hf.Mandant;
						idFirma = Int32.Parse(oleDbCommand_SelectIDZuFirma.ExecuteScalar().ToString());
						Liste.Add(new Firma(idFirma,dr["firmennummer"].ToString().TrimEnd(),dr["name"].ToString().TrimEnd(),dr["hauptadresse"].ToString().TrimEnd(),dr["bemerkung"].ToString().TrimEnd(),dr["mandant"].ToString().TrimEnd()));
					}
				}
				else
				{
					oleDbCommand_SelectBaumansichtFirmen.Parameters["anlegdatum"].Value = Int32.Parse("-" + jahr);
					oleDbCommand_SelectBaumansichtFirmen.Parameters["mandant"].Value = Hf.Mandant;
					dr = oleDbCommand_SelectBaumansichtFirmen.ExecuteReader();

					while(dr.Read())
					{
                        

						oleDbCommand_SelectIDZuFirma.Parameters["firmennummer"].Value = dr["firmennummer"].ToString().TrimEnd();
						oleDbCommand_SelectIDZuFirma.Parameters["mandant"].Value = Hf.Mandant;
                        oleDbCommand_SelectIDZuFirma.Transaction = Hf.transaction;
						idFirma = Int32.Parse(oleDbCommand_SelectIDZuFirma.ExecuteScalar().ToString());
						Liste.Add(new Firma(idFirma,dr["firmennummer"].ToString().TrimEnd(),dr["name"].ToString().TrimEnd(),dr["hauptadresse"].ToString().TrimEnd(),dr["bemerkung"].ToString().TrimEnd(),dr["mandant"].ToString().TrimEnd()));
					}
				}

			}
			catch(Exception e)
			{
                MessageBox.Show("BaumSelectFirmen(): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
			}
			return Liste;
		}

		internal System.Collections.ArrayList BaumSelectProjekte(int IDFirma)
		{
			System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;
			string projektnummer;
			Int32 IDFirmaintern;
			string bezeichnung;
			string anschrift;

			DateTime anlegdatum;
			string fertigdatum;
			string profitcenter;
            string status;
			string mandant;
			string kurzbezeichnung;
			string start;
			string bis;
			string MRLohn;
			string RL1;
			string RL2;
			string MRSonst;
			string RS1;
			string RS2;
			int ID;


			try
			{
				oleDbCommand_SelectBaumansichtProjekte.Parameters["IDFirma"].Value = IDFirma;
                oleDbCommand_SelectBaumansichtProjekte.Parameters["mandant"].Value = Hf.Mandant;
                dr = oleDbCommand_SelectBaumansichtProjekte.ExecuteReader();

				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().Trim());
					projektnummer = dr["projektnummer"].ToString().Trim();
					IDFirmaintern = int.Parse(dr["IDFirma"].ToString().Trim());
					bezeichnung = dr["bezeichnung"].ToString().Trim();
					anschrift = dr["anschrift"].ToString().Trim();

					fertigdatum  = dr["fertigdatum"].ToString().Trim();
					profitcenter  = dr["profitcenter"].ToString().Trim();
                    status = dr["status"].ToString().Trim();
					anlegdatum  = DateTime.Parse(dr["anlegdatum"].ToString().Trim());
					mandant  = dr["mandant"].ToString().Trim();
					kurzbezeichnung = dr["kurzbezeichnung"].ToString().Trim();
					start  = dr["start"].ToString().Trim();
					bis  = dr["bis"].ToString().Trim();
					MRLohn  = dr["MRLohn"].ToString().Trim();
					RL1 = dr["RL1"].ToString().Trim();
					RL2  = dr["RL2"].ToString().Trim();
					MRSonst  = dr["MRSonst"].ToString().Trim();
					RS1  = dr["RS1"].ToString().Trim();
					RS2  = dr["RS2"].ToString().Trim();


					Liste.Add(new Projekt(ID,projektnummer,IDFirmaintern,bezeichnung,anschrift,fertigdatum,profitcenter,status,anlegdatum,mandant,kurzbezeichnung,start,bis,MRLohn,RL1,RL2,MRSonst,RS1,RS2));

				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectProjekte(Firma f): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
			}

			return Liste;

		}

		internal System.Collections.ArrayList BaumSelectAuftraegeZuProjekt(Firma f, Projekt p, string monate)
		{
            System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;

			try
			{
				SelectBaumansichtAuftrageZuProjekt.Parameters["IDFirma"].Value = f.ID;
				SelectBaumansichtAuftrageZuProjekt.Parameters["IDProjekt"].Value = p.ID;
                SelectBaumansichtAuftrageZuProjekt.Parameters["mandant"].Value = Hf.Mandant;
                SelectBaumansichtAuftrageZuProjekt.Parameters["anlegdatum"].Value = Int32.Parse("-" + monate);
                dr = SelectBaumansichtAuftrageZuProjekt.ExecuteReader();

				int ID;
				string auftragsnummer;
				string applusnummer;
				string disponiert;
				int IDFirma;
				int IDProjekt;
				string dichtheitsklasse;
				string bezeichnung;
				string exportdatum;
				string fertigdatum;
				string lieferdatum;
				decimal m2gesamt;
				string prodzeit;
				string status;
				string profitcenter;
				string typ;
				DateTime anlegdatum;
				string dichtmittel;
				string adresse;
				string prodnorm;
				string blechnormeckig;
				string blechnormrund;
				string flanschnormeckig;
				string flanschnormrund;
				string mandant;
				string material;
                string bearbeiter;
                string ihrtext;
                string herkunft;

				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().TrimEnd()) ;
					auftragsnummer = dr["auftragsnummer"].ToString().TrimEnd();
					applusnummer = dr["applusnummer"].ToString().TrimEnd();
					disponiert = dr["disponiert"].ToString().TrimEnd();
					IDFirma = int.Parse(dr["IDFirma"].ToString().TrimEnd());
					IDProjekt = int.Parse(dr["IDProjekt"].ToString().TrimEnd());
					dichtheitsklasse = dr["dichtheitsklasse"].ToString().TrimEnd();
					bezeichnung = dr["bezeichnung"].ToString().TrimEnd();
					exportdatum = dr["exportdatum"].ToString().TrimEnd();
					fertigdatum = dr["fertigdatum"].ToString().TrimEnd();
					lieferdatum = dr["lieferdatum"].ToString().TrimEnd();
					m2gesamt = decimal.Parse(dr["m2gesamt"].ToString().TrimEnd());
					prodzeit = dr["prodzeit"].ToString().TrimEnd();
					status = dr["status"].ToString().TrimEnd();
					profitcenter = dr["profitcenter"].ToString().TrimEnd();
					typ = dr["typ"].ToString().TrimEnd();
					anlegdatum = DateTime.Parse( dr["anlegdatum"].ToString().TrimEnd());
					dichtmittel = dr["dichtmittel"].ToString().TrimEnd();
					adresse = dr["adresse"].ToString().TrimEnd();
					prodnorm = dr["prodnorm"].ToString().TrimEnd();
					blechnormeckig = dr["blechnormeckig"].ToString().TrimEnd();
					flanschnormeckig = dr["flanschnormeckig"].ToString().TrimEnd();
					blechnormrund = dr["blechnormrund"].ToString().TrimEnd();
					flanschnormrund = dr["flanschnormrund"].ToString().TrimEnd();
					mandant = dr["mandant"].ToString().TrimEnd();
					material = dr["material"].ToString().TrimEnd();
                    bearbeiter = dr["bearbeiter"].ToString().Trim();
                    ihrtext = dr["bestelltext"].ToString().Trim();
                    herkunft = dr["herkunft"].ToString().Trim();


                    Liste.Add(new Auftrag(ID, auftragsnummer, applusnummer, disponiert, IDFirma, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, ihrtext, herkunft));
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectAuftraegeZuProjekt(Firma f, Projekt p): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
			}
			return Liste;
		}

		internal System.Collections.ArrayList BaumSelectAuftraegeZuProjekt_ZumLöschen(int IDFirma, Projekt p)
		{
			System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;

			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen.Parameters["IDFirma"].Value = IDFirma;
				oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen.Parameters["IDProjekt"].Value = p.ID;
                oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen.Parameters["mandant"].Value = Hf.Mandant;
                dr = oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen.ExecuteReader();

	
				int ID;
				string auftragsnummer;
                string applusnummer;
				string disponiert;
				int IDFirma1;
				int IDProjekt;
				string dichtheitsklasse;
				string bezeichnung;
				string exportdatum;
				string fertigdatum;
				string lieferdatum;
				decimal m2gesamt;
				string prodzeit;
				string status;
				string profitcenter;
				string typ;
				DateTime anlegdatum;
				string dichtmittel;
				string adresse;
				string prodnorm;
				string blechnormeckig;
				string blechnormrund;
				string flanschnormeckig;
				string flanschnormrund;
				string mandant;
				string material;
                string bearbeiter;
                string ihrtext;
                string herkunft;

				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().TrimEnd()) ;
					auftragsnummer = dr["auftragsnummer"].ToString().TrimEnd();
                    applusnummer = dr["applusnummer"].ToString();
					disponiert = dr["disponiert"].ToString().TrimEnd();
					IDFirma1 = int.Parse(dr["IDFirma"].ToString().TrimEnd());
					IDProjekt = int.Parse(dr["IDProjekt"].ToString().TrimEnd());
					dichtheitsklasse = dr["dichtheitsklasse"].ToString().TrimEnd();
					bezeichnung = dr["bezeichnung"].ToString().TrimEnd();
					exportdatum = dr["exportdatum"].ToString().TrimEnd();
					fertigdatum = dr["fertigdatum"].ToString().TrimEnd();
					lieferdatum = dr["lieferdatum"].ToString().TrimEnd();
					m2gesamt = decimal.Parse(dr["m2gesamt"].ToString().TrimEnd());
					prodzeit = dr["prodzeit"].ToString().TrimEnd();
					status = dr["status"].ToString().TrimEnd();
					profitcenter = dr["profitcenter"].ToString().TrimEnd();
					typ = dr["typ"].ToString().TrimEnd();
					anlegdatum = DateTime.Parse( dr["anlegdatum"].ToString().TrimEnd());
					dichtmittel = dr["dichtmittel"].ToString().TrimEnd();
					adresse = dr["adresse"].ToString().TrimEnd();
					prodnorm = dr["prodnorm"].ToString().TrimEnd();
					blechnormeckig = dr["blechnormeckig"].ToString().TrimEnd();
					flanschnormeckig = dr["flanschnormeckig"].ToString().TrimEnd();
					blechnormrund = dr["blechnormrund"].ToString().TrimEnd();
					flanschnormrund = dr["flanschnormrund"].ToString().TrimEnd();
					mandant = dr["mandant"].ToString().TrimEnd();
					material = dr["material"].ToString().TrimEnd();
                    bearbeiter = dr["bearbeiter"].ToString().Trim();
                    ihrtext = dr["bestelltext"].ToString().Trim();
                    herkunft = dr["herkunft"].ToString().Trim();


                    Liste.Add(new Auftrag(ID, auftragsnummer, applusnummer, disponiert, IDFirma1, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, ihrtext, herkunft));
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectAuftraegeZuProjekt_ZumLöschen(Firma f, Projekt p): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
				oleDbConnection_Hauptfenster_MK.Close();
			}
			return Liste;
		}

		internal System.Collections.ArrayList BaumSelectAuftraegeZuFirma(Firma f, string monate)
		{
			System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;

			try
			{
				oleDbCommand_SelectBaumansichtAuftraegeZuFirma.Parameters["IDFirma"].Value = f.ID;
                oleDbCommand_SelectBaumansichtAuftraegeZuFirma.Parameters["mandant"].Value = Hf.Mandant;
                oleDbCommand_SelectBaumansichtAuftraegeZuFirma.Parameters["anlegdatum"].Value = Int32.Parse("-" + monate);
                dr = oleDbCommand_SelectBaumansichtAuftraegeZuFirma.ExecuteReader();

				int ID;
				string auftragsnummer;
                string applusnummer;
				string disponiert;
				int IDFirma;
				int IDProjekt;
				string dichtheitsklasse;
				string bezeichnung;
				string exportdatum;
				string fertigdatum;
				string lieferdatum;
				decimal m2gesamt;
				string prodzeit;
				string status;
				string profitcenter;
				string typ;
				DateTime anlegdatum;
				string dichtmittel;
				string adresse;
				string prodnorm;
				string blechnormeckig;
				string blechnormrund;
				string flanschnormeckig;
				string flanschnormrund;
				string mandant;
				string material;
                string bearbeiter;
                string ihrtext;
                string herkunft;


				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().TrimEnd()) ;
					auftragsnummer = dr["auftragsnummer"].ToString().TrimEnd();
					applusnummer = dr["applusnummer"].ToString().TrimEnd();
					disponiert = dr["disponiert"].ToString().TrimEnd();
					IDFirma = int.Parse(dr["IDFirma"].ToString().TrimEnd());
					IDProjekt = int.Parse(dr["IDProjekt"].ToString().TrimEnd());
					dichtheitsklasse = dr["dichtheitsklasse"].ToString().TrimEnd();
					bezeichnung = dr["bezeichnung"].ToString().TrimEnd();
					exportdatum = dr["exportdatum"].ToString().TrimEnd();
					fertigdatum = dr["fertigdatum"].ToString().TrimEnd();
					lieferdatum = dr["lieferdatum"].ToString().TrimEnd();
					m2gesamt = decimal.Parse(dr["m2gesamt"].ToString().TrimEnd());
					prodzeit = dr["prodzeit"].ToString().TrimEnd();
					status = dr["status"].ToString().TrimEnd();
					profitcenter = dr["profitcenter"].ToString().TrimEnd();
					typ = dr["typ"].ToString().TrimEnd();
					anlegdatum = DateTime.Parse( dr["anlegdatum"].ToString().TrimEnd());
					dichtmittel = dr["dichtmittel"].ToString().TrimEnd();
					adresse = dr["adresse"].ToString().TrimEnd();
					prodnorm = dr["prodnorm"].ToString().TrimEnd();
					blechnormeckig = dr["blechnormeckig"].ToString().TrimEnd();
					flanschnormeckig = dr["flanschnormeckig"].ToString().TrimEnd();
					blechnormrund = dr["blechnormrund"].ToString().TrimEnd();
					flanschnormrund = dr["flanschnormrund"].ToString().TrimEnd();
					mandant = dr["mandant"].ToString().TrimEnd();
					material = dr["material"].ToString().TrimEnd();
                    bearbeiter = dr["bearbeiter"].ToString().Trim();
                    ihrtext = dr["bestelltext"].ToString().Trim();
                    herkunft = dr["herkunft"].ToString().Trim();


                    Liste.Add(new Auftrag(ID, auftragsnummer, applusnummer, disponiert, IDFirma, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, ihrtext, herkunft));

				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectAuftraegeZuFirma(Firma f): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
			}			
			return Liste;
		}

		internal System.Collections.ArrayList BaumSelectAuftraegeZuFirma_ZumLöschen(int IDFirma)
		{
			System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;

			try
			{

				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_SelectAufträgeZuFirma_ZumLöschen.Parameters["IDFirma"].Value = IDFirma;
                oleDbCommand_SelectAufträgeZuFirma_ZumLöschen.Parameters["mandant"].Value = Hf.Mandant;
                dr = oleDbCommand_SelectAufträgeZuFirma_ZumLöschen.ExecuteReader();

	
				int ID;
				string auftragsnummer;
                string applusnummer;
				string disponiert;
				int IDFirma1;
				int IDProjekt;
				string dichtheitsklasse;
				string bezeichnung;
				string exportdatum;
				string fertigdatum;
				string lieferdatum;
				decimal m2gesamt;
				string prodzeit;
				string status;
				string profitcenter;
				string typ;
				DateTime anlegdatum;
				string dichtmittel;
				string adresse;
				string prodnorm;
				string blechnormeckig;
				string blechnormrund;
				string flanschnormeckig;
				string flanschnormrund;
				string mandant;
				string material;
                string bearbeiter;
                string ihrtext;
                string herkunft;

				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().TrimEnd()) ;
					auftragsnummer = dr["auftragsnummer"].ToString().TrimEnd();
                    applusnummer = dr["applusnummer"].ToString().TrimEnd();
					disponiert = dr["disponiert"].ToString().TrimEnd();
					IDFirma1 = int.Parse(dr["IDFirma"].ToString().TrimEnd());
					IDProjekt = int.Parse(dr["IDProjekt"].ToString().TrimEnd());
					dichtheitsklasse = dr["dichtheitsklasse"].ToString().TrimEnd();
					bezeichnung = dr["bezeichnung"].ToString().TrimEnd();
					exportdatum = dr["exportdatum"].ToString().TrimEnd();
					fertigdatum = dr["fertigdatum"].ToString().TrimEnd();
					lieferdatum = dr["lieferdatum"].ToString().TrimEnd();
					m2gesamt = decimal.Parse(dr["m2gesamt"].ToString().TrimEnd());
					prodzeit = dr["prodzeit"].ToString().TrimEnd();
					status = dr["status"].ToString().TrimEnd();
					profitcenter = dr["profitcenter"].ToString().TrimEnd();
					typ = dr["typ"].ToString().TrimEnd();
					anlegdatum = DateTime.Parse( dr["anlegdatum"].ToString().TrimEnd());
					dichtmittel = dr["dichtmittel"].ToString().TrimEnd();
					adresse = dr["adresse"].ToString().TrimEnd();
					prodnorm = dr["prodnorm"].ToString().TrimEnd();
					blechnormeckig = dr["blechnormeckig"].ToString().TrimEnd();
					flanschnormeckig = dr["flanschnormeckig"].ToString().TrimEnd();
					blechnormrund = dr["blechnormrund"].ToString().TrimEnd();
					flanschnormrund = dr["flanschnormrund"].ToString().TrimEnd();
					mandant = dr["mandant"].ToString().TrimEnd();
					material = dr["material"].ToString().TrimEnd();
                    bearbeiter = dr["bearbeiter"].ToString().Trim();
                    ihrtext = dr["bestelltext"].ToString().Trim();
                    herkunft = dr["herkunft"].ToString().Trim();

                    Liste.Add(new Auftrag(ID, auftragsnummer, applusnummer, disponiert, IDFirma1, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, ihrtext, herkunft));
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectAuftraegeZuFirma_ZumLöschen(Firma f): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
				oleDbConnection_Hauptfenster_MK.Close();
			}		
		
			return Liste;
		}

		internal System.Collections.ArrayList BaumSelectAbrechnungenZuProjekt(Firma f, Projekt p, string monate)
		{
            System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;

			try
			{
				oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte.Parameters["IDProjekt"].Value = p.ID;
                oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte.Parameters["mandant"].Value = Hf.Mandant;
                oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte.Parameters["anlegdatum"].Value = Int32.Parse("-" + monate);
                dr = oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte.ExecuteReader();

	
				int ID;
				string auftragsnummer;
                string applusnummer;
				string disponiert;
				int IDFirma;
				int IDProjekt;
				string dichtheitsklasse;
				string bezeichnung;
				string exportdatum;
				string fertigdatum;
				string lieferdatum;
				decimal m2gesamt;
				string prodzeit;
				string status;
				string profitcenter;
				string typ;
				DateTime anlegdatum;
				string dichtmittel;
				string adresse;
				string prodnorm;
				string blechnormeckig;
				string blechnormrund;
				string flanschnormeckig;
				string flanschnormrund;
				string mandant;
				string material;
                string bearbeiter;
                string ihrtext;
                string herkunft;

				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().TrimEnd()) ;
					auftragsnummer = dr["auftragsnummer"].ToString().TrimEnd();
					applusnummer = dr["applusnummer"].ToString();
					disponiert = dr["disponiert"].ToString().TrimEnd();
					IDFirma = int.Parse(dr["IDFirma"].ToString().TrimEnd());
					IDProjekt = int.Parse(dr["IDProjekt"].ToString().TrimEnd());
					dichtheitsklasse = dr["dichtheitsklasse"].ToString().TrimEnd();
					bezeichnung = dr["bezeichnung"].ToString().TrimEnd();
					exportdatum = dr["exportdatum"].ToString().TrimEnd();
					fertigdatum = dr["fertigdatum"].ToString().TrimEnd();
					lieferdatum = dr["lieferdatum"].ToString().TrimEnd();
					m2gesamt = decimal.Parse(dr["m2gesamt"].ToString().TrimEnd());
					prodzeit = dr["prodzeit"].ToString().TrimEnd();
					status = dr["status"].ToString().TrimEnd();
					profitcenter = dr["profitcenter"].ToString().TrimEnd();
					typ = dr["typ"].ToString().TrimEnd();
					anlegdatum = DateTime.Parse( dr["anlegdatum"].ToString().TrimEnd());
					dichtmittel = dr["dichtmittel"].ToString().TrimEnd();
					adresse = dr["adresse"].ToString().TrimEnd();
					prodnorm = dr["prodnorm"].ToString().TrimEnd();
					blechnormeckig = dr["blechnormeckig"].ToString().TrimEnd();
					flanschnormeckig = dr["flanschnormeckig"].ToString().TrimEnd();
					blechnormrund = dr["blechnormrund"].ToString().TrimEnd();
					flanschnormrund = dr["flanschnormrund"].ToString().TrimEnd();
					mandant = dr["mandant"].ToString().TrimEnd();
					material = dr["material"].ToString().TrimEnd();
                    bearbeiter = dr["bearbeiter"].ToString().Trim();
                    ihrtext = dr["bestelltext"].ToString().Trim();
                    herkunft = dr["herkunft"].ToString().Trim();


                    Liste.Add(new Auftrag(ID, auftragsnummer, applusnummer, disponiert, IDFirma, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, ihrtext, herkunft));
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectAbrechnungenZuProjekt(Firma f, Projekt p): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
			}		
		
			return Liste;
		}

		internal System.Collections.ArrayList BaumSelectAbrechnungenZuFirma(Firma f, string monate)
		{
            System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;

			try
			{
				oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.Parameters["IDFirma"].Value = f.ID;
                oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.Parameters["mandant"].Value = Hf.Mandant;
                oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.Parameters["anlegdatum"].Value = Int32.Parse("-" + monate);
                dr = oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.ExecuteReader();

	
				int ID;
				string auftragsnummer;
                string applusnummer;
				string disponiert;
				int IDFirma;
				int IDProjekt;
				string dichtheitsklasse;
				string bezeichnung;
				string exportdatum;
				string fertigdatum;
				string lieferdatum;
				decimal m2gesamt;
				string prodzeit;
				string status;
				string profitcenter;
				string typ;
				DateTime anlegdatum;
				string dichtmittel;
				string adresse;
				string prodnorm;
				string blechnormeckig;
				string blechnormrund;
				string flanschnormeckig;
				string flanschnormrund;
				string mandant;
				string material;
                string bearbeiter;
                string ihrtext;
                string herkunft;

				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().TrimEnd()) ;
					auftragsnummer = dr["auftragsnummer"].ToString().TrimEnd();
					applusnummer = dr["applusnummer"].ToString().TrimEnd();
					disponiert = dr["disponiert"].ToString().TrimEnd();
					IDFirma = int.Parse(dr["IDFirma"].ToString().TrimEnd());
					IDProjekt = int.Parse(dr["IDProjekt"].ToString().TrimEnd());
					dichtheitsklasse = dr["dichtheitsklasse"].ToString().TrimEnd();
					bezeichnung = dr["bezeichnung"].ToString().TrimEnd();
					exportdatum = dr["exportdatum"].ToString().TrimEnd();
					fertigdatum = dr["fertigdatum"].ToString().TrimEnd();
					lieferdatum = dr["lieferdatum"].ToString().TrimEnd();
					m2gesamt = decimal.Parse(dr["m2gesamt"].ToString().TrimEnd());
					prodzeit = dr["prodzeit"].ToString().TrimEnd();
					status = dr["status"].ToString().TrimEnd();
					profitcenter = dr["profitcenter"].ToString().TrimEnd();
					typ = dr["typ"].ToString().TrimEnd();
					anlegdatum = DateTime.Parse( dr["anlegdatum"].ToString().TrimEnd());
					dichtmittel = dr["dichtmittel"].ToString().TrimEnd();
					adresse = dr["adresse"].ToString().TrimEnd();
					prodnorm = dr["prodnorm"].ToString().TrimEnd();
					blechnormeckig = dr["blechnormeckig"].ToString().TrimEnd();
					flanschnormeckig = dr["flanschnormeckig"].ToString().TrimEnd();
					blechnormrund = dr["blechnormrund"].ToString().TrimEnd();
					flanschnormrund = dr["flanschnormrund"].ToString().TrimEnd();
					mandant = dr["mandant"].ToString().TrimEnd();
					material = dr["material"].ToString().TrimEnd();
                    bearbeiter = dr["bearbeiter"].ToString().Trim();
                    ihrtext = dr["bestelltext"].ToString().Trim();
                    herkunft = dr["herkunft"].ToString().Trim();

                    Liste.Add(new Auftrag(ID, auftragsnummer, applusnummer, disponiert, IDFirma, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, ihrtext, herkunft));
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectAbrechnungenZuFirma(Firma f): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
			}		
		
			return Liste;
		}

		internal System.Collections.ArrayList BaumSelectRechnungskonzepteZuProjekt(Firma f, Projekt p, string monate)
		{
            System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;

			try
			{
				oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.Parameters["IDProjekt"].Value = p.ID;
                oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.Parameters["mandant"].Value = Hf.Mandant;
                oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.Parameters["anlegdatum"].Value = Int32.Parse("-" + monate);
                dr = oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.ExecuteReader();

	
				int ID;
				string auftragsnummer;
                string applusnummer;
				string disponiert;
				int IDFirma;
				int IDProjekt;
				string dichtheitsklasse;
				string bezeichnung;
				string exportdatum;
				string fertigdatum;
				string lieferdatum;
				decimal m2gesamt;
				string prodzeit;
				string status;
				string profitcenter;
				string typ;
				DateTime anlegdatum;
				string dichtmittel;
				string adresse;
				string prodnorm;
				string blechnormeckig;
				string blechnormrund;
				string flanschnormeckig;
				string flanschnormrund;
				string mandant;
				string material;
                string bearbeiter;
                string ihrtext;
                string herkunft;

				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().TrimEnd()) ;
					auftragsnummer = dr["auftragsnummer"].ToString().TrimEnd();
					applusnummer = dr["applusnummer"].ToString().TrimEnd();
					disponiert = dr["disponiert"].ToString().TrimEnd();
					IDFirma = int.Parse(dr["IDFirma"].ToString().TrimEnd());
					IDProjekt = int.Parse(dr["IDProjekt"].ToString().TrimEnd());
					dichtheitsklasse = dr["dichtheitsklasse"].ToString().TrimEnd();
					bezeichnung = dr["bezeichnung"].ToString().TrimEnd();
					exportdatum = dr["exportdatum"].ToString().TrimEnd();
					fertigdatum = dr["fertigdatum"].ToString().TrimEnd();
					lieferdatum = dr["lieferdatum"].ToString().TrimEnd();
					m2gesamt = decimal.Parse(dr["m2gesamt"].ToString().TrimEnd());
					prodzeit = dr["prodzeit"].ToString().TrimEnd();
					status = dr["status"].ToString().TrimEnd();
					profitcenter = dr["profitcenter"].ToString().TrimEnd();
					typ = dr["typ"].ToString().TrimEnd();
					anlegdatum = DateTime.Parse( dr["anlegdatum"].ToString().TrimEnd());
					dichtmittel = dr["dichtmittel"].ToString().TrimEnd();
					adresse = dr["adresse"].ToString().TrimEnd();
					prodnorm = dr["prodnorm"].ToString().TrimEnd();
					blechnormeckig = dr["blechnormeckig"].ToString().TrimEnd();
					flanschnormeckig = dr["flanschnormeckig"].ToString().TrimEnd();
					blechnormrund = dr["blechnormrund"].ToString().TrimEnd();
					flanschnormrund = dr["flanschnormrund"].ToString().TrimEnd();
					mandant = dr["mandant"].ToString().TrimEnd();
					material = dr["material"].ToString().TrimEnd();
                    bearbeiter = dr["bearbeiter"].ToString().Trim();
                    ihrtext = dr["bestelltext"].ToString().Trim();
                    herkunft = dr["herkunft"].ToString().Trim();


                    Liste.Add(new Auftrag(ID, auftragsnummer, applusnummer, disponiert, IDFirma, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, ihrtext, herkunft));
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectRechnungskonzepteZuProjekt(Firma f, Projekt p): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
			}		
		
			return Liste;
		}

		internal System.Collections.ArrayList BaumSelectRechnungskonzpepteZuFirma(Firma f, string monate)
		{
            System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;

			try
			{
				oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.Parameters["IDFirma"].Value = f.ID;
                oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.Parameters["mandant"].Value = Hf.Mandant;
                oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.Parameters["anlegdatum"].Value = Int32.Parse("-" + monate);
                dr = oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.ExecuteReader();

	
				int ID;
				string auftragsnummer;
                string applusnummer;
				string disponiert;
				int IDFirma;
				int IDProjekt;
				string dichtheitsklasse;
				string bezeichnung;
				string exportdatum;
				string fertigdatum;
				string lieferdatum;
				decimal m2gesamt;
				string prodzeit;
				string status;
				string profitcenter;
				string typ;
				DateTime anlegdatum;
				string dichtmittel;
				string adresse;
				string prodnorm;
				string blechnormeckig;
				string blechnormrund;
				string flanschnormeckig;
				string flanschnormrund;
				string mandant;
				string material;
                string bearbeiter;
                string ihrtext;
                string herkunft;

				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().TrimEnd()) ;
					auftragsnummer = dr["auftragsnummer"].ToString().TrimEnd();
					applusnummer = dr["applusnummer"].ToString().TrimEnd();
					disponiert = dr["disponiert"].ToString().TrimEnd();
					IDFirma = int.Parse(dr["IDFirma"].ToString().TrimEnd());
					IDProjekt = int.Parse(dr["IDProjekt"].ToString().TrimEnd());
					dichtheitsklasse = dr["dichtheitsklasse"].ToString().TrimEnd();
					bezeichnung = dr["bezeichnung"].ToString().TrimEnd();
					exportdatum = dr["exportdatum"].ToString().TrimEnd();
					fertigdatum = dr["fertigdatum"].ToString().TrimEnd();
					lieferdatum = dr["lieferdatum"].ToString().TrimEnd();
					m2gesamt = decimal.Parse(dr["m2gesamt"].ToString().TrimEnd());
					prodzeit = dr["prodzeit"].ToString().TrimEnd();
					status = dr["status"].ToString().TrimEnd();
					profitcenter = dr["profitcenter"].ToString().TrimEnd();
					typ = dr["typ"].ToString().TrimEnd();
					anlegdatum = DateTime.Parse( dr["anlegdatum"].ToString().TrimEnd());
					dichtmittel = dr["dichtmittel"].ToString().TrimEnd();
					adresse = dr["adresse"].ToString().TrimEnd();
					prodnorm = dr["prodnorm"].ToString().TrimEnd();
					blechnormeckig = dr["blechnormeckig"].ToString().TrimEnd();
					flanschnormeckig = dr["flanschnormeckig"].ToString().TrimEnd();
					blechnormrund = dr["blechnormrund"].ToString().TrimEnd();
					flanschnormrund = dr["flanschnormrund"].ToString().TrimEnd();
					mandant = dr["mandant"].ToString().TrimEnd();
					material = dr["material"].ToString().TrimEnd();
                    bearbeiter = dr["bearbeiter"].ToString().Trim();
                    ihrtext = dr["bestelltext"].ToString().Trim();
                    herkunft = dr["herkunft"].ToString().Trim();

                    Liste.Add(new Auftrag(ID, auftragsnummer, applusnummer, disponiert, IDFirma, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, ihrtext, herkunft));
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectRechnungskonzepteZuFirma(Firma f): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
			}		
			return Liste;
		}

		internal System.Collections.ArrayList BaumSelectAngeboteZuProjekt(Firma f, Projekt p, string monate)
		{
            System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;

			try
			{
				oleDbCommand_SelectBaumansichtAngeboteZuProjekte.Parameters["IDFirma"].Value = f.ID;
				oleDbCommand_SelectBaumansichtAngeboteZuProjekte.Parameters["IDProjekt"].Value = p.ID;
                oleDbCommand_SelectBaumansichtAngeboteZuProjekte.Parameters["mandant"].Value = Hf.Mandant;
                oleDbCommand_SelectBaumansichtAngeboteZuProjekte.Parameters["anlegdatum"].Value = Int32.Parse("-" + monate);
                dr = oleDbCommand_SelectBaumansichtAngeboteZuProjekte.ExecuteReader();

	
				int ID;
				string auftragsnummer;
                string applusnummer;
				string disponiert;
				int IDFirma;
				int IDProjekt;
				string dichtheitsklasse;
				string bezeichnung;
				string exportdatum;
				string fertigdatum;
				string lieferdatum;
				decimal m2gesamt;
				string prodzeit;
				string status;
				string profitcenter;
				string typ;
				DateTime anlegdatum;
				string dichtmittel;
				string adresse;
				string prodnorm;
				string blechnormeckig;
				string blechnormrund;
				string flanschnormeckig;
				string flanschnormrund;
				string mandant;
				string material;
                string bearbeiter;
                string ihrtext;
                string herkunft;

				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().TrimEnd()) ;
					auftragsnummer = dr["auftragsnummer"].ToString().TrimEnd();
					applusnummer = dr["applusnummer"].ToString().TrimEnd();
					disponiert = dr["disponiert"].ToString().TrimEnd();
					IDFirma = int.Parse(dr["IDFirma"].ToString().TrimEnd());
					IDProjekt = int.Parse(dr["IDProjekt"].ToString().TrimEnd());
					dichtheitsklasse = dr["dichtheitsklasse"].ToString().TrimEnd();
					bezeichnung = dr["bezeichnung"].ToString().TrimEnd();
					exportdatum = dr["exportdatum"].ToString().TrimEnd();
					fertigdatum = dr["fertigdatum"].ToString().TrimEnd();
					lieferdatum = dr["lieferdatum"].ToString().TrimEnd();
					m2gesamt = decimal.Parse(dr["m2gesamt"].ToString().TrimEnd());
					prodzeit = dr["prodzeit"].ToString().TrimEnd();
					status = dr["status"].ToString().TrimEnd();
					profitcenter = dr["profitcenter"].ToString().TrimEnd();
					typ = dr["typ"].ToString().TrimEnd();
					anlegdatum = DateTime.Parse( dr["anlegdatum"].ToString().TrimEnd());
					dichtmittel = dr["dichtmittel"].ToString().TrimEnd();
					adresse = dr["adresse"].ToString().TrimEnd();
					prodnorm = dr["prodnorm"].ToString().TrimEnd();
					blechnormeckig = dr["blechnormeckig"].ToString().TrimEnd();
					flanschnormeckig = dr["flanschnormeckig"].ToString().TrimEnd();
					blechnormrund = dr["blechnormrund"].ToString().TrimEnd();
					flanschnormrund = dr["flanschnormrund"].ToString().TrimEnd();
					mandant = dr["mandant"].ToString().TrimEnd();
					material = dr["material"].ToString().TrimEnd();
                    bearbeiter = dr["bearbeiter"].ToString().Trim();
                    ihrtext = dr["bestelltext"].ToString().Trim();
                    herkunft = dr["herkunft"].ToString().Trim();


                    Liste.Add(new Auftrag(ID, auftragsnummer, applusnummer, disponiert, IDFirma, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, ihrtext, herkunft));
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectAngeboteZuProjekt(Firma f, Projekt p): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
			}		
		
			return Liste;
		}

		internal System.Collections.ArrayList BaumSelectAngeboteZuFirma(Firma f, string monate)
		{
            System.Collections.ArrayList Liste = new System.Collections.ArrayList();
            OleDbDataReader dr = null;

			try
			{
				oleDbCommand_SelectBaumansichtAngeboteZuFirma.Parameters["IDFirma"].Value = f.ID;
                oleDbCommand_SelectBaumansichtAngeboteZuFirma.Parameters["mandant"].Value = Hf.Mandant;
                oleDbCommand_SelectBaumansichtAngeboteZuFirma.Parameters["anlegdatum"].Value = Int32.Parse("-" + monate);
                dr = oleDbCommand_SelectBaumansichtAngeboteZuFirma.ExecuteReader();

	
				int ID;
				string auftragsnummer;
                string applusnummer;
				string disponiert;
				int IDFirma;
				int IDProjekt;
				string dichtheitsklasse;
				string bezeichnung;
				string exportdatum;
				string fertigdatum;
				string lieferdatum;
				decimal m2gesamt;
				string prodzeit;
				string status;
				string profitcenter;
				string typ;
				DateTime anlegdatum;
				string dichtmittel;
				string adresse;
				string prodnorm;
				string blechnormeckig;
				string blechnormrund;
				string flanschnormeckig;
				string flanschnormrund;
				string mandant;
				string material;
                string bearbeiter;
                string ihrtext;
                string herkunft;

				while(dr.Read())
				{
					ID = int.Parse(dr["ID"].ToString().TrimEnd()) ;
					auftragsnummer = dr["auftragsnummer"].ToString().TrimEnd();
					applusnummer = dr["applusnummer"].ToString().TrimEnd();
					disponiert = dr["disponiert"].ToString().TrimEnd();
					IDFirma = int.Parse(dr["IDFirma"].ToString().TrimEnd());
					IDProjekt = int.Parse(dr["IDProjekt"].ToString().TrimEnd());
					dichtheitsklasse = dr["dichtheitsklasse"].ToString().TrimEnd();
					bezeichnung = dr["bezeichnung"].ToString().TrimEnd();
					exportdatum = dr["exportdatum"].ToString().TrimEnd();
					fertigdatum = dr["fertigdatum"].ToString().TrimEnd();
					lieferdatum = dr["lieferdatum"].ToString().TrimEnd();
					m2gesamt = decimal.Parse(dr["m2gesamt"].ToString().TrimEnd());
					prodzeit = dr["prodzeit"].ToString().TrimEnd();
					status = dr["status"].ToString().TrimEnd();
					profitcenter = dr["profitcenter"].ToString().TrimEnd();
					typ = dr["typ"].ToString().TrimEnd();
					anlegdatum = DateTime.Parse( dr["anlegdatum"].ToString().TrimEnd());
					dichtmittel = dr["dichtmittel"].ToString().TrimEnd();
					adresse = dr["adresse"].ToString().TrimEnd();
					prodnorm = dr["prodnorm"].ToString().TrimEnd();
					blechnormeckig = dr["blechnormeckig"].ToString().TrimEnd();
					flanschnormeckig = dr["flanschnormeckig"].ToString().TrimEnd();
					blechnormrund = dr["blechnormrund"].ToString().TrimEnd();
					flanschnormrund = dr["flanschnormrund"].ToString().TrimEnd();
					mandant = dr["mandant"].ToString().TrimEnd();
					material = dr["material"].ToString().TrimEnd();
                    bearbeiter = dr["bearbeiter"].ToString().Trim();
                    ihrtext = dr["bestelltext"].ToString().Trim();
                    herkunft = dr["herkunft"].ToString().Trim();


                    Liste.Add(new Auftrag(ID, auftragsnummer, applusnummer, disponiert, IDFirma, IDProjekt, dichtheitsklasse, bezeichnung, exportdatum, fertigdatum, lieferdatum, m2gesamt, prodzeit, status, profitcenter, typ, anlegdatum, dichtmittel, adresse, prodnorm, blechnormeckig, flanschnormeckig, blechnormrund, flanschnormrund, mandant, material, bearbeiter, ihrtext, herkunft));
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("BaumSelectAngeboteZuFirma(Firma f): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
			}		
		
			return Liste;
		}

		internal void deleteAuftrag(Auftrag a)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteAuftrag.Parameters["ID"].Value = a.ID;
				oleDbCommand_DeleteAuftrag.ExecuteNonQuery();
				oleDbConnection_Hauptfenster_MK.Close();
                
                oleDbConnection_Hauptfenster_MK.Open();
                oleDbCommand_existierenAuftraegeZuFirma.Parameters["IDFirma"].Value = a.IDFirma;
                int anz =  (int)oleDbCommand_existierenAuftraegeZuFirma.ExecuteScalar();
                oleDbConnection_Hauptfenster_MK.Close();
                if (anz == 0)
                {
                    deleteFirma(a.IDFirma);
                }

            
			}
			catch(Exception e)
			{
				MessageBox.Show("deleteAuftrag(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
				oleDbConnection_Hauptfenster_MK.Close();
			}
		}

		internal void deleteArtikelZuAuftrag(Auftrag a)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteArtikel.Parameters["IDAuftrag"].Value = a.ID;
				oleDbCommand_DeleteArtikel.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				MessageBox.Show("deleteArtikel(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
				oleDbConnection_Hauptfenster_MK.Close();
			}

		}

		internal void deleteProjekt(int IDFirma, Projekt p)
		{
			try
			{
				System.Collections.ArrayList liste = BaumSelectAuftraegeZuProjekt_ZumLöschen(IDFirma, p);
				foreach(Auftrag a in liste)
				{
					deleteRechnungskonzeptEintraege(a);

					deleteArtikelZuAuftrag(a);
					deleteAuftrag(a);
				}

				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteProjekt.Parameters["ID"].Value = p.ID;
				oleDbCommand_DeleteProjekt.ExecuteNonQuery();

				oleDbCommand_DeleteDruckdetailsProjekt.Parameters["IDFirma"].Value = IDFirma;
				oleDbCommand_DeleteDruckdetailsProjekt.Parameters["IDProjekt"].Value =  p.ID;
				oleDbCommand_DeleteDruckdetailsProjekt.ExecuteNonQuery();

			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: deleteAuftrag(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
				oleDbConnection_Hauptfenster_MK.Close();
			}

		}

		internal void deleteFirma(int IDFirma)
		{
			try
			{
                oleDbConnection_Hauptfenster_MK.Open();

                System.Collections.ArrayList projektliste = this.BaumSelectProjekte(IDFirma);
                oleDbConnection_Hauptfenster_MK.Close();

                foreach (Projekt p in projektliste)
                {
                    deleteProjekt(IDFirma, p);
                }


                System.Collections.ArrayList liste = BaumSelectAuftraegeZuFirma_ZumLöschen(IDFirma);

                foreach (Auftrag a in liste)
                {
                    deleteRechnungskonzeptEintraege(a);
                    deleteArtikelZuAuftrag(a);
                    deleteAuftrag(a);
                }

                oleDbConnection_Hauptfenster_MK.Open();
                oleDbCommand_DeleteFirma.Parameters["ID"].Value = IDFirma;
                oleDbCommand_DeleteFirma.ExecuteNonQuery();

                oleDbCommand_DeleteDruckdetailsFirma.Parameters["IDFirma"].Value = IDFirma;
                oleDbCommand_DeleteDruckdetailsFirma.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				MessageBox.Show("SQL: deleteFirma(Firma f): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
				oleDbConnection_Hauptfenster_MK.Close();
			}
		}

        public void deleteRechnungskonzeptEintraege(Auftrag a)
        {
            try
            {
                oleDbConnection_Hauptfenster_MK.Open();
                oleDbCommand_DeleteRechnungskonzeptEintraege.Parameters["IDAuftrag"].Value = a.ID;
                oleDbCommand_DeleteRechnungskonzeptEintraege.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: deleteRechnungskonzeptEintraege(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Hauptfenster_MK.Close();
            }
        }

        public void updateAuftrag_CalveVikEintrag(Auftrag a, string text)
        {
            try
            {
                if (text != "")
                    oleDbCommand_UpdateAuftrag_EintragCalvevik.Parameters["disponiert"].Value = text;
                else
                    oleDbCommand_UpdateAuftrag_EintragCalvevik.Parameters["disponiert"].Value = System.DateTime.Now.ToShortDateString();
                oleDbCommand_UpdateAuftrag_EintragCalvevik.Parameters["Original_ID"].Value = a.ID;
                oleDbCommand_UpdateAuftrag_EintragCalvevik.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: updateAuftrag_CalveVikEintrag(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
        }

        public void updateAINFOAuftrag(Auftrag a)
        {
            try
            {
                oleDbConnection_Hauptfenster_MK.Open();
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["IDFirma"].Value = a.IDFirma;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["IDProjekt"].Value = a.IDProjekt;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["dichtheitsklasse"].Value = a.Dichtheitsklasse;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["auftragsnummer"].Value = a.Auftragsnummer;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["bezeichnung"].Value = a.Ihrtext;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["exportdatum"].Value = a.Exportdatum;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["fertigdatum"].Value = a.Fertigdatum;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["lieferdatum"].Value = a.Lieferdatum;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["m2gesamt"].Value = a.M2gesamt;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["prodzeit"].Value = a.Prodzeit;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["status"].Value = a.Status;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["profitcenter"].Value = a.Profitcenter;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["typ"].Value = a.Typ;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["anlegdatum"].Value = a.Anlegdatum;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["dichtmittel"].Value = a.Dichtmittel;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["adresse"].Value = a.Adresse;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["prodnorm"].Value = a.Prodnorm;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["mandant"].Value = a.Mandant;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["blechnormeckig"].Value = a.BlechnormEckig;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["flanschnormeckig"].Value = a.FlanschnormEckig;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["blechnormrund"].Value = a.BlechnormRund;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["flanschnormrund"].Value = a.FlanschnormRund;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["applusnummer"].Value = a.Applusnummer;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["disponiert"].Value = a.Disponiert;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["material"].Value = a.Material;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["bearbeiter"].Value = a.Bearbeiter;
                oleDbCommand_AINFO_UpdateAuftrag.Parameters["Original_ID"].Value = a.ID;
                oleDbCommand_AINFO_UpdateAuftrag.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: updateAINFOAuftrag(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Hauptfenster_MK.Close();
            }
        }

        public string existiertCalveVikRechnungsnummer(Auftrag a)
        {
            string rechnungsnummer = "";
            OleDbDataReader dr = null;
            try
            {
                oleDbConnection_Hauptfenster_MK.Open();
                oleDbCommand_existiertCalveVikRechnungsnummer.Parameters["ID"].Value = a.ID;
                dr = oleDbCommand_existiertCalveVikRechnungsnummer.ExecuteReader();
                if (dr.Read())
                    rechnungsnummer = dr["applusnummer"].ToString().TrimEnd();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: existiertCalveVikRechnungsnummer(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                oleDbConnection_Hauptfenster_MK.Close();
            }
            return rechnungsnummer;
        }

        public bool checkMapping(int IDAuftrag)
        {
            bool b = false;
            try
            {
                oleDbConnection_Hauptfenster_MK.Open();
                oleDbCommand_checkMapping.Parameters["IDAuftrag"].Value = IDAuftrag;
                int anz = (int)oleDbCommand_checkMapping.ExecuteScalar();
                if (anz == 0)
                    b = true;
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: checkMapping(int IDAuftrag): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Hauptfenster_MK.Close();
            }
            return b;
        }

        public bool checkUniqueAuftragsnummer(string auftragsnummer, int IDFirma, int IDProjekt, string typ, string mandant)
        {
            bool b = false;
            int anz = 0;
            try
            {
                oleDbConnection_Hauptfenster_MK.Open();
                oleDbCommand_checkUniqueAuftragnummer.Parameters["auftragsnummer"].Value = auftragsnummer;
                oleDbCommand_checkUniqueAuftragnummer.Parameters["IDFirma"].Value = IDFirma;
                oleDbCommand_checkUniqueAuftragnummer.Parameters["IDProjekt"].Value = IDProjekt;
                oleDbCommand_checkUniqueAuftragnummer.Parameters["typ"].Value = typ;
                oleDbCommand_checkUniqueAuftragnummer.Parameters["mandant"].Value = mandant;
                anz = (int)oleDbCommand_checkUniqueAuftragnummer.ExecuteScalar();
                if (anz != 0)
                    b = true;
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: checkUniqueAuftragsnummer(string auftragsnummer, int IDFirma, int IDProjekt): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Hauptfenster_MK.Close();
            }
            return b;
        }

		public string selektCalveVikReturncode(int IDAuftrag)
		{
			string retcode = "";
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_getCalveVikReturncode.Parameters["ID"].Value = IDAuftrag;
				retcode = oleDbCommand_getCalveVikReturncode.ExecuteScalar().ToString();
			}
			catch (Exception e)
			{
				MessageBox.Show("SQL: selektCalveVikReturncode(int IDAuftrag): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
				oleDbConnection_Hauptfenster_MK.Close();
			}
			return retcode;
		}


        
        public bool checkBereitsUebertragen(Auftrag a)
        {
            bool bereitsUebertragen = false;
            OleDbDataReader dr = null;
            try
            {

                oleDbConnection_Hauptfenster_MK.Open();
                oleDbCommand_bereitsUebertragen.Parameters["ID"].Value =  a.ID;
                dr = oleDbCommand_bereitsUebertragen.ExecuteReader();
                if (dr.Read())
                    if (dr["applusnummer"].ToString().Trim() != "")
                        bereitsUebertragen = true;
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: checkBereitsUebertragen(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                oleDbConnection_Hauptfenster_MK.Close();
            }
            return bereitsUebertragen;
        }

        public string selectCalveVikStatus(Auftrag a)
        {
            string status = "1";
            OleDbDataReader dr = null;
            try
            {

                oleDbConnection_Hauptfenster_CalveVik.Open();
                if (a.Applusnummer != "")
                {
                    oleDbCommand_selectCalveVikStatus.Parameters["AUFTRAG"].Value = a.Applusnummer.Trim();
                    oleDbCommand_selectCalveVikStatus.Parameters["MANDANT"].Value = a.Mandant.Trim();

                    dr = oleDbCommand_selectCalveVikStatus.ExecuteReader();
                    if (dr.Read())
                        status = dr["STATUS"].ToString().Trim();
                    dr.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: selectCalveVikStatus(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {

                oleDbConnection_Hauptfenster_CalveVik.Close();
            }
            return status;
        }

        public string selectCalveVikStatusRechnung(Auftrag a)
        {
            string status = "";
            OleDbDataReader dr = null;
            try
            {

                oleDbConnection_Hauptfenster_CalveVik.Open();
                oleDbCommand_selectCalveVikStatusRechnung.Parameters["RECHNUNG"].Value = a.Applusnummer.Trim();
                oleDbCommand_selectCalveVikStatusRechnung.Parameters["MANDANT"].Value = a.Mandant.Trim();

                dr = oleDbCommand_selectCalveVikStatusRechnung.ExecuteReader();
                if (dr.Read())
                    status = dr["STATUS"].ToString().Trim();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: selectCalveVikStatusRechnung(Auftrag a): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                oleDbConnection_Hauptfenster_CalveVik.Close();
            }
            return status;
        }

		public void UpdateAuftrag_CalveVikEintragRetCode(Auftrag a, string retcode)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
                oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Parameters["Original_ID"].Value = a.ID;
                oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Parameters["applusreturncode"].Value = retcode;
				oleDbCommand_UpdatelAuftrag_CalveVikEintrag.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				MessageBox.Show("SQL: UpdateAuftrag_CalveVikEintragRetCode(Auftrag a, string retcode) \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
				oleDbConnection_Hauptfenster_MK.Close();
			}

		}

		public Auftrag selectAuftragZuCalveVikNummer(string applusnummer)
		{
			Auftrag auftrag = null;
            OleDbDataReader dr = null;
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_selectAuftragZuCalveVikNummer.Parameters["applusnummer"].Value = applusnummer;
                dr = oleDbCommand_selectAuftragZuCalveVikNummer.ExecuteReader();
				while (dr.Read())
				{
					auftrag = new Auftrag(int.Parse(dr["ID"].ToString().TrimEnd()),
								dr["auftragsnummer"].ToString().TrimEnd(),
								dr["applusnummer"].ToString().TrimEnd(),
								dr["disponiert"].ToString().TrimEnd(),
								int.Parse(dr["IDFirma"].ToString().TrimEnd()),
								int.Parse(dr["IDProjekt"].ToString().TrimEnd()),
								dr["dichtheitsklasse"].ToString().TrimEnd(),
								dr["bezeichnung"].ToString().TrimEnd(),
								dr["exportdatum"].ToString().TrimEnd(),
								dr["fertigdatum"].ToString().TrimEnd(),
								dr["lieferdatum"].ToString().TrimEnd(),
								decimal.Parse(dr["m2gesamt"].ToString().TrimEnd()),
								dr["prodzeit"].ToString().TrimEnd(),
								dr["status"].ToString().TrimEnd(),
								dr["profitcenter"].ToString().TrimEnd(),
								dr["typ"].ToString().TrimEnd(),
								DateTime.Parse(dr["anlegdatum"].ToString().TrimEnd()),
								dr["dichtmittel"].ToString().TrimEnd(),
								dr["adresse"].ToString().TrimEnd(),
								dr["prodnorm"].ToString().TrimEnd(),
								dr["blechnormeckig"].ToString().TrimEnd(),
								dr["flanschnormeckig"].ToString().TrimEnd(),
								dr["blechnormrund"].ToString().TrimEnd(),
								dr["flanschnormrund"].ToString().TrimEnd(),
								dr["mandant"].ToString().TrimEnd(),
								dr["material"].ToString().TrimEnd(),
                                dr["bearbeiter"].ToString().Trim(),
                                dr["bestelltext"].ToString().Trim(),
                                dr["herkunft"].ToString().Trim()
                                );
				}
			}
			catch (Exception e)
			{
				MessageBox.Show("selectAuftragZuCalveVikNummer(string applusnummer): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
				oleDbConnection_Hauptfenster_MK.Close();
			}

			return auftrag;
		}

		public Auftrag selectAuftragZuID(string ID)
		{
			Auftrag auftrag = null;
            OleDbDataReader dr = null;
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_selectAuftragZuID.Parameters["ID"].Value = ID;
                dr = oleDbCommand_selectAuftragZuID.ExecuteReader();
				while (dr.Read())
				{
					auftrag = new Auftrag(int.Parse(dr["ID"].ToString().TrimEnd()),
								dr["auftragsnummer"].ToString().TrimEnd(),
								dr["applusnummer"].ToString().TrimEnd(),
								dr["disponiert"].ToString().TrimEnd(),
								int.Parse(dr["IDFirma"].ToString().TrimEnd()),
								int.Parse(dr["IDProjekt"].ToString().TrimEnd()),
								dr["dichtheitsklasse"].ToString().TrimEnd(),
								dr["bezeichnung"].ToString().TrimEnd(),
								dr["exportdatum"].ToString().TrimEnd(),
								dr["fertigdatum"].ToString().TrimEnd(),
								dr["lieferdatum"].ToString().TrimEnd(),
								decimal.Parse(dr["m2gesamt"].ToString().TrimEnd()),
								dr["prodzeit"].ToString().TrimEnd(),
								dr["status"].ToString().TrimEnd(),
								dr["profitcenter"].ToString().TrimEnd(),
								dr["typ"].ToString().TrimEnd(),
								DateTime.Parse(dr["anlegdatum"].ToString().TrimEnd()),
								dr["dichtmittel"].ToString().TrimEnd(),
								dr["adresse"].ToString().TrimEnd(),
								dr["prodnorm"].ToString().TrimEnd(),
								dr["blechnormeckig"].ToString().TrimEnd(),
								dr["flanschnormeckig"].ToString().TrimEnd(),
								dr["blechnormrund"].ToString().TrimEnd(),
								dr["flanschnormrund"].ToString().TrimEnd(),
								dr["mandant"].ToString().TrimEnd(),
								dr["material"].ToString().TrimEnd(),
                                dr["bearbeiter"].ToString().Trim(),
                                dr["bestelltext"].ToString().Trim(),
                                dr["herkunft"].ToString().Trim()
                                );
				}
			}
			catch (Exception e)
			{
				MessageBox.Show("selectAuftragZuID(string ID): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
                if (dr != null)
                    dr.Close();
				oleDbConnection_Hauptfenster_MK.Close();
			}

			return auftrag;
		}

		public int selectNeueBestellungenAnzahl()
		{

			int anzahl = 0;
			try
			{
				oleDbConnection_MKV2Live.Open();
				anzahl = (int)oleDbCommand_SelectNeueBestellungenAnzahl.ExecuteScalar();
			}
			catch (Exception e)
			{
				MessageBox.Show("selectNeueBestellungenAnzahl(): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
				oleDbConnection_MKV2Live.Close();
			}

			return anzahl;
		}



		

		public void deleteKonzeptBasisZuProjektID(int IDProjekt)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteKonzeptBasisZuProjektID.Parameters["IDProjekt"].Value = IDProjekt;
				oleDbCommand_DeleteKonzeptBasisZuProjektID.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				MessageBox.Show("SQL: deleteKonzeptBasisZuProjektID(int IDProjekt)\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
				oleDbConnection_Hauptfenster_MK.Close();
			}
		}

		public void deleteKonzeptBasisZuFirmaID(int IDFirma)
		{
			try
			{
				oleDbConnection_Hauptfenster_MK.Open();
				oleDbCommand_DeleteKonzeptBasisZuFirmaID.Parameters["IDFirma"].Value = IDFirma;
				oleDbCommand_DeleteKonzeptBasisZuFirmaID.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				MessageBox.Show("SQL: deleteKonzeptBasisZuFirmaID(int IDFirma)\n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
			}
			finally
			{
				oleDbConnection_Hauptfenster_MK.Close();
			}
		}

        public void updateStatus(int IDAuftrag, string statustext)
        {
            try
            {

                oleDbConnection_Hauptfenster_MK.Open();
                oleDbCommand_UpdateStatus.Parameters["Original_ID"].Value = IDAuftrag;
                oleDbCommand_UpdateStatus.Parameters["status"].Value = statustext;
                oleDbCommand_UpdateStatus.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: updateStatus(int IDAuftrag, string statustext)\n\n" + e.Message);
            }
            finally
            {
                oleDbConnection_Hauptfenster_MK.Close();
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hauptfenster_DB));
            this.oleDbConnection_Hauptfenster_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbConnection_Hauptfenster_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectBaumansichtFirmen_Bearbeiter = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtProjekte = new System.Data.OleDb.OleDbCommand();
            this.SelectBaumansichtAuftrageZuProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDataAdapter_SelectCalveVikAritkel = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbCommand_DeleteArtikel = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectIDZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteDruckdetailsFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAngeboteZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtAngeboteZuProjekte = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectAufträgeZuFirma_ZumLöschen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateAuftrag_EintragCalvevik = new System.Data.OleDb.OleDbCommand();
            this.oleDbDataAdapter_CalveVikMapping = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand2 = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand3 = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand4 = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_AINFO_UpdateAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteRechnungskonzeptEintraege = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_existiertCalveVikRechnungsnummer = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_checkMapping = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_checkUniqueAuftragnummer = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getCalveVikReturncode = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_existierenAuftraegeZuFirma = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_bereitsUebertragen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectCalveVikStatus = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectCalveVikStatusRechnung = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectAuftragZuCalveVikNummer = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectBaumansichtFirmen = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteDruckdetailsProjekt = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_IDzuFirmenName_Bearbeiter = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection_oleDB = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_kanngeloeschtwerden = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_IDzuFirmenName = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectNeueBestellungenAnzahl = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection_MKV2Live = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_selectAuftragZuID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteKonzeptBasisZuProjektID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteKonzeptBasisZuFirmaID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateStatus = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Hauptfenster_CalveVik
            // 
            this.oleDbConnection_Hauptfenster_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<password>;" +
    "User ID=<user>;Initial Catalog=P2plusProd";
            // 
            // oleDbConnection_Hauptfenster_MK
            // 
            this.oleDbConnection_Hauptfenster_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<password>;" +
    "User ID=<user>;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_SelectBaumansichtFirmen_Bearbeiter
            // 
            this.oleDbCommand_SelectBaumansichtFirmen_Bearbeiter.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtFirmen_Bearbeiter.CommandText");
            this.oleDbCommand_SelectBaumansichtFirmen_Bearbeiter.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtFirmen_Bearbeiter.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Numeric, 8, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(3)), "anlegdatum", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("Param3", System.Data.OleDb.OleDbType.VarChar, 1024)});
            // 
            // oleDbCommand_SelectBaumansichtProjekte
            // 
            this.oleDbCommand_SelectBaumansichtProjekte.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtProjekte.CommandText");
            this.oleDbCommand_SelectBaumansichtProjekte.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtProjekte.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // SelectBaumansichtAuftrageZuProjekt
            // 
            this.SelectBaumansichtAuftrageZuProjekt.CommandText = resources.GetString("SelectBaumansichtAuftrageZuProjekt.CommandText");
            this.SelectBaumansichtAuftrageZuProjekt.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.SelectBaumansichtAuftrageZuProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Integer, 8, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(3)), "anlegdatum", System.Data.DataRowVersion.Current, null)});
            // 
            // oleDbCommand_SelectBaumansichtAuftraegeZuFirma
            // 
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAuftraegeZuFirma.CommandText");
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAuftraegeZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Integer, 8, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(3)), "anlegdatum", System.Data.DataRowVersion.Current, null)});
            // 
            // oleDbCommand_DeleteAuftrag
            // 
            this.oleDbCommand_DeleteAuftrag.CommandText = "DELETE FROM dbo.Auftrag\r\nWHERE        (ID = ?)";
            this.oleDbCommand_DeleteAuftrag.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteProjekt
            // 
            this.oleDbCommand_DeleteProjekt.CommandText = "DELETE FROM dbo.Projekt\r\nWHERE        (ID = ?)";
            this.oleDbCommand_DeleteProjekt.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteFirma
            // 
            this.oleDbCommand_DeleteFirma.CommandText = "DELETE FROM dbo.Firma\r\nWHERE        (ID = ?)";
            this.oleDbCommand_DeleteFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbSelectCommand1
            // 
            this.oleDbSelectCommand1.CommandText = resources.GetString("oleDbSelectCommand1.CommandText");
            this.oleDbSelectCommand1.Connection = this.oleDbConnection_Hauptfenster_CalveVik;
            this.oleDbSelectCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
            // 
            // oleDbDataAdapter_SelectCalveVikAritkel
            // 
            this.oleDbDataAdapter_SelectCalveVikAritkel.DeleteCommand = this.oleDbDeleteCommand1;
            this.oleDbDataAdapter_SelectCalveVikAritkel.InsertCommand = this.oleDbInsertCommand1;
            this.oleDbDataAdapter_SelectCalveVikAritkel.SelectCommand = this.oleDbSelectCommand1;
            this.oleDbDataAdapter_SelectCalveVikAritkel.UpdateCommand = this.oleDbUpdateCommand1;
            // 
            // oleDbCommand_DeleteArtikel
            // 
            this.oleDbCommand_DeleteArtikel.CommandText = "DELETE FROM dbo.Artikel\r\nWHERE        (IDAuftrag = ?)";
            this.oleDbCommand_DeleteArtikel.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteArtikel.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_SelectIDZuFirma
            // 
            this.oleDbCommand_SelectIDZuFirma.CommandText = "SELECT        ID\r\nFROM            Firma\r\nWHERE        (firmennummer = ?) AN" +
    "D (mandant = ?)";
            this.oleDbCommand_SelectIDZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectIDZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("firmennummer", System.Data.OleDb.OleDbType.Char, 50, "firmennummer"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_DeleteDruckdetailsFirma
            // 
            this.oleDbCommand_DeleteDruckdetailsFirma.CommandText = "DELETE FROM Druckdetails\r\nWHERE        (IDFirma = ?)";
            this.oleDbCommand_DeleteDruckdetailsFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteDruckdetailsFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_SelectBaumansichtAbrechnungenZuFirma
            // 
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.CommandText");
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Integer, 8, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(3)), "anlegdatum", System.Data.DataRowVersion.Current, null)});
            // 
            // oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte
            // 
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte.CommandText");
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAbrechnungenZuProjekte.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Integer, 8, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(3)), "anlegdatum", System.Data.DataRowVersion.Current, null)});
            // 
            // oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma
            // 
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.CommandText");
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Integer, 8, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(3)), "anlegdatum", System.Data.DataRowVersion.Current, null)});
            // 
            // oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt
            // 
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.CommandText");
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtRechnungskonzepteZuProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Integer, 8, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(3)), "anlegdatum", System.Data.DataRowVersion.Current, null)});
            // 
            // oleDbCommand_SelectBaumansichtAngeboteZuFirma
            // 
            this.oleDbCommand_SelectBaumansichtAngeboteZuFirma.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAngeboteZuFirma.CommandText");
            this.oleDbCommand_SelectBaumansichtAngeboteZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAngeboteZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Integer, 8, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(3)), "anlegdatum", System.Data.DataRowVersion.Current, null)});
            // 
            // oleDbCommand_SelectBaumansichtAngeboteZuProjekte
            // 
            this.oleDbCommand_SelectBaumansichtAngeboteZuProjekte.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtAngeboteZuProjekte.CommandText");
            this.oleDbCommand_SelectBaumansichtAngeboteZuProjekte.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtAngeboteZuProjekte.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Integer, 8, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(3)), "anlegdatum", System.Data.DataRowVersion.Current, null)});
            // 
            // oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen
            // 
            this.oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen.CommandText = resources.GetString("oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen.CommandText");
            this.oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectAufträgeZuProjekt_ZumLöschen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_SelectAufträgeZuFirma_ZumLöschen
            // 
            this.oleDbCommand_SelectAufträgeZuFirma_ZumLöschen.CommandText = resources.GetString("oleDbCommand_SelectAufträgeZuFirma_ZumLöschen.CommandText");
            this.oleDbCommand_SelectAufträgeZuFirma_ZumLöschen.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectAufträgeZuFirma_ZumLöschen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_UpdateAuftrag_EintragCalvevik
            // 
            this.oleDbCommand_UpdateAuftrag_EintragCalvevik.CommandText = "UPDATE       dbo.Auftrag\r\nSET                disponiert = ?\r\nWHERE        (ID =" +
    " ?)";
            this.oleDbCommand_UpdateAuftrag_EintragCalvevik.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_UpdateAuftrag_EintragCalvevik.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("disponiert", System.Data.OleDb.OleDbType.Char, 50, "disponiert"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbDataAdapter_CalveVikMapping
            // 
            this.oleDbDataAdapter_CalveVikMapping.DeleteCommand = this.oleDbCommand1;
            this.oleDbDataAdapter_CalveVikMapping.InsertCommand = this.oleDbCommand2;
            this.oleDbDataAdapter_CalveVikMapping.SelectCommand = this.oleDbCommand3;
            this.oleDbDataAdapter_CalveVikMapping.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "CalveVikMapping", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ID", "ID"),
                        new System.Data.Common.DataColumnMapping("mknummer", "mknummer"),
                        new System.Data.Common.DataColumnMapping("applusnummer", "applusnummer"),
                        new System.Data.Common.DataColumnMapping("material", "material"),
                        new System.Data.Common.DataColumnMapping("blechstaerke", "blechstaerke"),
                        new System.Data.Common.DataColumnMapping("typ", "typ"),
                        new System.Data.Common.DataColumnMapping("a", "a"),
                        new System.Data.Common.DataColumnMapping("b", "b"),
                        new System.Data.Common.DataColumnMapping("a1", "a1"),
                        new System.Data.Common.DataColumnMapping("b1", "b1"),
                        new System.Data.Common.DataColumnMapping("e", "e"),
                        new System.Data.Common.DataColumnMapping("f", "f"),
                        new System.Data.Common.DataColumnMapping("n", "n"),
                        new System.Data.Common.DataColumnMapping("r1", "r1"),
                        new System.Data.Common.DataColumnMapping("r2", "r2"),
                        new System.Data.Common.DataColumnMapping("l", "l")})});
            this.oleDbDataAdapter_CalveVikMapping.UpdateCommand = this.oleDbCommand4;
            // 
            // oleDbCommand1
            // 
            this.oleDbCommand1.CommandText = resources.GetString("oleDbCommand1.CommandText");
            this.oleDbCommand1.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_mknummer", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "mknummer", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_mknummer", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "mknummer", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_applusnummer", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "applusnummer", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_applusnummer", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "applusnummer", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_material", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "material", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_material", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "material", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_blechstaerke", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "blechstaerke", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_blechstaerke", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "blechstaerke", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_typ", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "typ", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_typ", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "typ", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_a", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "a", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_a", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "a", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_b", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "b", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_b", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "b", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_a1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "a1", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_a1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "a1", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_b1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "b1", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_b1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "b1", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_e", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "e", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_e", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "e", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_f", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "f", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_f", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "f", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_n", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "n", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_n", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "n", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_r1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "r1", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_r1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "r1", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_r2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "r2", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_r2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "r2", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_l", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "l", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_l", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "l", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand2
            // 
            this.oleDbCommand2.CommandText = resources.GetString("oleDbCommand2.CommandText");
            this.oleDbCommand2.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("mknummer", System.Data.OleDb.OleDbType.VarChar, 0, "mknummer"),
            new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.VarChar, 0, "applusnummer"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.VarChar, 0, "material"),
            new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.VarChar, 0, "blechstaerke"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.VarChar, 0, "typ"),
            new System.Data.OleDb.OleDbParameter("a", System.Data.OleDb.OleDbType.Integer, 0, "a"),
            new System.Data.OleDb.OleDbParameter("b", System.Data.OleDb.OleDbType.Integer, 0, "b"),
            new System.Data.OleDb.OleDbParameter("a1", System.Data.OleDb.OleDbType.Integer, 0, "a1"),
            new System.Data.OleDb.OleDbParameter("b1", System.Data.OleDb.OleDbType.Integer, 0, "b1"),
            new System.Data.OleDb.OleDbParameter("e", System.Data.OleDb.OleDbType.Integer, 0, "e"),
            new System.Data.OleDb.OleDbParameter("f", System.Data.OleDb.OleDbType.Integer, 0, "f"),
            new System.Data.OleDb.OleDbParameter("n", System.Data.OleDb.OleDbType.Integer, 0, "n"),
            new System.Data.OleDb.OleDbParameter("r1", System.Data.OleDb.OleDbType.Integer, 0, "r1"),
            new System.Data.OleDb.OleDbParameter("r2", System.Data.OleDb.OleDbType.Integer, 0, "r2"),
            new System.Data.OleDb.OleDbParameter("l", System.Data.OleDb.OleDbType.Integer, 0, "l")});
            // 
            // oleDbCommand3
            // 
            this.oleDbCommand3.CommandText = resources.GetString("oleDbCommand3.CommandText");
            this.oleDbCommand3.Connection = this.oleDbConnection_Hauptfenster_MK;
            // 
            // oleDbCommand4
            // 
            this.oleDbCommand4.CommandText = resources.GetString("oleDbCommand4.CommandText");
            this.oleDbCommand4.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand4.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("mknummer", System.Data.OleDb.OleDbType.VarChar, 0, "mknummer"),
            new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.VarChar, 0, "applusnummer"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.VarChar, 0, "material"),
            new System.Data.OleDb.OleDbParameter("blechstaerke", System.Data.OleDb.OleDbType.VarChar, 0, "blechstaerke"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.VarChar, 0, "typ"),
            new System.Data.OleDb.OleDbParameter("a", System.Data.OleDb.OleDbType.Integer, 0, "a"),
            new System.Data.OleDb.OleDbParameter("b", System.Data.OleDb.OleDbType.Integer, 0, "b"),
            new System.Data.OleDb.OleDbParameter("a1", System.Data.OleDb.OleDbType.Integer, 0, "a1"),
            new System.Data.OleDb.OleDbParameter("b1", System.Data.OleDb.OleDbType.Integer, 0, "b1"),
            new System.Data.OleDb.OleDbParameter("e", System.Data.OleDb.OleDbType.Integer, 0, "e"),
            new System.Data.OleDb.OleDbParameter("f", System.Data.OleDb.OleDbType.Integer, 0, "f"),
            new System.Data.OleDb.OleDbParameter("n", System.Data.OleDb.OleDbType.Integer, 0, "n"),
            new System.Data.OleDb.OleDbParameter("r1", System.Data.OleDb.OleDbType.Integer, 0, "r1"),
            new System.Data.OleDb.OleDbParameter("r2", System.Data.OleDb.OleDbType.Integer, 0, "r2"),
            new System.Data.OleDb.OleDbParameter("l", System.Data.OleDb.OleDbType.Integer, 0, "l"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_mknummer", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "mknummer", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_mknummer", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "mknummer", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_applusnummer", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "applusnummer", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_applusnummer", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "applusnummer", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_material", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "material", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_material", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "material", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_blechstaerke", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "blechstaerke", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_blechstaerke", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "blechstaerke", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_typ", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "typ", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_typ", System.Data.OleDb.OleDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "typ", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_a", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "a", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_a", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "a", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_b", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "b", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_b", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "b", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_a1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "a1", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_a1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "a1", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_b1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "b1", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_b1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "b1", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_e", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "e", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_e", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "e", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_f", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "f", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_f", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "f", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_n", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "n", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_n", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "n", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_r1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "r1", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_r1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "r1", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_r2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "r2", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_r2", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "r2", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_l", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "l", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_l", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "l", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_AINFO_UpdateAuftrag
            // 
            this.oleDbCommand_AINFO_UpdateAuftrag.CommandText = resources.GetString("oleDbCommand_AINFO_UpdateAuftrag.CommandText");
            this.oleDbCommand_AINFO_UpdateAuftrag.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_AINFO_UpdateAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.Char, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 100, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("dichtheitsklasse", System.Data.OleDb.OleDbType.Char, 50, "dichtheitsklasse"),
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
            new System.Data.OleDb.OleDbParameter("blechnormrund", System.Data.OleDb.OleDbType.Char, 50, "blechnormrund"),
            new System.Data.OleDb.OleDbParameter("flanschnormeckig", System.Data.OleDb.OleDbType.Char, 50, "flanschnormeckig"),
            new System.Data.OleDb.OleDbParameter("flanschnormrund", System.Data.OleDb.OleDbType.Char, 50, "flanschnormrund"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.Char, 50, "applusnummer"),
            new System.Data.OleDb.OleDbParameter("disponiert", System.Data.OleDb.OleDbType.Char, 50, "disponiert"),
            new System.Data.OleDb.OleDbParameter("material", System.Data.OleDb.OleDbType.Char, 50, "material"),
            new System.Data.OleDb.OleDbParameter("bearbeiter", System.Data.OleDb.OleDbType.Char, 50, "bearbeiter"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteRechnungskonzeptEintraege
            // 
            this.oleDbCommand_DeleteRechnungskonzeptEintraege.CommandText = "DELETE FROM Rechnungskonzept\r\nWHERE        (IDAuftrag = ?)";
            this.oleDbCommand_DeleteRechnungskonzeptEintraege.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteRechnungskonzeptEintraege.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDAuftrag", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_existiertCalveVikRechnungsnummer
            // 
            this.oleDbCommand_existiertCalveVikRechnungsnummer.CommandText = "SELECT        applusnummer\r\nFROM            Auftrag\r\nWHERE        (ID = ?" +
    ")";
            this.oleDbCommand_existiertCalveVikRechnungsnummer.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_existiertCalveVikRechnungsnummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_checkMapping
            // 
            this.oleDbCommand_checkMapping.CommandText = "SELECT        COUNT(*) AS anz\r\nFROM            Artikel\r\nWHERE        (IDAuftrag = ?) AND (calvevikNr = \'\') AND (artikelNr <> 90)";
            this.oleDbCommand_checkMapping.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_checkMapping.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDAuftrag", System.Data.OleDb.OleDbType.Integer, 4, "IDAuftrag")});
            // 
            // oleDbCommand_checkUniqueAuftragnummer
            // 
            this.oleDbCommand_checkUniqueAuftragnummer.CommandText = "SELECT        COUNT(*) AS anz\r\nFROM            Auftrag\r\nWHERE        (auftragsnummer = ?) AND (IDFirma = ?) AND (IDProjekt = ?) AND (typ = ?) AND (mandant = ?)";
            this.oleDbCommand_checkUniqueAuftragnummer.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_checkUniqueAuftragnummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("auftragsnummer", System.Data.OleDb.OleDbType.Char, 50, "auftragsnummer"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_getCalveVikReturncode
            // 
            this.oleDbCommand_getCalveVikReturncode.CommandText = "SELECT        applusreturncode\r\nFROM            Auftrag\r\nWHERE        (ID =" +
    " ?)";
            this.oleDbCommand_getCalveVikReturncode.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_getCalveVikReturncode.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_UpdatelAuftrag_CalveVikEintrag
            // 
            this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.CommandText = "UPDATE       Auftrag\r\nSET                applusreturncode = ?\r\nWHERE        " +
    "(ID = ?)";
            this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_UpdatelAuftrag_CalveVikEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("applusreturncode", System.Data.OleDb.OleDbType.Char, 2147483647, "applusreturncode"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_existierenAuftraegeZuFirma
            // 
            this.oleDbCommand_existierenAuftraegeZuFirma.CommandText = "SELECT        COUNT(*) AS anz\r\nFROM            Auftrag\r\nWHERE        (IDFirm" +
    "a = ?)";
            this.oleDbCommand_existierenAuftraegeZuFirma.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_existierenAuftraegeZuFirma.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma")});
            // 
            // oleDbCommand_bereitsUebertragen
            // 
            this.oleDbCommand_bereitsUebertragen.CommandText = "SELECT        applusnummer\r\nFROM            Auftrag\r\nWHERE        (ID = ?" +
    ")";
            this.oleDbCommand_bereitsUebertragen.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_bereitsUebertragen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_selectCalveVikStatus
            // 
            this.oleDbCommand_selectCalveVikStatus.CommandText = "SELECT        STATUS\r\nFROM            AUFTRAG\r\nWHERE        (AUFTRAG = ?)" +
    " AND (MANDANT = ?)";
            this.oleDbCommand_selectCalveVikStatus.Connection = this.oleDbConnection_Hauptfenster_CalveVik;
            this.oleDbCommand_selectCalveVikStatus.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("AUFTRAG", System.Data.OleDb.OleDbType.WChar, 15, "AUFTRAG"),
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
            // 
            // oleDbCommand_selectCalveVikStatusRechnung
            // 
            this.oleDbCommand_selectCalveVikStatusRechnung.CommandText = "SELECT        STATUS\r\nFROM            dbo.RECHNUNG\r\nWHERE        (RECHNU" +
    "NG = ?) AND (MANDANT = ?)";
            this.oleDbCommand_selectCalveVikStatusRechnung.Connection = this.oleDbConnection_Hauptfenster_CalveVik;
            this.oleDbCommand_selectCalveVikStatusRechnung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("RECHNUNG", System.Data.OleDb.OleDbType.WChar, 15, "RECHNUNG"),
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
            // 
            // oleDbCommand_selectAuftragZuCalveVikNummer
            // 
            this.oleDbCommand_selectAuftragZuCalveVikNummer.CommandText = resources.GetString("oleDbCommand_selectAuftragZuCalveVikNummer.CommandText");
            this.oleDbCommand_selectAuftragZuCalveVikNummer.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_selectAuftragZuCalveVikNummer.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("applusnummer", System.Data.OleDb.OleDbType.Char, 50, "applusnummer")});
            // 
            // oleDbCommand_SelectBaumansichtFirmen
            // 
            this.oleDbCommand_SelectBaumansichtFirmen.CommandText = resources.GetString("oleDbCommand_SelectBaumansichtFirmen.CommandText");
            this.oleDbCommand_SelectBaumansichtFirmen.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_SelectBaumansichtFirmen.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Numeric, 1024, "anlegdatum")});
            // 
            // oleDbCommand_DeleteDruckdetailsProjekt
            // 
            this.oleDbCommand_DeleteDruckdetailsProjekt.CommandText = "DELETE FROM Druckdetails\r\nWHERE        (IDFirma = ?) AND (IDProjekt = ?)";
            this.oleDbCommand_DeleteDruckdetailsProjekt.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteDruckdetailsProjekt.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDProjekt", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_IDzuFirmenName_Bearbeiter
            // 
            this.oleDbCommand_IDzuFirmenName_Bearbeiter.CommandText = resources.GetString("oleDbCommand_IDzuFirmenName_Bearbeiter.CommandText");
            this.oleDbCommand_IDzuFirmenName_Bearbeiter.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_IDzuFirmenName_Bearbeiter.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Param1", System.Data.OleDb.OleDbType.VarChar, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, "%aum%"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "mandant", System.Data.DataRowVersion.Current, "DEMO-MANDANT"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.Numeric, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "anlegdatum", System.Data.DataRowVersion.Current, "5.00"),
            new System.Data.OleDb.OleDbParameter("Param4", System.Data.OleDb.OleDbType.VarChar, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, " ")});
            // 
            // oleDbConnection_oleDB
            // 
            this.oleDbConnection_oleDB.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<password>;" +
    "User ID=<user>;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_kanngeloeschtwerden
            // 
            this.oleDbCommand_kanngeloeschtwerden.CommandText = resources.GetString("oleDbCommand_kanngeloeschtwerden.CommandText");
            this.oleDbCommand_kanngeloeschtwerden.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_kanngeloeschtwerden.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Param1", System.Data.OleDb.OleDbType.VarChar, 1024),
            new System.Data.OleDb.OleDbParameter("Param2", System.Data.OleDb.OleDbType.Decimal),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_IDzuFirmenName
            // 
            this.oleDbCommand_IDzuFirmenName.CommandText = resources.GetString("oleDbCommand_IDzuFirmenName.CommandText");
            this.oleDbCommand_IDzuFirmenName.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_IDzuFirmenName.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Param1", System.Data.OleDb.OleDbType.VarChar, 1024),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("anlegdatum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(3)), "anlegdatum", System.Data.DataRowVersion.Current, null)});
            // 
            // oleDbCommand_SelectNeueBestellungenAnzahl
            // 
            this.oleDbCommand_SelectNeueBestellungenAnzahl.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            Auftrag\r\nWHERE        (status " +
    "= \'neue Bestellung\')";
            this.oleDbCommand_SelectNeueBestellungenAnzahl.Connection = this.oleDbConnection_MKV2Live;
            // 
            // oleDbConnection_MKV2Live
            // 
            this.oleDbConnection_MKV2Live.ConnectionString = "Provider=SQLOLEDB;Data Source=dbserver.example;Persist Security Info=True;Password=<password>;" +
    "User ID=<user>;Initial Catalog=MKV2Live";
            // 
            // oleDbCommand_selectAuftragZuID
            // 
            this.oleDbCommand_selectAuftragZuID.CommandText = resources.GetString("oleDbCommand_selectAuftragZuID.CommandText");
            this.oleDbCommand_selectAuftragZuID.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_selectAuftragZuID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID")});
            // 
            // oleDbCommand_DeleteKonzeptBasisZuProjektID
            // 
            this.oleDbCommand_DeleteKonzeptBasisZuProjektID.CommandText = "DELETE FROM KonzeptBasis\r\nWHERE        (IDProjekt = ?)";
            this.oleDbCommand_DeleteKonzeptBasisZuProjektID.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteKonzeptBasisZuProjektID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDProjekt", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteKonzeptBasisZuFirmaID
            // 
            this.oleDbCommand_DeleteKonzeptBasisZuFirmaID.CommandText = "DELETE FROM KonzeptBasis\r\nWHERE        (IDFirma = ?)";
            this.oleDbCommand_DeleteKonzeptBasisZuFirmaID.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_DeleteKonzeptBasisZuFirmaID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDFirma", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_UpdateStatus
            // 
            this.oleDbCommand_UpdateStatus.CommandText = "UPDATE       Auftrag\r\nSET                status = ?\r\nWHERE        (ID = " +
    "?)";
            this.oleDbCommand_UpdateStatus.Connection = this.oleDbConnection_Hauptfenster_MK;
            this.oleDbCommand_UpdateStatus.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});

		}
		#endregion
	}
}
