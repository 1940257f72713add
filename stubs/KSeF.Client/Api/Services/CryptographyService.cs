// Zastępnik KSeF.Client: AES-256-CBC, klucz sesji zaszyfrowany RSA-OAEP-SHA256 certyfikatem publicznym KSeF, metadane SHA-256.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models.Sessions;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.X509;

namespace KSeF.Client.Api.Services
{
    public enum CryptographyServiceWarmupMode { Disabled, NonBlocking, Blocking }

    internal class CryptographyService : ICryptographyService
    {
        private const string UZYCIE_KLUCZ_SYMETRYCZNY = "SymmetricKeyEncryption";

        private class CertyfikatPubliczny
        {
            public string Certificate { get; set; }
            public DateTimeOffset ValidTo { get; set; }
            public List<string> Usage { get; set; }
        }

        private readonly KlientHttpKsef _http;
        private readonly CryptographyServiceWarmupMode _tryb;
        private AsymmetricKeyParameter _kluczPublicznyKsef;

        public CryptographyService(KlientHttpKsef http, CryptographyServiceWarmupMode tryb)
        {
            _http = http;
            _tryb = tryb;
        }

        /// <summary>Pobiera certyfikaty publiczne KSeF i zapamiętuje klucz do szyfrowania klucza symetrycznego.</summary>
        public async Task WarmupAsync(CancellationToken cancellationToken = default)
        {
            var certyfikaty = await _http.WyslijAsync<List<CertyfikatPubliczny>>(HttpMethod.Get, "/security/public-key-certificates", null, null, cancellationToken).ConfigureAwait(false);
            var cert = certyfikaty?.Where(c => c.Usage?.Contains(UZYCIE_KLUCZ_SYMETRYCZNY) == true).OrderByDescending(c => c.ValidTo).FirstOrDefault()
                ?? throw new InvalidOperationException("KSeF nie podał certyfikatu do szyfrowania klucza symetrycznego.");
            _kluczPublicznyKsef = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(cert.Certificate)).GetPublicKey();
        }

        public EncryptionData GetEncryptionData()
        {
            if (_kluczPublicznyKsef == null)
                throw new InvalidOperationException("Nie pobrano certyfikatu publicznego KSeF (WarmupAsync).");
            byte[] klucz = new byte[32];
            byte[] iv = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(klucz);
                rng.GetBytes(iv);
            }
            var oaep = new OaepEncoding(new RsaEngine(), new Sha256Digest(), new Sha256Digest(), null);
            oaep.Init(true, _kluczPublicznyKsef);
            byte[] kluczZaszyfrowany = oaep.ProcessBlock(klucz, 0, klucz.Length);
            return new EncryptionData
            {
                CipherKey = klucz,
                CipherIv = iv,
                EncryptionInfo = new EncryptionInfo
                {
                    EncryptedSymmetricKey = Convert.ToBase64String(kluczZaszyfrowany),
                    InitializationVector = Convert.ToBase64String(iv)
                }
            };
        }

        public byte[] EncryptBytesWithAES256(byte[] content, byte[] key, byte[] iv)
        {
            using (var aes = UtworzAes(key, iv))
            using (var t = aes.CreateEncryptor())
                return t.TransformFinalBlock(content, 0, content.Length);
        }

        public byte[] DecryptBytesWithAES256(byte[] content, byte[] key, byte[] iv)
        {
            using (var aes = UtworzAes(key, iv))
            using (var t = aes.CreateDecryptor())
                return t.TransformFinalBlock(content, 0, content.Length);
        }

        public FileMetadata GetMetaData(byte[] file)
        {
            using (var sha = SHA256.Create())
                return new FileMetadata { FileSize = file.LongLength, HashSHA = Convert.ToBase64String(sha.ComputeHash(file)) };
        }

        private static Aes UtworzAes(byte[] key, byte[] iv)
        {
            var aes = Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = key;
            aes.IV = iv;
            return aes;
        }
    }
}
