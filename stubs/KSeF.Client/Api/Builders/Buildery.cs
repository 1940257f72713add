// Zastępnik KSeF.Client: budowniczowie żądań otwarcia sesji i wysłania faktury, w kształcie wywołań z 007.
using System;
using KSeF.Client.Core.Models.Sessions;
using KSeF.Client.Core.Models.Sessions.BatchSession;
using KSeF.Client.Core.Models.Sessions.OnlineSession;

namespace KSeF.Client.Api.Builders.Online
{
    public class OpenOnlineSessionRequestBuilder
    {
        private readonly OpenOnlineSessionRequest _request = new OpenOnlineSessionRequest();

        public static OpenOnlineSessionRequestBuilder Create() => new OpenOnlineSessionRequestBuilder();

        public OpenOnlineSessionRequestBuilder WithFormCode(string systemCode, string schemaVersion, string value)
        {
            _request.FormCode = new FormCode { SystemCode = systemCode, SchemaVersion = schemaVersion, Value = value };
            return this;
        }

        public OpenOnlineSessionRequestBuilder WithEncryption(string encryptedSymmetricKey, string initializationVector)
        {
            _request.Encryption = new EncryptionInfo { EncryptedSymmetricKey = encryptedSymmetricKey, InitializationVector = initializationVector };
            return this;
        }

        public OpenOnlineSessionRequest Build()
        {
            if (_request.FormCode == null || _request.Encryption == null)
                throw new InvalidOperationException("Żądanie otwarcia sesji wymaga kodu formularza i szyfrowania.");
            return _request;
        }
    }

    public class SendInvoiceOnlineSessionRequestBuilder
    {
        private readonly SendInvoiceRequest _request = new SendInvoiceRequest();

        public static SendInvoiceOnlineSessionRequestBuilder Create() => new SendInvoiceOnlineSessionRequestBuilder();

        public SendInvoiceOnlineSessionRequestBuilder WithInvoiceHash(string hash, long size)
        {
            _request.InvoiceHash = hash;
            _request.InvoiceSize = size;
            return this;
        }

        public SendInvoiceOnlineSessionRequestBuilder WithEncryptedDocumentHash(string hash, long size)
        {
            _request.EncryptedInvoiceHash = hash;
            _request.EncryptedInvoiceSize = size;
            return this;
        }

        public SendInvoiceOnlineSessionRequestBuilder WithEncryptedDocumentContent(string base64)
        {
            _request.EncryptedInvoiceContent = base64;
            return this;
        }

        public SendInvoiceRequest Build()
        {
            if (_request.InvoiceHash == null || _request.EncryptedInvoiceHash == null || _request.EncryptedInvoiceContent == null)
                throw new InvalidOperationException("Żądanie wysłania faktury wymaga skrótów i zaszyfrowanej treści.");
            return _request;
        }
    }
}

namespace KSeF.Client.Api.Builders.Batch
{
    public interface IOpenBatchSessionRequestBuilderBatchFile
    {
        IOpenBatchSessionRequestBuilderBatchFile AddBatchFilePart(int ordinalNumber, long fileSize, string fileHash);
        OpenBatchSessionRequestBuilder EndBatchFile();
    }

    public class OpenBatchSessionRequestBuilder : IOpenBatchSessionRequestBuilderBatchFile
    {
        private readonly OpenBatchSessionRequest _request = new OpenBatchSessionRequest();

        public static OpenBatchSessionRequestBuilder Create() => new OpenBatchSessionRequestBuilder();

        public OpenBatchSessionRequestBuilder WithFormCode(string systemCode, string schemaVersion, string value)
        {
            _request.FormCode = new FormCode { SystemCode = systemCode, SchemaVersion = schemaVersion, Value = value };
            return this;
        }

        public IOpenBatchSessionRequestBuilderBatchFile WithBatchFile(long fileSize, string fileHash)
        {
            _request.BatchFile = new BatchFileInfo { FileSize = fileSize, FileHash = fileHash };
            return this;
        }

        public IOpenBatchSessionRequestBuilderBatchFile AddBatchFilePart(int ordinalNumber, long fileSize, string fileHash)
        {
            _request.BatchFile.FileParts.Add(new BatchFilePartInfo { OrdinalNumber = ordinalNumber, FileSize = fileSize, FileHash = fileHash });
            return this;
        }

        public OpenBatchSessionRequestBuilder EndBatchFile()
        {
            if (_request.BatchFile.FileParts.Count == 0)
                throw new InvalidOperationException("Paczka musi mieć co najmniej jedną część.");
            return this;
        }

        public OpenBatchSessionRequestBuilder WithEncryption(string encryptedSymmetricKey, string initializationVector)
        {
            _request.Encryption = new EncryptionInfo { EncryptedSymmetricKey = encryptedSymmetricKey, InitializationVector = initializationVector };
            return this;
        }

        public OpenBatchSessionRequest Build()
        {
            if (_request.FormCode == null || _request.BatchFile == null || _request.Encryption == null)
                throw new InvalidOperationException("Żądanie otwarcia sesji wsadowej wymaga kodu formularza, pliku i szyfrowania.");
            return _request;
        }
    }
}
