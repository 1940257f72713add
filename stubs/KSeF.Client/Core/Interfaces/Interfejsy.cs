// Zastępnik KSeF.Client: interfejsy klientów i usług, z nazwami argumentów, jakimi wołają je 007 i 009.
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.Core.Models;
using KSeF.Client.Core.Models.Authorization;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.QRCode;
using KSeF.Client.Core.Models.RateLimits;
using KSeF.Client.Core.Models.Sessions;
using KSeF.Client.Core.Models.Sessions.BatchSession;
using KSeF.Client.Core.Models.Sessions.OnlineSession;
using KSeF.Client.Core.Models.TestData;

namespace KSeF.Client.Core.Interfaces
{
    public interface IAuthCoordinator
    {
        Task<AuthenticationOperationStatusResponse> AuthAsync(
            AuthenticationTokenContextIdentifierType contextIdentifierType,
            string contextIdentifierValue,
            AuthenticationTokenSubjectIdentifierTypeEnum subjectIdentifierType,
            Func<string, Task<string>> xmlSigner,
            CancellationToken cancellationToken = default);
    }
}

namespace KSeF.Client.Core.Interfaces.Clients
{
    public interface IKSeFClient
    {
        Task<RefreshTokenResponse> RefreshAccessTokenAsync(string refreshToken, CancellationToken cancellationToken = default);

        Task<OpenOnlineSessionResponse> OpenOnlineSessionAsync(OpenOnlineSessionRequest request, string accessToken, string upoV42 = null, CancellationToken cancellationToken = default);
        Task CloseOnlineSessionAsync(string referenceNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<SendInvoiceResponse> SendOnlineSessionInvoiceAsync(SendInvoiceRequest request, string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default);

        Task<SessionStatusResponse> GetSessionStatusAsync(string referenceNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<SessionInvoice> GetSessionInvoiceAsync(string referenceNumber, string invoiceReferenceNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<SessionInvoicesResponse> GetSessionInvoicesAsync(string referenceNumber, string accessToken, int? pageSize = null, string continuationToken = null, CancellationToken cancellationToken = default);
        Task<SessionInvoicesResponse> GetSessionFailedInvoicesAsync(string referenceNumber, string accessToken, int? pageSize = null, string continuationToken = null, CancellationToken cancellationToken = default);
        Task<string> GetSessionUpoAsync(string referenceNumber, string upoReferenceNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<string> GetSessionInvoiceUpoByKsefNumberAsync(string referenceNumber, string ksefNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<string> GetSessionInvoiceUpoByReferenceNumberAsync(string referenceNumber, string invoiceReferenceNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<SessionsListResponse> GetSessionsAsync(SessionType sessionType, string accessToken, int? pageSize, string continuationToken, SessionsFilter sessionsFilter, CancellationToken cancellationToken = default);

        Task<PagedInvoiceResponse> QueryInvoiceMetadataAsync(InvoiceQueryFilters queryFilters, string accessToken, int? pageOffset = null, int? pageSize = null, SortOrder sortOrder = SortOrder.Asc, CancellationToken cancellationToken = default);
        Task<string> GetInvoiceAsync(string ksefNumber, string accessToken, CancellationToken cancellationToken = default);
        Task<OperationResponse> ExportInvoicesAsync(InvoiceExportRequest request, string accessToken, CancellationToken cancellationToken = default);
        Task<InvoiceExportStatusResponse> GetInvoiceExportStatusAsync(string operationReferenceNumber, string accessToken, CancellationToken cancellationToken = default);

        Task<OpenBatchSessionResponse> OpenBatchSessionAsync(OpenBatchSessionRequest request, string accessToken, string upoV42 = null, CancellationToken cancellationToken = default);
        Task SendBatchPartsAsync(OpenBatchSessionResponse openBatchSessionResponse, List<BatchPartSendingInfo> parts, CancellationToken cancellationToken = default);
        Task CloseBatchSessionAsync(string referenceNumber, string accessToken, CancellationToken cancellationToken = default);
    }

    public interface ILimitsClient
    {
        Task<SessionLimitsInCurrentContextResponse> GetLimitsForCurrentContextAsync(string accessToken, CancellationToken cancellationToken = default);
        Task<EffectiveApiRateLimits> GetRateLimitsAsync(string accessToken, CancellationToken cancellationToken = default);
    }

    public interface ITestDataClient
    {
        Task SetRateLimitsAsync(EffectiveApiRateLimitsRequest request, string accessToken, CancellationToken cancellationToken = default);
    }
}

namespace KSeF.Client.Core.Interfaces.Services
{
    public interface ICryptographyService
    {
        Task WarmupAsync(CancellationToken cancellationToken = default);
        EncryptionData GetEncryptionData();
        byte[] EncryptBytesWithAES256(byte[] content, byte[] key, byte[] iv);
        byte[] DecryptBytesWithAES256(byte[] content, byte[] key, byte[] iv);
        FileMetadata GetMetaData(byte[] file);
    }

    public interface IVerificationLinkService
    {
        string BuildInvoiceVerificationUrl(string sellerNip, DateTime invoicingDate, string hash);

        string BuildCertificateVerificationUrl(string sellerNip, QRCodeContextIdentifierType contextIdentifierType, string contextIdentifierValue,
            string certificateSerial, string invoiceHash, X509Certificate2 signingCertificate, string qrCodeToken);

        string BuildCertificateVerificationUrl(string sellerNip, QRCodeContextIdentifierType contextIdentifierType, string contextIdentifierValue,
            string invoiceHash, X509Certificate2 signingCertificate, string qrCodeToken);
    }
}
