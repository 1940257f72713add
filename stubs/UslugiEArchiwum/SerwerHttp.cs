// Wspólna część usług zastępczych eArchiwum (HttpListener na 127.0.0.1): pętla żądań, koperta SOAP 1.1, odpowiedzi.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace UslugiEArchiwum
{
    public abstract class SerwerHttp : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public int Port { get; }
        public string Adres { get { return "http://127.0.0.1:" + Port + "/"; } }

        protected SerwerHttp(int port)
        {
            Port = port;
            listener.Prefixes.Add(Adres);
            listener.Start();
            new Thread(Petla) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Wolny port TCP na 127.0.0.1
        /// </summary>
        public static int WolnyPort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private void Petla()
        {
            while (listener.IsListening)
            {
                HttpListenerContext k;
                try { k = listener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        string tresc;
                        using (StreamReader r = new StreamReader(k.Request.InputStream, Encoding.UTF8)) tresc = r.ReadToEnd();
                        XElement koperta = XElement.Parse(tresc);
                        XElement cialo = Dziecko(koperta, "Body").Elements().First();
                        string wynik = Obsluz(cialo.Name.LocalName, cialo, Dziecko(koperta, "Header"));
                        Odpowiedz(k, 200, "<s:Body>" + wynik + "</s:Body>");
                    }
                    catch (Exception ex)
                    {
                        try { Odpowiedz(k, 500, "<s:Body><s:Fault><faultcode>s:Client</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) + "</faultstring></s:Fault></s:Body>"); } catch { }
                    }
                });
            }
        }

        /// <summary>
        /// Obsługuje operację SOAP (nazwa elementu ciała); zwraca XML elementu odpowiedzi. Wyjątek → SOAP Fault.
        /// </summary>
        protected abstract string Obsluz(string operacja, XElement zadanie, XElement naglowek);

        /// <summary>
        /// Element podrzędny po samej nazwie lokalnej (bez względu na przestrzeń nazw)
        /// </summary>
        protected static XElement Dziecko(XElement e, string nazwa)
        {
            return e?.Elements().FirstOrDefault(x => x.Name.LocalName == nazwa);
        }

        protected static string Arg(XElement e, string nazwa)
        {
            return Dziecko(e, nazwa)?.Value;
        }

        /// <summary>
        /// Element odpowiedzi z polami (nazwa, wartość) w przestrzeni nazw usługi
        /// </summary>
        protected static string Element(string nazwa, string ns, params string[] pola)
        {
            StringBuilder sb = new StringBuilder("<" + nazwa + " xmlns=\"" + ns + "\">");
            for (int i = 0; i < pola.Length; i += 2)
                if (pola[i + 1] != null)
                    sb.Append("<" + pola[i] + ">" + SecurityElement.Escape(pola[i + 1]) + "</" + pola[i] + ">");
            return sb.Append("</" + nazwa + ">").ToString();
        }

        private static void Odpowiedz(HttpListenerContext k, int status, string cialo)
        {
            byte[] dane = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\">" + cialo + "</s:Envelope>");
            k.Response.StatusCode = status;
            k.Response.ContentType = "text/xml; charset=utf-8";
            k.Response.ContentLength64 = dane.Length;
            k.Response.OutputStream.Write(dane, 0, dane.Length);
            k.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
