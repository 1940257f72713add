/*
 * Attaches a ready document to a workflow path automatically, but only when exactly one path fits
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using System.Data.SqlClient;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    static class UzytkiDok
    {
        public static void PrzypiszSciezkeObiegu(SqlConnection ctx,int idDok)
        {
            var dokDane = DM_Dok.DokDane(ctx, idDok);
            // Nothing happens for a document with no data or one whose CZY_GOTOWY flag is false.
            if (dokDane != null && dokDane.CZY_GOTOWY)
            {
                bool brakSciezki = false;
                IList<DAL.KlasyDM.OBIEG_ZWROC_PASUJACE_SCIEZKI_DLA_DOK> pasujaceSciezki = null;
                pasujaceSciezki = DM_ObiegDok.ObiegZwrocPasujaceSciezkiDlaDokLista(ctx, idDok, out brakSciezki);
                if (brakSciezki == false)
                {
                    // Assignment is skipped when the lookup reports no path, when several paths
                    // match, or when the single match has a null OBS_ID_OBIEG_SCIEZKI.
                    if (pasujaceSciezki.Count() == 1)
                    {
                        int? obsIdObiegSciezki;
                        obsIdObiegSciezki = pasujaceSciezki.Single().OBS_ID_OBIEG_SCIEZKI;
                        if (obsIdObiegSciezki != null)
                        {
                            // The assignment runs in its own transaction on ctx, which must
                            // already be open; if the call throws, the transaction is disposed
                            // without Commit and rolled back.
                            using (SqlTransaction transScope = ctx.BeginTransaction())
                            {
                                DM_ObiegDok.ObiegPrzypiszDokDoSciezki(transScope, idDok, obsIdObiegSciezki, false);
                                transScope.Commit();
                            }
                        }
                    }
                }
            }
        }
    }
}
