/*
 * Builds KSeF QR-code links for an archived invoice identified by its AltDok GUID, using the SQL
 * context given at construction. Both methods resolve the GUID to a document id and read the KSeF
 * data row. They return an empty string for the KSEF_FAKTURY_ZAKUPU kind and throw when the
 * invoice hash is missing. ObslugaKsefWrapper produces the link, with no proxy and no logger. The
 * certificate variant also needs the offline certificate thumbprint from configuration.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using System;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Ksef2
{
    class GeneratorLinkowKodowQR
    {
        /// <summary>
        /// Owned by the caller; this class never disposes it.
        /// </summary>
        private readonly SqlCtx _sqlCtx;

        public GeneratorLinkowKodowQR(SqlCtx sqlCtx)
        {
            _sqlCtx = sqlCtx;
        }

        public string KodQr_LinkFaktury_Generuj(Guid altDok)
        {
            decimal? idDok = null;
            // The id comes back through the ref parameter and stays null when the GUID is not
            // found.
            Dal.DOK_ZWROC_ID_DOK__ZCtx(_sqlCtx, altDok, ref idDok);
            if (idDok == null)
            {
                throw new Exception($"Nie znaleziono dokumentu o podanym identyfikatorze '{altDok}' w eArchiwum.");
            }

            var d = Dal.KSEF2_DOK_DANE__ZCtx(_sqlCtx, idDok).FirstOrDefault();
            if (d == null)
            {
                throw new Exception("Nie znaleziono danych dokumentu");
            }
            // Documents of this kind get no link, so an empty string is returned instead of an
            // error.
            if (d.TYP_RODZAJU_DOK_NAZWA == "KSEF_FAKTURY_ZAKUPU")
            {
                return string.Empty;
            }
            if (d.KSEF_SKROT_FAKTURY.ExtIsNullOrWhitespace())
            {
                throw new Exception("Nie znaleziono skrótu (hash) pliku faktury KSeF.");
            }

            var obslugaKsefWrapper = new ObslugaKsefWrapper(null, null);
            // If ExtToDate yields null for the issue date attribute, .Value throws
            // InvalidOperationException.
            return obslugaKsefWrapper.KodQr_LinkFaktury_Generuj(d.KSEF_SKROT_FAKTURY, d.NIP_SPRZEDAWCY, d.ATR_DATA_WYSTAWIENIA.ExtToDate().Value);
        }

        public string KodQr_LinkCertyfikatu_Generuj(Guid altDok)
        {
            decimal? idDok = null;
            Dal.DOK_ZWROC_ID_DOK__ZCtx(_sqlCtx, altDok, ref idDok);
            if (idDok == null)
            {
                throw new Exception($"Nie znaleziono dokumentu o podanym identyfikatorze '{altDok}' w eArchiwum.");
            }

            var d = Dal.KSEF2_DOK_DANE__ZCtx(_sqlCtx, idDok).FirstOrDefault();
            if (d == null)
            {
                throw new Exception("Nie znaleziono danych dokumentu");
            }
            if (d.TYP_RODZAJU_DOK_NAZWA == "KSEF_FAKTURY_ZAKUPU")
            {
                return string.Empty;
            }
            else if (d.KSEF_SKROT_FAKTURY.ExtIsNullOrWhitespace())
            {
                throw new Exception("Nie znaleziono skrótu (hash) pliku faktury KSeF.");
            }

            // The thumbprint is read only after the document checks pass, so a missing document is
            // reported before missing configuration.
            string odciskPalcaCertyfikatu = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(ObslugaEArchiwum.eA.Konfig.Nazwy.KSeF_Offline_OdciskPalcaCertyfikatu);
            if (odciskPalcaCertyfikatu.ExtIsNullOrWhitespace())
            {
                throw new Exception("Nie znaleziono odcisku palca certyfikatu offline w konfiguracji eArchiwum.");
            }

            var obslugaKsefWrapper = new ObslugaKsefWrapper(null, null);
            return obslugaKsefWrapper.KodQr_LinkCertyfikatu_Generuj(d.KSEF_SKROT_FAKTURY, d.NIP_SPRZEDAWCY, odciskPalcaCertyfikatu);
        }

    }

}
