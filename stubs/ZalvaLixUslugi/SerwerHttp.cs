// Wspólna część usług zastępczych HTTP (HttpListener na 127.0.0.1): pętla żądań i odpowiedzi; JSON dla ZalvaLix, SOAP w stubs/UslugiEArchiwum.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace ZalvaLixUslugi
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
                    try { Obsluz(k); }
                    catch (Exception ex) { try { Json(k, 500, new { ErrorCode = 500, ErrorMessage = ex.Message }); } catch { } }
                });
            }
        }

        protected abstract void Obsluz(HttpListenerContext k);

        protected static string Tresc(HttpListenerContext k)
        {
            using (StreamReader r = new StreamReader(k.Request.InputStream, Encoding.UTF8)) return r.ReadToEnd();
        }

        protected static void Odpowiedz(HttpListenerContext k, int status, string tresc, string typ = "application/json; charset=utf-8")
        {
            byte[] dane = Encoding.UTF8.GetBytes(tresc ?? "");
            k.Response.StatusCode = status;
            k.Response.ContentType = typ;
            k.Response.ContentLength64 = dane.Length;
            k.Response.OutputStream.Write(dane, 0, dane.Length);
            k.Response.Close();
        }

        protected static void Json(HttpListenerContext k, int status, object obiekt)
        {
            Odpowiedz(k, status, JsonConvert.SerializeObject(obiekt));
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
