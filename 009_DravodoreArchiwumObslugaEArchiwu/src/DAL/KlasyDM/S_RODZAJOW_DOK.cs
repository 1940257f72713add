/*
 * Maps one record with an int key and a Guid ALT_S_RODZAJOW_DOK, a NAZWA, a nullable
 * ID_S_RODZAJOW_DOK_NADRZ, template strings, nullable int references and many bool and nullable
 * bool switches, plus creator and modifier ids and dates.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class S_RODZAJOW_DOK
    {
        public int ID_S_RODZAJOW_DOK { get; set; }
        public string NAZWA { get; set; }
        /// <summary>
        /// ID_S_RODZAJOW_DOK_NADRZ is nullable, so a record may hold no value there.
        /// </summary>
        public Nullable<int> ID_S_RODZAJOW_DOK_NADRZ { get; set; }
        public int ID_FIRMY { get; set; }
        /// <summary>
        /// Three switches, CZY_POWIAZANY_Z_KONTRAH, CZY_POWIAZANY_Z_PRACOW and
        /// CZY_WYMAGAC_MIEJSCE_ARCH, are nullable bools with a null state. The others, such as
        /// CZY_FOLDER and CZY_PODPISYWANIE_PLIKOW, are plain bools that read false until set.
        /// </summary>
        public Nullable<bool> CZY_POWIAZANY_Z_KONTRAH { get; set; }
        public Nullable<bool> CZY_POWIAZANY_Z_PRACOW { get; set; }
        /// <summary>
        /// SZABLON_POLA_OPISOWEGO, SZABLON_POLA_OPISOWEGO2 and SZABLON_NAZWY_SKANU are plain
        /// strings, and this class does no processing on them.
        /// </summary>
        public string SZABLON_POLA_OPISOWEGO { get; set; }
        public int ID_UZYTK_UTW { get; set; }
        public System.DateTime DATA_UTW { get; set; }
        public Nullable<int> ID_UZYTK_MOD { get; set; }
        public Nullable<System.DateTime> DATA_MOD { get; set; }
        public bool CZY_FOLDER { get; set; }
        public string WYROZNIK { get; set; }
        public string SZABLON_NAZWY_SKANU { get; set; }
        public System.Guid ALT_S_RODZAJOW_DOK { get; set; }
        public bool CZY_WEWNETRZNY { get; set; }
        public Nullable<bool> CZY_WYMAGAC_MIEJSCE_ARCH { get; set; }
        public string SZABLON_POLA_OPISOWEGO2 { get; set; }
        /// <summary>
        /// ID_S_ATRYBUTOW_DOK__WARTOSC_DOK and ID_S_ATRYBUTOW_DOK__POCZT_KS_NAD__UWAGI are nullable
        /// ints, so either can be left with no value.
        /// </summary>
        public Nullable<int> ID_S_ATRYBUTOW_DOK__WARTOSC_DOK { get; set; }
        public Nullable<int> ID_S_ATRYBUTOW_DOK__POCZT_KS_NAD__UWAGI { get; set; }
        public bool CZY_DRUK_POCZT_KS_NAD { get; set; }
        public Nullable<int> ID_S_TYPOW_PLIKOW { get; set; }
        public bool CZY_EMAIL_O_ZAKONCZENIU_OBIEGU { get; set; }
        public bool CZY_SPRAWDZAC_BRUTTO_ZE_STOPKA { get; set; }
        public bool CZY_PODPISYWANIE_PLIKOW { get; set; }
        public bool CZY_DODAWANIE_PLIKOW_W_TRYBIE_PODGLADU { get; set; }
    }
}
