// Zastępnik usługi eDokumentyWS (eDokIp.asmx): metody wołane przez 010 (eDokWS), każda pod akcją SOAP i przestrzenią
// nazw, których używa pośrednik klienta; odpowiedzi budowane z magazynu (Magazyn.cs) w kształtach XML, które czyta 010.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace eDokumentyWS
{
    [XmlType(Namespace = eDokIp.NS_NAGLOWKI)]
    [XmlRoot(Namespace = eDokIp.NS_NAGLOWKI, IsNullable = false)]
    public class ParametryLogowania : SoapHeader
    {
        public string Uzytkownik;
        [XmlElement(DataType = "base64Binary")]
        public byte[] Haslo;
        public string IdAplikacji, WersjaAplikacji, WersjaPelnaAplikacji;
        public bool ZwrocZaszyfrowaneDane;
        public string AplikacjaKlienta_Uzytkownik, AplikacjaKlienta_Nazwa, AplikacjaKlienta_Wersja, AplikacjaKlienta_AdresIP, AplikacjaKlienta_IdAplikacji;
    }

    [WebService(Namespace = NS_NAGLOWKI)]
    [WebServiceBinding(Name = "eDokumentyWSSoap", Namespace = NS_NAGLOWKI)]
    public class eDokIp : WebService
    {
        public const string NS_NAGLOWKI = "http://www.docs-service.example/eDokumenty/eDokumentyWS/";
        const string DO = "http://www.dostawca.example/eDokumenty/eDokumentyWS/";
        const string E = "http://edokumenty.example/eDokumenty/eDokumentyWS/";
        const string WE = "http://www.edokumenty.example/eDokumenty/eDokumentyWS/";
        const string DS = "http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/";
        const string SD = "http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/";
        const string GI = "http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/";

        public ParametryLogowania ParametryLogowania;

        /// <summary>
        /// Sprawdza nagłówek logowania i zwraca użytkownika; wczytuje magazyn
        /// </summary>
        private string Zaloguj()
        {
            if (ParametryLogowania == null || string.IsNullOrWhiteSpace(ParametryLogowania.Uzytkownik) || ParametryLogowania.Haslo == null || ParametryLogowania.Haslo.Length == 0)
                throw Magazyn.Blad("Brak parametrów logowania (użytkownik, hasło)");
            Magazyn.Wczytaj();
            return ParametryLogowania.Uzytkownik;
        }

        private static XmlElement Lista(string korzen, out XmlDocument x)
        {
            x = new XmlDocument();
            return (XmlElement)x.AppendChild(x.CreateElement(korzen));
        }

        private static XmlElement Element(XmlElement rodzic, string nazwa, params string[] atrybuty)
        {
            return Ustaw((XmlElement)rodzic.AppendChild(rodzic.OwnerDocument.CreateElement(nazwa)), atrybuty);
        }

        private static XmlElement Ustaw(XmlElement e, params string[] atrybuty)
        {
            for (int i = 0; i < atrybuty.Length; i += 2) e.SetAttribute(atrybuty[i], atrybuty[i + 1] ?? "");
            return e;
        }

        private static string Bool01(bool b) => b ? "1" : "0";

        private static bool CzyStrona(Dokument d, string csk, string nip)
        {
            if (!string.IsNullOrEmpty(csk)) return d.Nad?.Csk == csk || d.Odb?.Csk == csk;
            if (!string.IsNullOrEmpty(nip)) return d.Nad?.Nip == nip || d.Odb?.Nip == nip;
            return true;
        }

        // ---- listy faktur do pobrania ----
        private string ListaFaktur(Func<Dokument, bool> odbiorca, string statusObiegu, DateTime? od, DateTime? @do)
        {
            var korzen = Lista("FAKTURY_LISTA_PELNA", out var x);
            foreach (var d in Magazyn.Dokumenty.Where(odbiorca)
                .Where(d => string.IsNullOrEmpty(statusObiegu) || d.StatusObiegu == statusObiegu)
                .Where(d => (od == null || d.DataWpisu >= od.Value.Date) && (@do == null || d.DataWpisu < @do.Value.Date.AddDays(1))))
            {
                var e = Element(korzen, "FAKTURA", "ID_DOKUMENTU", d.Id, "NR_DOK", d.Nr, "DATA_WYSTAWIENIA", Magazyn.Data(d.DataWystawienia),
                    "DATA_SPRZEDAZY", Magazyn.Data(d.DataSprzedazy), "DATA_WPISU", Magazyn.Data(d.DataWpisu), "DATA_WYSLANIA", Magazyn.Data(d.DataWyslania));
                Magazyn.DopiszFirme(e, d.Nad, "NAD");
                Magazyn.DopiszFirme(e, d.Odb, "ODB");
                Ustaw(e, "DANE_DOD", d.DaneDod, "DANE_MOD", d.DaneMod, "STATUS_NAZWA", Magazyn.NazwaStatusu(Magazyn.StatusyObiegu, d.StatusObiegu),
                    "TYP_DOKUMENTU", d.Typ, "TYP_DOKUMENTU_NAZWA", Magazyn.NazwaStatusu(Magazyn.TypyDokumentow, d.Typ),
                    "CZY_DOKUMENTY_POW", Bool01(d.Powiazane.Any()), "CZY_ZALACZNIKI", Bool01(d.Zalaczniki.Any()),
                    "NAZWA_STATUSU_ZGOD", Magazyn.NazwaStatusu(Magazyn.StatusyZgodnosci, d.StatusZgod), "CZY_PAPIER", d.CzyPapier,
                    "STATUS_GOSP_MAG", "", "NAZWA_STATUSU_GOSP_MAG", "", "DATA_POTWIERDZ_DOSTAWY", "", "STATUS_EKSPORTU_COMARCH", "");
            }
            return x.OuterXml;
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(DO + "FakturyListaPelnaDlaNipOdbiorcyXML_v2", RequestNamespace = DO, ResponseNamespace = DO)]
        [return: XmlElement("listaPelnaFakturXML")]
        public string FakturyListaPelnaDlaNipOdbiorcyXML_v2(string nipOdbiorcy, string statusObiegu, [XmlElement(IsNullable = true)] DateTime? dataWpisuOd, [XmlElement(IsNullable = true)] DateTime? dataWpisuDo)
        {
            Zaloguj();
            lock (Magazyn.Blokada) return ListaFaktur(d => d.Odb?.Nip == nipOdbiorcy, statusObiegu, dataWpisuOd, dataWpisuDo);
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(E + "FakturyListaPelnaDlaListyOdbiorcowXML_v2", RequestNamespace = E, ResponseNamespace = E)]
        [return: XmlElement("listaPelnaFakturXML")]
        public string FakturyListaPelnaDlaListyOdbiorcowXML_v2(string listaOdbiorcowXML, string statusObiegu, [XmlElement(IsNullable = true)] DateTime? dataWpisuOd, [XmlElement(IsNullable = true)] DateTime? dataWpisuDo)
        {
            Zaloguj();
            var x = new XmlDocument();
            try { x.LoadXml(listaOdbiorcowXML); }
            catch (XmlException ex) { throw Magazyn.Blad("Nieprawidłowa lista odbiorców (oczekiwano <FIRMY><FIRMA ID_CSK=\"..\"/></FIRMY>): " + ex.Message); }
            var csk = new HashSet<string>(x.SelectNodes("/FIRMY/FIRMA/@ID_CSK").Cast<XmlNode>().Select(a => a.Value));
            lock (Magazyn.Blokada) return ListaFaktur(d => d.Odb != null && csk.Contains(d.Odb.Csk), statusObiegu, dataWpisuOd, dataWpisuDo);
        }

        // ---- dane dokumentu, powiązane, załączniki ----
        private static void DopiszDaneDokumentu(XmlElement korzen, Dokument d)
        {
            var e = Element(korzen, "DOKUMENT", "ID_DOKUMENTU", d.Id, "NR_DOK", d.Nr, "DATA_WYSTAWIENIA", Magazyn.Data(d.DataWystawienia));
            Magazyn.DopiszFirme(e, d.Nad, "NAD");
            Magazyn.DopiszFirme(e, d.Odb, "ODB");
            e.SetAttribute("STATUS_NAZWA", Magazyn.NazwaStatusu(Magazyn.StatusyObiegu, d.StatusObiegu));
            e.SetAttribute("TYP_DOKUMENTU", d.Typ);
            e.SetAttribute("NAZWA_STATUSU_ZGOD", Magazyn.NazwaStatusu(Magazyn.StatusyZgodnosci, d.StatusZgod));
            e.SetAttribute("CZY_PAPIER", d.CzyPapier);
            e.SetAttribute("STATUS_GOSP_MAG", d.StatusGM);
            if (d.DataPotwierdzKorekty != null) e.SetAttribute("DATA_POTWIERDZ_KOREKTY", Magazyn.Data(d.DataPotwierdzKorekty));
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(DS + "DokumentZwrocDaneXML", RequestNamespace = DS, ResponseNamespace = DS)]
        [return: XmlElement("daneDokumentuXML")]
        public string DokumentZwrocDaneXML(string idDokumentu)
        {
            return DokumentyZwrocDaneXML(idDokumentu);
        }

        /// <summary>
        /// Lista identyfikatorów: XML (atrybuty ID lub ID_DOKUMENTU dowolnych elementów) albo tekst rozdzielony przecinkami, średnikami lub odstępami
        /// </summary>
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(DS + "DokumentyZwrocDaneXML", RequestNamespace = DS, ResponseNamespace = DS)]
        [return: XmlElement("daneDokumentowXML")]
        public string DokumentyZwrocDaneXML(string listaIdDok)
        {
            Zaloguj();
            IEnumerable<string> idki;
            if ((listaIdDok ?? "").TrimStart().StartsWith("<"))
            {
                var l = new XmlDocument();
                l.LoadXml(listaIdDok);
                idki = l.SelectNodes("//@ID | //@ID_DOKUMENTU").Cast<XmlNode>().Select(a => a.Value);
            }
            else
            {
                idki = (listaIdDok ?? "").Split(new[] { ',', ';', ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            }
            // pusta lista identyfikatorów: pusta odpowiedź
            if (!idki.Any()) return "";
            var korzen = Lista("DOKUMENTY_LISTA_PELNA", out var x);
            lock (Magazyn.Blokada)
                foreach (var d in idki.Select(i => Magazyn.Dokumenty.FirstOrDefault(d => string.Equals(d.Id, i, StringComparison.OrdinalIgnoreCase))).Where(d => d != null))
                    DopiszDaneDokumentu(korzen, d);
            return x.OuterXml;
        }

        private string ListaPowiazanych(string idDokumentu, string csk, string nip)
        {
            var korzen = Lista("DOK_POWIAZANE_LISTA_PELNA", out var x);
            lock (Magazyn.Blokada)
            {
                var d = Magazyn.ZnajdzDokument(idDokumentu);
                if (CzyStrona(d, csk, nip))
                    foreach (var p in d.Powiazane.Select(Magazyn.ZnajdzDokument))
                        Element(korzen, "DOKUMENT", "ID_DOKUMENTU", p.Id, "NR_DOK", p.Nr, "DATA_WYSTAWIENIA", p.DataWystawienia.ToString("yyyy-MM-ddTHH:mm:ss"),
                            "ZRODLO_PAPIERU", p.ZrodloPapieru, "NUMER_SEGREGATORA", p.NumerSegregatora, "DOK_POW_KLUCZ_DODATKOWY", p.KluczDod, "TYP_DOKUMENTU", p.Typ);
            }
            return x.OuterXml;
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(E + "DokPowiazaneListaPelnaPowiazanychXML", RequestNamespace = E, ResponseNamespace = E)]
        [return: XmlElement("listaPelnaDokPowiazanychXML")]
        public string DokPowiazaneListaPelnaPowiazanychXML(string idDokumentu, string idFirmyCSK)
        {
            Zaloguj();
            return ListaPowiazanych(idDokumentu, idFirmyCSK, null);
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(GI + "DokPowiazaneListaPelnaPowiazanychWgNipXML", RequestNamespace = GI, ResponseNamespace = GI)]
        [return: XmlElement("listaPelnaDokPowiazanychXML")]
        public string DokPowiazaneListaPelnaPowiazanychWgNipXML(string idDokumentu, string nipFirmy)
        {
            Zaloguj();
            return ListaPowiazanych(idDokumentu, null, nipFirmy);
        }

        private string ListaZalacznikow(string idDokumentu, string csk, string nip, string typZalacznika)
        {
            var korzen = Lista("ZALACZNIKI_LISTA_PELNA", out var x);
            lock (Magazyn.Blokada)
            {
                var d = Magazyn.ZnajdzDokument(idDokumentu);
                if (CzyStrona(d, csk, nip))
                    foreach (var z in d.Zalaczniki.Where(z => string.IsNullOrEmpty(typZalacznika) || z.Typ == typZalacznika))
                        Element(korzen, "ZALACZNIK", "ID_ZALACZNIKA", z.Id, "ID_ZALACZNIKA_ALT", z.IdAlt, "NAZWA_PLIKU", z.NazwaPliku, "TYP_ZALACZNIKA", z.Typ,
                            "ID_FIRMY_CSK", z.Firma?.Csk, "NIP_FIRMY", z.Firma?.Nip, "STATUS", z.Status);
            }
            return x.OuterXml;
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(E + "ZalacznikiListaPelnaDlaPaczkiFakturyXML", RequestNamespace = E, ResponseNamespace = E)]
        [return: XmlElement("listaZalacznikowPelnaXML")]
        public string ZalacznikiListaPelnaDlaPaczkiFakturyXML(string idDokumentu, string idFirmyCSK, string typZalacznika)
        {
            Zaloguj();
            return ListaZalacznikow(idDokumentu, idFirmyCSK, null, typZalacznika);
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(GI + "ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML", RequestNamespace = GI, ResponseNamespace = GI)]
        [return: XmlElement("listaZalacznikowPelnaXML")]
        public string ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML(string idDokumentu, string nipFirmy, string typZalacznika)
        {
            Zaloguj();
            return ListaZalacznikow(idDokumentu, null, nipFirmy, typZalacznika);
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(SD + "ZalacznikZwroc_v2", RequestNamespace = SD, ResponseNamespace = SD)]
        [return: XmlElement("nazwaPliku")]
        public string ZalacznikZwroc_v2(string idZalacznikaAlt, out string typKompresji, [XmlElement(DataType = "base64Binary")] out byte[] trescZalacznika)
        {
            Zaloguj();
            lock (Magazyn.Blokada)
            {
                var z = Magazyn.Dokumenty.SelectMany(d => d.Zalaczniki).FirstOrDefault(a => a.IdAlt == idZalacznikaAlt)
                    ?? throw Magazyn.Blad($"Nie znaleziono załącznika '{idZalacznikaAlt}'");
                typKompresji = "ZLIB";
                trescZalacznika = Magazyn.Kompresuj(z.Tresc, typKompresji);
                return z.NazwaPliku;
            }
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(SD + "DokumentUstawNumerSegregatora", RequestNamespace = SD, ResponseNamespace = SD)]
        public void DokumentUstawNumerSegregatora(string idDokumentu, string numerSegregatora, bool czySprawdzacStatusZgodnosci)
        {
            var u = Zaloguj();
            lock (Magazyn.Blokada)
            {
                var d = Magazyn.ZnajdzDokument(idDokumentu);
                if (czySprawdzacStatusZgodnosci && d.StatusZgod != "00000003-0000-0000-0000-000000000000")
                    throw Magazyn.Blad("Dokument nie ma statusu zgodności 'Zgodny'");
                d.NumerSegregatora = numerSegregatora;
                d.DaneMod = u + " " + Magazyn.Data(DateTime.Now);
            }
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(SD + "DokumentUstawZrodloPapieru", RequestNamespace = SD, ResponseNamespace = SD)]
        public void DokumentUstawZrodloPapieru(string idDokumentu, string zrodloPapieru, bool czySprawdzacStatusZgodnosci)
        {
            var u = Zaloguj();
            if (!new[] { "BRK", "DST", "ODB", "DOD" }.Contains(zrodloPapieru))
                throw Magazyn.Blad($"Nieznane źródło papieru '{zrodloPapieru}'");
            lock (Magazyn.Blokada)
            {
                var d = Magazyn.ZnajdzDokument(idDokumentu);
                d.ZrodloPapieru = zrodloPapieru;
                d.DaneMod = u + " " + Magazyn.Data(DateTime.Now);
            }
        }

        // ---- treść i szablony ----
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(GI + "DokumentZwrocTresc", RequestNamespace = GI, ResponseNamespace = GI)]
        [return: XmlElement("trescDokumentu", DataType = "base64Binary")]
        public byte[] DokumentZwrocTresc(string idDokumentu, out string typKompresji)
        {
            Zaloguj();
            typKompresji = "DEFL";
            lock (Magazyn.Blokada) return Magazyn.Kompresuj(Magazyn.ZnajdzDokument(idDokumentu).Tresc, typKompresji);
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(GI + "FakturaZwrocTresc", RequestNamespace = GI, ResponseNamespace = GI)]
        [return: XmlElement("trescFaktury", DataType = "base64Binary")]
        public byte[] FakturaZwrocTresc(string idFaktury, out string typKompresji)
        {
            Zaloguj();
            typKompresji = "ZLIB";
            lock (Magazyn.Blokada) return Magazyn.Kompresuj(Magazyn.ZnajdzDokument(idFaktury).Tresc, typKompresji);
        }

        /// <summary>
        /// Szablon XSL typu dokumentu; pusty, gdy typ nie ma własnego szablonu
        /// </summary>
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(E + "DokumentZwrocSzablonXsl", RequestNamespace = E, ResponseNamespace = E)]
        [return: XmlElement("szablonXsl", DataType = "base64Binary")]
        public byte[] DokumentZwrocSzablonXsl(string idDokumentu, out string typKompresji)
        {
            Zaloguj();
            typKompresji = "BRAK";
            lock (Magazyn.Blokada)
                return Magazyn.Szablony.TryGetValue(Magazyn.ZnajdzDokument(idDokumentu).Typ, out var xsl) ? xsl : new byte[0];
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(E + "ZwrocSzablonXslPodgladXml", RequestNamespace = E, ResponseNamespace = E)]
        [return: XmlElement("szablonXsl", DataType = "base64Binary")]
        public byte[] ZwrocSzablonXslPodgladXml(out string typKompresji)
        {
            Zaloguj();
            typKompresji = "DEFL";
            return Magazyn.Kompresuj(Magazyn.SzablonPodgladXml, typKompresji);
        }

        // ---- połączenie ----
        [WebMethod]
        [SoapDocumentMethod(DO + "Ping", RequestNamespace = DO, ResponseNamespace = DO)]
        public string Ping()
        {
            return "Pong " + Magazyn.Data(DateTime.Now);
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(WE + "TestPolaczeniaZWebService", RequestNamespace = WE, ResponseNamespace = WE)]
        public string TestPolaczeniaZWebService(string parametr)
        {
            var u = Zaloguj();
            return $"{parametr} (użytkownik {u}, aplikacja {ParametryLogowania.AplikacjaKlienta_Nazwa})";
        }

        // ---- dodanie dokumentu ----
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(WE + "DokumentDodaj", RequestNamespace = WE, ResponseNamespace = WE)]
        public void DokumentDodaj([XmlElement(DataType = "base64Binary")] byte[] trescDokumentu, string idFirmyNadawcyCSK, string idFirmyOdbiorcyCSK, string idOdbiorcyCSK, string typKompresji)
        {
            var u = Zaloguj();
            lock (Magazyn.Blokada)
            {
                var nad = Magazyn.ZnajdzFirme(idFirmyNadawcyCSK) ?? throw Magazyn.Blad($"Nieznana firma nadawcy '{idFirmyNadawcyCSK}'");
                var odb = Magazyn.ZnajdzFirme(idFirmyOdbiorcyCSK) ?? throw Magazyn.Blad($"Nieznana firma odbiorcy '{idFirmyOdbiorcyCSK}'");
                Magazyn.DodajDokument(Magazyn.Dekompresuj(trescDokumentu, typKompresji), nad, odb, u);
            }
        }

        /// <summary>
        /// Ogólne wywołanie: PutDocument dodaje dokument (firmy z atrybutów ID_FIRMY_CSK_NAD/ODB korzenia) i zwraca jego identyfikator
        /// </summary>
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(DS + "Execute", RequestNamespace = DS, ResponseNamespace = DS)]
        public string Execute(string methodId, string methodData)
        {
            var u = Zaloguj();
            if (methodId == "Akceptacje.ListaZmian")
                return AkceptacjeListaZmian(methodData);
            if (methodId != "PutDocument")
                throw Magazyn.Blad($"Nieobsługiwana metoda '{methodId}'");
            var x = new XmlDocument();
            try { x.LoadXml(methodData ?? ""); }
            catch (XmlException ex) { throw Magazyn.Blad("Treść dokumentu nie jest poprawnym XML: " + ex.Message); }
            lock (Magazyn.Blokada)
                return Magazyn.DodajDokument(Encoding.UTF8.GetBytes(methodData), Magazyn.ZnajdzFirme(x.DocumentElement.GetAttribute("ID_FIRMY_CSK_NAD")),
                    Magazyn.ZnajdzFirme(x.DocumentElement.GetAttribute("ID_FIRMY_CSK_ODB")), u).Id;
        }

        // ---- statusy ----
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(SD + "DokumentZwrocStatusZgodnosci", RequestNamespace = SD, ResponseNamespace = SD)]
        [return: XmlElement("idStatusuZgodnosci")]
        public string DokumentZwrocStatusZgodnosci(string idDokumentu)
        {
            Zaloguj();
            lock (Magazyn.Blokada) return Magazyn.ZnajdzDokument(idDokumentu).StatusZgod;
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(SD + "FakturaZwrocStatusObiegu", RequestNamespace = SD, ResponseNamespace = SD)]
        [return: XmlElement("idStatusuObiegu")]
        public string FakturaZwrocStatusObiegu(string idFaktury)
        {
            Zaloguj();
            lock (Magazyn.Blokada) return Magazyn.ZnajdzDokument(idFaktury).StatusObiegu;
        }

        private void ZmienStatusObiegu(string idDokumentu, string idStatusuObiegu, string uwagi)
        {
            var u = Zaloguj();
            if (!Magazyn.StatusyObiegu.ContainsKey(idStatusuObiegu ?? ""))
                throw Magazyn.Blad($"Nieznany status obiegu '{idStatusuObiegu}'");
            lock (Magazyn.Blokada)
            {
                var d = Magazyn.ZnajdzDokument(idDokumentu);
                d.StatusObiegu = idStatusuObiegu;
                d.DaneMod = u + " " + Magazyn.Data(DateTime.Now);
                d.Historia.Add($"{d.DaneMod}: {Magazyn.NazwaStatusu(Magazyn.StatusyObiegu, idStatusuObiegu)} {uwagi}");
                Magazyn.Zmiany.Add(new Zmiana { Nr = Magazyn.Zmiany.Count + 1, IdDokumentu = d.Id, StatusObiegu = idStatusuObiegu, Uzytkownik = u, Uwagi = uwagi, Data = DateTime.Now });
            }
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(E + "FakturaZmienStatusObiegu", RequestNamespace = E, ResponseNamespace = E)]
        public void FakturaZmienStatusObiegu(string idFaktury, string idStatusuObiegu, string uwagi)
        {
            ZmienStatusObiegu(idFaktury, idStatusuObiegu, uwagi);
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(DS + "DokumentZmienStatusObiegu", RequestNamespace = DS, ResponseNamespace = DS)]
        public void DokumentZmienStatusObiegu(string idDokumentu, string idStatusuObiegu, string uwagi)
        {
            ZmienStatusObiegu(idDokumentu, idStatusuObiegu, uwagi);
        }

        /// <summary>
        /// Akceptacje.ListaZmian: zmiany statusów obiegu o numerze większym niż OD_ZMIANY z parametrów (&lt;PARAMETRY OD_ZMIANY=".."/&gt;)
        /// </summary>
        private string AkceptacjeListaZmian(string parametryXml)
        {
            var p = new XmlDocument();
            try { p.LoadXml(parametryXml ?? ""); }
            catch (XmlException ex) { throw Magazyn.Blad("Nieprawidłowe parametry Akceptacje.ListaZmian: " + ex.Message); }
            int.TryParse(p.DocumentElement.GetAttribute("OD_ZMIANY"), out int od);
            var korzen = Lista("ZMIANY", out var x);
            lock (Magazyn.Blokada)
            {
                foreach (var z in Magazyn.Zmiany.Where(z => z.Nr > od))
                    Element(korzen, "ZMIANA", "NR", z.Nr.ToString(), "ID_DOKUMENTU", z.IdDokumentu, "STATUS_NAZWA", Magazyn.NazwaStatusu(Magazyn.StatusyObiegu, z.StatusObiegu),
                        "UZYTKOWNIK", z.Uzytkownik, "UWAGI", z.Uwagi, "DATA", Magazyn.Data(z.Data));
                korzen.SetAttribute("NR_ZMIANY", Math.Max(od, Magazyn.Zmiany.Count).ToString());
            }
            return x.OuterXml;
        }

        // ---- obreRen.eDokumenty (003): listy identyfikatorów faktur ----
        /// <summary>
        /// Firmy z listy &lt;FIRMY&gt;&lt;FIRMA ID_CSK=".."/&gt; lub NIP=".."/&gt;&lt;/FIRMY&gt;; pusta lista = wszystkie
        /// </summary>
        private static Func<Firma, bool> FiltrFirm(string listaXml, string nazwa)
        {
            if (string.IsNullOrWhiteSpace(listaXml)) return f => true;
            var x = new XmlDocument();
            try { x.LoadXml(listaXml); }
            catch (XmlException ex) { throw Magazyn.Blad($"Nieprawidłowa lista {nazwa} (oczekiwano <FIRMY><FIRMA ID_CSK=\"..\"/></FIRMY>): " + ex.Message); }
            var firmy = x.SelectNodes("//FIRMA").Cast<XmlElement>().ToList();
            return f => f != null && firmy.Any(e => (e.GetAttribute("ID_CSK") != "" && e.GetAttribute("ID_CSK") == f.Csk) || (e.GetAttribute("NIP") != "" && e.GetAttribute("NIP") == f.Nip));
        }

        /// <summary>
        /// Filtr cech &lt;FILTR_CECHY_DOK&gt;&lt;CECHA SYMBOL WARTOSC/&gt;: każda CECHA (WARTOSC '*' = dowolna) musi być cechą dokumentu
        /// </summary>
        private static Func<Dokument, bool> FiltrCech(string filtrCechyXml)
        {
            if (string.IsNullOrWhiteSpace(filtrCechyXml)) return d => true;
            var x = new XmlDocument();
            try { x.LoadXml(filtrCechyXml); }
            catch (XmlException ex) { throw Magazyn.Blad("Nieprawidłowy filtr cech: " + ex.Message); }
            var cechy = x.SelectNodes("//CECHA").Cast<XmlElement>().Select(c => (Symbol: c.GetAttribute("SYMBOL"), Wartosc: c.GetAttribute("WARTOSC"))).ToList();
            return d => cechy.All(c => d.Cechy.TryGetValue(c.Symbol, out var w) && (c.Wartosc == "*" || c.Wartosc == w));
        }

        private string ListaIdFaktur(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci,
            string loginUzytkDodal, string filtrCechyXml, DateTime? od, DateTime? @do, bool? czySamofakt)
        {
            Zaloguj();
            var nad = FiltrFirm(listaFirmNadawcowXML, "nadawców");
            var odb = FiltrFirm(listaOdbiorcowXML, "odbiorców");
            var cechy = FiltrCech(filtrCechyXml);
            var korzen = Lista("DOKUMENTY", out var x);
            lock (Magazyn.Blokada)
                foreach (var d in Magazyn.Dokumenty.Where(d => nad(d.Nad) && odb(d.Odb) && cechy(d))
                    .Where(d => string.IsNullOrEmpty(idStatusuObiegu) || d.StatusObiegu == idStatusuObiegu)
                    .Where(d => string.IsNullOrEmpty(idStatusuZgodnosci) || d.StatusZgod == idStatusuZgodnosci)
                    .Where(d => string.IsNullOrEmpty(loginUzytkDodal) || (loginUzytkDodal == "BRAK" ? d.UzytkDodal == "" : d.UzytkDodal == loginUzytkDodal))
                    .Where(d => (od == null || d.DataWystawienia >= od.Value.Date) && (@do == null || d.DataWystawienia < @do.Value.Date.AddDays(1)))
                    .Where(d => czySamofakt == null || d.Samofakturowanie == czySamofakt.Value)
                    .OrderBy(d => d.DataWpisu))
                    Element(korzen, "DOKUMENT", "ID", d.Id, "TYP", d.Typ, "CZY_PAPIER", d.CzyPapier);
            return x.OuterXml;
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(GI + "FakturyListaIdXML", RequestNamespace = GI, ResponseNamespace = GI)]
        [return: XmlElement("listaFakturXML")]
        public string FakturyListaIdXML(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci, string loginUzytkDodal, string filtrCechyXml,
            [XmlElement(IsNullable = true)] DateTime? dataWystawieniaOd, [XmlElement(IsNullable = true)] DateTime? dataWystawieniaDo)
        {
            return ListaIdFaktur(listaFirmNadawcowXML, listaOdbiorcowXML, idStatusuObiegu, idStatusuZgodnosci, loginUzytkDodal, filtrCechyXml, dataWystawieniaOd, dataWystawieniaDo, null);
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(GI + "FakturyListaIdXML_v5", RequestNamespace = GI, ResponseNamespace = GI)]
        [return: XmlElement("listaFakturXML")]
        public string FakturyListaIdXML_v5(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci, string loginUzytkDodal, string filtrCechyXml,
            [XmlElement(IsNullable = true)] DateTime? dataWystawieniaOd, [XmlElement(IsNullable = true)] DateTime? dataWystawieniaDo, [XmlElement(IsNullable = true)] bool? czySamofakt)
        {
            return ListaIdFaktur(listaFirmNadawcowXML, listaOdbiorcowXML, idStatusuObiegu, idStatusuZgodnosci, loginUzytkDodal, filtrCechyXml, dataWystawieniaOd, dataWystawieniaDo, czySamofakt);
        }

        // ---- obreRen.eDokumenty (003): kontrahenci, etapy, istnienie, statusy ----
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(DO + "KontrahenciListaPelnaXML", RequestNamespace = DO, ResponseNamespace = DO)]
        [return: XmlElement("listaKontrahentowXML")]
        public string KontrahenciListaPelnaXML()
        {
            Zaloguj();
            var korzen = Lista("KONTRAHENCI_LISTA_PELNA", out var x);
            lock (Magazyn.Blokada)
                foreach (var f in Magazyn.Firmy)
                    Element(korzen, "KONTRAHENT", "ID_CSK", f.Csk, "NIP", f.Nip, "NAZWA_PELNA", f.Nazwa, "NAZWA_SKROCONA", f.Skrot);
            return x.OuterXml;
        }

        /// <summary>
        /// Etapy obiegu faktury: kolejne zmiany statusu obiegu z historii dokumentu
        /// </summary>
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(DO + "FakturaEtapyObieguListaXML", RequestNamespace = DO, ResponseNamespace = DO)]
        [return: XmlElement("listaEtapowXML")]
        public string FakturaEtapyObieguListaXML(string idFaktury)
        {
            Zaloguj();
            var korzen = Lista("ETAPY_OBIEGU", out var x);
            lock (Magazyn.Blokada)
            {
                var d = Magazyn.ZnajdzDokument(idFaktury);
                Element(korzen, "ETAP", "LP", "0", "STATUS_NAZWA", "Wpis", "OPIS", d.DaneDod);
                int lp = 0;
                foreach (var h in d.Historia)
                    Element(korzen, "ETAP", "LP", (++lp).ToString(), "OPIS", h);
                korzen.SetAttribute("STATUS_NAZWA", Magazyn.NazwaStatusu(Magazyn.StatusyObiegu, d.StatusObiegu));
            }
            return x.OuterXml;
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(DO + "CzyIstniejeDokument", RequestNamespace = DO, ResponseNamespace = DO)]
        [return: XmlElement("czyIstniejeDokument")]
        public bool CzyIstniejeDokument(string idDokumentu)
        {
            Zaloguj();
            lock (Magazyn.Blokada) return Magazyn.Dokumenty.Any(d => string.Equals(d.Id, idDokumentu, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Zmienia status zgodności dokumentu (i jego dokumentów powiązanych, gdy czyDokumentyPowiazane)
        /// </summary>
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(SD + "DokumentZmienStatusZgodnosci", RequestNamespace = SD, ResponseNamespace = SD)]
        public void DokumentZmienStatusZgodnosci(string idDokumentu, string idStatusuZgodnosci, bool czyDokumentyPowiazane)
        {
            var u = Zaloguj();
            if (string.IsNullOrEmpty(idStatusuZgodnosci) || !Magazyn.StatusyZgodnosci.ContainsKey(idStatusuZgodnosci))
                throw Magazyn.Blad($"Nieznany status zgodności '{idStatusuZgodnosci}'");
            lock (Magazyn.Blokada)
            {
                var d = Magazyn.ZnajdzDokument(idDokumentu);
                foreach (var z in new[] { d }.Concat(czyDokumentyPowiazane ? d.Powiazane.Select(Magazyn.ZnajdzDokument) : Enumerable.Empty<Dokument>()))
                {
                    z.StatusZgod = idStatusuZgodnosci;
                    z.DaneMod = u + " " + Magazyn.Data(DateTime.Now);
                }
            }
        }

        // ---- obreRen.eDokumenty (003): treść z translacją, CSV, załącznik po numerze ----
        /// <summary>
        /// Treść w układzie odbiorcy: nagłówek dokumentu z rejestru (numer, typ, strony) i jego treść
        /// </summary>
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(DS + "DokumentZwrocTrescZTranslacja", RequestNamespace = DS, ResponseNamespace = DS)]
        [return: XmlElement("nazwaPliku")]
        public string DokumentZwrocTrescZTranslacja(string idDokumentu, [XmlElement(DataType = "base64Binary")] out byte[] trescDokumentu, out string typKompresji)
        {
            Zaloguj();
            lock (Magazyn.Blokada)
            {
                var d = Magazyn.ZnajdzDokument(idDokumentu);
                var korzen = Lista("DOKUMENT", out var x);
                DopiszDaneDokumentu(korzen, d);
                var e = (XmlElement)korzen.FirstChild;
                var tresc = new XmlDocument();
                tresc.LoadXml(Encoding.UTF8.GetString(d.Tresc).TrimStart('\uFEFF'));
                e.AppendChild(x.ImportNode(tresc.DocumentElement, true));
                typKompresji = "ZLIB";
                trescDokumentu = Magazyn.Kompresuj(Encoding.UTF8.GetBytes(e.OuterXml), typKompresji);
                return NazwaPliku(d, ".xml");
            }
        }

        private static string NazwaPliku(Dokument d, string rozszerzenie)
        {
            return string.Concat(d.Nr.Select(c => char.IsLetterOrDigit(c) ? c : '_')) + rozszerzenie;
        }

        /// <summary>
        /// CSV (średniki): wiersz nagłówka dokumentu, potem ścieżka i wartość każdego pola treści
        /// </summary>
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(GI + "DokumentZwrocCSV", RequestNamespace = GI, ResponseNamespace = GI)]
        [return: XmlElement("nazwaPliku")]
        public string DokumentZwrocCSV(string idDokumentu, [XmlElement(DataType = "base64Binary")] out byte[] csv, out string typKompresji)
        {
            Zaloguj();
            lock (Magazyn.Blokada)
            {
                var d = Magazyn.ZnajdzDokument(idDokumentu);
                var sb = new StringBuilder("NR_DOK;TYP_DOKUMENTU;DATA_WYSTAWIENIA;NIP_NAD;NIP_ODB\r\n");
                sb.Append($"{d.Nr};{d.Typ};{d.DataWystawienia:yyyy-MM-dd};{d.Nad?.Nip};{d.Odb?.Nip}\r\n");
                var tresc = new XmlDocument();
                tresc.LoadXml(Encoding.UTF8.GetString(d.Tresc).TrimStart('\uFEFF'));
                foreach (XmlNode n in tresc.SelectNodes("//*[not(*)] | //@*"))
                {
                    var sciezka = n is XmlAttribute a ? Sciezka(a.OwnerElement) + "/@" + a.Name : Sciezka(n);
                    sb.Append(sciezka).Append(';').Append((n.InnerText ?? "").Replace(";", ",")).Append("\r\n");
                }
                typKompresji = "DEFL";
                csv = Magazyn.Kompresuj(Encoding.UTF8.GetBytes(sb.ToString()), typKompresji);
                return NazwaPliku(d, ".csv");
            }
        }

        private static string Sciezka(XmlNode n)
        {
            return n.ParentNode is XmlElement r ? Sciezka(r) + "/" + n.Name : n.Name;
        }

        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(SD + "ZalacznikZwroc", RequestNamespace = SD, ResponseNamespace = SD)]
        [return: XmlElement("nazwaPliku")]
        public string ZalacznikZwroc(int idZalacznika, out string typKompresji, [XmlElement(DataType = "base64Binary")] out byte[] trescZalacznika)
        {
            Zaloguj();
            lock (Magazyn.Blokada)
            {
                var z = Magazyn.Dokumenty.SelectMany(d => d.Zalaczniki).FirstOrDefault(a => a.Id == idZalacznika.ToString())
                    ?? throw Magazyn.Blad($"Nie znaleziono załącznika {idZalacznika}");
                typKompresji = "DEFL";
                trescZalacznika = Magazyn.Kompresuj(z.Tresc, typKompresji);
                return z.NazwaPliku;
            }
        }

        // ---- obreRen.eDokumenty (003): potwierdzenie korekty ----
        /// <summary>
        /// Potwierdza otrzymanie korekty (typ FK) przez odbiorcę: zapisuje datę potwierdzenia; wynik false i komunikat,
        /// gdy dokumentu nie ma albo nie jest korektą
        /// </summary>
        [WebMethod]
        [SoapHeader("ParametryLogowania")]
        [SoapDocumentMethod(GI + "OBREREN_PotwierdzKorekte", RequestNamespace = GI, ResponseNamespace = GI)]
        [return: XmlElement("komunikat")]
        public string OBREREN_PotwierdzKorekte(string idDokumentu, [XmlElement(IsNullable = true)] DateTime? dataPotwierdzeniaKorekty, out bool wynik)
        {
            var u = Zaloguj();
            wynik = false;
            lock (Magazyn.Blokada)
            {
                var d = Magazyn.Dokumenty.FirstOrDefault(k => string.Equals(k.Id, idDokumentu, StringComparison.OrdinalIgnoreCase));
                if (d == null)
                    return $"Nie znaleziono dokumentu o identyfikatorze '{idDokumentu}'";
                if (d.Typ != "FK")
                    return $"Dokument {d.Nr} nie jest fakturą korygującą";
                d.DataPotwierdzKorekty = dataPotwierdzeniaKorekty ?? DateTime.Today;
                d.DaneMod = u + " " + Magazyn.Data(DateTime.Now);
                wynik = true;
                return "";
            }
        }
    }
}
