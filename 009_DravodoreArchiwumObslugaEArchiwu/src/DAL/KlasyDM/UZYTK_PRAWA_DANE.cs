/*
 * Holds four nullable int values that the constructor starts at 0, so a new instance reads 0
 * rather than null until a caller sets them.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class UZYTK_PRAWA_DANE
    {
        public UZYTK_PRAWA_DANE()
        {
            this.DOSTEP = 0;
            this.DODAWANIE = 0;
            this.ZMIANA = 0;
            this.USUWANIE = 0;
        }
    
        /// <summary>
        /// The properties stay nullable, so null can still be assigned after construction and then
        /// reads back as null.
        /// </summary>
        public Nullable<int> DOSTEP { get; set; }
        public Nullable<int> DODAWANIE { get; set; }
        public Nullable<int> ZMIANA { get; set; }
        public Nullable<int> USUWANIE { get; set; }
    }
}
