// Zastępnik KSeF.Client: modele danych API KSeF 2.0 (JSON camelCase), tylko te, których używają 001, 007 i 009.
// Typy przekazywane przez kod bez czytania pól zachowują każde pole odpowiedzi w Pozostale ([JsonExtensionData]).
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KSeF.Client.Core.Models
{
    public class OperationStatusInfo
    {
        public int Code { get; set; }
        public string Description { get; set; }
        public List<string> Details { get; set; }
    }

    public class OperationResponse
    {
        public string ReferenceNumber { get; set; }
    }

    /// <summary>Odpowiedź, której kod nie czyta: pola serwera zostają w słowniku i wracają przy serializacji.</summary>
    public abstract class OdpowiedzPrzekazywana
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Pozostale { get; set; } = new Dictionary<string, JToken>();
    }
}

namespace KSeF.Client.Core.Models.Authorization
{
    public class TokenInfo
    {
        public string Token { get; set; }
        public DateTimeOffset ValidUntil { get; set; }
    }

    public class AuthenticationOperationStatusResponse
    {
        public TokenInfo AccessToken { get; set; }
        public TokenInfo RefreshToken { get; set; }
    }

    public class RefreshTokenResponse
    {
        public TokenInfo AccessToken { get; set; }
    }

    public class AuthenticationChallengeResponse
    {
        public string Challenge { get; set; }
        public DateTimeOffset Timestamp { get; set; }
    }

    public class SignatureResponse
    {
        public string ReferenceNumber { get; set; }
        public TokenInfo AuthenticationToken { get; set; }
    }

    public class AuthStatus
    {
        public OperationStatusInfo Status { get; set; }
    }
}

namespace KSeF.Client.Core.Models.Sessions
{
    public class EncryptionInfo
    {
        public string EncryptedSymmetricKey { get; set; }
        public string InitializationVector { get; set; }
    }

    public class EncryptionData
    {
        public byte[] CipherKey { get; set; }
        public byte[] CipherIv { get; set; }
        public EncryptionInfo EncryptionInfo { get; set; }
    }

    public class FileMetadata
    {
        public long FileSize { get; set; }
        public string HashSHA { get; set; }
    }

    public class FormCode
    {
        public string SystemCode { get; set; }
        public string SchemaVersion { get; set; }
        public string Value { get; set; }
    }

    public enum SessionType { Online, Batch }

    public class SessionsFilter
    {
        public string ReferenceNumber { get; set; }
        public DateTimeOffset? DateCreatedFrom { get; set; }
        public DateTimeOffset? DateCreatedTo { get; set; }
        public List<string> Statuses { get; set; }
    }

    public class SessionStatusResponse : OdpowiedzPrzekazywana
    {
        public OperationStatusInfo Status { get; set; }
    }

    public class SessionInvoice : OdpowiedzPrzekazywana
    {
        public string ReferenceNumber { get; set; }
        public string KsefNumber { get; set; }
        public OperationStatusInfo Status { get; set; }
    }

    public class Session : OdpowiedzPrzekazywana
    {
        public string ReferenceNumber { get; set; }
        public OperationStatusInfo Status { get; set; }
    }

    public class SessionInvoicesResponse
    {
        public string ContinuationToken { get; set; }
        public List<SessionInvoice> Invoices { get; set; }
    }

    public class SessionsListResponse
    {
        public string ContinuationToken { get; set; }
        public List<Session> Sessions { get; set; }
    }
}

namespace KSeF.Client.Core.Models.Sessions.OnlineSession
{
    public class OpenOnlineSessionRequest
    {
        public FormCode FormCode { get; set; }
        public EncryptionInfo Encryption { get; set; }
    }

    public class OpenOnlineSessionResponse
    {
        public string ReferenceNumber { get; set; }
        public DateTimeOffset ValidUntil { get; set; }
    }

    public class SendInvoiceRequest
    {
        public string InvoiceHash { get; set; }
        public long InvoiceSize { get; set; }
        public string EncryptedInvoiceHash { get; set; }
        public long EncryptedInvoiceSize { get; set; }
        public string EncryptedInvoiceContent { get; set; }
        public bool OfflineMode { get; set; }
    }

    public class SendInvoiceResponse
    {
        public string ReferenceNumber { get; set; }
    }
}

namespace KSeF.Client.Core.Models.Sessions.BatchSession
{
    public class BatchFilePartInfo
    {
        public int OrdinalNumber { get; set; }
        public long FileSize { get; set; }
        public string FileHash { get; set; }
    }

    public class BatchFileInfo
    {
        public long FileSize { get; set; }
        public string FileHash { get; set; }
        public List<BatchFilePartInfo> FileParts { get; set; } = new List<BatchFilePartInfo>();
    }

    public class OpenBatchSessionRequest
    {
        public FormCode FormCode { get; set; }
        public BatchFileInfo BatchFile { get; set; }
        public EncryptionInfo Encryption { get; set; }
    }

    public class PackagePartSignatureInitResponseType
    {
        public int OrdinalNumber { get; set; }
        public string Method { get; set; }
        public string Url { get; set; }
        public Dictionary<string, string> Headers { get; set; }
    }

    public class OpenBatchSessionResponse
    {
        public string ReferenceNumber { get; set; }
        public List<PackagePartSignatureInitResponseType> PartUploadRequests { get; set; }
    }

    public class BatchPartSendingInfo
    {
        public byte[] Data { get; set; }
        public FileMetadata Metadata { get; set; }
        public int OrdinalNumber { get; set; }
    }
}

namespace KSeF.Client.Core.Models.Invoices
{
    using KSeF.Client.Core.Models.Sessions;

    public enum InvoiceSubjectType { Subject1, Subject2, Subject3, SubjectAuthorized }

    public enum DateType { Issue, Invoicing, PermanentStorage }

    public enum SortOrder { Asc, Desc }

    public enum BuyerIdentifierType { None, Other, Nip, VatUe }

    public class DateRange
    {
        public DateType DateType { get; set; }
        public DateTimeOffset From { get; set; }
        public DateTimeOffset? To { get; set; }
        public bool? RestrictToPermanentStorageHwmDate { get; set; }
    }

    public class BuyerIdentifier
    {
        public BuyerIdentifierType Type { get; set; }
        public string Value { get; set; }
    }

    public class InvoiceQueryFilters
    {
        public InvoiceSubjectType SubjectType { get; set; }
        public DateRange DateRange { get; set; }
        public string SellerNip { get; set; }
        public BuyerIdentifier BuyerIdentifier { get; set; }
    }

    public class PagedInvoiceResponse : OdpowiedzPrzekazywana
    {
        public bool HasMore { get; set; }
    }

    public class InvoiceExportRequest
    {
        public EncryptionInfo Encryption { get; set; }
        public InvoiceQueryFilters Filters { get; set; }
    }

    public class InvoiceExportPackagePart
    {
        public int OrdinalNumber { get; set; }
        public string Method { get; set; }
        public string Url { get; set; }
    }

    public class InvoiceExportPackage
    {
        public long InvoiceCount { get; set; }
        public List<InvoiceExportPackagePart> Parts { get; set; }
    }

    public class InvoiceExportStatusResponse
    {
        public OperationStatusInfo Status { get; set; }
        public InvoiceExportPackage Package { get; set; }
    }
}

namespace KSeF.Client.Core.Models.QRCode
{
    public enum QRCodeContextIdentifierType { Nip, InternalId, NipVatUe }
}

namespace KSeF.Client.Core.Models.RateLimits
{
    public class EffectiveApiRateLimits : OdpowiedzPrzekazywana
    {
    }

    public class EffectiveApiRateLimitsRequest
    {
        public EffectiveApiRateLimits RateLimits { get; set; }
    }
}

namespace KSeF.Client.Core.Models.TestData
{
    public class SessionLimitsInCurrentContextResponse : OdpowiedzPrzekazywana
    {
    }
}
