/*
 * Keeps the attribute list of one document: the constructor fills Lista at once, and each Odswiez
 * call replaces it with a fresh query result through a SqlConnection created for that call and
 * disposed afterwards. A null document id gives an empty list without any query.
 */
using System.Collections.Generic;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument
{
    public class AtrybutyDok
    {
        private int? _IdDok;

        public System.Collections.Generic.IList<Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.ATRYBUTY_DOK> Lista;
  
        public AtrybutyDok(int? idDok)
        {
            this._IdDok = idDok;
            Odswiez();

        }

    public void Odswiez()
  {
        if(!_IdDok.HasValue )
        {
            Lista = new List<DAL.KlasyDM.ATRYBUTY_DOK>();
        return;
        }

        using (System.Data.SqlClient.SqlConnection dbContext = eA.UtworzDBContext())
        {
            Lista = DM_Dokument.AtrybutyDokLista(dbContext, _IdDok);
        }

    }

}
}
