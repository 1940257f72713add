/*
 * Holds a subset of the S_RODZAJOW_DOK values under the same names and types, adds
 * SRA_ID_S_MIEJSC_ARCH, and has no Guid and no creator or modifier stamps.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class S_RODZAJOW_DOK_DANE
    {
        public int ID_S_RODZAJOW_DOK { get; set; }
        public string NAZWA { get; set; }
        public Nullable<int> ID_S_RODZAJOW_DOK_NADRZ { get; set; }
        public int ID_FIRMY { get; set; }
        /// <summary>
        /// Copying from S_RODZAJOW_DOK into this class drops values such as SZABLON_POLA_OPISOWEGO2
        /// and CZY_PODPISYWANIE_PLIKOW, so a round trip through it cannot restore them.
        /// </summary>
        public bool CZY_FOLDER { get; set; }
        public bool CZY_WEWNETRZNY { get; set; }
        public Nullable<bool> CZY_POWIAZANY_Z_KONTRAH { get; set; }
        public Nullable<bool> CZY_POWIAZANY_Z_PRACOW { get; set; }
        public string SZABLON_POLA_OPISOWEGO { get; set; }
        public string SZABLON_NAZWY_SKANU { get; set; }
        public string WYROZNIK { get; set; }
        public Nullable<bool> CZY_WYMAGAC_MIEJSCE_ARCH { get; set; }
        public Nullable<int> ID_S_ATRYBUTOW_DOK__WARTOSC_DOK { get; set; }
        /// <summary>
        /// SRA_ID_S_MIEJSC_ARCH is a nullable int, so a row may carry no value there.
        /// </summary>
        public Nullable<int> SRA_ID_S_MIEJSC_ARCH { get; set; }
        public Nullable<int> ID_S_ATRYBUTOW_DOK__POCZT_KS_NAD__UWAGI { get; set; }
        public bool CZY_DRUK_POCZT_KS_NAD { get; set; }
        public Nullable<int> ID_S_TYPOW_PLIKOW { get; set; }
        public bool CZY_EMAIL_O_ZAKONCZENIU_OBIEGU { get; set; }
    }
}
