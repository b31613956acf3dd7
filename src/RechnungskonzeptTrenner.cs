using System;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Trennzeile im Rechnungskonzept: steht in panel_rows zwischen den Positionszeilen
    /// (RechnungsKonzeptRow) und zeigt eine Überschrift wie "Anlagennorm: ..." oder
    /// "Isolierungen:". Druck und Vorschau übernehmen den Text aus lbl_Text.
    /// </summary>
    public partial class RechnungskonzeptTrenner : UserControl
    {
        public RechnungskonzeptTrenner()
        {
            InitializeComponent();
        }
    }
}
