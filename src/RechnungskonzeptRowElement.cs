namespace MidaFen
{
   /// <summary>
   /// Plain data holder with public fields and no checks. Numeric post-calculation amounts are
   /// decimal and default to 0, while every other field is a string that stays null until assigned.
   /// </summary>
   public class RechnungskonzeptRowElement
   {
      public string LVZNummer;
      public string lohn1;
      public string lohn2;
      public string sonstiges1;
      public string sonstiges2;
      public string basisLohn;
      /// <summary>
      /// basisSonstiges
      /// </summary>
      public string basisSonstiges;
      /// <summary>
      /// Warengruppe
      /// </summary>
      public string warengruppe;
      /// <summary>
      /// Sonstiges Nachkalk 1
      /// </summary>
      public decimal sonstNachkalk1;
      /// <summary>
      /// Lohn Nachkalk 1
      /// </summary>
      public decimal lohnNachkalk1;
      /// <summary>
      /// Sonstiges Nachkalk 2
      /// </summary>
      public decimal sonstNachkalk2;
      /// <summary>
      /// Lohn Nachkalk 2
      /// </summary>
      public decimal lohnNachkalk2;
      /// <summary>
      /// Basis Sonstiges Nachkalk
      /// </summary>
      public string basisSonstNachkalk;
      /// <summary>
      /// Kept as a string like basisLohn, unlike the decimal post-calculation amounts above.
      /// </summary>
      public string basisLohnNachkalk;
      public string calvevik;
      public string artikelgruppe;
      public string typ;
      public string mrlohn;
      public string rl1;
      public string rl2;
      public string mrsonst;
      public string rs1;
      public string rs2;
      /// <summary>
      /// ZusatzInfo
      /// </summary>
      public string zusatzinfo;
      /// <summary>
      /// Timestamps are stored as strings, so no date format is enforced here.
      /// </summary>
      public string upddate;
      public string insdate;
      /// <summary>
      /// KOST Lohn
      /// </summary>
      public string KOSTLohn;
      /// <summary>
      /// Kost Sonstiges
      /// </summary>
      public string KOSTSonst;

      /// <summary>
      /// An explicit parameterless constructor that leaves every field at its default.
      /// </summary>
      public RechnungskonzeptRowElement()
      {
      }
   }
}
