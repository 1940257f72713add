/*
 * Wraps the KSeFv2 client for QR link generation and builds fresh connection parameters from
 * configuration on every call. Each public call reads and checks the KSeF API URL and the company
 * NIP. It then creates a KSeFv2 instance with the stored proxy and logger, uses it once and
 * disposes it. Authentication uses a NIP context identifier and certificate-subject
 * identification.
 */
using Dravodor.ObslugaKSeF;
using KSeF.Client.Core.Models.Authorization;
using Dravodor.KsefClient.Wspolne.Klasy;
using System;
using System.Net;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Ksef2
{
    class ObslugaKsefWrapper
    {
        /// <summary>
        /// May be null, in which case LogujKsef drops messages.
        /// </summary>
        private readonly Action<string> _loguj;
        private readonly IWebProxy _webProxy;

        public ObslugaKsefWrapper(IWebProxy webProxy, Action<string> loguj)
        {
            _webProxy = webProxy;
            _loguj = loguj;
        }

        private void LogujKsef(string s)
        {
            _loguj?.Invoke(s);
        }

        public string KodQr_LinkFaktury_Generuj(string hashFaktury, string nipSprzedawcy, DateTime dataWystawieniaFaktury)
        {
            var parametryKsef = OdczytajParametryKsef();
            var wynik = "";
            // The client is disposed before the result is returned, so no instance outlives a
            // call.
            using (var ksefV2 = UtworzKsefV2(parametryKsef))
            {
                wynik = ksefV2.KodQr_LinkFaktury_Generuj(hashFaktury, nipSprzedawcy, dataWystawieniaFaktury);
            }
            return wynik;
        }

        public string KodQr_LinkCertyfikatu_Generuj(string hashFaktury, string nipSprzedawcy, string odciskPalcaCertyfikatu)
        {
            var parametryKsef = OdczytajParametryKsef();
            using (var ksefV2 = UtworzKsefV2(parametryKsef))
            {
                return ksefV2.KodQr_LinkCertyfikatu_Generuj(hashFaktury, nipSprzedawcy, odciskPalcaCertyfikatu);
            }
        }

        private KSeFv2 UtworzKsefV2(ParametryKsef parametryKsef)
        {
            return new KSeFv2(parametryKsef, _webProxy, LogujKsef);
        }

        /// <summary>
        /// Builds a new parameter object on every call rather than caching one.
        /// </summary>
        public ParametryKsef OdczytajParametryKsef()
        {
            var parametryKsef = new ParametryKsef
            {
                KsefUrl = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(ObslugaEArchiwum.eA.Konfig.Nazwy.KSeF_ApiUrl),
                IdentyfikatorKontekstu_TypIdentyfikatora = AuthenticationTokenContextIdentifierType.Nip,
                IdentyfikatorKontekstu_Wartosc = ObslugaEArchiwum.eA.Konfig.Firma.NIP,
                SposobIdentyfikacjiPodmiotu = AuthenticationTokenSubjectIdentifierTypeEnum.CertificateSubject
            };

            SprawdzWartosciParametrowKsef(parametryKsef);
            return parametryKsef;
        }

        /// <summary>
        /// Only the URL and the NIP are validated. Blank values raise a plain Exception before any
        /// client is created.
        /// </summary>
        private void SprawdzWartosciParametrowKsef(ParametryKsef parametryKsef)
        {
            if (string.IsNullOrWhiteSpace(parametryKsef.KsefUrl))
            {
                throw new Exception("Brak KsefUrl");
            }

            if (string.IsNullOrWhiteSpace(parametryKsef.IdentyfikatorKontekstu_Wartosc))
            {
                throw new Exception("Brak wartości identyfikatora kontekstu (ContextIdentifierValue)");
            }
        }
    }
}
