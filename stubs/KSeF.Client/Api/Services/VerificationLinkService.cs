// Zastępnik KSeF.Client: linki weryfikacyjne kodów QR KSeF ("KOD I" faktury i "KOD II" certyfikatu wystawcy), bez sieci.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models.QRCode;
using KSeF.Client.DI;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Security;

namespace KSeF.Client.Api.Services
{
    internal class VerificationLinkService : IVerificationLinkService
    {
        private readonly string _adresQr;

        public VerificationLinkService(KSeFClientOptions opcje)
        {
            _adresQr = ZwrocAdresQr(opcje.BaseUrl);
        }

        /// <summary>Adres usługi kodów QR wynika z adresu API: api-test → qr-test, api-demo → qr-demo, api → qr; inny host zostaje jak jest.</summary>
        internal static string ZwrocAdresQr(string adresApi)
        {
            var uri = new Uri(adresApi);
            string host = uri.Host.StartsWith("api", StringComparison.OrdinalIgnoreCase) ? "qr" + uri.Host.Substring(3) : uri.Host;
            return uri.Scheme + "://" + host + (uri.IsDefaultPort ? "" : ":" + uri.Port);
        }

        public string BuildInvoiceVerificationUrl(string sellerNip, DateTime invoicingDate, string hash)
        {
            return $"{_adresQr}/invoice/{sellerNip}/{invoicingDate.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture)}/{Base64Url(Convert.FromBase64String(hash))}";
        }

        public string BuildCertificateVerificationUrl(string sellerNip, QRCodeContextIdentifierType contextIdentifierType, string contextIdentifierValue,
            string invoiceHash, X509Certificate2 signingCertificate, string qrCodeToken)
        {
            return BuildCertificateVerificationUrl(sellerNip, contextIdentifierType, contextIdentifierValue, signingCertificate.SerialNumber,
                invoiceHash, signingCertificate, qrCodeToken);
        }

        /// <summary>
        /// Link kończy podpis (RSA-PSS SHA-256 albo ECDSA P-256) ciągu adresu bez schematu, złożony kluczem prywatnym certyfikatu.
        /// </summary>
        public string BuildCertificateVerificationUrl(string sellerNip, QRCodeContextIdentifierType contextIdentifierType, string contextIdentifierValue,
            string certificateSerial, string invoiceHash, X509Certificate2 signingCertificate, string qrCodeToken)
        {
            string link = $"{_adresQr}/certificate/{contextIdentifierType}/{contextIdentifierValue}/{sellerNip}/{certificateSerial}/{Base64Url(Convert.FromBase64String(invoiceHash))}";
            byte[] doPodpisu = Encoding.UTF8.GetBytes(link.Substring(link.IndexOf("://", StringComparison.Ordinal) + 3));
            return link + "/" + Base64Url(Podpisz(doPodpisu, signingCertificate));
        }

        private static byte[] Podpisz(byte[] dane, X509Certificate2 certyfikat)
        {
            if (!certyfikat.HasPrivateKey)
                throw new InvalidOperationException("Certyfikat nie ma klucza prywatnego.");
            RSA rsa = certyfikat.GetRSAPrivateKey();
            if (rsa != null)
            {
                var pss = new PssSigner(new RsaEngine(), new Sha256Digest(), 32);
                pss.Init(true, DotNetUtilities.GetRsaKeyPair(rsa.ExportParameters(true)).Private);
                pss.BlockUpdate(dane, 0, dane.Length);
                return pss.GenerateSignature();
            }
            ECDsa ecdsa = certyfikat.GetECDsaPrivateKey()
                ?? throw new InvalidOperationException("Nieobsługiwany typ klucza certyfikatu.");
            return ecdsa.SignData(dane, HashAlgorithmName.SHA256);
        }

        private static string Base64Url(byte[] dane)
            => Convert.ToBase64String(dane).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    }
}
