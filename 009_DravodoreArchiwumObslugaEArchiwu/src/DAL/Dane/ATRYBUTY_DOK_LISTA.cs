/*
 * Carries one row of attribute data for a document, including its value, its display value and its
 * setting columns. It exposes ID_ATRYBUTY as its key string through the WartoscKlucza override of
 * Dana.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
  public class ATRYBUTY_DOK_LISTA : Dana
  {
    public ATRYBUTY_DOK_LISTA() { }

    public int? ID_ATRYBUTY { get; set; }
    public string WARTOSC { get; set; }
    public string WARTOSC_WYSWIETLANA { get; set; }
    public int? ID_DOK { get; set; }
    public int? SAD_ID_S_ATRYBUTOW_DOK { get; set; }
    public int? SAD_ID_S_TYPOW_ATRYBUTOW_DOK { get; set; }
    public bool? SAD_CZY_AKTYWNY { get; set; }
    public string SAD_NAZWA { get; set; }
    public string SAD_NAZWA_IMPORT { get; set; }
    public string SAD_OPIS { get; set; }
    public int? SAD_ROZMIAR { get; set; }
    public bool? CZY_WYMAGANY { get; set; }
    public string SAD_NAZWA_SLOWNIKA { get; set; }
    public bool? SAD_CZY_UNIKALNY_DLA_KTH { get; set; }
    public string SAD_CZY_UNIKALNY_DLA_KTH_OSTRZEGAJ_BLOKUJ { get; set; }
    public int? SAD_MIN { get; set; }
    public int? SAD_MAKS { get; set; }
    public string SAD_SCIEZKA_W_XML { get; set; }
    public bool? SLOWNIK_WARTOSCI_TYLKO_DO_ODCZYTU { get; set; }
    public bool? CZY_WIELKIE_LITERY { get; set; }
    public bool? CZY_KURS_WALUTY { get; set; }
    public string PARAMETRY { get; set; }
    public string SAD_SYMBOL_WYROZNIKA_ATRYBUTU { get; set; }

    private string _ID_str = null;
    public override string WartoscKlucza()
    {
      // The key is built on the first call and then reused. Nullable ToString never yields null,
      // so the first result is always kept, and later changes to ID_ATRYBUTY do not alter the key.
      if (_ID_str == null) _ID_str = ID_ATRYBUTY.ToString();
      return _ID_str;
    }
  }
}
