/*
 * The XML shape of a bank account attribute value: a RachunekBankowy root holding Numer and Waluta
 * elements, mapped by XmlSerializer attributes.
 */
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.RachunekBankowyWaluta
{
    [XmlRoot("RachunekBankowy")]
    public class RachunekBankowyWalutaXML
    {
        [XmlElement("Numer")]
        public string Numer { get; set; }

        [XmlElement("Waluta")]
        public string Waluta { get; set; }
    }
}
