/*
 * Encrypts passwords reversibly with Szyfrator and a key taken from the _klucz GUID in 32-digit
 * form. The result is tagged with the S01 id so that OdszyfrujHaslo can reject text produced by
 * another algorithm.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla
{
    internal class HasloSzyfratorS01 : IHasloSzyfrator
    {
        public static string Id = "S01";

        private Guid _klucz = new Guid("00000000-0000-0000-0000-000000000000");

        public string ZaszyfrujHaslo(string haslo)
        {
            UTF8Encoding s = new UTF8Encoding(false, true);
            // A fresh random 32-hex-digit prefix and '!' go in front of the password, so
            // encrypting the same password twice gives different output.
            string losowyPreFix = Guid.NewGuid().ToString("N");
            byte[] szyfr = Dravodor.Tools.Szyfrator.Szyfruj(s.GetBytes(losowyPreFix + "!" + haslo), _klucz.ToString("N"));
            return HasloSzyfratorS01.Id + s.GetString(szyfr);
        }

        public string OdszyfrujHaslo(string haslo)
        {
            if (haslo == null) { throw new Exception("Hasło nie może być null."); }
            if (haslo.StartsWith(HasloSzyfratorS01.Id) == false) { throw new Exception("Nieprawidłowy algorytm szyfrowania"); }
            haslo = haslo.Substring(HasloSzyfratorS01.Id.Length);

            UTF8Encoding s = new UTF8Encoding(false, true);
            string h1 = s.GetString(Dravodor.Tools.Szyfrator.Odszyfruj(s.GetBytes(haslo), _klucz.ToString("N")));
            // An N-format GUID contains no '!', so the first '!' marks where the password starts.
            // A password that itself contains '!' therefore comes back whole.
            if(h1.Contains("!") == false) { throw new Exception("Błąd podczas odszyfrowywania hasła!"); }
            else { return h1.Substring(h1.IndexOf('!')+1); }
        }
    }
}
