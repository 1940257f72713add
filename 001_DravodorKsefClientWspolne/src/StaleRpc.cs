/*
 * Collects string constants in two nested classes: one names the operations a MetodaRpc can carry,
 * the other names the keys under which their parameters, results and error details are passed.
 * Every value equals its member name, so a literal string and the constant always compare equal.
 * Because these are const fields, their values are compiled into each referencing assembly, and
 * every such assembly must be rebuilt after a value changes.
 */
namespace Dravodor.KsefClient.Wspolne
{
    public class StaleRpc
    {
         

        /// <summary>
        /// Operation names. Each one is a distinct string, so a change to any value must be made on
        /// every side that matches against it.
        /// </summary>
        public class NazwyMetod
        {
            /// <summary>
            /// Certificate and token authentication are separate entries, and the ZMagazynu name
            /// pairs with its base name, as it also does for the certificate QR entries below.
            /// </summary>
            public const string UwierzytelnijCertyfikatem = "UwierzytelnijCertyfikatem";
            public const string UwierzytelnijCertyfikatemZMagazynu = "UwierzytelnijCertyfikatemZMagazynu";
            /// <summary>
            /// SesjaInteraktywna_ and SesjaWsadowa_ each have an Otworz and a Zamknij entry, plus
            /// one send entry each: Faktura_WyslijInteraktywnie and SesjaWsadowa_WyslijPaczke.
            /// </summary>
            public const string SesjaInteraktywna_Otworz = "SesjaInteraktywna_Otworz";
            public const string Faktura_WyslijInteraktywnie = "Faktura_WyslijInteraktywnie";
            public const string Sesja_ZwrocStatus = "Sesja_ZwrocStatus";
            public const string Sesja_ZwrocStatusFaktury = "Sesja_ZwrocStatusFaktury";
            public const string SesjaInteraktywna_Zamknij = "SesjaInteraktywna_Zamknij";
            public const string TokenDostepowy_Odswiez = "TokenDostepowy_Odswiez";
            public const string Faktury_ZwrocListe = "Faktury_ZwrocListe";
            public const string Faktura_PobierzTresc = "Faktura_PobierzTresc";
            /// <summary>
            /// The three Faktury_PobieraniePaczek_ names share one prefix and differ only in their
            /// trailing part.
            /// </summary>
            public const string Faktury_PobieraniePaczek_Inicjalizuj = "Faktury_PobieraniePaczek_Inicjalizuj";
            public const string Faktury_PobieraniePaczek_ZwrocStatus = "Faktury_PobieraniePaczek_ZwrocStatus";
            public const string Faktury_PobieraniePaczek_PobierzPaczke = "Faktury_PobieraniePaczek_PobierzPaczke";
            public const string Plik_Szyfruj = "Plik_Szyfruj";
            public const string KluczSzyfrujacy_Wygeneruj = "KluczSzyfrujacy_Wygeneruj";
            public const string SesjaWsadowa_Otworz = "SesjaWsadowa_Otworz";
            public const string SesjaWsadowa_WyslijPaczke = "SesjaWsadowa_WyslijPaczke";
            public const string SesjaWsadowa_Zamknij = "SesjaWsadowa_Zamknij";
            public const string LimityKontekstu_Zwroc = "LimityKontekstu_Zwroc";
            public const string LimityApi_Zwroc = "LimityApi_Zwroc";
            public const string LimityApi_Zmien = "LimityApi_Zmien"; 
            public const string Sesje_ZwrocListe = "Sesje_ZwrocListe";
            public const string Sesja_ZwrocListeFaktur = "Sesja_ZwrocListeFaktur";
            /// <summary>
            /// The KodQr_ names come in a plain form and a Link form for both certificate and
            /// invoice targets.
            /// </summary>
            public const string KodQr_Certyfikatu_Generuj = "KodQr_Certyfikatu_Generuj";
            public const string KodQr_Certyfikatu_GenerujZMagazynu = "KodQr_Certyfikatu_GenerujZMagazynu";
            public const string KodQr_Faktury_Generuj = "KodQr_Faktury_Generuj";
            public const string Certyfikaty_Limity_Zwroc = "Certyfikaty_Limity_Zwroc";
            public const string Certyfikaty_Wniosek_Wyslij = "Certyfikaty_Wniosek_Wyslij";
            public const string Sesja_PobierzUpo = "Sesja_PobierzUpo";
            public const string KodQr_LinkCertyfikatu_Generuj = "KodQr_LinkCertyfikatu_Generuj";
            public const string KodQr_LinkCertyfikatu_GenerujZMagazynu = "KodQr_LinkCertyfikatu_GenerujZMagazynu";
            public const string KodQr_LinkFaktury_Generuj = "KodQr_LinkFaktury_Generuj";
            public const string Sesja_ZwrocListeBlednychFaktur = "Sesja_ZwrocListeBlednychFaktur";
            public const string Sesja_PobierzUpoFaktury = "Sesja_PobierzUpoFaktury";
            /// <summary>
            /// Test, TestBlad and TestTimeout sit apart from the names that follow the prefix and
            /// suffix pattern.
            /// </summary>
            public const string Test = "Test";
            public const string TestBlad = "TestBlad";
            public const string TestTimeout = "TestTimeout";
            public const string KonfigurujKlienta = "KonfigurujKlienta";
            public const string UwierzytelnijTokenem = "UwierzytelnijTokenem";
            public const string PodpiszPlikXml = "PodpiszPlikXml";
        }
        /// <summary>
        /// Parameter keys. Several reuse the names of KSeF client model types such as
        /// OpenOnlineSessionResponse or SessionStatusResponse. The rest name plain values such as
        /// Haslo, PageSize or FakturaXml.
        /// </summary>
        public class ParametryMetod
        {
            public const string ContextIdentifierType = "ContextIdentifierType";
            public const string ContextIdentifierValue = "ContextIdentifierValue";
            public const string SposobIdentyfikacjiPodmiotu = "SposobIdentyfikacjiPodmiotu";
            public const string CzyPobracCertyfikatyPubliczneKsef = "CzyPobracCertyfikatyPubliczneKsef"; 
            public const string AuthenticationOperationStatusResponse = "AuthenticationOperationStatusResponse";
            public const string AccessToken = "AccessToken";
            public const string RefreshToken = "RefreshToken";
            public const string TokenKsef = "TokenKsef";
            public const string KsefApiUrl = "KsefApiUrl";
            public const string Certyfikat = "Certyfikat";
            public const string KluczPrywatny = "KluczPrywatny";
            public const string Haslo = "Haslo";
            /// <summary>
            /// A form code is split across three keys for its value, system code and schema
            /// version, so each part has to be set separately.
            /// </summary>
            public const string FormCode_Value = "FormCode_Value";
            public const string FormCode_SystemCode = "FormCode_SystemCode";
            public const string FormCode_SchemaVersion = "FormCode_SchemaVersion";
            public const string OpenOnlineSessionResponse = "OpenOnlineSessionResponse";
            public const string EncryptionData = "EncryptionData";
            public const string FakturaXml = "FakturaXml";
            public const string SendInvoiceResponse = "SendInvoiceResponse";
            public const string SessionStatusResponse = "SessionStatusResponse";
            public const string SessionInvoice = "SessionInvoice";
            public const string RefreshTokenResponse = "RefreshTokenResponse";
            /// <summary>
            /// PageOffset and PageSize form a pair of paging keys.
            /// </summary>
            public const string PageOffset = "PageOffset";
            public const string PageSize = "PageSize";
            public const string PagedInvoiceResponse = "PagedInvoiceResponse";
            public const string InvoiceKsefNumber = "InvoiceKsefNumber";
            public const string SubjectType = "SubjectType";
            /// <summary>
            /// A date range likewise uses three keys, for its start, its end and its date type.
            /// </summary>
            public const string DateRange_From = "DateRange_From";
            public const string DateRange_To = "DateRange_To";
            public const string DateRange_DateType = "DateRange_DateType";
            public const string OperationReferenceNumber = "OperationReferenceNumber";
            public const string InvoiceExportStatusResponse = "InvoiceExportStatusResponse";
            public const string Plik = "Plik";
            public const string FileMetadata = "FileMetadata";
            public const string OpenBatchSessionResponse = "OpenBatchSessionResponse";
            
            /// <summary>
            /// Keys with the List_ prefix differ from their element keys, for example
            /// List_SessionInvoice against SessionInvoice, so a single item and a list never share
            /// a key.
            /// </summary>
            public const string List_BatchPartSendingInfo = "List_BatchPartSendingInfo";
            public const string SessionReferenceNumber = "SessionReferenceNumber";
            public const string SessionType = "SessionType";


            public const string List_Session = "List_Session";
            public const string SessionsFilter = "SessionsFilter";
            public const string List_SessionInvoice = "List_SessionInvoice";
            public const string SessionLimitsInCurrentContextResponse = "SessionLimitsInCurrentContextResponse";

            public const string InvoiceReferenceNumber = "InvoiceReferenceNumber";
            public const string HashFaktury = "HashFaktury";

            public const string DataWystawienia = "DataWystawienia";
            /// <summary>
            /// Two QR sizing keys, one per module and one for the whole image, sit beside the KodQR
            /// key itself.
            /// </summary>
            public const string KodQR_LiczbaPikseliWModule = "KodQR_LiczbaPikseliWModule";
            public const string KodQR_RozmiarWPikselach = "KodQR_RozmiarWPikselach";
            public const string KodQR = "KodQR";
            
            public const string CertificateLimitResponse = "CertificateLimitResponse";
            public const string CertificateEnrollmentReferenceNumber = "CertificateEnrollmentReferenceNumber";
            public const string WebProxy = "WebProxy";
            /// <summary>
            /// The Exception_ keys split an error into its type, API error response, HTTP status
            /// code and stack trace, plus retry hints given as seconds, a date and a recommended
            /// delay.
            /// </summary>
            public const string Exception_Type = "Exception_Type";
            public const string Exception_ApiErrorResponse = "Exception_ApiErrorResponse";
            public const string Exception_HttpStatusCode = "Exception_HttpStatusCode";
            public const string Exception_StackTrace = "Exception_StackTrace";
            public const string Exception_RetryAfterSeconds = "Exception_RetryAfterSeconds";
            public const string Exception_RetryAfterDate = "Exception_RetryAfterDate";
            public const string Exception_RecommendedDelay = "Exception_RecommendedDelay";
            /// <summary>
            /// UPO keys cover a reference number, a session-level UPO and an invoice-level UPO.
            /// </summary>
            public const string UpoReferenceNumber = "UpoReferenceNumber";
            public const string SessionUpo = "SessionUpo";
            public const string Link = "Link";
            public const string EffectiveApiRateLimits = "EffectiveApiRateLimits";
            public const string InvoiceUpo = "InvoiceUpo";
            public const string OdciskPalcaCertyfikatu = "OdciskPalcaCertyfikatu"; 
        }
    }
}
