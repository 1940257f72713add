/*
 * Holds one counterparty list row with the same properties and types as KONTRAH_DANE, plus
 * ALT_KONTRAH at the end.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class KONTRAH_LISTA
    {
        public int ID_KONTRAH { get; set; }
        public Nullable<System.Guid> ID_KTH_ALT { get; set; }
        public Nullable<System.Guid> PRZODEK_ID_KTH_ALT { get; set; }
        public string ID_KONTRAHENTA { get; set; }
        public string LOGIN { get; set; }
        public string IMIE { get; set; }
        public string NAZWISKO { get; set; }
        public string PESEL { get; set; }
        public string EMAIL { get; set; }
        public string NAZWA_SKR { get; set; }
        public string NAZWA_PELNA_1 { get; set; }
        public string NAZWA_PELNA_2 { get; set; }
        /// <summary>
        /// NIP, CNIP and EURO_NIP are three separate strings, with no format checks in this class.
        /// </summary>
        public string NIP { get; set; }
        public string CNIP { get; set; }
        public string REGON { get; set; }
        public string LOGIN_UTW { get; set; }
        public System.DateTime DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> DATA_MOD { get; set; }
        public string TYP { get; set; }
        public string KOD_POCZTOWY { get; set; }
        public string MIASTO { get; set; }
        public string PANSTWO { get; set; }
        public string ADRES_1 { get; set; }
        public string ADRES_2 { get; set; }
        public string EURO_NIP { get; set; }
        /// <summary>
        /// ALT_KONTRAH is a nullable Guid here, whereas KONTRAH declares it as a plain Guid;
        /// copying it into KONTRAH needs an explicit choice for null, for example
        /// GetValueOrDefault(), because reading Value on a null throws InvalidOperationException.
        /// </summary>
        public Nullable<System.Guid> ALT_KONTRAH { get; set; }
    }
}
