/*
 * Sets the validity flag of one document file, passing it to the data layer as 1 or 0 and
 * committing the context opened for this single call.
 */
using System;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    class UzytkiPlikiDok
    {
        public void PlikiDokZmienWaznosc(int idPlikiDok, Boolean czyWazne)
        {
            var czyWazneInt = czyWazne ? 1 : 0;
            using (var ctx = new SqlCtx(true))
            {
                Dal.PLIKI_DOK_ZMIEN_WAZNOSC__ZCtx(ctx, idPlikiDok, czyWazneInt);
                ctx.Commit();
            }
        }
    }
}
