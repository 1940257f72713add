using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools
{
    /// <summary>
    /// Serializacja obiektów do/z tekstu XML (XmlSerializer).
    /// </summary>
    internal static class MTXml
    {
        public static object XmlToObject(Type typ, string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return new XmlSerializer(typ).Deserialize(reader);
            }
        }

        public static string ObjectToXmlString(object obiekt)
        {
            return ObjectToXmlString(obiekt, true, false, true);
        }

        /// <param name="czyDeklaracjaXml">czy zaczynać tekst od deklaracji &lt;?xml ...?&gt;</param>
        /// <param name="czyBezPrzestrzeniNazw">czy pominąć deklaracje przestrzeni xsi/xsd</param>
        /// <param name="czyWciecia">czy formatować tekst wcięciami</param>
        public static string ObjectToXmlString(object obiekt, bool czyDeklaracjaXml, bool czyBezPrzestrzeniNazw, bool czyWciecia)
        {
            var ustawienia = new XmlWriterSettings
            {
                OmitXmlDeclaration = !czyDeklaracjaXml,
                Indent = czyWciecia,
                Encoding = new UTF8Encoding(false)
            };
            XmlSerializerNamespaces ns = null;
            if (czyBezPrzestrzeniNazw)
            {
                ns = new XmlSerializerNamespaces();
                ns.Add("", "");
            }
            using (var sw = new StringWriter())
            {
                using (var writer = XmlWriter.Create(sw, ustawienia))
                {
                    new XmlSerializer(obiekt.GetType()).Serialize(writer, obiekt, ns);
                }
                return sw.ToString();
            }
        }
    }
}
