/*
 * Holds the list of files attached to one document, loaded from the database at construction and
 * again on each Odswiez call. A document without an id gets an empty list, and no query is run.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument
{
    public class PlikiDok
    {
        private int? _IdDok;
        /// <summary>
        /// Odswiez replaces the whole list rather than updating it in place.
        /// </summary>
        public IList<PLIKI_DOK_LISTA> Lista ;

        public PlikiDok(int? idDok) 
        {
            _IdDok = idDok;
            Odswiez();
        }
        public void Odswiez()
        {
            if (_IdDok == null)
            {
                Lista = new List<PLIKI_DOK_LISTA>();
            }
            else
            {
                // The connection is opened only for this query and disposed right after it.
                using (SqlConnection cn = ObslugaEArchiwum.eA.UtworzDBContext())
                {
                    Lista = DM_PlikiDok.PlikiDokLista(cn, _IdDok);
                }
                
            }
            
        }
    }
}
