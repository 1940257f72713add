/*
 * Works like the "001" format, but first compresses the data with ZLIB through Kompresor. The
 * stored result is the tag "002" plus Base64 of the 8-bit CFB Rijndael ciphertext of the
 * compressed bytes followed by their CRC32 checksum. Decryption reverses the steps and checks the
 * checksum on the compressed bytes before decompressing them. The static import of Kompresor is
 * what lets TypyKompresji be named without qualification.
 */
using static Dravodor.Tools.Kompresor;
using Dravodor.Tools.Klasy.Hashe;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Dravodor.Tools.Klasy.Szyfratory
{
    /// <summary>
    /// szyfrator wykorzystujący teoretycznie bezpieczny algorytm RIJNDAEL
    /// weryfikacja czy dane zostaną rozszyfrowane prawidłowo za pomocą kontroli CRC32
    /// ta wersja jest szczególna, bo wykonuje kompresję ZLIB (szybką)
    /// </summary>
    class Szyfrator002 : ISzyfrator
    {
        const string _wersjaSzyfratora = "002";

        public byte[] Szyfruj(byte[] dane, string klucz)
        {
            // The key is the first 16 characters of the password's MD5 hash text and the IV the
            // first 16 of that key's hash. Each character must give one UTF-8 byte to fill the
            // 16-byte key.
            var klucz1 = klucz.ExtZwrocHashMD5(Encoding.UTF8).Substring(0, 16);
            var iv = klucz1.ExtZwrocHashMD5(Encoding.UTF8).Substring(0, 16);

            Rijndael Rijn = Rijndael.Create();
            Rijn.KeySize = 128;
            Rijn.FeedbackSize = 8;
            Rijn.Mode = CipherMode.CFB;
            Rijn.Padding = PaddingMode.None;
            Rijn.Key = klucz1.ExtToByteArray(Encoding.UTF8);
            Rijn.IV = iv.ExtToByteArray(Encoding.UTF8);

            // The checksum and ciphertext cover these compressed bytes, not the caller's bytes. A
            // reader must therefore decrypt and verify first, then call Dekompresuj with the same
            // ZLIB type.
            var dane2 = Kompresor.Kompresuj(dane, TypyKompresji.ZLIB);

            using (MemoryStream ms = new MemoryStream())
            using (CryptoStream cs = new CryptoStream(ms, Rijn.CreateEncryptor(), CryptoStreamMode.Write))
            {
                cs.Write(dane2, 0, dane2.Length);

                var kolo = Crc32.GetBytesCRC32(dane2).ExtToByteArray();
                cs.Write(kolo, 0, kolo.Length);

                var doZapisania = ms.ToArray();

                cs.Close();

                _wersjaSzyfratora.ExtToByteArray();
                return (_wersjaSzyfratora + Convert.ToBase64String(doZapisania, Base64FormattingOptions.None)).ExtToByteArray(Encoding.UTF8);
            }
        }

        public byte[] Odszyfruj(byte[] dane, string klucz)
        {
            var klucz1 = klucz.ExtZwrocHashMD5(Encoding.UTF8).Substring(0, 16);
            var iv = klucz1.ExtZwrocHashMD5(Encoding.UTF8).Substring(0, 16);

            Rijndael Rijn = Rijndael.Create();
            Rijn.KeySize = 128;
            Rijn.FeedbackSize = 8;
            Rijn.Mode = CipherMode.CFB;
            Rijn.Padding = PaddingMode.None;
            Rijn.Key = klucz1.ExtToByteArray(Encoding.UTF8);
            Rijn.IV = iv.ExtToByteArray(Encoding.UTF8);



            var odczytanaWersja = Encoding.UTF8.GetString(dane, 0, 3);

            // A "000" or "001" payload fails here, because each format version is read only by its
            // matching class.
            if (odczytanaWersja != _wersjaSzyfratora)
            {
                throw new Exception("Błąd podczas deszyfracji danych (niezgodna wersja szyfratora " + odczytanaWersja + ")");
            }

            var tempDane = Convert.FromBase64String(Encoding.UTF8.GetString(dane, 3, dane.Length - 3));

            using (MemoryStream ms = new MemoryStream())
            using (CryptoStream cs = new CryptoStream(ms, Rijn.CreateDecryptor(), CryptoStreamMode.Write))
            {
                cs.Write(tempDane, 0, tempDane.Length);

                ms.Position = 0;
                // With 8-bit CFB and no padding, the decrypted length equals the ciphertext
                // length. The last 8 bytes are the checksum and the rest is the compressed data.
                var doZwrocenia = new byte[ms.Length - 8];

                ms.Read(doZwrocenia, 0, doZwrocenia.Length);

                var kolo = new byte[8];

                ms.Read(kolo, 0, 8);
                cs.Close();


                if (Crc32.GetBytesCRC32(doZwrocenia) != kolo.ExtToStr())
                {
                    throw new Exception("Błąd podczas deszyfracji danych (niezgodne CRC)");
                }

                // dekompresja danych
                return Kompresor.Dekompresuj(doZwrocenia, TypyKompresji.ZLIB);
            }
        }
    }
}
