using System;
using System.IO;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    /// <summary>
    /// Metody pomocnicze podglądu plików.
    /// </summary>
    public static class Uzytki
    {
        /// <summary>
        /// Czy rozszerzenie (z kropką lub bez) jest na liście zablokowanych; lista rozdzielona średnikami, przecinkami
        /// lub spacjami, bez względu na wielkość liter. Pusta lista niczego nie blokuje.
        /// </summary>
        public static bool CzyBlokadaPodgladuRozszerzenia(string rozszerzenie, string zablokowaneRozszerzenia)
        {
            if (rozszerzenie.ExtIsNullOrWhitespace() || zablokowaneRozszerzenia.ExtIsNullOrWhitespace())
                return false;
            string szukane = rozszerzenie.Trim().TrimStart('.');
            return zablokowaneRozszerzenia.Split(new[] { ';', ',', ' ', '|' }, StringSplitOptions.RemoveEmptyEntries)
                .Any(r => string.Equals(r.Trim().TrimStart('.'), szukane, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Tryb podglądu PDF z jego nazwy (bez względu na wielkość liter); pusta lub nieznana nazwa daje System.
        /// </summary>
        public static TrybPodgladuPdf ZwrocTrybPodgladuPdf(string tryb)
        {
            TrybPodgladuPdf wynik;
            if (!tryb.ExtIsNullOrWhitespace() && Enum.TryParse(tryb.Trim(), true, out wynik) && Enum.IsDefined(typeof(TrybPodgladuPdf), wynik))
                return wynik;
            return TrybPodgladuPdf.System;
        }
    }
}
