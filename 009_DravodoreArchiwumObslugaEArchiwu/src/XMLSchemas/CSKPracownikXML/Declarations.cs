/*
 * Holds the SchemaVersion constant for the CSKPracownikXML schema types.
 */
using System.Xml.Serialization;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.CSKPracownikXML {
    public struct Declarations {
        
        public const string SchemaVersion = "";
    }
}
