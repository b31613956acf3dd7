using System;

namespace MidaFen
{
    /// <summary>
    /// One row of the parts list as it goes into the Excel export.
    /// </summary>
    public class ExcelRowStückliste
    {
        public string Nummer, Bezeichnung, Dim1, Dim2, Dim3, Dim4, Dim10, Menge, Einheit;
    }
}
