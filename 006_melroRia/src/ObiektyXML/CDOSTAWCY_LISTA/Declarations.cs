    using System;
    using System.Xml.Serialization;

namespace melroRia.ObiektyXML.CDOSTAWCY_LISTA {
    
    // UWAGA: Poniższy kod źródłowy został wygenerowany przez narzędzie „xsd, Version=4.8.3761.0”.
    public struct Declarations {
        
        /// <summary>
        /// Constant emitted by the xsd tool for this schema namespace.
        /// </summary>
        public const string SchemaVersion = "";
    }
}
