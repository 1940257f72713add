using System;
using System.IO;
using Dravodor.KsefClient.Wspolne.Klasy;
using Dravodor.ObslugaKSeF;
using KSeF.Client.Core.Models.Authorization;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Dravodor.ObslugaKSeF.Tests
{
    internal static class Pomocnicze
    {
        public const string NIP = "5261040828";

        public static byte[] Faktura(string nazwa)
            => File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Faktury", nazwa));

        public static KSeFv2 UtworzKsef()
            => new KSeFv2(new ParametryKsef
            {
                KsefUrl = "https://api-test.ksef.mf.gov.pl/v2",
                IdentyfikatorKontekstu_TypIdentyfikatora = AuthenticationTokenContextIdentifierType.Nip,
                IdentyfikatorKontekstu_Wartosc = NIP
            }, null, null);

        /// <summary>Certyfikat z podpisem własnym w PEM; klucz zaszyfrowany hasłem, gdy je podano.</summary>
        public static (string certPem, string kluczPem, AsymmetricKeyParameter publiczny) UtworzCertyfikatPem(string haslo)
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            // Mono 6.8 (btls) drops a stored key whose private exponent is a byte shorter than the
            // modulus, so such keys are drawn again.
            AsymmetricCipherKeyPair para;
            do para = gen.GenerateKeyPair();
            while (((Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)para.Private).Exponent.BitLength <= 2040);
            var nazwa = new X509Name("CN=Test KSeF " + Guid.NewGuid().ToString("N").Substring(0, 8));
            var cg = new X509V3CertificateGenerator();
            cg.SetSerialNumber(BigInteger.ValueOf(DateTime.Now.Ticks));
            cg.SetIssuerDN(nazwa);
            cg.SetSubjectDN(nazwa);
            cg.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            cg.SetNotAfter(DateTime.UtcNow.AddDays(30));
            cg.SetPublicKey(para.Public);
            X509Certificate cert = cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", para.Private));
            object klucz = haslo == null
                ? (object)para.Private
                : new Pkcs8Generator(para.Private, Pkcs8Generator.PbeSha1_3DES) { Password = haslo.ToCharArray() }.Generate();
            return (DoPem(cert), DoPem(klucz), para.Public);
        }

        private static string DoPem(object o)
        {
            using (var sw = new StringWriter())
            {
                var pw = new PemWriter(sw);
                if (o is Org.BouncyCastle.Utilities.IO.Pem.PemObjectGenerator g) pw.WriteObject(g); else pw.WriteObject(o);
                return sw.ToString();
            }
        }
    }
}
