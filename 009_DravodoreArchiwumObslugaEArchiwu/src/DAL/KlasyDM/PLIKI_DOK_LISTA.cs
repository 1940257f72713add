/*
 * Holds one row as auto-properties and adds two computed members. ___Wazny reads and writes
 * WAZNOSC as a flag, and ___WaznyIkona picks one of two bitmaps from that flag. The bitmaps live
 * in a static class, so every row hands out the same two Image instances.
 */
using System;
using System.Drawing;
using Dravodor.eArchiwum.ObslugaEArchiwum.Res.Glyphy;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    public class PLIKI_DOK_LISTA
    {

        public bool ___Wazny
        {
            get
            {
                // Null counts as 0, so WAZNOSC = null or 0 gives false and WAZNOSC = 3 gives true.
                return ((WAZNOSC ?? 0) > 0);
            }

            set
            {
                // Writes only 1 or 0, so reading WAZNOSC = 3 and writing the same flag back stores
                // 1.
                if (value == true)
                    WAZNOSC = 1;
                else
                    WAZNOSC = 0;
            }
        }

        public Image ___WaznyIkona
        {
            get
            {
                if (___Wazny == false)
                {
                    return Ikony_PLIKI_DOK_LISTA.PustaIkona;
                }

                return Ikony_PLIKI_DOK_LISTA.Wazny;
            }
        }

        public int ID_PLIKI_DOK { get; set; }
        public Guid ALT_PLIKI_DOK { get; set; }
        public string NAZWA { get; set; }
        public int? ROZMIAR { get; set; }
        public DateTime? DATA_DOD { get; set; }
        public int ID_DOK { get; set; }
        public int ID_DANE_BIN { get; set; }
        public string LOGIN_UTW { get; set; }
        public DateTime DATA_UTW { get; set; }
        public string LOGIN_MOD { get; set; }
        public DateTime? DATA_MOD { get; set; }
        public string NAZWA_FORMATU { get; set; }
        public string ETAP { get; set; }
        public string ID_S_FORMATOW_PLIKOW { get; set; }
        public bool? CZY_NIEAKTYWNY { get; set; }
        public string LOGIN_AKTYW { get; set; }
        public DateTime? DATA_AKTYW { get; set; }
        public bool CZY_UKRYTY { get; set; }
        public int? ID_S_TYPOW_PLIKOW { get; set; }
        public string STP_NAZWA { get; set; }
        public string STP_SYMBOL { get; set; }
        public string NAZWA_UZYTKOWNIKA_UTW { get; set; }
        public string UWAGI { get; set; }
        public int? LICZBA_PODPISOW { get; set; }
        public string DATA_PODPISU { get; set; }
        public int? WAZNOSC { get; set; }
        public bool? CZY_PODPIS_KWALIFIKOWANY { get; set; }
        public int? ID_UZYTK_UTW { get; set; }
        public string KSEF_NR_KSEF_FAKTURY { get; set; }
        public string KSEF_LINK_FAKTURY_QR { get; set; }
    }
    /// <summary>
    /// Klasa trzymająca ikony
    /// </summary>
    static class Ikony_PLIKI_DOK_LISTA
    {
        /// <summary>
        /// Created once at type initialization and shared by all rows, so disposing it through one
        /// row would affect every other.
        /// </summary>
        public static readonly Bitmap Wazny = Glyphy.Brand_16x16;

        /// <summary>
        /// A 1 by 1 bitmap returned for rows without the flag, so such a row still gets a non-null
        /// Image.
        /// </summary>
        public static readonly Bitmap PustaIkona = new Bitmap(1, 1);
    }
}
