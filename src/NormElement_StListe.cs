/*
 * Groups six SortedLists under one norm name, which the constructor stores as either Norm_Eckig or
 * Norm_Rund and leaves the other null. All six lists start empty and non-null. The properties
 * expose them directly, so callers fill them through the returned references.
 */
using System.Collections.Generic;

using System.Collections;

namespace MidaFen
{
    public class NormElement_StListe
    {
        private string norm_Eckig;
        private string norm_Rund;

        private SortedList hT_Kanaele;
        private SortedList hT_Standardkanaele;
        private SortedList hT_Formstuecke;
        private SortedList hT_Rohre;
        private SortedList hT_FormstueckeRund;
        private SortedList hT_Sonderstuecke;

        public string Norm_Eckig
        {
            get { return norm_Eckig; }
            set { norm_Eckig = value; }
        }
        public string Norm_Rund
        {
            get { return norm_Rund; }
            set { norm_Rund = value; }
        }
        public SortedList HT_Kanaele
        {
            get { return hT_Kanaele; }
            set { hT_Kanaele = value; }
        }
        public SortedList HT_Standardkanaele
        {
            get { return hT_Standardkanaele; }
            set { hT_Standardkanaele = value; }
        }
        public SortedList HT_Formstuecke
        {
            get { return hT_Formstuecke; }
            set { hT_Formstuecke = value; }
        }
        public SortedList HT_Rohre
        {
            get { return hT_Rohre; }
            set { hT_Rohre = value; }
        }
        public SortedList HT_FormstueckeRund
        {
            get { return hT_FormstueckeRund; }
            set { hT_FormstueckeRund = value; }
        }
        public SortedList HT_Sonderstuecke
        {
            get { return hT_Sonderstuecke; }
            set { hT_Sonderstuecke = value; }
        }

        public NormElement_StListe(string norm_name, bool eckig)
        {
            // Exactly one of the two names is set. For example, new NormElement_StListe("A", true)
            // gives Norm_Eckig "A" and Norm_Rund null, and passing false swaps them.
            if (eckig)
            {
                this.Norm_Eckig = norm_name;
                this.Norm_Rund = null;
            }
            else
            {
                this.Norm_Eckig = null;
                this.Norm_Rund = norm_name;
            }

            // Each non-generic SortedList stays ordered by key. Add throws ArgumentException for a
            // key already present and rejects a null key, so every key must be unique and
            // non-null.
            this.HT_Kanaele = new SortedList();
            this.HT_Standardkanaele = new SortedList();
            this.HT_Formstuecke = new SortedList();
            this.HT_Rohre = new SortedList();
            this.HT_FormstueckeRund = new SortedList();
            this.HT_Sonderstuecke = new SortedList();
        }


    }


}
