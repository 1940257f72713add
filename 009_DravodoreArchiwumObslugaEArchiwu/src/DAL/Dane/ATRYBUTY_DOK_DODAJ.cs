/*
 * Holds one ID_ATRYBUTY value and exposes it as a cached string key through WartoscKlucza,
 * overriding Dana.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
  public class ATRYBUTY_DOK_DODAJ : Dana
  {
    public ATRYBUTY_DOK_DODAJ() { }

    public int? ID_ATRYBUTY { get; set; }

    private string _ID_str = null;
    public override string WartoscKlucza()
    {
      if (_ID_str == null) _ID_str = ID_ATRYBUTY.ToString();
      return _ID_str;
    }
  }
}
