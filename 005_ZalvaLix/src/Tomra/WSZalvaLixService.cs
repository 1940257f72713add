/*
 * Fetches consumer session records from a Tomra REST API and returns them as one XML string.
 * ConsumerSessions drives the flow: it reads credentials and a request definition from the
 * ZalvaLixParametry given to the constructor, gets a bearer token with an OAuth client-credentials
 * grant in GetAuthToken, then calls GetConsumerSessions page after page while a next token comes
 * back. Each page goes through ConsumerSessionsApiRequest, which builds the query, sends a
 * blocking GET and maps the JSON body, status and Sunset/Deprecation headers into a
 * ConsumerSessionResponse. The pages are collected in a ResponseList and serialized twice. The
 * constructor must run first, because it sets the process-wide ServicePointManager and proxy
 * settings and takes the HttpClient used by both requests.
 */
namespace ZalvaLix.Tomra
{
    #region Tomra

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using System.Xml;
    using Newtonsoft.Json.Linq;
    using System.Xml.Serialization;
    using ZalvaLix.Klasy;
    using Newtonsoft.Json;
    using System.Net;
    using System.Reflection;
    using System.Web.Script.Serialization;

    /// <summary>
    /// One item of a session, with every value kept as a string; each property maps to the same
    /// lower-camel-case name in both XML and JSON.
    /// </summary>
    public class item
    {
        [XmlElement("count")]
        [JsonProperty("count")]
        public string Count { get; set; }

        [XmlElement("type")]
        [JsonProperty("type")]
        public string Type { get; set; }

        [XmlElement("barcode")]
        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        [XmlElement("productCode")]
        [JsonProperty("productCode")]
        public string ProductCode { get; set; }

        [XmlElement("productIndividualCode")]
        [JsonProperty("productIndividualCode")]
        public string ProductIndividualCode { get; set; }

        [XmlElement("refund")]
        [JsonProperty("refund")]
        public string Refund { get; set; }

        [XmlElement("superGroup")]
        [JsonProperty("superGroup")]
        public string SuperGroup { get; set; }

        [XmlElement("category")]
        [JsonProperty("category")]
        public string Category { get; set; }
    }

    /// <summary>
    /// One entry of a page's data array, holding a single consumerSession object under the JSON key
    /// consumerSession.
    /// </summary>
    [XmlRoot("DataEntry")]
    public class DataEntry
    {
        [XmlElement("consumerSession")]
        [JsonProperty("consumerSession")]
        public ConsumerSession ConsumerSession { get; set; }
    }

    /// <summary>
    /// One page of results as returned by the API: Data holds the entries, and Next holds the token
    /// for the following page, empty or null on the last page.
    /// </summary>
    [XmlRoot("DataWrapper")]
    public class DataWrapper
    {
        [XmlElement("data")]
        [JsonProperty("data")]
        public List<DataEntry> Data { get; set; }

        [XmlElement("next")]
        [JsonProperty("next")]
        public string Next { get; set; }
    }

    /// <summary>
    /// Result of one API call. Response is set only when the call succeeds, ProblemDetails only
    /// when it fails, and the three status strings are set in both cases.
    /// </summary>
    public class ConsumerSessionResponse
    {
        /// <summary>
        /// In the XML output the page appears as a ConsumerSessions element rather than under the
        /// property name.
        /// </summary>
        [XmlElement("ConsumerSessions")]
        public DataWrapper Response { get; set; }
        public List<string> Sunset { get; set; }
        public List<string> Deprecation { get; set; }
        /// <summary>
        /// The status values are stored as text; IsSuccessStatusCode holds bool.ToString(), so it
        /// is "True" or "False", and ConsumerSessions compares it with "True".
        /// </summary>
        public string HttpStatusCode { get; set; }
        public string HttpReasonPhrase { get; set; }
        public string IsSuccessStatusCode { get; set; }
        public ProblemDetails ProblemDetails { get; set; }
    }

    /// <summary>
    /// Filter set for the sessions query, read from the XML in the CONSUMERSESSIONSREQUEST
    /// parameter. Only the non-empty filters are added to the query string.
    /// </summary>
    public class TomraConsumerSessionsRequest
    {
        public string ReceivedBefore { get; set; }
        public string ReceivedAfter { get; set; }
        public string Next { get; set; }
        public string SerialNumbers { get; set; }
        /// <summary>
        /// Base address of the sessions endpoint; the query string is appended to it as given.
        /// </summary>
        public string ApiURL { get; set; }
        public string CustomerId { get; set; }
        public string LocationCustomerIds { get; set; }
    }

    public class TokenRequest
    {
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public string APIKey { get; set; }
        public string AuthURL { get; set; }
    }

    /// <summary>
    /// Token endpoint reply; the property names match the JSON keys so JavaScriptSerializer can
    /// fill them by name.
    /// </summary>
    public class TokenResponse
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string token_type { get; set; }
    }

    /// <summary>
    /// Root of the XML returned by ConsumerSessions, holding the first page followed by each
    /// follow-up page in request order.
    /// </summary>
    [XmlRoot("TomraResponseList")]
    public class ResponseList
    {
        /// <summary>
        /// With XmlElement on a list, XmlSerializer writes each item as a repeated Response element
        /// with no wrapping list element.
        /// </summary>
        [XmlElement("Response")]
        public List<ConsumerSessionResponse> Response;
    }


    /// <summary>
    /// Sesje użytkownika
    ///
    /// </summary>
    public class TomraAPI
    {
        /// <summary>
        /// Shared client from ICEHttpClient.GetClient, used for the token request and every page
        /// request.
        /// </summary>
        HttpClient _httpClient;
        /// <summary>
        /// Source of every setting read here; keys are looked up in upper case, for example
        /// AUTHURL, CLIENTID and APIKEY.
        /// </summary>
        private ZalvaLixParametry _zalvaLixParam;
        private readonly IICSPUstawieniaCOM _ustawieniaCOM;

        #region Constructor

        /// <summary>
        /// Accepts a server certificate only when the platform reported no SSL policy errors, so it
        /// keeps the default outcome of the check.
        /// </summary>
        private bool customXertificateValidation(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            return error == System.Net.Security.SslPolicyErrors.None;
        }

        public TomraAPI(IICSPUstawieniaCOM ustawieniaCOM, ZalvaLixParametry param)
        {
            _zalvaLixParam = param;

            // The callback is attached only when none is set yet, because the setting is
            // process-wide and another handler must not be overridden or stacked.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
            {
                ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(customXertificateValidation);
            }

            // These ServicePointManager settings affect every connection in the process: TLS 1.2
            // only, and idle connections dropped after 5000 ms.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.MaxServicePointIdleTime = 5000;

            // The default proxy is replaced only when server, user and password are all non-empty;
            // otherwise the existing default proxy stays in use.
            if (!string.IsNullOrEmpty(ustawieniaCOM.Proxy_Serwer) &&
                !string.IsNullOrEmpty(ustawieniaCOM.Proxy_Uzyt) &&
                !string.IsNullOrEmpty(ustawieniaCOM.Proxy_Haslo))
            {
                WebRequest.DefaultWebProxy = new WebProxy(ustawieniaCOM.Proxy_Serwer)
                {
                    Credentials = new NetworkCredential(ustawieniaCOM.Proxy_Uzyt, ustawieniaCOM.Proxy_Haslo)
                };
            }

            _httpClient = ICEHttpClient.GetClient();

            _ustawieniaCOM = ustawieniaCOM;
        }
        #endregion

        #region Zasoby
        /// <summary>
        /// Posts a client-credentials form to the token endpoint and returns the parsed token.
        /// Every failure, whether transport error, non-success status, empty body or unreadable
        /// JSON, is raised as an Exception with a Polish message that includes the status code and
        /// reason where known.
        /// </summary>
        private TokenResponse GetAuthToken(TokenRequest token_request)
        {
            try
            {
                TokenResponse tresponse;
                // The form asks for the client_credentials grant with the tomra-apis/external
                // scope.
                var formContent = new Dictionary<string, string>
                {
                    { "grant_type", "client_credentials" },
                    { "scope", "tomra-apis/external" }
                };

                HttpContent h = new FormUrlEncodedContent(formContent);

                // The URL comes from the stored parameters through GetAuthURL, not from
                // token_request.
                using (var request = new HttpRequestMessage(HttpMethod.Post, GetAuthURL(_zalvaLixParam)))
                {
                    request.Headers.Accept.Clear();
                    request.Headers.Add("Accept", "application/json");
                    // HTTP Basic credentials are "ClientID:ClientSecret" encoded as ASCII and then
                    // Base64, so a character outside ASCII is sent as '?'.
                    var authenticationString = $"{token_request.ClientID}:{token_request.ClientSecret}";
                    var base64AuthenticationString = Convert.ToBase64String(Encoding.ASCII.GetBytes(authenticationString));
                    request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", base64AuthenticationString);
                    // The header joins this assembly's UserAgent text and Procedury.UserAgent()
                    // with a single space.
                    request.Headers.Add("User-Agent", UserAgent(_ustawieniaCOM.AplikacjaNazwa, _ustawieniaCOM.AplikacjaWersja) + " " + Procedury.UserAgent());
                    request.Content = h;
                    HttpResponseMessage response;
                    try
                    {
                        // The request runs synchronously through .Result, so a network fault
                        // arrives as an AggregateException, whose message text is built by
                        // Procedury.ParsujAggregateException.
                        response = _httpClient.SendAsync(request).Result;
                    }
                    catch (AggregateException ae)
                    {
                        string m;
                        m = string.Format("Nieoczekiwany wyjątek podczas Authentication.{0}{1})", Environment.NewLine, Procedury.ParsujAggregateException(ae));

                        throw new Exception(m);
                    }
                    catch (Exception ex)
                    {
                        string m;
                        m = string.Format("Nieoczekiwany wyjątek podczas Authentication.{0}{1}", Environment.NewLine, ex.Message);

                        throw new Exception(m);
                    }

                    // A success status with an empty body is also an error, since no token could
                    // be read from it.
                    if (response.IsSuccessStatusCode)
                    {
                        string responseBody = response.Content.ReadAsStringAsync().Result;

                        if (!string.IsNullOrEmpty(responseBody))
                        {
                            try
                            {
                                var serializer = new JavaScriptSerializer();
                                tresponse = serializer.Deserialize<TokenResponse>(responseBody);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception("Odpowiedź usługi ma nieoczekiwany format (Deserialize<TokenResponse>(Authentication))." + Environment.NewLine
                                    + ex.Message);
                            }
                        }
                        else
                        {
                            string m;
                            m =
                                "Odpowiedź usługi ma nieoczekiwany format (Authentication)."
                                + string.Format("{0}(HttpStatus={1} Reason={2})", Environment.NewLine, (int)response.StatusCode,
                                response.ReasonPhrase);

                            throw new Exception(m);
                        }
                    }
                    else
                    {
                        string m;
                        m = "Żądanie zakończyło się bez sukcesu (Authentication)" + string.Format("{0}HttpStatus={1} Reason={2}", Environment.NewLine,
                            (int)response.StatusCode, response.ReasonPhrase);
                        throw new Exception(m);
                    }
                }

                return tresponse;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the full fetch and returns XML of a ZalvaLixParametry holding a single parameter
        /// named ConsumerSessionResponse. A failed first page is still returned inside the XML with
        /// its ProblemDetails, while a failure on a later page or in the token request throws.
        /// </summary>
        public string ConsumerSessions()
        {
            try
            {
                // A new parameter set is built for the output, so the constructor's _zalvaLixParam
                // is not changed.
                ZalvaLixParametry param = new ZalvaLixParametry();
                param.Parametry = new List<Parametr>();

                TokenRequest tokenrequest = new TokenRequest();
                tokenrequest.AuthURL = _zalvaLixParam.WartoscParametru("authUrl".ToUpper());
                tokenrequest.ClientSecret = _zalvaLixParam.WartoscParametru("clientSecret".ToUpper());
                tokenrequest.ClientID = _zalvaLixParam.WartoscParametru("clientId".ToUpper());
                tokenrequest.APIKey = _zalvaLixParam.WartoscParametru("apiKey".ToUpper());

                // One token is used for every page of this run.
                TokenResponse tokenresponse = GetAuthToken(tokenrequest);

                TomraConsumerSessionsRequest creq = (TomraConsumerSessionsRequest)Procedury.XMLDoObiektu(_zalvaLixParam.WartoscParametru("consumerSessionsRequest".ToUpper()), typeof(TomraConsumerSessionsRequest));
                // An empty next token makes GetConsumerSessions send the full filter set from creq
                // for the first page.
                ConsumerSessionResponse cresponse = GetConsumerSessions("", creq, tokenresponse.access_token);

                ResponseList responseList = new ResponseList();
                responseList.Response = new List<ConsumerSessionResponse>() { cresponse };

                // The status is checked before Next is read, because a failed page has no Response
                // and reading Response.Next on it would throw.
                if (responseList.Response[0].IsSuccessStatusCode == "True")
                {

                    // The counter starts at 1 for the first page. After the ninth follow-up page
                    // is fetched and added it reaches 10 and an exception is thrown, whether or
                    // not that page has a next token.
                    int i = 1;
                    if (!string.IsNullOrEmpty(cresponse.Response.Next))
                    {
                        // The loop also stops if a follow-up call fails, because a failed page has
                        // a null Response.
                        while (cresponse.Response != null && !string.IsNullOrEmpty(cresponse.Response.Next))
                        {
                            cresponse = GetConsumerSessions(cresponse.Response.Next, creq, tokenresponse.access_token);
                            responseList.Response.Add(cresponse);

                            i++;
                            if (i == 10)
                            {
                                throw new Exception(string.Format("Przekroczona dopuszczalna liczba pętli ({0})", i));
                            }
                        }
                    }
                }

                var p = new SFTPClient.ObjectToXmlParser();
                // The response list is serialized to XML and stored as the string value of one
                // parameter, which is then serialized again inside ZalvaLixParametry.
                param.Parametry.Add(new Parametr { Nazwa = "ConsumerSessionResponse", Wartosc = p.ObiektDoXml(typeof(ResponseList), responseList, true, false) });

                return p.ObiektDoXml(typeof(ZalvaLixParametry), param, true, false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends one GET for a page and maps the reply. A success status gives Response plus any
        /// Sunset and Deprecation header values; any other status gives ProblemDetails read from
        /// the body. Transport errors, and a success with an empty or unreadable body, throw.
        /// </summary>
        public ConsumerSessionResponse ConsumerSessionsApiRequest(TomraConsumerSessionsRequest creq, string auth_token)
        {
            try
            {
                string query_string = creq.ApiURL;
                List<string> query_params = new List<string>();

                // Each filter is added only when non-empty and its value is escaped with
                // Uri.EscapeDataString, so for example a serial number list "A1,B2" becomes
                // serialNumbers=A1%2CB2.
                if (!string.IsNullOrEmpty(creq.ReceivedBefore))
                {
                    query_params.Add("receivedBefore=" + Uri.EscapeDataString(creq.ReceivedBefore));
                }

                if (!string.IsNullOrEmpty(creq.ReceivedAfter))
                {
                    query_params.Add("receivedAfter=" + Uri.EscapeDataString(creq.ReceivedAfter));
                }

                if (!string.IsNullOrEmpty(creq.Next))
                {
                    query_params.Add("next=" + Uri.EscapeDataString(creq.Next));
                }

                if (!string.IsNullOrEmpty(creq.SerialNumbers))
                {
                    query_params.Add("serialNumbers=" + Uri.EscapeDataString(creq.SerialNumbers));
                }

                if (!string.IsNullOrEmpty(creq.LocationCustomerIds))
                {
                    query_params.Add("locationCustomerIds=" + Uri.EscapeDataString(creq.LocationCustomerIds));
                }

                // With only ReceivedAfter and Next set, the address becomes
                // ApiURL?receivedAfter=...&next=...; with no filters ApiURL is sent unchanged.
                if (query_params.Count > 0)
                {
                    query_string = query_string + "?" + string.Join("&", query_params);
                }

                using (var request = new HttpRequestMessage(HttpMethod.Get, query_string))
                {
                    request.Headers.Accept.Clear();
                    request.Headers.Add("Accept", "application/json");
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", auth_token);
                    // The API key is read from the parameters on each call and sent alongside the
                    // bearer token.
                    request.Headers.Add("X-API-KEY", _zalvaLixParam.WartoscParametru("apiKey".ToUpper()));
                    request.Headers.Add("User-Agent", UserAgent(_ustawieniaCOM.AplikacjaNazwa, _ustawieniaCOM.AplikacjaWersja) + " " + Procedury.UserAgent());
                    HttpResponseMessage response;
                    try
                    {
                        response = _httpClient.SendAsync(request).Result;
                    }
                    catch (Exception e)
                    {
                        string m;
                        m = string.Format("Nieoczekiwany wyjątek podczas wysyłania żądania.{0}{1})", Environment.NewLine, e.Message);

                        throw new Exception(m);
                    }

                    ConsumerSessionResponse cresponse;

                    // The body is read before the status check so that it is also available for
                    // ProblemDetails when the call fails.
                    string responseBody = response.Content.ReadAsStringAsync().Result;

                    if (response.IsSuccessStatusCode)
                    {
                        if (!string.IsNullOrEmpty(responseBody))
                        {
                            try
                            {
                                DataWrapper d = Newtonsoft.Json.JsonConvert.DeserializeObject<DataWrapper>(responseBody);
                                cresponse = new ConsumerSessionResponse { Response = d };
                            }
                            catch (Exception ex)
                            {
                                throw new Exception("Odpowiedź usługi ma nieoczekiwany format (Deserialize<ConsumerSessionResponse>(ConsumerSessions))." + Environment.NewLine
                                    + ex.Message);
                            }
                        }
                        else
                        {
                            string m;
                            m =
                                "Odpowiedź usługi ma nieoczekiwany format (ConsumerSessions)."
                                + string.Format("{0}(HttpStatus={1} Reason={2})", Environment.NewLine, (int)response.StatusCode,
                                response.ReasonPhrase);

                            throw new Exception(m);
                        }

                        // The header values are copied only when present, so Sunset and
                        // Deprecation stay null when the server did not send them.
                        if (response.Headers.Contains("Sunset"))
                        {
                            IEnumerable<string> lba = response.Headers.GetValues("Sunset");

                            cresponse.Sunset = new List<string>();
                            foreach (string s in lba)
                            {
                                cresponse.Sunset.Add(s);
                            }
                        }

                        if (response.Headers.Contains("Deprecation"))
                        {
                            IEnumerable<string> lbd = response.Headers.GetValues("Deprecation");

                            cresponse.Deprecation = new List<string>();
                            foreach (string s in lbd)
                            {
                                cresponse.Deprecation.Add(s);
                            }
                        }
                    }
                    else
                    {
                        cresponse = new ConsumerSessionResponse();

                        cresponse.ProblemDetails = (new JavaScriptSerializer()).Deserialize< ProblemDetails>(responseBody);
                    }

                    cresponse.HttpStatusCode = ((int)response.StatusCode).ToString();
                    cresponse.HttpReasonPhrase = response.ReasonPhrase;
                    cresponse.IsSuccessStatusCode = response.IsSuccessStatusCode.ToString();

                    return cresponse;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Chooses the request for a page: with a next token, a new request carrying only that
        /// token and ApiURL, so none of creq's other filters are added to the query; without one,
        /// creq as given.
        /// </summary>
        public ConsumerSessionResponse GetConsumerSessions(string nextToken, TomraConsumerSessionsRequest creq, string auth_token)
        {
            if (!string.IsNullOrEmpty(nextToken))
            {
                TomraConsumerSessionsRequest reqnext = new TomraConsumerSessionsRequest
                {
                    Next = nextToken,
                    ApiURL = creq.ApiURL
                };

                return ConsumerSessionsApiRequest(reqnext, auth_token);
            }
            else
            {
                return ConsumerSessionsApiRequest(creq, auth_token);
            }
        }
        #endregion

        #region Metody pomocnicze
        /// <summary>
        /// Trailing slashes are removed from the stored auth URL before it is parsed, so "…/token/"
        /// and "…/token" give the same Uri.
        /// </summary>
        private Uri GetAuthURL(ZalvaLixParametry param)
        {
            return new Uri(param.WartoscParametru("authUrl".ToUpper()).TrimEnd('/'));
        }

        public static string UserAgent(string AplikacjaNazwa, string AplikacjaWersja)
        {
            string userAgent = 
                AplikacjaNazwa + " " + AplikacjaWersja +
                " (" +
                (Assembly.GetExecutingAssembly().GetName().Name.ToString() ?? string.Empty) + " " + (Assembly.GetExecutingAssembly().GetName().Version.ToString() ?? string.Empty) +
                ")";

            return userAgent;
        }

        #endregion
    }
    #endregion
}
