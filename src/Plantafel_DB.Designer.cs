namespace MidaFen
{
    using System.ComponentModel;
    using System.Data.OleDb;

    public class Plantafel_DB : System.ComponentModel.Component
    {
        public Plantafel Plantafel { get; set; }

        public OleDbConnection oleDbConnection_Plantafel_MK;
        private OleDbCommand oleDbCommand_InsertPlanEintrag;
        public OleDbCommand oleDbCommand_getNextPlanEintragID;
        private OleDbCommand oleDbCommand_InsertKapazitaetEintrag;
        public OleDbCommand oleDbCommand_getNextKapazitaetEintrag;
        private OleDbCommand oleDbCommand_SelectKapazitaetsEintraege;
        private OleDbCommand oleDbCommand_SelectTagesKapazitaet;
        private OleDbCommand oleDbCommand_selectTagesbedarfStatus;
        private OleDbCommand oleDbCommand_pruefeAufTagesKapazitaetEintrag;
        private OleDbCommand oleDbCommand_UpdateTagesKapazitaetsEintrag;
        private OleDbCommand oleDbCommand_InsertTagesKapazitaetsEintrag;
        public OleDbCommand oleDbCommand_getNextTagesKapazitaet;
        public OleDbCommand oleDbCommand_getNextRangFuerKapazitatsEintrag;
        private OleDbCommand oleDbCommand_UpdateKapazitaetEintragRang;
        private OleDbCommand oleDbCommand_UpdateKapazitaetEintragDatum;
        private OleDbCommand oleDbCommand_DeletePlanEintrag;
        private OleDbCommand oleDbCommand_DeleteAlleKapazitaetsEintraege;
        private OleDbCommand oleDbCommand_DeleteEinenKapazitaetEintrag;
        private OleDbCommand oleDbCommand_UpdateKapazitaetEintragStatus;
        public OleDbConnection oleDbConnection_Plantafel_CalveVik;
        private OleDbCommand oleDbCommand_SelectPlanwertZuBauftragMaschinengruppe;
        private OleDbCommand oleDbCommand_SelectFirmaZuBAuftrag;
        private OleDbCommand oleDbCommand_selectCountKapaziteatEintraege;
        private OleDbCommand oleDbCommand_selectFertigmeldungZuWAuftrag;
        private OleDbCommand oleDbCommand_UpdateKapazitaetEintragWert;
        private OleDbCommand oleDbCommand_KapazitaetEintraegeZuPlanID;
        private OleDbCommand oleDbCommand_KapazitaetEintraegeZuAuftrag;
        private OleDbCommand oleDbCommand_selectTrumpfPAuftrag;
        public OleDbConnection oleDbConnection_Trumpf3030Log;
        public OleDbCommand oleDbCommand_selectTrumpfZAuftrag;
        private OleDbCommand oleDbCommand_selectUeberfaellige;
        private OleDbCommand oleDbCommand_selectCalveVikWAuftraege;
        public OleDbCommand oleDbCommand_ExistiertPlaneintrag;
        public OleDbCommand oleDbCommand_helpCommand;
        public OleDbCommand oleDbCommand_KapazitaetenListe;
        public OleDbCommand oleDbCommand_helpCommandCalveVik;
        public OleDbCommand oleDbCommand_helpCommandMKV2;
        private OleDbCommand oleDbCommand_SelectGemeinAuftraege;
        private OleDbCommand oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag;
        private OleDbCommand oleDbCommand_PrueftAufGemeinauftrag;
        private OleDbCommand oleDbCommand_PrueftAufPlaneintrag;

        public OleDbCommand oleDbCommand_selectFertigmeldungZuArbeitsgang;

        private OleDbCommand oleDbCommand_selectGroupByStatus;

        private IContainer components = null;

        public Plantafel_DB(Plantafel plan)
        {
            this.InitializeComponent();
            this.Plantafel = plan;
        }

        public Plantafel_DB(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        public int getNextPlanEintragID()
        {
            int result = 0;

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                result = (int)this.oleDbCommand_getNextPlanEintragID.ExecuteScalar();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: getNextPlanEintragID(): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return result;
        }

        public System.Collections.ArrayList selectKapazitaetenListe()
        {
            Kapazitaet ka = null;
            OleDbDataReader dataReader = null;
            System.Collections.ArrayList liste = new System.Collections.ArrayList();

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_KapazitaetenListe.Parameters["mandant"].Value = this.Plantafel.Mandant;
                dataReader = this.oleDbCommand_KapazitaetenListe.ExecuteReader();
                while (dataReader.Read())
                {
                    ka = new Kapazitaet();
                    ka.ID = int.Parse(dataReader["ID"].ToString().Trim());
                    ka.Nummer = int.Parse(dataReader["nummer"].ToString().Trim());
                    ka.Bezeichnung = dataReader["bezeichnung"].ToString().Trim();
                    ka.Typ = dataReader["typ"].ToString().Trim();
                    ka.Einheit = dataReader["einheit"].ToString().Trim();
                    ka.Mandant = dataReader["mandant"].ToString().Trim();
                    ka.ZuordnungCalvevik = dataReader["zuordnungapplus"].ToString().Trim();

                    liste.Add(ka);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectKapazitaetenListe(): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dataReader != null)
                    dataReader.Close();
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return liste;
        }

        public void insertPlanEintrag(PlanEintrag ein)
        {
            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_InsertPlanEintrag.Parameters["ID"].Value = ein.ID;
                this.oleDbCommand_InsertPlanEintrag.Parameters["auftrag"].Value = ein.Auftrag;
                this.oleDbCommand_InsertPlanEintrag.Parameters["calvevik"].Value = ein.Calvevik;
                this.oleDbCommand_InsertPlanEintrag.Parameters["endtermin"].Value = ein.Endtermin;
                this.oleDbCommand_InsertPlanEintrag.Parameters["bezeichnung"].Value = ein.Bezeichnung;
                this.oleDbCommand_InsertPlanEintrag.Parameters["mandant"].Value = this.Plantafel.Mandant;

                this.oleDbCommand_InsertPlanEintrag.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: insertPlaneintrag(Planeintrag ein): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }
        }

        public int getNextKapazitaetEintragID()
        {
            int result = 0;

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                result = (int)this.oleDbCommand_getNextKapazitaetEintrag.ExecuteScalar();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: getNextKapazitaetEintragID(): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return result;
        }

        public void insertKapazitaetEintrag(KapazitaetEintrag kapein)
        {
            int rang = 0;
            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                if (kapein.Wert == 0)
                    return;

                this.oleDbCommand_getNextRangFuerKapazitatsEintrag.Parameters["IDKapazitaet"].Value = kapein.IDKapazitaet;
                this.oleDbCommand_getNextRangFuerKapazitatsEintrag.Parameters["datum"].Value = kapein.Datum;
                this.oleDbCommand_getNextRangFuerKapazitatsEintrag.Parameters["mandant"].Value = this.Plantafel.Mandant;
                rang = (int)this.oleDbCommand_getNextRangFuerKapazitatsEintrag.ExecuteScalar();

                this.oleDbCommand_InsertKapazitaetEintrag.Parameters["ID"].Value = kapein.ID;
                this.oleDbCommand_InsertKapazitaetEintrag.Parameters["IDKapazitaet"].Value = kapein.IDKapazitaet;
                this.oleDbCommand_InsertKapazitaetEintrag.Parameters["IDPlanEintrag"].Value = kapein.IDPlanEintrag;
                this.oleDbCommand_InsertKapazitaetEintrag.Parameters["wert"].Value = kapein.Wert;
                this.oleDbCommand_InsertKapazitaetEintrag.Parameters["datum"].Value = kapein.Datum;
                this.oleDbCommand_InsertKapazitaetEintrag.Parameters["rang"].Value = rang;
                this.oleDbCommand_InsertKapazitaetEintrag.Parameters["status"].Value = kapein.Status;
                this.oleDbCommand_InsertKapazitaetEintrag.Parameters["mandant"].Value = this.Plantafel.Mandant;

                this.oleDbCommand_InsertKapazitaetEintrag.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: insertKapazitaetEintrag(KapazitaetEintrag kapein): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }
        }

        public System.Collections.ArrayList selectKapazitaetsEintraege(System.DateTime date, int IDKapazitaet)
        {
            OleDbDataReader dr = null;
            PlanListEintrag ple = null;
            System.Collections.ArrayList liste = new System.Collections.ArrayList();

            try
            {
                if (date.ToShortDateString() == "01.01.0001")
                    return liste;

                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_SelectKapazitaetsEintraege.Parameters["datum"].Value = date;
                this.oleDbCommand_SelectKapazitaetsEintraege.Parameters["IDKapazitaet"].Value = IDKapazitaet;
                this.oleDbCommand_SelectKapazitaetsEintraege.Parameters["mandant"].Value = this.Plantafel.Mandant;
                dr = this.oleDbCommand_SelectKapazitaetsEintraege.ExecuteReader();

                while (dr.Read())
                {
                    ple = new PlanListEintrag();

                    ple.IDKapazitaetEintrag = int.Parse(dr["ID"].ToString().Trim());
                    ple.Calvevik = dr["calvevik"].ToString().Trim();
                    ple.Bezeichnung = dr["bezeichnung"].ToString().Trim();
                    ple.Endtermin = System.DateTime.Parse(dr["endtermin"].ToString().Trim()).ToShortDateString();
                    ple.Wert = decimal.Parse(dr["wert"].ToString().Trim());
                    ple.Rang = int.Parse(dr["rang"].ToString().Trim());
                    ple.IDPlanEintrag = int.Parse(dr["IDPlanEintrag"].ToString().Trim());
                    ple.Status = dr["status"].ToString().Trim();
                    ple.Auftrag = dr["auftrag"].ToString().Trim();

                    liste.Add(ple);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectKapazitaetsEintraege(DateTime date, int IDKapazitaet): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return liste;
        }

        public System.Collections.ArrayList selectKapazitaetsEintraegeZuID(int id)
        {
            OleDbDataReader dr = null;
            KapazitaetEintrag kap = null;
            System.Collections.ArrayList liste = new System.Collections.ArrayList();

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_KapazitaetEintraegeZuPlanID.Parameters["IDPlaneintrag"].Value = id;
                dr = this.oleDbCommand_KapazitaetEintraegeZuPlanID.ExecuteReader();
                while (dr.Read())
                {
                    kap = new KapazitaetEintrag();
                    kap.ID = int.Parse(dr["ID"].ToString().Trim());
                    kap.IDKapazitaet = int.Parse(dr["IDKapazitaet"].ToString().Trim());
                    kap.IDPlanEintrag = int.Parse(dr["IDPlaneintrag"].ToString().Trim());
                    kap.Wert = decimal.Parse(dr["wert"].ToString().Trim());
                    kap.Datum = System.DateTime.Parse(dr["datum"].ToString().Trim()).ToShortDateString();
                    kap.Rang = int.Parse(dr["rang"].ToString().Trim());
                    kap.Status = dr["status"].ToString().Trim();

                    liste.Add(kap);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectKapazitaetsEintraegeZuPlanID (int id): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return liste;
        }

        public System.Collections.ArrayList selectKapazitaetsEintraegeZuAuftrag(string auftrag)
        {
            OleDbDataReader dr = null;
            KapazitaetEintrag kap = null;
            System.Collections.ArrayList liste = new System.Collections.ArrayList();

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_KapazitaetEintraegeZuAuftrag.Parameters["calvevik"].Value = auftrag;
                this.oleDbCommand_KapazitaetEintraegeZuAuftrag.Parameters["mandant"].Value = this.Plantafel.Mandant;
                dr = this.oleDbCommand_KapazitaetEintraegeZuAuftrag.ExecuteReader();
                while (dr.Read())
                {
                    kap = new KapazitaetEintrag();
                    kap.ID = int.Parse(dr["ID"].ToString().Trim());
                    kap.IDKapazitaet = int.Parse(dr["IDKapazitaet"].ToString().Trim());
                    kap.IDPlanEintrag = int.Parse(dr["IDPlaneintrag"].ToString().Trim());
                    kap.Wert = decimal.Parse(dr["wert"].ToString().Trim());
                    kap.Datum = System.DateTime.Parse(dr["datum"].ToString().Trim()).ToShortDateString();
                    kap.Rang = int.Parse(dr["rang"].ToString().Trim());
                    kap.Status = dr["status"].ToString().Trim();

                    liste.Add(kap);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectKapazitaetsEintraegeZuAuftrag (string auftrag): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return liste;
        }

        public decimal selectTagesKapazitaet(System.DateTime date, int IDKapazitaet)
        {
            decimal result = 0;

            try
            {
                if (date.ToShortDateString() == "01.01.0001")
                    return result;

                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_SelectTagesKapazitaet.Parameters["datum"].Value = date;
                this.oleDbCommand_SelectTagesKapazitaet.Parameters["IDKapazitaet"].Value = IDKapazitaet;
                this.oleDbCommand_SelectTagesKapazitaet.Parameters["mandant"].Value = this.Plantafel.Mandant;
                result = (decimal)this.oleDbCommand_SelectTagesKapazitaet.ExecuteScalar();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectTagesKapazitaet(DateTime date, int IDKapazitaet): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return result;
        }

        public decimal selectTagesbedarf(System.DateTime date, int IDKapazitaet)
        {
            decimal result = 0;

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                OleDbCommand command = new OleDbCommand("SELECT        ISNULL(SUM(wert), 0) AS Expr1\r\nFROM            KapazitaetEintrag\r\nWHERE        (IDKapazitaet = ?) AND (datum = ?) AND (mandant = ?)", this.oleDbConnection_Plantafel_MK);
                command.Parameters.AddWithValue("IDKapazitaet", IDKapazitaet);
                command.Parameters.AddWithValue("datum", date);
                command.Parameters.AddWithValue("mandant", this.Plantafel.Mandant);
                result = (decimal)command.ExecuteScalar();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectTagesbedarf(DateTime date, int IDKapazitaet): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return result;
        }

        public decimal selectTagesbedarfStatus(System.DateTime date, int IDKapazitaet, string status)
        {
            decimal result = 0;

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_selectTagesbedarfStatus.Parameters["datum"].Value = date;
                this.oleDbCommand_selectTagesbedarfStatus.Parameters["IDKapazitaet"].Value = IDKapazitaet;
                this.oleDbCommand_selectTagesbedarfStatus.Parameters["status"].Value = status;
                this.oleDbCommand_selectTagesbedarfStatus.Parameters["mandant"].Value = this.Plantafel.Mandant;
                result = (decimal)this.oleDbCommand_selectTagesbedarfStatus.ExecuteScalar();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectTagesbedarfStatus(DateTime date, int IDKapazitaet): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return result;
        }

        public decimal selectTagesbedarfGroupByStatus(System.DateTime date, int IDKapazitaet)
        {
            decimal result = 0;

            OleDbDataReader dr = null;
            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.Plantafel.global_tmp2 = 0;
                this.Plantafel.global_tmp4 = 0;

                this.oleDbCommand_selectGroupByStatus.Parameters["datum"].Value = date;
                this.oleDbCommand_selectGroupByStatus.Parameters["IDKapazitaet"].Value = IDKapazitaet;
                this.oleDbCommand_selectGroupByStatus.Parameters["mandant"].Value = this.Plantafel.Mandant;
                dr = this.oleDbCommand_selectGroupByStatus.ExecuteReader();
                if (dr.Read())
                {
                    if (dr[0].ToString().Trim() == "fertig")
                        this.Plantafel.global_tmp4 = decimal.Parse(dr[1].ToString().Trim());
                    if (dr[0].ToString().Trim() == "offen")
                        this.Plantafel.global_tmp2 = decimal.Parse(dr[1].ToString().Trim());
                }
                if (dr.Read())
                {
                    if (dr[0].ToString().Trim() == "fertig")
                        this.Plantafel.global_tmp4 = decimal.Parse(dr[1].ToString().Trim());
                    if (dr[0].ToString().Trim() == "offen")
                        this.Plantafel.global_tmp2 = decimal.Parse(dr[1].ToString().Trim());
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectTagesbedarfGroupByStatus(DateTime date, int IDKapazitaet): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return result;
        }

        public decimal selectUeberfaelligeAuftraege(System.DateTime date, int IDKapazitaet)
        {
            decimal result = 0;

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_selectUeberfaellige.Parameters["IDKapazitaet"].Value = IDKapazitaet;
                this.oleDbCommand_selectUeberfaellige.Parameters["datum"].Value = date.ToShortDateString();
                this.oleDbCommand_selectUeberfaellige.Parameters["endtermin"].Value = date.ToShortDateString();
                this.oleDbCommand_selectUeberfaellige.Parameters["mandant"].Value = this.Plantafel.Mandant;
                result = (decimal)this.oleDbCommand_selectUeberfaellige.ExecuteScalar();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectUeberfaelligeAuftraege(DateTime date, int IDKapazitaet): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return result;
        }

        public void setTagesKapazitaet(System.DateTime datum, int KapID, decimal wert)
        {
            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_pruefeAufTagesKapazitaetEintrag.Parameters["IDKapazitaet"].Value = KapID;
                this.oleDbCommand_pruefeAufTagesKapazitaetEintrag.Parameters["datum"].Value = datum;
                this.oleDbCommand_pruefeAufTagesKapazitaetEintrag.Parameters["mandant"].Value = this.Plantafel.Mandant;
                if ((int)this.oleDbCommand_pruefeAufTagesKapazitaetEintrag.ExecuteScalar() > 0)
                {
                    this.oleDbCommand_UpdateTagesKapazitaetsEintrag.Parameters["Original_IDKapazitaet"].Value = KapID;
                    this.oleDbCommand_UpdateTagesKapazitaetsEintrag.Parameters["Original_datum"].Value = datum;
                    this.oleDbCommand_UpdateTagesKapazitaetsEintrag.Parameters["Original_mandant"].Value = this.Plantafel.Mandant;
                    this.oleDbCommand_UpdateTagesKapazitaetsEintrag.Parameters["maxwert"].Value = wert;
                    this.oleDbCommand_UpdateTagesKapazitaetsEintrag.ExecuteNonQuery();
                }
                else
                {
                    this.oleDbCommand_InsertTagesKapazitaetsEintrag.Parameters["ID"].Value = this.oleDbCommand_getNextTagesKapazitaet.ExecuteScalar();
                    this.oleDbCommand_InsertTagesKapazitaetsEintrag.Parameters["IDKapazitaet"].Value = KapID;
                    this.oleDbCommand_InsertTagesKapazitaetsEintrag.Parameters["datum"].Value = datum;
                    this.oleDbCommand_InsertTagesKapazitaetsEintrag.Parameters["maxwert"].Value = wert;
                    this.oleDbCommand_InsertTagesKapazitaetsEintrag.Parameters["mandant"].Value = this.Plantafel.Mandant;
                    this.oleDbCommand_InsertTagesKapazitaetsEintrag.ExecuteNonQuery();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: setTagesKapazitaet(DateTime datum, int KapID, decimal wert): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }
        }

        public void updateKapazitaetEintragRang(int rang, int id)
        {
            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_UpdateKapazitaetEintragRang.Parameters["Original_ID"].Value = id;
                this.oleDbCommand_UpdateKapazitaetEintragRang.Parameters["rang"].Value = rang;
                this.oleDbCommand_UpdateKapazitaetEintragRang.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: updateKapazitaetEintragRang(int rang, int id): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }
        }

        public void updateKapazitaetEintragDatum(System.DateTime zieldatum, int id, int IDKapazitaet)
        {
            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_getNextRangFuerKapazitatsEintrag.Parameters["IDKapazitaet"].Value = IDKapazitaet;
                this.oleDbCommand_getNextRangFuerKapazitatsEintrag.Parameters["datum"].Value = zieldatum;
                this.oleDbCommand_getNextRangFuerKapazitatsEintrag.Parameters["mandant"].Value = this.Plantafel.Mandant;
                int rang = (int)this.oleDbCommand_getNextRangFuerKapazitatsEintrag.ExecuteScalar();

                this.oleDbCommand_UpdateKapazitaetEintragDatum.Parameters["Original_ID"].Value = id;
                this.oleDbCommand_UpdateKapazitaetEintragDatum.Parameters["datum"].Value = zieldatum;
                this.oleDbCommand_UpdateKapazitaetEintragDatum.Parameters["rang"].Value = rang;
                this.oleDbCommand_UpdateKapazitaetEintragDatum.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: updateKapazitaetEintragDatum(DateTime zieldatum, int id): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }
        }

        public void updateKapazitaetEintragStatus(string status, int id)
        {
            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_UpdateKapazitaetEintragStatus.Parameters["Original_ID"].Value = id;
                this.oleDbCommand_UpdateKapazitaetEintragStatus.Parameters["status"].Value = status;
                this.oleDbCommand_UpdateKapazitaetEintragStatus.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: updateKapazitaetEintragStatus(string status, int id): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }
        }

        public void updateKapazitaetEintragWert(decimal wert, int id)
        {
            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_UpdateKapazitaetEintragWert.Parameters["Original_ID"].Value = id;
                this.oleDbCommand_UpdateKapazitaetEintragWert.Parameters["wert"].Value = wert;
                this.oleDbCommand_UpdateKapazitaetEintragWert.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: updateKapazitaetEintragWert(decimal wert, int id): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }
        }

        public void deletePlaneintrag(int planeintragID)
        {
            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_DeletePlanEintrag.Parameters["ID"].Value = planeintragID;
                this.oleDbCommand_DeletePlanEintrag.ExecuteNonQuery();

                this.oleDbCommand_DeleteAlleKapazitaetsEintraege.Parameters["IDPlanEintrag"].Value = planeintragID;
                this.oleDbCommand_DeleteAlleKapazitaetsEintraege.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: deletePlaneintrag(int planeintragID): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }
        }

        public void deleteKapazitaetEintrag(PlanListEintrag ple)
        {
            int pruefwert = 0;

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_DeleteEinenKapazitaetEintrag.Parameters["ID"].Value = ple.IDKapazitaetEintrag;
                this.oleDbCommand_DeleteEinenKapazitaetEintrag.ExecuteNonQuery();

                this.oleDbCommand_selectCountKapaziteatEintraege.Parameters["IDPlanEintrag"].Value = ple.IDPlanEintrag;
                pruefwert = (int)this.oleDbCommand_selectCountKapaziteatEintraege.ExecuteScalar();

                if (pruefwert == 0)
                {
                    this.oleDbCommand_DeletePlanEintrag.Parameters["ID"].Value = ple.IDPlanEintrag;
                    this.oleDbCommand_DeletePlanEintrag.ExecuteNonQuery();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: deleteKapazitaetEintrag(int kapazitaetEintragID): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }
        }

        public decimal selectPlanwertZuMaschinengruppe(string bauftrag, string magr)
        {
            decimal result = 0;
            int pos = 1;
            int inttmp;
            System.Data.OleDb.OleDbDataReader dr = null;

            try
            {
                this.oleDbConnection_Plantafel_CalveVik.Open();

                bauftrag = bauftrag.PadRight(11, ' ');

                this.oleDbCommand_SelectPlanwertZuBauftragMaschinengruppe.Parameters["BAUFTRAG"].Value = bauftrag.Substring(0, 8);
                if (int.TryParse(bauftrag.Substring(8, 3), out inttmp))
                    pos = int.Parse(bauftrag.Substring(8, 3));
                this.oleDbCommand_SelectPlanwertZuBauftragMaschinengruppe.Parameters["POSITION"].Value = pos;
                this.oleDbCommand_SelectPlanwertZuBauftragMaschinengruppe.Parameters["MAGR"].Value = magr;
                dr = this.oleDbCommand_SelectPlanwertZuBauftragMaschinengruppe.ExecuteReader();
                if (dr.Read())
                    result = decimal.Parse(dr[0].ToString().Trim());
            }            
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectPlanwertZuMaschinengruppe(string bauftrag, string magr): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Plantafel_CalveVik.Close();
            }

            result = result / 3600;

            return result;
        }

        public string selectFirmaZuBAuftrag(string bauftrag)
        {
            string result = "";

            System.Data.OleDb.OleDbDataReader dr = null;

            try
            {
                bauftrag = bauftrag.PadRight(11, ' ');

                this.oleDbCommand_SelectFirmaZuBAuftrag.Parameters["BAUFTRAG"].Value = bauftrag.Substring(0, 8);
                this.oleDbCommand_SelectFirmaZuBAuftrag.Parameters["MANDANT"].Value = this.Plantafel.Mandant;
                dr = this.oleDbCommand_SelectFirmaZuBAuftrag.ExecuteReader();
                if (dr.Read())
                    result = dr[0].ToString().Trim();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectFirmaZuBAuftrag(string bauftrag): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }

            return result;
        }

        public string selectFertigmeldungZuWAuftrag(string bauftrag)
        {
            string result = "";
            string auftrag = "";
            int position = 0;
            int inttmp = 0;

            System.Data.OleDb.OleDbDataReader dr = null;

            try
            {
                this.oleDbConnection_Plantafel_CalveVik.Open();

                bauftrag += "            ";

                auftrag = bauftrag.Substring(0, 8);
                if (int.TryParse(bauftrag.Substring(8, 3), out inttmp))
                {
                    position = int.Parse(bauftrag.Substring(8, 3));
                }
                else
                    position = 0;

                this.oleDbCommand_selectFertigmeldungZuWAuftrag.Parameters["BAUFTRAG"].Value = auftrag;
                this.oleDbCommand_selectFertigmeldungZuWAuftrag.Parameters["POSITION"].Value = position;
                this.oleDbCommand_selectFertigmeldungZuWAuftrag.Parameters["MANDANT"].Value = this.Plantafel.Mandant;
                dr = this.oleDbCommand_selectFertigmeldungZuWAuftrag.ExecuteReader();
                if (dr.Read())
                    result = dr[0].ToString().Trim();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectFertigmeldung(string bauftrag): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Plantafel_CalveVik.Close();
            }

            return result;
        }

        private OleDbDataReader executeHelpCommand(params object[] values)
        {
            OleDbCommand command = new OleDbCommand(this.oleDbCommand_helpCommand.CommandText, this.oleDbCommand_helpCommand.Connection);
            foreach (object value in values)
                command.Parameters.AddWithValue("?", value ?? "");
            return command.ExecuteReader();
        }

        public string selectProjektZuWAuftrag(string bauftrag)
        {
            string result = "";
            string auftrag = "";
            int position = 0;
            int inttmp = 0;

            System.Data.OleDb.OleDbDataReader dr = null;

            try
            {
                bauftrag += "            ";

                auftrag = bauftrag.Substring(0, 8);
                if (int.TryParse(bauftrag.Substring(8, 3), out inttmp))
                {
                    position = int.Parse(bauftrag.Substring(8, 3));
                }
                else
                    position = 0;

                if (this.Plantafel.Mandant == "DRALAREN-SRO")
                {
                    this.oleDbCommand_helpCommand.CommandText = "select auftrag.ihrtext from auftrag where auftrag.auftrag = ? and auftrag.mandant = ?";

                }
                else
                {
                    this.oleDbCommand_helpCommand.CommandText = "select bauftrag.kommissionpro1 from bauftrag inner join auftrag on auftrag.auftrag = bauftrag.bauftrag where bauftrag.projekt is not null and auftrag.ihrtext is not null and bauftrag.bauftrag = ? and auftrag.mandant = ?";
 
                }

                dr = this.executeHelpCommand(auftrag, this.Plantafel.Mandant);
                if (dr.Read())
                    result = dr[0].ToString().Trim();
                
                dr.Close();

                if (result == "" && this.Plantafel.Mandant != "DRALAREN-SRO")
                {
                    this.oleDbCommand_helpCommand.CommandText = "select auftrag.ihrtext from bauftrag inner join auftrag on auftrag.auftrag = bauftrag.bauftrag where bauftrag.projekt is not null and auftrag.ihrtext is not null and bauftrag.bauftrag = ? and auftrag.mandant = ?";
                    dr = this.executeHelpCommand(auftrag, this.Plantafel.Mandant);
                    if (dr.Read())
                        result = dr[0].ToString().Trim();
                    dr.Close();

                }

                if (result == "" && this.Plantafel.Mandant != "DRALAREN-SRO")
                {
                    this.oleDbCommand_helpCommand.CommandText = "select projekt.la_projektkurzbez from bauftrag inner join projekt on projekt.projekt = bauftrag.projekt where bauftrag.projekt is not null and projekt.projekt is not null and bauftrag.bauftrag = ? and bauftrag.mandant = ?";
                    dr = this.executeHelpCommand(auftrag, this.Plantafel.Mandant);
                    if (dr.Read())
                        result = dr[0].ToString().Trim();
                    dr.Close();
                }

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectProjektZuWAuftrag(string bauftrag): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }

           
            return result;
        }


        public string selectArtikelZuWAuftrag(string bauftrag)
        {
            string result = "";
            string auftrag = "";
            int position = 0;
            int inttmp = 0;

            System.Data.OleDb.OleDbDataReader dr = null;

            try
            {
                bauftrag += "            ";

                auftrag = bauftrag.Substring(0, 8);
                if (int.TryParse(bauftrag.Substring(8, 3), out inttmp))
                {
                    position = int.Parse(bauftrag.Substring(8, 3));
                }
                else
                    position = 0;

                this.oleDbCommand_helpCommand.CommandText = "SELECT MENGE, NAME FROM dbo.WAUFTRAG WHERE (dbo.WAUFTRAG.BAUFTRAG = ?) AND (dbo.WAUFTRAG.POSITION = " + position.ToString() + ") AND (dbo.WAUFTRAG.MANDANT = ?)";
                dr = this.executeHelpCommand(auftrag.ToString(), this.Plantafel.Mandant);
                if (dr.Read())
                    result = decimal.Parse(dr[0].ToString().Trim()).ToString("0.00").PadLeft(8, ' ') + " Stk.    " + dr[1].ToString().Trim();
                dr.Close();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectArtikelZuWAuftrag(string bauftrag): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }


            return result;
        }

        public string selectEndterminZuWAuftrag(string bauftrag)
        {
            string result = "";
            string auftrag = "";
            int position = 0;
            int inttmp = 0;

            System.Data.OleDb.OleDbDataReader dr = null;

            try
            {
                this.oleDbConnection_Plantafel_CalveVik.Open();

                bauftrag += "            ";

                auftrag = bauftrag.Substring(0, 8);
                if (int.TryParse(bauftrag.Substring(8, 3), out inttmp))
                {
                    position = int.Parse(bauftrag.Substring(8, 3));
                }
                else
                    position = 0;

                this.oleDbCommand_helpCommand.CommandText = "SELECT ISNULL(ISNULL(dbo.AUFTRAGPOS.TERMIN, dbo.AUFTRAG.TERMIN), dbo.WAUFTRAG.ENDE) AS Expr1 " +
 "FROM dbo.AUFTRAG INNER JOIN " +
                  "dbo.AUFTRAGPOS ON dbo.AUFTRAG.AUFTRAG = dbo.AUFTRAGPOS.AUFTRAG INNER JOIN " +
                  "dbo.WAUFTRAG ON dbo.AUFTRAGPOS.AUFTRAG = dbo.WAUFTRAG.BAUFTRAG AND dbo.AUFTRAGPOS.POSITION = dbo.WAUFTRAG.POSITION" +
 " WHERE (dbo.WAUFTRAG.BAUFTRAG = ?) AND (dbo.WAUFTRAG.POSITION = " + position.ToString() + ") AND (dbo.WAUFTRAG.MANDANT = ?)";

                dr = this.executeHelpCommand(auftrag.ToString(), this.Plantafel.Mandant);
                if (dr.Read())
                    result = dr[0].ToString().Trim();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectEndterminZuWAuftrag(string bauftrag): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Plantafel_CalveVik.Close();
            }

            return result;
        }

        public System.Collections.ArrayList selectWAuftraege(string mandant)
        {
            System.Collections.ArrayList liste = new System.Collections.ArrayList();

            WAInfo wa = null;
            System.Data.OleDb.OleDbDataReader dr = null;

            try
            {
                this.oleDbConnection_Plantafel_CalveVik.Open();

                this.oleDbCommand_selectCalveVikWAuftraege.Parameters["MANDANT"].Value = mandant;
                dr = this.oleDbCommand_selectCalveVikWAuftraege.ExecuteReader();
                while (dr.Read())
                {
                    wa = new WAInfo();

                    wa.Auftrag = dr["BAUFTRAG"].ToString().Trim();
                    wa.Pos = int.Parse(dr["POSITION"].ToString().Trim());
                    wa.Firma = dr["FIRMA1"].ToString().Trim();
                    wa.Status = dr["STATUS"].ToString().Trim();
                    wa.Bearbeiter = dr["Expr1"].ToString().Trim();
                    wa.Profitcenter = dr["LA_PROFITCENTER"].ToString().Trim();

                    liste.Add(wa);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectWAuftraege(string mandant): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Plantafel_CalveVik.Close();
            }

            foreach (WAInfo info in liste)
            {
                try
                {
                    info.Endtermin = System.DateTime.Parse(this.selectEndterminZuWAuftrag(info.Auftrag+info.Pos.ToString().PadLeft(3,'0')));
                    this.oleDbConnection_Plantafel_CalveVik.Open();
                    info.KBez = this.selectProjektZuWAuftrag(info.Auftrag+info.Pos.ToString().PadLeft(3,' '));
                    this.oleDbConnection_Plantafel_CalveVik.Close();
                    
                }
                catch (System.Exception)
                {
                    info.Endtermin = System.DateTime.Now;
                    info.KBez = "";
                }
            }

            return liste;
        }

        public bool existiertPlaneintrag(string auftrag)
        {
            int pruefzahl = 0;
            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_ExistiertPlaneintrag.Parameters["calvevik"].Value = auftrag;
                this.oleDbCommand_ExistiertPlaneintrag.Parameters["mandant"].Value = this.Plantafel.Mandant;
                pruefzahl = (int)this.oleDbCommand_ExistiertPlaneintrag.ExecuteScalar();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: existiertPlaneintrag(string auftrag): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }

            if (pruefzahl > 0)
                return true;
            else
                return false;
        }

        public string selectTrumpfPAuftrag(string auftrag, string jahr)
        {
            string result = "";

            System.Data.OleDb.OleDbDataReader dr = null;

            try
            {
                this.oleDbConnection_Trumpf3030Log.Open();

                this.oleDbCommand_selectTrumpfPAuftrag.Parameters["Auftrag"].Value = auftrag.Substring(1,6);
                this.oleDbCommand_selectTrumpfPAuftrag.Parameters["Param2"].Value = jahr;

                dr = this.oleDbCommand_selectTrumpfPAuftrag.ExecuteReader();
                if (dr.Read())
                    result = dr[0].ToString().Trim();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectTrumpfPAuftrag(string auftrag, string jahr): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Trumpf3030Log.Close();
            }

            return result;
        }

        public string selectTrumpfZAuftrag(string auftrag, string jahr)
        {
            int result = 0;

            System.Data.OleDb.OleDbDataReader dr = null;

            try
            {
                this.oleDbConnection_Trumpf3030Log.Open();
                this.oleDbCommand_selectTrumpfZAuftrag.CommandText = "select max(Tafelnummer) from dbo.LogFiles where auftrag in (select SUBSTRING(Auftragsname_Lockformer,2,6) from dbo.ParseTable where Auftragsname_Trumpf = ? and YEAR(Datum) = ? group by Auftragsname_Lockformer) and YEAR(Datum) = ? group by auftrag ";
                this.oleDbCommand_selectTrumpfZAuftrag.Parameters.Clear();
                this.oleDbCommand_selectTrumpfZAuftrag.Parameters.AddWithValue("Auftrag", auftrag ?? "");
                this.oleDbCommand_selectTrumpfZAuftrag.Parameters.AddWithValue("Jahr", jahr ?? "");
                this.oleDbCommand_selectTrumpfZAuftrag.Parameters.AddWithValue("Jahr2", jahr ?? "");

                dr = this.oleDbCommand_selectTrumpfZAuftrag.ExecuteReader();
                while (dr.Read())
                    result = result + int.Parse(dr[0].ToString().Trim());
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectTrumpfZAuftrag(string auftrag, string jahr): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Trumpf3030Log.Close();
            }

            if (result == 0)
                return "0";
            else
            return result.ToString();
        }

        public System.Collections.ArrayList selectPlanGemeinAuftraege()
        {
            System.Collections.ArrayList liste = new System.Collections.ArrayList();

            OleDbDataReader dr = null;
            PlanGemeinAuftraege ple = null;

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_SelectGemeinAuftraege.Parameters["Mandant"].Value = this.Plantafel.Mandant;

                dr = this.oleDbCommand_SelectGemeinAuftraege.ExecuteReader();

                while (dr.Read())
                {
                    ple = new PlanGemeinAuftraege();

                    ple.ID = int.Parse(dr["ID"].ToString().Trim());
                    ple.Auftrag = dr["Auftrag"].ToString().Trim();
                    ple.Position = dr["Position"].ToString().Trim();
                    ple.Bezeichnung = dr["Bezeichnung"].ToString().Trim();
                    ple.KBez = dr["KBez"].ToString().Trim();
                    ple.Mandant = dr["Mandant"].ToString().Trim();
                    ple.Bemerkung = dr["Bemerkung"].ToString().Trim();
                    ple.Rang = int.Parse(dr["Rang"].ToString().Trim());
                    ple.Aktiv = dr["Aktiv"].ToString().Trim();

                    liste.Add(ple);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectPlanGemeinAuftraege(): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return liste;
        }

        public System.Collections.ArrayList selectKapazitaetsEintraegeZuCalvevik(string calvevik, int IDKapazitaet)
        {
            OleDbDataReader dr = null;
            PlanListEintrag ple = null;
            System.Collections.ArrayList liste = new System.Collections.ArrayList();

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag.Parameters["calvevik"].Value = calvevik;
                this.oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag.Parameters["IDKapazitaet"].Value = IDKapazitaet;
                this.oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag.Parameters["mandant"].Value = this.Plantafel.Mandant;
                dr = this.oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag.ExecuteReader();

                while (dr.Read())
                {
                    ple = new PlanListEintrag();

                    ple.IDKapazitaetEintrag = int.Parse(dr["ID"].ToString().Trim());
                    ple.Calvevik = dr["calvevik"].ToString().Trim();
                    ple.Bezeichnung = dr["bezeichnung"].ToString().Trim();
                    ple.Endtermin = System.DateTime.Parse(dr["endtermin"].ToString().Trim()).ToShortDateString();
                    ple.Wert = decimal.Parse(dr["wert"].ToString().Trim());
                    ple.Rang = int.Parse(dr["rang"].ToString().Trim());
                    ple.IDPlanEintrag = int.Parse(dr["IDPlanEintrag"].ToString().Trim());
                    ple.Status = dr["status"].ToString().Trim();
                    ple.Auftrag = dr["auftrag"].ToString().Trim();

                    liste.Add(ple);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: selectKapazitaetsEintraegeZuCalvevik(string calvevik, int IDKapazitaet): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return liste;
        }

        public bool pruefeAufGemeinauftrag(string auftrag, string position)
        {
            bool result = false;

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_PrueftAufGemeinauftrag.Parameters["Auftrag"].Value = auftrag;
                this.oleDbCommand_PrueftAufGemeinauftrag.Parameters["Position"].Value = position;
                this.oleDbCommand_PrueftAufGemeinauftrag.Parameters["Mandant"].Value = this.Plantafel.Mandant;

                if (0 < (int)this.oleDbCommand_PrueftAufGemeinauftrag.ExecuteScalar())
                    result = true;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: prueftAufGemeinauftrag(string auftrag, string position): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return result;
        }

        public bool pruefeAufPlaneintrag(string calvevik)
        {
            bool result = false;

            try
            {
                this.oleDbConnection_Plantafel_MK.Open();

                this.oleDbCommand_PrueftAufPlaneintrag.Parameters["calvevik"].Value = calvevik;
                this.oleDbCommand_PrueftAufPlaneintrag.Parameters["Mandant"].Value = this.Plantafel.Mandant;

                if (0 < (int)this.oleDbCommand_PrueftAufPlaneintrag.ExecuteScalar())
                    result = true;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SQL: pruefeAufPlaneintrag(string calvevik): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            finally
            {
                this.oleDbConnection_Plantafel_MK.Close();
            }

            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Plantafel_DB));
            this.oleDbConnection_Plantafel_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_InsertPlanEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextPlanEintragID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertKapazitaetEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextKapazitaetEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectKapazitaetsEintraege = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectTagesKapazitaet = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectTagesbedarfStatus = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_pruefeAufTagesKapazitaetEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateTagesKapazitaetsEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_InsertTagesKapazitaetsEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextTagesKapazitaet = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextRangFuerKapazitatsEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateKapazitaetEintragRang = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateKapazitaetEintragDatum = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeletePlanEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteAlleKapazitaetsEintraege = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_DeleteEinenKapazitaetEintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateKapazitaetEintragStatus = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection_Plantafel_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_SelectPlanwertZuBauftragMaschinengruppe = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectFirmaZuBAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectCountKapaziteatEintraege = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectFertigmeldungZuWAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_UpdateKapazitaetEintragWert = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_KapazitaetEintraegeZuPlanID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_KapazitaetEintraegeZuAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectTrumpfPAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbConnection_Trumpf3030Log = new System.Data.OleDb.OleDbConnection();
            this.oleDbCommand_selectTrumpfZAuftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectUeberfaellige = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectCalveVikWAuftraege = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_helpCommand = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_ExistiertPlaneintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_KapazitaetenListe = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_helpCommandCalveVik = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_helpCommandMKV2 = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_SelectGemeinAuftraege = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_PrueftAufGemeinauftrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_PrueftAufPlaneintrag = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectFertigmeldungZuArbeitsgang = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectGroupByStatus = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Plantafel_MK
            // 
            this.oleDbConnection_Plantafel_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sql-main.example;Persist Security Info=True;Password=<password>" +
    ";User ID=zenlato;Initial Catalog=ZenlaTo";
            // 
            // oleDbCommand_InsertPlanEintrag
            // 
            this.oleDbCommand_InsertPlanEintrag.CommandText = "INSERT INTO PlanEintrag\r\n                         (ID, auftrag, calvevik, endtermin, be" +
    "zeichnung, mandant)\r\nVALUES        (?,?,?,?,?,?)";
            this.oleDbCommand_InsertPlanEintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_InsertPlanEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("auftrag", System.Data.OleDb.OleDbType.Char, 50, "auftrag"),
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
            new System.Data.OleDb.OleDbParameter("endtermin", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "endtermin"),
            new System.Data.OleDb.OleDbParameter("bezeichnung", System.Data.OleDb.OleDbType.Char, 50, "bezeichnung"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_getNextPlanEintragID
            // 
            this.oleDbCommand_getNextPlanEintragID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            PlanEintrag";
            this.oleDbCommand_getNextPlanEintragID.Connection = this.oleDbConnection_Plantafel_MK;
            // 
            // oleDbCommand_InsertKapazitaetEintrag
            // 
            this.oleDbCommand_InsertKapazitaetEintrag.CommandText = "INSERT INTO KapazitaetEintrag\r\n                         (ID, IDKapazitaet, IDPlanEintra" +
    "g, wert, datum, rang, status, mandant)\r\nVALUES        (?,?,?,?,?,?,?,?)";
            this.oleDbCommand_InsertKapazitaetEintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_InsertKapazitaetEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, "IDKapazitaet"),
            new System.Data.OleDb.OleDbParameter("IDPlanEintrag", System.Data.OleDb.OleDbType.Integer, 4, "IDPlanEintrag"),
            new System.Data.OleDb.OleDbParameter("wert", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "wert", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("rang", System.Data.OleDb.OleDbType.Integer, 4, "rang"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_getNextKapazitaetEintrag
            // 
            this.oleDbCommand_getNextKapazitaetEintrag.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            KapazitaetEintrag" +
    "";
            this.oleDbCommand_getNextKapazitaetEintrag.Connection = this.oleDbConnection_Plantafel_MK;
            // 
            // oleDbCommand_SelectKapazitaetsEintraege
            // 
            this.oleDbCommand_SelectKapazitaetsEintraege.CommandText = resources.GetString("oleDbCommand_SelectKapazitaetsEintraege.CommandText");
            this.oleDbCommand_SelectKapazitaetsEintraege.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_SelectKapazitaetsEintraege.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, "IDKapazitaet"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_SelectTagesKapazitaet
            // 
            this.oleDbCommand_SelectTagesKapazitaet.CommandText = "SELECT        ISNULL(SUM(maxwert), 0) AS Expr1\r\nFROM            TagesKapazitaet" +
    "\r\nWHERE        (IDKapazitaet = ?) AND (datum = ?) AND (mandant = ?)";
            this.oleDbCommand_SelectTagesKapazitaet.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_SelectTagesKapazitaet.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, "IDKapazitaet"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_selectTagesbedarfStatus
            // 
            this.oleDbCommand_selectTagesbedarfStatus.CommandText = "SELECT        ISNULL(SUM(wert), 0) AS Expr1\r\nFROM            KapazitaetEintrag" +
    "\r\nWHERE        (IDKapazitaet = ?) AND (datum = ?) AND (status = ?) AND (mandant" +
    " = ?)";
            this.oleDbCommand_selectTagesbedarfStatus.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_selectTagesbedarfStatus.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, "IDKapazitaet"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_pruefeAufTagesKapazitaetEintrag
            // 
            this.oleDbCommand_pruefeAufTagesKapazitaetEintrag.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            TagesKapazitaet\r\nWHERE" +
    "        (IDKapazitaet = ?) AND (datum = ?) AND (mandant = ?)";
            this.oleDbCommand_pruefeAufTagesKapazitaetEintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_pruefeAufTagesKapazitaetEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, "IDKapazitaet"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_UpdateTagesKapazitaetsEintrag
            // 
            this.oleDbCommand_UpdateTagesKapazitaetsEintrag.CommandText = "UPDATE       TagesKapazitaet\r\nSET                maxwert = ?\r\nWHERE        (I" +
    "DKapazitaet = ?) AND (datum = ?) AND (mandant = ?)";
            this.oleDbCommand_UpdateTagesKapazitaetsEintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_UpdateTagesKapazitaetsEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("maxwert", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "maxwert", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("Original_IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDKapazitaet", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "datum", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_mandant", System.Data.OleDb.OleDbType.Char, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "mandant", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_InsertTagesKapazitaetsEintrag
            // 
            this.oleDbCommand_InsertTagesKapazitaetsEintrag.CommandText = "INSERT INTO TagesKapazitaet\r\n                         (ID, IDKapazitaet, datum" +
    ", maxwert, mandant)\r\nVALUES        (?,?,?,?,?)";
            this.oleDbCommand_InsertTagesKapazitaetsEintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_InsertTagesKapazitaetsEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, "IDKapazitaet"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("maxwert", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "maxwert", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_getNextTagesKapazitaet
            // 
            this.oleDbCommand_getNextTagesKapazitaet.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            TagesKapazitaet";
            this.oleDbCommand_getNextTagesKapazitaet.Connection = this.oleDbConnection_Plantafel_MK;
            // 
            // oleDbCommand_getNextRangFuerKapazitatsEintrag
            // 
            this.oleDbCommand_getNextRangFuerKapazitatsEintrag.CommandText = "SELECT        ISNULL(MAX(rang), 0) + 1 AS nextid\r\nFROM            KapazitaetEi" +
    "ntrag\r\nWHERE        (IDKapazitaet = ?) AND (datum = ?) AND (mandant = ?)";
            this.oleDbCommand_getNextRangFuerKapazitatsEintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_getNextRangFuerKapazitatsEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, "IDKapazitaet"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_UpdateKapazitaetEintragRang
            // 
            this.oleDbCommand_UpdateKapazitaetEintragRang.CommandText = "UPDATE       KapazitaetEintrag\r\nSET                rang = ?\r\nWHERE        (I" +
    "D = ?)";
            this.oleDbCommand_UpdateKapazitaetEintragRang.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_UpdateKapazitaetEintragRang.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("rang", System.Data.OleDb.OleDbType.Integer, 4, "rang"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_UpdateKapazitaetEintragDatum
            // 
            this.oleDbCommand_UpdateKapazitaetEintragDatum.CommandText = "UPDATE       KapazitaetEintrag\r\nSET                datum = ?, rang = ?\r\nWHE" +
    "RE        (ID = ?)";
            this.oleDbCommand_UpdateKapazitaetEintragDatum.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_UpdateKapazitaetEintragDatum.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("rang", System.Data.OleDb.OleDbType.Integer, 4, "rang"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeletePlanEintrag
            // 
            this.oleDbCommand_DeletePlanEintrag.CommandText = "DELETE FROM PlanEintrag\r\nWHERE        (ID = ?)";
            this.oleDbCommand_DeletePlanEintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_DeletePlanEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteAlleKapazitaetsEintraege
            // 
            this.oleDbCommand_DeleteAlleKapazitaetsEintraege.CommandText = "DELETE FROM KapazitaetEintrag\r\nWHERE        (IDPlanEintrag = ?)";
            this.oleDbCommand_DeleteAlleKapazitaetsEintraege.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_DeleteAlleKapazitaetsEintraege.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDPlanEintrag", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDPlanEintrag", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_DeleteEinenKapazitaetEintrag
            // 
            this.oleDbCommand_DeleteEinenKapazitaetEintrag.CommandText = "DELETE FROM KapazitaetEintrag\r\nWHERE        (ID = ?)";
            this.oleDbCommand_DeleteEinenKapazitaetEintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_DeleteEinenKapazitaetEintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_UpdateKapazitaetEintragStatus
            // 
            this.oleDbCommand_UpdateKapazitaetEintragStatus.CommandText = "UPDATE       KapazitaetEintrag\r\nSET                status = ?\r\nWHERE        (I" +
    "D = ?)";
            this.oleDbCommand_UpdateKapazitaetEintragStatus.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_UpdateKapazitaetEintragStatus.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("status", System.Data.OleDb.OleDbType.Char, 50, "status"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbConnection_Plantafel_CalveVik
            // 
            this.oleDbConnection_Plantafel_CalveVik.ConnectionString = "Provider=SQLNCLI.1;Data Source=sql-erp.example;User ID=CalveVikProd6;Initial Catalog=APp" +
    "lusProd6";
            // 
            // oleDbCommand_SelectPlanwertZuBauftragMaschinengruppe
            // 
            this.oleDbCommand_SelectPlanwertZuBauftragMaschinengruppe.CommandText = "SELECT        ISNULL(SUM(T_SOLL), 0) AS Expr1\r\nFROM            dbo.WAUFTRAGPO" +
    "S\r\nWHERE        (BAUFTRAG = ?) AND (MAGR = ?) AND (POSITION = ?)";
            this.oleDbCommand_SelectPlanwertZuBauftragMaschinengruppe.Connection = this.oleDbConnection_Plantafel_CalveVik;
            this.oleDbCommand_SelectPlanwertZuBauftragMaschinengruppe.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("BAUFTRAG", System.Data.OleDb.OleDbType.WChar, 19, "BAUFTRAG"),
            new System.Data.OleDb.OleDbParameter("MAGR", System.Data.OleDb.OleDbType.WChar, 7, "MAGR"),
            new System.Data.OleDb.OleDbParameter("POSITION", System.Data.OleDb.OleDbType.SmallInt, 2, "POSITION")});
            // 
            // oleDbCommand_SelectFirmaZuBAuftrag
            // 
            this.oleDbCommand_SelectFirmaZuBAuftrag.CommandText = resources.GetString("oleDbCommand_SelectFirmaZuBAuftrag.CommandText");
            this.oleDbCommand_SelectFirmaZuBAuftrag.Connection = this.oleDbConnection_Plantafel_CalveVik;
            this.oleDbCommand_SelectFirmaZuBAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("BAUFTRAG", System.Data.OleDb.OleDbType.WChar, 19, "BAUFTRAG"),
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
            // 
            // oleDbCommand_selectCountKapaziteatEintraege
            // 
            this.oleDbCommand_selectCountKapaziteatEintraege.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            KapazitaetEintrag\r\nWHERE      " +
    "  (IDPlanEintrag = ?)";
            this.oleDbCommand_selectCountKapaziteatEintraege.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_selectCountKapaziteatEintraege.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDPlanEintrag", System.Data.OleDb.OleDbType.Integer, 4, "IDPlanEintrag")});
            // 
            // oleDbCommand_selectFertigmeldungZuWAuftrag
            // 
            this.oleDbCommand_selectFertigmeldungZuWAuftrag.CommandText = "SELECT        STATUS\r\nFROM            dbo.WAUFTRAG\r\nWHERE        (BAUFTRA" +
    "G = ?) AND (POSITION = ?) AND (MANDANT = ?)";
            this.oleDbCommand_selectFertigmeldungZuWAuftrag.Connection = this.oleDbConnection_Plantafel_CalveVik;
            this.oleDbCommand_selectFertigmeldungZuWAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("BAUFTRAG", System.Data.OleDb.OleDbType.WChar, 19, "BAUFTRAG"),
            new System.Data.OleDb.OleDbParameter("POSITION", System.Data.OleDb.OleDbType.SmallInt, 2, "POSITION"),
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
            // 
            // oleDbCommand_UpdateKapazitaetEintragWert
            // 
            this.oleDbCommand_UpdateKapazitaetEintragWert.CommandText = "UPDATE       KapazitaetEintrag\r\nSET                wert = ?\r\nWHERE        (I" +
    "D = ?)";
            this.oleDbCommand_UpdateKapazitaetEintragWert.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_UpdateKapazitaetEintragWert.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("wert", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(2)), "wert", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_KapazitaetEintraegeZuPlanID
            // 
            this.oleDbCommand_KapazitaetEintraegeZuPlanID.CommandText = "SELECT        ID, IDKapazitaet, IDPlanEintrag, wert, datum, rang, status\r\n" +
    "FROM            KapazitaetEintrag\r\nWHERE        (IDPlanEintrag = ?)";
            this.oleDbCommand_KapazitaetEintraegeZuPlanID.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_KapazitaetEintraegeZuPlanID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDPlanEintrag", System.Data.OleDb.OleDbType.Integer, 4, "IDPlanEintrag")});
            // 
            // oleDbCommand_KapazitaetEintraegeZuAuftrag
            // 
            this.oleDbCommand_KapazitaetEintraegeZuAuftrag.CommandText = resources.GetString("oleDbCommand_KapazitaetEintraegeZuAuftrag.CommandText");
            this.oleDbCommand_KapazitaetEintraegeZuAuftrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_KapazitaetEintraegeZuAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_selectTrumpfPAuftrag
            // 
            this.oleDbCommand_selectTrumpfPAuftrag.CommandText = "SELECT        ISNULL(MAX(Tafelnummer), 0) AS Expr1\r\nFROM            LogFiles\r\n" +
    "WHERE        (Auftrag = ?) AND (YEAR(Datum) = ?)";
            this.oleDbCommand_selectTrumpfPAuftrag.Connection = this.oleDbConnection_Trumpf3030Log;
            this.oleDbCommand_selectTrumpfPAuftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Auftrag", System.Data.OleDb.OleDbType.Char, 50, "Auftrag"),
            new System.Data.OleDb.OleDbParameter("Param2", System.Data.OleDb.OleDbType.Decimal)});
            // 
            // oleDbConnection_Trumpf3030Log
            // 
            this.oleDbConnection_Trumpf3030Log.ConnectionString = "Provider=SQLOLEDB;Data Source=sql-log.example;Persist Security Info=True;Pass" +
    "word=<password>;User ID=trumpflog;Initial Catalog=Trumpf3030Log";
            // 
            // oleDbCommand_selectTrumpfZAuftrag
            // 
            this.oleDbCommand_selectTrumpfZAuftrag.Connection = this.oleDbConnection_Trumpf3030Log;
            // 
            // oleDbCommand_selectUeberfaellige
            // 
            this.oleDbCommand_selectUeberfaellige.CommandText = resources.GetString("oleDbCommand_selectUeberfaellige.CommandText");
            this.oleDbCommand_selectUeberfaellige.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_selectUeberfaellige.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, "IDKapazitaet"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("endtermin", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "endtermin"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_selectCalveVikWAuftraege
            // 
            this.oleDbCommand_selectCalveVikWAuftraege.CommandText = resources.GetString("oleDbCommand_selectCalveVikWAuftraege.CommandText");
            this.oleDbCommand_selectCalveVikWAuftraege.Connection = this.oleDbConnection_Plantafel_CalveVik;
            this.oleDbCommand_selectCalveVikWAuftraege.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("MANDANT", System.Data.OleDb.OleDbType.WChar, 15, "MANDANT")});
            // 
            // oleDbCommand_helpCommand
            // 
            this.oleDbCommand_helpCommand.CommandText = resources.GetString("oleDbCommand_helpCommand.CommandText");
            this.oleDbCommand_helpCommand.Connection = this.oleDbConnection_Plantafel_CalveVik;
            this.oleDbCommand_helpCommand.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("BAUFTRAG", System.Data.OleDb.OleDbType.WChar, 19, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BAUFTRAG", System.Data.DataRowVersion.Current, "21213075"),
            new System.Data.OleDb.OleDbParameter("POSITION", System.Data.OleDb.OleDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "POSITION", System.Data.DataRowVersion.Current, "12")});
            // 
            // oleDbCommand_ExistiertPlaneintrag
            // 
            this.oleDbCommand_ExistiertPlaneintrag.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            PlanEintrag\r\nWHERE        " +
    "(calvevik = ?) AND (mandant = ?)";
            this.oleDbCommand_ExistiertPlaneintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_ExistiertPlaneintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_KapazitaetenListe
            // 
            this.oleDbCommand_KapazitaetenListe.CommandText = "SELECT        ID, nummer, bezeichnung, typ, einheit, mandant, zuordnungapplu" +
    "s\r\nFROM            Kapazitaet\r\nWHERE        (mandant = ?)\r\nORDER BY nummer";
            this.oleDbCommand_KapazitaetenListe.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_KapazitaetenListe.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
            // 
            // oleDbCommand_helpCommandCalveVik
            // 
            this.oleDbCommand_helpCommandCalveVik.CommandText = resources.GetString("oleDbCommand_helpCommandCalveVik.CommandText");
            this.oleDbCommand_helpCommandCalveVik.Connection = this.oleDbConnection_Plantafel_CalveVik;
            this.oleDbCommand_helpCommandCalveVik.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("BAUFTRAG", System.Data.OleDb.OleDbType.WChar, 19, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BAUFTRAG", System.Data.DataRowVersion.Current, "21213075"),
            new System.Data.OleDb.OleDbParameter("POSITION", System.Data.OleDb.OleDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "POSITION", System.Data.DataRowVersion.Current, "12")});
            // 
            // oleDbCommand_helpCommandMKV2
            // 
            this.oleDbCommand_helpCommandMKV2.CommandText = resources.GetString("oleDbCommand_helpCommandMKV2.CommandText");
            this.oleDbCommand_helpCommandMKV2.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_helpCommandMKV2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("BAUFTRAG", System.Data.OleDb.OleDbType.WChar, 19, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BAUFTRAG", System.Data.DataRowVersion.Current, "21213075"),
            new System.Data.OleDb.OleDbParameter("POSITION", System.Data.OleDb.OleDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "POSITION", System.Data.DataRowVersion.Current, "12")});
            // 
            // oleDbCommand_SelectGemeinAuftraege
            // 
            this.oleDbCommand_SelectGemeinAuftraege.CommandText = "SELECT        ID, Auftrag, Position, Bezeichnung, KBez, Mandant, Bemerkung," +
    " Rang, Aktiv\r\nFROM            PlanGemeinAuftraege\r\nWHERE        (Aktiv = \'ja\') AN" +
    "D (Mandant = ?)\r\nORDER BY Rang";
            this.oleDbCommand_SelectGemeinAuftraege.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_SelectGemeinAuftraege.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Mandant", System.Data.OleDb.OleDbType.Char, 50, "Mandant")});
            // 
            // oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag
            // 
            this.oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag.CommandText = resources.GetString("oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag.CommandText");
            this.oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_selectKapazitaetEintraegeZuPlaneintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, "IDKapazitaet"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik")});
            // 
            // oleDbCommand_PrueftAufGemeinauftrag
            // 
            this.oleDbCommand_PrueftAufGemeinauftrag.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            PlanGemeinAuftraege\r\nWHERE  " +
    "      (Aktiv = \'ja\') AND (Mandant = ?) AND (Auftrag = ?) AND (Position = ?" +
    ")";
            this.oleDbCommand_PrueftAufGemeinauftrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_PrueftAufGemeinauftrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Mandant", System.Data.OleDb.OleDbType.Char, 50, "Mandant"),
            new System.Data.OleDb.OleDbParameter("Auftrag", System.Data.OleDb.OleDbType.Char, 50, "Auftrag"),
            new System.Data.OleDb.OleDbParameter("Position", System.Data.OleDb.OleDbType.Char, 50, "Position")});
            // 
            // oleDbCommand_PrueftAufPlaneintrag
            // 
            this.oleDbCommand_PrueftAufPlaneintrag.CommandText = "SELECT        COUNT(*) AS Expr1\r\nFROM            PlanEintrag\r\nWHERE  " +
    "      (mandant = ?) AND (calvevik = ?)";
            this.oleDbCommand_PrueftAufPlaneintrag.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_PrueftAufPlaneintrag.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant"),
            new System.Data.OleDb.OleDbParameter("calvevik", System.Data.OleDb.OleDbType.Char, 50, "calvevik")});
            // 
            // oleDbCommand_selectFertigmeldungZuArbeitsgang
            // 
            this.oleDbCommand_selectFertigmeldungZuArbeitsgang.CommandText = "SELECT        \r\nFROM            ";
            this.oleDbCommand_selectFertigmeldungZuArbeitsgang.Connection = this.oleDbConnection_Plantafel_CalveVik;
            // 
            // oleDbCommand_selectGroupByStatus
            // 
            this.oleDbCommand_selectGroupByStatus.CommandText = "SELECT        status, ISNULL(SUM(wert), 0) AS Expr1\r\nFROM            KapazitaetEi" +
    "ntrag\r\nWHERE        (IDKapazitaet = ?) AND (datum = ?) AND (mandant = ?)\r\nGROUP" +
    " BY status\r\nORDER BY status";
            this.oleDbCommand_selectGroupByStatus.Connection = this.oleDbConnection_Plantafel_MK;
            this.oleDbCommand_selectGroupByStatus.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDKapazitaet", System.Data.OleDb.OleDbType.Integer, 4, "IDKapazitaet"),
            new System.Data.OleDb.OleDbParameter("datum", System.Data.OleDb.OleDbType.DBTimeStamp, 8, "datum"),
            new System.Data.OleDb.OleDbParameter("mandant", System.Data.OleDb.OleDbType.Char, 50, "mandant")});
        }
    }
}
