using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravodor.Wspolne.Hasla
{
    /// <summary>
    /// Wymagania co do siły hasła (nazwa jak w KONFIG "WymaganaSilaHasla").
    /// </summary>
    public class SilaHasla
    {
        public string Nazwa { get; set; }
        public int MinimalnaDlugosc { get; set; }
        public bool CzyWymaganeMaleLitery { get; set; }
        public bool CzyWymaganeWielkieLitery { get; set; }
        public bool CzyWymaganeCyfry { get; set; }
        public bool CzyWymaganeZnakiSpecjalne { get; set; }
    }

    /// <summary>
    /// Sprawdzanie siły haseł.
    /// </summary>
    public class ObslugaHasel
    {
        public IEnumerable<SilaHasla> ZwrocDomyslneSilyHasla()
        {
            return new List<SilaHasla>
            {
                new SilaHasla { Nazwa = "Dowolne", MinimalnaDlugosc = 0 },
                new SilaHasla { Nazwa = "Słabe", MinimalnaDlugosc = 4 },
                new SilaHasla { Nazwa = "Średnie", MinimalnaDlugosc = 6, CzyWymaganeMaleLitery = true, CzyWymaganeCyfry = true },
                new SilaHasla { Nazwa = "Mocne", MinimalnaDlugosc = 8, CzyWymaganeMaleLitery = true, CzyWymaganeWielkieLitery = true, CzyWymaganeCyfry = true },
                new SilaHasla { Nazwa = "Bardzo mocne", MinimalnaDlugosc = 12, CzyWymaganeMaleLitery = true, CzyWymaganeWielkieLitery = true, CzyWymaganeCyfry = true, CzyWymaganeZnakiSpecjalne = true },
            };
        }

        /// <summary>
        /// Zwraca true, gdy hasło spełnia wszystkie wymagania; w przeciwnym razie komunikat wymienia te niespełnione.
        /// </summary>
        public bool SprawdzSileHasla(string haslo, SilaHasla sila, out string komunikat)
        {
            haslo = haslo ?? "";
            var braki = new List<string>();
            if (haslo.Length < sila.MinimalnaDlugosc)
                braki.Add("co najmniej " + sila.MinimalnaDlugosc + " znaków");
            if (sila.CzyWymaganeMaleLitery && !haslo.Any(Char.IsLower))
                braki.Add("małą literę");
            if (sila.CzyWymaganeWielkieLitery && !haslo.Any(Char.IsUpper))
                braki.Add("wielką literę");
            if (sila.CzyWymaganeCyfry && !haslo.Any(Char.IsDigit))
                braki.Add("cyfrę");
            if (sila.CzyWymaganeZnakiSpecjalne && haslo.All(Char.IsLetterOrDigit))
                braki.Add("znak specjalny");

            komunikat = braki.Count == 0 ? "" : "Hasło nie spełnia wymagań siły '" + sila.Nazwa + "': musi zawierać " + String.Join(", ", braki) + ".";
            return braki.Count == 0;
        }
    }
}
