// Zastępnik KSeF.Client: uwierzytelnienie w API KSeF 2.0 podpisem XAdES (challenge → podpis → status → tokeny).
using System;
using System.Net.Http;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.Core.Interfaces;
using KSeF.Client.Core.Models.Authorization;

namespace KSeF.Client.Api.Services
{
    internal class AuthCoordinator : IAuthCoordinator
    {
        private const string NS_AUTH = "http://ksef.mf.gov.pl/auth/token/2.0";
        private const int KOD_W_TOKU = 100;
        private const int KOD_SUKCES = 200;
        private static readonly TimeSpan OdstepSprawdzania = TimeSpan.FromMilliseconds(500);
        private const int LiczbaSprawdzen = 120;

        private readonly KlientHttpKsef _http;

        public AuthCoordinator(KlientHttpKsef http)
        {
            _http = http;
        }

        public async Task<AuthenticationOperationStatusResponse> AuthAsync(
            AuthenticationTokenContextIdentifierType contextIdentifierType,
            string contextIdentifierValue,
            AuthenticationTokenSubjectIdentifierTypeEnum subjectIdentifierType,
            Func<string, Task<string>> xmlSigner,
            CancellationToken cancellationToken = default)
        {
            var wyzwanie = await _http.WyslijAsync<AuthenticationChallengeResponse>(HttpMethod.Post, "/auth/challenge", null, null, cancellationToken).ConfigureAwait(false);

            string xml = ZbudujAuthTokenRequest(wyzwanie.Challenge, contextIdentifierType, contextIdentifierValue, subjectIdentifierType);
            string podpisany = await xmlSigner(xml).ConfigureAwait(false);

            var podpis = await _http.WyslijAsync<SignatureResponse>(HttpMethod.Post, "/auth/xades-signature", podpisany, null, cancellationToken, "application/xml").ConfigureAwait(false);
            string tokenUwierzytelnienia = podpis.AuthenticationToken?.Token;

            for (int i = 0; ; i++)
            {
                var status = await _http.WyslijAsync<AuthStatus>(HttpMethod.Get, "/auth/" + KlientHttpKsef.E(podpis.ReferenceNumber), null, tokenUwierzytelnienia, cancellationToken).ConfigureAwait(false);
                int kod = status.Status?.Code ?? 0;
                if (kod == KOD_SUKCES)
                    break;
                if (kod != KOD_W_TOKU || i >= LiczbaSprawdzen)
                    throw new InvalidOperationException($"Uwierzytelnienie nie powiodło się: {kod} {status.Status?.Description}");
                await Task.Delay(OdstepSprawdzania, cancellationToken).ConfigureAwait(false);
            }

            return await _http.WyslijAsync<AuthenticationOperationStatusResponse>(HttpMethod.Post, "/auth/token/redeem", null, tokenUwierzytelnienia, cancellationToken).ConfigureAwait(false);
        }

        internal static string ZbudujAuthTokenRequest(string wyzwanie, AuthenticationTokenContextIdentifierType typKontekstu, string wartoscKontekstu,
            AuthenticationTokenSubjectIdentifierTypeEnum typPodmiotu)
        {
            string typ = typPodmiotu == AuthenticationTokenSubjectIdentifierTypeEnum.CertificateSubject ? "certificateSubject" : "certificateFingerprint";
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + $"<AuthTokenRequest xmlns=\"{NS_AUTH}\">"
                + $"<Challenge>{SecurityElement.Escape(wyzwanie)}</Challenge>"
                + $"<ContextIdentifier><{typKontekstu}>{SecurityElement.Escape(wartoscKontekstu)}</{typKontekstu}></ContextIdentifier>"
                + $"<SubjectIdentifierType>{typ}</SubjectIdentifierType>"
                + "</AuthTokenRequest>";
        }
    }
}
