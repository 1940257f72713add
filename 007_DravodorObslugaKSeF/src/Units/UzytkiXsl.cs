using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace Dravodor.ObslugaKSeF.Units
{
    /// <summary>
    /// Rendering XML to HTML through an XSLT style sheet: an invoice style sheet given by URL, or the
    /// pretty-print style sheet embedded in this library. The URL variant moved here from
    /// ObslugaEArchiwum's UzytkiXml.
    /// </summary>
    internal class UzytkiXsl
    {
        private const string ZASOB_XSL_PRETTY_PRINT = "Dravodor.ObslugaKSeF.XSL.xml-pretty-print.xsl";

        /// <summary>
        /// Nie używać zasobów przy wykorzystaniu tej metody - uzywać adresu URL do pliku xsl.
        /// </summary>
        /// <param name="xml">XML do przekonwertowania na tekst html.</param>
        /// <param name="xslUrl">Adres URL do pliku xsl z arkuszem styli.</param>
        /// <returns>Tekst html.</returns>
        public string TransformujXml(byte[] xml, string xslUrl, IWebProxy proxy, XmlUrlResolver xmlUrlResolver = null)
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

        /// <summary>
        /// Dowolny XML jako HTML z wcięciami i kolorami znaczników (arkusz z zasobów, bez resolvera).
        /// </summary>
        public string TransformujXmlNaHtml_PrettyPrint(byte[] xml)
        {
            using (var inXmlStream = new MemoryStream(xml))
            using (var xslStream = new UzytkiZasoby().ZwrocZZasobowStream(ZASOB_XSL_PRETTY_PRINT))
            using (var xslReader = XmlReader.Create(xslStream))
            {
                var xslTrans = new XslCompiledTransform();
                xslTrans.Load(xslReader);
                using (var strWriter = new StringWriter())
                {
                    xslTrans.Transform(new XPathDocument(inXmlStream), null, strWriter);
                    return strWriter.ToString();
                }
            }
        }
    }
}
