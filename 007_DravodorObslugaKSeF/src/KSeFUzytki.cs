using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using Dravodor.CertificateStore;
using Dravodor.ObslugaKSeF.Units;
using Dravodor.Tools;

namespace Dravodor.ObslugaKSeF
{
    /// <summary>
    /// Facade over the e-invoice helpers. Every method creates its own helper objects, so calls
    /// share no state through this class.
    /// </summary>
    public class KSeFUzytki
    {
        /// <summary>
        /// The static constructor runs before the first use of the class, so embedded assemblies
        /// are set up before any method touches types that may need them.
        /// </summary>
        static KSeFUzytki()
        {
            WczytywanieDllZZasobow.Inicjalizuj();
        }

        /// <summary>
        /// Metoda wygeneruje podgląd faktury, odczyta Url na podstawie przestrzeni nazw w pliku XML.
        /// </summary>
        /// <param name="fakturaKsefXml">Blok danych ze strukturą pliku XML faktury.</param>
        /// <param name="proxy">Parametry proxy, jeżeli takie ustawienia są wymagane.</param>
        public void Faktura_PodgladHtml(byte[] fakturaKsefXml, IWebProxy? proxy)
        {
            string html = Faktura_WygenerujHtml(fakturaKsefXml, proxy);
            Forms.FormPodgladHtml.Wyswietl(fakturaKsefXml, html);
        }

        /// <summary>
        /// Metoda wygeneruje podgląd faktury, odczyta Url na podstawie przestrzeni nazw w pliku XML.
        /// </summary>
        /// <param name="fakturaKsefXml">Plik XML faktury.</param>
        /// <param name="proxy">Parametry proxy, jeżeli takie ustawienia są wymagane.</param>
        public string Faktura_WygenerujHtml(byte[] fakturaKsefXml, IWebProxy? proxy)
        {
            // The stylesheet address is the invoice's namespace with "styl.xsl" appended, so the
            // namespace value must end with a slash for the address to be well formed.
            string urlStylXsl = new Uzytki().ZwrocNameSpaceZFaktury(fakturaKsefXml) + "styl.xsl";
            string wynikHtml = new UzytkiXsl().TransformujXml(
                fakturaKsefXml,
                urlStylXsl,
                proxy,
                new FakturaKsefXmlResolver());
            return wynikHtml;
        }

        /// <summary>
        /// Generowanie wydruku faktury KSeF w formacie PDF. W wynikowym pliku PDF zostaną osadzone kody QR. 
        /// </summary>
        /// <param name="fakturaKsefXml">Blok danych ze strukturą pliku XML faktury.</param>
        /// <param name="nrKsef">Numer faktury KSeF (36 znaków).</param>
        /// <param name="linkKoduQrFaktury">Wymagany link kodu QR fakutry.</param>
        /// <param name="linkKoduQrCertyfikatu">Opcjonalny link kodu QR certyfikatu. W przypadku braku linku nie zostanie dodany podpis placeholder w wynikowym PDF.</param>
        /// <param name="sciezkaINazwaKsefPdfExe">Opcjonalna ścieżka do pliku wykonywalnego KsefPdf.exe.</param>
        /// <returns>Blok danych ze strukturą pliku PDF.</returns>
        public byte[] Faktura_WygenerujPdf(
            byte[] fakturaKsefXml,
            string? nrKsef,
            string linkKoduQrFaktury,
            string? linkKoduQrCertyfikatu,
            string? sciezkaINazwaKsefPdfExe = null)
        {
            KsefPdfWrapper ksefPdf = new KsefPdfWrapper(sciezkaINazwaKsefPdfExe);
            return ksefPdf.GenerujPdfFaktury(fakturaKsefXml, nrKsef, linkKoduQrFaktury, linkKoduQrCertyfikatu);
        }

        /// <summary>
        /// Generuje plik HTML z XML z kolorowaniem znaczników, wcięciami i podświetleniem składni.
        /// </summary>
        /// <param name="xml">Blok danych pliku XML.</param>
        /// <returns>Źródło pliku HTML.</returns>
        /// <remarks>Nie może być użyte do podglądu faktur, ma służyć głównie do analizy xml (np. upo).</remarks>
        public string XmlNaHtml(byte[] xml)
        {
            return new UzytkiXsl().TransformujXmlNaHtml_PrettyPrint(xml);
        }

        /// <summary>
        /// Weryfikacja za pomocą schematu XSD pliku xml faktury.
        /// </summary>
        /// <param name="fakturaKsefXml">Blok danych pliku faktury.</param>
        /// <param name="komunikaty">Zwracane komunikaty w przypadku niepowodzenia weryfikacji.</param>
        /// <returns>Wynik weryfikacji XML.</returns>
        public bool Faktura_Weryfikuj(byte[] fakturaKsefXml, out List<string> komunikaty)
        {
            // Messages go into a local list because a lambda cannot capture an out parameter; the
            // finally block hands it over even when Load throws.
            var komunikaty_tmp = new List<string>();
            try
            {
                // The namespace read from the file chooses which embedded schema set is used, so
                // each supported version needs its schemas in the resources.
                var ns = new Uzytki().ZwrocNameSpaceZFaktury(fakturaKsefXml);

                var schematy = new UzytkiXsd();

                XmlSchemaSet XmlSchemas = schematy.ZwrocZZasobowSchemaSetFaktury(ns);

                using MemoryStream ms = new MemoryStream(fakturaKsefXml);

                XmlReaderSettings xmlRdSettings = new XmlReaderSettings();
                xmlRdSettings.Schemas = XmlSchemas;
                xmlRdSettings.ValidationType = ValidationType.Schema;
                // With a handler attached, schema errors are collected instead of thrown, so one
                // pass reports every violation. Malformed XML still throws out of Load, and the
                // caller receives only the messages gathered before that point.
                xmlRdSettings.ValidationEventHandler += new ValidationEventHandler(
                    (o, e) =>
                    {
                        // Each entry reads "[Linia: 12 Pozycja: 5] message", giving the position
                        // in the source file.
                        komunikaty_tmp.Add($"[Linia: {e.Exception.LineNumber} Pozycja: {e.Exception.LinePosition}] {e.Message}");
                    });
                XmlReader xmlRd = XmlReader.Create(ms, xmlRdSettings);
                XmlDocument document = new XmlDocument();
                // Loading the document drives the validating reader through the whole file; the
                // document itself is not used afterwards.
                document.Load(xmlRd);
            }
            finally
            {
                komunikaty = komunikaty_tmp;
            }
            // True only when no validation message was collected. Warnings count as failures too.
            return komunikaty.Count == 0;
        }

        /// <summary>
        /// Returns a typed object from the schema version matched by the namespace. Callers must
        /// cast to the type for that version.
        /// </summary>
        public object? Faktura_ZwrocObiekt(byte[] fakturaKsefXml)
        {
            Uzytki uzytki = new Uzytki();
            // The byte order mark is removed first, because decoding would otherwise leave U+FEFF
            // at the start of the text. That character can break the namespace lookup and the
            // deserialisation.
            fakturaKsefXml = uzytki.UsunBomZPoczatku(fakturaKsefXml);
            // The decoder has throwOnInvalidBytes set to false, so invalid UTF-8 becomes
            // replacement characters instead of raising an exception.
            string xml = new UTF8Encoding(false, false).GetString(fakturaKsefXml);

            // Matching uses Contains rather than equality, and the namespace is read again for
            // every branch that is tested. A new schema version needs its own branch here.
            if (uzytki.ZwrocNameSpaceZFaktury(xml).Contains("http://crd.gov.pl/wzor/2021/11/29/11089/"))
            {
                return SerializatorXml<XmlObj.Faktura_20211129.Faktura>.Deserialize(xml);
            }
            else if (uzytki.ZwrocNameSpaceZFaktury(xml).Contains("http://crd.gov.pl/wzor/2023/05/15/05151/"))
            {
                return SerializatorXml<XmlObj.Faktura2_20230515.Faktura>.Deserialize(xml);
            }
            else if (uzytki.ZwrocNameSpaceZFaktury(xml).Contains("http://crd.gov.pl/wzor/2023/06/29/12648/"))
            {
                return SerializatorXml<XmlObj.Faktura2_20230629.Faktura>.Deserialize(xml);
            }
            else if (uzytki.ZwrocNameSpaceZFaktury(xml).Contains("http://crd.gov.pl/wzor/2025/06/25/13775/"))
            {
                return SerializatorXml<XmlObj.Faktura3_20250625.Faktura>.Deserialize(xml);
            }
            else
            {
                // Any namespace not listed above ends up here, including newer schema versions.
                throw new Exception($"Nieobsługiwany format e-faktury.");
            }
        }

        /// <summary>
        /// Metoda generuje stempel (np. skrót kryptograficzny pliku) dla wskazanego bloku danych.
        /// </summary>
        /// <param name="dane">Blok danych.</param>
        /// <returns>Wynik - stempel (np. skrót kryptograficzny pliku).</returns>
        public string Plik_ZwrocHashSha256Base64(byte[] dane)
        {
            return dane.ExtZwrocHashSHA256Base64();
        }

        /// <summary>
        /// Importowanie certyfikatu z osobnych plików (PEM i KEY) do magazynu certyfikatów.
        /// </summary>
        /// <param name="sciezkaPlikuCertyfikatu">Ścieżka do pliku certyfikatu (PEM).</param>
        /// <param name="sciezkaPlikuKlucza">Ścieżka do pliku klucza prywatnego (źródło PEM).</param>
        /// <param name="haslo">Hasło do klucza prywatnego (opcjonalne).</param>
        /// <param name="magazyn">Docelowa lokalizacja magazynu certyfikatów.</param>
        /// <returns>Odcisk palca (thumbprint) zaimportowanego certyfikatu.</returns>
        /// <exception cref="ArgumentException">Brak wymaganych danych.</exception>
        /// <exception cref="Exception">Błąd podczas importu certyfikatu.</exception>
        public string Certyfikat_ImportujZPlikuDoMagazynu(
            string sciezkaPlikuCertyfikatu,
            string? sciezkaPlikuKlucza,
            string haslo,
            StoreLocation magazyn = StoreLocation.CurrentUser)
        {
            return new Dravodor.CertificateStore.CertificateStore().ImportCertificateFromFiles(sciezkaPlikuCertyfikatu, sciezkaPlikuKlucza, haslo, magazyn);
        }

        /// <summary>
        /// Importowanie certyfikatu z tekstu PEM do magazynu certyfikatów.
        /// </summary>
        /// <param name="certyfikatPem">Tekst certyfikatu w formacie PEM.</param>
        /// <param name="kluczPem">Tekst klucza prywatnego w formacie PEM.</param>
        /// <param name="haslo">Hasło do klucza prywatnego (opcjonalne).</param>
        /// <param name="magazyn">Docelowa lokalizacja magazynu certyfikatów.</param>
        /// <returns>Odcisk palca (thumbprint) zaimportowanego certyfikatu.</returns>
        /// <exception cref="ArgumentException">Brak wymaganych danych.</exception>
        /// <exception cref="Exception">Błąd podczas importu certyfikatu.</exception>
        public string Certyfikat_ImportujDoMagazynu(
            string certyfikatPem,
            string kluczPem,
            string haslo,
            StoreLocation magazyn = StoreLocation.CurrentUser)
        {
            return new Dravodor.CertificateStore.CertificateStore().ImportCertificateFromPemText(certyfikatPem, kluczPem, haslo, magazyn);
        }

        /// <summary>
        /// Zwraca informacje o certyfikacie na podstawie jego odcisku palca (thumbprint) w magazynie.
        /// </summary>
        /// <param name="odciskPalcaCertyfikatu">Odcisk palca certyfikatu (thumbprint) w formacie szesnastkowym.</param>
        /// <param name="magazyn">Lokalizacja magazynu certyfikatów, w którym należy szukać certyfikatu.</param>
        /// <returns>Obiekt <see cref="CertificateInformation"/> z informacjami o certyfikacie lub null, jeżeli certyfikat nie został znaleziony.</returns>
        public CertificateInformation? Certyfikat_ZwrocInfo(
            string odciskPalcaCertyfikatu,
            StoreLocation magazyn = StoreLocation.CurrentUser)
        {
            CertificateInfo? ci = new Dravodor.CertificateStore.CertificateStore().GetCertificateInfo(odciskPalcaCertyfikatu, magazyn);
            if (ci == null) return null;
            return new CertificateInformation(ci);
        }

        /// <summary>
        /// Zwraca certyfikat z magazynu na podstawie jego odcisku palca (thumbprint).
        /// </summary>
        /// <param name="odciskPalcaCertyfikatu">Odcisk palca certyfikatu (thumbprint) w formacie szesnastkowym.</param>
        /// <param name="magazyn">Lokalizacja magazynu certyfikatów, w którym należy szukać certyfikatu.</param>
        /// <returns>Obiekt X509Certificate2 lub null, jeżeli certyfikat nie został znaleziony.</returns>
        public X509Certificate2? Certyfikat_ZwrocZMagazynu(
            string odciskPalcaCertyfikatu,
            StoreLocation magazyn = StoreLocation.CurrentUser)
        {
            Dravodor.CertificateStore.CertificateStore cs = new Dravodor.CertificateStore.CertificateStore();
            return cs.GetFromStoreByThumbprint(odciskPalcaCertyfikatu, magazyn);
        }

        /// <summary>
        /// Usuwanie certyfikatu z magazynu na podstawie jego odcisku palca (thumbprint).
        /// </summary>
        /// <param name="odciskPalcaCertyfikatu">Odcisk palca certyfikatu (thumbprint) w formacie szesnastkowym.</param>
        /// <param name="magazyn">Lokalizacja magazynu certyfikatów, z którego należy usunąć certyfikat.</param>
        /// <returns>True, jeśli certyfikat został usunięty; false, jeśli nie został znaleziony.</returns>
        public bool Certyfikat_UsunZMagazynu(
            string odciskPalcaCertyfikatu,
            StoreLocation magazyn = StoreLocation.CurrentUser)
        {
            return new Dravodor.CertificateStore.CertificateStore().DeleteFromStoreByThumbprint(odciskPalcaCertyfikatu, magazyn);
        }
    }
}
