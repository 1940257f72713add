/*
 * Maps the CSK error XML: a Bledy root holding Blad entries whose three fields are XML attributes;
 * SprawdzBlad deserializes it and throws when any entry exists.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.CSKWrapper.Units
{
    /// <summary>
    /// Pojedynczy błąd z listy błędów
    /// </summary>
    [System.SerializableAttribute()]
    public class Blad
    {
        /// <summary>
        /// Shown in brackets before obiekt in the exception text.
        /// </summary>
        [XmlAttribute()]
        public string numer;
        [XmlAttribute()]
        public string obiekt;
        /// <summary>
        /// Leads each exception line, as "komunikat (numer,obiekt)".
        /// </summary>
        [XmlAttribute()]
        public string komunikat;
    }

    /// <summary>
    /// Lista błędów
    /// </summary>
    [System.SerializableAttribute()]
    [XmlRootAttribute("Bledy", Namespace = "", IsNullable = false)]
    public class Bledy : List<Blad>
    {
    }
}
