/*
 * A Windows Forms dialog that lists companies from a database, lets the user add or update one
 * through four text boxes, deletes a company with its related records on the Delete key, and on
 * double-click hands the chosen company back to the window that opened it. Each constructor copies
 * a connection string from the calling window onto a new Firmenverwaltung_AccessDB, then fills the
 * list and sets captions from Hf.Sprache. After every insert, update or delete the list is rebuilt
 * from the database, so each row's Tag holds a Firma freshly read from it.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MidaFen {

	#region Firmenverwaltung_Access

	public class Firmenverwaltung_Access : Form {
		private NeuerAuftrag neuerAuftrag;
		private System.Windows.Forms.ListView listView_Firmen;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.TextBox txt_FirmenNr;
		private System.Windows.Forms.TextBox txt_Name;
		private System.Windows.Forms.TextBox txt_Anschrift;
		private System.Windows.Forms.TextBox txt_Bemerkung;
		private System.Windows.Forms.Button button_addChange;
		private System.Windows.Forms.Label lbl_FirmenNr;
		private System.Windows.Forms.Label lbl_Name;
		private System.Windows.Forms.Label lbl_Anschricht;
		private System.Windows.Forms.Label lbl_Bemerkung;
		/// <summary>
		/// The form's own data-access object; every constructor sets its connection string before
		/// macheFirmenliste, which queries through it.
		/// </summary>
		private Firmenverwaltung_AccessDB access;
		private Hauptfenster hf;
		/// <summary>
		/// When not null, a double-click writes the chosen address into its txt_adresse; when null,
		/// a double-click assigns the company to NeuerAuftrag instead.
		/// </summary>
		private AuftragInfo ai;

		public AuftragInfo Ai {
			get { return ai; }
			set { ai = value; }
		}

		public Hauptfenster Hf {
			get { return hf; }
			set { hf = value; }
		}

		public Firmenverwaltung_AccessDB Access {
			get { return access; }
			set { access = value; }
		}

		public NeuerAuftrag NeuerAuftrag {
			get { return neuerAuftrag; }
			set { neuerAuftrag = value; }
		}

		private System.ComponentModel.IContainer components = null;

		public Firmenverwaltung_Access(Hauptfenster hf) {
			InitializeComponent();

			// InitializeComponent wires DoubleClick, and this removes it again, so when opened
			// from the main window a double-click does nothing; Ai and NeuerAuftrag are both unset
			// on this path.
			listView_Firmen.DoubleClick -= new System.EventHandler(this.listView_Firmen_DoubleClick);


			Ai = null;

			Hf = hf;
			Access = new Firmenverwaltung_AccessDB();
			// The connection string must be in place before macheFirmenliste runs its query.
			Access.oleDbConnection_Firmenverwaltung_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;
			macheFirmenliste();

			macheSpracheinstellungen();
		}

		public Firmenverwaltung_Access(NeuerAuftrag neuerAuftrag) {
			InitializeComponent();


			NeuerAuftrag = neuerAuftrag;
			// Hf is taken from the order window because macheSpracheinstellungen reads Hf.Sprache.
			Hf = NeuerAuftrag.Hf;

			Ai = null;

			Access = new Firmenverwaltung_AccessDB();
			// Unlike the other constructors, this one uses the connection of the NeuerAuftrag
			// window's data-access object.
			Access.oleDbConnection_Firmenverwaltung_MK.ConnectionString = NeuerAuftrag.Access.oleDbConnection_NeuerAuftrag_MK.ConnectionString;
			macheFirmenliste();

			macheSpracheinstellungen();
		}

		public Firmenverwaltung_Access(AuftragInfo ai) {
			InitializeComponent();


			Ai = ai;
			Hf = Ai.Hf;
			Access = new Firmenverwaltung_AccessDB();
			Access.oleDbConnection_Firmenverwaltung_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;
			macheFirmenliste();

			macheSpracheinstellungen();
		}

		/// <summary>
		/// Only "Deutsch" and "English" are matched; any other value leaves the German captions set
		/// in InitializeComponent.
		/// </summary>
		public void macheSpracheinstellungen() {
			if (Hf.Sprache == "Deutsch") {
				this.Text = "Firmenverwaltung";

				lbl_FirmenNr.Text = "FirmenNr";
				lbl_Name.Text = "Name";
				lbl_Anschricht.Text = "Anschrift";
				lbl_Bemerkung.Text = "Bemerkung";

				listView_Firmen.Columns[0].Text = "FirmenNr";
				listView_Firmen.Columns[1].Text = "Name";
				listView_Firmen.Columns[2].Text = "Anschrift";
				listView_Firmen.Columns[3].Text = "Bemerkung";

				button_addChange.Text = "Hinzufügen / Ändern";
			}

			if (Hf.Sprache == "English") {
				this.Text = "Companyorganisation";

				lbl_FirmenNr.Text = "CompanyNbr";
				lbl_Name.Text = "Name";
				lbl_Anschricht.Text = "Address";
				lbl_Bemerkung.Text = "Description";

				listView_Firmen.Columns[0].Text = "CompanyNbr";
				listView_Firmen.Columns[1].Text = "Name";
				listView_Firmen.Columns[2].Text = "Address";
				listView_Firmen.Columns[3].Text = "Description";

				button_addChange.Text = "Add / Change";
			}
		}

		/// <summary>
		/// Sub-items are added in the same order as the four columns, and each row's Tag keeps the
		/// Firma so the handlers can read its fields directly.
		/// </summary>
		public void macheFirmenliste() {
			listView_Firmen.Items.Clear();

			ArrayList firmenliste = new ArrayList();
			firmenliste = access.selectAlleFirmen();
			foreach (Firma f in firmenliste) {
				ListViewItem akt = new ListViewItem(f.Firmennummer);
				akt.Tag = f;
				akt.SubItems.Add(f.Name);
				akt.SubItems.Add(f.Hauptadresse);
				akt.SubItems.Add(f.Bemerkung);
				listView_Firmen.Items.Add(akt);
			}
		}
		private void listView_Firmen_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Deselecting also raises this event with no selection; the text boxes then keep their
			// last values.
			if (listView_Firmen.SelectedItems.Count != 0) {
				Firma akt = (Firma)listView_Firmen.SelectedItems[0].Tag;
				txt_FirmenNr.Text = akt.Firmennummer;
				txt_Name.Text = akt.Name;
				txt_Anschrift.Text = akt.Hauptadresse;
				txt_Bemerkung.Text = akt.Bemerkung;
			}
		}

		/// <summary>
		/// Chooses update or insert by comparing the typed number with the listed ones. For
		/// example, if "17" is listed, typing "17" updates it. Typing "18" inserts a new company,
		/// but only when number, name and address are filled in. The required-field check applies
		/// only to the insert branch.
		/// </summary>
		private void button_addChange_Click(object sender, System.EventArgs e) {
			bool exists = false;
			foreach (ListViewItem akt in listView_Firmen.Items) {
				if (((Firma)akt.Tag).Firmennummer == txt_FirmenNr.Text)
					exists = true;
			}
			Firma f = new Firma(txt_FirmenNr.Text, txt_Name.Text, txt_Anschrift.Text, txt_Bemerkung.Text);
			if (exists) {
				access.updateFirma(f);
			} else {
				if(txt_FirmenNr.Text != "" && txt_Name.Text != "" && txt_Anschrift.Text != "")
					access.insertFirma(f);
				else 
					MessageBox.Show("Bitte die Pflichtfelder ausfüllen! (FirmenNr, Name, Anschrift)");
			}
			macheFirmenliste();
		}

		/// <summary>
		/// Setting DialogResult to OK closes the form when it was opened with ShowDialog, so the
		/// caller can read the result afterwards.
		/// </summary>
		private void listView_Firmen_DoubleClick(object sender, System.EventArgs e) {
			if (listView_Firmen.SelectedItems.Count != 0) {

				if (Ai != null) {
					Firma f = (Firma)listView_Firmen.SelectedItems[0].Tag;
					Ai.txt_adresse.Text = f.Hauptadresse;
					this.DialogResult = DialogResult.OK;
				} else {
					this.NeuerAuftrag.AktFirma = (Firma)listView_Firmen.SelectedItems[0].Tag;
					this.DialogResult = DialogResult.OK;
				}
			}
		}

		private void listView_Firmen_KeyDown(object sender, KeyEventArgs e) {
			if (listView_Firmen.SelectedItems.Count != 0) {
				//Wenn Delete Taste gedrückt wird
				if (e.KeyCode == Keys.Delete) {
					// The related articles, orders and projects are deleted before the company
					// itself, and then the list is reloaded.
					Firma f = (Firma)listView_Firmen.SelectedItems[0].Tag;
					//Sicherheitsabfrage
					if (DialogResult.OK == MessageBox.Show(this, "Es werden alle Firmendaten inkl. dazugehörige Projekte und Aufträge gelöscht", "Achtung", MessageBoxButtons.OKCancel)) {
						//Artikel löschen
						access.deleteArtikelZuFirma(f);
						//Aufträge löschen
						access.deleteAuftragZuFirma(f);
						//Projekte löschen
						access.deleteProjektZuFirma(f);
						//Firma löschen
						access.deleteFirma(f);
						//Liste neu machen
						macheFirmenliste();
					}
				}


			}
		}

		/// <summary>
		/// The button is enabled only when the number parses as an int and name and address are
		/// non-empty. For example, "12a" disables it.
		/// </summary>
		private void txt_FirmenNr_TextChanged(object sender, EventArgs e) {
			int num;
			if (int.TryParse(txt_FirmenNr.Text, out num) && txt_FirmenNr.Text != "" && txt_Name.Text != "" && txt_Anschrift.Text != "")
				button_addChange.Enabled = true;
			else
				button_addChange.Enabled = false;

			//Wert muss in die richtige Textbox eingegeben werden. Wird der Fokus auf ein anderes Fenster gesetzt, wird der Text markiert.
			if (!int.TryParse(txt_FirmenNr.Text, out num)) {
				// While the number is not an integer, focus stays in this box and its text is
				// selected, so the next keystroke replaces it.
				this.txt_FirmenNr.Focus();
				this.txt_FirmenNr.SelectAll();
			}
		}

		/// <summary>
		/// The same rule is repeated so the button state follows whichever required box changes.
		/// </summary>
		private void txt_Name_TextChanged(object sender, EventArgs e) {
			int num;
			if (int.TryParse(txt_FirmenNr.Text, out num) && txt_FirmenNr.Text != "" && txt_Name.Text != "" && txt_Anschrift.Text != "")
				button_addChange.Enabled = true;
			else
				button_addChange.Enabled = false;
		}

		private void txt_Anschrift_TextChanged(object sender, EventArgs e) {
			int num;
			if (int.TryParse(txt_FirmenNr.Text, out num) && txt_FirmenNr.Text != "" && txt_Name.Text != "" && txt_Anschrift.Text != "")
				button_addChange.Enabled = true;
			else
				button_addChange.Enabled = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The designer code adds nothing to components, so it can stay null here.
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: the three required boxes are coloured NavajoWhite, and the add/change
		/// button starts disabled until a TextChanged handler enables it.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Firmenverwaltung_Access));
			this.listView_Firmen = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.txt_FirmenNr = new System.Windows.Forms.TextBox();
			this.txt_Name = new System.Windows.Forms.TextBox();
			this.txt_Anschrift = new System.Windows.Forms.TextBox();
			this.txt_Bemerkung = new System.Windows.Forms.TextBox();
			this.button_addChange = new System.Windows.Forms.Button();
			this.lbl_FirmenNr = new System.Windows.Forms.Label();
			this.lbl_Name = new System.Windows.Forms.Label();
			this.lbl_Anschricht = new System.Windows.Forms.Label();
			this.lbl_Bemerkung = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// listView_Firmen
			// 
			this.listView_Firmen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.listView_Firmen.FullRowSelect = true;
			this.listView_Firmen.GridLines = true;
			this.listView_Firmen.Location = new System.Drawing.Point(12, 12);
			this.listView_Firmen.MultiSelect = false;
			this.listView_Firmen.Name = "listView_Firmen";
			this.listView_Firmen.Size = new System.Drawing.Size(554, 299);
			this.listView_Firmen.TabIndex = 0;
			this.listView_Firmen.UseCompatibleStateImageBehavior = false;
			this.listView_Firmen.View = System.Windows.Forms.View.Details;
			this.listView_Firmen.SelectedIndexChanged += new System.EventHandler(this.listView_Firmen_SelectedIndexChanged);
			this.listView_Firmen.DoubleClick += new System.EventHandler(this.listView_Firmen_DoubleClick);
			this.listView_Firmen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_Firmen_KeyDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "FirmenNr";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Name";
			this.columnHeader2.Width = 150;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Anschrift";
			this.columnHeader3.Width = 150;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Bemerkung";
			this.columnHeader4.Width = 150;
			// 
			// txt_FirmenNr
			// 
			this.txt_FirmenNr.BackColor = System.Drawing.Color.NavajoWhite;
			this.txt_FirmenNr.Location = new System.Drawing.Point(12, 335);
			this.txt_FirmenNr.Name = "txt_FirmenNr";
			this.txt_FirmenNr.Size = new System.Drawing.Size(99, 20);
			this.txt_FirmenNr.TabIndex = 1;
			this.txt_FirmenNr.TextChanged += new System.EventHandler(this.txt_FirmenNr_TextChanged);
			// 
			// txt_Name
			// 
			this.txt_Name.BackColor = System.Drawing.Color.NavajoWhite;
			this.txt_Name.Location = new System.Drawing.Point(117, 335);
			this.txt_Name.Name = "txt_Name";
			this.txt_Name.Size = new System.Drawing.Size(146, 20);
			this.txt_Name.TabIndex = 2;
			this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
			// 
			// txt_Anschrift
			// 
			this.txt_Anschrift.BackColor = System.Drawing.Color.NavajoWhite;
			this.txt_Anschrift.Location = new System.Drawing.Point(269, 335);
			this.txt_Anschrift.Name = "txt_Anschrift";
			this.txt_Anschrift.Size = new System.Drawing.Size(146, 20);
			this.txt_Anschrift.TabIndex = 3;
			this.txt_Anschrift.TextChanged += new System.EventHandler(this.txt_Anschrift_TextChanged);
			// 
			// txt_Bemerkung
			// 
			this.txt_Bemerkung.Location = new System.Drawing.Point(421, 335);
			this.txt_Bemerkung.Name = "txt_Bemerkung";
			this.txt_Bemerkung.Size = new System.Drawing.Size(145, 20);
			this.txt_Bemerkung.TabIndex = 4;
			// 
			// button_addChange
			// 
			this.button_addChange.Enabled = false;
			this.button_addChange.Location = new System.Drawing.Point(421, 361);
			this.button_addChange.Name = "button_addChange";
			this.button_addChange.Size = new System.Drawing.Size(145, 23);
			this.button_addChange.TabIndex = 5;
			this.button_addChange.Text = "Hinzufügen / Ändern";
			this.button_addChange.UseVisualStyleBackColor = true;
			this.button_addChange.Click += new System.EventHandler(this.button_addChange_Click);
			// 
			// lbl_FirmenNr
			// 
			this.lbl_FirmenNr.AutoSize = true;
			this.lbl_FirmenNr.Location = new System.Drawing.Point(12, 319);
			this.lbl_FirmenNr.Name = "lbl_FirmenNr";
			this.lbl_FirmenNr.Size = new System.Drawing.Size(49, 13);
			this.lbl_FirmenNr.TabIndex = 6;
			this.lbl_FirmenNr.Text = "FirmenNr";
			// 
			// lbl_Name
			// 
			this.lbl_Name.AutoSize = true;
			this.lbl_Name.Location = new System.Drawing.Point(117, 319);
			this.lbl_Name.Name = "lbl_Name";
			this.lbl_Name.Size = new System.Drawing.Size(35, 13);
			this.lbl_Name.TabIndex = 7;
			this.lbl_Name.Text = "Name";
			// 
			// lbl_Anschricht
			// 
			this.lbl_Anschricht.AutoSize = true;
			this.lbl_Anschricht.Location = new System.Drawing.Point(266, 319);
			this.lbl_Anschricht.Name = "lbl_Anschricht";
			this.lbl_Anschricht.Size = new System.Drawing.Size(48, 13);
			this.lbl_Anschricht.TabIndex = 8;
			this.lbl_Anschricht.Text = "Anschrift";
			// 
			// lbl_Bemerkung
			// 
			this.lbl_Bemerkung.AutoSize = true;
			this.lbl_Bemerkung.Location = new System.Drawing.Point(418, 319);
			this.lbl_Bemerkung.Name = "lbl_Bemerkung";
			this.lbl_Bemerkung.Size = new System.Drawing.Size(61, 13);
			this.lbl_Bemerkung.TabIndex = 9;
			this.lbl_Bemerkung.Text = "Bemerkung";
			// 
			// Firmenverwaltung_Access
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(578, 392);
			this.Controls.Add(this.lbl_Bemerkung);
			this.Controls.Add(this.lbl_Anschricht);
			this.Controls.Add(this.lbl_Name);
			this.Controls.Add(this.lbl_FirmenNr);
			this.Controls.Add(this.button_addChange);
			this.Controls.Add(this.txt_Bemerkung);
			this.Controls.Add(this.txt_Anschrift);
			this.Controls.Add(this.txt_Name);
			this.Controls.Add(this.txt_FirmenNr);
			this.Controls.Add(this.listView_Firmen);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Firmenverwaltung_Access";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Firmenverwaltung";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
	#endregion
}
