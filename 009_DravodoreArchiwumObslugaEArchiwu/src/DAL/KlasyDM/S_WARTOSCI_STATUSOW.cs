using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    /// <summary>
    /// Row of the S_WARTOSCI_STATUSOW table: one value of a status kind identified by
    /// ID_S_RODZ_STATUSOW together with STATUS. The three lock flags (edit, delete, cancel) are the
    /// status-level counterparts of the lock columns on DOK. CZY_DOMYSLNY marks the default value.
    /// Nothing in this class keeps it to a single default per kind.
    /// </summary>
    public class S_WARTOSCI_STATUSOW
    {
        /// <summary>
        /// Gets or sets the ID_S_RODZ_STATUSOW Property - Maps to the ID_S_RODZ_STATUSOW column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public int ID_S_RODZ_STATUSOW { get; set; }
        /// <summary>
        /// Gets or sets the STATUS Property - Maps to the STATUS column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public string STATUS { get; set; }
        /// <summary>
        /// Gets or sets the NAZWA Property - Maps to the NAZWA column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public string NAZWA { get; set; }
        /// <summary>
        /// Gets or sets the CZY_DOMYSLNY Property - Maps to the CZY_DOMYSLNY column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public bool CZY_DOMYSLNY { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_UTW Property - Maps to the ID_UZYTK_UTW column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public int ID_UZYTK_UTW { get; set; }
        /// <summary>
        /// Gets or sets the DATA_UTW Property - Maps to the DATA_UTW column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public DateTime DATA_UTW { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_MOD Property - Maps to the ID_UZYTK_MOD column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public int? ID_UZYTK_MOD { get; set; }
        /// <summary>
        /// Gets or sets the DATA_MOD Property - Maps to the DATA_MOD column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public DateTime? DATA_MOD { get; set; }
        /// <summary>
        /// Gets or sets the CZY_BLOKADA_EDYCJI Property - Maps to the CZY_BLOKADA_EDYCJI column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public bool CZY_BLOKADA_EDYCJI { get; set; }
        /// <summary>
        /// Gets or sets the CZY_BLOKADA_USUWANIA Property - Maps to the CZY_BLOKADA_USUWANIA column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public bool CZY_BLOKADA_USUWANIA { get; set; }
        /// <summary>
        /// Gets or sets the CZY_BLOKADA_ANULOWANIA Property - Maps to the CZY_BLOKADA_ANULOWANIA column in table S_WARTOSCI_STATUSOW
        ///
        /// </summary>
        public bool CZY_BLOKADA_ANULOWANIA { get; set; }
    }
}
