/*
 * Holds one row of POC_-prefixed columns plus two name strings: text fields, DATETIME2 stamps, two
 * VARCHAR(MAX) bodies, flags, a priority, int ids and a decimal id. Every member is a nullable
 * auto-property without validation. WartoscKlucza keys the row by POC_ID_POCZTA through
 * ExtToString and caches the text in _ID_str on the first call.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class POCZTA_DANE : Dana
    {
        /// <summary>
        /// Key cache, filled once by WartoscKlucza and never reset.
        /// </summary>
        private string _ID_str;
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
        public string POC_TRESC_TEKST//VARCHAR(MAX), NULL
        {
            // VARCHAR(MAX) is non-Unicode in SQL Server, unlike the NVARCHAR fields here, so
            // characters outside the column's code page may not be stored as given; the same holds
            // for POC_TRESC_HTML.
            get;
            set;
        }
        /********************************************/
        public string POC_TRESC_HTML//VARCHAR(MAX), NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? POC_CZY_ARCHIWUM//BIT, NULL
        {
            // Nullable flag with three states. Null arises from a NULL column or no assignment,
            // and POC_CZY_SPAM behaves the same way.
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
        public int? POC_ID_POCZTA_SKRZYNKI//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? POC_ID_DANE_BIN_CALY_EMAIL//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public decimal? POC_ID_POCZTA//DECIMAL(18, 0), NOT NULL
        {
            // Decimal rather than int, so the full 18-digit range of DECIMAL(18, 0) fits. It is
            // the key source, even though it is listed last among the properties.
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // Evaluated only on the first call. Set POC_ID_POCZTA before the key is read,
                // since a later change is not reflected.
                _ID_str = POC_ID_POCZTA.ExtToString();
            }

            return _ID_str;
        }
    /********************************************/
    }
}
