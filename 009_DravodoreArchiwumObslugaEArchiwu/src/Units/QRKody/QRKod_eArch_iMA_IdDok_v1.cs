using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.QRKody
{
    public class QRKod_eArch_iMA_IdDok_v1 : QRKod_Abstract
    {
        const String C_IdentyfikatorKodu = "eArch_iMA_IdDok_v1";
        const String C_Pole_IdDok = "IdDok";

        public String IdDok { get; set; }

        /// <summary>
        /// używane tylko i wyłącznie do wyświetlania kodu QR.
        /// </summary>
        public QRKod_eArch_iMA_IdDok_v1()
        {
            IdentyfikatorKodu = C_IdentyfikatorKodu;
        }

        /// <summary>
        /// używane do odczytywania kodu QR
        /// </summary>
        /// <param name="dane"></param>
        public QRKod_eArch_iMA_IdDok_v1(String dane) : this()
        {
            // this() sets IdentyfikatorKodu first, so SprawdzDane has a value to compare against.
            SprawdzDane(dane);
            WczytajWartosciZDanych(dane);

            IdDok = ZwrocPole(C_Pole_IdDok);
        }

        /// <summary>
        /// Czyli tylko to jest prezentowane na ekranie
        /// </summary>
        /// <returns></returns>
        public string ZwrocKod()
        {
            // Two lines, e.g. "eArch_iMA_IdDok_v1\nIdDok:<guid>". The string constructor parses
            // exactly this layout.
            return IdentyfikatorKodu + "\n" +
                $"{C_Pole_IdDok}:{IdDok}";
        }
    }
}
