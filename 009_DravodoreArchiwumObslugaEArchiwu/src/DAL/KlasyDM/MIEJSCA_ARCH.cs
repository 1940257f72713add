/*
 * Maps one record with a MAR_WARTOSC string, an int MAR_LICZNIK, a bool MAR_CZY_OTWARTY and a
 * MAR_ID_S_MIEJSC_ARCH int, plus creator and modifier ids and dates, all prefixed MAR_.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class MIEJSCA_ARCH
    {
        public int MAR_ID_MIEJSCA_ARCH { get; set; }
        public int MAR_ID_S_MIEJSC_ARCH { get; set; }
        public string MAR_WARTOSC { get; set; }
        public int MAR_LICZNIK { get; set; }
        public bool MAR_CZY_OTWARTY { get; set; }
        public int MAR_ID_UZYTK_UTW { get; set; }
        public System.DateTime MAR_DATA_UTW { get; set; }
        /// <summary>
        /// MAR_ID_UZYTK_MOD and MAR_DATA_MOD are nullable, while the creation pair MAR_ID_UZYTK_UTW
        /// and MAR_DATA_UTW always holds values.
        /// </summary>
        public Nullable<int> MAR_ID_UZYTK_MOD { get; set; }
        public Nullable<System.DateTime> MAR_DATA_MOD { get; set; }
    }
}
