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

        // ---- J1: listy faktur do pobrania ----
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

        // ---- J2, J8: dane dokumentu, powiązane, załączniki ----
        private static void DopiszDaneDokumentu(XmlElement korzen, Dokument d)
        {
            var e = Element(korzen, "DOKUMENT", "ID_DOKUMENTU", d.Id, "NR_DOK", d.Nr, "DATA_WYSTAWIENIA", Magazyn.Data(d.DataWystawienia));
            Magazyn.DopiszFirme(e, d.Nad, "NAD");
            Magazyn.DopiszFirme(e, d.Odb, "ODB");
            e.SetAttribute("STATUS_NAZWA", Magazyn.NazwaStatusu(Magazyn.StatusyObiegu, d.StatusObiegu));
            e.SetAttribute("TYP_DOKUMENTU", d.Typ);
            e.SetAttribute("NAZWA_STATUSU_ZGOD", Magazyn.NazwaStatusu(Magazyn.StatusyZgodnosci, d.StatusZgod));
            e.SetAttribute("CZY_PAPIER", d.CzyPapier);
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

        // ---- J3, J7: treść i szablony ----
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

        // ---- J5: połączenie ----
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

        // ---- J6, J10: dodanie dokumentu ----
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
            if (methodId != "PutDocument")
                throw Magazyn.Blad($"Nieobsługiwana metoda '{methodId}'");
            var x = new XmlDocument();
            try { x.LoadXml(methodData ?? ""); }
            catch (XmlException ex) { throw Magazyn.Blad("Treść dokumentu nie jest poprawnym XML: " + ex.Message); }
            lock (Magazyn.Blokada)
                return Magazyn.DodajDokument(Encoding.UTF8.GetBytes(methodData), Magazyn.ZnajdzFirme(x.DocumentElement.GetAttribute("ID_FIRMY_CSK_NAD")),
                    Magazyn.ZnajdzFirme(x.DocumentElement.GetAttribute("ID_FIRMY_CSK_ODB")), u).Id;
        }

        // ---- J8, J9: statusy ----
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
    }
}
