/*
 * Groups two SortedLists, GeradeKanäle and FormStücke, under one Norm_Eckig name. The constructor
 * stores the name and creates both lists empty, so they stay non-null unless a setter replaces
 * them.
 */
using System.Collections.Generic;

using System.Collections;

namespace MidaFen
{
    class NormElement_RechKonzept
    {
       
        private string norm_Eckig;
        private SortedList geradeKanäle;
        private SortedList formStücke;

        public string Norm_Eckig
        {
            get { return norm_Eckig; }
            set { norm_Eckig = value; }
        }

        public SortedList GeradeKanäle
        {
            get { return geradeKanäle; }
            set { geradeKanäle = value; }
        }
        public SortedList FormStücke
        {
            get { return formStücke; }
            set { formStücke = value; }
        }

        public NormElement_RechKonzept(string norm)
        {
            this.Norm_Eckig = norm;
            // SortedList keeps its entries in key order and throws on a duplicate key, so each key
            // can be added only once.
            this.GeradeKanäle = new SortedList();
            this.FormStücke = new SortedList();
        }
    }
}
