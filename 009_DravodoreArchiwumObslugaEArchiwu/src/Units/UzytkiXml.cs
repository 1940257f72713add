/*
 * Provides two independent, stateless XML helpers. One validates an XML string against an XSD
 * string and reports every problem in a single exception. The other applies an XSLT stylesheet,
 * read from an embedded resource of the executing assembly, to XML bytes and returns the output as
 * a string.
 */
using System;
using System.IO;
using System.Net;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public static class UzytkiXml
    {
        /// <summary>
        /// W przypadku niepoprawnego dokumentu XML rzuca wyjątkiem z listą błędów.
        /// </summary>
        public static void WeryfikujXmlZaPomocaXsd(string xml, string xsd)
        {
            XmlSchemaSet schemaSet = new XmlSchemaSet();
            schemaSet.Add("", XmlReader.Create(new StringReader(xsd)));
            StringBuilder bledy = new StringBuilder();
            // The handler stops validation errors from throwing one by one; each message is
            // appended and validation goes on, so the caller gets every problem at once. Malformed
            // XML still throws from Parse before any validation.
            XDocument.Parse(xml).Validate(schemaSet, (o, e) => { bledy.AppendLine(e.Message); });
            if (bledy.Length > 0)
            {
                // Header and footer lines are added only when there is at least one error, so a
                // valid document returns silently.
                bledy.Insert(0, "Początek listy błędów w XML" + Environment.NewLine);
                bledy.Append("Koniec listy błędów w XML");
                throw new Exception(bledy.ToString());
            }
        }

        /// <summary>
        /// The stylesheet is loaded and compiled again on every call; nothing is cached between
        /// calls.
        /// </summary>
        public static string TransformujXml(byte[] xml, string xslResourceName)
        {
            using (MemoryStream inXmlStream = new MemoryStream(xml))
            {
                // XPathDocument reads the whole stream at construction, so the input stream is no
                // longer needed for the transform itself.
                XPathDocument inXml = new XPathDocument(inXmlStream);
                using (var xslStream = UzytkiResource.ZwrocResourceJakoStream(xslResourceName, System.Reflection.Assembly.GetExecutingAssembly()))
                {
                    using (var xslReader = new XmlTextReader(xslStream))
                    {
                        XslCompiledTransform xslTrans = new XslCompiledTransform();
                        xslTrans.Load(xslReader);
                        using (StringWriter strWriter = new StringWriter())
                        {
                            using (XmlTextWriter writer = new XmlTextWriter(strWriter))
                            {
                                xslTrans.Transform(inXml, writer);
                                return strWriter.ToString();
                            }
                        }
                    }
                }
            }
        }

        // TransformujXml(byte[], string xslUrl, IWebProxy, XmlUrlResolver) przeniesiono do Dravodor.ObslugaKSeF
        // (Units.UzytkiXsl.TransformujXml), gdzie wizualizuje faktury KSeF.
    }
}
