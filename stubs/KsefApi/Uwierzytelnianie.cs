// Zastępnik serwera API KSeF 2.0: certyfikat klucza publicznego, wyzwanie, sprawdzenie podpisu XAdES żądania
// AuthTokenRequest certyfikatem z podpisu (SignedXml.CheckSignature), tokeny dostępu i odświeżania.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Newtonsoft.Json.Linq;

namespace Zastepcy.KsefApi
{
    public partial class SerwerKsef
    {
        private const string NS_AUTH = "http://ksef.mf.gov.pl/auth/token/2.0";
        private const string NS_XADES = "http://uri.etsi.org/01903/v1.3.2#";
        private static readonly TimeSpan WaznoscWyzwania = TimeSpan.FromMinutes(10);
        private readonly Dictionary<string, DateTimeOffset> _wyzwania = new Dictionary<string, DateTimeOffset>();
        private readonly Dictionary<string, Uwierzytelnienie> _uwierzytelnienia = new Dictionary<string, Uwierzytelnienie>();

        private Odpowiedz CertyfikatyPubliczne() => new Odpowiedz(200, new JArray(new JObject
        {
            ["certificate"] = Convert.ToBase64String(_krypto.CertyfikatDer),
            ["validFrom"] = new DateTimeOffset(_krypto.WaznyOd),
            ["validTo"] = new DateTimeOffset(_krypto.WaznyDo),
            ["usage"] = new JArray("KsefTokenEncryption", "SymmetricKeyEncryption")
        }));

        private Odpowiedz Wyzwanie()
        {
            string w = Kryptografia.NumerReferencyjny(Teraz, "CR");
            _wyzwania[w] = Teraz;
            return new Odpowiedz(200, new JObject { ["challenge"] = w, ["timestamp"] = Teraz, ["timestampMs"] = Teraz.ToUnixTimeMilliseconds() });
        }

        /// <summary>
        /// Przyjmuje podpisany AuthTokenRequest. Błędy postaci dokumentu i wyzwania są odrzucane od razu (400);
        /// wynik sprawdzenia podpisu i certyfikatu trafia do statusu operacji uwierzytelnienia.
        /// </summary>
        private Odpowiedz PodpisXades(string xml)
        {
            var d = new XmlDocument { PreserveWhitespace = true };
            try { d.LoadXml(xml); }
            catch (XmlException ex) { throw Walidacja("Treść nie jest poprawnym dokumentem XML.", ex.Message); }
            var ns = new XmlNamespaceManager(d.NameTable);
            ns.AddNamespace("a", NS_AUTH);
            if (d.DocumentElement.LocalName != "AuthTokenRequest" || d.DocumentElement.NamespaceURI != NS_AUTH)
                throw Walidacja("Oczekiwano dokumentu AuthTokenRequest.", d.DocumentElement.NamespaceURI + ":" + d.DocumentElement.LocalName);
            string wyzwanie = d.SelectSingleNode("/a:AuthTokenRequest/a:Challenge", ns)?.InnerText;
            if (wyzwanie == null || !_wyzwania.TryGetValue(wyzwanie, out var wydane) || Teraz - wydane > WaznoscWyzwania)
                throw Walidacja("Nieprawidłowe lub wygasłe wyzwanie.", wyzwanie ?? "(brak)");
            _wyzwania.Remove(wyzwanie);
            var kontekst = d.SelectSingleNode("/a:AuthTokenRequest/a:ContextIdentifier/*", ns);
            if (kontekst == null || string.IsNullOrWhiteSpace(kontekst.InnerText) || !new[] { "Nip", "InternalId", "NipVatUe" }.Contains(kontekst.LocalName))
                throw Walidacja("Brak lub nieznany identyfikator kontekstu.", "ContextIdentifier");
            string podmiot = d.SelectSingleNode("/a:AuthTokenRequest/a:SubjectIdentifierType", ns)?.InnerText;
            if (podmiot != "certificateSubject" && podmiot != "certificateFingerprint")
                throw Walidacja("Nieznany sposób identyfikacji podmiotu.", podmiot ?? "(brak)");

            var u = new Uwierzytelnienie
            {
                Numer = Kryptografia.NumerReferencyjny(Teraz, "AU"),
                KontekstTyp = kontekst.LocalName,
                Kontekst = kontekst.InnerText.Trim(),
                Poczatek = Teraz,
                SkrotDokumentu = Kryptografia.Sha256(Encoding.UTF8.GetBytes(xml))
            };
            string blad = SprawdzPodpis(d);
            if (blad == null)
            {
                u.Kod = 200;
                u.Opis = "Uwierzytelnianie zakończone sukcesem";
            }
            else
            {
                u.Kod = 400;
                u.Opis = "Uwierzytelnianie zakończone niepowodzeniem";
                u.Szczegoly.Add(blad);
            }
            _uwierzytelnienia[u.Numer] = u;
            var t = NowyToken("auth", u, WaznoscWyzwania);
            return new Odpowiedz(202, new JObject { ["referenceNumber"] = u.Numer, ["authenticationToken"] = OpisTokena(t) });
        }

        /// <summary>Null, gdy podpis obejmuje cały dokument i jego właściwości XAdES, zgadza się z certyfikatem z KeyInfo, a certyfikat jest ważny.</summary>
        private string SprawdzPodpis(XmlDocument d)
        {
            var podpisy = d.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (podpisy.Count != 1)
                return "Dokument musi mieć jeden podpis XAdES.";
            var podpis = new SignedXml(d);
            try { podpis.LoadXml((XmlElement)podpisy[0]); }
            catch (CryptographicException ex) { return "Niepoprawna struktura podpisu: " + ex.Message; }
            var cert = podpis.KeyInfo?.OfType<KeyInfoX509Data>().SelectMany(x => x.Certificates.Cast<X509Certificate2>()).FirstOrDefault();
            if (cert == null)
                return "Podpis nie zawiera certyfikatu (KeyInfo/X509Data).";
            var odwolania = podpis.SignedInfo.References.Cast<Reference>().ToList();
            if (!odwolania.Any(r => r.Uri == "" && Enumerable.Range(0, r.TransformChain.Count).Any(i => r.TransformChain[i] is XmlDsigEnvelopedSignatureTransform)))
                return "Podpis nie obejmuje całego dokumentu.";
            if (!odwolania.Any(r => r.Type == "http://uri.etsi.org/01903#SignedProperties"))
                return "Podpis nie obejmuje właściwości XAdES (SignedProperties).";
            bool poprawny;
            try { poprawny = podpis.CheckSignature(cert, true); }
            catch (CryptographicException ex) { return "Nie można sprawdzić podpisu: " + ex.Message; }
            if (!poprawny)
                return "Nieprawidłowy podpis.";
            var ns = new XmlNamespaceManager(d.NameTable);
            ns.AddNamespace("x", NS_XADES);
            ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            string skrot = d.SelectSingleNode("//x:SignedProperties//x:SigningCertificate/x:Cert/x:CertDigest/ds:DigestValue", ns)?.InnerText;
            if (skrot != Kryptografia.Sha256(cert.RawData))
                return "Skrót certyfikatu w SigningCertificate nie zgadza się z certyfikatem podpisu.";
            if (Teraz.UtcDateTime < cert.NotBefore.ToUniversalTime() || Teraz.UtcDateTime > cert.NotAfter.ToUniversalTime())
                return "Certyfikat nieważny (ważny od " + cert.NotBefore.ToString("s") + " do " + cert.NotAfter.ToString("s") + ").";
            return null;
        }

        private Odpowiedz StatusUwierzytelnienia(Token t, string numer)
        {
            if (!_uwierzytelnienia.TryGetValue(numer, out var u) || t.Uwierzytelnienie != u)
                throw NieZnaleziono("Operacja uwierzytelnienia", numer);
            return new Odpowiedz(200, new JObject
            {
                ["startDate"] = u.Poczatek,
                ["status"] = Status(u.Kod, u.Opis, u.Szczegoly)
            });
        }

        /// <summary>Jednorazowo wydaje tokeny dostępu i odświeżania dla udanego uwierzytelnienia.</summary>
        private Odpowiedz OdbierzTokeny(Token t)
        {
            var u = t.Uwierzytelnienie;
            if (u.Kod != 200)
                throw Walidacja("Uwierzytelnianie nie zakończyło się sukcesem.", u.Numer);
            if (u.Odebrane)
                throw Walidacja("Tokeny tego uwierzytelnienia zostały już pobrane.", u.Numer);
            u.Odebrane = true;
            return new Odpowiedz(200, new JObject
            {
                ["accessToken"] = OpisTokena(NowyToken("access", u, WaznoscTokenaDostepu)),
                ["refreshToken"] = OpisTokena(NowyToken("refresh", u, WaznoscTokenaOdswiezania))
            });
        }

        private Odpowiedz OdswiezToken(Token t)
            => new Odpowiedz(200, new JObject { ["accessToken"] = OpisTokena(NowyToken("access", t.Uwierzytelnienie, WaznoscTokenaDostepu)) });
    }
}
