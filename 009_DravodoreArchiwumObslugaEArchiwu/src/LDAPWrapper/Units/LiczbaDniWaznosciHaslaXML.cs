using System;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.LDAPWrapper.Units
{
    /// <summary>
    /// XmlSerializer rejects a document whose root element or namespace differs from this one.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute(ElementName= "WynikZapytania", Namespace = "http://tempuri.org/Wynik.xsd", IsNullable = false)]
    public class LiczbaDniWaznosciHaslaXML
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName= "LiczbaDniWaznosciHasla", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "int", Namespace = "http://tempuri.org/Wynik.xsd")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __LiczbaDniWaznosciHasla;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LiczbaDniWaznosciHaslaSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName= "Komunikat", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string", Namespace = "http://tempuri.org/Wynik.xsd")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Komunikat;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName= "NieograniczoneHaslo", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "boolean", Namespace = "http://tempuri.org/Wynik.xsd")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NieograniczoneHaslo;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NieograniczoneHasloSpecified;


        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int LiczbaDniWaznosciHasla
        {
            get
            {
                return this.__LiczbaDniWaznosciHasla;
            }
            set
            {
                this.__LiczbaDniWaznosciHasla = value;
                // Setting the value marks it as present, so the serializer writes the element.
                this.__LiczbaDniWaznosciHaslaSpecified = true;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Komunikat
        {
            get
            {
                return this.__Komunikat;
            }
            set
            {
                this.__Komunikat = value;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NieograniczoneHaslo
        {
            get
            {
                return this.__NieograniczoneHaslo;
            }
            set
            {
                this.__NieograniczoneHaslo = value;
                // Setting the value marks it as present, so the serializer writes the element.
                this.__NieograniczoneHasloSpecified = true;
            }
        }


        public LiczbaDniWaznosciHaslaXML()
        {
            // An absent LiczbaDniWaznosciHasla element reads as 0, which
            // LiczbaDniDoWygasnieciaHasla treats as three or fewer days remaining.
            this.__LiczbaDniWaznosciHasla = default(int);
            this.__LiczbaDniWaznosciHaslaSpecified = true;
            // The default is empty rather than null, so a reply without Komunikat passes the
            // empty-message check in LiczbaDniDoWygasnieciaHasla.
            this.__Komunikat = string.Empty;
            // __NieograniczoneHaslo itself stays false, so a reply without that element is handled
            // as a limited password.
            this.__NieograniczoneHasloSpecified = true;
        }
    }
}
