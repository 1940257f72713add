using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;
using Testy;

namespace Dravodor.eArchiwum.WS.Tests
{
	/// <summary>
	/// Zastępca SQL Server (katalog eArchiwum) i host ASMX z usługami 002 na 127.0.0.1 (wolne porty); Dispose je zatrzymuje.
	/// </summary>
	public sealed class Zastepcy : IDisposable
	{
		public static readonly string FolderWeb = Path.Combine(Procesy.Repo, "002_DravodoreArchiwumWS", "web");
		private readonly Process _sql, _host;
		public readonly int PortSql, PortHost;
		private static readonly HttpClient _http = new HttpClient { Timeout = TimeSpan.FromMinutes(3) };

		public Zastepcy()
		{
			PortSql = Procesy.WolnyPort();
			PortHost = Procesy.WolnyPort();
			_sql = Procesy.SerwerSql(PortSql);
			_host = Procesy.HostAsmx(FolderWeb, PortHost);
			Procesy.Czekaj(PortSql);
			Procesy.Czekaj(PortHost);
		}

		public string Serwer => "127.0.0.1," + PortSql;

		public SqlConnection Polaczenie()
		{
			var c = new SqlConnection($"Data Source={Serwer};Initial Catalog=eArchiwum;User ID=sa;Password=x");
			c.Open();
			return c;
		}

		public void Sql(string sql, params object[] wartosci)
		{
			using (var c = Polaczenie())
			using (var cmd = new SqlCommand(sql, c))
			{
				for (int i = 0; i < wartosci.Length; i++)
					cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
				cmd.ExecuteNonQuery();
			}
		}

		public object Wartosc(string sql)
		{
			using (var c = Polaczenie())
			using (var cmd = new SqlCommand(sql, c))
			{
				object w = cmd.ExecuteScalar();
				return w is bool b ? (b ? 1 : 0) : w;
			}
		}

		/// <summary>
		/// Woła metodę usługi przez SOAP 1.1; naglowek = pola nagłówka ParametryLogowania (null = bez nagłówka).
		/// Zwraca wynik metody albo tekst błędu SOAP (faultstring) i kod HTTP.
		/// </summary>
		public (HttpStatusCode Kod, string Tresc) Wywolaj(string usluga, string metoda, string metodaXml, params (string Nazwa, string Wartosc)[] naglowek)
		{
			XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
			XNamespace ns = "Dravodor.eArchiwum.WS." + usluga;
			var koperta = new XElement(soap + "Envelope",
				naglowek == null ? null : new XElement(soap + "Header", new XElement(ns + "ParametryLogowania", Array.ConvertAll(naglowek, n => new XElement(ns + n.Nazwa, n.Wartosc)))),
				new XElement(soap + "Body", new XElement(ns + metoda, new XElement(ns + "metodaXml", metodaXml))));
			var zadanie = new HttpRequestMessage(HttpMethod.Post, $"http://127.0.0.1:{PortHost}/{usluga}.asmx")
			{
				Content = new StringContent(koperta.ToString(), Encoding.UTF8, "text/xml")
			};
			zadanie.Headers.Add("SOAPAction", $"\"{ns.NamespaceName}/{metoda}\"");
			var odp = _http.SendAsync(zadanie).Result;
			var x = XDocument.Parse(odp.Content.ReadAsStringAsync().Result);
			return (odp.StatusCode, x.Root.Element(soap + "Body").Element(soap + "Fault")?.Element("faultstring")?.Value
				?? x.Root.Element(soap + "Body").Element(ns + metoda + "Response")?.Element(ns + metoda + "Result")?.Value);
		}

		public string Pobierz(string sciezka) => _http.GetStringAsync($"http://127.0.0.1:{PortHost}/{sciezka}").Result;

		public void Dispose() => Procesy.Zatrzymaj(_host, _sql);
	}
}
