/*
 * Downloads files and text with WebClient, optionally with explicit network credentials, and
 * builds configured proxies. PobierzTekstZUrl has one recovery path: on a 407 response it asks
 * ProxyObsluga for proxy settings and retries through that proxy. It stores the settings only
 * after the retry succeeds.
 */
using System;
using System.Net;
using System.Security;
using System.Text;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public static class UzytkiWeb
    {
        public static void PobierzPlikZUrl(String url, String nazwaPlikuNaDysku, String login = null, String haslo = null)
        {
            using (WebClient webClient = new WebClient())
            {
                // Credentials are attached only when a non-blank login is given.
                if (!login.ExtIsNullOrWhitespace())
                {
                    webClient.Credentials = new NetworkCredential(login, haslo);
                }
                
                webClient.DownloadFile(url, nazwaPlikuNaDysku);
            }
        }

        public static String PobierzTekstZUrl(String url, String login = null, String haslo = null)
        {
            using (WebClient webClient = new WebClient())
            {
                if (!login.ExtIsNullOrWhitespace())
                {
                    webClient.Credentials = new NetworkCredential(login, haslo);
                }
                try
                {
                    return webClient.DownloadString(url);
                }
                catch (WebException we)
                {
                    if (we.Response != null)
                    {
                        if (we.Response is HttpWebResponse)
                        {
                            // Only a 407 Proxy Authentication Required response leads to the
                            // retry, and only the retry sets UTF-8 decoding; the first attempt
                            // keeps the WebClient default.
                            if (((HttpWebResponse)we.Response).StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                            {
                                ProxyObsluga proxyObs = new ProxyObsluga();

                                if (proxyObs.PobierzDaneProxy())
                                {
                                    webClient.Proxy = proxyObs.WebProxy;
                                    webClient.Encoding = Encoding.UTF8;
                                    // If the retry fails, its exception propagates directly,
                                    // without the message box below, and the proxy settings are
                                    // not saved.
                                    string wynik = webClient.DownloadString(url);
                                    proxyObs.ZapamietajDaneProxy();
                                    return wynik;
                                }
                            }
                        }
                    }

                    // Any other web failure, or PobierzDaneProxy returning false, is shown to the
                    // user as type and message and then rethrown unchanged.
                    Units.UzytkiDialog.Komunikat(we.GetType().Name + ";" + we.Message);
                    throw;
                }
            }
        }

        public static IWebProxy ZwrocProxy(string serwer, int port, string login, SecureString haslo)
        {
            // BypassProxyOnLocal false sends even local addresses through the proxy, which
            // authenticates with the given login and SecureString password instead of default
            // credentials.
            return new System.Net.WebProxy(serwer, port)
            {
                UseDefaultCredentials = false,
                Credentials = new NetworkCredential(login, haslo),
                BypassProxyOnLocal = false
            };
        }
    }
}
