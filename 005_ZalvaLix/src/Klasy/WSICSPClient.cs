/*
 * Wraps a WCF client for the WSZalvaLix service, which drives Zebra label printers and scanners.
 * The constructor turns an address string into an endpoint on a plain BasicHttpBinding. Most
 * wrappers forward to the proxy and turn exceptions into a nonzero return code, with the message
 * in komunikat, while WersjaUslugi lets exceptions propagate. The finalizer closes or aborts the
 * channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZalvaLix.WSZalvaLixService;
using System.Net.Http;

namespace ZalvaLix.Klasy
{
  internal class WSICSPClient
  {
    private WSZalvaLixClient WS;

    public WSICSPClient(string adresip)
    {
      //rozdzielenie Ip i numer portu
      int port = 5555;
      adresip = adresip.Replace("http://", "");
      List<string> lista = new List<string>();
      lista = adresip.Split(':').ToList();
      if (lista.Count == 2)
      {
        if (!int.TryParse(lista[1], out port)) port = 5555;
      }
      //inicjalizacja połączenia na podstawie IP i portu:
      string wsAdress = @"http://{0}:{1}/WSZalvaLix";

      BasicHttpBinding bin = new BasicHttpBinding();
      // Scanned files of any size fit in one message.
      bin.MaxReceivedMessageSize = int.MaxValue;
      bin.MaxBufferPoolSize = int.MaxValue;
      bin.MaxBufferSize = int.MaxValue;
      // Send and receive time out after two minutes, and no transport or message security is used.
      bin.SendTimeout = new TimeSpan(0, 0, 2, 0);
      bin.ReceiveTimeout = new TimeSpan(0, 0, 2, 0);
      bin.Security = new BasicHttpSecurity() { Mode = BasicHttpSecurityMode.None };
      EndpointAddress add = new EndpointAddress(string.Format(wsAdress, lista[0], port.ToString()));

      WS = new WSZalvaLixClient(bin, add);
    }

    ~WSICSPClient()
    {
      try
      {
        // A faulted channel is aborted rather than closed, and any error here is swallowed.
        if (WS.State == CommunicationState.Faulted) WS.Abort();
        else WS.Close();
      }
      catch (Exception) { }
      WS = null;
    }

    //Funkcja wywołuje WebService Drukarki Zebra
    public int ZebraListaDrukarek(out string lista_drukarek, out string komunikat)
    {
      // The outputs are preset to empty so they still hold a value if the call throws, in which
      // case the method returns 1.
      lista_drukarek = "";
      komunikat = "";
      try
      {
        return WS.ZebraListaDrukarek(out lista_drukarek, out komunikat);
      }
      catch (Exception ex) { komunikat = ex.Message; return 1; }
    }

    public int ZebraWydrukEtykiet(string nazwa_drukarki, string sekwencja_wydruku, out string komunikat)
    {
      komunikat = "";
      try
      {
        // Unlike the other wrappers, a thrown exception here returns -1 rather than 1.
        return WS.ZebraWydruk(nazwa_drukarki, sekwencja_wydruku, out komunikat);
      }
      catch (Exception ex) { komunikat = ex.Message; return -1; }
    }

    //Funkcja wywołuje WebService Skanera

    public int SkanerListaSkanerow(out string lista_skanerow, out string komunikat)
    {
      lista_skanerow = "";
      komunikat = "";
      try
      {
        return WS.SkanerListaSkanerow(out lista_skanerow, out komunikat);
      }
      catch (Exception ex) { komunikat = ex.Message; return 1; }
    }

    public int SkanerWykonajSkan(string nazwa_skanera, out string plikB64, out string komunikat)
    {
      plikB64 = "";
      komunikat = "";
      try
      {
        // Passes a fixed 0 as the second argument, and the scan comes back as a Base64 string in
        // plikB64.
        return WS.SkanerSkanujDokument(nazwa_skanera, 0, out plikB64, out komunikat);
      }
      catch (Exception ex) { komunikat = ex.Message; return 1; }
    }


    /// <summary>
    /// Wersja usługi serwisu
    /// </summary>
    /// <returns>Numer wersji</returns>
    public string WersjaUslugi()
    {
      // There is no try/catch here, so proxy and communication exceptions reach the caller.
      return WS.Wersja();
    }
  }//KLASA
}
