using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace Dravodor.CertificateStore
{
	/// <summary>
	/// Magazyn certyfikatów "My" (bieżący użytkownik albo komputer): import z PEM (klucz jawny lub
	/// zaszyfrowany hasłem), odczyt i usuwanie po odcisku palca.
	/// </summary>
	public class CertificateStore
	{
		/// <summary>
		/// Gdy nie podano pliku klucza, klucz jest szukany w pliku certyfikatu.
		/// </summary>
		public string ImportCertificateFromFiles(string certPath, string? keyPath, string password, StoreLocation storeLocation)
		{
			if (string.IsNullOrWhiteSpace(certPath))
			{
				throw new ArgumentException("Nie podano pliku certyfikatu.", nameof(certPath));
			}
			string certPem = File.ReadAllText(certPath);
			string keyPem = string.IsNullOrWhiteSpace(keyPath) ? certPem : File.ReadAllText(keyPath);
			return ImportCertificateFromPemText(certPem, keyPem, password, storeLocation);
		}

		public string ImportCertificateFromPemText(string certPem, string keyPem, string password, StoreLocation storeLocation)
		{
			if (string.IsNullOrWhiteSpace(certPem))
			{
				throw new ArgumentException("Nie podano certyfikatu PEM.", nameof(certPem));
			}
			try
			{
				var cert = CzytajCertyfikat(certPem)
					?? throw new ArgumentException("Tekst nie zawiera certyfikatu PEM.", nameof(certPem));
				AsymmetricKeyParameter klucz = string.IsNullOrWhiteSpace(keyPem) ? null : CzytajKluczPrywatny(keyPem, password);

				X509Certificate2 cert2;
				if (klucz == null)
				{
					cert2 = new X509Certificate2(cert.GetEncoded());
				}
				else
				{
					// The key goes in through a PKCS#12 bundle, so it is stored with the certificate
					// in the chosen location and stays after the process ends.
					string haslo = Guid.NewGuid().ToString("N");
					var p12 = new Pkcs12StoreBuilder().Build();
					var wpis = new X509CertificateEntry(cert);
					p12.SetKeyEntry("cert", new AsymmetricKeyEntry(klucz), new[] { wpis });
					using (var ms = new MemoryStream())
					{
						p12.Save(ms, haslo.ToCharArray(), new SecureRandom());
						var flagi = X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable
							| (storeLocation == StoreLocation.LocalMachine ? X509KeyStorageFlags.MachineKeySet : X509KeyStorageFlags.UserKeySet);
						cert2 = new X509Certificate2(ms.ToArray(), haslo, flagi);
					}
				}

				if (klucz is RsaPrivateCrtKeyParameters rsa && Type.GetType("Mono.Runtime") != null)
				{
					// Mono's store saves the certificate file alone and looks for its key in a key
					// container named after the hash of the signed part of the certificate, taken with
					// the hash algorithm of its signature.
					string algorytm = System.Text.RegularExpressions.Regex.Match(cert.SigAlgName, "^(.+?)WITH", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].Value;
					byte[] skrot = DigestUtilities.CalculateDigest(algorytm, cert.GetTbsCertificate());
					var csp = new RSACryptoServiceProvider(new CspParameters
					{
						KeyContainerName = BitConverter.ToString(skrot).Replace("-", ""),
						Flags = storeLocation == StoreLocation.LocalMachine ? CspProviderFlags.UseMachineKeyStore : CspProviderFlags.NoFlags
					});
					csp.ImportParameters(DotNetUtilities.ToRSAParameters(rsa));
					csp.PersistKeyInCsp = true;
				}

				using (var store = new X509Store(StoreName.My, storeLocation))
				{
					store.Open(OpenFlags.ReadWrite);
					store.Add(cert2);
				}
				return cert2.Thumbprint;
			}
			catch (ArgumentException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd podczas importu certyfikatu: " + ex.Message, ex);
			}
		}

		public CertificateInfo? GetCertificateInfo(string thumbprint, StoreLocation storeLocation)
		{
			X509Certificate2 cert = GetFromStoreByThumbprint(thumbprint, storeLocation);
			if (cert == null)
			{
				return null;
			}
			return new CertificateInfo
			{
				Thumbprint = cert.Thumbprint,
				Subject = cert.Subject,
				Issuer = cert.Issuer,
				NotBefore = cert.NotBefore,
				NotAfter = cert.NotAfter,
				HasPrivateKey = cert.HasPrivateKey,
				SerialNumber = cert.SerialNumber,
				StoreLocation = storeLocation.ToString()
			};
		}

		public X509Certificate2? GetFromStoreByThumbprint(string thumbprint, StoreLocation storeLocation)
		{
			using (var store = new X509Store(StoreName.My, storeLocation))
			{
				store.Open(OpenFlags.ReadOnly);
				var znalezione = store.Certificates.Find(X509FindType.FindByThumbprint, NormalizujOdcisk(thumbprint), false);
				return znalezione.Count > 0 ? znalezione[0] : null;
			}
		}

		public bool DeleteFromStoreByThumbprint(string thumbprint, StoreLocation storeLocation)
		{
			using (var store = new X509Store(StoreName.My, storeLocation))
			{
				store.Open(OpenFlags.ReadWrite);
				var znalezione = store.Certificates.Find(X509FindType.FindByThumbprint, NormalizujOdcisk(thumbprint), false);
				if (znalezione.Count == 0)
				{
					return false;
				}
				store.RemoveRange(znalezione);
				return true;
			}
		}

		/// <summary>
		/// Odcisk skopiowany z okna certyfikatu bywa ze spacjami i małymi literami.
		/// </summary>
		private static string NormalizujOdcisk(string thumbprint)
		{
			return (thumbprint ?? "").Replace(" ", "").Replace("\u200e", "").ToUpperInvariant();
		}

		/// <summary>
		/// Pierwszy obiekt PEM tekstu, który nie jest certyfikatem (klucz prywatny: PKCS#1, PKCS#8, zaszyfrowany PKCS#8 lub OpenSSL).
		/// </summary>
		private static AsymmetricKeyParameter CzytajKluczPrywatny(string pem, string password)
		{
			using (var sr = new StringReader(pem))
			{
				var czytnik = new PemReader(sr, new Haslo(password));
				object obiekt;
				while ((obiekt = czytnik.ReadObject()) != null)
				{
					if (obiekt is AsymmetricCipherKeyPair para)
					{
						return para.Private;
					}
					if (obiekt is AsymmetricKeyParameter klucz && klucz.IsPrivate)
					{
						return klucz;
					}
				}
			}
			return null;
		}

		private static Org.BouncyCastle.X509.X509Certificate CzytajCertyfikat(string pem)
		{
			// Blocks are read raw, so an encrypted key in the same text does not need its password here.
			using (var sr = new StringReader(pem))
			{
				var czytnik = new Org.BouncyCastle.Utilities.IO.Pem.PemReader(sr);
				Org.BouncyCastle.Utilities.IO.Pem.PemObject blok;
				while ((blok = czytnik.ReadPemObject()) != null)
				{
					if (blok.Type == "CERTIFICATE")
					{
						return new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(blok.Content);
					}
				}
			}
			return null;
		}

		private class Haslo : IPasswordFinder
		{
			private readonly string _haslo;
			public Haslo(string haslo) { _haslo = haslo; }
			public char[] GetPassword() => (_haslo ?? "").ToCharArray();
		}
	}
}
