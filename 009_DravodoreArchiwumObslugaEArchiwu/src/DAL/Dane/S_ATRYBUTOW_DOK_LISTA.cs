/*
 * Holds one row of configuration-like columns as nullable auto-properties: an int id, name and
 * description text, a size, bit flags, an order value, three int ids, TYP and WYROZNIK texts, a
 * default value, audit stamps, MIN and MAKS ints, an XML path, parameters and a pattern string.
 * The class only carries these values and applies none of the flags, bounds or pattern.
 * WartoscKlucza keys the row by ID_S_ATRYBUTOW_DOK through ToString and caches the text in _ID_str
 * on the first call.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    /// <summary>
    /// Derives from Dana and overrides only WartoscKlucza; the setters take any value, null
    /// included.
    /// </summary>
    public class S_ATRYBUTOW_DOK_LISTA : Dana
    {
        private string _ID_str;
        /********************************************/
        public int? ID_S_ATRYBUTOW_DOK//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NAZWA//NVARCHAR(128), NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public string OPIS//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ROZMIAR//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_AKTYWNY//BIT, NULL
        {
            // Nullable flags here carry three states: true, false or null. This class gives null
            // no meaning of its own, so callers decide how to treat it.
            get;
            set;
        }
        /********************************************/
        public bool? CZY_WYMAGANY//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_UNIKALNY_DLA_KTH//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? KOLEJNOSC//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_S_RODZAJOW_DOK//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_S_TYPOW_ATRYBUTOW_DOK//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_S_WYROZNIKOW_ATRYBUTOW_DOK//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public string TYP//VARCHAR(32), NULL
        {
            // TYP and WYROZNIK are VARCHAR text held alongside the int ids
            // ID_S_TYPOW_ATRYBUTOW_DOK and ID_S_WYROZNIKOW_ATRYBUTOW_DOK. Nothing here keeps each
            // text in step with its id.
            get;
            set;
        }
        /********************************************/
        public string WYROZNIK//VARCHAR(32), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NAZWA_SLOWNIKA//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string WARTOSC_DOMYSLNA//NVARCHAR(255), NULL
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
        public int? MIN//INT, NULL
        {
            // MIN and MAKS are stored independently and either may be null. The class imposes no
            // order between them, so MIN = 10 with MAKS = 5 is accepted as set.
            get;
            set;
        }
        /********************************************/
        public int? MAKS//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public string SCIEZKA_W_XML//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? SLOWNIK_WARTOSCI_TYLKO_DO_ODCZYTU//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? SLOWNIK_FILTR_WIELOWYBOR//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_WIELKIE_LITERY//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NAZWA_IMPORT//VARCHAR(128), NULL
        {
            // VARCHAR, unlike most text here, is non-Unicode in SQL Server, so characters outside
            // the column's code page may not be stored as given.
            get;
            set;
        }
        /********************************************/
        public bool? CZY_KURS_WALUTY//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public string PARAMETRY//NVARCHAR(MAX), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string REGEXP//NVARCHAR(255), NULL
        {
            // Held as a plain string; this class neither compiles it nor checks it as a pattern.
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // ID_S_ATRYBUTOW_DOK = 12 gives "12". The text is cached, so reassigning the id
                // after the first call leaves the key as "12".
                _ID_str = ID_S_ATRYBUTOW_DOK.ToString();
            }

            return _ID_str;
        }
    /********************************************/
    }
}
