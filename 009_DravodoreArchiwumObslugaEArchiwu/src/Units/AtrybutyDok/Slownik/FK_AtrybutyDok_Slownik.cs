/*
 * Factory derived from FA_AtrybutyDok that stores the attribute dictionary name given to its
 * constructor and passes that name to every Slownik_Edytor it creates in UtworzEdytor.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Slownik
{
    class FK_AtrybutyDok_Slownik : FA_AtrybutyDok
    {
        #region Fabryki (Konkret)
 
        public FK_AtrybutyDok_Slownik(string nazwaSlownikaAtrybutow)
        {
            _NazwaSlownikaAtrybutow = nazwaSlownikaAtrybutow;
        }
 
        #endregion
 
        #region Fabryki (Szablon)
 
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new Slownik_Edytor(_NazwaSlownikaAtrybutow);
        }
 
        #endregion

        private string _NazwaSlownikaAtrybutow = "";
    }
}
