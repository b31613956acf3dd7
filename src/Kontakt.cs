using System;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Shows how to reach the vendor: the same contact details as the licence messages of the
    /// main window.
    /// </summary>
    public partial class Kontakt : Form
    {
        public Kontakt()
        {
            InitializeComponent();
        }

        private void button_Schliessen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
