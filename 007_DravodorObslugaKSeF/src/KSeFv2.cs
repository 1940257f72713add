/*
 * Wraps a local KSeF API 2.0 client in one disposable object that keeps the authentication result
 * and supplies a current access token to each call that needs one. The constructor builds one
 * logger and one HttpClient and passes both, with the parameters and proxy, to
 * ObslugaKSeFClientLokalny; nearly every public method delegates to it. Callers must first run
 * UwierzytelnijCertyfikatemZMagazynuAsync. After that, token-using methods go through
 * TokenDostepuZwroc, which throws if there was no authentication and refreshes the access token
 * when fewer than two minutes remain. Most public methods share one pattern: debug-log the start,
 * delegate, debug-log the result, log and rethrow any exception, and debug-log the end in finally.
 * Package export and sessions need their calls in order: initialize, poll status, then download;
 * or open, send, then close.
 */
using KSeF.Client.Core.Models.Authorization;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.RateLimits;
using KSeF.Client.Core.Models.Sessions;
using KSeF.Client.Core.Models.Sessions.OnlineSession;
using KSeF.Client.Core.Models.Sessions.BatchSession;
using KSeF.Client.Core.Models.TestData;
using Dravodor.ObslugaKSeF;
using Dravodor.KsefClient.Wspolne.Klasy;
using Dravodor.ObslugaKSeF.ObslugaKSeFClientDll;
using Dravodor.Tools;
using Dravodor.Tools.Klasy;
using Dravodor.Tools.Interfejsy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Dravodor.ObslugaKSeF.Units;


namespace Dravodor.ObslugaKSeF
{
    /// <summary>
    /// One instance holds a single authenticated context, because the stored authentication
    /// response is a per-instance field. Two instances therefore authenticate and refresh tokens
    /// independently of each other.
    /// </summary>
    public class KSeFv2 : DisposableBase
    {
        #region Pola
        /// <summary>
        /// Created once in the constructor and handed to the local client. Plik_PobierzAsync also
        /// uses it directly for plain downloads.
        /// </summary>
        private HttpClient? _httpClient;
        /// <summary>
        /// Built from the loguj callback. The same instance goes to the HttpClient factory and to
        /// the local client, so the Czy... switches below act on that shared object.
        /// </summary>
        private ILogger? _logger;
        private readonly ParametryKsef _parametryKsef;
        /// <summary>
        /// Kept so the same proxy reaches both the HttpClient factory and the local client.
        /// </summary>
        private readonly IWebProxy _proxy;
        /// <summary>
        /// Target of all API work. It is assigned once in the constructor, which is why each call
        /// site uses the null-forgiving operator.
        /// </summary>
        private ObslugaKSeFClientLokalny? _obslugaKsefClientLokalny;
        public LimityKsef Limity = new LimityKsef();
        /// <summary>
        /// Result of certificate authentication, holding the access and refresh tokens. It is null
        /// until UwierzytelnijCertyfikatemZMagazynuAsync finishes. TokenDostepuZwroc later
        /// overwrites its AccessToken in place after a refresh.
        /// </summary>
        private AuthenticationOperationStatusResponse? _AuthenticationOperationStatusResponse;
        /// <summary>
        /// Assigned in the constructor with this instance and only readable from outside, so
        /// callers reach it through this object.
        /// </summary>
        public KsefV2MetodyZintegrowane Zintegrowane { get; private set; }
        #endregion

        #region Właściwości
        /// <summary>
        /// Właściwości zwracane na podstawie _AuthenticationOperationStatusResponse
        /// </summary>
        public TokenInfo? TokenDostepu => _AuthenticationOperationStatusResponse?.AccessToken;
        /// <summary>
        /// Both token properties read through the stored response, so they are null before
        /// authentication. TokenDostepu also reflects any refreshed token written back by
        /// TokenDostepuZwroc.
        /// </summary>
        public TokenInfo? TokenOdswiezania => _AuthenticationOperationStatusResponse?.RefreshToken;

        #region Z interfejsu ILogger
        /// <summary>
        /// These switches forward straight to the shared logger. _logger is set in the constructor
        /// and never cleared in this class, which the null-forgiving access relies on.
        /// </summary>
        public bool CzyLogowacApiRequest
        {
            get => _logger!.CzyLogowacApiRequest;
            set => _logger!.CzyLogowacApiRequest = value;
        }
        public bool CzyLogowacApiResponse
        {
            get => _logger!.CzyLogowacApiResponse;
            set => _logger!.CzyLogowacApiResponse = value;
        }
        public bool CzyLogowacBledy
        {
            get => _logger!.CzyLogowacBledy;
            set => _logger!.CzyLogowacBledy = value;
        }
        public bool CzyLogowacInformacje
        {
            get => _logger!.CzyLogowacInformacje;
            set => _logger!.CzyLogowacInformacje = value;
        }
        public bool CzyLogowacDebug
        {
            get => _logger!.CzyLogowacDebug;
            set => _logger!.CzyLogowacDebug = value;
        }
        #endregion
        #endregion

        #region Konstruktory
        /// <summary>
        /// Runs once per application domain, before the first instance is created or any static
        /// member is used. The protocol change therefore applies process-wide to
        /// ServicePointManager-based connections, not just to this class.
        /// WczytywanieDllZZasobow.Inicjalizuj is invoked before the protocol change.
        /// </summary>
        static KSeFv2()
        {
            WczytywanieDllZZasobow.Inicjalizuj();
            Uzytki.Debug($"ServicePointManager.SecurityProtocol przed: {ServicePointManager.SecurityProtocol}");
            // Adds TLS 1.2 with OR, then clears SSL 3, TLS 1.0 and TLS 1.1 with AND NOT, keeping
            // every other flag. Example: a starting value of Ssl3 | Tls becomes Ssl3 | Tls | Tls12
            // after the OR, and only Tls12 after the mask. The values before and after are
            // debug-logged around this line.
            ServicePointManager.SecurityProtocol =
                (ServicePointManager.SecurityProtocol
                | SecurityProtocolType.Tls12)
                & ~(SecurityProtocolType.Ssl3
                | SecurityProtocolType.Tls
                | SecurityProtocolType.Tls11);
            Uzytki.Debug($"ServicePointManager.SecurityProtocol po: {ServicePointManager.SecurityProtocol}");
        }
        public KSeFv2(ParametryKsef parametryKsef, IWebProxy proxy, Action<string>? loguj)
        {
            // Zintegrowane is created before the other fields are assigned. Anything its
            // constructor reads from this object, such as the logger or the local client, is still
            // null or default at that moment.
            Zintegrowane = new KsefV2MetodyZintegrowane(this);
            _parametryKsef = parametryKsef;
            _proxy = proxy;
            // The logger has to exist before the HttpClient and the local client, since both
            // receive it.
            _logger = new Logger(loguj);
            _httpClient = UtworzHttpClient(_proxy, _logger);
            // Built last because it needs the parameters, logger, proxy and HttpClient that were
            // just created. The proxy goes in here as well as into the HttpClient.
            _obslugaKsefClientLokalny = new ObslugaKSeFClientLokalny(parametryKsef, _logger, proxy, _httpClient);
        }
        #endregion

        #region Metody Klienta KSeF API 2.0
        #region Uwierzytelnienie i tokeny
        /// <summary>
        /// Must complete before any method that calls TokenDostepuZwroc. The thumbprint is checked
        /// for null first. The whole response from the local client then replaces any earlier one,
        /// so authenticating again resets both tokens.
        /// </summary>
        public async Task UwierzytelnijCertyfikatemZMagazynuAsync(string odciskPalcaCertyfikatu, CancellationToken cancellationToken)
        {
            string nazwa_metody = "UwierzytelnijCertyfikatemZMagazynuAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                odciskPalcaCertyfikatu.ExtWyjatekGdyNull("Brak odcisku palca certyfikatu!");
                var authenticationOperationStatusResponse = await _obslugaKsefClientLokalny!.UwierzytelnijCertyfikatemZMagazynuAsync(odciskPalcaCertyfikatu, cancellationToken).ConfigureAwait(false);
                _AuthenticationOperationStatusResponse = authenticationOperationStatusResponse;
                // Only the access token's expiry is logged, never the token itself. The
                // null-conditional chain keeps a null response from throwing here; later token
                // calls would then throw "Nie pobrano tokena dostępowego".
                LogujDebug("AuthenticationOperationStatusResponse: pobrano tokeny (token dostępu ważny do: " + authenticationOperationStatusResponse?.AccessToken?.ValidUntil + ")");
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                // The bare throw rethrows the original exception with its stack trace after it has
                // been logged. The same pattern is repeated in most public methods.
                throw;
            }
            finally
            {
                // Runs on both success and failure, so a KONIEC line follows the START line, even
                // after an error line.
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion

        #region Klucz szyfrujący
        /// <summary>
        /// Klucz szyfrujący (Gets the RSA-OAEP system-level cryptography public key.)
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="ExceptionObslugaKsef"></exception>
        public async Task<EncryptionData> KluczSzyfrujacy_WygenerujAsync(CancellationToken cancellationToken)
        {
            string nazwa_metody = "KluczSzyfrujacy_WygenerujAsync";
            try
            {
                LogujStartMetody(nazwa_metody);

                // Needs no access token. The returned EncryptionData is what callers later pass to
                // session opening, export initialization, Plik_Szyfruj and package download.
                return await _obslugaKsefClientLokalny!.KluczSzyfrujacy_WygenerujAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion

        #region Faktury - ZWROCENIE LISTY I POBIERANIE

        #region LISTA FAKTUR

        /// <summary>
        /// Fetches one page of invoice metadata filtered by subject type, date kind and date range.
        /// The page number and page size are forwarded unchanged.
        /// </summary>
        public async Task<PagedInvoiceResponse> Faktury_ZwrocListeAsync(
                int stronaNr,
                int stronaRozmiar,
                InvoiceSubjectType subjectType,
                DateType dateRange_DateType,
                DateTimeOffset dateRange_From,
                DateTimeOffset? dateRange_To,
                CancellationToken cancellationToken)
        {
            string nazwa_metody = "Faktury_ZwrocListeAsync";
            try
            {
                LogujStartMetody(nazwa_metody);

                // The inner await finishes TokenDostepuZwroc before the outer call starts. A
                // failed refresh or missing authentication therefore surfaces as this method's
                // exception and is logged under its name.
                PagedInvoiceResponse pagedInvoiceResponse = await _obslugaKsefClientLokalny!.Faktury_ZwrocListeAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        stronaNr,
                        stronaRozmiar,
                        subjectType,
                        dateRange_DateType,
                        dateRange_From,
                        dateRange_To,
                        cancellationToken).ConfigureAwait(false);
                // The whole page is serialized to JSON for the debug log, so its size grows with
                // the page size.
                LogujDebug("PagedInvoiceResponse: " + pagedInvoiceResponse.ExtToJsonString());
                return pagedInvoiceResponse;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion

        #region FAKTURY - POBIERANIE

        /// <summary>
        /// Nr KSeF musi istnieć (tak samo jak faktura) w przeciwnym razie wyjątek
        /// </summary>
        /// <param name="invoiceKsefNumber"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<byte[]> Faktura_PobierzTrescAsync(
                    string? invoiceKsefNumber,
                    CancellationToken cancellationToken)
        {
            string nazwa_metody = "Faktura_PobierzTrescAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                var result = await _obslugaKsefClientLokalny!.Faktura_PobierzTrescAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        invoiceKsefNumber,
                        cancellationToken).ConfigureAwait(false);
                // The downloaded bytes are turned into text for the debug log, so each invoice's
                // full content ends up in the log when debug logging is on.
                LogujDebug("Treść faktury: "+result.ExtToStr());
                return result;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion

        #region PACZKI FAKTUR - POBIERANIE

        /// <summary>
        /// First step of package export. It registers an export job for the date range, tied to
        /// encryptionData, and returns the operation reference number. The status and download
        /// calls need that number. The same kind of EncryptionData is passed again to
        /// Faktury_PobieraniePaczek_PobierzPaczkeAsync.
        /// </summary>
        public async Task<string> Faktury_PobieraniePaczek_InicjalizujAsync(
                    EncryptionData encryptionData,
                    InvoiceSubjectType subjectType,
                    DateType dateRange_DateType,
                    DateTimeOffset dateRange_From,
                    DateTimeOffset? dateRange_To,
                    CancellationToken cancellationToken)
        {
            string nazwa_metody = "Faktury_PobieraniePaczek_InicjalizujAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                // The access token is resolved, and refreshed if needed, before the export request
                // starts.
                string operationReferenceNumber = await _obslugaKsefClientLokalny!.Faktury_PobieraniePaczek_InicjalizujAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        encryptionData,
                        subjectType,
                        dateRange_DateType,
                        dateRange_From,
                        dateRange_To,
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("ReferenceNumber: " + operationReferenceNumber.ExtToJsonString());
                return operationReferenceNumber;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }

        /// <summary>
        /// Właściwości InvoiceExportStatusResponse:
        /// Status        [OperationStatus] Opis statusu operacji asynchronicznej. Np. Udane sesja faktur sprzedażowych (kod 200)
        /// DateCreated   [DateTime]        Data stworzenia statusu operacji asynchronicznej
        /// DateUpdated   [DateTime]        Data aktualizacji statusu operacji asynchronicznej
        /// Package       [PackageSummary]  Specyfikacja wynikowego pakietu faktur
        /// ToJsonString()                  Wartość właściwości jako JSON
        /// </summary>
        /// <param name="operationReferenceNumber"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<InvoiceExportStatusResponse> Faktury_PobieraniePaczek_ZwrocStatusAsync(string operationReferenceNumber, CancellationToken cancellationToken)
        {
            string nazwa_metody = "Faktury_PobieraniePaczek_ZwrocStatusAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                InvoiceExportStatusResponse invoiceExportStatusResponse = await _obslugaKsefClientLokalny!.Faktury_PobieraniePaczek_ZwrocStatusAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        operationReferenceNumber,
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("InvoiceExportStatusResponse: " + invoiceExportStatusResponse.ExtToJsonString());
                return invoiceExportStatusResponse;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }

        /// <summary>
        /// Metoda pobiera plik zawierający maksymalnie 1 000 faktur (pojedynczy faktura może mieć maksymalnie 1 000 KB) na jedną paczkę ściągniętych faktur.<br/>
        /// Przed wywołaniem tej metody należy poprzednio wywołać metodę Faktury_PobieraniePaczek_InicjalizujAsync oraz Faktury_PobieraniePaczek_ZwrocStatusAsync.
        /// Sama paczka jest zipem z wszystkimi fakturami, jako pliki rozpoczynające się od numeru KSeF, zakończonymi .xml
        /// </summary>
        /// <param name="invoiceExportStatusResponse">Response uzyskiwany przez Faktury_PobieraniePaczek_ZwrocStatusAsync(argumenty) z właściwościami, włącznie z Package: PackageSummary</param>
        /// <param name="encryptionData">Klucz szyfrujący</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="ExceptionObslugaKsef"></exception>
        public async Task<byte[]> Faktury_PobieraniePaczek_PobierzPaczkeAsync(InvoiceExportStatusResponse invoiceExportStatusResponse, EncryptionData encryptionData, CancellationToken cancellationToken)
        {
            string nazwa_metody = "Faktury_PobieraniePaczek_PobierzPaczkeAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                // The status is validated locally before any network call. An unfinished, failed
                // or empty export fails with ExceptionObslugaKsef without contacting KSeF.
                EnsureStatusAllowsDownload(invoiceExportStatusResponse);

                // Unlike the token-using methods, no access token is passed here. Only the status
                // response, the encryption data and the cancellation token reach the local client.
                var result =  await _obslugaKsefClientLokalny!.Faktury_PobieraniePaczek_PobierzPaczkeAsync(invoiceExportStatusResponse, encryptionData, cancellationToken).ConfigureAwait(false);
                // Only the byte count is logged, not the package content.
                LogujDebug("Rozmiar pliku: " + result.Length.ExtToJsonString());
                return result;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion
        #endregion

        #region Przetwarzanie plików (generowanie metadanych i szyfrowanie)
        /// <summary>
        /// Local computation with no network or token use. The result describes a file by its
        /// length and by the hash from ExtZwrocHashSHA256Base64, and fits where a FileMetadata is
        /// expected, such as the zip description for SesjaWsadowa_OtworzAsync.
        /// </summary>
        public FileMetadata Plik_ZwrocMetadane(byte[] plik)
        {
            string nazwa_metody = "Plik_ZwrocMetadane";
            try
            {
                string hashSHA256 = plik.ExtZwrocHashSHA256Base64();
                // FileSize falls back to 0 for a null array. Otherwise it is the byte count; for
                // example, a 2048-byte array gives FileSize 2048.
                int plikDlugosc = plik != null ? plik.Length : 0;
                FileMetadata fileMetadata = new FileMetadata
                {
                    FileSize = plikDlugosc,
                    HashSHA = hashSHA256,
                };
                return fileMetadata;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }


        /// <summary>
        /// Korzysta z wbudowanych metod klienta KSeF 2.0
        /// </summary>
        /// <param name="plik">Plik, np. bajtów XML z FA lub pliku z fakturami</param>
        /// <param name="encryptionData">Uzyskane uprzednio z metody KluczSzyfrujacy_WygenerujAsync</param>
        /// <returns>Zaszyfrowany plik bajtów</returns>
        /// <exception cref="ExceptionObslugaKsef"></exception>
        public byte[] Plik_Szyfruj(byte[] plik, EncryptionData encryptionData)
        {
            string nazwa_metody = "Plik_Szyfruj";
            try
            {
                LogujStartMetody(nazwa_metody);
                return _obslugaKsefClientLokalny!.Plik_Szyfruj(plik, encryptionData);
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }

        /// <param name="url"></param>
        /// <returns>Pobrane bajty (może być null)</returns>
        public async Task<byte[]?> Plik_PobierzAsync(string url)
        {
            // A null, empty or whitespace URL returns null without sending a request, which is why
            // the return type is nullable.
            if (url.ExtIsNullOrWhitespace())
            {
                return null;
            }
            // GetByteArrayAsync throws HttpRequestException for a non-success status. That
            // exception propagates to the caller unchanged.
            return await _httpClient!.GetByteArrayAsync(url).ConfigureAwait(false);
        }
        #endregion

        #region Sesja interaktywna
        #region Utworzenie / zamknąnięcie
        /// <summary>
        /// Otwiera sesję interaktywną i inicjalizuje nowy kontekst wysyłania faktur.
        /// </summary>
        /// <param name="invoiceFormCode">System (=kod) i wersja schematu</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<OpenOnlineSessionResponse> SesjaInteraktywna_OtworzAsync(
                    EncryptionData encryptionData,
                    InvoiceFormCode invoiceFormCode,
                    CancellationToken cancellationToken)
        {
            string nazwa_metody = "SesjaInteraktywna_OtworzAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                // The token is resolved before the request, so opening a session can trigger a
                // refresh of the access token.
                OpenOnlineSessionResponse openOnlineSessionResponse = await _obslugaKsefClientLokalny!.SesjaInteraktywna_OtworzAsync(await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false), encryptionData, invoiceFormCode, cancellationToken).ConfigureAwait(false);
                LogujDebug("SesjaInteraktywna_OtworzAsync response: " + openOnlineSessionResponse.ExtToJsonString());
                return openOnlineSessionResponse;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Wysyła fakturę w ramach otwartej, interaktywnej sesji Online.
        /// Metoda służy do wysyłania pojedynczych faktur w trybie interaktywnym zgodnie z K-FA(3).
        /// Faktura jest wysyłana w postaci zaszyfrowanej.
        /// </summary>
        /// <param name="fakturaXml">Rezultat działania Fa(3).EncodeCharacters().SerializeToZip()</param>
        /// <param name="sessionReferenceNumber">Referencyjny nr sesji</param>
        /// <param name="encryptionData"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<SendInvoiceResponse> Faktura_WyslijInteraktywnieAsync(
                    byte[] fakturaXml,
                    string sessionReferenceNumber,
                    EncryptionData encryptionData,
                    CancellationToken cancellationToken)
        {
            string nazwa_metody = "Faktura_WyslijInteraktywnieAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                SendInvoiceResponse sendInvoiceResponse = await _obslugaKsefClientLokalny!.Faktura_WyslijInteraktywnieAsync(
                        fakturaXml,
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionReferenceNumber,
                        encryptionData,
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("Faktura_WyslijInteraktywnieAsync response: " + sendInvoiceResponse.ExtToJsonString());
                return sendInvoiceResponse;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Zakończenie sesji interaktywnej w systemie KSeF, co powoduje jej zamknięcie.
        /// Po poprawnym wykonaniu metody KSeF podejmie czynności związane z zakończeniem sesji.
        /// Dokument sesji nie może zostać zmodyfikowany w wyniku zamknięcia sesji.
        /// </summary>
        /// <param name="sessionReferenceNumber"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task SesjaInteraktywna_ZamknijAsync(string sessionReferenceNumber, CancellationToken cancellationToken)
        {
            string nazwa_metody = "SesjaInteraktywna_ZamknijAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                await _obslugaKsefClientLokalny!.SesjaInteraktywna_ZamknijAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionReferenceNumber,
                        cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion
        #region Status sesji i status faktury w sesji
        /// <summary>
        /// Zwraca status sesji (przetwarzanie, zakończone powodzeniem, zakończone niepowodzeniem, anulowane)
        /// </summary>
        /// <param name="sessionReferenceNumber"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<SessionStatusResponse> Sesja_ZwrocStatusAsync(string sessionReferenceNumber, CancellationToken cancellationToken)
        {
            string nazwa_metody = "Sesja_ZwrocStatusAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                SessionStatusResponse sessionStatusResponse = await _obslugaKsefClientLokalny!.Sesja_ZwrocStatusAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionReferenceNumber,
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("sessionStatusResponse: " + sessionStatusResponse.ExtToJsonString());
                return sessionStatusResponse;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Zwraca informację o faktury w sesji interaktywnej wraz z przypisanym *InvoiceReferenceNumber* (numer referencyjny faktury nadany przy wysłaniu).
        /// </summary>
        /// <param name="sessionReferenceNumber"></param>
        /// <param name="invoiceReferenceNumber"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<SessionInvoice> Sesja_ZwrocStatusFakturyAsync(
                    string sessionReferenceNumber,
                    string invoiceReferenceNumber,
                    CancellationToken cancellationToken)
        {
            string nazwa_metody = "Sesja_ZwrocStatusFakturyAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                SessionInvoice sessionInvoices = await _obslugaKsefClientLokalny!.Sesja_ZwrocStatusFakturyAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionReferenceNumber,
                        invoiceReferenceNumber,
                        cancellationToken).ConfigureAwait(false);
                    LogujDebug("SessionInvoice: " + sessionInvoices.ExtToJsonString());
                    return sessionInvoices;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }

        #endregion
        #endregion

        #region Sesja Wsadowa
        #region Tworzenie sesji, wysyłanie paczki faktur i zamknięcie
        /// <summary>
        /// Opens a batch session from the zip metadata and the part list. The returned response is
        /// the input SesjaWsadowa_WyslijPaczkeAsync needs to upload the parts.
        /// </summary>
        public async Task<OpenBatchSessionResponse> SesjaWsadowa_OtworzAsync(
                    EncryptionData encryptionData,
                    InvoiceFormCode invoiceFormCode,
                    FileMetadata zipFileMetadata,
                    List<BatchPartSendingInfo> batchPartSendingInfos,
                    CancellationToken cancellationToken)
        {
            string nazwa_metody = "SesjaWsadowa_OtworzAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                OpenBatchSessionResponse openBatchSessionResponse = await _obslugaKsefClientLokalny!.SesjaWsadowa_OtworzAsync(await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false), encryptionData, invoiceFormCode, zipFileMetadata, batchPartSendingInfos, cancellationToken).ConfigureAwait(false);
                    LogujDebug("OpenBatchSessionResponse: " + openBatchSessionResponse.ExtToJsonString());
                    return openBatchSessionResponse;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Uploads the parts using what the open-session response carries. It does not call
        /// TokenDostepuZwroc, so this step never triggers a token refresh.
        /// </summary>
        public async Task SesjaWsadowa_WyslijPaczkeAsync(
                    OpenBatchSessionResponse openBatchSessionResponse,
                    List<BatchPartSendingInfo> batchPartSendingInfos,
                    CancellationToken cancellationToken)
        {
            string nazwa_metody = "SesjaWsadowa_WyslijPaczkeAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                // The same part list given to SesjaWsadowa_OtworzAsync is passed here again,
                // together with that call's response.
                await _obslugaKsefClientLokalny!.SesjaWsadowa_WyslijPaczkeAsync(openBatchSessionResponse, batchPartSendingInfos, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }

        /// <summary>
        /// Closes the batch session after its parts have been sent, identified by the reference
        /// number from the open response.
        /// </summary>
        public async Task SesjaWsadowa_ZamknijAsync(string sessionReferenceNumber, CancellationToken cancellationToken)
        {
            string nazwa_metody = "SesjaWsadowa_ZamknijAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                await _obslugaKsefClientLokalny!.SesjaWsadowa_ZamknijAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionReferenceNumber,
                        cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion

        #region Lista sesji, lista faktur w sesji, lista błędnych faktur, UPO

        #region Lista sesji
        /// <summary>
        /// Zwraca listę sesji z określonymi filtrami
        /// </summary>
        /// <param name="sessionType"></param>
        /// <param name="sessionsFilter"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<List<Session>> Sesje_ZwrocListeAsync(
                    SessionType sessionType,
                    SessionsFilter sessionsFilter,
                    CancellationToken cancellationToken)
        {
            string nazwa_metody = "Sesje_ZwrocListeAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                List<Session> sessionsList = await _obslugaKsefClientLokalny!.Sesje_ZwrocListeAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionType,
                        sessionsFilter,
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("Sesje: " + sessionsList.ExtToJsonString());
                return sessionsList;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion

        #region Lista faktur w sesji
        /// <summary>
        /// Returns every invoice recorded in the session, and debug-logs the full list as JSON.
        /// </summary>
        public async Task<List<SessionInvoice>> Sesja_ZwrocListeFakturAsync(string sessionReferenceNumber, CancellationToken cancellationToken)
        {
            string nazwa_metody = "Sesja_ZwrocListeFakturAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                List<SessionInvoice> sessionInvoicesList = await _obslugaKsefClientLokalny!.Sesja_ZwrocListeFakturAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionReferenceNumber,
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("Faktury: " + sessionInvoicesList.ExtToJsonString());
                return sessionInvoicesList;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion
        #region List błędnych faktur w sesji
        /// <summary>
        /// Same shape as Sesja_ZwrocListeFakturAsync, but asks the local client only for the
        /// session's failed invoices.
        /// </summary>
        public async Task<List<SessionInvoice>> Sesja_ZwrocListeBlednychFakturAsync(string sessionReferenceNumber, CancellationToken cancellationToken)
        {
            string nazwa_metody = "Sesja_ZwrocListeBlednychFakturAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                List<SessionInvoice> sessionInvoicesList = await _obslugaKsefClientLokalny!.Sesja_ZwrocListeBlednychFakturAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionReferenceNumber,
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("Faktury: " + sessionInvoicesList.ExtToJsonString());
                return sessionInvoicesList;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion
        #region UPO
        /// <summary>
        /// Fetches the session-level UPO identified by its own reference number within the session,
        /// and returns it as a string.
        /// </summary>
        public async Task<string> Sesja_PobierzUpoAsync(string sessionReferenceNumber, string upoReferenceNumber, CancellationToken cancellationToken)
        {
            string nazwa_metody = "Sesja_PobierzUpoAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                string upo = await _obslugaKsefClientLokalny!.Sesja_PobierzUpoAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionReferenceNumber,
                        upoReferenceNumber,
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("UPO: " + upo.ExtToJsonString());
                return upo;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Passes null where the invoice reference number goes and the KSeF number in the next
        /// slot. The local client therefore receives exactly one of the two identifiers.
        /// </summary>
        public async Task<string> Sesja_PobierzUpoFakturyWgNumeruKsefAsync(string sessionReferenceNumber, string invoiceKsefNumber, CancellationToken cancellationToken)
        {
            string nazwa_metody = "Sesja_PobierzUpoFakturyWgNumeruKsefAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                string upo = await _obslugaKsefClientLokalny!.Sesja_PobierzUpoFakturyAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionReferenceNumber,
                        null,
                        invoiceKsefNumber,
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("UPO: " + upo.ExtToJsonString());
                return upo;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Mirror of the previous method: the invoice reference number is supplied and the
        /// KSeF-number slot is null.
        /// </summary>
        public async Task<string> Sesja_PobierzUpoFakturyWgNumeruReferencyjnegoAsync(string sessionReferenceNumber, string invoiceReferenceNumber, CancellationToken cancellationToken)
        {
            string nazwa_metody = "Sesja_PobierzUpoFakturyWgNumeruReferencyjnegoAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                string upo = await _obslugaKsefClientLokalny!.Sesja_PobierzUpoFakturyAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        sessionReferenceNumber,
                        invoiceReferenceNumber,
                        null,
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("UPO: " + upo.ExtToJsonString());
                return upo;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion
        #endregion
        #endregion

        #region Limity
        /// <summary>
        /// Reads the session limits that apply in the context of the current access token.
        /// </summary>
        public async Task<SessionLimitsInCurrentContextResponse> LimityKontekstu_ZwrocAsync(CancellationToken cancellationToken)
        {
            string nazwa_metody = "LimityKontekstu_ZwrocAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                SessionLimitsInCurrentContextResponse sessionLimitsInCurrentContextResponse = await _obslugaKsefClientLokalny!.LimityKontekstu_ZwrocAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("Limity kontekstu: " + sessionLimitsInCurrentContextResponse.ExtToJsonString());
                return sessionLimitsInCurrentContextResponse;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Reads the API rate limits in effect for the authenticated context.
        /// </summary>
        public async Task<EffectiveApiRateLimits> LimityApi_ZwrocAsync(CancellationToken cancellationToken)
        {
            string nazwa_metody = "LimityApi_ZwrocAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                EffectiveApiRateLimits effectiveApiRateLimits = await _obslugaKsefClientLokalny!.LimityApi_ZwrocAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        cancellationToken).ConfigureAwait(false);
                LogujDebug("Limity api: " + effectiveApiRateLimits.ExtToJsonString());
                return effectiveApiRateLimits;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Sends a changed limits object back through the local client. No result is returned, so a
        /// successful change is not logged beyond START and KONIEC.
        /// </summary>
        public async Task LimityApi_ZmienAsync(EffectiveApiRateLimits effectiveApiRateLimits, CancellationToken cancellationToken)
        {
            string nazwa_metody = "LimityApi_ZmienAsync";
            try
            {
                LogujStartMetody(nazwa_metody);
                await _obslugaKsefClientLokalny!.LimityApi_ZmienAsync(
                        await TokenDostepuZwroc(cancellationToken).ConfigureAwait(false),
                        effectiveApiRateLimits,
                        cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion

        #region KODY QR
        #region Generowanie z bajtów pliku
        /// <summary>
        /// Hashes the invoice bytes with ExtZwrocHashSHA256Base64, then calls the local client the
        /// same way as the string overload. Calling that overload with the same hash gives the
        /// local client the same input.
        /// </summary>
        public byte[] KodQr_Certyfikatu_Generuj(byte[] fakturaXml, string nipSprzedawcy, string odciskPalcaCertyfikatu, int liczbaPikseliWModule, int rozmiarWPikselach)
        {
            string nazwa_metody = "KodQr_Certyfikatu_Generuj";
            try
            {
                LogujStartMetody(nazwa_metody);
                string hashFaktury = fakturaXml.ExtZwrocHashSHA256Base64();
                var result = _obslugaKsefClientLokalny!.KodQr_Certyfikatu_Generuj(hashFaktury, nipSprzedawcy, odciskPalcaCertyfikatu, liczbaPikseliWModule, rozmiarWPikselach);
                LogujDebug("Kod QR: " + result.ExtToJsonString());
                return result;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// hashFaktury is passed unchanged. It has to be in the form the byte overload produces, or
        /// the QR code is built from a different value.
        /// </summary>
        public byte[] KodQr_Certyfikatu_Generuj(string hashFaktury, string nipSprzedawcy, string odciskPalcaCertyfikatu, int liczbaPikseliWModule, int rozmiarWPikselach)
        {
            string nazwa_metody = "KodQr_Certyfikatu_Generuj";
            try
            {
                LogujStartMetody(nazwa_metody);
                var result = _obslugaKsefClientLokalny!.KodQr_Certyfikatu_Generuj(hashFaktury, nipSprzedawcy, odciskPalcaCertyfikatu, liczbaPikseliWModule, rozmiarWPikselach);
                LogujDebug("Kod QR: " + result.ExtToJsonString());
                return result;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }

        /// <summary>
        /// Hashes the invoice bytes and builds the invoice QR image from that hash, the seller
        /// identifier and the issue date. Unlike the certificate variant, the resulting image is
        /// not debug-logged.
        /// </summary>
        public byte[] KodQr_Faktury_Generuj(byte[] fakturaXml, string nipSprzedawcy, DateTime dataWystawieniaFaktury, int liczbaPikseliWModule, int rozmiarWPikselach)
        {
            string nazwa_metody = "KodQr_Faktury_Generuj";
            try
            {
                LogujStartMetody(nazwa_metody);
                string hashFaktury = fakturaXml.ExtZwrocHashSHA256Base64();
                return _obslugaKsefClientLokalny!.KodQr_Faktury_Generuj(hashFaktury, nipSprzedawcy, dataWystawieniaFaktury, liczbaPikseliWModule, rozmiarWPikselach);
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Takes a ready hash and passes it unchanged, so it must match what
        /// ExtZwrocHashSHA256Base64 would give for the invoice bytes.
        /// </summary>
        public byte[] KodQr_Faktury_Generuj(string hashFaktury, string nipSprzedawcy, DateTime dataWystawieniaFaktury, int liczbaPikseliWModule, int rozmiarWPikselach)
        {
            string nazwa_metody = "KodQr_Faktury_Generuj";
            try
            {
                LogujStartMetody(nazwa_metody);
                return _obslugaKsefClientLokalny!.KodQr_Faktury_Generuj(hashFaktury, nipSprzedawcy, dataWystawieniaFaktury, liczbaPikseliWModule, rozmiarWPikselach);
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion

        #region Generowanie z bajtów pliku
        /// <summary>
        /// Returns only the link text that a certificate QR code would encode, using the hash of
        /// the invoice bytes.
        /// </summary>
        public string KodQr_LinkCertyfikatu_Generuj(byte[] fakturaXml, string nipSprzedawcy, string odciskPalcaCertyfikatu)
        {
            string nazwa_metody = "KodQr_LinkCertyfikatu_Generuj";
            try
            {
                LogujStartMetody(nazwa_metody);
                string hashFaktury = fakturaXml.ExtZwrocHashSHA256Base64();
                string? linkQR = _obslugaKsefClientLokalny!.KodQr_LinkCertyfikatu_Generuj(hashFaktury, nipSprzedawcy, odciskPalcaCertyfikatu);
                LogujDebug("Link QR: " + linkQR.ExtToJsonString());
                return linkQR;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Same as the byte overload, except the caller supplies the hash directly.
        /// </summary>
        public string KodQr_LinkCertyfikatu_Generuj(string hashFaktury, string nipSprzedawcy, string odciskPalcaCertyfikatu)
        {
            string nazwa_metody = "KodQr_LinkCertyfikatu_Generuj";
            try
            {
                LogujStartMetody(nazwa_metody);
                string linkQR = _obslugaKsefClientLokalny!.KodQr_LinkCertyfikatu_Generuj(hashFaktury, nipSprzedawcy, odciskPalcaCertyfikatu);
                LogujDebug("Link QR: " + linkQR.ExtToJsonString());
                return linkQR;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }

        /// <summary>
        /// Returns the invoice link text built from the hashed bytes, the seller identifier and the
        /// issue date.
        /// </summary>
        public string KodQr_LinkFaktury_Generuj(byte[] fakturaXml, string nipSprzedawcy, DateTime dataWystawieniaFaktury)
        {
            string nazwa_metody = "KodQr_LinkFaktury_Generuj";
            try
            {
                LogujStartMetody(nazwa_metody);
                string hashFaktury = fakturaXml.ExtZwrocHashSHA256Base64();
                string linkQR = _obslugaKsefClientLokalny!.KodQr_LinkFaktury_Generuj(hashFaktury, nipSprzedawcy, dataWystawieniaFaktury);
                LogujDebug("Link QR: " + linkQR.ExtToJsonString());
                return linkQR;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        /// <summary>
        /// Hash-based twin of the byte overload; the hash, seller identifier and date reach the
        /// local client unchanged.
        /// </summary>
        public string KodQr_LinkFaktury_Generuj(string hashFaktury, string nipSprzedawcy, DateTime dataWystawieniaFaktury)
        {
            string nazwa_metody = "KodQr_LinkFaktury_Generuj";
            try
            {
                LogujStartMetody(nazwa_metody);
                string linkQR = _obslugaKsefClientLokalny!.KodQr_LinkFaktury_Generuj(hashFaktury, nipSprzedawcy, dataWystawieniaFaktury);
                LogujDebug("Link QR: " + linkQR.ExtToJsonString());
                return linkQR;
            }
            catch (Exception ex)
            {
                LogujBlad(nazwa_metody, ex);
                throw;
            }
            finally
            {
                LogujKoniecMetody(nazwa_metody);
            }
        }
        #endregion
        #endregion

        #region IDisposable
        /// <summary>
        /// Delegates directly to the DisposableBase dispose logic.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region Metody pomocnicze
        /// <summary>
        /// Static because it uses no instance state and is called from the constructor. HttpTools
        /// builds the client with the given proxy and logger.
        /// </summary>
        private static HttpClient UtworzHttpClient(IWebProxy proxy, ILogger logger)
        {
            var httpTools = new HttpTools();
            return httpTools.UtworzHttpClient(proxy, logger);
        }
        /// <summary>
        /// Every debug line gets the [KSeFv2] prefix. The null-conditional call makes logging do
        /// nothing when no logger exists.
        /// </summary>
        private void LogujDebug(string s)
        {
            _logger?.LogujDebug($"[{nameof(KSeFv2)}] " + s);
        }
        /// <summary>
        /// Same prefix as the debug logger, but sent through the logger's general Loguj channel
        /// instead of the debug one.
        /// </summary>
        private void Loguj(string s)
        {
            _logger?.Loguj($"[{nameof(KSeFv2)}] " + s);
        }
        /// <summary>
        /// Produces the START line; each public wrapper pairs it with a KONIEC line from its
        /// finally block.
        /// </summary>
        private void LogujStartMetody(string nazwa_metody)
        {
            LogujDebug($"START {nazwa_metody}");
        }
        private void LogujKoniecMetody(string nazwaMetody)
        {
            LogujDebug($"KONIEC {nazwaMetody}");
        }
        /// <summary>
        /// Hands the exception object to the logger together with the prefixed method name and a
        /// line break. The logger decides how the exception itself is formatted.
        /// </summary>
        private void LogujBlad(string nazwa_metody, Exception ex)
        {
            _logger!.LogujBlad($"[{nameof(KSeFv2)}] Błąd w {nazwa_metody}: {Environment.NewLine}", ex);
        }
        #endregion

        #region Metody prywatne
        /// <summary>
        /// Supplies the access token for every API call that needs one. With no authentication
        /// result it throws at once. If the access token has fewer than two minutes left, it checks
        /// the refresh token: if that one is also within two minutes, it throws; otherwise it
        /// refreshes. Example: access token valid for 90 more seconds and refresh token for an hour
        /// means one refresh, then the new token is returned.
        /// </summary>
        private async Task<TokenInfo> TokenDostepuZwroc(CancellationToken cancellationToken)
        {
            if (_AuthenticationOperationStatusResponse == null)
            {
                throw new Exception("Nie pobrano tokena dostępowego");
            }
            if (CzyTrzebaOdswiezycToken(TokenDostepu))
            {
                if (CzyTrzebaOdswiezycToken(TokenOdswiezania))
                {
                    throw new Exception("Przeterminowany token odświeżania tokena dostępu!");
                }
                // Only AccessToken is overwritten in the stored response; RefreshToken stays the
                // one from authentication. Once that refresh token is within two minutes of
                // expiry, every token call throws until the caller authenticates again.
                RefreshTokenResponse refreshTokenResponse = await _obslugaKsefClientLokalny!.TokenDostepowy_OdswiezAsync(TokenOdswiezania, cancellationToken).ConfigureAwait(false);
                _AuthenticationOperationStatusResponse!.AccessToken = refreshTokenResponse.AccessToken;
            }
            // Read through the property after a possible write-back, so the refreshed token is
            // what gets returned.
            return TokenDostepu;
        }
        /// <summary>
        /// True when fewer than two minutes remain, including tokens already past ValidUntil, where
        /// the difference is negative. Example: ValidUntil 10:05:00 and now 10:03:30 leave 1.5
        /// minutes, so true; at 10:02:00 three minutes remain, so false.
        /// </summary>
        private bool CzyTrzebaOdswiezycToken(TokenInfo token)
        {
            return token.ValidUntil.Subtract(DateTime.Now) < TimeSpan.FromMinutes(2);
        }

        /// <summary>
        /// Checks three conditions in order and throws ExceptionObslugaKsef at the first one that
        /// fails. Example: status code 100 fails the first check; code 200 with InvoiceCount 0
        /// fails the second; code 200 with three invoices and no parts fails the third. It is
        /// internal static, so other code in the assembly can run the same check.
        /// </summary>
        internal static void EnsureStatusAllowsDownload(InvoiceExportStatusResponse status)
        {
            // Only code 200 passes, so every other status code stops the download, and the
            // serialized status goes into the message.
            if (status.Status.Code != 200)
            {
                throw new ExceptionObslugaKsef("Status operacji nie umożliwia pobierania paczki: " + status.Status.ExtToJsonString());
            }
            // A missing package or an invoice count of zero or below means there is nothing to
            // fetch.
            if (status.Package == null || status.Package.InvoiceCount <= 0)
            {
                throw new ExceptionObslugaKsef("Brak faktur do pobrania.");
            }
            // The parts list must have at least one entry, because the download works through the
            // package's parts.
            if (status.Package == null || status.Package.Parts == null || !status.Package.Parts.Any())
            {
                throw new ExceptionObslugaKsef("Brak paczki do pobrania.");
            }
        }
        #endregion
    }
}
