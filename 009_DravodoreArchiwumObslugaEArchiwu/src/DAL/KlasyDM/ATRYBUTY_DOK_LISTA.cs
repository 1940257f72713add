/*
 * Plain data holders with no base class or logic. One holds a row of value and SAD_-prefixed
 * columns; the other holds one history entry of value, stamp, login and text.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    public class ATRYBUTY_DOK_LISTA
    {
        /// <summary>
        /// Nullable, while ID_DOK and the SAD_ ints are not, so an unfilled object shows null here
        /// but 0 there; unset bools read false.
        /// </summary>
        public int? ID_ATRYBUTY { get; set; }

        public string WARTOSC { get; set; }

        public int ID_DOK { get; set; }

        public int SAD_ID_S_ATRYBUTOW_DOK { get; set; }

        public int SAD_ID_S_TYPOW_ATRYBUTOW_DOK { get; set; }

        public bool SAD_CZY_AKTYWNY { get; set; }

        public string SAD_NAZWA { get; set; }

        public string SAD_OPIS { get; set; }

        public int? SAD_ROZMIAR { get; set; }

        public bool CZY_WYMAGANY { get; set; }

        public string SAD_NAZWA_SLOWNIKA { get; set; }

        public string WARTOSC_WYSWIETLANA { get; set; }

        public bool SAD_CZY_UNIKALNY_DLA_KTH { get; set; }

        public bool CZY_WIELKIE_LITERY { get; set; }

        public bool CZY_KURS_WALUTY { get; set; }

        public string PARAMETRY { get; set; }
    }

    public class ATRYBUT_DOK_HISTORIA
    {
        public string WARTOSC { get; set; }
        public DateTime? DATA_WPISU { get; set; }
        public string LOGIN { get; set; }
        public string CZYNNOSC { get; set; }
    }

}
