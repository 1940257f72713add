using System.Xml.Serialization;

// Typy danych usługi HurtServiceWcf (przestrzeń http://tempuri.org/), których używa HurtServiceWcf.cs.
// Kursuje tylko Auth: zwraca ją AutoryzujHurt, a każda metoda H_* oddaje ją serwerowi bez zmian.
namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_iProd_WebserviceHurt
{
    /// <summary>
    /// Wynik logowania do usługi: dane sesji odsyłane w każdym następnym wywołaniu.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class Auth
    {
        public string Login;
        public string Serwer;
        public string Baza;
        public string SymbolFirmy;
        public string Token;
    }

    /// <summary>
    /// Podstawa obiektów danych (…DO) przekazywanych do metod zamówień.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    [XmlInclude(typeof(ZamowienieDO))]
    [XmlInclude(typeof(ZamowieniePozycjaDO))]
    [XmlInclude(typeof(PotwierdzenieZapotrzebowaniaDO))]
    public partial class BaseDO
    {
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class ZamowienieDO : BaseDO
    {
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class ZamowieniePozycjaDO : BaseDO
    {
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class PotwierdzenieZapotrzebowaniaDO : BaseDO
    {
    }
}
