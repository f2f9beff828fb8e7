/*
 * Pairs a column number with its content, both kept as given, and shows them as one
 * space-separated string.
 */
namespace ImporterMeldaFen
{
    public class KolumnaInfo
    {
        private string _NrKolumny;
        private string _TrescKolumny;

        public KolumnaInfo(string paNrKolumny, string paTrescKolumny)
        {
            _NrKolumny = paNrKolumny;
            _TrescKolumny = paTrescKolumny;
        }

        public override string ToString()
        {
            // For example, "3" and "Cena" give "3 Cena".
            return _NrKolumny + " " + _TrescKolumny;
        }
    }
}
