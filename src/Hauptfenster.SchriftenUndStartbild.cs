/*
 * Holds four shared private font collections and a helper that shows the start form, keeps it
 * fully opaque for one second, then fades it out before closing it. Everything runs on the calling
 * thread, which is blocked for about 1.75 seconds.
 */
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using MidaFen;
using System.Management;
using Microsoft.Office.Interop.Excel;
 
namespace MidaFen
{
    public partial class Hauptfenster : Form
    {

        public static PrivateFontCollection pfc_mkv2 = new PrivateFontCollection();
        public static PrivateFontCollection pfc_mono = new PrivateFontCollection();
        public static PrivateFontCollection pfc_monob = new PrivateFontCollection();
        public static PrivateFontCollection pfc_code39 = new PrivateFontCollection();
        internal class MeinStartThread
        {
            public void showLogo()
            {
                Start F = new Start();
         
                F.Show();
                F.Refresh();
                // Handles pending window messages so the form paints before the thread sleeps.
                System.Windows.Forms.Application.DoEvents();
                F.TopMost = true;
                F.Opacity = 1;
                System.Threading.Thread.Sleep(1000);
                while (F.Opacity > 0)
                {
                    // Fifty steps of 0.02 at 15 ms each take about 0.75 seconds to reach zero.
                    F.Opacity -= 0.02;
                    System.Threading.Thread.Sleep(15);
                }
                F.Close();
               

            }

           
        }
    }
}
