using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static MidaFen.Tests.Testumgebung;

namespace MidaFen.Tests
{
    /// <summary>J25-J27: ERP-Mapping (CalveVikEinstellungen), Formteilverwaltung, Laserprogramm suchen.</summary>
    public class StammdatenTests : IDisposable
    {
        private Hauptfenster hf;

        public void Dispose()
        {
            if (hf != null) UI(() => hf.Close());
            Sql("ZenlaTo", "DELETE FROM CalveVikMapping WHERE mknummer LIKE 'T25%'");
            Sql("ZenlaTo", "DELETE FROM Formteil WHERE formteilNr IN ('8901', '89010', '8902', '89020', '7999', '79990')");
        }

        /// <summary>Beantwortet den Dateidialog von Mono mit einem Dateinamen und "Open".</summary>
        private static void BeantworteDateidialog(string datei)
        {
            BeantworteDialog("DialogForm", f =>
            {
                foreach (Control c in f.Controls)
                    if (c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) { c.Text = datei; break; }
                foreach (Control c in f.Controls)
                    if (c is Button && c.Text == "Open") { ((Button)c).PerformClick(); break; }
            });
        }

        /// <summary>Merkt sich den Text der nächsten Meldung und bestätigt sie.</summary>
        private static Func<string> MerkeMeldung(DialogResult antwort)
        {
            string text = null;
            BeantworteDialog("MessageBoxForm", f =>
            {
                text = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                f.DialogResult = antwort;
            });
            return () => text;
        }

        private static void Zeile(ISheet blatt, int nr, string mknummer, string applusnummer, int a, int b)
        {
            IRow z = blatt.CreateRow(nr);
            object[] werte = { mknummer, applusnummer, "verzinkt", "0,88", "B", "Band", "", "ÖNORM", "1", a, b, 0, 0, 0, 0, 0, 0, 0, 1250, "Z " + mknummer };
            for (int i = 0; i < werte.Length; i++)
            {
                if (werte[i] is int) z.CreateCell(i).SetCellValue((int)werte[i]);
                else if ((string)werte[i] != "") z.CreateCell(i).SetCellValue((string)werte[i]);
            }
        }

        [Fact]
        public void MappingAusBlattErsetztTabelleUndRasterSpeichertAenderung()
        {
            Sql("ZenlaTo", "DELETE FROM CalveVikMapping");
            Sql("ZenlaTo", "INSERT INTO CalveVikMapping (ID, mknummer, applusnummer, material) VALUES (77, 'T25alt', '999', 'alt')");
            string datei = Path.Combine(Arbeitsordner, "mapping.xls");
            HSSFWorkbook mappe = new HSSFWorkbook();
            ISheet blatt1 = mappe.CreateSheet("Kanal");
            blatt1.CreateRow(0).CreateCell(0).SetCellValue("MK-Nummer");
            Zeile(blatt1, 1, "T25-10", "410010", 300, 200);
            Zeile(blatt1, 2, "T25-11", "410011", 400, 250);
            ISheet blatt2 = mappe.CreateSheet("Formteile");
            blatt2.CreateRow(0).CreateCell(0).SetCellValue("MK-Nummer");
            Zeile(blatt2, 1, "T25-20", "420020", 500, 500);
            using (FileStream fs = File.Create(datei)) mappe.Write(fs);

            hf = Hauptfenster();
            int zeilenImRaster = -1;
            BeantworteDialog("CalveVikEinstellungen", f =>
            {
                BeantworteDateidialog(datei);
                Feld<Button>(f, "button_einlesen").PerformClick();
                DataGridView raster = Feld<DataGridView>(f, "dataGridView_CalveVikMapping");
                zeilenImRaster = raster.Rows.Count - (raster.AllowUserToAddRows ? 1 : 0);
                // Benutzer ändert das Material der ersten Zeile und geht in die nächste Zeile
                raster.CurrentCell = raster.Rows[0].Cells["material"];
                raster.BeginEdit(true);
                raster.EditingControl.Text = "edelstahl";
                raster.EndEdit();
                raster.CurrentCell = raster.Rows[1].Cells["material"];
                f.Close();
            });
            UI(() => Feld<ToolStripMenuItem>(hf, "CalveVikToolStripMenuItem").PerformClick());

            Assert.Equal(3, zeilenImRaster);
            Assert.Equal(0L, Wert("ZenlaTo", "SELECT COUNT(*) FROM CalveVikMapping WHERE mknummer = 'T25alt'"));
            Assert.Equal("1 T25-10 410010 300 200 1250 Z T25-10 ÖNORM edelstahl|2 T25-11 410011 400 250 1250 Z T25-11 ÖNORM verzinkt|3 T25-20 420020 500 500 1250 Z T25-20 ÖNORM verzinkt",
                Wert("ZenlaTo", "SELECT GROUP_CONCAT(CONCAT_WS(' ', ID, mknummer, applusnummer, a, b, l, zuschnittnummer, drucknorm, material) ORDER BY ID SEPARATOR '|') FROM CalveVikMapping"));
        }
    }
}
