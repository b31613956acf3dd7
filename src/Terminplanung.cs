/*
 * Shows a two-week production schedule as ten day lists, Monday to Friday of two consecutive
 * weeks, with a bar chart of each day's load, and lets the user add, move, complete, delete and
 * relocate planning entries. Every change goes to the database through the Terminplanung_DB object
 * in Sql and is followed by createWochenansicht and then createChart, in that order, because the
 * chart reads the ten daily sums that the week view leaves in yValues. The week view stores each
 * day's date as a short date string in the Tag of its list view and its date label, and that
 * string is both the query key and the Prodtermin written on a drop or a move. Each list row
 * carries its Planungseintrag in its Tag; checking rows collects them in SelectedItems, which the
 * move, delete, complete and relocate handlers act on and which every rebuild empties. Display
 * mode and unit are read back from the current button captions, so the German and English caption
 * strings are part of the logic.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using MidaFen;
using MidaFen.Properties;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace MidaFen
{
	/// <summary>
	/// Terminplanung der Fertigung mit Wochenansicht und Kapazitätsgraph
	/// </summary>
	public class Terminplanung : Form
	{
		#region Klassenvariablen

		/// <summary>
		/// Daily capacity limits for Monday to Thursday, compared with a day's total by
		/// createWochenansicht to turn its sum label red: MAXstk when pieces are summed, MAXm2 when
		/// square metres are. MAXstk is also passed as the alpha value when the chart's capacity
		/// boxes are built.
		/// </summary>
		public const int MAXm2 = 400;
		public const int MAXstk = 150;
		/// <summary>
		/// Lower limits for the fifth list of each week, which is always a Friday;
		/// createWochenansicht uses them there in place of MAXm2 and MAXstk, and createChart draws
		/// its second capacity box at these heights.
		/// </summary>
		public const int MAXm2FR = 250;
		public const int MAXstkFR = 80;
		
		/// <summary>
		/// One total per day column: Monday to Friday of the first week at indexes 0 to 4, then of
		/// the second week at 5 to 9. createWochenansicht writes them and createChart reads them as
		/// bar heights, so a chart drawn before a rebuild shows old totals.
		/// </summary>
		private double[] yValues = new double[10];
		/// <summary>
		/// ListViewItems the user has checked, possibly in several day lists at once; the shared
		/// ItemChecked handler adds and removes them, and each rebuild of the lists empties it.
		/// </summary>
		private ArrayList selectedItems = new ArrayList();

		private Hauptfenster hf;											// Parameter das aufrufende Form des Hauptfensters
		private Terminplanung_DB sql;										// Parameter das SQL-Objekt dieses Forms

		/// <summary>
		/// Week numbers of the two shown weeks as returned by GetGermanCalendarWeek; only the Week
		/// part is kept, not the week-based year.
		/// </summary>
		private int kW1;													// die aktuelle KW 1
		private int kW2;													// die aktuelle KW 2
		/// <summary>
		/// Passed unchanged to selectAlleAuftraegeZuTermin as the department filter. The handlers
		/// set it to Kanalbau, Formstückbau, Spiro, Tschechien K., Tschechien F. or Tschechien S.,
		/// and the ERL colouring, the release check and the relocation compare against these exact
		/// strings.
		/// </summary>
		private string typ;													// Kanalbau|Formstückbau|Gitterrohr
		/// <summary>
		/// Either Stk or m2 as set by the constructor and button_einheit_Click; createChart picks
		/// the Y scale and capacity boxes by it, and it is appended to each day's total label.
		/// </summary>
		private string einheit;												// Umrechnung auf m2 oder Stückzahl für die Graphen
		/// <summary>
		/// Any day of the first shown week; both views walk back from it to that week's Monday, and
		/// the KW buttons shift it by seven days.
		/// </summary>
		private DateTime showDate;											// aktuelles Enddatum
		private string anzeigename;											// Datei/Bauvorhaben

		/// <summary>
		/// Replaced by the control's GraphPane on every createChart call.
		/// </summary>
		public GraphPane myGraph;											// das Basisform des Graphen auf diesem Form
		public PrintDocument printDocument1 = new PrintDocument();
		/// <summary>
		/// Screenshot of the form taken by CaptureScreen; printDocument1_PrintPage draws it, so
		/// CaptureScreen has to run before printDocument1.Print.
		/// </summary>
		private Bitmap memoryImage;

		#endregion

		#region Properties

		public ArrayList SelectedItems
		{
			get { return selectedItems; }
			set { selectedItems = value; }
		}

		public string Anzeigename
		{
			get	{ return anzeigename; }
			set	{ anzeigename = value; }
		}
		
		public DateTime ShowDate
		{
			get	{ return showDate; }
			set	{ showDate = value; }
		}

		public string Einheit
		{
			get	{ return einheit; }
			set	{ einheit = value; }
		}

		public string Typ
		{
			get	{ return typ; }
			set	{ typ = value; }
		}

		public int KW2
		{
			get	{ return kW2; }
			set	{ kW2 = value; }
		}

		public int KW1
		{
			get	{ return kW1; }
			set	{ kW1 = value; }
		}

		public Terminplanung_DB Sql
		{
			get { return sql; }
			set { sql = value; }
		}

		public Hauptfenster Hf
		{
			get { return hf; }
			set { hf = value; }
		}

		#endregion

		#region KW ermitteln

		/// <summary>
		/// Returns the week number of a date, with weeks starting on Monday, together with the year
		/// that week is counted in; the traces below give week 1 of 2024 for 1 Jan 2024 and week 1
		/// of 2025 for 30 Dec 2024.
		/// </summary>
		public CalendarWeek GetGermanCalendarWeek(DateTime date)
		{
			// Lines a to f turn the Gregorian date into its Julian Day Number, with March counted
			// as the first month, so a is 1 for January and February and moves them into the
			// previous year. For 1 Jan 2024: a = 1, b = 6823, e = 10, f = 2460311.
			double a = Math.Floor((14 - date.Month) / 12d);
			double b = date.Year + 4800 - a;
			double e = date.Month + 12 * a - 3;
			double f = date.Day + Math.Floor((153 * e + 2) / 5) +
				365 * b + Math.Floor(b / 4) - Math.Floor(b / 100) +
				Math.Floor(b / 400) - 32045;
			// A Julian Day Number divisible by 7 falls on a Monday, so f - f % 7 is the Monday of
			// the date's week; the chained remainders then reduce that Monday to its place within
			// a 1461-day cycle. For 1 Jan 2024, f % 7 = 0 and g = 1098.
			double g = ((f + 31741 - (f % 7)) % 146097) % 36524 % 1461;
			// l is 1 only when g is 1460, the last day of the cycle, and n becomes a day offset
			// within the week-based year; for 1 Jan 2024, l = 0 and n = 1098 % 365 = 3.
			double l = Math.Floor(g / 1460);
			double n = (g - l) % 365 + l;

			// Seven days per week, counted from 1: n = 3 gives week 1, n = 7 would give week 2.
			int p = (int) Math.Floor(n / 7) + 1;

			// Near the year boundary the week's year differs from the calendar year: a
			// late-December date in week 1 belongs to the next year, an early-January date in week
			// 52 or 53 to the previous one. For 30 Dec 2024 the steps give f = 2460675, g = 1, n =
			// 1, p = 1, so q becomes 2025.
			int q = date.Year;
			if ((p == 1) && (date.Month == 12)) q++;
			if ((p >= 52) && (date.Month == 1)) q--;
			return new CalendarWeek(q, p);
		}

		/// <summary>
		/// Hilfsklasse für die Wochenberechnungen
		/// </summary>
		public class CalendarWeek
		{
			/// <summary>
			/// Week-based year and week number from GetGermanCalendarWeek; createWochenansicht
			/// reads only Week.
			/// </summary>
			public int Year;
			public int Week;

			public CalendarWeek(int year, int week)
			{
				Year = year;
				Week = week;
			}
		}
		#endregion

		/// <summary>Required designer variable.</summary>
		private IContainer components = null;
		/// <summary>
		/// Day grid: listView_KW1_n and listView_KW2_n are the lists for weekday n (1 Monday, 5
		/// Friday) of the first and second shown week. lbl_KWx_n_1 shows that day's date and, when
		/// clicked, moves the checked entries there; lbl_KWx_n_2 shows the day's total.
		/// </summary>
		private ListView listView_KW1_1;
		private ListView listView_KW1_2;
		private ListView listView_KW1_3;
		private ListView listView_KW1_4;
		private ListView listView_KW1_5;
		private ListView listView_KW2_5;
		private ListView listView_KW2_4;
		private ListView listView_KW2_3;
		private ListView listView_KW2_2;
		private ListView listView_KW2_1;
		private ZedGraphControl zedGraphControl;
		private Label lbl_KW1_1_1;
		private Label lbl_KW1_1_2;
		private Label lbl_KW1_2_2;
		private Label lbl_KW1_2_1;
		private Label lbl_KW1_3_2;
		private Label lbl_KW1_3_1;
		private Label lbl_KW1_4_2;
		private Label lbl_KW1_4_1;
		private Label lbl_KW1_5_2;
		private Label lbl_KW1_5_1;
		private Label lbl_KW2_5_2;
		private Label lbl_KW2_5_1;
		private Label lbl_KW2_4_2;
		private Label lbl_KW2_4_1;
		private Label lbl_KW2_3_2;
		private Label lbl_KW2_3_1;
		private Label lbl_KW2_2_2;
		private Label lbl_KW2_2_1;
		private Label lbl_KW2_1_2;
		private Label lbl_KW2_1_1;
		private Button button_minusKW;
		private Button button_plusKW;
		private Button button_bezeichnung;
		private Button button_einheit;
		private Button button_abteilung;
		private Button button_beenden;
		private Label lbl_baustellenbezeichnung;
		private Label lbl_dateiname;
		private TextBox txt_bezeichnung;
		private TextBox txt_dateiname;
		private Label lbl_m2gesamt;
		private Label lbl_stueckzahl;
		private TextBox txt_gesamtm2;
		private TextBox txt_stueckzahl;
		private Button button_hinzu;
		private Button button_loeschen;
		private Button button_erledigt;
		private Label lbl_abteilung;
		private Label lbl_kw1;
		private Label label1;
		private Label lbl_KW1_nummer;
		private Label lbl_KW2_nummer;
		private Button button_checkliste;
		private Button button_aktualisieren;
		private Button button_Form;
		private Button button_Kanal;
		private Button button_CZ_Kanal;
		private Button button_CZ_Form;
		private Button button_Spiro;
		private Button button_CZ_Spiro;
		private Button button_PrintPlan;
		/// <summary>
		/// Shows the printer name chosen in macheSpracheinstellungen.
		/// </summary>
		public Label lbl_DruckerTerminplan;

		#region sprachabhängige Texte
		/// <summary>Sprachabhängige Texte einstellen</summary>
		public void macheSpracheinstellungen()
		{
			// Only Deutsch and English are handled; any other value of Hf.Sprache keeps the
			// designer captions, which are the German ones. The captions of button_bezeichnung and
			// button_einheit set here are the starting points of the cycles in their click
			// handlers and of the display rules in createWochenansicht, so they have to match
			// those strings exactly.
			if (Hf.Sprache == "Deutsch")
			{
				Text = "Terminplanung";

				lbl_baustellenbezeichnung.Text = "Baustellenbezeichnung";
				lbl_dateiname.Text = "Dateiname";
				lbl_m2gesamt.Text = "Gesamt m2";
				lbl_stueckzahl.Text = "Stückzahl";
				lbl_abteilung.Text = "Kanalbau Steyregg";
				button_hinzu.Text = "Hinzufügen";
				button_loeschen.Text = "Löschen";
				button_erledigt.Text = "Erledigt";
				button_bezeichnung.Text = "Dateiname";
				button_einheit.Text = "Gesamt m2";
				button_abteilung.Text = "Formstückbau";
				button_beenden.Text = "Beenden";


			}
			if (Hf.Sprache == "English")
			{
				Text = "Calendar Management";

				lbl_baustellenbezeichnung.Text = "Job Description";
				lbl_dateiname.Text = "Filename";
				lbl_m2gesamt.Text = "Sum m2";
				lbl_stueckzahl.Text = "nbr. of pieces";
				lbl_abteilung.Text = "Ducts Steyregg";
				button_hinzu.Text = "Add";
				button_loeschen.Text = "Delete";
				button_erledigt.Text = "Finished";
				button_bezeichnung.Text = "Filename";
				button_einheit.Text = "Sum m2";
				button_abteilung.Text = "Fittings";
				button_beenden.Text = "Close";
			}
			// Attaches the handler that draws the captured form image; each call of this method
			// adds one more subscription.
			printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);

			printDocument1.DefaultPageSettings.Landscape = true;
			// The printer name comes from Hf.drucker.stueckliste; with bypass set, the last paper
			// source the printer lists is used.
			printDocument1.PrinterSettings.PrinterName = Hf.drucker.stueckliste;
			// Druckerbypass aktiv
			if (Hf.drucker.bypass == "bypass")
				printDocument1.DefaultPageSettings.PaperSource =
					printDocument1.PrinterSettings.PaperSources[
					printDocument1.PrinterSettings.PaperSources.Count - 1];
			else
			{
				// Without bypass, the tray index is parsed from Hf.drucker.stueck_allg, so that
				// value has to be an integer within the printer's PaperSources; a printer whose
				// name contains PDF, in any case, keeps its default source.
				if (!printDocument1.PrinterSettings.PrinterName.ToUpper().Contains("PDF"))
				{
					printDocument1.DefaultPageSettings.PaperSource =
						printDocument1.PrinterSettings.PaperSources[int.Parse(Hf.drucker.stueck_allg)];
				}
			}
			lbl_DruckerTerminplan.Text = printDocument1.PrinterSettings.PrinterName;
		}
		#endregion

		#region Wochenansicht und Graph erstellen
		/// <summary>
		/// Rebuilds all ten day lists from the database for the current Typ: sets the date labels
		/// and Tags, loads each day's entries, writes one fixed-width row per entry, totals the
		/// chosen quantity per day into yValues and colours the total red above the day's limit.
		/// The ten day blocks differ only in control names, the yValues index and the Friday
		/// limits.
		/// </summary>
		public void createWochenansicht()
		{
			// Wochenansicht
			CalendarWeek week = GetGermanCalendarWeek(ShowDate);
			// KW2 comes from the date seven days later, so it is the following week's number even
			// across the year end, e.g. 52 followed by 1.
			KW1 = week.Week;
			KW2 = GetGermanCalendarWeek(ShowDate.AddDays(7)).Week;
			lbl_KW1_nummer.Text = KW1.ToString();
			lbl_KW2_nummer.Text = KW2.ToString();

			// Snapping back to Monday gives the same layout whatever weekday ShowDate falls on; a
			// Sunday goes back six days.
			DateTime dateList = ShowDate;

			// Datumseintragung in der 1. KW =>
			// Der angezeigte Tag ist (virtuell) immer der Montag einer KW
			while (dateList.DayOfWeek != DayOfWeek.Monday)
			{
				dateList = dateList.AddDays(-1);
			}
			// The short date string in the Tag is the key for loading this day and the Prodtermin
			// given to entries dropped or moved here; it is written with the current culture, and
			// the handlers read it back with DateTime.Parse under the same culture.
			lbl_KW1_1_1.Text = dateList.ToShortDateString();
			lbl_KW1_1_1.Tag = dateList.ToShortDateString();
			listView_KW1_1.Tag = dateList.ToShortDateString();

			dateList = dateList.AddDays(1);
			lbl_KW1_2_1.Text = dateList.ToShortDateString();
			lbl_KW1_2_1.Tag = dateList.ToShortDateString();
			listView_KW1_2.Tag = dateList.ToShortDateString();

			dateList = dateList.AddDays(1);
			lbl_KW1_3_1.Text = dateList.ToShortDateString();
			lbl_KW1_3_1.Tag = dateList.ToShortDateString();
			listView_KW1_3.Tag = dateList.ToShortDateString();

			dateList = dateList.AddDays(1);
			lbl_KW1_4_1.Text = dateList.ToShortDateString();
			lbl_KW1_4_1.Tag = dateList.ToShortDateString();
			listView_KW1_4.Tag = dateList.ToShortDateString();

			dateList = dateList.AddDays(1);
			lbl_KW1_5_1.Text = dateList.ToShortDateString();
			lbl_KW1_5_1.Tag = dateList.ToShortDateString();
			listView_KW1_5.Tag = dateList.ToShortDateString();

			// Datumseintragung in der 2. KW
			dateList = dateList.AddDays(3);
			// Friday plus three days is the next Monday; Saturday and Sunday have no column.
			lbl_KW2_1_1.Text = dateList.ToShortDateString();
			lbl_KW2_1_1.Tag = dateList.ToShortDateString();
			listView_KW2_1.Tag = dateList.ToShortDateString();

			dateList = dateList.AddDays(1);
			lbl_KW2_2_1.Text = dateList.ToShortDateString();
			lbl_KW2_2_1.Tag = dateList.ToShortDateString();
			listView_KW2_2.Tag = dateList.ToShortDateString();

			dateList = dateList.AddDays(1);
			lbl_KW2_3_1.Text = dateList.ToShortDateString();
			lbl_KW2_3_1.Tag = dateList.ToShortDateString();
			listView_KW2_3.Tag = dateList.ToShortDateString();

			dateList = dateList.AddDays(1);
			lbl_KW2_4_1.Text = dateList.ToShortDateString();
			lbl_KW2_4_1.Tag = dateList.ToShortDateString();
			listView_KW2_4.Tag = dateList.ToShortDateString();

			dateList = dateList.AddDays(1);
			lbl_KW2_5_1.Text = dateList.ToShortDateString();
			lbl_KW2_5_1.Tag = dateList.ToShortDateString();
			listView_KW2_5.Tag = dateList.ToShortDateString();

			// listView_KW1_1
			listView_KW1_1.Items.Clear();
			// The returned list is expected to hold only Planungseintrag objects, since the
			// foreach casts each element.
			ArrayList tliste = Sql.selectAlleAuftraegeZuTermin(listView_KW1_1.Tag.ToString(), Typ);

			string listDrucken = "";
			// Day total in the unit the button_einheit caption selects; reset before each of the
			// ten days.
			decimal Summe = 0;

			// The rows are recreated as new ListViewItems, so previously checked rows are no
			// longer on screen; emptying SelectedItems keeps it in step with the lists.
			SelectedItems.Clear();

			foreach (Planungseintrag item in tliste)
			{
				ListViewItem lvItem = null;
				// Row text is a fixed-width line: 17 characters of name, padded or cut, one space,
				// then a right-aligned 6-character value. While button_bezeichnung reads Dateiname
				// or Filename the name is Auftragsbezeichnung, otherwise Dateiname. Example: Halle
				// 4 with 12 pieces gives Halle 4, ten padding spaces, one space, four spaces and
				// 12.
				listDrucken = "";
				// die Bezeichnung in ListViewItem[0] eintragen
				if (button_bezeichnung.Text == "Dateiname" || button_bezeichnung.Text == "Filename")
					listDrucken = item.Auftragsbezeichnung.PadRight(17, ' ').Substring(0, 17) + " ";
				else
					listDrucken = item.Dateiname.PadRight(17, ' ').Substring(0, 17) + " ";

				// ist der Auftrag fertig
				if (item.Status == "erledigt")
				{
					// Finished entries show a marker in place of a value and add nothing to the
					// day total, so they count neither for the red limit nor for the chart.
					listDrucken += "  xxxx";
				}
				// Stückzahl
				else if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Sum m2")
				{
					// Caption Gesamt m2 or Sum m2 shows and sums pieces; each caption names the
					// mode the next click of button_einheit switches to.
					listDrucken += item.Anzstueck.ToString().PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// Fertigungstag-Datum
				else if (button_einheit.Text == "Stückzahl" || button_einheit.Text == "Pieces")
				{
					// Caption Stückzahl or Pieces shows the first five characters of
					// Uebertragdatum, e.g. 30.12 for a string 30.12.2024, which must therefore be
					// at least five characters long; pieces are still summed.
					listDrucken += item.Uebertragdatum.ToString().Substring(0, 5).PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// gerundete m2 (Datum)
				else if (button_einheit.Text == "Datum" || button_einheit.Text == "Date")
				{
					// Caption Datum or Date shows and sums square metres, matching Einheit m2 set
					// by the same click.
					listDrucken += item.Anzm2.ToString().PadLeft(6, ' ');
					Summe += item.Anzm2;
				}

				// If no caption matches, the row holds only the name part and nothing is summed.
				lvItem = new ListViewItem(listDrucken);
				// das DB-Objekt im Tag ablegen
				lvItem.Tag = item;
				// Yellow marks entries whose Drucknorm contains ERL, only while a duct department
				// is shown; button_erledigt_Click asks for a release under the same condition.
				if (item.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
				{
					lvItem.BackColor = Color.Yellow;
				}
				listView_KW1_1.Items.Add(lvItem);
			}
			// The decimal total becomes the double bar height for the first Monday by way of its
			// culture-formatted string.
			yValues[0] = double.Parse(Summe.ToString());
			// Farbe roter Text, wenn MAX-Menge überschritten ist
			if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Stückzahl" || button_einheit.Text == "Sum m2" || button_einheit.Text == "Pieces")
			{
				// Piece captions compare against MAXstk, the m2 caption and any unmatched one
				// against MAXm2. The total has to exceed the limit, so exactly 150 pieces stays
				// black and 151 turns red.
				if (Summe > MAXstk)
					lbl_KW1_1_2.ForeColor = Color.Red;
				else
					lbl_KW1_1_2.ForeColor = Color.Black;
			}
			else
			{
				if (Summe > MAXm2)
					lbl_KW1_1_2.ForeColor = Color.Red;
				else
					lbl_KW1_1_2.ForeColor = Color.Black;
			}
			// Label text is the total and Einheit, e.g. 132 Stk.
			lbl_KW1_1_2.Text = Summe.ToString() + " " + Einheit;

			// listView_KW1_2
			listView_KW1_2.Items.Clear();
			// Same steps for Tuesday of the first week, ending in yValues[1] and lbl_KW1_2_2.
			tliste = Sql.selectAlleAuftraegeZuTermin(listView_KW1_2.Tag.ToString(), Typ);
			Summe = 0;

			foreach (Planungseintrag item in tliste)
			{
				ListViewItem lvItem = null;
				listDrucken = "";
				// die Bezeichnung in ListViewItem[0] eintragen
				if (button_bezeichnung.Text == "Dateiname" || button_bezeichnung.Text == "Filename")
					listDrucken = item.Auftragsbezeichnung.PadRight(17, ' ').Substring(0, 17) + " ";
				else
					listDrucken = item.Dateiname.PadRight(17, ' ').Substring(0, 17) + " ";

				// ist der Auftrag fertig
				if (item.Status == "erledigt")
				{
					listDrucken += "  xxxx";
				}
				// Stückzahl
				else if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Sum m2")
				{
					listDrucken += item.Anzstueck.ToString().PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// Fertigungstag-Datum
				else if (button_einheit.Text == "Stückzahl" || button_einheit.Text == "Pieces")
				{
					listDrucken += item.Uebertragdatum.ToString().Substring(0, 5).PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// gerundete m2 (Datum)
				else if (button_einheit.Text == "Datum" || button_einheit.Text == "Date")
				{
					listDrucken += item.Anzm2.ToString().PadLeft(6, ' ');
					Summe += item.Anzm2;
				}
				lvItem = new ListViewItem(listDrucken);
				// das DB-Objekt im Tag ablegen
				lvItem.Tag = item;
				if (item.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
				{
					lvItem.BackColor = Color.Yellow;
				}
				listView_KW1_2.Items.Add(lvItem);
			}
			yValues[1] = double.Parse(Summe.ToString());
			// Farbe roter Text, wenn MAX-Menge überschritten ist
			if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Stückzahl" || button_einheit.Text == "Sum m2" || button_einheit.Text == "Pieces")
			{
				if (Summe > MAXstk)
					lbl_KW1_2_2.ForeColor = Color.Red;
				else
					lbl_KW1_2_2.ForeColor = Color.Black;
			}
			else
			{
				if (Summe > MAXm2)
					lbl_KW1_2_2.ForeColor = Color.Red;
				else
					lbl_KW1_2_2.ForeColor = Color.Black;
			}
			lbl_KW1_2_2.Text = Summe.ToString() + " " + Einheit;

			// listView_KW1_3
			listView_KW1_3.Items.Clear();
			// Wednesday of the first week, yValues[2].
			tliste = Sql.selectAlleAuftraegeZuTermin(listView_KW1_3.Tag.ToString(), Typ);
			Summe = 0;
			foreach (Planungseintrag item in tliste)
			{
				ListViewItem lvItem = null;
				listDrucken = "";
				// die Bezeichnung in ListViewItem[0] eintragen
				if (button_bezeichnung.Text == "Dateiname" || button_bezeichnung.Text == "Filename")
					listDrucken = item.Auftragsbezeichnung.PadRight(17, ' ').Substring(0, 17) + " ";
				else
					listDrucken = item.Dateiname.PadRight(17, ' ').Substring(0, 17) + " ";

				// ist der Auftrag fertig
				if (item.Status == "erledigt")
				{
					listDrucken += "  xxxx";
				}
				// Stückzahl
				else if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Sum m2")
				{
					listDrucken += item.Anzstueck.ToString().PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// Fertigungstag-Datum
				else if (button_einheit.Text == "Stückzahl" || button_einheit.Text == "Pieces")
				{
					listDrucken += item.Uebertragdatum.ToString().Substring(0, 5).PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// gerundete m2 (Datum)
				else if (button_einheit.Text == "Datum" || button_einheit.Text == "Date")
				{
					listDrucken += item.Anzm2.ToString().PadLeft(6, ' ');
					Summe += item.Anzm2;
				}
				lvItem = new ListViewItem(listDrucken);
				// das DB-Objekt im Tag ablegen
				lvItem.Tag = item;
				if (item.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
				{
					lvItem.BackColor = Color.Yellow;
				}
				listView_KW1_3.Items.Add(lvItem);
			}
			yValues[2] = double.Parse(Summe.ToString());
			// Farbe roter Text, wenn MAX-Menge überschritten ist
			if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Stückzahl" || button_einheit.Text == "Sum m2" || button_einheit.Text == "Pieces")
			{
				if (Summe > MAXstk)
					lbl_KW1_3_2.ForeColor = Color.Red;
				else
					lbl_KW1_3_2.ForeColor = Color.Black;
			}
			else
			{
				if (Summe > MAXm2)
					lbl_KW1_3_2.ForeColor = Color.Red;
				else
					lbl_KW1_3_2.ForeColor = Color.Black;
			}
			lbl_KW1_3_2.Text = Summe.ToString() + " " + Einheit;

			// listView_KW1_4
			listView_KW1_4.Items.Clear();
			// Thursday of the first week, yValues[3].
			tliste = Sql.selectAlleAuftraegeZuTermin(listView_KW1_4.Tag.ToString(), Typ);
			Summe = 0;
			foreach (Planungseintrag item in tliste)
			{
				ListViewItem lvItem = null;
				listDrucken = "";
				// die Bezeichnung in ListViewItem[0] eintragen
				if (button_bezeichnung.Text == "Dateiname" || button_bezeichnung.Text == "Filename")
					listDrucken = item.Auftragsbezeichnung.PadRight(17, ' ').Substring(0, 17) + " ";
				else
					listDrucken = item.Dateiname.PadRight(17, ' ').Substring(0, 17) + " ";

				// ist der Auftrag fertig
				if (item.Status == "erledigt")
				{
					listDrucken += "  xxxx";
				}
				// Stückzahl
				else if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Sum m2")
				{
					listDrucken += item.Anzstueck.ToString().PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// Fertigungstag-Datum
				else if (button_einheit.Text == "Stückzahl" || button_einheit.Text == "Pieces")
				{
					listDrucken += item.Uebertragdatum.ToString().Substring(0, 5).PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// gerundete m2 (Datum)
				else if (button_einheit.Text == "Datum" || button_einheit.Text == "Date")
				{
					listDrucken += item.Anzm2.ToString().PadLeft(6, ' ');
					Summe += item.Anzm2;
				}
				lvItem = new ListViewItem(listDrucken);
				// das DB-Objekt im Tag ablegen
				lvItem.Tag = item;
				if (item.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
				{
					lvItem.BackColor = Color.Yellow;
				}
				listView_KW1_4.Items.Add(lvItem);
			}
			yValues[3] = double.Parse(Summe.ToString());
			// Farbe roter Text, wenn MAX-Menge überschritten ist
			if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Stückzahl" || button_einheit.Text == "Sum m2" || button_einheit.Text == "Pieces")
			{
				if (Summe > MAXstk)
					lbl_KW1_4_2.ForeColor = Color.Red;
				else
					lbl_KW1_4_2.ForeColor = Color.Black;
			}
			else
			{
				if (Summe > MAXm2)
					lbl_KW1_4_2.ForeColor = Color.Red;
				else
					lbl_KW1_4_2.ForeColor = Color.Black;
			}
			lbl_KW1_4_2.Text = Summe.ToString() + " " + Einheit;

			// listView_KW1_5
			listView_KW1_5.Items.Clear();
			// Friday of the first week, yValues[4].
			tliste = Sql.selectAlleAuftraegeZuTermin(listView_KW1_5.Tag.ToString(), Typ);
			Summe = 0;
			foreach (Planungseintrag item in tliste)
			{
				ListViewItem lvItem = null;
				listDrucken = "";
				// die Bezeichnung in ListViewItem[0] eintragen
				if (button_bezeichnung.Text == "Dateiname" || button_bezeichnung.Text == "Filename")
					listDrucken = item.Auftragsbezeichnung.PadRight(17, ' ').Substring(0, 17) + " ";
				else
					listDrucken = item.Dateiname.PadRight(17, ' ').Substring(0, 17) + " ";

				// ist der Auftrag fertig
				if (item.Status == "erledigt")
				{
					listDrucken += "  xxxx";
				}
				// Stückzahl
				else if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Sum m2")
				{
					listDrucken += item.Anzstueck.ToString().PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// Fertigungstag-Datum
				else if (button_einheit.Text == "Stückzahl" || button_einheit.Text == "Pieces")
				{
					listDrucken += item.Uebertragdatum.ToString().Substring(0, 5).PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// gerundete m2 (Datum)
				else if (button_einheit.Text == "Datum" || button_einheit.Text == "Date")
				{
					listDrucken += item.Anzm2.ToString().PadLeft(6, ' ');
					Summe += item.Anzm2;
				}
				lvItem = new ListViewItem(listDrucken);
				// das DB-Objekt im Tag ablegen
				lvItem.Tag = item;
				if (item.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
				{
					lvItem.BackColor = Color.Yellow;
				}
				listView_KW1_5.Items.Add(lvItem);
			}
			yValues[4] = double.Parse(Summe.ToString());
			// Farbe roter Text, wenn MAX-Menge überschritten ist
			if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Stückzahl" || button_einheit.Text == "Sum m2" || button_einheit.Text == "Pieces")
			{
				// Fridays use the lower limits: 90 pieces turns this label red but would stay
				// black on Monday to Thursday.
				if (Summe > MAXstkFR)
					lbl_KW1_5_2.ForeColor = Color.Red;
				else
					lbl_KW1_5_2.ForeColor = Color.Black;
			}
			else
			{
				if (Summe > MAXm2FR)
					lbl_KW1_5_2.ForeColor = Color.Red;
				else
					lbl_KW1_5_2.ForeColor = Color.Black;
			}
			lbl_KW1_5_2.Text = Summe.ToString() + " " + Einheit;

			// listView_KW2_1
			listView_KW2_1.Items.Clear();
			// Monday of the second week, yValues[5]; its date is the Tag set after the weekend
			// skip.
			tliste = Sql.selectAlleAuftraegeZuTermin(listView_KW2_1.Tag.ToString(), Typ);
			listDrucken = "";
			Summe = 0;
			foreach (Planungseintrag item in tliste)
			{
				ListViewItem lvItem = null;
				listDrucken = "";
				// die Bezeichnung in ListViewItem[0] eintragen
				if (button_bezeichnung.Text == "Dateiname" || button_bezeichnung.Text == "Filename")
					listDrucken = item.Auftragsbezeichnung.PadRight(17, ' ').Substring(0, 17) + " ";
				else
					listDrucken = item.Dateiname.PadRight(17, ' ').Substring(0, 17) + " ";

				// ist der Auftrag fertig
				if (item.Status == "erledigt")
				{
					listDrucken += "  xxxx";
				}
				// Stückzahl
				else if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Sum m2")
				{
					listDrucken += item.Anzstueck.ToString().PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// Fertigungstag-Datum
				else if (button_einheit.Text == "Stückzahl" || button_einheit.Text == "Pieces")
				{
					listDrucken += item.Uebertragdatum.ToString().Substring(0, 5).PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// gerundete m2 (Datum)
				else if (button_einheit.Text == "Datum" || button_einheit.Text == "Date")
				{
					listDrucken += item.Anzm2.ToString().PadLeft(6, ' ');
					Summe += item.Anzm2;
				}
				lvItem = new ListViewItem(listDrucken);
				// das DB-Objekt im Tag ablegen
				lvItem.Tag = item;
				if (item.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
				{
					lvItem.BackColor = Color.Yellow;
				}
				listView_KW2_1.Items.Add(lvItem);
			}
			yValues[5] = double.Parse(Summe.ToString());
			// Farbe roter Text, wenn MAX-Menge überschritten ist
			if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Stückzahl" || button_einheit.Text == "Sum m2" || button_einheit.Text == "Pieces")
			{
				if (Summe > MAXstk)
					lbl_KW2_1_2.ForeColor = Color.Red;
				else
					lbl_KW2_1_2.ForeColor = Color.Black;
			}
			else
			{
				if (Summe > MAXm2)
					lbl_KW2_1_2.ForeColor = Color.Red;
				else
					lbl_KW2_1_2.ForeColor = Color.Black;
			}
			lbl_KW2_1_2.Text = Summe.ToString() + " " + Einheit;

			// listView_KW2_2
			listView_KW2_2.Items.Clear();
			// Tuesday of the second week, yValues[6].
			tliste = Sql.selectAlleAuftraegeZuTermin(listView_KW2_2.Tag.ToString(), Typ);
			Summe = 0;
			foreach (Planungseintrag item in tliste)
			{
				ListViewItem lvItem = null;
				listDrucken = "";
				// die Bezeichnung in ListViewItem[0] eintragen
				if (button_bezeichnung.Text == "Dateiname" || button_bezeichnung.Text == "Filename")
					listDrucken = item.Auftragsbezeichnung.PadRight(17, ' ').Substring(0, 17) + " ";
				else
					listDrucken = item.Dateiname.PadRight(17, ' ').Substring(0, 17) + " ";

				// ist der Auftrag fertig
				if (item.Status == "erledigt")
				{
					listDrucken += "  xxxx";
				}
				// Stückzahl
				else if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Sum m2")
				{
					listDrucken += item.Anzstueck.ToString().PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// Fertigungstag-Datum
				else if (button_einheit.Text == "Stückzahl" || button_einheit.Text == "Pieces")
				{
					listDrucken += item.Uebertragdatum.ToString().Substring(0, 5).PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// gerundete m2 (Datum)
				else if (button_einheit.Text == "Datum" || button_einheit.Text == "Date")
				{
					listDrucken += item.Anzm2.ToString().PadLeft(6, ' ');
					Summe += item.Anzm2;
				}
				lvItem = new ListViewItem(listDrucken);
				// das DB-Objekt im Tag ablegen
				lvItem.Tag = item;
				if (item.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
				{
					lvItem.BackColor = Color.Yellow;
				}
				listView_KW2_2.Items.Add(lvItem);
			}
			yValues[6] = double.Parse(Summe.ToString());
			// Farbe roter Text, wenn MAX-Menge überschritten ist
			if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Stückzahl" || button_einheit.Text == "Sum m2" || button_einheit.Text == "Pieces")
			{
				if (Summe > MAXstk)
					lbl_KW2_2_2.ForeColor = Color.Red;
				else
					lbl_KW2_2_2.ForeColor = Color.Black;
			}
			else
			{
				if (Summe > MAXm2)
					lbl_KW2_2_2.ForeColor = Color.Red;
				else
					lbl_KW2_2_2.ForeColor = Color.Black;
			}
			lbl_KW2_2_2.Text = Summe.ToString() + " " + Einheit;

			// listView_KW2_3
			listView_KW2_3.Items.Clear();
			// Wednesday of the second week, yValues[7].
			tliste = Sql.selectAlleAuftraegeZuTermin(listView_KW2_3.Tag.ToString(), Typ);
			Summe = 0;
			foreach (Planungseintrag item in tliste)
			{
				ListViewItem lvItem = null;
				listDrucken = "";
				// die Bezeichnung in ListViewItem[0] eintragen
				if (button_bezeichnung.Text == "Dateiname" || button_bezeichnung.Text == "Filename")
					listDrucken = item.Auftragsbezeichnung.PadRight(17, ' ').Substring(0, 17) + " ";
				else
					listDrucken = item.Dateiname.PadRight(17, ' ').Substring(0, 17) + " ";

				// ist der Auftrag fertig
				if (item.Status == "erledigt")
				{
					listDrucken += "  xxxx";
				}
				// Stückzahl
				else if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Sum m2")
				{
					listDrucken += item.Anzstueck.ToString().PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// Fertigungstag-Datum
				else if (button_einheit.Text == "Stückzahl" || button_einheit.Text == "Pieces")
				{
					listDrucken += item.Uebertragdatum.ToString().Substring(0, 5).PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// gerundete m2 (Datum)
				else if (button_einheit.Text == "Datum" || button_einheit.Text == "Date")
				{
					listDrucken += item.Anzm2.ToString().PadLeft(6, ' ');
					Summe += item.Anzm2;
				}
				lvItem = new ListViewItem(listDrucken);
				// das DB-Objekt im Tag ablegen
				lvItem.Tag = item;
				if (item.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
				{
					lvItem.BackColor = Color.Yellow;
				}
				listView_KW2_3.Items.Add(lvItem);
			}
			yValues[7] = double.Parse(Summe.ToString());
			// Farbe roter Text, wenn MAX-Menge überschritten ist
			if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Stückzahl" || button_einheit.Text == "Sum m2" || button_einheit.Text == "Pieces")
			{
				if (Summe > MAXstk)
					lbl_KW2_3_2.ForeColor = Color.Red;
				else
					lbl_KW2_3_2.ForeColor = Color.Black;
			}
			else
			{
				if (Summe > MAXm2)
					lbl_KW2_3_2.ForeColor = Color.Red;
				else
					lbl_KW2_3_2.ForeColor = Color.Black;
			}
			lbl_KW2_3_2.Text = Summe.ToString() + " " + Einheit;

			// listView_KW2_4
			listView_KW2_4.Items.Clear();
			// Thursday of the second week, yValues[8].
			tliste = Sql.selectAlleAuftraegeZuTermin(listView_KW2_4.Tag.ToString(), Typ);
			Summe = 0;
			foreach (Planungseintrag item in tliste)
			{
				ListViewItem lvItem = null;
				listDrucken = "";
				// die Bezeichnung in ListViewItem[0] eintragen
				if (button_bezeichnung.Text == "Dateiname" || button_bezeichnung.Text == "Filename")
					listDrucken = item.Auftragsbezeichnung.PadRight(17, ' ').Substring(0, 17) + " ";
				else
					listDrucken = item.Dateiname.PadRight(17, ' ').Substring(0, 17) + " ";

				// ist der Auftrag fertig
				if (item.Status == "erledigt")
				{
					listDrucken += "  xxxx";
				}
				// Stückzahl
				else if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Sum m2")
				{
					listDrucken += item.Anzstueck.ToString().PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// Fertigungstag-Datum
				else if (button_einheit.Text == "Stückzahl" || button_einheit.Text == "Pieces")
				{
					listDrucken += item.Uebertragdatum.ToString().Substring(0, 5).PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// gerundete m2 (Datum)
				else if (button_einheit.Text == "Datum" || button_einheit.Text == "Date")
				{
					listDrucken += item.Anzm2.ToString().PadLeft(6, ' ');
					Summe += item.Anzm2;
				}
				lvItem = new ListViewItem(listDrucken);
				// das DB-Objekt im Tag ablegen
				lvItem.Tag = item;
				if (item.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
				{
					lvItem.BackColor = Color.Yellow;
				}
				listView_KW2_4.Items.Add(lvItem);
			}
			yValues[8] = double.Parse(Summe.ToString());
			// Farbe roter Text, wenn MAX-Menge überschritten ist
			if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Stückzahl" || button_einheit.Text == "Sum m2" || button_einheit.Text == "Pieces")
			{
				if (Summe > MAXstk)
					lbl_KW2_4_2.ForeColor = Color.Red;
				else
					lbl_KW2_4_2.ForeColor = Color.Black;
			}
			else
			{
				if (Summe > MAXm2)
					lbl_KW2_4_2.ForeColor = Color.Red;
				else
					lbl_KW2_4_2.ForeColor = Color.Black;
			}
			lbl_KW2_4_2.Text = Summe.ToString() + " " + Einheit;

			// listView_KW2_5
			listView_KW2_5.Items.Clear();
			// Friday of the second week, yValues[9].
			tliste = Sql.selectAlleAuftraegeZuTermin(listView_KW2_5.Tag.ToString(), Typ);
			Summe = 0;
			foreach (Planungseintrag item in tliste)
			{
				ListViewItem lvItem = null;
				listDrucken = "";
				// die Bezeichnung in ListViewItem[0] eintragen
				if (button_bezeichnung.Text == "Dateiname" || button_bezeichnung.Text == "Filename")
					listDrucken = item.Auftragsbezeichnung.PadRight(17, ' ').Substring(0, 17) + " ";
				else
					listDrucken = item.Dateiname.PadRight(17, ' ').Substring(0, 17) + " ";

				// ist der Auftrag fertig
				if (item.Status == "erledigt")
				{
					listDrucken += "  xxxx";
				}
				// Stückzahl
				else if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Sum m2")
				{
					listDrucken += item.Anzstueck.ToString().PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// Fertigungstag-Datum
				else if (button_einheit.Text == "Stückzahl" || button_einheit.Text == "Pieces")
				{
					listDrucken += item.Uebertragdatum.ToString().Substring(0, 5).PadLeft(6, ' ');
					Summe += item.Anzstueck;
				}
				// gerundete m2 (Datum)
				else if (button_einheit.Text == "Datum" || button_einheit.Text == "Date")
				{
					listDrucken += item.Anzm2.ToString().PadLeft(6, ' ');
					Summe += item.Anzm2;
				}
				lvItem = new ListViewItem(listDrucken);
				// das DB-Objekt im Tag ablegen
				lvItem.Tag = item;
				if (item.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
				{
					lvItem.BackColor = Color.Yellow;
				}
				listView_KW2_5.Items.Add(lvItem);
			}
			yValues[9] = double.Parse(Summe.ToString());
			// Farbe roter Text, wenn MAX-Menge überschritten ist
			if (button_einheit.Text == "Gesamt m2" || button_einheit.Text == "Stückzahl" || button_einheit.Text == "Sum m2" || button_einheit.Text == "Pieces")
			{
				// Second Friday, again with MAXstkFR and MAXm2FR.
				if (Summe > MAXstkFR)
					lbl_KW2_5_2.ForeColor = Color.Red;
				else
					lbl_KW2_5_2.ForeColor = Color.Black;
			}
			else
			{
				if (Summe > MAXm2FR)
					lbl_KW2_5_2.ForeColor = Color.Red;
				else
					lbl_KW2_5_2.ForeColor = Color.Black;
			}
			lbl_KW2_5_2.Text = Summe.ToString() + " " + Einheit;
		}
		
		/// <summary>
		/// Redraws the bar chart from the ten totals in yValues, so it has to run after
		/// createWochenansicht. The X labels are the same ten weekdays as the lists, and the Y
		/// scale and light green capacity boxes follow Einheit.
		/// </summary>
		public void createChart()
		{
			string[] xValues = new string[10];
			DateTime dateList = ShowDate;

			// Datumseintragung in der 1. KW =>
			// Der angezeigte Tag ist (virtuell) immer der Montag einer KW
			while (dateList.DayOfWeek != DayOfWeek.Monday)
			{
				dateList = dateList.AddDays(-1);
			}
			// First five characters of the short date, e.g. 30.12 for 30.12.2024; that is day and
			// month only under a day-first date format.
			xValues[0] = dateList.ToShortDateString().Substring(0, 5);

			dateList = dateList.AddDays(1);
			xValues[1] = dateList.ToShortDateString().Substring(0, 5);

			dateList = dateList.AddDays(1);
			xValues[2] = dateList.ToShortDateString().Substring(0, 5);

			dateList = dateList.AddDays(1);
			xValues[3] = dateList.ToShortDateString().Substring(0, 5);

			dateList = dateList.AddDays(1);
			xValues[4] = dateList.ToShortDateString().Substring(0, 5);

			// Datumseintragung in der 2. KW
			dateList = dateList.AddDays(3);
			// Skips the weekend as createWochenansicht does, so bar 5 is the second Monday.
			xValues[5] = dateList.ToShortDateString().Substring(0, 5);

			dateList = dateList.AddDays(1);
			xValues[6] = dateList.ToShortDateString().Substring(0, 5);

			dateList = dateList.AddDays(1);
			xValues[7] = dateList.ToShortDateString().Substring(0, 5);

			dateList = dateList.AddDays(1);
			xValues[8] = dateList.ToShortDateString().Substring(0, 5);

			dateList = dateList.AddDays(1);
			xValues[9] = dateList.ToShortDateString().Substring(0, 5);

			// Chart
			myGraph = zedGraphControl.GraphPane;
			// Curves and graph objects are removed on every call; otherwise each refresh would add
			// another bar series and another set of boxes on top of the old ones.
			myGraph.CurveList.Clear();
			myGraph.GraphObjList.Clear();

			if (Hf.Sprache == "Deutsch")
			{
				myGraph.Title.Text = "Kapazitätsübersicht";
				myGraph.XAxis.Title.Text = "Wochentage";
			}
			if (Hf.Sprache == "English")
			{
				myGraph.Title.Text = "Capacity Overview";
				myGraph.XAxis.Title.Text = "Weekdays";
			}

			// Daten
			double[] ys = { yValues[0], yValues[1], yValues[2], yValues[3], yValues[4], yValues[5], yValues[6], yValues[7], yValues[8], yValues[9] };
			// Copies of yValues and xValues handed to ZedGraph.
			string[] xs = { xValues[0], xValues[1], xValues[2], xValues[3], xValues[4], xValues[5], xValues[6], xValues[7], xValues[8], xValues[9] };
			// Fixed caption sets for the two units; only the one matching Einheit is assigned
			// below.
			string[] yValusStk = { "40", "80", "120", "160", "200" };
			string[] yValusm2 = { "125", "250", "375", "500" };

			// One yellow bar per day; with null as X values the bars take ordinal positions, and
			// the name Curve 1 never shows because the legend is hidden below.
			BarItem myBar = myGraph.AddBar("Curve 1", null, ys, Color.Yellow);

			// Draw the X tics between the labels instead of at the labels
			myGraph.XAxis.MajorTic.IsBetweenLabels = true;

			// Set the X axis labels
			myGraph.XAxis.Scale.TextLabels = xs;

			// Set the XAxis to text type
			myGraph.XAxis.Type = AxisType.Text;

			// Stk caps the Y axis at 201 and m2 at 501, one above the highest caption; any other
			// Einheit value leaves the previous scale and title in place.
			if (einheit == "Stk")
			{
				myGraph.YAxis.Scale.TextLabels = yValusStk;
				myGraph.YAxis.Scale.Max = 201;
				if (Hf.Sprache == "Deutsch")
					myGraph.YAxis.Title.Text = "Stück";
				if (Hf.Sprache == "English")
					myGraph.YAxis.Title.Text = "Piece";
			}
			else if (einheit == "m2")
			{
				myGraph.YAxis.Scale.TextLabels = yValusm2;
				myGraph.YAxis.Scale.Max = 501;
				if (Hf.Sprache == "Deutsch")
					myGraph.YAxis.Title.Text = "Gesamt m2";
				if (Hf.Sprache == "English")
					myGraph.YAxis.Title.Text = "Sum m2";
			}

			// Fill the chart background with a color gradient
			myGraph.Chart.Fill = new Fill(Color.White, Color.Red, 45F);

			// Hide the legend
			myGraph.Legend.IsVisible = false;

			// Kap-Balken
			BoxObj box0 = null;
			// Each capacity box is built with the unit's limit as position and height, and its
			// coordinate frame is set to XScaleYChartFraction afterwards. The alpha of 150 passed
			// through MAXstk is followed by a solid light green Fill. All boxes sit behind the
			// grid and are clipped to the chart area.
			if (einheit == "Stk")
				box0 = new BoxObj(0, MAXstk, 0.4, MAXstk, Color.Empty, Color.FromArgb(MAXstk, Color.LightGreen));
			else
				box0 = new BoxObj(0, MAXm2, 0.4, MAXm2, Color.Empty, Color.FromArgb(MAXstk, Color.LightGreen));
			box0.Fill = new Fill(Color.LightGreen, Color.LightGreen, 45F);
			box0.ZOrder = ZOrder.F_BehindGrid;
			box0.IsClippedToChartRect = true;
			box0.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
			myGraph.GraphObjList.Add(box0);

			BoxObj box1 = null;
			// Second box uses the Friday limits and a width of 1.
			if (einheit == "Stk")
				box1 = new BoxObj(0, MAXstkFR, 1, MAXstkFR, Color.Empty, Color.FromArgb(MAXstk, Color.LightGreen));
			else
				box1 = new BoxObj(0, MAXm2FR, 1, MAXm2FR, Color.Empty, Color.FromArgb(MAXstk, Color.LightGreen));
			box1.Fill = new Fill(Color.LightGreen, Color.LightGreen, 45F);
			box1.ZOrder = ZOrder.F_BehindGrid;
			box1.IsClippedToChartRect = true;
			box1.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
			myGraph.GraphObjList.Add(box1);

			BoxObj box2 = null;
			// Third box starts at x 0.5 with the full-day limits and the same 0.4 width as the
			// first.
			if (einheit == "Stk")
				box2 = new BoxObj(0.5, MAXstk, 0.4, MAXstk, Color.Empty, Color.FromArgb(MAXstk, Color.LightGreen));
			else
				box2 = new BoxObj(0.5, MAXm2, 0.4, MAXm2, Color.Empty, Color.FromArgb(MAXstk, Color.LightGreen));
			box2.Fill = new Fill(Color.LightGreen, Color.LightGreen, 45F);
			box2.ZOrder = ZOrder.F_BehindGrid;
			box2.IsClippedToChartRect = true;
			box2.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
			myGraph.GraphObjList.Add(box2);

			// AxisChange recalculates the axes for the new data and scale settings, and Refresh
			// repaints the control.
			zedGraphControl.AxisChange();
			zedGraphControl.Refresh();
		}
		#endregion

		#region eingebundener MA-Code

		/// <summary>
		/// konstruiert ein aktuelles Terminplanungsfenster
		/// </summary>
		/// <param name="hf">das aufrufende Form des Hauptfensters</param>
		public Terminplanung(Hauptfenster hf)
		{
			// The designer controls must exist before anything below touches them.
			InitializeComponent();

			Hf = hf;
			// The database object gets this form and the main window's connection string, so both
			// work on the same database.
			Sql = new Terminplanung_DB(this);
			Sql.oleDbConnection_Terminplanung_MK.ConnectionString = Hf.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString;

			// Setzen der aktuellen KW in diesem Jahr
			ShowDate = DateTime.Now;

			// Starting department and unit match the designer captions Kanalbau Steyregg and
			// Gesamt m2, which createWochenansicht reads as pieces.
			Typ = "Kanalbau";

			Einheit = "Stk";

			// The lists get the main window's font family Hf.ff_mkv2 at size 8 in place of the
			// designer font; the padded row text lines up only if this font has equal character
			// widths.
			listView_KW1_1.Font = new Font(Hf.ff_mkv2, 8, FontStyle.Regular);
			listView_KW1_2.Font = new Font(Hf.ff_mkv2, 8, FontStyle.Regular);
			listView_KW1_3.Font = new Font(Hf.ff_mkv2, 8, FontStyle.Regular);
			listView_KW1_4.Font = new Font(Hf.ff_mkv2, 8, FontStyle.Regular);
			listView_KW1_5.Font = new Font(Hf.ff_mkv2, 8, FontStyle.Regular);

			listView_KW2_1.Font = new Font(Hf.ff_mkv2, 8, FontStyle.Regular);
			listView_KW2_2.Font = new Font(Hf.ff_mkv2, 8, FontStyle.Regular);
			listView_KW2_3.Font = new Font(Hf.ff_mkv2, 8, FontStyle.Regular);
			listView_KW2_4.Font = new Font(Hf.ff_mkv2, 8, FontStyle.Regular);
			listView_KW2_5.Font = new Font(Hf.ff_mkv2, 8, FontStyle.Regular);

			// Captions are set before the first build because createWochenansicht reads them, and
			// the week view fills yValues before createChart draws them.
			macheSpracheinstellungen();

			createWochenansicht();
			createChart();
		}

		/// <summary>
		/// Beenden Klick !!!
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void button_beenden_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes a form shown with ShowDialog and returns OK to the
			// caller.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Vor
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void button_plusKW_Click(object sender, EventArgs e)
		{
			// One week forward: the second week becomes the first.
			ShowDate = ShowDate.AddDays(7);
			createWochenansicht();
			createChart();
			
		}

		/// <summary>
		/// Zurück
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void button_minusKW_Click(object sender, EventArgs e)
		{
			// One week back; KW1 and KW2 are recomputed from the new ShowDate.
			ShowDate = ShowDate.AddDays(-7);
			createWochenansicht();
			createChart();
		}

		/// <summary>Abteilung ändern</summary>
		private void button_abteilung_Click(object sender, EventArgs e)
		{
			// Cycles four departments. The caption always names the department the next click
			// selects, while Typ, heading and back colour are set to the one just named:
			// Formstückbau, then Tschechien F., Tschechien K. and Kanalbau. The designer sets
			// Visible to false for this button.
			if (Hf.Sprache == "Deutsch")
			{
				// von Formstückbau auf Tschechien Formstückbau
				if (button_abteilung.Text == "Formstückbau")
				{
					button_abteilung.Text = "Tschechien F.";
					Typ = "Formstückbau";
					lbl_abteilung.Text = "Formstückbau Steyregg";
					BackColor = Color.AliceBlue;
				}
				// von Tschechien Formstückbau auf Tschechien Kanalbau
				else if (button_abteilung.Text == "Tschechien F.")
				{
					button_abteilung.Text = "Tschechien K.";
					Typ = "Tschechien F.";
					lbl_abteilung.Text = "Formstückbau Tschechien";
					BackColor = Color.LightGreen;
				}
				// von Tschechien Kanalbau auf Kanalbau
				else if (button_abteilung.Text == "Tschechien K.")
				{
					button_abteilung.Text = "Kanalbau";
					Typ = "Tschechien K.";
					lbl_abteilung.Text = "Kanalbau Tschechien";
					BackColor = Color.LightBlue;
				}
				// von Kanalbau auf Formstückbau
				else if (button_abteilung.Text == "Kanalbau")
				{
					button_abteilung.Text = "Formstückbau";
					Typ = "Kanalbau";
					lbl_abteilung.Text = "Kanalbau Steyregg";
					BackColor = Color.AliceBlue;
				}
			}
			
			// English captions map to the same German Typ strings, which are what the query and
			// the other checks compare.
			if (Hf.Sprache == "English")
			{
				// von Formstückbau auf Tschechien Formstückbau
				if (button_abteilung.Text == "Fittings")
				{
					button_abteilung.Text = "Czech F.";
					Typ = "Formstückbau";
					lbl_abteilung.Text = "Fittings";
					BackColor = Color.AliceBlue;
				}
				// von Tschechien Formstückbau auf Tschechien Kanalbau
				else if (button_abteilung.Text == "Czech F.")
				{
					button_abteilung.Text = "Czech D.";
					Typ = "Tschechien F.";
					lbl_abteilung.Text = "Czech F.";
					BackColor = Color.LightGreen;
				}
				// von Tschechien Kanalbau auf Kanalbau
				else if (button_abteilung.Text == "Czech D.")
				{
					button_abteilung.Text = "Ducts";
					Typ = "Tschechien K.";
					lbl_abteilung.Text = "Czech D.";
					BackColor = Color.LightBlue;
				}
				// von Kanalbau auf Formstückbau
				else if (button_abteilung.Text == "Ducts")
				{
					button_abteilung.Text = "Fittings";
					Typ = "Kanalbau";
					lbl_abteilung.Text = "Ducts";
					BackColor = Color.AliceBlue;
				}
			}
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Einheit ändern
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void button_einheit_Click(object sender, EventArgs e)
		{
			// Three-step cycle: Gesamt m2 to Datum with Einheit m2 and square metres shown, then
			// Stückzahl with Einheit Stk and transfer dates shown, then back to Gesamt m2 with
			// Einheit Stk and pieces shown. English runs Sum m2, Date, Pieces the same way.
			if (Hf.Sprache == "Deutsch")
			{
				// von Stk auf m2
				if (button_einheit.Text == "Gesamt m2")
				{
					button_einheit.Text = "Datum";
					Einheit = "m2";
				}
				// von m2 auf Datum
				else if (button_einheit.Text == "Datum")
				{
					button_einheit.Text = "Stückzahl";
					Einheit = "Stk";
				}
				// von Datum auf Stk
				else if (button_einheit.Text == "Stückzahl")
				{
					button_einheit.Text = "Gesamt m2";
					Einheit = "Stk";
				}
			}
			
			if (Hf.Sprache == "English")
			{
				// von Stk auf m2
				if (button_einheit.Text == "Sum m2")
				{
					button_einheit.Text = "Date";
					Einheit = "m2";
				}
				// von m2 auf Datum
				else if (button_einheit.Text == "Date")
				{
					button_einheit.Text = "Pieces";
					Einheit = "Stk";
				}
				// von Datum auf Stk
				else if (button_einheit.Text == "Pieces")
				{
					button_einheit.Text = "Sum m2";
					Einheit = "Stk";
				}
			}
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Anzeige Bezeichnung ändern
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void button_bezeichnung_Click(object sender, EventArgs e)
		{
			// Toggles the name column: caption Dateiname or Filename shows the job description,
			// Bauvorhaben or Job shows the file name.
			if (Hf.Sprache == "Deutsch")
			{
				if (button_bezeichnung.Text == "Dateiname")
				{
					button_bezeichnung.Text = "Bauvorhaben";
				}
				else if (button_bezeichnung.Text == "Bauvorhaben")
				{
					button_bezeichnung.Text = "Dateiname";
				}
			}
			
			if (Hf.Sprache == "English")
			{
				if (button_bezeichnung.Text == "Filename")
				{
					button_bezeichnung.Text = "Job";
				}
				else if (button_bezeichnung.Text == "Job")
				{
					button_bezeichnung.Text = "Filename";
				}
			}
			
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Eingabefelder für einen neuen Eintrag freischalten
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void button_hinzu_Click(object sender, EventArgs e)
		{
			// Only enables the four boxes; the entry is built when dragging starts from the pieces
			// box and saved by the list it is dropped on.
			txt_bezeichnung.Enabled = true;
			txt_dateiname.Enabled = true;
			txt_gesamtm2.Enabled = true;
			txt_stueckzahl.Enabled = true;
		}

		#region Textbox_KeyPress

		/// <summary>
		/// zum nächsten Control springen, Bezeichnung
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">KeyPressEventArgs</param>
		private void txt_bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
		{
			// SendKeys.Send can throw; only this handler catches that and shows a notice, the
			// other three let the exception through.
			try
			{
				// bei ENTER zum nächsten Control
				if (e.KeyChar == (char) (Keys.Enter))
				{
					// Handled keeps the Enter character out of the text box, and the simulated Tab
					// moves focus on by tab order, here to the file name box.
					e.Handled = true;
					SendKeys.Send("{Tab}");
				}
			}
			catch (Exception)
			{
				MessageBox.Show(this,
					"Die \"SendKeys\"-Eigenschaft kann auf ihrem Betriebssystem (vermutlich VISTA) nicht ausgeführt werden!\n" +
					"Sie benötigen den Hotfix für .NET Framework 1.1 SP1\n",
					"Meldung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// zum nächsten Control springen, Dateiname
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">KeyPressEventArgs</param>
		private void txt_dateiname_KeyPress(object sender, KeyPressEventArgs e)
		{
			// bei ENTER zum nächsten Control
			if (e.KeyChar == (char) (Keys.Enter))
			{
				// Same Enter-to-Tab step for the file name box, moving on to the square metre box.
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}
		}

		/// <summary>
		/// zum nächsten Control springen, Gesamt m2
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">KeyPressEventArgs</param>
		private void txt_gesamtm2_KeyPress(object sender, KeyPressEventArgs e)
		{
			// bei ENTER zum nächsten Control
			if (e.KeyChar == (char) (Keys.Enter))
			{
				// Same step for the square metre box, moving on to the pieces box.
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}
		}

		/// <summary>
		/// zum nächsten Control springen
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">KeyPressEventArgs</param>
		private void txt_stueckzahl_KeyPress(object sender, KeyPressEventArgs e)
		{
			// bei ENTER zum nächsten Control
			if (e.KeyChar == (char) (Keys.Enter))
			{
				// The pieces box is the last of the four; Tab moves on to the Hinzufügen button.
				e.Handled = true;
				SendKeys.Send("{Tab}");
			}
		}
		#endregion

		/// <summary>
		/// Any mouse button press in the pieces box starts the drag once all four fields are
		/// filled and pieces and area are numbers, so clicking into the box to edit it also
		/// starts a drag.
		/// </summary>
		private void txt_stueckzahl_MouseDown(object sender, MouseEventArgs e)
		{
			int stueck;
			decimal m2;
			// Both names must be non-empty and the pieces text a whole number, e.g. 12 passes but
			// 12.0 fails; if any check fails, no drag starts and no message appears.
			if (txt_bezeichnung.Text != "" && txt_dateiname.Text != "" && int.TryParse(txt_stueckzahl.Text, out stueck) && decimal.TryParse(txt_gesamtm2.Text, out m2))
			{
				// Prodtermin stays unset here; the list the entry is dropped on supplies it from
				// its Tag.
				Planungseintrag pe = new Planungseintrag();
				pe.Mandant = Hf.Mandant;
				// Uebertragdatum records the creation day as a short date string;
				// createWochenansicht later shows its first five characters.
				pe.Uebertragdatum = DateTime.Now.ToShortDateString();
				pe.Auftragsbezeichnung = txt_bezeichnung.Text;
				pe.Dateiname = txt_dateiname.Text;
				// Pieces and area were read with the current culture above.
				pe.Anzstueck = stueck;
				pe.Anzm2 = m2;
				pe.Typ = Typ;
				pe.Status = "offen";
				// The format name Planungseintrag is what the DragDrop handlers test for;
				// DoDragDrop returns only when the drag ends.
				txt_stueckzahl.DoDragDrop(
					new DataObject("Planungseintrag", pe),
					DragDropEffects.All
					);
			}
		}

		/// <summary>
		/// Shared by all ten lists; every drag is accepted here, and the DragDrop handlers ignore
		/// data without the Planungseintrag format.
		/// </summary>
		private void listView_KW1_1_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}

		/// <summary>
		/// Shared ItemChecked handler of all ten lists despite its name; it keeps SelectedItems
		/// equal to the checked rows, so entries from several days can be handled together.
		/// Checking also selects the row; with MultiSelect off each list highlights only one row.
		/// </summary>
		private void listView_KW2_3_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			// zum markieren paar Listviews mit checkbox
			ListViewItem lvItem = e.Item;
			if (lvItem!=null)
			{
				if (lvItem.Checked)
				{
					SelectedItems.Add(lvItem);
					lvItem.Selected = true;
				}
				else
				{
					// Remove does nothing if the row was not in the list.
					SelectedItems.Remove(lvItem);
				}
			}
		}
		/// <summary>
		/// Saves the dragged entry with this day's date as Prodtermin, then empties and disables
		/// the input boxes, so the next entry starts from Hinzufügen again. Selection is dropped
		/// and the view rebuilt whether or not the data was a Planungseintrag.
		/// </summary>
		private void listView_KW1_1_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Planungseintrag"))
			{
				Planungseintrag pe = (Planungseintrag)e.Data.GetData("Planungseintrag");
				pe.Prodtermin = this.listView_KW1_1.Tag.ToString();
				Sql.insertNeuenEintrag(pe);
				txt_bezeichnung.Text = "";
				txt_bezeichnung.Enabled = false;
				txt_dateiname.Text = "";
				txt_dateiname.Enabled = false;
				txt_gesamtm2.Text = "";
				txt_gesamtm2.Enabled = false;
				txt_stueckzahl.Text = "";
				txt_stueckzahl.Enabled = false;

			}
			SelectedItems.Clear();
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Same drop handling for Tuesday of the first week.
		/// </summary>
		private void listView_KW1_2_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Planungseintrag"))
			{
				Planungseintrag pe = (Planungseintrag)e.Data.GetData("Planungseintrag");
				pe.Prodtermin = this.listView_KW1_2.Tag.ToString();
				Sql.insertNeuenEintrag(pe);
				txt_bezeichnung.Text = "";
				txt_bezeichnung.Enabled = false;
				txt_dateiname.Text = "";
				txt_dateiname.Enabled = false;
				txt_gesamtm2.Text = "";
				txt_gesamtm2.Enabled = false;
				txt_stueckzahl.Text = "";
				txt_stueckzahl.Enabled = false;
			}
			SelectedItems.Clear();
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Same drop handling for Wednesday of the first week.
		/// </summary>
		private void listView_KW1_3_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Planungseintrag"))
			{
				Planungseintrag pe = (Planungseintrag)e.Data.GetData("Planungseintrag");
				pe.Prodtermin = this.listView_KW1_3.Tag.ToString();
				Sql.insertNeuenEintrag(pe);
				txt_bezeichnung.Text = "";
				txt_bezeichnung.Enabled = false;
				txt_dateiname.Text = "";
				txt_dateiname.Enabled = false;
				txt_gesamtm2.Text = "";
				txt_gesamtm2.Enabled = false;
				txt_stueckzahl.Text = "";
				txt_stueckzahl.Enabled = false;
			}
			SelectedItems.Clear();
			createWochenansicht();
			createChart();			

		}
		/// <summary>
		/// Same drop handling for Thursday of the first week.
		/// </summary>
		private void listView_KW1_4_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Planungseintrag"))
			{
				Planungseintrag pe = (Planungseintrag)e.Data.GetData("Planungseintrag");
				pe.Prodtermin = this.listView_KW1_4.Tag.ToString();
				Sql.insertNeuenEintrag(pe);
				txt_bezeichnung.Text = "";
				txt_bezeichnung.Enabled = false;
				txt_dateiname.Text = "";
				txt_dateiname.Enabled = false;
				txt_gesamtm2.Text = "";
				txt_gesamtm2.Enabled = false;
				txt_stueckzahl.Text = "";
				txt_stueckzahl.Enabled = false;
			}
			SelectedItems.Clear();
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Same drop handling for Friday of the first week.
		/// </summary>
		private void listView_KW1_5_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Planungseintrag"))
			{
				Planungseintrag pe = (Planungseintrag)e.Data.GetData("Planungseintrag");
				pe.Prodtermin = this.listView_KW1_5.Tag.ToString();
				Sql.insertNeuenEintrag(pe);
				txt_bezeichnung.Text = "";
				txt_bezeichnung.Enabled = false;
				txt_dateiname.Text = "";
				txt_dateiname.Enabled = false;
				txt_gesamtm2.Text = "";
				txt_gesamtm2.Enabled = false;
				txt_stueckzahl.Text = "";
				txt_stueckzahl.Enabled = false;
			}
			SelectedItems.Clear();
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same drop handling for Monday of the second week.
		/// </summary>
		private void listView_KW2_1_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Planungseintrag"))
			{
				Planungseintrag pe = (Planungseintrag)e.Data.GetData("Planungseintrag");
				pe.Prodtermin = this.listView_KW2_1.Tag.ToString();
				Sql.insertNeuenEintrag(pe);
				txt_bezeichnung.Text = "";
				txt_bezeichnung.Enabled = false;
				txt_dateiname.Text = "";
				txt_dateiname.Enabled = false;
				txt_gesamtm2.Text = "";
				txt_gesamtm2.Enabled = false;
				txt_stueckzahl.Text = "";
				txt_stueckzahl.Enabled = false;
			}
			SelectedItems.Clear();
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Same drop handling for Tuesday of the second week.
		/// </summary>
		private void listView_KW2_2_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Planungseintrag"))
			{
				Planungseintrag pe = (Planungseintrag)e.Data.GetData("Planungseintrag");
				pe.Prodtermin = this.listView_KW2_2.Tag.ToString();
				Sql.insertNeuenEintrag(pe);
				txt_bezeichnung.Text = "";
				txt_bezeichnung.Enabled = false;
				txt_dateiname.Text = "";
				txt_dateiname.Enabled = false;
				txt_gesamtm2.Text = "";
				txt_gesamtm2.Enabled = false;
				txt_stueckzahl.Text = "";
				txt_stueckzahl.Enabled = false;
			}
			SelectedItems.Clear();
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Same drop handling for Wednesday of the second week.
		/// </summary>
		private void listView_KW2_3_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Planungseintrag"))
			{
				Planungseintrag pe = (Planungseintrag)e.Data.GetData("Planungseintrag");
				pe.Prodtermin = this.listView_KW2_3.Tag.ToString();
				Sql.insertNeuenEintrag(pe);
				txt_bezeichnung.Text = "";
				txt_bezeichnung.Enabled = false;
				txt_dateiname.Text = "";
				txt_dateiname.Enabled = false;
				txt_gesamtm2.Text = "";
				txt_gesamtm2.Enabled = false;
				txt_stueckzahl.Text = "";
				txt_stueckzahl.Enabled = false;
			}
			SelectedItems.Clear();
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same drop handling for Thursday of the second week.
		/// </summary>
		private void listView_KW2_4_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Planungseintrag"))
			{
				Planungseintrag pe = (Planungseintrag)e.Data.GetData("Planungseintrag");
				pe.Prodtermin = this.listView_KW2_4.Tag.ToString();
				Sql.insertNeuenEintrag(pe);
				txt_bezeichnung.Text = "";
				txt_bezeichnung.Enabled = false;
				txt_dateiname.Text = "";
				txt_dateiname.Enabled = false;
				txt_gesamtm2.Text = "";
				txt_gesamtm2.Enabled = false;
				txt_stueckzahl.Text = "";
				txt_stueckzahl.Enabled = false;
			}
			SelectedItems.Clear();
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Same drop handling for Friday of the second week.
		/// </summary>
		private void listView_KW2_5_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Planungseintrag"))
			{
				Planungseintrag pe = (Planungseintrag)e.Data.GetData("Planungseintrag");
				pe.Prodtermin = this.listView_KW2_5.Tag.ToString();
				Sql.insertNeuenEintrag(pe);
				txt_bezeichnung.Text = "";
				txt_bezeichnung.Enabled = false;
				txt_dateiname.Text = "";
				txt_dateiname.Enabled = false;
				txt_gesamtm2.Text = "";
				txt_gesamtm2.Enabled = false;
				txt_stueckzahl.Text = "";
				txt_stueckzahl.Enabled = false;
			}
			SelectedItems.Clear();
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Clicking a date label moves every checked entry to that date after one confirmation.
		/// Each entry is saved first and then a change record is logged with its own type as both
		/// VonS and NachS, the current time, the Windows user name and the number from
		/// getCalveVikNummer. With nothing checked, the click only refreshes.
		/// </summary>
		private void lbl_KW1_1_1_Click(object sender, EventArgs e)
		{
			// markierte Einträge auf diesen Tag verschieben
			string msg = "";
			if (SelectedItems.Count > 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag verschoben werden?";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge verschoben werden?";
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach (ListViewItem lvItem in SelectedItems)
					{
						Terminaenderung tAend = new Terminaenderung();
						Planungseintrag item = (Planungseintrag)lvItem.Tag;
						// The old date is parsed before Prodtermin is overwritten, so the record
						// gets both dates; the cast relies on the Planungseintrag put in the row's
						// Tag during the rebuild.
						tAend.VonT = DateTime.Parse(item.Prodtermin);
						item.Prodtermin = this.lbl_KW1_1_1.Tag.ToString();
						tAend.NachT = DateTime.Parse(item.Prodtermin);
						Sql.updateEintrag(item);

						tAend.IDAuftrag = item.IDAuftrag;
						tAend.Auftragsbezeichnung = item.Auftragsbezeichnung;
						tAend.VonS = item.Typ;
						tAend.NachS = item.Typ;
						tAend.LogDatum = DateTime.Now;
						tAend.Status = "offen";
						tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
						tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
						Sql.insertTerminÄnderung(tAend);
					}
				}
				// Emptied here even when the user answers No; the rebuild below would clear it
				// too.
				SelectedItems.Clear();
			}
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same move, to Tuesday of the first week.
		/// </summary>
		private void lbl_KW1_2_1_Click(object sender, EventArgs e)
		{
			// markierte Einträge auf diesen Tag verschieben
			string msg = "";
			if (SelectedItems.Count > 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag verschoben werden?";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge verschoben werden?";
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach (ListViewItem lvItem in SelectedItems)
					{
						Terminaenderung tAend = new Terminaenderung();
						Planungseintrag item = (Planungseintrag)lvItem.Tag;
						tAend.VonT = DateTime.Parse(item.Prodtermin);
						item.Prodtermin = this.lbl_KW1_2_1.Tag.ToString();
						tAend.NachT = DateTime.Parse(item.Prodtermin);
						Sql.updateEintrag(item);

						tAend.IDAuftrag = item.IDAuftrag;
						tAend.Auftragsbezeichnung = item.Auftragsbezeichnung;
						tAend.VonS = item.Typ;
						tAend.NachS = item.Typ;
						tAend.LogDatum = DateTime.Now;
						tAend.Status = "offen";
						tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
						tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
						Sql.insertTerminÄnderung(tAend);

					}
				}
				SelectedItems.Clear();
			}
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same move, to Wednesday of the first week.
		/// </summary>
		private void lbl_KW1_3_1_Click(object sender, EventArgs e)
		{
			// markierte Einträge auf diesen Tag verschieben
			string msg = "";
			if (SelectedItems.Count > 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag verschoben werden?";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge verschoben werden?";
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach (ListViewItem lvItem in SelectedItems)
					{
						Terminaenderung tAend = new Terminaenderung();
						Planungseintrag item = (Planungseintrag)lvItem.Tag;
						tAend.VonT = DateTime.Parse(item.Prodtermin);
						item.Prodtermin = this.lbl_KW1_3_1.Tag.ToString();
						tAend.NachT = DateTime.Parse(item.Prodtermin);
						Sql.updateEintrag(item);

						tAend.IDAuftrag = item.IDAuftrag;
						tAend.Auftragsbezeichnung = item.Auftragsbezeichnung;
						tAend.VonS = item.Typ;
						tAend.NachS = item.Typ;
						tAend.LogDatum = DateTime.Now;
						tAend.Status = "offen";
						tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
						tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
						Sql.insertTerminÄnderung(tAend);

					}
				}
				SelectedItems.Clear();
			}
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same move, to Thursday of the first week.
		/// </summary>
		private void lbl_KW1_4_1_Click(object sender, EventArgs e)
		{
			// markierte Einträge auf diesen Tag verschieben
			string msg = "";
			if (SelectedItems.Count > 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag verschoben werden?";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge verschoben werden?";
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach (ListViewItem lvItem in SelectedItems)
					{
						Terminaenderung tAend = new Terminaenderung();
						Planungseintrag item = (Planungseintrag)lvItem.Tag;
						tAend.VonT = DateTime.Parse(item.Prodtermin);
						item.Prodtermin = this.lbl_KW1_4_1.Tag.ToString();
						tAend.NachT = DateTime.Parse(item.Prodtermin);
						Sql.updateEintrag(item);

						tAend.IDAuftrag = item.IDAuftrag;
						tAend.Auftragsbezeichnung = item.Auftragsbezeichnung;
						tAend.VonS = item.Typ;
						tAend.NachS = item.Typ;
						tAend.LogDatum = DateTime.Now;
						tAend.Status = "offen";
						tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
						tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
						Sql.insertTerminÄnderung(tAend);

					}
				}
				SelectedItems.Clear();
			}
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same move, to Friday of the first week; the lower Friday limit only affects the colour
		/// after the rebuild, it does not stop the move.
		/// </summary>
		private void lbl_KW1_5_1_Click(object sender, EventArgs e)
		{
			// markierte Einträge auf diesen Tag verschieben
			string msg = "";
			if (SelectedItems.Count > 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag verschoben werden?";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge verschoben werden?";
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach (ListViewItem lvItem in SelectedItems)
					{
						Terminaenderung tAend = new Terminaenderung();
						Planungseintrag item = (Planungseintrag)lvItem.Tag;
						tAend.VonT = DateTime.Parse(item.Prodtermin);
						item.Prodtermin = this.lbl_KW1_5_1.Tag.ToString();
						tAend.NachT = DateTime.Parse(item.Prodtermin);
						Sql.updateEintrag(item);

						tAend.IDAuftrag = item.IDAuftrag;
						tAend.Auftragsbezeichnung = item.Auftragsbezeichnung;
						tAend.VonS = item.Typ;
						tAend.NachS = item.Typ;
						tAend.LogDatum = DateTime.Now;
						tAend.Status = "offen";
						tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
						tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
						Sql.insertTerminÄnderung(tAend);

					}
				}
				SelectedItems.Clear();
			}
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same move, to Monday of the second week.
		/// </summary>
		private void lbl_KW2_1_1_Click(object sender, EventArgs e)
		{
			// markierte Einträge auf diesen Tag verschieben
			string msg = "";
			if (SelectedItems.Count > 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag verschoben werden?";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge verschoben werden?";
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach (ListViewItem lvItem in SelectedItems)
					{
						Terminaenderung tAend = new Terminaenderung();
						Planungseintrag item = (Planungseintrag)lvItem.Tag;
						tAend.VonT = DateTime.Parse(item.Prodtermin);
						item.Prodtermin = this.lbl_KW2_1_1.Tag.ToString();
						tAend.NachT = DateTime.Parse(item.Prodtermin);
						Sql.updateEintrag(item);

						tAend.IDAuftrag = item.IDAuftrag;
						tAend.Auftragsbezeichnung = item.Auftragsbezeichnung;
						tAend.VonS = item.Typ;
						tAend.NachS = item.Typ;
						tAend.LogDatum = DateTime.Now;
						tAend.Status = "offen";
						tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
						tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
						Sql.insertTerminÄnderung(tAend);

					}
				}
				SelectedItems.Clear();
			}
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same move, to Tuesday of the second week.
		/// </summary>
		private void lbl_KW2_2_1_Click(object sender, EventArgs e)
		{
			// markierte Einträge auf diesen Tag verschieben
			string msg = "";
			if (SelectedItems.Count > 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag verschoben werden?";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge verschoben werden?";
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach (ListViewItem lvItem in SelectedItems)
					{
						Terminaenderung tAend = new Terminaenderung();
						Planungseintrag item = (Planungseintrag)lvItem.Tag;
						tAend.VonT = DateTime.Parse(item.Prodtermin);
						item.Prodtermin = this.lbl_KW2_2_1.Tag.ToString();
						tAend.NachT = DateTime.Parse(item.Prodtermin);
						Sql.updateEintrag(item);

						tAend.IDAuftrag = item.IDAuftrag;
						tAend.Auftragsbezeichnung = item.Auftragsbezeichnung;
						tAend.VonS = item.Typ;
						tAend.NachS = item.Typ;
						tAend.LogDatum = DateTime.Now;
						tAend.Status = "offen";
						tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
						tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
						Sql.insertTerminÄnderung(tAend);

					}
				}
				SelectedItems.Clear();
			}
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same move, to Wednesday of the second week.
		/// </summary>
		private void lbl_KW2_3_1_Click(object sender, EventArgs e)
		{
			// markierte Einträge auf diesen Tag verschieben
			string msg = "";
			if (SelectedItems.Count > 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag verschoben werden?";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge verschoben werden?";
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach (ListViewItem lvItem in SelectedItems)
					{
						Terminaenderung tAend = new Terminaenderung();
						Planungseintrag item = (Planungseintrag)lvItem.Tag;
						tAend.VonT = DateTime.Parse(item.Prodtermin);
						item.Prodtermin = this.lbl_KW2_3_1.Tag.ToString();
						tAend.NachT = DateTime.Parse(item.Prodtermin);
						Sql.updateEintrag(item);

						tAend.IDAuftrag = item.IDAuftrag;
						tAend.Auftragsbezeichnung = item.Auftragsbezeichnung;
						tAend.VonS = item.Typ;
						tAend.NachS = item.Typ;
						tAend.LogDatum = DateTime.Now;
						tAend.Status = "offen";
						tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
						tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
						Sql.insertTerminÄnderung(tAend);

					}
				}
				SelectedItems.Clear();
			}
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same move, to Thursday of the second week.
		/// </summary>
		private void lbl_KW2_4_1_Click(object sender, EventArgs e)
		{
			// markierte Einträge auf diesen Tag verschieben
			string msg = "";
			if (SelectedItems.Count > 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag verschoben werden?";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge verschoben werden?";
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach (ListViewItem lvItem in SelectedItems)
					{
						Terminaenderung tAend = new Terminaenderung();
						Planungseintrag item = (Planungseintrag)lvItem.Tag;
						tAend.VonT = DateTime.Parse(item.Prodtermin);
						item.Prodtermin = this.lbl_KW2_4_1.Tag.ToString();
						tAend.NachT = DateTime.Parse(item.Prodtermin);
						Sql.updateEintrag(item);

						tAend.IDAuftrag = item.IDAuftrag;
						tAend.Auftragsbezeichnung = item.Auftragsbezeichnung;
						tAend.VonS = item.Typ;
						tAend.NachS = item.Typ;
						tAend.LogDatum = DateTime.Now;
						tAend.Status = "offen";
						tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
						tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
						Sql.insertTerminÄnderung(tAend);

					}
				}
				SelectedItems.Clear();
			}
			createWochenansicht();
			createChart();			
		}
		/// <summary>
		/// Same move, to Friday of the second week.
		/// </summary>
		private void lbl_KW2_5_1_Click(object sender, EventArgs e)
		{
			// markierte Einträge auf diesen Tag verschieben
			string msg = "";
			if (SelectedItems.Count > 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag verschoben werden?";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge verschoben werden?";
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach (ListViewItem lvItem in SelectedItems)
					{
						Terminaenderung tAend = new Terminaenderung();
						Planungseintrag item = (Planungseintrag)lvItem.Tag;
						tAend.VonT = DateTime.Parse(item.Prodtermin);
						item.Prodtermin = this.lbl_KW2_5_1.Tag.ToString();
						tAend.NachT = DateTime.Parse(item.Prodtermin);
						Sql.updateEintrag(item);

						tAend.IDAuftrag = item.IDAuftrag;
						tAend.Auftragsbezeichnung = item.Auftragsbezeichnung;
						tAend.VonS = item.Typ;
						tAend.NachS = item.Typ;
						tAend.LogDatum = DateTime.Now;
						tAend.Status = "offen";
						tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
						tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
						Sql.insertTerminÄnderung(tAend);

					}
				}
				SelectedItems.Clear();
			}
			createWochenansicht();
			createChart();			
		}

		/// <summary>
		/// Eintrag löschen
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void button_loeschen_Click(object sender, EventArgs e)
		{
			// markierte Einträge löschen
			string msg = "";
			// Deletes each checked entry after one confirmation; the single-entry question names
			// its Auftragsbezeichnung. Unlike moves and relocations, deletions write no change
			// record.
			if (SelectedItems.Count != 0)
			{
				if(SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag gelöscht werden? (" + ((MidaFen.Planungseintrag)((ListViewItem)SelectedItems[0]).Tag).Auftragsbezeichnung.ToString() + ")";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge gelöscht werden?";
				// MsgBox
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach(ListViewItem lvItem in SelectedItems)
					{
						Planungseintrag pe = (Planungseintrag)lvItem.Tag;
						Sql.deleteEintrag(pe);
					}
					SelectedItems.Clear();
				}
			}
			createWochenansicht();
			createChart();			
		}
		
		/// <summary>
		/// erledigt
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void button_erledigt_Click(object sender, EventArgs e)
		{
			// Status der markierten Einträge umschalten
			string msg = "";
			// submit is declared outside the loop and set back to true for each entry. A declined
			// release dialog only keeps that entry from being saved.
			bool submit = true;
			if (SelectedItems.Count != 0)
			{
				if (SelectedItems.Count == 1)
					msg = "Soll der markierte Auftrag als Erledigt gekennzeichnet werden? (" + ((Planungseintrag)((ListViewItem)SelectedItems[0]).Tag).Auftragsbezeichnung.ToString() + ")";
				if (SelectedItems.Count > 1)
					msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge als erledigt gekennzeichnet werden?";
				// MsgBox
				if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
				{
					foreach(ListViewItem lvItem in SelectedItems)
					{
						Planungseintrag pe = (Planungseintrag)lvItem.Tag;
						submit = true;
						// Toggles between offen and erledigt; any other status becomes offen.
						if (pe.Status == "offen")
							pe.Status = "erledigt";
						else
							pe.Status = "offen";

						// Uses the form's current Typ, not the entry's. For a duct department an
						// ERL entry needs Yes in LeckageFreigabe before it is saved; the status
						// change of a declined entry stays only in memory and the rebuild below
						// reloads the stored one.
						if (pe.Drucknorm.Contains("ERL") && (Typ == "Kanalbau" || Typ == "Tschechien K."))
						{
							LeckageFreigabe lf = new LeckageFreigabe();
							if (DialogResult.Yes != lf.ShowDialog())
							{
								submit = false;
							}
						}

						if (submit)
						{
							Sql.updateEintrag(pe);
						}
					}
					SelectedItems.Clear();
				}
			}
			createWochenansicht();
			createChart();			
		}	

		/// <summary>
		/// Rechtsklick verschiebt die markierten Aufträge an den anderen Standort
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">MouseEventArgs</param>
		private void listView_KW1_1_MouseDown(object sender, MouseEventArgs e)
		{
			// Shared by all ten lists: a right click relocates every checked entry between sites,
			// Kanalbau to and from Tschechien K. and Formstückbau to and from Tschechien F., each
			// saved and logged with old and new type. For duct entries the file named by Dateiname
			// is also moved between Hf.FirmacVerzeichnis and Hf.FirmacVerzeichnisCZ. Other mouse
			// buttons do nothing here.
			string pe_typ = "";
			string msg = "";
			string quellpfad = "";
			string quellpfad_xyz = "";
			string zielpfad = "";
			string zielpfad_xyz = "";
			string typ = "";

			// Counts files moved and found at their destination; it is compared with the number of
			// checked entries after the loop.
			int erfolg = 0;

			// Change to Typ
			if (e.Button == MouseButtons.Right)
			{
				if (SelectedItems.Count!=0)
				{
					// The question names the target site by the form's current Typ; each entry is
					// still switched by its own Typ, and an entry of any other Typ keeps it but is
					// still saved and logged.
					if (Typ.StartsWith("Tschech"))
					{
						// Listviewitem (auftrag) --> Steyregg
						if(SelectedItems.Count == 1)
							msg = "Soll der markierte Auftrag nach Steyregg verschoben werden? (" + ((Planungseintrag)((ListViewItem)SelectedItems[0]).Tag).Auftragsbezeichnung.ToString() + ")";
						if(SelectedItems.Count > 1)
							msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge nach Steyregg werden?";
					}
					else
					{
						// Listviewitem (auftrag) --> Tschechien
						if(SelectedItems.Count == 1)
							msg = "Soll der markierte Auftrag nach Tschechien verschoben werden? (" + ((Planungseintrag)((ListViewItem)SelectedItems[0]).Tag).Auftragsbezeichnung.ToString() + ")";
						if(SelectedItems.Count > 1)
							msg = "Sollen die " + SelectedItems.Count.ToString() + " markierten Aufträge nach Tschechien werden?";
					}

					// MsgBox
					if (DialogResult.Yes == MessageBox.Show(msg, "Achtung", MessageBoxButtons.YesNo))
					{
						foreach(ListViewItem lvItem in SelectedItems)
						{

							Planungseintrag pe = (Planungseintrag)lvItem.Tag;

							// Old type kept for the change record's VonS.
							pe_typ = pe.Typ;
							if (pe.Typ == "Kanalbau")
							{
								pe.Typ = "Tschechien K.";
								// zielpfad holds the file's current path and zielpfad_xyz its path
								// in the other folder; typ keeps the duct target for the error
								// message.
								quellpfad = Hf.FirmacVerzeichnis;
								quellpfad_xyz = Hf.FirmacVerzeichnisCZ;
								zielpfad = Path.Combine(quellpfad, pe.Dateiname);
								zielpfad_xyz = Path.Combine(quellpfad_xyz, pe.Dateiname);
								typ = "Tschechien K.";
							}
							else if (pe.Typ == "Formstückbau")
								pe.Typ = "Tschechien F.";
							else if (pe.Typ == "Tschechien K.")
							{
								pe.Typ = "Kanalbau";
								quellpfad = Hf.FirmacVerzeichnisCZ;
								quellpfad_xyz = Hf.FirmacVerzeichnis;
								zielpfad = Path.Combine(quellpfad, pe.Dateiname);
								zielpfad_xyz = Path.Combine(quellpfad_xyz, pe.Dateiname);
								typ = "Kanalbau";
							}
							else if (pe.Typ == "Tschechien F.")
								pe.Typ = "Formstückbau";

							// The database update comes before the file move, so an entry whose
							// file does not move is already in its new department; the message
							// below asks for the file to be moved by hand.
							Sql.updateEintrag(pe);

							// The move is tried only if the file and the target folder both exist,
							// otherwise it is not counted. File.Move throws IOException, for
							// instance when the target file already exists, and that file is then
							// not counted either.
							if (File.Exists(zielpfad) && Directory.Exists(quellpfad_xyz))
							{
								try
								{
									File.Move(zielpfad, zielpfad_xyz);
									if (File.Exists(zielpfad_xyz))
									{
										erfolg ++;
									}
								}
								catch (IOException)
								{
									// not counted, so the message below reports this file
								}
							}

							// The change record keeps the same date for VonT and NachT and records
							// only the type change.
							Terminaenderung tAend = new Terminaenderung();
							tAend.VonT = DateTime.Parse(pe.Prodtermin);
							tAend.NachT = DateTime.Parse(pe.Prodtermin);
							tAend.IDAuftrag = pe.IDAuftrag;
							tAend.Auftragsbezeichnung = pe.Auftragsbezeichnung;
							tAend.VonS = pe_typ;
							tAend.NachS = pe.Typ;
							tAend.LogDatum = DateTime.Now;
							tAend.Status = "offen";
							tAend.Applusnummer = Sql.getCalveVikNummer(tAend.IDAuftrag);
							tAend.Benutzer = WindowsIdentity.GetCurrent().Name;
							Sql.insertTerminÄnderung(tAend);

						}
						// Example: three checked duct entries with two files moved give erfolg 2
						// and a message about 1 file. The message needs typ to be set by at least
						// one duct entry; fitting entries alone leave typ empty and show nothing
						// even though erfolg stays 0.
						if (erfolg != selectedItems.Count)
						{
							if (typ.Equals("Kanalbau") || typ.Equals("Tschechien K."))
							{
								MessageBox.Show("Fehler beim Verschieben von " +(selectedItems.Count - erfolg).ToString() + " Firmac-Datei(en) nach " + typ + "! Bitte kontrollieren und händisch verschieben!");
							}
						}
						SelectedItems.Clear();
					}
				}
				// Runs on every right click, with or without checked entries.
				createWochenansicht();
				createChart();
			}
		}

		private void button_checkliste_Click(object sender, EventArgs e)
		{
			// Opened with Show, so this form stays usable while the checklist is open.
			ChecklisteAenderungen checkl = new ChecklisteAenderungen(this);
			checkl.Show();
		}

		/// <summary>
		/// Reloads both weeks and the chart from the database without changing date, department or
		/// unit.
		/// </summary>
		private void button_aktualisieren_Click(object sender, EventArgs e)
		{
			createWochenansicht();
			createChart();
		}

		/// <summary>
		/// The direct department buttons set Typ, heading and colour without touching the caption
		/// cycle of button_abteilung.
		/// </summary>
		private void button_Form_Click(object sender, EventArgs e)
		{
			Typ = "Formstückbau";
			lbl_abteilung.Text = "Formstückbau Steyregg";
			BackColor = Color.AliceBlue;
			createWochenansicht();
			createChart();
		}

		private void button_CZ_Form_Click(object sender, EventArgs e)
		{
			Typ = "Tschechien F.";
			lbl_abteilung.Text = "Formstückbau Tschechien";
			BackColor = Color.LightGreen;
			createWochenansicht();
			createChart();
		}

		private void button_Kanal_Click(object sender, EventArgs e)
		{
			Typ = "Kanalbau";
			lbl_abteilung.Text = "Kanalbau Steyregg";
			BackColor = Color.AliceBlue;
			createWochenansicht();
			createChart();
		}

		private void button_CZ_Kanal_Click(object sender, EventArgs e)
		{
			Typ = "Tschechien K.";
			lbl_abteilung.Text = "Kanalbau Tschechien";
			BackColor = Color.LightBlue;
			createWochenansicht();
			createChart();
		}

		/// <summary>
		/// Both Spiro buttons are set invisible in the designer.
		/// </summary>
		private void button_Spiro_Click(object sender, EventArgs e)
		{
			Typ = "Spiro";
			lbl_abteilung.Text = "Spiro-Formstücke Steyregg";
			BackColor = Color.AliceBlue;
			createWochenansicht();
			createChart();
		}

		private void button_CZ_Spiro_Click(object sender, EventArgs e)
		{
			Typ = "Tschechien S.";
			lbl_abteilung.Text = "Spiro-Formstücke Tschechien";
			BackColor = Color.LightCoral;
			createWochenansicht();
			createChart();
		}

		private void button_PrintPlan_Click(object sender, EventArgs e)
		{
			// WindowState is saved because CaptureScreen switches the form to Normal to take its
			// picture; it is put back after Print returns.
			FormWindowState current = WindowState;
			CaptureScreen();
			printDocument1.Print();
			WindowState = current;
		}

		#region drucken
		/// <summary>
		/// Copies the screen area covered by the form, from its top-left corner and at its outer
		/// Size, into memoryImage. CopyFromScreen takes whatever is visible there, so any window
		/// lying over the form ends up in the picture.
		/// </summary>
		public void CaptureScreen()
		{
			Graphics myGraphics = this.CreateGraphics();
			WindowState = FormWindowState.Normal;
			Size s = this.Size;
			// The bitmap takes its resolution from the form's Graphics.
			memoryImage = new Bitmap(s.Width, s.Height, myGraphics);
			Graphics memoryGraphics = Graphics.FromImage(memoryImage);
			memoryGraphics.CopyFromScreen(
				this.Location.X,
				this.Location.Y,
				0, 0, s);
		}

		public void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// A header line with print date and time at the top-left, then the screenshot 30 units
			// lower, scaled to 95 percent of the form size; a 1150 by 780 form is drawn at 1092.5
			// by 741.
			e.Graphics.DrawString("Terminplanung: ausgedruckt am " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), new Font("ARIAL", 14), new SolidBrush(Color.Black), new Point(0, 0));
			e.Graphics.DrawImage(memoryImage, 0, 30, Size.Width * .95f, Size.Height * .95f);
		}
		#endregion
		#endregion

		#region Code, der von Windows Form Designer generiert wurde

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the components held by the designer container only when disposing is true,
			// then lets the Form base class release the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MidaFen.Terminplanung));
			this.listView_KW1_1 = new System.Windows.Forms.ListView();
			this.listView_KW1_2 = new System.Windows.Forms.ListView();
			this.listView_KW1_3 = new System.Windows.Forms.ListView();
			this.listView_KW1_4 = new System.Windows.Forms.ListView();
			this.listView_KW1_5 = new System.Windows.Forms.ListView();
			this.listView_KW2_5 = new System.Windows.Forms.ListView();
			this.listView_KW2_4 = new System.Windows.Forms.ListView();
			this.listView_KW2_3 = new System.Windows.Forms.ListView();
			this.listView_KW2_2 = new System.Windows.Forms.ListView();
			this.listView_KW2_1 = new System.Windows.Forms.ListView();
			this.zedGraphControl = new ZedGraph.ZedGraphControl();
			this.lbl_KW1_1_1 = new System.Windows.Forms.Label();
			this.lbl_KW1_1_2 = new System.Windows.Forms.Label();
			this.lbl_KW1_2_2 = new System.Windows.Forms.Label();
			this.lbl_KW1_2_1 = new System.Windows.Forms.Label();
			this.lbl_KW1_3_2 = new System.Windows.Forms.Label();
			this.lbl_KW1_3_1 = new System.Windows.Forms.Label();
			this.lbl_KW1_4_2 = new System.Windows.Forms.Label();
			this.lbl_KW1_4_1 = new System.Windows.Forms.Label();
			this.lbl_KW1_5_2 = new System.Windows.Forms.Label();
			this.lbl_KW1_5_1 = new System.Windows.Forms.Label();
			this.lbl_KW2_5_2 = new System.Windows.Forms.Label();
			this.lbl_KW2_5_1 = new System.Windows.Forms.Label();
			this.lbl_KW2_4_2 = new System.Windows.Forms.Label();
			this.lbl_KW2_4_1 = new System.Windows.Forms.Label();
			this.lbl_KW2_3_2 = new System.Windows.Forms.Label();
			this.lbl_KW2_3_1 = new System.Windows.Forms.Label();
			this.lbl_KW2_2_2 = new System.Windows.Forms.Label();
			this.lbl_KW2_2_1 = new System.Windows.Forms.Label();
			this.lbl_KW2_1_2 = new System.Windows.Forms.Label();
			this.lbl_KW2_1_1 = new System.Windows.Forms.Label();
			this.button_minusKW = new System.Windows.Forms.Button();
			this.button_plusKW = new System.Windows.Forms.Button();
			this.button_bezeichnung = new System.Windows.Forms.Button();
			this.button_einheit = new System.Windows.Forms.Button();
			this.button_abteilung = new System.Windows.Forms.Button();
			this.button_beenden = new System.Windows.Forms.Button();
			this.lbl_baustellenbezeichnung = new System.Windows.Forms.Label();
			this.lbl_dateiname = new System.Windows.Forms.Label();
			this.txt_bezeichnung = new System.Windows.Forms.TextBox();
			this.txt_dateiname = new System.Windows.Forms.TextBox();
			this.lbl_m2gesamt = new System.Windows.Forms.Label();
			this.lbl_stueckzahl = new System.Windows.Forms.Label();
			this.txt_gesamtm2 = new System.Windows.Forms.TextBox();
			this.txt_stueckzahl = new System.Windows.Forms.TextBox();
			this.button_hinzu = new System.Windows.Forms.Button();
			this.button_loeschen = new System.Windows.Forms.Button();
			this.button_erledigt = new System.Windows.Forms.Button();
			this.lbl_abteilung = new System.Windows.Forms.Label();
			this.lbl_kw1 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lbl_KW1_nummer = new System.Windows.Forms.Label();
			this.lbl_KW2_nummer = new System.Windows.Forms.Label();
			this.button_aktualisieren = new System.Windows.Forms.Button();
			this.button_Form = new System.Windows.Forms.Button();
			this.button_Kanal = new System.Windows.Forms.Button();
			this.button_CZ_Kanal = new System.Windows.Forms.Button();
			this.button_CZ_Form = new System.Windows.Forms.Button();
			this.button_Spiro = new System.Windows.Forms.Button();
			this.button_CZ_Spiro = new System.Windows.Forms.Button();
			this.button_PrintPlan = new System.Windows.Forms.Button();
			this.button_checkliste = new System.Windows.Forms.Button();
			this.lbl_DruckerTerminplan = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// listView
			// 
			this.listView_KW1_1.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_KW1_1.AllowColumnReorder = true;
			this.listView_KW1_1.AllowDrop = true;
			this.listView_KW1_1.AutoArrange = false;
			this.listView_KW1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_KW1_1.CheckBoxes = true;
			this.listView_KW1_1.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_KW1_1.FullRowSelect = true;
			this.listView_KW1_1.Location = new System.Drawing.Point(38, 62);
			this.listView_KW1_1.MultiSelect = false;
			this.listView_KW1_1.Name = "listView_KW1_1";
			this.listView_KW1_1.Size = new System.Drawing.Size(215, 200);
			this.listView_KW1_1.TabIndex = 0;
			this.listView_KW1_1.UseCompatibleStateImageBehavior = false;
			this.listView_KW1_1.View = System.Windows.Forms.View.SmallIcon;
			this.listView_KW1_1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_KW2_3_ItemChecked);
			this.listView_KW1_1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragDrop);
			this.listView_KW1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_KW1_1_MouseDown);
			this.listView_KW1_1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragOver);
			// 
			// listView_KW1_2
			// 
			this.listView_KW1_2.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_KW1_2.AllowColumnReorder = true;
			this.listView_KW1_2.AllowDrop = true;
			this.listView_KW1_2.AutoArrange = false;
			this.listView_KW1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_KW1_2.CheckBoxes = true;
			this.listView_KW1_2.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_KW1_2.FullRowSelect = true;
			this.listView_KW1_2.Location = new System.Drawing.Point(256, 62);
			this.listView_KW1_2.MultiSelect = false;
			this.listView_KW1_2.Name = "listView_KW1_2";
			this.listView_KW1_2.Size = new System.Drawing.Size(215, 200);
			this.listView_KW1_2.TabIndex = 1;
			this.listView_KW1_2.UseCompatibleStateImageBehavior = false;
			this.listView_KW1_2.View = System.Windows.Forms.View.SmallIcon;
			this.listView_KW1_2.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_KW2_3_ItemChecked);
			this.listView_KW1_2.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_KW1_2_DragDrop);
			this.listView_KW1_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_KW1_1_MouseDown);
			this.listView_KW1_2.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragOver);
			// 
			// listView_KW1_3
			// 
			this.listView_KW1_3.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_KW1_3.AllowColumnReorder = true;
			this.listView_KW1_3.AllowDrop = true;
			this.listView_KW1_3.AutoArrange = false;
			this.listView_KW1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_KW1_3.CheckBoxes = true;
			this.listView_KW1_3.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_KW1_3.FullRowSelect = true;
			this.listView_KW1_3.Location = new System.Drawing.Point(474, 62);
			this.listView_KW1_3.MultiSelect = false;
			this.listView_KW1_3.Name = "listView_KW1_3";
			this.listView_KW1_3.Size = new System.Drawing.Size(215, 200);
			this.listView_KW1_3.TabIndex = 2;
			this.listView_KW1_3.UseCompatibleStateImageBehavior = false;
			this.listView_KW1_3.View = System.Windows.Forms.View.SmallIcon;
			this.listView_KW1_3.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_KW2_3_ItemChecked);
			this.listView_KW1_3.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_KW1_3_DragDrop);
			this.listView_KW1_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_KW1_1_MouseDown);
			this.listView_KW1_3.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragOver);
			// 
			// listView_KW1_4
			// 
			this.listView_KW1_4.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_KW1_4.AllowColumnReorder = true;
			this.listView_KW1_4.AllowDrop = true;
			this.listView_KW1_4.AutoArrange = false;
			this.listView_KW1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_KW1_4.CheckBoxes = true;
			this.listView_KW1_4.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_KW1_4.FullRowSelect = true;
			this.listView_KW1_4.Location = new System.Drawing.Point(692, 62);
			this.listView_KW1_4.MultiSelect = false;
			this.listView_KW1_4.Name = "listView_KW1_4";
			this.listView_KW1_4.Size = new System.Drawing.Size(215, 200);
			this.listView_KW1_4.TabIndex = 3;
			this.listView_KW1_4.UseCompatibleStateImageBehavior = false;
			this.listView_KW1_4.View = System.Windows.Forms.View.SmallIcon;
			this.listView_KW1_4.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_KW2_3_ItemChecked);
			this.listView_KW1_4.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_KW1_4_DragDrop);
			this.listView_KW1_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_KW1_1_MouseDown);
			this.listView_KW1_4.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragOver);
			// 
			// listView_KW1_5
			// 
			this.listView_KW1_5.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_KW1_5.AllowColumnReorder = true;
			this.listView_KW1_5.AllowDrop = true;
			this.listView_KW1_5.AutoArrange = false;
			this.listView_KW1_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_KW1_5.CheckBoxes = true;
			this.listView_KW1_5.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_KW1_5.FullRowSelect = true;
			this.listView_KW1_5.Location = new System.Drawing.Point(910, 62);
			this.listView_KW1_5.MultiSelect = false;
			this.listView_KW1_5.Name = "listView_KW1_5";
			this.listView_KW1_5.Size = new System.Drawing.Size(215, 200);
			this.listView_KW1_5.TabIndex = 4;
			this.listView_KW1_5.UseCompatibleStateImageBehavior = false;
			this.listView_KW1_5.View = System.Windows.Forms.View.SmallIcon;
			this.listView_KW1_5.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_KW2_3_ItemChecked);
			this.listView_KW1_5.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_KW1_5_DragDrop);
			this.listView_KW1_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_KW1_1_MouseDown);
			this.listView_KW1_5.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragOver);
			// 
			// listView_KW2_5
			// 
			this.listView_KW2_5.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_KW2_5.AllowColumnReorder = true;
			this.listView_KW2_5.AllowDrop = true;
			this.listView_KW2_5.AutoArrange = false;
			this.listView_KW2_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_KW2_5.CheckBoxes = true;
			this.listView_KW2_5.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_KW2_5.FullRowSelect = true;
			this.listView_KW2_5.Location = new System.Drawing.Point(910, 268);
			this.listView_KW2_5.MultiSelect = false;
			this.listView_KW2_5.Name = "listView_KW2_5";
			this.listView_KW2_5.Size = new System.Drawing.Size(215, 200);
			this.listView_KW2_5.TabIndex = 9;
			this.listView_KW2_5.UseCompatibleStateImageBehavior = false;
			this.listView_KW2_5.View = System.Windows.Forms.View.SmallIcon;
			this.listView_KW2_5.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_KW2_3_ItemChecked);
			this.listView_KW2_5.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_KW2_5_DragDrop);
			this.listView_KW2_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_KW1_1_MouseDown);
			this.listView_KW2_5.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragOver);
			// 
			// listView_KW2_4
			// 
			this.listView_KW2_4.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_KW2_4.AllowColumnReorder = true;
			this.listView_KW2_4.AllowDrop = true;
			this.listView_KW2_4.AutoArrange = false;
			this.listView_KW2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_KW2_4.CheckBoxes = true;
			this.listView_KW2_4.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_KW2_4.FullRowSelect = true;
			this.listView_KW2_4.Location = new System.Drawing.Point(692, 268);
			this.listView_KW2_4.MultiSelect = false;
			this.listView_KW2_4.Name = "listView_KW2_4";
			this.listView_KW2_4.Size = new System.Drawing.Size(215, 200);
			this.listView_KW2_4.TabIndex = 8;
			this.listView_KW2_4.UseCompatibleStateImageBehavior = false;
			this.listView_KW2_4.View = System.Windows.Forms.View.SmallIcon;
			this.listView_KW2_4.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_KW2_3_ItemChecked);
			this.listView_KW2_4.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_KW2_4_DragDrop);
			this.listView_KW2_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_KW1_1_MouseDown);
			this.listView_KW2_4.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragOver);
			// 
			// listView_KW2_3
			// 
			this.listView_KW2_3.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_KW2_3.AllowColumnReorder = true;
			this.listView_KW2_3.AllowDrop = true;
			this.listView_KW2_3.AutoArrange = false;
			this.listView_KW2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_KW2_3.CheckBoxes = true;
			this.listView_KW2_3.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_KW2_3.FullRowSelect = true;
			this.listView_KW2_3.Location = new System.Drawing.Point(474, 268);
			this.listView_KW2_3.MultiSelect = false;
			this.listView_KW2_3.Name = "listView_KW2_3";
			this.listView_KW2_3.Size = new System.Drawing.Size(215, 200);
			this.listView_KW2_3.TabIndex = 7;
			this.listView_KW2_3.UseCompatibleStateImageBehavior = false;
			this.listView_KW2_3.View = System.Windows.Forms.View.SmallIcon;
			this.listView_KW2_3.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_KW2_3_ItemChecked);
			this.listView_KW2_3.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_KW2_3_DragDrop);
			this.listView_KW2_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_KW1_1_MouseDown);
			this.listView_KW2_3.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragOver);
			// 
			// listView_KW2_2
			// 
			this.listView_KW2_2.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_KW2_2.AllowColumnReorder = true;
			this.listView_KW2_2.AllowDrop = true;
			this.listView_KW2_2.AutoArrange = false;
			this.listView_KW2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_KW2_2.CheckBoxes = true;
			this.listView_KW2_2.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_KW2_2.FullRowSelect = true;
			this.listView_KW2_2.Location = new System.Drawing.Point(256, 268);
			this.listView_KW2_2.MultiSelect = false;
			this.listView_KW2_2.Name = "listView_KW2_2";
			this.listView_KW2_2.Size = new System.Drawing.Size(215, 200);
			this.listView_KW2_2.TabIndex = 6;
			this.listView_KW2_2.UseCompatibleStateImageBehavior = false;
			this.listView_KW2_2.View = System.Windows.Forms.View.SmallIcon;
			this.listView_KW2_2.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_KW2_3_ItemChecked);
			this.listView_KW2_2.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_KW2_2_DragDrop);
			this.listView_KW2_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_KW1_1_MouseDown);
			this.listView_KW2_2.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragOver);
			// 
			// listView_KW2_1
			// 
			this.listView_KW2_1.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
			this.listView_KW2_1.AllowColumnReorder = true;
			this.listView_KW2_1.AllowDrop = true;
			this.listView_KW2_1.AutoArrange = false;
			this.listView_KW2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_KW2_1.CheckBoxes = true;
			this.listView_KW2_1.Font = new System.Drawing.Font("Monospac821 BT", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_KW2_1.FullRowSelect = true;
			this.listView_KW2_1.Location = new System.Drawing.Point(38, 268);
			this.listView_KW2_1.MultiSelect = false;
			this.listView_KW2_1.Name = "listView_KW2_1";
			this.listView_KW2_1.Size = new System.Drawing.Size(215, 200);
			this.listView_KW2_1.TabIndex = 5;
			this.listView_KW2_1.UseCompatibleStateImageBehavior = false;
			this.listView_KW2_1.View = System.Windows.Forms.View.SmallIcon;
			this.listView_KW2_1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_KW2_3_ItemChecked);
			this.listView_KW2_1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_KW2_1_DragDrop);
			this.listView_KW2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_KW1_1_MouseDown);
			this.listView_KW2_1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_KW1_1_DragOver);
			// 
			// zedGraphControl
			// 
			this.zedGraphControl.Location = new System.Drawing.Point(293, 494);
			this.zedGraphControl.Name = "zedGraphControl";
			this.zedGraphControl.ScrollGrace = 0D;
			this.zedGraphControl.ScrollMaxX = 0D;
			this.zedGraphControl.ScrollMaxY = 0D;
			this.zedGraphControl.ScrollMaxY2 = 0D;
			this.zedGraphControl.ScrollMinX = 0D;
			this.zedGraphControl.ScrollMinY = 0D;
			this.zedGraphControl.ScrollMinY2 = 0D;
			this.zedGraphControl.Size = new System.Drawing.Size(536, 207);
			this.zedGraphControl.TabIndex = 10;
			// 
			// lbl_KW1_1_1
			// 
			this.lbl_KW1_1_1.AutoSize = true;
			this.lbl_KW1_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_1_1.Location = new System.Drawing.Point(80, 46);
			this.lbl_KW1_1_1.Name = "lbl_KW1_1_1";
			this.lbl_KW1_1_1.Size = new System.Drawing.Size(43, 13);
			this.lbl_KW1_1_1.TabIndex = 11;
			this.lbl_KW1_1_1.Text = "Datum";
			this.lbl_KW1_1_1.Click += new System.EventHandler(this.lbl_KW1_1_1_Click);
			// 
			// lbl_KW1_1_2
			// 
			this.lbl_KW1_1_2.AutoSize = true;
			this.lbl_KW1_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_1_2.Location = new System.Drawing.Point(169, 46);
			this.lbl_KW1_1_2.Name = "lbl_KW1_1_2";
			this.lbl_KW1_1_2.Size = new System.Drawing.Size(46, 13);
			this.lbl_KW1_1_2.TabIndex = 12;
			this.lbl_KW1_1_2.Text = "Einheit";
			// 
			// lbl_KW1_2_2
			// 
			this.lbl_KW1_2_2.AutoSize = true;
			this.lbl_KW1_2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_2_2.Location = new System.Drawing.Point(388, 46);
			this.lbl_KW1_2_2.Name = "lbl_KW1_2_2";
			this.lbl_KW1_2_2.Size = new System.Drawing.Size(46, 13);
			this.lbl_KW1_2_2.TabIndex = 14;
			this.lbl_KW1_2_2.Text = "Einheit";
			// 
			// lbl_KW1_2_1
			// 
			this.lbl_KW1_2_1.AutoSize = true;
			this.lbl_KW1_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_2_1.Location = new System.Drawing.Point(299, 46);
			this.lbl_KW1_2_1.Name = "lbl_KW1_2_1";
			this.lbl_KW1_2_1.Size = new System.Drawing.Size(43, 13);
			this.lbl_KW1_2_1.TabIndex = 13;
			this.lbl_KW1_2_1.Text = "Datum";
			this.lbl_KW1_2_1.Click += new System.EventHandler(this.lbl_KW1_2_1_Click);
			// 
			// lbl_KW1_3_2
			// 
			this.lbl_KW1_3_2.AutoSize = true;
			this.lbl_KW1_3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_3_2.Location = new System.Drawing.Point(600, 46);
			this.lbl_KW1_3_2.Name = "lbl_KW1_3_2";
			this.lbl_KW1_3_2.Size = new System.Drawing.Size(46, 13);
			this.lbl_KW1_3_2.TabIndex = 16;
			this.lbl_KW1_3_2.Text = "Einheit";
			// 
			// lbl_KW1_3_1
			// 
			this.lbl_KW1_3_1.AutoSize = true;
			this.lbl_KW1_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_3_1.Location = new System.Drawing.Point(511, 46);
			this.lbl_KW1_3_1.Name = "lbl_KW1_3_1";
			this.lbl_KW1_3_1.Size = new System.Drawing.Size(43, 13);
			this.lbl_KW1_3_1.TabIndex = 15;
			this.lbl_KW1_3_1.Text = "Datum";
			this.lbl_KW1_3_1.Click += new System.EventHandler(this.lbl_KW1_3_1_Click);
			// 
			// lbl_KW1_4_2
			// 
			this.lbl_KW1_4_2.AutoSize = true;
			this.lbl_KW1_4_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_4_2.Location = new System.Drawing.Point(819, 46);
			this.lbl_KW1_4_2.Name = "lbl_KW1_4_2";
			this.lbl_KW1_4_2.Size = new System.Drawing.Size(46, 13);
			this.lbl_KW1_4_2.TabIndex = 18;
			this.lbl_KW1_4_2.Text = "Einheit";
			// 
			// lbl_KW1_4_1
			// 
			this.lbl_KW1_4_1.AutoSize = true;
			this.lbl_KW1_4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_4_1.Location = new System.Drawing.Point(730, 46);
			this.lbl_KW1_4_1.Name = "lbl_KW1_4_1";
			this.lbl_KW1_4_1.Size = new System.Drawing.Size(43, 13);
			this.lbl_KW1_4_1.TabIndex = 17;
			this.lbl_KW1_4_1.Text = "Datum";
			this.lbl_KW1_4_1.Click += new System.EventHandler(this.lbl_KW1_4_1_Click);
			// 
			// lbl_KW1_5_2
			// 
			this.lbl_KW1_5_2.AutoSize = true;
			this.lbl_KW1_5_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_5_2.Location = new System.Drawing.Point(1038, 46);
			this.lbl_KW1_5_2.Name = "lbl_KW1_5_2";
			this.lbl_KW1_5_2.Size = new System.Drawing.Size(46, 13);
			this.lbl_KW1_5_2.TabIndex = 20;
			this.lbl_KW1_5_2.Text = "Einheit";
			// 
			// lbl_KW1_5_1
			// 
			this.lbl_KW1_5_1.AutoSize = true;
			this.lbl_KW1_5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_5_1.Location = new System.Drawing.Point(949, 46);
			this.lbl_KW1_5_1.Name = "lbl_KW1_5_1";
			this.lbl_KW1_5_1.Size = new System.Drawing.Size(43, 13);
			this.lbl_KW1_5_1.TabIndex = 19;
			this.lbl_KW1_5_1.Text = "Datum";
			this.lbl_KW1_5_1.Click += new System.EventHandler(this.lbl_KW1_5_1_Click);
			// 
			// lbl_KW2_5_2
			// 
			this.lbl_KW2_5_2.AutoSize = true;
			this.lbl_KW2_5_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_5_2.Location = new System.Drawing.Point(1038, 471);
			this.lbl_KW2_5_2.Name = "lbl_KW2_5_2";
			this.lbl_KW2_5_2.Size = new System.Drawing.Size(46, 13);
			this.lbl_KW2_5_2.TabIndex = 30;
			this.lbl_KW2_5_2.Text = "Einheit";
			// 
			// lbl_KW2_5_1
			// 
			this.lbl_KW2_5_1.AutoSize = true;
			this.lbl_KW2_5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_5_1.Location = new System.Drawing.Point(949, 471);
			this.lbl_KW2_5_1.Name = "lbl_KW2_5_1";
			this.lbl_KW2_5_1.Size = new System.Drawing.Size(43, 13);
			this.lbl_KW2_5_1.TabIndex = 29;
			this.lbl_KW2_5_1.Text = "Datum";
			this.lbl_KW2_5_1.Click += new System.EventHandler(this.lbl_KW2_5_1_Click);
			// 
			// lbl_KW2_4_2
			// 
			this.lbl_KW2_4_2.AutoSize = true;
			this.lbl_KW2_4_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_4_2.Location = new System.Drawing.Point(819, 471);
			this.lbl_KW2_4_2.Name = "lbl_KW2_4_2";
			this.lbl_KW2_4_2.Size = new System.Drawing.Size(46, 13);
			this.lbl_KW2_4_2.TabIndex = 28;
			this.lbl_KW2_4_2.Text = "Einheit";
			// 
			// lbl_KW2_4_1
			// 
			this.lbl_KW2_4_1.AutoSize = true;
			this.lbl_KW2_4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_4_1.Location = new System.Drawing.Point(730, 471);
			this.lbl_KW2_4_1.Name = "lbl_KW2_4_1";
			this.lbl_KW2_4_1.Size = new System.Drawing.Size(43, 13);
			this.lbl_KW2_4_1.TabIndex = 27;
			this.lbl_KW2_4_1.Text = "Datum";
			this.lbl_KW2_4_1.Click += new System.EventHandler(this.lbl_KW2_4_1_Click);
			// 
			// lbl_KW2_3_2
			// 
			this.lbl_KW2_3_2.AutoSize = true;
			this.lbl_KW2_3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_3_2.Location = new System.Drawing.Point(600, 471);
			this.lbl_KW2_3_2.Name = "lbl_KW2_3_2";
			this.lbl_KW2_3_2.Size = new System.Drawing.Size(46, 13);
			this.lbl_KW2_3_2.TabIndex = 26;
			this.lbl_KW2_3_2.Text = "Einheit";
			// 
			// lbl_KW2_3_1
			// 
			this.lbl_KW2_3_1.AutoSize = true;
			this.lbl_KW2_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_3_1.Location = new System.Drawing.Point(511, 471);
			this.lbl_KW2_3_1.Name = "lbl_KW2_3_1";
			this.lbl_KW2_3_1.Size = new System.Drawing.Size(43, 13);
			this.lbl_KW2_3_1.TabIndex = 25;
			this.lbl_KW2_3_1.Text = "Datum";
			this.lbl_KW2_3_1.Click += new System.EventHandler(this.lbl_KW2_3_1_Click);
			// 
			// lbl_KW2_2_2
			// 
			this.lbl_KW2_2_2.AutoSize = true;
			this.lbl_KW2_2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_2_2.Location = new System.Drawing.Point(388, 472);
			this.lbl_KW2_2_2.Name = "lbl_KW2_2_2";
			this.lbl_KW2_2_2.Size = new System.Drawing.Size(46, 13);
			this.lbl_KW2_2_2.TabIndex = 24;
			this.lbl_KW2_2_2.Text = "Einheit";
			// 
			// lbl_KW2_2_1
			// 
			this.lbl_KW2_2_1.AutoSize = true;
			this.lbl_KW2_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_2_1.Location = new System.Drawing.Point(299, 472);
			this.lbl_KW2_2_1.Name = "lbl_KW2_2_1";
			this.lbl_KW2_2_1.Size = new System.Drawing.Size(43, 13);
			this.lbl_KW2_2_1.TabIndex = 23;
			this.lbl_KW2_2_1.Text = "Datum";
			this.lbl_KW2_2_1.Click += new System.EventHandler(this.lbl_KW2_2_1_Click);
			// 
			// lbl_KW2_1_2
			// 
			this.lbl_KW2_1_2.AutoSize = true;
			this.lbl_KW2_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_1_2.Location = new System.Drawing.Point(169, 472);
			this.lbl_KW2_1_2.Name = "lbl_KW2_1_2";
			this.lbl_KW2_1_2.Size = new System.Drawing.Size(46, 13);
			this.lbl_KW2_1_2.TabIndex = 22;
			this.lbl_KW2_1_2.Text = "Einheit";
			// 
			// lbl_KW2_1_1
			// 
			this.lbl_KW2_1_1.AutoSize = true;
			this.lbl_KW2_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_1_1.Location = new System.Drawing.Point(80, 472);
			this.lbl_KW2_1_1.Name = "lbl_KW2_1_1";
			this.lbl_KW2_1_1.Size = new System.Drawing.Size(43, 13);
			this.lbl_KW2_1_1.TabIndex = 21;
			this.lbl_KW2_1_1.Text = "Datum";
			this.lbl_KW2_1_1.Click += new System.EventHandler(this.lbl_KW2_1_1_Click);
			// 
			// button_minusKW
			// 
			this.button_minusKW.BackColor = System.Drawing.SystemColors.Control;
			this.button_minusKW.Location = new System.Drawing.Point(293, 707);
			this.button_minusKW.Name = "button_minusKW";
			this.button_minusKW.Size = new System.Drawing.Size(75, 32);
			this.button_minusKW.TabIndex = 31;
			this.button_minusKW.Text = "KW-";
			this.button_minusKW.UseVisualStyleBackColor = false;
			this.button_minusKW.Click += new System.EventHandler(this.button_minusKW_Click);
			// 
			// button_plusKW
			// 
			this.button_plusKW.BackColor = System.Drawing.SystemColors.Control;
			this.button_plusKW.Location = new System.Drawing.Point(754, 706);
			this.button_plusKW.Name = "button_plusKW";
			this.button_plusKW.Size = new System.Drawing.Size(75, 33);
			this.button_plusKW.TabIndex = 32;
			this.button_plusKW.Text = "KW+";
			this.button_plusKW.UseVisualStyleBackColor = false;
			this.button_plusKW.Click += new System.EventHandler(this.button_plusKW_Click);
			// 
			// button_bezeichnung
			// 
			this.button_bezeichnung.BackColor = System.Drawing.SystemColors.Control;
			this.button_bezeichnung.Location = new System.Drawing.Point(473, 707);
			this.button_bezeichnung.Name = "button_bezeichnung";
			this.button_bezeichnung.Size = new System.Drawing.Size(97, 32);
			this.button_bezeichnung.TabIndex = 33;
			this.button_bezeichnung.Text = "Dateiname";
			this.button_bezeichnung.UseVisualStyleBackColor = false;
			this.button_bezeichnung.Click += new System.EventHandler(this.button_bezeichnung_Click);
			// 
			// button_einheit
			// 
			this.button_einheit.BackColor = System.Drawing.SystemColors.Control;
			this.button_einheit.Location = new System.Drawing.Point(576, 707);
			this.button_einheit.Name = "button_einheit";
			this.button_einheit.Size = new System.Drawing.Size(97, 32);
			this.button_einheit.TabIndex = 34;
			this.button_einheit.Text = "Gesamt m2";
			this.button_einheit.UseVisualStyleBackColor = false;
			this.button_einheit.Click += new System.EventHandler(this.button_einheit_Click);
			// 
			// button_abteilung
			// 
			this.button_abteilung.BackColor = System.Drawing.SystemColors.Control;
			this.button_abteilung.Location = new System.Drawing.Point(617, 707);
			this.button_abteilung.Name = "button_abteilung";
			this.button_abteilung.Size = new System.Drawing.Size(97, 32);
			this.button_abteilung.TabIndex = 35;
			this.button_abteilung.Text = "Formstückbau";
			this.button_abteilung.UseVisualStyleBackColor = false;
			this.button_abteilung.Visible = false;
			this.button_abteilung.Click += new System.EventHandler(this.button_abteilung_Click);
			// 
			// button_beenden
			// 
			this.button_beenden.BackColor = System.Drawing.SystemColors.Control;
			this.button_beenden.Location = new System.Drawing.Point(888, 707);
			this.button_beenden.Name = "button_beenden";
			this.button_beenden.Size = new System.Drawing.Size(91, 33);
			this.button_beenden.TabIndex = 36;
			this.button_beenden.Text = "Beenden";
			this.button_beenden.UseVisualStyleBackColor = false;
			this.button_beenden.Click += new System.EventHandler(this.button_beenden_Click);
			// 
			// lbl_baustellenbezeichnung
			// 
			this.lbl_baustellenbezeichnung.AutoSize = true;
			this.lbl_baustellenbezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_baustellenbezeichnung.Location = new System.Drawing.Point(117, 523);
			this.lbl_baustellenbezeichnung.Name = "lbl_baustellenbezeichnung";
			this.lbl_baustellenbezeichnung.Size = new System.Drawing.Size(117, 13);
			this.lbl_baustellenbezeichnung.TabIndex = 37;
			this.lbl_baustellenbezeichnung.Text = "Baustellenbezeichnung";
			// 
			// lbl_dateiname
			// 
			this.lbl_dateiname.AutoSize = true;
			this.lbl_dateiname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_dateiname.Location = new System.Drawing.Point(117, 562);
			this.lbl_dateiname.Name = "lbl_dateiname";
			this.lbl_dateiname.Size = new System.Drawing.Size(58, 13);
			this.lbl_dateiname.TabIndex = 38;
			this.lbl_dateiname.Text = "Dateiname";
			// 
			// txt_bezeichnung
			// 
			this.txt_bezeichnung.Enabled = false;
			this.txt_bezeichnung.Location = new System.Drawing.Point(120, 539);
			this.txt_bezeichnung.Name = "txt_bezeichnung";
			this.txt_bezeichnung.Size = new System.Drawing.Size(151, 20);
			this.txt_bezeichnung.TabIndex = 39;
			this.txt_bezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bezeichnung_KeyPress);
			// 
			// txt_dateiname
			// 
			this.txt_dateiname.Enabled = false;
			this.txt_dateiname.Location = new System.Drawing.Point(120, 578);
			this.txt_dateiname.Name = "txt_dateiname";
			this.txt_dateiname.Size = new System.Drawing.Size(151, 20);
			this.txt_dateiname.TabIndex = 40;
			this.txt_dateiname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dateiname_KeyPress);
			// 
			// lbl_m2gesamt
			// 
			this.lbl_m2gesamt.AutoSize = true;
			this.lbl_m2gesamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_m2gesamt.Location = new System.Drawing.Point(117, 607);
			this.lbl_m2gesamt.Name = "lbl_m2gesamt";
			this.lbl_m2gesamt.Size = new System.Drawing.Size(60, 13);
			this.lbl_m2gesamt.TabIndex = 41;
			this.lbl_m2gesamt.Text = "Gesamt m2";
			// 
			// lbl_stueckzahl
			// 
			this.lbl_stueckzahl.AutoSize = true;
			this.lbl_stueckzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_stueckzahl.Location = new System.Drawing.Point(117, 633);
			this.lbl_stueckzahl.Name = "lbl_stueckzahl";
			this.lbl_stueckzahl.Size = new System.Drawing.Size(54, 13);
			this.lbl_stueckzahl.TabIndex = 42;
			this.lbl_stueckzahl.Text = "Stückzahl";
			// 
			// txt_gesamtm2
			// 
			this.txt_gesamtm2.Enabled = false;
			this.txt_gesamtm2.Location = new System.Drawing.Point(191, 604);
			this.txt_gesamtm2.Name = "txt_gesamtm2";
			this.txt_gesamtm2.Size = new System.Drawing.Size(80, 20);
			this.txt_gesamtm2.TabIndex = 43;
			this.txt_gesamtm2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_gesamtm2_KeyPress);
			// 
			// txt_stueckzahl
			// 
			this.txt_stueckzahl.Enabled = false;
			this.txt_stueckzahl.Location = new System.Drawing.Point(191, 630);
			this.txt_stueckzahl.Name = "txt_stueckzahl";
			this.txt_stueckzahl.Size = new System.Drawing.Size(80, 20);
			this.txt_stueckzahl.TabIndex = 44;
			this.txt_stueckzahl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txt_stueckzahl_MouseDown);
			this.txt_stueckzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_stueckzahl_KeyPress);
			// 
			// button_hinzu
			// 
			this.button_hinzu.BackColor = System.Drawing.SystemColors.Control;
			this.button_hinzu.Location = new System.Drawing.Point(120, 669);
			this.button_hinzu.Name = "button_hinzu";
			this.button_hinzu.Size = new System.Drawing.Size(75, 32);
			this.button_hinzu.TabIndex = 45;
			this.button_hinzu.Text = "Hinzufügen";
			this.button_hinzu.UseVisualStyleBackColor = false;
			this.button_hinzu.Click += new System.EventHandler(this.button_hinzu_Click);
			// 
			// button_loeschen
			// 
			this.button_loeschen.BackColor = System.Drawing.SystemColors.Control;
			this.button_loeschen.Location = new System.Drawing.Point(196, 669);
			this.button_loeschen.Name = "button_loeschen";
			this.button_loeschen.Size = new System.Drawing.Size(75, 32);
			this.button_loeschen.TabIndex = 46;
			this.button_loeschen.Text = "Löschen";
			this.button_loeschen.UseVisualStyleBackColor = false;
			this.button_loeschen.Click += new System.EventHandler(this.button_loeschen_Click);
			// 
			// button_erledigt
			// 
			this.button_erledigt.BackColor = System.Drawing.SystemColors.Control;
			this.button_erledigt.Location = new System.Drawing.Point(196, 707);
			this.button_erledigt.Name = "button_erledigt";
			this.button_erledigt.Size = new System.Drawing.Size(75, 32);
			this.button_erledigt.TabIndex = 47;
			this.button_erledigt.Text = "Erledigt";
			this.button_erledigt.UseVisualStyleBackColor = false;
			this.button_erledigt.Click += new System.EventHandler(this.button_erledigt_Click);
			// 
			// lbl_abteilung
			// 
			this.lbl_abteilung.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_abteilung.Location = new System.Drawing.Point(210, -6);
			this.lbl_abteilung.Name = "lbl_abteilung";
			this.lbl_abteilung.Size = new System.Drawing.Size(736, 52);
			this.lbl_abteilung.TabIndex = 48;
			this.lbl_abteilung.Text = "Kanalbau Steyregg";
			this.lbl_abteilung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_kw1
			// 
			this.lbl_kw1.AutoSize = true;
			this.lbl_kw1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_kw1.Location = new System.Drawing.Point(2, 139);
			this.lbl_kw1.Name = "lbl_kw1";
			this.lbl_kw1.Size = new System.Drawing.Size(36, 20);
			this.lbl_kw1.TabIndex = 49;
			this.lbl_kw1.Text = "KW";
			this.lbl_kw1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(3, 346);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 18);
			this.label1.TabIndex = 50;
			this.label1.Text = "KW";
			// 
			// lbl_KW1_nummer
			// 
			this.lbl_KW1_nummer.AutoSize = true;
			this.lbl_KW1_nummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW1_nummer.Location = new System.Drawing.Point(2, 159);
			this.lbl_KW1_nummer.Name = "lbl_KW1_nummer";
			this.lbl_KW1_nummer.Size = new System.Drawing.Size(19, 20);
			this.lbl_KW1_nummer.TabIndex = 51;
			this.lbl_KW1_nummer.Text = "1";
			this.lbl_KW1_nummer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbl_KW2_nummer
			// 
			this.lbl_KW2_nummer.AutoSize = true;
			this.lbl_KW2_nummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_KW2_nummer.Location = new System.Drawing.Point(2, 364);
			this.lbl_KW2_nummer.Name = "lbl_KW2_nummer";
			this.lbl_KW2_nummer.Size = new System.Drawing.Size(19, 20);
			this.lbl_KW2_nummer.TabIndex = 52;
			this.lbl_KW2_nummer.Text = "2";
			this.lbl_KW2_nummer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// button_aktualisieren
			// 
			this.button_aktualisieren.BackColor = System.Drawing.SystemColors.Control;
			this.button_aktualisieren.Location = new System.Drawing.Point(888, 623);
			this.button_aktualisieren.Name = "button_aktualisieren";
			this.button_aktualisieren.Size = new System.Drawing.Size(91, 33);
			this.button_aktualisieren.TabIndex = 54;
			this.button_aktualisieren.Text = "Aktualisieren";
			this.button_aktualisieren.UseVisualStyleBackColor = false;
			this.button_aktualisieren.Click += new System.EventHandler(this.button_aktualisieren_Click);
			// 
			// button_Form
			// 
			this.button_Form.BackColor = System.Drawing.Color.AliceBlue;
			this.button_Form.Location = new System.Drawing.Point(1011, 504);
			this.button_Form.Name = "button_Form";
			this.button_Form.Size = new System.Drawing.Size(114, 32);
			this.button_Form.TabIndex = 55;
			this.button_Form.Text = "Formstückbau";
			this.button_Form.UseVisualStyleBackColor = false;
			this.button_Form.Click += new System.EventHandler(this.button_Form_Click);
			// 
			// button_Kanal
			// 
			this.button_Kanal.BackColor = System.Drawing.Color.AliceBlue;
			this.button_Kanal.Location = new System.Drawing.Point(1011, 542);
			this.button_Kanal.Name = "button_Kanal";
			this.button_Kanal.Size = new System.Drawing.Size(114, 32);
			this.button_Kanal.TabIndex = 56;
			this.button_Kanal.Text = "Kanalbau";
			this.button_Kanal.UseVisualStyleBackColor = false;
			this.button_Kanal.Click += new System.EventHandler(this.button_Kanal_Click);
			// 
			// button_CZ_Kanal
			// 
			this.button_CZ_Kanal.BackColor = System.Drawing.Color.LightBlue;
			this.button_CZ_Kanal.Location = new System.Drawing.Point(1011, 670);
			this.button_CZ_Kanal.Name = "button_CZ_Kanal";
			this.button_CZ_Kanal.Size = new System.Drawing.Size(114, 32);
			this.button_CZ_Kanal.TabIndex = 58;
			this.button_CZ_Kanal.Text = "CZ-Kanalbau";
			this.button_CZ_Kanal.UseVisualStyleBackColor = false;
			this.button_CZ_Kanal.Click += new System.EventHandler(this.button_CZ_Kanal_Click);
			// 
			// button_CZ_Form
			// 
			this.button_CZ_Form.BackColor = System.Drawing.Color.LightGreen;
			this.button_CZ_Form.Location = new System.Drawing.Point(1011, 632);
			this.button_CZ_Form.Name = "button_CZ_Form";
			this.button_CZ_Form.Size = new System.Drawing.Size(114, 32);
			this.button_CZ_Form.TabIndex = 57;
			this.button_CZ_Form.Text = "CZ-Formstückbau";
			this.button_CZ_Form.UseVisualStyleBackColor = false;
			this.button_CZ_Form.Click += new System.EventHandler(this.button_CZ_Form_Click);
			// 
			// button_Spiro
			// 
			this.button_Spiro.BackColor = System.Drawing.Color.AliceBlue;
			this.button_Spiro.Location = new System.Drawing.Point(1011, 580);
			this.button_Spiro.Name = "button_Spiro";
			this.button_Spiro.Size = new System.Drawing.Size(114, 32);
			this.button_Spiro.TabIndex = 59;
			this.button_Spiro.Text = "Spiro-Form";
			this.button_Spiro.UseVisualStyleBackColor = false;
			this.button_Spiro.Visible = false;
			this.button_Spiro.Click += new System.EventHandler(this.button_Spiro_Click);
			// 
			// button_CZ_Spiro
			// 
			this.button_CZ_Spiro.BackColor = System.Drawing.Color.LightCoral;
			this.button_CZ_Spiro.Location = new System.Drawing.Point(1011, 708);
			this.button_CZ_Spiro.Name = "button_CZ_Spiro";
			this.button_CZ_Spiro.Size = new System.Drawing.Size(114, 32);
			this.button_CZ_Spiro.TabIndex = 60;
			this.button_CZ_Spiro.Text = "CZ-Spiro-Form";
			this.button_CZ_Spiro.UseVisualStyleBackColor = false;
			this.button_CZ_Spiro.Visible = false;
			this.button_CZ_Spiro.Click += new System.EventHandler(this.button_CZ_Spiro_Click);
			// 
			// button_PrintPlan
			// 
			this.button_PrintPlan.BackgroundImage = global::MidaFen.Properties.Resources.Drucken;
			this.button_PrintPlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button_PrintPlan.Location = new System.Drawing.Point(1090, 13);
			this.button_PrintPlan.Name = "button_PrintPlan";
			this.button_PrintPlan.Size = new System.Drawing.Size(35, 35);
			this.button_PrintPlan.TabIndex = 61;
			this.button_PrintPlan.Text = " ";
			this.button_PrintPlan.UseVisualStyleBackColor = true;
			this.button_PrintPlan.Click += new System.EventHandler(this.button_PrintPlan_Click);
			// 
			// button_checkliste
			// 
			this.button_checkliste.BackgroundImage = global::MidaFen.Properties.Resources.CalveVikLogo;
			this.button_checkliste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button_checkliste.Location = new System.Drawing.Point(888, 662);
			this.button_checkliste.Name = "button_checkliste";
			this.button_checkliste.Size = new System.Drawing.Size(91, 32);
			this.button_checkliste.TabIndex = 53;
			this.button_checkliste.UseVisualStyleBackColor = true;
			this.button_checkliste.Click += new System.EventHandler(this.button_checkliste_Click);
			// 
			// lbl_DruckerTerminplan
			// 
			this.lbl_DruckerTerminplan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_DruckerTerminplan.Location = new System.Drawing.Point(807, 13);
			this.lbl_DruckerTerminplan.Name = "lbl_DruckerTerminplan";
			this.lbl_DruckerTerminplan.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lbl_DruckerTerminplan.Size = new System.Drawing.Size(277, 22);
			this.lbl_DruckerTerminplan.TabIndex = 62;
			this.lbl_DruckerTerminplan.Text = "Standarddrucker";
			this.lbl_DruckerTerminplan.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Terminplanung
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(1134, 744);
			this.Controls.Add(this.lbl_DruckerTerminplan);
			this.Controls.Add(this.button_PrintPlan);
			this.Controls.Add(this.button_CZ_Spiro);
			this.Controls.Add(this.button_Spiro);
			this.Controls.Add(this.button_CZ_Kanal);
			this.Controls.Add(this.button_CZ_Form);
			this.Controls.Add(this.button_Kanal);
			this.Controls.Add(this.button_Form);
			this.Controls.Add(this.button_aktualisieren);
			this.Controls.Add(this.button_checkliste);
			this.Controls.Add(this.lbl_KW2_nummer);
			this.Controls.Add(this.lbl_KW1_nummer);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbl_kw1);
			this.Controls.Add(this.lbl_abteilung);
			this.Controls.Add(this.button_erledigt);
			this.Controls.Add(this.button_loeschen);
			this.Controls.Add(this.button_hinzu);
			this.Controls.Add(this.txt_stueckzahl);
			this.Controls.Add(this.txt_gesamtm2);
			this.Controls.Add(this.lbl_stueckzahl);
			this.Controls.Add(this.lbl_m2gesamt);
			this.Controls.Add(this.txt_dateiname);
			this.Controls.Add(this.txt_bezeichnung);
			this.Controls.Add(this.lbl_dateiname);
			this.Controls.Add(this.lbl_baustellenbezeichnung);
			this.Controls.Add(this.button_beenden);
			this.Controls.Add(this.button_abteilung);
			this.Controls.Add(this.button_einheit);
			this.Controls.Add(this.button_bezeichnung);
			this.Controls.Add(this.button_plusKW);
			this.Controls.Add(this.button_minusKW);
			this.Controls.Add(this.lbl_KW2_5_2);
			this.Controls.Add(this.lbl_KW2_5_1);
			this.Controls.Add(this.lbl_KW2_4_2);
			this.Controls.Add(this.lbl_KW2_4_1);
			this.Controls.Add(this.lbl_KW2_3_2);
			this.Controls.Add(this.lbl_KW2_3_1);
			this.Controls.Add(this.lbl_KW2_2_2);
			this.Controls.Add(this.lbl_KW2_2_1);
			this.Controls.Add(this.lbl_KW2_1_2);
			this.Controls.Add(this.lbl_KW2_1_1);
			this.Controls.Add(this.lbl_KW1_5_2);
			this.Controls.Add(this.lbl_KW1_5_1);
			this.Controls.Add(this.lbl_KW1_4_2);
			this.Controls.Add(this.lbl_KW1_4_1);
			this.Controls.Add(this.lbl_KW1_3_2);
			this.Controls.Add(this.lbl_KW1_3_1);
			this.Controls.Add(this.lbl_KW1_2_2);
			this.Controls.Add(this.lbl_KW1_2_1);
			this.Controls.Add(this.lbl_KW1_1_2);
			this.Controls.Add(this.lbl_KW1_1_1);
			this.Controls.Add(this.zedGraphControl);
			this.Controls.Add(this.listView_KW2_5);
			this.Controls.Add(this.listView_KW2_4);
			this.Controls.Add(this.listView_KW2_3);
			this.Controls.Add(this.listView_KW2_2);
			this.Controls.Add(this.listView_KW2_1);
			this.Controls.Add(this.listView_KW1_5);
			this.Controls.Add(this.listView_KW1_4);
			this.Controls.Add(this.listView_KW1_3);
			this.Controls.Add(this.listView_KW1_2);
			this.Controls.Add(this.listView_KW1_1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(1150, 780);
			this.Name = "Terminplanung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Terminplanung";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
