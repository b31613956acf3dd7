/*
 * Shows one change entry as a row of labels, a status picture and a link, and handles clicks on
 * them. The list form builds it with the shared Terminplanung and the entry, then writes the texts
 * straight into its public fields. A click on the picture switches the entry between "offen" and
 * "erledigt", updates the icon and background, and saves the new status through
 * term.Sql.updateAenderungsStatus under the entry's ID. A click on the link takes the number shown
 * in it and opens an order page, with the address chosen from the connection string and
 * Hf.Version.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MidaFen
{
    /// <summary>
    /// Einzelne Zeile im ChecklisteAenderungen-Fenster
    /// </summary>
    public class ChecklisteAenderungenRow : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The entry object passed by the form, so status changes made here change it in place.
        /// </summary>
        private Terminaenderung tea;
        private Terminplanung term;
        /// <summary>
        /// Public so the owning form can fill the texts right after construction.
        /// </summary>
        public System.Windows.Forms.LinkLabel appluslink;
        public System.Windows.Forms.Label lbl_logdatum;
        public System.Windows.Forms.PictureBox pictureBox_status;
        public System.Windows.Forms.Label lbl_Auftagsbezeichnung;
        public System.Windows.Forms.Label lbl_VonS;
        public System.Windows.Forms.Label lbl_VonT;
        public System.Windows.Forms.Label lbl_nachT;
        public System.Windows.Forms.Label lbl_nachS;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbl_benutzer;
        private System.ComponentModel.IContainer components = null;

        #region getter und setter
        public Terminplanung Term
        {
            get
            {
                return term;
            }
            set
            {
                term = value;
            }
        }

        public Terminaenderung Tea
        {
            get
            {
                return tea;
            }

            set
            {
                tea = value;
            }
        }
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="term"></param>
        /// <param name="tea"></param>
        public ChecklisteAenderungenRow(Terminplanung term, Terminaenderung tea)
        {
            // Controls are created first, then term and tea are stored for the click handlers,
            // which dereference both.
            InitializeComponent();
            this.Term = term;
            this.Tea = tea;
        }
        #endregion

        #region Eventhandler
        /// <summary>
        /// Event-Handler click-Event in der Picturebox_status. Schaltet den Status des aktuellen Eintrages zwischen offen und erledigt um.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_status_Click(object sender, EventArgs e)
        {
            // Only the exact value "offen" moves to "erledigt". Any other value, including
            // "erledigt", an unknown string or null, moves to "offen".
            if (tea.Status == "offen")
            {
                // The entry object is changed first, then the icon and colour, and the database
                // write comes last. It uses the same image files and colours that the list form
                // uses when it builds the row.
                this.tea.Status = "erledigt";
                pictureBox_status.ImageLocation = this.term.Hf.WorkingDir + "\\gruen.jpg";
                this.BackColor = Color.LightGreen;
                // Saves the new status under the entry's ID.
                this.term.Sql.updateAenderungsStatus(this.Tea.Status, this.Tea.ID);

            }
            else
            {
                // Reverses the step above: the status, then the red icon and Moccasin background,
                // then the same database call.
                this.tea.Status = "offen";
                pictureBox_status.ImageLocation = this.term.Hf.WorkingDir + "\\rot.bmp";
                this.BackColor = Color.Moccasin;
                this.term.Sql.updateAenderungsStatus(this.Tea.Status, this.Tea.ID);

            }
        }

        /// <summary>
        /// Eventhandler Click-Event in Label "appluslink". Öffnet das CalveVik-Fenster des aktuellen Eintrages.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void appluslink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The link text is percent-encoded so that it can go into the query string, so "A B"
            // becomes "A%20B".
            string auftrag = Uri.EscapeDataString(this.appluslink.Text);

            // A connection string containing "ZenlaToTest" selects the test front ends, otherwise
            // the production ones. Version then picks one of the two within that group, and a
            // Version matching neither value of its group opens nothing.
            if (term.Sql.oleDbConnection_Terminplanung_MK.ConnectionString.Contains("ZenlaToTest"))
            {
                // The Version checks are exact and case-sensitive. Each match starts the named
                // executable with the order URL as its argument.
                if (this.term.Hf.Version == "SQLTest")
                    Process.Start("iexplore.exe", "http://calvevik-test.example/CalveVikTest/sales/auftragRec.aspx?AUFTRAG.AUFTRAG=" + auftrag);
                else if (this.term.Hf.Version == "SQLTest6")
                    Process.Start("iexplore.exe", "http://erp-test.example/CalveVikTest6/sales/auftragRec.aspx?AUFTRAG.AUFTRAG=" + auftrag);
            }
            else
            {
                // The production branch, chosen when the connection string does not contain the
                // test marker.
                if (this.term.Hf.Version == "SQL")
                    Process.Start("iexplore.exe", "http://calvevik.example/CalveVikProd/sales/auftragRec.aspx?AUFTRAG.AUFTRAG=" + auftrag);
                else if (this.term.Hf.Version == "SQL6")
                    Process.Start("iexplore.exe", "http://erp.example/CalveVikProd6/sales/auftragRec.aspx?AUFTRAG.AUFTRAG=" + auftrag);
            }

        }
        #endregion

        #region Ressource-Methoden
        /// <summary>
        /// Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Same pattern as the list form: components is released only when disposing is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.appluslink = new System.Windows.Forms.LinkLabel();
            this.lbl_logdatum = new System.Windows.Forms.Label();
            this.pictureBox_status = new System.Windows.Forms.PictureBox();
            this.lbl_Auftagsbezeichnung = new System.Windows.Forms.Label();
            this.lbl_VonS = new System.Windows.Forms.Label();
            this.lbl_VonT = new System.Windows.Forms.Label();
            this.lbl_nachT = new System.Windows.Forms.Label();
            this.lbl_nachS = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_benutzer = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_status)).BeginInit();
            this.SuspendLayout();
            // 
            // appluslink
            // 
            this.appluslink.AutoSize = true;
            this.appluslink.Location = new System.Drawing.Point(159, 8);
            this.appluslink.Name = "appluslink";
            this.appluslink.Size = new System.Drawing.Size(55, 13);
            this.appluslink.TabIndex = 1;
            this.appluslink.TabStop = true;
            this.appluslink.Text = "45689669";
            this.appluslink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.appluslink_LinkClicked);
            // 
            // lbl_logdatum
            // 
            this.lbl_logdatum.AutoSize = true;
            this.lbl_logdatum.Location = new System.Drawing.Point(604, 8);
            this.lbl_logdatum.Name = "lbl_logdatum";
            this.lbl_logdatum.Size = new System.Drawing.Size(74, 13);
            this.lbl_logdatum.TabIndex = 7;
            this.lbl_logdatum.Text = "Änderungszeit";
            // 
            // pictureBox_status
            // 
            this.pictureBox_status.Location = new System.Drawing.Point(726, 3);
            this.pictureBox_status.Name = "pictureBox_status";
            this.pictureBox_status.Size = new System.Drawing.Size(24, 21);
            this.pictureBox_status.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_status.TabIndex = 8;
            this.pictureBox_status.TabStop = false;
            this.pictureBox_status.Click += new System.EventHandler(this.pictureBox_status_Click);
            // 
            // lbl_Auftagsbezeichnung
            // 
            this.lbl_Auftagsbezeichnung.AutoSize = true;
            this.lbl_Auftagsbezeichnung.Location = new System.Drawing.Point(14, 8);
            this.lbl_Auftagsbezeichnung.Name = "lbl_Auftagsbezeichnung";
            this.lbl_Auftagsbezeichnung.Size = new System.Drawing.Size(107, 13);
            this.lbl_Auftagsbezeichnung.TabIndex = 9;
            this.lbl_Auftagsbezeichnung.Text = "Auftragsbezeichnung";
            // 
            // lbl_VonS
            // 
            this.lbl_VonS.AutoSize = true;
            this.lbl_VonS.Location = new System.Drawing.Point(240, 8);
            this.lbl_VonS.Name = "lbl_VonS";
            this.lbl_VonS.Size = new System.Drawing.Size(33, 13);
            this.lbl_VonS.TabIndex = 10;
            this.lbl_VonS.Text = "VonS";
            // 
            // lbl_VonT
            // 
            this.lbl_VonT.AutoSize = true;
            this.lbl_VonT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_VonT.Location = new System.Drawing.Point(429, 8);
            this.lbl_VonT.Name = "lbl_VonT";
            this.lbl_VonT.Size = new System.Drawing.Size(37, 13);
            this.lbl_VonT.TabIndex = 11;
            this.lbl_VonT.Text = "VonT";
            // 
            // lbl_nachT
            // 
            this.lbl_nachT.AutoSize = true;
            this.lbl_nachT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nachT.Location = new System.Drawing.Point(517, 8);
            this.lbl_nachT.Name = "lbl_nachT";
            this.lbl_nachT.Size = new System.Drawing.Size(45, 13);
            this.lbl_nachT.TabIndex = 13;
            this.lbl_nachT.Text = "NachT";
            // 
            // lbl_nachS
            // 
            this.lbl_nachS.AutoSize = true;
            this.lbl_nachS.Location = new System.Drawing.Point(327, 8);
            this.lbl_nachS.Name = "lbl_nachS";
            this.lbl_nachS.Size = new System.Drawing.Size(40, 13);
            this.lbl_nachS.TabIndex = 12;
            this.lbl_nachS.Text = "NachS";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(312, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "-->";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(497, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "-->";
            // 
            // lbl_benutzer
            // 
            this.lbl_benutzer.AutoSize = true;
            this.lbl_benutzer.Location = new System.Drawing.Point(787, 8);
            this.lbl_benutzer.Name = "lbl_benutzer";
            this.lbl_benutzer.Size = new System.Drawing.Size(49, 13);
            this.lbl_benutzer.TabIndex = 16;
            this.lbl_benutzer.Text = "Benutzer";
            // 
            // ChecklisteAenderungenRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGreen;
            this.Controls.Add(this.lbl_benutzer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_nachT);
            this.Controls.Add(this.lbl_nachS);
            this.Controls.Add(this.lbl_VonT);
            this.Controls.Add(this.lbl_VonS);
            this.Controls.Add(this.lbl_Auftagsbezeichnung);
            this.Controls.Add(this.pictureBox_status);
            this.Controls.Add(this.lbl_logdatum);
            this.Controls.Add(this.appluslink);
            this.Name = "ChecklisteAenderungenRow";
            this.Size = new System.Drawing.Size(940, 27);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_status)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
