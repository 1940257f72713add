/*
 * Holds one row with an int key, NAZWA_VAT, a decimal STAWKA_VAT, OPIS, creator and modifier
 * logins and dates, and a bool CZY_DOMYSLNA.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class S_STAWEK_VAT_LISTA
    {
        public int ID_S_STAWEK_VAT { get; set; }
        public string NAZWA_VAT { get; set; }
        /// <summary>
        /// STAWKA_VAT is a decimal rather than a double, so it is held exactly in base ten, and it
        /// cannot be null.
        /// </summary>
        public decimal STAWKA_VAT { get; set; }
        public string OPIS { get; set; }
        public string LOGIN_UTW { get; set; }
        public System.DateTime DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> DATA_MOD { get; set; }
        public bool CZY_DOMYSLNA { get; set; }
    }
}
