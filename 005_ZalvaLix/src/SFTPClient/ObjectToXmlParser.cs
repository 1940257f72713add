using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SFTPClient
{
    /// <summary>
    /// Zamiana obiektu na tekst XML (XmlSerializer); odwrotność Procedury.XMLDoObiektu.
    /// </summary>
    public class ObjectToXmlParser
    {
        /// <summary>
        /// Serializuje obiekt do XML
        /// </summary>
        /// <param name="typ">Typ klasy obiektu</param>
        /// <param name="obiekt">Obiekt do serializacji</param>
        /// <param name="bezPrzestrzeniNazw">true - bez deklaracji xmlns:xsi i xmlns:xsd</param>
        /// <param name="zDeklaracjaXml">true - z nagłówkiem &lt;?xml ...?&gt;</param>
        /// <returns>Tekst XML</returns>
        public string ObiektDoXml(Type typ, object obiekt, bool bezPrzestrzeniNazw, bool zDeklaracjaXml)
        {
            XmlSerializer serializer = new XmlSerializer(typ, "");
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            if (bezPrzestrzeniNazw) ns.Add("", "");

            XmlWriterSettings ustawienia = new XmlWriterSettings
            {
                Indent = true,
                OmitXmlDeclaration = !zDeklaracjaXml
            };

            using (StringWriter sw = new StringWriter())
            {
                using (XmlWriter xw = XmlWriter.Create(sw, ustawienia))
                {
                    serializer.Serialize(xw, obiekt, bezPrzestrzeniNazw ? ns : null);
                }
                return sw.ToString();
            }
        }
    }
}
