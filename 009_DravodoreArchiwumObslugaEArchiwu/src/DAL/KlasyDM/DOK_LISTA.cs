/*
 * Three plain data holders with no logic and no base class. The first holds one list row with ids,
 * stamps, flags and name strings; the second holds one row of status texts; the third holds one
 * row of name, id, flag and text columns. Value-typed members such as ID_DOK or CZY_GOTOWY start
 * at their default of 0 or false. An unfilled field of that kind cannot be told from a real zero
 * or false, unlike the nullable ones.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    public class DOK_LISTA
    {
        public int ID_DOK { get; set; }
        public Guid ALT_DOK { get; set; }
        public DateTime DATA_DOD { get; set; }
        public int ID_S_RODZAJOW_DOK { get; set; }
        public int? ID_DOK_NADRZ { get; set; }
        public int ID_UZYTK { get; set; }
        public string LOGIN { get; set; }
        public string POLE_OPISOWE { get; set; }
        public bool CZY_GOTOWY { get; set; }
        public string LOGIN_UTW { get; set; }
        public DateTime DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public DateTime? DATA_MOD { get; set; }
        public bool CZY_BLOKADA_EDYCJI { get; set; }
        public bool CZY_BLOKADA_USUWANIA { get; set; }
        public string NIP { get; set; }
        public string ID_KONTRAHENTA { get; set; }
        public string NAZWA_SKR { get; set; }
        public string KOD_FK_MPK { get; set; }
        public int? ID_MIEJSCA_ARCH { get; set; }
        public int? NR_MIEJSCA_ARCH { get; set; }
        public string MAR_WARTOSC { get; set; }
        /// <summary>
        /// Text held alongside ID_MIEJSCA_ARCH and NR_MIEJSCA_ARCH. The class does not derive it
        /// from them, so all three must be set separately.
        /// </summary>
        public string MIEJSCE_ARCH_PLUS_NR { get; set; }
        public bool CZY_DO_UZUPELNIENIA { get; set; }
        public string POLE_OPISOWE2 { get; set; }
        public string NAZWA_RODZ_DOK { get; set; }
        public bool CZY_ANULOWANY { get; set; }
        /// <summary>
        /// ID_UZYTK_ANULOWAL, DATA_ANULOWANIA and LOGIN_ANU are set apart from CZY_ANULOWANY, and
        /// nothing keeps them consistent.
        /// </summary>
        public int? ID_UZYTK_ANULOWAL { get; set; }
        public DateTime? DATA_ANULOWANIA { get; set; }
        public string LOGIN_ANU { get; set; }
        public string EURO_NIP { get; set; }
    }

    public class DOK_STATUSY_LISTA
    {
        public int ID_S_RODZ_STATUSOW { get; set; }
        public string NAZWA_RODZ_STATUSU { get; set; }
        public string STATUS { get; set; }
        public string NAZWA { get; set; }
        public string STATUS_TEKST { get; set; }
        public string KOMENTARZ { get; set; }
    }

    public class DOK_S_RODZAJOW_DOK_LISTA
    {
        public int ID_S_RODZAJOW_DOK { get; set; }
        public string NAZWA { get; set; }
        public int? ID_S_RODZAJOW_DOK_NADRZ { get; set; }
        public int ID_FIRMY { get; set; }
        public bool CZY_FOLDER { get; set; }
        public bool? CZY_POWIAZANY_Z_KONTRAH { get; set; }
        public bool? CZY_POWIAZANY_Z_PRACOW { get; set; }
        public string SZABLON_POLA_OPISOWEGO { get; set; }
        public string SZABLON_NAZWY_SKANU { get; set; }
        public string WYROZNIK { get; set; }
        /// <summary>
        /// ULUBIONY and DOMYSLNY are bool? with three states, while CZY_FOLDER is plain bool and
        /// reads false when unset.
        /// </summary>
        public bool? ULUBIONY { get; set; }
        public bool? DOMYSLNY { get; set; }
    }
}
