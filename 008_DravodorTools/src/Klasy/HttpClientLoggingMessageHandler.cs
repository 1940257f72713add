using Dravodor.Tools.Interfejsy;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Dravodor.Tools.Klasy
{
    /// <summary>
    /// Handler HttpClient wysyłający przez podane proxy i logujący żądania i odpowiedzi
    /// (poziomy ApiRequest i ApiResponse loggera).
    /// </summary>
    public class HttpClientLoggingMessageHandler : DelegatingHandler
    {
        private readonly ILogger _logger;

        public HttpClientLoggingMessageHandler(IWebProxy proxy, ILogger logger)
            : base(new HttpClientHandler { Proxy = proxy, UseProxy = proxy != null })
        {
            _logger = logger;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (_logger?.CzyLogowacApiRequest == true)
            {
                var tresc = request.Content == null ? "" : await request.Content.ReadAsStringAsync().ConfigureAwait(false);
                _logger.LogujApiRequest($"[HTTP] {request.Method} {request.RequestUri}\r\n{tresc}");
            }

            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

            if (_logger?.CzyLogowacApiResponse == true)
            {
                var tresc = response.Content == null ? "" : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                _logger.LogujApiResponse($"[HTTP] {(int)response.StatusCode} {response.StatusCode} {request.RequestUri}\r\n{tresc}");
            }
            return response;
        }
    }
}
