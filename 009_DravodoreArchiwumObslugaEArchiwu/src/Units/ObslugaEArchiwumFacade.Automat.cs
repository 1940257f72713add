using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using System.Data.SqlClient;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public partial class ObslugaEArchiwumFacade
    {
        #region Automat

        /// <summary>
        /// Wejście kanału Automat (usługa WS Automat): XML metody sprawdzony schematem AutomatMetodaXML.xsd,
        /// linki KSeF w C#, pozostałe metody do procedury AUTOMAT_METODA_WYKONAJ.
        /// </summary>
        public string AutomatWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_AutomatMetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                if (nazwaMetody == Automat.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);
                }
                else if (nazwaMetody == Automat.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }
                else
                {
                    return DM_Facade.AutomatMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion
    }
}
