using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum
{
    /// <summary>
    /// Metody rozszerzające używane w całym ObslugaEArchiwum. Metody wspólne z Dravodor.Tools
    /// (ExtIsNullOrWhitespace(), ExtIfNull, ExtNullIfWhitespace, ExtToString, ExtToByteArray, ExtToStr, ...)
    /// są brane stamtąd (global using static w GlobalUsings.cs).
    /// </summary>
    internal static class Extensions
    {
        #region string

        /// <summary>Zwraca wartoscGdyPusty, gdy tekst jest null, pusty lub z samych białych znaków.</summary>
        public static string ExtIsNullOrWhitespace(this string s, string wartoscGdyPusty)
        {
            return String.IsNullOrWhiteSpace(s) ? wartoscGdyPusty : s;
        }

        public static string ExtIfNullEmptyOrWhitespace(this string s, string wartoscGdyPusty)
        {
            return Dravodor.Tools.Extensions.ExtIfNullOrWhitespace(s, wartoscGdyPusty);
        }

        public static bool ExtIsNullOrEmpty(this string s)
        {
            return String.IsNullOrEmpty(s);
        }

        public static string ExtIsNull(this string s, string wartoscGdyNull = "")
        {
            return s ?? wartoscGdyNull;
        }

        public static T ExtIsNull<T>(this T? wartosc, T wartoscGdyNull) where T : struct
        {
            return wartosc ?? wartoscGdyNull;
        }

        public static string Fmt(this string format, params object[] args)
        {
            return String.Format(format, args);
        }

        public static string ExtFmt(this string format, params object[] args)
        {
            return String.Format(format, args);
        }

        /// <summary>Pierwsze n znaków (cały tekst, gdy krótszy; null dla null).</summary>
        public static string ExtLeft(this string s, int n)
        {
            if (s == null)
                return null;
            if (n <= 0)
                return "";
            return s.Length <= n ? s : s.Substring(0, n);
        }

        /// <summary>Substring bez wyjątku poza końcem tekstu: zwraca to, co jest w zakresie (lub "").</summary>
        public static string ExtSubstring(this string s, int start, int dlugosc)
        {
            if (s == null || start >= s.Length || dlugosc <= 0)
                return "";
            if (start < 0)
                start = 0;
            return s.Substring(start, Math.Min(dlugosc, s.Length - start));
        }

        public static string ExtTrim(this string s)
        {
            return s?.Trim();
        }

        /// <summary>
        /// Pusty tekst daje null; tekst, który nie jest Guidem, kończy się wyjątkiem z podanym komunikatem.
        /// </summary>
        public static Guid? ExtToGuid(this string s, string komunikatBledu)
        {
            return ExtToGuid(s, true, komunikatBledu);
        }

        public static Guid? ExtToGuid(this string s, bool czyNullDozwolony, string komunikatBledu)
        {
            if (String.IsNullOrWhiteSpace(s))
            {
                if (czyNullDozwolony)
                    return null;
                throw new Exception(komunikatBledu);
            }
            Guid wynik;
            if (!Guid.TryParse(s.Trim(), out wynik))
                throw new Exception(komunikatBledu);
            return wynik;
        }

        static readonly string[] _FormatyDat = { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy-MM-ddTHH:mm:ssK", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "yyyyMMdd" };

        /// <summary>Pusty tekst daje null; tekst, który nie jest datą, kończy się wyjątkiem.</summary>
        public static DateTime? ExtToDate(this string s)
        {
            if (String.IsNullOrWhiteSpace(s))
                return null;
            DateTime wynik;
            if (DateTime.TryParseExact(s.Trim(), _FormatyDat, CultureInfo.InvariantCulture, DateTimeStyles.None, out wynik))
                return wynik;
            return DateTime.Parse(s, CultureInfo.GetCultureInfo("pl-PL"));
        }

        public static int ExtToInt(this string s, int wartoscDomyslna)
        {
            int wynik;
            return Int32.TryParse(s?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out wynik) ? wynik : wartoscDomyslna;
        }

        /// <summary>Prawda dla "1", "T", "TAK", "TRUE", "Y", "YES" (bez względu na wielkość liter); null i reszta to fałsz.</summary>
        public static bool ExtIsBoolTrue(this string s)
        {
            switch ((s ?? "").Trim().ToUpperInvariant())
            {
                case "1":
                case "T":
                case "TAK":
                case "TRUE":
                case "Y":
                case "YES":
                    return true;
            }
            return false;
        }

        public static object ExtXmlToObj(this string xml, Type typ)
        {
            using (var reader = new StringReader(xml))
            {
                return new XmlSerializer(typ).Deserialize(reader);
            }
        }

        public static T ExtXmlToObj<T>(this string xml)
        {
            return (T)ExtXmlToObj(xml, typeof(T));
        }

        /// <summary>Dzieli tekst separatorem; pomija puste pozycje, obcina białe znaki. Null daje pustą listę.</summary>
        public static List<string> ExtStringNaListe(this string s, string separator)
        {
            if (String.IsNullOrWhiteSpace(s))
                return new List<string>();
            return s.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .Where(x => x != "")
                .ToList();
        }

        /// <summary>Zamienia litery z ogonkami na ich odpowiedniki bez ogonków i pomija pozostałe znaki spoza ASCII.</summary>
        public static string ExtTo7bitAscii(this string s)
        {
            if (s == null)
                return null;
            var sb = new StringBuilder();
            foreach (char c in s.Replace('ł', 'l').Replace('Ł', 'L').Normalize(NormalizationForm.FormD))
            {
                if (c < 128)
                    sb.Append(c);
            }
            return sb.ToString();
        }

        public static string ExtQuoteString(this string s, string cudzyslow)
        {
            return cudzyslow + (s ?? "").Replace(cudzyslow, cudzyslow + cudzyslow) + cudzyslow;
        }

        #endregion

        #region object

        public static object ExtIsDBNull(this object o, object wartoscGdyDBNull)
        {
            return o == null || o is DBNull ? wartoscGdyDBNull : o;
        }

        public static object ExtZwrocWartoscProperty(this object o, string nazwaProperty)
        {
            return o?.GetType().GetProperty(nazwaProperty)?.GetValue(o, null);
        }

        /// <summary>Serializuje obiekt (XmlSerializer, bez deklaracji przestrzeni xsi/xsd) do elementu XML.</summary>
        public static XElement ExtToXml(this object o)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            var doc = new XDocument();
            using (var writer = doc.CreateWriter())
            {
                new XmlSerializer(o.GetType()).Serialize(writer, o, ns);
            }
            return doc.Root;
        }

        /// <summary>Serializuje obiekt do tekstu XML (jak MTXml.ObjectToXmlString).</summary>
        public static string ExtToXml(this object o, bool czyDeklaracjaXml, bool czyBezPrzestrzeniNazw, bool czyWciecia)
        {
            return PrinorexTools.MTXml.ObjectToXmlString(o, czyDeklaracjaXml, czyBezPrzestrzeniNazw, czyWciecia);
        }

        public static int WybierzNajwiekszy(int? wartosc, params int[] wartosci)
        {
            int wynik = wartosc ?? Int32.MinValue;
            foreach (int w in wartosci)
                wynik = Math.Max(wynik, w);
            return wynik;
        }

        #endregion

        #region Exception

        /// <summary>Komunikaty wyjątku i wszystkich wewnętrznych, połączone " ==> "; dla błędów SQL także procedura i wiersz.</summary>
        public static string ExtZwrocWyjatki(this Exception ex)
        {
            return ZwrocWyjatki(ex, " ==> ", true);
        }

        /// <summary>Jak ExtZwrocWyjatki, ale bez danych z bazy (procedura, wiersz) przy błędach SQL.</summary>
        public static string ExtZwrocWyjatkiBezDanychZBazy(this Exception ex, string separator)
        {
            return ZwrocWyjatki(ex, separator, false);
        }

        static string ZwrocWyjatki(Exception ex, string separator, bool czyDaneZBazy)
        {
            var lst = new List<string>();
            for (var tmpex = ex; tmpex != null; tmpex = tmpex.InnerException)
            {
                string komunikat = String.IsNullOrWhiteSpace(tmpex.Message) ? "(brak komunikatu błędu)" : tmpex.Message;
                var sqlex = tmpex as SqlException;
                if (czyDaneZBazy && sqlex != null && !String.IsNullOrEmpty(sqlex.Procedure))
                    komunikat += " [" + sqlex.Procedure + ", wiersz " + sqlex.LineNumber + "]";
                lst.Add(komunikat);
            }
            return lst.Count == 0 ? "(brak komunikatu błędu)" : String.Join(separator, lst);
        }

        /// <summary>Pokazuje okno błędu z komunikatami wyjątku.</summary>
        public static void ObsluzWyjatek(this Exception ex)
        {
            ExtObsluzWyjatek(ex, null);
        }

        public static void ExtObsluzWyjatek(this Exception ex, string komunikat = null)
        {
            string tresc = String.IsNullOrWhiteSpace(komunikat) ? ex.ExtZwrocWyjatki() : komunikat + Environment.NewLine + Environment.NewLine + ex.ExtZwrocWyjatki();
            MessageBox.Show(tresc, "eArchiwum - błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}
