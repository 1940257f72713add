/*
 * Holds the SchemaVersion constant for the CSKKontrahentXML schema types.
 */
using System.Xml.Serialization;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.CSKKontrahentXML {
    public struct Declarations {
        
        public const string SchemaVersion = "";
    }
}
