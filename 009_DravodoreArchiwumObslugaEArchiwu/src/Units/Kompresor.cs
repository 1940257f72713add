/*
 * Compresses and decompresses streams or byte arrays with an algorithm chosen by a type name. Each
 * call builds a new compressor through UtworzKompresor and hands the work to it. The
 * Stream-to-byte[] variants collect the output in a MemoryStream and return its contents. Input
 * and output streams passed in are neither closed nor disposed here, so the caller keeps
 * ownership.
 */
using System;
using System.Linq;
using Kompresory = Dravodor.Tools.Klasy.Kompresory;
using System.IO;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public static class Kompresor
    {
        public static void Dekompresuj(Stream inStream, Stream outStream, string typKompresji)
            => UtworzKompresor(typKompresji).Dekompresuj(inStream, outStream);

        public static void Kompresuj(Stream inStream, Stream outStream, string typKompresji)
            => UtworzKompresor(typKompresji).Kompresuj(inStream, outStream);

        public static void Dekompresuj(byte[] inByteArray, Stream outStream,  string typKompresji)
            => UtworzKompresor(typKompresji).Dekompresuj(inByteArray, outStream);



        public static void Kompresuj(byte[] inByteArray, Stream outStream, string typKompresji)
            => UtworzKompresor(typKompresji).Kompresuj(inByteArray, outStream);


        public static byte[] Dekompresuj(byte[] inByteArray,  string typKompresji)
            => UtworzKompresor(typKompresji).Dekompresuj(inByteArray);



        public static byte[] Kompresuj(byte[] inByteArray, string typKompresji)
            => UtworzKompresor(typKompresji).Kompresuj(inByteArray);




        public static byte[] Dekompresuj(Stream inStream, string typKompresji)
        {
            var kompresor = UtworzKompresor(typKompresji);
            using (var outStream = new MemoryStream())
            {
                kompresor.Dekompresuj(inStream, outStream);
                return outStream.ToArray();
            }
        }

        public static byte[] Kompresuj(Stream inStream, string typKompresji)
        {
            var kompresor = UtworzKompresor(typKompresji);
            using (var outStream = new MemoryStream())
            {
                kompresor.Kompresuj(inStream, outStream);
                return outStream.ToArray();
            }
        }
        #region Uzytek prywatny

        /// <summary>
        /// "BRAK" selects the no-compression class, and both "ZLIB" and the empty string select
        /// zlib. Any other value throws, including null, since a null string matches no case label.
        /// </summary>
        private static Kompresory.IKompresor UtworzKompresor(string typKompresji)
        {
            switch (typKompresji)
            {
                case "BRAK":
                    return new Kompresory.KompresorBRAK();
                case "":
                case "ZLIB":
                    return new Kompresory.KompresorZLIB();
            }
            throw new Exception("Nieobsługiwany typ kompresora");
        }

        #endregion
    }
}
