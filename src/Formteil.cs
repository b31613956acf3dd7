namespace MidaFen
{
    /// <summary>
    /// Plain data holder for a moulded part; all fields are strings and are not checked.
    /// </summary>
    public class Formteil
    {
        private string formteilNr;

        public string FormteilNr
        {
            get { return formteilNr; }
            set { formteilNr = value; }
        }
        private string bezeichnung;

        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { bezeichnung = value; }
        }
        private string dimensionen;

        public string Dimensionen
        {
            get { return dimensionen; }
            set { dimensionen = value; }
        }
        private string einheit;

        public string Einheit
        {
            get { return einheit; }
            set { einheit = value; }
        }
        private string applusnr;

        public string Applusnr
        {
            get { return applusnr; }
            set { applusnr = value; }
        }

        /// <summary>
        /// The parameters arrive as number, designation, dimensions, unit and Calvevik number, in
        /// that order; two are given in another order, so callers must follow this list.
        /// </summary>
        public Formteil(string formteilNr, string bez, string dim, string einheit, string applusnr)
        {
            FormteilNr = formteilNr;
            Dimensionen = dim;
            Bezeichnung = bez;
            Einheit = einheit;
            Applusnr = applusnr;
        }
    }
}
