/*
 * Dialog that edits two comma-separated code lists stored on a project, or shows one of them
 * read-only. The Rechnungskonzept constructor loads both lists from rk.Projekt and falls back to
 * default lists when a value is blank. It then writes the result straight back through rk.Sql and
 * reloads the project; the Übernehmen button repeats that save and reload with whatever the user
 * typed. The DruckStueckliste constructor only displays the first list, disabled, and hides the
 * second field and the button, so nothing is saved in that mode.
 */
using System;
using System.Windows.Forms;

namespace MidaFen
{
    public partial class LVGruppierung : Form
    {
        public Rechnungskonzept rk;
        public DruckStueckliste dsl;
        public Projekt dsl_Projekt;
        public LVGruppierung(Rechnungskonzept rk)
        {
            InitializeComponent();
            this.rk = rk;

            if (this.rk.Projekt != null)
            {
                txt_SpiroFormDim1.Text = rk.Projekt.SpiroFormDim1;
                txt_SpiroinklFormlfm.Text = rk.Projekt.SpiroinklForm;
                // Whitespace-only values count as blank and are replaced by the default list.
                if (txt_SpiroinklFormlfm.Text.Trim() == "")
                {
                    txt_SpiroinklFormlfm.Text = "115,125,126,130,131,7000,7001,7005,7006,7012,7015";
                }
                if (txt_SpiroFormDim1.Text.Trim() == "")
                {
                    txt_SpiroFormDim1.Text = "125,126,130,131,7000,7001,7005,7006,7012,7015";
                }
                // The save happens during construction, so opening the dialog alone stores the
                // defaults; the reload afterwards keeps rk.Projekt in step with what was written.
                this.rk.Sql.updateProjektLVGruppierung(this.rk.Projekt.ID.ToString(), txt_SpiroinklFormlfm.Text.Trim(), txt_SpiroFormDim1.Text.Trim());
                this.rk.Projekt = this.rk.Sql.selectProjektZuID(this.rk.Projekt.ID);
            }

        }

        public LVGruppierung(DruckStueckliste dsl)
        {
            InitializeComponent();
            this.dsl = dsl;
            txt_SpiroFormDim1.Visible = false;
            lbl_SpiroFormStk.Visible = false;
            button_ubernehmen.Visible = false;
            txt_SpiroinklFormlfm.Enabled = false;
            txt_SpiroinklFormlfm.Text = this.dsl.projekt.SpiroinklForm;
            if (txt_SpiroinklFormlfm.Text.Trim() == "")
            {
                txt_SpiroinklFormlfm.Text = "115,125,126,130,131,7000,7001,7005,7006,7012,7015";
            }
        }

        private void lbl_SpiroinklFormlfm_Click(object sender, EventArgs e)
        {

        }

        private void LVGruppierung_Load(object sender, EventArgs e)
        {

        }

        private void lbl_SpiroFormStk_Click(object sender, EventArgs e)
        {

        }

        private void button_ubernehmen_Click(object sender, EventArgs e)
        {
            if (rk.Projekt != null)
            {
                rk.Sql.updateProjektLVGruppierung(rk.Projekt.ID.ToString(), txt_SpiroinklFormlfm.Text.Trim(), txt_SpiroFormDim1.Text.Trim());
                rk.Projekt = rk.Sql.selectProjektZuID(rk.Projekt.ID);
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }


    }
}
