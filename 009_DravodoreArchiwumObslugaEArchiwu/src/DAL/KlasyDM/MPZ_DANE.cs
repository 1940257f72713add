/*
 * Holds the same values as MPZ under the same names and types, except that creator and modifier
 * are given as LOGIN_UTW and LOGIN_MOD strings instead of the int ID_UZYTK_UTW and ID_UZYTK_MOD.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class MPZ_DANE
    {
        public int ID_MPZ_INT { get; set; }
        public Nullable<int> ID_MPZ_INT_PRZODKA { get; set; }
        public int ID_FIRMY { get; set; }
        public System.Guid ID_MPZ { get; set; }
        public Nullable<System.Guid> ID_MPZ_PRZODKA { get; set; }
        public string NAZWA { get; set; }
        public string KOD { get; set; }
        public string KONTO { get; set; }
        /// <summary>
        /// KOD, KOD_FK and KOD_FK_MPK are separate strings, and nothing in this class links or
        /// validates them.
        /// </summary>
        public string KOD_FK { get; set; }
        public string KOD_FK_MPK { get; set; }
        public Nullable<bool> CZY_AKTYWNE { get; set; }
        public string ADRES_KOD_POCZTOWY { get; set; }
        public string ADRES_MIEJSCOWOSC { get; set; }
        public string ADRES_ADRES1 { get; set; }
        public string ZRODLO { get; set; }
        public bool CZY_USUNIETE { get; set; }
        public bool CZY_EDYTOWANE_RECZNIE { get; set; }
        public string LOGIN_UTW { get; set; }
        /// <summary>
        /// DATA_UTW always holds a DateTime while DATA_MOD is nullable, the same pairing as in MPZ.
        /// </summary>
        public System.DateTime DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> DATA_MOD { get; set; }
    }
}
