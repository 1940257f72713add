using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WSiFK_public
{
    /// <summary>
    /// Klient usługi ASMX WSiFK_public (obreRen FK): wołana jest tylko metoda Execute, z nagłówkiem
    /// SOAP HeaderWSiFK niosącym login. Adres domyślny z ustawień aplikacji, nadpisywany przez Url.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "WSiFK_publicSoap", Namespace = "http://tempuri.org/")]
    public partial class WSiFK_public : SoapHttpClientProtocol
    {
        public HeaderWSiFK HeaderWSiFKValue;

        public WSiFK_public()
        {
            this.Url = global::Dravodor.eArchiwum.ObslugaEArchiwum.Properties.Settings.Default.ObslugaEArchiwum_WSiFK_public_WSiFK_public;
        }

        /// <summary>
        /// Wykonuje polecenie podane jako XML w dane; wynik wraca w wynik, opis błędów w bledy.
        /// </summary>
        [SoapHeader("HeaderWSiFKValue")]
        [SoapDocumentMethod("http://tempuri.org/Execute", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Execute(string dane, ref string wynik, out string bledy)
        {
            object[] results = this.Invoke("Execute", new object[] { dane, wynik });
            wynik = (string)results[1];
            bledy = (string)results[2];
            return (bool)results[0];
        }
    }

    /// <summary>
    /// Nagłówek SOAP usługi WSiFK_public.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    [XmlRoot(Namespace = "http://tempuri.org/", IsNullable = false)]
    public partial class HeaderWSiFK : SoapHeader
    {
        public string Login;
    }
}
