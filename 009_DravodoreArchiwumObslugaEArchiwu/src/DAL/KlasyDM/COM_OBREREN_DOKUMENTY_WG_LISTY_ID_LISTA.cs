/*
 * Wraps a single string, WYNIK, as the one declared property of a row, and a null value stays
 * null.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class COM_OBREREN_DOKUMENTY_WG_LISTY_ID_LISTA
    {
        public string WYNIK { get; set; }
    }
}
