#pragma warning disable 1591

namespace obreRenNotaOU
{
    // Dokument noty obciążeniowej/uznaniowej (NO) wysyłany do eDokumentów.

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Document", IsNullable = false)]
    public class Document
    {
        public DocumentDocumentHeader DocumentHeader { get; set; }
        public DocumentDocumentContent DocumentContent { get; set; }
    }

    public class DocumentDocumentHeader
    {
        public DocumentDocumentHeaderApplication Application { get; set; }
        public string DocumentID { get; set; }
        public string DocumentType { get; set; }
        public string DocumentNumber { get; set; }
        public string DocumentSymbol { get; set; }
        public string DocumentDate { get; set; }
        public string OperationDate { get; set; }
    }

    public class DocumentDocumentHeaderApplication
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public string FormatVersion { get; set; }
        public string OperatorName { get; set; }
        public string ID_Installation { get; set; }
    }

    public class DocumentDocumentContent
    {
        public DocumentDocumentContentNOTA_OU NOTA_OU { get; set; }
    }

    public class DocumentDocumentContentNOTA_OU
    {
        public string ID_NOTY { get; set; }
        public string ID_NOTY_ALT { get; set; }
        public string SYMBOL_NOTY { get; set; }
        public string NUMER { get; set; }
        public string NUMER_PELNY { get; set; }
        public string DATA_WYSTAWIENIA { get; set; }
        public DocumentDocumentContentNOTA_OUFIRMA FIRMA { get; set; }
        public DocumentDocumentContentNOTA_OUODBIORCA ODBIORCA { get; set; }
        public DocumentDocumentContentNOTA_OUMPK MPK { get; set; }
        public string KWOTA_BRUTTO { get; set; }
        public string KWOTA_NETTO { get; set; }
        public string KWOTA_VAT { get; set; }
        public string KWOTA_SLOWNIE { get; set; }
        public string TRESC { get; set; }
        public string WYSTAWCA { get; set; }
        public string OBCIAZENIE_UZNANIE { get; set; }
        public string WYSTAWIL { get; set; }
        public string ZAAKCEPTOWAL { get; set; }
    }

    public class DocumentDocumentContentNOTA_OUFIRMA
    {
        public string ID_FIRMY { get; set; }
        public string NAZWA { get; set; }
        public string ADRES { get; set; }
        public string MPZ_NAZWA { get; set; }
        public string ID_MPZ { get; set; }
        public string ID_KONTRAHENTA { get; set; }
        public string NIP { get; set; }
    }

    public class DocumentDocumentContentNOTA_OUODBIORCA
    {
        public string NAZWA { get; set; }
        public string NIP { get; set; }
        public string ID_KTH_ALT { get; set; }
        public string ID_KONTRAHENTA { get; set; }
        public string ADRES { get; set; }
    }

    public class DocumentDocumentContentNOTA_OUMPK
    {
        public string ID_MPK { get; set; }
        public string NAZWA { get; set; }
        public string PUNKT { get; set; }
    }
}
