/*
 * Holds one history row with an int LP, NAZWA_SCIEZKI and NAZWA_ETAPU strings, an optional
 * DATA_ZATWIERDZENIA, a LOGIN, a KOMENTARZ, NAZWA_UZYTKOWNIKA and several OBH_ int ids.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class OBIEG_HISTORIA_LISTA
    {
        public int LP { get; set; }
        public string NAZWA_SCIEZKI { get; set; }
        public string NAZWA_ETAPU { get; set; }
        /// <summary>
        /// DATA_ZATWIERDZENIA and OBH_ID_OBIEG_ETAPY are nullable, so a row can carry neither,
        /// while OBH_ID_OBIEG_HISTORIA and OBH_ID_DOK are plain ints.
        /// </summary>
        public Nullable<System.DateTime> DATA_ZATWIERDZENIA { get; set; }
        public string LOGIN { get; set; }
        public string KOMENTARZ { get; set; }
        public int OBH_ID_OBIEG_HISTORIA { get; set; }
        public int OBH_ID_DOK { get; set; }
        public Nullable<int> OBH_ID_OBIEG_ETAPY { get; set; }
        public string NAZWA_UZYTKOWNIKA { get; set; }
    }
}
