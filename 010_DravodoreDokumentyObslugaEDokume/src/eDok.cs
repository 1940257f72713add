using System;
using System.Windows.Forms;
using Dravodor.eDokumenty.ObslugaEDokumenty.Forms;
using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy;

namespace Dravodor.eDokumenty.ObslugaEDokumenty
{
	/// <summary>
	/// Facade the host application calls to open the dialogs and sign documents. Every call goes
	/// through the single eDokWS connection passed in at construction.
	/// </summary>
	public class eDok
	{
		private readonly eDokWS _eDokWS;
		public eDokWS eDokWS { get { return _eDokWS; } }

		/// <summary>
		/// eDok
		/// </summary>
		/// <param name="eDokWS">Webservice</param>
		public eDok(eDokWS eDokWS)
		{
			_eDokWS = eDokWS;
		}

		/// <summary>
		/// Otwiera okno do wybrania faktur do pobrania.
		/// </summary>
		/// <param name="listaCskOdbiorcowXml">Np.:<FIRMY><FIRMA ID_CSK="CSK"/></FIRMY></param>
		/// <returns>XML wybranych faktur: <DOKUMENTY><DOKUMENT CZY_PAPIER="0/1" TYP="" ID=""/></DOKUMENTY>; pusty tekst, gdy nic nie wybrano</returns>
		public string OknoWybierzFakturyDoPobrania(string listaCskOdbiorcowXml, string komunikat)
		{
			string wybraneId;
			// Returns the chosen id only when the dialog reports success. Cancel or no selection
			// gives an empty string, never null, so callers test for "".
			if (FormFakturyPobierzLista.Wyswietl_PobieranieWgCsk(_eDokWS, listaCskOdbiorcowXml, komunikat, out wybraneId))
			{
				return wybraneId;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Otwiera okno do wybrania faktur do pobrania.
		/// </summary>
		/// <returns>XML wybranych faktur: <DOKUMENTY><DOKUMENT CZY_PAPIER="0/1" TYP="" ID=""/></DOKUMENTY>; pusty tekst, gdy nic nie wybrano</returns>
		public string OknoWybierzFakturyDoPobraniaWgNip(string nipOdbiorcy, string komunikat)
		{
			string wybraneId;
			// Same contract as the CSK variant: empty string when nothing was chosen.
			if (FormFakturyPobierzLista.Wyswietl_PobieranieWgNip(_eDokWS, nipOdbiorcy, komunikat, out wybraneId))
			{
				return wybraneId;
			}
			else
			{
				return "";
			}
		}
		/// <summary>
		/// Otwiera okno do pobrania załączników.
		/// </summary>
		public void OknoDokumentyPowiazane(string idDokumentu)
		{
			// The two empty strings fill the dialog's remaining parameters with no value.
			FormDokumentyPowiazane.Wyswietl(_eDokWS, idDokumentu, "", "");
		}
		/// <summary>
		/// Otworzenie okna pdlądu dokumentu
		/// </summary>
		public void OknoPodgladDokumentu(string idDokumentu)
		{
			FormPodgladDokumentu.Wyswietl(_eDokWS, idDokumentu, "", "");
		}
		/// <summary>
		/// Pokaż plik dokumentu (zastępuje okno pobrania eDokumentu)
		/// </summary>
		public void OknoPodgladDokumentu(byte[] trescDokumentu, byte[] arkuszXsl)
		{
			// Shows content the caller already holds, so no document is fetched by id. The
			// stylesheet is passed separately.
			FormPodgladDokumentu.Wyswietl(_eDokWS, trescDokumentu, arkuszXsl);
		}

		/// <summary>
		/// Zwraca dokument z dopisanym podpisem (blok DigitalSignatures w komentarzu XML)
		/// </summary>
		public byte[] PodpiszDokument(string nazwaUzytkownika, string login, string idUzytkownika, string hasloKluczaPrywatnego, byte[] kluczPrywatny, byte[] dokumentDoPodpisu)
		{
			// The Guid constructor throws FormatException on a malformed id and
			// ArgumentNullException on null, before any signing work starts.
			Guid idUzytkownikaGuid = new Guid(idUzytkownika);
			return PodpisywanieDanych.PodpiszDane(dokumentDoPodpisu, kluczPrywatny, nazwaUzytkownika, login, idUzytkownikaGuid, hasloKluczaPrywatnego);
		}
	}
}
