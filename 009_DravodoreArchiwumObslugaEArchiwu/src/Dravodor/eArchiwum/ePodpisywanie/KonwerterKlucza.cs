/*
 * Deserializes private and public key records from XML bytes. Any failure is rethrown as a plain
 * Exception whose message names the key kind and appends the flattened chain of inner messages;
 * the original exception is not attached as InnerException.
 */
using System;
using System.Security.Cryptography;
using Dravodor.eArchiwum.ePodpisywanie.XmlSchema;

namespace Dravodor.eArchiwum.ePodpisywanie
{
	class KonwerterKlucza
	{
		public eArchiwumPrivateKey ZwrocKluczPrywatny(byte[] kluczPrywatny)
		{
			eArchiwumPrivateKey pKey = null;
			try
			{
				pKey = new SerializatorXml().XmlDoObiekt<eArchiwumPrivateKey>(kluczPrywatny);
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd podczas dekodowania klucza prywatnego: " + ex.ExtZwrocWyjatki());
			}
			return pKey;
		}

		public eArchiwumPublicKey ZwrocKluczPubliczny(byte[] kluczPubliczny)
		{
			eArchiwumPublicKey pKey = null;
			try
			{
				pKey = new SerializatorXml().XmlDoObiekt<eArchiwumPublicKey>(kluczPubliczny);
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd podczas dekodowania klucza publicznego: " + ex.ExtZwrocWyjatki());
			}
			return pKey;
		}
	}
}
