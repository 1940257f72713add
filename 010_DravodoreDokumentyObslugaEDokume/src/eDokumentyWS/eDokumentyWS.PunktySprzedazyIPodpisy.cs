/*
 * Client-side proxy methods that send SOAP requests to the eDokumenty web service. They cover
 * sales-point and key operations for users, document file and signature checks, a paged filtered
 * document list, sender lists, company acceptances, and adding a document while ignoring a
 * signature verification error. Each operation has three parts. The blocking method calls Invoke,
 * which waits for the response and unpacks the results array. Two Async overloads start the same
 * request through InvokeAsync without waiting. A private On…OperationCompleted handler turns the
 * framework's completion data into the public Completed event. Every request carries the SOAP
 * header held in the ParametryLogowaniaValue member, so that member must be set before any call.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute attaches the ParametryLogowaniaValue member as a header on this
        /// request. Wrapped/Literal means the arguments travel as child elements of one element
        /// named after the operation, in the namespace given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/UzytkownikPSDodajPunktSprzedazy" +
            "", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UzytkownikPSDodajPunktSprzedazy(string idPartnera, string idUzytkownika, string idCskPunktuSprzedazy, System.DateTime dataOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataDo, string nazwaPelna1, string nazwaPelna2, string nazwaSkrocona, string adres1, string adres2, string kodPoczt, string miasto) {
            // Invoke serializes the array in the order of the method signature, so the element
            // order must match the parameters. The operation has no return value, so the returned
            // array is ignored. A SOAP fault or transport failure surfaces to the caller as an
            // exception thrown from here. A null dataDo is written as a nil element because the
            // parameter is marked IsNullable, rather than being left out.
            this.Invoke("UzytkownikPSDodajPunktSprzedazy", new object[] {
                        idPartnera,
                        idUzytkownika,
                        idCskPunktuSprzedazy,
                        dataOd,
                        dataDo,
                        nazwaPelna1,
                        nazwaPelna2,
                        nazwaSkrocona,
                        adres1,
                        adres2,
                        kodPoczt,
                        miasto});
        }
        
        /// <summary>
        /// Fire-and-forget overload that passes a null userState. With a null state the Completed
        /// handler cannot tell overlapping calls of this operation apart.
        /// </summary>
        public void UzytkownikPSDodajPunktSprzedazyAsync(string idPartnera, string idUzytkownika, string idCskPunktuSprzedazy, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, string nazwaPelna1, string nazwaPelna2, string nazwaSkrocona, string adres1, string adres2, string kodPoczt, string miasto) {
            this.UzytkownikPSDodajPunktSprzedazyAsync(idPartnera, idUzytkownika, idCskPunktuSprzedazy, dataOd, dataDo, nazwaPelna1, nazwaPelna2, nazwaSkrocona, adres1, adres2, kodPoczt, miasto, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once. The outcome arrives only through
        /// UzytkownikPSDodajPunktSprzedazyCompleted, because no value is returned here and no
        /// exception is thrown for a server-side failure.
        /// </summary>
        public void UzytkownikPSDodajPunktSprzedazyAsync(string idPartnera, string idUzytkownika, string idCskPunktuSprzedazy, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, string nazwaPelna1, string nazwaPelna2, string nazwaSkrocona, string adres1, string adres2, string kodPoczt, string miasto, object userState) {
            // The callback delegate is created on the first async call and reused by later ones,
            // so every call of this operation routes through the same handler.
            if ((this.UzytkownikPSDodajPunktSprzedazyOperationCompleted == null)) {
                this.UzytkownikPSDodajPunktSprzedazyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikPSDodajPunktSprzedazyOperationCompleted);
            }
            // The argument order mirrors the synchronous method. The delegate and userState are
            // handed to InvokeAsync, which calls the delegate when the request finishes or fails.
            this.InvokeAsync("UzytkownikPSDodajPunktSprzedazy", new object[] {
                        idPartnera,
                        idUzytkownika,
                        idCskPunktuSprzedazy,
                        dataOd,
                        dataDo,
                        nazwaPelna1,
                        nazwaPelna2,
                        nazwaSkrocona,
                        adres1,
                        adres2,
                        kodPoczt,
                        miasto}, this.UzytkownikPSDodajPunktSprzedazyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback invoked with an InvokeCompletedEventArgs from InvokeAsync. It
        /// forwards only the error, the cancelled flag and the user state, because this operation
        /// returns no data.
        /// </summary>
        private void OnUzytkownikPSDodajPunktSprzedazyOperationCompleted(object arg) {
            // When no handler is subscribed, the result is dropped silently, including any error,
            // so failures of async calls go unseen unless the event is subscribed.
            if ((this.UzytkownikPSDodajPunktSprzedazyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers must check Error before treating the call as successful, because a
                // failed request still raises this event.
                this.UzytkownikPSDodajPunktSprzedazyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding rules as the other operations. Only the identifier and the two
        /// dates are sent, and dataDo may be null, which is sent as an explicit nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/UzytkownikPSZmienDatyPunktuS" +
            "przedazy", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UzytkownikPSZmienDatyPunktuSprzedazy(string idPartnera, System.DateTime dataOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataDo) {
            // Three arguments in signature order. There is no result, so success is shown only by
            // Invoke returning without an exception.
            this.Invoke("UzytkownikPSZmienDatyPunktuSprzedazy", new object[] {
                        idPartnera,
                        dataOd,
                        dataDo});
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void UzytkownikPSZmienDatyPunktuSprzedazyAsync(string idPartnera, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo) {
            this.UzytkownikPSZmienDatyPunktuSprzedazyAsync(idPartnera, dataOd, dataDo, null);
        }
        
        /// <summary>
        /// The delegate field is filled lazily on first use. The request then runs in the
        /// background and reports through UzytkownikPSZmienDatyPunktuSprzedazyCompleted.
        /// </summary>
        public void UzytkownikPSZmienDatyPunktuSprzedazyAsync(string idPartnera, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, object userState) {
            if ((this.UzytkownikPSZmienDatyPunktuSprzedazyOperationCompleted == null)) {
                this.UzytkownikPSZmienDatyPunktuSprzedazyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikPSZmienDatyPunktuSprzedazyOperationCompleted);
            }
            this.InvokeAsync("UzytkownikPSZmienDatyPunktuSprzedazy", new object[] {
                        idPartnera,
                        dataOd,
                        dataDo}, this.UzytkownikPSZmienDatyPunktuSprzedazyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the completion data into AsyncCompletedEventArgs without results. Nothing
        /// happens when the event has no subscribers.
        /// </summary>
        private void OnUzytkownikPSZmienDatyPunktuSprzedazyOperationCompleted(object arg) {
            if ((this.UzytkownikPSZmienDatyPunktuSprzedazyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownikPSZmienDatyPunktuSprzedazyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// plikDok and szablonXsl are sent and received as base64 text in the XML. The return value
        /// is read from the response element named idDokumentu.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/DokumentSprawdzPlik", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idDokumentu")]
        public string DokumentSprawdzPlik([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] plikDok, bool czySprawdzacCzyZaimportowany, bool czyWeryfikowacPodpis, bool czyZwrocicSzablonXsl, ref string typKompresji, out string wynikWeryfikacjiPliku, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] szablonXsl) {
            // Only the five input values are sent, including the current typKompresji because it
            // is a ref parameter. The response array holds the return value first, then the ref
            // and out values in signature order.
            object[] results = this.Invoke("DokumentSprawdzPlik", new object[] {
                        plikDok,
                        czySprawdzacCzyZaimportowany,
                        czyWeryfikowacPodpis,
                        czyZwrocicSzablonXsl,
                        typKompresji});
            // The ref value is overwritten with what the server sends back, so after the call
            // typKompresji reflects the response, not necessarily the value passed in.
            typKompresji = ((string)(results[1]));
            // Index 2 holds the first out parameter. If Invoke throws, none of these assignments
            // run and the method exits by exception.
            wynikWeryfikacjiPliku = ((string)(results[2]));
            // The XSL template bytes come back at index 3. The czyZwrocicSzablonXsl flag sent in
            // the request is the only request input named for this template.
            szablonXsl = ((byte[])(results[3]));
            // Index 0 is always the operation's return value in the array from Invoke, here the
            // string read from idDokumentu.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async form takes typKompresji by value, because ref and out cannot cross an asynchronous
        /// boundary. The returned values are read from the completion event args instead.
        /// </summary>
        public void DokumentSprawdzPlikAsync(byte[] plikDok, bool czySprawdzacCzyZaimportowany, bool czyWeryfikowacPodpis, bool czyZwrocicSzablonXsl, string typKompresji) {
            this.DokumentSprawdzPlikAsync(plikDok, czySprawdzacCzyZaimportowany, czyWeryfikowacPodpis, czyZwrocicSzablonXsl, typKompresji, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations. The five inputs are sent in the same
        /// order as the synchronous call.
        /// </summary>
        public void DokumentSprawdzPlikAsync(byte[] plikDok, bool czySprawdzacCzyZaimportowany, bool czyWeryfikowacPodpis, bool czyZwrocicSzablonXsl, string typKompresji, object userState) {
            if ((this.DokumentSprawdzPlikOperationCompleted == null)) {
                this.DokumentSprawdzPlikOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentSprawdzPlikOperationCompleted);
            }
            this.InvokeAsync("DokumentSprawdzPlik", new object[] {
                        plikDok,
                        czySprawdzacCzyZaimportowany,
                        czyWeryfikowacPodpis,
                        czyZwrocicSzablonXsl,
                        typKompresji}, this.DokumentSprawdzPlikOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, the full Results array is passed on.
        /// DokumentSprawdzPlikCompletedEventArgs is built from it, so the handler reads the
        /// returned values from that array, in the same order the synchronous method uses.
        /// </summary>
        private void OnDokumentSprawdzPlikOperationCompleted(object arg) {
            if ((this.DokumentSprawdzPlikCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed even when Error is set, so handlers should check Error before
                // reading any returned value.
                this.DokumentSprawdzPlikCompleted(this, new DokumentSprawdzPlikCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged list query. The int return value is read from liczbaWierszyRekordow's element,
        /// liczbaWszystkichRekordow, and the document list comes back as an XML string. The four
        /// date filters are nullable and are sent as nil elements when not set.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/DokumentyListaPelnaStronicowa" +
            "naDlaFiltrowXML", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("liczbaWszystkichRekordow")]
        public int DokumentyListaPelnaStronicowanaDlaFiltrowXML(string idFirmyOdbiorcy, string idFirmyNadawcy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyDo, string nrDok, string idCskPunktu, string typDokumentu, int numerStrony, int liczbaWierszy, out string listaPelnaDokumentowXML) {
            // Eleven arguments are sent in signature order. numerStrony and liczbaWierszy select
            // the page. How the server numbers pages is decided by the service, not by this
            // method.
            object[] results = this.Invoke("DokumentyListaPelnaStronicowanaDlaFiltrowXML", new object[] {
                        idFirmyOdbiorcy,
                        idFirmyNadawcy,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        nrDok,
                        idCskPunktu,
                        typDokumentu,
                        numerStrony,
                        liczbaWierszy});
            // Index 1 is the out parameter with the list of documents for the requested page as
            // XML text.
            listaPelnaDokumentowXML = ((string)(results[1]));
            // Unboxes the total record count from index 0. The caller can divide this total by
            // liczbaWierszy to work out how many pages exist, for example 45 records at 20 rows
            // give 3 pages.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState convenience overload for the paged list query.
        /// </summary>
        public void DokumentyListaPelnaStronicowanaDlaFiltrowXMLAsync(string idFirmyOdbiorcy, string idFirmyNadawcy, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, string nrDok, string idCskPunktu, string typDokumentu, int numerStrony, int liczbaWierszy) {
            this.DokumentyListaPelnaStronicowanaDlaFiltrowXMLAsync(idFirmyOdbiorcy, idFirmyNadawcy, dataWystawieniaOd, dataWystawieniaDo, dataSprzedazyOd, dataSprzedazyDo, nrDok, idCskPunktu, typDokumentu, numerStrony, liczbaWierszy, null);
        }
        
        /// <summary>
        /// Starts the paged query in the background. The count and the XML list arrive later
        /// through the completion event instead of the return value and out parameter.
        /// </summary>
        public void DokumentyListaPelnaStronicowanaDlaFiltrowXMLAsync(string idFirmyOdbiorcy, string idFirmyNadawcy, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, string nrDok, string idCskPunktu, string typDokumentu, int numerStrony, int liczbaWierszy, object userState) {
            if ((this.DokumentyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted == null)) {
                this.DokumentyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted);
            }
            this.InvokeAsync("DokumentyListaPelnaStronicowanaDlaFiltrowXML", new object[] {
                        idFirmyOdbiorcy,
                        idFirmyNadawcy,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        nrDok,
                        idCskPunktu,
                        typDokumentu,
                        numerStrony,
                        liczbaWierszy}, this.DokumentyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw Results array into
        /// DokumentyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventArgs, where index 0 is the
        /// count and index 1 the XML list, as in the synchronous method.
        /// </summary>
        private void OnDokumentyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted(object arg) {
            if ((this.DokumentyListaPelnaStronicowanaDlaFiltrowXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentyListaPelnaStronicowanaDlaFiltrowXMLCompleted(this, new DokumentyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a user id, a key id and a required end-of-validity date. That date is not
        /// nullable, so a value is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/UzytkownikPSZablokujKlucz" +
            "", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UzytkownikPSZablokujKlucz(string idUzytkownika, string idKlucza, System.DateTime dataKoncaWaznosciKlucza) {
            // No response data is used. Success or failure is shown only by whether Invoke throws.
            this.Invoke("UzytkownikPSZablokujKlucz", new object[] {
                        idUzytkownika,
                        idKlucza,
                        dataKoncaWaznosciKlucza});
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void UzytkownikPSZablokujKluczAsync(string idUzytkownika, string idKlucza, System.DateTime dataKoncaWaznosciKlucza) {
            this.UzytkownikPSZablokujKluczAsync(idUzytkownika, idKlucza, dataKoncaWaznosciKlucza, null);
        }
        
        /// <summary>
        /// Creates the shared callback once, then starts the request with the three arguments in
        /// signature order.
        /// </summary>
        public void UzytkownikPSZablokujKluczAsync(string idUzytkownika, string idKlucza, System.DateTime dataKoncaWaznosciKlucza, object userState) {
            if ((this.UzytkownikPSZablokujKluczOperationCompleted == null)) {
                this.UzytkownikPSZablokujKluczOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikPSZablokujKluczOperationCompleted);
            }
            this.InvokeAsync("UzytkownikPSZablokujKlucz", new object[] {
                        idUzytkownika,
                        idKlucza,
                        dataKoncaWaznosciKlucza}, this.UzytkownikPSZablokujKluczOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion without results, because this operation returns nothing. An
        /// unsubscribed event drops the outcome.
        /// </summary>
        private void OnUzytkownikPSZablokujKluczOperationCompleted(object arg) {
            if ((this.UzytkownikPSZablokujKluczCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownikPSZablokujKluczCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single string result is read from the response element daneKluczaXml and holds XML
        /// text that is returned unparsed.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/UzytkownikPSZwrocDaneKlucza" +
            "Xml", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("daneKluczaXml")]
        public string UzytkownikPSZwrocDaneKluczaXml(string idKlucza) {
            // One argument. The response array has one entry, the return value.
            object[] results = this.Invoke("UzytkownikPSZwrocDaneKluczaXml", new object[] {
                        idKlucza});
            // The string is returned as received. Any parsing of the XML is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void UzytkownikPSZwrocDaneKluczaXmlAsync(string idKlucza) {
            this.UzytkownikPSZwrocDaneKluczaXmlAsync(idKlucza, null);
        }
        
        /// <summary>
        /// Lazy callback setup, then the one-argument request starts in the background.
        /// </summary>
        public void UzytkownikPSZwrocDaneKluczaXmlAsync(string idKlucza, object userState) {
            if ((this.UzytkownikPSZwrocDaneKluczaXmlOperationCompleted == null)) {
                this.UzytkownikPSZwrocDaneKluczaXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikPSZwrocDaneKluczaXmlOperationCompleted);
            }
            this.InvokeAsync("UzytkownikPSZwrocDaneKluczaXml", new object[] {
                        idKlucza}, this.UzytkownikPSZwrocDaneKluczaXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results through so the handler can read the XML string at index 0.
        /// </summary>
        private void OnUzytkownikPSZwrocDaneKluczaXmlOperationCompleted(object arg) {
            if ((this.UzytkownikPSZwrocDaneKluczaXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive Results even on failure, so Error must be checked first.
                this.UzytkownikPSZwrocDaneKluczaXmlCompleted(this, new UzytkownikPSZwrocDaneKluczaXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the list of senders for the given company id as an XML string, read from the
        /// element listaNadawcowXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/NadawcyListaPelnaXML", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaNadawcowXML")]
        public string NadawcyListaPelnaXML(string idFirmy) {
            // Single-argument request. The one result is at index 0.
            object[] results = this.Invoke("NadawcyListaPelnaXML", new object[] {
                        idFirmy});
            // Returned as raw XML text with no parsing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void NadawcyListaPelnaXMLAsync(string idFirmy) {
            this.NadawcyListaPelnaXMLAsync(idFirmy, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then starts the request asynchronously.
        /// </summary>
        public void NadawcyListaPelnaXMLAsync(string idFirmy, object userState) {
            if ((this.NadawcyListaPelnaXMLOperationCompleted == null)) {
                this.NadawcyListaPelnaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNadawcyListaPelnaXMLOperationCompleted);
            }
            this.InvokeAsync("NadawcyListaPelnaXML", new object[] {
                        idFirmy}, this.NadawcyListaPelnaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState to
        /// NadawcyListaPelnaXMLCompletedEventArgs when a handler is subscribed.
        /// </summary>
        private void OnNadawcyListaPelnaXMLOperationCompleted(object arg) {
            if ((this.NadawcyListaPelnaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NadawcyListaPelnaXMLCompleted(this, new NadawcyListaPelnaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Checks the signature of a document the service already holds, identified by idDokumentu.
        /// The outcome comes back as a string from the element wynikWeryfikacji.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/DokumentSprawdzPodpis", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wynikWeryfikacji")]
        public string DokumentSprawdzPodpis(string idDokumentu) {
            // Only the document id is sent. No file content travels with this call, unlike
            // DokumentSprawdzPlik.
            object[] results = this.Invoke("DokumentSprawdzPodpis", new object[] {
                        idDokumentu});
            // The verification result string is returned as received, so its meaning is left to
            // the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void DokumentSprawdzPodpisAsync(string idDokumentu) {
            this.DokumentSprawdzPodpisAsync(idDokumentu, null);
        }
        
        /// <summary>
        /// Lazy callback creation, then the background request.
        /// </summary>
        public void DokumentSprawdzPodpisAsync(string idDokumentu, object userState) {
            if ((this.DokumentSprawdzPodpisOperationCompleted == null)) {
                this.DokumentSprawdzPodpisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentSprawdzPodpisOperationCompleted);
            }
            this.InvokeAsync("DokumentSprawdzPodpis", new object[] {
                        idDokumentu}, this.DokumentSprawdzPodpisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results into DokumentSprawdzPodpisCompletedEventArgs so the handler can read
        /// the verification string at index 0.
        /// </summary>
        private void OnDokumentSprawdzPodpisOperationCompleted(object arg) {
            if ((this.DokumentSprawdzPodpisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentSprawdzPodpisCompleted(this, new DokumentSprawdzPodpisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an acceptance between a recipient and a sender company, with a required start date,
        /// an optional end date sent as nil when null, remarks, a paper flag and an application id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/FirmaDodajAkceptacje", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FirmaDodajAkceptacje(string idAkceptacji, string idCskFirmyOdbiorcy, string idCskFirmyNadawcy, System.DateTime dataOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataDo, string uwagi, bool czyPapier, string idAplikacji) {
            // Eight arguments in signature order. The operation returns nothing, so failure shows
            // only as an exception.
            this.Invoke("FirmaDodajAkceptacje", new object[] {
                        idAkceptacji,
                        idCskFirmyOdbiorcy,
                        idCskFirmyNadawcy,
                        dataOd,
                        dataDo,
                        uwagi,
                        czyPapier,
                        idAplikacji});
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void FirmaDodajAkceptacjeAsync(string idAkceptacji, string idCskFirmyOdbiorcy, string idCskFirmyNadawcy, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, string uwagi, bool czyPapier, string idAplikacji) {
            this.FirmaDodajAkceptacjeAsync(idAkceptacji, idCskFirmyOdbiorcy, idCskFirmyNadawcy, dataOd, dataDo, uwagi, czyPapier, idAplikacji, null);
        }
        
        /// <summary>
        /// Same eight arguments as the synchronous call, sent in the background through the shared
        /// callback.
        /// </summary>
        public void FirmaDodajAkceptacjeAsync(string idAkceptacji, string idCskFirmyOdbiorcy, string idCskFirmyNadawcy, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, string uwagi, bool czyPapier, string idAplikacji, object userState) {
            if ((this.FirmaDodajAkceptacjeOperationCompleted == null)) {
                this.FirmaDodajAkceptacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFirmaDodajAkceptacjeOperationCompleted);
            }
            this.InvokeAsync("FirmaDodajAkceptacje", new object[] {
                        idAkceptacji,
                        idCskFirmyOdbiorcy,
                        idCskFirmyNadawcy,
                        dataOd,
                        dataDo,
                        uwagi,
                        czyPapier,
                        idAplikacji}, this.FirmaDodajAkceptacjeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion carries no results. The event is raised only when something is subscribed.
        /// </summary>
        private void OnFirmaDodajAkceptacjeOperationCompleted(object arg) {
            if ((this.FirmaDodajAkceptacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FirmaDodajAkceptacjeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter list and binding as FirmaDodajAkceptacje, but it calls the separate
        /// FirmaZmienAkceptacje operation. The shared idAkceptacji lets the service match an
        /// existing acceptance.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/FirmaZmienAkceptacje", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FirmaZmienAkceptacje(string idAkceptacji, string idCskFirmyOdbiorcy, string idCskFirmyNadawcy, System.DateTime dataOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataDo, string uwagi, bool czyPapier, string idAplikacji) {
            // Argument order matches FirmaDodajAkceptacje exactly. Reordering either signature
            // changes the XML element order sent to the service.
            this.Invoke("FirmaZmienAkceptacje", new object[] {
                        idAkceptacji,
                        idCskFirmyOdbiorcy,
                        idCskFirmyNadawcy,
                        dataOd,
                        dataDo,
                        uwagi,
                        czyPapier,
                        idAplikacji});
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void FirmaZmienAkceptacjeAsync(string idAkceptacji, string idCskFirmyOdbiorcy, string idCskFirmyNadawcy, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, string uwagi, bool czyPapier, string idAplikacji) {
            this.FirmaZmienAkceptacjeAsync(idAkceptacji, idCskFirmyOdbiorcy, idCskFirmyNadawcy, dataOd, dataDo, uwagi, czyPapier, idAplikacji, null);
        }
        
        /// <summary>
        /// Lazy callback setup, then the eight arguments are sent asynchronously.
        /// </summary>
        public void FirmaZmienAkceptacjeAsync(string idAkceptacji, string idCskFirmyOdbiorcy, string idCskFirmyNadawcy, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, string uwagi, bool czyPapier, string idAplikacji, object userState) {
            if ((this.FirmaZmienAkceptacjeOperationCompleted == null)) {
                this.FirmaZmienAkceptacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFirmaZmienAkceptacjeOperationCompleted);
            }
            this.InvokeAsync("FirmaZmienAkceptacje", new object[] {
                        idAkceptacji,
                        idCskFirmyOdbiorcy,
                        idCskFirmyNadawcy,
                        dataOd,
                        dataDo,
                        uwagi,
                        czyPapier,
                        idAplikacji}, this.FirmaZmienAkceptacjeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and user state, because the operation has no results.
        /// </summary>
        private void OnFirmaZmienAkceptacjeOperationCompleted(object arg) {
            if ((this.FirmaZmienAkceptacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FirmaZmienAkceptacjeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the document content as base64 with sender, recipient company and recipient ids
        /// and a compression type. The operation name says it skips the signature verification
        /// error, but that behaviour belongs to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/DokumentDodajIgnorujacBladWer" +
            "yfikacjiPodpisu", RequestNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentDodajIgnorujacBladWeryfikacjiPodpisu([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescDokumentu, string idFirmyNadawcyCSK, string idFirmyOdbiorcyCSK, string idOdbiorcyCSK, string typKompresji) {
            // No results are read. A rejected document shows up only as an exception from Invoke.
            this.Invoke("DokumentDodajIgnorujacBladWeryfikacjiPodpisu", new object[] {
                        trescDokumentu,
                        idFirmyNadawcyCSK,
                        idFirmyOdbiorcyCSK,
                        idOdbiorcyCSK,
                        typKompresji});
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void DokumentDodajIgnorujacBladWeryfikacjiPodpisuAsync(byte[] trescDokumentu, string idFirmyNadawcyCSK, string idFirmyOdbiorcyCSK, string idOdbiorcyCSK, string typKompresji) {
            this.DokumentDodajIgnorujacBladWeryfikacjiPodpisuAsync(trescDokumentu, idFirmyNadawcyCSK, idFirmyOdbiorcyCSK, idOdbiorcyCSK, typKompresji, null);
        }
        
        /// <summary>
        /// Asynchronous variant. No completion handler or event is wired here; only the delegate
        /// field named for this operation is passed to InvokeAsync.
        /// </summary>
        public void DokumentDodajIgnorujacBladWeryfikacjiPodpisuAsync(byte[] trescDokumentu, string idFirmyNadawcyCSK, string idFirmyOdbiorcyCSK, string idOdbiorcyCSK, string typKompresji, object userState) {
            if ((this.DokumentDodajIgnorujacBladWeryfikacjiPodpisuOperationCompleted == null)) {
                this.DokumentDodajIgnorujacBladWeryfikacjiPodpisuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentDodajIgnorujacBladWeryfikacjiPodpisuOperationCompleted);
            }
            // The delegate field was assigned just above, so InvokeAsync always receives a
            // non-null callback for this operation.
            this.InvokeAsync("DokumentDodajIgnorujacBladWeryfikacjiPodpisu", new object[] {
                        trescDokumentu,
                        idFirmyNadawcyCSK,
                        idFirmyOdbiorcyCSK,
                        idOdbiorcyCSK,
                        typKompresji}, this.DokumentDodajIgnorujacBladWeryfikacjiPodpisuOperationCompleted, userState);
        }
    }
}
