using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Dravodor.eArchiwum.WS.Tests
{
	/// <summary>
	/// Usługi SOAP 002 na hoście ASMX, za nimi 009 i zastępca SQL Server z katalogiem eArchiwum.
	/// Dane (firma, użytkownik z prawami, dokumenty) zakłada fixture.
	/// </summary>
	public class UslugiWSTests : IClassFixture<UslugiWSTests.Srodowisko>
	{
		public sealed class Srodowisko : IDisposable
		{
			public readonly Zastepcy Z = new Zastepcy();
			public readonly string IuFirmy = Guid.NewGuid().ToString("D");
			public const string Haslo = "Tajne.Haslo1";
			public readonly string AltDok = Guid.NewGuid().ToString("D").ToUpper(), AltPliku = Guid.NewGuid().ToString("D").ToUpper();
			public static readonly byte[] Plik = Encoding.UTF8.GetBytes("Faktura 1/2024");

			public Srodowisko()
			{
				Z.Sql("INSERT INTO FIRMY (NAZWA_SKR, IU_FIRMY, NIP) VALUES ('FIRMA', @p0, '5260250274')", IuFirmy);
				Z.Sql("INSERT INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('KSeF_ApiUrl', 'http://127.0.0.1:9/api', 'N')");
				Z.Sql("INSERT INTO UZYTK (LOGIN, HASLO, CZY_DOSTEP_IMA) VALUES ('JAN', @p0, 1)", Md5(Haslo));
				Z.Sql("INSERT INTO GRUPY_UPRAWNIEN (NAZWA) VALUES ('Wszystko')");
				Z.Sql("INSERT INTO UZYTK_FIRMY (ID_UZYTK, ID_FIRMY, ID_GRUPY_UPRAWNIEN) SELECT U.ID_UZYTK, F.ID_FIRMY, 1 FROM UZYTK U, FIRMY F");
				// dokument z plikiem i status do zmiany
				Z.Sql("INSERT INTO S_RODZAJOW_DOK (NAZWA, ID_FIRMY) VALUES ('Faktury', 1)");
				Z.Sql("INSERT INTO DOK (ALT_DOK, ID_S_RODZAJOW_DOK, ID_UZYTK, ID_UZYTK_UTW, CZY_FAKTURA_KSEF, KSEF_NIP_SPRZEDAWCY, KSEF_DATA_WYSTAWIENIA, KSEF_SKROT_FAKTURY) " +
					"VALUES (@p0, 1, 1, 1, 1, '5260250274', '2024-05-01', 'UtQp9uXQkPkVpGUL5l8mJ7K2Kz1qW6a2Xo7WmJ0lH0E=')", AltDok);
				Z.Sql("INSERT INTO DANE_BIN (ALT_DANE_BIN, DANE, TYP_KOMPR) VALUES (@p0, @p1, 'BRAK')", Guid.NewGuid(), Plik);
				Z.Sql("INSERT INTO PLIKI_DOK (ALT_PLIKI_DOK, NAZWA, ROZMIAR, ID_DOK, ID_DANE_BIN, ID_UZYTK_UTW) VALUES (@p0, 'fv.txt', @p1, 1, 1, 1)", AltPliku, Plik.Length);
				Z.Sql("INSERT INTO S_RODZ_STATUSOW (NAZWA) VALUES ('Zatwierdzenie')");
				Z.Sql("INSERT INTO S_WARTOSCI_STATUSOW (ID_S_RODZ_STATUSOW, STATUS, NAZWA) VALUES (1, 'T', 'Zatwierdzony')");
			}

			public (string, string)[] Naglowek(string haslo = Haslo, string hashHasla = null) => new[]
			{
				("Serwer", Z.Serwer), ("Baza", "eArchiwum"), ("Login", "JAN"), ("Haslo", haslo), ("HashHasla", hashHasla), ("FirmaKontekstowaID", IuFirmy),
				("AplikacjaID", "1"), ("AplikacjaNazwa", "Testy WS"), ("AplikacjaWersja", "1.0")
			};

			public void Dispose() => Z.Dispose();
		}

		private readonly Srodowisko _s;

		public UslugiWSTests(Srodowisko s)
		{
			_s = s;
		}

		private static string Md5(string haslo)
		{
			using (var md5 = MD5.Create())
				return BitConverter.ToString(md5.ComputeHash(Encoding.Unicode.GetBytes(haslo))).Replace("-", "");
		}

		private static string Metoda(string nazwa, params (string Nazwa, string Wartosc)[] parametry)
		{
			var sb = new StringBuilder("<Metoda><NazwaMetody>" + nazwa + "</NazwaMetody><Parametry>");
			foreach (var p in parametry)
				sb.Append("<Parametr><Nazwa>" + p.Nazwa + "</Nazwa><Wartosc>" + WebUtility.HtmlEncode(p.Wartosc) + "</Wartosc></Parametr>");
			return sb.Append("</Parametry></Metoda>").ToString();
		}

		[Fact]
		public void KazdaUslugaPodajeWsdl()
		{
			foreach (var (usluga, metoda) in new[] { ("Automat", "AutomatWykonaj"), ("Lorlarel", "LorlarelWykonaj"), ("iAPI", "iAPIWykonaj"), ("iCE", "iCEWykonaj"),
				("iHurt", "IHurtWykonaj"), ("iKP", "iKPWykonaj"), ("iMA", "IMAWykonaj"), ("iSD", "ISDWykonaj"), ("iST", "iSTWykonaj"), ("iSklep", "ISklepWykonaj"), ("obreRen", "obreRenWykonaj") })
			{
				string wsdl = _s.Z.Pobierz(usluga + ".asmx?wsdl");
				Assert.Contains($"<wsdl:operation name=\"{metoda}\"", wsdl);
				Assert.Contains("<s:element name=\"ParametryLogowania\"", wsdl);
			}
		}

		/// <summary>
		/// Każda metoda usługi z nagłówkiem logowania: logowanie w 009 na zastępcy SQL i metoda kanału (w C# albo procedurą kanału).
		/// </summary>
		[Theory]
		[InlineData("Automat", "AutomatWykonaj")]
		[InlineData("Lorlarel", "LorlarelWykonaj")]
		[InlineData("iAPI", "iAPIWykonaj")]
		[InlineData("iCE", "iCEWykonaj")]
		[InlineData("iHurt", "IHurtWykonaj")]
		[InlineData("iKP", "iKPWykonaj")]
		[InlineData("iMA", "IMAWykonaj")]
		[InlineData("iSD", "ISDWykonaj")]
		[InlineData("iST", "iSTWykonaj")]
		[InlineData("iSklep", "ISklepWykonaj")]
		[InlineData("obreRen", "obreRenWykonaj")]
		public void MetodaUslugiPrzezSoap(string usluga, string metoda)
		{
			string base64 = Convert.ToBase64String(Srodowisko.Plik);
			switch (usluga)
			{
				case "Automat":
					Assert.Contains("AUTOMAT_METODA_WYKONAJ: nieznana metoda AutomatRaport", Wykonaj(usluga, metoda, Metoda("AutomatRaport"), false));
					Assert.Contains("<Link>http://127.0.0.1:9/invoice/5260250274/", Wykonaj(usluga, metoda, Metoda("KsefKodQrLinkFakturyGeneruj", ("IdDok", _s.AltDok))));
					break;
				case "Lorlarel":
					Assert.Equal("", Wykonaj(usluga, metoda, Metoda("LorlarelDokAnuluj", ("IdDokumentu", _s.AltDok))));
					Assert.Equal(1, _s.Z.Wartosc("SELECT CZY_ANULOWANY FROM DOK WHERE ID_DOK = 1"));
					break;
				case "obreRen":
					Assert.Equal("<Wynik />", Wykonaj(usluga, metoda, Metoda("OBRERENDokumentStatusZmien", ("IdDokumentu", _s.AltDok), ("NazwaStatusu", "Zatwierdzenie"), ("WartoscStatusu", "T"))));
					Assert.Equal("T", _s.Z.Wartosc("SELECT STATUS FROM DOK_STATUSY WHERE ID_DOK = 1"));
					break;
				case "iHurt":
					Assert.Equal(base64, Wykonaj(usluga, metoda, Metoda("IHurtPlikZwroc", ("IdPliku", _s.AltPliku), ("CzyBezposrednio", "1"))));
					break;
				case "iSD":
					Assert.Contains("Wystąpił problem z licencją", Wykonaj(usluga, metoda, Metoda("ISDDokDodaj"), false));
					break;
				case "iMA":
					// logowanie skrótem hasła H01 (liczonym kodem 009 z MD5 hasła w bazie), bez hasła
					var hashowanie = Assembly.LoadFrom(Path.Combine(Zastepcy.FolderWeb, "bin", "ObslugaEArchiwum.dll")).GetType("Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla.HasloHashowanie");
					string h01 = "H01" + hashowanie.GetMethod("ZahashujSHA512HashHaslaZPieprzemIData").Invoke(Activator.CreateInstance(hashowanie), new object[] { Md5(Srodowisko.Haslo), DateTime.UtcNow });
					var ima = _s.Z.Wywolaj(usluga, metoda, Metoda("IMAUzytkZaloguj"), _s.Naglowek("", h01));
					Assert.Equal("<Wynik>OK</Wynik>", ima.Tresc);
					break;
				default:
					string nazwa = usluga.ToUpper() == "ISKLEP" ? "ISklepPlikZwroc" : usluga.ToUpper() + "PlikZwroc";
					Assert.Contains($">{base64}</Dane>", Wykonaj(usluga, metoda, Metoda(nazwa, ("IdPliku", _s.AltPliku))));
					break;
			}
		}

		private string Wykonaj(string usluga, string metoda, string metodaXml, bool czyWynik = true)
		{
			var w = _s.Z.Wywolaj(usluga, metoda, metodaXml, _s.Naglowek());
			Assert.True(czyWynik == (w.Kod == HttpStatusCode.OK), w.Tresc);
			return w.Tresc;
		}

		[Fact]
		public void BezNaglowkaBladKodu()
		{
			// Lorlarel, iHurt, iMA: SoapException z tekstem wyjątków; pozostałe: domyślny błąd ASP.NET z wyjątkiem w środku
			var lorlarel = _s.Z.Wywolaj("Lorlarel", "LorlarelWykonaj", Metoda("LorlarelDokPowiaz"), null);
			Assert.Equal(HttpStatusCode.InternalServerError, lorlarel.Kod);
			Assert.StartsWith("System.Web.Services.Protocols.SoapException: Nie podano parametrów logowania", lorlarel.Tresc);
			var iapi = _s.Z.Wywolaj("iAPI", "iAPIWykonaj", Metoda("IAPIPlikZwroc"), null);
			Assert.Contains("Server was unable to process request. ---> System.Exception: Nie podano parametrów logowania", iapi.Tresc);
		}

		[Fact]
		public void ZleHasloOdrzucone()
		{
			var w = _s.Z.Wywolaj("iHurt", "IHurtWykonaj", Metoda("IHurtDokZmienStatus"), _s.Naglowek("zle"));
			Assert.Equal(HttpStatusCode.InternalServerError, w.Kod);
			Assert.StartsWith("System.Web.Services.Protocols.SoapException: Nie zainicjalizowano ObslugaEArchiwumCOM: ", w.Tresc);
			Assert.Contains("Nieprawidłowy użytkownik lub hasło (JAN).", w.Tresc);
		}

		[Fact]
		public void LogSoapZapisany()
		{
			string log = Path.Combine(Zastepcy.FolderWeb, "App_Data", "SoapTrace.log");
			long dlugosc = File.Exists(log) ? new FileInfo(log).Length : 0;
			string znacznik = Guid.NewGuid().ToString("N");
			_s.Z.Wywolaj("iKP", "iKPWykonaj", Metoda(znacznik), null);
			string dopisane;
			using (var f = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				f.Seek(dlugosc, SeekOrigin.Begin);
				dopisane = new StreamReader(f).ReadToEnd();
			}
			Assert.Contains("----- Żądanie", dopisane);
			Assert.Contains(znacznik, dopisane);
			Assert.Contains("----- Odpowiedź", dopisane);
			Assert.Contains("Nie podano parametrów logowania", dopisane);
		}
	}
}
