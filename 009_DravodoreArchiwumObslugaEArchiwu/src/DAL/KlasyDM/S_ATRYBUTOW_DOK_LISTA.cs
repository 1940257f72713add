/*
 * Holds one row as flat auto-properties: int keys, NAZWA and OPIS, bool flags, an int KOLEJNOSC,
 * TYP, WYROZNIK and NAZWA_SLOWNIKA strings, a WARTOSC_DOMYSLNA text, a PARAMETRY string and
 * creator and modifier stamps.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class S_ATRYBUTOW_DOK_LISTA
    {
        public int ID_S_ATRYBUTOW_DOK { get; set; }
        public string NAZWA { get; set; }
        public string OPIS { get; set; }
        /// <summary>
        /// ROZMIAR is a nullable int. Comparisons with it are lifted, so for a null ROZMIAR both 5
        /// &gt; ROZMIAR and 5 &lt;= ROZMIAR are false, and null needs handling first.
        /// </summary>
        public Nullable<int> ROZMIAR { get; set; }
        public bool CZY_AKTYWNY { get; set; }
        public bool CZY_WYMAGANY { get; set; }
        public int KOLEJNOSC { get; set; }
        public int ID_S_RODZAJOW_DOK { get; set; }
        public int ID_S_TYPOW_ATRYBUTOW_DOK { get; set; }
        /// <summary>
        /// ID_S_WYROZNIKOW_ATRYBUTOW_DOK is nullable, while ID_S_RODZAJOW_DOK and
        /// ID_S_TYPOW_ATRYBUTOW_DOK are plain ints that always hold a value.
        /// </summary>
        public Nullable<int> ID_S_WYROZNIKOW_ATRYBUTOW_DOK { get; set; }
        public string TYP { get; set; }
        public string WYROZNIK { get; set; }
        public string NAZWA_SLOWNIKA { get; set; }
        /// <summary>
        /// WARTOSC_DOMYSLNA is a string whatever TYP holds, so any typed use of it needs parsing by
        /// the caller.
        /// </summary>
        public string WARTOSC_DOMYSLNA { get; set; }
        public string LOGIN_UTW { get; set; }
        public System.DateTime DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> DATA_MOD { get; set; }
        public bool CZY_UNIKALNY_DLA_KTH { get; set; }
        public bool CZY_WIELKIE_LITERY { get; set; }
        public string NAZWA_IMPORT { get; set; }
        public bool CZY_KURS_WALUTY { get; set; }
        public string PARAMETRY { get; set; }
    }
}
