using System.Collections.Generic;
using System.Xml.Serialization;

// Wyniki metod <Kanał>DokDodaj / <Kanał>PlikiDokDodaj kanałów (ten sam kształt co KoldDokDodaj/PublicDokDodaj):
// <DokDodany idDok=".."/><PlikDokDodanyLista><PlikDokDodany id=".." idPliku=".."/>...</PlikDokDodanyLista>.
namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas
{
    public class WynikDokDodajDokDodany
    {
        [XmlAttribute()]
        public string idDok { get; set; }
    }

    public class WynikDokDodajPlikDokDodany
    {
        [XmlAttribute()]
        public string id { get; set; }

        [XmlAttribute()]
        public string idPliku { get; set; }
    }

    public class WynikDokDodajPlikDokDodanyLista<TPlik>
    {
        [XmlElement("PlikDokDodany")]
        public List<TPlik> PlikDokDodany { get; set; } = new List<TPlik>();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }

    public class WynikPlikiDokDodaj<TLista> where TLista : new()
    {
        public TLista PlikDokDodanyLista { get; set; } = new TLista();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }

    public class WynikDokDodaj<TDok, TLista> where TDok : new() where TLista : new()
    {
        public TDok DokDodany { get; set; } = new TDok();

        public TLista PlikDokDodanyLista { get; set; } = new TLista();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.ISDDokDodaj
{
    public class WynikISDDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikISDDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikISDDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikISDDokDodajDokDodany : WynikDokDodajDokDodany { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WynikISDDokDodaj : WynikDokDodaj<WynikISDDokDodajDokDodany, WynikISDDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikISDDokDodaj ISDDokDodaj { get; set; } = new WynikISDDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.LorlarelDokDodaj
{
    public class WynikLorlarelDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikLorlarelDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikLorlarelDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikLorlarelDokDodajDokDodany : WynikDokDodajDokDodany { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WynikLorlarelDokDodaj : WynikDokDodaj<WynikLorlarelDokDodajDokDodany, WynikLorlarelDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikLorlarelDokDodaj LorlarelDokDodaj { get; set; } = new WynikLorlarelDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.ICEDokDodaj
{
    public class WynikICEDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikICEDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikICEDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikICEDokDodajDokDodany : WynikDokDodajDokDodany { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WynikICEDokDodaj : WynikDokDodaj<WynikICEDokDodajDokDodany, WynikICEDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikICEDokDodaj ICEDokDodaj { get; set; } = new WynikICEDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.OBRERENDokDodaj
{
    public class WynikOBRERENDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikOBRERENDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikOBRERENDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikOBRERENDokDodajDokDodany : WynikDokDodajDokDodany { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WynikOBRERENDokDodaj : WynikDokDodaj<WynikOBRERENDokDodajDokDodany, WynikOBRERENDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikOBRERENDokDodaj OBRERENDokDodaj { get; set; } = new WynikOBRERENDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.IProdDokDodaj
{
    public class WynikIProdDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikIProdDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikIProdDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikIProdDokDodajDokDodany : WynikDokDodajDokDodany { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WynikIProdDokDodaj : WynikDokDodaj<WynikIProdDokDodajDokDodany, WynikIProdDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikIProdDokDodaj IProdDokDodaj { get; set; } = new WynikIProdDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.ISklepDokDodaj
{
    public class WynikISklepDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikISklepDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikISklepDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikISklepDokDodajDokDodany : WynikDokDodajDokDodany { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WynikISklepDokDodaj : WynikDokDodaj<WynikISklepDokDodajDokDodany, WynikISklepDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikISklepDokDodaj ISklepDokDodaj { get; set; } = new WynikISklepDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.IHurtDokDodaj
{
    public class WynikIHurtDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikIHurtDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikIHurtDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikIHurtDokDodajDokDodany : WynikDokDodajDokDodany { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WynikIHurtDokDodaj : WynikDokDodaj<WynikIHurtDokDodajDokDodany, WynikIHurtDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikIHurtDokDodaj IHurtDokDodaj { get; set; } = new WynikIHurtDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.IKPDokDodaj
{
    public class WynikIKPDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikIKPDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikIKPDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikIKPDokDodajDokDodany : WynikDokDodajDokDodany { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WynikIKPDokDodaj : WynikDokDodaj<WynikIKPDokDodajDokDodany, WynikIKPDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikIKPDokDodaj IKPDokDodaj { get; set; } = new WynikIKPDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.ISTDokDodaj
{
    public class WynikISTDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikISTDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikISTDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikISTDokDodajDokDodany : WynikDokDodajDokDodany { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WynikISTDokDodaj : WynikDokDodaj<WynikISTDokDodajDokDodany, WynikISTDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikISTDokDodaj ISTDokDodaj { get; set; } = new WynikISTDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.IMA
{
    public class WynikIMAPlikiDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikIMAPlikiDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikIMAPlikiDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikIMAPlikiDokDodaj : WynikPlikiDokDodaj<WynikIMAPlikiDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikIMAPlikiDokDodaj IMAPlikiDokDodaj { get; set; } = new WynikIMAPlikiDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.IProdPlikiDokDodaj
{
    public class WynikIProdPlikiDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikIProdPlikiDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikIProdPlikiDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikIProdPlikiDokDodaj : WynikPlikiDokDodaj<WynikIProdPlikiDokDodajPlikDokDodanyLista> { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Wynik
    {
        public WynikIProdPlikiDokDodaj IProdPlikiDokDodaj { get; set; } = new WynikIProdPlikiDokDodaj();

        [XmlText()]
        public List<string> Text { get; set; } = new List<string>();
    }
}

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.ICRMDokDodaj
{
    public class WynikICRMDokDodajPlikDokDodanyListaPlikDokDodany : WynikDokDodajPlikDokDodany { }
    public class WynikICRMDokDodajPlikDokDodanyLista : WynikDokDodajPlikDokDodanyLista<WynikICRMDokDodajPlikDokDodanyListaPlikDokDodany> { }
    public class WynikICRMDokDodajDokDodany : WynikDokDodajDokDodany { }
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class WynikICRMDokDodaj : WynikDokDodaj<WynikICRMDokDodajDokDodany, WynikICRMDokDodajPlikDokDodanyLista> { }
}
