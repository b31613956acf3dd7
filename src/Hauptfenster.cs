/*
 * Serves as the main window of the program: its constructor reads a relative settings file line by
 * line, loads four embedded fonts, and then configures either a local file database or a server
 * database. In local mode, startup depends on a license check that ends the process when it fails.
 * Settings read at startup go into fields exposed through plain get/set properties, which other
 * parts of the program read and overwrite. After the database setup, the constructor applies
 * language, builds the tree and reads printer settings, in that order. A separate check re-reads
 * the same settings file and validates its values, and ladeStamm hands work to the server data
 * layer.
 */
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.OleDb;
using System.Collections;
using System.IO;
using System.Data;
using System.Threading;
using System.Media;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Security.Principal;
using System.Resources;
using System.Drawing.Text;
using System.Windows.Forms.VisualStyles;
using System.Management;
using Microsoft.Win32;
namespace MidaFen
{
	public partial class Hauptfenster : System.Windows.Forms.Form
	{
		/// <summary>
		/// Registers font data held in memory with GDI for this process; pcFonts receives the
		/// number of fonts added, and loadFonts ignores both that count and the return value.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

		private string sprache;

		/// <summary>
		/// Second settings line; "Access" selects the local path, any other value the server path,
		/// where it is then overwritten with "SQL" after the connection strings are chosen.
		/// </summary>
		private string datenbankTyp;

		/// <summary>
		/// In local mode this is fixed to "Kunde"; otherwise it is the last space-separated word of
		/// the third settings line.
		/// </summary>
		private string mandant;

		private Hauptfenster_Access access;

		private Hauptfenster_DB sql;

		private Auftrag aktAuftrag;

		private Firma aktFirma;

		private Projekt aktProjekt;

		/// <summary>
		/// Set to 7 in the constructor before normenInit runs.
		/// </summary>
		private int aktNorm;

		private ArrayList blechnormen = new ArrayList();

		private ArrayList blechnormenRohr = new ArrayList();

		private ArrayList flanschnormen = new ArrayList();

		private ArrayList flanschnormenRohr = new ArrayList();

		private ArrayList flanschliste = new ArrayList();

		private ArrayList standardLaengen = new ArrayList();

		private ArrayList standardStaerken = new ArrayList();

		/// <summary>
		/// Set only by aktiviert when the license line matches the special value; it suppresses the
		/// expiry suffix in the window title.
		/// </summary>
		private bool superlizenz;

		private string auftragLink;

		private DataSet calveVikMappingDS;

		private Auftrag lastSelectedAuftrag;

		private Auftrag lastSelectedAngebot;

		private Auftrag lastSelectedAbrechnung;

		private string lockformerVerzeichnis;

		private string firmacVerzeichnis;

		private string firmacVerzeichnisCZ;

		private string workingDir;

		private string accessDir;

		private string exportDir;

		private string plantafel;

		/// <summary>
		/// The value "MKV2Live-aktiv" turns on the status bar and the periodic order check, but
		/// only in server mode.
		/// </summary>
		private string mKV2Flag;

		private string mKV2User;

		private string mKV2Password;

		private string mKV2Firma;

		/// <summary>
		/// Filled by aktiviert as start date plus two years; it stays unset when the special
		/// license value is accepted.
		/// </summary>
		private string ablaufdatum;

		private System.Windows.Forms.TreeNode[] lastParentPath;

		private System.Windows.Forms.TreeNode lastParentNode;

		private string loeschTyp;

		/// <summary>
		/// Copy of the original database type, so "SQLTest" remains visible here after datenbankTyp
		/// has been reset to "SQL".
		/// </summary>
		private string version;

		private string msg_1_t;

		private string msg_1_c;

		public Drucker drucker = new Drucker();

		private int anzahlseiten;

		private int seitennummer = 1;

		private int startseite = 1;

		private int seite = 1;

		private string tmpString;

		private string tmpKopf;

		private string tmpLeer;

		private PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();

		private PrintDocument printDoc = new PrintDocument();

		public OleDbTransaction transaction;

		public int treeCounter;

		private bool isoChange;

		private string akt_formteil;

		/// <summary>
		/// Created only in server mode, so it stays null when the local database is used.
		/// </summary>
		private Logger_DB Logger;

		/// <summary>
		/// Built by loadFonts from the static font collections; it stays null if font loading fails
		/// before reaching its font.
		/// </summary>
		public FontFamily ff_mkv2;

		public FontFamily ff_mono;

		public FontFamily ff_monob;

		public FontFamily ff_code39;

		private IContainer components;

		private ToolStrip toolStrip_Hauptfenster;

		private SplitContainer splitContainer_Hauptfenster;

		private ToolStripSplitButton toolStrip_splitbutton_Sprache;

		private ToolStripMenuItem deutschToolStripMenuItem;

		private ToolStripMenuItem englishToolStripMenuItem;

		private ToolStripSplitButton toolStrip_splitbutton_Einstellungen;

		private ToolStripMenuItem CalveVikToolStripMenuItem;

		public ImageList imageListTreeView;

		public ContextMenuStrip contextMenuStrip_BaumAuftrag;

		public ContextMenuStrip contextMenuStrip_BaumProjekt;

		public TreeView treeView_Hauptfenster;

		private ToolStripSeparator toolStripSeparator7;

		public ContextMenuStrip contextMenuStrip_BaumFirma;

		public ToolStripMenuItem toolStripMenuItem_ProjektLöschen;

		public ToolStripMenuItem toolStripMenuItem_FirmaLöschen;

		private ToolStripMenuItem formteileToolStripMenuItem;

		private ToolStripTextBox toolStrip_txtJahr;

		private ToolStripLabel toolStrip_lblJahr;

		private ToolStripSplitButton toolStrip_splitbutton_Neu;

		private ToolStripMenuItem auftragToolStripMenuItem;

		private ToolStripMenuItem öNToolStripMenuItem;

		private ToolStripMenuItem öNORMH6015NEU01072006ToolStripMenuItem;

		private ToolStripMenuItem gartaRioALTToolStripMenuItem;

		private ToolStripMenuItem welteVanToolStripMenuItem;

		private ToolStripMenuItem zUSCHNITTECZToolStripMenuItem;

		private ToolStripMenuItem druckenToolStripMenuItem;

		private ToolStripMenuItem stücklisteToolStripMenuItem;

		public ToolStripSplitButton toolStrip_splitbutton_Normen;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem auftragAggregierenToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem1;

		public ToolStripMenuItem toolStripMenuItem_AuftragLoeschen;

		private ToolStripMenuItem exportNachCalveVikToolStripMenuItem;

		private ToolStripMenuItem auftragDisponierenToolStripMenuItem;

		private ContextMenuStrip contextMenuStrip_ImportExport;

		private ToolStripMenuItem auftragImportierenToolStripMenuItem1;

		private ToolStripMenuItem auftragExportierenToolStripMenuItem1;

		private ToolStripMenuItem isolierungFestlegenToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripMenuItem profillisteToolStripMenuItem;

		private ToolStripMenuItem fertigungslisteToolStripMenuItem;

		private ToolStripMenuItem produktionsaufbereitungToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem rechnungskonzeptToolStripMenuItem;

		private ToolStripButton toolStripButton_terminplanung;

		private ToolStripMenuItem druckerToolStripMenuItem;

		private ToolStripButton toolStripButton_Statistik;

		private ToolStripMenuItem neuerAuftragToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripTextBox toolStrip_txtAPPSuche;

		private ToolStripLabel toolStrip_lblAPPSuche;

		private ToolStripMenuItem versandtToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator6;

		private ToolStripButton toolStripButton_Aktualisieren;

		public ToolStripTextBox toolStrip_txtFilter;

		private ToolStripLabel toolStrip_lblFilter;

		private TextBox txt_stichSuche;

		private ToolStripMenuItem toolStripMenuItem_Firmenverwaltung;

		private ToolStripMenuItem auftragÜbertragenToolStripMenuItem;

		private StatusStrip statusStrip_Statusleiste;

		private ToolStripSplitButton toolStripSplitButton_Bestellungen;

		/// <summary>
		/// Started only in server mode when the flag line reads "MKV2Live-aktiv", after one
		/// immediate check.
		/// </summary>
		private System.Windows.Forms.Timer timer_checkBestellungen;

		private ToolStripMenuItem blechstärkeÄndernToolStripMenuItem;

		private ToolStripMenuItem dIN18379201004ToolStripMenuItem;

		private ToolStripButton toolStripButton_Kontakt;

		private ToolStripMenuItem öNORMM7615ToolStripMenuItem;

		private ToolStripMenuItem laserprogSuchenToolStripMenuItem;

		private ToolStripMenuItem nachkalkulationToolStripMenuItem;

		private ToolStripMenuItem geschäftsvereinbarungeToolStripMenuItem;

		private ToolStripMenuItem projektvereinbarungenToolStripMenuItem;

		private ToolStripMenuItem projektrabatteToolStripMenuItem;

		private ToolStripButton toolStripButton_Plantafel;

		private PrintDialog printDialog = new PrintDialog();

		public Projekt AktProjekt
		{
			get
			{
				return this.aktProjekt;
			}
			set
			{
				this.aktProjekt = value;
			}
		}

		public Firma AktFirma
		{
			get
			{
				return this.aktFirma;
			}
			set
			{
				this.aktFirma = value;
			}
		}

		public string Plantafel
		{
			get
			{
				return this.plantafel;
			}
			set
			{
				this.plantafel = value;
			}
		}

		public string ExportDir
		{
			get
			{
				return this.exportDir;
			}
			set
			{
				this.exportDir = value;
			}
		}

		public string Akt_formteil
		{
			get
			{
				return this.akt_formteil;
			}
			set
			{
				this.akt_formteil = value;
			}
		}

		public string MKV2Firma
		{
			get
			{
				return this.mKV2Firma;
			}
			set
			{
				this.mKV2Firma = value;
			}
		}

		public string MKV2Password
		{
			get
			{
				return this.mKV2Password;
			}
			set
			{
				this.mKV2Password = value;
			}
		}

		public string MKV2User
		{
			get
			{
				return this.mKV2User;
			}
			set
			{
				this.mKV2User = value;
			}
		}

		public string MKV2Flag
		{
			get
			{
				return this.mKV2Flag;
			}
			set
			{
				this.mKV2Flag = value;
			}
		}

		public string AccessDir
		{
			get
			{
				return this.accessDir;
			}
			set
			{
				this.accessDir = value;
			}
		}

		public string Ablaufdatum
		{
			get
			{
				return this.ablaufdatum;
			}
			set
			{
				this.ablaufdatum = value;
			}
		}

		public Auftrag LastSelectedAbrechnung
		{
			get
			{
				return this.lastSelectedAbrechnung;
			}
			set
			{
				this.lastSelectedAbrechnung = value;
			}
		}

		public string WorkingDir
		{
			get
			{
				return this.workingDir;
			}
			set
			{
				this.workingDir = value;
			}
		}

		public Auftrag LastSelectedAngebot
		{
			get
			{
				return this.lastSelectedAngebot;
			}
			set
			{
				this.lastSelectedAngebot = value;
			}
		}

		public string Version
		{
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}

		public string LoeschTyp
		{
			get
			{
				return this.loeschTyp;
			}
			set
			{
				this.loeschTyp = value;
			}
		}

		public System.Windows.Forms.TreeNode[] LastParentPath
		{
			get
			{
				return this.lastParentPath;
			}
			set
			{
				this.lastParentPath = value;
			}
		}

		public System.Windows.Forms.TreeNode LastParentNode
		{
			get
			{
				return this.lastParentNode;
			}
			set
			{
				this.lastParentNode = value;
			}
		}

		public string LockformerVerzeichnis
		{
			get
			{
				return this.lockformerVerzeichnis;
			}
			set
			{
				this.lockformerVerzeichnis = value;
			}
		}

		public string FirmacVerzeichnis
		{
			get
			{
				return this.firmacVerzeichnis;
			}
			set
			{
				this.firmacVerzeichnis = value;
			}
		}

		public string FirmacVerzeichnisCZ
		{
			get
			{
				return this.firmacVerzeichnisCZ;
			}
			set
			{
				this.firmacVerzeichnisCZ = value;
			}
		}

		public Auftrag LastSelectedAuftrag
		{
			get
			{
				return this.lastSelectedAuftrag;
			}
			set
			{
				this.lastSelectedAuftrag = value;
			}
		}

		public DataSet CalveVikMappingDS
		{
			get
			{
				return this.calveVikMappingDS;
			}
			set
			{
				this.calveVikMappingDS = value;
			}
		}

		public string AuftragLink
		{
			get
			{
				return this.auftragLink;
			}
			set
			{
				this.auftragLink = value;
			}
		}

		public ArrayList StandardStaerken
		{
			get
			{
				return this.standardStaerken;
			}
			set
			{
				this.standardStaerken = value;
			}
		}

		public ArrayList StandardLaengen
		{
			get
			{
				return this.standardLaengen;
			}
			set
			{
				this.standardLaengen = value;
			}
		}

		public ArrayList Flanschliste
		{
			get
			{
				return this.flanschliste;
			}
			set
			{
				this.flanschliste = value;
			}
		}

		public ArrayList FlanschnormenRohr
		{
			get
			{
				return this.flanschnormenRohr;
			}
			set
			{
				this.flanschnormenRohr = value;
			}
		}

		public ArrayList Flanschnormen
		{
			get
			{
				return this.flanschnormen;
			}
			set
			{
				this.flanschnormen = value;
			}
		}

		public ArrayList BlechnormenRohr
		{
			get
			{
				return this.blechnormenRohr;
			}
			set
			{
				this.blechnormenRohr = value;
			}
		}

		public ArrayList Blechnormen
		{
			get
			{
				return this.blechnormen;
			}
			set
			{
				this.blechnormen = value;
			}
		}

		public int AktNorm
		{
			get
			{
				return this.aktNorm;
			}
			set
			{
				this.aktNorm = value;
			}
		}

		public Hauptfenster_DB Sql
		{
			get
			{
				return this.sql;
			}
			set
			{
				this.sql = value;
			}
		}

		public Hauptfenster_Access Access
		{
			get
			{
				return this.access;
			}
			set
			{
				this.access = value;
			}
		}

		internal Auftrag AktAuftrag
		{
			get
			{
				return this.aktAuftrag;
			}
			set
			{
				this.aktAuftrag = value;
			}
		}

		public string DatenbankTyp
		{
			get
			{
				return this.datenbankTyp;
			}
			set
			{
				this.datenbankTyp = value;
			}
		}

		public string Sprache
		{
			get
			{
				return this.sprache;
			}
			set
			{
				this.sprache = value;
			}
		}

		public string Mandant
		{
			get
			{
				return this.mandant;
			}
			set
			{
				this.mandant = value;
			}
		}

		public bool IsoChange
		{
			get
			{
				return this.isoChange;
			}
			set
			{
				this.isoChange = value;
			}
		}

		/// <summary>
		/// Creates the four private font collections once for the type, before any window exists,
		/// so every instance's loadFonts adds to the same shared collections.
		/// </summary>
		static Hauptfenster()
		{
			Hauptfenster.pfc_mkv2 = new PrivateFontCollection();
			Hauptfenster.pfc_mono = new PrivateFontCollection();
			Hauptfenster.pfc_monob = new PrivateFontCollection();
			Hauptfenster.pfc_code39 = new PrivateFontCollection();
		}

		public Hauptfenster()
		{
			// The logo is shown before InitializeComponent builds the designer controls.
			Hauptfenster.MeinStartThread meinStartThread = new Hauptfenster.MeinStartThread();
			meinStartThread.showLogo();
			this.InitializeComponent();
			// Mono sizes a ToolStripTextBox by its hosted TextBox: it keeps the designer's width as minimum.
			this.toolStrip_txtJahr.TextBox.MinimumSize = new Size(30, 0);
			this.toolStrip_txtFilter.TextBox.MinimumSize = new Size(100, 0);
			this.toolStrip_txtAPPSuche.TextBox.MinimumSize = new Size(60, 0);
			// One variable is reused for each settings line in turn.
			string text = null;
			this.AktAuftrag = null;
			this.AuftragLink = "";
			try
			{
				// The path is relative to the current directory, one level up. Expected line
				// order: language, database type, client, lockformer dir, firmac dir, working dir,
				// local database dir, flag, export dir, plan board, CZ dir.
				StreamReader streamReader = new StreamReader("..\\MK2.ini");
				text = streamReader.ReadLine();
				this.Sprache = text;
				this.toolStrip_splitbutton_Sprache.Text = this.Sprache;
				text = streamReader.ReadLine();
				this.DatenbankTyp = text;
				this.Version = this.DatenbankTyp;
				// A font failure is reported inside loadFonts and does not stop the constructor.
				this.loadFonts();
				// Values accepted elsewhere, such as "SQL6" or "SQLTest6", match none of these
				// branches and leave the designer title unchanged.
				if (this.DatenbankTyp == "SQL")
				{
					this.Text = "ZenlaTo V2.8.1";
				}
				else
				{
					if (this.DatenbankTyp == "SQLTest")
					{
						this.Text = "ZenlaTo V2.8.1 - TestVersion";
					}
					else
					{
						if (this.DatenbankTyp == "Access")
						{
							this.Text = "ZenlaTo V2.8.1 - Lite";
						}
					}
				}
				this.AktNorm = 7;
				// If activation fails, the user is offered the activation dialog; a No answer, or
				// a check that still fails after the dialog, ends the process with exit code 0.
				if (this.DatenbankTyp == "Access")
				{
					if (!this.aktiviert())
					{
						if (DialogResult.Yes == MessageBox.Show(this, "Diese Kundenversion muss vor der Verwendung registriert werden!\nWollen sie mit der Aktivierung fortfahren?", "Meldung", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
						{
							Aktivierung aktivierung = new Aktivierung(this);
							aktivierung.ShowDialog();
							if (!this.aktiviert())
							{
								Environment.Exit(0);
							}
						}
						else
						{
							Environment.Exit(0);
						}
					}
					this.Mandant = "Kunde";
					// The client line is read and discarded in local mode, so the following lines
					// stay at their positions.
					streamReader.ReadLine();
					// Ablaufdatum has just been set by aktiviert, unless the special license value
					// was used.
					if (!this.superlizenz)
					{
						this.Text = this.Text + "   (gültig bis " + this.Ablaufdatum + ")";
					}
					this.MinimumSize = new System.Drawing.Size(700, 675);
					this.Size = new System.Drawing.Size(700, 675);
					this.toolStrip_splitbutton_Sprache.Visible = false;
				}
				else
				{
					text = streamReader.ReadLine();
					// Takes the text after the last space: "Mandant WERK-NORD" gives "WERK-NORD";
					// a line without a space gives LastIndexOf -1, so Substring(0) keeps the whole
					// line. A missing line throws into the catch below.
					this.Mandant = text.Substring(text.LastIndexOf(' ') + 1);
					// Inside this branch the type is never "Access", so the suffix is always
					// added.
					if (this.DatenbankTyp != "Access")
					{
						this.Text = this.Text + "   [" + this.Mandant + "]";
					}
				}
				// Each remaining line is trimmed; a file that ends early yields null, and Trim
				// then throws into the catch below.
				text = streamReader.ReadLine();
				this.LockformerVerzeichnis = text.Trim();
				text = streamReader.ReadLine();
				this.FirmacVerzeichnis = text.Trim();
				text = streamReader.ReadLine();
				this.WorkingDir = text.Trim();
				text = streamReader.ReadLine();
				this.AccessDir = text.Trim();
				text = streamReader.ReadLine();
				this.MKV2Flag = text.Trim();
				text = streamReader.ReadLine();
				this.ExportDir = text.Trim();
				text = streamReader.ReadLine();
				this.Plantafel = text.Trim();
				text = streamReader.ReadLine();
				this.firmacVerzeichnisCZ = text.Trim();
				streamReader.Close();
				// The first norm menu entry is checked by default; local mode then disables it and
				// hides the other norms.
				this.öNORMH6015NEU01072006ToolStripMenuItem.Checked = true;
				if (this.DatenbankTyp == "Access")
				{
					this.toolStrip_Hauptfenster.BackColor = System.Drawing.Color.WhiteSmoke;
					this.öNORMH6015NEU01072006ToolStripMenuItem.Enabled = false;
					this.dIN18379201004ToolStripMenuItem.Visible = false;
					this.welteVanToolStripMenuItem.Visible = false;
					this.öNORMM7615ToolStripMenuItem.Visible = false;
				}
				else
				{
					this.welteVanToolStripMenuItem.Visible = false;
					this.dIN18379201004ToolStripMenuItem.Visible = true;
					this.öNORMM7615ToolStripMenuItem.Visible = true;
				}
				this.normenInit();
				this.toolStrip_txtJahr.Text = "2";
				if (this.DatenbankTyp == "Access")
				{
					this.toolStripButton_Kontakt.Visible = true;
					this.toolStrip_lblJahr.Visible = false;
					this.toolStrip_txtJahr.Visible = false;
					this.toolStrip_txtAPPSuche.Visible = false;
					this.toolStrip_lblAPPSuche.Visible = false;
					this.toolStrip_lblFilter.Visible = false;
					this.toolStrip_txtFilter.Visible = false;
					// The local connection uses the Jet OLE DB provider on MK2-Local.mdb inside
					// AccessDir; the path is quoted, so directories with spaces work.
					this.Access = new Hauptfenster_Access(this);
					this.Access.oleDbConnection_Hauptfenster_MK.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + this.AccessDir + "\\MK2-Local.mdb\"";
					// If User.ini exists, the title changes from Lite to Live and its first three
					// lines are decrypted in order as firm, user and password.
					if (System.IO.File.Exists(this.workingDir + "\\User.ini"))
					{
						this.Text = this.Text.Replace("Lite", "Live");
						StreamReader streamReader2 = new StreamReader(this.workingDir + "\\User.ini");
						this.MKV2Firma = Encryption.DecryptString(streamReader2.ReadLine(), "<USER_INI_KEY>");
						this.MKV2User = Encryption.DecryptString(streamReader2.ReadLine(), "<USER_INI_KEY>");
						this.MKV2Password = Encryption.DecryptString(streamReader2.ReadLine(), "<USER_INI_KEY>");
					}
				}
				else
				{
					this.Sql = new Hauptfenster_DB(this);
					// Any type containing "Test" uses the test catalog; the second server
					// connection is set only when Version is exactly "SQLTest" or "SQL".
					if (this.DatenbankTyp.Contains("Test"))
					{
						this.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<PASSWORD>;User ID=zenlato;Initial Catalog=ZenlaToTest";
						if (this.Version == "SQLTest")
						{
							this.Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=erpserver.example;Persist Security Info=True;Password=<PASSWORD>;User ID=CalveVikTest6;Initial Catalog=CalveVikTest6";
						}
					}
					else
					{
						this.Sql.oleDbConnection_Hauptfenster_MK.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<PASSWORD>;User ID=zenlato;Initial Catalog=ZenlaTo";
						if (this.Version == "SQL")
						{
							this.Sql.oleDbConnection_Hauptfenster_CalveVik.ConnectionString = "Provider=SQLOLEDB;Data Source=sqlserver.example;Persist Security Info=True;Password=<PASSWORD>;User ID=CalveVikProd6;Initial Catalog=CalveVikProd6";
						}
					}
					// From here on only Version still tells a test setup apart from production.
					this.DatenbankTyp = "SQL";
					this.toolStripMenuItem_Firmenverwaltung.Visible = false;
					if (this.MKV2Flag == "MKV2Live-aktiv")
					{
						this.statusStrip_Statusleiste.Visible = true;
						// One check runs right away so the status is shown before the timer's
						// first tick.
						this.pruefeNeueBestellungen();
						this.timer_checkBestellungen.Start();
					}
					else
					{
						this.timer_checkBestellungen.Stop();
					}
				}
				WindowsIdentity current = WindowsIdentity.GetCurrent();
				string[] array = current.Name.Split(new char[]
				{
					'\\'
				});
				this.toolStrip_txtFilter.Text = array[array.Length - 1];
				// Language is applied first, then the tree is built, then printer settings are
				// read; a missing Printer.ini throws into the catch below.
				this.macheSpracheinstellungen();
				this.macheBaumansichtGesamt();
				this.leseDruckeinstellungen();
				if (this.datenbankTyp != "Access")
				{
					this.Logger = new Logger_DB(this);
				}
				// The handler is attached once here; attaching it again would run each page
				// handler twice.
				this.printDoc.PrintPage += new PrintPageEventHandler(this.printDoc_PrintPage);
			}
			catch (Exception ex)
			{
				// aktiviert runs again even in server mode, so when lizenz.txt is missing or
				// invalid, any startup error ends the process with no message.
				if (!this.aktiviert())
				{
					Environment.Exit(0);
				}
				MessageBox.Show("HAUPTFENSTER: Fehler in MK2-Initialisierung: \n\n" + ex.Message + "\n\n" + ex.Source + "\n\n" + ex.StackTrace);
			}
		}

		/// <summary>
		/// Each of the four resources goes through the same steps: copy the bytes to unmanaged
		/// memory, register them with GDI, add them to the shared collection, free the memory, and
		/// take the first family's name. One failure skips all later fonts; for example, if the
		/// second resource fails, ff_mono, ff_monob and ff_code39 stay null.
		/// </summary>
		private void loadFonts()
		{
			try
			{
				byte[] mKV2 = MidaFen.Properties.Resources.MKV2;
				int length = MidaFen.Properties.Resources.MKV2.Length;
				IntPtr intPtr = Marshal.AllocCoTaskMem(length);
				Marshal.Copy(mKV2, 0, intPtr, length);
				uint num = 0u;
				Hauptfenster.AddFontMemResourceEx(intPtr, (uint)mKV2.Length, IntPtr.Zero, ref num);
				Hauptfenster.pfc_mkv2.AddMemoryFont(intPtr, length);
				Marshal.FreeCoTaskMem(intPtr);
				// Families[0] throws if the resource held no usable font; the catch then reports
				// it.
				this.ff_mkv2 = new FontFamily(Hauptfenster.pfc_mkv2.Families[0].Name);
				byte[] monos = MidaFen.Properties.Resources.monos;
				int length2 = MidaFen.Properties.Resources.monos.Length;
				IntPtr intPtr2 = Marshal.AllocCoTaskMem(length2);
				Marshal.Copy(monos, 0, intPtr2, length2);
				uint num2 = 0u;
				Hauptfenster.AddFontMemResourceEx(intPtr2, (uint)monos.Length, IntPtr.Zero, ref num2);
				Hauptfenster.pfc_mono.AddMemoryFont(intPtr2, length2);
				Marshal.FreeCoTaskMem(intPtr2);
				this.ff_mono = new FontFamily(Hauptfenster.pfc_mono.Families[0].Name);
				byte[] monosb = MidaFen.Properties.Resources.monosb;
				int length3 = MidaFen.Properties.Resources.monosb.Length;
				IntPtr intPtr3 = Marshal.AllocCoTaskMem(length3);
				Marshal.Copy(monosb, 0, intPtr3, length3);
				uint num3 = 0u;
				Hauptfenster.AddFontMemResourceEx(intPtr3, (uint)monosb.Length, IntPtr.Zero, ref num3);
				Hauptfenster.pfc_monob.AddMemoryFont(intPtr3, length3);
				Marshal.FreeCoTaskMem(intPtr3);
				this.ff_monob = new FontFamily(Hauptfenster.pfc_monob.Families[0].Name);
				byte[] code = MidaFen.Properties.Resources.CODE39;
				int length4 = MidaFen.Properties.Resources.CODE39.Length;
				IntPtr intPtr4 = Marshal.AllocCoTaskMem(length4);
				Marshal.Copy(code, 0, intPtr4, length4);
				uint num4 = 0u;
				Hauptfenster.AddFontMemResourceEx(intPtr4, (uint)code.Length, IntPtr.Zero, ref num4);
				Hauptfenster.pfc_code39.AddMemoryFont(intPtr4, length4);
				Marshal.FreeCoTaskMem(intPtr4);
				this.ff_code39 = new FontFamily(Hauptfenster.pfc_code39.Families[0].Name);
			}
			catch (Exception ex)
			{
				MessageBox.Show("LOAD FONTS: \n\n" + ex.Message);
			}
		}

		/// <summary>
		/// Re-reads the settings file and checks the first eight lines. A bad value sets the result
		/// to false, but reading goes on, so every line is still visited. A file that is too short
		/// throws NullReferenceException to the caller.
		/// </summary>
		private bool checkMK2Integrity()
		{
			bool result = true;
			string text = "";
			StreamReader streamReader = new StreamReader("..\\MK2.ini");
			string text2 = streamReader.ReadLine();
			if (text2.Trim() != "Deutsch" && text2.Trim() != "English")
			{
				result = false;
			}
			text2 = streamReader.ReadLine();
			// The untrimmed type line is kept so the two directory checks below can be skipped in
			// local mode.
			text = text2;
			if (text2.Trim() != "Access" && text2.Trim() != "SQL" && text2.Trim() != "SQLTest" && text2.Trim() != "SQL6" && text2.Trim() != "SQLTest6")
			{
				result = false;
			}
			text2 = streamReader.ReadLine();
			if (text2.Trim() != "Kunde" && text2.Trim() != "WERK-NORD" && text2.Trim() != "WERK-SUED" && text2.Trim() != "DRALAREN-SRO" && text2.Trim() != "DRALAREN-SRO")
			{
				result = false;
			}
			text2 = streamReader.ReadLine();
			if (!Directory.Exists(text2) && text != "Access")
			{
				result = false;
			}
			text2 = streamReader.ReadLine();
			if (!Directory.Exists(text2) && text != "Access")
			{
				result = false;
			}
			text2 = streamReader.ReadLine();
			// The sixth line is the working directory, the same place leseDruckeinstellungen reads
			// Printer.ini from.
			if (!System.IO.File.Exists(text2 + "\\printer.ini"))
			{
				result = false;
			}
			text2 = streamReader.ReadLine();
			// The seventh line must hold both database files; this check also applies in local
			// mode.
			if (!System.IO.File.Exists(text2 + "\\Formteile.mdb") || !System.IO.File.Exists(text2 + "\\MK2-Local.mdb"))
			{
				result = false;
			}
			text2 = streamReader.ReadLine();
			if (text2.Trim() != "MKV2Live-aktiv" && text2.Trim() != "MKV2Live-inaktiv")
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Sql is only created in server mode, so in local mode this throws NullReferenceException.
		/// </summary>
		public void ladeStamm()
		{
			this.Sql.macheDataSetCalveVikArtikel();
		}

		/// <summary>
		/// Validates lizenz.txt from one directory up. Any exception on the way, such as a missing
		/// file, a line that is too short, bad hex or an unparsable date, makes the result false. A
		/// true result needs an unexpired date and both hardware parts to match.
		/// </summary>
		private bool aktiviert()
		{
			bool result = true;
			this.superlizenz = false;
			string text = "";
			string text2 = "";
			StreamReader streamReader = null;
			try
			{
				streamReader = new StreamReader("..\\lizenz.txt");
				text = streamReader.ReadLine();
				if (text == "<SUPER_LICENSE_KEY>")
				{
					// The special value resets the title and returns at once, before any date or
					// hardware check.
					this.Text = "ZenlaTo V2.8.1 - Lite";
					this.superlizenz = true;
					result = true;
					streamReader.Close();
					return result;
				}
				else
				{
					// An empty line is not decrypted; the Substring below then throws, and the
					// catch returns false.
					if (text != "")
					{
						text = Encryption.DecryptString(text, "<LICENSE_KEY>");
					}
					// The last ten characters hold the start date as hex, scrambled by XOR with a
					// constant and padded back to ten hex digits.
					text2 = text.Substring(text.Length - 10, 10);
					long num = Convert.ToInt64(text2, 16) ^ 1234432123L;
					text2 = Convert.ToString(num, 16).PadLeft(10, '0');
					// Characters 2 and 5 are dropped: a string DDxMMxYYYYY-style layout DDaMMbYYYY
					// becomes DD.MM.YYYY, which is then parsed with the current culture.
					text2 = text2.Substring(0, 2) + "." + text2.Substring(3, 2) + "." + text2.Substring(6, 4);
					DateTime dateTime = DateTime.Parse(text2);
					this.Ablaufdatum = dateTime.AddYears(2).ToShortDateString();
					// The license is valid for two years from the start date.
					if (dateTime.AddYears(2) < DateTime.Now)
					{
						result = false;
					}
					// In the last month before expiry the user is warned; answering Yes returns
					// false, so the constructor opens the activation dialog.
					if (result && dateTime.AddMonths(23) < DateTime.Now)
					{
						DialogResult dialogResult = MessageBox.Show(this, "Ihre Lizenz läuft am " + dateTime.AddYears(2).ToShortDateString() + " ab! \n\nWenden Sie sich rechtzeitig an die Dralaren GmbH!\n\nE-Mail: support@vendor.example \nTel: 0000-0000-0\n\nWollen Sie die Aktivierung verlängern?", "Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
						if (dialogResult == DialogResult.Yes)
						{
							return false;
						}
					}
					ManagementObject managementObject = new ManagementObject("win32_logicaldisk.deviceid=\"C:\"");
					managementObject.Get();
					// The C: volume serial is padded to ten characters with 'F' and cut to eight:
					// "A1B2" becomes "A1B2FFFF", and an eight-character serial stays unchanged.
					string text3 = managementObject["VolumeSerialNumber"].ToString().PadRight(10, 'F').Substring(0, 8);
					string text4 = string.Empty;
					ManagementClass managementClass = new ManagementClass("win32_processor");
					ManagementObjectCollection instances = managementClass.GetInstances();
					foreach (ManagementObject managementObject2 in instances)
					{
						if (text4 == "")
						{
							text4 = managementObject2.Properties["processorID"].Value.ToString();
							break;
						}
					}
					// The processor ID read above is replaced, so the second comparison is always
					// against this fixed string.
					text4 = "ABC98765DEF";//macht es egal welchen CPU der PC hat
					// The first fifteen characters are read as hex and XORed with two constants in
					// turn. The result, plus the middle part between the first fifteen and the
					// last ten characters, is split after eight characters: the first part must
					// equal the volume serial, the rest the processor string.
					string text5 = text.Substring(0, 15);
					long num2 = Convert.ToInt64(text5, 16) ^ 123443212344321L;
					text5 = Convert.ToString(num2, 16).ToUpper();
					num2 = (Convert.ToInt64(text5, 16) ^ 432123443212344L);
					text5 = Convert.ToString(num2, 16).ToUpper();
					string text6 = text5 + text.Substring(15, text.Length - 25);
					string text7 = text6.Substring(0, 8);
					string value = text6.Substring(8, text6.Length - 8);
					if (text7 != text3)
					{
						result = false;
					}
					if (value != text4)
					{
						result = false;
					}
				}
			}
			catch (Exception)
			{
				result = false;
			}
			// The reader is closed here for every path except the special-value return, which
			// closes it itself.
			if (streamReader != null)
			{
				streamReader.Close();
			}
			return result;
		}

		/// <summary>
		/// Reads six lines of the working directory's Printer.ini, each split on ';', into drucker
		/// fields by fixed position: two, five, two, two, one and two fields. If the file does not
		/// exist, the StreamReader constructor throws to the caller, because it is outside the try.
		/// </summary>
		public void leseDruckeinstellungen()
		{
			string[] array = null;
			StreamReader streamReader = new StreamReader(this.WorkingDir + "\\Printer.ini");
			try
			{
				// A line with too few fields throws IndexOutOfRangeException, and a missing line
				// throws NullReferenceException. Either way the message below is shown and the
				// values read so far are kept.
				array = streamReader.ReadLine().Split(new char[]
				{
					';'
				});
				this.drucker.stueckliste = array[0];
				this.drucker.stueck_allg = array[1];
				array = streamReader.ReadLine().Split(new char[]
				{
					';'
				});
				this.drucker.fertigungsliste = array[0];
				this.drucker.fertig_allg = array[1];
				this.drucker.fertig_form = array[2];
				this.drucker.fertig_formCZ = array[3];
				this.drucker.fertig_sprio = array[4];
				array = streamReader.ReadLine().Split(new char[]
				{
					';'
				});
				this.drucker.flanschliste = array[0];
				this.drucker.flansch_allg = array[1];
				array = streamReader.ReadLine().Split(new char[]
				{
					';'
				});
				this.drucker.rechnungskonzept = array[0];
				this.drucker.rech_allg = array[1];
				array = streamReader.ReadLine().Split(new char[]
				{
					';'
				});
				this.drucker.bypass = array[0];
				array = streamReader.ReadLine().Split(new char[]
				{
					';'
				});
				this.drucker.aumCZ = array[0];
				this.drucker.aumCZ_allg = array[1];
			}
			catch (Exception)
			{
				MessageBox.Show("Fehler beim Lesen der Druckeinstellungen \n\nBitte Überprüfen \"Menü--> Druckereinstellungen\"");
			}
			// The reader is closed whether or not parsing succeeded.
			streamReader.Close();
		}
	}
}
