using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy
{
    /// <summary>
    /// Klasa szyfrująca, szyfrowanie symetryczne AES
    /// </summary>
    class UzytkiSzyfrowanie
    {
        /// <summary>
        /// Deszyfruje strumień danych przy użyciu klucza
        /// </summary>
        /// <param name="clearData">Zaszyfrowane dane</param>
        /// <param name="Key">Klucz szyfrowania</param>
        /// <param name="IV">Vektor IV</param>
        /// <returns>Odszyfrowane dane</returns>
        public static byte[] Decrypt128(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();

            alg.KeySize = 128;
            alg.FeedbackSize = 8;
            alg.Mode = CipherMode.CFB;
            alg.Padding = PaddingMode.None;

            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            cs.Close();

            byte[] decryptedData = ms.ToArray();

            return decryptedData;
        }

        /// <summary>
        /// Szyfruje strumień danych przy użyciu klucza
        /// </summary>
        /// <param name="clearData">Czysty tekst</param>
        /// <param name="Key">Klucz szyfrowania</param>
        /// <param name="IV">Vektor IV</param>
        /// <returns>Zaszyfrowane dane</returns>
        public static byte[] Encrypt128(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();

            alg.KeySize = 128;
            alg.FeedbackSize = 8;
            alg.Mode = CipherMode.CFB;
            alg.Padding = PaddingMode.None;

            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            cs.Close();

            byte[] encryptedData = ms.ToArray();

            return encryptedData;
        }

        /// <summary>
        /// Szyfruje strumień danych przy użyciu klucza
        /// </summary>
        /// <param name="clearData">Czysty tekst</param>
        /// <param name="Key">Klucz szyfrowania</param>
        /// <param name="IV">Vektor IV</param>
        /// <returns>Zaszyfrowane dane</returns>
        public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();

            alg.Key = Key;
            alg.IV = IV;

            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            cs.Close();

            byte[] encryptedData = ms.ToArray();

            return encryptedData;
        }


        /// <summary>
        /// Szyfruje tekst za pomocą klucza
        /// </summary>
        /// <param name="clearText">Czysty tekst</param>
        /// <param name="Password">Hasło szyfrowania</param>
        /// <returns>Zaszyfrowany tekst w formacie base64</returns>
        public static string Encrypt(string clearText, string Password)
        {
            try
            {
                byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
                PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c });

                byte[] encryptedData = Encrypt(clearBytes,
                   pdb.GetBytes(32), pdb.GetBytes(16));

                string tekst = Convert.ToBase64String(encryptedData);

                return tekst;
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas szyfrowania tekstu", ex);
            }
        }

        /// <summary>
        /// Szyfruje dane za pomocą klucza
        /// </summary>
        /// <param name="clearData">Czysty tekst</param>
        /// <param name="Password">Hasło szyfrowania</param>
        /// <returns>Zaszyfrowane dane</returns>
        public static byte[] Encrypt(byte[] clearData, string Password)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c });

            return Encrypt(clearData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

        /// <summary>
        /// Funkcja szyfruje plik za pomocą klucza hasła
        /// </summary>
        /// <param name="fileIn">Wejściowy plik</param>
        /// <param name="fileOut">Plik wyjściowy</param>
        /// <param name="Password">Hasło szyfrowania</param>
        public static void Encrypt(string fileIn, string fileOut, string Password)
        {
            FileStream rijndael_fileIn = new FileStream(fileIn,
               FileMode.Open, FileAccess.Read);
            FileStream rijndael_fileOut = new FileStream(fileOut,
               FileMode.Create, FileAccess.Write);

            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
               new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c });

            Rijndael alg = Rijndael.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);

            CryptoStream rijndael_cs = new CryptoStream(rijndael_fileOut,
                alg.CreateEncryptor(), CryptoStreamMode.Write);

            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;

            do
            {
                bytesRead = rijndael_fileIn.Read(buffer, 0, bufferLen);
                rijndael_cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);

            rijndael_cs.Close();

            rijndael_fileIn.Close();
            
        }




        /// <summary>
        /// Deszyfruje strumień danych przy użyciu klucza
        /// </summary>
        /// <param name="cipherData">zaszyfrowane dane</param>
        /// <param name="Key">Klucz szyfrowania</param>
        /// <param name="IV">Vektor IV</param>
        /// <returns>Odszyfrowane dane</returns>
        public static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();

            alg.Key = Key;
            alg.IV = IV;

            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            cs.Close();

            byte[] decryptedData = ms.ToArray();
            return decryptedData;
        }



        /// <summary>
        /// Deszyfruje tekst za pomocą klucza
        /// </summary>
        /// <param name="cipherText">Zaszyfrowany tekst w formacie base64</param>
        /// <param name="Password">Hasło szyfrowania</param>
        /// <returns>Odszyfrowany tekst</returns>
        public static string Decrypt(string cipherText, string Password)
        {
            try
            {
                byte[] cipherBytes = Convert.FromBase64String(cipherText);
                PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c });

                byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
                string tekst = System.Text.Encoding.Unicode.GetString(decryptedData);

                return tekst;
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas deszyfrowania tekstu", ex);
            }
        }

        /// <summary>
        /// Deszyfruje dane za pomocą klucza
        /// </summary>
        /// <param name="cipherData">Zaszyfrowane dane</param>
        /// <param name="Password">Hasło szyfrowania</param>
        /// <returns>Odszyfrowane dane</returns>
        public static byte[] Decrypt(byte[] cipherData, string Password)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c });
            return Decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
        }


        /// <summary>
        /// Funkcja deszyfruje plik za pomocą klucza hasła
        /// </summary>
        /// <param name="fileIn">Wejściowy plik</param>
        /// <param name="fileOut">Plik wyjściowy</param>
        /// <param name="Password">Hasło szyfrowania</param>
        public static void Decrypt(string fileIn, string fileOut, string Password)
        {
            FileStream rijndael_fileIn = new FileStream(fileIn,
                   FileMode.Open, FileAccess.Read);
            FileStream rijndael_fileOut = new FileStream(fileOut,
               FileMode.Create, FileAccess.Write);

            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
               new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c });
            Rijndael alg = Rijndael.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);

            CryptoStream rijndael_cs = new CryptoStream(rijndael_fileOut, alg.CreateDecryptor(), CryptoStreamMode.Write);
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;
            do
            {
                bytesRead = rijndael_fileIn.Read(buffer, 0, bufferLen);
                rijndael_cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);

            rijndael_cs.Close();

            rijndael_fileIn.Close();
        }
    }
}
