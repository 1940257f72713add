/*
 * Wraps a single nullable ID_S_ATRYBUTOW_DOK and returns it as the WartoscKlucza key, converted
 * once and then cached.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
  public class ATRYBUTY_DOK_ZWROC_ID : Dana
  {
    public ATRYBUTY_DOK_ZWROC_ID() { }

    public int? ID_S_ATRYBUTOW_DOK { get; set; }

    private string _ID_str = null;
    public override string WartoscKlucza()
    {
      if (_ID_str == null) _ID_str = ID_S_ATRYBUTOW_DOK.ToString();
      return _ID_str;
    }
  }
}
