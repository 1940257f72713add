/*
 * Holds one row with the strings STP_NAZWA and STP_OPIS and creator and modifier logins, where the
 * id STP_ID_S_TYPOW_PLIKOW and STP_DATA_UTW are nullable too.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class S_TYPOW_PLIKOW_LISTA
    {
        /// <summary>
        /// Matching this nullable id against the nullable ID_S_TYPOW_PLIKOW of S_RODZAJOW_DOK
        /// compares two int? values, and with == two nulls compare equal.
        /// </summary>
        public Nullable<int> STP_ID_S_TYPOW_PLIKOW { get; set; }
        public string STP_NAZWA { get; set; }
        public string STP_OPIS { get; set; }
        public string LOGIN_UTW { get; set; }
        public Nullable<System.DateTime> STP_DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> STP_DATA_MOD { get; set; }
    }
}
