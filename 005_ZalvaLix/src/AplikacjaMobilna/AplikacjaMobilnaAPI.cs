/*
 * Calls the mobile-app backend over HTTPS and returns results as ZalvaLixParametry XML. The
 * constructor turns the input XML into a parameter set and sets process-wide TLS and certificate
 * rules. Each public method then replaces the shared HttpClient with a new one, configures it
 * through UstawParametryKlient, sends one request and disposes the client at the end of its using
 * block. Request bodies come from the small DTO classes at the end or are passed through as raw
 * JSON, and responses are read back into those DTOs. The output parameter names (HttpStatusCode,
 * CzyIstnieje, KodSMS and so on) are what callers read.
 */
using ZalvaLix.Klasy;
using Newtonsoft.Json;
using SFTPClient;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Text;
using System.Web.Script.Serialization;

namespace ZalvaLix.AplikacjaMobilna
{
    /// <summary>
    /// Wraps the mobile-app backend REST API. Each public call builds a fresh HttpClient, sends one
    /// request synchronously by blocking on .Result, and returns the outcome as ZalvaLixParametry
    /// XML. An HTTP error is turned into output parameters when the body parses; otherwise it is
    /// thrown.
    /// </summary>
    public class AplikacjaMobilnaAPI
    {
        /// <summary>
        /// Input parameters, filled once by the constructor and read by every call. Lookups use
        /// upper-case names, so "AdresApi".ToUpper() looks up "ADRESAPI".
        /// </summary>
        private ZalvaLixParametry zalvaLixParam;

        /// <summary>
        /// Each public method assigns a new client here in its using statement, so after a call
        /// this field holds a disposed client. Every method shown replaces it before configuring
        /// it.
        /// </summary>
        private HttpClient RestClient = new HttpClient();

        /// <summary>
        /// Accepts a server certificate only when the SSL stack reported no policy errors. A name
        /// mismatch, an untrusted chain or a missing certificate all make it return false.
        /// </summary>
        private bool customXertificateValidation(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors error)
        {
            return error == SslPolicyErrors.None;
        }

        /// <summary>
        /// Configures the current RestClient with its base address, a JSON Accept header, X-API-KEY
        /// and User-Agent. It must run once on a freshly created client: DefaultRequestHeaders.Add
        /// appends, so a second call on the same client would send the key header twice. HttpClient
        /// also allows BaseAddress to be set only before its first request.
        /// </summary>
        public void UstawParametryKlient()
        {
            RestClient.BaseAddress = new Uri(zalvaLixParam.WartoscParametru("AdresApi".ToUpper()));
            RestClient.DefaultRequestHeaders.Accept.Clear();
            RestClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            RestClient.DefaultRequestHeaders.Add("X-API-KEY", zalvaLixParam.WartoscParametru("KluczApi".ToUpper()));
            RestClient.DefaultRequestHeaders.Add("User-Agent", Klasy.Procedury.UserAgent());
        }

        /// <summary>
        /// Parses the XML before anything else, so malformed input throws here and no request is
        /// made. The ServicePointManager settings that follow are static and apply to every HTTP
        /// connection in the process, not only to this object.
        /// </summary>
        public AplikacjaMobilnaAPI(string paramWeXML)
        {
            zalvaLixParam = (ZalvaLixParametry)Klasy.Procedury.XMLDoObiektu(paramWeXML, typeof(ZalvaLixParametry));

            // The callback is installed only when none is set. A callback registered earlier by
            // the host process is kept, and repeated construction does not chain the same handler
            // again.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
            {
                ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(customXertificateValidation);
            }

            // Assigning rather than combining flags limits the whole process to TLS 1.2 from this
            // point on.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Idle pooled connections are closed after 5000 ms, that is 5 seconds.
            ServicePointManager.MaxServicePointIdleTime = 5000;
        }

        /// <summary>
        /// Posts the promotion id from parameter IDPROMOWYK, serialized as {"IdPromoWyk":"..."},
        /// and returns nothing. A non-2xx status throws HttpRequestException from
        /// EnsureSuccessStatusCode, and the response body is never read.
        /// </summary>
        public void AnulujKupony()
        {
            using (RestClient = new HttpClient())
            {
                UstawParametryKlient();

                using (var request = new HttpRequestMessage(HttpMethod.Post, RestClient.BaseAddress + "api/Internal/Kupony/Anuluj"))
                {
                    var requestObj = new AnulujKuponyRequest
                    {
                        IdPromoWyk = zalvaLixParam.WartoscParametru("IdPromoWyk".ToUpper())
                    };

                    request.Content = new StringContent(new JavaScriptSerializer().Serialize(requestObj), Encoding.UTF8, "application/json");

                    var response = RestClient.SendAsync(request).Result;

                    response.EnsureSuccessStatusCode();
                }
            }
        }

        /// <summary>
        /// Registers a POS station and returns ZalvaLixParametry XML. On a 2xx response it holds
        /// Stanowisko (the response object as XML), HttpStatusCode and HttpStatusCodeTxt, e.g.
        /// "201" and "Created". On an error status whose body parses it holds the two status
        /// parameters plus BusinessProblemDetailsResponse; otherwise it throws.
        /// </summary>
        public string DodajStanowiskoPOS()
        {
            ObjectToXmlParser xmlparser = new ObjectToXmlParser();
            ZalvaLixParametry xmlOutput = new ZalvaLixParametry
            {
                Parametry = new List<Parametr>()
            };
            DodajStanowiskoPOSResponse stanowiskoPOS = null;

            using (RestClient = new HttpClient())
            {
                UstawParametryKlient();

                using (var request = new HttpRequestMessage(HttpMethod.Post, RestClient.BaseAddress + "api/Internal/Stanowiska/Dodaj"))
                {
                    // NrStanowiska goes through Int32.Parse, so a non-numeric value such as "A1"
                    // throws FormatException before any request is sent.
                    var requestObj = new DodajStanowiskoPOSRequest
                    {
                        IdSklepuAlt = zalvaLixParam.WartoscParametru("IdSklepuAlt".ToUpper()),
                        NazwaSklepu = zalvaLixParam.WartoscParametru("NazwaSklepu".ToUpper()),
                        NrStanowiska = Int32.Parse(zalvaLixParam.WartoscParametru("NrStanowiska".ToUpper()))
                    };

                    request.Content = new StringContent(new JavaScriptSerializer().Serialize(requestObj), Encoding.UTF8, "application/json");                    

                    var response = RestClient.SendAsync(request).Result;                    

                    if (response.IsSuccessStatusCode)
                    {
                        var responseContent = response.Content.ReadAsStringAsync().Result;
                        if (responseContent != null)
                        {
                            // Every exception raised inside this try is caught below and rethrown
                            // with the conversion message prefixed. This includes the one thrown
                            // when the body deserializes to null, so callers then see "Błąd
                            // konwersji odpowiedzi usługi: Błąd w odpowiedzi usługi: ...".
                            try
                            {
                                stanowiskoPOS = new JavaScriptSerializer().Deserialize<DodajStanowiskoPOSResponse>(responseContent);
                                if (stanowiskoPOS != null)
                                {
                                    // Replaces the empty list created at the start; the status
                                    // parameters are appended after it, so Stanowisko is first on
                                    // success.
                                    xmlOutput.Parametry = new List<Parametr>
                                    {
                                        new Parametr
                                        {
                                            Nazwa = "Stanowisko",
                                            Wartosc = xmlparser.ObiektDoXml(typeof(DodajStanowiskoPOSResponse), stanowiskoPOS, true, false)
                                        }
                                    };
                                }
                                else
                                {
                                    throw new Exception("Błąd w odpowiedzi usługi: " + (int)response.StatusCode + " " + response.StatusCode);
                                }

                                xmlOutput.Parametry.Add(new Parametr
                                {
                                    Nazwa = "HttpStatusCode",
                                    Wartosc = ((int)response.StatusCode).ToString()
                                });

                                xmlOutput.Parametry.Add(new Parametr
                                {
                                    Nazwa = "HttpStatusCodeTxt",
                                    Wartosc = response.StatusCode.ToString()
                                });
                            }
                            catch (Exception ex)
                            {
                                throw new Exception($"Błąd konwersji odpowiedzi usługi: {ex.Message}");
                            }
                        }
                        else
                        {
                            throw new Exception("Błąd w odpowiedzi usługi: " + (int)response.StatusCode + " " + response.StatusCode);
                        }
                    }
                    else
                    {
                        // On an error status the body is read as a problem-details object and
                        // reported as output instead of thrown, so the caller must check
                        // HttpStatusCode. If deserialization yields null, EnsureSuccessStatusCode
                        // throws HttpRequestException for the non-2xx status. A serializer
                        // exception in this branch is not caught here.
                        var responseContent = response.Content.ReadAsStringAsync().Result;
                        if (responseContent != null)
                        {
                            var responseObj = new JavaScriptSerializer().Deserialize<BusinessProblemDetailsResponse>(responseContent);
                            if (responseObj != null)
                            {
                                xmlOutput.Parametry.Add(new Parametr
                                {
                                    Nazwa = "HttpStatusCode",
                                    Wartosc = ((int)response.StatusCode).ToString()
                                });

                                xmlOutput.Parametry.Add(new Parametr
                                {
                                    Nazwa = "HttpStatusCodeTxt",
                                    Wartosc = response.StatusCode.ToString()
                                });

                                xmlOutput.Parametry.Add(new Parametr
                                {
                                    Nazwa = "BusinessProblemDetailsResponse",
                                    Wartosc = xmlparser.ObiektDoXml(typeof(BusinessProblemDetailsResponse), responseObj, true, false)
                                });
                            }
                            else response.EnsureSuccessStatusCode();
                        }
                        else
                        {
                            response.EnsureSuccessStatusCode();
                        }
                    }
                }
            }

            return xmlparser.ObiektDoXml(typeof(ZalvaLixParametry), xmlOutput, true, false);
        }

        /// <summary>
        /// Checks whether a shop exists and returns XML with a single CzyIstnieje parameter. It is
        /// "true" on a 2xx response whose IdSklepuAlt is non-empty, and "false" when the error body
        /// carries ErrorCode 99. Any other error code, an error body that deserializes to null or
        /// an empty shop id throws.
        /// </summary>
        public string SklepSprawdzCzyIstnieje()
        {
            ObjectToXmlParser xmlparser = new ObjectToXmlParser();
            ZalvaLixParametry xmlOutput = new ZalvaLixParametry
            {
                Parametry = new List<Parametr>()
            };

            using (RestClient = new HttpClient())
            {
                UstawParametryKlient();

                // The id is the last path segment: for id "A1" the request goes to "api/Internal/Sklepy/A1".
                string idSklepuAlt = zalvaLixParam.WartoscParametru("IdSklepuAlt".ToUpper());

                using (var request = new HttpRequestMessage(HttpMethod.Post, RestClient.BaseAddress))
                {
                    // The id is escaped with Uri.EscapeDataString, so "A 1" is sent as "A%201" and
                    // cannot add extra path segments.
                    var response = RestClient.GetAsync(String.Format(RestClient.BaseAddress + "api/Internal/Sklepy/{0}", Uri.EscapeDataString(idSklepuAlt))).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonDataSklepu = response.Content.ReadAsStringAsync().Result;
                        if (jsonDataSklepu != null)
                        {
                            try
                            {
                                var sklep = new JavaScriptSerializer().Deserialize<DaneSklepuResponse>(jsonDataSklepu);
                                if (sklep != null)
                                {
                                    // An empty IdSklepuAlt throws, and a null one throws
                                    // NullReferenceException on .Length. Both are caught below and
                                    // rewrapped with the conversion message.
                                    if (sklep.IdSklepuAlt.Length > 0)
                                    {
                                        xmlOutput.Parametry.Add(new Parametr
                                        {
                                            Nazwa = "CzyIstnieje",
                                            Wartosc = "true"
                                        });
                                    }
                                    else
                                    {
                                        throw new Exception("Błąd odpowiedzi usługi (1): " + (int)response.StatusCode + " " + response.StatusCode);
                                    }
                                }
                                else
                                {
                                    throw new Exception("Błąd odpowiedzi usługi (2): " + (int)response.StatusCode + " " + response.StatusCode);
                                }
                            }
                            catch (Exception ex)
                            {
                                throw new Exception($"Błąd konwersji odpowiedzi usługi: {ex.Message}");
                            }
                        }
                    }
                    else
                    {
                        var responseContent = response.Content.ReadAsStringAsync().Result;
                        if (responseContent != null)
                        {
                            var responseObj = new JavaScriptSerializer().Deserialize<BusinessProblemDetailsResponse>(responseContent);
                            if (responseObj != null)
                            {
                                // Only ErrorCode 99 maps to CzyIstnieje "false". Every other code
                                // throws with the HTTP status, e.g. "Nie udało się pobrać danych
                                // sklepu: 500 InternalServerError".
                                if (responseObj.ErrorCode == 99)
                                {
                                    xmlOutput.Parametry.Add(new Parametr
                                    {
                                        Nazwa = "CzyIstnieje",
                                        Wartosc = "false"
                                    });
                                }
                                else
                                {
                                    throw new Exception($"Nie udało się pobrać danych sklepu: {(int)response.StatusCode} {response.StatusCode}");
                                }
                            }
                            else
                            {
                                throw new Exception("Błąd odpowiedzi usługi (3): " + (int)response.StatusCode + " " + response.StatusCode);
                            }
                        }
                        else
                        {
                            // This branch handles only non-2xx statuses, so
                            // EnsureSuccessStatusCode always throws HttpRequestException here.
                            response.EnsureSuccessStatusCode();
                        }
                    }
                }
            }

            return xmlparser.ObiektDoXml(typeof(ZalvaLixParametry), xmlOutput, true, false);
        }

        /// <summary>
        /// Imports a shop by posting the raw JSON from parameter DANESKLEPUJSON unchanged. Only 204
        /// No Content counts as success and yields HttpStatusCode "204" alone. Any other status
        /// with a body that deserializes yields HttpStatusCode plus BusinessProblemDetailsResponse.
        /// </summary>
        public string DodajSklep()
        {
            ObjectToXmlParser xmlparser = new ObjectToXmlParser();
            ZalvaLixParametry xmlOutput = new ZalvaLixParametry
            {
                Parametry = new List<Parametr>()
            };

            using (RestClient = new HttpClient())
            {
                UstawParametryKlient();

                using (var request = new HttpRequestMessage(HttpMethod.Post, RestClient.BaseAddress + "api/Internal/Sklepy/import"))
                {
                    request.Content = new StringContent(zalvaLixParam.WartoscParametru("DaneSklepuJson".ToUpper()), Encoding.UTF8, "application/json");

                    var response = RestClient.SendAsync(request).Result;                    

                    if (response.StatusCode == HttpStatusCode.NoContent)
                    {
                        xmlOutput.Parametry.Add(new Parametr
                        {
                            Nazwa = "HttpStatusCode",
                            Wartosc = ((int)HttpStatusCode.NoContent).ToString()
                        });
                    }
                    else
                    {
                        // For a non-204 status, EnsureSuccessStatusCode below throws only for
                        // non-2xx codes. A 200 with an empty body therefore returns XML with no
                        // parameters.
                        var responseContent = response.Content.ReadAsStringAsync().Result;
                        if (!String.IsNullOrEmpty(responseContent))
                        {
                            var responseObj = new JavaScriptSerializer().Deserialize<BusinessProblemDetailsResponse>(responseContent);
                            if (responseObj != null)
                            {
                                xmlOutput.Parametry.Add(new Parametr
                                {
                                    Nazwa = "HttpStatusCode",
                                    Wartosc = ((int)response.StatusCode).ToString()
                                });

                                xmlOutput.Parametry.Add(new Parametr
                                {
                                    Nazwa = "BusinessProblemDetailsResponse",
                                    Wartosc = xmlparser.ObiektDoXml(typeof(BusinessProblemDetailsResponse), responseObj, true, false)
                                });
                            }
                            else response.EnsureSuccessStatusCode();
                        }
                        else response.EnsureSuccessStatusCode();
                    }
                }
            }

            return xmlparser.ObiektDoXml(typeof(ZalvaLixParametry), xmlOutput, true, false);
        }

        /// <summary>
        /// Reads the backend version from api/info. The body must be a JSON string literal, so
        /// "\"abc\"" gives ApiVersion "abc". A body that cannot be converted to a string makes the
        /// serializer throw, uncaught here. A non-2xx status throws from EnsureSuccessStatusCode.
        /// </summary>
        public string ApMobApiVersion()
        {
            ObjectToXmlParser xmlparser = new ObjectToXmlParser();
            ZalvaLixParametry xmlOutput = new ZalvaLixParametry
            {
                Parametry = new List<Parametr>()
            };

            using (RestClient = new HttpClient())
            {
                UstawParametryKlient();

                var response = RestClient.GetAsync(RestClient.BaseAddress + "api/info").Result;                

                if (response.IsSuccessStatusCode)
                {
                    var jsonDataSklepu = response.Content.ReadAsStringAsync().Result;
                    if (jsonDataSklepu != null)
                    {
                        string versionResponse = new JavaScriptSerializer().Deserialize<string>(jsonDataSklepu);
                        if (versionResponse != null)
                        {
                            xmlOutput.Parametry.Add(new Parametr
                            {
                                Nazwa = "ApiVersion",
                                Wartosc = versionResponse
                            });
                        }
                        else
                        {
                            throw new Exception("Błąd odpowiedzi usługi (1): " + (int)response.StatusCode + " " + response.StatusCode);
                        }
                    }
                }
                else
                {
                    response.EnsureSuccessStatusCode();
                }
            }

            return xmlparser.ObiektDoXml(typeof(ZalvaLixParametry), xmlOutput, true, false);
        }

        /// <summary>
        /// Fetches a user's SMS code by phone number. On 200 the XML holds HttpStatusCode "200"
        /// and, when the body is non-empty, KodSMS and DataWygasniecia copied as strings. On any
        /// other status with a non-empty body it holds HttpStatusCode, errorCode, errorMessage and
        /// RawContentResponse, which is the body verbatim.
        /// </summary>
        public string ApMobKodSMSUzytkownika()
        {
            ObjectToXmlParser xmlparser = new ObjectToXmlParser();
            ZalvaLixParametry xmlOutput = new ZalvaLixParametry
            {
                Parametry = new List<Parametr>()
            };

            using (RestClient = new HttpClient())
            {
                UstawParametryKlient();

                var serviceEndpoint = RestClient.BaseAddress + "api/Internal/uzytkownicy/KodSMS";

                var queryParams = new List<string>();
                string kontoNr = zalvaLixParam.WartoscParametru("NrTelefonu".ToUpper());
                // The query string is added only when NRTELEFONU is non-empty, and the value is
                // escaped, so "600 100" becomes "?numerTelefonu=600%20100". Without a number the
                // endpoint is called with no query.
                if (!string.IsNullOrEmpty(kontoNr))
                {                    
                    queryParams.Add($"numerTelefonu={Uri.EscapeDataString(kontoNr)}");
                }
                if (queryParams.Count > 0)
                {
                    serviceEndpoint += "?" + string.Join("&", queryParams);
                }
   
                using (var request = new HttpRequestMessage(HttpMethod.Get, serviceEndpoint))
                {
                    var response = RestClient.SendAsync(request).Result;                    
                                    
                    // The body is read before the status is checked because both branches use it.
                    var responseContent = response.Content.ReadAsStringAsync().Result;                    

                    // Only exactly 200 takes the success path. Another 2xx such as 204 falls into
                    // the else branch, where an empty body passes EnsureSuccessStatusCode and the
                    // result holds no parameters.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        xmlOutput.Parametry.Add(new Parametr
                        {
                            Nazwa = "HttpStatusCode",
                            Wartosc = ((int)HttpStatusCode.OK).ToString()
                        });

                        if (!String.IsNullOrEmpty(responseContent))
                        {                            
                            // Newtonsoft falls back to case-insensitive matching of JSON names to
                            // kodSms and kodSmsDataWygasniecia. The expiry date is passed on as
                            // the raw string, not parsed. A deserialization failure here is not
                            // wrapped.
                            var responseObj = JsonConvert.DeserializeObject<KodSMSUzytkResponse>(responseContent);

                            xmlOutput.Parametry.Add(new Parametr
                            {
                                Nazwa = "KodSMS",
                                Wartosc = responseObj.kodSms
                            });

                            xmlOutput.Parametry.Add(new Parametr
                            {
                                Nazwa = "DataWygasniecia",
                                Wartosc = responseObj.kodSmsDataWygasniecia
                            });
                        }
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(responseContent))
                        {
                            try
                            {
                                // A deserialization failure is caught below and rethrown with a
                                // message naming the expected type, then the original message on a
                                // new line. An HttpRequestException from the null case inside this
                                // try is wrapped the same way.
                                var responseObj = JsonConvert.DeserializeObject<KodSMSUzytkProblemDetailsResponse>(responseContent);
                                if (responseObj != null)
                                {
                                    xmlOutput.Parametry.Add(new Parametr
                                    {
                                        Nazwa = "HttpStatusCode",
                                        Wartosc = ((int)response.StatusCode).ToString()
                                    });

                                    xmlOutput.Parametry.Add(new Parametr
                                    {
                                        Nazwa = "errorCode",
                                        Wartosc = responseObj.errorCode
                                    });

                                    xmlOutput.Parametry.Add(new Parametr
                                    {
                                        Nazwa = "errorMessage",
                                        Wartosc = responseObj.errorMessage
                                    });

                                    xmlOutput.Parametry.Add(new Parametr
                                    {
                                        Nazwa = "RawContentResponse",
                                        Wartosc = responseContent
                                    });
                                }
                                else response.EnsureSuccessStatusCode();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception($"Odpowiedź usługi ma nieoczekiwany format (Deserialize<KodSMSUzytkProblemDetailsResponse>()).{Environment.NewLine}{ex.Message}");
                            }
                        }
                        else response.EnsureSuccessStatusCode();
                    }
                }
            }

            return xmlparser.ObiektDoXml(typeof(ZalvaLixParametry), xmlOutput, true, false);
        }
    }

    /// <summary>
    /// Error body read by the shop and POS calls through JavaScriptSerializer. ErrorCode 99 is the
    /// one value SklepSprawdzCzyIstnieje treats specially.
    /// </summary>
    public class BusinessProblemDetailsResponse
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Shop data returned by the shop lookup; SklepSprawdzCzyIstnieje reads only IdSklepuAlt from
    /// it.
    /// </summary>
    public class DaneSklepuResponse
    {
        public string IdSklepuAlt { get; set; }
        public string NazwaSklepu { get; set; }        
        public string NumerTelefonu { get; set; }        
        public string AdresEmail { get; set; }        
        public string CzynnyPn { get; set; }
        public string CzynnyWt { get; set; }
        public string CzynnySr { get; set; }
        public string CzynnyCz { get; set; }
        public string CzynnyPt { get; set; }
        public string CzynnySb { get; set; }
        public string CzynnyNd { get; set; }        
        public DateTime? DataZamkniecia { get; set; }        
        public string Adres { get; set; }
        public string AdresNazwaMiasta { get; set; }
        public string AdresKodPocztowy { get; set; }
    }

    /// <summary>
    /// Body for DodajStanowiskoPOS. JavaScriptSerializer writes these property names as the JSON
    /// keys.
    /// </summary>
    public class DodajStanowiskoPOSRequest
    {
        public string IdSklepuAlt { get; set; }
        public string NazwaSklepu { get; set; }       
        public int NrStanowiska { get; set; }
    }

    /// <summary>
    /// Response of the station call, copied whole into the Stanowisko output parameter as XML,
    /// including Login and ApiKey.
    /// </summary>
    public class DodajStanowiskoPOSResponse
    {
        public string IdSklepuAlt { get; set; }
        public int NrStanowiska { get; set; }       
        public int Id { get; set; }        
        public string Login { get; set; }        
        public string ApiKey { get; set; }
    }

    /// <summary>
    /// errorCode is a string here, unlike the int ErrorCode in BusinessProblemDetailsResponse, so
    /// the value is copied to the output as text.
    /// </summary>
    public class KodSMSUzytkProblemDetailsResponse
    {
        public string errorCode { get; set; }
        public string errorMessage { get; set; }
    }

    /// <summary>
    /// The lower-case property names match the SMS endpoint's JSON, and both values stay strings.
    /// </summary>
    public class KodSMSUzytkResponse
    {
        public string kodSms { get; set; }        
        public string kodSmsDataWygasniecia { get; set; }        
    }
}
