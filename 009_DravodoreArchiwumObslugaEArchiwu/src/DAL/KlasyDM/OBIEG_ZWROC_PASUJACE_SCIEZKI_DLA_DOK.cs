/*
 * Holds one result row of two strings, OBS_NAZWA and OBS_OPIS, plus a nullable int and a nullable
 * Guid identifier. Either identifier can be null, so callers must check HasValue before using
 * them.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class OBIEG_ZWROC_PASUJACE_SCIEZKI_DLA_DOK
    {
        public string OBS_NAZWA { get; set; }
        public string OBS_OPIS { get; set; }
        public Nullable<int> OBS_ID_OBIEG_SCIEZKI { get; set; }
        public Nullable<System.Guid> OBS_ALT_OBIEG_SCIEZKI { get; set; }
    }
}
