/*
 * Runs a dialog that builds one summed position from the rows in a Rechnungskonzept's RowList. The
 * constructor adds up the rows' quantity texts and copies the unit from the first row. The other
 * input boxes keep their designer defaults. Enter in any input box is turned into a Tab, so the
 * user can walk the boxes in tab order. Leave handlers reformat the four amount boxes to two
 * decimals. txt_lohn1_TextChanged and txt_sonstiges1_TextChanged set each total to quantity times
 * unit value. OK hands the form to Rech.Sql, first for InsertAggregiertRow and then for
 * UpdateAggregiertRows, while Abbrechen only sets Cancel.
 */
using System;
using System.Windows.Forms;

namespace MidaFen
{
    public partial class PositionZusammenfassen : Form
    {
        private Rechnungskonzept rech;

        /// <summary>
        /// Public, so code holding the form can read or replace the concept; the constructor and
        /// button_OK_Click both reach RowList and Sql through it.
        /// </summary>
        public Rechnungskonzept Rech
        {
            get { return rech; }
            set { rech = value; }
        }
        /// <summary>
        /// Rech is assigned after InitializeComponent, so the loop fills boxes that already exist.
        /// Each row's quantity text goes through decimal.Parse under the current culture, which
        /// throws FormatException on text that is no number and stops the form from being built.
        /// Example: rows holding 2,50 and 1,25 give 3,75 in txt_menge. With an empty RowList the
        /// sum stays 0 and txt_Einheit keeps its empty designer text.
        /// </summary>
        public PositionZusammenfassen(Rechnungskonzept rech)
        {
            InitializeComponent();
            Rech = rech;
            decimal d;
            d = 0;
            Boolean isFirst = true;
            foreach(RechnungsKonzeptRow x in Rech.RowList)
            {
                //werte aufsummieren
                d += decimal.Parse(x.txt_Menge.Text);
                //einheit gleich jener der ersten gewählten position (alle anderen sollten ja die gleiche einheit haben???)
                if (isFirst == true)
                    txt_Einheit.Text = x.txt_Einheit.Text;
                // Cleared after the first row, so the units of later rows are never compared or
                // copied.
                isFirst = false;
            }

            //textbox menge mit den summieren menge belegen
            txt_menge.Text = d.ToString("0.00");

        }

        /// <summary>
        /// Passes the form itself, whose input boxes the designer declares public, first to
        /// InsertAggregiertRow and then to UpdateAggregiertRows. If either call throws,
        /// DialogResult is never set and the form stays open; once it is set to OK, a form shown
        /// with ShowDialog closes.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            Rech.Sql.InsertAggregiertRow(this);
            Rech.Sql.UpdateAggregiertRows(this);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sets Cancel without calling anything on Rech.
        /// </summary>
        private void button_abbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Enter (character 13) is marked handled before SendKeys sends Tab, so the character never
        /// reaches the box and focus moves on by TabIndex: txt_nummer 0, txt_text 1, txt_LVz 3,
        /// txt_menge 4, txt_Einheit 5, txt_lohn1 6 and on up to txt_basissonstiges 11, after which
        /// Tab reaches button_OK 13. The other KeyPress handlers below repeat this body for their
        /// own box.
        /// </summary>
        private void txt_nummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                // Any exception from SendKeys ends here as an information box; the Enter key has
                // already been swallowed, so focus stays where it was.
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txt_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Enter here leaves the quantity as typed, because txt_menge has no Leave handler to
        /// reformat it.
        /// </summary>
        private void txt_menge_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txt_Einheit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txt_lohn1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txt_lohn2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txt_basislohn_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// txt_LVz sits on the second row but has TabIndex 3, so Enter in txt_text jumps down to it
        /// before going back up to txt_menge.
        /// </summary>
        private void txt_LVz_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txt_sonstiges1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txt_sonstiges2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Last input box in the tab order, so Enter here moves focus on to button_OK.
        /// </summary>
        private void txt_basissonstiges_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!" + "\n" + "Sie benötigen den Hotfix für .NET Framework 1.1 SP1" + "\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rewrites the value with two decimals when focus leaves, for example 12,5 becomes 12,50
        /// under a comma-decimal culture; text that is no number becomes 0,00. The three Leave
        /// handlers below apply the same rule to their boxes.
        /// </summary>
        private void txt_lohn1_Leave(object sender, EventArgs e)
        {
            // Extra places are rounded away by the format, e.g. 12,3456 becomes 12,35, and a
            // negative value such as -4 stays negative as -4,00.
            txt_lohn1.Text = (decimal.TryParse(txt_lohn1.Text, out decimal zahl) ? zahl : 0).ToString("0.00");
        }

        private void txt_sonstiges1_Leave(object sender, EventArgs e)
        {
            txt_sonstiges1.Text = (decimal.TryParse(txt_sonstiges1.Text, out decimal zahl) ? zahl : 0).ToString("0.00");
        }

        private void txt_lohn2_Leave(object sender, EventArgs e)
        {
            txt_lohn2.Text = (decimal.TryParse(txt_lohn2.Text, out decimal zahl) ? zahl : 0).ToString("0.00");
        }

        private void txt_sonstiges2_Leave(object sender, EventArgs e)
        {
            txt_sonstiges2.Text = (decimal.TryParse(txt_sonstiges2.Text, out decimal zahl) ? zahl : 0).ToString("0.00");
        }

        /// <summary>
        /// Text that does not parse is replaced by "0,00". The labour total is then recomputed as
        /// quantity times unit price, for example 3,50 × 12,00 gives 42,00. Whatever txt_lohn2 held
        /// before is overwritten. A quantity box that holds no number counts as 0.
        /// </summary>
        private void txt_lohn1_TextChanged(object sender, EventArgs e)
        {
            Decimal zahl;

            // When the replacement changes the text, assigning Text here raises TextChanged again
            // for txt_lohn1, so a nested call computes the product before this outer call does.
            if (!Decimal.TryParse(txt_lohn1.Text, out zahl) || (txt_lohn1.Text == ""))
                txt_lohn1.Text = "0,00";

            // Writing txt_lohn2 does not feed back into txt_lohn1, since txt_lohn2 only has Leave
            // and KeyPress handlers.
            txt_lohn2.Text= ((decimal.TryParse(txt_menge.Text, out zahl) ? zahl : 0) * decimal.Parse(txt_lohn1.Text)).ToString("0.00");
        }

        /// <summary>
        /// Same pattern as txt_lohn1_TextChanged for the second pair. Unparsable text in
        /// txt_sonstiges1 is first replaced by 0,00, then txt_sonstiges2 becomes quantity times
        /// txt_sonstiges1, e.g. 2,00 × 7,25 gives 14,50.
        /// </summary>
        private void txt_sonstiges1_TextChanged(object sender, EventArgs e)
        {
            Decimal zahl;

            if (!Decimal.TryParse(txt_sonstiges1.Text, out zahl) || (txt_sonstiges1.Text == ""))
                txt_sonstiges1.Text = "0,00";


            // The format rounds the product to two places, so 1,333 × 3,00 shows 4,00 rather than
            // 3,999.
            txt_sonstiges2.Text=((decimal.TryParse(txt_menge.Text, out zahl) ? zahl : 0) * decimal.Parse(txt_sonstiges1.Text)).ToString("0.00");


        }




    }
}
