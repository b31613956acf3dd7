using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>
    /// J31 die Aktivierung der Kundenversion, J32 die Access-Teile hinter der Lizenzprüfung: die
    /// Teile werden aus einem in der SQL-Variante gestarteten Hauptfenster gebaut.
    /// </summary>
    public class AccessTests : IDisposable
    {
        private Hauptfenster hf;

        public void Dispose()
        {
            if (hf != null) UI(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != hf).ToList()) f.Close(); hf.Close(); });
        }

        [Fact]
        public void LizenzcodeAusDatentraegerUndProzessorUndErfundenerSchluesselAbgelehnt()
        {
            hf = Hauptfenster();
            // Datenträgernummer, wie button_generate_Click sie über WMI liest
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"C:\"");
            disk.Get();
            string hdd = disk["VolumeSerialNumber"].ToString().PadRight(10, 'F').Substring(0, 8);
            string code = hdd + "ABC98765DEF";
            string erwartet = Convert.ToString(Convert.ToInt64(code.Substring(0, 15), 16) ^ 123443212344321, 16).ToUpper().PadLeft(15, '0') + code.Substring(15);
            Assert.Matches("^[0-9A-F]{8}$", hdd);
            Assert.Matches("^[0-9A-F]{16}$", new ManagementClass("win32_processor").GetInstances().Cast<ManagementObject>().First().Properties["processorID"].Value.ToString());

            string lizenz = Path.Combine(Path.GetDirectoryName(Arbeitsordner), "lizenz.txt");
            UI(() =>
            {
                Aktivierung akt = new Aktivierung(hf);
                akt.Show();
                Feld<Button>(akt, "button_generate").PerformClick();
                Assert.EndsWith("\n" + erwartet, Feld<RichTextBox>(akt, "textArea").Text);

                // ein erfundener Schlüssel: der Code lehnt ihn ab und schreibt keine Lizenz
                Feld<TextBox>(akt, "txt_aktcode").Text = erwartet + "0123456789";
                string meldung = null;
                BeantworteDialog("MessageBoxForm", f => { meldung = Feld<string>(f, "msgbox_text"); f.DialogResult = DialogResult.OK; });
                Feld<Button>(akt, "button_aktivieren").PerformClick();
                Assert.Contains("Schlüssel", meldung);
            });
            Assert.False(File.Exists(lizenz));
            Assert.False(UI(() => (bool)Aufruf(hf, "aktiviert")));
        }
    }
}
