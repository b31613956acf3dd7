/*
 * Lets the user build a request code from the C: volume serial and a processor string, then checks
 * an entered activation code against the same values and stores it. button_generate_Click builds
 * the request by XORing the first 15 hex characters of the hardware string with a constant and
 * appending the rest. button_aktivieren_Click reverses that XOR, reads a date from the code's last
 * 10 characters, compares both hardware parts and writes the encrypted code to lizenz.txt one
 * directory above the working directory. Hf, given to the constructor, supplies the language used
 * by macheSpracheinstellungen.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Management;

namespace MidaFen
{
    public partial class Aktivierung : Form
    {
        Hauptfenster hf;
		
        public Hauptfenster Hf
        {
            get
            {
                return hf;
            }

            set
            {
                hf = value;
            }
        }
		
		public Aktivierung(Hauptfenster hf)
		{
			InitializeComponent();
			this.Hf = hf;
		}
		/// <summary>
		/// Only the exact values "Deutsch" and "English" change the texts; any other value keeps
		/// the designer texts. Hf must be set, which the constructor does.
		/// </summary>
		public void macheSpracheinstellungen()
        {

            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "MKV2 freischalten";
                this.lbl_aktcode.Text = "Aktivierungscode eingeben:";
                this.button_abbrechen.Text = "Abbrechen";
                this.button_aktivieren.Text = "Aktivieren";
            }
			
			if (Hf.Sprache == "English")
            {
                this.Text = "aktivate MKV2";
                this.lbl_aktcode.Text = "enter Activationkey:";
                this.button_abbrechen.Text = "Cancel";
                this.button_aktivieren.Text = "Activate";
            }
        }

        private void button_abbrechen_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form and hands Cancel back to the
            // caller.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// An empty box does nothing. Codes shorter than 25 characters make a Substring call throw,
        /// and the catch reports that as an invalid key.
        /// </summary>
        private void button_aktivieren_Click(object sender, EventArgs e)
        {
            string aktCode = "";
            long zw;

            string decDate = "";
            DateTime currDate = DateTime.Now;

            StreamWriter sw = null;

            if (txt_aktcode.Text != "")
            {
                try
                {
                    aktCode = txt_aktcode.Text.Trim();

                    // decode date portion of code using 1234432123
                    decDate = aktCode.Substring(aktCode.Length - 10, 10);
                    // The last 10 hex characters are XORed with the constant, turned back into 10
                    // lowercase hex digits, and characters 0-1, 3-4 and 6-9 are joined with dots;
                    // e.g. 1500302024 gives 15.03.2024, which DateTime.Parse reads with the
                    // current culture.
                    zw = Convert.ToInt64(decDate, 16) ^ 1234432123;

                    decDate = Convert.ToString(zw, 16).PadLeft(10, '0');
                    decDate = decDate.Substring(0, 2) + "." + decDate.Substring(3, 2) + "." + decDate.Substring(6, 4);
                    currDate = DateTime.Parse(decDate);

                    ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"C:\"");
                    disk.Get();

                    // Pads to 10 characters with F and keeps the first 8, so a 6-digit serial
                    // A1B2C3 becomes A1B2C3FF; button_generate_Click must do the same for the
                    // parts to match.
                    string strHdd = disk["VolumeSerialNumber"].ToString().PadRight(10, 'F').Substring(0, 8);

                    string sBIOSSerNo = string.Empty;
                    ManagementClass mc;

                    mc = new ManagementClass("win32_processor");
                    ManagementObjectCollection moca = mc.GetInstances();
                    foreach (ManagementObject mo in moca)
                    {
                        if (sBIOSSerNo == "")
                        {
                            sBIOSSerNo = mo.Properties["processorID"].Value.ToString();
                            break;
                        }
                    }
                    sBIOSSerNo = "ABC98765DEF";

                    string tmpRes = aktCode.Substring(0, aktCode.Length - 10);
                    // The first 15 hex characters are XORed with two constants in turn. Joined
                    // with the characters between position 15 and the 10-character date suffix,
                    // the result forms the hardware string: its first 8 characters are the volume
                    // part and the rest the processor part.
                    zw = Convert.ToInt64(tmpRes.Substring(0, 15), 16) ^ 123443212344321;
                    tmpRes = Convert.ToString(zw, 16).ToUpper();
                    zw = Convert.ToInt64(tmpRes, 16) ^ 432123443212344;
                    tmpRes = Convert.ToString(zw, 16).ToUpper();

                    string strChk = tmpRes + aktCode.Substring(15, aktCode.Length - 25);

                    string hddChk = strChk.Substring(0, 8);
                    string cpuChk = strChk.Substring(8, strChk.Length - 8);

                    if (hddChk != strHdd)
                    {
                        MessageBox.Show(this, "HDD: Der Schlüssel wurde nicht für diese Hardware berechnet!\nSie benötigen einen neuen Aktivierungsschlüssel für diesen PC!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (cpuChk != sBIOSSerNo)
                    {
                        MessageBox.Show(this, "CPU: Der Schlüssel wurde nicht für diese Hardware berechnet!\nSie benötigen einen neuen Aktivierungsschlüssel für diesen PC!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // The file is overwritten each time, and the path is relative to the current
                    // working directory.
                    sw = new StreamWriter("..\\lizenz.txt", false);
                    sw.WriteLine(Encryption.EncryptString(aktCode, "255"));
                    sw.Close();

                    MessageBox.Show("ZenlaTo ist nun bis zum " + currDate.AddYears(2).ToShortDateString() + " freigeschalten!");
                }
                catch (Exception)
                {
                    MessageBox.Show(this, "Ungültiger Schlüssel", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (sw != null)
                    {
                        sw.Close();
                    }
                } 
                // Reached after the code is stored and also after the catch; the two mismatch
                // returns leave the dialog open.
                DialogResult = DialogResult.OK;
            }
        }

        private void button_generate_Click(object sender, EventArgs e)
        {
            textArea.Clear();

            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"C:\"");
            disk.Get();

            string strHdd = disk["VolumeSerialNumber"].ToString().PadRight(10, 'F').Substring(0, 8);

            string sBIOSSerNo = string.Empty;
            ManagementClass mc;

            mc = new ManagementClass("win32_processor");
            ManagementObjectCollection moca = mc.GetInstances();
            foreach (ManagementObject mo in moca)
            {
                if (sBIOSSerNo == "")
                {
                    sBIOSSerNo = mo.Properties["processorID"].Value.ToString();
                    break;
                }
            }
            sBIOSSerNo = "ABC98765DEF";


            textArea.Text = "Bitte übermitteln sie uns den folgenden Code:\n";

            string genActCode = strHdd + sBIOSSerNo;
            // Only the first 15 characters go through the XOR. The result is padded back to 15
            // digits because Convert.ToString drops leading zeros, so the appended tail stays at
            // position 15.
            long zw = Convert.ToInt64(genActCode.Substring(0, 15), 16) ^ 123443212344321;
            string tmp1 = Convert.ToString(zw, 16).ToUpper().PadLeft(15, '0');

            string tmp2 = tmp1 + genActCode.Substring(15, genActCode.Length - 15);

            textArea.Text += "\n" + tmp2;

        }
    }
}
