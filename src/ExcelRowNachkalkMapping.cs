using System;

namespace MidaFen
{
    /// <summary>
    /// One row of the price catalogue sheet: article group (wg), part type and number with its
    /// dimensions, cost price (kpreis) and net price (netto), the ERP article and the mandant.
    /// </summary>
    public class ExcelRowNachkalkMapping
    {
        public string wg, typ, mknr, bezeichnung;
        public int a, b, a1, b1, e, f, n, r1, r2, l;
        public decimal kpreis, netto;
        public string calvevik, apbezeichnung, mandant, dimtext, artikelgruppe;
    }
}
