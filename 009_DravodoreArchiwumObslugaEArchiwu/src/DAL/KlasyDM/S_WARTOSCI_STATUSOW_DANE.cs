/*
 * Holds one row with an int ID_S_RODZ_STATUSOW, STATUS and NAZWA strings, a CZY_DOMYSLNY flag,
 * creator and modifier logins and dates, and three CZY_BLOKADA_ bool flags.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class S_WARTOSCI_STATUSOW_DANE
    {
        public int ID_S_RODZ_STATUSOW { get; set; }
        public string STATUS { get; set; }
        public string NAZWA { get; set; }
        public bool CZY_DOMYSLNY { get; set; }
        public string LOGIN_UTW { get; set; }
        public System.DateTime DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> DATA_MOD { get; set; }
        /// <summary>
        /// CZY_BLOKADA_EDYCJI, CZY_BLOKADA_USUWANIA and CZY_BLOKADA_ANULOWANIA are plain bools, so
        /// each reads false on a new instance until set.
        /// </summary>
        public bool CZY_BLOKADA_EDYCJI { get; set; }
        public bool CZY_BLOKADA_USUWANIA { get; set; }
        public bool CZY_BLOKADA_ANULOWANIA { get; set; }
    }
}
