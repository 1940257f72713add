// Zastępnik KSeF.Client: typy wyliczeniowe uwierzytelniania, w kolejności, na którą liczą rzutowania w 007.
namespace KSeF.Client.Core.Models.Authorization
{
    public enum AuthenticationTokenContextIdentifierType
    {
        Nip,
        InternalId,
        NipVatUe,
        PeppolId
    }

    public enum AuthenticationTokenSubjectIdentifierTypeEnum
    {
        CertificateSubject,
        CertificateFingerprint
    }
}
