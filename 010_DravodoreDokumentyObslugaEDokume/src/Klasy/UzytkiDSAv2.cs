using System;

using System.Security.Cryptography;
using System.IO;


namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy
{
    class UzytkiDSAv2
    {
        /// <summary>
        /// Generuje podpis DSAv2i
        /// </summary>
        /// <param name="klucz_prywatny">Klucz prywatny w formacie XML</param>
        /// <param name="dane">Dane do podpisu</param>
        /// <returns></returns>
        public static string GenerujPodpisDSAv2(string klucz_prywatny, byte[] dane)
        {
            //Skrót bufora
            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
            byte[] hash = sha.ComputeHash(dane);

            //Podpis
            DSACryptoServiceProvider DSA = new DSACryptoServiceProvider();
            DSA.FromXmlString(klucz_prywatny);

            byte[] signature = DSA.CreateSignature(hash);

            //Zwrot podpisu
            return Convert.ToBase64String(signature);
        }

        /// <summary>
        /// Weryfikuje podpis w wersji DSAv2
        /// </summary>
        /// <param name="klucz_publiczny">Klucz publiczny w formacie XML</param>
        /// <param name="dane">Strumień z danymi do weryfikacji</param>
        /// <param name="podpis">Podpis w postaci Base64</param>
        /// <returns>True: podpis jest poprawny, False: podpis jest nieporawny</returns>
        public static bool WeryfikujPodpisDSAv2(string klucz_publiczny, Stream dane, string podpis)
        {
            //Sprawdzenie długości podpisu
            byte[] signature = Convert.FromBase64String(podpis);

            //Sygnatura jest zbyt krótka
            if (signature.Length != 40) return false;

            //Skrót bufora
            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
            dane.Position = 0;
            byte[] hash = sha.ComputeHash(dane);

            DSACryptoServiceProvider DSA = new DSACryptoServiceProvider();
            DSA.FromXmlString(klucz_publiczny);
            
            bool weryfikacja = DSA.VerifySignature(hash, signature);

            return weryfikacja;
        }

        /// <summary>
        /// Weryfikuje podpis w wersji DSAv2
        /// </summary>
        /// <param name="klucz_publiczny">Klucz publiczny w formacie XML</param>
        /// <param name="dane">Dane do weryfikacji</param>
        /// <param name="podpis">Podpis w postaci Base64</param>
        /// <returns>True: podpis jest poprawny, False: podpis jest nieporawny</returns>
        public static bool WeryfikujPodpisDSAv2(string klucz_publiczny, byte[] dane, string podpis)
        {
            //Sprawdzenie długości podpisu
            byte[] signature = Convert.FromBase64String(podpis);

            //Sygnatura jest zbyt krótka
            if (signature.Length != 40) return false;

            //Skrót bufora
            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
            byte[] hash = sha.ComputeHash(dane);

            DSACryptoServiceProvider DSA = new DSACryptoServiceProvider();
            DSA.FromXmlString(klucz_publiczny);

            bool weryfikacja = DSA.VerifySignature(hash, signature);

            return weryfikacja;
        }
    }
}
