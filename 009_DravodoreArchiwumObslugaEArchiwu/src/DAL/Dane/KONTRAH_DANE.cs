/*
 * Holds one row of integer and Guid ids, a text id, several name and number-like strings, an
 * address and creation/modification stamps, all as nullable auto-properties. Nothing here
 * validates lengths or formats; the notes beside each property give only the column type.
 * WartoscKlucza keys the row by ID_KONTRAH through plain ToString and caches the text in _ID_str
 * on first use, so the id must be assigned before the key is read.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    /// <summary>
    /// Derives from Dana and overrides only WartoscKlucza. Setting any property after the key has
    /// been read, the key id included, does not refresh the key.
    /// </summary>
    public class KONTRAH_DANE : Dana
    {
        private string _ID_str;
        /********************************************/
        public int? ID_KONTRAH//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public Guid? ID_KTH_ALT//UNIQUEIDENTIFIER, NULL
        {
            // Guid? mirrors UNIQUEIDENTIFIER. Null stands for either a NULL column or an
            // unassigned value, and the class does not tell those apart.
            get;
            set;
        }

        /********************************************/
        public Guid? PRZODEK_ID_KTH_ALT//UNIQUEIDENTIFIER, NULL
        {
            // Same Guid? type as ID_KTH_ALT. The class keeps no link between the two values, so
            // either may be set without the other.
            get;
            set;
        }
        /********************************************/
        public string ID_KONTRAHENTA//NVARCHAR(32), NOT NULL
        {
            // Text id kept apart from the int ID_KONTRAH. The key uses only the int, so two
            // objects with the same text id but different ints get different keys.
            get;
            set;
        }
        /********************************************/
        public string LOGIN//NVARCHAR(64), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string IMIE//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NAZWISKO//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string PESEL//NVARCHAR(11), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string EMAIL//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NAZWA_SKR//NVARCHAR(100), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NAZWA_PELNA_1//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NAZWA_PELNA_2//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NIP//NVARCHAR(32), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string CNIP//NVARCHAR(64), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string REGON//NVARCHAR(16), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string LOGIN_UTW//NVARCHAR(64), NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? DATA_UTW//DATETIME2(7), NULL
        {
            // DATETIME2(7) and DateTime both resolve to 100-nanosecond ticks, so this property can
            // carry the column's full precision; the same holds for DATA_MOD.
            get;
            set;
        }
        /********************************************/
        public string LOGIN_MOD//NVARCHAR(64), NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? DATA_MOD//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string TYP//CHAR(3), NOT NULL
        {
            // A CHAR(3) column stores shorter text padded with spaces to three characters, so "AB"
            // may come back as "AB " and comparisons may need trimming.
            get;
            set;
        }
        /********************************************/
        public string KOD_POCZTOWY//NVARCHAR(32), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string MIASTO//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string PANSTWO//NVARCHAR(64), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string ADRES_1//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string ADRES_2//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string EURO_NIP//NVARCHAR(32), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string ID_KONTRAHENTA_IHURT//NVARCHAR(32), NULL
        {
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // Computed once: ID_KONTRAH = 105 gives "105", which is then returned on every
                // later call.
                _ID_str = ID_KONTRAH.ToString();
            }

            return _ID_str;
        }
    /********************************************/
    }
}
