/*
 * Shows every company loaded from the database in a list and lets the user narrow it by number,
 * name, postcode, town or street, then hands the chosen company back to the order form that opened
 * this one. The constructor copies the caller's connection string into a new Firmensuche_DB, loads
 * all companies once into alist and fills the list. Each search box's TextChanged handler empties
 * the other four boxes and runs its own filter, which rebuilds the list from alist. Choosing a row
 * by button or double-click writes the company into the caller's AktFirma and text boxes and sets
 * DialogResult to OK.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MidaFen
{
	/// <summary>
	/// Formular zum suchen von Firmen
	/// Lesen von der firmen-Datenbank
	/// </summary>
	public class Firmensuche : Form
	{
		private NeuerAuftrag neuerAuftrag;
		/// <summary>
		/// Full, unfiltered result of getSelectAlleFirmen. The filters only read it and each one
		/// starts from it again, so one filter never narrows the result of another.
		/// </summary>
		ArrayList alist;
		/// <summary>
		/// Database helper created in the constructor; its connection gets the caller's connection
		/// string before any query runs.
		/// </summary>
		private Firmensuche_DB sql;

		private ListView listView_Kunden;
		private ColumnHeader columnHeader_Firmennummer;
		private ColumnHeader columnHeader_Firmenbezeichnung;
		private Button button_Zurueck;
		private TextBox txt_suchname;
		private ColumnHeader columnHeader_Plz;
		private ColumnHeader columnHeader_Ort;
		private ColumnHeader columnHeader_Strasse;
		private TextBox txt_suchort;
		private TextBox txt_suchstrasse;
		private TextBox txt_suchnummer;
		private TextBox txt_suchplz;

		public NeuerAuftrag NeuerAuftrag {
            get {
                return this.neuerAuftrag;
            }
            set {
                this.neuerAuftrag = value;
            }
        }

        public Firmensuche_DB Sql {
            get {
                return this.sql;
            }
            set {
                this.sql = value;
            }
        }
		/// <summary>
		/// Der Designer benötigt die Variable des Komponenten.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 
		/// Initialisiere den Form
        /// 
        /// connection fuer den oleDbAdapter auf die Verbindung im Auftragsformular setzen
		/// </summary>
		public Firmensuche(NeuerAuftrag neuerAuftrag)
		{
            // InitializeComponent must run before macheListe and macheSpracheinstellungen, because
            // both use listView_Kunden, which is null until then.
            this.neuerAuftrag = neuerAuftrag;
			InitializeComponent();
            Sql = new Firmensuche_DB(this);
            // Both forms thus read the same database. This has to come before the query on the
            // next line, which otherwise would run without a connection string.
            Sql.oleDbConnection_Firmensuche_CalveVik.ConnectionString=neuerAuftrag.Sql.oleDbConnection_NeuerAuftrag_CalveVik.ConnectionString;
			alist=Sql.getSelectAlleFirmen();
			macheListe();
            macheSpracheinstellungen();
		}//Ende Konstruktor

        /// <summary>
        /// Compares Sprache exactly with "Deutsch" and "English". Any other value, including a
        /// different spelling or case, leaves the German designer texts in place. Column indexes 0
        /// to 4 follow the order of the AddRange call in InitializeComponent.
        /// </summary>
        public void macheSpracheinstellungen() {
            if (this.NeuerAuftrag.Hf.Sprache == "Deutsch") {
                Text="CalveVik Firmensuche";
                listView_Kunden.Columns[0].Text="Firmennummer";
                listView_Kunden.Columns[1].Text="Firmenbezeichnung";
                listView_Kunden.Columns[2].Text="Plz.";
                listView_Kunden.Columns[3].Text="Ort";
                listView_Kunden.Columns[4].Text="Strasse";
                button_Zurueck.Text="Zurück";
            }
            if (this.NeuerAuftrag.Hf.Sprache == "English") {
                Text="CalveVik Company search";
                listView_Kunden.Columns[0].Text="CompanyNbr";
                listView_Kunden.Columns[1].Text="Description";
                listView_Kunden.Columns[2].Text="Zipcode.";
                listView_Kunden.Columns[3].Text="Location";
                listView_Kunden.Columns[4].Text="Street";
                button_Zurueck.Text="Back";
            }
        }
		/// <summary>
		/// Adds one row per company without clearing the list first, so it is only meant for the
		/// first fill from the constructor. Tag keeps the Firma object so that the selection
		/// handlers get the whole record back and not just the shown text.
		/// </summary>
		private void macheListe(){
			ListViewItem item;
			foreach(Firma f in alist){
				item=new ListViewItem(f.Firmennummer.ToString());
				item.SubItems.Add(f.Name);
				item.SubItems.Add(f.Plz);
				item.SubItems.Add(f.Ort);
				item.SubItems.Add(f.Strasse);
				item.Tag=f;
				listView_Kunden.Items.Add(item);
			}
		}
		
		/// <summary>
		/// With nothing selected the form still closes with OK, and the caller's AktFirma and text
		/// boxes keep their previous values. MultiSelect is false, so SelectedItems[0] is the only
		/// selected row.
		/// </summary>
		private void button_Zurueck_Click(object sender, EventArgs e)
		{
            if (listView_Kunden.SelectedItems.Count != 0) {
                this.NeuerAuftrag.AktFirma = (Firma)listView_Kunden.SelectedItems[0].Tag;

                // TrimEnd drops trailing blanks, so a number stored as "4711  " shows as "4711".
                this.NeuerAuftrag.txt_Firmennummer.Text = this.NeuerAuftrag.AktFirma.Firmennummer.ToString().TrimEnd();
                this.NeuerAuftrag.txt_Firma.Text = this.NeuerAuftrag.AktFirma.Name.TrimEnd();
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
		}//Ende button_Zurueck_Click

		/// <summary>
		/// Does the same as the back button: it takes over the selected company, if there is one,
		/// and closes with OK.
		/// </summary>
		private void listView_Kunden_DoubleClick(object sender, EventArgs e)
		{
			if(listView_Kunden.SelectedItems.Count!=0){
                this.NeuerAuftrag.AktFirma = (Firma)listView_Kunden.SelectedItems[0].Tag;

                this.NeuerAuftrag.txt_Firmennummer.Text = this.NeuerAuftrag.AktFirma.Firmennummer.ToString().TrimEnd();
                this.NeuerAuftrag.txt_Firma.Text = this.NeuerAuftrag.AktFirma.Name.TrimEnd();
			}
			DialogResult=DialogResult.OK;
		}//Ende listView_Kunden_DoubleClick

		/// <summary>
		/// Only one search criterion is active at a time. Clearing another box raises its
		/// TextChanged, which would clear this box in turn and run a different filter. So the other
		/// handlers are removed while clearing and added back afterwards. Example: the postcode box
		/// holds "12" and the user types "b" here; the postcode box is emptied quietly and the list
		/// shows names containing "B".
		/// </summary>
		private void txt_suchname_TextChanged(object sender, EventArgs e)
		{
			txt_suchort.TextChanged-=new EventHandler(txt_suchort_TextChanged);
			txt_suchnummer.TextChanged-=new EventHandler(txt_suchnummer_TextChanged);
			txt_suchstrasse.TextChanged-=new EventHandler(txt_suchstrasse_TextChanged);
			txt_suchplz.TextChanged-=new EventHandler(txt_suchplz_TextChanged);
			
			txt_suchort.Text="";
			txt_suchnummer.Text="";
			txt_suchstrasse.Text="";
			txt_suchplz.Text="";
			
			txt_suchort.TextChanged+=new EventHandler(txt_suchort_TextChanged);
			txt_suchnummer.TextChanged+=new EventHandler(txt_suchnummer_TextChanged);
			txt_suchstrasse.TextChanged+=new EventHandler(txt_suchstrasse_TextChanged);
			txt_suchplz.TextChanged+=new EventHandler(txt_suchplz_TextChanged);

			// Both the search text and the field are upper-cased, so matching ignores case:
			// "müller" finds "Müller". An empty box matches every company whose name is not null.
			FilterListView_Name((txt_suchname.Text).ToUpper());
		}//Ende txt_suchname_TextChanged
		
		/// <summary>
		/// Same pattern as txt_suchname_TextChanged, but keeps the number box and filters on
		/// Firmennummer.
		/// </summary>
		private void txt_suchnummer_TextChanged(object sender, EventArgs e)
		{
			txt_suchort.TextChanged-=new EventHandler(txt_suchort_TextChanged);
			txt_suchstrasse.TextChanged-=new EventHandler(txt_suchstrasse_TextChanged);
			txt_suchname.TextChanged-=new EventHandler(txt_suchname_TextChanged);
			txt_suchplz.TextChanged-=new EventHandler(txt_suchplz_TextChanged);
			
			txt_suchort.Text="";
			txt_suchname.Text="";
			txt_suchstrasse.Text="";
			txt_suchplz.Text="";
			
			txt_suchort.TextChanged+=new EventHandler(txt_suchort_TextChanged);
			txt_suchstrasse.TextChanged+=new EventHandler(txt_suchstrasse_TextChanged);
			txt_suchname.TextChanged+=new EventHandler(txt_suchname_TextChanged);
			txt_suchplz.TextChanged+=new EventHandler(txt_suchplz_TextChanged);
			
			FilterListView_Nummer((txt_suchnummer.Text).ToUpper());
		}//Ende txt_suchnummer_TextChanged
		
		/// <summary>
		/// Same pattern, keeping the town box and filtering on Ort.
		/// </summary>
		private void txt_suchort_TextChanged(object sender, EventArgs e)
		{
			txt_suchnummer.TextChanged-=new EventHandler(txt_suchnummer_TextChanged);
			txt_suchstrasse.TextChanged-=new EventHandler(txt_suchstrasse_TextChanged);
			txt_suchname.TextChanged-=new EventHandler(txt_suchname_TextChanged);
			txt_suchplz.TextChanged-=new EventHandler(txt_suchplz_TextChanged);
			
			txt_suchname.Text="";
			txt_suchnummer.Text="";
			txt_suchstrasse.Text="";
			txt_suchplz.Text="";
			
			txt_suchnummer.TextChanged+=new EventHandler(txt_suchnummer_TextChanged);
			txt_suchstrasse.TextChanged+=new EventHandler(txt_suchstrasse_TextChanged);
			txt_suchname.TextChanged+=new EventHandler(txt_suchname_TextChanged);
			txt_suchplz.TextChanged+=new EventHandler(txt_suchplz_TextChanged);
			
			FilterListView_Ort((txt_suchort.Text).ToUpper());
		}//Ende txt_suchort_TextChanged
		
		/// <summary>
		/// Same pattern, keeping the street box and filtering on Strasse.
		/// </summary>
		private void txt_suchstrasse_TextChanged(object sender, EventArgs e)
		{
			txt_suchort.TextChanged-=new EventHandler(txt_suchort_TextChanged);
			txt_suchnummer.TextChanged-=new EventHandler(txt_suchnummer_TextChanged);
			txt_suchname.TextChanged-=new EventHandler(txt_suchname_TextChanged);
			txt_suchplz.TextChanged-=new EventHandler(txt_suchplz_TextChanged);
			
			txt_suchort.Text="";
			txt_suchnummer.Text="";
			txt_suchname.Text="";
			txt_suchplz.Text="";
			
			txt_suchort.TextChanged+=new EventHandler(txt_suchort_TextChanged);
			txt_suchnummer.TextChanged+=new EventHandler(txt_suchnummer_TextChanged);
			txt_suchname.TextChanged+=new EventHandler(txt_suchname_TextChanged);
			txt_suchplz.TextChanged+=new EventHandler(txt_suchplz_TextChanged);
			
			FilterListView_Strasse((txt_suchstrasse.Text).ToUpper());
		}//Ende txt_suchstrasse_TextChanged
		
		/// <summary>
		/// Same pattern, keeping the postcode box and filtering on Plz.
		/// </summary>
		private void txt_suchplz_TextChanged(object sender, EventArgs e)
		{
			txt_suchort.TextChanged-=new EventHandler(txt_suchort_TextChanged);
			txt_suchnummer.TextChanged-=new EventHandler(txt_suchnummer_TextChanged);
			txt_suchname.TextChanged-=new EventHandler(txt_suchname_TextChanged);
			txt_suchstrasse.TextChanged-=new EventHandler(txt_suchstrasse_TextChanged);
			
			txt_suchort.Text="";
			txt_suchnummer.Text="";
			txt_suchname.Text="";
			txt_suchstrasse.Text="";
			
			txt_suchort.TextChanged+=new EventHandler(txt_suchort_TextChanged);
			txt_suchnummer.TextChanged+=new EventHandler(txt_suchnummer_TextChanged);
			txt_suchname.TextChanged+=new EventHandler(txt_suchname_TextChanged);
			txt_suchstrasse.TextChanged+=new EventHandler(txt_suchstrasse_TextChanged);
			
			FilterListView_Plz((txt_suchplz.Text).ToUpper());
		}//Ende txt_suchplz_TextChanged
		
		/// <summary>
		/// sSearch is expected in upper case, because it is compared with the upper-cased name
		/// through Contains. Companies with a null name are skipped even when sSearch is empty.
		/// </summary>
		public void FilterListView_Name(string sSearch)
		{
			// Clearing first and walking the full alist means deleting characters widens the
			// result again, instead of only ever narrowing it.
			listView_Kunden.Items.Clear();
			ListViewItem li;
		
			foreach (Firma f in alist)
			{
				if(f.Name != null)
				{
					if (f.Name.ToUpper().Contains(sSearch))
					{
						li = new ListViewItem(f.Firmennummer.ToString());
						li.SubItems.Add(f.Name);
						li.SubItems.Add(f.Plz);
						li.SubItems.Add(f.Ort);
						li.SubItems.Add(f.Strasse);
						li.Tag = f;
						listView_Kunden.Items.Add(li);
					}//Ende if f.Name enthaelt sSearch
				}//Ende if f.Name!=null
			}//Ende foreach Firma f in alist
		}//Ende FilterListView_Name
		
		/// <summary>
		/// Substring match on Firmennummer, so "47" finds both "4711" and "1470". Companies with a
		/// null number never show while this filter is in use.
		/// </summary>
		public void FilterListView_Nummer(string sSearch)
		{
			listView_Kunden.Items.Clear();
			ListViewItem li;
		
			foreach (Firma f in alist)
			{
				if(f.Firmennummer != null)
				{
					if (f.Firmennummer.ToUpper().Contains(sSearch))
					{
						li = new ListViewItem(f.Firmennummer.ToString());
						li.SubItems.Add(f.Name);
						li.SubItems.Add(f.Plz);
						li.SubItems.Add(f.Ort);
						li.SubItems.Add(f.Strasse);
						li.Tag = f;
						listView_Kunden.Items.Add(li);
					}//Ende if f.Firmennummer enthaelt sSearch
				}//Ende if f.Firmennummer!=null
			}//Ende foreach Firma f in alist
		}//Ende FilterListView_Nummer
		
		/// <summary>
		/// Same as FilterListView_Name, but matches on Ort. Companies with a null town are left
		/// out.
		/// </summary>
		public void FilterListView_Ort(string sSearch)
		{
			listView_Kunden.Items.Clear();
			ListViewItem li;
		
			foreach (Firma f in alist)
			{
				if(f.Ort != null)
				{
					if (f.Ort.ToUpper().Contains(sSearch))
					{
						li = new ListViewItem(f.Firmennummer.ToString());
						li.SubItems.Add(f.Name);
						li.SubItems.Add(f.Plz);
						li.SubItems.Add(f.Ort);
						li.SubItems.Add(f.Strasse);
						li.Tag = f;
						listView_Kunden.Items.Add(li);
					}//Ende if f.Ort enthaelt sSearch
				}//Ende if f.Ort!=null
			}//Ende foreach Firma f in alist
		}//Ende FilterListView_Ort
		
		/// <summary>
		/// Same as FilterListView_Name, but matches on Strasse. Companies with a null street are
		/// left out.
		/// </summary>
		public void FilterListView_Strasse(string sSearch)
		{
			listView_Kunden.Items.Clear();
			ListViewItem li;
		
			foreach (Firma f in alist)
			{
				if(f.Strasse != null)
				{
					if (f.Strasse.ToUpper().Contains(sSearch))
					{
						li = new ListViewItem(f.Firmennummer.ToString());
						li.SubItems.Add(f.Name);
						li.SubItems.Add(f.Plz);
						li.SubItems.Add(f.Ort);
						li.SubItems.Add(f.Strasse);
						li.Tag = f;
						listView_Kunden.Items.Add(li);
					}//Ende if f.Strasse enthaelt sSearch
				}//Ende if f.Strasse!=null
			}//Ende foreach Firma f in alist
		}//Ende FilterListView_Strasse
		
		/// <summary>
		/// Same as FilterListView_Name, but matches on Plz. A partial postcode such as "80" finds
		/// every postcode that contains it anywhere, not only at the start.
		/// </summary>
		private void FilterListView_Plz(string sSearch)
		{
			listView_Kunden.Items.Clear();
			ListViewItem li;
		
			foreach (Firma f in alist)
			{
				if(f.Plz != null)
				{
					if (f.Plz.ToUpper().Contains(sSearch))
					{
						li = new ListViewItem(f.Firmennummer.ToString());
						li.SubItems.Add(f.Name);
						li.SubItems.Add(f.Plz);
						li.SubItems.Add(f.Ort);
						li.SubItems.Add(f.Strasse);
						li.Tag = f;
						listView_Kunden.Items.Add(li);
					}//Ende if f.Plz enthaelt sSearch
				}//Ende if f.Plz!=null
			}//Ende foreach Firma f in alist
		}//Ende FilterListView_Plz

		/// <summary>
		/// Benutzte Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are only released when called through Dispose(), not from the
			// finalizer.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Firmensuche));
			this.listView_Kunden = new System.Windows.Forms.ListView();
			this.columnHeader_Firmennummer = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Firmenbezeichnung = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Plz = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Ort = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_Strasse = new System.Windows.Forms.ColumnHeader();
			this.button_Zurueck = new System.Windows.Forms.Button();
			this.txt_suchname = new System.Windows.Forms.TextBox();
			this.txt_suchort = new System.Windows.Forms.TextBox();
			this.txt_suchstrasse = new System.Windows.Forms.TextBox();
			this.txt_suchnummer = new System.Windows.Forms.TextBox();
			this.txt_suchplz = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// listView_Kunden
			// 
			this.listView_Kunden.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listView_Kunden.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Firmennummer,
            this.columnHeader_Firmenbezeichnung,
            this.columnHeader_Plz,
            this.columnHeader_Ort,
            this.columnHeader_Strasse});
			this.listView_Kunden.FullRowSelect = true;
			this.listView_Kunden.GridLines = true;
			this.listView_Kunden.Location = new System.Drawing.Point(12, 31);
			this.listView_Kunden.MultiSelect = false;
			this.listView_Kunden.Name = "listView_Kunden";
			this.listView_Kunden.Size = new System.Drawing.Size(790, 388);
			this.listView_Kunden.TabIndex = 7;
			this.listView_Kunden.UseCompatibleStateImageBehavior = false;
			this.listView_Kunden.View = System.Windows.Forms.View.Details;
			this.listView_Kunden.DoubleClick += new System.EventHandler(this.listView_Kunden_DoubleClick);
			// 
			// columnHeader_Firmennummer
			// 
			this.columnHeader_Firmennummer.Text = "Firmennummer";
			this.columnHeader_Firmennummer.Width = 110;
			// 
			// columnHeader_Firmenbezeichnung
			// 
			this.columnHeader_Firmenbezeichnung.Text = "Firmenbezeichnung";
			this.columnHeader_Firmenbezeichnung.Width = 268;
			// 
			// columnHeader_Plz
			// 
			this.columnHeader_Plz.Text = "Plz.";
			// 
			// columnHeader_Ort
			// 
			this.columnHeader_Ort.Text = "Ort";
			this.columnHeader_Ort.Width = 150;
			// 
			// columnHeader_Strasse
			// 
			this.columnHeader_Strasse.Text = "Strasse";
			this.columnHeader_Strasse.Width = 150;
			// 
			// button_Zurueck
			// 
			this.button_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Zurueck.Location = new System.Drawing.Point(695, 425);
			this.button_Zurueck.Name = "button_Zurueck";
			this.button_Zurueck.Size = new System.Drawing.Size(107, 27);
			this.button_Zurueck.TabIndex = 6;
			this.button_Zurueck.Text = "Zurück";
			this.button_Zurueck.UseVisualStyleBackColor = true;
			this.button_Zurueck.Click += new System.EventHandler(this.button_Zurueck_Click);
			// 
			// txt_suchname
			// 
			this.txt_suchname.Location = new System.Drawing.Point(123, 5);
			this.txt_suchname.Name = "txt_suchname";
			this.txt_suchname.Size = new System.Drawing.Size(139, 20);
			this.txt_suchname.TabIndex = 2;
			this.txt_suchname.TextChanged += new System.EventHandler(this.txt_suchname_TextChanged);
			// 
			// txt_suchort
			// 
			this.txt_suchort.Location = new System.Drawing.Point(451, 5);
			this.txt_suchort.Name = "txt_suchort";
			this.txt_suchort.Size = new System.Drawing.Size(139, 20);
			this.txt_suchort.TabIndex = 4;
			this.txt_suchort.TextChanged += new System.EventHandler(this.txt_suchort_TextChanged);
			// 
			// txt_suchstrasse
			// 
			this.txt_suchstrasse.Location = new System.Drawing.Point(602, 5);
			this.txt_suchstrasse.Name = "txt_suchstrasse";
			this.txt_suchstrasse.Size = new System.Drawing.Size(139, 20);
			this.txt_suchstrasse.TabIndex = 5;
			this.txt_suchstrasse.TextChanged += new System.EventHandler(this.txt_suchstrasse_TextChanged);
			// 
			// txt_suchnummer
			// 
			this.txt_suchnummer.Location = new System.Drawing.Point(12, 5);
			this.txt_suchnummer.Name = "txt_suchnummer";
			this.txt_suchnummer.Size = new System.Drawing.Size(82, 20);
			this.txt_suchnummer.TabIndex = 1;
			this.txt_suchnummer.TextChanged += new System.EventHandler(this.txt_suchnummer_TextChanged);
			// 
			// txt_suchplz
			// 
			this.txt_suchplz.Location = new System.Drawing.Point(391, 5);
			this.txt_suchplz.Name = "txt_suchplz";
			this.txt_suchplz.Size = new System.Drawing.Size(54, 20);
			this.txt_suchplz.TabIndex = 3;
			this.txt_suchplz.TextChanged += new System.EventHandler(this.txt_suchplz_TextChanged);
			// 
			// Firmensuche
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(814, 464);
			this.Controls.Add(this.txt_suchplz);
			this.Controls.Add(this.txt_suchnummer);
			this.Controls.Add(this.txt_suchstrasse);
			this.Controls.Add(this.txt_suchort);
			this.Controls.Add(this.txt_suchname);
			this.Controls.Add(this.button_Zurueck);
			this.Controls.Add(this.listView_Kunden);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Firmensuche";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Firmensuche";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}//Ende class Firmensuche:Form
}//Ende namespace MidaFen
