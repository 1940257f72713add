using System.Runtime.InteropServices;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum
{
  /// <summary>
  /// Klasa wejściowa COM: klient loguje się przez StartCOM i dostaje fasadę kanałów.
  /// Stan zalogowania jest per wątek, więc logowanie i wywołania fasady idą na jednym wątku.
  /// </summary>
  [ComVisible(true)]
  [ProgId("ObslugaEArchiwum.ObslugaEArchiwumCOM")]
  public class ObslugaEArchiwumCOM
  {
    public ObslugaEArchiwumFacade StartCOM(ParametryLogowania parLog, bool bezOkien, bool dopuscicPrzyUsunietymHasle)
    {
      return ObslugaEArchiwum.eA.StartCOM(parLog, bezOkien, dopuscicPrzyUsunietymHasle);
    }

    public string SprawdzUzytkownika(ParametryLogowania parLog)
    {
      ObslugaEArchiwum.eA.SprawdzUzytkownika(parLog, out string listaFirm);
      return listaFirm;
    }
  }
}
