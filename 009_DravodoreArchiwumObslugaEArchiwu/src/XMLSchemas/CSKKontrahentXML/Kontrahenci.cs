/*
 * Maps a Kontrahenci root element holding at most one Kontrahent element for XmlSerializer, which
 * writes the __Kontrahent field while the XmlIgnore property only wraps it.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.CSKKontrahentXML
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="Kontrahenci", IsNullable=false)]
    public partial class Kontrahenci {
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(Kontrahent), ElementName="Kontrahent", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Kontrahent __Kontrahent;

        [XmlIgnore]
        public Kontrahent Kontrahent
        {
            // Reading the property while the field is null creates and stores a new Kontrahent, so
            // the element is then written even though nothing was assigned.
            get { return this.__Kontrahent ?? (this.__Kontrahent = new Kontrahent()); }
            set { this.__Kontrahent = value; }
        }
    }
}
