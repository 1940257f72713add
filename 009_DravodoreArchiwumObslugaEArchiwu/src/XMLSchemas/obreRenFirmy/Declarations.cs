/*
 * Holds the SchemaVersion constant for the obreRenFirmy schema types.
 */
using System.Xml.Serialization;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.obreRenFirmy {
    public struct Declarations {
        
        public const string SchemaVersion = "";
    }
}
