using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Datenbankzugriff der LV-Basis-Ansicht: liest die KonzeptBasis-Einträge eines Projekts in
    /// ein DataSet (Tabelle "KonzeptBasis") und schreibt die im Grid geänderten, neuen und
    /// gelöschten Zeilen über den DataAdapter zurück.
    /// </summary>
    public partial class LVBasisAnsicht_DB : Component
    {
        public LVBasisAnsicht_DB()
        {
            InitializeComponent();
        }

        public LVBasisAnsicht_DB(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// Liefert alle KonzeptBasis-Einträge des Projekts. Die ID kommt als Text und wird vom
        /// Integer-Parameter übernommen.
        /// </summary>
        public DataSet getLVBasisZuProjekt(string idProjekt)
        {
            DataSet ds = new DataSet();
            try
            {
                this.oleDbConnection_LVBasisAnsicht_MK.Open();
                this.oleDbCommand_selectKonzeptBasis.Parameters["IDProjekt"].Value = idProjekt;
                this.oleDbDataAdapter_KonzeptBasis.Fill(ds, "KonzeptBasis");
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: getLVBasisZuProjekt(string idProjekt): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            this.oleDbConnection_LVBasisAnsicht_MK.Close();
            return ds;
        }

        /// <summary>
        /// Schreibt die Änderungen der Tabelle "KonzeptBasis" zurück. Ohne Änderungen schickt der
        /// Adapter keinen Befehl.
        /// </summary>
        public void UpdateLVBasis(DataSet ds)
        {
            try
            {
                this.oleDbConnection_LVBasisAnsicht_MK.Open();
                this.oleDbDataAdapter_KonzeptBasis.Update(ds);
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL: UpdateLVBasis(DataSet ds): \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
            }
            this.oleDbConnection_LVBasisAnsicht_MK.Close();
        }
    }
}
