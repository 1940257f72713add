using Dravodor.Tools.Klasy.Kompresory;
using System;
using System.IO;

namespace Dravodor.Tools
{

    /// <summary>
    /// Dostępne wersje szyfratora
    /// </summary>
    public class WersjaSzyfratora
    {
        /// <summary>
        /// Domyślna wersja projektu /bez szyfrowania. Znajdują się pliki tradycyjnie wygenerowane/
        /// </summary>
        public const string V000 = "000";

        /// <summary>
        /// Algorytm szyfrowania w wersji 0.2
        /// </summary>
        public const string V001 = "001";
        
        /// <summary>
        /// Algorytm szyfrowania w wersji 0.5
        /// </summary>
        public const string V002 = "002";
        
        /// <summary>
        /// Algorytm szyfrowania w wersji 0.6
        /// </summary>
        public const string V003 = "003";

        /// <summary>
        /// Algorytm szyfrowania w wersji 0.7
        /// </summary>
        public const string V004 = "004";

        /// <summary>
        /// Algorytm szyfrowania w wersji 0.76
        /// </summary>
        public const string V005 = "005";
    }

    public static class Kompresor
    {
        public class TypyKompresji
        {
            /// <summary>
            /// Nie implementuj algorytmu kompresji
            /// </summary>
            public const string BRAK = "BRAK";
            /// <summary>
            /// Metoda implementacji kompresji ZLIB
            /// </summary>
            public const string ZLIB = "ZLIB";
            /// <summary>
            /// Metoda implementacji kompresji poprzez algorytm DEFLATE
            /// </summary>
            public const string DEFL = "DEFL";

            /// <summary>
            /// Tells whether a code denotes compressed data. Null, empty and whitespace-only codes
            /// count as uncompressed, as does BRAK. The comparison with BRAK is case-sensitive, so
            /// "brak" counts as compressed.
            /// </summary>
            public static bool CzySkompresowane(string typKompresji)
            {
                if (String.IsNullOrEmpty(typKompresji)) return false;
                // A code of only spaces is treated like an empty one, so " " returns false.
                if (typKompresji.Trim() == String.Empty) return false;
                if (typKompresji == BRAK) return false;
                return true;
            }

            /// <summary>
            /// Tells whether a code is one this class can handle. Every code that CzySkompresowane
            /// reports as uncompressed is accepted here, and so are DEFL and ZLIB. Anything else
            /// returns false.
            /// </summary>
            public static bool CzyObslugiwane(string typKompresji)
            {
                // Codes that mean "not compressed" are always reported as supported.
                if (!CzySkompresowane(typKompresji)) return true;
                if (typKompresji == DEFL) return true;
                if (typKompresji == ZLIB) return true;
                return false;
            }
        }

        /// <summary>
        /// Dekompresuje dane pomiędzy zadanymi strumieniami
        /// </summary>
        /// <param name="inStream">Strumień wejściowy</param>
        /// <param name="outStream">Strumień wyjściowy</param>
        /// <param name="typKompresji">Typ kompresji</param>
        public static void Dekompresuj(Stream inStream, Stream outStream, string typKompresji)
        {
            // A new compressor is created on every call, so no state is shared between calls.
            IKompresor kompresor = UtworzKompresor(typKompresji);
            kompresor.Dekompresuj(inStream, outStream);
        }

        /// <summary>
        /// Kompresuje dane pomiędzy zadanymi strumieniami
        /// </summary>
        /// <param name="inStream">Strumień wejściowy</param>
        /// <param name="outStream">Strumień wyjściowy</param>
        /// <param name="typKompresji">Typ kompresji</param>
        public static void Kompresuj(Stream inStream, Stream outStream, string typKompresji)
        {
            IKompresor kompresor = UtworzKompresor(typKompresji);
            kompresor.Kompresuj(inStream, outStream);
        }

        /// <summary>
        /// Dekompresuje dane z tablicy do docelowego strumienie
        /// </summary>
        /// <param name="inByteArray">Tablica wejściowa</param>
        /// <param name="outStream">Strumień wyjściowy</param>
        /// <param name="typKompresji">Typ kompresji</param>
        public static void Dekompresuj(byte[] inByteArray, Stream outStream, string typKompresji)
        {
            IKompresor kompresor = UtworzKompresor(typKompresji);
            kompresor.Dekompresuj(inByteArray, outStream);
        }

        /// <summary>
        /// Kompresuje dane z tablicy do docelowego strumieniu
        /// </summary>
        /// <param name="inByteArray">Tablica wejściowa</param>
        /// <param name="outStream">Strumień wyjściowy</param>
        /// <param name="typKompresji">Typ kompresji</param>
        public static void Kompresuj(byte[] inByteArray, Stream outStream, string typKompresji)
        {
            IKompresor kompresor = UtworzKompresor(typKompresji);
            kompresor.Kompresuj(inByteArray, outStream);
        }

        /// <summary>
        /// Dekompresuje dane z tablicy
        /// </summary>
        /// <param name="inByteArray">Tablica wejściowa</param>
        /// <param name="typKompresji">Typ kompresji</param>
        /// <returns>Tablica wyjściowa</returns>
        public static byte[] Dekompresuj(byte[] inByteArray, string typKompresji)
        {
            IKompresor kompresor = UtworzKompresor(typKompresji);
            return kompresor.Dekompresuj(inByteArray);
        }

        /// <summary>
        /// Kompresuje dane z tablicy
        /// </summary>
        /// <param name="inByteArray">Tablica wejściowa</param>
        /// <param name="typKompresji">Typ kompresji</param>
        /// <returns>Tablica wyjściowa</returns>
        public static byte[] Kompresuj(byte[] inByteArray, string typKompresji)
        {
            IKompresor kompresor = UtworzKompresor(typKompresji);
            return kompresor.Kompresuj(inByteArray);
        }

        /// <summary>
        /// Dekompresuje dane ze strumienia
        /// </summary>
        /// <param name="inStream">Strumień wejściowy</param>
        /// <param name="typKompresji">Typ kompresji</param>
        /// <returns>Tablica wyjściowa</returns>
        public static byte[] Dekompresuj(Stream inStream, string typKompresji)
        {
            // The compressor is created before the buffer, so an unknown code throws without
            // allocating anything.
            IKompresor kompresor = UtworzKompresor(typKompresji);

            // The buffer is disposed when the method returns. The result comes from ToArray, which
            // copies the whole written content whatever the stream position, so the array stays
            // valid after disposal.
            using (MemoryStream msStream = new MemoryStream())
            {
                kompresor.Dekompresuj(inStream, msStream);
                return msStream.ToArray();
            }
        }

        /// <summary>
        /// Kompresuje dane ze strumienia
        /// </summary>
        /// <param name="inStream">Strumień wejściowy</param>
        /// <param name="typKompresji">Typ kompresji</param>
        /// <returns>Tablica wyjściowa</returns>
        public static byte[] Kompresuj(Stream inStream, string typKompresji)
        {
            IKompresor kompresor = UtworzKompresor(typKompresji);

            // The same buffering as in Dekompresuj; the output never touches the caller's stream.
            using (MemoryStream msStream = new MemoryStream())
            {
                kompresor.Kompresuj(inStream, msStream);
                return msStream.ToArray();
            }
        }

        /// <summary>
        /// Picks the compressor by an exact, case-sensitive match of the code, with no trimming. An
        /// empty code gives deflate. Null and whitespace-only codes, which CzySkompresowane reports
        /// as uncompressed, give no compression; lowercase spellings such as "zlib" throw.
        /// </summary>
        private static IKompresor UtworzKompresor(string typKompresji)
        {
            switch (typKompresji)
            {
                case TypyKompresji.BRAK:
                    return new KompresorBRAK();
                case TypyKompresji.DEFL:
                // An empty code means deflate, so callers may leave the code unset and still get
                // deflate.
                case "":
                    return new KompresorDEFL();
                case TypyKompresji.ZLIB:
                    return new KompresorZLIB();
                default:
                    if (!TypyKompresji.CzySkompresowane(typKompresji))
                        return new KompresorBRAK();
                    // Any unknown code stops the call here, before either stream or array is
                    // touched.
                    throw new Exception("Nieobsługiwany typ kompresora");
            }
        }
    }

}
