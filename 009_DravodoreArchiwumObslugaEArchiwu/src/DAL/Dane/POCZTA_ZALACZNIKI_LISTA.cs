/*
 * Describes one mail attachment row from the database plus three flags set in application code,
 * and keys it by POZ_ID_POCZTA_ZALACZNIKI. The __CzyZaznaczone setter reads
 * __CzyMozliweZaznaczenie, so that flag must be set first.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
  public class POCZTA_ZALACZNIKI_LISTA : Dana
  {
    public POCZTA_ZALACZNIKI_LISTA() { }

    public decimal? POZ_ID_POCZTA_ZALACZNIKI { get; set; }
    public string POZ_NAZWA { get; set; }
    public string ROZMIAR { get; set; }
    public string POZ_ID_S_FORMATOW_PLIKOW { get; set; }
    public decimal? POZ_ID_POCZTA { get; set; }
    public int? POZ_ID_DANE_BIN { get; set; }
    public string FORMAT_NAZWA { get; set; }

    // ---------------------------- dane uzupełniane w kodzie aplikacji ---------------------------
    private bool ___CzyZaznaczone;
    /// <summary>
    /// Czy zaznaczone
    /// </summary>
    public bool __CzyZaznaczone 
    { 
      get { return ___CzyZaznaczone; } 
      set 
      {
        // A selection is stored only while selection is allowed. When it is not, any assigned
        // value becomes false, so setting true on a blocked row leaves it unselected. Clearing
        // __CzyMozliweZaznaczenie later does not reset a selection already stored.
        if (___CzyMozliweZaznaczenie)
          ___CzyZaznaczone = value;
        else
          ___CzyZaznaczone = false;
      } 
    }
    private bool ___CzyMozliweZaznaczenie;
    /// <summary>
    /// Czy możliwe zaznaczenie
    /// </summary>
    public bool __CzyMozliweZaznaczenie { get { return ___CzyMozliweZaznaczenie; } set { ___CzyMozliweZaznaczenie = value; } }
    private bool ___CzyPriorytetNaLiscie;
    public bool __CzyPriorytetNaLiscie { get { return ___CzyPriorytetNaLiscie; } set { ___CzyPriorytetNaLiscie = value; } }

    // --------------------------- koniec - dane uzupełniane w kodzie aplikacji -------------------

    private string _ID_str = null;
    public override string WartoscKlucza()
    {
      if (_ID_str == null) _ID_str = POZ_ID_POCZTA_ZALACZNIKI.ExtToString();
      return _ID_str;
    }
  }
}
