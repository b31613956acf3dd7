/*
 * Reads and writes production scheduling entries and their change log. Every method opens the one
 * shared OLE DB connection, fills the parameters of a command prepared in the designer part of the
 * class, runs it, and closes the connection again. The read methods turn each row into a
 * Planungseintrag or Terminaenderung by trimming and parsing its text. Exceptions are caught
 * inside each method and shown in a message box. Callers then get an empty or partial list, an
 * empty string, or no change in the database instead of the exception.
 */
namespace MidaFen
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Collections;
    using System.Data.OleDb;

    public partial class Terminplanung_DB
    {
        /// <summary>
        /// Ermittelt alles Aufträge zu einem bestimmten Terminplanungstermin und ob dieser Auftrag geplant ist oder nur für die Gesamtplanung freigeschalten wird!
        /// </summary>
        public ArrayList selectAlleAuftraegeZuTermin(string prodtermin, string typ)
        {

            Planungseintrag pln = null;
            ArrayList list = new ArrayList();

            try
            {
                // Each method opens the connection itself and closes it before returning, so these
                // methods must not run inside one another. Calling Open on a connection that is
                // already open throws.
                oleDbConnection_Terminplanung_MK.Open();
                 
                oleDbCommand_SelectAuftraegeZuDatum.Parameters["prodtermin"].Value = prodtermin;
                oleDbCommand_SelectAuftraegeZuDatum.Parameters["typ"].Value = typ;
              

              

                OleDbDataReader rdr = oleDbCommand_SelectAuftraegeZuDatum.ExecuteReader();

                while (rdr.Read())
                {
                    pln = new Planungseintrag();
                    // Each column is read as text, trimmed and parsed. A NULL column reads as an
                    // empty string, which makes int.Parse or decimal.Parse throw, so the loop
                    // stops and only the rows read so far are returned.
                    pln.ID = int.Parse(rdr["ID"].ToString().Trim());
                    pln.IDAuftrag = int.Parse(rdr["IDAuftrag"].ToString().Trim());
                    pln.Prodtermin =(rdr["prodtermin"].ToString().Trim());
                    pln.Anzstueck = int.Parse(rdr["anzstueck"].ToString().Trim());
                    // decimal.Parse uses the current culture, as does the ToString call before it,
                    // so a value like 12.5 round-trips whichever decimal separator is set.
                    pln.Anzm2 = decimal.Parse(rdr["anzm2"].ToString().Trim());
                    pln.Typ = rdr["typ"].ToString().Trim();
                    pln.Status = rdr["status"].ToString().Trim();
                    pln.Auftragsbezeichnung = rdr["auftragsbezeichnung"].ToString().Trim();
                    pln.Dateiname = rdr["dateiname"].ToString().Trim();
                    pln.Mandant = rdr["mandant"].ToString().Trim();
                    pln.Uebertragdatum = rdr["uebertragdatum"].ToString().Trim();
                    pln.Drucknorm = rdr["drucknorm"].ToString().Trim();
                    
                    list.Add(pln);


                }

                rdr.Close();



            }
            catch (Exception ex)
            {
                // The error is only shown to the user. Execution goes on to Close, and the caller
                // receives whatever the list already holds.
                MessageBox.Show("SQL: selectAlleAuftrageZuTermin: " + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }




            // Close sits after the catch, so it runs on the success path and on the error path
            // alike.
            oleDbConnection_Terminplanung_MK.Close();

            return list;

        }


        public void insertNeuenEintrag(Planungseintrag plan)
        {
            try
            {
            oleDbConnection_Terminplanung_MK.Open();

            // ExecuteScalar runs ISNULL(MAX(ID), 0) + 1 over Terminplanung on the connection
            // opened above. An empty table gives 1, and a highest ID of 41 gives 42.
            oleDbCommand_insertNeuenEintrag.Parameters["ID"].Value = oleDbCommand_getNextID.ExecuteScalar();
            // IDAuftrag is written as 0 and drucknorm as an empty string, whatever plan holds, and
            // plan.ID is not used. Only updateEintrag writes those fields from the object.
            oleDbCommand_insertNeuenEintrag.Parameters["IDAuftrag"].Value = 0;
            oleDbCommand_insertNeuenEintrag.Parameters["prodtermin"].Value = plan.Prodtermin;
            oleDbCommand_insertNeuenEintrag.Parameters["anzstueck"].Value = plan.Anzstueck;
            oleDbCommand_insertNeuenEintrag.Parameters["anzm2"].Value = plan.Anzm2;
            oleDbCommand_insertNeuenEintrag.Parameters["typ"].Value = plan.Typ;
            oleDbCommand_insertNeuenEintrag.Parameters["status"].Value = plan.Status;
            oleDbCommand_insertNeuenEintrag.Parameters["auftragsbezeichnung"].Value = plan.Auftragsbezeichnung;
            oleDbCommand_insertNeuenEintrag.Parameters["dateiname"].Value = plan.Dateiname;
            oleDbCommand_insertNeuenEintrag.Parameters["mandant"].Value = plan.Mandant;
            oleDbCommand_insertNeuenEintrag.Parameters["uebertragdatum"].Value = plan.Uebertragdatum;
            oleDbCommand_insertNeuenEintrag.Parameters["drucknorm"].Value = "";


            oleDbCommand_insertNeuenEintrag.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: insertNeuenEintrag(Planungseintrag plan): " + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }
            oleDbConnection_Terminplanung_MK.Close();
   
        }

        public void insertTerminÄnderung(Terminaenderung tae)
        {

            try{
            oleDbConnection_Terminplanung_MK.Open();

            // The change-log ID is computed the same way over Terminaenderungen. The direct (int)
            // cast unboxes the scalar, so the query must return a 32-bit integer.
            oleDbCommand_InsertChangeLog.Parameters["ID"].Value = (int)oleDbCommand_getNextIDTerminÄnderungen.ExecuteScalar();
            oleDbCommand_InsertChangeLog.Parameters["IDAuftrag"].Value = tae.IDAuftrag;
            oleDbCommand_InsertChangeLog.Parameters["auftragsbezeichnung"].Value = tae.Auftragsbezeichnung;
            oleDbCommand_InsertChangeLog.Parameters["vonT"].Value = tae.VonT;
            oleDbCommand_InsertChangeLog.Parameters["nachT"].Value = tae.NachT;

            oleDbCommand_InsertChangeLog.Parameters["vonS"].Value = tae.VonS;
            oleDbCommand_InsertChangeLog.Parameters["nachS"].Value = tae.NachS;

            // logdatum is bound as a DBTimeStamp, while vonT and nachT go into 50-character text
            // parameters. getAlleEinträge later parses them back with DateTime.Parse.
            oleDbCommand_InsertChangeLog.Parameters["logdatum"].Value = tae.LogDatum;
            oleDbCommand_InsertChangeLog.Parameters["applusnummer"].Value = tae.Applusnummer;
            oleDbCommand_InsertChangeLog.Parameters["status"].Value = tae.Status;
            oleDbCommand_InsertChangeLog.Parameters["benutzer"].Value = tae.Benutzer;


            oleDbCommand_InsertChangeLog.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: insertTerminÄnderung(Terminaenderung tae): " + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }
            oleDbConnection_Terminplanung_MK.Close();

        }


        /// <summary>
        /// Update einsn vorhander Datensatz in der Terminplanung.
        /// </summary>
        public void updateEintrag(Planungseintrag plan)
        {

            try
            {
             oleDbConnection_Terminplanung_MK.Open();
            // The parameters are set by name, but OLE DB binds the ? placeholders by position. The
            // order in which the designer part added them therefore decides which value fills
            // which column. Original_ID, taken from plan.ID, picks the row to change.
            oleDbCommand_updateEintrag.Parameters["Original_ID"].Value = plan.ID;
            oleDbCommand_updateEintrag.Parameters["IDAuftrag"].Value = plan.IDAuftrag;
            oleDbCommand_updateEintrag.Parameters["prodtermin"].Value = plan.Prodtermin;
            oleDbCommand_updateEintrag.Parameters["anzstueck"].Value = plan.Anzstueck;
            
            oleDbCommand_updateEintrag.Parameters["anzm2"].Value = plan.Anzm2;
            oleDbCommand_updateEintrag.Parameters["typ"].Value = plan.Typ;
            oleDbCommand_updateEintrag.Parameters["status"].Value = plan.Status;
            oleDbCommand_updateEintrag.Parameters["auftragsbezeichnung"].Value = plan.Auftragsbezeichnung;
            
            oleDbCommand_updateEintrag.Parameters["dateiname"].Value = plan.Dateiname;
            oleDbCommand_updateEintrag.Parameters["mandant"].Value = plan.Mandant;
            oleDbCommand_updateEintrag.Parameters["uebertragdatum"].Value = plan.Uebertragdatum;
            oleDbCommand_updateEintrag.Parameters["drucknorm"].Value = plan.Drucknorm;


            oleDbCommand_updateEintrag.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: updateEintrag(Planungseintrag plan): " + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }
            oleDbConnection_Terminplanung_MK.Close();

        }


        /// <summary>
        /// Löscht einen Datensatz in der Terminplanung. Kann nur auf Grund seiner eindeutigen ID gelöscht werden!
        /// </summary>
        public void deleteEintrag(Planungseintrag plan)
        {
            try
            {
            oleDbConnection_Terminplanung_MK.Open();
            // Only plan.ID is used, so an object that holds just the ID is enough to delete the
            // row.
            oleDbCommand_deleteEintrag.Parameters["ID"].Value = plan.ID;
            oleDbCommand_deleteEintrag.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: deleteEintrag(Planungseintrag plan): " + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }
            oleDbConnection_Terminplanung_MK.Close();
        }

        /// <summary>
        /// Ruft die Applusnummer einen Auftrages aus der Auftragsdatenbank auf.
        /// </summary>
        public string getCalveVikNummer(int IDAuftrag)
        {
            OleDbDataReader rdr = null;
            string applusnummer = "";

            try{
                oleDbConnection_Terminplanung_MK.Open();
                oleDbCommand_getCalveVikNummer.Parameters["ID"].Value = IDAuftrag;
           
                rdr = oleDbCommand_getCalveVikNummer.ExecuteReader();

                // Only the first matching row is read. If there is no row, if the column is NULL
                // (which reads as an empty string), or if it holds the text NULL, the result is an
                // empty string.
                if (rdr.Read())
                    applusnummer = rdr["applusnummer"].ToString().Trim();

                if (applusnummer == "" || applusnummer == null || applusnummer == "NULL")
                    applusnummer = "";
                
                rdr.Close();


            }
            catch (Exception ex)
            {
                // After an error the method returns the empty string set at the start, unless the
                // value had already been read.
                MessageBox.Show("SQL: getCalveVikNummer(string IDAuftrag): " + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }

            oleDbConnection_Terminplanung_MK.Close();
                    
            return applusnummer;
        
        }


        /// <summary>
        /// Ruft die Terminplanungslogs aus der Datenbank ab
        /// </summary>
        public ArrayList getAlleEinträge()
        {
            ArrayList list = new ArrayList();
            OleDbDataReader rdr = null;

            try
            {
            oleDbConnection_Terminplanung_MK.Open();
            // This command takes no parameters, so each row its query returns becomes one
            // Terminaenderung in the list.
            rdr = oleDbCommand_SelectAlleÄnderungen.ExecuteReader();

            while (rdr.Read())
            {
                Terminaenderung tae = new Terminaenderung();
                tae.ID=int.Parse(rdr["ID"].ToString().Trim());
                tae.IDAuftrag=int.Parse(rdr["IDAuftrag"].ToString().Trim());
                tae.Auftragsbezeichnung=rdr["auftragsbezeichnung"].ToString().Trim();
                // vonT, nachT and logdatum are parsed with DateTime.Parse in the current culture.
                // An empty or unreadable value throws and ends the read, leaving the entries
                // collected so far.
                tae.VonT=DateTime.Parse(rdr["vonT"].ToString().Trim());
                tae.NachT=DateTime.Parse(rdr["nachT"].ToString().Trim());
                tae.VonS=rdr["vonS"].ToString().Trim();
                tae.NachS=rdr["nachS"].ToString().Trim();
                tae.LogDatum=DateTime.Parse(rdr["logdatum"].ToString().Trim());
                tae.Status =rdr["status"].ToString().Trim();
                tae.Applusnummer=rdr["applusnummer"].ToString().Trim();
                tae.Benutzer=rdr["benutzer"].ToString().Trim();
  

                list.Add(tae);

            }

            rdr.Close();


            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: ArrayList getAlleEinträge (): " + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }


            oleDbConnection_Terminplanung_MK.Close();

            return list;
        }


        /// <summary>
        /// Updatet den Status einer erlesene Planungsänderungsvorgangs, z.b wurde ein Auftrag schon bearbeitet.
        /// </summary>
        public void updateAenderungsStatus(string status, int ID)
        {
            try
            {


                oleDbConnection_Terminplanung_MK.Open();
                // status is set first and the ID second, matching the order of SET status = ? and
                // WHERE (ID = ?) in the command text.
                oleDbCommand_UpdateChangeStatus.Parameters["status"].Value =status;
                oleDbCommand_UpdateChangeStatus.Parameters["Original_ID"].Value = ID;
                // An ID that matches no row changes nothing and raises no error.
                oleDbCommand_UpdateChangeStatus.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: updateAenderungsStatus(string status): " + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);

            }


            oleDbConnection_Terminplanung_MK.Close();
        }
    }
}
