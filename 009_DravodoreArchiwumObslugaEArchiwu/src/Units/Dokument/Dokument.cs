/*
 * Represents one archive document. It is built either empty, with a fresh AltDok and no IdDok, or
 * loaded from the database by numeric id or by AltDok GUID. Loading runs the DOK_DANE query, takes
 * the first row and copies its columns into the properties through Inicjalizuj. RodzajDok then
 * loads the document kind with its own query. Attributes and the file list are created lazily on
 * first access, from the IdDok current at that moment.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using System;
using System.Data.SqlClient;
using System.Linq;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument
{
    public class Dokument
    {

        public int? IdDok { get; set; }
        public Guid? AltDok { get; set; }
        /// <summary>
        /// True only once an IdDok is set, which happens when the document is loaded from the
        /// database.
        /// </summary>
        public bool CzyJestWBazie { get => IdDok.HasValue; }
        public String PoleOpisowe { get; set; }
        public RodzajDok RodzajDok { get; set; }
        public int? IdKontrah { get; set; }
        public int? IdMpz { get; set; }
        public int? IdMiejscaArch { get; set; }
        public int? NrMiejscaArch { get; set; }
        public bool? CzyBlokadaEdycji { get; set; }
        public Boolean CzyFakturaKsef { get; set; }
        public Boolean CzyFakturaKsefOdbior { get; set; }


        private AtrybutyDok _AtrybutyDok;
        public AtrybutyDok AtrybutyDok {
            get
            {
                if (_AtrybutyDok == null)
                {
                    // Built once with the IdDok current at first access. Later changes to IdDok do
                    // not rebuild it.
                    _AtrybutyDok = new AtrybutyDok(this.IdDok);
                }
                return _AtrybutyDok;
            }
            
        }
        private PlikiDok _PlikiDok;
        public PlikiDok PlikiDok {
            get
            {
                if (_PlikiDok == null)
                {
                    _PlikiDok = new PlikiDok(this.IdDok);
                }
                return _PlikiDok;
            }
        }

        public Dokument()
        {
            Guid guid = Guid.NewGuid();
            IdDok = null;
            // A new document gets its GUID here, so it can be identified before it has a database
            // id.
            AltDok = guid;
        }
        public Dokument(int idDok)
        {
            using (var ctx = new SqlCtx(false))
            {
                // FirstOrDefault yields null when no row matches, and Inicjalizuj then fails on
                // its first member access.
                var dok = Dal.DOK_DANE__ZCtx(ctx, idDok).FirstOrDefault();
                Inicjalizuj(dok);
            }
        }

        public Dokument(Guid altDok)
        {
            using (SqlConnection cn = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                // Resolves the GUID to the numeric id first, then loads by that id as the int
                // constructor does.
                int? idDok = DM_Dok.DokZwrocId(cn, altDok, true);
                using (var ctx = new SqlCtx(false))
                {
                    var dok = Dal.DOK_DANE__ZCtx(ctx, idDok).FirstOrDefault();
                    Inicjalizuj(dok);
                }
            }
        }

        private void Inicjalizuj(DAL.Dane.DOK_DANE dok)
        {
            IdDok = dok.ID_DOK;
            AltDok = dok.ALT_DOK;
            PoleOpisowe = dok.POLE_OPISOWE;
            // Constructing RodzajDok issues its own database query. The cast assumes the kind
            // column is non-null.
            RodzajDok = new RodzajDok((int)dok.ID_S_RODZAJOW_DOK);
            IdKontrah = dok.ID_KONTRAH;
            IdMpz = dok.ID_MPZ_INT;
            IdMiejscaArch = dok.ID_MIEJSCA_ARCH;
            NrMiejscaArch = dok.NR_MIEJSCA_ARCH;
            CzyBlokadaEdycji = dok.CZY_BLOKADA_EDYCJI;
            // These casts need non-null column values; a null makes them throw
            // InvalidOperationException.
            CzyFakturaKsef = (bool)dok.CZY_FAKTURA_KSEF;
            CzyFakturaKsefOdbior = (bool)dok.CZY_FAKTURA_KSEF_ODBIOR;
        }
        public void ZapiszDoBazy()
        {
            
        }
    } // Dokument
} // Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument
