namespace MidaFen
{
    /// <summary>
    /// Holds the template file paths for each printout as public fields with no checks. All of them
    /// are null until assigned, so a path must be set before its template is opened.
    /// </summary>
    public class Drucker
    {
        /// <summary>
        /// TextdateiPfad der Textdatei für die Stücklisten-Druckdatei
        /// </summary>
        public string stueckliste;
        /// <summary>
        /// Stücklisten-Druckdatei für allgemeine Daten
        /// </summary>
        public string stueck_allg;

        /// <summary>
        /// TextdateiPfad der Textdatei für die Fertigungslisten-Druckdatei
        /// </summary>
        public string fertigungsliste;
        /// <summary>
        /// Fertigungslisten-Druckdatei für allgemeine Daten
        /// </summary>
        public string fertig_allg;
        /// <summary>
        /// TextdateiPfad der Textdatei für die MBU-Druckdatei
        /// </summary>
        public string fertig_form;
        /// <summary>
        /// TextdateiPfad der Textdatei für die CZL-Druckdatei
        /// </summary>
        public string fertig_formCZ;
        /// <summary>
        /// TextdateiPfad der Textdatei für die SPIO-Druckdatei
        /// </summary>
        public string fertig_sprio;

        /// <summary>
        /// TextdateiPfad der Textdatei für die AUM-CZL-Druckdatei
        /// </summary>
        public string aumCZ;
        /// <summary>
        /// CZL-Druckdatei für AUM-Bestellungen
        /// </summary>
        public string aumCZ_allg;

        /// <summary>
        /// TextdateiPfad der Textdatei für die Flanschlisten-Druckdatei
        /// </summary>
        public string flanschliste;
        /// <summary>
        /// Flanschlisten-Druckdatei für allgemeine Daten
        /// </summary>
        public string flansch_allg;

        /// <summary>
        /// TextdateiPfad der Textdatei für die Rechnungs-Druckdatei
        /// </summary>
        public string rechnungskonzept;
        /// <summary>
        /// Rechnungs-Druckdatei für allgemeine Daten
        /// </summary>
        public string rech_allg;

        /// <summary>
        /// TextdateiPfad der Textdatei für bypässe
        /// </summary>
        public string bypass;     

        /// <summary>
        /// Unter Mono zeichnet libgdiplus Text auf der PostScript-Seite des Druckers (CUPS) ohne die
        /// Umrechnung der Seiteneinheit Display (1/100 Zoll) in Punkte, Linien und Rechtecke aber
        /// mit ihr: der Text kommt um 100/72 zu groß und zu weit unten an, die Listen verlieren am
        /// Seitenende Zeilen und der Kopf überdeckt die ersten Zeilen. Hier wird die Umrechnung
        /// für beide als Transformation gesetzt. Die Vorschau (96 dpi) und Windows bleiben
        /// unberührt.
        /// </summary>
        public static void SeiteEinrichten(System.Drawing.Graphics g)
        {
            if (System.Type.GetType("Mono.Runtime") != null && g.DpiX != 96 && g.PageUnit == System.Drawing.GraphicsUnit.Display)
            {
                g.PageUnit = System.Drawing.GraphicsUnit.Point;
                g.ScaleTransform(0.72f, 0.72f);
            }
        }
    }
}
