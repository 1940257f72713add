using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    /// <summary>
    /// Row of the S_WSPOLRZ_MIEJSC_ARCH table. The creation fields (SWA_ID_UZYTK_UTW, SWA_DATA_UTW)
    /// are non-nullable. The modification fields are nullable, so a row that was never modified
    /// carries null there rather than a default date or user id. SWA_ID_S_MIEJSC_ARCH is marked as
    /// both key and foreign key, so it ties each row to one archive place and must refer to an
    /// existing one.
    /// </summary>
    public class S_WSPOLRZ_MIEJSC_ARCH
    {
        /// <summary>
        /// Gets or sets the SWA_ID_S_WSPOLRZ_MIEJSC_ARCH Property - Maps to the SWA_ID_S_WSPOLRZ_MIEJSC_ARCH column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public int SWA_ID_S_WSPOLRZ_MIEJSC_ARCH { get; set; }
        /// <summary>
        /// Gets or sets the SWA_ID_S_MIEJSC_ARCH Property - Maps to the SWA_ID_S_MIEJSC_ARCH column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// PK, FK
        /// </summary>
        public int SWA_ID_S_MIEJSC_ARCH { get; set; }
        /// <summary>
        /// Gets or sets the SWA_NAZWA Property - Maps to the SWA_NAZWA column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public string SWA_NAZWA { get; set; }
        /// <summary>
        /// Gets or sets the SWA_KOLEJNOSC Property - Maps to the SWA_KOLEJNOSC column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public int SWA_KOLEJNOSC { get; set; }
        /// <summary>
        /// Gets or sets the SWA_DLUGOSC Property - Maps to the SWA_DLUGOSC column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public int SWA_DLUGOSC { get; set; }
        /// <summary>
        /// Gets or sets the SWA_CZY_UZUPELNIAC Property - Maps to the SWA_CZY_UZUPELNIAC column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public bool SWA_CZY_UZUPELNIAC { get; set; }
        /// <summary>
        /// Gets or sets the SWA_WIELKOSC_LITER Property - Maps to the SWA_WIELKOSC_LITER column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public int SWA_WIELKOSC_LITER { get; set; }
        /// <summary>
        /// Gets or sets the SWA_ID_UZYTK_UTW Property - Maps to the SWA_ID_UZYTK_UTW column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public int SWA_ID_UZYTK_UTW { get; set; }
        /// <summary>
        /// Gets or sets the SWA_DATA_UTW Property - Maps to the SWA_DATA_UTW column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public DateTime SWA_DATA_UTW { get; set; }
        /// <summary>
        /// Gets or sets the SWA_ID_UZYTK_MOD Property - Maps to the SWA_ID_UZYTK_MOD column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public int? SWA_ID_UZYTK_MOD { get; set; }
        /// <summary>
        /// Gets or sets the SWA_DATA_MOD Property - Maps to the SWA_DATA_MOD column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public DateTime? SWA_DATA_MOD { get; set; }
        /// <summary>
        /// Gets or sets the SWA_TYP_DANYCH Property - Maps to the SWA_TYP_DANYCH column in table S_WSPOLRZ_MIEJSC_ARCH
        ///
        /// </summary>
        public int SWA_TYP_DANYCH { get; set; }
    }
}
