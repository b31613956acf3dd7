/*
 * Builds the checks and helpers behind the printed parts list, along with the form's input
 * handlers. checkProfilaufpreis adds per-metre surcharges to three shared decimal totals. It does
 * so for each flange side where the article's flange is a larger profile than the one Berechnungen
 * derives from the order's flange norms. checkStandardDuct uses the length deduction from
 * flanschAbzug to match an article against the standard thickness/length pairs in Hf.
 * getPositionZuEinkaufteil scans every article of every order in Auftraege, and
 * initializeNormElements rebuilds four SortedLists keyed by sheet norm. The remaining handlers
 * move focus with Enter, cap header text lengths, export ExcelUebertrag to Excel and save checkbox
 * settings through Sql.updateDruckdetailsZuFirma.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Excel= Microsoft.Office.Interop.Excel;

namespace MidaFen
{
	public partial class DruckStueckliste : System.Windows.Forms.Form
	{
		/// <summary>
		/// The three flange sides are tested independently, so one article can add to the totals up
		/// to three times. Within a side the three profile groups exclude each other, so at most
		/// one total grows per side.
		/// </summary>
		public void checkProfilaufpreis(Artikel art, DruckStuecklisteAuftrag dsla)
		{
			// b.AB, b.CD and b.C2B are only read after b.flansche has run on this article with the
			// order's eckig and rund flange norms, so the two calls must stay ahead of the
			// comparisons.
			Berechnungen b = new Berechnungen(Hf,dsla.Auftrag.BlechnormEckig);
			b.flansche(art,getFlanschNormECKIG(dsla.Auftrag.FlanschnormEckig),getFlanschNormRUND(dsla.Auftrag.FlanschnormRund));

			//An der Flanschseite  A1/B1 SEITE
			if(art.Flanscha1b1!="")
			{
				//P20 auf P30 (Normflansch A/B)
				if(  (b.AB == "AGL-20" && art.Flanscha1b1 == "AGL-30") ||
					(b.AB == "AGL-20" && art.Flanscha1b1 == "P30") ||
					(b.AB == "AGL-20" && art.Flanscha1b1 == "P30-PS") ||	
					(b.AB == "P20" && art.Flanscha1b1 == "AGL-30") ||	
					(b.AB == "P20" && art.Flanscha1b1 == "P30") ||
					(b.AB == "P20" && art.Flanscha1b1 == "P30-PS") ||
					(b.AB == "P20-PS" && art.Flanscha1b1 == "P30-PS"))	
				{
					// Adds the flange perimeter in metres times the quantity. For example, A=500,
					// B=300 and Anzahl=2 gives (800*2)/1000*2 = 3.2. The decimal cast keeps the
					// fraction; with integers, 1600/1000 would give 1.
					Profilaufpreis_P20_P30 = Profilaufpreis_P20_P30 + ((decimal)(art.A+art.B) * 2) / 1000 * art.Anzahl;
				}
			
				//P20 auf P 40
				if( (b.AB == "AGL-20" && art.Flanscha1b1 == "P40") ||
					(b.AB == "AGL-20" && art.Flanscha1b1 == "P40-PS") ||
					(b.AB == "P20" && art.Flanscha1b1 == "P40") ||
					(b.AB == "P20" && art.Flanscha1b1 == "P40-PS") ||
					(b.AB == "P20-PS" && art.Flanscha1b1 == "P40-PS"))	
				{
					Profilaufpreis_P20_P40 = Profilaufpreis_P20_P40 + ((decimal)(art.A+art.B) * 2) / 1000 * art.Anzahl;
				}

				//P30 auf P 40
				if( (b.AB == "AGL-30" && art.Flanscha1b1 == "P40") ||
					(b.AB == "AGL-30" && art.Flanscha1b1 == "P40-PS") ||
					(b.AB == "P30" && art.Flanscha1b1 == "P40") ||
					(b.AB == "P30" && art.Flanscha1b1 == "P40-PS") ||
					(b.AB == "P30-PS" && art.Flanscha1b1 == "P40-PS"))	
				{
					Profilaufpreis_P30_P40 = Profilaufpreis_P30_P40 + ((decimal)(art.A+art.B) * 2) / 1000 * art.Anzahl;
				}
			}
			//An der Flanschseite A2/B2
			if(art.Flanscha2b2!="")
			{
				// This writes A and B into A1 and B1 on the article itself, so the change outlives
				// this call and affects later comparisons that read A1/B1, such as
				// getPositionZuEinkaufteil.
				if(art.A1 == 0)art.A1 = art.A;
				if(art.B1 == 0)art.B1 = art.B;

				//P20 auf P30 (Normflansch A/B)
				if(  (b.CD == "AGL-20" && art.Flanscha2b2 == "AGL-30") ||
						(b.CD == "AGL-20" && art.Flanscha2b2 == "P30") ||
						(b.CD == "AGL-20" && art.Flanscha2b2 == "P30-PS") ||	
						(b.CD == "P20" && art.Flanscha2b2 == "AGL-30") ||	
						(b.CD == "P20" && art.Flanscha2b2 == "P30") ||
						(b.CD == "P20" && art.Flanscha2b2 == "P30-PS") ||
						(b.CD == "P20-PS" && art.Flanscha2b2 == "P30-PS"))	
				{
					Profilaufpreis_P20_P30 = Profilaufpreis_P20_P30 + ((decimal)(art.A1+art.B1) * 2) / 1000 * art.Anzahl;
				}
				
				//P20 auf P 40
				if( (b.CD == "AGL-20" && art.Flanscha2b2 == "P40") ||
					(b.CD == "AGL-20" && art.Flanscha2b2 == "P40-PS") ||
					(b.CD == "P20" && art.Flanscha2b2 == "P40") ||
					(b.CD == "P20" && art.Flanscha2b2 == "P40-PS") ||
					(b.CD == "P20-PS" && art.Flanscha2b2 == "P40-PS"))	
				{
					Profilaufpreis_P20_P40 = Profilaufpreis_P20_P40 + ((decimal)(art.A1+art.B1) * 2) / 1000 * art.Anzahl;
				}

				//P30 auf P 40
				if( (b.CD == "AGL-30" && art.Flanscha2b2 == "P40") ||
					(b.CD == "AGL-30" && art.Flanscha2b2 == "P40-PS") ||
					(b.CD == "P30" && art.Flanscha2b2 == "P40") ||
					(b.CD == "P30" && art.Flanscha2b2 == "P40-PS") ||
					(b.CD == "P30-PS" && art.Flanscha2b2 == "P40-PS"))	
				{
					Profilaufpreis_P30_P40 = Profilaufpreis_P30_P40 + ((decimal)(art.A1+art.B1) * 2) / 1000 * art.Anzahl;
				}
			}
			//An der Flanschseite C2D2
			if(art.Flanscha3b3!="")
			{
				//P20 auf P30 (Normflansch A/B)
				if(  (b.C2B == "AGL-20" && art.Flanscha3b3 == "AGL-30") ||
						(b.C2B == "AGL-20" && art.Flanscha3b3 == "P30") ||
						(b.C2B == "AGL-20" && art.Flanscha3b3 == "P30-PS") ||	
						(b.C2B == "P20" && art.Flanscha3b3 == "AGL-30") ||	
						(b.C2B == "P20" && art.Flanscha3b3 == "P30") ||
						(b.C2B == "P20" && art.Flanscha3b3 == "P30-PS") ||
						(b.C2B == "P20-PS" && art.Flanscha3b3 == "P30-PS"))	
				{
					// The perimeter of the third side is built from B1 and B, not from A and B or
					// A1 and B1.
					Profilaufpreis_P20_P30 = Profilaufpreis_P20_P30 + ((decimal)(art.B1+art.B) * 2) / 1000 * art.Anzahl;
				}
			
				//P20 auf P 40
				if( (b.C2B == "AGL-20" && art.Flanscha3b3 == "P40") ||
					(b.C2B == "AGL-20" && art.Flanscha3b3 == "P40-PS") ||
					(b.C2B == "P20" && art.Flanscha3b3 == "P40") ||
					(b.C2B == "P20" && art.Flanscha3b3 == "P40-PS") ||
					(b.C2B == "P20-PS" && art.Flanscha3b3 == "P40-PS"))	
				{
					Profilaufpreis_P20_P40 = Profilaufpreis_P20_P40 + ((decimal)(art.B1+art.B) * 2) / 1000 * art.Anzahl;
				}

				//P30 auf P 40
				if( (b.C2B == "AGL-30" && art.Flanscha3b3 == "P40") ||
					(b.C2B == "AGL-30" && art.Flanscha3b3 == "P40-PS") ||
					(b.C2B == "P30" && art.Flanscha3b3 == "P40") ||
					(b.C2B == "P30" && art.Flanscha3b3 == "P40-PS") ||
					(b.C2B == "P30-PS" && art.Flanscha3b3 == "P40-PS"))	
				{
					Profilaufpreis_P30_P40 = Profilaufpreis_P30_P40 + ((decimal)(art.B1+art.B) * 2) / 1000 * art.Anzahl;
				}
			}
		}
		/// <summary>
		/// Returns "Pos.Nr.: " followed by the Zaehler of each match and ", ", so two matches give
		/// "Pos.Nr.: 3, 7, " and no match returns just the prefix. An article only counts when its
		/// IDAuftrag equals the ID of the order that lists it.
		/// </summary>
		public string getPositionZuEinkaufteil(string artikelNr, int a, int b, int a1, int b1, int r, int l, string einheit)
		{
			string posnr = "Pos.Nr.: ";
			foreach(DruckStuecklisteAuftrag dsla in Auftraege)
			{
				foreach(Artikel art in dsla.Artikel)
				{
					// For units "Lfm" and "mm" only the article number and A must match; every
					// other unit also compares B, A1, B1, R1 and L.
					if(einheit == "Lfm" || einheit == "mm")
					{
						if(dsla.Auftrag.ID == art.IDAuftrag && art.ArtikelNr == artikelNr && art.A == a)posnr = posnr + art.Zaehler + ", ";
					}
					else
					{
						if(dsla.Auftrag.ID == art.IDAuftrag && art.ArtikelNr == artikelNr && art.A == a && art.B == b && art.A1 == a1 && art.B1 == b1 && art.R1 == r && art.L == l)posnr = posnr + art.Zaehler + ", ";
					}
				}
			}
			return posnr;
		}
		/// <summary>
		/// Returns 105, 160 or 0. The second block runs after the first and overwrites hilf, so 160
		/// wins when both apply. "AGL-20"/"AD(1)" gives 105 and "P30-PS"/"AD(1)" gives 160.
		/// "AGL-20"/"AGL-30" passes both outer tests but fails both inner lists, so it gives 0.
		/// </summary>
		public int flanschAbzug(string flanscha1b1, string flanscha2b2)
		{
			int hilf=0;
			if(	(flanscha1b1 == "AGL-20" || flanscha2b2 == "AGL-20") || 
				(flanscha1b1 == "P20-PS" && flanscha2b2 == "AD(1)") || 
				(flanscha1b1 == "AD(1)" && flanscha2b2 == "P20-PS"))
			{
				// The inner test requires both sides to come from the allowed set; an outer match
				// on one side alone is not enough.
				if( (flanscha1b1 == "AGL-20" || flanscha1b1 == "P20-PS" || flanscha1b1 == "P30-PS" || flanscha1b1 == "P40-PS" || flanscha1b1 == "AD(1)") &&
					(flanscha2b2 == "AGL-20" || flanscha2b2 == "P20-PS" || flanscha2b2 == "P30-PS" || flanscha2b2 == "P40-PS" || flanscha2b2 == "AD(1)"))
				{
					hilf = 105;
				}
			}
			if(	(flanscha1b1 == "AGL-30" || flanscha2b2 == "AGL-30") || 
				((flanscha1b1 == "P30-PS" || flanscha1b1 == "P40-PS")&& flanscha2b2 == "AD(1)") || 
				((flanscha2b2 == "P30-PS" || flanscha2b2 == "P40-PS")&& flanscha1b1 == "AD(1)"))
			{
				if( (flanscha1b1 == "AGL-30" || flanscha1b1 == "P20-PS" || flanscha1b1 == "P30-PS" || flanscha1b1 == "P40-PS" || flanscha1b1 == "AD(1)") &&
					(flanscha2b2 == "AGL-30" || flanscha2b2 == "P20-PS" || flanscha2b2 == "P30-PS" || flanscha2b2 == "P40-PS" || flanscha2b2 == "AD(1)"))
				{
					hilf = 160;
				}
			}
			return hilf;
		}
		
		/// <summary>
		/// Only article numbers "10" and "11" can qualify. They also need A and B of at least 200
		/// and a perimeter above 800, so A=B=200 (perimeter 800) fails. The flange pair must also
		/// give a non-zero deduction.
		/// </summary>
		public bool checkStandardDuct(Artikel art)
		{
			bool aufstandardbefehl = false;
			int kompensier = 0;//Hier soll der Abzug der Flanschgroese drauf
			if(art.ArtikelNr == "10" || art.ArtikelNr == "11")
			{
				kompensier = flanschAbzug(art.Flanscha1b1, art.Flanscha2b2);
				if(art.A >= 200 && art.B >= 200 && (art.A + art.B) * 2 > 800 && kompensier !=0)
				{
					// Reads indices 0 to 5, so both Hf.StandardStaerken and Hf.StandardLaengen
					// must hold at least six entries. Thickness and length must match at the same
					// index.
					for(int i=0;i <= 5; i++)
					{
						// Both comparisons are on text. The sheet thickness is formatted with two
						// decimals, so a stored entry has to print the same way; 0.8 printing as
						// "0.8" never equals "0.80". For the length, L=1395 with deduction 105 is
						// compared as "1500".
						if(
							Hf.StandardStaerken[i].ToString() == decimal.Parse(art.Blechstaerke.ToString()).ToString("0.00") &&
							Hf.StandardLaengen[i].ToString() == (art.L + kompensier).ToString())
						{
							aufstandardbefehl=true;
						}
					}
				}
			}
			return aufstandardbefehl;
		}
		/// <summary>
		/// True when any of the three flange strings contains "PS"; empty strings give false.
		/// </summary>
		public bool checkPassstueck(string flansch1, string flansch2, string flansch3)
		{
			if(flansch1.IndexOf("PS") != -1)return true;
			if(flansch2.IndexOf("PS") != -1)return true;
			if(flansch3.IndexOf("PS") != -1)return true;
			return false;
		}
		/// <summary>
		/// Checking the box clears and locks the other three options. Unchecking only unlocks them
		/// and leaves them unchecked. The settings are saved in either case.
		/// </summary>
		private void check_rohre_CheckedChanged(object sender, System.EventArgs e)
		{
			if(check_rohre.Checked)
			{
				check_m2rohre.Enabled = false;
				check_m2rohre.Checked = false;
				check_gewicht.Enabled = false;
				check_gewicht.Checked = false;
				check_position.Enabled = false;
				check_position.Checked = false;
			}
			else
			{
				check_m2rohre.Enabled = true;
				check_gewicht.Enabled = true;
				check_position.Enabled = true;
			}
			Sql.updateDruckdetailsZuFirma(this.Auftrag);
		}
		/// <summary>
		/// All four lists are replaced, so entries from earlier calls are dropped. The null check
		/// on the indexer avoids the exception SortedList.Add throws for a duplicate key when
		/// several orders share a norm.
		/// </summary>
		public void initializeNormElements()
		{
			NormElements = new SortedList();
			NormElements_H6015 = new SortedList();
			NormElements_DIN18379 = new SortedList();
			NormElements_M7615 = new SortedList();

			foreach(DruckStuecklisteAuftrag a in Auftraege)
			{
				//################## Normen Eckig ##############################			
				if(NormElements[a.Auftrag.BlechnormEckig] == null)
				{
					NormElements.Add(a.Auftrag.BlechnormEckig,new NormElement_StListe(a.Auftrag.BlechnormEckig, true));
				}
				if(NormElements_H6015[a.Auftrag.BlechnormEckig] == null)
				{
					NormElements_H6015.Add(a.Auftrag.BlechnormEckig,new NormElement_StListe(a.Auftrag.BlechnormEckig, true));
				}
				if(NormElements_DIN18379[a.Auftrag.BlechnormEckig] == null)
				{
					NormElements_DIN18379.Add(a.Auftrag.BlechnormEckig,new NormElement_StListe(a.Auftrag.BlechnormEckig, true));
				}
				if(NormElements_M7615[a.Auftrag.BlechnormEckig] == null)
				{
					NormElements_M7615.Add(a.Auftrag.BlechnormEckig,new NormElement_StListe(a.Auftrag.BlechnormEckig, true));
				}
				//################## Normen Rund ###############################
				if(NormElements[a.Auftrag.BlechnormRund] == null)
				{
					// Round norms go into NormElements only, flagged false. If a round norm has
					// the same key as an eckig norm already added, no round entry is made.
					NormElements.Add(a.Auftrag.BlechnormRund,new NormElement_StListe(a.Auftrag.BlechnormRund, false));
				}
			}
		}
		/// <summary>
		/// Resets the collected orders and their where conditions so the next selection starts
		/// empty, and unlocks check_MonVers again.
		/// </summary>
		private void button_clear_Click(object sender, System.EventArgs e)
		{
			Auftraege = new ArrayList();
			Anlagen = "Anlage(n):  ";
			WhereConditions.Clear();
			lbl_welcheAnlagen.Text = Anlagen;
			check_MonVers.Enabled = true;
		}
		private void button_druckerwaehlen_Click(object sender, System.EventArgs e)
		{
			Druckereinstellungen de = new Druckereinstellungen(Hf);
			// The dialog result is not used; the printer label is refreshed after OK or Cancel
			// alike.
			if(de.ShowDialog() == DialogResult.OK)
			{
			}
			leseDruckeinstellungen();
		}
		private void button_excelExport_Click(object sender, System.EventArgs e)
		{
			//################ EXCEL EXPORT ######################################
				Excel.Application excelApp = new Excel.ApplicationClass();
				Excel.Workbook workBook = null;
				Excel.Worksheet workSheet = null;  
				Excel.Range range;
			try
			{

				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				object val1 = System.Reflection.Missing.Value;
				if (DialogResult.OK == saveFileDialog1.ShowDialog(this))
				{
					string str = saveFileDialog1.FileName;
					// An empty file is created at the chosen path and closed, so that
					// Workbooks.Open can open it. The fifteen Missing.Value arguments fill Open's
					// optional parameters.
					FileStream fileStream = File.Create(str);
					fileStream.Close();
					
					workBook = excelApp.Workbooks.Open(str, val1, val1, val1, val1, val1, val1, val1, val1, val1, val1, val1, val1, val1, val1);
				
					workSheet = (Excel.Worksheet)workBook.Worksheets[1];
					
					
					range = workSheet.get_Range("A1", "M1");
					range.Font.Bold = true;
					range.Interior.Color=System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow);
					// The range is anchored at A1 and its indexer addresses cells relative to that
					// corner, so range[hl,1] reaches row hl, column A even beyond A2.
					range = workSheet.get_Range("A1","A2");
					range[1,1] = "Nummer";
					range[1,2] = "Bezeichnung";
					range[1,3] = "Dimensionen";
					range[1,8] = "Menge";
					range[1,9] = "Einheit";		
					range[1,10] = "Lohn\n/Einheit";
					range[1,11] = "Sonstiges\n/Einheit";
					range[1,12] = "Lohn\n/Gesamt";
					// Columns 10 to 13 get headers only; the loop below fills columns 1 to 9.
					range[1,13] = "Sonstiges\n/Gesamt";
					
					Excel.Range spalten = workSheet.get_Range("B1","B1");
					spalten.ColumnWidth=35;
					spalten = workSheet.get_Range("C1","G1");
					spalten.ColumnWidth=5;


					// Data starts in row 2, below the header row.
					int hl = 2;
					foreach(ExcelRowStückliste item in ExcelUebertrag)
					{
						range[hl,1] = item.Nummer;
						range[hl,2] = item.Bezeichnung;
						range[hl,3] = item.Dim1;
						range[hl,4] = item.Dim2;
						range[hl,5] = item.Dim3;
						range[hl,6] = item.Dim4;
						range[hl,7] = item.Dim10;
						range[hl,8] = item.Menge;
						range[hl,9] = item.Einheit;
						hl++;
					}
					// Excel is shown to the user with the workbook as it stands; nothing here
					// saves it.
					excelApp.Visible = true;
				}
			}
			catch (Exception ex)
			{
				// Any failure, whether in the dialog, file creation or Excel calls, ends in one
				// message box that includes the stack trace.
				MessageBox.Show("Fehler beim Export ins Excel!!! \n\n " + ex.Message + "\n\n" + ex.StackTrace);
			}
		}
		private void leseDruckeinstellungen()
		{
			try
			{
				// With the CZ option the label shows that printer in green; otherwise it shows the
				// parts-list printer on a transparent background. check_AumCZ_CheckedChanged
				// repeats this logic without the try block.
				if(check_AumCZ.Checked)
				{
					lbl_aktdrucker.Text = Hf.drucker.aumCZ;
					lbl_aktdrucker.BackColor = System.Drawing.Color.LimeGreen;
				}
				else
				{
					lbl_aktdrucker.Text = Hf.drucker.stueckliste;	
					lbl_aktdrucker.BackColor = Color.Transparent;
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Fehler beim Lesen der Druckeinstellungen \n\nBitte Überprüfen \"Menü--> Druckereinstellungen\"");
			}
		}

		/// <summary>
		/// Enter is swallowed and replaced by Tab to move focus forward. Once the text holds 22
		/// characters, every key except backspace (8) is swallowed. The length is read before the
		/// key takes effect, so the text stops at 22.
		/// </summary>
		private void txt_kopf0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
			if(txt_kopf0.Text.Length >= 22)//Limitiert die Anzahl auf 22 Zeichen
			{
				if(e.KeyChar != (char)8)e.Handled = true;
			}
		}
		/// <summary>
		/// Ctrl+Enter sends Shift+Tab, moving focus back to the previous control.
		/// </summary>
		private void txt_kopf0_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		/// <summary>
		/// kopf1 to kopf6 and kopf9 use the same Enter handling and 22-character cap as kopf0.
		/// </summary>
		private void txt_kopf1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
			if(txt_kopf1.Text.Length >= 22)//Limitiert die Anzahl auf 22 Zeichen
			{
				if(e.KeyChar != (char)8)e.Handled = true;
			}
		}
		private void txt_kopf1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_kopf2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
			if(txt_kopf2.Text.Length >= 22)//Limitiert die Anzahl auf 22 Zeichen
			{
				if(e.KeyChar != (char)8)e.Handled = true;
			}
		}
		private void txt_kopf2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_kopf3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
			if(txt_kopf3.Text.Length >= 22)//Limitiert die Anzahl auf 22 Zeichen
			{
				if(e.KeyChar != (char)8)e.Handled = true;
			}
		}
		private void txt_kopf3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_kopf4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
			if(txt_kopf4.Text.Length >= 22)//Limitiert die Anzahl auf 22 Zeichen
			{
				if(e.KeyChar != (char)8)e.Handled = true;
			}
		}
		private void txt_kopf4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_kopf5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
			if(txt_kopf5.Text.Length >= 22)//Limitiert die Anzahl auf 22 Zeichen
			{
				if(e.KeyChar != (char)8)e.Handled = true;
			}
		}
		private void txt_kopf5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_kopf6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
			if(txt_kopf6.Text.Length >= 22)//Limitiert die Anzahl auf 22 Zeichen
			{
				if(e.KeyChar != (char)8)e.Handled = true;
			}
		}
		private void txt_kopf6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_kopf7_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
			// kopf7 and kopf8 are capped at 15 characters instead of 22.
			if(txt_kopf7.Text.Length >= 15)//Limitiert die Anzahl auf 15 Zeichen
			{
				if(e.KeyChar != (char)8)e.Handled = true;
			}
		}
		private void txt_kopf7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_kopf8_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
			if(txt_kopf8.Text.Length >= 15)//Limitiert die Anzahl auf 15 Zeichen
			{
				if(e.KeyChar != (char)8)e.Handled = true;
			}
		}
		private void txt_kopf8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_kopf9_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
			if(txt_kopf9.Text.Length >= 22)//Limitiert die Anzahl auf 22 Zeichen
			{
				if(e.KeyChar != (char)8)e.Handled = true;
			}
		}
		private void txt_kopf9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		/// <summary>
		/// The date picker and the date, position and page fields get Enter and Ctrl+Enter
		/// navigation only, with no length cap.
		/// </summary>
		private void dateTimePicker_proddate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
		}
		private void dateTimePicker_proddate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_datum_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
		}
		private void txt_datum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_abPosition_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
		}
		private void txt_abPosition_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_bisPosition_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
		}
		private void txt_bisPosition_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}
		private void txt_seitennr_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}	
		}
		private void txt_seitennr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{		
			if (e.Modifiers.Equals(Keys.Control) && e.KeyCode == Keys.Return )
			{
				SendKeys.Send("+{Tab}");
			}
		}

		private void txt_abPosition_TextChanged(object sender, System.EventArgs e)
		{
			int index;
			// Any text that is not an integer, including an empty box, is replaced at once by "1".
			// That assignment fires TextChanged again, but "1" parses, so it stops there.
			if(!int.TryParse(txt_abPosition.Text, out index))txt_abPosition.Text = "1";
		}
		private void txt_bisPosition_TextChanged(object sender, System.EventArgs e)
		{
			int index;
			if(!int.TryParse(txt_bisPosition.Text, out index))txt_bisPosition.Text = "1";
		}

		private void txt_seitennr_Leave(object sender, System.EventArgs e)
		{
			int index;
			// A non-integer page number sends focus back to the field with its text selected
			// instead of rewriting it.
			if(!int.TryParse(txt_seitennr.Text, out index))
			{
				txt_seitennr.Focus();
				txt_seitennr.SelectAll();
			}
		}
		private void check_kleiner200Sonder_CheckedChanged(object sender, System.EventArgs e)
		{
			// The exclusion only works one way: checking this box clears check_200sonder, but
			// nothing here clears this box when the other is checked.
			if(check_kleiner200Sonder.Checked)
			{
				check_200sonder.Checked=false;
			}
			Sql.updateDruckdetailsZuFirma(this.Auftrag);
		}
		private void check_MonVers_CheckedChanged(object sender, System.EventArgs e)
		{
			// Any change to the option reruns the calculation by calling the calculate button's
			// handler with null EventArgs.
			button_berechnen_Click(this,null);
		}
		private void button_SpiroOption_Click(object sender, System.EventArgs e)
		{
			// Opens the grouping dialog modally and hands it this form.
			LVGruppierung lv = new LVGruppierung(this);
			lv.ShowDialog();			
		}
		private void check_AumCZ_CheckedChanged(object sender, System.EventArgs e)
		{
			if(check_AumCZ.Checked)
			{
				lbl_aktdrucker.Text = Hf.drucker.aumCZ;
				lbl_aktdrucker.BackColor = System.Drawing.Color.LimeGreen;
			}
			else
			{
				lbl_aktdrucker.Text = Hf.drucker.stueckliste;	
				lbl_aktdrucker.BackColor = Color.Transparent;
			}
		}
		/// <summary>
		/// Disposes the designer's component container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
