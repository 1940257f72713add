/*
 * Holds one row that joins a local int id, a decimal id and link text with POC_-prefixed name,
 * address, date, flag and priority fields, all as nullable auto-properties without validation.
 * WartoscKlucza keys the row by ID_LOKALNY, not by ID_POCZTA. It converts the id with ToString on
 * the first call and caches the text in _ID_str.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class DOK_POWIAZANA_POCZTA_LISTA : Dana
    {
        /// <summary>
        /// Filled once by WartoscKlucza and then reused; assigning ID_LOKALNY afterwards leaves the
        /// cached key unchanged.
        /// </summary>
        private string _ID_str;
        /********************************************/
        public int? ID_LOKALNY//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public decimal? ID_POCZTA//DECIMAL(18, 0), NULL
        {
            // decimal? rather than int?, so every 18-digit whole number of the DECIMAL(18, 0)
            // column fits.
            get;
            set;
        }
        /********************************************/
        public string TYP_POWIAZANIA//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NAZWA_PLIKU//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string PSW_NAZWA//NVARCHAR(255), NOT NULL
        {
            get;
            set;
        }

        /********************************************/
        public string POS_NAZWA//NVARCHAR(255), NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? POC_DATA_ODEBRANIA//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string POC_NADAWCA_NAZWA//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string POC_NADAWCA_ADRES//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string POC_TEMAT//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string POC_DO//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string POC_DW//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? POC_DATA_WIADOMOSCI//DATETIME2(7), NULL
        {
            // DateTime and DATETIME2(7) both count in 100-nanosecond ticks, so this property can
            // carry the column's full precision.
            get;
            set;
        }
        /********************************************/
        public string POC_MESSAGE_ID//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? POC_CZY_ARCHIWUM//BIT, NULL
        {
            // Three states: true, false, or null when the column is NULL or nothing was assigned;
            // POC_CZY_SPAM works the same, and callers must choose how null counts.
            get;
            set;
        }
        /********************************************/
        public bool? POC_CZY_SPAM//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? POC_PRIORYTET//INT, NIE NULL
        {
            get;
            set;
        }
        /********************************************/
        public string POC_KOMENTARZ//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // Nullable<int>.ToString formats the held value with the current culture, so
                // ID_LOKALNY = 42 caches "42". A null id caches whatever an empty Nullable<int>
                // prints, and that text stays after the id is set.
                _ID_str = ID_LOKALNY.ToString();
            }

            return _ID_str;
        }
        /********************************************/
    }
}
