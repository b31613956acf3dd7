/*
 * Shows a dialog listing the orders of the company or project selected in the main window's tree
 * and writes the checked orders to a text file. Each order becomes one encrypted line, followed by
 * one encrypted line per article. The backend is chosen from Hf.DatenbankTyp: "SQL" uses an
 * Export_DB object and any other value uses Export_Access. The constructor copies the main
 * window's connection string into that object before anything loads. After an export, each order
 * is passed to updateAuftrag and DialogResult is set to OK, which closes the form.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Resources;

namespace MidaFen
{
	public class Export:Form
	{
		/// <summary>
		/// Main window; supplies the database type, language, client, export directory and the
		/// selected tree node.
		/// </summary>
		private Hauptfenster			hf;
		private Export_DB				sql;
		private Export_Access			access;
		private int						iDFirma;
		private int						iDProjekt;
		/// <summary>
		/// Compared only against "Auftrag", "Angebot" and "Abrechnung" for the title, and passed
		/// unchanged to selectAuftraege.
		/// </summary>
		private string					flag;		// Auftrag | Angebot | Abrechnung
		private System.Windows.Forms.ListView listView_Export;
		private System.Windows.Forms.Button button_Export;
		private System.Windows.Forms.Button button_Abbrechen;
		private System.Windows.Forms.TextBox txt_bestellnr;
		private System.Windows.Forms.Label lbl_bestellnr;

		public string Flag 
		{
			get{ return flag; }
			set{ flag = value; }
		}
		public Export_Access Access
		{
			get{ return access; }
			set{ access = value; }
		}
		public int IDProjekt
		{
			get{ return iDProjekt; }
			set{ iDProjekt = value; }
		}
		public int IDFirma
		{
			get{ return iDFirma; }
			set{ iDFirma = value; }
		}
		public Export_DB Sql
		{
			get{ return sql; }
			set{ sql = value; }
		}
		public Hauptfenster Hf
		{
			get{ return hf; }
			set{ hf = value; }
		}
		private System.ComponentModel.IContainer components = null;
		// ********************************
		// * MidaFen - Methoden       *
		// ********************************
		// ============================================================================
		// MidaFen - Konstruktor
		// ============================================================================
		public Export(Hauptfenster hf, string flag)
		{
			// Controls must exist before the list and labels are filled below.
			InitializeComponent();
			Hf = hf;
			Flag = flag;
			if(Hf.DatenbankTyp == "SQL")
			{
				Sql = new Export_DB();
				Sql.oleDbConnection_Export_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;
			}
			else
			{
				Access = new Export_Access();
				Access.oleDbConnection_Export_MK.ConnectionString = Hf.Access.oleDbConnection_Hauptfenster_MK.ConnectionString;
			}
			// Bei Export aus Firma
			if(Hf.treeView_Hauptfenster.SelectedNode.Level == 1)
			{
				IDFirma		= ((Firma)Hf.treeView_Hauptfenster.SelectedNode.Parent.Tag).ID;
				IDProjekt	= 0;
			}
			// Bei Export aus Projekt
			if(Hf.treeView_Hauptfenster.SelectedNode.Level == 3)
			{
				IDFirma		= ((Projekt)Hf.treeView_Hauptfenster.SelectedNode.Parent.Tag).IDFirma;
				IDProjekt	= ((Projekt)Hf.treeView_Hauptfenster.SelectedNode.Parent.Tag).ID;
			}
			macheListenansicht();
			// Prefills the order number that goes into the file header; the user can still edit
			// it.
			if(Hf.DatenbankTyp == "SQL")
				txt_bestellnr.Text = Sql.selectDruckdetailsZuFirma(IDFirma);
			else
				txt_bestellnr.Text = Access.selectDruckdetailsZuFirma(IDFirma);

			macheSpracheinstellungen();
		}
		// ============================================================================
		// MidaFen - macheSpracheinstellungen
		//		Texte der Steuerelemente setzen
		// ============================================================================
		public void macheSpracheinstellungen()
		{
			// Language values other than "Deutsch" and "English" leave the designer texts
			// unchanged.
			if(Hf.Sprache == "Deutsch")
			{
				if(Flag == "Auftrag")		this.Text = "Auftrag Exportieren";
				if(Flag == "Angebot") 		this.Text = "Angebot Exportieren";
				if(Flag == "Abrechnung")	this.Text = "Abrechnung exportieren";
			
				lbl_bestellnr.Text						= "Bestell-Nr:";
				button_Abbrechen.Text					= "Abbrechen";
				button_Export.Text						= "Exportieren";
			}
			if(Hf.Sprache == "English")
			{
				if(Flag == "Auftrag")		this.Text = "export Job";
				if(flag == "Angebot")		this.Text = "export Offer";
				if(Flag == "Abrechnung")	this.Text = "export Accouting";
				lbl_bestellnr.Text						= "Order Nbr.:";
				button_Abbrechen.Text					= "Cancel";
				button_Export.Text						= "Export";
			}
		}
		// ============================================================================
		// MidaFen - macheListenansicht
		// ============================================================================
		public void macheListenansicht()
		{
			// Only the SQL variant passes the client (Hf.Mandant) to the query.
			ArrayList anlagen = null;
			if(Hf.DatenbankTyp == "SQL")
				anlagen = Sql.selectAuftraege(IDFirma, IDProjekt, Hf.Mandant, Flag);
			else
				anlagen = Access.selectAuftraege(IDFirma, IDProjekt, Flag);
			listView_Export.Items.Clear();
			foreach(Auftrag auftrag in anlagen)
			{ 
				// With Access, orders that already have an export date are hidden. With any other
				// database type, every returned order is listed.
				if (Hf.DatenbankTyp == "Access")
				{
					if(auftrag.Exportdatum.Trim() == "")
					{
						// Builds a fixed-width label from the number padded to 6 and the text
						// padded or cut to 13. For example, 42 and "Halle" give "    42 Halle
						// ", and a 20-character text keeps only its first 13 characters.
						ListViewItem item4 = new ListViewItem(auftrag.Auftragsnummer.ToString().PadLeft(6,' ') + " " + auftrag.Ihrtext.PadRight(13,' ').Substring(0,13));
						item4.Tag = auftrag;
						listView_Export.Items.Add (item4);
					}
				}
				else
				{
					ListViewItem item4 = new ListViewItem(auftrag.Auftragsnummer.ToString().PadLeft(6,' ') + " " + auftrag.Ihrtext.PadRight(13,' ').Substring(0,13));
					item4.Tag = auftrag;
					listView_Export.Items.Add (item4);
				}
			}
		}

		private void button_Abbrechen_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void button_Export_Click(object sender, System.EventArgs e)
		{
			string		zeile;
			// An export needs at least one checked entry; otherwise only a message is shown.
			if(listView_Export.CheckedItems.Count <= 0)
			{
				System.Windows.Forms.MessageBox.Show(this, "Es wurde keine Anlage selektiert!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// Access users confirm a summary of each checked order first, and Cancel ends the
			// export before a file is chosen.
			if (Hf.DatenbankTyp == "Access")
			{
				string warnung = "Sie exportieren folgende Anlage(n):";
				foreach(ListViewItem item in listView_Export.Items)
				{
					if(item.Checked)
					{
						Auftrag auftrag = (Auftrag)item.Tag;
						warnung += "\n";
						warnung += "\n" + auftrag.Ihrtext;
						warnung += "\n" + auftrag.Dichtheitsklasse;
						warnung += "\n" + auftrag.BlechnormEckig;
						warnung += "\nSonderausf.: " + auftrag.Dichtmittel;
					}
				}
				warnung += "\n\nBitte überprüfen Sie die angeführten Eigenschaften!!!";
				if(DialogResult.OK != MessageBox.Show(this, warnung, "Meldung", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
					return;
			}
			// SaveFileDialog
			zeile ="";
			SaveFileDialog dlgFileChooser = new SaveFileDialog();
			dlgFileChooser.Filter = "MKV2-Files (*.mkv2)|*.mkv2|All-Files (*.*)|*.*";
			// Existiert die Directory.
			if(Directory.Exists(Hf.ExportDir)) dlgFileChooser.InitialDirectory = Hf.ExportDir;
			// Cancelling the save dialog leaves the form open with its checkmarks intact.
			if(DialogResult.OK == dlgFileChooser.ShowDialog())
			{
                StreamWriter datei = new StreamWriter(dlgFileChooser.FileName);
				// Always true once the check above has passed, so the three header lines are
				// written.
				if(listView_Export.Items.Count>0)
				{
					zeile = "ZenlaTo V2 Export";
					datei.WriteLine(zeile);
					zeile = "Bestell-Nr   : " + txt_bestellnr.Text;
					datei.WriteLine(zeile);
					zeile = "Export-Datum : " + DateTime.Now.ToShortDateString();
					datei.WriteLine(zeile);
				}
				datei.WriteLine("");
				foreach(ListViewItem item in listView_Export.Items)
				{
					if(item.Checked)
					{	
						zeile ="";
						Auftrag auftrag = (Auftrag)item.Tag;
                        // Runs before the Exportdatum assignment further down, so the object
                        // passed to updateAuftrag still holds its previous export date.
                        if(Hf.DatenbankTyp == "SQL")
							Sql.updateAuftrag(auftrag);
						else
						{
							Access.updateAuftrag(auftrag);
						}
						// Anlagendaten
						zeile += auftrag.ID + "%";
						zeile += auftrag.IDFirma + "%";
						zeile += auftrag.IDProjekt + "%";
						zeile += auftrag.Dichtheitsklasse + "%";
						zeile += auftrag.Auftragsnummer + "%";
						zeile += auftrag.Ihrtext + "%";
						auftrag.Exportdatum = DateTime.Now.ToShortDateString();
						zeile += auftrag.Exportdatum + "%";
						zeile += auftrag.Fertigdatum + "%";
						zeile += auftrag.Lieferdatum + "%";
						zeile += auftrag.M2gesamt.ToString() + "%";
						zeile += auftrag.Prodzeit + "%";
						zeile += auftrag.Status + "%";
						zeile += auftrag.Profitcenter + "%";
						zeile += auftrag.Typ + "%";
						zeile += auftrag.Anlegdatum + "%";
						zeile += auftrag.Dichtmittel + "%";
						zeile += auftrag.Adresse + "%";
						// Altsystemdaten
						zeile += "7";
						zeile += "%";
						zeile += auftrag.Mandant + "%";
						zeile += auftrag.BlechnormEckig + "%";
						zeile += auftrag.FlanschnormEckig + "%";
						zeile += auftrag.BlechnormRund + "%";
						zeile += auftrag.FlanschnormRund + "%";
						zeile += auftrag.Applusnummer + "%";
						zeile += auftrag.Disponiert + "%";
						zeile += auftrag.Material + "%";
						// "=====" marks the start of each order record; the article lines that
						// follow have no separator of their own.
						datei.WriteLine("=====");
						// The whole line is passed to Encryption.EncryptString with the fixed
						// second argument "255", and the article lines use the same call.
						datei.WriteLine(Encryption.EncryptString(zeile, "255"));
						datei.Flush();
						// Articles are read from the same backend that supplied the order.
						ArrayList artikel = null;
						if(Hf.DatenbankTyp == "SQL")
							artikel = Sql.selectArtikelZuAuftrag(auftrag);
						else
							artikel = Access.selectArtikelZuAuftrag(auftrag);
						foreach(Artikel ar in artikel)
						{
							zeile = "";
							zeile += ar.ID + "%";
							zeile += ar.IDAuftrag + "%";
							zeile += ar.ArtikelNr + "%";
							zeile += ar.Flanscha1b1 + "%";
							zeile += ar.Flanscha2b2 + "%";
							zeile += ar.Flanscha3b3 + "%";
							zeile += ar.Material + "%";
							zeile += ar.Zaehler + "%";
							zeile += ar.SubZaehler + "%";
							zeile += ar.Anzahl + "%";
							zeile += ar.A + "%";
							zeile += ar.B + "%";
							zeile += ar.A1 + "%";
							zeile += ar.B1 + "%";
							zeile += ar.E + "%";
							zeile += ar.F + "%";
							zeile += ar.N + "%";
							zeile += ar.R1 + "%";
							zeile += ar.R2 + "%";
							zeile += ar.L + "%";
							zeile += ar.Isolierung + "%";
							zeile += ar.Bemerkung + "%";
                            // Only SQL articles measured in "m2" write M2gesOENORM6015_2006_07 in
                            // this slot. All other cases write M2ges, so the field count stays the
                            // same either way.
                            if(Hf.DatenbankTyp == "SQL" && ar.Einheit == "m2")
								zeile += ar.M2gesOENORM6015_2006_07 + "%";
							else
								zeile += ar.M2ges + "%";
							zeile += ar.M2Isol + "%";
							zeile += ar.LfmIsol + "%";
							zeile += ar.LfmRohr + "%";
							zeile += ar.Status + "%";
							zeile += ar.CalvevikNr + "%";
							zeile += ar.Blechstaerke + "%";
							zeile += ar.Profilabhebung1 + "%";
							zeile += ar.Profilabhebung2 + "%";
							zeile += ar.FertigungAuftrag + "%";
							zeile += ar.EinkaufAuftrag + "%";
							zeile += ar.EinkaufLager + "%";
							zeile += ar.Artikelbezeichnung + "%";
							zeile += ar.Einheit + "%";
							zeile += ar.Typ + "%";
							zeile += ar.Anlegdatum + "%";
							datei.WriteLine(Encryption.EncryptString(zeile, "255"));
							datei.Flush();
						}
					}
				}
				// The file is closed only after every checked order and its articles are written.
				// Setting DialogResult then closes the modal form.
				datei.Close();
				DialogResult = DialogResult.OK;
			}
		}
		/// <summary>
		/// Releases designer components, then lets the base Form dispose its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form Designer generierter Code
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Export));
			this.listView_Export = new System.Windows.Forms.ListView();
			this.button_Export = new System.Windows.Forms.Button();
			this.button_Abbrechen = new System.Windows.Forms.Button();
			this.txt_bestellnr = new System.Windows.Forms.TextBox();
			this.lbl_bestellnr = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// listView_Export
			// 
			this.listView_Export.CheckBoxes = true;
			this.listView_Export.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_Export.Location = new System.Drawing.Point(12, 12);
			this.listView_Export.Name = "listView_Export";
			this.listView_Export.Size = new System.Drawing.Size(329, 303);
			this.listView_Export.TabIndex = 0;
			this.listView_Export.UseCompatibleStateImageBehavior = false;
			this.listView_Export.View = System.Windows.Forms.View.List;
			// 
			// button_Export
			// 
			this.button_Export.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Export.Location = new System.Drawing.Point(350, 237);
			this.button_Export.Name = "button_Export";
			this.button_Export.Size = new System.Drawing.Size(108, 37);
			this.button_Export.TabIndex = 1;
			this.button_Export.Text = "Exportieren";
			this.button_Export.UseVisualStyleBackColor = true;
			this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
			// 
			// button_Abbrechen
			// 
			this.button_Abbrechen.Location = new System.Drawing.Point(350, 280);
			this.button_Abbrechen.Name = "button_Abbrechen";
			this.button_Abbrechen.Size = new System.Drawing.Size(108, 34);
			this.button_Abbrechen.TabIndex = 2;
			this.button_Abbrechen.Text = "Abbrechen";
			this.button_Abbrechen.UseVisualStyleBackColor = true;
			this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
			// 
			// txt_bestellnr
			// 
			this.txt_bestellnr.Location = new System.Drawing.Point(350, 190);
			this.txt_bestellnr.Name = "txt_bestellnr";
			this.txt_bestellnr.Size = new System.Drawing.Size(108, 20);
			this.txt_bestellnr.TabIndex = 3;
			// 
			// lbl_bestellnr
			// 
			this.lbl_bestellnr.AutoSize = true;
			this.lbl_bestellnr.Location = new System.Drawing.Point(347, 174);
			this.lbl_bestellnr.Name = "lbl_bestellnr";
			this.lbl_bestellnr.Size = new System.Drawing.Size(55, 13);
			this.lbl_bestellnr.TabIndex = 4;
			this.lbl_bestellnr.Text = "Bestell-Nr:";
			// 
			// Export
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(470, 326);
			this.Controls.Add(this.lbl_bestellnr);
			this.Controls.Add(this.txt_bestellnr);
			this.Controls.Add(this.button_Abbrechen);
			this.Controls.Add(this.button_Export);
			this.Controls.Add(this.listView_Export);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Export";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Auftrag Exportieren";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
