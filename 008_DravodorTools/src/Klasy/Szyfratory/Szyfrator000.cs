/*
 * Implements the simplest ISzyfrator format. Encryption prepends the three-character version tag
 * "000" to the bytes, and decryption checks that tag and strips it. The bytes themselves are not
 * transformed, so input "ab" becomes "000ab", five bytes, and decrypting those five bytes gives
 * back "ab".
 */
using System;
using System.IO;
using System.Text;

namespace Dravodor.Tools.Klasy.Szyfratory
{
    /// <summary>
    /// wersja testowa szyfratora - polega na dopisaniu na początek pliku wersji szyfratora:
    /// 000Treśc
    /// </summary>
    class Szyfrator000 : ISzyfrator
    {
        const string _wersjaSzyfratora = "000";

        public byte[] Szyfruj(byte[] dane, string klucz)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                var wersja = _wersjaSzyfratora.ExtToByteArray();

                ms.Write(wersja, 0, wersja.Length);
                ms.Write(dane, 0, dane.Length);
                
                return ms.ToArray();
            }
        }

        public byte[] Odszyfruj(byte[] dane, string klucz)
        {
            // Input shorter than three bytes makes this call throw before the version check.
            var odczytanaWersja = Encoding.UTF8.GetString(dane, 0, 3);
            
            if (odczytanaWersja != _wersjaSzyfratora)
            {
                throw new Exception("Błąd podczas deszyfracji danych (niezgodna wersja szyfratora " + odczytanaWersja + ")");
            }

            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(dane, 3, dane.Length - 3);
                
                return ms.ToArray();
            }
        }
    }
}
