/*
 * Loads the sheet-metal norms, flange norms and flange list into the form's shared lists, switches
 * the UI text between German and English, and rebuilds the company tree. normenInit first adds
 * built-in defaults and, when DatenbankTyp is "SQL", reads Normen.ini in several separate passes,
 * adding only INI norms whose names are not yet present. The get… lookups later search those lists
 * by name. The language menu handlers set Sprache, relabel the controls, then rebuild the tree,
 * because folder captions depend on Sprache. macheBaumansichtGesamt opens the backend connection,
 * rebuilds the top level through macheBaumansichtFirmen, re-expands the node in LastParentNode or
 * the current job, and then clears LastParentNode and LoeschTyp.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Collections;


namespace MidaFen {
	public partial class Hauptfenster : Form {

		/// <summary>
		/// Each INI section is found by its own pass that reopens the file from the start, so the
		/// order of sections in Normen.ini does not matter. INI parsing uses fixed character
		/// offsets, so a malformed or short line throws out of this method.
		/// </summary>
		public void normenInit() {
			string zeile = null;
			bool vorhanden = false;
			// Both lists get six defaults here; in SQL mode they are cleared and replaced by the
			// INI entries, so these defaults remain only for the other backend.
			StandardLaengen.Add("1700");
			StandardLaengen.Add("9999");
			StandardLaengen.Add("1700");
			StandardLaengen.Add("9999");
			StandardLaengen.Add("1700");
			StandardLaengen.Add("9999");
			StandardStaerken.Add("1,10");
			StandardStaerken.Add("1,10");
			StandardStaerken.Add("0,90");
			StandardStaerken.Add("0,90");
			StandardStaerken.Add("0,70");
			StandardStaerken.Add("0,70");
			StreamReader reader = null;
			if (DatenbankTyp == "SQL") {
				reader = new StreamReader(workingDir + "\\Normen.ini", System.Text.Encoding.Default);
				StandardLaengen.Clear();
				StandardStaerken.Clear();
				zeile = reader.ReadLine();
				while (zeile != null) {
					// The header must match exactly; every following line up to the next empty
					// line or end of file is one entry, and only its last four characters are
					// kept, so a line shorter than four characters throws.
					if (zeile == "[FIRMAC-Längen]") {
						zeile = reader.ReadLine();
						while (!string.IsNullOrEmpty(zeile)) {
							StandardLaengen.Add(zeile.Substring(zeile.Length - 4, 4));
							zeile = reader.ReadLine();
						}
					}
					zeile = reader.ReadLine();
				}
				// Second pass from the top of the file, this time for the thickness section, using
				// the same last-four-characters rule.
				reader = new StreamReader(workingDir + "\\Normen.ini", System.Text.Encoding.Default);
				zeile = reader.ReadLine();
				while (zeile != null) {
					if (zeile == "[FIRMAC-Stärken]") {
						zeile = reader.ReadLine();
						while (!string.IsNullOrEmpty(zeile)) {
							StandardStaerken.Add(zeile.Substring(zeile.Length - 4, 4));
							zeile = reader.ReadLine();
						}
					}
					zeile = reader.ReadLine();
				}
			}

			// The built-in norms are added before the INI ones, so an INI section whose name
			// matches one of these names is skipped, not added twice.
			Blechnorm blechnorm = new Blechnorm();
			blechnorm.Bezeichnung = "Niederdruck AGL";
			blechnorm.Bereiche.Add(new BlechnormBereich(0.7f, 750));
			blechnorm.Bereiche.Add(new BlechnormBereich(0.9f, 1400));
			blechnorm.Bereiche.Add(new BlechnormBereich(1.1f, 9999));
			Blechnormen.Add(blechnorm);
			blechnorm = new Blechnorm();
			blechnorm.Bezeichnung = "Hochdruck 1 AGL";
			blechnorm.Bereiche.Add(new BlechnormBereich(0.7f, 400));
			blechnorm.Bereiche.Add(new BlechnormBereich(0.9f, 1000));
			blechnorm.Bereiche.Add(new BlechnormBereich(1.1f, 2000));
			blechnorm.Bereiche.Add(new BlechnormBereich(1.25f, 9999));
			Blechnormen.Add(blechnorm);
			blechnorm = new Blechnorm();
			blechnorm.Bezeichnung = "Hochdruck 2 AGL";
			blechnorm.Bereiche.Add(new BlechnormBereich(0.7f, 400));
			blechnorm.Bereiche.Add(new BlechnormBereich(0.9f, 750));
			blechnorm.Bereiche.Add(new BlechnormBereich(1.1f, 1000));
			blechnorm.Bereiche.Add(new BlechnormBereich(1.25f, 9999));
			Blechnormen.Add(blechnorm);
			blechnorm = new Blechnorm();
			blechnorm.Bezeichnung = "Entrauchung ERL";
			blechnorm.Bereiche.Add(new BlechnormBereich(1.1f, 9999));
			Blechnormen.Add(blechnorm);
			blechnorm = new Blechnorm();
			blechnorm.Bezeichnung = "Brandrauch BRV";
			blechnorm.Bereiche.Add(new BlechnormBereich(1.1f, 9999));
			Blechnormen.Add(blechnorm);

			BlechnormRohr blechnormRohr = new BlechnormRohr();
			blechnormRohr.Bezeichnung = "DIN 24153 R3";
			blechnormRohr.Bereiche.Add(new BlechnormBereich(1f, 355));
			blechnormRohr.Bereiche.Add(new BlechnormBereich(1.5f, 900));
			blechnormRohr.Bereiche.Add(new BlechnormBereich(2f, 1400));
			blechnormRohr.Bereiche.Add(new BlechnormBereich(2.5f, 9999));
			BlechnormenRohr.Add(blechnormRohr);

			Flanschnorm flanschnorm;
			if (DatenbankTyp == "SQL") {
				reader = new StreamReader(workingDir + "\\Normen.ini", System.Text.Encoding.Default);
				zeile = reader.ReadLine();
				BlechnormRohr neueBlechnormRohr;
				while (zeile != null) {
					// A header starting with "[BlechNorm" but not ending in "-Rohr]" opens a
					// rectangular norm; the line after it holds the name from offset 13 up to, but
					// not including, its last character.
					if (zeile.StartsWith("[BlechNorm") && !zeile.EndsWith("-Rohr]")) {
						zeile = reader.ReadLine();
						foreach (Blechnorm vorhandeneNorm in Blechnormen) {
							// Sets vorhanden when a norm of that name already exists, including
							// one added earlier from this same file, so a repeated name is kept
							// only once.
							if (vorhandeneNorm.Bezeichnung == zeile.Substring(13, zeile.Length - 13 - 1)) vorhanden = true;
						}
						if (!vorhanden) {
							blechnorm = new Blechnorm();
							blechnorm.Bezeichnung = zeile.Substring(13, zeile.Length - 13 - 1);
							zeile = reader.ReadLine();
							// Each range line is read at fixed columns: four characters from
							// offset 10 are parsed as the float and four from offset 19 as the
							// int, matching the (float, int) order of the built-in ranges.
							// float.Parse follows the current culture's decimal separator.
							while (!string.IsNullOrEmpty(zeile)) {
								blechnorm.Bereiche.Add(new BlechnormBereich(float.Parse(zeile.Substring(10, 4)), int.Parse(zeile.Substring(19, 4))));
								zeile = reader.ReadLine();
							}
							Blechnormen.Add(blechnorm);
						}
					}
					// The flag is reset after every line; the range lines of a skipped section are
					// then read by this outer loop and ignored, because they do not start with a
					// header.
					vorhanden = false;
					zeile = reader.ReadLine();
				}
				// Separate pass for the "-Rohr]" sections, filling BlechnormenRohr with the same
				// name and column rules.
				neueBlechnormRohr = null;
				reader = new StreamReader(workingDir + "\\Normen.ini", System.Text.Encoding.Default);
				zeile = reader.ReadLine();
				while (zeile != null) {
					if (zeile.StartsWith("[BlechNorm") && zeile.EndsWith("-Rohr]")) {
						zeile = reader.ReadLine();
						foreach (BlechnormRohr vorhandeneNorm in BlechnormenRohr) {
							if (vorhandeneNorm.Bezeichnung == zeile.Substring(13, zeile.Length - 13 - 1)) vorhanden = true;
						}
						if (!vorhanden) {
							neueBlechnormRohr = new BlechnormRohr();
							neueBlechnormRohr.Bezeichnung = zeile.Substring(13, zeile.Length - 13 - 1);
							zeile = reader.ReadLine();
							while (!string.IsNullOrEmpty(zeile)) {
								neueBlechnormRohr.Bereiche.Add(new BlechnormBereich(float.Parse(zeile.Substring(10, 4)), int.Parse(zeile.Substring(19, 4))));
								zeile = reader.ReadLine();
							}
							BlechnormenRohr.Add(neueBlechnormRohr);
						}
					}
					vorhanden = false;
					zeile = reader.ReadLine();
				}
			}

			// Built-in flange norms carry the same names as the built-in sheet norms, each mapping
			// a limit value to a flange name.
			flanschnorm = new Flanschnorm();
			flanschnorm.Bezeichnung = "Niederdruck AGL";
			flanschnorm.Bereiche.Add(new FlanschnormBereich("AGL-20", 1000));
			flanschnorm.Bereiche.Add(new FlanschnormBereich("AGL-30", 9999));
			Flanschnormen.Add(flanschnorm);
			flanschnorm = new Flanschnorm();
			flanschnorm.Bezeichnung = "Hochdruck 1 AGL";
			flanschnorm.Bereiche.Add(new FlanschnormBereich("AGL-20", 1000));
			flanschnorm.Bereiche.Add(new FlanschnormBereich("AGL-30", 2000));
			flanschnorm.Bereiche.Add(new FlanschnormBereich("P30", 9999));
			Flanschnormen.Add(flanschnorm);
			flanschnorm = new Flanschnorm();
			flanschnorm.Bezeichnung = "Hochdruck 2 AGL";
			flanschnorm.Bereiche.Add(new FlanschnormBereich("AGL-20", 750));
			flanschnorm.Bereiche.Add(new FlanschnormBereich("AGL-30", 1000));
			flanschnorm.Bereiche.Add(new FlanschnormBereich("P30", 9999));
			Flanschnormen.Add(flanschnorm);
			flanschnorm = new Flanschnorm();
			flanschnorm.Bezeichnung = "Entrauchung ERL";
			flanschnorm.Bereiche.Add(new FlanschnormBereich("AGL-30", 9999));
			Flanschnormen.Add(flanschnorm);
			flanschnorm = new Flanschnorm();
			flanschnorm.Bezeichnung = "Brandrauch BRV";
			flanschnorm.Bereiche.Add(new FlanschnormBereich("AGL-30", 9999));
			Flanschnormen.Add(flanschnorm);

			if (DatenbankTyp == "SQL") {
				reader = new StreamReader(workingDir + "\\Normen.ini", System.Text.Encoding.Default);
				zeile = reader.ReadLine();
				FlanschnormRohr flanschnormRohr;
				while (zeile != null) {
					// Flange norm headers are matched on "[Flanschnorm"; the name line uses the
					// same offset-13 rule as the sheet norms.
					if (zeile.StartsWith("[Flanschnorm") && !zeile.EndsWith("-Rohr]")) {
						zeile = reader.ReadLine();
						foreach (Flanschnorm vorhandeneNorm in Flanschnormen) {
							if (vorhandeneNorm.Bezeichnung == zeile.Substring(13, zeile.Length - 13 - 1)) vorhanden = true;
						}
						if (!vorhanden) {
							flanschnorm = new Flanschnorm();
							flanschnorm.Bezeichnung = zeile.Substring(13, zeile.Length - 13 - 1);
							zeile = reader.ReadLine();
							while (!string.IsNullOrEmpty(zeile)) {
								// The text before the first semicolon is the flange name and the
								// five characters after it are the int, for example "AGL-20;01000"
								// gives ("AGL-20", 1000). A line without a semicolon or with fewer
								// than five characters after it throws.
								flanschnorm.Bereiche.Add(new FlanschnormBereich(zeile.Substring(0, zeile.IndexOf(';')), int.Parse(zeile.Substring(zeile.IndexOf(';') + 1, 5))));
								zeile = reader.ReadLine();
							}
							Flanschnormen.Add(flanschnorm);
						}
					}
					vorhanden = false;
					zeile = reader.ReadLine();
				}
				// Separate pass for the pipe flange norms in sections ending in "-Rohr]".
				reader = new StreamReader(workingDir + "\\Normen.ini", System.Text.Encoding.Default);
				flanschnormRohr = null;
				zeile = reader.ReadLine();
				while (zeile != null) {
					if (zeile.StartsWith("[Flanschnorm") && zeile.EndsWith("-Rohr]")) {
						zeile = reader.ReadLine();
						foreach (FlanschnormRohr vorhandeneNorm in FlanschnormenRohr) {
							if (vorhandeneNorm.Bezeichnung == zeile.Substring(13, zeile.Length - 13 - 1)) vorhanden = true;
						}
						if (!vorhanden) {
							flanschnormRohr = new FlanschnormRohr();
							flanschnormRohr.Bezeichnung = zeile.Substring(13, zeile.Length - 13 - 1);
							zeile = reader.ReadLine();
							while (!string.IsNullOrEmpty(zeile)) {
								flanschnormRohr.Bereiche.Add(new FlanschnormBereich(zeile.Substring(0, zeile.IndexOf(';')), int.Parse(zeile.Substring(zeile.IndexOf(';') + 1, 5))));
								zeile = reader.ReadLine();
							}
							FlanschnormenRohr.Add(flanschnormRohr);
						}
					}
					vorhanden = false;
					zeile = reader.ReadLine();
				}
			}

			// Fixed entries 0 to 29, where the number equals the list index; entries 23 to 29 have
			// empty names.
			Flanschliste.Add(new Flansch(0, "", 0f));
			Flanschliste.Add(new Flansch(1, "AGL-20", 0f));
			Flanschliste.Add(new Flansch(2, "AGL-30", 0f));
			Flanschliste.Add(new Flansch(3, "P20", 0f));
			Flanschliste.Add(new Flansch(4, "P20-PS", 0f));
			Flanschliste.Add(new Flansch(5, "P30", 0f));
			Flanschliste.Add(new Flansch(6, "P30-PS", 0f));
			Flanschliste.Add(new Flansch(7, "P40", 0f));
			Flanschliste.Add(new Flansch(8, "P40-PS", 0f));
			Flanschliste.Add(new Flansch(9, "Glatt", 0f));
			Flanschliste.Add(new Flansch(10, "AD(1)", 0f));
			Flanschliste.Add(new Flansch(11, "ZU 10mm", 0f));
			Flanschliste.Add(new Flansch(12, "ZU 15mm", 0f));
			Flanschliste.Add(new Flansch(13, "ZU 20mm", 0f));
			Flanschliste.Add(new Flansch(14, "ZU 25mm", 0f));
			Flanschliste.Add(new Flansch(15, "ZU 30mm", 0f));
			Flanschliste.Add(new Flansch(16, "ZU 40mm", 0f));
			Flanschliste.Add(new Flansch(17, "ZU 50mm", 0f));
			Flanschliste.Add(new Flansch(18, "ZU 60mm", 0f));
			Flanschliste.Add(new Flansch(19, "ZU 70mm", 0f));
			Flanschliste.Add(new Flansch(20, "ZU 100mm", 0f));
			Flanschliste.Add(new Flansch(21, "wie MI", 0f));
			Flanschliste.Add(new Flansch(22, "wie MA", 0f));
			Flanschliste.Add(new Flansch(23, "", 0f));
			Flanschliste.Add(new Flansch(24, "", 0f));
			Flanschliste.Add(new Flansch(25, "", 0f));
			Flanschliste.Add(new Flansch(26, "", 0f));
			Flanschliste.Add(new Flansch(27, "", 0f));
			Flanschliste.Add(new Flansch(28, "", 0f));
			Flanschliste.Add(new Flansch(29, "", 0f));

			// In SQL mode the INI supplies further flanges numbered 30 to 60, appended after the
			// fixed ones.
			if (datenbankTyp == "SQL") {
				reader = new StreamReader(workingDir + "\\Normen.ini", System.Text.Encoding.Default);
				zeile = reader.ReadLine();
				Flansch flansch = null;
				while (zeile != null) {
					// The two lines after the header are skipped; the third is the first name
					// line.
					if (zeile.StartsWith("[Flanschverbindungen]")) {
						zeile = reader.ReadLine();
						zeile = reader.ReadLine();
						zeile = reader.ReadLine();
						// Reads exactly 31 entries of two lines each, a name line and a weight
						// line. If the section is shorter, zeile becomes null and Substring
						// throws.
						for (int nummer = 30; nummer <= 60; nummer++) {
							flansch = new Flansch();
							flansch.Nummer = nummer;
							// The name starts at offset 19 and drops the last character of the
							// line.
							flansch.Bezeichnung = zeile.Substring(19, zeile.Length - 19 - 1);
							zeile = reader.ReadLine();
							// The weight is the text from offset 13 to the end, parsed with the
							// current culture and rounded to two decimals, for example 1.236
							// becomes 1.24.
							flansch.Gewicht = (float)Math.Round(float.Parse(zeile.Substring(13, zeile.Length - 13)), 2);
							zeile = reader.ReadLine();
							Flanschliste.Add(flansch);
						}
					}
					zeile = reader.ReadLine();
				}
			}
			// Only the reader from the last pass is closed here.
			if (DatenbankTyp == "SQL") reader.Close();
		}

		/// <summary>
		/// Returns the first rectangular norm whose name matches exactly, or null when none does;
		/// the same linear search pattern is used by the three lookups below.
		/// </summary>
		public Blechnorm getBlechnormEckig(string blechnormname) {
			foreach (Blechnorm norm in Blechnormen) {
				if (norm.Bezeichnung == blechnormname) return norm;
			}
			return null;
		}

		public BlechnormRohr getBlechnormRohr(string blechnormname) {
			foreach (BlechnormRohr norm in BlechnormenRohr) {
				if (norm.Bezeichnung == blechnormname) return norm;
			}
			return null;
		}

		public Flanschnorm getFlanschnormEckig(string flanschnormname) {
			foreach (Flanschnorm norm in Flanschnormen) {
				if (norm.Bezeichnung == flanschnormname) return norm;
			}
			return null;
		}

		public FlanschnormRohr getFlanschnormRohr(string flanschnormname) {
			foreach (FlanschnormRohr norm in FlanschnormenRohr) {
				if (norm.Bezeichnung == flanschnormname) return norm;
			}
			return null;
		}

		/// <summary>
		/// The tree is rebuilt after relabelling because macheBaumansichtFirmen chooses folder
		/// captions from Sprache.
		/// </summary>
		private void deutschToolStripMenuItem_Click(object sender, EventArgs e) {
			toolStrip_splitbutton_Sprache.Text = "Deutsch";
			Sprache = "Deutsch";
			macheSpracheinstellungen();
			macheBaumansichtGesamt();
		}

		private void englishToolStripMenuItem_Click(object sender, EventArgs e) {
			toolStrip_splitbutton_Sprache.Text = "English";
			Sprache = "English";
			macheSpracheinstellungen();
			macheBaumansichtGesamt();
		}

		/// <summary>
		/// Sets every caption for "Deutsch" or "English"; any other value of Sprache leaves all
		/// texts and visibility unchanged.
		/// </summary>
		public void macheSpracheinstellungen() {
			if (Sprache == "Deutsch") {
				toolStrip_splitbutton_Neu.Text = "&Neu";
				auftragToolStripMenuItem.Text = "Auftrag";
				toolStrip_splitbutton_Einstellungen.Text = "&Einstellungen";
				// The schedule, statistics, search and plan-board items only work with the SQL
				// backend; the plan-board button is additionally shown only when Plantafel is
				// "Plantafel-aktiv".
				if (DatenbankTyp == "SQL") {
					CalveVikToolStripMenuItem.Visible = true;
					CalveVikToolStripMenuItem.Text = "CalveVik";
					toolStripButton_terminplanung.Visible = true;
					toolStripButton_terminplanung.Text = "&Terminplanung";
					toolStripButton_Statistik.Text = "&Auswertungen";
					laserprogSuchenToolStripMenuItem.Visible = true;
					if (this.Plantafel == "Plantafel-aktiv") {
						toolStripButton_Plantafel.Visible = true;
						toolStripButton_Plantafel.Text = "&Plantafel";
					} else {
						toolStripButton_Plantafel.Visible = false;
					}
				} else {
					CalveVikToolStripMenuItem.Visible = false;
					toolStripButton_terminplanung.Visible = false;
					toolStrip_lblJahr.Visible = false;
					toolStrip_txtJahr.Visible = false;
					toolStripButton_Statistik.Visible = false;
					toolStripButton_Plantafel.Visible = false;
					laserprogSuchenToolStripMenuItem.Visible = false;
					nachkalkulationToolStripMenuItem.Visible = false;
				}
				formteileToolStripMenuItem.Text = "Formteile";
				druckerToolStripMenuItem.Text = "Drucker";
				toolStrip_splitbutton_Normen.Text = "Nor&men";
				toolStripButton_Aktualisieren.Text = "Aktualisie&ren";
				toolStrip_lblJahr.Text = "  letzten Monate:";
				toolStrip_lblFilter.Text = "Bearb.:";
				druckenToolStripMenuItem.Text = "Drucken";
				auftragAggregierenToolStripMenuItem.Text = "Auftrag kopieren";
				isolierungFestlegenToolStripMenuItem.Text = "Isolierung festlegen";
				produktionsaufbereitungToolStripMenuItem.Text = "Produktion";
				exportNachCalveVikToolStripMenuItem.Text = "Export nach CalveVik";
				auftragDisponierenToolStripMenuItem.Text = "Auftrag Disponieren";
				toolStripMenuItem_AuftragLoeschen.Text = "Auftrag löschen";
				stücklisteToolStripMenuItem.Text = "Stückliste";
				profillisteToolStripMenuItem.Text = "Profilliste";
				fertigungslisteToolStripMenuItem.Text = "Fertigungsliste";
				rechnungskonzeptToolStripMenuItem.Text = "Rechnungskonzept";
				toolStripMenuItem_FirmaLöschen.Text = "Firma löschen";
				toolStripMenuItem_ProjektLöschen.Text = "Projekt löschen";
				neuerAuftragToolStripMenuItem.Text = "Neuer Auftrag";
				auftragImportierenToolStripMenuItem1.Text = "Auftrag importieren";
				auftragExportierenToolStripMenuItem1.Text = "Auftrag exportieren";
				// Text and caption of the confirmation message, kept in fields so the message
				// follows the current language.
				msg_1_t = "Wollen Sie den Kunden wirklich löschen?\n(Alle untergeordneten Einträge gehen verloren!!!)";
				msg_1_c = "Achtung!!!";
			}
			if (Sprache == "English") {
				toolStrip_splitbutton_Neu.Text = "&New";
				auftragToolStripMenuItem.Text = "Job";
				toolStrip_splitbutton_Einstellungen.Text = "S&ettings";
				if (DatenbankTyp == "SQL") {
					CalveVikToolStripMenuItem.Visible = true;
					CalveVikToolStripMenuItem.Text = "CalveVik";
					toolStripButton_terminplanung.Text = "&Calendar Mangement";
					toolStripButton_Statistik.Text = "&Statistic";
					laserprogSuchenToolStripMenuItem.Visible = true;
					laserprogSuchenToolStripMenuItem.Text = "&Find Laserprog.";
					if (this.Plantafel == "Plantafel-aktiv") {
						toolStripButton_Plantafel.Visible = true;
						toolStripButton_Plantafel.Text = "&Planning Board";
					} else {
						toolStripButton_Plantafel.Visible = false;
					}
				} else {
					CalveVikToolStripMenuItem.Visible = false;
					toolStripButton_terminplanung.Visible = false;
					toolStrip_lblJahr.Visible = false;
					toolStrip_txtJahr.Visible = false;
					toolStripButton_Statistik.Visible = false;
					toolStripButton_Plantafel.Visible = false;
					laserprogSuchenToolStripMenuItem.Visible = false;
					nachkalkulationToolStripMenuItem.Visible = false;
				}
				formteileToolStripMenuItem.Text = "Moldings";
				druckerToolStripMenuItem.Text = "Printer Settings";
				toolStrip_splitbutton_Normen.Text = "Nor&ms";
				toolStrip_lblJahr.Text = "  last Month:";
				toolStripButton_Aktualisieren.Text = "&Refresh";
				toolStrip_lblFilter.Text = "User:";
				druckenToolStripMenuItem.Text = "Print";
				auftragAggregierenToolStripMenuItem.Text = "copy Job";
				isolierungFestlegenToolStripMenuItem.Text = "set Isolation";
				produktionsaufbereitungToolStripMenuItem.Text = "Production";
				exportNachCalveVikToolStripMenuItem.Text = "Export to CalveVik";
				auftragDisponierenToolStripMenuItem.Text = "plan Job";
				toolStripMenuItem_AuftragLoeschen.Text = "delete Job";
				stücklisteToolStripMenuItem.Text = "Part list";
				profillisteToolStripMenuItem.Text = "Muff list";
				fertigungslisteToolStripMenuItem.Text = "Production list";
				rechnungskonzeptToolStripMenuItem.Text = "Calculation concept";
				toolStripMenuItem_FirmaLöschen.Text = "Delete Company";
				toolStripMenuItem_ProjektLöschen.Text = "Delete Project";
				neuerAuftragToolStripMenuItem.Text = "New Job";
				auftragImportierenToolStripMenuItem1.Text = "Import Job";
				auftragExportierenToolStripMenuItem1.Text = "Export Job";
				msg_1_t = "Do you really want to delete the company-node?\n(all child-entries will be lost)";
				msg_1_c = "Attention!!!";
			}
		}

		/// <summary>
		/// treeCounter is reset before the rebuild. Any exception closes the connection and shows
		/// its message, and LastParentNode and LoeschTyp are cleared on both paths so that a later
		/// rebuild does not reuse a stale target.
		/// </summary>
		public void macheBaumansichtGesamt() {
			treeCounter = 0;
			try {
				if (DatenbankTyp == "SQL") Sql.oleDbConnection_Hauptfenster_MK.Open(); else Access.oleDbConnection_Hauptfenster_MK.Open();
				// BeginUpdate and EndUpdate stop the tree from repainting while all company nodes
				// are replaced.
				treeView_Hauptfenster.BeginUpdate();
				macheBaumansichtFirmen();
				treeView_Hauptfenster.EndUpdate();
				if (DatenbankTyp == "SQL") Sql.oleDbConnection_Hauptfenster_MK.Close(); else Access.oleDbConnection_Hauptfenster_MK.Close();
				if (LastParentNode != null) {
					TreeNode[] gefundeneKnoten = null;
					// Node keys are a type prefix plus the ID ("F-", "A-" or "P-"), so the node is
					// found again in the new tree even though the old node objects were discarded.
					if (LastParentNode.Tag is Firma) gefundeneKnoten = treeView_Hauptfenster.Nodes.Find("F-" + ((Firma)LastParentNode.Tag).ID.ToString(), true);
					if (LastParentNode.Tag is Auftrag) gefundeneKnoten = treeView_Hauptfenster.Nodes.Find("A-" + ((Auftrag)LastParentNode.Tag).ID.ToString(), true);
					if (LastParentNode.Tag is Projekt) gefundeneKnoten = treeView_Hauptfenster.Nodes.Find("P-" + ((Projekt)LastParentNode.Tag).ID.ToString(), true);
					foreach (TreeNode knoten in gefundeneKnoten) {
						knoten.Expand();
						// A node with five children has the Projekt folder at index 0, as a
						// company node built in SQL mode does; with four children there is no
						// Projekt folder, so every other folder's index is one lower.
						if (knoten.Nodes.Count == 4) {
							if (LoeschTyp == "Angebot") knoten.Nodes[0].Expand();
							if (LoeschTyp == "Auftrag") knoten.Nodes[1].Expand();
							if (LoeschTyp == "Abrechnung") knoten.Nodes[2].Expand();
							if (LoeschTyp == "Rechnungskonzept") knoten.Nodes[3].Expand();
						} else if (knoten.Nodes.Count == 5) {
							if (LoeschTyp == "Projekt") knoten.Nodes[0].Expand();
							if (LoeschTyp == "Angebot") knoten.Nodes[1].Expand();
							if (LoeschTyp == "Auftrag") knoten.Nodes[2].Expand();
							if (LoeschTyp == "Abrechnung") knoten.Nodes[3].Expand();
							if (LoeschTyp == "Rechnungskonzept") knoten.Nodes[4].Expand();
						}
						// Expanding the ancestors makes the re-expanded node visible after the
						// rebuild.
						for (TreeNode elternKnoten = knoten.Parent; elternKnoten != null; elternKnoten = elternKnoten.Parent) {
							elternKnoten.Expand();
						}
					}
				} else {
					if (AktAuftrag != null) {
						TreeNode[] firmenKnoten = treeView_Hauptfenster.Nodes.Find("F-" + AktAuftrag.IDFirma.ToString(), true);
						TreeNode[] auftragsKnoten;
						foreach (TreeNode firma in firmenKnoten) {
							// In SQL mode the connection is opened only if it is not already open,
							// so opening it twice is avoided.
							if (DatenbankTyp == "SQL") {
								if (Sql.oleDbConnection_Hauptfenster_MK.State != ConnectionState.Open) Sql.oleDbConnection_Hauptfenster_MK.Open();
							} else {
								Access.oleDbConnection_Hauptfenster_MK.Open();
							}
							// The rebuilt tree holds only company and folder nodes, so this lower
							// level is loaded with an open connection before the job node is
							// searched for.
							macheBaumansichtLevel2Firma(firma);
							if (DatenbankTyp == "SQL") Sql.oleDbConnection_Hauptfenster_MK.Close(); else Access.oleDbConnection_Hauptfenster_MK.Close();
						}
						auftragsKnoten = treeView_Hauptfenster.Nodes.Find("A-" + AktAuftrag.ID.ToString(), true);
						// The BeforeExpand handler is detached while nodes are expanded in code
						// and attached again afterwards, so these expansions do not run it.
						treeView_Hauptfenster.BeforeExpand -= new TreeViewCancelEventHandler(treeView_Hauptfenster_BeforeExpand);
						foreach (TreeNode auftrag in auftragsKnoten) {
							if (auftrag.Tag is Auftrag) {
								auftrag.Expand();
								treeView_Hauptfenster.SelectedNode = auftrag;
								for (TreeNode elternKnoten = auftrag.Parent; elternKnoten != null; elternKnoten = elternKnoten.Parent) {
									elternKnoten.Expand();
								}
							}
						}
						// When no job node was found, indexing the empty array throws and the
						// exception is swallowed, leaving the selection as it is.
						try {
							if (auftragsKnoten[0].Nodes.Count != 0) {
								treeView_Hauptfenster.SelectedNode = auftragsKnoten[0];
							}
						} catch (Exception) {
						}
						treeView_Hauptfenster.BeforeExpand += new TreeViewCancelEventHandler(treeView_Hauptfenster_BeforeExpand);
					}
				}
			} catch (Exception ex) {
				// Closes whichever connection the chosen backend uses, so a failure mid-build does
				// not leave it open.
				if (DatenbankTyp == "SQL") Sql.oleDbConnection_Hauptfenster_MK.Close(); else Access.oleDbConnection_Hauptfenster_MK.Close();
				MessageBox.Show("Laufzeitfehler bei Datenselektion!!!\n\n" + ex.Message);
			}
			LastParentNode = null;
			LoeschTyp = "";
		}

		/// <summary>
		/// Clears the tree and adds one node per company with its folder nodes; the companies come
		/// from whichever backend DatenbankTyp selects.
		/// </summary>
		public void macheBaumansichtFirmen() {
			ArrayList firmen = null;
			treeView_Hauptfenster.Nodes.Clear();
			if (DatenbankTyp == "Access") {
				firmen = Access.BaumSelectFirmen();
			} else {
				// The SQL query receives the text of the months field as a filter; the Access
				// query takes no filter.
				firmen = Sql.BaumSelectFirmen(toolStrip_txtJahr.Text);
			}
			foreach (Firma firma in firmen) {
				TreeNode firmenKnoten = new TreeNode(firma.Name);
				// The "F-" plus ID key is what macheBaumansichtGesamt uses to find the company
				// again.
				firmenKnoten.Name = "F-" + firma.ID.ToString();
				firmenKnoten.ImageIndex = 0;
				firmenKnoten.Tag = firma;
				if (Sprache == "Deutsch") {
					TreeNode ordner = new TreeNode("Projekte");
					ordner.ImageIndex = 1;
					// Folder tags are the same in both languages, so code can recognise a folder
					// without depending on its caption.
					ordner.Tag = "FirmenOrdnerProjekte";
					firmenKnoten.Nodes.Add(ordner);
					ordner = new TreeNode("Angebote");
					ordner.ImageIndex = 1;
					ordner.Tag = "FirmenOrdnerAngebote";
					firmenKnoten.Nodes.Add(ordner);
					ordner = new TreeNode("Aufträge");
					ordner.ImageIndex = 1;
					ordner.Tag = "FirmenOrdnerAuftraege";
					firmenKnoten.Nodes.Add(ordner);
					// The accounting folders are added only for non-Access backends, giving five
					// children in that case and three with Access.
					if (DatenbankTyp != "Access") {
						ordner = new TreeNode("Abrechnungen");
						ordner.ImageIndex = 1;
						ordner.Tag = "FirmenOrdnerAbrechnungen";
						firmenKnoten.Nodes.Add(ordner);
						ordner = new TreeNode("Rechnungskonzepte");
						ordner.ImageIndex = 1;
						ordner.Tag = "FirmenOrdnerRechnungskonzept";
						firmenKnoten.Nodes.Add(ordner);
					}
				}
				// If Sprache is neither value, company nodes are added without any folders.
				if (Sprache == "English") {
					TreeNode ordner = new TreeNode("Projects");
					ordner.ImageIndex = 1;
					ordner.Tag = "FirmenOrdnerProjekte";
					firmenKnoten.Nodes.Add(ordner);
					ordner = new TreeNode("Offers");
					ordner.ImageIndex = 1;
					ordner.Tag = "FirmenOrdnerAngebote";
					firmenKnoten.Nodes.Add(ordner);
					ordner = new TreeNode("Jobs");
					ordner.ImageIndex = 1;
					ordner.Tag = "FirmenOrdnerAuftraege";
					firmenKnoten.Nodes.Add(ordner);
					if (DatenbankTyp != "Access") {
						ordner = new TreeNode("Accountings");
						ordner.ImageIndex = 1;
						ordner.Tag = "FirmenOrdnerAbrechnungen";
						firmenKnoten.Nodes.Add(ordner);
						ordner = new TreeNode("final Accountings");
						ordner.ImageIndex = 1;
						ordner.Tag = "FirmenOrdnerRechnungskonzept";
						firmenKnoten.Nodes.Add(ordner);
					}
				}
				treeView_Hauptfenster.Nodes.Add(firmenKnoten);
			}
		}
	}
}
