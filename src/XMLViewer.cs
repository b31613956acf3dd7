using System;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Shows a text read-only, e.g. the error list of an order import (one line per failed
    /// position).
    /// </summary>
    public partial class XMLViewer : Form
    {
        private Hauptfenster hf;

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }

        public XMLViewer(Hauptfenster hf, string text)
        {
            InitializeComponent();
            Hf = hf;
            // The caller separates lines with "\n"; the text box breaks lines only at "\r\n".
            txt_Anzeige.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
            txt_Anzeige.Select(0, 0);
            macheSpracheinstellungen();
        }

        /// <summary>
        /// Only "Deutsch" and "English" are recognised; any other value keeps the designer texts.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Fehlerliste";
                button_Schliessen.Text = "Schließen";
            }
            if (Hf.Sprache == "English")
            {
                this.Text = "Error list";
                button_Schliessen.Text = "Close";
            }
        }

        private void button_Schliessen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
