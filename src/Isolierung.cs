/*
 * A dialog that sets an insulation value on a range of positions of the order selected in the main
 * window's tree. The constructor reads that order from the selected node, creates both database
 * helpers and copies the main window's connection string into the one named by Hf.DatenbankTyp. It
 * then sets the labels by language and fills the fields from the order's lowest and highest
 * position. Leave handlers keep the from/to boxes inside that range, and confirm is enabled only
 * while the strength box holds an integer. Confirming sends strength, from and to as text to the
 * matching helper's update and sets Hf.IsoChange.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MidaFen
{
	public class Isolierung : System.Windows.Forms.Form
	{

		/// <summary>
		/// Main window supplying language, database type, selected tree node and connection
		/// strings; its IsoChange flag is set after each update.
		/// </summary>
		private Hauptfenster hf;
		private Isolierung_DB sql;
		private Isolierung_Access access;
	
		/// <summary>
		/// Order taken from the selected tree node's Tag in the constructor and passed to every
		/// query and update.
		/// </summary>
		private Auftrag auftrag;
		private System.Windows.Forms.Label lbl_Auftrag;
		private System.Windows.Forms.TextBox txt_Auftragsbezeichnung;
		private System.Windows.Forms.TextBox txt_Auftragsnummer;
		private System.Windows.Forms.TextBox txt_AuswahlVon;
		private System.Windows.Forms.TextBox txt_AuswahlBis;
		private System.Windows.Forms.Label lbl_Auswahl;
		private System.Windows.Forms.Label lbl_MaxBis;
		private System.Windows.Forms.Label lbl_MaxVon;
		private System.Windows.Forms.Label lbl_MaxWerte;
		private System.Windows.Forms.TextBox txt_MaxBis;
		private System.Windows.Forms.TextBox txt_MaxVon;
		private System.Windows.Forms.TextBox txt_Isolierstärke;
		private System.Windows.Forms.Label lbl_Isolierstärke;
		private System.Windows.Forms.Label lbl_PosWert;
		private System.Windows.Forms.Label lbl_NegWert;
		private System.Windows.Forms.Label lbl_Löschen;
		private System.Windows.Forms.Button button_Bestaetigen;
		private System.Windows.Forms.Button button_Beenden;

		#region Methoden


		#region GETTER und SETTER

		public Auftrag Auftrag
		{
			get{return auftrag;}
			set{auftrag=value;}
		}

		public Isolierung_Access Access
		{
			get{return access;}
			set{access=value;}
		}

		public Isolierung_DB Sql
		{
			get{return sql;}
			set{sql=value;}
		}

		public Hauptfenster Hf
		{
			get{return hf;}
			set{hf=value;}
		}

		#endregion GETTER und SETTER


		/// <summary>
		/// Only "Deutsch" and "English" are handled; any other Sprache value leaves the German
		/// texts set by InitializeComponent.
		/// </summary>
		public void macheSpracheinstellungen()
		{
			if(Hf.Sprache == "Deutsch")
			{
				this.Text= "Isolierung hinzufügen";
				lbl_Auftrag.Text="Auftrag:";
				lbl_MaxWerte.Text="Max. Werte:";
				lbl_Isolierstärke.Text="Isolierstärke:";
				lbl_MaxVon.Text="von Pos.";
				lbl_MaxBis.Text="bis Pos.";
				lbl_PosWert.Text="Pos. Wert = Außenisolierung";
				lbl_NegWert.Text="Neg. Wert = Innenisolierung";
				lbl_Löschen.Text="0 = Isolierung löschen";
				button_Bestaetigen.Text="Bestätigen";
				button_Beenden.Text="Beenden";				
			}
			if(Hf.Sprache == "English")
			{
				this.Text= "set Isulation";
				lbl_Auftrag.Text="Job:";
				lbl_MaxWerte.Text="Max. Values:";
				lbl_Isolierstärke.Text="Isulation strength:";
				lbl_MaxVon.Text="from Pos.";
				lbl_MaxBis.Text="to Pos.";
				lbl_PosWert.Text="pos. Value = exterior Isulation";
				lbl_NegWert.Text="neg. Value = interior Isulation";
				lbl_Löschen.Text="0 = delete Isulation";
				button_Bestaetigen.Text="Confirm";
				button_Beenden.Text="Close";
			}
		}

		/// <summary>
		/// Needs Auftrag and the helper's connection string set first. Both the editable selection
		/// boxes and the disabled max boxes get Min and Max, so the initial selection covers every
		/// position of the order.
		/// </summary>
		public void setFields()
		{
			txt_Auftragsnummer.Text=this.Auftrag.Auftragsnummer;
			txt_Auftragsbezeichnung.Text=this.Auftrag.Ihrtext;
			
			if(Hf.DatenbankTyp=="SQL")
			{	
				// Min and Max are read only after this call fills them; for Access, a failed query
				// leaves them at their earlier values, 0 on a new helper.
				Sql.selectMinMaxPosition(this.Auftrag);
				txt_AuswahlVon.Text=Sql.Min.ToString();
				txt_AuswahlBis.Text=Sql.Max.ToString();
				txt_MaxVon.Text=Sql.Min.ToString();
				txt_MaxBis.Text=Sql.Max.ToString(); 
			}
			if(Hf.DatenbankTyp=="Access")
			{	
				Access.selectMinMaxPosition(this.Auftrag);
				txt_AuswahlVon.Text=Access.Min.ToString();
				txt_AuswahlBis.Text=Access.Max.ToString();
				txt_MaxVon.Text=Access.Min.ToString();
				txt_MaxBis.Text=Access.Max.ToString();
			}
		}

		#endregion Methoden

		#region Events


		#region RangeChecks

		/// <summary>
		/// Clamps the "from" box into [Min, Max] of the active helper. With Min 1 and Max 12, "15"
		/// becomes "12" and "abc" becomes "1". Focus returns to the box with the text selected so
		/// the user sees the corrected value.
		/// </summary>
		private void txt_AuswahlVon_Leave(object sender, System.EventArgs e) 
		{
			int i;
		
			// Text that does not parse counts as below every Min, so it is replaced by Min.
			if(!int.TryParse(txt_AuswahlVon.Text, out i))
				i = int.MinValue;

			if(Hf.DatenbankTyp=="SQL")
			{
				if (i<Sql.Min) 
				{
					txt_AuswahlVon.Text = Sql.Min.ToString();
					txt_AuswahlVon.Focus();
					txt_AuswahlVon.SelectAll();
				}	
				if (i>Sql.Max) 
				{
					txt_AuswahlVon.Text = Sql.Max.ToString();
					txt_AuswahlVon.Focus();
					txt_AuswahlVon.SelectAll();
				}
			}	

			if(Hf.DatenbankTyp=="Access")
			{
				if (i<Access.Min) 
				{
					txt_AuswahlVon.Text = Access.Min.ToString();
					txt_AuswahlVon.Focus();
					txt_AuswahlVon.SelectAll();
				}	
				if (i>Access.Max) 
				{
					txt_AuswahlVon.Text = Access.Max.ToString();
					txt_AuswahlVon.Focus();
					txt_AuswahlVon.SelectAll();
				}
			}	
		}

		private void txt_AuswahlBis_Leave(object sender, System.EventArgs e) 
		{
			int i;
			
			// Text that does not parse counts as above every Max, so an empty "to" box becomes the
			// last position.
			if(!int.TryParse(txt_AuswahlBis.Text, out i))
				i = int.MaxValue;
			if(Hf.DatenbankTyp=="SQL")
			{
				if (i<Sql.Min) 
				{
					txt_AuswahlBis.Text = Sql.Min.ToString();
					txt_AuswahlBis.Focus();
					txt_AuswahlBis.SelectAll();
				}	
				if (i>Sql.Max) 
				{
					txt_AuswahlBis.Text = Sql.Max.ToString();
					txt_AuswahlBis.Focus();
					txt_AuswahlBis.SelectAll();
				}
			}
			if(Hf.DatenbankTyp=="Access")
			{
				if (i<Access.Min) 
				{
					txt_AuswahlBis.Text = Access.Min.ToString();
					txt_AuswahlBis.Focus();
					txt_AuswahlBis.SelectAll();
				}	
				if (i>Access.Max) 
				{
					txt_AuswahlBis.Text = Access.Max.ToString();
					txt_AuswahlBis.Focus();
					txt_AuswahlBis.SelectAll();
				}
			}
		}

		#endregion RangeChecks

		#region Enter-Events

		/// <summary>
		/// Selecting all on entry lets typed digits replace the old value.
		/// </summary>
		private void txt_AuswahlVon_Enter(object sender, System.EventArgs e)
		{
			txt_AuswahlVon.SelectAll();
		}

		private void txt_AuswahlBis_Enter(object sender, System.EventArgs e)
		{
			txt_AuswahlBis.SelectAll();
		}

		private void txt_Isolierstärke_Enter(object sender, System.EventArgs e)
		{
			txt_Isolierstärke.SelectAll();
		}

		#endregion Enter-Events

		#region TextChange

		/// <summary>
		/// Negative values and 0 also enable confirm, matching the hint labels for interior
		/// insulation and deletion; "2.5" or "" disable it.
		/// </summary>
		private void txt_Isolierstärke_TextChanged(object sender, System.EventArgs e)
		{
			int a;	//wegen TryParse

			if(Int32.TryParse(txt_Isolierstärke.Text,out a) && txt_Isolierstärke.Text != "")
			{
				button_Bestaetigen.Enabled=true;
			}
			else
			{
				button_Bestaetigen.Enabled=false;
			}
		}

		#endregion TextChange

		#region Buttons

		/// <summary>
		/// From and to have already passed the Leave clamping, because focus leaves those boxes
		/// before the button is clicked. Focus goes back to "from" so another range can be entered
		/// without closing the dialog.
		/// </summary>
		private void button_Bestaetigen_Click(object sender, System.EventArgs e)
		{
			if(Hf.DatenbankTyp=="SQL")
				Sql.updateArtikelIsolierung(this.Auftrag,txt_Isolierstärke.Text,txt_AuswahlVon.Text,txt_AuswahlBis.Text);
			if(Hf.DatenbankTyp=="Access")	
				Access.updateArtikelIsolierung(auftrag,txt_Isolierstärke.Text,txt_AuswahlVon.Text,txt_AuswahlBis.Text);
	
			txt_AuswahlVon.Focus();
			Hf.IsoChange=true;
		}

		/// <summary>
		/// Only closes the modal dialog with OK; nothing is saved here.
		/// </summary>
		private void button_Beenden_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.OK;
		}

		#endregion

		#region KeyPress

		/// <summary>
		/// Enter acts as Tab to the next control and '+' as Shift+Tab to the previous one. Handled
		/// keeps the character out of the box.
		/// </summary>
		private void txt_AuswahlVon_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{     
				if(e.KeyChar=='\r') 
				{
					e.Handled = true;
					SendKeys.Send("{Tab}");
				}  
				if(e.KeyChar=='+') 
				{
					e.Handled = true;
					SendKeys.Send("+{Tab}");
				}
			}
			catch(Exception)
			{
				MessageBox.Show(this,"Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n","Meldung",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Same Enter and '+' navigation as the "from" box.
		/// </summary>
		private void txt_AuswahlBis_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{     
				if(e.KeyChar=='\r') 
				{
					e.Handled = true;
					SendKeys.Send("{Tab}");
				}  
				if(e.KeyChar=='+') 
				{
					e.Handled = true;
					SendKeys.Send("+{Tab}");
				}
			}
			catch(Exception)
			{
				MessageBox.Show(this,"Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n","Meldung",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}


		/// <summary>
		/// Same navigation; a '+' typed here moves back instead of being entered.
		/// </summary>
		private void txt_Isolierstärke_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{     
				if(e.KeyChar=='\r') 
				{
					e.Handled = true;
					SendKeys.Send("{Tab}");
				}  
				if(e.KeyChar=='+') 
				{
					e.Handled = true;
					SendKeys.Send("+{Tab}");
				}
			}
			catch(Exception)
			{
				MessageBox.Show(this,"Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\nSie benötigen den Hotfix für .NET Framework 1.1 SP1\n","Meldung",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		#endregion


		#endregion Events

		#region ERZEUGUNGSCODE

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Order matters: controls must exist before texts are set, and Hf is needed to find the
		/// selected node, whose Tag must be an Auftrag. The connection string must be set before
		/// setFields runs its query.
		/// </summary>
		public Isolierung(Hauptfenster hf)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			Hf=hf;
			this.Auftrag = (Auftrag) Hf.treeView_Hauptfenster.SelectedNode.Tag;

			Sql = new Isolierung_DB();
			Access = new Isolierung_Access();
				
			//Connection setzen
			if(Hf.DatenbankTyp=="SQL")
				Sql.oleDbConnection_Isolierung_MK.ConnectionString=Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
			// Only the helper matching DatenbankTyp gets the main window's connection string; the
			// other keeps its designer default.
			if(Hf.DatenbankTyp=="Access")
				Access.oleDbConnection_Isolierung_MK.ConnectionString=Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;
	
			macheSpracheinstellungen();
			setFields();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Isolierung));
			this.lbl_Auftrag = new System.Windows.Forms.Label();
			this.txt_Auftragsbezeichnung = new System.Windows.Forms.TextBox();
			this.txt_Auftragsnummer = new System.Windows.Forms.TextBox();
			this.txt_AuswahlVon = new System.Windows.Forms.TextBox();
			this.txt_AuswahlBis = new System.Windows.Forms.TextBox();
			this.lbl_Auswahl = new System.Windows.Forms.Label();
			this.lbl_MaxBis = new System.Windows.Forms.Label();
			this.lbl_MaxVon = new System.Windows.Forms.Label();
			this.lbl_MaxWerte = new System.Windows.Forms.Label();
			this.txt_MaxBis = new System.Windows.Forms.TextBox();
			this.txt_MaxVon = new System.Windows.Forms.TextBox();
			this.txt_Isolierstärke = new System.Windows.Forms.TextBox();
			this.lbl_Isolierstärke = new System.Windows.Forms.Label();
			this.lbl_PosWert = new System.Windows.Forms.Label();
			this.lbl_NegWert = new System.Windows.Forms.Label();
			this.lbl_Löschen = new System.Windows.Forms.Label();
			this.button_Bestaetigen = new System.Windows.Forms.Button();
			this.button_Beenden = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl_Auftrag
			// 
			this.lbl_Auftrag.AutoSize = true;
			this.lbl_Auftrag.Location = new System.Drawing.Point(19, 26);
			this.lbl_Auftrag.Name = "lbl_Auftrag";
			this.lbl_Auftrag.Size = new System.Drawing.Size(44, 13);
			this.lbl_Auftrag.TabIndex = 0;
			this.lbl_Auftrag.Text = "Auftrag:";
			// 
			// txt_Auftragsbezeichnung
			// 
			this.txt_Auftragsbezeichnung.Enabled = false;
			this.txt_Auftragsbezeichnung.Location = new System.Drawing.Point(201, 23);
			this.txt_Auftragsbezeichnung.Name = "txt_Auftragsbezeichnung";
			this.txt_Auftragsbezeichnung.Size = new System.Drawing.Size(159, 20);
			this.txt_Auftragsbezeichnung.TabIndex = 1;
			this.txt_Auftragsbezeichnung.TabStop = false;
			// 
			// txt_Auftragsnummer
			// 
			this.txt_Auftragsnummer.Enabled = false;
			this.txt_Auftragsnummer.Location = new System.Drawing.Point(120, 23);
			this.txt_Auftragsnummer.Name = "txt_Auftragsnummer";
			this.txt_Auftragsnummer.Size = new System.Drawing.Size(75, 20);
			this.txt_Auftragsnummer.TabIndex = 2;
			this.txt_Auftragsnummer.TabStop = false;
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
			// txt_AuswahlBis
			// 
			this.txt_AuswahlBis.Location = new System.Drawing.Point(201, 104);
			this.txt_AuswahlBis.Name = "txt_AuswahlBis";
			this.txt_AuswahlBis.Size = new System.Drawing.Size(60, 20);
			this.txt_AuswahlBis.TabIndex = 1;
			this.txt_AuswahlBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_AuswahlBis.Leave += new System.EventHandler(this.txt_AuswahlBis_Leave);
			this.txt_AuswahlBis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_AuswahlBis_KeyPress);
			this.txt_AuswahlBis.Enter += new System.EventHandler(this.txt_AuswahlBis_Enter);
			// 
			// lbl_Auswahl
			// 
			this.lbl_Auswahl.AutoSize = true;
			this.lbl_Auswahl.Location = new System.Drawing.Point(19, 107);
			this.lbl_Auswahl.Name = "lbl_Auswahl";
			this.lbl_Auswahl.Size = new System.Drawing.Size(47, 13);
			this.lbl_Auswahl.TabIndex = 5;
			this.lbl_Auswahl.Text = "Auswahl";
			// 
			// lbl_MaxBis
			// 
			this.lbl_MaxBis.AutoSize = true;
			this.lbl_MaxBis.Location = new System.Drawing.Point(209, 62);
			this.lbl_MaxBis.Name = "lbl_MaxBis";
			this.lbl_MaxBis.Size = new System.Drawing.Size(44, 13);
			this.lbl_MaxBis.TabIndex = 12;
			this.lbl_MaxBis.Text = "bis Pos.";
			// 
			// lbl_MaxVon
			// 
			this.lbl_MaxVon.AutoSize = true;
			this.lbl_MaxVon.Location = new System.Drawing.Point(126, 62);
			this.lbl_MaxVon.Name = "lbl_MaxVon";
			this.lbl_MaxVon.Size = new System.Drawing.Size(49, 13);
			this.lbl_MaxVon.TabIndex = 11;
			this.lbl_MaxVon.Text = "von Pos.";
			// 
			// lbl_MaxWerte
			// 
			this.lbl_MaxWerte.AutoSize = true;
			this.lbl_MaxWerte.Location = new System.Drawing.Point(19, 81);
			this.lbl_MaxWerte.Name = "lbl_MaxWerte";
			this.lbl_MaxWerte.Size = new System.Drawing.Size(62, 13);
			this.lbl_MaxWerte.TabIndex = 10;
			this.lbl_MaxWerte.Text = "Max. Werte";
			// 
			// txt_MaxBis
			// 
			this.txt_MaxBis.Enabled = false;
			this.txt_MaxBis.Location = new System.Drawing.Point(201, 78);
			this.txt_MaxBis.Name = "txt_MaxBis";
			this.txt_MaxBis.Size = new System.Drawing.Size(60, 20);
			this.txt_MaxBis.TabIndex = 9;
			this.txt_MaxBis.TabStop = false;
			this.txt_MaxBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txt_MaxVon
			// 
			this.txt_MaxVon.Enabled = false;
			this.txt_MaxVon.Location = new System.Drawing.Point(120, 78);
			this.txt_MaxVon.Name = "txt_MaxVon";
			this.txt_MaxVon.Size = new System.Drawing.Size(60, 20);
			this.txt_MaxVon.TabIndex = 8;
			this.txt_MaxVon.TabStop = false;
			this.txt_MaxVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txt_Isolierstärke
			// 
			this.txt_Isolierstärke.Location = new System.Drawing.Point(120, 145);
			this.txt_Isolierstärke.Name = "txt_Isolierstärke";
			this.txt_Isolierstärke.Size = new System.Drawing.Size(60, 20);
			this.txt_Isolierstärke.TabIndex = 2;
			this.txt_Isolierstärke.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_Isolierstärke.TextChanged += new System.EventHandler(this.txt_Isolierstärke_TextChanged);
			this.txt_Isolierstärke.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Isolierstärke_KeyPress);
			this.txt_Isolierstärke.Enter += new System.EventHandler(this.txt_Isolierstärke_Enter);
			// 
			// lbl_Isolierstärke
			// 
			this.lbl_Isolierstärke.AutoSize = true;
			this.lbl_Isolierstärke.Location = new System.Drawing.Point(19, 148);
			this.lbl_Isolierstärke.Name = "lbl_Isolierstärke";
			this.lbl_Isolierstärke.Size = new System.Drawing.Size(63, 13);
			this.lbl_Isolierstärke.TabIndex = 14;
			this.lbl_Isolierstärke.Text = "Isolierstärke";
			// 
			// lbl_PosWert
			// 
			this.lbl_PosWert.AutoSize = true;
			this.lbl_PosWert.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_PosWert.Location = new System.Drawing.Point(91, 178);
			this.lbl_PosWert.Name = "lbl_PosWert";
			this.lbl_PosWert.Size = new System.Drawing.Size(122, 12);
			this.lbl_PosWert.TabIndex = 15;
			this.lbl_PosWert.Text = "Pos. Wert = Außenisolierung";
			// 
			// lbl_NegWert
			// 
			this.lbl_NegWert.AutoSize = true;
			this.lbl_NegWert.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_NegWert.Location = new System.Drawing.Point(91, 198);
			this.lbl_NegWert.Name = "lbl_NegWert";
			this.lbl_NegWert.Size = new System.Drawing.Size(118, 12);
			this.lbl_NegWert.TabIndex = 16;
			this.lbl_NegWert.Text = "Neg. Wert = Innenisolierung";
			// 
			// lbl_Löschen
			// 
			this.lbl_Löschen.AutoSize = true;
			this.lbl_Löschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_Löschen.Location = new System.Drawing.Point(91, 218);
			this.lbl_Löschen.Name = "lbl_Löschen";
			this.lbl_Löschen.Size = new System.Drawing.Size(93, 12);
			this.lbl_Löschen.TabIndex = 17;
			this.lbl_Löschen.Text = "0 = Isolierung löschen";
			// 
			// button_Bestaetigen
			// 
			this.button_Bestaetigen.Enabled = false;
			this.button_Bestaetigen.Location = new System.Drawing.Point(335, 140);
			this.button_Bestaetigen.Name = "button_Bestaetigen";
			this.button_Bestaetigen.Size = new System.Drawing.Size(81, 29);
			this.button_Bestaetigen.TabIndex = 3;
			this.button_Bestaetigen.Text = "Bestätigen";
			this.button_Bestaetigen.UseVisualStyleBackColor = true;
			this.button_Bestaetigen.Click += new System.EventHandler(this.button_Bestaetigen_Click);
			// 
			// button_Beenden
			// 
			this.button_Beenden.Location = new System.Drawing.Point(335, 210);
			this.button_Beenden.Name = "button_Beenden";
			this.button_Beenden.Size = new System.Drawing.Size(81, 30);
			this.button_Beenden.TabIndex = 19;
			this.button_Beenden.TabStop = false;
			this.button_Beenden.Text = "Beenden";
			this.button_Beenden.UseVisualStyleBackColor = true;
			this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
			// 
			// Isolierung
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(428, 252);
			this.Controls.Add(this.button_Beenden);
			this.Controls.Add(this.button_Bestaetigen);
			this.Controls.Add(this.lbl_Löschen);
			this.Controls.Add(this.lbl_NegWert);
			this.Controls.Add(this.lbl_PosWert);
			this.Controls.Add(this.lbl_Isolierstärke);
			this.Controls.Add(this.txt_Isolierstärke);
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
			this.MaximumSize = new System.Drawing.Size(444, 290);
			this.MinimumSize = new System.Drawing.Size(444, 290);
			this.Name = "Isolierung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Isolierung hinzufügen";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		#endregion

	}
}
