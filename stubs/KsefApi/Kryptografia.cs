// Zastępnik serwera API KSeF 2.0: własny certyfikat RSA (tworzony przy starcie), odszyfrowanie klucza sesji
// (RSA-OAEP-SHA256), AES-256-CBC, skróty SHA-256, numery referencyjne i numery KSeF z sumą kontrolną CRC-8, podpis UPO.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Zastepcy.KsefApi
{
    internal class Kryptografia
    {
        private static readonly SecureRandom Los = new SecureRandom();
        private readonly AsymmetricCipherKeyPair _para;

        public byte[] CertyfikatDer { get; }
        public DateTime WaznyOd { get; }
        public DateTime WaznyDo { get; }

        public Kryptografia()
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(Los, 2048));
            _para = gen.GenerateKeyPair();
            WaznyOd = DateTime.UtcNow.Date.AddDays(-1);
            WaznyDo = WaznyOd.AddYears(2);
            var nazwa = new X509Name("CN=Zastepnik API KSeF, O=Srodowisko testowe");
            var cg = new X509V3CertificateGenerator();
            cg.SetSerialNumber(new BigInteger(64, Los));
            cg.SetIssuerDN(nazwa);
            cg.SetSubjectDN(nazwa);
            cg.SetNotBefore(WaznyOd);
            cg.SetNotAfter(WaznyDo);
            cg.SetPublicKey(_para.Public);
            CertyfikatDer = cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", _para.Private)).GetEncoded();
        }

        /// <summary>Klucz symetryczny sesji lub eksportu zaszyfrowany przez klienta kluczem publicznym z certyfikatu.</summary>
        public byte[] OdszyfrujKlucz(string kluczBase64)
        {
            var oaep = new OaepEncoding(new RsaEngine(), new Sha256Digest(), new Sha256Digest(), null);
            oaep.Init(false, _para.Private);
            byte[] zaszyfrowany = Convert.FromBase64String(kluczBase64);
            byte[] klucz = oaep.ProcessBlock(zaszyfrowany, 0, zaszyfrowany.Length);
            if (klucz.Length != 32)
                throw new CryptographicException("Klucz symetryczny musi mieć 256 bitów.");
            return klucz;
        }

        public static byte[] Aes256(bool szyfruj, byte[] dane, byte[] klucz, byte[] iv)
        {
            using (var aes = Aes.Create())
            {
                aes.KeySize = 256;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = klucz;
                aes.IV = iv;
                using (var t = szyfruj ? aes.CreateEncryptor() : aes.CreateDecryptor())
                    return t.TransformFinalBlock(dane, 0, dane.Length);
            }
        }

        public static string Sha256(byte[] dane)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(dane));
        }

        public static byte[] Losowe(int ile)
        {
            var b = new byte[ile];
            Los.NextBytes(b);
            return b;
        }

        public static string Hex(byte[] b) => BitConverter.ToString(b).Replace("-", "");

        /// <summary>Numer referencyjny: data-typ-10 znaków-10 znaków-suma CRC-8.</summary>
        public static string NumerReferencyjny(DateTimeOffset teraz, string typ)
        {
            string h = Hex(Losowe(10));
            return ZSuma($"{teraz:yyyyMMdd}-{typ}-{h.Substring(0, 10)}-{h.Substring(10)}");
        }

        /// <summary>Numer KSeF: NIP sprzedawcy-data-12 znaków-suma CRC-8.</summary>
        public static string NumerKsef(string nip, DateTimeOffset teraz)
            => ZSuma($"{nip}-{teraz:yyyyMMdd}-{Hex(Losowe(6))}");

        private static string ZSuma(string s)
        {
            byte crc = 0;
            foreach (byte b in Encoding.ASCII.GetBytes(s))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
            }
            return s + "-" + crc.ToString("X2");
        }

        /// <summary>Podpis otoczony (XMLDSig RSA-SHA256) dokumentu UPO kluczem serwera.</summary>
        public string Podpisz(XmlDocument dokument)
        {
            var podpis = new SignedXml(dokument) { SigningKey = DotNetUtilities.ToRSA((RsaPrivateCrtKeyParameters)_para.Private) };
            podpis.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            var odwolanie = new Reference("") { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
            odwolanie.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            podpis.AddReference(odwolanie);
            podpis.KeyInfo = new KeyInfo();
            podpis.KeyInfo.AddClause(new KeyInfoX509Data(new X509Certificate2(CertyfikatDer)));
            podpis.ComputeSignature();
            dokument.DocumentElement.AppendChild(dokument.ImportNode(podpis.GetXml(), true));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + dokument.DocumentElement.OuterXml;
        }
    }
}
