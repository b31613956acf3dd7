using System;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Asks for the leak-test approval of a smoke-extraction (ERL) job before the scheduling
    /// calendar changes its status. "Ja" returns DialogResult.Yes, which lets the change be saved;
    /// "Nein" returns DialogResult.No.
    /// </summary>
    public partial class LeckageFreigabe : Form
    {
        public LeckageFreigabe()
        {
            InitializeComponent();
        }

        private void button_Ja_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void button_Nein_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
    }
}
