using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public class UzytkiResource
    {
        /// <summary>
        /// Zwraca obiekt Stream dla zasobu (energed resource) wbudowanego w assembly
        /// </summary>
        /// <param name="nazwa">nazwa zasobu lub zasób z odpowiednio wrzuconym filtrem</param>
        /// <returns></returns>
        public static Stream ZwrocResourceJakoStream(String nazwa, Assembly a)
        {
            // Names must be fully qualified manifest names. A missing resource throws instead of
            // returning null.
            Stream s = a.GetManifestResourceStream(nazwa);

            if (s == null)
            {
                throw new Exception("Nie znaleziono zasobu o nazwie: " + nazwa);
            }

            return s;
        }

        /// <summary>
        /// Zwraca obiekt Stream dla zasobu (energed resource) wbudowanego w assembly
        /// </summary>
        /// <param name="nazwa">nazwa zasobu lub zasób z odpowiednio wrzuconym filtrem</param>
        /// <returns></returns>
        public static Stream ZwrocResourceJakoStream(String nazwa)
        {
            return ZwrocResourceJakoStream(nazwa, System.Reflection.Assembly.GetExecutingAssembly());
        }
        /// <summary>
        /// Zwraca plik jako string
        /// </summary>
        /// <param name="nazwa">nazwa zasobu lub zasób z odpowiednio wrzuconym filtrem</param>
        /// <returns></returns>
        public static String ZwrocResourceJakoString(String nazwa, System.Reflection.Assembly a)
        {
            // Reads using the StreamReader's default UTF-8 detection.
            StreamReader sr = new StreamReader(ZwrocResourceJakoStream(nazwa, a));
            String tresc = sr.ReadToEnd();
            sr.Close();
            return tresc;
        }

        /// <param name="nazwa">nazwa zasobu lub zasób z odpowiednio wrzuconym filtrem</param>
        public static String ZwrocResourceJakoString(String nazwa)
        {
            StreamReader sr = new StreamReader(ZwrocResourceJakoStream(nazwa, System.Reflection.Assembly.GetExecutingAssembly()));
            String tresc = sr.ReadToEnd();
            sr.Close();
            return tresc;
        }

        public static XmlTextReader ZwrocResourceJakoXML(String nazwa)
        {
            Stream zasob = ZwrocResourceJakoStream(nazwa, System.Reflection.Assembly.GetExecutingAssembly());

            if (zasob == null)
            {
                throw new Exception("Nie znaleziono zasobu o nazwie: " + nazwa);
            }

            // Rewinds the stream so the reader always starts at the beginning of the resource.
            zasob.Position = 0;
            return new XmlTextReader(zasob);
        }

        /// <summary>
        /// Lists every resource name, one per line. This helps find the exact name to pass to the
        /// other methods.
        /// </summary>
        public static String ZwrocListeZasobow(System.Reflection.Assembly assembly)
        {
            String wynik = "";
            foreach (String s in assembly.GetManifestResourceNames())
            {
                wynik += s + Environment.NewLine;

            }
            return wynik;
        }

        public static String ZwrocListeZasobow()
        {
            return ZwrocListeZasobow(System.Reflection.Assembly.GetExecutingAssembly());
        }

    }
}
