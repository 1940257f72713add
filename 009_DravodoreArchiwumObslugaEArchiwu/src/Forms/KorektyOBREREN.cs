/*
 * Plain data holder with six string properties, DataWystawienia and KwotaBrutto included, kept as
 * text, plus one settable boolean flag; it does no validation or conversion.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    public class KorektyOBREREN
    {
        public string Transakcja { get; set; }

        public string NrZestawienia { get; set; }

        public string Mpk { get; set; }

        public string DataWystawienia { get; set; }

        public string KwotaBrutto { get; set; }

        public string IdKorekty { get; set; }

        public bool __ZAZNACZENIE { get; set; }
    }
}
