/*
 * Compresses and decompresses data with SharpZipLib deflate streams. Each byte-array overload
 * wraps its input in a MemoryStream and delegates to the stream pair, so all overloads share one
 * format.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using System;
using System.IO;

namespace Dravodor.Tools.Klasy.Kompresory
{
    /// <summary>
    /// ta wersja wykonuje kompresję ZLIB (szybką)
    /// </summary>
    public class KompresorZLIB : IKompresor
    {
        public void Dekompresuj(Stream inStream, Stream outStream)
        {
            // IsStreamOwner false leaves inStream open after the inflater is disposed, so the
            // caller keeps it.
            using (InflaterInputStream iis = new InflaterInputStream(inStream) { IsStreamOwner = false })
            {
                iis.CopyTo(outStream);
            }
        }

        public void Kompresuj(Stream inStream, Stream outStream)
        {
            // Disposing the deflater finishes the compressed data; IsStreamOwner false leaves
            // outStream open.
            using (var dstream = new DeflaterOutputStream(outStream) { IsStreamOwner = false })
            {
                inStream.CopyTo(dstream);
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

                // The inner call has already disposed its inflater, so the output is complete.
                return outStram.ToArray();
            }
        }

        public byte[] Kompresuj(byte[] inByteArray)
        {
            using (var inStram = new MemoryStream(inByteArray))
            using (var outStram = new MemoryStream())
            {
                Kompresuj(inStram, outStram);

                // The inner call has already disposed its deflater, so the compressed data is
                // complete.
                return outStram.ToArray();
            }
        }
    }

}
