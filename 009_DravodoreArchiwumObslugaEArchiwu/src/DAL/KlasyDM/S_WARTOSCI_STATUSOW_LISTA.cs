/*
 * Declares the same properties with the same types as S_WARTOSCI_STATUSOW_DANE, so either can be
 * filled from the other member by member.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class S_WARTOSCI_STATUSOW_LISTA
    {
        public int ID_S_RODZ_STATUSOW { get; set; }
        public string STATUS { get; set; }
        public string NAZWA { get; set; }
        public bool CZY_DOMYSLNY { get; set; }
        public string LOGIN_UTW { get; set; }
        public System.DateTime DATA_UTW { get; set; }
        /// <summary>
        /// LOGIN_MOD and DATA_MOD can both be null, and LOGIN_UTW, as a string, can be null too,
        /// while DATA_UTW always holds a DateTime.
        /// </summary>
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> DATA_MOD { get; set; }
        public bool CZY_BLOKADA_EDYCJI { get; set; }
        public bool CZY_BLOKADA_USUWANIA { get; set; }
        public bool CZY_BLOKADA_ANULOWANIA { get; set; }
    }
}
