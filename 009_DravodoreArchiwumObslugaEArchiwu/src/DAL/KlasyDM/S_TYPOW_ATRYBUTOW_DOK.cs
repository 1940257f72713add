namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    /// <summary>
    /// Row of the S_TYPOW_ATRYBUTOW_DOK table, one property per column. It holds no logic of its
    /// own, so the column names and types must stay in step with the table. REGEXP is kept as text
    /// here and nothing in this class applies it.
    /// </summary>
    public class S_TYPOW_ATRYBUTOW_DOK
    {
        /// <summary>
        /// Gets or sets the ID_S_TYPOW_ATRYBUTOW_DOK Property - Maps to the ID_S_TYPOW_ATRYBUTOW_DOK column in table S_TYPOW_ATRYBUTOW_DOK
        ///
        /// </summary>
        public int ID_S_TYPOW_ATRYBUTOW_DOK { get; set; }
        /// <summary>
        /// Gets or sets the NAZWA Property - Maps to the NAZWA column in table S_TYPOW_ATRYBUTOW_DOK
        ///
        /// </summary>
        public string NAZWA { get; set; }
        /// <summary>
        /// Gets or sets the OPIS Property - Maps to the OPIS column in table S_TYPOW_ATRYBUTOW_DOK
        ///
        /// </summary>
        public string OPIS { get; set; }
        /// <summary>
        /// Gets or sets the KONTROLKA Property - Maps to the KONTROLKA column in table S_TYPOW_ATRYBUTOW_DOK
        ///
        /// </summary>
        public string KONTROLKA { get; set; }
        /// <summary>
        /// Gets or sets the CZY_WARTOSC_DOMYSLNA Property - Maps to the CZY_WARTOSC_DOMYSLNA column in table S_TYPOW_ATRYBUTOW_DOK
        ///
        /// </summary>
        public bool CZY_WARTOSC_DOMYSLNA { get; set; }
        /// <summary>
        /// Gets or sets the REGEXP Property - Maps to the REGEXP column in table S_TYPOW_ATRYBUTOW_DOK
        ///
        /// </summary>
        public string REGEXP { get; set; }
    }
}
