using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Dravodor.Tools
{
    /// <summary>
    /// Metody rozszerzające wspólne dla bibliotek Dravodor
    /// </summary>
    public static class Extensions
    {
        public static bool ExtIsNullOrWhitespace(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }

        public static string ExtIfNull(this string s, string wartoscGdyNull)
        {
            return s ?? wartoscGdyNull;
        }

        public static string ExtIfNullOrWhitespace(this string s, string wartoscGdyPusty)
        {
            return string.IsNullOrWhiteSpace(s) ? wartoscGdyPusty : s;
        }

        public static string ExtNullIfWhitespace(this string s)
        {
            return string.IsNullOrWhiteSpace(s) ? null : s;
        }

        /// <summary>
        /// Null i DBNull dają wartość domyślną, pozostałe obiekty ich ToString()
        /// </summary>
        public static string ExtToString(this object o, string wartoscDomyslna = "")
        {
            return o == null || o is DBNull ? wartoscDomyslna : o.ToString();
        }

        public static void ExtWyjatekGdyNull(this object o, string komunikat)
        {
            if (o == null)
            {
                throw new Exception(komunikat);
            }
        }

        public static byte[] ExtToByteArray(this string s, Encoding kodowanie = null)
        {
            return (kodowanie ?? Encoding.UTF8).GetBytes(s);
        }

        /// <summary>
        /// Cała zawartość strumienia (MemoryStream w całości, inny od bieżącej pozycji)
        /// </summary>
        public static byte[] ExtToByteArray(this Stream strumien)
        {
            if (strumien is MemoryStream ms)
            {
                return ms.ToArray();
            }
            using (var wynik = new MemoryStream())
            {
                strumien.CopyTo(wynik);
                return wynik.ToArray();
            }
        }

        /// <summary>
        /// Widok danych z listy obiektów: kolumna na każdą publiczną właściwość typu (Nullable jako typ bazowy), wiersz na obiekt
        /// </summary>
        public static System.Data.DataView ExtToDataView<T>(this System.Collections.Generic.IEnumerable<T> lista, Type typ = null)
        {
            var tabela = new System.Data.DataTable();
            var wlasciwosci = (typ ?? typeof(T)).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            foreach (var p in wlasciwosci)
            {
                tabela.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            if (lista != null)
            {
                foreach (var o in lista)
                {
                    tabela.Rows.Add(wlasciwosci.Select(p => p.GetValue(o) ?? DBNull.Value).ToArray());
                }
            }
            return tabela.DefaultView;
        }

        public static string ExtToStr(this byte[] dane, Encoding kodowanie = null)
        {
            return (kodowanie ?? Encoding.UTF8).GetString(dane);
        }

        public static string ExtToBase64(this byte[] dane)
        {
            return Convert.ToBase64String(dane);
        }

        public static byte[] ExtFromBase64(this string s)
        {
            return Convert.FromBase64String(s);
        }

        public static string ExtToJsonString(this object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        public static string ExtZwrocHashSHA256Base64(this byte[] dane)
        {
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(dane));
            }
        }

        /// <summary>
        /// Skrót MD5 jako tekst szesnastkowy (małe litery)
        /// </summary>
        public static string ExtZwrocHashMD5(this byte[] dane)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(dane).Select(b => b.ToString("x2")));
            }
        }

        public static string ExtZwrocHashMD5(this string s, Encoding kodowanie)
        {
            return s.ExtToByteArray(kodowanie).ExtZwrocHashMD5();
        }

        /// <summary>
        /// Usuwa z nazwy pliku znaki, których system plików nie dopuszcza
        /// </summary>
        public static string ExtUsunNiedozwoloneZnakiZNazwyPliku(this string nazwaPliku)
        {
            var niedozwolone = Path.GetInvalidFileNameChars();
            return new string(nazwaPliku.ExtIfNull("").Where(c => !niedozwolone.Contains(c)).ToArray());
        }
    }
}
