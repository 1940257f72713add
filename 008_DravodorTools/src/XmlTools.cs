using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Dravodor.Tools
{
    /// <summary>
    /// Serializacja obiektów do XML i z XML (XmlSerializer)
    /// </summary>
    public static class XmlTools
    {
        /// <summary>
        /// Odtwarza obiekt z tekstu XML; korzeń inny niż typu T kończy się wyjątkiem
        /// </summary>
        public static T XmlToObject<T>(this string xml)
        {
            using (var sr = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(sr);
            }
        }

        /// <summary>
        /// Zapisuje obiekt jako tekst XML
        /// </summary>
        /// <param name="pominDeklaracje">Bez deklaracji &lt;?xml ...?&gt;</param>
        /// <param name="pominPrzestrzenieNazw">Bez atrybutów xmlns</param>
        /// <param name="wciecia">Z wcięciami</param>
        public static string ObjectToXmlString(this object obiekt, bool pominDeklaracje = true, bool pominPrzestrzenieNazw = true, bool wciecia = false)
        {
            var ustawienia = new XmlWriterSettings
            {
                OmitXmlDeclaration = pominDeklaracje,
                Indent = wciecia,
                Encoding = Encoding.UTF8
            };
            var przestrzenie = new XmlSerializerNamespaces();
            if (pominPrzestrzenieNazw)
            {
                przestrzenie.Add("", "");
            }
            var sb = new StringBuilder();
            using (var xw = XmlWriter.Create(sb, ustawienia))
            {
                new XmlSerializer(obiekt.GetType()).Serialize(xw, obiekt, pominPrzestrzenieNazw ? przestrzenie : null);
            }
            return sb.ToString();
        }
    }
}
