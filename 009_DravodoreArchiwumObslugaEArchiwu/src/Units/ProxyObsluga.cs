/*
 * Supplies the web proxy for outgoing calls. It is taken directly from configuration when set
 * there; otherwise the user is asked in a dialog prefilled from the system proxy. The chosen data
 * is kept in ProxyDane and turned into WebProxy. Only ZapamietajDaneProxy writes it back to
 * configuration, copying whatever ProxyDane holds at that moment, which is null if no data was
 * ever obtained.
 */
#region Using Directives

#region .NET

using System;
using System.Net;
using System.Security;
using System.Windows.Forms;

#endregion

#region Dravodor

using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;

#endregion

#endregion

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units {
    /// <summary>
    /// Do obsługi danychproxy,obsługiwany proxy jednocześnie jest cache'owany
    /// </summary>
    public class ProxyObsluga {
        #region Constructor and deconstructor

        #endregion

        #region Properties

        public IWebProxy WebProxy { get; set; }
        public Konfig.ProxyDane ProxyDane { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns true once WebProxy is set. Returns false when the dialog is cancelled, leaving
        /// both properties as they were.
        /// </summary>
        public bool PobierzDaneProxy() {
            //Jeżeli są w konfiguracji dane proxy to go zwracamy
            if (ObslugaEArchiwum.eA.Konfig.Proxy != null) {
                ProxyDane = ObslugaEArchiwum.eA.Konfig.Proxy;
                WebProxy = UzytkiWeb.ZwrocProxy(ProxyDane.Serwer, ProxyDane.Port, ProxyDane.Login, ProxyDane.Haslo);
                return true;
            }
            //Pobieramy proxy w systemie wykonuąjc metode pomocnicza ktora nie istnieje w sieci
            Uri uriProxy = WebRequest.GetSystemWebProxy().GetProxy(new Uri("http://www.nieistniejacyadrespomocniczyhopsiup.com"));
            SecureString securePassword = null;
            try {
                //Wyswietlamy okno z danymi proxy
                var formObslugaComProxyDane = new FormObslugaComProxyDane();
                if (uriProxy != null) {
                    formObslugaComProxyDane.Serwer = uriProxy.Host;
                    formObslugaComProxyDane.Port = uriProxy.Port;
                }

                if (formObslugaComProxyDane.Wyswietl()) {
                    // The previous ProxyDane is disposed before it is replaced by the data entered
                    // in the dialog.
                    if (ProxyDane != null) {
                        ProxyDane.Dispose();
                    }

                    ProxyDane = new Konfig.ProxyDane();
                    ProxyDane.Serwer = formObslugaComProxyDane.Serwer;
                    ProxyDane.Port = formObslugaComProxyDane.Port;
                    ProxyDane.Login = formObslugaComProxyDane.Login;
                    ProxyDane.Haslo = formObslugaComProxyDane.Haslo();
                    WebProxy = UzytkiWeb.ZwrocProxy(ProxyDane.Serwer, ProxyDane.Port, ProxyDane.Login, ProxyDane.Haslo);
                    return true;
                }
            }
            finally {
                if (securePassword != null) {
                    securePassword.Dispose();
                }
            }

            return false;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Zapamiętuje dane proxy w konfiguracji
        /// </summary>
        internal void ZapamietajDaneProxy() {
            // Stores the same ProxyDane instance in configuration, so a later PobierzDaneProxy
            // finds it and skips the dialog.
            ObslugaEArchiwum.eA.Konfig.Proxy = ProxyDane;
        }

        #endregion
    }
}
