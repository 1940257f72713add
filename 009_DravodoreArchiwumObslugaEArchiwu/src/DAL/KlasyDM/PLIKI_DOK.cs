using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    /// <summary>
    /// Row of the PLIKI_DOK table: file metadata, with the content referenced through ID_DANE_BIN
    /// rather than held in the row. CZY_NIEAKTYWNY is a nullable bool while CZY_UKRYTY is not.
    /// Readers must decide how null is treated for the former, because a plain if on it does not
    /// compile. ID_S_FORMATOW_PLIKOW is a string although the name reads like an id, so it must not
    /// be parsed as a number. ROZMIAR is an int, so a size above int.MaxValue (about 2 GB) cannot
    /// be represented.
    /// </summary>
    public class PLIKI_DOK
    {
        /// <summary>
        /// Gets or sets the ID_PLIKI_DOK Property - Maps to the ID_PLIKI_DOK column in table PLIKI_DOK
        ///
        /// </summary>
        public int ID_PLIKI_DOK { get; set; }
        /// <summary>
        /// Gets or sets the ALT_PLIKI_DOK Property - Maps to the ALT_PLIKI_DOK column in table PLIKI_DOK
        ///
        /// </summary>
        public Guid ALT_PLIKI_DOK { get; set; }
        /// <summary>
        /// Gets or sets the NAZWA Property - Maps to the NAZWA column in table PLIKI_DOK
        ///
        /// </summary>
        public string NAZWA { get; set; }
        /// <summary>
        /// Gets or sets the ROZMIAR Property - Maps to the ROZMIAR column in table PLIKI_DOK
        ///
        /// </summary>
        public int? ROZMIAR { get; set; }
        /// <summary>
        /// Gets or sets the DATA_DOD Property - Maps to the DATA_DOD column in table PLIKI_DOK
        ///
        /// </summary>
        public DateTime? DATA_DOD { get; set; }
        /// <summary>
        /// Gets or sets the ID_DOK Property - Maps to the ID_DOK column in table PLIKI_DOK
        ///
        /// </summary>
        public int ID_DOK { get; set; }
        /// <summary>
        /// Gets or sets the ID_DANE_BIN Property - Maps to the ID_DANE_BIN column in table PLIKI_DOK
        ///
        /// </summary>
        public int ID_DANE_BIN { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_UTW Property - Maps to the ID_UZYTK_UTW column in table PLIKI_DOK
        ///
        /// </summary>
        public int ID_UZYTK_UTW { get; set; }
        /// <summary>
        /// Gets or sets the DATA_UTW Property - Maps to the DATA_UTW column in table PLIKI_DOK
        ///
        /// </summary>
        public DateTime DATA_UTW { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_MOD Property - Maps to the ID_UZYTK_MOD column in table PLIKI_DOK
        ///
        /// </summary>
        public int? ID_UZYTK_MOD { get; set; }
        /// <summary>
        /// Gets or sets the DATA_MOD Property - Maps to the DATA_MOD column in table PLIKI_DOK
        ///
        /// </summary>
        public DateTime? DATA_MOD { get; set; }
        /// <summary>
        /// Gets or sets the ID_S_FORMATOW_PLIKOW Property - Maps to the ID_S_FORMATOW_PLIKOW column in table PLIKI_DOK
        ///
        /// </summary>
        public string ID_S_FORMATOW_PLIKOW { get; set; }
        /// <summary>
        /// Gets or sets the ID_OBIEG_ETAPY Property - Maps to the ID_OBIEG_ETAPY column in table PLIKI_DOK
        ///
        /// </summary>
        public int? ID_OBIEG_ETAPY { get; set; }
        /// <summary>
        /// Gets or sets the CZY_NIEAKTYWNY Property - Maps to the CZY_NIEAKTYWNY column in table PLIKI_DOK
        ///
        /// </summary>
        public bool? CZY_NIEAKTYWNY { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_AKTYW Property - Maps to the ID_UZYTK_AKTYW column in table PLIKI_DOK
        ///
        /// </summary>
        public int? ID_UZYTK_AKTYW { get; set; }
        /// <summary>
        /// Gets or sets the DATA_AKTYW Property - Maps to the DATA_AKTYW column in table PLIKI_DOK
        ///
        /// </summary>
        public DateTime? DATA_AKTYW { get; set; }
        /// <summary>
        /// Gets or sets the ID_S_TYPOW_PLIKOW Property - Maps to the ID_S_TYPOW_PLIKOW column in table PLIKI_DOK
        ///
        /// </summary>
        public int? ID_S_TYPOW_PLIKOW { get; set; }
        /// <summary>
        /// Gets or sets the CZY_UKRYTY Property - Maps to the CZY_UKRYTY column in table PLIKI_DOK
        ///
        /// </summary>
        public bool CZY_UKRYTY { get; set; }
    }
}
