/*
 * Verifies a DSA file signature and its metadata against the file bytes, the public key and values
 * from the database, writing a readable report to the injected message writer. WeryfikujPodpis
 * converts the key and signature bytes into schema objects, then runs eleven checks. Most of these
 * go through WeryfikujPodpis_Sprawdz, which turns a false condition or an exception into a
 * highlighted report line and a false result. The overall result is true only when every check
 * passes.
 */
using Dravodor.eArchiwum.ePodpisywanie.XmlSchema;
using System.Security.Cryptography;
using System;
namespace Dravodor.eArchiwum.ePodpisywanie
{
	internal class WeryfikatorPodpisow
	{
		private readonly IPodpisywanieZapisywaczKomunikatowWeryfikacji _zapisywacz;
		/// <summary>
		/// Opens each mismatch line; the leading spaces indent it below the header lines.
		/// </summary>
		private string NIEZGODNE = "    NIEZGODNE";

		public WeryfikatorPodpisow(IPodpisywanieZapisywaczKomunikatowWeryfikacji zapisywacz)
		{
			_zapisywacz = zapisywacz;
		}

		public bool WeryfikujPodpis(Guid idUzytkZBazy, string nazwaPliku, Guid? idPliku, string nipFirmy, DateTime? dataPodpisuZBazy, byte[] dane, byte[] kluczPubliczny, byte[] podpis, out string komunikat)
		{
			bool wynik = true;
			komunikat = "";
			// Only these three arguments are required. Failures in the other arguments surface
			// inside the checks, where they are reported rather than thrown.
			if (dane == null || kluczPubliczny == null || podpis == null)
			{
				throw new Exception("Nie podano wymaganych parametrów.");
			}
			string hashPliku = new Hasher().HashToString(new Hasher().WyliczHashSHA1(dane));
			eArchiwumSignature podpis_obj = new KonwerterPodpisu().ZwrocPodpis(podpis);
			eArchiwumPublicKey klucz_obj = new KonwerterKlucza().ZwrocKluczPubliczny(kluczPubliczny);
			_zapisywacz.DodajLinie("Id użytkownika: " + podpis_obj.OperatorID, false);
			if (!string.IsNullOrEmpty(podpis_obj.CompanyTaxID))
			{
				_zapisywacz.DodajLinie("NIP firmy: " + podpis_obj.CompanyTaxID, false);
			}
			// &= evaluates every check without short-circuiting, so one failure does not hide
			// later mismatches from the report.
			wynik &= WeryfikujPodpis_SprawdzNazwePliku(nazwaPliku, podpis_obj.FileName);
			// A null idPliku becomes an empty string, which fails Guid parsing unless the
			// signature carries no FileID.
			wynik &= WeryfikujPodpis_SprawdzIdPliku(idPliku.ToString(), podpis_obj.FileID);
			wynik &= WeryfikujPodpis_SprawdzHashPliku(hashPliku, podpis_obj.FileHash);
			wynik &= WeryfikujPodpis_SprawdzNipFirmy(nipFirmy, podpis_obj.CompanyTaxID);
			wynik &= WeryfikujPodpis_SprawdzIdKlucza(klucz_obj.ID, podpis_obj.KeyID);
			wynik &= WeryfikujPodpis_SprawdzIdUzytk(klucz_obj.UserID, podpis_obj.OperatorID);
			wynik &= WeryfikujPodpis_SprawdzIdUzytkZBazy(klucz_obj.UserID, idUzytkZBazy);
			wynik &= WeryfikujPodpis_SprawdzLogin(klucz_obj.Login, podpis_obj.OperatorLogin);
			wynik &= WeryfikujPodpis_SprawdzDatePodpisu(dataPodpisuZBazy, podpis_obj.SignatureDate);
			wynik &= WeryfikujPodpis_SprawdzSumeKontrolna(podpis_obj);
			wynik &= WeryfikujPodpis_SprawdzPodpisPliku(klucz_obj.Value, dane, podpis_obj.Signature);
			if (wynik)
			{
				_zapisywacz.DodajLinie("ZWERYFIKOWANO POPRAWNIE", false);
			}
			// The writer's whole text is returned, including anything written to it before this
			// call if the writer is shared.
			komunikat += _zapisywacz.ToString();
			return wynik;
		}

		/// <summary>
		/// Runs one condition. A false result logs NIEZGODNE with the description, and an exception
		/// logs the description with text built from the exception; both lines are highlighted and
		/// both yield false.
		/// </summary>
		private bool WeryfikujPodpis_Sprawdz(Func<bool> warunek, string coSprawdzane)
		{
			bool wynik = true;
			try
			{
				if (!warunek())
				{
					_zapisywacz.DodajLinie(NIEZGODNE + " - " + coSprawdzane, true);
					wynik = false;
				}
			}
			catch (Exception ex)
			{
				_zapisywacz.DodajLinie("Błąd podczas weryfikacji '" + coSprawdzane + "': " + ExtensionsEPodpis.ExtZwrocWyjatki(ex), true);
				wynik = false;
			}
			return wynik;
		}

		private bool WeryfikujPodpis_SprawdzIdUzytkZBazy(string userID, Guid idUzytkZBazy)
		{
			// The ids are compared as Guid values, so differences in case or braces do not matter.
			// An unparsable userID is reported as an error, not as a mismatch.
			return WeryfikujPodpis_Sprawdz(() => new Guid(userID).Equals(idUzytkZBazy), "użytkownik w podpisie zgodny z uzytkownikiem w bazie danych");
		}

		private bool WeryfikujPodpis_SprawdzHashPliku(string hashPlikuObliczony, string fileHashWPodpisie)
		{
			return WeryfikujPodpis_Sprawdz(() => hashPlikuObliczony.Equals(ExtensionsEPodpis.ExtIfNullEmptyOrWhitespace(fileHashWPodpisie, hashPlikuObliczony), StringComparison.OrdinalIgnoreCase), "skrót (hash) pliku");
		}

		private bool WeryfikujPodpis_SprawdzDatePodpisu(DateTime? dataPodpisuZBazy, string signatureDate)
		{
			// Passes when the database has no date. Otherwise the signature date text must begin
			// with the database date formatted without offset, so an offset written after it is
			// ignored while everything down to the seconds must match.
			return WeryfikujPodpis_Sprawdz(() => !dataPodpisuZBazy.HasValue || signatureDate.StartsWith(dataPodpisuZBazy.Value.ToString(StalePodpisywanie.FormatDatyPodpisuBezOffsetu)), "data podpisu");
		}

		private bool WeryfikujPodpis_SprawdzPodpisPliku(string kluczDSA, byte[] dane, string podpisDSA)
		{
			return WeryfikujPodpis_Sprawdz(() => WeryfikujPodpisDSA(kluczDSA, dane, podpisDSA), "podpis pliku");
		}

		private bool WeryfikujPodpis_SprawdzSumeKontrolna(eArchiwumSignature podpis_obj)
		{
			return WeryfikujPodpis_Sprawdz(() => SprawdzSumeKontrolnaPodpisu(podpis_obj), "suma kontrolna podpisu");
		}

		private bool WeryfikujPodpis_SprawdzLogin(string loginZKlucza, string loginZPodpisu)
		{
			// The login comparison ignores case, unlike the file name and NIP checks, which are
			// ordinal and case-sensitive.
			return WeryfikujPodpis_Sprawdz(() => loginZKlucza.Equals(loginZPodpisu, StringComparison.OrdinalIgnoreCase), "login użytkownika");
		}

		private bool WeryfikujPodpis_SprawdzIdUzytk(string idUzytkZKlucza, string idUzytkZPodpisu)
		{
			return WeryfikujPodpis_Sprawdz(() => new Guid(idUzytkZKlucza).Equals(new Guid(idUzytkZPodpisu)), "identyfikator użytkownika");
		}

		private bool WeryfikujPodpis_SprawdzIdKlucza(string idKluczaZKlucza, string idKluczaZPodpisu)
		{
			return WeryfikujPodpis_Sprawdz(() => new Guid(idKluczaZKlucza).Equals(new Guid(idKluczaZPodpisu)), "identyfikator klucza");
		}

		private bool WeryfikujPodpis_SprawdzNazwePliku(string nazwaPliku, string nazwaPlikuZPodpisu)
		{
			return WeryfikujPodpis_Sprawdz(() => ExtensionsEPodpis.ExtIfNullEmptyOrWhitespace(nazwaPliku, "").Equals(nazwaPlikuZPodpisu, StringComparison.Ordinal), "nazwa pliku");
		}

		private bool WeryfikujPodpis_SprawdzIdPliku(string idPliku, string idPlikuZPodpisu)
		{
			// A signature without FileID skips this check and logs nothing.
			if (string.IsNullOrWhiteSpace(idPlikuZPodpisu))
			{
				return true;
			}
			return WeryfikujPodpis_Sprawdz(() => new Guid(idPliku).Equals(new Guid(idPlikuZPodpisu)), "identyfikator pliku");
		}

		private bool WeryfikujPodpis_SprawdzNipFirmy(string nipFirmy, string nipFirmyZPodpisu)
		{
			// Likewise, a signature without NIP skips the check.
			if (string.IsNullOrWhiteSpace(nipFirmyZPodpisu))
			{
				return true;
			}
			return WeryfikujPodpis_Sprawdz(() => ExtensionsEPodpis.ExtIfNullEmptyOrWhitespace(nipFirmy, "").Equals(nipFirmyZPodpisu, StringComparison.Ordinal), "NIP firmy");
		}

		private bool SprawdzSumeKontrolnaPodpisu(eArchiwumSignature obj_podpis)
		{
			return new PorownywaczSumyKontrolnejPodpisu().SprawdzSumeKontrolnaPodpisu(obj_podpis);
		}

		private bool WeryfikujPodpisDSA(string klucz, byte[] dane, string podpis)
		{
			byte[] podpisBajty = Convert.FromBase64String(podpis);
			// A DSA signature over SHA-1 is the 20-byte r followed by the 20-byte s, so any other
			// length is rejected before the key is loaded. Invalid Base64 throws instead and is
			// reported as an error.
			if (podpisBajty.Length != 40)
			{
				return false;
			}
			SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
			byte[] hash = sha1.ComputeHash(dane);
			DSACryptoServiceProvider dsa = new DSACryptoServiceProvider();
			// The key Value must be the XML key format read by FromXmlString; the signature is
			// checked against the SHA-1 hash of the raw file bytes.
			dsa.FromXmlString(klucz);
			return dsa.VerifySignature(hash, podpisBajty);
		}
	}
}
