/*
 * Holds four bool flags, ODCZYT, DODAWANIE, ZMIANA and USUWANIE, and the constructor sets each to
 * false.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class UZYTK_RODZAJE_DOK_PRAWA_DANE
    {
        /// <summary>
        /// The assignments repeat the false that a bool already has by default, so a new instance
        /// reads all four flags as false either way.
        /// </summary>
        public UZYTK_RODZAJE_DOK_PRAWA_DANE()
        {
            ODCZYT = false;
            DODAWANIE = false;
            ZMIANA = false;
            USUWANIE = false;
        }
    
        public bool ODCZYT { get; set; }
        public bool DODAWANIE { get; set; }
        public bool ZMIANA { get; set; }
        public bool USUWANIE { get; set; }
    }
}
