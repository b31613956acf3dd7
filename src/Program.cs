/*
 * Starts the Windows Forms application with visual styles and GDI-based text rendering, then runs
 * Hauptfenster as the main window until it closes.
 */
namespace MidaFen
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Hauptfenster());
        }
    }
}
