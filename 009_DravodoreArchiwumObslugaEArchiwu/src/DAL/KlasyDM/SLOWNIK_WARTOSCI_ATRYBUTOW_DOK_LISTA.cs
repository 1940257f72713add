/*
 * Holds one row of three values: a nullable int WAD_ID_SLOWNIK_WARTOSCI_ATRYBUTOW_DOK and the
 * strings WAD_NAZWA_SLOWNIKA and WAD_WARTOSC. The id can be null even when both strings are set.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA
    {
        public Nullable<int> WAD_ID_SLOWNIK_WARTOSCI_ATRYBUTOW_DOK { get; set; }
        public string WAD_NAZWA_SLOWNIKA { get; set; }
        public string WAD_WARTOSC { get; set; }
    }
}
