/*
 * Base for QR code payloads written as text lines. The first line must equal the subclass's
 * identifier, and later "Id:Value" lines are parsed into a dictionary read by field name.
 * Subclasses set IdentyfikatorKodu, then call SprawdzDane, WczytajWartosciZDanych and ZwrocPole in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.QRKody
{
    public class QRKod_Abstract
    {
        protected String IdentyfikatorKodu { get; set; }

        protected void SprawdzDane(String dane)
        {
            var linie = dane.Split('\n');
            if (linie.Length < 1 || linie[0].TrimEnd() != IdentyfikatorKodu)
            {
                throw new Exception("Nieprawidłowy kod QR");
            }
        }

        #region generowanie i wczytywanie kodu QR z danych

        const string C_Grupa_Id = "Id";
        const string C_Grupa_Wartosc = "Wartosc";
        Dictionary<String, String> _Wartosci;

        protected void WczytajWartosciZDanych(String dane)
        {
            var matches = Regex.Matches(
                dane,
                @"^(?<" + C_Grupa_Id + @">[\w\d]+):(?<" + C_Grupa_Wartosc + ">.+)$",
                RegexOptions.Multiline
            );
            _Wartosci = matches.OfType<Match>().ToDictionary(x => x.Groups[C_Grupa_Id].Value, x => x.Groups[C_Grupa_Wartosc].Value);
        }

        protected String ZwrocPole(string pole)
        {
            // In multiline mode $ matches only before \n, so with CRLF data a value like "abc\r"
            // keeps the \r, which this trim removes. A field id that was not read throws.
            return _Wartosci[pole]?.TrimEnd('\n', '\r');
        }
        #endregion

    }
}
