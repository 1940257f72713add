/*
 * Converts between the Pozycje dictionary and XML of the form ListaWyboru_Konfig/Pozycje/Pozycja,
 * where each Pozycja holds the key in its wartosc attribute and the label in its nazwa attribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.ListaWyboru
{
    internal class ListaWyboru_Konfig
    {
        public Dictionary<string, string> Pozycje;

        public string Xml
        {
            get
            {
                XElement elem1 = new XElement("Pozycje", this.Pozycje.Select(x => new XElement("Pozycja", new XAttribute("wartosc", x.Key), new XAttribute("nazwa", x.Value))));
                return new XElement("ListaWyboru_Konfig", elem1).ToString();
            }
            set
            {
                // A null or empty string leaves Pozycje unchanged.
                if (!string.IsNullOrEmpty(value))
                {
                    XElement xml = XElement.Parse(value);
                    // A repeated wartosc makes ToDictionary throw, so every key must be unique.
                    Pozycje = System.Xml.XPath.Extensions.XPathSelectElements(xml, "Pozycje/Pozycja").ToDictionary(y => y.Attribute("wartosc").Value, y => y.Attribute("nazwa").Value);
                }
            }
        }
    }
}
