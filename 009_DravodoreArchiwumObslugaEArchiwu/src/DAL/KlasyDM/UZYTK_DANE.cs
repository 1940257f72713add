/*
 * Holds one row with an int ID_UZYTK and a Guid ALT_UZYTK, LOGIN, name and EMAIL strings, the bool
 * flags CZY_AKTYWNY, CZY_SYSADMIN and CZY_LDAP, an optional DATA_LOG, a nullable Guid
 * CSK_IU_PRACOWNIKA and creator and modifier stamps.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class UZYTK_DANE
    {
        public int ID_UZYTK { get; set; }
        public System.Guid ALT_UZYTK { get; set; }
        public string LOGIN { get; set; }
        public string IMIE { get; set; }
        public string NAZWISKO { get; set; }
        public bool CZY_AKTYWNY { get; set; }
        public bool CZY_SYSADMIN { get; set; }
        public Nullable<System.DateTime> DATA_LOG { get; set; }
        /// <summary>
        /// CSK_IU_PRACOWNIKA is a nullable Guid, so a row may carry no value there, and UZYTK_LISTA
        /// declares no such property.
        /// </summary>
        public Nullable<System.Guid> CSK_IU_PRACOWNIKA { get; set; }
        public string LOGIN_UTW { get; set; }
        public System.DateTime DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> DATA_MOD { get; set; }
        public bool CZY_LDAP { get; set; }
        public string EMAIL { get; set; }
    }
}
