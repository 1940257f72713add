/*
 * Wraps the KSeF client library behind Polish-named methods for one configured context. The
 * constructor builds a dependency-injection container with the KSeF client, the cryptography
 * service and a named HttpClient for export downloads. It then resolves the clients once: scoped
 * ones from a single long-lived scope, the cryptography service from the root provider. Most
 * methods forward to those clients, passing the access token string from a TokenInfo. Export flow:
 * initialize, poll status, then download and decrypt the parts. Batch flow: open with part
 * metadata, send the parts, then close.
 */
using Dravodor.KsefClient.Wspolne.Klasy;
using Dravodor.ObslugaKSeF.Units;
using Dravodor.Tools;
using KSeF.Client.Api.Builders.Batch;
using KSeF.Client.Api.Builders.Online;
using KSeF.Client.Api.Services;
using KSeF.Client.Core.Interfaces;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Interfaces.Services;
using KSeF.Client.Core.Models.Authorization;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.QRCode;
using KSeF.Client.Core.Models.RateLimits;
using KSeF.Client.Core.Models.Sessions;
using KSeF.Client.Core.Models.Sessions.BatchSession;
using KSeF.Client.Core.Models.Sessions.OnlineSession;
using KSeF.Client.Core.Models.TestData;
using KSeF.Client.DI;
using KSeF.Client.Extensions;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Dravodor.ObslugaKSeF.ObslugaKSeFClientDll
{
	/// <summary>
	/// Every call reuses the clients resolved in UtworzKsefClient, so each new instance builds its
	/// own container and scope.
	/// </summary>
	internal class ObslugaKSeFClientLokalny
	{
		/// <summary>
		/// Name of the HttpClient registration; the same constant is used when registering it and
		/// when Faktury_PobieraniePaczek_PobierzPaczkeAsync creates a client, so both must stay
		/// equal.
		/// </summary>
		private const string S_HTTP_CLIENT_DO_POBIERANIA_PACZEK = "HttpClientDoPobieraniaPaczek";

		private readonly ParametryKsef _parametryKsef;
		private readonly Dravodor.Tools.Interfejsy.ILogger _logger;
		private readonly HttpClient _httpClient;
		private readonly IWebProxy _proxy;
		private readonly Units.Uzytki _uzytki = new Units.Uzytki();
		/// <summary>
		/// Becomes true only after WarmupAsync completes, so a warmup that throws or is cancelled
		/// is attempted again on the next call that needs it.
		/// </summary>
		private bool _czyPobranoCertyfikatyPubliczneKsef = false;		
		/// <summary>
		/// Root provider; the cryptography service and IHttpClientFactory are taken from here
		/// rather than from the scope.
		/// </summary>
		private ServiceProvider _ksefProvider;
		/// <summary>
		/// Scope from which the scoped clients are resolved; those instances stay tied to this
		/// scope for the object's lifetime.
		/// </summary>
		private IServiceScope _serviceScope;
		private IKSeFClient _ksefClient;
		private ICryptographyService _cryptoService;
		private IVerificationLinkService _verificationLinkService;
		private ILimitsClient _limitsClient;
		private ITestDataClient _testDataClient;

		/// <summary>
		/// The proxy may be null, in which case no proxy is configured. The client container is
		/// built right away, so registration or validation errors surface from the constructor.
		/// </summary>
		public ObslugaKSeFClientLokalny(
			ParametryKsef parametryKsef,
			Dravodor.Tools.Interfejsy.ILogger logger,
			IWebProxy proxy,
			HttpClient httpClient)
		{
			_proxy = proxy;
			_parametryKsef = parametryKsef;
			_httpClient = httpClient;
			_logger = logger;

			UtworzKsefClient();
		}

		private void UtworzKsefClient()
		{
			var services = new ServiceCollection();

			// Base URL comes from the parameters, a proxy is set only when one was given, and
			// custom headers start as an empty dictionary.
			services.AddKSeFClient(opt =>
			{
				opt.BaseUrl = _parametryKsef.KsefUrl;
				if (_proxy is not null)
					opt.WebProxy = _proxy;
				opt.CustomHeaders = new Dictionary<string, string>();

				LogujDebug($"[DEBUG] baseUrl = '{opt.BaseUrl}'");
				// Only a WebProxy exposes an address here; any other IWebProxy implementation, or
				// no proxy, logs an empty value.
				LogujDebug($"[DEBUG] proxy = '{(opt.WebProxy as WebProxy)?.Address?.OriginalString}'");
			});

			// The explicit warmup in PobierzCertyfikatyPubliczneKsef is still called before
			// authentication and key generation.
			services.AddCryptographyClient(WarmupMode: KSeF.Client.Api.Services.CryptographyServiceWarmupMode.Blocking);

			services.AddHttpClient(S_HTTP_CLIENT_DO_POBIERANIA_PACZEK, 
				http =>
				{
					// Each export part is read whole into memory by DownloadPackagePartAsync, so
					// the buffer limit is set to the largest value an int allows.
					http.MaxResponseContentBufferSize = int.MaxValue;
				})
				.ConfigurePrimaryHttpMessageHandler(() =>
				{
					// Without a proxy the handler keeps its default settings.
					var handler = new HttpClientHandler();
					if (_proxy is not null)
					{
						handler.Proxy = _proxy;
						handler.UseProxy = true;
					}
					return handler;
				});

			// CryptoConfig is process-wide. Mapping this XML-DSig algorithm URI lets XML signature
			// code create Ecdsa256SignatureDescription when a signature uses ECDSA with SHA-256.
			// Every instance repeats the registration.
			CryptoConfig.AddAlgorithm(typeof(Ecdsa256SignatureDescription), "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha256");

			// ValidateOnBuild checks that every registration can be constructed when the provider
			// is built. ValidateScopes rejects resolving scoped services from the root provider,
			// which is why the scoped clients below come from _serviceScope.
			_ksefProvider = services.BuildServiceProvider(new ServiceProviderOptions { ValidateOnBuild = true, ValidateScopes = true });
			_serviceScope = _ksefProvider.CreateScope();

			_ksefClient = _serviceScope.ServiceProvider.GetRequiredService<IKSeFClient>();
			// Resolved from the root provider, so with ValidateScopes on this only succeeds if the
			// service is not registered as scoped.
			_cryptoService = _ksefProvider.GetRequiredService<ICryptographyService>();
			_verificationLinkService = _serviceScope.ServiceProvider.GetRequiredService<IVerificationLinkService>();
			_limitsClient = _serviceScope.ServiceProvider.GetRequiredService<ILimitsClient>();
			_testDataClient = _serviceScope.ServiceProvider.GetRequiredService<ITestDataClient>();
		}

		/// <summary>
		/// Warms up the public certificates, loads the signing certificate from the store by
		/// thumbprint, then lets the auth coordinator run the authentication. The coordinator is
		/// given the context type and value and the subject identification mode. It uses the
		/// callback to sign the challenge XML with that certificate through SignXml.
		/// </summary>
		public async Task<AuthenticationOperationStatusResponse> UwierzytelnijCertyfikatemZMagazynuAsync(
			string odciskPalcaCertyfikatu, CancellationToken cancellationToken)
		{
			await PobierzCertyfikatyPubliczneKsef(cancellationToken)
				.ConfigureAwait(false);

			var cert = _uzytki.ZwrocCertyfikatZMagazynu(odciskPalcaCertyfikatu);

			// The coordinator is resolved from the scope on each call rather than kept in a field.
			return await _serviceScope.ServiceProvider.GetRequiredService<IAuthCoordinator>().AuthAsync(
				_parametryKsef.IdentyfikatorKontekstu_TypIdentyfikatora,
				_parametryKsef.IdentyfikatorKontekstu_Wartosc,
				_parametryKsef.SposobIdentyfikacjiPodmiotu.Value,
				async xml => SignXml(cert, xml))
					.ConfigureAwait(false);
		}

		/// <summary>
		/// Only the token string of the refresh token is sent; other TokenInfo data is not used.
		/// </summary>
		public async Task<RefreshTokenResponse> TokenDostepowy_OdswiezAsync(
			TokenInfo refreshToken, CancellationToken cancellationToken)
		{
			LogujDebug("#### TokenDostepowy_OdswiezAsync");
			return await _ksefClient.RefreshAccessTokenAsync(refreshToken.Token, cancellationToken)
				.ConfigureAwait(false);
		}

		/// <summary>
		/// Warmup runs first because the returned data carries a symmetric key encrypted for KSeF,
		/// which needs the public certificates loaded. The same EncryptionData must then be passed
		/// to the session, sending, export and download methods that use it.
		/// </summary>
		public async Task<EncryptionData> KluczSzyfrujacy_WygenerujAsync(
			CancellationToken cancellationToken)
		{
			LogujDebug("#### KluczSzyfrujacy_WygenerujAsync");
			await PobierzCertyfikatyPubliczneKsef(cancellationToken)
				.ConfigureAwait(false);
			return _cryptoService.GetEncryptionData();
		}

		/// <summary>
		/// The request carries the form code and the encrypted symmetric key with its IV; the
		/// matching plain key and IV stay in encryptionData for encrypting invoices in this
		/// session.
		/// </summary>
		public async Task<OpenOnlineSessionResponse> SesjaInteraktywna_OtworzAsync(
			TokenInfo accessToken, EncryptionData encryptionData, InvoiceFormCode invoiceFormCode, CancellationToken cancellationToken)
		{
			LogujDebug("#### SesjaInteraktywna_OtworzAsync");
			var request = OpenOnlineSessionRequestBuilder
				.Create()
				.WithFormCode(
					systemCode: invoiceFormCode.FormCode_SystemCode,
					schemaVersion: invoiceFormCode.FormCode_SchemaVersion,
					value: invoiceFormCode.FormCode_Value)
				.WithEncryption(
					encryptedSymmetricKey: encryptionData.EncryptionInfo.EncryptedSymmetricKey,
					initializationVector: encryptionData.EncryptionInfo.InitializationVector)
				.Build();

			return await _ksefClient.OpenOnlineSessionAsync(
				request: request,
				accessToken: accessToken.Token,
				upoV42: null,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		public async Task SesjaInteraktywna_ZamknijAsync(
			TokenInfo accessToken, string sessionReferenceNumber, CancellationToken cancellationToken)
		{
			LogujDebug("#### SesjaInteraktywna_ZamknijAsync");
			await _ksefClient.CloseOnlineSessionAsync(
				referenceNumber: sessionReferenceNumber,
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		/// <summary>
		/// Encrypts the invoice XML with the session key and computes hash and size for both the
		/// plain and the encrypted bytes. It sends both pairs together with the Base64 encrypted
		/// content into the session given by sessionReferenceNumber.
		/// </summary>
		public async Task<SendInvoiceResponse> Faktura_WyslijInteraktywnieAsync(
			byte[] fakturaXml, TokenInfo accessToken, string sessionReferenceNumber, EncryptionData encryptionData, CancellationToken cancellationToken)
		{
			LogujDebug("#### Faktura_WyslijInteraktywnieAsync");
			// CipherKey and CipherIv must be the ones whose encrypted form was sent when the
			// session was opened, or the server cannot decrypt the invoice.
			var invoiceBytes = _cryptoService.EncryptBytesWithAES256(fakturaXml, encryptionData.CipherKey, encryptionData.CipherIv);
			var invoiceMetadata = _cryptoService.GetMetaData(fakturaXml);
			var encryptedMetadata = _cryptoService.GetMetaData(invoiceBytes);

			var request = SendInvoiceOnlineSessionRequestBuilder
				.Create()
				.WithInvoiceHash(invoiceMetadata.HashSHA, invoiceMetadata.FileSize)
				.WithEncryptedDocumentHash(encryptedMetadata.HashSHA, encryptedMetadata.FileSize)
				.WithEncryptedDocumentContent(Convert.ToBase64String(invoiceBytes))
				.Build();

			return await _ksefClient.SendOnlineSessionInvoiceAsync(
				request: request,
				sessionReferenceNumber: sessionReferenceNumber,
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		public async Task<SessionStatusResponse> Sesja_ZwrocStatusAsync(
			TokenInfo accessToken, string sessionReferenceNumber, CancellationToken cancellationToken)
		{
			LogujDebug("#### Sesja_ZwrocStatusAsync");
			return await _ksefClient.GetSessionStatusAsync(
				referenceNumber: sessionReferenceNumber,
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		public async Task<SessionInvoice> Sesja_ZwrocStatusFakturyAsync(
			TokenInfo accessToken, string sessionReferenceNumber, string invoiceReferenceNumber, CancellationToken cancellationToken)
		{
			LogujDebug("#### Sesja_ZwrocStatusFakturyAsync");
			return await _ksefClient.GetSessionInvoiceAsync(
				referenceNumber: sessionReferenceNumber,
				invoiceReferenceNumber: invoiceReferenceNumber,
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		/// <summary>
		/// Pages through the session's invoices 1000 at a time until the continuation token is null
		/// or empty. For example, pages of 1000, 1000 and 500 with a token on the first two give
		/// three requests and 2500 items.
		/// </summary>
		public async Task<List<SessionInvoice>> Sesja_ZwrocListeFakturAsync(
			TokenInfo accessToken, string sessionReferenceNumber, CancellationToken cancellationToken)
		{
			LogujDebug("#### Sesja_ZwrocListeFakturAsync");
			var lista = new List<SessionInvoice>();
			var continuationToken = (string)null;
			do
			{
				var r = await _ksefClient.GetSessionInvoicesAsync(
					referenceNumber: sessionReferenceNumber,
					accessToken: accessToken.Token,
					pageSize: 1000,
					continuationToken: continuationToken,
					cancellationToken: cancellationToken)
						.ConfigureAwait(false);
				continuationToken = r.ContinuationToken;
				// Pages with no invoices add nothing but do not stop the loop; only the token
				// decides when to stop.
				if (r?.Invoices?.Any() == true)
					lista.AddRange(r.Invoices);
			} while (!string.IsNullOrEmpty(continuationToken));
			return lista;
		}

		/// <summary>
		/// Same paging as Sesja_ZwrocListeFakturAsync, but over the session's failed invoices.
		/// </summary>
		public async Task<List<SessionInvoice>> Sesja_ZwrocListeBlednychFakturAsync(
			TokenInfo accessToken, string sessionReferenceNumber, CancellationToken cancellationToken)
		{
			LogujDebug("#### Sesja_ZwrocListeBlednychFakturAsync");
			var lista = new List<SessionInvoice>();
			var continuationToken = (string)null;
			do
			{
				var r = await _ksefClient.GetSessionFailedInvoicesAsync(
					referenceNumber: sessionReferenceNumber,
					accessToken: accessToken.Token,
					pageSize: 1000,
					continuationToken: continuationToken,
					cancellationToken: cancellationToken)
						.ConfigureAwait(false);
				continuationToken = r.ContinuationToken;
				if (r?.Invoices?.Any() == true)
					lista.AddRange(r.Invoices);
			} while (!string.IsNullOrEmpty(continuationToken));
			return lista;
		}

		public async Task<string> Sesja_PobierzUpoAsync(
			TokenInfo accessToken, string sessionReferenceNumber, string upoReferenceNumber, CancellationToken cancellationToken)
		{
			LogujDebug("#### Sesja_PobierzUpoAsync");
			return await _ksefClient.GetSessionUpoAsync(
				referenceNumber: sessionReferenceNumber,
				upoReferenceNumber: upoReferenceNumber,
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		/// <summary>
		/// Prefers the KSeF number when it is not blank and falls back to the invoice reference
		/// number. When both are blank it throws ArgumentException without calling the server.
		/// </summary>
		public async Task<string> Sesja_PobierzUpoFakturyAsync(
			TokenInfo accessToken, string sessionReferenceNumber, string invoiceReferenceNumber, string invoiceKsefNumber, CancellationToken cancellationToken)
		{
			LogujDebug("#### Sesja_PobierzUpoFakturyAsync");
			var upo = (string)null;

			if (invoiceKsefNumber.ExtIsNullOrWhitespace() == false)
				upo = await _ksefClient.GetSessionInvoiceUpoByKsefNumberAsync(
					referenceNumber: sessionReferenceNumber,
					ksefNumber: invoiceKsefNumber,
					accessToken: accessToken.Token,
					cancellationToken: cancellationToken)
						.ConfigureAwait(false);
			else if (invoiceReferenceNumber.ExtIsNullOrWhitespace() == false)
				upo = await _ksefClient.GetSessionInvoiceUpoByReferenceNumberAsync(
					referenceNumber: sessionReferenceNumber,
					invoiceReferenceNumber: invoiceReferenceNumber,
					accessToken: accessToken.Token,
					cancellationToken: cancellationToken)
						.ConfigureAwait(false);
			else
				throw new ArgumentException("Należy podać numer KSeF faktury lub numer referencyjny faktury");

			return upo;
		}

		/// <summary>
		/// Fetches one page of invoice metadata sorted ascending; the caller drives paging with
		/// pageOffset and pageSize. A null dateRange_To is passed through unchanged.
		/// </summary>
		public async Task<PagedInvoiceResponse> Faktury_ZwrocListeAsync(
			TokenInfo accessToken, int pageOffset, int pageSize,
			InvoiceSubjectType subjectType, DateType dateRange_DateType, DateTimeOffset dateRange_From, DateTimeOffset? dateRange_To,
			CancellationToken cancellationToken)
		{
			LogujDebug("#### Faktury_ZwrocListeAsync");

			var filters = new InvoiceQueryFilters
			{
				SubjectType = subjectType,
				DateRange = new DateRange
				{
					From = dateRange_From,
					To = dateRange_To,
					DateType = dateRange_DateType,
					RestrictToPermanentStorageHwmDate =
						dateRange_DateType == DateType.PermanentStorage
						? (bool?)true
						: null
				}
			};

			return await _ksefClient.QueryInvoiceMetadataAsync(
				queryFilters: filters,
				accessToken: accessToken.Token,
				pageOffset: pageOffset,
				pageSize: pageSize,
				sortOrder: SortOrder.Asc,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		public async Task<byte[]> Faktura_PobierzTrescAsync(
			TokenInfo accessToken, string invoiceKsefNumber, CancellationToken cancellationToken)
		{
			LogujDebug("#### Faktura_PobierzTrescAsync");
			var records = await _ksefClient.GetInvoiceAsync(
				ksefNumber: invoiceKsefNumber,
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
			return records.ExtToByteArray(Encoding.UTF8);
		}

		/// <summary>
		/// Starts an asynchronous export and returns its reference number, which
		/// Faktury_PobieraniePaczek_ZwrocStatusAsync then polls. The encryptionData passed here
		/// must be kept, because the same key and IV decrypt the downloaded parts.
		/// </summary>
		public async Task<string> Faktury_PobieraniePaczek_InicjalizujAsync(
			TokenInfo accessToken, EncryptionData encryptionData,
			InvoiceSubjectType subjectType, DateType dateRange_DateType, DateTimeOffset dateRange_From, DateTimeOffset? dateRange_To,
			CancellationToken cancellationToken)
		{
			LogujDebug("#### Faktury_PobieraniePaczek_InicjalizujAsync");

			var filters = new InvoiceQueryFilters
			{
				DateRange = new DateRange
				{
					DateType = dateRange_DateType,
					From = dateRange_From,
					To = dateRange_To,
					RestrictToPermanentStorageHwmDate =
						dateRange_DateType == DateType.PermanentStorage
						? (bool?)true
						: null
				},
				SubjectType = subjectType
			};

			// With a NIP context, Subject1 also filters by seller NIP and Subject2 by buyer NIP,
			// both taken from the context value. Other subject types, or a non-NIP context, add no
			// party filter.
			if (_parametryKsef is not null && _parametryKsef.IdentyfikatorKontekstu_TypIdentyfikatora == AuthenticationTokenContextIdentifierType.Nip)
				if (subjectType == InvoiceSubjectType.Subject1)
					filters.SellerNip = _parametryKsef.IdentyfikatorKontekstu_Wartosc;
				else if (subjectType == InvoiceSubjectType.Subject2)
					filters.BuyerIdentifier = new BuyerIdentifier
					{
						Type = BuyerIdentifierType.Nip,
						Value = _parametryKsef.IdentyfikatorKontekstu_Wartosc
					};

			var request = new InvoiceExportRequest
			{
				Encryption = encryptionData.EncryptionInfo,
				Filters = filters
			};
			var response = await _ksefClient.ExportInvoicesAsync(
				request: request,
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken).ConfigureAwait(false);
			return response.ReferenceNumber;
		}

		public async Task<InvoiceExportStatusResponse> Faktury_PobieraniePaczek_ZwrocStatusAsync(
			TokenInfo accessToken, string operationReferenceNumber, CancellationToken cancellationToken)
		{
			LogujDebug("#### Faktury_PobieraniePaczek_ZwrocStatusAsync");
			// Once the export is finished, the returned response carries Package.Parts, which is
			// the input for Faktury_PobieraniePaczek_PobierzPaczkeAsync.
			return await _ksefClient.GetInvoiceExportStatusAsync(
				operationReferenceNumber: operationReferenceNumber,
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		public async Task<byte[]> Faktury_PobieraniePaczek_PobierzPaczkeAsync(
			InvoiceExportStatusResponse invoiceExportStatusResponse, EncryptionData encryptionData,
			CancellationToken cancellationToken)
		{
			LogujDebug("#### Faktury_PobieraniePaczek_PobierzPaczkeAsync");
			// The factory lambda gives each part its own client from IHttpClientFactory with the
			// named configuration, so the proxy and buffer settings apply to downloads.
			var _http_client_factory = _ksefProvider.GetService<IHttpClientFactory>();
			var _httpClientFactory = (Func<HttpClient>)(() => _http_client_factory.CreateClient(S_HTTP_CLIENT_DO_POBIERANIA_PACZEK));

			var decryptedStream = await DownloadAndDecryptPackagePartsAsync(
				parts: invoiceExportStatusResponse.Package.Parts,
				encryptionData: encryptionData,
				crypto: _cryptoService,
				httpClientFactory: _httpClientFactory,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
			// ToArray copies the whole stream content regardless of Position, and the stream is
			// disposed afterwards.
			using (decryptedStream)
				return decryptedStream.ToArray();
		}

		/// <summary>
		/// Uses the same AES-256 routine and key/IV pair as Faktura_WyslijInteraktywnieAsync, so
		/// the output matches the encryption declared when a session was opened with this
		/// encryptionData.
		/// </summary>
		public byte[] Plik_Szyfruj(
			byte[] plik, EncryptionData encryptionData)
		{
			LogujDebug("#### Plik_Szyfruj");
			return _cryptoService.EncryptBytesWithAES256(plik, encryptionData.CipherKey, encryptionData.CipherIv);
		}

		/// <summary>
		/// Opens a batch session by declaring the form code, the whole ZIP's size and hash, each
		/// part's ordinal number, size and hash, and the encrypted key with its IV. The returned
		/// response is later passed to SesjaWsadowa_WyslijPaczkeAsync together with the original
		/// part list.
		/// </summary>
		public async Task<OpenBatchSessionResponse> SesjaWsadowa_OtworzAsync(
			TokenInfo accessToken, EncryptionData encryptionData, InvoiceFormCode invoiceFormCode,
			FileMetadata zipFileMetadata, List<BatchPartSendingInfo> batchPartSendingInfos,
			CancellationToken cancellationToken)
		{
			LogujDebug("#### SesjaWsadowa_OtworzAsync");

			// New objects are built with Data set to null, so the caller's list keeps its data for
			// sending while the request only needs the metadata.
			var batchPartSendingInfos2 = batchPartSendingInfos
				.Select(info => new BatchPartSendingInfo
				{
					Data = null,
					Metadata = info.Metadata,
					OrdinalNumber = info.OrdinalNumber
				})
				.ToList();

			var builder1 = OpenBatchSessionRequestBuilder
				.Create()
				.WithFormCode(
					systemCode: invoiceFormCode.FormCode_SystemCode,
					schemaVersion: invoiceFormCode.FormCode_SchemaVersion,
					value: invoiceFormCode.FormCode_Value)
				.WithBatchFile(
					fileSize: zipFileMetadata.FileSize,
					fileHash: zipFileMetadata.HashSHA)
				;

			// Typed as the builder interface so the loop can reassign it with each
			// AddBatchFilePart result.
			IOpenBatchSessionRequestBuilderBatchFile builder2 = builder1;
			foreach (var e in batchPartSendingInfos2)
				builder2 = builder2.AddBatchFilePart(
					ordinalNumber: e.OrdinalNumber,
					fileSize: e.Metadata.FileSize,
					fileHash: e.Metadata.HashSHA);

			var request = builder2
				.EndBatchFile()
				.WithEncryption(
					encryptedSymmetricKey: encryptionData.EncryptionInfo.EncryptedSymmetricKey,
					initializationVector: encryptionData.EncryptionInfo.InitializationVector)
				.Build();

			return await _ksefClient.OpenBatchSessionAsync(
				request: request,
				accessToken: accessToken.Token,
				upoV42: null,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		/// <summary>
		/// Needs the response from SesjaWsadowa_OtworzAsync and the part list that still holds the
		/// data; the expected order is open, send, then close.
		/// </summary>
		public async Task SesjaWsadowa_WyslijPaczkeAsync(
			OpenBatchSessionResponse openBatchSessionResponse, List<BatchPartSendingInfo> batchPartSendingInfos,
			CancellationToken cancellationToken)
		{
			LogujDebug("#### SesjaWsadowa_WyslijPaczkeAsync");
			await _ksefClient.SendBatchPartsAsync(
				openBatchSessionResponse, batchPartSendingInfos, cancellationToken)
					.ConfigureAwait(false);
		}

		public async Task SesjaWsadowa_ZamknijAsync(
			TokenInfo accessToken, string sessionReferenceNumber,
			CancellationToken cancellationToken)
		{
			LogujDebug("#### SesjaWsadowa_ZamknijAsync");
			await _ksefClient.CloseBatchSessionAsync(
				referenceNumber: sessionReferenceNumber,
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		/// <summary>
		/// Collects all sessions of the given type matching the filter, paging 1000 at a time until
		/// the continuation token is null or empty.
		/// </summary>
		public async Task<List<KSeF.Client.Core.Models.Sessions.Session>> Sesje_ZwrocListeAsync(
			TokenInfo accessToken, SessionType sessionType, SessionsFilter sessionsFilter,
			CancellationToken cancellationToken)
		{
			LogujDebug("#### Sesje_ZwrocListeAsync");
			var lista = new List<KSeF.Client.Core.Models.Sessions.Session>();
			var continuationToken = (string)null;
			try
			{
				do
				{
					var r = await _ksefClient.GetSessionsAsync(
						sessionType: sessionType,
						accessToken: accessToken.Token,
						pageSize: 1000,
						continuationToken: continuationToken,
						sessionsFilter: sessionsFilter,
						cancellationToken: cancellationToken)
							.ConfigureAwait(false);
					continuationToken = r.ContinuationToken;
					lista.AddRange(r.Sessions);
				} while (!string.IsNullOrEmpty(continuationToken));
			}
			catch
			{
				throw;
			}
			return lista;
		}

		public async Task<SessionLimitsInCurrentContextResponse> LimityKontekstu_ZwrocAsync(
			TokenInfo accessToken, CancellationToken cancellationToken)
		{
			LogujDebug("#### LimityKontekstu_ZwrocAsync");
			return await _limitsClient.GetLimitsForCurrentContextAsync(
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		public async Task<EffectiveApiRateLimits> LimityApi_ZwrocAsync(
			TokenInfo accessToken, CancellationToken cancellationToken)
		{
			LogujDebug("#### LimityApi_ZwrocAsync");
			return await _limitsClient.GetRateLimitsAsync(
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		/// <summary>
		/// Wraps the given limits in a request and sends it through the test-data client, not the
		/// limits client.
		/// </summary>
		public async Task LimityApi_ZmienAsync(
			TokenInfo accessToken, EffectiveApiRateLimits effectiveApiRateLimits, CancellationToken cancellationToken)
		{
			LogujDebug("#### LimityApi_ZmienAsync");
			var request = new EffectiveApiRateLimitsRequest
			{
				RateLimits = effectiveApiRateLimits
			};
			await _testDataClient.SetRateLimitsAsync(
				request: request,
				accessToken: accessToken.Token,
				cancellationToken: cancellationToken)
					.ConfigureAwait(false);
		}

		/// <summary>
		/// Builds the certificate verification link for the certificate found by thumbprint and
		/// encodes it as a QR image. A blank seller NIP falls back to the context value. Without
		/// explicit sizes it uses 20 pixels per module and 300 pixels overall.
		/// </summary>
		public byte[] KodQr_Certyfikatu_Generuj(
			string hashFaktury, string nipSprzedawcy, string odciskPalcaCertyfikatu,
			int? liczbaPikseliWModule, int? rozmiarWPikselach)
		{
			LogujDebug("#### KodQr_Certyfikatu_Generuj");

			var cert = _uzytki.ZwrocCertyfikatZMagazynu(odciskPalcaCertyfikatu);

			var kontekst = _parametryKsef.IdentyfikatorKontekstu_Wartosc;
			// The context type's text form is parsed as AuthenticationTokenContextIdentifierType;
			// the cast to QRCodeContextIdentifierType then maps by underlying numeric value, not
			// by name.
			var kontekstTyp = (QRCodeContextIdentifierType)Enum.Parse(
				typeof(AuthenticationTokenContextIdentifierType),
				_parametryKsef.IdentyfikatorKontekstu_TypIdentyfikatora.ExtToString(null));
			var linkDoKodowaniaQr = _verificationLinkService.BuildCertificateVerificationUrl(
				sellerNip: nipSprzedawcy.ExtIfNullOrWhitespace(kontekst),
				contextIdentifierType: kontekstTyp,
				contextIdentifierValue: kontekst,
				certificateSerial: cert.SerialNumber,
				invoiceHash: hashFaktury,
				signingCertificate: cert,
				qrCodeToken: "");
			return QrCodeService.GenerateQrCode(
				payload: linkDoKodowaniaQr,
				pixelsPerModule: liczbaPikseliWModule ?? 20,
				sizeInPixels: rozmiarWPikselach ?? 300);
		}

		/// <summary>
		/// Builds the invoice verification link from seller NIP, issue date and invoice hash and
		/// encodes it as a QR image, with the same NIP fallback and size defaults as
		/// KodQr_Certyfikatu_Generuj.
		/// </summary>
		public byte[] KodQr_Faktury_Generuj(
			string hashFaktury, string nipSprzedawcy, DateTime dataWystawieniaFaktury,
			int? liczbaPikseliWModule, int? rozmiarWPikselach)
		{
			LogujDebug("#### KodQr_Faktury_Generuj");

			var kontekst = _parametryKsef.IdentyfikatorKontekstu_Wartosc;
			var kontekstTyp = (QRCodeContextIdentifierType)Enum.Parse(
				typeof(AuthenticationTokenContextIdentifierType),
				_parametryKsef.IdentyfikatorKontekstu_TypIdentyfikatora.ExtToString(null));

			string nip = nipSprzedawcy.ExtIfNullOrWhitespace(kontekst);
			var linkDoKodowaniaQr = _verificationLinkService.BuildInvoiceVerificationUrl(
				sellerNip: nip,
				invoicingDate:
				dataWystawieniaFaktury,
				hash: hashFaktury);
			return QrCodeService.GenerateQrCode(
				payload: linkDoKodowaniaQr,
				pixelsPerModule: liczbaPikseliWModule ?? 20,
				sizeInPixels: rozmiarWPikselach ?? 300);
		}

		/// <summary>
		/// Returns only the certificate verification link, without an image. Any failure while
		/// building it is rethrown with the certificate thumbprint in the message.
		/// </summary>
		public string KodQr_LinkCertyfikatu_Generuj(
			string hashFaktury, string nipSprzedawcy, string odciskPalcaCertyfikatu)
		{
			LogujDebug("#### KodQr_LinkCertyfikatu_Generuj");

			var kontekst = _parametryKsef.IdentyfikatorKontekstu_Wartosc;
			var kontekstTyp = (QRCodeContextIdentifierType)Enum.Parse(
				typeof(AuthenticationTokenContextIdentifierType),
				_parametryKsef.IdentyfikatorKontekstu_TypIdentyfikatora.ExtToString(null));

			var cert = _uzytki.ZwrocCertyfikatZMagazynu(odciskPalcaCertyfikatu);

			try
			{
				var linkDoKodowaniaQr = _verificationLinkService.BuildCertificateVerificationUrl(
					sellerNip: nipSprzedawcy.ExtIfNullOrWhitespace(kontekst),
					contextIdentifierType: kontekstTyp,
					contextIdentifierValue: kontekst,
					invoiceHash: hashFaktury,
					signingCertificate: cert,
					qrCodeToken: ""
					);
				return linkDoKodowaniaQr;
			}
			catch (Exception ex)
			{
				throw new Exception($"Błąd podczas generowania linka weryfikującego wystawcę. Odcisk palca certyfikatu: '{odciskPalcaCertyfikatu}'.", ex);
			}
		}

		/// <summary>
		/// Returns only the invoice verification link. A blank seller NIP is replaced by the
		/// context value, the same way as in KodQr_Faktury_Generuj.
		/// </summary>
		public string KodQr_LinkFaktury_Generuj(
			string hashFaktury, string nipSprzedawcy, DateTime dataWystawieniaFaktury)
		{
			LogujDebug("#### KodQr_LinkFaktury_Generuj");

			var kontekst = _parametryKsef.IdentyfikatorKontekstu_Wartosc;
			var nip = nipSprzedawcy.ExtIfNullOrWhitespace(kontekst);
			var linkDoKodowaniaQr = _verificationLinkService.BuildInvoiceVerificationUrl(
				sellerNip: nip,
				invoicingDate: dataWystawieniaFaktury,
				hash: hashFaktury);
			return linkDoKodowaniaQr;
		}

		/// <summary>
		/// Runs WarmupAsync at most once successfully per instance; later calls return at once.
		/// </summary>
		private async Task PobierzCertyfikatyPubliczneKsef(CancellationToken cancellationToken)
		{
			if (!_czyPobranoCertyfikatyPubliczneKsef)
			{
				await _cryptoService.WarmupAsync(cancellationToken)
					.ConfigureAwait(false);
				_czyPobranoCertyfikatyPubliczneKsef = true;
			}
		}

		/// <summary>
		/// Pobiera i odszyfrowuje poszczególne części paczki dostarczone w raporcie statusu eksportu.
		/// </summary>
		/// <param name="parts">Lista części paczki eksportu faktur.</param>
		/// <param name="encryptionData">Dane encryption używane do odszyfrowania zawartości paczki.</param>
		/// <param name="crypto">Serwis kryptograficzny używany do odszyfrowania części paczki.</param>
		/// <param name="httpClientFactory">Fabryka <see cref="HttpClient"/> używana do pobrania części paczki. Gdy null, używany jest <see cref="HttpClient"/> wewnętrzny, domyślny.</param>
		/// <param name="cancellationToken">Token anulowania operacji.</param>
		/// <returns>Strumień <see cref="MemoryStream"/> zawierający odszyfrowaną paczkę.</returns>
		/// <exception cref="InvalidOperationException">Jedna z części nie posiada URL.</exception>
		private async Task<MemoryStream> DownloadAndDecryptPackagePartsAsync(
			IEnumerable<InvoiceExportPackagePart> parts,
			KSeF.Client.Core.Models.Sessions.EncryptionData encryptionData, 
			KSeF.Client.Core.Interfaces.Services.ICryptographyService crypto,
			Func<HttpClient>? httpClientFactory = null,
			 CancellationToken cancellationToken = default)
		{
			parts.ExtThrowIfNull(nameof(parts));
			encryptionData.ExtThrowIfNull(nameof(encryptionData));
			crypto.ExtThrowIfNull(nameof(crypto));

			var decryptedStream = new MemoryStream();
			try
			{
				// Parts are processed by ordinal number, so decrypted chunks are appended in
				// package order whatever order the list has. Each part is decrypted on its own
				// with the same key and IV.
				foreach (var part in parts.OrderBy(p => p.OrdinalNumber))
				{
					var encryptedBytes = await DownloadPackagePartAsync(part, httpClientFactory, cancellationToken).ConfigureAwait(false);
					byte[] decryptedChunk = crypto.DecryptBytesWithAES256(encryptedBytes, encryptionData.CipherKey, encryptionData.CipherIv);
					await decryptedStream.WriteAsync(decryptedChunk, 0, decryptedChunk.Length, cancellationToken).ConfigureAwait(false);
				}
				// Rewinds so that a caller reading the stream starts from the first byte.
				decryptedStream.Position = 0;
				return decryptedStream;
			}
			catch
			{
				// On any failure the partly filled stream is disposed before the exception is
				// rethrown, so only a complete stream is returned.
				decryptedStream.Dispose();
				throw;
			}
		}

		/// <summary>
		/// Pobiera pojedynczą część paczki (zaszyfrowaną) z podanego adresu.
		/// </summary>
		/// <param name="part">Obiekt <see cref="InvoiceExportPackagePart"/> zawierający metadane i URL części.</param>
		/// <param name="httpClientFactory">Fabryka <see cref="HttpClient"/> używana do pobrania części paczki. Gdy null, używany jest <see cref="HttpClient"/> wewnętrzny, domyślny.</param>
		/// <param name="cancellationToken">Token anulowania operacji.</param>
		/// <returns>Dane binarne zaszyfrowanej części paczki.</returns>
		/// <exception cref="InvalidOperationException">Gdy część nie ma ustawionego URL.</exception>
		/// <exception cref="HttpRequestException">Gdy serwer zwróci status inny niż sukces.</exception>
		private static async Task<byte[]> DownloadPackagePartAsync(
			InvoiceExportPackagePart part, Func<HttpClient>? httpClientFactory = null,
			CancellationToken cancellationToken = default)
		{
			if (string.IsNullOrWhiteSpace(part.Url))
				throw new InvalidOperationException($"Brak URL dla części paczki {part.OrdinalNumber}.");
			// Each part gets its own client, disposed after the download; without a factory a
			// plain HttpClient with default settings is used.
			using var httpClient = httpClientFactory?.Invoke() ?? new HttpClient();
			// Uses the HTTP method given for the part, or GET when none is given.
			using var request = new HttpRequestMessage(new HttpMethod(part.Method ?? HttpMethod.Get.Method), part.Url);
			// ResponseContentRead makes SendAsync return only after the whole body is buffered.
			using var response = await httpClient.SendAsync(request, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
			response.EnsureSuccessStatusCode();
			return await response.Content.ExtReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
		}

		private void LogujDebug(string s)
		{
			// Prefixes every message with the class name; with a null logger nothing is logged.
			_logger?.LogujDebug($"[ObslugaKSeFClientLokalny] {s}");
		}

		private void Loguj(string s)
		{
			_logger?.Loguj($"[ObslugaKSeFClientLokalny] {s}");
		}

		/// <summary>
		/// Signs the XML with the given certificate through SignatureService and wraps any failure,
		/// keeping the original exception as the inner one.
		/// </summary>
		internal static string SignXml(X509Certificate2 cert2, string xml)
		{
			try
			{
				return SignatureService.Sign(xml, cert2);
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd podczas podpisywania XML", ex);
			}
		}
	}
}
