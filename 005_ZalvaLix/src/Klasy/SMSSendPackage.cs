/*
 * Sends a prepared JSON package of SMS messages to a REST gateway and reads the gateway's API
 * version, returning each result as ZalvaLixParametry serialized to XML. The constructor
 * deserializes the input parameters and sets process-wide ServicePointManager options. Each public
 * call builds a fresh HttpClient, configures it through UstawParametryKlient, makes one blocking
 * request and disposes the client in finally. Failures surface as exceptions, not in the returned
 * XML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Net.Http;
using System.Web.Script.Serialization;
using SFTPClient;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace ZalvaLix.Klasy
{
  public class SMSSendPackage
  {
    private ZalvaLixParametry zalvaLixParam;
    private HttpClient RestClient = new HttpClient();

    private bool customXertificateValidation(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
    {
      // Accepts a server certificate only when no SSL policy errors were reported.
      return error == SslPolicyErrors.None; 
    }

    /// <summary>
    /// Ustawienie parametrów zapytania do rest API
    /// </summary>
    public void UstawParametryKlient()
    {
        // If AdresApi is absent, the lookup gives an empty string and the Uri constructor throws.
        // Request paths are later appended as plain strings, so the address needs a trailing
        // slash, e.g. base "X/" plus "api/Info" gives "X/api/Info".
        RestClient.BaseAddress = new Uri(
            zalvaLixParam.WartoscParametru(Metody.PARAM_SMS_SEND_PACKAGE_ADRES.ToUpper()));
        RestClient.DefaultRequestHeaders.Accept.Clear();
        RestClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        // The KluczApi parameter is sent as the X-API-KEY header.
        RestClient.DefaultRequestHeaders.Add("X-API-KEY",
          zalvaLixParam.WartoscParametru(Metody.PARAM_SMS_SEND_PACKAGE_KLUCZ_API.ToUpper()));
        RestClient.DefaultRequestHeaders.Add("User-Agent", Procedury.UserAgent());
    }//UstawParametryKlient

    public SMSSendPackage(string paramWeXML)
    {
      zalvaLixParam = (ZalvaLixParametry)Procedury.XMLDoObiektu(paramWeXML, typeof(ZalvaLixParametry));
      
      // An existing certificate callback is kept, and the custom check is attached only when none
      // is set.
      if (ServicePointManager.ServerCertificateValidationCallback == null) {
        ServicePointManager.ServerCertificateValidationCallback += customXertificateValidation;
      }
      // These settings apply to the whole process: TLS 1.2 is the only protocol, and idle
      // connections close after 5000 ms.
      ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
      ServicePointManager.MaxServicePointIdleTime = 5000;
    }

    //SMSSendPackage - paczka SMSów 
    public string SMSSend()
    {
      ObjectToXmlParser xmlParser = new ObjectToXmlParser();

      ZalvaLixParametry parametry = new ZalvaLixParametry();
      parametry.Parametry = new List<Parametr>();
      // UstawParametryKlient must run on this new client before BaseAddress is read below.
      RestClient = new HttpClient();
      try
      {
          UstawParametryKlient();
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, RestClient.BaseAddress?.ToString() + "api/Sms/SendPackage"))
            {
                // The DaneSMSJson parameter is sent verbatim as the UTF-8 JSON body.
                request.Content = new StringContent(zalvaLixParam.WartoscParametru(Metody.PARAM_SMS_SEND_PACKAGE_JSON_SMS.ToUpper()),
                                                    Encoding.UTF8,
                                                    "application/json");

                // .Result blocks until the response arrives, and transport failures come back
                // wrapped in an AggregateException.
                HttpResponseMessage HTTPreponse = RestClient.SendAsync(request).Result;

                if (HTTPreponse.IsSuccessStatusCode)
                {
                  string stringReponse = HTTPreponse.Content.ReadAsStringAsync().Result;

                  if (stringReponse != null)
                  {
                    // Every exception in this block is rethrown with the "Błąd konwersji
                    // odpowiedzi usługi" prefix, including errors (1) and (2) and a null
                    // IdWysylki.
                    try
                    {
                      JavaScriptSerializer js = new JavaScriptSerializer();
                      SendSMSPackageResponse response = js.Deserialize<SendSMSPackageResponse>(stringReponse);
                      if (response != null)
                      {
                        // A non-empty id adds two parameters, e.g. IdWysylki "abc" and
                        // HttpStatusCode "200".
                        if (response.IdWysylki.Length > 0)
                        {
                          parametry.Parametry.Add(new Parametr { Nazwa = "IdWysylki", Wartosc = response.IdWysylki.ToString() });
                          parametry.Parametry.Add(new Parametr { Nazwa = "HttpStatusCode", Wartosc = ((int)HTTPreponse.StatusCode).ToString() });
                        }
                        else throw new Exception($"Błąd odpowiedzi usługi (1): {(int)HTTPreponse.StatusCode} {HTTPreponse.StatusCode}");
                      }
                      else throw new Exception($"Błąd odpowiedzi usługi (2): {(int)HTTPreponse.StatusCode} {HTTPreponse.StatusCode}");
                    }
                    catch (Exception ex) { throw new Exception("Błąd konwersji odpowiedzi usługi: " + ex.Message); }      
                  }//if is success
                }
                else { HTTPreponse.EnsureSuccessStatusCode(); }
            }//using request
        
       } 
       finally
       {
         if (RestClient != null) RestClient.Dispose();
       }

      // Wersja and NazwaMeotdy stay unset, and a null body leaves the parameter list empty.
      return xmlParser.ObiektDoXml(typeof(ZalvaLixParametry), parametry, true, false);

    }//SMSSendPackage

    //SMSApiVersion - wersja API 
    #region SMSApiVersion

    public string SMSApiVersion()
    {
      ObjectToXmlParser xmlParser = new ObjectToXmlParser();

      ZalvaLixParametry parametry = new ZalvaLixParametry();
      parametry.Parametry = new List<Parametr>();
      RestClient = new HttpClient();
      try
      {                  
          UstawParametryKlient();
          HttpResponseMessage HTTPreponse = RestClient.GetAsync(RestClient.BaseAddress?.ToString() + "api/Info").Result;
          if (HTTPreponse.IsSuccessStatusCode)
          {
            string stringReponse = HTTPreponse.Content.ReadAsStringAsync().Result;

            if (stringReponse != null)
            {
              JavaScriptSerializer ser = new JavaScriptSerializer();
              // The body must be a JSON string literal, e.g. "\"1.2\"" yields 1.2 as ApiVersion.
              // An empty version throws error (1), which is not rewrapped as it is in SMSSend.
              var response = ser.Deserialize<string>(stringReponse);

              if (response.Length > 0)
              {
                parametry.Parametry.Add(new Parametr { Nazwa = "ApiVersion", Wartosc = response });
              }
              else throw new Exception("Błąd odpowiedzi usługi (1): " + (int)HTTPreponse.StatusCode + " " + HTTPreponse.StatusCode);
            }
          }
          else { HTTPreponse.EnsureSuccessStatusCode(); }
       } 
       finally
       {
         if (RestClient != null) RestClient.Dispose();
       }

      return xmlParser.ObiektDoXml(typeof(ZalvaLixParametry), parametry, true, false);

    }//SMSApiVersion

  }//SMSSendPackage
}
  #endregion
