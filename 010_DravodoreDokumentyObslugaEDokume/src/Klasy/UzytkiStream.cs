using System.Linq;
using System.Text;
using System.IO;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy
{
    class UzytkiStream
    {
        /// <summary>
        /// Kopiuje żródłowy strumień do docelowego
        /// </summary>
        /// <param name="input">Źródłowy strumień</param>
        /// <param name="output">Docelowy strumień</param>
        public static void CopyStream(System.IO.Stream input, System.IO.Stream output)
        {
            CopyStream(input, output, 0);
        }

        /// <summary>
        /// Kopiuje żródłowy strumień do docelowego od żródłowej pozycji
        /// </summary>
        /// <param name="input">Źródłowy strumień</param>
        /// <param name="output">Docelowy strumień</param>
        /// <param name="inputPosition">Pozycja kopiowania żródłowego strumienia</param>
        public static void CopyStream(System.IO.Stream input, System.IO.Stream output, long inputPosition)
        {
            const int bufferSize = 2000;
            if (input.Position != inputPosition) input.Position = inputPosition;

            byte[] buffer = new byte[bufferSize];
            int read;

            while ((read = input.Read(buffer, 0, bufferSize)) > 0)
            {
                output.Write(buffer, 0, read);
            }

            output.Flush();
        }

        /// <summary>
        /// Pobiera zawartość danego strumienia w postacji tekstowej
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public static string GetStringFromStream(System.IO.Stream stream, Encoding encoding)
        {
            stream.Position = 0;
            using (StreamReader sr = new StreamReader(stream, encoding))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Konwersja danego strumienia do tablicy bajtów
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static byte[] GetByteArrayFromStream(System.IO.Stream stream)
        {
            if (stream is MemoryStream)
                return ((MemoryStream)stream).ToArray();
            else
            {
                using (MemoryStream result = new MemoryStream())
                {
                    stream.Position = 0L; 
                    byte[] buffer = new byte[0x4000];
                    int num;
                    while ((num = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        result.Write(buffer, 0, num);
                    }
                    return result.ToArray();
                }
            }
        }
    }
}
