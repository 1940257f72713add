/*
 * Signs byte content and verifies those signatures. The signatures are kept as an XML list inside
 * an XML comment appended to the end of the data. PodpiszDane splits the input with
 * OddzielDaneOdPodpisow and signs only the content part through ZwrocPodpisDSA. It then merges the
 * new entry into any existing list and returns the content followed by the rewritten block.
 * WeryfikujPodpis uses the same split: data without a block goes to WeryfikatoryPodpisowXML,
 * otherwise each entry's method is checked and its checksum recomputed. Signing and verifying
 * share the marker strings and the "^"-joined checksum layout, so changing either side alone
 * breaks the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Dravodor.Tools;
using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy.WeryfikatoryPodpisowXML;
using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy.XmlObjPodpisy.Podpisy;
using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy.XmlObjPodpisy.KluczPrywatny;



namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy
{
	internal static class PodpisywanieDanych
	{

		/// <summary>
		/// The block is written as CiagPrzedPodpisami + XML + CiagZaPodpisami, which turns the
		/// signatures into an XML comment. These markers are built from Environment.NewLine, so a
		/// block written with different line endings is not found and the data counts as unsigned.
		/// </summary>
		private static string CiagPrzedPodpisami = Environment.NewLine + "<!--" + Environment.NewLine;
		private static string CiagZaPodpisami = Environment.NewLine + "-->";

		/// <summary>
		/// The start marker includes the comment opener and &lt;DigitalSignatures&gt;, and the end
		/// marker includes the closing tag and the comment closer. Matching on the full strings
		/// means a bare &lt;DigitalSignatures&gt; inside the content is not taken as a block.
		/// </summary>
		private static string ZnacznikPoczatkuSygnatur = CiagPrzedPodpisami + "<DigitalSignatures>";
		private static string ZnacznikKoncaSygnatur = "</DigitalSignatures>" + CiagZaPodpisami;


		/// <summary>
		/// Splits the data at the last start marker. For 100 content bytes followed by a block,
		/// pozPoczatkuPodpisow is 100: daneBezPodpisow gets bytes 0..99 and podpisy gets the rest,
		/// markers included. Without a marker, daneBezPodpisow is a copy of all of dane and podpisy
		/// is null.
		/// </summary>
		private static void OddzielDaneOdPodpisow(Byte[] dane, out Byte[] daneBezPodpisow, out Byte[] podpisy)
		{

			if (dane == null)
			{
				throw new Exception("Nie podano danych");
			}

			// Each byte becomes one character here, so indexes found in the string are used below
			// directly as byte offsets into dane.
			string stringDane = dane.ExtToStr(Encoding.ASCII);

			int pozKoniecDanych = dane.Length;
			// LastIndexOf picks the final block, so an earlier copy of the marker inside the
			// content does not end the content early.
			int pozPoczatkuPodpisow = stringDane.LastIndexOf(ZnacznikPoczatkuSygnatur);
			if (pozPoczatkuPodpisow >= 0)
			{

				pozKoniecDanych = pozPoczatkuPodpisow;

				int pozKoncaPodpisow = stringDane.IndexOf(ZnacznikKoncaSygnatur, pozPoczatkuPodpisow);

				if (pozKoncaPodpisow < 0)
				{
					throw new Exception("Nieprawidłowa struktura sygnatury dokumentu");
				}

				// The end marker must finish exactly at the end of the data. Any trailing byte,
				// even a newline, makes the structure invalid.
				if (pozKoncaPodpisow + ZnacznikKoncaSygnatur.Length != stringDane.Length)
				{
					throw new Exception("Nieprawidłowa struktura sygnatury dokumentu (2)");
				}

				if (!stringDane.EndsWith(ZnacznikKoncaSygnatur))
				{
					throw new Exception("Nieprawidłowa struktura sygnatury dokumentu (3)");
				}
			
			}

			daneBezPodpisow = new Byte[pozKoniecDanych];
			Array.Copy(dane, 0, daneBezPodpisow, 0, pozKoniecDanych);
			if (pozPoczatkuPodpisow >= 0)
			{
				podpisy = new Byte[dane.Length - pozPoczatkuPodpisow];
				Array.Copy(dane, pozPoczatkuPodpisow, podpisy, 0, podpisy.Length);
			}
			else
			{
				podpisy = null;
			}

		}


		/// <summary>
		/// Joins the seven fields with "^" in a fixed order, hashes the result with ExtZwrocHashMD5
		/// over UTF-8 and lowercases it. For fields A, B, C, D, E, DSAv2 and K, the hashed text is
		/// "A^B^C^D^E^DSAv2^K". A null field becomes an empty segment.
		/// </summary>
		private static string WyliczSumeKontrolnaPodpisu(DigitalSignatureType podpis)
		{
			string separator = "^";
			return (podpis.OperatorName + separator +
				podpis.OperatorLogin + separator +
				podpis.OperatorID + separator +
				podpis.SignatureDate + separator +
				podpis.Signature + separator +
				podpis.SignatureMethod + separator +
				podpis.KeyID).ExtZwrocHashMD5(Encoding.UTF8).ToLower();
		}

		/// <summary>
		/// Returns the content followed by one signature block holding all earlier entries plus the
		/// new one. It throws if any existing entry carries the same operator ID, so one user
		/// cannot sign twice.
		/// </summary>
		public static byte[] PodpiszDane(byte[] dane, byte[] kluczPrywatny, string nazwaUzytkownika, string login, Guid idUzytkownika, string hasloKluczaPrywatnego)
		{
			Byte[] wszystkieDane = null;
			Byte[] zawartoscOstatniegoPodpisu = null;
			Byte[] zawartoscNowegoPodpisu = null;

			string idKlucza;

			OddzielDaneOdPodpisow(dane, out wszystkieDane, out zawartoscOstatniegoPodpisu);

			// Only the content without the block is signed. Every signer therefore signs the same
			// bytes, and adding a signature leaves earlier ones matching the content.
			string signature = ZwrocPodpisDSA(wszystkieDane, kluczPrywatny, idUzytkownika, hasloKluczaPrywatnego, out idKlucza);
			DigitalSignaturesType digitalSignatures;
			if (zawartoscOstatniegoPodpisu == null)
			{
				digitalSignatures = new DigitalSignaturesType();
			}
			else
			{

				string xmlSygnatur = zawartoscOstatniegoPodpisu.ExtToStr(Encoding.UTF8);

				// The comment wrapper is removed before deserialising, because the XML root must
				// be <DigitalSignatures>.
				if (xmlSygnatur.StartsWith(CiagPrzedPodpisami)) xmlSygnatur = xmlSygnatur.Remove(0, CiagPrzedPodpisami.Length);
				if (xmlSygnatur.EndsWith(CiagZaPodpisami)) xmlSygnatur = xmlSygnatur.Remove(xmlSygnatur.Length - CiagZaPodpisami.Length);

				digitalSignatures = xmlSygnatur.XmlToObject<DigitalSignaturesType>();
			
			}

			if (digitalSignatures.DigitalSignature != null)
			{
				foreach (DigitalSignatureType s in digitalSignatures.DigitalSignature)
				{
					// Stored IDs are compared lowercased against the Guid text, so case
					// differences in the stored ID still count as the same user.
					if (s.OperatorID.ToLower() == idUzytkownika.ToString().ToLower())
					{
						throw new Exception("Dokument był już podpisany przez użytkownika '" + (s.OperatorName ?? s.OperatorID.ToLower()) + "' dnia " + s.SignatureDate.Replace(" ", " o godzinie "));
					}
				}
			}

			var nowyZbior = new List<DigitalSignatureType>();
			if (digitalSignatures.DigitalSignature != null)
			{
				nowyZbior = new List<DigitalSignatureType>(digitalSignatures.DigitalSignature);
			}

			var ostatniPodpis = new DigitalSignatureType();
			ostatniPodpis.OperatorName = nazwaUzytkownika;
			ostatniPodpis.OperatorLogin = login;
			ostatniPodpis.OperatorID = idUzytkownika.ToString().ToLower();
			// Local time without a zone, in the text form that the duplicate message and the
			// checksum use.
			ostatniPodpis.SignatureDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			ostatniPodpis.Signature = signature;
			ostatniPodpis.SignatureMethod = "DSAv2";
			ostatniPodpis.KeyID = idKlucza;

			// The checksum is computed after every other field is set. Changing any field
			// afterwards makes verification report a bad checksum.
			ostatniPodpis.Checksum = WyliczSumeKontrolnaPodpisu(ostatniPodpis);

			nowyZbior.Add(ostatniPodpis);

			digitalSignatures.DigitalSignature = nowyZbior.ToArray();

			zawartoscNowegoPodpisu = (CiagPrzedPodpisami + digitalSignatures.ObjectToXmlString(true, true, true) + CiagZaPodpisami).ExtToByteArray(Encoding.UTF8);

			// Any old block is dropped and replaced by the re-serialised full list, so the output
			// always has exactly one block.
			List<byte> wynik = new List<byte>();
			wynik.AddRange(wszystkieDane);
			wynik.AddRange(zawartoscNowegoPodpisu);

			return wynik.ToArray();

		}


		/// <summary>
		/// Reads the key bytes as XML, either as an encrypted PrivateDSAKey that needs the password
		/// or as a plain DSAKey. It outputs the key ID and returns the DSAv2 signature of dane made
		/// with the key's Value.
		/// </summary>
		private static string ZwrocPodpisDSA(byte[] dane, byte[] kluczPrywatny, Guid idUzytkownika, string hasloKluczaPrywatnego, out string idKlucza)
		{

			if ((kluczPrywatny == null) || (dane == null))
				throw new Exception("Nie podano wymaganych parametrów.");

			string xmlKlucza = kluczPrywatny.ExtToStr(Encoding.UTF8);
			DSAKey dsaKey = null;
			PrivateDSAKey privateKey = null;

			try
			{

				privateKey = xmlKlucza.XmlToObject<PrivateDSAKey>();

			}
			catch (Exception ex1)
			{
				// The plain DSAKey form is tried only after reading as PrivateDSAKey throws. If
				// both fail, both error messages go into the thrown exception.
				try
				{
					dsaKey = xmlKlucza.XmlToObject<DSAKey>();
				}
				catch (Exception ex2)
				{
					throw new Exception("Błąd podczas odczytu klucza prywatnego: " + ex2.Message + " (ex1:" + ex1.Message + ")");
				}
			}

			if (privateKey != null)
			{

				// A password is required only for the encrypted form. A plain DSAKey is used as
				// is.
				if (hasloKluczaPrywatnego == null)
					throw new Exception("Nie podano hasła klucza.");

				string xmlDSAKey;

				try
				{
					xmlDSAKey = UzytkiSzyfrowanie.Decrypt(privateKey.EncryptedValue, hasloKluczaPrywatnego);
				}
				catch
				{
					throw new Exception("Błąd odczytu klucza prywatnego - prawdopodobnie błędne hasło.");
				}

				dsaKey = xmlDSAKey.XmlToObject<DSAKey>();
				// The decrypted key must carry the same ID as its encrypted wrapper.
				if (dsaKey.ID != privateKey.ID)
					throw new Exception("Wystąpił błąd podczas generowania podpisu. Niezgodny identyfikator klucza.");

			}

			// A key with an empty OperatorID may be used by any user. Otherwise it must match
			// idUzytkownika, ignoring case.
			if (!string.IsNullOrEmpty(dsaKey.OperatorID) && (idUzytkownika.ToString().ToLower() != dsaKey.OperatorID.ToLower()))
			{
				throw new Exception("Wystąpił błąd podczas generowania podpisu. Podany identyfikator użytkownika nie jest zgodny z identyfikatorem zapisanym w kluczu.");
			}

			idKlucza = dsaKey.ID;

			return UzytkiDSAv2.GenerujPodpisDSAv2(dsaKey.Value, dane);

		}

		public static Boolean WeryfikujPodpis(Stream dane, out WynikWeryfikacjiPodpisu wynik)
		{
			return WeryfikujPodpis(dane.ExtToByteArray(), out wynik);
		}

		/// <summary>
		/// Returns wynik.IsAllOk over one result entry per stored signature. Data without a block
		/// is checked by the XML verifier instead.
		/// </summary>
		public static Boolean WeryfikujPodpis(Byte[] dane, out WynikWeryfikacjiPodpisu wynik)
		{

			Byte[] tresc = null;
			Byte[] podpisy = null;

			OddzielDaneOdPodpisow(dane, out tresc, out podpisy);

			if (podpisy == null)
			{
				// The whole input, not the split content, is handed on, because that verifier
				// looks for its own markers.
				return WeryfikatoryPodpisowXML.WeryfikatoryPodpisowXML.WeryfikujPodpisXML(dane, out wynik);
			}

			wynik = new WynikWeryfikacjiPodpisu();

			string xmlSygnatur = podpisy.ExtToStr(Encoding.UTF8);
			
			if (xmlSygnatur.StartsWith(CiagPrzedPodpisami)) xmlSygnatur = xmlSygnatur.Remove(0, CiagPrzedPodpisami.Length);
			if (xmlSygnatur.EndsWith(CiagZaPodpisami)) xmlSygnatur = xmlSygnatur.Remove(xmlSygnatur.Length - CiagZaPodpisami.Length);

			DigitalSignaturesType ds = xmlSygnatur.XmlToObject<DigitalSignaturesType>();


			// Every entry is added to wynik before checking, so a failing entry still appears,
			// with its error in KomunikatBledu and both flags left false.
			foreach (DigitalSignatureType sig in ds.DigitalSignature)
			{
				var szczegoly = new WynikWeryfikacjiPodpisuSzczegoly();
				wynik.Podpisy.Add(szczegoly);
				szczegoly.IsChecksumValid = false;
				szczegoly.IsSignatureValid = false;

				try
				{

					szczegoly.OperatorName = sig.OperatorName;
					szczegoly.OperatorLogin = sig.OperatorLogin;
					szczegoly.OperatorID = sig.OperatorID;
					szczegoly.SignatureDate = sig.SignatureDate;
					szczegoly.SignatureMethod = sig.SignatureMethod;
					szczegoly.KeyID = sig.KeyID;

					if (szczegoly.SignatureMethod != "DSAv2")
						throw new Exception("Nieobsługiwany typ sygnatury: " + szczegoly.SignatureMethod);

					// IsSignatureValid is set from the method check alone; the stored Signature
					// value is used only inside the recomputed checksum.
					szczegoly.IsSignatureValid = true;

					string wyliczonaSuma = (szczegoly.OperatorName + "^" +
						szczegoly.OperatorLogin + "^" +
						szczegoly.OperatorID + "^" +
						szczegoly.SignatureDate + "^" +
						sig.Signature + "^" +
						szczegoly.SignatureMethod + "^" +
						szczegoly.KeyID
						).ExtZwrocHashMD5(Encoding.UTF8);

					// Both sides are lowercased, so the lowercase sum stored by PodpiszDane
					// matches this hash in whatever case it comes back.
					szczegoly.IsChecksumValid = ((wyliczonaSuma.ToLowerInvariant() == sig.Checksum.ToLowerInvariant()));

				}
				catch (Exception e)
				{
					szczegoly.KomunikatBledu = e.Message;
				}

			}

			return wynik.IsAllOk;

		}

	}
}
