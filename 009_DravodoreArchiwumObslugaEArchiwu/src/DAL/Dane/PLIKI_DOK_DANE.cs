/*
 * Holds one row as nullable auto-properties without validation: int and Guid ids, a name and size,
 * creation, modification and activation stamps, a text format id, several bit flags and
 * descriptive strings. WartoscKlucza keys the row by ID_PLIKI_DOK with plain ToString and caches
 * that text in _ID_str on the first call. The id should therefore be set before the key is first
 * read.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class PLIKI_DOK_DANE : Dana
    {
        private string _ID_str;
        /********************************************/
        public int? ID_PLIKI_DOK//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public Guid? ALT_PLIKI_DOK//UNIQUEIDENTIFIER, NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NAZWA//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ROZMIAR//INT, NULL
        {
            // int? caps the value at 2,147,483,647, and the class checks neither sign nor range.
            get;
            set;
        }
        /********************************************/
        public DateTime? DATA_DOD//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_DOK//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_DANE_BIN//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_UZYTK_UTW//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? DATA_UTW//DATETIME2(7), NOT NULL
        {
            // DATETIME2(7) and DateTime both resolve to 100-nanosecond ticks, so the property can
            // carry the column's full precision.
            get;
            set;
        }
        /********************************************/
        public int? ID_UZYTK_MOD//INT, NULL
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
        public string ID_S_FORMATOW_PLIKOW//VARCHAR(20), NOT NULL
        {
            // Unlike the other ids, this one is stored as a string rather than int?, and the
            // 20-character column limit is not checked here.
            get;
            set;
        }
        /********************************************/
        public int? ID_OBIEG_ETAPY//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_NIEAKTYWNY//BIT, NULL
        {
            // CZY_NIEAKTYWNY, ID_UZYTK_AKTYW and DATA_AKTYW are set independently, and the class
            // does not keep them consistent with one another.
            get;
            set;
        }
        /********************************************/
        public int? ID_UZYTK_AKTYW//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? DATA_AKTYW//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_S_TYPOW_PLIKOW//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_UKRYTY//BIT, NULL
        {
            // Nullable flags carry three states. Null appears when the column is NULL or nothing
            // was assigned, and callers decide how to read it.
            get;
            set;
        }
        /********************************************/
        public bool? CZY_DANE_OCR//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_KOMPLETNY_OBRAZ//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public string UWAGI//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string STP_NAZWA//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string STP_SYMBOL//VARCHAR(10), NULL
        {
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // ID_PLIKI_DOK = 7 gives "7". Once cached, that text is returned unchanged even if
                // the id is later reassigned.
                _ID_str = ID_PLIKI_DOK.ToString();
            }

            return _ID_str;
        }
    /********************************************/
    }
}
