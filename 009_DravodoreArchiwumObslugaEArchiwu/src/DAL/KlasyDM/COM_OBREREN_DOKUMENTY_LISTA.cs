/*
 * Holds one row of a document list as plain auto-properties, mixing document fields with flattened
 * counterparty fields such as KTH_NIP and KTH_EURO_NIP and MPK fields such as MPK_KOD.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class COM_OBREREN_DOKUMENTY_LISTA
    {
        public string RODZAJ_DOK { get; set; }
        public string WYROZNIK { get; set; }
        public string OPIS_DOK { get; set; }
        public string OPIS_DOK_2 { get; set; }
        public string KTH_NAZWA { get; set; }
        public string KTH_CSK { get; set; }
        public string KTH_NIP { get; set; }
        public string MPK_NAZWA { get; set; }
        public string MPK_KOD { get; set; }
        /// <summary>
        /// ALT_DOK is a Guid, a value type, so it cannot be null, and ID_DOK beside it is a
        /// separate plain int.
        /// </summary>
        public System.Guid ALT_DOK { get; set; }
        public int ID_DOK { get; set; }
        public string LOGIN_DOD { get; set; }
        public System.DateTime DATA_DOD { get; set; }
        public string LOGIN_MOD { get; set; }
        /// <summary>
        /// DATA_MOD is nullable while DATA_DOD is not, so a row can have no DATA_MOD value while
        /// DATA_DOD always holds one.
        /// </summary>
        public Nullable<System.DateTime> DATA_MOD { get; set; }
        public string STATUS { get; set; }
        public bool CZY_DO_UZUPELNIENIA { get; set; }
        public bool CZY_GOTOWY { get; set; }
        /// <summary>
        /// X_ZAZNACZENIE is a plain bool, so it reads false on a new instance until set.
        /// </summary>
        public bool X_ZAZNACZENIE { get; set; }
        public string KTH_EURO_NIP { get; set; }
    }
}
