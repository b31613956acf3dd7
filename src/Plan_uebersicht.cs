/*
 * Builds a week-based capacity overview control on top of a Plantafel, which supplies the mandant,
 * the database access and the fonts used here. The constructor sets ShowDate to now and adapts the
 * layout to the mandant. It then loads the capacity list, labels the five capacity rows and calls
 * macheWochen and zeichneKapazitaet. Next it loads the common orders and adds one column per order
 * to both week list views, then fills either both overviews or covers the lower one. The Paint
 * handler draws the axes of each overview that is shown. GetGermanCalendarWeek turns a date into a
 * year and week number.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;//für COM Objekt Excel
using System.Runtime.InteropServices;//für COM Objekt Excel - wichtig für System.Runtime.InteropServices.COMException Behandlung und Excel-Kommunikation



namespace MidaFen
{
	/// <summary>
	/// Summary description for Plan_uebersicht.
	/// </summary>
	public partial class Plan_uebersicht : System.Windows.Forms.UserControl
	{
	    /// <summary>
	    /// Owning plan board; the constructor reads Mandant, Sql and Hf from it, so it must not be
	    /// null when the control is built.
	    /// </summary>
	    private Plantafel plan;
	    /// <summary>
	    /// Filled by CreateGraphics in the constructor, but the Paint handler overwrites this field
	    /// with the event's Graphics on every repaint.
	    /// </summary>
	    private Graphics g;
	    private Graphics g2;
	    /// <summary>
	    /// Starts as the moment the control was constructed; the constructor sets it before any
	    /// week is built.
	    /// </summary>
	    private DateTime showDate;
	    private int kW1;
	    private int kW2;
	    private DateTime clickdate;
	    private int clickkapa;
	    /// <summary>
	    /// Not assigned anywhere in this class; it is only read and written through KapEinList.
	    /// </summary>
	    private ArrayList kapEinList;
        private Button button_KW2_3_SonstigesUeber;
        private Button button_KW2_3_FertigungUeber;
        private Button button_KW2_3_KantenUeber;
        private Button button_KW2_3_StanzeUeber;
        private Button button_KW2_3_LaserUeber;
        private Button button_KW2_4_SonstigesUeber;
        private Button button_KW2_4_FertigungUeber;
        private Button button_KW2_4_KantenUeber;
        private Button button_KW2_4_StanzeUeber;
        private Button button_KW2_4_LaserUeber;
        private Button button_KW2_5_SonstigesUeber;
        private Button button_KW2_5_FertigungUeber;
        private Button button_KW2_5_KantenUeber;
        private Button button_KW2_5_StanzeUeber;
        private Button button_KW2_5_LaserUeber;
        private Button button_KW2_6_SonstigesUeber;
        private Button button_KW2_6_FertigungUeber;
        private Button button_KW2_6_KantenUeber;
        private Button button_KW2_6_StanzeUeber;
        private Button button_KW2_6_LaserUeber;
        private Button button_KW2_2_SonstigesUeber;
        private Button button_KW2_2_FertigungUeber;
        private Button button_KW2_2_KantenUeber;
        private Button button_KW2_2_StanzeUeber;
        private Button button_KW2_2_LaserUeber;
        private Button button_KW2_1_SonstigesUeber;
        private Button button_KW2_1_FertigungUeber;
        private Button button_KW2_1_KantenUeber;
        private Button button_KW2_1_StanzeUeber;
        private Button button_KW2_1_LaserUeber;
        private Button button_KW1_1_SonstigesUeber;
        private Button button_KW1_1_FertigungUeber;
        private Button button_KW1_1_KantenUeber;
        private Button button_KW1_1_StanzeUeber;
        private Button button_KW1_1_LaserUeber;
        private Button button_KW1_2_SonstigesUeber;
        private Button button_KW1_2_FertigungUeber;
        private Button button_KW1_2_KantenUeber;
        private Button button_KW1_2_StanzeUeber;
        private Button button_KW1_2_LaserUeber;
        private Button button_KW1_3_SonstigesUeber;
        private Button button_KW1_3_FertigungUeber;
        private Button button_KW1_3_KantenUeber;
        private Button button_KW1_3_StanzeUeber;
        private Button button_KW1_3_LaserUeber;
        private Button button_KW1_4_SonstigesUeber;
        private Button button_KW1_4_FertigungUeber;
        private Button button_KW1_4_KantenUeber;
        private Button button_KW1_4_StanzeUeber;
        private Button button_KW1_4_LaserUeber;
        private Button button_KW1_5_SonstigesUeber;
        private Button button_KW1_5_FertigungUeber;
        private Button button_KW1_5_KantenUeber;
        private Button button_KW1_5_StanzeUeber;
        private Button button_KW1_5_LaserUeber;
        private Button button_KW1_6_SonstigesUeber;
        private Button button_KW1_6_FertigungUeber;
        private Button button_KW1_6_KantenUeber;
        private Button button_KW1_6_StanzeUeber;
        private Button button_KW1_6_LaserUeber;
        private Label label22;
        private Label label23;
        private Label lbl_suche;
        private Button button_Standorte;
        private Label label20;
        private Label label21;
	    private GroupBox groupBox_Aktionen;
	    private Button button_Exceleinlesen;
        private Panel panel_verdeckeKW2;
	    /// <summary>
	    /// Kept so a double-click can open the order in CalveVik without looking it up again.
	    /// </summary>
	    private string calvevikLink; //global merken um bei doppelklick gleich den Auftrag in CalveVik anzuzeigen
	    private string calvevikLinkWA;
	    private WAInfo wai;
	    /// <summary>
	    /// Capacity rows loaded from the database; KapKurzbezSetzen reads positions 0 to 4 as the
	    /// laser, punch, edge, production and other rows, in that order.
	    /// </summary>
	    private ArrayList kapList;
	    /// <summary>
	    /// Common orders from selectPlanGemeinAuftraege; each entry adds one column to each of the
	    /// two week list views.
	    /// </summary>
	    private ArrayList gemainAuf;
        private Button button_minusKW;
        private Button button_plusKW;
        private Label lbl_kw2;
        private Label lbl_kw1;
        private Label lbl_KW1_5_1;
        private Label lbl_KW1_4_1;
        private Label lbl_KW1_3_1;
        private Label lbl_KW1_2_1;
        private Label lbl_KW1_6_1;
        private Label lbl_KW2_6_1;
        private Label lbl_KW2_5_1;
        private Label lbl_KW2_4_1;
        private Label lbl_KW2_3_1;
        private Label lbl_KW2_2_1;
        private Button button_up;
        private Button button_down;
        private ListView listView_Auftraege;
        private Button button_Fertig;
        private Button button_loeschen;
        private Label lbl_Auftraege;
        private GroupBox groupBox_neuerEintrag;
        private Label lbl_Auftrag;
        private Label lbl_Laser;
        private DateTimePicker dateTime_Laser;
        private TextBox txt_Laser;
        private DateTimePicker dateTime_Endtermin;
        private TextBox txt_Bezeichnung;
        private TextBox txt_Auftrag;
        private Label lbl_Endtermin;
        private Label lbl_Bezeichnung;
        private Label lbl_Fertigen;
        private DateTimePicker dateTime_Fertigung;
        private TextBox txt_Fertigung;
        private Label lbl_Kanten;
        private DateTimePicker dateTime_Kanten;
        private TextBox txt_Kanten;
        private Label lbl_Stanze;
        private DateTimePicker dateTime_Stanze;
        private TextBox txt_Stanze;
        private Label lbl_Sonstiges;
        private DateTimePicker dateTime_Sonstiges;
        private TextBox txt_sonstiges;
        private Button button_Einfuegen;
        private Button button_KW1_1_Laser;
        private Button button_KW1_1_Stanze;
        private Button button_KW1_1_Kanten;
        private Button button_KW1_1_Fertigung;
        private Button button_KW1_1_Sonstiges;
        private Button button_KW1_2_Sonstiges;
        private Button button_KW1_2_Fertigung;
        private Button button_KW1_2_Kanten;
        private Button button_KW1_2_Stanze;
        private Button button_KW1_2_Laser;
        private Button button_KW1_3_Sonstiges;
        private Button button_KW1_3_Fertigung;
        private Button button_KW1_3_Kanten;
        private Button button_KW1_3_Stanze;
        private Button button_KW1_3_Laser;
        private Button button_KW1_4_Sonstiges;
        private Button button_KW1_4_Fertigung;
        private Button button_KW1_4_Kanten;
        private Button button_KW1_4_Stanze;
        private Button button_KW1_4_Laser;
        private Button button_KW1_5_Sonstiges;
        private Button button_KW1_5_Fertigung;
        private Button button_KW1_5_Kanten;
        private Button button_KW1_5_Stanze;
        private Button button_KW1_5_Laser;
        private Button button_KW1_6_Sonstiges;
        private Button button_KW1_6_Fertigung;
        private Button button_KW1_6_Kanten;
        private Button button_KW1_6_Stanze;
        private Button button_KW1_6_Laser;
        private Button button_KW2_6_Sonstiges;
        private Button button_KW2_6_Fertigung;
        private Button button_KW2_6_Kanten;
        private Button button_KW2_6_Stanze;
        private Button button_KW2_6_Laser;
        private Button button_KW2_5_Sonstiges;
        private Button button_KW2_5_Fertigung;
        private Button button_KW2_5_Kanten;
        private Button button_KW2_5_Stanze;
        private Button button_KW2_5_Laser;
        private Button button_KW2_4_Sonstiges;
        private Button button_KW2_4_Fertigung;
        private Button button_KW2_4_Kanten;
        private Button button_KW2_4_Stanze;
        private Button button_KW2_4_Laser;
        private Button button_KW2_3_Sonstiges;
        private Button button_KW2_3_Fertigung;
        private Button button_KW2_3_Kanten;
        private Button button_KW2_3_Stanze;
	    private Button button_KW2_3_Laser;
	    private Button button_KW2_2_Sonstiges;
	    private Button button_KW2_2_Fertigung;
	    private Button button_KW2_2_Kanten;
	    private Button button_KW2_2_Stanze;
	    private Button button_KW2_2_Laser;
	    private Button button_KW2_1_Sonstiges;
	    private Button button_KW2_1_Fertigung;
	    private Button button_KW2_1_Kanten;
	    private Button button_KW2_1_Stanze;
	    private Button button_KW2_1_Laser;
	    private CheckBox check_alleLoeschen;
	    private Button button_calvevik;
	    private System.ComponentModel.IContainer components = null;
	    private Label label1;
	    private Label label2;
	    private Label lbl_Gesamt;
	    public Label lbl_KW1_1_1;
	    public Label lbl_KW2_1_1;
	    private Button button_KW1_1_SonstigesFertig;
	    private Button button_KW1_1_FertigungFertig;
	    private Button button_KW1_1_KantenFertig;
	    private Button button_KW1_1_StanzeFertig;
	    private Button button_KW1_1_LaserFertig;
	    private Button button_KW1_2_SonstigesFertig;
	    private Button button_KW1_2_FertigungFertig;
	    private Button button_KW1_2_KantenFertig;
	    private Button button_KW1_2_StanzeFertig;
	    private Button button_KW1_2_LaserFertig;
	    private Button button_KW1_3_SonstigesFertig;
	    private Button button_KW1_3_FertigungFertig;
	    private Button button_KW1_3_KantenFertig;
	    private Button button_KW1_3_StanzeFertig;
	    private Button button_KW1_3_LaserFertig;
	    private Button button_KW1_4_SonstigesFertig;
	    private Button button_KW1_4_FertigungFertig;
	    private Button button_KW1_4_KantenFertig;
	    private Button button_KW1_4_StanzeFertig;
	    private Button button_KW1_4_LaserFertig;
	    private Button button_KW1_5_SonstigesFertig;
	    private Button button_KW1_5_FertigungFertig;
	    private Button button_KW1_5_KantenFertig;
	    private Button button_KW1_5_StanzeFertig;
	    private Button button_KW1_5_LaserFertig;
	    private Button button_KW1_6_SonstigesFertig;
	    private Button button_KW1_6_FertigungFertig;
	    private Button button_KW1_6_KantenFertig;
	    private Button button_KW1_6_StanzeFertig;
	    private Button button_KW1_6_LaserFertig;
	    private Button button_KW2_6_SonstigesFertig;
	    private Button button_KW2_6_FertigungFertig;
	    private Button button_KW2_6_KantenFertig;
	    private Button button_KW2_6_StanzeFertig;
	    private Button button_KW2_6_LaserFertig;
	    private Button button_KW2_5_SonstigesFertig;
	    private Button button_KW2_5_FertigungFertig;
	    private Button button_KW2_5_KantenFertig;
	    private Button button_KW2_5_StanzeFertig;
	    private Button button_KW2_5_LaserFertig;
	    private Button button_KW2_4_SonstigesFertig;
	    private Button button_KW2_4_FertigungFertig;
	    private Button button_KW2_4_KantenFertig;
	    private Button button_KW2_4_StanzeFertig;
	    private Button button_KW2_4_LaserFertig;
	    private Button button_KW2_3_SonstigesFertig;
	    private Button button_KW2_3_FertigungFertig;
	    private Button button_KW2_3_KantenFertig;
	    private Button button_KW2_3_StanzeFertig;
	    private Button button_KW2_3_LaserFertig;
	    private Button button_KW2_2_SonstigesFertig;
	    private Button button_KW2_2_FertigungFertig;
	    private Button button_KW2_2_KantenFertig;
	    private Button button_KW2_2_StanzeFertig;
	    private Button button_KW2_2_LaserFertig;
	    private Button button_KW2_1_SonstigesFertig;
	    private Button button_KW2_1_FertigungFertig;
	    private Button button_KW2_1_KantenFertig;
	    private Button button_KW2_1_StanzeFertig;
	    private Button button_KW2_1_LaserFertig;
        private Label lbl_maxKap;
        private GroupBox groupBox_AZEDetailOben;
        private TextBox txt_preStanze;
        private TextBox txt_preLaser;
        private TextBox txt_preKanten;
        private TextBox txt_preSonstiges;
        private TextBox txt_preFertigung;
        private Label label3;
        private TextBox txt_filterAuftrag;
        private CheckBox check_SonstigesAktiv;
        private CheckBox check_FertigungAktiv;
        private CheckBox check_KantenAktiv;
        private CheckBox check_StanzeAktiv;
        private CheckBox check_LaserAktiv;
        private TextBox txt_filterBezeichnung;
        private Button button_teilen;
        private TextBox txt_stunden;
        private Label label4;
        private Button button_gross;
        private TextBox txt_Suche;
        private Button button_excelExport;
        private Button button_calvevik2;
	    public Label lbl_KW2_nummer;
        public Label lbl_KW1_nummer;
        private CheckBox check_offen;
        private Label lbl3;
        private Label lbl2;
        private Label lbl1;
        private CheckBox check5;
        private CheckBox check4;
        private CheckBox check3;
        private CheckBox check2;
        private CheckBox check1;
        private TextBox txt_Fertig;
        private Label label24;
        private Label lbl5;
        private Label lbl4;
        private TextBox txt_ProjektKom;
        private Label label5;
        /// <summary>
        /// The plan is stored through the Plan property before anything else reads Plan.Mandant or
        /// Plan.Sql, so the assignment must stay ahead of the mandant checks and database calls.
        /// </summary>
        public Plan_uebersicht(Plantafel plan)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		    Plan = plan;
		    ShowDate = DateTime.Now;

		    // For this mandant the control turns GreenYellow, the switch button shows the other
		    // mandant string tested below, and the upper detail box, the Fertig text box, the five
		    // check boxes with their labels and the Excel import button are hidden.
		    if ( Plan.Mandant == "DRALAREN-SRO")
		    {
		        button_Standorte.Text = "TELVALIA-STEYREGG";
                button_Standorte.BackColor = Color.WhiteSmoke;
		        this.BackColor = Color.GreenYellow;
		        // The text box next to label5 is relabelled for this mandant; the other mandant
		        // keeps the designer text.
		        label5.Text = "Notiz";
		        groupBox_AZEDetailOben.Visible = false;
		        label24.Visible = false;
                txt_Fertig.Visible = false;
                check1.Visible = false;
                check2.Visible = false;
                check3.Visible = false;
                check4.Visible = false;
                check5.Visible = false;
                lbl1.Visible = false;
                lbl2.Visible = false;
                lbl3.Visible = false;
                lbl4.Visible = false;
                lbl5.Visible = false; 

                button_Exceleinlesen.Visible = false;
		    }

            // Two separate Graphics objects are created for the control's surface and kept in G
            // and G2; G is later replaced by the paint event's Graphics in Plan_uebersicht_Paint.
            G = CreateGraphics();
            G2 = CreateGraphics();
            // KapList has to be loaded before KapKurzbezSetzen, which indexes it directly.
            KapList = Plan.Sql.selectKapazitaetenListe();
		    listView_Auftraege.Font = new Font(Plan.Hf.ff_mono, 8, FontStyle.Regular);
            //zur Orientierung
		    KapKurzbezSetzen();

		    // Week layout and capacity drawing run after the labels are set and before the common
		    // orders are loaded, so neither can depend on GemainAuf.
		    macheWochen();
		    zeichneKapazitaet();

		    GemainAuf = Plan.Sql.selectPlanGemeinAuftraege();

		    ColumnHeader chObenKW1 = null;
            ColumnHeader chObenKW2 = null;
		    // Each common order gets its own header object in each view, because one ColumnHeader
		    // can belong to only one ListView. With three common orders, both views get three
		    // extra 65-pixel right-aligned columns after their designer columns.
		    foreach (PlanGemeinAuftraege pga in GemainAuf)
		    {
                //Spaltenheader füllen für Wochenübersicht oben
                chObenKW1 = new ColumnHeader();
		        chObenKW1.Text = pga.KBez;
		        chObenKW1.Width = 65;
		        chObenKW1.TextAlign = HorizontalAlignment.Right;
		        chObenKW2 = new ColumnHeader();
		        chObenKW2.Text = pga.KBez;
		        chObenKW2.Width = 65;
		        chObenKW2.TextAlign = HorizontalAlignment.Right;
		        listView_KWoben.Columns.Add(chObenKW1);
		        listView_KWunten.Columns.Add(chObenKW2);

		    }

		    // Only this mandant fills both the upper and the lower week overview. The columns
		    // added above exist before either fill runs.
		    if (Plan.Mandant == "TELVALIA-STEYREGG")
		    {
		        macheKWobenUebersicht();
                macheKWuntenUebersicht();
		        // A transparent panel lets the lower overview show through.
		        panel_verdeckeKW2.BackColor = Color.Transparent;

            }
		    else
		    {
		        // For every other mandant the panel is stretched to 969 by 223 pixels and
		        // coloured, so it hides the lower overview. Refresh forces an immediate repaint
		        // with that layout.
		        panel_verdeckeKW2.Size = new Size(969, 223);
                panel_verdeckeKW2.BackColor = Color.GreenYellow;
                Refresh();
		    }



        }

        public ArrayList GemainAuf
        {
            get { return gemainAuf; }
            set { gemainAuf = value; }
        }

        public ArrayList KapList
        {
            get { return kapList; }
            set { kapList = value; }
        }

        public WAInfo Wai
        {
            get { return wai; }
            set { wai = value; }
        }

        public string CalvevikLinkWA
        {
            get { return calvevikLinkWA; }
            set { calvevikLinkWA = value; }
        }

        public string CalvevikLink
        {
            get { return calvevikLink; }
            set { calvevikLink = value; }
        }

        public Graphics G2
	    {
	        get { return g2; }
	        set { g2 = value; }
	    }

	    public Graphics G
	    {
	        get { return g; }
	        set { g = value; }
	    }

	    public int Clickkapa
	    {
	        get { return clickkapa; }
	        set { clickkapa = value; }
	    }

	    public ArrayList KapEinList
	    {
	        get { return kapEinList; }
	        set { kapEinList = value; }
	    }

	    public DateTime Clickdate
	    {
	        get { return clickdate; }
	        set { clickdate = value; }
	    }

	    public int KW1
	    {
	        get { return kW1; }
	        set { kW1 = value; }
	    }

	    public int KW2
	    {
	        get { return kW2; }
	        set { kW2 = value; }
	    }

	    public Plantafel Plan
	    {
	        get { return plan; }
	        set { plan = value; }
	    }

	    /// <summary>
	    /// Shortcut to the plan's database object; it reads the plan field directly, so a null plan
	    /// raises NullReferenceException here.
	    /// </summary>
	    public Plantafel_DB Sql
	    {
	        get { return plan.Sql; }
	    }

	    public DateTime ShowDate
	    {
	        get { return showDate; }
	        set { showDate = value; }
	    }

	    /// <summary>
	    /// Requires KapList to hold at least five Kapazitaet entries. With fewer, ArrayList
	    /// indexing throws ArgumentOutOfRangeException and the constructor fails. Index 0 goes to
	    /// the laser labels, 1 to punch, 2 to edge, 3 to production and 4 to other, both on the
	    /// input form (lbl_Laser and the rest) and on lbl1 to lbl5.
	    /// </summary>
	    private void KapKurzbezSetzen()
        {
            lbl_Laser.Text = ((Kapazitaet)KapList[0]).Typ;
            lbl_Stanze.Text = ((Kapazitaet)KapList[1]).Typ;
            lbl_Kanten.Text = ((Kapazitaet)KapList[2]).Typ;
            lbl_Fertigen.Text = ((Kapazitaet)KapList[3]).Typ;
            lbl_Sonstiges.Text = ((Kapazitaet)KapList[4]).Typ;
            lbl1.Text = ((Kapazitaet)KapList[0]).Typ;
            lbl2.Text = ((Kapazitaet)KapList[1]).Typ;
            lbl3.Text = ((Kapazitaet)KapList[2]).Typ;
            lbl4.Text = ((Kapazitaet)KapList[3]).Typ;
            lbl5.Text = ((Kapazitaet)KapList[4]).Typ;
        }

	    /// <summary>
	    /// Works from the Julian Day Number, so no calendar class is needed. The year is then
	    /// corrected for weeks that straddle New Year.
	    /// </summary>
	    public CalendarWeek GetGermanCalendarWeek(DateTime date)
	    {
	        // Temp vars of GWC algorithm
	        double a = Math.Floor((14 - date.Month) / 12.0);
	        // Shifts the year to start in March so the leap day falls at its end. In January, a =
	        // floor(13 / 12) = 1, so yearTemp = Year + 4799 and monthTemp = 1 + 12 - 3 = 10. In
	        // March, a = 0 and monthTemp = 0.
	        double yearTemp = date.Year + 4800 - a;
	        double monthTemp = date.Month + 12 * a - 3;

	        // Main part
	        double j = date.Day + Math.Floor((153 * monthTemp + 2) / 5)
	                   + 365 * yearTemp + Math.Floor(yearTemp / 4)
	                   - Math.Floor(yearTemp / 100) + Math.Floor(yearTemp / 400) - 32045;

	        // j % 7 is the weekday offset of the day number. Subtracting it snaps j to the same
	        // point in its week, so every day of one week yields the same d4. The remainder chain
	        // uses the 400-, 100- and 4-year cycle lengths of 146097, 36524 and 1461 days.
	        double d4 = (j + 31741 - (j % 7)) % 146097 % 36524 % 1461;
	        // d4 lies between 0 and 1460, so L is 1 only for the last day of a 4-year cycle and 0
	        // otherwise.
	        double L = Math.Floor(d4 / 1460);
	        // Folds the day into a 0 to 365 position within its year; the L correction keeps the
	        // extra day of a leap cycle from wrapping to 0.
	        double d1 = ((d4 - L) % 365) + L;

	        // Final checks
	        int weekNumber = (int)Math.Floor(d1 / 7) + 1;
	        // floor(d1 / 7) + 1 maps positions 0 to 6 to week 1 and positions 364 or 365 to week
	        // 53.
	        int year = date.Year;
	        // A late-December day can belong to week 1 of the next year, so its year is raised.
	        if (weekNumber == 1 && date.Month == 12)
	            year++;
	        // An early-January day in week 52 or 53 belongs to the previous year, so its year is
	        // lowered.
	        if (weekNumber >= 52 && date.Month == 1)
	            year--;

	        return new CalendarWeek(year, weekNumber);
	    }
		
		/// <summary>
		/// Redraws only the static axes on every paint; the bars and list contents are drawn
		/// elsewhere.
		/// </summary>
		private void Plan_uebersicht_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		    // Stores the event's Graphics in the field, so later reads of G return this object
		    // rather than the one created in the constructor.
		    g = e.Graphics;
		    // obere Übersicht
		    g.DrawLine(new Pen(Color.Black, 2), 50, 30, 50, 200);
		    g.DrawLine(new Pen(Color.Black, 2), 50, 200, 950, 200);

		    // Thin 1-pixel line across the upper overview at y = 50, spanning the same width as
		    // the base axis.
		    g.DrawLine(new Pen(Color.Black, 1), 50, 50, 950, 50);

            // Must match the mandant test in the constructor. For other mandants the lower area is
            // covered by the panel, and drawing its axes there would only be hidden.
            if (Plan.Mandant == "TELVALIA-STEYREGG")
		    {
                //untere Übersicht
		        g.DrawLine(new Pen(Color.Black, 2), 50, 280, 50, 450);
		        g.DrawLine(new Pen(Color.Black, 2), 50, 450, 950, 450);

		        g.DrawLine(new Pen(Color.Black, 1), 50, 300, 950, 300);
            }
		  
        }

        #region Variablen

        #region Components

        private System.Windows.Forms.Label label10;
	    private System.Windows.Forms.Label label11;
	    private System.Windows.Forms.Label label12;
	    private System.Windows.Forms.Label label13;
	    private System.Windows.Forms.Label label14;
	    private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private Label label17;
        /// <summary>
        /// Lower week list; the constructor appends one right-aligned 65-pixel column per common
        /// order after its designer columns.
        /// </summary>
        private ListView listView_KWunten;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;


	    private ColumnHeader columnHeader8;
        /// <summary>
        /// Upper week list; it receives the same per-order columns as listView_KWunten, and the two
        /// are filled separately.
        /// </summary>
        private ListView listView_KWoben;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader7;
        private Label label7;
        private Label label8;
        private Label label9;
        private Button button_CalveVikAuftraege;
        private Button button_refresh;
        private ColumnHeader columnHeader10;

        #endregion

        #endregion
    }
}
