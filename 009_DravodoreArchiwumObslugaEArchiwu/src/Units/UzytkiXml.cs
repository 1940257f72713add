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
    /// <summary>
    /// Helpers for checking invoice XML against a schema and rendering it to HTML through an XSLT
    /// style sheet.
    /// </summary>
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
            // Validation errors are collected instead of thrown at the first one, so the caller
            // gets every problem in one message; malformed XML still throws from Parse before any
            // schema check.
            XDocument.Parse(xml).Validate(schemaSet, (o, e) => { bledy.AppendLine(e.Message); });
            // An empty error list means the document is valid and the method returns normally.
            if (bledy.Length > 0)
            {
                bledy.Insert(0, "Początek listy błędów w XML" + Environment.NewLine);
                bledy.Append("Koniec listy błędów w XML");
                throw new Exception(bledy.ToString());
            }
        }

        /// <summary>
        /// Loads the style sheet from an embedded resource of this assembly, without a resolver, so
        /// the style sheet cannot pull in further external documents.
        /// </summary>
        public static string TransformujXml(byte[] xml, string xslResourceName)
        {
            using (MemoryStream inXmlStream = new MemoryStream(xml))
            {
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
                                // The string is read inside the writer's using block, so any
                                // output the writer has not yet passed to the StringWriter may be
                                // absent from the result.
                                xslTrans.Transform(inXml, writer);
                                return strWriter.ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nie używać zasobów przy wykorzystaniu tej metody - uzywać adresu URL do pliku xsl.
        /// </summary>
        /// <param name="xml">XML do przekonwertowania na tekst html.</param>
        /// <param name="xslUrl">Adres URL do pliku xsl z arkuszem styli.</param>
        /// <returns>Tekst html.</returns>
        public static string TransformujXml(byte[] xml, string xslUrl, IWebProxy proxy, XmlUrlResolver xmlUrlResolver = null)
        {
            try
            {
                using (MemoryStream inXmlStream = new MemoryStream(xml))
                {
                    XPathDocument inXml = new XPathDocument(inXmlStream);
                    {
                        XslCompiledTransform xslTrans = new XslCompiledTransform();
                        // The caller's resolver is reused when given; a proxy, if passed, is set
                        // on whichever resolver is used, so a supplied resolver is modified.
                        XmlUrlResolver resolver = xmlUrlResolver ?? new XmlUrlResolver();
                        if (proxy != null)
                            resolver.Proxy = proxy;
                        // The document() function is enabled because the style sheet may load
                        // further files by URL; the same resolver is passed to Transform so those
                        // loads also go through the proxy.
                        xslTrans.Load(xslUrl, new XsltSettings() { EnableDocumentFunction = true }, resolver);

                        using (StringWriter strWriter = new StringWriter())
                        {
                            using (XmlTextWriter writer = new XmlTextWriter(strWriter))
                            {
                                xslTrans.Transform(inXml, new XsltArgumentList(), writer, resolver);

                                return strWriter.ToString();
                            }
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // A proxy authentication failure is rethrown unchanged so the caller can recognise
                // it by status code and ask for credentials; every other failure is wrapped with
                // the style sheet address.
                if (ex.Response != null && ex.Response is HttpWebResponse && ((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                    throw;
                else
                    throw new Exception(
                        "[" + ex.GetType().Name + "] Błąd podczas konwersji faktury na html. "
                            + "Sprawdź czy istnieje i jest dostępny arkusz styli '" + xslUrl + "'.",
                        ex);
            }
            catch (Exception ex)
            {
                throw new Exception(
                        "[" + ex.GetType().Name + "] Błąd podczas konwersji faktury na html. "
                            + "Sprawdź czy istnieje i jest dostępny arkusz styli '" + xslUrl + "'.",
                        ex);
            }
        }


    }
}
