/*
 * Maps one record with an int key, SMA_NAZWA, a bool SMA_CZY_AKTYWNY, an int SMA_ID_FIRMY and an
 * SMA_SEPARATOR string, plus creator and modifier ids and dates, all prefixed SMA_.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class S_MIEJSC_ARCH
    {
        public int SMA_ID_S_MIEJSC_ARCH { get; set; }
        public string SMA_NAZWA { get; set; }
        public bool SMA_CZY_AKTYWNY { get; set; }
        public int SMA_ID_FIRMY { get; set; }
        /// <summary>
        /// SMA_SEPARATOR is a string, so it may hold more than one character or be null, and this
        /// class does not check it.
        /// </summary>
        public string SMA_SEPARATOR { get; set; }
        public int SMA_ID_UZYTK_UTW { get; set; }
        public System.DateTime SMA_DATA_UTW { get; set; }
        public Nullable<int> SMA_ID_UZYTK_MOD { get; set; }
        public Nullable<System.DateTime> SMA_DATA_MOD { get; set; }
    }
}
