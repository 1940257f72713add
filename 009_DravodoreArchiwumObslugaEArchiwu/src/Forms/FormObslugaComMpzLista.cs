using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wybór miejsc powstawania zysku (MPZ_LISTA) firmy IdFirmy.
    /// </summary>
    public class FormObslugaComMpzLista : WzorObslugaComWyborZListy
    {
        public int IdFirmy;

        public FormObslugaComMpzLista()
            : base("Wybór MPZ", "ID_MPZ_INT", ("Kod", "KOD"), ("Nazwa", "NAZWA"), ("Kod FK MPK", "KOD_FK_MPK"), ("Konto", "KONTO"))
        {
        }

        protected override object ZwrocDane()
        {
            return DM_MPZ.MpzLista(DBCtx, IdFirmy, ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk, null);
        }
    }
}
