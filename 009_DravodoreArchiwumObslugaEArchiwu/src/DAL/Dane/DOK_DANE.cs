using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
  /// <summary>
  /// Document record with creation, modification, cancellation and KSeF invoice fields.
  /// </summary>
  public class DOK_DANE : Dana
  {
    public DOK_DANE() { }

    public int? ID_DOK { get; set; }
    public Guid? ALT_DOK { get; set; }
    public DateTime? DATA_DOD { get; set; }
    public int? ID_S_RODZAJOW_DOK { get; set; }
    public int? ID_DOK_NADRZ { get; set; }
    public int? ID_UZYTK { get; set; }
    public bool? CZY_GOTOWY { get; set; }
    public string POLE_OPISOWE { get; set; }
    /// <summary>
    /// Używane przy rodzaju dokumentu - Input (wielorazowy), aby wpisać numer identyfikacyjny komunikatu
    /// </summary>
    public string POLE_OPISOWE2 { get; set; }
    public int? ID_KONTRAH { get; set; }
    public int? ID_MPZ_INT { get; set; }

    public string LOGIN_UTW { get; set; }
    public int? ID_UZYTK_UTW { get; set; }
    public DateTime? DATA_UTW { get; set; }

    public string LOGIN_MOD { get; set; }
    public int? ID_UZYTK_MOD { get; set; }
    public DateTime? DATA_MOD { get; set; }

    public bool? CZY_BLOKADA_EDYCJI { get; set; }
    public bool? CZY_BLOKADA_USUWANIA { get; set; }
    public bool? CZY_DO_UZUPELNIENIA { get; set; }

    public int? ID_MIEJSCA_ARCH { get; set; }
    public bool? CZY_ANULOWANY { get; set; }
    public int? ID_UZYTK_ANULOWAL { get; set; }
    public DateTime? DATA_ANULOWANIA { get; set; }
    public int? NR_MIEJSCA_ARCH { get; set; }
    public string SYMBOL_STATUSU_OBIEGU { get; set; }
    public string MIEJSCE_ARCH_PLUS_NR { get; set; }
    public bool? CZY_Z_POCZTY { get; set; }
    /// <summary>
    /// Czy jest to faktura wymagająca wysłania do KSeF
    /// </summary>
    public bool? CZY_FAKTURA_KSEF { get; set; }
    /// <summary>
    /// Czy jest to faktura do pobrania z KSeF
    /// </summary>
    public bool? CZY_FAKTURA_KSEF_ODBIOR { get; set; }
    /// <summary>
    /// Id sesji KSeF (wraz referencja zwrotna)
    /// </summary>
    public int? ID_KSEF_SESJE_UPO { get; set; }
    private string _ID_str = null;
    public override string WartoscKlucza()
    {
      // The key text is cached on first call, so it must be read only after ID_DOK is set; a null
      // id gives an empty key that then stays cached.
      if (_ID_str == null) _ID_str = ID_DOK.ToString();
      return _ID_str;
    }
  }
}
