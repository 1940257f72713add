/*
 * Client-side proxy calls to a SOAP web service that reads and changes invoice workflow statuses,
 * removes document links, and fetches invoice lists, invoice data, XSL templates and attachment
 * lists as XML strings or byte arrays. Each operation follows the same pattern on top of
 * SoapHttpClientProtocol. A synchronous method passes its arguments to Invoke and unpacks the
 * returned object array. A pair of Async overloads lazily creates a SendOrPostCallback and starts
 * InvokeAsync. A private On…Completed handler turns the framework's InvokeCompletedEventArgs into
 * the operation's own event. Every operation sends the SOAP header held in the
 * ParametryLogowaniaValue member.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS
{
    public partial class eDokumentyWS : SoapHttpClientProtocol
    {
        /// <summary>
        /// Used as both the request and response XML namespace of every operation. It is also the
        /// prefix of each SOAPAction, so "FakturaZmienStatusObiegu" is sent with the action
        /// ServiceNamespace + "FakturaZmienStatusObiegu". Because it is a const, the concatenation
        /// is done at compile time, which is what allows it inside the attribute arguments.
        /// </summary>
        private const string ServiceNamespace = "http://edokumenty.example/eDokumenty/eDokumentyWS/";

        /// <summary>
        /// Completion handler for the asynchronous status-query call. InvokeAsync calls it back
        /// through the SendOrPostCallback field, with the InvokeCompletedEventArgs boxed as object.
        /// </summary>
        private void OnFakturaZwrocStatusObieguOperationCompleted(object arg)
        {
            // If no one has subscribed, the result is dropped and no event-args object is built.
            if (FakturaZwrocStatusObieguCompleted != null)
            {
                // The callback always receives InvokeCompletedEventArgs from InvokeAsync, so this
                // cast does not fail for callbacks started by this class.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Results, Error, Cancelled and UserState are passed on unchanged. If the call
                // failed, Error holds the exception and Results should not be read.
                FakturaZwrocStatusObieguCompleted(this, new FakturaZwrocStatusObieguCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Makes the proxy serialize the object in the member named ParametryLogowaniaValue into
        /// the SOAP header of this request. Every operation in this class carries the same
        /// attribute, so that member must be set before any call.
        /// </summary>
        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "FakturaZmienStatusObiegu", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void FakturaZmienStatusObiegu(string idFaktury, string idStatusuObiegu, string uwagi)
        {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the C# method name exactly. The array must list the arguments in parameter
            // order. A SOAP fault from the server comes back as a SoapException thrown here.
            Invoke("FakturaZmienStatusObiegu", new object[] { idFaktury, idStatusuObiegu, uwagi });
        }

        /// <summary>
        /// Convenience overload that starts the call with a null user state, so completion events
        /// cannot tell concurrent calls of this operation apart.
        /// </summary>
        public void FakturaZmienStatusObieguAsync(string idFaktury, string idStatusuObiegu, string uwagi)
        {
            FakturaZmienStatusObieguAsync(idFaktury, idStatusuObiegu, uwagi, null);
        }

        /// <summary>
        /// Starts the call without blocking. The result arrives later through
        /// FakturaZmienStatusObieguCompleted, not as a return value.
        /// </summary>
        public void FakturaZmienStatusObieguAsync(string idFaktury, string idStatusuObiegu, string uwagi, object userState)
        {
            // The delegate is created on the first asynchronous call and reused for later ones, so
            // each call does not allocate a new callback.
            if (FakturaZmienStatusObieguOperationCompleted == null)
                FakturaZmienStatusObieguOperationCompleted = new SendOrPostCallback(OnFakturaZmienStatusObieguOperationCompleted);
            // InvokeAsync returns at once. When the response or an error arrives, it posts the
            // callback through the synchronization context captured when the call started, so UI
            // callers get the event on their own thread.
            InvokeAsync("FakturaZmienStatusObiegu", new object[] { idFaktury, idStatusuObiegu, uwagi }, FakturaZmienStatusObieguOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the status-change call. The operation returns nothing, so only
        /// Error, Cancelled and UserState are of interest.
        /// </summary>
        private void OnFakturaZmienStatusObieguOperationCompleted(object arg)
        {
            if (FakturaZmienStatusObieguCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // A plain AsyncCompletedEventArgs is enough here because there is no return value
                // to carry, and Results is left out.
                FakturaZmienStatusObieguCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same header and document/literal wrapped binding as the other operations. The two
        /// arguments are wrapped inside an element named after the operation.
        /// </summary>
        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "DokPowiazaneUsunPowiazanie", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void DokPowiazaneUsunPowiazanie(string idDokumentuNadrzednego, string idDokumentuPodrzednego)
        {
            // The order is parent id then child id. Swapping them in the array would send them
            // under each other's element names.
            Invoke("DokPowiazaneUsunPowiazanie", new object[] { idDokumentuNadrzednego, idDokumentuPodrzednego });
        }

        public void DokPowiazaneUsunPowiazanieAsync(string idDokumentuNadrzednego, string idDokumentuPodrzednego)
        {
            // Delegates to the userState overload with null.
            DokPowiazaneUsunPowiazanieAsync(idDokumentuNadrzednego, idDokumentuPodrzednego, null);
        }

        public void DokPowiazaneUsunPowiazanieAsync(string idDokumentuNadrzednego, string idDokumentuPodrzednego, object userState)
        {
            // Lazily creates the shared callback for this operation, as the other Async methods
            // do.
            if (DokPowiazaneUsunPowiazanieOperationCompleted == null)
                DokPowiazaneUsunPowiazanieOperationCompleted = new SendOrPostCallback(OnDokPowiazaneUsunPowiazanieOperationCompleted);
            InvokeAsync("DokPowiazaneUsunPowiazanie", new object[] { idDokumentuNadrzednego, idDokumentuPodrzednego }, DokPowiazaneUsunPowiazanieOperationCompleted, userState);
        }

        /// <summary>
        /// Raises DokPowiazaneUsunPowiazanieCompleted only when there is a subscriber. Errors reach
        /// the subscriber through Error and are not thrown.
        /// </summary>
        private void OnDokPowiazaneUsunPowiazanieOperationCompleted(object arg)
        {
            if (DokPowiazaneUsunPowiazanieCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                DokPowiazaneUsunPowiazanieCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "FakturaCzyMozliweAnulowanie", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("czyMozliweAnulowanie")]
        public bool FakturaCzyMozliweAnulowanie(string idFaktury)
        {
            // For a method with a return value, Invoke puts that value at index 0 of the array it
            // returns.
            object[] results = Invoke("FakturaCzyMozliweAnulowanie", new object[] { idFaktury });
            // Unboxes the deserialized element as bool. The sync caller gets the answer directly,
            // while a SOAP fault surfaces earlier as an exception from Invoke.
            return (bool)results[0];
        }

        public void FakturaCzyMozliweAnulowanieAsync(string idFaktury)
        {
            FakturaCzyMozliweAnulowanieAsync(idFaktury, null);
        }

        public void FakturaCzyMozliweAnulowanieAsync(string idFaktury, object userState)
        {
            if (FakturaCzyMozliweAnulowanieOperationCompleted == null)
                FakturaCzyMozliweAnulowanieOperationCompleted = new SendOrPostCallback(OnFakturaCzyMozliweAnulowanieOperationCompleted);
            InvokeAsync("FakturaCzyMozliweAnulowanie", new object[] { idFaktury }, FakturaCzyMozliweAnulowanieOperationCompleted, userState);
        }

        private void OnFakturaCzyMozliweAnulowanieOperationCompleted(object arg)
        {
            if (FakturaCzyMozliweAnulowanieCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The whole Results array is handed to the typed event args, which is where an
                // asynchronous caller reads the bool from.
                FakturaCzyMozliweAnulowanieCompleted(this, new FakturaCzyMozliweAnulowanieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "FakturyListaPelnaDlaListyOdbiorcowXML", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("listaPelnaFakturXML")]
        public string FakturyListaPelnaDlaListyOdbiorcowXML(string listaOdbiorcowXML, string statusObiegu)
        {
            // Two arguments go out in parameter order: the recipient list XML, then the workflow
            // status filter.
            object[] results = Invoke("FakturyListaPelnaDlaListyOdbiorcowXML", new object[] { listaOdbiorcowXML, statusObiegu });
            return (string)results[0];
        }

        public void FakturyListaPelnaDlaListyOdbiorcowXMLAsync(string listaOdbiorcowXML, string statusObiegu)
        {
            FakturyListaPelnaDlaListyOdbiorcowXMLAsync(listaOdbiorcowXML, statusObiegu, null);
        }

        public void FakturyListaPelnaDlaListyOdbiorcowXMLAsync(string listaOdbiorcowXML, string statusObiegu, object userState)
        {
            if (FakturyListaPelnaDlaListyOdbiorcowXMLOperationCompleted == null)
                FakturyListaPelnaDlaListyOdbiorcowXMLOperationCompleted = new SendOrPostCallback(OnFakturyListaPelnaDlaListyOdbiorcowXMLOperationCompleted);
            InvokeAsync("FakturyListaPelnaDlaListyOdbiorcowXML", new object[] { listaOdbiorcowXML, statusObiegu }, FakturyListaPelnaDlaListyOdbiorcowXMLOperationCompleted, userState);
        }

        private void OnFakturyListaPelnaDlaListyOdbiorcowXMLOperationCompleted(object arg)
        {
            if (FakturyListaPelnaDlaListyOdbiorcowXMLCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The typed event args receive Results, so the XML string stays at index 0 for the
                // asynchronous caller.
                FakturyListaPelnaDlaListyOdbiorcowXMLCompleted(this, new FakturyListaPelnaDlaListyOdbiorcowXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "FakturyListaPelnaDlaListyOdbiorcowXML_v2", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("listaPelnaFakturXML")]
        public string FakturyListaPelnaDlaListyOdbiorcowXML_v2(string listaOdbiorcowXML, string statusObiegu, [XmlElement(IsNullable = true)] DateTime? dataWpisuOd, [XmlElement(IsNullable = true)] DateTime? dataWpisuDo)
        {
            // The nullable dates go into the array as is. A null value is serialized as the nil
            // element described on the method.
            object[] results = Invoke("FakturyListaPelnaDlaListyOdbiorcowXML_v2", new object[] { listaOdbiorcowXML, statusObiegu, dataWpisuOd, dataWpisuDo });
            return (string)results[0];
        }

        public void FakturyListaPelnaDlaListyOdbiorcowXML_v2Async(string listaOdbiorcowXML, string statusObiegu, DateTime? dataWpisuOd, DateTime? dataWpisuDo)
        {
            FakturyListaPelnaDlaListyOdbiorcowXML_v2Async(listaOdbiorcowXML, statusObiegu, dataWpisuOd, dataWpisuDo, null);
        }

        public void FakturyListaPelnaDlaListyOdbiorcowXML_v2Async(string listaOdbiorcowXML, string statusObiegu, DateTime? dataWpisuOd, DateTime? dataWpisuDo, object userState)
        {
            if (FakturyListaPelnaDlaListyOdbiorcowXML_v2OperationCompleted == null)
                FakturyListaPelnaDlaListyOdbiorcowXML_v2OperationCompleted = new SendOrPostCallback(OnFakturyListaPelnaDlaListyOdbiorcowXML_v2OperationCompleted);
            // The asynchronous path sends the same four values in the same order as the
            // synchronous one, so both reach the server identically.
            InvokeAsync("FakturyListaPelnaDlaListyOdbiorcowXML_v2", new object[] { listaOdbiorcowXML, statusObiegu, dataWpisuOd, dataWpisuDo }, FakturyListaPelnaDlaListyOdbiorcowXML_v2OperationCompleted, userState);
        }

        private void OnFakturyListaPelnaDlaListyOdbiorcowXML_v2OperationCompleted(object arg)
        {
            if (FakturyListaPelnaDlaListyOdbiorcowXML_v2Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Completion for the _v2 list call. It uses its own event and event-args type,
                // separate from the first list operation's.
                FakturyListaPelnaDlaListyOdbiorcowXML_v2Completed(this, new FakturyListaPelnaDlaListyOdbiorcowXML_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "FakturyListaPelnaDlaFiltrowXML", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("listaPelnaFakturXML")]
        public string FakturyListaPelnaDlaFiltrowXML(string idFirmyNadawcyCSK, string idOdbiorcyCSK, DateTime dataOd, DateTime dataDo, int typDaty, string statusObiegu, string nrDok)
        {
            // The order of this array must follow the seven parameters exactly, because the
            // wrapped binding matches values to element names by position.
            object[] results = Invoke("FakturyListaPelnaDlaFiltrowXML", new object[] { idFirmyNadawcyCSK, idOdbiorcyCSK, dataOd, dataDo, typDaty, statusObiegu, nrDok });
            return (string)results[0];
        }

        public void FakturyListaPelnaDlaFiltrowXMLAsync(string idFirmyNadawcyCSK, string idOdbiorcyCSK, DateTime dataOd, DateTime dataDo, int typDaty, string statusObiegu, string nrDok)
        {
            FakturyListaPelnaDlaFiltrowXMLAsync(idFirmyNadawcyCSK, idOdbiorcyCSK, dataOd, dataDo, typDaty, statusObiegu, nrDok, null);
        }

        public void FakturyListaPelnaDlaFiltrowXMLAsync(string idFirmyNadawcyCSK, string idOdbiorcyCSK, DateTime dataOd, DateTime dataDo, int typDaty, string statusObiegu, string nrDok, object userState)
        {
            if (FakturyListaPelnaDlaFiltrowXMLOperationCompleted == null)
                FakturyListaPelnaDlaFiltrowXMLOperationCompleted = new SendOrPostCallback(OnFakturyListaPelnaDlaFiltrowXMLOperationCompleted);
            // The same seven values plus the callback and user state. The user state is returned
            // untouched in the completion event.
            InvokeAsync("FakturyListaPelnaDlaFiltrowXML", new object[] { idFirmyNadawcyCSK, idOdbiorcyCSK, dataOd, dataDo, typDaty, statusObiegu, nrDok }, FakturyListaPelnaDlaFiltrowXMLOperationCompleted, userState);
        }

        private void OnFakturyListaPelnaDlaFiltrowXMLOperationCompleted(object arg)
        {
            if (FakturyListaPelnaDlaFiltrowXMLCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Results with the XML at index 0 go into the typed args for this filter query.
                FakturyListaPelnaDlaFiltrowXMLCompleted(this, new FakturyListaPelnaDlaFiltrowXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "DokumentZwrocSzablonXsl", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("szablonXsl", DataType = "base64Binary")]
        public byte[] DokumentZwrocSzablonXsl(string idDokumentu, out string typKompresji)
        {
            // Only the document id is sent. The out parameter is not part of the request.
            object[] results = Invoke("DokumentZwrocSzablonXsl", new object[] { idDokumentu });
            // Invoke returns the return value first and the out parameters after it, so index 1 is
            // typKompresji and index 0 is the template bytes.
            typKompresji = (string)results[1];
            return (byte[])results[0];
        }

        public void DokumentZwrocSzablonXslAsync(string idDokumentu)
        {
            DokumentZwrocSzablonXslAsync(idDokumentu, null);
        }

        /// <summary>
        /// The asynchronous form has no out parameter. Both the bytes and the compression string
        /// travel in Results to the completion event.
        /// </summary>
        public void DokumentZwrocSzablonXslAsync(string idDokumentu, object userState)
        {
            if (DokumentZwrocSzablonXslOperationCompleted == null)
                DokumentZwrocSzablonXslOperationCompleted = new SendOrPostCallback(OnDokumentZwrocSzablonXslOperationCompleted);
            InvokeAsync("DokumentZwrocSzablonXsl", new object[] { idDokumentu }, DokumentZwrocSzablonXslOperationCompleted, userState);
        }

        private void OnDokumentZwrocSzablonXslOperationCompleted(object arg)
        {
            if (DokumentZwrocSzablonXslCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Passes the full two-element Results array to
                // DokumentZwrocSzablonXslCompletedEventArgs, where both values can be read.
                DokumentZwrocSzablonXslCompleted(this, new DokumentZwrocSzablonXslCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "ZwrocSzablonXslPodgladXml", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("szablonXsl", DataType = "base64Binary")]
        public byte[] ZwrocSzablonXslPodgladXml(out string typKompresji)
        {
            // An empty array is passed because the operation has no input parameters, yet the
            // wrapped request element is still sent.
            object[] results = Invoke("ZwrocSzablonXslPodgladXml", new object[0]);
            typKompresji = (string)results[1];
            // Index 0 is the template bytes and index 1 the compression string, matching the order
            // in DokumentZwrocSzablonXsl.
            return (byte[])results[0];
        }

        public void ZwrocSzablonXslPodgladXmlAsync()
        {
            ZwrocSzablonXslPodgladXmlAsync(null);
        }

        public void ZwrocSzablonXslPodgladXmlAsync(object userState)
        {
            if (ZwrocSzablonXslPodgladXmlOperationCompleted == null)
                ZwrocSzablonXslPodgladXmlOperationCompleted = new SendOrPostCallback(OnZwrocSzablonXslPodgladXmlOperationCompleted);
            // Empty argument array again. Only the callback and user state distinguish this
            // asynchronous call.
            InvokeAsync("ZwrocSzablonXslPodgladXml", new object[0], ZwrocSzablonXslPodgladXmlOperationCompleted, userState);
        }

        private void OnZwrocSzablonXslPodgladXmlOperationCompleted(object arg)
        {
            if (ZwrocSzablonXslPodgladXmlCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                ZwrocSzablonXslPodgladXmlCompleted(this, new ZwrocSzablonXslPodgladXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "DokPowiazaneListaPelnaPowiazanychXML", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("listaPelnaDokPowiazanychXML")]
        public string DokPowiazaneListaPelnaPowiazanychXML(string idDokumentu, string idFirmyCSK)
        {
            // Sends the document id and the company identifier in that order. The linked-document
            // list comes back as one XML string in listaPelnaDokPowiazanychXML.
            object[] results = Invoke("DokPowiazaneListaPelnaPowiazanychXML", new object[] { idDokumentu, idFirmyCSK });
            return (string)results[0];
        }

        public void DokPowiazaneListaPelnaPowiazanychXMLAsync(string idDokumentu, string idFirmyCSK)
        {
            DokPowiazaneListaPelnaPowiazanychXMLAsync(idDokumentu, idFirmyCSK, null);
        }

        public void DokPowiazaneListaPelnaPowiazanychXMLAsync(string idDokumentu, string idFirmyCSK, object userState)
        {
            if (DokPowiazaneListaPelnaPowiazanychXMLOperationCompleted == null)
                DokPowiazaneListaPelnaPowiazanychXMLOperationCompleted = new SendOrPostCallback(OnDokPowiazaneListaPelnaPowiazanychXMLOperationCompleted);
            InvokeAsync("DokPowiazaneListaPelnaPowiazanychXML", new object[] { idDokumentu, idFirmyCSK }, DokPowiazaneListaPelnaPowiazanychXMLOperationCompleted, userState);
        }

        private void OnDokPowiazaneListaPelnaPowiazanychXMLOperationCompleted(object arg)
        {
            if (DokPowiazaneListaPelnaPowiazanychXMLCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Typed args receive Results so that the related-documents XML is available after
                // completion.
                DokPowiazaneListaPelnaPowiazanychXMLCompleted(this, new DokPowiazaneListaPelnaPowiazanychXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "FakturaZwrocDaneXML", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("daneFakturyXML")]
        public string FakturaZwrocDaneXML(string idDokumentu)
        {
            // Returns the invoice data as raw XML text in the daneFakturyXML element. Callers must
            // parse it themselves.
            object[] results = Invoke("FakturaZwrocDaneXML", new object[] { idDokumentu });
            return (string)results[0];
        }

        public void FakturaZwrocDaneXMLAsync(string idDokumentu)
        {
            FakturaZwrocDaneXMLAsync(idDokumentu, null);
        }

        public void FakturaZwrocDaneXMLAsync(string idDokumentu, object userState)
        {
            if (FakturaZwrocDaneXMLOperationCompleted == null)
                FakturaZwrocDaneXMLOperationCompleted = new SendOrPostCallback(OnFakturaZwrocDaneXMLOperationCompleted);
            InvokeAsync("FakturaZwrocDaneXML", new object[] { idDokumentu }, FakturaZwrocDaneXMLOperationCompleted, userState);
        }

        private void OnFakturaZwrocDaneXMLOperationCompleted(object arg)
        {
            if (FakturaZwrocDaneXMLCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Hands the invoice XML, inside Results, to FakturaZwrocDaneXMLCompletedEventArgs.
                FakturaZwrocDaneXMLCompleted(this, new FakturaZwrocDaneXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "ZalacznikiListaPelnaDlaPaczkiFakturyXML", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("listaZalacznikowPelnaXML")]
        public string ZalacznikiListaPelnaDlaPaczkiFakturyXML(string idDokumentu, string idFirmyCSK, string typZalacznika)
        {
            // Three string arguments are sent in parameter order. typZalacznika is passed through
            // without any check on this side.
            object[] results = Invoke("ZalacznikiListaPelnaDlaPaczkiFakturyXML", new object[] { idDokumentu, idFirmyCSK, typZalacznika });
            return (string)results[0];
        }

        public void ZalacznikiListaPelnaDlaPaczkiFakturyXMLAsync(string idDokumentu, string idFirmyCSK, string typZalacznika)
        {
            ZalacznikiListaPelnaDlaPaczkiFakturyXMLAsync(idDokumentu, idFirmyCSK, typZalacznika, null);
        }

        public void ZalacznikiListaPelnaDlaPaczkiFakturyXMLAsync(string idDokumentu, string idFirmyCSK, string typZalacznika, object userState)
        {
            if (ZalacznikiListaPelnaDlaPaczkiFakturyXMLOperationCompleted == null)
                ZalacznikiListaPelnaDlaPaczkiFakturyXMLOperationCompleted = new SendOrPostCallback(OnZalacznikiListaPelnaDlaPaczkiFakturyXMLOperationCompleted);
            InvokeAsync("ZalacznikiListaPelnaDlaPaczkiFakturyXML", new object[] { idDokumentu, idFirmyCSK, typZalacznika }, ZalacznikiListaPelnaDlaPaczkiFakturyXMLOperationCompleted, userState);
        }

        private void OnZalacznikiListaPelnaDlaPaczkiFakturyXMLOperationCompleted(object arg)
        {
            if (ZalacznikiListaPelnaDlaPaczkiFakturyXMLCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Completion for the attachment list. The XML string travels inside Results to the
                // typed event args.
                ZalacznikiListaPelnaDlaPaczkiFakturyXMLCompleted(this, new ZalacznikiListaPelnaDlaPaczkiFakturyXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "UzytkownikZmienHaslo", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UzytkownikZmienHaslo([XmlElement(DataType = "base64Binary")] byte[] noweHaslo)
        {
            // The byte array is passed by reference into the argument array, so changing it before
            // Invoke finishes would change what is serialized.
            Invoke("UzytkownikZmienHaslo", new object[] { noweHaslo });
        }

        public void UzytkownikZmienHasloAsync(byte[] noweHaslo)
        {
            UzytkownikZmienHasloAsync(noweHaslo, null);
        }

        public void UzytkownikZmienHasloAsync(byte[] noweHaslo, object userState)
        {
            if (UzytkownikZmienHasloOperationCompleted == null)
                UzytkownikZmienHasloOperationCompleted = new SendOrPostCallback(OnUzytkownikZmienHasloOperationCompleted);
            InvokeAsync("UzytkownikZmienHaslo", new object[] { noweHaslo }, UzytkownikZmienHasloOperationCompleted, userState);
        }

        private void OnUzytkownikZmienHasloOperationCompleted(object arg)
        {
            if (UzytkownikZmienHasloCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // No result to deliver, so plain AsyncCompletedEventArgs carries only the error,
                // cancellation flag and user state.
                UzytkownikZmienHasloCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod(ServiceNamespace + "FakturyWgStatusuObieguListaIdXML", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("licznikWyj")]
        public int FakturyWgStatusuObieguListaIdXML(string idStatusuObiegu, int licznikWej, out string listaFakturXML)
        {
            // licznikWej goes out with the status id. The response holds licznikWyj at index 0 and
            // the list XML at index 1.
            object[] results = Invoke("FakturyWgStatusuObieguListaIdXML", new object[] { idStatusuObiegu, licznikWej });
            listaFakturXML = (string)results[1];
            // Unboxes the returned counter. The out parameter was already assigned from index 1
            // above, as the language requires before the method returns.
            return (int)results[0];
        }

        public void FakturyWgStatusuObieguListaIdXMLAsync(string idStatusuObiegu, int licznikWej)
        {
            FakturyWgStatusuObieguListaIdXMLAsync(idStatusuObiegu, licznikWej, null);
        }

        public void FakturyWgStatusuObieguListaIdXMLAsync(string idStatusuObiegu, int licznikWej, object userState)
        {
            if (FakturyWgStatusuObieguListaIdXMLOperationCompleted == null)
                FakturyWgStatusuObieguListaIdXMLOperationCompleted = new SendOrPostCallback(OnFakturyWgStatusuObieguListaIdXMLOperationCompleted);
            // Starts the asynchronous form, which has no out parameter. The counter and the list
            // arrive together in the completion callback's results.
            InvokeAsync("FakturyWgStatusuObieguListaIdXML", new object[] { idStatusuObiegu, licznikWej }, FakturyWgStatusuObieguListaIdXMLOperationCompleted, userState);
        }
    }
}
