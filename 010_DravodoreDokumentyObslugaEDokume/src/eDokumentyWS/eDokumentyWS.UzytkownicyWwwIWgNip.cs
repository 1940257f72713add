/*
 * Calls operations of a remote SOAP web service over HTTP, one operation per group of members.
 * Each group follows the same pattern: a blocking method, two asynchronous overloads and, in most
 * groups, a private completion handler. The blocking method packs its arguments into an object
 * array in parameter order and passes it to the inherited Invoke. Invoke serializes a
 * document/literal wrapped request, adds the header taken from the ParametryLogowaniaValue member,
 * sends it, and returns the deserialized reply, whose element 0 is cast to the declared return
 * type. The asynchronous overloads hand the same array to InvokeAsync with a cached
 * SendOrPostCallback; when the reply arrives, that callback wraps the base class's
 * InvokeCompletedEventArgs in an operation-specific args object and raises the matching Completed
 * event. The cached callbacks and Completed events are per-instance state, shared by every call of
 * the same operation on one client object.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS
{
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The SoapHeader attribute makes Invoke write whatever the ParametryLogowaniaValue member
        /// holds at call time into the request's SOAP header. The first SoapDocumentMethod argument
        /// is the SOAPAction value sent with the request. Wrapped style puts idKontroli as a child
        /// element, named after the parameter, inside a KontrolaZwrocDaneXML element in the request
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/KontrolaZwrocDaneXML", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("daneKontroliXML")]
        public string KontrolaZwrocDaneXML(string idKontroli) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must stay equal to the method name. Element 0 of the returned array is the content
            // of the daneKontroliXML reply element. A SOAP fault from the server surfaces here as
            // an exception rather than as a returned value.
            return ((string)(this.Invoke("KontrolaZwrocDaneXML", new object[] {
                        idKontroli})[0]));
        }
        
        public void KontrolaZwrocDaneXMLAsync(string idKontroli) {
            // Forwards with a null userState, so the Completed event cannot tell this call apart
            // from others by its state object.
            this.KontrolaZwrocDaneXMLAsync(idKontroli, null);
        }

        public void KontrolaZwrocDaneXMLAsync(string idKontroli, object userState) {
            // The delegate is built on the first asynchronous call and reused afterwards, so every
            // asynchronous call of this operation on this instance reports through the same
            // handler.
            if ((this.KontrolaZwrocDaneXMLOperationCompleted == null)) {
                this.KontrolaZwrocDaneXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolaZwrocDaneXMLOperationCompleted);
            }
            // InvokeAsync returns at once. The handler runs later, posted through the
            // synchronization context captured when the call started, so in a UI application it
            // runs on the UI thread. userState comes back unchanged in the event args, and calls
            // outstanding at the same time need distinct state objects.
            this.InvokeAsync("KontrolaZwrocDaneXML", new object[] {
                        idKontroli}, this.KontrolaZwrocDaneXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per asynchronous call, whether that call ended with a result, an error or a
        /// cancellation.
        /// </summary>
        private void OnKontrolaZwrocDaneXMLOperationCompleted(object arg) {
            // With no subscriber attached, the outcome, including any error, is dropped without
            // notice.
            if ((this.KontrolaZwrocDaneXMLCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here, so the cast
                // matches what InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on unchanged, so subscribers
                // receive a wrapper typed for this operation.
                this.KontrolaZwrocDaneXMLCompleted(this, new KontrolaZwrocDaneXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same header, action namespace and wrapped literal binding as the other operations; the
        /// request has the single element idFirmy, and the reply value is read from the
        /// listaUzytkownikowWwwXML element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/UzytkownicyWwwListaXML", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaUzytkownikowWwwXML")]
        public string UzytkownicyWwwListaXML(string idFirmy) {
            // The reply is XML text carried as element content and returned as a plain string, so
            // callers parse it themselves.
            return ((string)(this.Invoke("UzytkownicyWwwListaXML", new object[] {
                        idFirmy})[0]));
        }
        
        public void UzytkownicyWwwListaXMLAsync(string idFirmy) {
            // Same as the two-argument overload, with no state object to identify the call.
            this.UzytkownicyWwwListaXMLAsync(idFirmy, null);
        }

        public void UzytkownicyWwwListaXMLAsync(string idFirmy, object userState) {
            // The callback is created only once per instance; later calls reuse it.
            if ((this.UzytkownicyWwwListaXMLOperationCompleted == null)) {
                this.UzytkownicyWwwListaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownicyWwwListaXMLOperationCompleted);
            }
            // The argument array mirrors the blocking call, so both paths send an identical
            // request body.
            this.InvokeAsync("UzytkownicyWwwListaXML", new object[] {
                        idFirmy}, this.UzytkownicyWwwListaXMLOperationCompleted, userState);
        }
        
        private void OnUzytkownicyWwwListaXMLOperationCompleted(object arg) {
            // Nothing is raised when no handler is subscribed to UzytkownicyWwwListaXMLCompleted.
            if ((this.UzytkownicyWwwListaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array from the base class, from which the
                // reply string comes.
                this.UzytkownicyWwwListaXMLCompleted(this, new UzytkownicyWwwListaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The twelve parameters go out as twelve child elements in declaration order, and the
        /// reply's idUzytkownika element becomes the returned string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/UzytkownikWwwDodaj", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idUzytkownika")]
        public string UzytkownikWwwDodaj(string idFirmy, string login, string nazwisko, string imie, string uwagi, bool czyAktywny, string email, bool prawoWwwKancelaria, bool prawoWwwEObieg, bool prawoWwwKontrole, bool prawoWwwEWyslane, bool prawoWwwEObiegZapisFaktur) {
            // Invoke pairs array entries with method parameters by position, so this order must
            // match the signature exactly. If two of the bool entries were swapped, the code would
            // still compile but would send each flag under the other's element name.
            return ((string)(this.Invoke("UzytkownikWwwDodaj", new object[] {
                        idFirmy,
                        login,
                        nazwisko,
                        imie,
                        uwagi,
                        czyAktywny,
                        email,
                        prawoWwwKancelaria,
                        prawoWwwEObieg,
                        prawoWwwKontrole,
                        prawoWwwEWyslane,
                        prawoWwwEObiegZapisFaktur})[0]));
        }
        
        public void UzytkownikWwwDodajAsync(string idFirmy, string login, string nazwisko, string imie, string uwagi, bool czyAktywny, string email, bool prawoWwwKancelaria, bool prawoWwwEObieg, bool prawoWwwKontrole, bool prawoWwwEWyslane, bool prawoWwwEObiegZapisFaktur) {
            // Passes null as userState and otherwise forwards every argument in the same order.
            this.UzytkownikWwwDodajAsync(idFirmy, login, nazwisko, imie, uwagi, czyAktywny, email, prawoWwwKancelaria, prawoWwwEObieg, prawoWwwKontrole, prawoWwwEWyslane, prawoWwwEObiegZapisFaktur, null);
        }
        
        public void UzytkownikWwwDodajAsync(string idFirmy, string login, string nazwisko, string imie, string uwagi, bool czyAktywny, string email, bool prawoWwwKancelaria, bool prawoWwwEObieg, bool prawoWwwKontrole, bool prawoWwwEWyslane, bool prawoWwwEObiegZapisFaktur, object userState) {
            // The callback is cached for the instance, so repeated asynchronous adds reuse one
            // delegate.
            if ((this.UzytkownikWwwDodajOperationCompleted == null)) {
                this.UzytkownikWwwDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikWwwDodajOperationCompleted);
            }
            // Must list the same twelve values in the same order as the blocking call, because
            // InvokeAsync uses the same positional pairing with the UzytkownikWwwDodaj metadata.
            this.InvokeAsync("UzytkownikWwwDodaj", new object[] {
                        idFirmy,
                        login,
                        nazwisko,
                        imie,
                        uwagi,
                        czyAktywny,
                        email,
                        prawoWwwKancelaria,
                        prawoWwwEObieg,
                        prawoWwwKontrole,
                        prawoWwwEWyslane,
                        prawoWwwEObiegZapisFaktur}, this.UzytkownikWwwDodajOperationCompleted, userState);
        }
        
        private void OnUzytkownikWwwDodajOperationCompleted(object arg) {
            // Skips the work when UzytkownikWwwDodajCompleted has no subscribers.
            if ((this.UzytkownikWwwDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new user's identifier travels inside the Results array passed to the typed
                // args.
                this.UzytkownikWwwDodajCompleted(this, new UzytkownikWwwDodajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The operation declares no return element, so the blocking call returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/UzytkownikWwwZmien", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UzytkownikWwwZmien(string idFirmy, string idUzytkownika, string login, string nazwisko, string imie, string uwagi, bool czyAktywny, string email, bool prawoWwwKancelaria, bool prawoWwwEObieg, bool prawoWwwKontrole, bool prawoWwwEWyslane, bool prawoWwwEObiegZapisFaktur) {
            // The array Invoke returns is ignored, and success is signalled only by returning
            // without an exception. Compared with UzytkownikWwwDodaj, idUzytkownika is inserted
            // second, which shifts the other twelve values one position later.
            this.Invoke("UzytkownikWwwZmien", new object[] {
                        idFirmy,
                        idUzytkownika,
                        login,
                        nazwisko,
                        imie,
                        uwagi,
                        czyAktywny,
                        email,
                        prawoWwwKancelaria,
                        prawoWwwEObieg,
                        prawoWwwKontrole,
                        prawoWwwEWyslane,
                        prawoWwwEObiegZapisFaktur});
        }
        
        public void UzytkownikWwwZmienAsync(string idFirmy, string idUzytkownika, string login, string nazwisko, string imie, string uwagi, bool czyAktywny, string email, bool prawoWwwKancelaria, bool prawoWwwEObieg, bool prawoWwwKontrole, bool prawoWwwEWyslane, bool prawoWwwEObiegZapisFaktur) {
            // Forwards all thirteen arguments with a null userState.
            this.UzytkownikWwwZmienAsync(idFirmy, idUzytkownika, login, nazwisko, imie, uwagi, czyAktywny, email, prawoWwwKancelaria, prawoWwwEObieg, prawoWwwKontrole, prawoWwwEWyslane, prawoWwwEObiegZapisFaktur, null);
        }
        
        public void UzytkownikWwwZmienAsync(string idFirmy, string idUzytkownika, string login, string nazwisko, string imie, string uwagi, bool czyAktywny, string email, bool prawoWwwKancelaria, bool prawoWwwEObieg, bool prawoWwwKontrole, bool prawoWwwEWyslane, bool prawoWwwEObiegZapisFaktur, object userState) {
            // The delegate is created on first use and kept for later calls of this operation.
            if ((this.UzytkownikWwwZmienOperationCompleted == null)) {
                this.UzytkownikWwwZmienOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikWwwZmienOperationCompleted);
            }
            // The thirteen values keep the same order as the blocking call, starting with idFirmy
            // and then idUzytkownika.
            this.InvokeAsync("UzytkownikWwwZmien", new object[] {
                        idFirmy,
                        idUzytkownika,
                        login,
                        nazwisko,
                        imie,
                        uwagi,
                        czyAktywny,
                        email,
                        prawoWwwKancelaria,
                        prawoWwwEObieg,
                        prawoWwwKontrole,
                        prawoWwwEWyslane,
                        prawoWwwEObiegZapisFaktur}, this.UzytkownikWwwZmienOperationCompleted, userState);
        }
        
        private void OnUzytkownikWwwZmienOperationCompleted(object arg) {
            // Without a subscriber to UzytkownikWwwZmienCompleted, the end of the call goes
            // unreported.
            if ((this.UzytkownikWwwZmienCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so the plain AsyncCompletedEventArgs is used and
                // the base args' Results array is not passed on.
                this.UzytkownikWwwZmienCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request wraps two elements, idFirmy and idUzytkownika, and the reply value comes
        /// from the daneUzytkownikaXML element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/UzytkownikWwwZwrocDaneXML", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("daneUzytkownikaXML")]
        public string UzytkownikWwwZwrocDaneXML(string idFirmy, string idUzytkownika) {
            // Element 0 holds the reply text, cast to string.
            return ((string)(this.Invoke("UzytkownikWwwZwrocDaneXML", new object[] {
                        idFirmy,
                        idUzytkownika})[0]));
        }
        
        public void UzytkownikWwwZwrocDaneXMLAsync(string idFirmy, string idUzytkownika) {
            // Forwards both identifiers with a null userState.
            this.UzytkownikWwwZwrocDaneXMLAsync(idFirmy, idUzytkownika, null);
        }

        public void UzytkownikWwwZwrocDaneXMLAsync(string idFirmy, string idUzytkownika, object userState) {
            // Builds the completion callback once and reuses it for this operation.
            if ((this.UzytkownikWwwZwrocDaneXMLOperationCompleted == null)) {
                this.UzytkownikWwwZwrocDaneXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikWwwZwrocDaneXMLOperationCompleted);
            }
            // The two identifiers are sent in the same order as in the blocking call.
            this.InvokeAsync("UzytkownikWwwZwrocDaneXML", new object[] {
                        idFirmy,
                        idUzytkownika}, this.UzytkownikWwwZwrocDaneXMLOperationCompleted, userState);
        }
        
        private void OnUzytkownikWwwZwrocDaneXMLOperationCompleted(object arg) {
            // Raising is skipped when nobody listens on UzytkownikWwwZwrocDaneXMLCompleted.
            if ((this.UzytkownikWwwZwrocDaneXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are handed over so the subscriber can read the returned text from the
                // typed args.
                this.UzytkownikWwwZwrocDaneXMLCompleted(this, new UzytkownikWwwZwrocDaneXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Seven request elements are sent: the two DateTime values as xs:dateTime text, typDaty as
        /// an integer, and the rest as strings. The reply value is read from listaPelnaFakturXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/FakturyListaPelnaDlaFiltrowWgNipXML", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaPelnaFakturXML")]
        public string FakturyListaPelnaDlaFiltrowWgNipXML(string nipFirmyNadawcy, string nipFirmyOdbiorcy, System.DateTime dataOd, System.DateTime dataDo, int typDaty, string statusObiegu, string nrDok) {
            // The array order, from nipFirmyNadawcy through nrDok, must match the parameter list,
            // because the two string NIP values and the two dates could be swapped without any
            // compile error.
            return ((string)(this.Invoke("FakturyListaPelnaDlaFiltrowWgNipXML", new object[] {
                        nipFirmyNadawcy,
                        nipFirmyOdbiorcy,
                        dataOd,
                        dataDo,
                        typDaty,
                        statusObiegu,
                        nrDok})[0]));
        }
        
        public void FakturyListaPelnaDlaFiltrowWgNipXMLAsync(string nipFirmyNadawcy, string nipFirmyOdbiorcy, System.DateTime dataOd, System.DateTime dataDo, int typDaty, string statusObiegu, string nrDok) {
            // Forwards the seven filter values with a null userState.
            this.FakturyListaPelnaDlaFiltrowWgNipXMLAsync(nipFirmyNadawcy, nipFirmyOdbiorcy, dataOd, dataDo, typDaty, statusObiegu, nrDok, null);
        }
        
        public void FakturyListaPelnaDlaFiltrowWgNipXMLAsync(string nipFirmyNadawcy, string nipFirmyOdbiorcy, System.DateTime dataOd, System.DateTime dataDo, int typDaty, string statusObiegu, string nrDok, object userState) {
            // The callback is cached for the instance after the first asynchronous call.
            if ((this.FakturyListaPelnaDlaFiltrowWgNipXMLOperationCompleted == null)) {
                this.FakturyListaPelnaDlaFiltrowWgNipXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaPelnaDlaFiltrowWgNipXMLOperationCompleted);
            }
            // Sends the same seven values in the same order as the blocking call.
            this.InvokeAsync("FakturyListaPelnaDlaFiltrowWgNipXML", new object[] {
                        nipFirmyNadawcy,
                        nipFirmyOdbiorcy,
                        dataOd,
                        dataDo,
                        typDaty,
                        statusObiegu,
                        nrDok}, this.FakturyListaPelnaDlaFiltrowWgNipXMLOperationCompleted, userState);
        }
        
        private void OnFakturyListaPelnaDlaFiltrowWgNipXMLOperationCompleted(object arg) {
            // Nothing is raised if FakturyListaPelnaDlaFiltrowWgNipXMLCompleted has no handler.
            if ((this.FakturyListaPelnaDlaFiltrowWgNipXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the base Results, which carry the returned list text.
                this.FakturyListaPelnaDlaFiltrowWgNipXMLCompleted(this, new FakturyListaPelnaDlaFiltrowWgNipXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request carries idDokumentu and nipFirmy, and the reply value is read from the
        /// listaPelnaDokPowiazanychXML element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/DokPowiazaneListaPelnaPowiazanychWgNipXML", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaPelnaDokPowiazanychXML")]
        public string DokPowiazaneListaPelnaPowiazanychWgNipXML(string idDokumentu, string nipFirmy) {
            // Both strings are sent in signature order, and element 0 of the reply is returned as
            // text.
            return ((string)(this.Invoke("DokPowiazaneListaPelnaPowiazanychWgNipXML", new object[] {
                        idDokumentu,
                        nipFirmy})[0]));
        }
        
        public void DokPowiazaneListaPelnaPowiazanychWgNipXMLAsync(string idDokumentu, string nipFirmy) {
            // Uses a null userState and otherwise mirrors the three-argument overload.
            this.DokPowiazaneListaPelnaPowiazanychWgNipXMLAsync(idDokumentu, nipFirmy, null);
        }
        
        public void DokPowiazaneListaPelnaPowiazanychWgNipXMLAsync(string idDokumentu, string nipFirmy, object userState) {
            // The delegate is created lazily and shared by all later asynchronous calls of this
            // operation.
            if ((this.DokPowiazaneListaPelnaPowiazanychWgNipXMLOperationCompleted == null)) {
                this.DokPowiazaneListaPelnaPowiazanychWgNipXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokPowiazaneListaPelnaPowiazanychWgNipXMLOperationCompleted);
            }
            // The argument order matches the blocking call, so both paths produce the same request
            // body.
            this.InvokeAsync("DokPowiazaneListaPelnaPowiazanychWgNipXML", new object[] {
                        idDokumentu,
                        nipFirmy}, this.DokPowiazaneListaPelnaPowiazanychWgNipXMLOperationCompleted, userState);
        }
        
        private void OnDokPowiazaneListaPelnaPowiazanychWgNipXMLOperationCompleted(object arg) {
            // The handler does nothing when DokPowiazaneListaPelnaPowiazanychWgNipXMLCompleted is
            // unsubscribed.
            if ((this.DokPowiazaneListaPelnaPowiazanychWgNipXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged together with the Results
                // array.
                this.DokPowiazaneListaPelnaPowiazanychWgNipXMLCompleted(this, new DokPowiazaneListaPelnaPowiazanychWgNipXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Three request elements are sent, idDokumentu, nipFirmy and typZalacznika, and the reply
        /// value comes from listaZalacznikowPelnaXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaZalacznikowPelnaXML")]
        public string ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML(string idDokumentu, string nipFirmy, string typZalacznika) {
            // Element 0 is the reply text, cast to string.
            return ((string)(this.Invoke("ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML", new object[] {
                        idDokumentu,
                        nipFirmy,
                        typZalacznika})[0]));
        }
        
        public void ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLAsync(string idDokumentu, string nipFirmy, string typZalacznika) {
            // Forwards the three strings with no state object.
            this.ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLAsync(idDokumentu, nipFirmy, typZalacznika, null);
        }
        
        public void ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLAsync(string idDokumentu, string nipFirmy, string typZalacznika, object userState) {
            // The callback is built on first use and then reused.
            if ((this.ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLOperationCompleted == null)) {
                this.ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLOperationCompleted);
            }
            // The three strings keep the blocking call's order.
            this.InvokeAsync("ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML", new object[] {
                        idDokumentu,
                        nipFirmy,
                        typZalacznika}, this.ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLOperationCompleted, userState);
        }
        
        private void OnZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLOperationCompleted(object arg) {
            // Skipped when ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLCompleted has no handler.
            if ((this.ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the base Results into the operation-specific args.
                this.ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLCompleted(this, new ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The base64Binary data type makes the serializer send trescZalacznika as base64 text,
        /// about four characters for every three bytes; a 3000-byte file becomes a 4000-character
        /// element. The reply's idZalacznika element is deserialized as an integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/ZalacznikDodajWgNip", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idZalacznika")]
        public int ZalacznikDodajWgNip(string idDokumentu, int idZalacznikaNadrz, string nazwaPliku, string typZalacznika, string nipFirmy, string typKompresji, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescZalacznika) {
            // Element 0 is unboxed to int, so the reply must carry a value that deserializes as an
            // integer. The parent attachment identifier idZalacznikaNadrz is also sent as an
            // integer element.
            return ((int)(this.Invoke("ZalacznikDodajWgNip", new object[] {
                        idDokumentu,
                        idZalacznikaNadrz,
                        nazwaPliku,
                        typZalacznika,
                        nipFirmy,
                        typKompresji,
                        trescZalacznika})[0]));
        }
        
        public void ZalacznikDodajWgNipAsync(string idDokumentu, int idZalacznikaNadrz, string nazwaPliku, string typZalacznika, string nipFirmy, string typKompresji, byte[] trescZalacznika) {
            // Forwards all seven arguments, including the byte array, with a null userState.
            this.ZalacznikDodajWgNipAsync(idDokumentu, idZalacznikaNadrz, nazwaPliku, typZalacznika, nipFirmy, typKompresji, trescZalacznika, null);
        }
        
        public void ZalacznikDodajWgNipAsync(string idDokumentu, int idZalacznikaNadrz, string nazwaPliku, string typZalacznika, string nipFirmy, string typKompresji, byte[] trescZalacznika, object userState) {
            // The delegate is cached, so repeated uploads on one instance share one completion
            // handler.
            if ((this.ZalacznikDodajWgNipOperationCompleted == null)) {
                this.ZalacznikDodajWgNipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalacznikDodajWgNipOperationCompleted);
            }
            // The asynchronous overloads carry no base64 attribute themselves; InvokeAsync
            // serializes using the blocking method's metadata, so the content still goes out as
            // base64.
            this.InvokeAsync("ZalacznikDodajWgNip", new object[] {
                        idDokumentu,
                        idZalacznikaNadrz,
                        nazwaPliku,
                        typZalacznika,
                        nipFirmy,
                        typKompresji,
                        trescZalacznika}, this.ZalacznikDodajWgNipOperationCompleted, userState);
        }
        
        private void OnZalacznikDodajWgNipOperationCompleted(object arg) {
            // When ZalacznikDodajWgNipCompleted has no subscriber, the new identifier is
            // discarded.
            if ((this.ZalacznikDodajWgNipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The integer identifier arrives inside the Results array passed to the typed
                // args.
                this.ZalacznikDodajWgNipCompleted(this, new ZalacznikDodajWgNipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike ZalacznikDodajWgNip, the parent is given as the string idZalacznikaAltNadrz, and
        /// the result is the string from the idZalacznikaAlt element rather than an integer; the
        /// content is sent as base64 in the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/ZalacznikDodajWgNip_v2", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idZalacznikaAlt")]
        public string ZalacznikDodajWgNip_v2(string idDokumentu, string idZalacznikaAltNadrz, string nazwaPliku, string typZalacznika, string nipFirmy, string typKompresji, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescZalacznika) {
            // The order matches the signature, with the string parent identifier in second
            // position where the other add operation sends an integer.
            return ((string)(this.Invoke("ZalacznikDodajWgNip_v2", new object[] {
                        idDokumentu,
                        idZalacznikaAltNadrz,
                        nazwaPliku,
                        typZalacznika,
                        nipFirmy,
                        typKompresji,
                        trescZalacznika})[0]));
        }
        
        public void ZalacznikDodajWgNip_v2Async(string idDokumentu, string idZalacznikaAltNadrz, string nazwaPliku, string typZalacznika, string nipFirmy, string typKompresji, byte[] trescZalacznika) {
            // Forwards all seven arguments with a null userState.
            this.ZalacznikDodajWgNip_v2Async(idDokumentu, idZalacznikaAltNadrz, nazwaPliku, typZalacznika, nipFirmy, typKompresji, trescZalacznika, null);
        }
        
        public void ZalacznikDodajWgNip_v2Async(string idDokumentu, string idZalacznikaAltNadrz, string nazwaPliku, string typZalacznika, string nipFirmy, string typKompresji, byte[] trescZalacznika, object userState) {
            // The callback is created once for this operation and reused afterwards.
            if ((this.ZalacznikDodajWgNip_v2OperationCompleted == null)) {
                this.ZalacznikDodajWgNip_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalacznikDodajWgNip_v2OperationCompleted);
            }
            // As with the other add operation, the base64 encoding comes from the blocking
            // method's attribute, which InvokeAsync uses through the operation name.
            this.InvokeAsync("ZalacznikDodajWgNip_v2", new object[] {
                        idDokumentu,
                        idZalacznikaAltNadrz,
                        nazwaPliku,
                        typZalacznika,
                        nipFirmy,
                        typKompresji,
                        trescZalacznika}, this.ZalacznikDodajWgNip_v2OperationCompleted, userState);
        }
        
        private void OnZalacznikDodajWgNip_v2OperationCompleted(object arg) {
            // No event is raised without a subscriber to ZalacznikDodajWgNip_v2Completed.
            if ((this.ZalacznikDodajWgNip_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string identifier travels in Results to the typed args.
                this.ZalacznikDodajWgNip_v2Completed(this, new ZalacznikDodajWgNip_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request has the single element idFaktury, and the reply value is read from
        /// historiaStatusowObieguListaXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/FakturaHistoriaStatusowObieguListaXML", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("historiaStatusowObieguListaXML")]
        public string FakturaHistoriaStatusowObieguListaXML(string idFaktury) {
            // Returns element 0 of the reply as text.
            return ((string)(this.Invoke("FakturaHistoriaStatusowObieguListaXML", new object[] {
                        idFaktury})[0]));
        }
        
        public void FakturaHistoriaStatusowObieguListaXMLAsync(string idFaktury) {
            // Forwards idFaktury with a null userState.
            this.FakturaHistoriaStatusowObieguListaXMLAsync(idFaktury, null);
        }
        
        public void FakturaHistoriaStatusowObieguListaXMLAsync(string idFaktury, object userState) {
            // The delegate is created lazily and kept for later calls.
            if ((this.FakturaHistoriaStatusowObieguListaXMLOperationCompleted == null)) {
                this.FakturaHistoriaStatusowObieguListaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaHistoriaStatusowObieguListaXMLOperationCompleted);
            }
            // The single argument goes into the same one-element array as in the blocking call.
            this.InvokeAsync("FakturaHistoriaStatusowObieguListaXML", new object[] {
                        idFaktury}, this.FakturaHistoriaStatusowObieguListaXMLOperationCompleted, userState);
        }
        
        private void OnFakturaHistoriaStatusowObieguListaXMLOperationCompleted(object arg) {
            // Nothing happens when FakturaHistoriaStatusowObieguListaXMLCompleted has no handler.
            if ((this.FakturaHistoriaStatusowObieguListaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base Results, Error, Cancelled and UserState in the typed args.
                this.FakturaHistoriaStatusowObieguListaXMLCompleted(this, new FakturaHistoriaStatusowObieguListaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request carries idFirmyCsk, and the reply's czyIstnieje element is deserialized as a
        /// boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/FirmaSprawdzCzyIstnieje", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("czyIstnieje")]
        public bool FirmaSprawdzCzyIstnieje(string idFirmyCsk) {
            // Element 0 is unboxed to bool, so the reply must deserialize as a boolean value.
            return ((bool)(this.Invoke("FirmaSprawdzCzyIstnieje", new object[] {
                        idFirmyCsk})[0]));
        }
        
        public void FirmaSprawdzCzyIstniejeAsync(string idFirmyCsk) {
            // Forwards idFirmyCsk with a null userState.
            this.FirmaSprawdzCzyIstniejeAsync(idFirmyCsk, null);
        }
        
        public void FirmaSprawdzCzyIstniejeAsync(string idFirmyCsk, object userState) {
            // The completion delegate is built on the first asynchronous call and reused for later
            // ones.
            if ((this.FirmaSprawdzCzyIstniejeOperationCompleted == null)) {
                this.FirmaSprawdzCzyIstniejeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFirmaSprawdzCzyIstniejeOperationCompleted);
            }
            // Starts the call and returns at once; the outcome is reported later through the
            // cached callback.
            this.InvokeAsync("FirmaSprawdzCzyIstnieje", new object[] {
                        idFirmyCsk}, this.FirmaSprawdzCzyIstniejeOperationCompleted, userState);
        }
    }
}
