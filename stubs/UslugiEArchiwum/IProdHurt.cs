// Zastępstwo usługi iProd Hurt (HurtServiceWcf, SOAP 1.1 "http://tempuri.org/", akcje http://tempuri.org/IWebServiceHurt/*):
// AutoryzujHurt loguje użytkownika hurtowni (hasło jako MD5 hex) i wydaje token sesji, H_GetArtGroupSymbolByArtIndex
// podaje symbol grupy artykułu o danym indeksie. Dane: element <Hurt> pliku Dane.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace UslugiEArchiwum
{
    public class IProdHurt : SerwerHttp
    {
        private const string Ns = "http://tempuri.org/";
        private readonly XElement hurt;
        private readonly HashSet<string> tokeny = new HashSet<string>();

        public IProdHurt(int port, XElement dane) : base(port)
        {
            hurt = dane.Element("Hurt");
        }

        protected override string Obsluz(string operacja, XElement z, XElement naglowek)
        {
            switch (operacja)
            {
                case "AutoryzujHurt":
                    XElement u = hurt.Elements("Uzytkownik").FirstOrDefault(x => (string)x.Attribute("Login") == Arg(z, "login"));
                    if (u == null || Md5((string)u.Attribute("Haslo")) != Arg(z, "pass"))
                        throw new Exception("Nieprawidłowy login lub hasło");
                    if (!string.Equals((string)u.Attribute("Serwer"), Arg(z, "selectedServer"), StringComparison.OrdinalIgnoreCase)
                        || !string.Equals((string)u.Attribute("Baza"), Arg(z, "selectedDatabase"), StringComparison.OrdinalIgnoreCase))
                        throw new Exception("Brak dostępu do bazy " + Arg(z, "selectedServer") + "/" + Arg(z, "selectedDatabase"));
                    if ((string)u.Attribute("SymbolFirmy") != Arg(z, "symnbolFirmy"))
                        throw new Exception("Nieznana firma: " + Arg(z, "symnbolFirmy"));
                    string token = Guid.NewGuid().ToString("N");
                    lock (tokeny) tokeny.Add(token);
                    return "<AutoryzujHurtResponse xmlns=\"" + Ns + "\">" + Element("AutoryzujHurtResult", Ns, "Login", Arg(z, "login"), "Serwer", Arg(z, "selectedServer"),
                        "Baza", Arg(z, "selectedDatabase"), "SymbolFirmy", Arg(z, "symnbolFirmy"), "Token", token).Replace(" xmlns=\"" + Ns + "\"", "") + "</AutoryzujHurtResponse>";
                case "H_GetArtGroupSymbolByArtIndex":
                    lock (tokeny)
                        if (!tokeny.Contains(Arg(Dziecko(z, "auth"), "Token") ?? ""))
                            throw new Exception("Sesja nieautoryzowana");
                    XElement art = hurt.Elements("Artykul").FirstOrDefault(a => string.Equals((string)a.Attribute("Indeks"), Arg(z, "artIndex"), StringComparison.OrdinalIgnoreCase));
                    return Element("H_GetArtGroupSymbolByArtIndexResponse", Ns, "H_GetArtGroupSymbolByArtIndexResult", (string)art?.Attribute("SymbolGrupy"));
                default:
                    throw new Exception("Nieznana operacja: " + operacja);
            }
        }

        private static string Md5(string haslo)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(new UTF8Encoding(false).GetBytes(haslo)).Select(b => b.ToString("x2")));
        }
    }
}
