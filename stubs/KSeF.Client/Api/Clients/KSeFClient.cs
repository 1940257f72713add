// Zastępnik KSeF.Client: klient API KSeF 2.0 (sesje, faktury, eksport, UPO, limity) jako zwykłe wywołania HTTP+JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.Core.Interfaces.Clients;
using KSeF.Client.Core.Models;
using KSeF.Client.Core.Models.Authorization;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.RateLimits;
using KSeF.Client.Core.Models.Sessions;
using KSeF.Client.Core.Models.Sessions.BatchSession;
using KSeF.Client.Core.Models.Sessions.OnlineSession;
using KSeF.Client.Core.Models.TestData;
using static KSeF.Client.Api.KlientHttpKsef;

namespace KSeF.Client.Api.Clients
{
    internal class KSeFClient : IKSeFClient, ILimitsClient, ITestDataClient
    {
        private const string NAGLOWEK_KONTYNUACJI = "x-continuation-token";
        private readonly KlientHttpKsef _http;

        public KSeFClient(KlientHttpKsef http)
        {
            _http = http;
        }

        public Task<RefreshTokenResponse> RefreshAccessTokenAsync(string refreshToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<RefreshTokenResponse>(HttpMethod.Post, "/auth/token/refresh", null, refreshToken, cancellationToken);

        public Task<OpenOnlineSessionResponse> OpenOnlineSessionAsync(OpenOnlineSessionRequest request, string accessToken, string upoV42 = null, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<OpenOnlineSessionResponse>(HttpMethod.Post, "/sessions/online", request, accessToken, cancellationToken, naglowki: NaglowekUpo(upoV42));

        public Task CloseOnlineSessionAsync(string referenceNumber, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync(HttpMethod.Post, $"/sessions/online/{E(referenceNumber)}/close", null, accessToken, cancellationToken);

        public Task<SendInvoiceResponse> SendOnlineSessionInvoiceAsync(SendInvoiceRequest request, string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<SendInvoiceResponse>(HttpMethod.Post, $"/sessions/online/{E(sessionReferenceNumber)}/invoices", request, accessToken, cancellationToken);

        public Task<SessionStatusResponse> GetSessionStatusAsync(string referenceNumber, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<SessionStatusResponse>(HttpMethod.Get, $"/sessions/{E(referenceNumber)}", null, accessToken, cancellationToken);

        public Task<SessionInvoice> GetSessionInvoiceAsync(string referenceNumber, string invoiceReferenceNumber, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<SessionInvoice>(HttpMethod.Get, $"/sessions/{E(referenceNumber)}/invoices/{E(invoiceReferenceNumber)}", null, accessToken, cancellationToken);

        public Task<SessionInvoicesResponse> GetSessionInvoicesAsync(string referenceNumber, string accessToken, int? pageSize = null, string continuationToken = null, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<SessionInvoicesResponse>(HttpMethod.Get, $"/sessions/{E(referenceNumber)}/invoices" + Zapytanie(("pageSize", pageSize)),
                null, accessToken, cancellationToken, naglowki: NaglowekKontynuacji(continuationToken));

        public Task<SessionInvoicesResponse> GetSessionFailedInvoicesAsync(string referenceNumber, string accessToken, int? pageSize = null, string continuationToken = null, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<SessionInvoicesResponse>(HttpMethod.Get, $"/sessions/{E(referenceNumber)}/invoices/failed" + Zapytanie(("pageSize", pageSize)),
                null, accessToken, cancellationToken, naglowki: NaglowekKontynuacji(continuationToken));

        public Task<string> GetSessionUpoAsync(string referenceNumber, string upoReferenceNumber, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync(HttpMethod.Get, $"/sessions/{E(referenceNumber)}/upo/{E(upoReferenceNumber)}", null, accessToken, cancellationToken);

        public Task<string> GetSessionInvoiceUpoByKsefNumberAsync(string referenceNumber, string ksefNumber, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync(HttpMethod.Get, $"/sessions/{E(referenceNumber)}/invoices/ksef/{E(ksefNumber)}/upo", null, accessToken, cancellationToken);

        public Task<string> GetSessionInvoiceUpoByReferenceNumberAsync(string referenceNumber, string invoiceReferenceNumber, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync(HttpMethod.Get, $"/sessions/{E(referenceNumber)}/invoices/{E(invoiceReferenceNumber)}/upo", null, accessToken, cancellationToken);

        public Task<SessionsListResponse> GetSessionsAsync(SessionType sessionType, string accessToken, int? pageSize, string continuationToken, SessionsFilter sessionsFilter, CancellationToken cancellationToken = default)
        {
            string zapytanie = Zapytanie(
                ("sessionType", sessionType),
                ("pageSize", pageSize),
                ("referenceNumber", sessionsFilter?.ReferenceNumber),
                ("dateCreatedFrom", sessionsFilter?.DateCreatedFrom?.ToString("o")),
                ("dateCreatedTo", sessionsFilter?.DateCreatedTo?.ToString("o")));
            if (sessionsFilter?.Statuses != null)
                zapytanie += string.Concat(sessionsFilter.Statuses.Select(s => "&statuses=" + E(s)));
            return _http.WyslijAsync<SessionsListResponse>(HttpMethod.Get, "/sessions" + zapytanie, null, accessToken, cancellationToken,
                naglowki: NaglowekKontynuacji(continuationToken));
        }

        public Task<PagedInvoiceResponse> QueryInvoiceMetadataAsync(InvoiceQueryFilters queryFilters, string accessToken, int? pageOffset = null, int? pageSize = null, SortOrder sortOrder = SortOrder.Asc, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<PagedInvoiceResponse>(HttpMethod.Post,
                "/invoices/query/metadata" + Zapytanie(("pageOffset", pageOffset), ("pageSize", pageSize), ("sortOrder", sortOrder)),
                queryFilters, accessToken, cancellationToken);

        public Task<string> GetInvoiceAsync(string ksefNumber, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync(HttpMethod.Get, $"/invoices/ksef/{E(ksefNumber)}", null, accessToken, cancellationToken);

        public Task<OperationResponse> ExportInvoicesAsync(InvoiceExportRequest request, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<OperationResponse>(HttpMethod.Post, "/invoices/exports", request, accessToken, cancellationToken);

        public Task<InvoiceExportStatusResponse> GetInvoiceExportStatusAsync(string operationReferenceNumber, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<InvoiceExportStatusResponse>(HttpMethod.Get, $"/invoices/exports/{E(operationReferenceNumber)}", null, accessToken, cancellationToken);

        public Task<OpenBatchSessionResponse> OpenBatchSessionAsync(OpenBatchSessionRequest request, string accessToken, string upoV42 = null, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<OpenBatchSessionResponse>(HttpMethod.Post, "/sessions/batch", request, accessToken, cancellationToken, naglowki: NaglowekUpo(upoV42));

        /// <summary>Każdą część wysyła pod adres, który serwer podał dla jej numeru przy otwarciu sesji.</summary>
        public async Task SendBatchPartsAsync(OpenBatchSessionResponse openBatchSessionResponse, List<BatchPartSendingInfo> parts, CancellationToken cancellationToken = default)
        {
            foreach (var czesc in parts.OrderBy(p => p.OrdinalNumber))
            {
                var adres = openBatchSessionResponse.PartUploadRequests?.FirstOrDefault(p => p.OrdinalNumber == czesc.OrdinalNumber)
                    ?? throw new InvalidOperationException($"Serwer nie podał adresu dla części {czesc.OrdinalNumber}.");
                using (var zadanie = new HttpRequestMessage(new HttpMethod(adres.Method ?? "PUT"), adres.Url))
                {
                    zadanie.Content = new ByteArrayContent(czesc.Data ?? new byte[0]);
                    zadanie.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
                    if (adres.Headers != null)
                        foreach (var n in adres.Headers)
                            zadanie.Headers.TryAddWithoutValidation(n.Key, n.Value);
                    using (var klient = _http.UtworzKlienta())
                    using (var odpowiedz = await klient.SendAsync(zadanie, cancellationToken).ConfigureAwait(false))
                    {
                        if (!odpowiedz.IsSuccessStatusCode)
                            throw new KsefApiException(odpowiedz.StatusCode, await odpowiedz.Content.ReadAsStringAsync().ConfigureAwait(false));
                    }
                }
            }
        }

        public Task CloseBatchSessionAsync(string referenceNumber, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync(HttpMethod.Post, $"/sessions/batch/{E(referenceNumber)}/close", null, accessToken, cancellationToken);

        public Task<SessionLimitsInCurrentContextResponse> GetLimitsForCurrentContextAsync(string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<SessionLimitsInCurrentContextResponse>(HttpMethod.Get, "/limits/context", null, accessToken, cancellationToken);

        public Task<EffectiveApiRateLimits> GetRateLimitsAsync(string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync<EffectiveApiRateLimits>(HttpMethod.Get, "/rate-limits", null, accessToken, cancellationToken);

        public Task SetRateLimitsAsync(EffectiveApiRateLimitsRequest request, string accessToken, CancellationToken cancellationToken = default)
            => _http.WyslijAsync(HttpMethod.Post, "/testdata/rate-limits", request, accessToken, cancellationToken);

        private static Dictionary<string, string> NaglowekKontynuacji(string token)
            => string.IsNullOrEmpty(token) ? null : new Dictionary<string, string> { [NAGLOWEK_KONTYNUACJI] = token };

        private static Dictionary<string, string> NaglowekUpo(string upoV42)
            => string.IsNullOrEmpty(upoV42) ? null : new Dictionary<string, string> { ["X-KSeF-Feature"] = upoV42 };
    }
}
