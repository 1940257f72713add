using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wybór otwartego miejsca archiwizacji (MIEJSCA_ARCH_LISTA) dla rodzaju dokumentu IdSRodzajowDok.
    /// </summary>
    public class FormObslugaComMiejscaArchLista : WzorObslugaComWyborZListy
    {
        public int? IdSRodzajowDok;

        public FormObslugaComMiejscaArchLista()
            : base("Wybór miejsca archiwizacji", "MAR_ID_MIEJSCA_ARCH", ("Miejsce", "MAR_WARTOSC"), ("Słownik", "SMA_NAZWA"),
                  ("Licznik", "MAR_LICZNIK"), ("Utworzył", "LOGIN_UTW"), ("Data utworzenia", "MAR_DATA_UTW"))
        {
        }

        protected override object ZwrocDane()
        {
            return DM_MiejscaArch.MiejsceArchLista(DBCtx, IdSRodzajowDok, false, null, null, null);
        }
    }
}
