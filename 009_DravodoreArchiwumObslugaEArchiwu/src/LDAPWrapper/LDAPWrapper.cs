/*
 * Calls an LDAP SOAP web service at the URL given to the public constructor. Each call builds a
 * new client on the same BasicHttpBinding settings, so no connection is kept between calls and
 * Dispose has nothing to release. JednostkiDrzewo returns the service's XML data or throws when
 * the result code is non-zero. LiczbaDniDoWygasnieciaHasla parses the XML reply into
 * LiczbaDniWaznosciHaslaXML and reports problems through its out message instead of throwing.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.LDAPWrapper.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using Dravodor.eArchiwum.ObslugaEArchiwum.WS_LDAP;
using System;
using System.ServiceModel;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.LDAPWrapper
{
    public class LDAPWrapper : IDisposable
    {
        private string _url;

        /// <summary>
        /// Zwraca dane jednostek w postaci XML "DZIAŁ/WYDZIAŁ/RGA"
        /// </summary>
        /// <param name="idAplikacji"></param>
        /// <param name="hasloAplikacji"></param>
        /// <param name="idFirmy"></param>
        /// <exception cref="Exception"></exception>
        public string JednostkiDrzewo(string idAplikacji, string hasloAplikacji, string idFirmy)
        {
            var ldapWs = ZwrocLdapWs();
            try
            {
                var request = new JednostkiDrzewoRequest(new JednostkiDrzewoRequestBody() { hasloAplikacji = hasloAplikacji, idAplikacji = idAplikacji, idFirmy = idFirmy });
                var response = ldapWs.JednostkiDrzewo(request);

                // Any non-zero result counts as failure; both the code and komunikatBledu go into
                // the message.
                if (response.Body.JednostkiDrzewoResult != 0)
                    throw new Exception($"Rezultat metody: {response.Body.JednostkiDrzewoResult}; Komunikat: {response.Body.komunikatBledu}");

                return response.Body.daneXml;
            }
            catch (Exception ex)
            {
                // The rethrown exception carries only the message text, not the original exception
                // as inner exception.
                throw new Exception($"(LDAP) Błąd podczas wywołania metody JednostkiDrzewo: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns false only when the reply cannot be parsed or carries its own message; otherwise
        /// it returns true, and komunikat is set only when three or fewer days remain.
        /// </summary>
        public bool LiczbaDniDoWygasnieciaHasla(string serwerLdap, string login, string haslo, out string komunikat)
        {
            komunikat = "";

            LDAPWebServiceSoap ws = ZwrocLdapWs();

            //wywołanie ws
            var request = new LiczbaDniDoWygasnieciaHaslaRequest(new LiczbaDniDoWygasnieciaHaslaRequestBody()
            {
                serwerLdap = serwerLdap,
                loginUzytkownika = login,
                hasloUzytkownika = haslo
            });

            // This call is outside the try, so transport or SOAP errors reach the caller as
            // exceptions rather than as a false result.
            var response = ws.LiczbaDniDoWygasnieciaHasla(request);

            LiczbaDniWaznosciHaslaXML daneXml = null;
            try
            {
                daneXml = (LiczbaDniWaznosciHaslaXML)MTXml.XmlToObject(typeof(LiczbaDniWaznosciHaslaXML), response.Body.LiczbaDniDoWygasnieciaHaslaResult);
            }
            catch (Exception ex)
            {
                komunikat = $"(LDAP) {ex.Message}";
                return false;
            }

            // A null or empty Komunikat means no message; since the reply class defaults it to an
            // empty string, an absent element also counts as none.
            if (daneXml.Komunikat != null && daneXml.Komunikat != string.Empty)
            {
                komunikat = $"(LDAP) {daneXml.Komunikat}";
                return false;
            }

            if (daneXml.NieograniczoneHaslo)
                return true;
            else
            {
                // For example, 2 days left gives true with a message naming 2, while 10 days left
                // gives true with komunikat left empty.
                if (daneXml.LiczbaDniWaznosciHasla <= 3)
                {
                    komunikat = $"Liczba dnia pozostałych do wygaśnięcia hasła: {daneXml.LiczbaDniWaznosciHasla}";
                    return true;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Being private, it makes every caller go through the constructor that sets _url.
        /// </summary>
        private LDAPWrapper()
        { }

        public LDAPWrapper(string url)
        {
            _url = url;
        }

        private LDAPWebServiceSoap ZwrocLdapWs()
        {
            return new LDAPWebServiceSoapClient(ZwrocBinding(), new EndpointAddress(_url));
        }

        /// <summary>
        /// Replies larger than 1,200,000 bytes are rejected by the binding, and a send that does
        /// not finish within 30 seconds times out.
        /// </summary>
        private System.ServiceModel.Channels.Binding ZwrocBinding()
        {
            var basicBinding = new BasicHttpBinding()
            {
                MaxReceivedMessageSize = 1200000,
                ReceiveTimeout = TimeSpan.FromMinutes(10),
                CloseTimeout = TimeSpan.FromMinutes(1),
                SendTimeout = TimeSpan.FromSeconds(30),
                MaxBufferSize = 1200000,
                MaxBufferPoolSize = 524288
            };

            return basicBinding;
        }

        public void Dispose()
        { }
    }
}
