/*
 * Sends a batch of invoices to KSeF through a KSeFv2 object. The steps run in a fixed order: build
 * or accept a ZIP, check limits, generate an encryption key, encrypt, authenticate with a stored
 * certificate chosen by thumbprint, open a batch session with one part, upload it, and close the
 * session. Before each step, the optional callback receives the same mutable
 * DanePostepuWysylaniaPaczki instance with an updated stage. The three public overloads enter this
 * pipeline at different points.
 */
using Dravodor.ObslugaKSeF.Units;
using Dravodor.Tools.Interfejsy;
using KSeF.Client.Core.Models.Sessions;
using KSeF.Client.Core.Models.Sessions.BatchSession;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Dravodor.ObslugaKSeF.Units
{
	public class KsefV2MetodyZintegrowane
	{
		/// <summary>
		/// The callback is awaited, so sending pauses until it finishes, and an exception it throws
		/// stops the send. It gets the same object each time, so values to keep must be copied.
		/// </summary>
		public delegate Task PostepWysylaniaPaczkiDelegate(DanePostepuWysylaniaPaczki danePostepu, CancellationToken cancellationToken);
		/// <summary>
		/// Members are listed in the order the stages are reported.
		/// </summary>
		public enum EtapyPostepuWysylaniaPaczkiEnum
		{
			SprawdzanieListyFaktur,
			TworzenieZip,
			DzielenieZipNaCzesci,
			SzyfrowanieZip,
			Uwierzytelnianie,
			OtwieranieSesjiWsadowej,
			Wysylanie,
			ZamykanieSesjiWsadowej,
			Zakonczono
		}

		private readonly KSeFv2 _ksef;
		private Uzytki _uzytki;

		public KsefV2MetodyZintegrowane(KSeFv2 ksef)
		{
			_ksef = ksef;
			_uzytki = new Uzytki();
		}

		/// <summary>
		/// Only this overload reports SprawdzanieListyFaktur and checks the invoice count before
		/// zipping.
		/// </summary>
		public async Task Faktury_WyslijPaczkeAsync(IDictionary<string, byte[]> listaFaktur, string odciskPalcaCertyfikatu, InvoiceFormCode invoiceFormCode, PostepWysylaniaPaczkiDelegate postepDelegate, CancellationToken cancellationToken)
		{
			DanePostepuWysylaniaPaczki dane_postepu = new DanePostepuWysylaniaPaczki()
			{
				InvoiceFormCode = invoiceFormCode,
				Etap = EtapyPostepuWysylaniaPaczkiEnum.SprawdzanieListyFaktur
			};

			await postepDelegateAsync(postepDelegate, dane_postepu, cancellationToken).ConfigureAwait(false);

			SprawdzListeFaktur(listaFaktur);

			dane_postepu.Etap = EtapyPostepuWysylaniaPaczkiEnum.TworzenieZip;
			await postepDelegateAsync(postepDelegate, dane_postepu, cancellationToken).ConfigureAwait(false);

			byte[] plik_zip = _uzytki.UtworzZipZPlikow(listaFaktur);

			await Faktury_WyslijPaczke_InternalAsync(dane_postepu, plik_zip, null, null, null, odciskPalcaCertyfikatu, invoiceFormCode, postepDelegate, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Starts at TworzenieZip, with no invoice-count check.
		/// </summary>
		public async Task Faktury_WyslijPaczkeAsync(IEnumerable<(string nazwa, byte[] plik)> listaFaktur, string odciskPalcaCertyfikatu, InvoiceFormCode invoiceFormCode, PostepWysylaniaPaczkiDelegate postepDelegate, CancellationToken cancellationToken)
		{
			DanePostepuWysylaniaPaczki dane_postepu = new DanePostepuWysylaniaPaczki()
			{
				InvoiceFormCode = invoiceFormCode,
				Etap = EtapyPostepuWysylaniaPaczkiEnum.TworzenieZip
			};

			await postepDelegateAsync(postepDelegate, dane_postepu, cancellationToken).ConfigureAwait(false);

			byte[] plik_zip = _uzytki.UtworzZipZPlikow(listaFaktur);

			await Faktury_WyslijPaczke_InternalAsync(dane_postepu, plik_zip, null, null, null, odciskPalcaCertyfikatu, invoiceFormCode, postepDelegate, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// No stage is reported before DzielenieZipNaCzesci. Until then Etap holds the enum
		/// default, which is SprawdzanieListyFaktur.
		/// </summary>
		public async Task Faktury_WyslijPaczkeAsync(byte[] plikZip, string odciskPalcaCertyfikatu, string hasloKlucza, InvoiceFormCode invoiceFormCode, PostepWysylaniaPaczkiDelegate postepDelegate, CancellationToken cancellationToken)
		{
			DanePostepuWysylaniaPaczki dane_postepu = new DanePostepuWysylaniaPaczki()
			{
				InvoiceFormCode = invoiceFormCode
			};

			await Faktury_WyslijPaczke_InternalAsync(dane_postepu, plikZip, null, null, null, odciskPalcaCertyfikatu, invoiceFormCode, postepDelegate, cancellationToken).ConfigureAwait(false);
		}

		private async Task Faktury_WyslijPaczke_InternalAsync(DanePostepuWysylaniaPaczki danePostepu, byte[] plikZip, byte[] certyfikat, byte[] kluczPrywatny, string hasloKlucza, string odciskPalcaCertyfikatu, InvoiceFormCode invoiceFormCode, PostepWysylaniaPaczkiDelegate postepDelegate, CancellationToken cancellationToken)
		{
			// Metadata for the unencrypted ZIP is taken here and later used to open the session.
			FileMetadata plik_zip_filemetadata = _ksef.Plik_ZwrocMetadane(plikZip);

			danePostepu.Etap = EtapyPostepuWysylaniaPaczkiEnum.DzielenieZipNaCzesci;
			await postepDelegateAsync(postepDelegate, danePostepu, cancellationToken).ConfigureAwait(false);

			// The limit applies to the unencrypted ZIP size. With the default limit, 100000001
			// bytes throws before any key is requested or any authentication happens.
			SprawdzWielkoscPlikuZip(plik_zip_filemetadata.FileSize);

			danePostepu.Etap = EtapyPostepuWysylaniaPaczkiEnum.SzyfrowanieZip;
			await postepDelegateAsync(postepDelegate, danePostepu, cancellationToken).ConfigureAwait(false);
			// A fresh key is generated for each send. The same encryptionData must both encrypt
			// the file and open the session.
			KSeF.Client.Core.Models.Sessions.EncryptionData encryptionData = await _ksef.KluczSzyfrujacy_WygenerujAsync(cancellationToken).ConfigureAwait(false);

			byte[] wynik_szyfrowania = _ksef.Plik_Szyfruj(plikZip, encryptionData);

			danePostepu.Etap = EtapyPostepuWysylaniaPaczkiEnum.Uwierzytelnianie;
			await postepDelegateAsync(postepDelegate, danePostepu, cancellationToken).ConfigureAwait(false);

			await _ksef.UwierzytelnijCertyfikatemZMagazynuAsync(odciskPalcaCertyfikatu, cancellationToken).ConfigureAwait(false);
			danePostepu.Etap = EtapyPostepuWysylaniaPaczkiEnum.OtwieranieSesjiWsadowej;
			await postepDelegateAsync(postepDelegate, danePostepu, cancellationToken).ConfigureAwait(false);

			// The whole encrypted file goes as one part numbered 1, and its metadata is computed
			// over the encrypted bytes.
			List<BatchPartSendingInfo> batchPartSendingInfos = new List<BatchPartSendingInfo>
			{
				new BatchPartSendingInfo()
				{
					Data = wynik_szyfrowania,
					Metadata = _ksef.Plik_ZwrocMetadane(wynik_szyfrowania),
					OrdinalNumber = 1
				}
			};
			OpenBatchSessionResponse sesja = await _ksef
				.SesjaWsadowa_OtworzAsync(encryptionData
					, invoiceFormCode
					, plik_zip_filemetadata
					, batchPartSendingInfos
					, cancellationToken
				)
				.ConfigureAwait(false);

			danePostepu.Etap = EtapyPostepuWysylaniaPaczkiEnum.Wysylanie;
			// The reference number is stored before the Wysylanie report, so the callback can
			// record it even if the upload then fails.
			danePostepu.SessionReferenceNumber = sesja.ReferenceNumber;
			await postepDelegateAsync(postepDelegate, danePostepu, cancellationToken).ConfigureAwait(false);

			await _ksef.SesjaWsadowa_WyslijPaczkeAsync(sesja, batchPartSendingInfos, cancellationToken).ConfigureAwait(false);

			danePostepu.Etap = EtapyPostepuWysylaniaPaczkiEnum.ZamykanieSesjiWsadowej;
			await postepDelegateAsync(postepDelegate, danePostepu, cancellationToken).ConfigureAwait(false);

			// The session is closed by reference number. If the upload throws, this step is not
			// reached.
			await _ksef.SesjaWsadowa_ZamknijAsync(sesja.ReferenceNumber, cancellationToken).ConfigureAwait(false);

			danePostepu.Etap = EtapyPostepuWysylaniaPaczkiEnum.Zakonczono;
			await postepDelegateAsync(postepDelegate, danePostepu, cancellationToken).ConfigureAwait(false);

		}

		/// <summary>
		/// A null delegate is skipped. The token is only handed to the callback and is not checked
		/// here.
		/// </summary>
		public static async Task postepDelegateAsync(PostepWysylaniaPaczkiDelegate postepDelegate, DanePostepuWysylaniaPaczki danePostepu, CancellationToken cancellationToken)
		{
			if (postepDelegate != null)
			{
				await postepDelegate(danePostepu, cancellationToken).ConfigureAwait(false);
			}
		}

		private void SprawdzListeFaktur(IDictionary<string, byte[]> listaFaktur)
		{
			// Uses a strict greater-than, so a count equal to the limit (10000 by default) is
			// accepted.
			if (listaFaktur.Count > _ksef.Limity.MaksymalnaLiczbaFakturWSesji)
			{
				throw new ExceptionObslugaKsef($"Przekroczono limit faktur w paczce: {_ksef.Limity.MaksymalnaLiczbaFakturWSesji}.");
			}
		}

		private void SprawdzWielkoscPlikuZip(long fileSize)
		{
			if (fileSize > _ksef.Limity.MaksymalnyRozmiarPlikuZip)
			{
				throw new ExceptionObslugaKsef($"Przekroczono rozmiar pliku ZIP: {_ksef.Limity.MaksymalnyRozmiarPlikuZip} bajtów.");
			}
		}

		/// <summary>
		/// Setters are internal, so only this assembly changes the progress data.
		/// </summary>
		public class DanePostepuWysylaniaPaczki
		{
			public EtapyPostepuWysylaniaPaczkiEnum Etap { get; internal set; } = new EtapyPostepuWysylaniaPaczkiEnum();
			public string SessionReferenceNumber { get; internal set; }
			public InvoiceFormCode InvoiceFormCode { get; internal set; }
		}
	}
}
