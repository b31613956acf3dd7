/*
 * Reads open invoices and the next free user item number from an ERP database over OleDb, using
 * designer-built commands whose parameters are filled before each run. The company number comes
 * from a second database, looked up by the order's company ID, and then filters the invoice query
 * on the first. Each method opens its connections, reads, and closes them again after its catch
 * block, so they are closed whether or not a query failed.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;

namespace MidaFen
{
    public partial class CalveVikRechnung_DB : Component
    {
        public CalveVikRechnung_DB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registering with the container lets the container dispose this component when it is
        /// itself disposed.
        /// </summary>
        public CalveVikRechnung_DB(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Returns one string per invoice of the given client and company whose STATUS is below 4,
        /// shaped RECHNUNG|PERSONAL|DATUM|IHRTEXT with trailing blanks removed; on an error it
        /// shows a message box and returns the entries read so far.
        /// </summary>
        public ArrayList selectoffeneRechnungen(Auftrag a, string mandant)
        {
            ArrayList ret = new ArrayList();
            try
            {
                oleDbConnection_CalveVikRechnung_CalveVik.Open();

                // Both connections are open together because the company number read from the
                // second database feeds the invoice query on the first.
                oleDbConnection_CalveVikRechnung_MK.Open();
                oleDbCommand_getFirmennummer_MK.Parameters["ID"].Value = a.IDFirma;

                OleDbDataReader ofreader = oleDbCommand_getFirmennummer_MK.ExecuteReader();

                // If the company ID has no row, FIRMA is matched against an empty string.
                if (ofreader.Read())
                    oleDbCommand_selectoffeneRechnungen.Parameters["FIRMA"].Value = ofreader["firmennummer"].ToString().Trim();
                else
                    oleDbCommand_selectoffeneRechnungen.Parameters["FIRMA"].Value = "";

                oleDbCommand_selectoffeneRechnungen.Parameters["MANDANT"].Value = mandant;

                OleDbDataReader weiterleitungsreader = oleDbCommand_selectoffeneRechnungen.ExecuteReader();

                while (weiterleitungsreader.Read())
                {
                    string myentry = "";

                    myentry = weiterleitungsreader["RECHNUNG"].ToString().TrimEnd();
                    myentry = myentry + "|" + weiterleitungsreader["PERSONAL"].ToString().TrimEnd();
                    myentry = myentry + "|" + weiterleitungsreader["DATUM"].ToString().TrimEnd();
                    myentry = myentry + "|" + weiterleitungsreader["IHRTEXT"].ToString().TrimEnd();

                    ret.Add(myentry);
                }

                weiterleitungsreader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show("SQL: selectoffeneRechnungen(Auftrag a): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }

            oleDbConnection_CalveVikRechnung_CalveVik.Close();
            oleDbConnection_CalveVikRechnung_MK.Close();
            return ret;
        }

        /// <summary>
        /// Finds the highest POSITION of the invoice, reads the USERPOS stored at that position and
        /// returns its whole-number part plus one; with MAX 7 and USERPOS "12" at position 7 the
        /// result is 13.
        /// </summary>
        public int getmaxPositionRechnung(string rechnung, string mandant)
        {
            // Stays 1 when the invoice has no positions, so the USERPOS lookup then queries
            // position 1.
            int ret = 1;            
            string myuserpos = "";
            int max = 1;

            try
            {
                oleDbConnection_CalveVikRechnung_CalveVik.Open();

                oleDbCommand_getlastPositionRechnung.Parameters["RECHNUNG"].Value = rechnung;
                oleDbCommand_getlastPositionRechnung.Parameters["MANDANT"].Value = mandant;

                OleDbDataReader mypositionreader = oleDbCommand_getlastPositionRechnung.ExecuteReader();

                if (mypositionreader.Read())
                {
                    // MAX over no rows yields a single NULL row: an invoice without positions
                    // starts at 1.
                    if (mypositionreader["Expr1"] == DBNull.Value) myuserpos = "0";
                    else ret = Int32.Parse(mypositionreader["Expr1"].ToString().TrimEnd());
                }

                mypositionreader.Close();

                oleDbCommand_getlastUserposRechnung.Parameters["RECHNUNG"].Value = rechnung;
                oleDbCommand_getlastUserposRechnung.Parameters["MANDANT"].Value = mandant;
                oleDbCommand_getlastUserposRechnung.Parameters["POSITION"].Value = ret.ToString();

                OleDbDataReader myuserproreader = oleDbCommand_getlastUserposRechnung.ExecuteReader();

                // Without a matching row, myuserpos keeps "0" from the no-positions case, giving
                // 1, or stays empty otherwise.
                if (myuserproreader.Read())
                {
                    myuserpos = myuserproreader["USERPOS"].ToString().TrimEnd();
                }

                myuserproreader.Close();

                // Only the part before the first dot counts, so USERPOS "3.2" gives 4. An empty
                // USERPOS, when no row matched, makes Int32.Parse throw and the method return 0.
                max = Int32.Parse(myuserpos.Split('.')[0])+1; 
            }

            catch (Exception ex)
            {
                MessageBox.Show("SQL: oleDbCommand_getlastPositionRechnung(Auftrag a): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
                // 0: the next position is unknown, so nothing is appended to the invoice
                max = 0;
            }

            // This method never opens the second connection; closing an already closed
            // OleDbConnection has no effect.
            oleDbConnection_CalveVikRechnung_CalveVik.Close();
            oleDbConnection_CalveVikRechnung_MK.Close();
            return max;
        }
    }
}
