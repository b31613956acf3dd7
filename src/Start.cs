using System;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Splash window with the program's name and version. The main window shows it from its start
    /// thread, keeps it on top and fades it out through Opacity.
    /// </summary>
    public partial class Start : Form
    {
        public Start()
        {
            InitializeComponent();
        }
    }
}
