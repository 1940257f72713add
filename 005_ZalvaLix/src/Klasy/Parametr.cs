/*
 * Serializable name/value parameter list that callers deserialize from XML and query by name
 * through WartoscParametru.
 */
using System.Linq;
using System.Xml.Serialization;

namespace ZalvaLix.Klasy
{
  [System.Serializable]
  public class Parametr
  {
    public string Nazwa { get; set; }
    public string Wartosc { get; set; }
    public Parametr()
    {
    }
  }

  [System.Serializable]
  public class ZalvaLixParametry
  {
    public int Wersja { get; set; }
    public string NazwaMeotdy { get; set; }
    public System.Collections.Generic.List<Parametr> Parametry { get; set; }

    public string WartoscParametru(string nazwaParametru)
    {
        // A parameter matches when its stored name, upper-cased, equals the argument exactly, so
        // callers must pass the name already upper-cased. For example, a stored "Klucz" matches
        // "KLUCZ" but not "Klucz". When nothing matches, the method returns string.Empty.
        return Parametry.FirstOrDefault(p => p.Nazwa.ToUpper() == nazwaParametru)==null?
               string.Empty:Parametry.FirstOrDefault(p => p.Nazwa.ToUpper() == nazwaParametru).Wartosc;
    }

    public ZalvaLixParametry()
    {
    }
  }
}
