/*
 * Creates loggers, a system-default proxy with optional credentials, and an HttpClient whose
 * requests go through a logging handler built from that proxy and logger.
 */
using Dravodor.Tools.Interfejsy;
using Dravodor.Tools.Klasy;
using System;
using System.Net;
using System.Net.Http;

namespace Dravodor.Tools
{
    public class HttpTools
    {
        public ILogger UtworzLogger(Action<string> loguj)
        {
            return new Logger(loguj);
        }

        public IWebProxy UtworzProxy(string proxyLogin, string proxyHaslo)
        {
            var proxy = WebRequest.DefaultWebProxy;

            // With no default proxy configured, null is returned and no credentials are set.
            if (proxy != null)
            {
                if (!string.IsNullOrEmpty(proxyLogin))
                {
                    proxy.Credentials = new NetworkCredential(proxyLogin, proxyHaslo);
                }
                else
                {
                    proxy.Credentials = proxy.Credentials;
                }
            }
            return proxy;
        }

        public HttpClient UtworzHttpClient(IWebProxy proxy, ILogger logger)
        {
            // Passing true makes the client dispose the handler along with itself; the timeout
            // caps each request at five minutes.
            var client = new HttpClient(new HttpClientLoggingMessageHandler(proxy, logger), true)
            {
                Timeout = TimeSpan.FromMinutes(5)
            };
            return client;
        }
    }
}
