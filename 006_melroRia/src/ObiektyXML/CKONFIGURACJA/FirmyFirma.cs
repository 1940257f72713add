namespace melroRia.ObiektyXML.CKONFIGURACJA
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;Firma&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName="FirmyFirma")]
    public class FirmyFirma : melroRia.ObiektyXML.CKONFIGURACJA.Firma {
        /// <summary>
        /// The element type adds nothing to Firma; it exists only to give the serializer the
        /// distinct type name FirmyFirma.
        /// </summary>
        public FirmyFirma() {
        }

    }

}
