using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using System;
using System.IO;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Kompresory
{
    /// <summary>
    /// ta wersja wykonuje kompresję ZLIB (szybką)
    /// </summary>
    class KompresorZLIB : IKompresor
    {
        public void Dekompresuj(Stream inStream, Stream outStream)
        {
            using (InflaterInputStream iis = new InflaterInputStream(inStream))
            {
                iis.CopyStream(outStream);
            }
        }

        public void Kompresuj(Stream inStream, Stream outStream)
        {
            using (var dstream = new DeflaterOutputStream(outStream))
            {
                inStream.CopyStream(dstream);
            }
        }

        public void Dekompresuj(byte[] inByteArray, Stream outStream)
        {
            using (var ms = new MemoryStream(inByteArray))
            {
                Dekompresuj(ms, outStream);
            }
        }

        public void Kompresuj(byte[] inByteArray, Stream outStream)
        {
            using (var ms = new MemoryStream(inByteArray))
            {
                Kompresuj(ms, outStream);
            }
        }

        public byte[] Dekompresuj(byte[] inByteArray)
        {
            using (var inStram = new MemoryStream(inByteArray))
            using (var outStram = new MemoryStream())
            {
                Dekompresuj(inStram, outStram);

                return outStram.ToArray();
            }
        }

        public byte[] Kompresuj(byte[] inByteArray)
        {
            using (var inStram = new MemoryStream(inByteArray))
            using (var outStram = new MemoryStream())
            {
                Kompresuj(inStram, outStram);

                return outStram.ToArray();
            }
        }
    }


    public class TypyKompresji
    {
        public const string BRAK = "BRAK";
        public const string ZLIB = "ZLIB";

        public static bool CzySkompresowane(string typKompresji)
        {
            if (String.IsNullOrEmpty(typKompresji)) return false;
            if (typKompresji.Trim() == String.Empty) return false;
            if (typKompresji == BRAK) return false;

            return true;
        }
    }
}
