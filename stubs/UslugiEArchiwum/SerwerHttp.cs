// Wspólna część usług zastępczych eArchiwum: koperta SOAP 1.1 i odpowiedzi; nasłuch HTTP na 127.0.0.1 i pętlę żądań daje
// SerwerHttp zastępcy usług ZalvaLix.
using System;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace UslugiEArchiwum
{
    public abstract class SerwerHttp : ZalvaLixUslugi.SerwerHttp
    {
        protected SerwerHttp(int port) : base(port) { }

        protected override void Obsluz(HttpListenerContext k)
        {
            try
            {
                XElement koperta = XElement.Parse(Tresc(k));
                XElement cialo = Dziecko(koperta, "Body").Elements().First();
                string wynik = Obsluz(cialo.Name.LocalName, cialo, Dziecko(koperta, "Header"));
                Odpowiedz(k, 200, "<s:Body>" + wynik + "</s:Body>");
            }
            catch (Exception ex)
            {
                Odpowiedz(k, 500, "<s:Body><s:Fault><faultcode>s:Client</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) + "</faultstring></s:Fault></s:Body>");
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
            Odpowiedz(k, status, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\">" + cialo + "</s:Envelope>", "text/xml; charset=utf-8");
        }
    }
}
