// Zastępnik KSeF.Client: opis podpisu ECDSA-SHA256 dla SignedXml (rejestrowany przez CryptoConfig.AddAlgorithm).
using System.Security.Cryptography;

namespace KSeF.Client.Extensions
{
    public class Ecdsa256SignatureDescription : SignatureDescription
    {
        public Ecdsa256SignatureDescription()
        {
            KeyAlgorithm = typeof(ECDsa).AssemblyQualifiedName;
            DigestAlgorithm = typeof(SHA256Managed).AssemblyQualifiedName;
        }

        public override HashAlgorithm CreateDigest() => SHA256.Create();

        public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key) => new Formater((ECDsa)key);

        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key) => new Deformater((ECDsa)key);

        private class Formater : AsymmetricSignatureFormatter
        {
            private ECDsa _klucz;
            public Formater(ECDsa klucz) { _klucz = klucz; }
            public override void SetKey(AsymmetricAlgorithm key) { _klucz = (ECDsa)key; }
            public override void SetHashAlgorithm(string strName) { }
            public override byte[] CreateSignature(byte[] rgbHash) => _klucz.SignHash(rgbHash);
        }

        private class Deformater : AsymmetricSignatureDeformatter
        {
            private ECDsa _klucz;
            public Deformater(ECDsa klucz) { _klucz = klucz; }
            public override void SetKey(AsymmetricAlgorithm key) { _klucz = (ECDsa)key; }
            public override void SetHashAlgorithm(string strName) { }
            public override bool VerifySignature(byte[] rgbHash, byte[] rgbSignature) => _klucz.VerifyHash(rgbHash, rgbSignature);
        }
    }
}
