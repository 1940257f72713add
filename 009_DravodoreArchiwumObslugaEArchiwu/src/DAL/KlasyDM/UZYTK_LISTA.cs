/*
 * Holds one list row with every UZYTK_DANE property except CSK_IU_PRACOWNIKA, using the same
 * types, plus GRUPA_UPRAWNIEN_NAZWA and CZY_ACTIVE_DIRECTORY.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class UZYTK_LISTA
    {
        public int ID_UZYTK { get; set; }
        public System.Guid ALT_UZYTK { get; set; }
        public string LOGIN { get; set; }
        public string IMIE { get; set; }
        public string NAZWISKO { get; set; }
        public bool CZY_AKTYWNY { get; set; }
        public bool CZY_SYSADMIN { get; set; }
        public Nullable<System.DateTime> DATA_LOG { get; set; }
        public string LOGIN_UTW { get; set; }
        public System.DateTime DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> DATA_MOD { get; set; }
        /// <summary>
        /// CZY_LDAP and CZY_ACTIVE_DIRECTORY are two independent plain bools, and this class does
        /// not relate one to the other.
        /// </summary>
        public bool CZY_LDAP { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// GRUPA_UPRAWNIEN_NAZWA is a single string, so a row holds one name there or null.
        /// </summary>
        public string GRUPA_UPRAWNIEN_NAZWA { get; set; }
        public bool CZY_ACTIVE_DIRECTORY { get; set; }
    }
}
