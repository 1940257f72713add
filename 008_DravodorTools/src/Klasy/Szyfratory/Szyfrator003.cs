using Dravodor.Tools.Klasy.Hashe;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Dravodor.Tools.Klasy.Szyfratory
{
    /// <summary>
    /// szyfrator AES-256 (CBC) z kluczem z SHA-256 i losowym IV zapisanym przed szyfrogramem,
    /// weryfikacja czy dane zostały rozszyfrowane poprawnie za pomocą kontroli CRC32
    /// </summary>
    class Szyfrator003 : ISzyfrator
    {
        const string _wersjaSzyfratora = "003";

        public byte[] Szyfruj(byte[] dane, string klucz)
        {
            using (Aes aes = UtworzAes(klucz))
            using (MemoryStream ms = new MemoryStream())
            {
                aes.GenerateIV();
                ms.Write(aes.IV, 0, aes.IV.Length);

                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(dane, 0, dane.Length);

                    var kolo = Crc32.GetBytesCRC32(dane).ExtToByteArray();
                    cs.Write(kolo, 0, kolo.Length);
                }

                return (_wersjaSzyfratora + Convert.ToBase64String(ms.ToArray(), Base64FormattingOptions.None)).ExtToByteArray(Encoding.UTF8);
            }
        }

        public byte[] Odszyfruj(byte[] dane, string klucz)
        {
            var odczytanaWersja = Encoding.UTF8.GetString(dane, 0, 3);

            if (odczytanaWersja != _wersjaSzyfratora)
            {
                throw new Exception("Błąd podczas deszyfracji danych (niezgodna wersja szyfratora " + odczytanaWersja + ")");
            }

            byte[] odszyfrowane;
            try
            {
                var base64 = Convert.FromBase64String(Encoding.UTF8.GetString(dane, 3, dane.Length - 3));

                using (Aes aes = UtworzAes(klucz))
                using (MemoryStream ms = new MemoryStream())
                {
                    var iv = new byte[16];
                    Array.Copy(base64, iv, 16);
                    aes.IV = iv;

                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(base64, 16, base64.Length - 16);
                    }
                    odszyfrowane = ms.ToArray();
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException || ex is ArgumentException)
            {
                throw new Exception("Błąd podczas deszyfracji danych (uszkodzone dane)", ex);
            }

            if (odszyfrowane.Length < 8)
            {
                throw new Exception("Błąd podczas deszyfracji danych (niezgodne CRC)");
            }

            var doZwrocenia = new byte[odszyfrowane.Length - 8];
            Array.Copy(odszyfrowane, doZwrocenia, doZwrocenia.Length);

            if (Crc32.GetBytesCRC32(doZwrocenia) != Encoding.UTF8.GetString(odszyfrowane, doZwrocenia.Length, 8))
            {
                throw new Exception("Błąd podczas deszyfracji danych (niezgodne CRC)");
            }

            return doZwrocenia;
        }

        private static Aes UtworzAes(string klucz)
        {
            Aes aes = Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (var sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(klucz.ExtToByteArray(Encoding.UTF8));
            }
            return aes;
        }
    }
}
