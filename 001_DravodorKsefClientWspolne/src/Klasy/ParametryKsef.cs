/*
 * Holds the settings for reaching KSeF: the service URL, the context identifier type and value, an
 * RPC server path and how the subject is identified.
 */
using KSeF.Client.Core.Models.Authorization;

namespace Dravodor.KsefClient.Wspolne.Klasy
{
    public class ParametryKsef
    {
        public string? KsefUrl { get; set; }
        public AuthenticationTokenContextIdentifierType IdentyfikatorKontekstu_TypIdentyfikatora { get; set; }
        public string? IdentyfikatorKontekstu_Wartosc { get; set; }
        public string? SciezkaBezwzglednaSerweraRpc { get; set; }
        /// <summary>
        /// Nullable with a default of CertificateSubject, so it stays CertificateSubject unless a
        /// caller sets another value or null explicitly.
        /// </summary>
        public AuthenticationTokenSubjectIdentifierTypeEnum? SposobIdentyfikacjiPodmiotu { get; set; } = AuthenticationTokenSubjectIdentifierTypeEnum.CertificateSubject;
    }
}
