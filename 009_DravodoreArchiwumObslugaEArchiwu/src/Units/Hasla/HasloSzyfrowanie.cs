using System;
using System.Security.Cryptography;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla
{
    /// <summary>
    /// Karia to zmiana hasła na jego zaszyfrowaną postać.
    /// </summary>
    internal class HasloSzyfrowanie : IHasloSzyfrator
    {
        /// <summary>
        /// Szyfruje hasło używając aktualnej metody.
        /// </summary>
        /// <param name="haslo"></param>
        /// <returns></returns>
        public string ZaszyfrujHaslo(string haslo)
        {
            // Encryption always uses S01. Decryption picks its scheme from the stored prefix, so
            // values written by earlier schemes stay readable only while ZwrocSzyfrator knows
            // them.
            try
            {
                if(haslo == null) { throw new Exception("Hasło nie może być null."); }

                var aktSzyfrator = new HasloSzyfratorS01();
                return aktSzyfrator.ZaszyfrujHaslo(haslo);
            }
            catch(Exception ex)
            {
                // Every failure, including a null password, is rethrown as one general exception.
                // The cause is kept as InnerException.
                throw new Exception("Błąd podczas szyfrowania hasła." , ex);
            }
        }

        /// <summary>
        /// Odszyfrowuje hasło używając odpowiedniej metody.
        /// </summary>
        /// <param name="haslo"></param>
        /// <returns></returns>
        public string OdszyfrujHaslo(string haslo)
        {
            try
            {
                if (haslo == null) { throw new Exception("Hasło nie może być null."); }

                // Only the S01 prefix is recognised. Any other value, including an empty string,
                // throws before decryption.
                var szyfrator = ZwrocSzyfrator(haslo);
                return szyfrator.OdszyfrujHaslo(haslo);
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas szyfrowania hasła.", ex);
            }
        }

        /// <summary>
        /// Zwraca szyfrator potrafiący odszyfrować hasło.
        /// </summary>
        /// <param name="haslo"></param>
        /// <returns></returns>
        private static HasloSzyfratorS01 ZwrocSzyfrator(string haslo)
        {
            // A new scheme needs a branch here as well as its own Id prefix.
            if((haslo ?? "").StartsWith(HasloSzyfratorS01.Id))
            {
                return new HasloSzyfratorS01();
            }
            else
            {
                throw new Exception("Nieznany algorytm zaszyfrowanego hasła.");
            }
        }
    }
}
