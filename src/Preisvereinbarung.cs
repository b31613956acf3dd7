/*
 * Edits the price agreements of the current company or project, or a shared global set while the
 * checkbox is ticked. The constructor takes the IDs from the main window and copies its connection
 * strings before the first load. Every reload goes through macheDataGrid, which also sets whether
 * the address box and create button can be used. Edits are written back whenever the current cell
 * changes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace MidaFen
{
    public partial class Preisvereinbarung : Form
    {
        public Preisvereinbarung_DB SQL;
        public Hauptfenster Hf;
        public int IDFirma, IDProjekt;
        public string Adresse;
        public DataSet ds;

        public Preisvereinbarung(Hauptfenster hf)
        {
            InitializeComponent();
            Hf = hf;
            if (Hf.AktFirma != null)
            {
                IDFirma = Hf.AktFirma.ID;
                IDProjekt = 0;
                this.Text = "Geschäftsvereinbarungen [Firma]";
            }
            // A project, when set, overrides the company values because this check runs second. If
            // neither is set, both IDs stay 0, the same IDs the global set uses.
            if (Hf.AktProjekt != null)
            {
                IDFirma = Hf.AktProjekt.IDFirma;
                IDProjekt = Hf.AktProjekt.ID;
                this.Text = "Projektvereinbarungen [Projekt]";
            }
            SQL = new Preisvereinbarung_DB();
            // Both connections reuse the main window's connection strings, so they reach the same
            // databases.
            SQL.oleDbConnection_Preisvereinbarung_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            SQL.oleDbConnection_Preisvereinbarung_CalveVik.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString;
            macheDataGrid(IDFirma, IDProjekt);
        }
        public void macheDataGrid(int firma, int projekt)
        {
            ds = SQL.selectDataGrid(firma, projekt);
            dataGridView_Preis.DataSource = ds.Tables["Preisvereinbarung"];
            // This is set again after each rebind, since the columns come from the newly bound
            // table.
            dataGridView_Preis.Columns[6].Visible = false;
            // The grid's blank new-entry row counts, so more than one row means saved rows exist,
            // and the address and the create button are then locked.
            if (dataGridView_Preis.RowCount > 1)
                txt_adresse.Enabled = false;
            else
                txt_adresse.Enabled = true;
            // Create needs an unlocked address of exactly 11 characters, counted before trimming;
            // for example, 10 characters leave it off.
            button_Anlegen.Enabled = txt_adresse.Enabled && txt_adresse.Text.Length == 11;
        }

        private void button_Anlegen_Click(object sender, EventArgs e)
        {
            // One row is inserted per returned type, and the first three strings of each entry are
            // passed along.
            ArrayList wgtyp = SQL.selectWgTyp();
            foreach (String[] str in wgtyp)
            {
                SQL.insertPreisvereinbarung(IDFirma, IDProjekt, txt_adresse.Text.Trim(), str[0], str[1], str[2]);
            }
            macheDataGrid(IDFirma, IDProjekt);
        }

        private void dataGridView_Preis_CurrentCellChanged(object sender, EventArgs e)
        {
            // Writes the whole dataset on every cell move, so an edit is saved once the user
            // leaves its cell.
            SQL.UpdatePreisvereinbarung(ds);
        }

        private void txt_adresse_TextChanged(object sender, EventArgs e)
        {
            if (txt_adresse.Text.Length == 11)
                button_Anlegen.Enabled = true;
            else
                button_Anlegen.Enabled = false;
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Unlocking the address lets a new set be created, and the reload then locks it again
            // if rows remain.
            SQL.DeletePreisvereinbarung(IDFirma, IDProjekt);
            txt_adresse.Enabled = true;
            macheDataGrid(IDFirma, IDProjekt);
        }

        private void check_globalNachkalk_CheckedChanged(object sender, EventArgs e)
        {
            // Leaving the current cell saves an edit still open in it before the other set is
            // loaded. Create and delete act on the company or project set, so they are off while
            // the global set is shown.
            dataGridView_Preis.CurrentCell = null;
            button_Anlegen.Enabled = button_Delete.Enabled = !check_globalNachkalk.Checked;
            if (check_globalNachkalk.Checked == true)
            {
                txt_adresse.Enabled = false;

                ds = SQL.selectDataGrid(0, 0);
                dataGridView_Preis.DataSource = ds.Tables["Preisvereinbarung"];
                dataGridView_Preis.Columns[6].Visible = false;
                // On first use the global set is seeded: with only the blank row shown, one row
                // per type is inserted with IDs 0 and the address "global".
                if (dataGridView_Preis.RowCount <= 1)
                {
                    ArrayList wgtyp = SQL.selectWgTyp();
                    foreach (String[] str in wgtyp)
                    {
                        SQL.insertPreisvereinbarung(0, 0, "global", str[0], str[1], str[2]);
                    }
                    // This reload also resets the address box and create button from the new row
                    // count.
                    macheDataGrid(0, 0);
                }
            }
            else
            {
                txt_adresse.Enabled = true;
                // Delete was re-enabled above, and create is recomputed here from the row count
                // and address length.
                macheDataGrid(IDFirma, IDProjekt);
            }
        }

        private void button_PreiseLoeschen_Click(object sender, EventArgs e)
        {
            // The grid is not reloaded after this call.
            SQL.DeleteFromKonzeptBasis(IDFirma, IDProjekt);
        }
    }
}
