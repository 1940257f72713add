/*
 * Creates a new DSA key pair and returns it as two XML-serialized records that share the key ID,
 * user ID and login. Both Value strings come from the same provider instance, one with the private
 * parameters and one without them, so the two records form a matching pair.
 */
using System;
using System.Security.Cryptography;
using Dravodor.eArchiwum.ePodpisywanie.XmlSchema;

namespace Dravodor.eArchiwum.ePodpisywanie
{
	class GeneratorKluczy
	{
		public void WygenerujPareKluczyDSA(
			string login
			, Guid idUzytkownika
			, Guid idKlucza
			, out byte[] kluczPrywatny
			, out byte[] kluczPubliczny)
		{
			var dsaProvider = new DSACryptoServiceProvider();
			var kluczPrywatnyPlain = new eArchiwumPrivateKey
			{
				Algorithm = "DSA",
				ID = idKlucza.ToString("D"),
				UserID = idUzytkownika.ToString("D"),
				Login = login,
				Value = dsaProvider.ToXmlString(true)
			};
			var kluczPubliczyPlain = new eArchiwumPublicKey
			{
				Algorithm = "DSA",
				ID = idKlucza.ToString("D"),
				UserID = idUzytkownika.ToString("D"),
				Login = login,
				Value = dsaProvider.ToXmlString(false)
			};
			kluczPrywatny = new SerializatorXml().ObiektDoXmlByteArray(kluczPrywatnyPlain);
			kluczPubliczny = new SerializatorXml().ObiektDoXmlByteArray(kluczPubliczyPlain);
		}
	}
}
