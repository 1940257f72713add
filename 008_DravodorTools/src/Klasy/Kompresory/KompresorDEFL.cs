using System.IO;
using System.IO.Compression;

namespace Dravodor.Tools.Klasy.Kompresory
{
    /// <summary>
    /// ta wersja wykonuje kompresję algorytmem DEFLATE (bez nagłówka ZLIB)
    /// </summary>
    public class KompresorDEFL : IKompresor
    {
        public void Dekompresuj(Stream inStream, Stream outStream)
        {
            using (var ds = new DeflateStream(inStream, CompressionMode.Decompress, true))
            {
                ds.CopyTo(outStream);
            }
        }

        public void Kompresuj(Stream inStream, Stream outStream)
        {
            using (var ds = new DeflateStream(outStream, CompressionMode.Compress, true))
            {
                inStream.CopyTo(ds);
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
            using (var outStream = new MemoryStream())
            {
                Dekompresuj(inByteArray, outStream);
                return outStream.ToArray();
            }
        }

        public byte[] Kompresuj(byte[] inByteArray)
        {
            using (var outStream = new MemoryStream())
            {
                Kompresuj(inByteArray, outStream);
                return outStream.ToArray();
            }
        }
    }
}
