// Zastępstwo usługi sieciowej CSK (centralna baza kontrahentów, SOAP 1.1 "http://CSK.WebService/", operacja Wykonaj):
// metody Kontrahenci.Wyszukaj, Firma.ZwrocListeFirm, GrupyUprawnien.Dodaj/Edytuj, Pracownik.ZwrocPrawa (oraz
// Pracownicy.Wyszukaj dla zastępcy serwera COM CSK2) na danych
// z elementu <Csk> pliku Dane.xml. Błędy wracają jak w CSK: Blad=true i lista <Bledy><Blad numer obiekt komunikat/></Bledy>.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace UslugiEArchiwum
{
    public class Csk : SerwerHttp
    {
        private const string Ns = "http://CSK.WebService/";
        private readonly XElement csk;

        public Csk(int port, XElement dane) : base(port)
        {
            csk = dane.Element("Csk");
        }

        protected override string Obsluz(string operacja, XElement z, XElement naglowek)
        {
            if (operacja != "Wykonaj")
                throw new Exception("Nieznana operacja: " + operacja);
            XElement metoda = XElement.Parse(Arg(z, "metodaXml"));
            string nazwa = (string)metoda.Element("Nazwa");
            Func<string, string> par = n => (string)metoda.Element("Parametry")?.Elements("Parametr").FirstOrDefault(p => (string)p.Attribute("Nazwa") == n)?.Attribute("Wartosc");
            string dane = null, blad = null;
            lock (csk)
            {
                try
                {
                    switch (nazwa)
                    {
                        case "Kontrahenci.Wyszukaj":
                            dane = KontrahenciWyszukaj(par).ToString(SaveOptions.DisableFormatting);
                            break;
                        case "Firma.ZwrocListeFirm":
                            dane = new XElement("FirmaKontrahentLista", csk.Element("Firmy").Elements()
                                .Where(f => par("IdKontrahenta") == null || (string)f.Element("IdKontrahenta") == par("IdKontrahenta"))).ToString(SaveOptions.DisableFormatting);
                            break;
                        case "GrupyUprawnien.Dodaj":
                        case "GrupyUprawnien.Edytuj":
                            ZapiszGrupe(XElement.Parse(Arg(z, "daneXml")), nazwa.EndsWith("Dodaj"));
                            dane = "";
                            break;
                        case "Pracownicy.Wyszukaj":
                            dane = new XElement("Pracownicy", csk.Element("Pracownicy").Elements()
                                .Where(p => new[] { "IdCsk", "Login", "Imie", "Nazwisko", "Email", "Jednostka" }.All(a => Pasuje((string)p.Attribute(a), par(a))))
                                .Take(int.Parse(par("MaxIloscRekordow") ?? "300"))
                                .Select(p => new XElement("Pracownik", p.Attributes()))).ToString(SaveOptions.DisableFormatting);
                            break;
                        case "Pracownik.ZwrocPrawa":
                            dane = Prawa(par("IuAplikacji"), par("Login")).ToString(SaveOptions.DisableFormatting);
                            break;
                        default:
                            throw new Exception("Nieznana metoda: " + nazwa);
                    }
                }
                catch (Exception ex)
                {
                    blad = new XElement("Bledy", new XElement("Blad", new XAttribute("numer", 1), new XAttribute("obiekt", nazwa ?? ""), new XAttribute("komunikat", ex.Message)))
                        .ToString(SaveOptions.DisableFormatting);
                }
            }
            return "<WykonajResponse xmlns=\"" + Ns + "\">" + Element("WykonajResult", Ns, "Blad", blad == null ? "false" : "true", "Bledy", blad ?? "<Bledy />", "Dane", dane ?? "")
                .Replace(" xmlns=\"" + Ns + "\"", "") + "</WykonajResponse>";
        }

        /// <summary>
        /// Wyszukanie wg wzorców SQL LIKE (% i _) identyfikatora, nazw i NIP-u; pusty wzorzec nie zawęża
        /// </summary>
        private XElement KontrahenciWyszukaj(Func<string, string> par)
        {
            int max = int.Parse(par("MaxIloscRekordow") ?? "300");
            var lista = csk.Element("Kontrahenci").Elements("Kontrahent")
                .Where(k => new[] { "IdKontrahenta", "IuKthAlt", "NazwaSkrocona", "NazwaPelna", "Nip" }.All(p => Pasuje((string)k.Element(p), par(p))))
                .Take(max)
                .Select(k => new XElement(k));
            XElement wynik = new XElement("Kontrahenci", lista);
            if (par("BezAdresow") == "T")
                wynik.Descendants("Adresy").Remove();
            return wynik;
        }

        private static bool Pasuje(string wartosc, string wzorzec)
        {
            if (string.IsNullOrEmpty(wzorzec))
                return true;
            string regex = "^" + Regex.Escape(wzorzec).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(wartosc ?? "", regex, RegexOptions.IgnoreCase);
        }

        private void ZapiszGrupe(XElement g, bool dodaj)
        {
            string iu = (string)g.Element("IuGrupyUprawnien");
            XElement grupy = csk.Element("GrupyUprawnien");
            XElement istniejaca = grupy.Elements().FirstOrDefault(x => string.Equals((string)x.Attribute("IuGrupyUprawnien"), iu, StringComparison.OrdinalIgnoreCase));
            if (string.IsNullOrEmpty((string)g.Element("NazwaGrupy")))
                throw new Exception("Nie podano nazwy grupy uprawnień");
            if (dodaj && istniejaca != null)
                throw new Exception("Grupa uprawnień " + iu + " już istnieje");
            if (!dodaj && istniejaca == null)
                throw new Exception("Brak grupy uprawnień " + iu);
            if (istniejaca == null)
                grupy.Add(istniejaca = new XElement("GrupaUprawnien"));
            foreach (string pole in new[] { "IuGrupyUprawnien", "IuFirmy", "IuProgramu", "NazwaGrupy", "CzyAktywna" })
                istniejaca.SetAttributeValue(pole, (string)g.Element(pole));
        }

        /// <summary>
        /// Aktywne grupy uprawnień pracownika w danej aplikacji z ich uprawnieniami
        /// </summary>
        private XElement Prawa(string iuAplikacji, string login)
        {
            XElement p = csk.Element("Pracownicy").Elements().FirstOrDefault(x => string.Equals((string)x.Attribute("Login"), login, StringComparison.OrdinalIgnoreCase));
            if (p == null)
                throw new Exception("Brak pracownika o loginie " + login);
            var grupy = p.Elements("Grupa")
                .Select(g => csk.Element("GrupyUprawnien").Elements().FirstOrDefault(x => string.Equals((string)x.Attribute("IuGrupyUprawnien"), (string)g.Attribute("IuGrupy"), StringComparison.OrdinalIgnoreCase)))
                .Where(g => g != null && (string)g.Attribute("CzyAktywna") == "t" && string.Equals((string)g.Attribute("IuProgramu"), iuAplikacji, StringComparison.OrdinalIgnoreCase));
            return new XElement("Uprawnienia", grupy.Select(g => new XElement("GrupaUprawnien",
                new XAttribute("NazwaGrupy", (string)g.Attribute("NazwaGrupy")), new XAttribute("IuGrupy", (string)g.Attribute("IuGrupyUprawnien")),
                new XAttribute("IuFirmy", (string)g.Attribute("IuFirmy")), g.Elements("Uprawnienie").Select(u => new XElement(u)))));
        }
    }
}
