/*
 * Holds one row of int ids, a Guid id, a binary payload, UKL_DATA_START and UKL_DATA_KONIEC
 * stamps, remarks and audit columns. The row is keyed through ExtToString of UKL_ID_UZYTK_KLUCZE
 * and cached on the first call.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class UZYTK_KLUCZE_DANE : Dana
    {
        private string _ID_str;
        /********************************************/
        public int? UKL_ID_UZYTK_KLUCZE//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public Guid? UKL_ID_KLUCZA//UNIQUEIDENTIFIER, NOT NULL
        {
            // Guid? kept apart from the int key; the key text never uses it.
            get;
            set;
        }
        /********************************************/
        public int? UKL_ID_UZYTK//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public byte[] UKL_KLUCZ_PUBLICZNY//VARBINARY(MAX), NOT NULL
        {
            // The getter returns the stored array itself, so changing its bytes through any
            // reference alters this object's data.
            get;
            set;
        }
        /********************************************/
        public DateTime? UKL_DATA_START//DATETIME2(7), NOT NULL
        {
            // UKL_DATA_START and UKL_DATA_KONIEC are set independently. The class imposes no
            // order, so a start later than the end is accepted.
            get;
            set;
        }
        /********************************************/
        public DateTime? UKL_DATA_KONIEC//DATETIME2(7), NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public string UKL_UWAGI//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? UKL_ID_UZYTK_UTW//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? UKL_DATA_UTW//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? UKL_ID_UZYTK_MOD//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? UKL_DATA_MOD//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // Runs only while _ID_str is null, so assigning UKL_ID_UZYTK_KLUCZE after the
                // first call leaves the key unchanged.
                _ID_str = UKL_ID_UZYTK_KLUCZE.ExtToString();
            }

            return _ID_str;
        }
    /********************************************/
    }
}
