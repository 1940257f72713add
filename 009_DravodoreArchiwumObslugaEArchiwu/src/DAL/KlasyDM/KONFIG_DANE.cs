/*
 * Holds one configuration entry as three strings, NAZWA, WARTOSC and TYP, with no parsing, so
 * WARTOSC stays text whatever TYP holds.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class KONFIG_DANE
    {
        public string WARTOSC { get; set; }
        public string NAZWA { get; set; }
        public string TYP { get; set; }
    }
}
