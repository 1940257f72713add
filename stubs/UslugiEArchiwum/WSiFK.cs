// Zastępstwo usługi WSiFK_public systemu FK obreRen (ASMX, SOAP 1.1 "http://tempuri.org/", akcja Execute z nagłówkiem
// HeaderWSiFK/Login). Polecenie KontrahenciLista podaje kontrahenta CSKU o danym CSK (z filiami przy FilieKth=1)
// z tych samych danych kontrahentów co usługa CSK (Dane.xml: <Csk><Kontrahenci>); loginy: <WSiFK>.
// FKRachunkiKontrahenta podaje rachunki kontrahenta o danym CSK (<WSiFK><Rachunek>), FKWaluty słownik walut (<WSiFK><Waluta>).
using System;
using System.Linq;
using System.Xml.Linq;

namespace UslugiEArchiwum
{
    public class WSiFK : SerwerHttp
    {
        private const string Ns = "http://tempuri.org/";
        private readonly XElement dane;

        public WSiFK(int port, XElement dane) : base(port)
        {
            this.dane = dane;
        }

        protected override string Obsluz(string operacja, XElement z, XElement naglowek)
        {
            if (operacja != "Execute")
                throw new Exception("Nieznana operacja: " + operacja);
            string login = Arg(Dziecko(naglowek, "HeaderWSiFK"), "Login");
            string wynik = null, bledy = null;
            if (!dane.Element("WSiFK").Elements("Uzytkownik").Any(u => (string)u.Attribute("Login") == login))
                bledy = "Brak dostępu dla użytkownika '" + login + "'";
            else
            {
                XElement polecenie = XElement.Parse(Arg(z, "dane"));
                if (polecenie.Name.LocalName == "KontrahenciLista")
                    wynik = KontrahenciLista((string)polecenie.Element("CSK"), (string)polecenie.Element("FilieKth") == "1").ToString(SaveOptions.DisableFormatting);
                else if (polecenie.Name.LocalName == "FKRachunkiKontrahenta")
                    wynik = new XElement("Rachunki", dane.Element("WSiFK").Elements("Rachunek").Where(r => (string)r.Attribute("Csk") == (string)polecenie.Element("CSK"))
                        .Select(r => new XElement("Rachunek", new XElement("Numer", (string)r.Attribute("Numer")),
                            new XElement("NumerWysw", string.Join(" ", Enumerable.Range(0, 7).Select(i => ((string)r.Attribute("Numer")).Substring(i == 0 ? 0 : 4 * i - 2, i == 0 ? 2 : 4)))),
                            new XElement("SymbolWaluty", (string)r.Attribute("Waluta")), new XElement("Podstawowy", (string)r.Attribute("Podstawowy")),
                            new XElement("Nazwa", (string)r.Attribute("Nazwa")), new XElement("NazwaBanku", (string)r.Attribute("Bank"))))).ToString(SaveOptions.DisableFormatting);
                else if (polecenie.Name.LocalName == "FKWaluty")
                    wynik = new XElement("FKWaluty", dane.Element("WSiFK").Elements("Waluta").Select(w => new XElement("Waluta",
                        new XElement("Symbol", (string)w.Attribute("Symbol")), new XElement("Nazwa", (string)w.Attribute("Nazwa"))))).ToString(SaveOptions.DisableFormatting);
                else
                    bledy = "Nieobsługiwane polecenie: " + polecenie.Name.LocalName;
            }
            return Element("ExecuteResponse", Ns, "ExecuteResult", bledy == null ? "true" : "false", "wynik", wynik, "bledy", bledy);
        }

        private XElement KontrahenciLista(string csk, bool filie)
        {
            var wszyscy = dane.Element("Csk").Element("Kontrahenci").Elements("Kontrahent").ToList();
            XElement k = wszyscy.FirstOrDefault(x => (string)x.Element("IdKontrahenta") == csk);
            var lista = k == null ? Enumerable.Empty<XElement>()
                : new[] { k }.Concat(filie ? wszyscy.Where(x => (string)x.Element("PrzodekIuKthAlt") == (string)k.Element("IuKthAlt")) : Enumerable.Empty<XElement>());
            return new XElement("Kontrahenci", lista.Select(x => new XElement("Kontrahent",
                new XElement("IdKthAlt", (string)x.Element("IuKthAlt")),
                new XElement("PrzodekIdKthAlt", (string)x.Element("PrzodekIuKthAlt")),
                new XElement("Csk", (string)x.Element("IdKontrahenta")),
                new XElement("NazwaSkrocona", (string)x.Element("NazwaSkrocona")),
                new XElement("NazwaPelna1", (string)x.Element("NazwaPelna")),
                new XElement("NazwaPelna2", (string)x.Element("NazwaPelna2")),
                new XElement("Nip", (string)x.Element("Nip")),
                new XElement("Adresy", x.Element("Adresy").Elements("Adres").Select(a => new XElement("Adres",
                    new XElement("IdTypAdresu", (string)a.Element("TypAdresu").Element("IuTypuAdresu")),
                    new XElement("Adres1", ((string)a.Element("Ulica").Element("NazwaUlicy") + " " + (string)a.Element("NrDomu")
                        + ((string)a.Element("NrLokalu") == "" ? "" : "/" + (string)a.Element("NrLokalu"))).Trim()),
                    new XElement("Adres2", (string)a.Element("Adres2")),
                    new XElement("KodPocztowy", (string)a.Element("Poczta").Element("KodPocztowy")),
                    new XElement("Miasto", (string)a.Element("Miasto").Element("Nazwa")),
                    new XElement("Panstwo", (string)a.Element("Kraj").Element("Nazwa")),
                    new XElement("TypAdresu", (string)a.Element("TypAdresu").Element("Nazwa"))))))));
        }
    }
}
