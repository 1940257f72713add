// Zastępstwo usługi sieciowej LDAP (SOAP 1.1, przestrzeń nazw "LDAP_WS") przed katalogiem domeny: sprawdza hasło
// użytkownika i dni do jego wygaśnięcia (LiczbaDniDoWygasnieciaHasla) oraz podaje drzewo jednostek firmy (JednostkiDrzewo).
// Katalog: element <Ldap> pliku Dane.xml (użytkownicy z hasłem i datą ważności, aplikacje, jednostki firm).
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace UslugiEArchiwum
{
    public class Ldap : SerwerHttp
    {
        private const string Ns = "LDAP_WS";
        private readonly XElement katalog;

        public Ldap(int port, XElement dane) : base(port)
        {
            katalog = dane.Element("Ldap");
        }

        protected override string Obsluz(string operacja, XElement z, XElement naglowek)
        {
            switch (operacja)
            {
                case "LiczbaDniDoWygasnieciaHasla":
                    return Element("LiczbaDniDoWygasnieciaHaslaResponse", Ns, "LiczbaDniDoWygasnieciaHaslaResult",
                        SprawdzHaslo(Arg(z, "serwerLdap"), Arg(z, "loginUzytkownika"), Arg(z, "hasloUzytkownika")));
                case "JednostkiDrzewo":
                    string komunikat = null, drzewo = null;
                    XElement firma = katalog.Elements("Firma").FirstOrDefault(f => (string)f.Attribute("Id") == Arg(z, "idFirmy"));
                    if (!katalog.Elements("Aplikacja").Any(a => string.Equals((string)a.Attribute("Id"), Arg(z, "idAplikacji"), StringComparison.OrdinalIgnoreCase) && (string)a.Attribute("Haslo") == Arg(z, "hasloAplikacji")))
                        komunikat = "Nieprawidłowy identyfikator lub hasło aplikacji";
                    else if (firma == null)
                        komunikat = "Brak firmy o identyfikatorze " + Arg(z, "idFirmy");
                    else
                        drzewo = new XElement("Jednostki", firma.Elements("Jednostka").Select(Jednostka)).ToString(SaveOptions.DisableFormatting);
                    return Element("JednostkiDrzewoResponse", Ns, "JednostkiDrzewoResult", komunikat == null ? "0" : "1", "daneXml", drzewo, "komunikatBledu", komunikat);
                default:
                    throw new Exception("Nieznana operacja: " + operacja);
            }
        }

        /// <summary>
        /// Wynik sprawdzenia hasła jako XML WynikZapytania (http://tempuri.org/Wynik.xsd); błąd w elemencie Komunikat
        /// </summary>
        private string SprawdzHaslo(string serwer, string login, string haslo)
        {
            XNamespace w = "http://tempuri.org/Wynik.xsd";
            XElement wynik = new XElement(w + "WynikZapytania");
            XElement u = katalog.Elements("Uzytkownik").FirstOrDefault(x => string.Equals((string)x.Attribute("Login"), login, StringComparison.OrdinalIgnoreCase));
            if (!string.Equals(serwer, (string)katalog.Attribute("Serwer"), StringComparison.OrdinalIgnoreCase))
                wynik.Add(new XElement(w + "Komunikat", "Nieznany serwer LDAP: " + serwer));
            else if (u == null || (string)u.Attribute("Haslo") != haslo)
                wynik.Add(new XElement(w + "Komunikat", "Nieprawidłowa nazwa użytkownika lub hasło"));
            else if ((bool?)u.Attribute("NieograniczoneHaslo") == true)
                wynik.Add(new XElement(w + "NieograniczoneHaslo", "true"));
            else
            {
                int dni = (int)(DateTime.ParseExact((string)u.Attribute("WaznoscHasla"), "yyyy-MM-dd", CultureInfo.InvariantCulture) - DateTime.Today).TotalDays;
                if (dni < 0)
                    wynik.Add(new XElement(w + "Komunikat", "Hasło użytkownika " + login + " wygasło"));
                else
                    wynik.Add(new XElement(w + "LiczbaDniWaznosciHasla", dni), new XElement(w + "NieograniczoneHaslo", "false"));
            }
            return wynik.ToString(SaveOptions.DisableFormatting);
        }

        private static XElement Jednostka(XElement j)
        {
            return new XElement("Jednostka", new XAttribute("Symbol", (string)j.Attribute("Symbol")), new XAttribute("Nazwa", (string)j.Attribute("Nazwa")),
                j.Elements("Jednostka").Select(Jednostka));
        }
    }
}
