using System;

namespace MidaFen
{
    /// <summary>
    /// One row of the CalveVik mapping sheet (columns A..T): the ZenlaTo part with its dimensions and
    /// the ERP article it maps to. Filled cell by cell by the sheet import.
    /// </summary>
    public class ExcelRowCalveVikMapping
    {
        public string mknummer, applusnummer, material, blechstaerke, dichtheitsklasse, dichtmittel, bemerkung, drucknorm, typ;
        public int a, b, a1, b1, e, f, n, r1, r2, l;
        public string zuschnittnummer;
    }
}
