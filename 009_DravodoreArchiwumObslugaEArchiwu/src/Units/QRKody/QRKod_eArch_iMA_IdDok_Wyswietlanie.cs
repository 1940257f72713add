using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.QRKody
{
    /// <summary>
    /// Wyświetlenie kodu QR dla wskazanego id dokumentu, bez sprawdzania uprawnień!
    /// 
    /// Użycie:
    /// Przykłądowo uruchomienie wyświetlenia kodu qr w wybranym miejscu.
    /// QRKod_eArch_iMA_IdDok_Wyswietlanie.Wyswietl(tV3.AltDok, tV3.Opis);
    /// </summary>
    class QRKod_eArch_iMA_IdDok_Wyswietlanie
    {

        /// <summary>
        /// No permission check is made. The Guid goes into the code in its default 36-character
        /// hyphenated form.
        /// </summary>
        public void WyswietlKodQRdlaIdDok(Guid altDok, String opis)
        {
            var qrInd = new QRKod_eArch_iMA_IdDok_v1();
            qrInd.IdDok = altDok.ToString();
            var kodQR = qrInd.ZwrocKod();

            Forms.FormObslugaComKodQR.WyswietlKodQR(kodQR, $"Kod QR z identyfikatorem dokumentu {opis}");
        }


        /// <summary>
        /// Static shortcut that uses a throwaway instance.
        /// </summary>
        public static void Wyswietl(Guid altDok, String opis)
        {
            new QRKod_eArch_iMA_IdDok_Wyswietlanie().WyswietlKodQRdlaIdDok(altDok, opis);
        }

    }

}
