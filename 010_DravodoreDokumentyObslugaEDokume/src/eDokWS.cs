/*
 * Wraps the generated eDokumentyWS SOAP proxy behind simpler typed calls. The constructor reads
 * the connection settings once, builds the login parameters, attaches them to the proxy and sets
 * its URL and optional HTTP proxy; after that, every method forwards to that one proxy instance.
 * Uploads are compressed with ZLIB before sending. Downloads are decompressed using whatever
 * compression name the service returns with the data. Workflow statuses are converted in both
 * directions between the enum and the service's string form.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Dravodor.Tools;
using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy;
using Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS;

namespace Dravodor.eDokumenty.ObslugaEDokumenty
{
	public class eDokWS
	{
		/// <summary>
		/// Modyfikacja niezgodna z poprzednią wersją
		/// </summary>
		private const string S_WERSJA_APLIKACJI = "1";

		private const string S_ID_APLIKACJI = "00000000-0000-0000-0000-000000000000";

		private string _WersjaPelnaAplikacji;
		private string _AdresIP;
		private Uzytki _Uzytki;

		private ParametryLogowania _ParametryLogowania;
		private eDokumentyWS.eDokumentyWS _WS;
		/// <summary>
		/// Kept so that UtworzParametryLogowania can read the user name, password and
		/// client-application fields. It is not read again after construction.
		/// </summary>
		private eDokWS_Parametry WS_Parametry { get; set; }

		/// <summary>
		/// Pośrednik SOAP z nagłówkiem logowania - dla operacji, których ta klasa nie udostępnia (obreRen.eDokumenty)
		/// </summary>
		internal eDokumentyWS.eDokumentyWS WS
		{
			get { return _WS; }
		}

		/// <summary>
		/// eDok
		/// </summary>
		/// <param name="parametry">Parametry połączenia z webservice</param>
		public eDokWS(eDokWS_Parametry parametry)
		{
			WS_Parametry = parametry;
			_Uzytki = new Uzytki();
			_WersjaPelnaAplikacji = _Uzytki.ZwrocWersjeBiblioteki();
			_AdresIP = _Uzytki.ZwrocAdresIP();

			// Built only here, so changing the password or user name on the parameters object
			// after construction has no effect on calls already going through this instance.
			_ParametryLogowania = UtworzParametryLogowania();
			_WS = new eDokumentyWS.eDokumentyWS();
			// The proxy sends this object with every call, so all methods below authenticate with
			// the same credentials.
			_WS.ParametryLogowaniaValue = _ParametryLogowania;
			// The URL is copied to the proxy. Proxy_Adres, Proxy_Uzytkownik and Proxy_Haslo are
			// applied when an address is given.
			_WS.Url = parametry.WS_Url;
			if (!string.IsNullOrEmpty(parametry.Proxy_Adres))
			{
				WebProxy proxy = new WebProxy(parametry.Proxy_Adres);
				// With no proxy user name the proxy is used without credentials, and Proxy_Haslo
				// is ignored.
				if (!string.IsNullOrEmpty(parametry.Proxy_Uzytkownik))
				{
					proxy.Credentials = new NetworkCredential(parametry.Proxy_Uzytkownik, parametry.Proxy_Haslo);
				}
				_WS.Proxy = proxy;
			}
		}

		public string Execute(string methodId, string methodData)
		{
			return _WS.Execute(methodId, methodData);
		}
		public void DokumentDodaj(byte[] trescDokumentu, string idFirmyNadawcyCSK, string idFirmyOdbiorcyCSK, string idOdbiorcyCSK)
		{
			// The compression name is sent together with the data so the service can decompress it
			// with the matching algorithm.
			string kompresja = "ZLIB";
			byte[] kompresowanaTrescDokumentu = Kompresor.Kompresuj(trescDokumentu, kompresja);
			_WS.DokumentDodaj(kompresowanaTrescDokumentu, idFirmyNadawcyCSK, idFirmyOdbiorcyCSK, idOdbiorcyCSK, kompresja);
		}
		public string Ping()
		{
			return _WS.Ping();
		}
		public string TestPolaczeniaZWebservice(string parametr)
		{
			return _WS.TestPolaczeniaZWebService(parametr);
		}
		public byte[] FakturaZwrocTresc(string idFaktury)
		{
			string kompresja;
			// The service chooses the compression and reports it through the out parameter.
			// Passing that name to Dekompresuj makes the result independent of the method the
			// server used.
			byte[] kompresowanaTrescFaktury = _WS.FakturaZwrocTresc(idFaktury, out kompresja);
			return Kompresor.Dekompresuj(kompresowanaTrescFaktury, kompresja);
		}
		public string FakturaPelnaListaZalacznikowXML(string idFaktury, string idFirmyCSK, string typZalacznika)
		{
			return _WS.ZalacznikiListaPelnaDlaPaczkiFakturyXML(idFaktury, idFirmyCSK, typZalacznika);
		}
		public string DokumentZwrocStatusZgodnosci(string idDokumentu)
		{
			return _WS.DokumentZwrocStatusZgodnosci(idDokumentu);
		}
		public void FakturaZmienStatusObiegu(string idFaktury, EnumDokumentStatusObiegu statusObiegu, string uwagi)
		{
			_WS.FakturaZmienStatusObiegu(idFaktury, ZwrocStatusObieguDlaEnumStatusObiegu(statusObiegu), uwagi);
		}
		public EnumDokumentStatusObiegu FakturaZwrocStatusObiegu(string idFaktury)
		{
			return ZwrocEnumStatusObieguDlaStatusObiegu(_WS.FakturaZwrocStatusObiegu(idFaktury));
		}
		public void DokumentZmienStatusObiegu(string idDokumentu, string statusObiegu, string uwagi)
		{
			_WS.DokumentZmienStatusObiegu(idDokumentu, statusObiegu, uwagi);
		}
		public bool FakturaZwrocCzyPapier(string idFaktury)
		{
			string daneXML = _WS.DokumentZwrocDaneXML(idFaktury);

			// This is a plain substring test on the raw XML, so it matches only that exact
			// spelling with double quotes. If the text contains CZY_PAPIER="0", the result is
			// false even when "1" also appears, because "0" is checked first.
			if (daneXML.Contains("CZY_PAPIER=\"0\""))
			{
				return false;
			}
			else if (daneXML.Contains("CZY_PAPIER=\"1\""))
			{
				return true;
			}
			else
			{
				// Reached when the XML has neither form, for example CZY_PAPIER='1' with single
				// quotes or an attribute with spaces around the equals sign.
				throw new Exception("Nie znaleziono pola CZY_PAPIER");
			}

		}
		public string DokumentyZwrocDaneXML(string listaIdDok)
		{
			return _WS.DokumentyZwrocDaneXML(listaIdDok);
		}

		internal string FakturyListaPelnaDlaNipOdbiorcyXML_v2(string nipOdbiorcy, string statusObiegu, DateTime? dataWpisuOd, DateTime? dataWpisuDo)
		{
			return _WS.FakturyListaPelnaDlaNipOdbiorcyXML_v2(nipOdbiorcy, statusObiegu, dataWpisuOd, dataWpisuDo);
		}
		internal string FakturyListaPelnaDlaListyOdbiorcowXML_v2(string listaCskOdbiorcowXml, string statusObiegu, DateTime? dataWpisuOd, DateTime? dataWpisuDo)
		{
			return _WS.FakturyListaPelnaDlaListyOdbiorcowXML_v2(listaCskOdbiorcowXml, statusObiegu, dataWpisuOd, dataWpisuDo);
		}
		internal byte[] DokumentZwrocTresc(string idDokumentu)
		{
			string kompresja;
			byte[] kompresowanaTrescDokumentu = _WS.DokumentZwrocTresc(idDokumentu, out kompresja);
			return Kompresor.Dekompresuj(kompresowanaTrescDokumentu, kompresja);
		}
		internal byte[] DokumentZwrocSzablonXsl(string idDokumentu)
		{
			string kompresja;
			byte[] kompresowanaTrescSzablonu = _WS.DokumentZwrocSzablonXsl(idDokumentu, out kompresja);
			return Kompresor.Dekompresuj(kompresowanaTrescSzablonu, kompresja);
		}
		internal byte[] ZwrocSzablonXslPodgladXml()
		{
			string kompresja;
			byte[] kompresowanaTrescSzablonu = _WS.ZwrocSzablonXslPodgladXml(out kompresja);
			return Kompresor.Dekompresuj(kompresowanaTrescSzablonu, kompresja);
		}
		internal string DokumentZwrocDaneXML(string idDokumentu)
		{
			return _WS.DokumentZwrocDaneXML(idDokumentu);
		}

		internal string DokPowiazaneListaPelnaPowiazanychXML(string idDokumentu, string idFirmyCSK)
		{
			return _WS.DokPowiazaneListaPelnaPowiazanychXML(idDokumentu, idFirmyCSK);
		}
		internal string DokPowiazaneListaPelnaPowiazanychWgNipXML(string idDokumentu, string nipFirmy)
		{
			return _WS.DokPowiazaneListaPelnaPowiazanychWgNipXML(idDokumentu, nipFirmy);
		}
		internal string ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML(string idDokumentu, string nipFirmy, string typZalacznika)
		{
			return _WS.ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML(idDokumentu, nipFirmy, typZalacznika);
		}
		internal string ZalacznikiListaPelnaDlaPaczkiFakturyXML(string idDokumentu, string idFirmyCsk, string typZalacznika)
		{
			return _WS.ZalacznikiListaPelnaDlaPaczkiFakturyXML(idDokumentu, idFirmyCsk, typZalacznika);
		}

		internal byte[] ZalacznikZwroc(string idZalacznikaAlt, out string nazwaPliku)
		{
			string kompresja;
			byte[] kompresowanaTrescZalacznika;
			// In the v2 call the file name is the return value, while the content and its
			// compression arrive through out parameters; they are returned to the caller the other
			// way round.
			nazwaPliku = _WS.ZalacznikZwroc_v2(idZalacznikaAlt, out kompresja, out kompresowanaTrescZalacznika);
			return Kompresor.Dekompresuj(kompresowanaTrescZalacznika, kompresja);
		}
		internal void DokumentUstawNumerSegregatora(string idDokumentu, string numerSegregatora, bool czySprawdzacStatusZgodnosci)
		{
			_WS.DokumentUstawNumerSegregatora(idDokumentu, numerSegregatora, czySprawdzacStatusZgodnosci);
		}
		internal void DokumentUstawZrodloPapieru(string idDokumentu, string zrodloPapieru, bool czySprawdzacStatusZgodnosci)
		{
			_WS.DokumentUstawZrodloPapieru(idDokumentu, zrodloPapieru, czySprawdzacStatusZgodnosci);
		}
		internal string ZwrocStatusObieguDlaEnumStatusObiegu(EnumDokumentStatusObiegu statusObiegu)
		{
			// Both directions use overloads of KonwerterStatusuObiegu.Konwertuj, so any mapping
			// change belongs there and applies to reads and writes alike.
			return KonwerterStatusuObiegu.Konwertuj(statusObiegu);
		}
		internal EnumDokumentStatusObiegu ZwrocEnumStatusObieguDlaStatusObiegu(string statusObiegu)
		{
			return KonwerterStatusuObiegu.Konwertuj(statusObiegu);
		}

		private ParametryLogowania UtworzParametryLogowania()
		{
			ParametryLogowania parametryLogowania = new ParametryLogowania();

			var wsP = WS_Parametry;
			string uzytkownikDok = wsP.WS_UserName.ToUpper();
			// The UTF8Encoding here writes no byte-order mark and is configured to throw on
			// invalid characters, so a password containing an unpaired surrogate fails with an
			// exception instead of being encoded with replacement characters.
			byte[] hasloDok = Szyfrator.Szyfruj(wsP.WS_Password.ExtToByteArray(new UTF8Encoding(false, true)), uzytkownikDok, "001");

			parametryLogowania.Uzytkownik = wsP.WS_UserName;
			parametryLogowania.Haslo = hasloDok;
			parametryLogowania.IdAplikacji = S_ID_APLIKACJI;
			parametryLogowania.WersjaAplikacji = S_WERSJA_APLIKACJI; //Modyfikacja niezgodna z poprzednią wersją => 1
			parametryLogowania.WersjaPelnaAplikacji = _WersjaPelnaAplikacji;
			parametryLogowania.ZwrocZaszyfrowaneDane = true;
			parametryLogowania.AplikacjaKlienta_Uzytkownik = wsP.AplikacjaKlienta_Uzytkownik;
			parametryLogowania.AplikacjaKlienta_Nazwa = wsP.AplikacjaKlienta_Nazwa;
			parametryLogowania.AplikacjaKlienta_Wersja = wsP.AplikacjaKlienta_Wersja;
			// The address comes from Uzytki at construction time, not from the caller's
			// parameters, unlike the other AplikacjaKlienta fields.
			parametryLogowania.AplikacjaKlienta_AdresIP = _AdresIP;
			parametryLogowania.AplikacjaKlienta_IdAplikacji = wsP.AplikacjaKlienta_IdAplikacji;

			return parametryLogowania;
		}
	}
}
