/*
 * A settings dialog where the user picks a printer name and tray values for several print lists,
 * stored in Printer.ini in the main window's working directory. The constructor loads the file
 * into the text boxes, hides the flange, spiro, CZ, ZalsaRen and calculation-concept rows when the
 * database type is "Access", and then sets German or English captions. Each ">>" button opens the
 * one shared PrintDialog and copies the chosen printer name into its row. Apply writes the boxes
 * back in the same six-line layout the reader expects, asks the main window to reload its settings
 * and closes with OK.
 */
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System;


namespace MidaFen
{
	public class Druckereinstellungen : System.Windows.Forms.Form
	{
		
		#region Eigenschaften
		
		/// <summary>
		/// Main window that owns this dialog; its WorkingDir, DatenbankTyp and Sprache are read
		/// here, and its leseDruckeinstellungen is called after a successful save.
		/// </summary>
		private Hauptfenster hf;

        public Hauptfenster Hf
        {
            get { return hf; }
            set { hf = value; }
        }
        private System.Windows.Forms.Button button_stueckliste;
        private System.Windows.Forms.Button button_fertigungsliste; 
		private System.Windows.Forms.Button button_flanschliste; 
        private System.Windows.Forms.Button button_rechnungskonzept;
        private System.Windows.Forms.TextBox txt_stueck_druckername;
		private System.Windows.Forms.TextBox txt_fertig_druckername;
		private System.Windows.Forms.TextBox txt_flansch_druckername;
        private System.Windows.Forms.TextBox txt_rechnung_druckername;
        private System.Windows.Forms.TextBox txt_stueck_allg;
		private System.Windows.Forms.TextBox txt_fert_allg;
		private System.Windows.Forms.TextBox txt_fert_form;
		private System.Windows.Forms.TextBox txt_fert_formCZ;
		private System.Windows.Forms.TextBox txt_fert_spiro; 
		private System.Windows.Forms.Label lbl_stueck_allg;
		private System.Windows.Forms.Label lbl_fert_allg;
		private System.Windows.Forms.Label lbl_fert_form; 
		private System.Windows.Forms.Label lbl_fert_fromCZ; 
		private System.Windows.Forms.Label lbl_fert_spiro;
		private System.Windows.Forms.TextBox txt_flansch_allg;
		private System.Windows.Forms.Label lbl_flansch_allg; 
		private System.Windows.Forms.Label lbl_rech_allg;
		private System.Windows.Forms.TextBox txt_rech_allg;
		private System.Windows.Forms.Label lbl_schaechte;
		private System.Windows.Forms.Label lbl_gewaehlte;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_abbrechen; 
		/// <summary>
		/// One dialog instance shared by all five pick buttons.
		/// </summary>
		private System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
        private System.Windows.Forms.CheckBox check_bypass;  
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txt_ZalsaRen_allg;
		private System.Windows.Forms.TextBox txt_ZalsaRen;
        private System.Windows.Forms.Button button_ZalsaRen;

		#endregion
		#region Konstruktor 
        /// <summary>
        /// Order matters: InitializeComponent must create the controls before
        /// leseDruckeinstellungen fills them, and Hf must be set first because both the reader and
        /// the Access check use it.
        /// </summary>
        public Druckereinstellungen(Hauptfenster hf)
        {
            Hf = hf;
            InitializeComponent();
            // Loading can set check_bypass.Checked to true, which raises CheckedChanged and
            // disables the text boxes at startup; "nobypass" leaves it false, so no event fires.
            this.leseDruckeinstellungen();
            // Damit man keine Fehler mit nicht sichtbaren Feldern beim Access einstellt
            if (Hf.DatenbankTyp == "Access")
            {
                button_flanschliste.Visible = false;
                txt_flansch_druckername.Visible = false;
                txt_flansch_allg.Visible = false;
                lbl_flansch_allg.Visible = false;

                txt_fert_spiro.Visible = false;
                lbl_fert_spiro.Visible = false;

                txt_fert_formCZ.Visible = false;
                lbl_fert_fromCZ.Visible = false;

                txt_fert_form.Visible = false;
                lbl_fert_form.Visible = false;

                txt_ZalsaRen_allg.Visible = false;
                txt_ZalsaRen.Visible = false;
                this.button_ZalsaRen.Visible = false;

                button_rechnungskonzept.Visible = false;
                txt_rechnung_druckername.Visible = false;
                txt_rech_allg.Visible = false;
                lbl_rech_allg.Visible = false;
                // The designer size is 640x411; setting the minimum and maximum to the same
                // 640x230 fixes the smaller form so it cannot be resized, and the bottom-anchored
                // OK, Cancel and bypass controls move up with the bottom edge.
                this.Size = new System.Drawing.Size(640, 230);

                this.MinimumSize = new System.Drawing.Size(640, 230);
                this.MaximumSize = new System.Drawing.Size(640, 230);
                this.Refresh();
            }

            this.macheSpracheinstellungen();
        }

        /// <summary>
        /// Only the exact strings "Deutsch" and "English" are matched; any other value keeps the
        /// German texts set in InitializeComponent.
        /// </summary>
        public void macheSpracheinstellungen()
        {
            if (Hf.Sprache == "Deutsch")
            {
                this.Text = "Druckereinstellungen";
                this.button_stueckliste.Text = "Stückliste >>";
                this.button_fertigungsliste.Text = "Fertigungsliste >>";
                this.button_flanschliste.Text = "Flanschliste >>";
                this.button_rechnungskonzept.Text = "Rechnungskonzept >>";
                this.button_OK.Text = "Übernehmen";
                this.button_abbrechen.Text = "Abbrechen";

                this.lbl_gewaehlte.Text = "gewählte Drucker";
                this.lbl_schaechte.Text = "Schächte";

                this.lbl_stueck_allg.Text = "Allgemein";
                this.lbl_fert_allg.Text = "Allgemein";
                this.lbl_fert_form.Text = "Formteile und Standardkanäle";
                this.lbl_fert_fromCZ.Text = "Formteile CZ";
                this.lbl_fert_spiro.Text = "Spiro";
                this.lbl_flansch_allg.Text = "Allgemein";
                this.lbl_rech_allg.Text = "Allgemein";
                this.check_bypass.Text = "immer Bypass verwenden";
            }

            if (Hf.Sprache == "English")
            {
                this.Text = "Printer Settings";
                this.button_stueckliste.Text = "Part list >>";
                this.button_fertigungsliste.Text = "Production list >>";
                this.button_flanschliste.Text = "Muff list >>";
                this.button_rechnungskonzept.Text = "Calculation concept >>";
                this.button_OK.Text = "Apply";
                this.button_abbrechen.Text = "Cancel";

                this.lbl_gewaehlte.Text = "choosen Printer";
                this.lbl_schaechte.Text = "Shafts";

                this.lbl_stueck_allg.Text = "General";
                this.lbl_fert_allg.Text = "General";
                this.lbl_fert_form.Text = "Mouldings and Standard Ducts";
                this.lbl_fert_fromCZ.Text = "Mouldings CZ";
                this.lbl_fert_spiro.Text = "Spiro";
                this.lbl_flansch_allg.Text = "General";
                this.lbl_rech_allg.Text = "General";
                this.check_bypass.Text = "always use the bypass";
            }
        }
        #endregion
		#region Events 

		/// <summary>
		/// Only an OK result changes the box; the tray box next to it is left for the user to fill.
		/// </summary>
		private void button_stueckliste_Click(object sender, System.EventArgs e)
		{
			if ( printDialog.ShowDialog() == DialogResult.OK)
			{
				txt_stueck_druckername.Text = printDialog.PrinterSettings.PrinterName;
			}
		}

		/// <summary>
		/// Saving comes first; if it throws, the message is shown and the method returns, so the
		/// dialog stays open and the main window keeps its old settings.
		/// </summary>
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.schreibeDruckeinstellungen ();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Fehler beim Schreiben der Druckeinstellungen \n\n" + ex.Message);
				return;
			}
			// Runs only after the file was fully written and closed, so the main window rereads
			// the new values.
			Hf.leseDruckeinstellungen ();//Daten in Hf - Eigenschaft aktuallisieren
			DialogResult = DialogResult.OK;
		}

		private void button_abbrechen_Click(object sender, System.EventArgs e)
		{
			// Discards all edits; Printer.ini is not touched.
			DialogResult = DialogResult.Cancel;
		}

		private void button_fertigungsliste_Click(object sender, System.EventArgs e)
		{
			if ( printDialog.ShowDialog() == DialogResult.OK)
			{
                txt_fertig_druckername.Text = printDialog.PrinterSettings.PrinterName;
            }
		}

		private void button_flanschliste_Click(object sender, System.EventArgs e)
		{
			if ( printDialog.ShowDialog() == DialogResult.OK)
			{
				txt_flansch_druckername.Text = printDialog.PrinterSettings.PrinterName;
			}
		}

        private void button_rechnungskonzept_Click(object sender, System.EventArgs e)
        {
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                txt_rechnung_druckername.Text = printDialog.PrinterSettings.PrinterName;
            }
        }
        #endregion
        #region Methoden

        private void schreibeDruckeinstellungen ()
		{
			StreamWriter meinSR = null;
			try
			{
				//Neuen Allgemeinen Pfad Printer.ini schreiben
				meinSR = new StreamWriter (Hf.WorkingDir + @"\Printer.ini", false);

				meinSR.WriteLine (txt_stueck_druckername.Text + ";" + txt_stueck_allg.Text);
				meinSR.WriteLine (txt_fertig_druckername.Text + ";" + txt_fert_allg.Text 
								+ ";" + txt_fert_form.Text + ";" + txt_fert_formCZ.Text + ";" + txt_fert_spiro.Text);
				meinSR.WriteLine (txt_flansch_druckername.Text + ";" + txt_flansch_allg.Text);
                meinSR.WriteLine (txt_rechnung_druckername.Text + ";" + txt_rech_allg.Text);

                if (check_bypass.Checked == true)
                    meinSR.WriteLine ("bypass");
                else
                    meinSR.WriteLine ("nobypass");

                // For Access, ";1" keeps line six at two fields, so the reader's Tokens[1] exists
                // and yields an empty printer name and "1".
                if (Hf.DatenbankTyp == "Access")
                    meinSR.WriteLine(";1");   //bzw nichts
                else
                    meinSR.WriteLine(txt_ZalsaRen.Text + ";" + txt_ZalsaRen_allg.Text); 
			}
			finally
			{
				// Closes the file even when a write fails; the exception still reaches
				// button_OK_Click, which reports it.
				if (meinSR != null)
					meinSR.Close ();
			}
		}

		/// <summary>
		/// Reads the six lines in the order schreibeDruckeinstellungen writes them. A missing file,
		/// a missing line (ReadLine returns null, so Split throws) or a line with too few fields
		/// stops reading at that point and shows one message. Boxes filled before the failure keep
		/// their values and the rest stay as the designer left them.
		/// </summary>
		private void leseDruckeinstellungen()
		{
			string[] Tokens = null;
			//Printer.ini einlesen
			StreamReader meinSR = null;
			try
			{
				meinSR = new StreamReader (Hf.WorkingDir + @"\Printer.ini");
				Tokens = meinSR.ReadLine().Split (';');
				txt_stueck_druckername.Text = Tokens[0];
				txt_stueck_allg.Text = Tokens[1];

				Tokens = meinSR.ReadLine().Split (';');
				txt_fertig_druckername.Text = Tokens[0];
				txt_fert_allg.Text = Tokens[1];
				txt_fert_form.Text = Tokens[2];
				txt_fert_formCZ.Text = Tokens[3];
				txt_fert_spiro.Text = Tokens[4];

				Tokens = meinSR.ReadLine().Split (';');
				txt_flansch_druckername.Text = Tokens[0];
				txt_flansch_allg.Text = Tokens[1];

                Tokens = meinSR.ReadLine().Split(';');
                txt_rechnung_druckername.Text = Tokens[0];
                txt_rech_allg.Text = Tokens [1];

                Tokens = meinSR.ReadLine().Split(';');
                // Only the exact text "bypass" checks the box; "nobypass" or anything else
                // unchecks it.
                if (Tokens[0] == "bypass")
                	check_bypass.Checked = true;
                else
                    check_bypass.Checked = false;

                Tokens = meinSR.ReadLine().Split(';');
                txt_ZalsaRen.Text = Tokens[0];
                txt_ZalsaRen_allg.Text = Tokens[1];  
			}
			catch(Exception ex)
			{
				MessageBox.Show("Fehler beim Lesen der Druckeinstellungen \n\nBitte Überprüfen \"Menü--> Druckereinstellungen\"");
			}
			finally
			{
				//am Ende close
				if (meinSR != null)
					meinSR.Close();
			}
		}
		#endregion

        /// <summary>
        /// Both branches keep the four pick buttons enabled; only the text boxes change. Choosing a
        /// printer while bypass is on still sets the Text of a disabled box, and disabled boxes are
        /// still saved. The ZalsaRen button is not part of this set and is never disabled here.
        /// </summary>
        private void check_bypass_CheckedChanged(object sender, EventArgs e)
        {
            if (check_bypass.Checked == true)
            {
                button_fertigungsliste.Enabled = true;
                button_flanschliste.Enabled = true; 
                button_stueckliste.Enabled = true;
                button_rechnungskonzept.Enabled = true;
            
                txt_stueck_druckername.Enabled = false; 
                txt_stueck_allg.Enabled = false; 
                 
                txt_fertig_druckername.Enabled = false;
                txt_fert_allg.Enabled = false;
                txt_fert_form.Enabled = false;
                txt_fert_formCZ.Enabled = false;
                txt_fert_spiro.Enabled = false;
                txt_ZalsaRen.Enabled = false;
                txt_ZalsaRen_allg.Enabled = false;
                             
                txt_flansch_druckername.Enabled = false; 
                txt_flansch_allg.Enabled = false;
               
                txt_rechnung_druckername.Enabled = false; 
                txt_rech_allg.Enabled = false; 
                
            }
            else
            {
                button_fertigungsliste.Enabled = true;
                button_flanschliste.Enabled = true;
                button_stueckliste.Enabled = true;
                button_rechnungskonzept.Enabled = true;

                txt_stueck_druckername.Enabled = true;
                txt_stueck_allg.Enabled = true;

                txt_fertig_druckername.Enabled = true;
                txt_fert_allg.Enabled = true;
                txt_fert_form.Enabled = true;
                txt_fert_formCZ.Enabled = true;
                txt_fert_spiro.Enabled = true;
                txt_ZalsaRen.Enabled = true;
                txt_ZalsaRen_allg.Enabled = true;

                txt_flansch_druckername.Enabled = true;
                txt_flansch_allg.Enabled = true;
                
                txt_rechnung_druckername.Enabled = true; 
                txt_rech_allg.Enabled = true;
            }
        }
        #region Designercode
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components only holds designer-registered components; the controls are disposed by
			// base.Dispose through the form's Controls collection.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Druckereinstellungen));
            this.button_stueckliste = new System.Windows.Forms.Button();
            this.button_fertigungsliste = new System.Windows.Forms.Button();
            this.button_flanschliste = new System.Windows.Forms.Button();
            this.button_rechnungskonzept = new System.Windows.Forms.Button();
            this.txt_stueck_druckername = new System.Windows.Forms.TextBox();
            this.txt_fertig_druckername = new System.Windows.Forms.TextBox();
            this.txt_flansch_druckername = new System.Windows.Forms.TextBox();
            this.txt_rechnung_druckername = new System.Windows.Forms.TextBox();
            this.txt_stueck_allg = new System.Windows.Forms.TextBox();
            this.txt_fert_allg = new System.Windows.Forms.TextBox();
            this.txt_fert_form = new System.Windows.Forms.TextBox();
            this.txt_fert_formCZ = new System.Windows.Forms.TextBox();
            this.txt_fert_spiro = new System.Windows.Forms.TextBox();
            this.lbl_stueck_allg = new System.Windows.Forms.Label();
            this.lbl_fert_allg = new System.Windows.Forms.Label();
            this.lbl_fert_form = new System.Windows.Forms.Label();
            this.lbl_fert_fromCZ = new System.Windows.Forms.Label();
            this.lbl_fert_spiro = new System.Windows.Forms.Label();
            this.txt_flansch_allg = new System.Windows.Forms.TextBox();
            this.lbl_flansch_allg = new System.Windows.Forms.Label();
            this.lbl_rech_allg = new System.Windows.Forms.Label();
            this.txt_rech_allg = new System.Windows.Forms.TextBox();
            this.lbl_schaechte = new System.Windows.Forms.Label();
            this.lbl_gewaehlte = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.check_bypass = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_ZalsaRen_allg = new System.Windows.Forms.TextBox();
            this.txt_ZalsaRen = new System.Windows.Forms.TextBox();
            this.button_ZalsaRen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_stueckliste
            // 
            this.button_stueckliste.Location = new System.Drawing.Point(54, 33);
            this.button_stueckliste.Name = "button_stueckliste";
            this.button_stueckliste.Size = new System.Drawing.Size(123, 23);
            this.button_stueckliste.TabIndex = 0;
            this.button_stueckliste.Text = "Stückliste >>";
            this.button_stueckliste.UseVisualStyleBackColor = true;
            this.button_stueckliste.Click += new System.EventHandler(this.button_stueckliste_Click);
            // 
            // button_fertigungsliste
            // 
            this.button_fertigungsliste.Location = new System.Drawing.Point(54, 79);
            this.button_fertigungsliste.Name = "button_fertigungsliste";
            this.button_fertigungsliste.Size = new System.Drawing.Size(123, 23);
            this.button_fertigungsliste.TabIndex = 1;
            this.button_fertigungsliste.Text = "Fertigungsliste >>";
            this.button_fertigungsliste.UseVisualStyleBackColor = true;
            this.button_fertigungsliste.Click += new System.EventHandler(this.button_fertigungsliste_Click);
            // 
            // button_flanschliste
            // 
            this.button_flanschliste.Location = new System.Drawing.Point(54, 237);
            this.button_flanschliste.Name = "button_flanschliste";
            this.button_flanschliste.Size = new System.Drawing.Size(123, 23);
            this.button_flanschliste.TabIndex = 2;
            this.button_flanschliste.Text = "Flanschliste >>";
            this.button_flanschliste.UseVisualStyleBackColor = true;
            this.button_flanschliste.Click += new System.EventHandler(this.button_flanschliste_Click);
            // 
            // button_rechnungskonzept
            // 
            this.button_rechnungskonzept.Location = new System.Drawing.Point(54, 290);
            this.button_rechnungskonzept.Name = "button_rechnungskonzept";
            this.button_rechnungskonzept.Size = new System.Drawing.Size(123, 23);
            this.button_rechnungskonzept.TabIndex = 3;
            this.button_rechnungskonzept.Text = "Rechnungskonzept >>";
            this.button_rechnungskonzept.UseVisualStyleBackColor = true;
            this.button_rechnungskonzept.Click += new System.EventHandler(this.button_rechnungskonzept_Click);
            // 
            // txt_stueck_druckername
            // 
            this.txt_stueck_druckername.Location = new System.Drawing.Point(194, 35);
            this.txt_stueck_druckername.Name = "txt_stueck_druckername";
            this.txt_stueck_druckername.Size = new System.Drawing.Size(153, 20);
            this.txt_stueck_druckername.TabIndex = 4;
            // 
            // txt_fertig_druckername
            // 
            this.txt_fertig_druckername.Location = new System.Drawing.Point(194, 81);
            this.txt_fertig_druckername.Name = "txt_fertig_druckername";
            this.txt_fertig_druckername.Size = new System.Drawing.Size(153, 20);
            this.txt_fertig_druckername.TabIndex = 5;
            // 
            // txt_flansch_druckername
            // 
            this.txt_flansch_druckername.Location = new System.Drawing.Point(194, 239);
            this.txt_flansch_druckername.Name = "txt_flansch_druckername";
            this.txt_flansch_druckername.Size = new System.Drawing.Size(153, 20);
            this.txt_flansch_druckername.TabIndex = 6;
            // 
            // txt_rechnung_druckername
            // 
            this.txt_rechnung_druckername.Location = new System.Drawing.Point(194, 292);
            this.txt_rechnung_druckername.Name = "txt_rechnung_druckername";
            this.txt_rechnung_druckername.Size = new System.Drawing.Size(153, 20);
            this.txt_rechnung_druckername.TabIndex = 7;
            // 
            // txt_stueck_allg
            // 
            this.txt_stueck_allg.Location = new System.Drawing.Point(363, 35);
            this.txt_stueck_allg.Name = "txt_stueck_allg";
            this.txt_stueck_allg.Size = new System.Drawing.Size(48, 20);
            this.txt_stueck_allg.TabIndex = 8;
            this.txt_stueck_allg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_fert_allg
            // 
            this.txt_fert_allg.Location = new System.Drawing.Point(363, 82);
            this.txt_fert_allg.Name = "txt_fert_allg";
            this.txt_fert_allg.Size = new System.Drawing.Size(48, 20);
            this.txt_fert_allg.TabIndex = 9;
            this.txt_fert_allg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_fert_form
            // 
            this.txt_fert_form.Location = new System.Drawing.Point(363, 108);
            this.txt_fert_form.Name = "txt_fert_form";
            this.txt_fert_form.Size = new System.Drawing.Size(48, 20);
            this.txt_fert_form.TabIndex = 10;
            this.txt_fert_form.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_fert_formCZ
            // 
            this.txt_fert_formCZ.Location = new System.Drawing.Point(363, 134);
            this.txt_fert_formCZ.Name = "txt_fert_formCZ";
            this.txt_fert_formCZ.Size = new System.Drawing.Size(48, 20);
            this.txt_fert_formCZ.TabIndex = 11;
            this.txt_fert_formCZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_fert_spiro
            // 
            this.txt_fert_spiro.Location = new System.Drawing.Point(363, 160);
            this.txt_fert_spiro.Name = "txt_fert_spiro";
            this.txt_fert_spiro.Size = new System.Drawing.Size(48, 20);
            this.txt_fert_spiro.TabIndex = 12;
            this.txt_fert_spiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_stueck_allg
            // 
            this.lbl_stueck_allg.AutoSize = true;
            this.lbl_stueck_allg.Location = new System.Drawing.Point(417, 38);
            this.lbl_stueck_allg.Name = "lbl_stueck_allg";
            this.lbl_stueck_allg.Size = new System.Drawing.Size(52, 13);
            this.lbl_stueck_allg.TabIndex = 13;
            this.lbl_stueck_allg.Text = "Allgemein";
            // 
            // lbl_fert_allg
            // 
            this.lbl_fert_allg.AutoSize = true;
            this.lbl_fert_allg.Location = new System.Drawing.Point(417, 85);
            this.lbl_fert_allg.Name = "lbl_fert_allg";
            this.lbl_fert_allg.Size = new System.Drawing.Size(52, 13);
            this.lbl_fert_allg.TabIndex = 14;
            this.lbl_fert_allg.Text = "Allgemein";
            // 
            // lbl_fert_form
            // 
            this.lbl_fert_form.AutoSize = true;
            this.lbl_fert_form.Location = new System.Drawing.Point(417, 111);
            this.lbl_fert_form.Name = "lbl_fert_form";
            this.lbl_fert_form.Size = new System.Drawing.Size(148, 13);
            this.lbl_fert_form.TabIndex = 15;
            this.lbl_fert_form.Text = "Formteile und Standardkanäle";
            // 
            // lbl_fert_fromCZ
            // 
            this.lbl_fert_fromCZ.AutoSize = true;
            this.lbl_fert_fromCZ.Location = new System.Drawing.Point(417, 137);
            this.lbl_fert_fromCZ.Name = "lbl_fert_fromCZ";
            this.lbl_fert_fromCZ.Size = new System.Drawing.Size(66, 13);
            this.lbl_fert_fromCZ.TabIndex = 16;
            this.lbl_fert_fromCZ.Text = "Formteile CZ";
            // 
            // lbl_fert_spiro
            // 
            this.lbl_fert_spiro.AutoSize = true;
            this.lbl_fert_spiro.Location = new System.Drawing.Point(417, 163);
            this.lbl_fert_spiro.Name = "lbl_fert_spiro";
            this.lbl_fert_spiro.Size = new System.Drawing.Size(31, 13);
            this.lbl_fert_spiro.TabIndex = 17;
            this.lbl_fert_spiro.Text = "Spiro";
            // 
            // txt_flansch_allg
            // 
            this.txt_flansch_allg.Location = new System.Drawing.Point(363, 239);
            this.txt_flansch_allg.Name = "txt_flansch_allg";
            this.txt_flansch_allg.Size = new System.Drawing.Size(48, 20);
            this.txt_flansch_allg.TabIndex = 18;
            this.txt_flansch_allg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_flansch_allg
            // 
            this.lbl_flansch_allg.AutoSize = true;
            this.lbl_flansch_allg.Location = new System.Drawing.Point(417, 242);
            this.lbl_flansch_allg.Name = "lbl_flansch_allg";
            this.lbl_flansch_allg.Size = new System.Drawing.Size(52, 13);
            this.lbl_flansch_allg.TabIndex = 19;
            this.lbl_flansch_allg.Text = "Allgemein";
            // 
            // lbl_rech_allg
            // 
            this.lbl_rech_allg.AutoSize = true;
            this.lbl_rech_allg.Location = new System.Drawing.Point(417, 295);
            this.lbl_rech_allg.Name = "lbl_rech_allg";
            this.lbl_rech_allg.Size = new System.Drawing.Size(52, 13);
            this.lbl_rech_allg.TabIndex = 21;
            this.lbl_rech_allg.Text = "Allgemein";
            // 
            // txt_rech_allg
            // 
            this.txt_rech_allg.Location = new System.Drawing.Point(363, 292);
            this.txt_rech_allg.Name = "txt_rech_allg";
            this.txt_rech_allg.Size = new System.Drawing.Size(48, 20);
            this.txt_rech_allg.TabIndex = 20;
            this.txt_rech_allg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_schaechte
            // 
            this.lbl_schaechte.AutoSize = true;
            this.lbl_schaechte.Location = new System.Drawing.Point(360, 13);
            this.lbl_schaechte.Name = "lbl_schaechte";
            this.lbl_schaechte.Size = new System.Drawing.Size(53, 13);
            this.lbl_schaechte.TabIndex = 22;
            this.lbl_schaechte.Text = "Schächte";
            // 
            // lbl_gewaehlte
            // 
            this.lbl_gewaehlte.AutoSize = true;
            this.lbl_gewaehlte.Location = new System.Drawing.Point(226, 13);
            this.lbl_gewaehlte.Name = "lbl_gewaehlte";
            this.lbl_gewaehlte.Size = new System.Drawing.Size(91, 13);
            this.lbl_gewaehlte.TabIndex = 23;
            this.lbl_gewaehlte.Text = "gewählte Drucker";
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(506, 340);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(106, 23);
            this.button_OK.TabIndex = 24;
            this.button_OK.Text = "Übernehmen";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_abbrechen
            // 
            this.button_abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_abbrechen.Location = new System.Drawing.Point(394, 340);
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.Size = new System.Drawing.Size(106, 23);
            this.button_abbrechen.TabIndex = 25;
            this.button_abbrechen.Text = "Abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // check_bypass
            // 
            this.check_bypass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.check_bypass.AutoSize = true;
            this.check_bypass.Location = new System.Drawing.Point(54, 340);
            this.check_bypass.Name = "check_bypass";
            this.check_bypass.Size = new System.Drawing.Size(146, 17);
            this.check_bypass.TabIndex = 26;
            this.check_bypass.Text = "immer Bypass verwenden";
            this.check_bypass.UseVisualStyleBackColor = true;
            this.check_bypass.CheckedChanged += new System.EventHandler(this.check_bypass_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(417, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Allgemein";
            // 
            // txt_ZalsaRen_allg
            // 
            this.txt_ZalsaRen_allg.BackColor = System.Drawing.Color.LimeGreen;
            this.txt_ZalsaRen_allg.Location = new System.Drawing.Point(363, 195);
            this.txt_ZalsaRen_allg.Name = "txt_ZalsaRen_allg";
            this.txt_ZalsaRen_allg.Size = new System.Drawing.Size(48, 20);
            this.txt_ZalsaRen_allg.TabIndex = 29;
            this.txt_ZalsaRen_allg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_ZalsaRen
            // 
            this.txt_ZalsaRen.BackColor = System.Drawing.Color.LimeGreen;
            this.txt_ZalsaRen.Location = new System.Drawing.Point(194, 195);
            this.txt_ZalsaRen.Name = "txt_ZalsaRen";
            this.txt_ZalsaRen.Size = new System.Drawing.Size(153, 20);
            this.txt_ZalsaRen.TabIndex = 28;
            // 
            // button_ZalsaRen
            // 
            this.button_ZalsaRen.BackColor = System.Drawing.Color.LimeGreen;
            this.button_ZalsaRen.Location = new System.Drawing.Point(54, 193);
            this.button_ZalsaRen.Name = "button_ZalsaRen";
            this.button_ZalsaRen.Size = new System.Drawing.Size(123, 23);
            this.button_ZalsaRen.TabIndex = 27;
            this.button_ZalsaRen.Text = "Dralaren CZ >>";
            this.button_ZalsaRen.UseVisualStyleBackColor = false;
            this.button_ZalsaRen.Click += new System.EventHandler(this.button_ZalsaRen_Click);
            // 
            // Druckereinstellungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 373);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_ZalsaRen_allg);
            this.Controls.Add(this.txt_ZalsaRen);
            this.Controls.Add(this.button_ZalsaRen);
            this.Controls.Add(this.check_bypass);
            this.Controls.Add(this.button_abbrechen);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.lbl_gewaehlte);
            this.Controls.Add(this.lbl_schaechte);
            this.Controls.Add(this.lbl_rech_allg);
            this.Controls.Add(this.txt_rech_allg);
            this.Controls.Add(this.lbl_flansch_allg);
            this.Controls.Add(this.txt_flansch_allg);
            this.Controls.Add(this.lbl_fert_spiro);
            this.Controls.Add(this.lbl_fert_fromCZ);
            this.Controls.Add(this.lbl_fert_form);
            this.Controls.Add(this.lbl_fert_allg);
            this.Controls.Add(this.lbl_stueck_allg);
            this.Controls.Add(this.txt_fert_spiro);
            this.Controls.Add(this.txt_fert_formCZ);
            this.Controls.Add(this.txt_fert_form);
            this.Controls.Add(this.txt_fert_allg);
            this.Controls.Add(this.txt_stueck_allg);
            this.Controls.Add(this.txt_rechnung_druckername);
            this.Controls.Add(this.txt_flansch_druckername);
            this.Controls.Add(this.txt_fertig_druckername);
            this.Controls.Add(this.txt_stueck_druckername);
            this.Controls.Add(this.button_rechnungskonzept);
            this.Controls.Add(this.button_flanschliste);
            this.Controls.Add(this.button_fertigungsliste);
            this.Controls.Add(this.button_stueckliste);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(640, 411);
            this.MinimumSize = new System.Drawing.Size(640, 411);
            this.Name = "Druckereinstellungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Druckereinstellungen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Same pattern as the other pick buttons; this row is hidden when the database type is
        /// "Access".
        /// </summary>
        private void button_ZalsaRen_Click(object sender, EventArgs e)
        {
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                txt_ZalsaRen.Text = printDialog.PrinterSettings.PrinterName;
            }
        }
    }// Ende Klasse
}
