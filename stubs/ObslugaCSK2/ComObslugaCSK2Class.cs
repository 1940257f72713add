// Zastępstwo serwera COM ObslugaCSK2 (innego produktu, CLSID 70F783B7-0D48-43BB-A917-1D765B45C747): okna wyboru
// i edycji kontrahentów i pracowników CSK oraz dane kontrahenta. Jak oryginał bierze dane z usługi sieciowej CSK
// pod adresem z TCSKParametry.AdresWebserviceCSK (tu: stubs/UslugiEArchiwum, te same dane kontrahentów).
using System;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ObslugaCSK2
{
    public class ComObslugaCSK2Class : ComObslugaCSK2
    {
        private TCSKParametry parametry;

        public void UstawParametry(TCSKParametry parametry)
        {
            if (string.IsNullOrWhiteSpace(parametry.AdresWebserviceCSK))
                throw new ArgumentException("Brak adresu usługi CSK");
            this.parametry = parametry;
        }

        public bool KthWybierz(string idKontrahenta, string nazwaSkrocona, string nazwaPelna, string nip, int liczbaRekordow, bool czyTylkoCentraleFirm, bool czyWieluKontrahentow, out string iuKthAlt)
        {
            var lista = Kontrahenci(czyTylkoCentraleFirm ? (idKontrahenta ?? "").PadRight(6, '_').Substring(0, 6) + "000000" : Wzorzec(idKontrahenta), null, nazwaSkrocona, nazwaPelna, nip, liczbaRekordow).ToList();
            int i = OknoWyboru.Wybierz("Wybór kontrahenta CSK", lista.Select(k => Pole(k, "IdKontrahenta") + "  " + Pole(k, "NazwaSkrocona") + "  " + Pole(k, "Nip")).ToArray());
            iuKthAlt = i < 0 ? null : Pole(lista[i], "IuKthAlt");
            return i >= 0;
        }

        public bool KthEdytuj(string iuKthAlt, out string daneKontrahentaXml)
        {
            daneKontrahentaXml = null;
            XElement k = Kontrahenci(null, iuKthAlt, null, null, null, 1).FirstOrDefault();
            if (k == null || !OknoWyboru.Edytuj("Kontrahent " + Pole(k, "IdKontrahenta"), k, "NazwaSkrocona", "NazwaPelna", "NazwaPelna2", "Nip", "Regon"))
                return false;
            daneKontrahentaXml = k.ToString(SaveOptions.DisableFormatting);
            return true;
        }

        public bool KthZwroc(string iuKthAlt, ref string daneKontrahentaXml)
        {
            XElement k = string.IsNullOrWhiteSpace(iuKthAlt) ? null : Kontrahenci(null, iuKthAlt, null, null, null, 1).FirstOrDefault();
            daneKontrahentaXml = k?.ToString(SaveOptions.DisableFormatting) ?? "";
            return k != null;
        }

        /// <summary>
        /// Klucze znalezionych kontrahentów w pakiecie DATAPACKET/ROWDATA/ROW (IU_KTH_ALT, ID_KONTRAHENTA, ...) i ich pełne dane
        /// </summary>
        public bool KthZwrocListe(string idKontrahenta, string nazwaSkrocona, string nazwaPelna, string nip, int liczbaRekordow, out string kluczeKontrahentowXml, out string daneKontrahentowXml)
        {
            var lista = Kontrahenci(Wzorzec(idKontrahenta), null, nazwaSkrocona, nazwaPelna, nip, liczbaRekordow).ToList();
            kluczeKontrahentowXml = new XElement("DATAPACKET", new XAttribute("Version", "2.0"), new XElement("ROWDATA", lista.Select(k => new XElement("ROW",
                new XAttribute("IU_KTH_ALT", Pole(k, "IuKthAlt")), new XAttribute("ID_KONTRAHENTA", Pole(k, "IdKontrahenta")),
                new XAttribute("NAZWA_SKR", Pole(k, "NazwaSkrocona")), new XAttribute("NIP", Pole(k, "Nip")))))).ToString(SaveOptions.DisableFormatting);
            daneKontrahentowXml = new XElement("Kontrahenci", lista).ToString(SaveOptions.DisableFormatting);
            return true;
        }

        public bool PracWybierz(string idCsk, string login, string imie, string nazwisko, string email, string stanowisko, string jednostka, string mpz, int liczbaRekordow, bool czyZwrocDane, out string wynik)
        {
            var lista = Wykonaj("Pracownicy.Wyszukaj", "IdCsk", Wzorzec(idCsk), "Login", Wzorzec(login), "Imie", Wzorzec(imie), "Nazwisko", Wzorzec(nazwisko),
                "Email", Wzorzec(email), "Jednostka", Wzorzec(jednostka), "MaxIloscRekordow", liczbaRekordow.ToString()).Elements("Pracownik").ToList();
            // Dane jednego pracownika podanego identyfikatorem wracają bez okna
            int i = czyZwrocDane && lista.Count == 1 ? 0
                : OknoWyboru.Wybierz("Wybór pracownika CSK", lista.Select(p => (string)p.Attribute("Login") + "  " + (string)p.Attribute("Imie") + " " + (string)p.Attribute("Nazwisko")).ToArray());
            wynik = i < 0 ? null : czyZwrocDane ? lista[i].ToString(SaveOptions.DisableFormatting) : (string)lista[i].Attribute("IuKthAlt");
            return i >= 0;
        }

        /// <summary>
        /// Dane zalogowanego pracownika (IuUzytkownika z parametrów)
        /// </summary>
        public bool CBUPobierz(ref string imie, ref string nazwisko, ref string email, out string iuKthAlt, out string idCsk, out string login)
        {
            XElement p = Wykonaj("Pracownicy.Wyszukaj", "MaxIloscRekordow", "100000").Elements("Pracownik")
                .FirstOrDefault(x => string.Equals((string)x.Attribute("IuKthAlt"), parametry.IuUzytkownika, StringComparison.OrdinalIgnoreCase));
            iuKthAlt = (string)p?.Attribute("IuKthAlt");
            idCsk = (string)p?.Attribute("IdCsk");
            login = (string)p?.Attribute("Login");
            if (p == null)
                return false;
            imie = (string)p.Attribute("Imie");
            nazwisko = (string)p.Attribute("Nazwisko");
            email = (string)p.Attribute("Email");
            return true;
        }

        private static string Wzorzec(string poczatek)
        {
            return string.IsNullOrEmpty(poczatek) ? "" : poczatek + "%";
        }

        private static string Pole(XElement e, string nazwa)
        {
            return (string)e.Element(nazwa) ?? "";
        }

        private System.Collections.Generic.IEnumerable<XElement> Kontrahenci(string id, string iuKthAlt, string nazwaSkrocona, string nazwaPelna, string nip, int liczbaRekordow)
        {
            return Wykonaj("Kontrahenci.Wyszukaj", "IdKontrahenta", id ?? "", "IuKthAlt", iuKthAlt ?? "", "NazwaSkrocona", Wzorzec(nazwaSkrocona), "NazwaPelna", Wzorzec(nazwaPelna),
                "Nip", Wzorzec(nip), "MaxIloscRekordow", liczbaRekordow.ToString(), "BezAdresow", "N").Elements("Kontrahent");
        }

        /// <summary>
        /// Metoda usługi CSK (SOAP Wykonaj) z parametrami (nazwa, wartość, ...); błąd usługi → wyjątek
        /// </summary>
        private XElement Wykonaj(string nazwa, params string[] nazwyWartosci)
        {
            if (parametry.AdresWebserviceCSK == null)
                throw new InvalidOperationException("Nie wywołano UstawParametry");
            XElement metoda = new XElement("Metoda", new XElement("IuProgramu", parametry.IuProgramu), new XElement("IuUzytkownika", parametry.IuUzytkownika), new XElement("Nazwa", nazwa),
                new XElement("Parametry", Enumerable.Range(0, nazwyWartosci.Length / 2).Select(i => new XElement("Parametr", new XAttribute("Nazwa", nazwyWartosci[2 * i]), new XAttribute("Wartosc", nazwyWartosci[2 * i + 1])))));
            using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                wc.Headers["SOAPAction"] = "\"http://CSK.WebService/Wykonaj\"";
                wc.Headers["Content-Type"] = "text/xml; charset=utf-8";
                XElement odp = XElement.Parse(wc.UploadString(parametry.AdresWebserviceCSK, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Wykonaj xmlns=\"http://CSK.WebService/\"><metodaXml>"
                    + SecurityElement.Escape(metoda.ToString()) + "</metodaXml><daneXml /></Wykonaj></s:Body></s:Envelope>"));
                XElement wynik = odp.Descendants().First(e => e.Name.LocalName == "WykonajResult");
                if ((string)wynik.Elements().First(e => e.Name.LocalName == "Blad") == "true")
                    throw new Exception("(CSK) " + string.Join("\n", XElement.Parse((string)wynik.Elements().First(e => e.Name.LocalName == "Bledy")).Elements().Select(b => (string)b.Attribute("komunikat"))));
                return XElement.Parse((string)wynik.Elements().First(e => e.Name.LocalName == "Dane"));
            }
        }
    }
}
