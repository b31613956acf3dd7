/*
 * Shows the base data of the project that a given billing concept belongs to in an editable grid
 * and writes edits back to the database. The constructor copies the main window's connection
 * string into its own data-access object and then loads the project's "KonzeptBasis" table into
 * the grid. Each move of the current cell saves the whole DataSet through UpdateLVBasis, and so
 * does closing the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MidaFen
{
    public class LVBasisAnsicht : Form
    {
        public Hauptfenster Hf;
        public Rechnungskonzept Rech;
        public LVBasisAnsicht_DB Sql;
        public DataSet ds;
        private DataGridView dataGridView_LVBasis;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        public LVBasisAnsicht(Rechnungskonzept rech)
        {
            // Erforderlich für die Windows Form-Designerunterstützung
            InitializeComponent();
            Hf = rech.Hf;
            Rech = rech;
            Sql = new LVBasisAnsicht_DB();
            // The connection string has to be in place before macheDataGrid runs, because that
            // query goes through this connection.
            Sql.oleDbConnection_LVBasisAnsicht_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            macheDataGrid();
        }

        public  void macheDataGrid()
        {
            // aktuelles Konzeptbasisdaten holen
            ds = Sql.getLVBasisZuProjekt(Rech.Auftrag.IDProjekt.ToString());
            // The DataTableCollection indexer returns null for a missing table name, and the grid
            // would then show no data.
            dataGridView_LVBasis.DataSource = ds.Tables["KonzeptBasis"];
        }

        private void dataGridView_LVBasis_CurrentCellChanged(object sender, EventArgs e)
        {
            // Saves the entire DataSet, not only the edited row, every time the current cell
            // moves.
            Sql.UpdateLVBasis(this.ds);
        
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // EndEdit commits the value still being typed into the cell, and EndCurrentEdit
            // commits the pending row into the DataTable, so the final save sees it. Without these
            // two calls the last edit would not reach UpdateLVBasis.
            dataGridView_LVBasis.EndEdit();
            if (dataGridView_LVBasis.DataSource != null)
                dataGridView_LVBasis.BindingContext[dataGridView_LVBasis.DataSource].EndCurrentEdit();
            Sql.UpdateLVBasis(this.ds);
            base.OnFormClosing(e);
        }


        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LVBasisAnsicht));
            this.dataGridView_LVBasis = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LVBasis)).BeginInit();
            this.SuspendLayout();
            // dataGridView_LVBasis
            this.dataGridView_LVBasis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_LVBasis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_LVBasis.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_LVBasis.Name = "dataGridView_LVBasis";
            this.dataGridView_LVBasis.Size = new System.Drawing.Size(1113, 676);
            this.dataGridView_LVBasis.TabIndex = 0;
            this.dataGridView_LVBasis.CurrentCellChanged += new System.EventHandler(this.dataGridView_LVBasis_CurrentCellChanged);
            // LVBasisAnsicht
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 676);
            this.Controls.Add(this.dataGridView_LVBasis);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LVBasisAnsicht";
            this.Text = "Ansicht LV-Basis";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LVBasis)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

       
    }
}
