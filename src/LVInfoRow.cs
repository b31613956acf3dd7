/*
 * Plain data holder for one LV row; every member is a public string field, with no validation or
 * logic.
 */
namespace MidaFen
{
    public class LVInfoRow
    {
        public string LVNummer;
        public string Lohnpreis;
        public string LohnbasisText;
        public string Sonstigespreis;
        public string SonstigesbasisText;

        public string MRLohn;
        public string RL1;
        public string RL2;

        public string MRSonst;
        public string RS1;
        public string RS2;
    }
}
