/*
 * Shows every change entry from term.Sql.getAlleEinträge in a fixed-size window, with one
 * ChecklisteAenderungenRow per entry stacked in a scrolling panel under a row of column headers.
 * The constructor fixes the call order: InitializeComponent creates the controls, then Term is
 * stored, and only then can macheListe and macheSpracheinstellungen run, because both read term.
 * macheListe copies each entry's values into the public labels of its row, colours the row by
 * status, and uses Y to place each row below the one before it. macheSpracheinstellungen replaces
 * the header texts for "Deutsch" or "English".
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Änderungen liste.
    /// </summary>
    public class ChecklisteAenderungen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Gives access to Hf (language, working directory) and Sql (entries), which this form and
        /// each row it creates both use.
        /// </summary>
        private Terminplanung term;

        public Terminplanung Term
        {
            get { return term; }
            set { term = value; }
        }


        private System.Windows.Forms.Panel panel_Aenderungen;
        private System.Windows.Forms.Label lbl_Bezeichnung;
        private System.Windows.Forms.Label lbl_CalveVikNummer;
        private System.Windows.Forms.Label lbl_Von;
        private System.Windows.Forms.Label lbl_aenderung;

        /// <summary>
        /// Vertical offset inside the panel where the next row is placed.
        /// </summary>
        private int y;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Label lbl_benutzer;

        public int Y
        {
            get { return y; }
            set { y = value; }
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="term"></param>
        public ChecklisteAenderungen(Terminplanung term)
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();
            // Term must be set before the two calls below, because both dereference term and would
            // throw NullReferenceException if it were null.
            Term = term;
            this.macheListe();
            this.macheSpracheinstellungen();
        }

        /// <summary>
        /// Macht einstellungen bezüglich Spache des Systems
        /// </summary>
        public void macheSpracheinstellungen()
        {
            // The two checks are independent, exact and case-sensitive, so any other value such as
            // "english" keeps the German texts set by the designer.
            if (term.Hf.Sprache == "Deutsch")
            {
                this.Text = "Checkliste für CalveVik-Änderungen";
                this.lbl_Bezeichnung.Text = "Bezeichnung";
                this.lbl_CalveVikNummer.Text = "CalveVik-Nummer";
                this.lbl_Von.Text = "Von --> Nach";
                this.lbl_aenderung.Text = "Wann wurde geändert?";
                this.lbl_status.Text = "Status";
                this.lbl_benutzer.Text = "Benutzer";
            }
            if (term.Hf.Sprache == "English")
            {
                this.Text = "Checklist for CalveVik-Changes";
                this.lbl_Bezeichnung.Text = "Description";
                this.lbl_CalveVikNummer.Text = "CalveVik-Number";
                this.lbl_Von.Text = "From --> To";
                this.lbl_aenderung.Text = "Change-Date";
                this.lbl_status.Text = "Status";
                this.lbl_benutzer.Text = "User";
            }
        }

        /// <summary>
        /// Macht die Änderung-Liste
        /// </summary>
        public void macheListe()
        {
            // Rows appear in the order of this list, and an empty list leaves the panel blank.
            ArrayList a = this.term.Sql.getAlleEinträge();
            this.Y = 0;
            // foreach casts each element to Terminaenderung, so an element of any other type
            // throws InvalidCastException.
            foreach (Terminaenderung e in a)
            {
                ChecklisteAenderungenRow tr = new ChecklisteAenderungenRow(this.term, e);
                tr.lbl_Auftagsbezeichnung.Text = e.Auftragsbezeichnung;
                tr.appluslink.Text = e.Applusnummer;
                tr.lbl_VonS.Text = e.VonS;
                // The from and to dates show only the date part, while the log date below keeps
                // its time through ToString.
                tr.lbl_VonT.Text = e.VonT.ToShortDateString();
                tr.lbl_nachS.Text = e.NachS;
                tr.lbl_nachT.Text = e.NachT.ToShortDateString();

                tr.lbl_logdatum.Text = e.LogDatum.ToString();
                
                // Only the exact value "erledigt" gives a green row, and every other status,
                // including null, gives a red one.
                if (e.Status == "erledigt")
                {
                    tr.pictureBox_status.ImageLocation = this.term.Hf.WorkingDir + "\\gruen.jpg";
                    tr.BackColor = Color.LightGreen;
                }
                else
                {
                    tr.pictureBox_status.ImageLocation = this.term.Hf.WorkingDir + "\\rot.bmp";
                    tr.BackColor = Color.Moccasin;
                }
                tr.lbl_benutzer.Text = e.Benutzer;

                // Rows are 27 pixels high and 28 apart, which leaves a 1-pixel gap, so the third
                // row starts at y = 56. Because the panel has AutoScroll, rows below its 496-pixel
                // height can be scrolled into view.
                tr.Location = new Point(0, this.Y);
                Y = Y + 28;
                panel_Aenderungen.Controls.Add(tr);
            }
        }


        /// <summary>
        /// Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only when called through Dispose(), not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChecklisteAenderungen));
            this.panel_Aenderungen = new System.Windows.Forms.Panel();
            this.lbl_Bezeichnung = new System.Windows.Forms.Label();
            this.lbl_CalveVikNummer = new System.Windows.Forms.Label();
            this.lbl_Von = new System.Windows.Forms.Label();
            this.lbl_aenderung = new System.Windows.Forms.Label();
            this.lbl_status = new System.Windows.Forms.Label();
            this.lbl_benutzer = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panel_Aenderungen
            // 
            this.panel_Aenderungen.AutoScroll = true;
            this.panel_Aenderungen.BackColor = System.Drawing.Color.White;
            this.panel_Aenderungen.Location = new System.Drawing.Point(12, 31);
            this.panel_Aenderungen.Name = "panel_Aenderungen";
            this.panel_Aenderungen.Size = new System.Drawing.Size(958, 496);
            this.panel_Aenderungen.TabIndex = 0;
            // 
            // lbl_Bezeichnung
            // 
            this.lbl_Bezeichnung.AutoSize = true;
            this.lbl_Bezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Bezeichnung.Location = new System.Drawing.Point(21, 15);
            this.lbl_Bezeichnung.Name = "lbl_Bezeichnung";
            this.lbl_Bezeichnung.Size = new System.Drawing.Size(80, 13);
            this.lbl_Bezeichnung.TabIndex = 1;
            this.lbl_Bezeichnung.Text = "Bezeichnung";
            // 
            // lbl_CalveVikNummer
            // 
            this.lbl_CalveVikNummer.AutoSize = true;
            this.lbl_CalveVikNummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalveVikNummer.Location = new System.Drawing.Point(154, 15);
            this.lbl_CalveVikNummer.Name = "lbl_CalveVikNummer";
            this.lbl_CalveVikNummer.Size = new System.Drawing.Size(96, 13);
            this.lbl_CalveVikNummer.TabIndex = 2;
            this.lbl_CalveVikNummer.Text = "CalveVik-Nummer";
            // 
            // lbl_Von
            // 
            this.lbl_Von.AutoSize = true;
            this.lbl_Von.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Von.Location = new System.Drawing.Point(356, 15);
            this.lbl_Von.Name = "lbl_Von";
            this.lbl_Von.Size = new System.Drawing.Size(82, 13);
            this.lbl_Von.TabIndex = 3;
            this.lbl_Von.Text = "Von --> Nach";
            // 
            // lbl_aenderung
            // 
            this.lbl_aenderung.AutoSize = true;
            this.lbl_aenderung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_aenderung.Location = new System.Drawing.Point(576, 15);
            this.lbl_aenderung.Name = "lbl_aenderung";
            this.lbl_aenderung.Size = new System.Drawing.Size(139, 13);
            this.lbl_aenderung.TabIndex = 5;
            this.lbl_aenderung.Text = "Wann wurde geändert?";
            // 
            // lbl_status
            // 
            this.lbl_status.AutoSize = true;
            this.lbl_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_status.Location = new System.Drawing.Point(721, 15);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(43, 13);
            this.lbl_status.TabIndex = 6;
            this.lbl_status.Text = "Status";
            // 
            // lbl_benutzer
            // 
            this.lbl_benutzer.AutoSize = true;
            this.lbl_benutzer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_benutzer.Location = new System.Drawing.Point(815, 15);
            this.lbl_benutzer.Name = "lbl_benutzer";
            this.lbl_benutzer.Size = new System.Drawing.Size(57, 13);
            this.lbl_benutzer.TabIndex = 7;
            this.lbl_benutzer.Text = "Benutzer";
            // 
            // ChecklisteAenderungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 537);
            this.Controls.Add(this.lbl_benutzer);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.lbl_aenderung);
            this.Controls.Add(this.lbl_Von);
            this.Controls.Add(this.lbl_CalveVikNummer);
            this.Controls.Add(this.lbl_Bezeichnung);
            this.Controls.Add(this.panel_Aenderungen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(998, 575);
            this.MinimumSize = new System.Drawing.Size(998, 575);
            this.Name = "ChecklisteAenderungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Checkliste für CalveVik-Änderungen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
