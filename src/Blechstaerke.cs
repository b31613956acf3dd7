/*
 * Runs a dialog that sets the sheet thickness (Blechstärke) on a range of article positions of the
 * job selected in the main window's tree. The constructor takes that job from the selected node.
 * It creates a Blechstaerke_DB and, for the "SQL" database type, gives it the main window's
 * connection string. It then sets the labels and fills the fields, where setFields loads the job's
 * lowest and highest position as both the default range and the read-only limits. The range boxes'
 * Leave handlers clamp input to those limits, and the thickness box is checked against the job's
 * sheet norm. Confirm writes the thickness through the data component and leaves the dialog open
 * for further ranges.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;




namespace MidaFen
{
    public class Blechstaerke: System.Windows.Forms.Form

    {
        /// <summary>
        /// Data component whose Min and Max, filled by selectMinMaxPosition in setFields, are the
        /// limits both range Leave handlers clamp to.
        /// </summary>
        private MidaFen.Blechstaerke_DB sql;
        private Hauptfenster hf;
        private Auftrag auftrag;
        private System.Windows.Forms.Button button_Beenden;
        private System.Windows.Forms.Button button_Bestaetigen;
        private System.Windows.Forms.Label lbl_Blechstärke;
        private System.Windows.Forms.TextBox txt_Blechstärke;
        private System.Windows.Forms.Label lbl_MaxBis;
        private System.Windows.Forms.Label lbl_MaxVon;
        private System.Windows.Forms.Label lbl_MaxWerte;
        private System.Windows.Forms.TextBox txt_MaxBis;
        private System.Windows.Forms.TextBox txt_MaxVon;
        private System.Windows.Forms.Label lbl_Auswahl;
        private System.Windows.Forms.TextBox txt_AuswahlBis;
        private System.Windows.Forms.TextBox txt_AuswahlVon;
        private System.Windows.Forms.TextBox txt_Auftragsnummer;
        private System.Windows.Forms.TextBox txt_Auftragsbezeichnung;
        private System.Windows.Forms.Label lbl_Auftrag;
        public Hauptfenster Hf
        {
            get { return hf;}
            set { hf = value; }
        }
        public MidaFen.Auftrag Auftrag
        {
            get { return auftrag; }
            set { auftrag = value;  }
        }
        public Blechstaerke_DB Sql
        {
            get { return sql; }
            set { sql = value; }
        }


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Blechstaerke(MidaFen.Hauptfenster hf)
        {
            
            InitializeComponent();
            Hf = hf;
            // Needs a selected tree node whose Tag is an Auftrag: no selection throws
            // NullReferenceException here, and a Tag of another type throws InvalidCastException.
            Auftrag = (Auftrag)Hf.treeView_Hauptfenster.SelectedNode.Tag;
            Sql = new Blechstaerke_DB();
            // The connection string is copied only for "SQL"; for any other type the component
            // keeps the one set in its own InitializeComponent, and none of its queries are run by
            // this form.
            if (Hf.DatenbankTyp == "SQL")
                Sql.oleDbConnection_Blechstaerke_MK.ConnectionString=Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
            // Must follow the assignments above, because setFields reads Auftrag and Sql.
            macheSpracheinstellungen();
            setFields();




        }
        /// <summary>
        /// metode zur Einstellung der Spracheigenschaften (Deutsch/Englisch)
        /// </summary>
        public void macheSpracheinstellungen()
        {

            // The comparisons are exact and case-sensitive; for any other Sprache value both
            // blocks are skipped and the designer texts remain.
            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Blechstärke ändern";
                lbl_Auftrag.Text = "Auftrag:";
                lbl_MaxWerte.Text = "Max. Werte:";
                lbl_Blechstärke.Text = "Blechstärke:";
                lbl_MaxVon.Text = "von Pos.";
                lbl_MaxBis.Text = "bis Pos.";
                button_Bestaetigen.Text = "Bestätigen";
                button_Beenden.Text = "Beenden";
            }

            if (Hf.Sprache == "English")
            {
                this.Text = "set Gauge";
                lbl_Auftrag.Text = "Job:";
                lbl_MaxWerte.Text = "Max. Values:";
                lbl_Blechstärke.Text = "Strength:";
                lbl_MaxVon.Text = "from Pos.";
                lbl_MaxBis.Text = "to Pos.";
                button_Bestaetigen.Text = "Confirm";
                button_Beenden.Text = "Close";
            }
        }
        /// <summary>
        /// Setzt die Standardwerte der Textboxen
        /// </summary>
        public void setFields()
        {
            txt_Auftragsnummer.Text = Auftrag.Auftragsnummer;
            txt_Auftragsbezeichnung.Text = Auftrag.Ihrtext;
            if (Hf.DatenbankTyp == "SQL")
            {
                // For a job without articles the query yields 0 and 0, so every box shows "0". For
                // a non-SQL type the four position boxes stay empty.
                Sql.selectMinMaxPosition(Auftrag);
                txt_AuswahlVon.Text = Sql.Min.ToString();
                txt_AuswahlBis.Text = Sql.Max.ToString();
                txt_MaxVon.Text = Sql.Min.ToString();
                txt_MaxBis.Text = Sql.Max.ToString();
            }
        }
        /// <summary>
        /// wenn die eingegebenen Werte falsch sind wird auf die Standardwerte gesetzt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_AuswahlVon_Leave(object sender, System.EventArgs e)
        {
            
            int a;
            // Unparsable text becomes Min - 1, so the check below resets it to Min. Example with
            // Min 1, Max 12: "abc" becomes 0 and the box shows "1"; "20" shows "12"; "5" stays.
            // After a reset, focus returns to the box with its text selected.
            if (!int.TryParse(txt_AuswahlVon.Text, out a))
                a = Sql.Min - 1;
            if (Hf.DatenbankTyp == "SQL")
            { 
                if (a < Sql.Min)
                {
                    txt_AuswahlVon.Text = Sql.Min.ToString();
                    txt_AuswahlVon.Focus();
                    txt_AuswahlVon.SelectAll();
                }
                if (a > Sql.Max)
                {
                    txt_AuswahlVon.Text = Sql.Max.ToString();
                    txt_AuswahlVon.Focus();
                    txt_AuswahlVon.SelectAll();
                }
            }
        }
        /// <summary>
        /// wenn die eingegebenen Werte falsch sind wird auf die Standardwerte gesetzt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_AuswahlBis_Leave(object sender, System.EventArgs e)
        {
            
            int a;
            // Unparsable text becomes Max + 1, so it is reset to Max. Example with Min 1, Max 12:
            // "x" shows "12" and "0" shows "1". Nothing here compares this value with the start of
            // the range.
            if (!int.TryParse(txt_AuswahlBis.Text, out a))
                a = Sql.Max + 1;
            if (Hf.DatenbankTyp == "SQL")
            { 
                if (a < Sql.Min)
                {
                    txt_AuswahlBis.Text = Sql.Min.ToString();
                    txt_AuswahlBis.Focus();
                    txt_AuswahlBis.SelectAll();
                }
                if (a > Sql.Max)
                {
                    txt_AuswahlBis.Text = Sql.Max.ToString();
                    txt_AuswahlBis.Focus();
                    txt_AuswahlBis.SelectAll();
                }
            }
        }
        /// <summary>
        /// der Inhalt der Textbox wird markiert wenn die TextBox aktiv wird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_AuswahlVon_Enter(object sender, System.EventArgs e)
        {
            // Selecting everything on entry lets a typed value replace the default position at
            // once.
            txt_AuswahlVon.SelectAll();
        }
        private void txt_AuswahlBis_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter (char 13) is swallowed and turned into Tab, moving to the next control, and '+' is
        /// turned into Shift+Tab, moving back. If SendKeys throws, a message box is shown instead
        /// of the exception propagating.
        /// </summary>
        private void txt_AuswahlVon_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }

                //Wenn ein Plus (+) eingegeben wird springt, springt der Cursor eine Texbox zurück
                if (e.KeyChar == '+')
                {
                    e.Handled = true; SendKeys.Send("+{Tab}");
                }



            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


        }

        private void txt_AuswahlBis_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }

                //Wenn ein Plus (+) eingegeben wird springt, springt der Cursor eine Texbox zurück
                if (e.KeyChar == '+')
                {
                    e.Handled = true; SendKeys.Send("+{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


        }

        /// <summary>
        /// Wired to txt_Blechstärke's KeyPress; the key handling is the same as in the two range
        /// boxes.
        /// </summary>
        private void txt_Isolierstärke_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                    SendKeys.Send("{Tab}");
                }

                //Wenn ein Plus (+) eingegeben wird springt, springt der Cursor eine Texbox zurück
                if (e.KeyChar == '+')
                {
                    e.Handled = true; SendKeys.Send("+{Tab}");
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n",
                    "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


        }

        /// <summary>
        /// Wired to txt_Blechstärke's TextChanged. Confirm, disabled by the designer, is enabled
        /// only while the text parses as a decimal in the current culture. Empty text fails to
        /// parse and keeps it disabled.
        /// </summary>
        private void txt_Isolierstärke_TextChanged(object sender, EventArgs e)
        {
            decimal a;
            if (decimal.TryParse(txt_Blechstärke.Text, out a) && txt_Blechstärke.Text != "")
                button_Bestaetigen.Enabled = true;
            else
                button_Bestaetigen.Enabled = false;
        }

        private void button_Beenden_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to
            // the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The range texts are passed as they stand after the Leave clamping. For a non-SQL
        /// database type nothing is written.
        /// </summary>
        private void button_Bestaetigen_Click(object sender, EventArgs e)
        {
            //Blechstärke in der Datenbank abändern
            if (Hf.DatenbankTyp == "SQL")
                Sql.updateArtikelBlechstaerke(Auftrag, txt_Blechstärke.Text, txt_AuswahlVon.Text, txt_AuswahlBis.Text);
            // Focus goes back to the start box and the form stays open, so another range can be
            // chosen and confirmed.
            txt_AuswahlVon.Focus();

            //Dem Benutzer die Möglichkeit geben, soviele Artikelgruppen zu ändern, die er will
        }

        private void txt_Blechstärke_Leave(object sender, EventArgs e)
        {
            // The check is delegated to Hf.pruefeBlechstaerke, using the Bezeichnung of the norm
            // that Hf.getBlechnormEckig returns for the job's BlechnormEckig.
            if (!Hf.pruefeBlechstaerke(Hf.getBlechnormEckig(Auftrag.BlechnormEckig).Bezeichnung, txt_Blechstärke.Text))
            {
                MessageBox.Show(this, "Blechstärke kommt in gewählter Blechnorm nicht vor!!!\n\nBlechstärke wird auf 0,70 gesetzt!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting Text raises TextChanged, which re-evaluates whether Confirm is enabled
                // for 0.70 written in the current culture.
                txt_Blechstärke.Text = 0.70m.ToString("0.00");
                // Focus is kept on the box, so the replaced value is visible before the user moves
                // on.
                txt_Blechstärke.Focus();
            }
            else
            {

                // Accepted input is normalised to two decimals in the current culture; under
                // German settings "1,5" becomes "1,50".
                txt_Blechstärke.Text = decimal.Parse(txt_Blechstärke.Text).ToString("0.00");
            }


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Blechstaerke));
            this.button_Beenden = new System.Windows.Forms.Button();
            this.button_Bestaetigen = new System.Windows.Forms.Button();
            this.lbl_Blechstärke = new System.Windows.Forms.Label();
            this.txt_Blechstärke = new System.Windows.Forms.TextBox();
            this.lbl_MaxBis = new System.Windows.Forms.Label();
            this.lbl_MaxVon = new System.Windows.Forms.Label();
            this.lbl_MaxWerte = new System.Windows.Forms.Label();
            this.txt_MaxBis = new System.Windows.Forms.TextBox();
            this.txt_MaxVon = new System.Windows.Forms.TextBox();
            this.lbl_Auswahl = new System.Windows.Forms.Label();
            this.txt_AuswahlBis = new System.Windows.Forms.TextBox();
            this.txt_AuswahlVon = new System.Windows.Forms.TextBox();
            this.txt_Auftragsnummer = new System.Windows.Forms.TextBox();
            this.txt_Auftragsbezeichnung = new System.Windows.Forms.TextBox();
            this.lbl_Auftrag = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_Beenden
            // 
            this.button_Beenden.Location = new System.Drawing.Point(335, 139);
            this.button_Beenden.Name = "button_Beenden";
            this.button_Beenden.Size = new System.Drawing.Size(81, 30);
            this.button_Beenden.TabIndex = 37;
            this.button_Beenden.TabStop = false;
            this.button_Beenden.Text = "Beenden";
            this.button_Beenden.UseVisualStyleBackColor = true;
            this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
            // 
            // button_Bestaetigen
            // 
            this.button_Bestaetigen.Enabled = false;
            this.button_Bestaetigen.Location = new System.Drawing.Point(335, 107);
            this.button_Bestaetigen.Name = "button_Bestaetigen";
            this.button_Bestaetigen.Size = new System.Drawing.Size(81, 29);
            this.button_Bestaetigen.TabIndex = 3;
            this.button_Bestaetigen.Text = "Bestätigen";
            this.button_Bestaetigen.UseVisualStyleBackColor = true;
            this.button_Bestaetigen.Click += new System.EventHandler(this.button_Bestaetigen_Click);
            // 
            // lbl_Blechstärke
            // 
            this.lbl_Blechstärke.AutoSize = true;
            this.lbl_Blechstärke.Location = new System.Drawing.Point(19, 148);
            this.lbl_Blechstärke.Name = "lbl_Blechstärke";
            this.lbl_Blechstärke.Size = new System.Drawing.Size(63, 13);
            this.lbl_Blechstärke.TabIndex = 33;
            this.lbl_Blechstärke.Text = "Blechstärke";
            // 
            // txt_Blechstärke
            // 
            this.txt_Blechstärke.Location = new System.Drawing.Point(120, 145);
            this.txt_Blechstärke.Name = "txt_Blechstärke";
            this.txt_Blechstärke.Size = new System.Drawing.Size(60, 20);
            this.txt_Blechstärke.TabIndex = 2;
            this.txt_Blechstärke.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Blechstärke.TextChanged += new System.EventHandler(this.txt_Isolierstärke_TextChanged);
            this.txt_Blechstärke.Leave += new System.EventHandler(this.txt_Blechstärke_Leave);
            this.txt_Blechstärke.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Isolierstärke_KeyPress);
            // 
            // lbl_MaxBis
            // 
            this.lbl_MaxBis.AutoSize = true;
            this.lbl_MaxBis.Location = new System.Drawing.Point(209, 62);
            this.lbl_MaxBis.Name = "lbl_MaxBis";
            this.lbl_MaxBis.Size = new System.Drawing.Size(44, 13);
            this.lbl_MaxBis.TabIndex = 32;
            this.lbl_MaxBis.Text = "bis Pos.";
            // 
            // lbl_MaxVon
            // 
            this.lbl_MaxVon.AutoSize = true;
            this.lbl_MaxVon.Location = new System.Drawing.Point(126, 62);
            this.lbl_MaxVon.Name = "lbl_MaxVon";
            this.lbl_MaxVon.Size = new System.Drawing.Size(49, 13);
            this.lbl_MaxVon.TabIndex = 31;
            this.lbl_MaxVon.Text = "von Pos.";
            // 
            // lbl_MaxWerte
            // 
            this.lbl_MaxWerte.AutoSize = true;
            this.lbl_MaxWerte.Location = new System.Drawing.Point(19, 81);
            this.lbl_MaxWerte.Name = "lbl_MaxWerte";
            this.lbl_MaxWerte.Size = new System.Drawing.Size(62, 13);
            this.lbl_MaxWerte.TabIndex = 30;
            this.lbl_MaxWerte.Text = "Max. Werte";
            // 
            // txt_MaxBis
            // 
            this.txt_MaxBis.Enabled = false;
            this.txt_MaxBis.Location = new System.Drawing.Point(201, 78);
            this.txt_MaxBis.Name = "txt_MaxBis";
            this.txt_MaxBis.Size = new System.Drawing.Size(60, 20);
            this.txt_MaxBis.TabIndex = 29;
            this.txt_MaxBis.TabStop = false;
            this.txt_MaxBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_MaxVon
            // 
            this.txt_MaxVon.Enabled = false;
            this.txt_MaxVon.Location = new System.Drawing.Point(120, 78);
            this.txt_MaxVon.Name = "txt_MaxVon";
            this.txt_MaxVon.Size = new System.Drawing.Size(60, 20);
            this.txt_MaxVon.TabIndex = 28;
            this.txt_MaxVon.TabStop = false;
            this.txt_MaxVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Auswahl
            // 
            this.lbl_Auswahl.AutoSize = true;
            this.lbl_Auswahl.Location = new System.Drawing.Point(19, 107);
            this.lbl_Auswahl.Name = "lbl_Auswahl";
            this.lbl_Auswahl.Size = new System.Drawing.Size(47, 13);
            this.lbl_Auswahl.TabIndex = 27;
            this.lbl_Auswahl.Text = "Auswahl";
            // 
            // txt_AuswahlBis
            // 
            this.txt_AuswahlBis.Location = new System.Drawing.Point(201, 104);
            this.txt_AuswahlBis.Name = "txt_AuswahlBis";
            this.txt_AuswahlBis.Size = new System.Drawing.Size(60, 20);
            this.txt_AuswahlBis.TabIndex = 1;
            this.txt_AuswahlBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_AuswahlBis.TextChanged += new System.EventHandler(this.txt_AuswahlBis_TextChanged);
            this.txt_AuswahlBis.Leave += new System.EventHandler(this.txt_AuswahlBis_Leave);
            this.txt_AuswahlBis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_AuswahlBis_KeyPress);
            // 
            // txt_AuswahlVon
            // 
            this.txt_AuswahlVon.Location = new System.Drawing.Point(120, 104);
            this.txt_AuswahlVon.Name = "txt_AuswahlVon";
            this.txt_AuswahlVon.Size = new System.Drawing.Size(60, 20);
            this.txt_AuswahlVon.TabIndex = 0;
            this.txt_AuswahlVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_AuswahlVon.Leave += new System.EventHandler(this.txt_AuswahlVon_Leave);
            this.txt_AuswahlVon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_AuswahlVon_KeyPress);
            this.txt_AuswahlVon.Enter += new System.EventHandler(this.txt_AuswahlVon_Enter);
            // 
            // txt_Auftragsnummer
            // 
            this.txt_Auftragsnummer.Enabled = false;
            this.txt_Auftragsnummer.Location = new System.Drawing.Point(120, 23);
            this.txt_Auftragsnummer.Name = "txt_Auftragsnummer";
            this.txt_Auftragsnummer.Size = new System.Drawing.Size(75, 20);
            this.txt_Auftragsnummer.TabIndex = 25;
            this.txt_Auftragsnummer.TabStop = false;
            // 
            // txt_Auftragsbezeichnung
            // 
            this.txt_Auftragsbezeichnung.Enabled = false;
            this.txt_Auftragsbezeichnung.Location = new System.Drawing.Point(201, 23);
            this.txt_Auftragsbezeichnung.Name = "txt_Auftragsbezeichnung";
            this.txt_Auftragsbezeichnung.Size = new System.Drawing.Size(159, 20);
            this.txt_Auftragsbezeichnung.TabIndex = 23;
            this.txt_Auftragsbezeichnung.TabStop = false;
            // 
            // lbl_Auftrag
            // 
            this.lbl_Auftrag.AutoSize = true;
            this.lbl_Auftrag.Location = new System.Drawing.Point(19, 26);
            this.lbl_Auftrag.Name = "lbl_Auftrag";
            this.lbl_Auftrag.Size = new System.Drawing.Size(44, 13);
            this.lbl_Auftrag.TabIndex = 21;
            this.lbl_Auftrag.Text = "Auftrag:";
            // 
            // Blechstaerke
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 182);
            this.Controls.Add(this.button_Beenden);
            this.Controls.Add(this.button_Bestaetigen);
            this.Controls.Add(this.lbl_Blechstärke);
            this.Controls.Add(this.txt_Blechstärke);
            this.Controls.Add(this.lbl_MaxBis);
            this.Controls.Add(this.lbl_MaxVon);
            this.Controls.Add(this.lbl_MaxWerte);
            this.Controls.Add(this.txt_MaxBis);
            this.Controls.Add(this.txt_MaxVon);
            this.Controls.Add(this.lbl_Auswahl);
            this.Controls.Add(this.txt_AuswahlBis);
            this.Controls.Add(this.txt_AuswahlVon);
            this.Controls.Add(this.txt_Auftragsnummer);
            this.Controls.Add(this.txt_Auftragsbezeichnung);
            this.Controls.Add(this.lbl_Auftrag);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(444, 220);
            this.MinimumSize = new System.Drawing.Size(444, 220);
            this.Name = "Blechstaerke";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Blechstaerke ändern";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
