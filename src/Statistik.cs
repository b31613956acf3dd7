/*
 * Builds a statistics window with two ZedGraph bar charts, one for monthly quantities and one for
 * monthly revenue, plus three groups of toggle buttons that choose unit, item type and revenue
 * type. The constructor stores the main window first, because both chart builders read its Sprache
 * to pick German or English titles; then it sets defaults and draws both charts. The choices live
 * in Einheit, Typ and Umsatztyp. The click handlers only update these values and the button look,
 * so a chart shows a new choice only when its builder runs again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace MidaFen
{
    public partial class Statistik : Form
    {
        // Variablen
        Hauptfenster hf;
        /// <summary>
        /// Taken from the ZedGraph control each time a builder runs, so the field always points at
        /// the control's current pane.
        /// </summary>
        GraphPane myGraphMengen;
        GraphPane myGraphFinanzen;
        /// <summary>
        /// The unit handlers store "m2" or "Stück" here, while macheGraphMengen compares against
        /// "Stk" when choosing the Y axis title.
        /// </summary>
        private string einheit;
        /// <summary>
        /// The type handlers set "Gesamt", "Kanal", "Formstück" or "Zukaufteil".
        /// </summary>
        private string typ;
        /// <summary>
        /// The revenue handlers set "Gesamt", "Lohn" or "Sonstiges".
        /// </summary>
        private string  umsatztyp;


        // Eigenschaften
        public string Umsatztyp
        {
            get { return umsatztyp;  }
            set { umsatztyp = value; }
        }
        public string Typ
        {
            get { return typ;  }
            set { typ = value; }
        }
        public string Einheit
        {
            get { return einheit;  }
            set { einheit = value; }
        }

         /// <summary>
         /// Must be non-null before either chart builder runs, since both read Hf.Sprache without a
         /// check.
         /// </summary>
         public Hauptfenster Hf
        {
            get { return hf;  }
            set { hf = value; }
        }      
       
       
        
        // Konstruktor
        public Statistik(Hauptfenster hf)
        {
            InitializeComponent();
          
            // Assigned before the chart builders below, which depend on Hf.
            Hf = hf;

            // Default
            int jahr = System.DateTime.Now.Year;
            txt_Jahr.Text = jahr.ToString();
            // These defaults match the designer, where button_m2, button_Gesamt1 and
            // button_Gesamt2 start disabled and highlighted as the current choice.
            Einheit = "m2";
            Typ = "Gesamt";
            Umsatztyp = "Gesamt";

            // Diverse Graphen erstellen

            macheGraphMengen();
            macheGraphFinanzen();
        }


        /// <summary>
        /// Rebuilds the quantity chart from scratch: clears the pane, sets titles by language, adds
        /// one bar series of twelve values, labels the X axis with months and recomputes the
        /// layout.
        /// </summary>
        public void macheGraphMengen()
        {
  // Mengenübersicht
            myGraphMengen = zedGraph_GesamtMengen.GraphPane;
            // Alle vorhandenen Beschriftungen entfernen
            myGraphMengen.CurveList.Clear();
            // Without clearing, each further call would add another "Curve 1" series beside the
            // old one.
            myGraphMengen.GraphObjList.Clear();
            // Achsenbeschriftungen hinzufügen
            if (Hf.Sprache == "Deutsch")
            {
                myGraphMengen.Title.Text = "Mengenübersicht";
                // The title is "[Stk]" only when Einheit is exactly "Stk"; any other value, such
                // as "m2" or "Stück", gives "[m²]".
                if (this.Einheit == "Stk")
                    myGraphMengen.YAxis.Title.Text = "[Stk]";
                else myGraphMengen.YAxis.Title.Text = "[m²]";
                myGraphMengen.XAxis.Title.Text = "Monate";
            }
            // If Sprache is neither "Deutsch" nor "English", the chart title and both axis titles
            // keep their previous text.
            if (Hf.Sprache == "English")
            {
                myGraphMengen.Title.Text = "Amount overview";
                if (this.Einheit == "Stk")
                    myGraphMengen.YAxis.Title.Text = "[Stk]";
                else myGraphMengen.YAxis.Title.Text = "[m²]";
                myGraphMengen.XAxis.Title.Text = "Month";


           
            }


            // erstmal Dummy Speicher füllen
            double[] y = { 10, 30, 40, 30, 45, 80, 39, 28, 89, 12, 23, 34 };


            // With null X values, ZedGraph places the bars at ordinal positions 1 to 12, and the
            // Text axis maps these to the twelve month labels, so the label array and y must be
            // the same length.
            BarItem myBarItem = myGraphMengen.AddBar("Curve 1", null, y, Color.Blue);
            // Places the tick marks between the bars, so each month label stays centred under its
            // own bar.
            myGraphMengen.XAxis.MajorTic.IsBetweenLabels = true;

            // X Achse beschriften
            string[] label = { "Jan","Feb","Mar","Apr","Mai","Jun","Jul","Aug","Sep","Okt","Nov","Dez" };
            myGraphMengen.XAxis.Scale.TextLabels = label;
            // Text ist zentriert
            myGraphMengen.XAxis.Type = AxisType.Text;
            myGraphMengen.Legend.IsVisible = false;
            // Layout aktualisieren
            zedGraph_GesamtMengen.AxisChange();
            // AxisChange must come first so the axis ranges are recomputed from the new bars;
            // Refresh then repaints the control with that scale.
            zedGraph_GesamtMengen.Refresh();
        }
        /// <summary>
        /// Builds the revenue chart in the same way as macheGraphMengen, but with gold bars and a
        /// fixed currency axis title.
        /// </summary>
        public void macheGraphFinanzen()
        {
             // Umsatzübersicht
            myGraphFinanzen = zedGraph_GesamtFinanzen.GraphPane;
            // Alle vorhandenen Beschriftungen entfernen
            myGraphFinanzen.CurveList.Clear();
            myGraphFinanzen.GraphObjList.Clear();
            // Achsenbeschriftungen hinzufügen
            if (Hf.Sprache == "Deutsch")
            {
                myGraphFinanzen.Title.Text = "Umsatzübersicht";
                myGraphFinanzen.XAxis.Title.Text = "Monate";
            }
            if (Hf.Sprache == "English")
            {
                myGraphFinanzen.Title.Text = "sales overview";
                myGraphFinanzen.XAxis.Title.Text = "Month";
            }

            // Set outside the language branches, so the Y axis shows "€" whatever Sprache holds.
            myGraphFinanzen.YAxis.Title.Text = "€";

            // erstmal Dummy Speicher füllen
            double[] y = { 100, 788, 420, 1230, 145, 1280, 3339, 528, 489, 112, 2123, 234 };


            BarItem myBarItem = myGraphFinanzen.AddBar("Curve 1", null, y, Color.Gold);
            myGraphFinanzen.XAxis.MajorTic.IsBetweenLabels = true;

            // X Achse beschriften
            string[] label = { "Jan", "Feb", "Mar", "Apr", "Mai", "Jun", "Jul", "Aug", "Sep", "Okt", "Nov", "Dez" };
            myGraphFinanzen.XAxis.Scale.TextLabels = label;
            // Text ist zentriert
            myGraphFinanzen.XAxis.Type = AxisType.Text;
            myGraphFinanzen.Legend.IsVisible = false;
            // Layout aktualisieren
            zedGraph_GesamtFinanzen.AxisChange();
            zedGraph_GesamtFinanzen.Refresh();
        }
        // Buttons Einheit
        private void button_Stueck_Click(object sender, EventArgs e)
        {
            // Each button group works like a radio group: the chosen button is disabled so it
            // can't be clicked again and shown highlighted, while the others in the group are
            // re-enabled in Gainsboro.
            this.button_Stueck.Enabled = false;
            this.button_Stueck.BackColor = Color.LightBlue;
            this.button_m2.Enabled = true;
            this.button_m2.BackColor = Color.Gainsboro;
            Einheit = "Stück";
            // Moves focus back to the year box, so the disabled button that was just clicked does
            // not keep the focus.
            txt_Jahr.Focus();

        }

        private void button_m2_Click(object sender, EventArgs e)
        {
            this.button_m2.Enabled = false;
            this.button_m2.BackColor = Color.LightBlue;
            this.button_Stueck.Enabled = true;
            this.button_Stueck.BackColor = Color.Gainsboro;
            Einheit = "m2";
            txt_Jahr.Focus();
        }

          // Buttons Typ
        private void button_Gesamt_Click(object sender, EventArgs e)
        {
            
            // The type group has four buttons, so every handler in it must reset the three buttons
            // that were not chosen.
            this.button_Gesamt1.Enabled = false;
            this.button_Gesamt1.BackColor = Color.LightBlue;
            this.button_Kanäle.Enabled = true;
            this.button_Kanäle.BackColor = Color.Gainsboro;
            this.button_Formstücke.Enabled = true;
            this.button_Formstücke.BackColor = Color.Gainsboro;
            this.button_Zukaufteile.Enabled = true;
            this.button_Zukaufteile.BackColor = Color.Gainsboro;
            Typ = "Gesamt";
            txt_Jahr.Focus();
        }
        private void button_Kanäle_Click(object sender, EventArgs e)
        {
            this.button_Kanäle.Enabled = false;
            this.button_Kanäle.BackColor = Color.LightBlue;
            this.button_Gesamt1.Enabled = true;
            this.button_Gesamt1.BackColor = Color.Gainsboro;
            this.button_Formstücke.Enabled = true;
            this.button_Formstücke.BackColor = Color.Gainsboro;
            this.button_Zukaufteile.Enabled = true;
            this.button_Zukaufteile.BackColor = Color.Gainsboro;
            Typ = "Kanal";
            txt_Jahr.Focus();
        }

        private void button_Formstücke_Click(object sender, EventArgs e)
        {
            this.button_Formstücke.Enabled = false;
            this.button_Formstücke.BackColor = Color.LightBlue;
            this.button_Gesamt1.Enabled = true;
            this.button_Gesamt1.BackColor = Color.Gainsboro;
            this.button_Kanäle.Enabled = true;
            this.button_Kanäle.BackColor = Color.Gainsboro;
            this.button_Zukaufteile.Enabled = true;
            this.button_Zukaufteile.BackColor = Color.Gainsboro;
            Typ = "Formstück";
            txt_Jahr.Focus();


        }
        // Buttons Umsatztypen
        private void button_Gesamt2_Click(object sender, EventArgs e)
        {
            // The revenue group uses Gold as its highlight, the same colour as its chart's bars,
            // while the unit and type groups use LightBlue.
            this.button_Gesamt2.Enabled = false;
            this.button_Gesamt2.BackColor = Color.Gold;

            this.button_Lohn.Enabled = true;
            this.button_Lohn.BackColor = Color.Gainsboro;
            this.button_Sonstiges.Enabled = true;
            this.button_Sonstiges.BackColor = Color.Gainsboro;
            Umsatztyp = "Gesamt";

            txt_Jahr.Focus();
        }

        private void button_Lohn_Click(object sender, EventArgs e)
        {
            this.button_Lohn.Enabled = false;
            this.button_Lohn.BackColor = Color.Gold;

            this.button_Gesamt2.Enabled = true;
            this.button_Gesamt2.BackColor = Color.Gainsboro;
            this.button_Sonstiges.Enabled = true;
            this.button_Sonstiges.BackColor = Color.Gainsboro;
            Umsatztyp = "Lohn";

            txt_Jahr.Focus();
        }

        private void button_Sonstiges_Click(object sender, EventArgs e)
        {

            this.button_Sonstiges.Enabled = false;
            this.button_Sonstiges.BackColor = Color.Gold;

            this.button_Gesamt2.Enabled = true;
            this.button_Gesamt2.BackColor = Color.Gainsboro;
            this.button_Lohn.Enabled = true;
            this.button_Lohn.BackColor = Color.Gainsboro;

            Umsatztyp = "Sonstiges";

            txt_Jahr.Focus();
        }

        /// <summary>
        /// Completes the type group: Zukaufteile becomes the selected button, and Gesamt, Kanäle
        /// and Formstücke are re-enabled.
        /// </summary>
        private void button_Zukaufteile_Click(object sender, EventArgs e)
        {
            this.button_Gesamt1.Enabled = true;
            this.button_Gesamt1.BackColor = Color.Gainsboro;
            this.button_Kanäle.Enabled = true;
            this.button_Kanäle.BackColor = Color.Gainsboro;
            this.button_Formstücke.Enabled = true;
            this.button_Formstücke.BackColor = Color.Gainsboro;
            this.button_Zukaufteile.Enabled = false;
            this.button_Zukaufteile.BackColor = Color.LightBlue;
            Typ = "Zukaufteil";
            txt_Jahr.Focus();
        }
    }
}
