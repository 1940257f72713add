/*
 * Holds one row as nullable auto-properties: int and Guid ids, two _FIRMY strings, a text
 * attribute, several VARCHAR fields, two bit flags and name strings. WartoscKlucza keys the row by
 * ID_DOK with plain ToString and caches the text on the first call.
 */
using System;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class KSEF2_DOK_DANE : Dana
    {
        private string _ID_str;
        /********************************************/
        public int? ID_DOK//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public Guid? ALT_DOK//UNIQUEIDENTIFIER, NULL
        {
            get;
            set;
        }
        /********************************************/
        public Guid? ID_DOK_ZEWN//UNIQUEIDENTIFIER, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_S_RODZAJOW_DOK//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NIP_FIRMY//NVARCHAR(16), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string EURONIP_FIRMY//NVARCHAR(16), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string ATR_DATA_WYSTAWIENIA//NVARCHAR(4000), NULL
        {
            // Kept as text of up to 4000 characters, not as DateTime, so no parsing or format
            // check happens here; callers needing a date must parse it themselves.
            get;
            set;
        }
        /********************************************/
        public string KSEF_SKROT_FAKTURY//VARCHAR(128), NULL
        {
            // VARCHAR columns such as this one and the next two are non-Unicode in SQL Server, so
            // characters outside the column's code page may not be stored as given.
            get;
            set;
        }
        /********************************************/
        public string KSEF_WERSJA_SCHEMY//VARCHAR(16), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NUMER_KSEF//VARCHAR(35), NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_FAKTURA_SP_KSEF//BIT, NULL
        {
            // Nullable flag with three states. CZY_FAKTURA_ZAK_KSEF is a separate property, and
            // the class allows both flags to be true, both false, or either null.
            get;
            set;
        }
        /********************************************/
        public bool? CZY_FAKTURA_ZAK_KSEF//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public string TYP_RODZAJU_DOK_NAZWA//NVARCHAR(64), NULL
        {
            get;
            set;
        }    
        /********************************************/
        public string NIP_SPRZEDAWCY//NVARCHAR(64), NULL
        {
            get;
            set;
        }     
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                _ID_str = ID_DOK.ToString();
            }

            return _ID_str;
        }
        /********************************************/
    }
}
