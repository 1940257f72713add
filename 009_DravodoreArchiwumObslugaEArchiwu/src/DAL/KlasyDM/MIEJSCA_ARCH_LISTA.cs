/*
 * Holds one list row with every property of MIEJSCA_ARCH_DANE, using the same types, plus
 * UMA_CZY_DOMYSLNE.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class MIEJSCA_ARCH_LISTA
    {
        public int MAR_ID_MIEJSCA_ARCH { get; set; }
        public int MAR_ID_S_MIEJSC_ARCH { get; set; }
        public string MAR_WARTOSC { get; set; }
        public int MAR_LICZNIK { get; set; }
        public bool MAR_CZY_OTWARTY { get; set; }
        public string SMA_NAZWA { get; set; }
        public string LOGIN_UTW { get; set; }
        public System.DateTime MAR_DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> MAR_DATA_MOD { get; set; }
        /// <summary>
        /// UMA_CZY_DOMYSLNE is a nullable bool with three states: true, false and null. Tests on it
        /// need == true or GetValueOrDefault() so that null is not treated as false by accident.
        /// </summary>
        public Nullable<bool> UMA_CZY_DOMYSLNE { get; set; }
    }
}
