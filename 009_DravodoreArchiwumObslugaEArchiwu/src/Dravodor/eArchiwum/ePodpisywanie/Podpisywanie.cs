/*
 * Public entry point for key generation, file signing and signature verification. Each method
 * creates fresh helper objects, so no state carries over between calls. The two verification
 * methods differ only in the message writer they hand to WeryfikatorPodpisow, which returns its
 * text through komunikat. The Zwroc methods decode a key or signature record and parse its ID
 * string as a Guid.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;

namespace Dravodor.eArchiwum.ePodpisywanie
{
	public class Podpisywanie
	{
		public void WygenerujPareKluczy(
			string login
			, Guid idUzytkownika
			, Guid idKlucza
			, out byte[] kluczPrywatny
			, out byte[] kluczPubliczny)
		{
			GeneratorKluczy gen;

			gen = new GeneratorKluczy();
			gen.WygenerujPareKluczyDSA(login, idUzytkownika, idKlucza, out kluczPrywatny, out kluczPubliczny);
		}

		public void PodpiszPlik(byte[] kluczPrywatny, string nazwaPliku, byte[] danePliku, Guid? idPliku, string nipFirmy, out byte[] podpis, out DateTimeOffset dataPodpisu)
		{
			// Podpisywacz reads the signing timestamp from this provider.
			var podpisywacz = new Podpisywacz(new TimeProvider());
			podpisywacz.PodpiszPlik(kluczPrywatny, nazwaPliku, danePliku, idPliku, nipFirmy, out podpis, out dataPodpisu);
		}

		public bool WeryfikujPodpisZKomunikatamiHtml(Guid idUzytkZBazy, string nazwaPliku, Guid? idPliku, string nipFirmy, DateTime? dataPodpisuZBazy, byte[] dane, byte[] kluczPubliczny, byte[] podpis, out string komunikat)
		{
			var weryfikatorPodpisow = new WeryfikatorPodpisow(new PodpisywanieZapisywaczKomunikatowWeryfikacjiHtml());
			return weryfikatorPodpisow.WeryfikujPodpis(idUzytkZBazy, nazwaPliku, idPliku, nipFirmy, dataPodpisuZBazy, dane, kluczPubliczny, podpis, out komunikat);
		}

		public bool WeryfikujPodpisZKomunikatamiTekst(Guid idUzytkZBazy, string nazwaPliku, Guid? idPliku, string nipFirmy, DateTime? dataPodpisuZBazy, byte[] dane, byte[] kluczPubliczny, byte[] podpis, out string komunikat)
		{
			var weryfikatorPodpisow = new WeryfikatorPodpisow(new PodpisywanieZapisywaczKomunikatowWeryfikacjiTekst());
			return weryfikatorPodpisow.WeryfikujPodpis(idUzytkZBazy, nazwaPliku, idPliku, nipFirmy, dataPodpisuZBazy, dane, kluczPubliczny, podpis, out komunikat);
		}

		public Guid ZwrocIdKluczaZKluczaPrywatnego(byte[] kluczPrywatny)
		{
			try
			{
				// new Guid throws on a string that is not in a recognized Guid format; that error
				// and any decoding failure are wrapped here with the original as InnerException.
				return new Guid(new KonwerterKlucza().ZwrocKluczPrywatny(kluczPrywatny).ID);
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd podczas odczytu identyfikatora klucza prywatnego", ex);
			}
		}
		/// <summary>
		/// KeyID is copied from the private key's ID at signing time, so for a given key this
		/// returns the same value as ZwrocIdKluczaZKluczaPrywatnego.
		/// </summary>
		public Guid ZwrocIdKluczaZPodpisu(byte[] podpis)
		{
			try
			{
				return new Guid(new KonwerterPodpisu().ZwrocPodpis(podpis).KeyID);
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd podczas odczytu identyfikatora klucza z podpisu", ex);
			}
		}
		public Guid ZwrocIdUzytkZKluczaPrywatnego(byte[] kluczPrywatny)
		{
			try
			{
				return new Guid(new KonwerterKlucza().ZwrocKluczPrywatny(kluczPrywatny).UserID);
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd podczas odczytu identyfikatora użytkownika z klucza prywatnego", ex);
			}
		}
	}
}
