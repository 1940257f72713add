// Zastępnik usługi eDokumentyWS: magazyn dokumentów w pamięci, wczytywany z Dane.xml przy pierwszym użyciu.
// Trzyma firmy, dokumenty z treścią, szablony XSL, załączniki, dokumenty powiązane, statusy,
// numery segregatorów i źródła papieru; zmiany żyją do zatrzymania hosta.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml;

namespace eDokumentyWS
{
    public class Firma
    {
        public string Csk, Nip, Nazwa, Skrot;
    }

    public class Zalacznik
    {
        public string Id, IdAlt, NazwaPliku, Typ, Status;
        public Firma Firma;
        public byte[] Tresc;
    }

    public class Dokument
    {
        public string Id, Nr, Typ, StatusObiegu = "", StatusZgod = "", CzyPapier = "0", ZrodloPapieru = "", NumerSegregatora = "", KluczDod = "", DaneDod = "", DaneMod = "";
        public string UzytkDodal = "", StatusGM = "";
        public bool Samofakturowanie;
        public DateTime? DataPotwierdzKorekty;
        public Dictionary<string, string> Cechy = new Dictionary<string, string>();
        public Firma Nad, Odb;
        public DateTime DataWystawienia, DataWpisu;
        public DateTime? DataSprzedazy, DataWyslania;
        public byte[] Tresc;
        public List<string> Powiazane = new List<string>();
        public List<Zalacznik> Zalaczniki = new List<Zalacznik>();
        public List<string> Historia = new List<string>();
    }

    /// <summary>Zmiana statusu obiegu (lista zmian akceptacji)</summary>
    public class Zmiana
    {
        public int Nr;
        public string IdDokumentu, StatusObiegu, Uzytkownik, Uwagi;
        public DateTime Data;
    }

    public static class Magazyn
    {
        public static readonly object Blokada = new object();
        public static readonly List<Firma> Firmy = new List<Firma>();
        public static readonly List<Dokument> Dokumenty = new List<Dokument>();
        /// <summary>Szablony XSL wg typu dokumentu</summary>
        public static readonly Dictionary<string, byte[]> Szablony = new Dictionary<string, byte[]>();
        public static byte[] SzablonPodgladXml;
        public static readonly List<Zmiana> Zmiany = new List<Zmiana>();

        public static readonly Dictionary<string, string> StatusyObiegu = new Dictionary<string, string>
        {
            [""] = "Brak",
            ["00000001-0000-0000-0000-000000000000"] = "Wysłany",
            ["00000002-0000-0000-0000-000000000000"] = "Pobrany",
            ["00000004-0000-0000-0000-000000000000"] = "Zaksięgowany u odbiorcy",
            ["00000010-0000-0000-0000-000000000000"] = "Anulowany",
            ["00000011-0000-0000-0000-000000000000"] = "Odrzucony",
            ["00000012-0000-0000-0000-000000000000"] = "Do poprawy",
        };

        public static readonly Dictionary<string, string> StatusyZgodnosci = new Dictionary<string, string>
        {
            [""] = "",
            ["00000001-0000-0000-0000-000000000000"] = "Niepobrany",
            ["00000002-0000-0000-0000-000000000000"] = "Pobrany",
            ["00000003-0000-0000-0000-000000000000"] = "Zgodny",
            ["00000004-0000-0000-0000-000000000000"] = "Dopuszczalna niezgodność",
            ["00000005-0000-0000-0000-000000000000"] = "Niezgodny",
            ["00000006-0000-0000-0000-000000000000"] = "Uzgodniony",
            ["00000007-0000-0000-0000-000000000000"] = "Skorygowany",
        };

        public static readonly Dictionary<string, string> TypyDokumentow = new Dictionary<string, string>
        {
            ["FV"] = "Faktura VAT", ["FK"] = "Faktura korygująca", ["SD"] = "Dokument dostawy", ["SK"] = "Korekta dostawy",
            ["FZ"] = "Faktura zaliczkowa", ["FC"] = "Faktura końcowa", ["FR"] = "Faktura RR", ["NO"] = "Nota",
        };

        private static bool _wczytany;

        /// <summary>
        /// Wczytuje Dane.xml z folderu aplikacji (raz)
        /// </summary>
        public static void Wczytaj()
        {
            if (_wczytany) return;
            var folder = HttpRuntime.AppDomainAppPath;
            var x = new XmlDocument();
            x.Load(Path.Combine(folder, "Dane.xml"));
            foreach (XmlElement f in x.SelectNodes("/DANE/FIRMA"))
            {
                Firmy.Add(new Firma { Csk = f.GetAttribute("ID_CSK"), Nip = f.GetAttribute("NIP"), Nazwa = f.GetAttribute("NAZWA"), Skrot = f.GetAttribute("SKROT") });
            }
            foreach (XmlElement s in x.SelectNodes("/DANE/SZABLON"))
            {
                Szablony[s.GetAttribute("TYP")] = Encoding.UTF8.GetBytes(s.InnerXml);
            }
            SzablonPodgladXml = File.ReadAllBytes(Path.Combine(folder, "PodgladXml.xsl"));
            foreach (XmlElement d in x.SelectNodes("/DANE/DOKUMENT"))
            {
                var dok = new Dokument
                {
                    Id = d.GetAttribute("ID"), Nr = d.GetAttribute("NR_DOK"), Typ = d.GetAttribute("TYP"),
                    Nad = ZnajdzFirme(d.GetAttribute("NAD")), Odb = ZnajdzFirme(d.GetAttribute("ODB")),
                    DataWystawienia = DateTime.Parse(d.GetAttribute("DATA_WYSTAWIENIA")),
                    DataSprzedazy = DateTime.Parse(d.GetAttribute("DATA_WYSTAWIENIA")),
                    DataWpisu = DateTime.Parse(d.GetAttribute("DATA_WPISU")),
                    DataWyslania = DateTime.Parse(d.GetAttribute("DATA_WPISU")),
                    StatusObiegu = d.GetAttribute("STATUS_OBIEGU"), StatusZgod = d.GetAttribute("STATUS_ZGOD"),
                    CzyPapier = d.GetAttribute("CZY_PAPIER"), ZrodloPapieru = d.GetAttribute("ZRODLO_PAPIERU"),
                    NumerSegregatora = d.GetAttribute("NUMER_SEGREGATORA"), DaneDod = "wczytane z Dane.xml",
                    UzytkDodal = d.GetAttribute("UZYTK_DODAL"), StatusGM = d.GetAttribute("STATUS_GOSP_MAG"), Samofakturowanie = d.GetAttribute("SAMOFAKTUROWANIE") == "1",
                    DataPotwierdzKorekty = d.GetAttribute("DATA_POTWIERDZ_KOREKTY") == "" ? (DateTime?)null : DateTime.Parse(d.GetAttribute("DATA_POTWIERDZ_KOREKTY")),
                    Tresc = Encoding.UTF8.GetBytes(d.SelectSingleNode("TRESC").InnerXml.Trim()),
                };
                foreach (XmlElement c in d.SelectNodes("CECHA"))
                {
                    dok.Cechy[c.GetAttribute("SYMBOL")] = c.GetAttribute("WARTOSC");
                }
                foreach (XmlElement p in d.SelectNodes("POWIAZANY"))
                {
                    dok.Powiazane.Add(p.GetAttribute("ID"));
                }
                foreach (XmlElement z in d.SelectNodes("ZALACZNIK"))
                {
                    dok.Zalaczniki.Add(new Zalacznik
                    {
                        Id = z.GetAttribute("ID"), IdAlt = z.GetAttribute("ID_ALT"), NazwaPliku = z.GetAttribute("NAZWA_PLIKU"),
                        Typ = z.GetAttribute("TYP"), Status = "A", Firma = dok.Odb, Tresc = Encoding.UTF8.GetBytes(z.InnerText),
                    });
                }
                Dokumenty.Add(dok);
            }
            _wczytany = true;
        }

        public static Firma ZnajdzFirme(string csk)
        {
            return Firmy.FirstOrDefault(f => f.Csk == csk);
        }

        public static Dokument ZnajdzDokument(string id)
        {
            return Dokumenty.FirstOrDefault(d => string.Equals(d.Id, id, StringComparison.OrdinalIgnoreCase))
                ?? throw Blad($"Nie znaleziono dokumentu o identyfikatorze '{id}'");
        }

        public static SoapException Blad(string komunikat)
        {
            return new SoapException(komunikat, SoapException.ClientFaultCode);
        }

        public static string Data(DateTime? d)
        {
            return d?.ToString("yyyy-MM-dd HH:mm:ss") ?? "";
        }

        // Kompresja tak, jak ją nazywa klient: BRAK, DEFL (sam DEFLATE), ZLIB (nagłówek 78 9C, DEFLATE, Adler-32)
        public static byte[] Kompresuj(byte[] dane, string typ)
        {
            if (typ == "BRAK") return dane;
            var ms = new MemoryStream();
            if (typ == "ZLIB") { ms.WriteByte(0x78); ms.WriteByte(0x9C); }
            using (var ds = new DeflateStream(ms, CompressionMode.Compress, true))
            {
                ds.Write(dane, 0, dane.Length);
            }
            if (typ == "ZLIB")
            {
                uint a = 1, b = 0;
                foreach (var x in dane) { a = (a + x) % 65521; b = (b + a) % 65521; }
                var adler = (b << 16) | a;
                ms.Write(new[] { (byte)(adler >> 24), (byte)(adler >> 16), (byte)(adler >> 8), (byte)adler }, 0, 4);
            }
            return ms.ToArray();
        }

        public static byte[] Dekompresuj(byte[] dane, string typ)
        {
            if (typ == "BRAK") return dane;
            if (typ != "ZLIB" && typ != "DEFL") throw Blad($"Nieobsługiwany typ kompresji '{typ}'");
            var wej = new MemoryStream(dane, typ == "ZLIB" ? 2 : 0, dane.Length - (typ == "ZLIB" ? 2 : 0));
            var wyj = new MemoryStream();
            using (var ds = new DeflateStream(wej, CompressionMode.Decompress))
            {
                ds.CopyTo(wyj);
            }
            return wyj.ToArray();
        }

        /// <summary>
        /// Dodaje dokument przysłany przez klienta; numer, typ i datę wystawienia bierze z atrybutów korzenia (NR_DOK, TYP_DOKUMENTU, DATA_WYSTAWIENIA)
        /// </summary>
        public static Dokument DodajDokument(byte[] tresc, Firma nad, Firma odb, string uzytkownik)
        {
            var x = new XmlDocument();
            try
            {
                x.LoadXml(Encoding.UTF8.GetString(tresc).TrimStart('\uFEFF'));
            }
            catch (XmlException ex)
            {
                throw Blad("Treść dokumentu nie jest poprawnym XML: " + ex.Message);
            }
            var k = x.DocumentElement;
            var dok = new Dokument
            {
                Id = Guid.NewGuid().ToString(),
                Nr = k.GetAttribute("NR_DOK") != "" ? k.GetAttribute("NR_DOK") : $"DOK/{Dokumenty.Count + 1}",
                Typ = k.GetAttribute("TYP_DOKUMENTU") != "" ? k.GetAttribute("TYP_DOKUMENTU") : "NO",
                DataWystawienia = k.GetAttribute("DATA_WYSTAWIENIA") != "" ? DateTime.Parse(k.GetAttribute("DATA_WYSTAWIENIA")) : DateTime.Today,
                Nad = nad, Odb = odb, Tresc = tresc,
                DataWpisu = DateTime.Now, DataWyslania = DateTime.Now,
                StatusObiegu = "00000001-0000-0000-0000-000000000000", StatusZgod = "00000001-0000-0000-0000-000000000000",
                DaneDod = uzytkownik + " " + Data(DateTime.Now), UzytkDodal = uzytkownik,
            };
            Dokumenty.Add(dok);
            return dok;
        }

        public static XmlElement DopiszFirme(XmlElement e, Firma f, string sufiks)
        {
            e.SetAttribute("NAZWA_PELNA_1_" + sufiks, f?.Nazwa ?? "");
            e.SetAttribute("NAZWA_SKROCONA_" + sufiks, f?.Skrot ?? "");
            e.SetAttribute("NIP_" + sufiks, f?.Nip ?? "");
            e.SetAttribute("ID_FIRMY_CSK_" + sufiks, f?.Csk ?? "");
            return e;
        }

        public static string NazwaStatusu(Dictionary<string, string> slownik, string id)
        {
            return slownik.TryGetValue(id ?? "", out var n) ? n : id;
        }
    }
}
