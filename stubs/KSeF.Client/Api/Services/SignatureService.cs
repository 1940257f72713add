// Zastępnik KSeF.Client: podpis XAdES-BES (otoczony, SHA-256) dokumentu XML kluczem certyfikatu, przez SignedXml.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace KSeF.Client.Api.Services
{
    public static class SignatureService
    {
        private const string NS_DS = SignedXml.XmlDsigNamespaceUrl;
        private const string NS_XADES = "http://uri.etsi.org/01903/v1.3.2#";
        private const string SHA256_URL = "http://www.w3.org/2001/04/xmlenc#sha256";

        public static string Sign(string xml, X509Certificate2 certificate)
        {
            var dokument = new XmlDocument { PreserveWhitespace = true };
            dokument.LoadXml(xml);

            AsymmetricAlgorithm klucz = (AsymmetricAlgorithm)certificate.GetRSAPrivateKey() ?? certificate.GetECDsaPrivateKey()
                ?? throw new InvalidOperationException("Certyfikat nie ma klucza prywatnego.");
            string id = Guid.NewGuid().ToString("N");
            string idPodpisu = "Signature-" + id;
            string idWlasciwosci = "SignedProperties-" + id;

            var podpis = new SignedXmlZObiektami(dokument) { SigningKey = klucz };
            podpis.Signature.Id = idPodpisu;
            podpis.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            podpis.SignedInfo.SignatureMethod = klucz is RSA
                ? "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256"
                : "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha256";

            var odwolanieDokumentu = new Reference("") { DigestMethod = SHA256_URL };
            odwolanieDokumentu.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            odwolanieDokumentu.AddTransform(new XmlDsigExcC14NTransform());
            podpis.AddReference(odwolanieDokumentu);

            var wlasciwosci = UtworzQualifyingProperties(dokument, certificate, idPodpisu, idWlasciwosci);
            podpis.AddObject(new DataObject { Data = wlasciwosci.SelectNodes(".") });
            var odwolanieWlasciwosci = new Reference("#" + idWlasciwosci) { DigestMethod = SHA256_URL, Type = "http://uri.etsi.org/01903#SignedProperties" };
            odwolanieWlasciwosci.AddTransform(new XmlDsigExcC14NTransform());
            podpis.AddReference(odwolanieWlasciwosci);

            podpis.KeyInfo = new KeyInfo();
            podpis.KeyInfo.AddClause(new KeyInfoX509Data(certificate));
            podpis.ComputeSignature();

            dokument.DocumentElement.AppendChild(dokument.ImportNode(podpis.GetXml(), true));
            return dokument.OuterXml;
        }

        private static XmlElement UtworzQualifyingProperties(XmlDocument d, X509Certificate2 cert, string idPodpisu, string idWlasciwosci)
        {
            XmlElement E(string ns, string nazwa, XmlElement rodzic, string tekst = null)
            {
                var e = d.CreateElement(ns == NS_DS ? "ds" : "xades", nazwa, ns);
                if (tekst != null) e.InnerText = tekst;
                rodzic?.AppendChild(e);
                return e;
            }

            var qp = E(NS_XADES, "QualifyingProperties", null);
            qp.SetAttribute("Target", "#" + idPodpisu);
            var sp = E(NS_XADES, "SignedProperties", qp);
            sp.SetAttribute("Id", idWlasciwosci);
            var ssp = E(NS_XADES, "SignedSignatureProperties", sp);
            E(NS_XADES, "SigningTime", ssp, DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture));
            var c = E(NS_XADES, "Cert", E(NS_XADES, "SigningCertificate", ssp));
            var skrot = E(NS_XADES, "CertDigest", c);
            E(NS_DS, "DigestMethod", skrot).SetAttribute("Algorithm", SHA256_URL);
            using (var sha = SHA256.Create())
                E(NS_DS, "DigestValue", skrot, Convert.ToBase64String(sha.ComputeHash(cert.RawData)));
            var wystawca = E(NS_XADES, "IssuerSerial", c);
            E(NS_DS, "X509IssuerName", wystawca, cert.Issuer);
            E(NS_DS, "X509SerialNumber", wystawca, new System.Numerics.BigInteger(NaLiczbeDodatnia(cert.GetSerialNumber())).ToString(CultureInfo.InvariantCulture));
            return qp;
        }

        /// <summary>GetSerialNumber zwraca bajty od najmniej znaczącego; dopisane zero czyni liczbę dodatnią.</summary>
        private static byte[] NaLiczbeDodatnia(byte[] numerOdKonca)
        {
            var wynik = new byte[numerOdKonca.Length + 1];
            Array.Copy(numerOdKonca, wynik, numerOdKonca.Length);
            return wynik;
        }

        /// <summary>SignedXml szuka Id tylko w dokumencie; właściwości XAdES leżą w ds:Object podpisu.</summary>
        private class SignedXmlZObiektami : SignedXml
        {
            public SignedXmlZObiektami(XmlDocument d) : base(d) { }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                var e = base.GetIdElement(document, idValue);
                if (e != null) return e;
                foreach (DataObject o in Signature.ObjectList)
                    foreach (XmlNode n in o.Data)
                        if (n.SelectSingleNode($"descendant-or-self::*[@Id='{idValue}']") is XmlElement znaleziony)
                            return znaleziony;
                return null;
            }
        }
    }
}
