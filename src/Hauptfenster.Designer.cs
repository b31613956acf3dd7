using System.Windows.Forms;
namespace MidaFen
{
    partial class Hauptfenster
    {
        /// <summary>
        /// Method for designer
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hauptfenster));
            this.toolStrip_Hauptfenster = new System.Windows.Forms.ToolStrip();
            this.toolStrip_splitbutton_Neu = new System.Windows.Forms.ToolStripSplitButton();
            this.auftragToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_splitbutton_Sprache = new System.Windows.Forms.ToolStripSplitButton();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_txtJahr = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip_lblJahr = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip_splitbutton_Einstellungen = new System.Windows.Forms.ToolStripSplitButton();
            this.CalveVikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formteileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.druckerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Firmenverwaltung = new System.Windows.Forms.ToolStripMenuItem();
            this.laserprogSuchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachkalkulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_splitbutton_Normen = new System.Windows.Forms.ToolStripSplitButton();
            this.öNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öNORMH6015NEU01072006ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gartaRioALTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.welteVanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zUSCHNITTECZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dIN18379201004ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öNORMM7615ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_terminplanung = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Plantafel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Statistik = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Aktualisieren = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_txtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip_lblFilter = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip_txtAPPSuche = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip_lblAPPSuche = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_Kontakt = new System.Windows.Forms.ToolStripButton();
            this.splitContainer_Hauptfenster = new System.Windows.Forms.SplitContainer();
            this.txt_stichSuche = new System.Windows.Forms.TextBox();
            this.treeView_Hauptfenster = new System.Windows.Forms.TreeView();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip_Statusleiste = new System.Windows.Forms.StatusStrip();
            this.toolStripSplitButton_Bestellungen = new System.Windows.Forms.ToolStripSplitButton();
            this.contextMenuStrip_BaumAuftrag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stücklisteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fertigungslisteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profillisteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rechnungskonzeptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.versandtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.auftragAggregierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.isolierungFestlegenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blechstärkeÄndernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.produktionsaufbereitungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportNachCalveVikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auftragDisponierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auftragÜbertragenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_AuftragLoeschen = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_BaumProjekt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.projektvereinbarungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projektrabatteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ProjektLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_BaumFirma = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.geschäftsvereinbarungeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FirmaLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_ImportExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.neuerAuftragToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.auftragImportierenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.auftragExportierenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_checkBestellungen = new System.Windows.Forms.Timer(this.components);
            this.toolStrip_Hauptfenster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Hauptfenster)).BeginInit();
            this.splitContainer_Hauptfenster.Panel1.SuspendLayout();
            this.splitContainer_Hauptfenster.Panel2.SuspendLayout();
            this.splitContainer_Hauptfenster.SuspendLayout();
            this.statusStrip_Statusleiste.SuspendLayout();
            this.contextMenuStrip_BaumAuftrag.SuspendLayout();
            this.contextMenuStrip_BaumProjekt.SuspendLayout();
            this.contextMenuStrip_BaumFirma.SuspendLayout();
            this.contextMenuStrip_ImportExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip_Hauptfenster
            // 
            this.toolStrip_Hauptfenster.BackColor = System.Drawing.Color.Yellow;
            this.toolStrip_Hauptfenster.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_splitbutton_Neu,
            this.toolStrip_splitbutton_Sprache,
            this.toolStrip_txtJahr,
            this.toolStrip_lblJahr,
            this.toolStrip_splitbutton_Einstellungen,
            this.toolStrip_splitbutton_Normen,
            this.toolStripButton_terminplanung,
            this.toolStripButton_Plantafel,
            this.toolStripButton_Statistik,
            this.toolStripButton_Aktualisieren,
            this.toolStrip_txtFilter,
            this.toolStrip_lblFilter,
            this.toolStrip_txtAPPSuche,
            this.toolStrip_lblAPPSuche,
            this.toolStripButton_Kontakt});
            this.toolStrip_Hauptfenster.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_Hauptfenster.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_Hauptfenster.Name = "toolStrip_Hauptfenster";
            this.toolStrip_Hauptfenster.Size = new System.Drawing.Size(1024, 25);
            this.toolStrip_Hauptfenster.TabIndex = 1;
            this.toolStrip_Hauptfenster.Text = "toolStrip1";
            // 
            // toolStrip_splitbutton_Neu
            // 
            this.toolStrip_splitbutton_Neu.AutoToolTip = false;
            this.toolStrip_splitbutton_Neu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStrip_splitbutton_Neu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.auftragToolStripMenuItem});
            this.toolStrip_splitbutton_Neu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_splitbutton_Neu.Name = "toolStrip_splitbutton_Neu";
            this.toolStrip_splitbutton_Neu.Size = new System.Drawing.Size(45, 22);
            this.toolStrip_splitbutton_Neu.Text = "&Neu";
            this.toolStrip_splitbutton_Neu.ButtonClick += new System.EventHandler(this.toolStrip_splitbutton_Neu_ButtonClick);
            // 
            // auftragToolStripMenuItem
            // 
            this.auftragToolStripMenuItem.AutoToolTip = true;
            this.auftragToolStripMenuItem.Name = "auftragToolStripMenuItem";
            this.auftragToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.auftragToolStripMenuItem.Text = "Auftrag";
            this.auftragToolStripMenuItem.Click += new System.EventHandler(this.auftragToolStripMenuItem_Click);
            // 
            // toolStrip_splitbutton_Sprache
            // 
            this.toolStrip_splitbutton_Sprache.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStrip_splitbutton_Sprache.AutoToolTip = false;
            this.toolStrip_splitbutton_Sprache.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStrip_splitbutton_Sprache.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deutschToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.toolStrip_splitbutton_Sprache.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_splitbutton_Sprache.Image")));
            this.toolStrip_splitbutton_Sprache.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_splitbutton_Sprache.Name = "toolStrip_splitbutton_Sprache";
            this.toolStrip_splitbutton_Sprache.Size = new System.Drawing.Size(66, 22);
            this.toolStrip_splitbutton_Sprache.Text = "Deutsch";
            this.toolStrip_splitbutton_Sprache.ButtonClick += new System.EventHandler(this.toolStrip_splitbutton_Sprache_ButtonClick);
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Image = global::MidaFen.Properties.Resources.Flag_Deutsch;
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            this.deutschToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.deutschToolStripMenuItem.Text = "Deutsch";
            this.deutschToolStripMenuItem.Click += new System.EventHandler(this.deutschToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Image = global::MidaFen.Properties.Resources.Flag_Englisch;
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // toolStrip_txtJahr
            // 
            this.toolStrip_txtJahr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStrip_txtJahr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStrip_txtJahr.MaxLength = 2;
            this.toolStrip_txtJahr.Name = "toolStrip_txtJahr";
            this.toolStrip_txtJahr.Size = new System.Drawing.Size(30, 25);
            this.toolStrip_txtJahr.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolStrip_txtJahr.Enter += new System.EventHandler(this.toolStrip_txtJahr_Enter);
            this.toolStrip_txtJahr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStrip_txtJahr_KeyDown);
            this.toolStrip_txtJahr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStrip_txtJahr_KeyPress);
            // 
            // toolStrip_lblJahr
            // 
            this.toolStrip_lblJahr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStrip_lblJahr.Name = "toolStrip_lblJahr";
            this.toolStrip_lblJahr.Size = new System.Drawing.Size(95, 22);
            this.toolStrip_lblJahr.Text = "  letzten Monate:";
            // 
            // toolStrip_splitbutton_Einstellungen
            // 
            this.toolStrip_splitbutton_Einstellungen.AutoToolTip = false;
            this.toolStrip_splitbutton_Einstellungen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStrip_splitbutton_Einstellungen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CalveVikToolStripMenuItem,
            this.formteileToolStripMenuItem,
            this.druckerToolStripMenuItem,
            this.toolStripMenuItem_Firmenverwaltung,
            this.laserprogSuchenToolStripMenuItem,
            this.nachkalkulationToolStripMenuItem});
            this.toolStrip_splitbutton_Einstellungen.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_splitbutton_Einstellungen.Image")));
            this.toolStrip_splitbutton_Einstellungen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_splitbutton_Einstellungen.Name = "toolStrip_splitbutton_Einstellungen";
            this.toolStrip_splitbutton_Einstellungen.Size = new System.Drawing.Size(94, 22);
            this.toolStrip_splitbutton_Einstellungen.Text = "&Einstellungen";
            this.toolStrip_splitbutton_Einstellungen.ButtonClick += new System.EventHandler(this.toolStrip_splitbutton_Einstellungen_ButtonClick);
            // 
            // CalveVikToolStripMenuItem
            // 
            this.CalveVikToolStripMenuItem.Name = "CalveVikToolStripMenuItem";
            this.CalveVikToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.CalveVikToolStripMenuItem.Text = "CalveVik";
            this.CalveVikToolStripMenuItem.Click += new System.EventHandler(this.CalveVikToolStripMenuItem_Click);
            // 
            // formteileToolStripMenuItem
            // 
            this.formteileToolStripMenuItem.Name = "formteileToolStripMenuItem";
            this.formteileToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.formteileToolStripMenuItem.Text = "Formteile";
            this.formteileToolStripMenuItem.Click += new System.EventHandler(this.formteileToolStripMenuItem_Click);
            // 
            // druckerToolStripMenuItem
            // 
            this.druckerToolStripMenuItem.Name = "druckerToolStripMenuItem";
            this.druckerToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.druckerToolStripMenuItem.Text = "Drucker";
            this.druckerToolStripMenuItem.Click += new System.EventHandler(this.druckerToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Firmenverwaltung
            // 
            this.toolStripMenuItem_Firmenverwaltung.Name = "toolStripMenuItem_Firmenverwaltung";
            this.toolStripMenuItem_Firmenverwaltung.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItem_Firmenverwaltung.Text = "Firmen";
            this.toolStripMenuItem_Firmenverwaltung.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // laserprogSuchenToolStripMenuItem
            // 
            this.laserprogSuchenToolStripMenuItem.Name = "laserprogSuchenToolStripMenuItem";
            this.laserprogSuchenToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.laserprogSuchenToolStripMenuItem.Text = "Laserprog. suchen";
            this.laserprogSuchenToolStripMenuItem.Click += new System.EventHandler(this.laserprogSuchenToolStripMenuItem_Click);
            // 
            // nachkalkulationToolStripMenuItem
            // 
            this.nachkalkulationToolStripMenuItem.Name = "nachkalkulationToolStripMenuItem";
            this.nachkalkulationToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.nachkalkulationToolStripMenuItem.Text = "Katalog (Preise)";
            this.nachkalkulationToolStripMenuItem.Click += new System.EventHandler(this.nachkalkulationToolStripMenuItem_Click);
            // 
            // toolStrip_splitbutton_Normen
            // 
            this.toolStrip_splitbutton_Normen.AutoToolTip = false;
            this.toolStrip_splitbutton_Normen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStrip_splitbutton_Normen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öNToolStripMenuItem,
            this.öNORMH6015NEU01072006ToolStripMenuItem,
            this.gartaRioALTToolStripMenuItem,
            this.welteVanToolStripMenuItem,
            this.zUSCHNITTECZToolStripMenuItem,
            this.dIN18379201004ToolStripMenuItem,
            this.öNORMM7615ToolStripMenuItem});
            this.toolStrip_splitbutton_Normen.Image = ((System.Drawing.Image)(resources.GetObject("toolStrip_splitbutton_Normen.Image")));
            this.toolStrip_splitbutton_Normen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStrip_splitbutton_Normen.Name = "toolStrip_splitbutton_Normen";
            this.toolStrip_splitbutton_Normen.Size = new System.Drawing.Size(67, 22);
            this.toolStrip_splitbutton_Normen.Text = "Nor&men";
            this.toolStrip_splitbutton_Normen.ButtonClick += new System.EventHandler(this.toolStrip_splitbutton_Normen_ButtonClick);
            // 
            // öNToolStripMenuItem
            // 
            this.öNToolStripMenuItem.Enabled = false;
            this.öNToolStripMenuItem.Name = "öNToolStripMenuItem";
            this.öNToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.öNToolStripMenuItem.Text = "ÖNORM H6015 01-03-2001";
            this.öNToolStripMenuItem.Visible = false;
            this.öNToolStripMenuItem.Click += new System.EventHandler(this.öNToolStripMenuItem_Click);
            // 
            // öNORMH6015NEU01072006ToolStripMenuItem
            // 
            this.öNORMH6015NEU01072006ToolStripMenuItem.Name = "öNORMH6015NEU01072006ToolStripMenuItem";
            this.öNORMH6015NEU01072006ToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.öNORMH6015NEU01072006ToolStripMenuItem.Text = "ÖNORM H6015 STAND 01-07-2006";
            this.öNORMH6015NEU01072006ToolStripMenuItem.Click += new System.EventHandler(this.öNORMH6015NEU01072006ToolStripMenuItem_Click);
            // 
            // gartaRioALTToolStripMenuItem
            // 
            this.gartaRioALTToolStripMenuItem.Enabled = false;
            this.gartaRioALTToolStripMenuItem.Name = "gartaRioALTToolStripMenuItem";
            this.gartaRioALTToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.gartaRioALTToolStripMenuItem.Text = "GARTARIO ALT";
            this.gartaRioALTToolStripMenuItem.Visible = false;
            this.gartaRioALTToolStripMenuItem.Click += new System.EventHandler(this.gartaRioALTToolStripMenuItem_Click);
            // 
            // welteVanToolStripMenuItem
            // 
            this.welteVanToolStripMenuItem.Name = "welteVanToolStripMenuItem";
            this.welteVanToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.welteVanToolStripMenuItem.Text = "WELTEVAN";
            this.welteVanToolStripMenuItem.Visible = false;
            this.welteVanToolStripMenuItem.Click += new System.EventHandler(this.welteVanToolStripMenuItem_Click);
            // 
            // zUSCHNITTECZToolStripMenuItem
            // 
            this.zUSCHNITTECZToolStripMenuItem.Enabled = false;
            this.zUSCHNITTECZToolStripMenuItem.Name = "zUSCHNITTECZToolStripMenuItem";
            this.zUSCHNITTECZToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.zUSCHNITTECZToolStripMenuItem.Text = "ZUSCHNITTE-CZ";
            this.zUSCHNITTECZToolStripMenuItem.Visible = false;
            this.zUSCHNITTECZToolStripMenuItem.Click += new System.EventHandler(this.zUSCHNITTECZToolStripMenuItem_Click);
            // 
            // dIN18379201004ToolStripMenuItem
            // 
            this.dIN18379201004ToolStripMenuItem.Name = "dIN18379201004ToolStripMenuItem";
            this.dIN18379201004ToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.dIN18379201004ToolStripMenuItem.Text = "DIN 18379:2010-04 (Eingabe lt. ÖNORM)";
            this.dIN18379201004ToolStripMenuItem.Click += new System.EventHandler(this.dIN18379201004ToolStripMenuItem_Click);
            // 
            // öNORMM7615ToolStripMenuItem
            // 
            this.öNORMM7615ToolStripMenuItem.Name = "öNORMM7615ToolStripMenuItem";
            this.öNORMM7615ToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.öNORMM7615ToolStripMenuItem.Text = "ÖNORM M7615";
            this.öNORMM7615ToolStripMenuItem.Click += new System.EventHandler(this.öNORMM7615ToolStripMenuItem_Click);
            // 
            // toolStripButton_terminplanung
            // 
            this.toolStripButton_terminplanung.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton_terminplanung.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_terminplanung.Image = global::MidaFen.Properties.Resources.terminplan;
            this.toolStripButton_terminplanung.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_terminplanung.Name = "toolStripButton_terminplanung";
            this.toolStripButton_terminplanung.Size = new System.Drawing.Size(92, 22);
            this.toolStripButton_terminplanung.Text = "&Terminplanung";
            this.toolStripButton_terminplanung.Click += new System.EventHandler(this.toolStripButton_terminplanung_Click);
            // 
            // toolStripButton_Plantafel
            // 
            this.toolStripButton_Plantafel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Plantafel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Plantafel.Image")));
            this.toolStripButton_Plantafel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Plantafel.Name = "toolStripButton_Plantafel";
            this.toolStripButton_Plantafel.Size = new System.Drawing.Size(57, 22);
            this.toolStripButton_Plantafel.Text = "&Plantafel";
            this.toolStripButton_Plantafel.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripButton_Statistik
            // 
            this.toolStripButton_Statistik.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Statistik.Image = global::MidaFen.Properties.Resources.statistik;
            this.toolStripButton_Statistik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Statistik.Name = "toolStripButton_Statistik";
            this.toolStripButton_Statistik.Size = new System.Drawing.Size(88, 22);
            this.toolStripButton_Statistik.Text = "&Auswertungen";
            this.toolStripButton_Statistik.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton_Aktualisieren
            // 
            this.toolStripButton_Aktualisieren.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Aktualisieren.Image = global::MidaFen.Properties.Resources.refresh;
            this.toolStripButton_Aktualisieren.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Aktualisieren.Name = "toolStripButton_Aktualisieren";
            this.toolStripButton_Aktualisieren.Size = new System.Drawing.Size(79, 22);
            this.toolStripButton_Aktualisieren.Text = "Aktualisie&ren";
            this.toolStripButton_Aktualisieren.Click += new System.EventHandler(this.toolStripButton_Aktualisieren_Click);
            // 
            // toolStrip_txtFilter
            // 
            this.toolStrip_txtFilter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStrip_txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStrip_txtFilter.Name = "toolStrip_txtFilter";
            this.toolStrip_txtFilter.Size = new System.Drawing.Size(100, 25);
            this.toolStrip_txtFilter.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolStrip_txtFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStrip_txtFilter_KeyDown);
            this.toolStrip_txtFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStrip_txtFilter_KeyPress);
            // 
            // toolStrip_lblFilter
            // 
            this.toolStrip_lblFilter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStrip_lblFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStrip_lblFilter.Name = "toolStrip_lblFilter";
            this.toolStrip_lblFilter.Size = new System.Drawing.Size(43, 22);
            this.toolStrip_lblFilter.Text = "Bearb.:";
            // 
            // toolStrip_txtAPPSuche
            // 
            this.toolStrip_txtAPPSuche.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStrip_txtAPPSuche.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStrip_txtAPPSuche.Name = "toolStrip_txtAPPSuche";
            this.toolStrip_txtAPPSuche.Size = new System.Drawing.Size(60, 25);
            this.toolStrip_txtAPPSuche.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolStrip_txtAPPSuche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStrip_txtAPPSuche_KeyDown);
            this.toolStrip_txtAPPSuche.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStrip_txtAPPSuche_KeyPress);
            // 
            // toolStrip_lblAPPSuche
            // 
            this.toolStrip_lblAPPSuche.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStrip_lblAPPSuche.Name = "toolStrip_lblAPPSuche";
            this.toolStrip_lblAPPSuche.Size = new System.Drawing.Size(84, 22);
            this.toolStrip_lblAPPSuche.Text = "ID/CalveVik-Nr.:";
            // 
            // toolStripButton_Kontakt
            // 
            this.toolStripButton_Kontakt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Kontakt.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Kontakt.Image")));
            this.toolStripButton_Kontakt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Kontakt.Name = "toolStripButton_Kontakt";
            this.toolStripButton_Kontakt.Size = new System.Drawing.Size(52, 19);
            this.toolStripButton_Kontakt.Text = "Kontakt";
            this.toolStripButton_Kontakt.Visible = false;
            this.toolStripButton_Kontakt.Click += new System.EventHandler(this.toolStripButton_Kontakt_Click);
            // 
            // splitContainer_Hauptfenster
            // 
            this.splitContainer_Hauptfenster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Hauptfenster.IsSplitterFixed = true;
            this.splitContainer_Hauptfenster.Location = new System.Drawing.Point(0, 25);
            this.splitContainer_Hauptfenster.Name = "splitContainer_Hauptfenster";
            // 
            // splitContainer_Hauptfenster.Panel1
            // 
            this.splitContainer_Hauptfenster.Panel1.Controls.Add(this.txt_stichSuche);
            this.splitContainer_Hauptfenster.Panel1.Controls.Add(this.treeView_Hauptfenster);
            this.splitContainer_Hauptfenster.Panel1MinSize = 262;
            // 
            // splitContainer_Hauptfenster.Panel2
            // 
            this.splitContainer_Hauptfenster.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_Hauptfenster.Panel2.Controls.Add(this.statusStrip_Statusleiste);
            this.splitContainer_Hauptfenster.Size = new System.Drawing.Size(1024, 612);
            this.splitContainer_Hauptfenster.SplitterDistance = 262;
            this.splitContainer_Hauptfenster.TabIndex = 3;
            // 
            // txt_stichSuche
            // 
            this.txt_stichSuche.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_stichSuche.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_stichSuche.Location = new System.Drawing.Point(0, 592);
            this.txt_stichSuche.Name = "txt_stichSuche";
            this.txt_stichSuche.Size = new System.Drawing.Size(262, 20);
            this.txt_stichSuche.TabIndex = 101;
            this.txt_stichSuche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_stichSuche_KeyDown);
            // 
            // treeView_Hauptfenster
            // 
            this.treeView_Hauptfenster.AllowDrop = true;
            this.treeView_Hauptfenster.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView_Hauptfenster.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView_Hauptfenster.HideSelection = false;
            this.treeView_Hauptfenster.ImageIndex = 0;
            this.treeView_Hauptfenster.ImageList = this.imageListTreeView;
            this.treeView_Hauptfenster.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeView_Hauptfenster.Location = new System.Drawing.Point(0, 0);
            this.treeView_Hauptfenster.MinimumSize = new System.Drawing.Size(262, 593);
            this.treeView_Hauptfenster.Name = "treeView_Hauptfenster";
            this.treeView_Hauptfenster.SelectedImageIndex = 7;
            this.treeView_Hauptfenster.Size = new System.Drawing.Size(262, 593);
            this.treeView_Hauptfenster.TabIndex = 100;
            this.treeView_Hauptfenster.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_Hauptfenster_BeforeExpand);
            this.treeView_Hauptfenster.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Hauptfenster_AfterSelect);
            this.treeView_Hauptfenster.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_Hauptfenster_DragDrop);
            this.treeView_Hauptfenster.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView_Hauptfenster_DragOver);
            this.treeView_Hauptfenster.DoubleClick += new System.EventHandler(this.treeView_Hauptfenster_DoubleClick);
            this.treeView_Hauptfenster.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView_Hauptfenster_MouseUp);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "Firma1.ico");
            this.imageListTreeView.Images.SetKeyName(1, "Ordner2.ico");
            this.imageListTreeView.Images.SetKeyName(2, "Ordner3.ico");
            this.imageListTreeView.Images.SetKeyName(3, "Stern1.ico");
            this.imageListTreeView.Images.SetKeyName(4, "Projekte1.ico");
            this.imageListTreeView.Images.SetKeyName(5, "Auftrag1.ico");
            this.imageListTreeView.Images.SetKeyName(6, "Projekte2.ico");
            this.imageListTreeView.Images.SetKeyName(7, "stern2.ico");
            this.imageListTreeView.Images.SetKeyName(8, "zenlaTo_icon.ico");
            // 
            // statusStrip_Statusleiste
            // 
            this.statusStrip_Statusleiste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton_Bestellungen});
            this.statusStrip_Statusleiste.Location = new System.Drawing.Point(0, 589);
            this.statusStrip_Statusleiste.Name = "statusStrip_Statusleiste";
            this.statusStrip_Statusleiste.Size = new System.Drawing.Size(758, 23);
            this.statusStrip_Statusleiste.TabIndex = 0;
            this.statusStrip_Statusleiste.Text = "statusStrip1";
            this.statusStrip_Statusleiste.Visible = false;
            // 
            // toolStripSplitButton_Bestellungen
            // 
            this.toolStripSplitButton_Bestellungen.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSplitButton_Bestellungen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton_Bestellungen.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripSplitButton_Bestellungen.ForeColor = System.Drawing.Color.Black;
            this.toolStripSplitButton_Bestellungen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton_Bestellungen.Image")));
            this.toolStripSplitButton_Bestellungen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton_Bestellungen.Name = "toolStripSplitButton_Bestellungen";
            this.toolStripSplitButton_Bestellungen.Size = new System.Drawing.Size(104, 21);
            this.toolStripSplitButton_Bestellungen.Text = "Bestellungen";
            this.toolStripSplitButton_Bestellungen.ButtonClick += new System.EventHandler(this.toolStripSplitButton_Bestellungen_ButtonClick);
            // 
            // contextMenuStrip_BaumAuftrag
            // 
            this.contextMenuStrip_BaumAuftrag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.druckenToolStripMenuItem,
            this.toolStripSeparator2,
            this.auftragAggregierenToolStripMenuItem,
            this.isolierungFestlegenToolStripMenuItem,
            this.blechstärkeÄndernToolStripMenuItem,
            this.toolStripSeparator3,
            this.produktionsaufbereitungToolStripMenuItem,
            this.toolStripSeparator1,
            this.exportNachCalveVikToolStripMenuItem,
            this.auftragDisponierenToolStripMenuItem,
            this.auftragÜbertragenToolStripMenuItem,
            this.toolStripSeparator4,
            this.toolStripMenuItem_AuftragLoeschen});
            this.contextMenuStrip_BaumAuftrag.Name = "contextMenuStrip_BaumAuftrag";
            this.contextMenuStrip_BaumAuftrag.Size = new System.Drawing.Size(207, 226);
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stücklisteToolStripMenuItem,
            this.fertigungslisteToolStripMenuItem,
            this.profillisteToolStripMenuItem,
            this.rechnungskonzeptToolStripMenuItem,
            this.toolStripSeparator6,
            this.versandtToolStripMenuItem});
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            this.druckenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.druckenToolStripMenuItem.Text = "Drucken";
            // 
            // stücklisteToolStripMenuItem
            // 
            this.stücklisteToolStripMenuItem.Name = "stücklisteToolStripMenuItem";
            this.stücklisteToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.stücklisteToolStripMenuItem.Text = "Stückliste";
            this.stücklisteToolStripMenuItem.Click += new System.EventHandler(this.stücklisteToolStripMenuItem_Click);
            // 
            // fertigungslisteToolStripMenuItem
            // 
            this.fertigungslisteToolStripMenuItem.Name = "fertigungslisteToolStripMenuItem";
            this.fertigungslisteToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.fertigungslisteToolStripMenuItem.Text = "Fertigungsliste";
            this.fertigungslisteToolStripMenuItem.Click += new System.EventHandler(this.fertigungslisteToolStripMenuItem_Click);
            // 
            // profillisteToolStripMenuItem
            // 
            this.profillisteToolStripMenuItem.Name = "profillisteToolStripMenuItem";
            this.profillisteToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.profillisteToolStripMenuItem.Text = "Profilliste";
            this.profillisteToolStripMenuItem.Click += new System.EventHandler(this.profillisteToolStripMenuItem_Click);
            // 
            // rechnungskonzeptToolStripMenuItem
            // 
            this.rechnungskonzeptToolStripMenuItem.Name = "rechnungskonzeptToolStripMenuItem";
            this.rechnungskonzeptToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.rechnungskonzeptToolStripMenuItem.Text = "Rechnungskonzept";
            this.rechnungskonzeptToolStripMenuItem.Click += new System.EventHandler(this.rechnungskonzeptToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(172, 6);
            // 
            // versandtToolStripMenuItem
            // 
            this.versandtToolStripMenuItem.Name = "versandtToolStripMenuItem";
            this.versandtToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.versandtToolStripMenuItem.Text = "Versandliste";
            this.versandtToolStripMenuItem.Click += new System.EventHandler(this.versandtToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
            // 
            // auftragAggregierenToolStripMenuItem
            // 
            this.auftragAggregierenToolStripMenuItem.Name = "auftragAggregierenToolStripMenuItem";
            this.auftragAggregierenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.auftragAggregierenToolStripMenuItem.Text = "Auftrag kopieren";
            this.auftragAggregierenToolStripMenuItem.Click += new System.EventHandler(this.auftragAggregierenToolStripMenuItem_Click);
            // 
            // isolierungFestlegenToolStripMenuItem
            // 
            this.isolierungFestlegenToolStripMenuItem.Name = "isolierungFestlegenToolStripMenuItem";
            this.isolierungFestlegenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.isolierungFestlegenToolStripMenuItem.Text = "Isolierung festlegen";
            this.isolierungFestlegenToolStripMenuItem.Click += new System.EventHandler(this.isolierungFestlegenToolStripMenuItem_Click);
            // 
            // blechstärkeÄndernToolStripMenuItem
            // 
            this.blechstärkeÄndernToolStripMenuItem.Name = "blechstärkeÄndernToolStripMenuItem";
            this.blechstärkeÄndernToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.blechstärkeÄndernToolStripMenuItem.Text = "Blechstärke ändern";
            this.blechstärkeÄndernToolStripMenuItem.Click += new System.EventHandler(this.blechstärkeÄndernToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(203, 6);
            // 
            // produktionsaufbereitungToolStripMenuItem
            // 
            this.produktionsaufbereitungToolStripMenuItem.BackColor = System.Drawing.Color.LightGreen;
            this.produktionsaufbereitungToolStripMenuItem.Name = "produktionsaufbereitungToolStripMenuItem";
            this.produktionsaufbereitungToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.produktionsaufbereitungToolStripMenuItem.Text = "Produktionsaufbereitung";
            this.produktionsaufbereitungToolStripMenuItem.Visible = false;
            this.produktionsaufbereitungToolStripMenuItem.Click += new System.EventHandler(this.produktionsaufbereitungToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(203, 6);
            // 
            // exportNachCalveVikToolStripMenuItem
            // 
            this.exportNachCalveVikToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.exportNachCalveVikToolStripMenuItem.Name = "exportNachCalveVikToolStripMenuItem";
            this.exportNachCalveVikToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.exportNachCalveVikToolStripMenuItem.Text = "Export nach CalveVik";
            this.exportNachCalveVikToolStripMenuItem.Click += new System.EventHandler(this.exportNachCalveVikToolStripMenuItem_Click);
            // 
            // auftragDisponierenToolStripMenuItem
            // 
            this.auftragDisponierenToolStripMenuItem.BackColor = System.Drawing.Color.LightBlue;
            this.auftragDisponierenToolStripMenuItem.Name = "auftragDisponierenToolStripMenuItem";
            this.auftragDisponierenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.auftragDisponierenToolStripMenuItem.Text = "Auftrag disponieren";
            this.auftragDisponierenToolStripMenuItem.Visible = false;
            this.auftragDisponierenToolStripMenuItem.Click += new System.EventHandler(this.auftragDisponierenToolStripMenuItem_Click);
            // 
            // auftragÜbertragenToolStripMenuItem
            // 
            this.auftragÜbertragenToolStripMenuItem.BackColor = System.Drawing.Color.Yellow;
            this.auftragÜbertragenToolStripMenuItem.Image = global::MidaFen.Properties.Resources.LA_ICON2;
            this.auftragÜbertragenToolStripMenuItem.Name = "auftragÜbertragenToolStripMenuItem";
            this.auftragÜbertragenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.auftragÜbertragenToolStripMenuItem.Text = "Auftrag übertragen";
            this.auftragÜbertragenToolStripMenuItem.Visible = false;
            this.auftragÜbertragenToolStripMenuItem.Click += new System.EventHandler(this.auftragÜbertragenToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(203, 6);
            // 
            // toolStripMenuItem_AuftragLoeschen
            // 
            this.toolStripMenuItem_AuftragLoeschen.BackColor = System.Drawing.Color.LightCoral;
            this.toolStripMenuItem_AuftragLoeschen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem_AuftragLoeschen.Name = "toolStripMenuItem_AuftragLoeschen";
            this.toolStripMenuItem_AuftragLoeschen.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItem_AuftragLoeschen.Text = "Auftrag löschen";
            this.toolStripMenuItem_AuftragLoeschen.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolStripMenuItem_AuftragLoeschen.Click += new System.EventHandler(this.toolStripMenuItem_AuftragLoeschen_Click);
            // 
            // contextMenuStrip_BaumProjekt
            // 
            this.contextMenuStrip_BaumProjekt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.projektvereinbarungenToolStripMenuItem,
            this.projektrabatteToolStripMenuItem,
            this.toolStripMenuItem_ProjektLöschen});
            this.contextMenuStrip_BaumProjekt.Name = "contextMenuStrip_BaumProjekt";
            this.contextMenuStrip_BaumProjekt.Size = new System.Drawing.Size(195, 70);
            // 
            // projektvereinbarungenToolStripMenuItem
            // 
            this.projektvereinbarungenToolStripMenuItem.Name = "projektvereinbarungenToolStripMenuItem";
            this.projektvereinbarungenToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.projektvereinbarungenToolStripMenuItem.Text = "Projektvereinbarungen";
            this.projektvereinbarungenToolStripMenuItem.Click += new System.EventHandler(this.projektvereinbarungenToolStripMenuItem_Click);
            // 
            // projektrabatteToolStripMenuItem
            // 
            this.projektrabatteToolStripMenuItem.Name = "projektrabatteToolStripMenuItem";
            this.projektrabatteToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.projektrabatteToolStripMenuItem.Text = "Projektrabatte";
            this.projektrabatteToolStripMenuItem.Visible = false;
            this.projektrabatteToolStripMenuItem.Click += new System.EventHandler(this.projektrabatteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_ProjektLöschen
            // 
            this.toolStripMenuItem_ProjektLöschen.Name = "toolStripMenuItem_ProjektLöschen";
            this.toolStripMenuItem_ProjektLöschen.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem_ProjektLöschen.Text = "Projekt löschen";
            this.toolStripMenuItem_ProjektLöschen.Click += new System.EventHandler(this.toolStripMenuItem_ProjektLöschen_Click);
            // 
            // contextMenuStrip_BaumFirma
            // 
            this.contextMenuStrip_BaumFirma.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.geschäftsvereinbarungeToolStripMenuItem,
            this.toolStripMenuItem_FirmaLöschen});
            this.contextMenuStrip_BaumFirma.Name = "contextMenuStrip_BaumFirma";
            this.contextMenuStrip_BaumFirma.Size = new System.Drawing.Size(209, 48);
            // 
            // geschäftsvereinbarungeToolStripMenuItem
            // 
            this.geschäftsvereinbarungeToolStripMenuItem.Name = "geschäftsvereinbarungeToolStripMenuItem";
            this.geschäftsvereinbarungeToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.geschäftsvereinbarungeToolStripMenuItem.Text = "Geschäftsvereinbarungen";
            this.geschäftsvereinbarungeToolStripMenuItem.Click += new System.EventHandler(this.geschäftsvereinbarungeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_FirmaLöschen
            // 
            this.toolStripMenuItem_FirmaLöschen.Enabled = false;
            this.toolStripMenuItem_FirmaLöschen.Name = "toolStripMenuItem_FirmaLöschen";
            this.toolStripMenuItem_FirmaLöschen.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem_FirmaLöschen.Text = "Firma löschen";
            this.toolStripMenuItem_FirmaLöschen.Click += new System.EventHandler(this.toolStripMenuItem_FirmaLöschen_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(182, 22);
            // 
            // contextMenuStrip_ImportExport
            // 
            this.contextMenuStrip_ImportExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuerAuftragToolStripMenuItem,
            this.toolStripSeparator5,
            this.auftragImportierenToolStripMenuItem1,
            this.auftragExportierenToolStripMenuItem1});
            this.contextMenuStrip_ImportExport.Name = "contextMenuStrip_ImportExport";
            this.contextMenuStrip_ImportExport.Size = new System.Drawing.Size(180, 76);
            // 
            // neuerAuftragToolStripMenuItem
            // 
            this.neuerAuftragToolStripMenuItem.Name = "neuerAuftragToolStripMenuItem";
            this.neuerAuftragToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.neuerAuftragToolStripMenuItem.Text = "Neuer Auftrag";
            this.neuerAuftragToolStripMenuItem.Click += new System.EventHandler(this.neuerAuftragToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(176, 6);
            // 
            // auftragImportierenToolStripMenuItem1
            // 
            this.auftragImportierenToolStripMenuItem1.Name = "auftragImportierenToolStripMenuItem1";
            this.auftragImportierenToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.auftragImportierenToolStripMenuItem1.Text = "Auftrag Importieren";
            this.auftragImportierenToolStripMenuItem1.Click += new System.EventHandler(this.auftragImportierenToolStripMenuItem1_Click);
            // 
            // auftragExportierenToolStripMenuItem1
            // 
            this.auftragExportierenToolStripMenuItem1.Name = "auftragExportierenToolStripMenuItem1";
            this.auftragExportierenToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.auftragExportierenToolStripMenuItem1.Text = "Auftrag Exportieren";
            this.auftragExportierenToolStripMenuItem1.Click += new System.EventHandler(this.auftragExportierenToolStripMenuItem1_Click);
            // 
            // timer_checkBestellungen
            // 
            this.timer_checkBestellungen.Interval = 30000;
            this.timer_checkBestellungen.Tick += new System.EventHandler(this.timer_checkBestellungen_Tick);
            // 
            // Hauptfenster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 637);
            this.Controls.Add(this.splitContainer_Hauptfenster);
            this.Controls.Add(this.toolStrip_Hauptfenster);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1040, 675);
            this.Name = "Hauptfenster";
            this.Text = "MidaFen.8";
            this.toolStrip_Hauptfenster.ResumeLayout(false);
            this.toolStrip_Hauptfenster.PerformLayout();
            this.splitContainer_Hauptfenster.Panel1.ResumeLayout(false);
            this.splitContainer_Hauptfenster.Panel1.PerformLayout();
            this.splitContainer_Hauptfenster.Panel2.ResumeLayout(false);
            this.splitContainer_Hauptfenster.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Hauptfenster)).EndInit();
            this.splitContainer_Hauptfenster.ResumeLayout(false);
            this.statusStrip_Statusleiste.ResumeLayout(false);
            this.statusStrip_Statusleiste.PerformLayout();
            this.contextMenuStrip_BaumAuftrag.ResumeLayout(false);
            this.contextMenuStrip_BaumProjekt.ResumeLayout(false);
            this.contextMenuStrip_BaumFirma.ResumeLayout(false);
            this.contextMenuStrip_ImportExport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
