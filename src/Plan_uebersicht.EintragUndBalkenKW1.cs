/*
 * Records a production order with planned hours on up to five capacities, and answers clicks on
 * the week-grid buttons by listing the entries booked there. The insert handler checks the text
 * fields, moves Sunday dates back to Saturday, and writes one plan record through Sql. It then
 * writes one capacity record for each checked capacity, redraws the capacity view, re-highlights
 * the order's entries and resets the form. Each hours field pairs a TextChanged handler that
 * empties non-numeric input with a Leave handler that rewrites the value with two decimals. Each
 * grid handler stores a date in Clickdate and a capacity number from 1 to 5 in Clickkapa, labels
 * lbl_Auftraege, loads KapEinList and hands it to macheAuftragsListe.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using ZedGraph;
using Microsoft.Office.Interop.Excel;

namespace MidaFen
{
	public partial class Plan_uebersicht : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Saves the form as one plan record plus one capacity record per checked capacity with
		/// parseable hours. It then refreshes the chart and the highlighting and clears the input
		/// for the next order. Nothing is written when validation fails.
		/// </summary>
		void button_Einfuegen_Click(object sender, System.EventArgs e)
		{
			ArrayList Korrekt = new ArrayList();
			// Because && binds tighter than ||, this reads: order empty, or description empty, or
			// all five hour fields empty or "0,00". For example, order "4711" and a description
			// with Laser "0,00" and the others "" shows the message and saves nothing. The "0,00"
			// test is a literal string match against the comma form the Leave handlers produce, so
			// any other spelling of zero counts as filled.
			if (txt_Auftrag.Text == "" || txt_Bezeichnung.Text == "" || (txt_Laser.Text == "" || txt_Laser.Text == "0,00") && (txt_Stanze.Text == "" || txt_Stanze.Text == "0,00") && (txt_Kanten.Text == "" || txt_Kanten.Text == "0,00") && (txt_Fertigung.Text == "" || txt_Fertigung.Text == "0,00") && (txt_sonstiges.Text == "" || txt_sonstiges.Text == "0,00")) {
				MessageBox.Show("Fehlende Einträge!");
			} else {
				// Each date picker that stands on a Sunday is moved back exactly one day. The
				// picker itself is changed, so the later .Text reads store the Saturday. Saturdays
				// and other days are left as they are.
				if (dateTime_Laser.Value.DayOfWeek == System.DayOfWeek.Sunday) {
					MessageBox.Show(this, "Lasereintrag fällt auf einen Sonntag" + "\n\n" + "--> wurde auf Samstag vorverlegt!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
					dateTime_Laser.Value = dateTime_Laser.Value.AddDays(-1);
				}
				if (dateTime_Stanze.Value.DayOfWeek == System.DayOfWeek.Sunday) {
					MessageBox.Show(this, "Stanzeintrag fällt auf einen Sonntag" + "\n\n" + "--> wurde auf Samstag vorverlegt!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
					dateTime_Stanze.Value = dateTime_Stanze.Value.AddDays(-1);
				}
				if (dateTime_Kanten.Value.DayOfWeek == System.DayOfWeek.Sunday) {
					MessageBox.Show(this, "Kanteintrag fällt auf einen Sonntag" + "\n\n" + "--> wurde auf Samstag vorverlegt!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
					dateTime_Kanten.Value = dateTime_Kanten.Value.AddDays(-1);
				}
				if (dateTime_Fertigung.Value.DayOfWeek == System.DayOfWeek.Sunday) {
					MessageBox.Show(this, "Fertigungseintrag fällt auf einen Sonntag" + "\n\n" + "--> wurde auf Samstag vorverlegt!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
					dateTime_Fertigung.Value = dateTime_Fertigung.Value.AddDays(-1);
				}
				if (dateTime_Sonstiges.Value.DayOfWeek == System.DayOfWeek.Sunday) {
					MessageBox.Show(this, "Sonstigeseintrag fällt auf einen Sonntag" + "\n\n" + "--> wurde auf Samstag vorverlegt!", "Meldung", MessageBoxButtons.OK, MessageBoxIcon.Information);
					dateTime_Sonstiges.Value = dateTime_Sonstiges.Value.AddDays(-1);	
				}
				// The plan record is created before the capacity records because each of them
				// stores planeintrag.ID as its link.
				PlanEintrag planeintrag;
				planeintrag = new PlanEintrag();
				decimal stunden;
				stunden = 0;
				
				// The outer check already requires both fields to be filled, so this branch runs
				// whenever the else branch is reached.
				if (txt_Auftrag.Text != "" && txt_Bezeichnung.Text != "") {
					// The ID comes from Sql.getNextPlanEintragID before the insert. The Auftrag
					// property takes the project text box, while Calvevik takes txt_Auftrag.
					// Endtermin is stored as the picker's display text, so its format follows the
					// picker's format.
					planeintrag.ID = Sql.getNextPlanEintragID();
					planeintrag.Auftrag = txt_ProjektKom.Text;
					planeintrag.Calvevik = txt_Auftrag.Text;
					planeintrag.Bezeichnung = txt_Bezeichnung.Text;
					planeintrag.Endtermin = dateTime_Endtermin.Text;
					
					
					Sql.insertPlanEintrag(planeintrag);
				}
				
				// One variable is reused for all five capacities; each block assigns a fresh
				// object before inserting it.
				KapazitaetEintrag kapazitaeteintrag = null;

				// Capacity numbers are fixed per block: Laser 1, Stanze 2, Kanten 3, Fertigung 4,
				// Sonstiges 5. An unchecked capacity is skipped even if hours were typed. An empty
				// field fails TryParse, so no record is written for it.
				if (check_LaserAktiv.Checked) {
					if (decimal.TryParse(txt_Laser.Text, out stunden) && (txt_Laser.Text != "" || txt_Laser.Text != "0,00")) {
						kapazitaeteintrag = new KapazitaetEintrag();
						kapazitaeteintrag.ID = Sql.getNextKapazitaetEintragID();
						kapazitaeteintrag.IDKapazitaet = 1;
						kapazitaeteintrag.IDPlanEintrag = planeintrag.ID;
						// The hours are parsed with the current culture and passed through
						// zeitToDecimal before being stored as Wert. Every new capacity record
						// starts with the status "offen".
						kapazitaeteintrag.Wert = zeitToDecimal(decimal.Parse(txt_Laser.Text));
						kapazitaeteintrag.Datum = dateTime_Laser.Text;
						kapazitaeteintrag.Status = "offen";
						
						Sql.insertKapazitaetEintrag(kapazitaeteintrag);
					}
				}
				if (check_StanzeAktiv.Checked) {
					// Stanze uses the same steps as Laser, with capacity number 2 and the Stanze
					// date.
					if (decimal.TryParse(txt_Stanze.Text, out stunden) && (txt_Stanze.Text != "" || txt_Stanze.Text != "0,00")) {
						kapazitaeteintrag = new KapazitaetEintrag();
						kapazitaeteintrag.ID = Sql.getNextKapazitaetEintragID();
						kapazitaeteintrag.IDKapazitaet = 2;
						kapazitaeteintrag.IDPlanEintrag = planeintrag.ID;
						kapazitaeteintrag.Wert = zeitToDecimal(decimal.Parse(txt_Stanze.Text));
						kapazitaeteintrag.Datum = dateTime_Stanze.Text;
						kapazitaeteintrag.Status = "offen";
						
						Sql.insertKapazitaetEintrag(kapazitaeteintrag);
					}
				}
				if (check_KantenAktiv.Checked) {
					// Kanten uses the same steps, with capacity number 3 and the Kanten date.
					if (decimal.TryParse(txt_Kanten.Text, out stunden) && (txt_Kanten.Text != "" || txt_Kanten.Text != "0,00")) {
						kapazitaeteintrag = new KapazitaetEintrag();
						kapazitaeteintrag.ID = Sql.getNextKapazitaetEintragID();
						kapazitaeteintrag.IDKapazitaet = 3;
						kapazitaeteintrag.IDPlanEintrag = planeintrag.ID;
						kapazitaeteintrag.Wert = zeitToDecimal(decimal.Parse(txt_Kanten.Text));
						kapazitaeteintrag.Datum = dateTime_Kanten.Text;
						kapazitaeteintrag.Status = "offen";
						
						Sql.insertKapazitaetEintrag(kapazitaeteintrag);
					}
				}
				if (check_FertigungAktiv.Checked) {
					// Fertigung uses the same steps, with capacity number 4 and the Fertigung
					// date.
					if (decimal.TryParse(txt_Fertigung.Text, out stunden) && (txt_Fertigung.Text != "" || txt_Fertigung.Text != "0,00")) {
						kapazitaeteintrag = new KapazitaetEintrag();
						kapazitaeteintrag.ID = Sql.getNextKapazitaetEintragID();
						kapazitaeteintrag.IDKapazitaet = 4;
						kapazitaeteintrag.IDPlanEintrag = planeintrag.ID;
						kapazitaeteintrag.Wert = zeitToDecimal(decimal.Parse(txt_Fertigung.Text));
						kapazitaeteintrag.Datum = dateTime_Fertigung.Text;
						kapazitaeteintrag.Status = "offen";
						
						Sql.insertKapazitaetEintrag(kapazitaeteintrag);
					}
				}
				if (check_SonstigesAktiv.Checked) {
					// Sonstiges uses the same steps, with capacity number 5 and the Sonstiges
					// date.
					if (decimal.TryParse(txt_sonstiges.Text, out stunden) && (txt_sonstiges.Text != "" || txt_sonstiges.Text != "0,00")) {
						kapazitaeteintrag = new KapazitaetEintrag();
						kapazitaeteintrag.ID = Sql.getNextKapazitaetEintragID();
						kapazitaeteintrag.IDKapazitaet = 5;
						kapazitaeteintrag.IDPlanEintrag = planeintrag.ID;
						kapazitaeteintrag.Wert = zeitToDecimal(decimal.Parse(txt_sonstiges.Text));
						kapazitaeteintrag.Datum = dateTime_Sonstiges.Text;
						kapazitaeteintrag.Status = "offen";
						
						Sql.insertKapazitaetEintrag(kapazitaeteintrag);
					}
				}
				
				// The chart is redrawn only after all inserts, so it includes the records just
				// written.
				zeichneKapazitaet();
				
				// txt_Auftrag is read here, before the field is cleared below; reordering these
				// steps would query with an empty order string.
				Korrekt = Sql.selectKapazitaetsEintraegeZuAuftrag(txt_Auftrag.Text);
				// Old highlighting is removed first so that only the entries returned for this
				// order are coloured.
				entferneVerfolgung();
				faerbeVerfolgung(Korrekt);
				
				// The form is reset for the next entry. Text and background go back to empty and
				// white, the project field loses only its text, and the pre fields get only their
				// colour reset.
				txt_Auftrag.Text = "";
				txt_Auftrag.BackColor = Color.White;
				
				txt_Bezeichnung.Text = "";
				txt_Bezeichnung.BackColor = Color.White;
				
				txt_ProjektKom.Text = "";
				
				txt_Laser.Text = "";
				txt_Laser.BackColor = Color.White;
				
				txt_Stanze.Text = "";
				txt_Stanze.BackColor = Color.White;
				
				txt_Kanten.Text = "";
				txt_Kanten.BackColor = Color.White;
				
				txt_Fertigung.Text = "";
				txt_Fertigung.BackColor = Color.White;
				
				txt_sonstiges.Text = "";
				txt_sonstiges.BackColor = Color.White;
				
				txt_preLaser.BackColor = Color.White;
				txt_preStanze.BackColor = Color.White;
				txt_preKanten.BackColor = Color.White;
				txt_preFertigung.BackColor = Color.White;
				txt_preSonstiges.BackColor = Color.White;
				txt_Auftrag.Focus();
			}
		}
		/// <summary>
		/// Any text that does not parse as a decimal in the current culture is wiped, and focus
		/// stays in the field. An empty field also takes this branch. For example, typing "1a"
		/// clears the box, while "1,5" is kept under a comma culture.
		/// </summary>
		void txt_Laser_TextChanged(object sender, System.EventArgs e)
		{
			decimal stunden;
			stunden = 0;
			if (decimal.TryParse(txt_Laser.Text, out stunden) && (txt_Laser.Text != "")) {
			} else {
				txt_Laser.Focus();
				txt_Laser.Text = "";

			}

			
		}
		/// <summary>
		/// On leaving the field, a parseable value is rewritten with two decimals, for example
		/// "1,5" becomes "1,50" under a comma culture. TextChanged is detached around the rewrite
		/// so the check does not run on the text set here, then attached again. Unparseable text is
		/// left unchanged.
		/// </summary>
		void txt_Laser_Leave(object sender, System.EventArgs e)
		{
			decimal stunden;
			stunden = 0;
			if (decimal.TryParse(txt_Laser.Text, out stunden)) {
				txt_Laser.TextChanged -= new System.EventHandler(this.txt_Laser_TextChanged);
				txt_Laser.Text = decimal.Parse(txt_Laser.Text).ToString("0.00");
				txt_Laser.TextChanged += new System.EventHandler(this.txt_Laser_TextChanged);
			}
		}
		/// <summary>
		/// The Stanze field uses the same numeric check as the Laser field.
		/// </summary>
		void txt_Stanze_TextChanged(object sender, System.EventArgs e)
		{
			decimal stunden;
			stunden = 0;
			if (decimal.TryParse(txt_Stanze.Text, out stunden) && (txt_Stanze.Text != "")) {
			} else {
				txt_Stanze.Focus();
				txt_Stanze.Text = "";

			}
		}
		/// <summary>
		/// The Stanze field uses the same two-decimal rewrite as the Laser field, with its
		/// TextChanged handler detached during the change.
		/// </summary>
		void txt_Stanze_Leave(object sender, System.EventArgs e)
		{
			decimal stunden;
			stunden = 0;
			if (decimal.TryParse(txt_Stanze.Text, out stunden)) {
				txt_Stanze.TextChanged -= new System.EventHandler(this.txt_Stanze_TextChanged);
				txt_Stanze.Text = decimal.Parse(txt_Stanze.Text).ToString("0.00");
				txt_Stanze.TextChanged += new System.EventHandler(this.txt_Stanze_TextChanged);
			}
		}
		/// <summary>
		/// The Kanten field uses the same numeric check as the Laser field.
		/// </summary>
		void txt_Kanten_TextChanged(object sender, System.EventArgs e)
		{
			decimal stunden;
			stunden = 0;
			if (decimal.TryParse(txt_Kanten.Text, out stunden) && (txt_Kanten.Text != "")) {
			} else {
				txt_Kanten.Focus();
				txt_Kanten.Text = "";

			}
			
		}
		/// <summary>
		/// The Kanten field uses the same two-decimal rewrite, with its TextChanged handler
		/// detached during the change.
		/// </summary>
		void txt_Kanten_Leave(object sender, System.EventArgs e)
		{
			decimal stunden;
			stunden = 0;
			if (decimal.TryParse(txt_Kanten.Text, out stunden)) {
				txt_Kanten.TextChanged -= new System.EventHandler(this.txt_Kanten_TextChanged);
				txt_Kanten.Text = decimal.Parse(txt_Kanten.Text).ToString("0.00");
				txt_Kanten.TextChanged += new System.EventHandler(this.txt_Kanten_TextChanged);
			}
		}
		/// <summary>
		/// The Fertigung field uses the same numeric check as the Laser field.
		/// </summary>
		void txt_Fertigung_TextChanged(object sender, System.EventArgs e)
		{
			decimal stunden;
			stunden = 0;
			if (decimal.TryParse(txt_Fertigung.Text, out stunden) && (txt_Fertigung.Text != "")) {
			} else {
				txt_Fertigung.Focus();
				txt_Fertigung.Text = "";

			}
		}
		/// <summary>
		/// The Fertigung field uses the same two-decimal rewrite, with its TextChanged handler
		/// detached during the change.
		/// </summary>
		void txt_Fertigung_Leave(object sender, System.EventArgs e)
		{
			decimal stunden;
			stunden = 0;
			if (decimal.TryParse(txt_Fertigung.Text, out stunden)) {
				txt_Fertigung.TextChanged -= new System.EventHandler(this.txt_Fertigung_TextChanged);
				txt_Fertigung.Text = decimal.Parse(txt_Fertigung.Text).ToString("0.00");
				txt_Fertigung.TextChanged += new System.EventHandler(this.txt_Fertigung_TextChanged);
			}
		}
		/// <summary>
		/// The Sonstiges field uses the same numeric check as the Laser field.
		/// </summary>
		void txt_sonstiges_TextChanged(object sender, System.EventArgs e)
		{
			decimal stunden;
			stunden = 0;
			if (decimal.TryParse(txt_sonstiges.Text, out stunden) && (txt_sonstiges.Text != "")) {
			} else {
				txt_sonstiges.Focus();
				txt_sonstiges.Text = "";

			}
		}
		/// <summary>
		/// The Sonstiges field uses the same two-decimal rewrite, with its TextChanged handler
		/// detached during the change.
		/// </summary>
		void txt_sonstiges_Leave(object sender, System.EventArgs e)
		{
			decimal stunden;
			stunden = 0;
			if (decimal.TryParse(txt_sonstiges.Text, out stunden)) {
				txt_sonstiges.TextChanged -= new System.EventHandler(this.txt_sonstiges_TextChanged);
				txt_sonstiges.Text = decimal.Parse(txt_sonstiges.Text).ToString("0.00");
				txt_sonstiges.TextChanged += new System.EventHandler(this.txt_sonstiges_TextChanged);
			}
		}
		/// <summary>
		/// The button's Tag must hold a date string that DateTime.Parse accepts; a null Tag or
		/// unparseable text throws here. Clickkapa 1 reads KapList[0], so KapList must list
		/// capacities 1 to 5 at indices 0 to 4. Clickdate and Clickkapa stay set for later use, and
		/// the loaded entries in KapEinList are passed on for display.
		/// </summary>
		void button_KW1_1_Laser_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_1_Laser.Tag.ToString());
			Clickkapa=1;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung + " " +Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 1);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// The KW1_1 Stanze button does the same with capacity 2, so its label uses KapList[1].
		/// </summary>
		void button_KW1_1_Stanze_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_1_Stanze.Tag.ToString());
			Clickkapa=2;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung + " " +Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 2);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// The KW1_1 Kanten button does the same with capacity 3, so its label uses KapList[2].
		/// </summary>
		void button_KW1_1_Kanten_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_1_Kanten.Tag.ToString());
			Clickkapa=3;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung + " " +Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 3);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// The KW1_1 Fertigung button does the same with capacity 4, so its label uses KapList[3].
		/// </summary>
		void button_KW1_1_Fertigung_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_1_Fertigung.Tag.ToString());
			Clickkapa=4;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung + " " +Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 4);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// The KW1_1 Sonstiges button does the same with capacity 5, so its label uses KapList[4],
		/// the last index the five capacity numbers reach.
		/// </summary>
		void button_KW1_1_Sonstiges_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_1_Sonstiges.Tag.ToString());
			Clickkapa=5;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 5);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// The KW1_2 buttons follow the same steps. The date comes from a button Tag, and the
		/// capacity number selects both the label text and the query.
		/// </summary>
		void button_KW1_2_Laser_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_2_Laser.Tag.ToString());
			Clickkapa=1;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 1);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// KW1_2 with capacity 2: Clickkapa and the query argument must agree, or the label would
		/// name another capacity than the listed entries.
		/// </summary>
		void button_KW1_2_Stanze_Click(object sender, EventArgs e)
		{
			
			Clickdate=DateTime.Parse(button_KW1_2_Stanze.Tag.ToString());
			Clickkapa=2;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 2);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// KW1_2 with capacity 3; the date is parsed from the Tag named in the first line.
		/// </summary>
		void button_KW1_2_Kanten_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_2_Stanze.Tag.ToString());
			Clickkapa=3;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 3);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// KW1_2 with capacity 4; the date is parsed from the Tag named in the first line.
		/// </summary>
		void button_KW1_2_Fertigung_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_2_Stanze.Tag.ToString());
			Clickkapa=4;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 4);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// KW1_2 with capacity 5, the highest number KapList is indexed with.
		/// </summary>
		void button_KW1_2_Sonstiges_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_2_Stanze.Tag.ToString());
			Clickkapa=5;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 5);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// The KW1_3 buttons follow the same steps, each with its own Tag date and capacity numbers
		/// 1 to 5.
		/// </summary>
		void button_KW1_3_Laser_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_3_Laser.Tag.ToString());
			Clickkapa=1;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 1);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_3_Stanze_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_3_Stanze.Tag.ToString());
			Clickkapa=2;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 2);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_3_Kanten_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_3_Kanten.Tag.ToString());
			Clickkapa=3;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 3);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_3_Fertigung_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_3_Fertigung.Tag.ToString());
			Clickkapa=4;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 4);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_3_Sonstiges_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_3_Sonstiges.Tag.ToString());
			Clickkapa=5;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 5);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// The KW1_4 buttons follow the same steps; the Tag read in the first line decides which
		/// date is queried.
		/// </summary>
		void button_KW1_4_Laser_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_4_Laser.Tag.ToString());
			Clickkapa=1;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 1);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// KW1_4 with capacity 2; the date comes from the Tag named in the first line.
		/// </summary>
		void button_KW1_4_Stanze_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_4_Sonstiges.Tag.ToString());
			Clickkapa=2;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 2);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// KW1_4 with capacity 3; the date comes from the Tag named in the first line.
		/// </summary>
		void button_KW1_4_Kanten_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_4_Sonstiges.Tag.ToString());
			Clickkapa=3;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 3);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// KW1_4 with capacity 4; the date comes from the Tag named in the first line.
		/// </summary>
		void button_KW1_4_Fertigung_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_4_Sonstiges.Tag.ToString());
			Clickkapa=4;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 4);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_4_Sonstiges_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_4_Sonstiges.Tag.ToString());
			Clickkapa=5;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 5);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// The KW1_5 buttons follow the same steps, each parsing its own Tag.
		/// </summary>
		void button_KW1_5_Laser_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_5_Laser.Tag.ToString());
			Clickkapa=1;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 1);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_5_Stanze_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_5_Stanze.Tag.ToString());
			Clickkapa=2;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 2);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_5_Kanten_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_5_Kanten.Tag.ToString());
			Clickkapa=3;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 3);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_5_Fertigung_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_5_Fertigung.Tag.ToString());
			Clickkapa=4;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 4);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_5_Sonstiges_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_5_Sonstiges.Tag.ToString());
			Clickkapa=5;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 5);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// The KW1_6 buttons follow the same steps. Entries saved on a Sunday land on the Saturday
		/// before, so a Saturday list can include them.
		/// </summary>
		void button_KW1_6_Laser_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_6_Laser.Tag.ToString());
			Clickkapa=1;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 1);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_6_Stanze_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_6_Stanze.Tag.ToString());
			Clickkapa=2;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 2);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_6_Kanten_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_6_Kanten.Tag.ToString());
			Clickkapa=3;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 3);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_6_Fertigung_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_6_Fertigung.Tag.ToString());
			Clickkapa=4;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 4);
			macheAuftragsListe(KapEinList);
		}
		void button_KW1_6_Sonstiges_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW1_6_Sonstiges.Tag.ToString());
			Clickkapa=5;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 5);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// The KW2 buttons repeat the pattern for the next week row; each Tag must carry that row's
		/// date.
		/// </summary>
		void button_KW2_1_Laser_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW2_1_Laser.Tag.ToString());
			Clickkapa=1;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 1);
			macheAuftragsListe(KapEinList);
		}
		void button_KW2_1_Stanze_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW2_1_Stanze.Tag.ToString());
			Clickkapa=2;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 2);
			macheAuftragsListe(KapEinList);
		}
		void button_KW2_1_Kanten_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW2_1_Kanten.Tag.ToString());
			Clickkapa=3;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 3);
			macheAuftragsListe(KapEinList);
		}
		void button_KW2_1_Fertigung_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW2_1_Fertigung.Tag.ToString());
			Clickkapa=4;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 4);
			macheAuftragsListe(KapEinList);
		}
		void button_KW2_1_Sonstiges_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW2_1_Sonstiges.Tag.ToString());
			Clickkapa=5;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 5);
			macheAuftragsListe(KapEinList);
		}
		/// <summary>
		/// KW2_2 buttons, same steps: a Tag date, a capacity number, the label, the query, then the
		/// list.
		/// </summary>
		void button_KW2_2_Laser_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW2_2_Laser.Tag.ToString());
			Clickkapa=1;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 1);
			macheAuftragsListe(KapEinList);
		}
		void button_KW2_2_Stanze_Click(object sender, EventArgs e)
		{
			Clickdate=DateTime.Parse(button_KW2_2_Stanze.Tag.ToString());
			Clickkapa=2;
			lbl_Auftraege.Text = ((Kapazitaet)KapList[Clickkapa-1]).Bezeichnung +" "  + Clickdate.ToShortDateString();
			KapEinList=Sql.selectKapazitaetsEintraege(Clickdate, 2);
			macheAuftragsListe(KapEinList);
		}
	}
}
