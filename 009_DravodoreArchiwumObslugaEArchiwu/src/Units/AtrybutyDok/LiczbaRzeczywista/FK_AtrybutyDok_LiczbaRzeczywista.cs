/*
 * Turns the optional XML parameter string given to the constructor into two settings, a
 * decimal-places count and a pad-with-zeros flag, and passes both to every
 * LiczbaRzeczywista_Edytor that UtworzEdytor creates.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.LiczbaRzeczywista
{
    internal class FK_AtrybutyDok_LiczbaRzeczywista : FA_AtrybutyDok
    {
        private int _liczbaMiejscPoPrzecinku;

        private bool _czyUzupelniacZerami;

        public FK_AtrybutyDok_LiczbaRzeczywista(string parametry)
        {
            // A null or blank parameter string skips parsing and keeps the defaults of zero places
            // and no padding.
            if (!parametry.ExtIsNullOrWhitespace())
            {
                Parametry parametry2 = parametry.ExtXmlToObj<Parametry>();
                ParametryParametr parametryParametr = parametry2.Parametr.FirstOrDefault((ParametryParametr x) => x.nazwa == Stale.Atrybuty.Parametry.LiczbaRzeczywista_LiczbaMiejscPoPrzecinku);
                if (parametryParametr != null && !parametryParametr.wartosc.ExtIsNullOrWhitespace())
                {
                    _liczbaMiejscPoPrzecinku = parametryParametr.wartosc.ExtToInt(0);
                }
                // Padding is on only when a parameter with this name has the value exactly "1"; a
                // value such as "true" or " 1" leaves it off.
                _czyUzupelniacZerami = parametry2.Parametr.FirstOrDefault((ParametryParametr x) => x.nazwa == Stale.Atrybuty.Parametry.LiczbaRzeczywista_CzyUzupelniacZerami && x.wartosc == "1") != null;
            }
        }

        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new LiczbaRzeczywista_Edytor(_liczbaMiejscPoPrzecinku, _czyUzupelniacZerami);
        }
    }
}
