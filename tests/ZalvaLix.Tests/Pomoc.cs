using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SFTPClient;
using ZalvaLix;
using ZalvaLix.Klasy;
using ZalvaLixUslugi;

namespace ZalvaLixTests
{
    /// <summary>
    /// Wspólne: folder tymczasowy, gospodarz (ZalvaLixDLL z ustawieniami COM) i XML parametrów WykonajMetode.
    /// </summary>
    public abstract class TestZFolderem : IDisposable
    {
        protected readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zlx-" + Guid.NewGuid().ToString("N"))).FullName;
        protected readonly ZalvaLixIntf Dll = new ZalvaLixDLL { RENLANEXUstawieniaCOM = new ZalvaLixUstawienia { AplikacjaNazwa = "Testy", AplikacjaWersja = "1" } };

        protected static int Port() { return SerwerHttp.WolnyPort(); }

        /// <summary>
        /// Wywołuje WykonajMetode z parametrami (nazwa, wartość, ...) i zwraca wynik wyjściowy jako słownik
        /// </summary>
        protected int Wykonaj(string metoda, out Dictionary<string, string> wynik, out string blad, params string[] nazwyWartosci)
        {
            ZalvaLixParametry we = new ZalvaLixParametry { Wersja = 1, NazwaMeotdy = metoda, Parametry = new List<Parametr>() };
            for (int i = 0; i < nazwyWartosci.Length; i += 2)
                we.Parametry.Add(new Parametr { Nazwa = nazwyWartosci[i], Wartosc = nazwyWartosci[i + 1] });
            int kod = Dll.WykonajMetode(new ObjectToXmlParser().ObiektDoXml(typeof(ZalvaLixParametry), we, true, false), out string wy, out blad);
            wynik = wy == "" ? null : ((ZalvaLixParametry)new XmlSerializer(typeof(ZalvaLixParametry)).Deserialize(new StringReader(wy)))
                .Parametry.ToDictionary(p => p.Nazwa, p => p.Wartosc);
            return kod;
        }

        public virtual void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch { }
        }
    }
}
