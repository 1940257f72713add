/*
 * Holds the same MAR_ values as MIEJSCA_ARCH, but adds SMA_NAZWA and gives creator and modifier as
 * LOGIN_UTW and LOGIN_MOD strings instead of int ids.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class MIEJSCA_ARCH_DANE
    {
        public int MAR_ID_MIEJSCA_ARCH { get; set; }
        public int MAR_ID_S_MIEJSC_ARCH { get; set; }
        public string MAR_WARTOSC { get; set; }
        /// <summary>
        /// MAR_LICZNIK is a plain int, so it reads 0 on a new instance until it is set.
        /// </summary>
        public int MAR_LICZNIK { get; set; }
        public bool MAR_CZY_OTWARTY { get; set; }
        public string SMA_NAZWA { get; set; }
        public string LOGIN_UTW { get; set; }
        public System.DateTime MAR_DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public Nullable<System.DateTime> MAR_DATA_MOD { get; set; }
    }
}
