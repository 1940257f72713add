/*
 * Holds one binary data row with its bytes, alternate Guid, TYP_KOMPR text and creation date. It
 * is keyed by ID_DANE_BIN as a string cached after the first WartoscKlucza call.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
  public class DANE_BIN_DANE : Dana
  {
    public DANE_BIN_DANE() { }

    public int? ID_DANE_BIN { get; set; }
    public Guid? ALT_DANE_BIN { get; set; }
    public byte[] DANE { get; set; }
    public string TYP_KOMPR { get; set; }
    public DateTime? DATA_UTW { get; set; }

    private string _ID_str = null;
    public override string WartoscKlucza()
    {
      if (_ID_str == null) _ID_str = ID_DANE_BIN.ToString();
      return _ID_str;
    }
  }
}
