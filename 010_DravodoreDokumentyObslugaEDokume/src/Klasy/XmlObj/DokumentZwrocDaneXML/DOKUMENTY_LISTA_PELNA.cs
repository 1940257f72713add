/*
 * Root element DOKUMENTY_LISTA_PELNA. Its DOKUMENT children appear directly under the root without
 * a wrapper element and use the DOKUMENT class of this namespace.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.DokumentZwrocDaneXML
{
    [System.Xml.Serialization.XmlRootAttribute("DOKUMENTY_LISTA_PELNA")]
    public class DOKUMENTY_LISTA_PELNA
    {
        
        private System.Collections.Generic.List<DOKUMENT> dOKUMENTField;

        [System.Xml.Serialization.XmlElementAttribute("DOKUMENT")]
        public System.Collections.Generic.List<DOKUMENT> DOKUMENT
        {
            get
            {
                return this.dOKUMENTField;
            }
            set
            {
                this.dOKUMENTField = value;
            }
        }
    }
}
