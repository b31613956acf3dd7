/*
 * Wraps one data adapter and several single-purpose OleDb commands, all built in
 * InitializeComponent, behind methods that each open the connection, run one operation and close
 * it again in finally, so the connection is closed between calls. Failures are not passed on: each
 * method shows the exception's message, source and stack trace in a MessageBox and then returns
 * whatever it has, an empty or partly filled result or nothing. The grid is a round trip:
 * selectDataGrid fills a DataSet, the user edits it and UpdatePreisvereinbarung writes it back,
 * while new rows come from insertPreisvereinbarung.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Reads and writes the price agreements (table Preisvereinbarung) of a company or a project:
    /// one row per article group of the price catalogue with three discount factors. IDFirma 0 and
    /// IDProjekt 0 hold the global set for the post-calculation. Every command runs on the MK
    /// connection.
    /// </summary>
    public class Preisvereinbarung_DB : System.ComponentModel.Component
    {
        /// <summary>
        /// Opened and closed by every method here; since OleDbConnection.Open throws on a
        /// connection that is already open, no method may be called while another one holds it
        /// open.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oleDbConnection_Preisvereinbarung_MK;
        public System.Data.OleDb.OleDbConnection oleDbConnection_Preisvereinbarung_CalveVik;
        /// <summary>
        /// Has select, update and delete commands but no insert command, so rows in the Added state
        /// cannot be written through Update.
        /// </summary>
        private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_Preisvereinbarung;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
        private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
        private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
        /// <summary>
        /// OleDb binds the "?" placeholders by position, not by name: each command's parameters
        /// must stay in the order of the placeholders in its SQL, and the names only serve the
        /// lookups in the methods below.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbCommand_selectWgTyp;
        private System.Data.OleDb.OleDbCommand oleDbCommand_getNextPreisvereinbarungID;
        private System.Data.OleDb.OleDbCommand oleDbCommand_insertPreisvereinbarung;
        private System.Data.OleDb.OleDbCommand oleDbCommand_deletePreisvereinbarung;
        private System.Data.OleDb.OleDbCommand oleDbCommand_deleteKonzeptBasis;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the connections and commands; every method relies on InitializeComponent having
        /// run.
        /// </summary>
        public Preisvereinbarung_DB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the component to the container first, so the container disposes it along with its
        /// other components.
        /// </summary>
        public Preisvereinbarung_DB(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Returns the agreements of the company and project in the table "Preisvereinbarung":
        /// warengruppe, typ, artikelgruppe, faktor1, faktor2, faktor3 and, as column 6, the row ID
        /// that the grid hides. After an error the DataSet is returned empty.
        /// </summary>
        public DataSet selectDataGrid(int idFirma, int idProjekt)
        {
            // Created before the try so the caller gets a DataSet even when opening or filling
            // fails.
            DataSet ds = new DataSet();
            try
            {
                oleDbConnection_Preisvereinbarung_MK.Open();
                // Values are set on the parameters by name; Fill runs on the connection already
                // opened here and leaves it open, so the finally block has to close it.
                this.oleDbDataAdapter_Preisvereinbarung.SelectCommand.Parameters["IDFirma"].Value = idFirma;
                this.oleDbDataAdapter_Preisvereinbarung.SelectCommand.Parameters["IDProjekt"].Value = idProjekt;
                // The adapter maps its source table "Table" to "Preisvereinbarung".
                this.oleDbDataAdapter_Preisvereinbarung.Fill(ds);
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: selectDataGrid(int idFirma, int idProjekt): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Preisvereinbarung_MK.Close();
            }
            return ds;
        }

        /// <summary>
        /// Returns one string[3] { warengruppe, typ, artikelgruppe } for every distinct article group
        /// of the price catalogue (table Katalog).
        /// </summary>
        public ArrayList selectWgTyp()
        {
            // Created before the try, so after a failure the caller gets the entries read up to
            // that point.
            ArrayList wgtyp = new ArrayList();
            OleDbDataReader reader = null;
            try
            {
                oleDbConnection_Preisvereinbarung_MK.Open();
                reader = this.oleDbCommand_selectWgTyp.ExecuteReader();
                while (reader.Read())
                {
                    // ToString turns a database NULL into an empty string, so empty columns come
                    // back as "" after Trim rather than null; wg fills the first slot,
                    // artikelgruppe the third.
                    wgtyp.Add(new string[] { reader["wg"].ToString().Trim(), reader["typ"].ToString().Trim(), reader["artikelgruppe"].ToString().Trim() });
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: selectWgTyp(): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                // The reader is null when ExecuteReader itself failed; it is closed before the
                // connection.
                if (reader != null) reader.Close();
                oleDbConnection_Preisvereinbarung_MK.Close();
            }
            return wgtyp;
        }

        /// <summary>
        /// Inserts one agreement row with the three factors at 0 under the next free ID.
        /// </summary>
        public void insertPreisvereinbarung(int idFirma, int idProjekt, string adresse, string warengruppe, string typ, string artikelgruppe)
        {
            try
            {
                oleDbConnection_Preisvereinbarung_MK.Open();
                // MAX(ID) + 1 is read on the same connection just before the insert; ISNULL makes
                // it 1 on an empty table.
                this.oleDbCommand_insertPreisvereinbarung.Parameters["ID"].Value = (int)this.oleDbCommand_getNextPreisvereinbarungID.ExecuteScalar();
                // Example: with existing IDs 3 and 7 the ID query above yields 8, which becomes
                // the new row's key.
                this.oleDbCommand_insertPreisvereinbarung.Parameters["IDFirma"].Value = idFirma;
                this.oleDbCommand_insertPreisvereinbarung.Parameters["IDProjekt"].Value = idProjekt;
                // Adresse is sent as Char of length 255, the three group texts as Char of length
                // 50.
                this.oleDbCommand_insertPreisvereinbarung.Parameters["Adresse"].Value = adresse;
                this.oleDbCommand_insertPreisvereinbarung.Parameters["warengruppe"].Value = warengruppe;
                this.oleDbCommand_insertPreisvereinbarung.Parameters["typ"].Value = typ;
                this.oleDbCommand_insertPreisvereinbarung.Parameters["artikelgruppe"].Value = artikelgruppe;
                this.oleDbCommand_insertPreisvereinbarung.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: insertPreisvereinbarung(int idFirma, int idProjekt, string adresse, string warengruppe, string typ, string artikelgruppe): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Preisvereinbarung_MK.Close();
            }
        }

        /// <summary>
        /// Writes the changed and deleted grid rows back through the adapter's update and delete
        /// commands.
        /// </summary>
        public void UpdatePreisvereinbarung(DataSet ds)
        {
            try
            {
                oleDbConnection_Preisvereinbarung_MK.Open();
                // For each modified row the update command sends the current texts and factors
                // (Numeric, precision 18, scale 4) and finds the row by its original ID; for each
                // deleted row the delete command removes the row with that original ID. The
                // DataSet must hold the table "Preisvereinbarung" as filled by selectDataGrid.
                this.oleDbDataAdapter_Preisvereinbarung.Update(ds);
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: UpdatePreisvereinbarung(DataSet ds): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Preisvereinbarung_MK.Close();
            }
        }

        /// <summary>
        /// Deletes all agreement rows of the company and project.
        /// </summary>
        public void DeletePreisvereinbarung(int idFirma, int idProjekt)
        {
            try
            {
                oleDbConnection_Preisvereinbarung_MK.Open();
                // Removes every row of this company and project pair; no matching row is not an
                // error. With 0 and 0 it removes the global set.
                this.oleDbCommand_deletePreisvereinbarung.Parameters["IDFirma"].Value = idFirma;
                this.oleDbCommand_deletePreisvereinbarung.Parameters["IDProjekt"].Value = idProjekt;
                this.oleDbCommand_deletePreisvereinbarung.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: DeletePreisvereinbarung(int idFirma, int idProjekt): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Preisvereinbarung_MK.Close();
            }
        }

        /// <summary>
        /// Deletes the prices entered in the invoice concepts (table KonzeptBasis) of the company
        /// and project.
        /// </summary>
        public void DeleteFromKonzeptBasis(int idFirma, int idProjekt)
        {
            try
            {
                oleDbConnection_Preisvereinbarung_MK.Open();
                // Runs separately from DeletePreisvereinbarung: no transaction links the two, so
                // when both are called one can succeed while the other fails.
                this.oleDbCommand_deleteKonzeptBasis.Parameters["IDFirma"].Value = idFirma;
                this.oleDbCommand_deleteKonzeptBasis.Parameters["IDProjekt"].Value = idProjekt;
                this.oleDbCommand_deleteKonzeptBasis.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show("SQL: DeleteFromKonzeptBasis(int idFirma, int idProjekt): \n\n" + e.Message + "\n\n" + e.Source + "\n\n" + e.StackTrace);
            }
            finally
            {
                oleDbConnection_Preisvereinbarung_MK.Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preisvereinbarung_DB));
            this.oleDbConnection_Preisvereinbarung_MK = new System.Data.OleDb.OleDbConnection();
            this.oleDbConnection_Preisvereinbarung_CalveVik = new System.Data.OleDb.OleDbConnection();
            this.oleDbDataAdapter_Preisvereinbarung = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_selectWgTyp = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_getNextPreisvereinbarungID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_insertPreisvereinbarung = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_deletePreisvereinbarung = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand_deleteKonzeptBasis = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbConnection_Preisvereinbarung_MK
            // 
            this.oleDbConnection_Preisvereinbarung_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>" +
                ";User ID=<user>;Initial Catalog=ZenlaTo";
            // 
            // oleDbConnection_Preisvereinbarung_CalveVik
            // 
            this.oleDbConnection_Preisvereinbarung_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<password>" +
                ";User ID=<user>;Initial Catalog=CalveVikProd6";
            // 
            // oleDbDataAdapter_Preisvereinbarung
            // 
            this.oleDbDataAdapter_Preisvereinbarung.DeleteCommand = this.oleDbDeleteCommand1;
            this.oleDbDataAdapter_Preisvereinbarung.SelectCommand = this.oleDbSelectCommand1;
            this.oleDbDataAdapter_Preisvereinbarung.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Preisvereinbarung", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("warengruppe", "warengruppe"),
                        new System.Data.Common.DataColumnMapping("typ", "typ"),
                        new System.Data.Common.DataColumnMapping("artikelgruppe", "artikelgruppe"),
                        new System.Data.Common.DataColumnMapping("faktor1", "faktor1"),
                        new System.Data.Common.DataColumnMapping("faktor2", "faktor2"),
                        new System.Data.Common.DataColumnMapping("faktor3", "faktor3"),
                        new System.Data.Common.DataColumnMapping("ID", "ID")})});
            this.oleDbDataAdapter_Preisvereinbarung.UpdateCommand = this.oleDbUpdateCommand1;
            // 
            // oleDbSelectCommand1
            // 
            this.oleDbSelectCommand1.CommandText = resources.GetString("oleDbSelectCommand1.CommandText");
            this.oleDbSelectCommand1.Connection = this.oleDbConnection_Preisvereinbarung_MK;
            this.oleDbSelectCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
            // 
            // oleDbUpdateCommand1
            // 
            this.oleDbUpdateCommand1.CommandText = resources.GetString("oleDbUpdateCommand1.CommandText");
            this.oleDbUpdateCommand1.Connection = this.oleDbConnection_Preisvereinbarung_MK;
            this.oleDbUpdateCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("warengruppe", System.Data.OleDb.OleDbType.Char, 50, "warengruppe"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe"),
            new System.Data.OleDb.OleDbParameter("faktor1", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(4)), "faktor1", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("faktor2", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(4)), "faktor2", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("faktor3", System.Data.OleDb.OleDbType.Numeric, 9, System.Data.ParameterDirection.Input, false, ((byte)(18)), ((byte)(4)), "faktor3", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbDeleteCommand1
            // 
            this.oleDbDeleteCommand1.CommandText = "DELETE FROM Preisvereinbarung\r\nWHERE        (ID = ?)";
            this.oleDbDeleteCommand1.Connection = this.oleDbConnection_Preisvereinbarung_MK;
            this.oleDbDeleteCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand_selectWgTyp
            // 
            this.oleDbCommand_selectWgTyp.CommandText = "SELECT DISTINCT wg, typ, artikelgruppe\r\nFROM            Katalog\r\nORDER BY wg, typ, artikelgruppe";
            this.oleDbCommand_selectWgTyp.Connection = this.oleDbConnection_Preisvereinbarung_MK;
            // 
            // oleDbCommand_getNextPreisvereinbarungID
            // 
            this.oleDbCommand_getNextPreisvereinbarungID.CommandText = "SELECT        ISNULL(MAX(ID), 0) + 1 AS nextid\r\nFROM            Preisvereinbarung";
            this.oleDbCommand_getNextPreisvereinbarungID.Connection = this.oleDbConnection_Preisvereinbarung_MK;
            // 
            // oleDbCommand_insertPreisvereinbarung
            // 
            this.oleDbCommand_insertPreisvereinbarung.CommandText = resources.GetString("oleDbCommand_insertPreisvereinbarung.CommandText");
            this.oleDbCommand_insertPreisvereinbarung.Connection = this.oleDbConnection_Preisvereinbarung_MK;
            this.oleDbCommand_insertPreisvereinbarung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Integer, 4, "ID"),
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt"),
            new System.Data.OleDb.OleDbParameter("Adresse", System.Data.OleDb.OleDbType.Char, 255, "Adresse"),
            new System.Data.OleDb.OleDbParameter("warengruppe", System.Data.OleDb.OleDbType.Char, 50, "warengruppe"),
            new System.Data.OleDb.OleDbParameter("typ", System.Data.OleDb.OleDbType.Char, 50, "typ"),
            new System.Data.OleDb.OleDbParameter("artikelgruppe", System.Data.OleDb.OleDbType.Char, 50, "artikelgruppe")});
            // 
            // oleDbCommand_deletePreisvereinbarung
            // 
            this.oleDbCommand_deletePreisvereinbarung.CommandText = "DELETE FROM Preisvereinbarung\r\nWHERE        (IDFirma = ?) AND (IDProjekt = ?)";
            this.oleDbCommand_deletePreisvereinbarung.Connection = this.oleDbConnection_Preisvereinbarung_MK;
            this.oleDbCommand_deletePreisvereinbarung.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});
            // 
            // oleDbCommand_deleteKonzeptBasis
            // 
            this.oleDbCommand_deleteKonzeptBasis.CommandText = "DELETE FROM KonzeptBasis\r\nWHERE        (IDFirma = ?) AND (IDProjekt = ?)";
            this.oleDbCommand_deleteKonzeptBasis.Connection = this.oleDbConnection_Preisvereinbarung_MK;
            this.oleDbCommand_deleteKonzeptBasis.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDFirma", System.Data.OleDb.OleDbType.Integer, 4, "IDFirma"),
            new System.Data.OleDb.OleDbParameter("IDProjekt", System.Data.OleDb.OleDbType.Integer, 4, "IDProjekt")});

        }

        #endregion
    }
}
