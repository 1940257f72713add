/*
 * Builds a signed record for a file. It decodes the private key record, hashes the data with SHA-1
 * and signs that hash with DSA, takes the time from the injected provider, fills an
 * eArchiwumSignature, computes its checksum last, and returns the record serialized to XML. Every
 * failure, including the argument check, is rethrown with a signing-error prefix and the flattened
 * chain of inner messages.
 */
using System;
using System.Security.Cryptography;
using Dravodor.eArchiwum.ePodpisywanie.XmlSchema;

namespace Dravodor.eArchiwum.ePodpisywanie
{
	class Podpisywacz
	{
		private readonly ITimeProvider _timeProvider;

		public Podpisywacz(ITimeProvider timeProvider)
		{
			_timeProvider = timeProvider;
		}

		public void PodpiszPlik(byte[] kluczPrywatny, string nazwaPliku, byte[] danePliku, Guid? idPliku, string nipFirmy, out byte[] podpisDSA, out DateTimeOffset dataPodpisu)
		{
			try
			{
				//odczytywanie pliku klucza
				if (kluczPrywatny == null || danePliku == null || String.IsNullOrWhiteSpace(nazwaPliku))
				{
					throw new Exception("Nie podano wymaganych parametrów.");
				}

				var kPrywatny = new KonwerterKlucza().ZwrocKluczPrywatny(kluczPrywatny);

				string sygnatura;
				byte[] dataHash;
				sygnatura = GenerujPodpisDSA(kPrywatny.Value, danePliku, out dataHash);
				var hashValue = new Hasher().HashToString(dataHash);

				dataPodpisu = _timeProvider.GetCurrentDateTimeOffset();
				// Drops the millisecond component, so 10:15:30.987 becomes 10:15:30.000, before
				// the date is formatted into the record and returned.
				dataPodpisu = dataPodpisu.AddMilliseconds(-1 * dataPodpisu.Millisecond);

				var podpis = new eArchiwumSignature();
				podpis.FileName = nazwaPliku;
				podpis.FileID = idPliku.ToString();
				podpis.FileHash = hashValue;
				podpis.OperatorLogin = kPrywatny.Login;
				podpis.OperatorID = kPrywatny.UserID;
				podpis.CompanyTaxID = nipFirmy;
				podpis.KeyID = kPrywatny.ID;
				podpis.Algorithm = "DSA";
				podpis.SignatureDate = dataPodpisu.ToString(StalePodpisywanie.FormatDatyPodpisuZOffsetem);
				podpis.Signature = sygnatura;
				try
				{
					// Runs only after every other field, Signature included, has been assigned, so
					// the checksum is computed from the completed record.
					podpis.Checksum = new WyliczaczSumyKontrolnejPodpisu().WyliczSumeKontrolnaPodpisu(podpis);
				}
				catch (Exception ex)
				{
					throw new Exception("Błąd podczas wyliczania sumy kontrolnej podpisu: " + ex.ExtZwrocWyjatki());
				}
				podpisDSA = new SerializatorXml().ObiektDoXmlByteArray(podpis);
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd podczas podpisywania danych: " + ex.ExtZwrocWyjatki());
			}
		}

		private string GenerujPodpisDSA(string klucz, byte[] dane, out byte[] dane_hash)
		{
			// Step counter that the error message reports as the last step reached; it reads 3
			// when FromXmlString rejects the key XML.
			int l = 0;
			try
			{
				l++;
				dane_hash = new Hasher().WyliczHashSHA1(dane);

				l++;
				var dsaProvider = new DSACryptoServiceProvider();

				l++;
				dsaProvider.FromXmlString(klucz);

				l++;
				var signatureBytes = dsaProvider.CreateSignature(dane_hash);

				l++;
				return Convert.ToBase64String(signatureBytes);
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd generowania podpisu[" + l.ToString() + "]: " + ex.ExtZwrocWyjatki() + "\n\n" + ex.StackTrace);
			}
		}
	}
}
