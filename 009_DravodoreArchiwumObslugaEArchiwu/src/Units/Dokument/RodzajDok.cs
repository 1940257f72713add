/*
 * Describes a document kind, filled in by its constructor from a single database lookup by the
 * kind's id. The result is a snapshot that nothing reloads after construction.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument
{
    public class RodzajDok
    {

        public int IdSRodzajowDok { get; set; }
        public string Nazwa { get; set; }
        public string SzablonPolaOpisowego { get; set; }
        public string SzablonNazwySkanu { get; set; }
        public bool CzyPowiazanyZKontrah { get; set; }
        public bool CzyPowiazanyZPracow { get; set; }
        public bool CzyWymagacMiejsceArch { get; set; }
        public bool CzySprawdzacBruttoZeStopka { get; set; }
        public bool CzyPodpisywaniePlikow { get; set; }
        public bool CzyDodawaniePlikowWTrybiePodgladu { get; set; }

        /// <summary>
        /// Each construction opens its own connection and queries once, so every Dokument load pays
        /// for one extra lookup here.
        /// </summary>
        public RodzajDok(int idSRodzajowDok)
        {
            using (var cn = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                S_RODZAJOW_DOK srodzaj = DM_Dokument.DokumentSRodzajowDok(cn, idSRodzajowDok);
                // The id is taken from the argument, not from the returned row.
                IdSRodzajowDok = idSRodzajowDok;
                Nazwa = srodzaj.NAZWA;
                SzablonPolaOpisowego = srodzaj.SZABLON_POLA_OPISOWEGO;
                // Nullable flags map to false when null, so a missing value counts as off. The
                // last three flags are read as plain bool.
                CzyPowiazanyZKontrah = srodzaj.CZY_POWIAZANY_Z_KONTRAH.HasValue && srodzaj.CZY_POWIAZANY_Z_KONTRAH.Value;
                CzyPowiazanyZPracow = srodzaj.CZY_POWIAZANY_Z_PRACOW.HasValue && srodzaj.CZY_POWIAZANY_Z_PRACOW.Value;
                SzablonNazwySkanu = srodzaj.SZABLON_NAZWY_SKANU;
                CzyWymagacMiejsceArch = srodzaj.CZY_WYMAGAC_MIEJSCE_ARCH.HasValue && srodzaj.CZY_WYMAGAC_MIEJSCE_ARCH.Value;
                CzySprawdzacBruttoZeStopka = srodzaj.CZY_SPRAWDZAC_BRUTTO_ZE_STOPKA;
                CzyPodpisywaniePlikow = srodzaj.CZY_PODPISYWANIE_PLIKOW;
                CzyDodawaniePlikowWTrybiePodgladu = srodzaj.CZY_DODAWANIE_PLIKOW_W_TRYBIE_PODGLADU;
            }
        }
    }

}
