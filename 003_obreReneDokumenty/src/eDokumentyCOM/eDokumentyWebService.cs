// Klasy eDokumentyCOM.eDokumentyWebService i eDokumentyUzytki: w Windows serwer COM klienta eDokumentów
// (tworzony po CLSID), tu połączone z biblioteką .NET tego programu, która robi tę samą pracę
// (Dravodor.eDokumenty.ObslugaEDokumenty: eDokWS, eDok i pośrednik eDokumentyWS). Tylko człony wołane przez obreRen.eDokumenty.
namespace eDokumentyCOM
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using ComTypes = System.Runtime.InteropServices.ComTypes;
	using Dravodor.Tools;
	using Dravodor.eDokumenty.ObslugaEDokumenty;
	using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy;
	using WS = Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS;

	/// <summary>
	/// Obsługa web-serwisu eDokumenty. Właściwości połączenia ustawia się przed pierwszym wywołaniem.
	/// </summary>
	public class eDokumentyWebService
	{
		public string WSUrl { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }
		public string Proxy_Adres { get; set; }
		public string Proxy_Uzytkownik { get; set; }
		public string Proxy_Haslo { get; set; }

		private eDokWS _eDokWS;

		/// <summary>
		/// eDokWS buduje nagłówek logowania raz, w konstruktorze, więc powstaje przy pierwszym wywołaniu.
		/// </summary>
		private eDokWS eDokWS
		{
			get
			{
				if (_eDokWS == null)
				{
					_eDokWS = new eDokWS(new eDokWS_Parametry
					{
						WS_Url = WSUrl,
						WS_UserName = UserName ?? "",
						WS_Password = Password ?? "",
						AplikacjaKlienta_Nazwa = "obreRen.eDokumenty",
						AplikacjaKlienta_Wersja = typeof(eDokumentyWebService).Assembly.GetName().Version.ToString(),
						AplikacjaKlienta_Uzytkownik = UserName,
						Proxy_Adres = Proxy_Adres,
						Proxy_Uzytkownik = Proxy_Uzytkownik,
						Proxy_Haslo = Proxy_Haslo
					});
				}
				return _eDokWS;
			}
		}

		/// <summary>
		/// Pośrednik SOAP z nagłówkiem logowania zbudowanym przez eDokWS - dla operacji, których eDokWS nie udostępnia.
		/// </summary>
		private WS.eDokumentyWS WSProxy
		{
			get { return eDokWS.WS; }
		}

		/// <summary>
		/// Identyfikatory statusów zgodności w serwisie, w kolejności wyliczenia EnumDokumentStatusZgodnosci.
		/// </summary>
		private static readonly string[] IdStatusowZgodnosci = { "",
			"00000001-0000-0000-0000-000000000000", "00000002-0000-0000-0000-000000000000", "00000003-0000-0000-0000-000000000000",
			"00000004-0000-0000-0000-000000000000", "00000005-0000-0000-0000-000000000000", "00000006-0000-0000-0000-000000000000",
			"00000007-0000-0000-0000-000000000000" };

		private static string IdStatusuZgodnosci(EnumDokumentStatusZgodnosci status)
		{
			return IdStatusowZgodnosci[(int)status];
		}

		private static string IdStatusuObiegu(EnumDokumentStatusObiegu status)
		{
			return KonwerterStatusuObiegu.Konwertuj((Dravodor.eDokumenty.ObslugaEDokumenty.EnumDokumentStatusObiegu)status);
		}

		public MSDASC.IStream FakturaZwrocTresc(string idFaktury)
		{
			return new StrumienCOM(eDokWS.FakturaZwrocTresc(idFaktury));
		}

		public MSDASC.IStream DokumentZwrocSzablonXsl(string idDokumentu)
		{
			return new StrumienCOM(eDokWS.DokumentZwrocSzablonXsl(idDokumentu));
		}

		public EnumDokumentStatusZgodnosci DokumentZwrocStatusZgodnosci(string idDokumentu)
		{
			int i = Array.IndexOf(IdStatusowZgodnosci, eDokWS.DokumentZwrocStatusZgodnosci(idDokumentu) ?? "");
			return i < 0 ? EnumDokumentStatusZgodnosci.dszBrak : (EnumDokumentStatusZgodnosci)i;
		}

		public void DokumentZmienStatusZgodnosci(string idDokumentu, EnumDokumentStatusZgodnosci status, bool czyDokumentyPowiazane)
		{
			WSProxy.DokumentZmienStatusZgodnosci(idDokumentu, IdStatusuZgodnosci(status), czyDokumentyPowiazane);
		}

		public string FakturyListaIdXML_v4(string listaNadawcow, string listaOdbiorcow, EnumDokumentStatusObiegu statusObiegu,
			EnumDokumentStatusZgodnosci statusZgodnosci, string uzytkDodal, string cechyDokXML, DateTime? dataOd, DateTime? dataDo)
		{
			return WSProxy.FakturyListaIdXML(listaNadawcow, listaOdbiorcow, IdStatusuObiegu(statusObiegu), IdStatusuZgodnosci(statusZgodnosci),
				uzytkDodal, cechyDokXML, dataOd, dataDo);
		}

		public string FakturyListaIdXML_v5(string listaNadawcow, string listaOdbiorcow, EnumDokumentStatusObiegu statusObiegu,
			EnumDokumentStatusZgodnosci statusZgodnosci, string uzytkDodal, string cechyDokXML, DateTime? dataOd, DateTime? dataDo, EnumBool3 czySamofakturowanie)
		{
			return WSProxy.FakturyListaIdXML_v5(listaNadawcow, listaOdbiorcow, IdStatusuObiegu(statusObiegu), IdStatusuZgodnosci(statusZgodnosci),
				uzytkDodal, cechyDokXML, dataOd, dataDo,
				czySamofakturowanie == EnumBool3.ebObojetnie ? (bool?)null : czySamofakturowanie == EnumBool3.ebTak);
		}

		public void FakturaZmienStatusObiegu(string idFaktury, EnumDokumentStatusObiegu status, string uwagi)
		{
			eDokWS.FakturaZmienStatusObiegu(idFaktury, (Dravodor.eDokumenty.ObslugaEDokumenty.EnumDokumentStatusObiegu)status, uwagi);
		}

		public EnumDokumentStatusObiegu FakturaZwrocStatusObiegu(string idFaktury)
		{
			return (EnumDokumentStatusObiegu)eDokWS.FakturaZwrocStatusObiegu(idFaktury);
		}

		public void DokumentZmienStatusObiegu(string idDokumentu, EnumDokumentStatusObiegu status, string uwagi)
		{
			eDokWS.DokumentZmienStatusObiegu(idDokumentu, IdStatusuObiegu(status), uwagi);
		}

		public string KontrahenciListaPelnaXML()
		{
			return WSProxy.KontrahenciListaPelnaXML();
		}

		public string FakturaEtapyObieguListaXML(string idFaktury)
		{
			return WSProxy.FakturaEtapyObieguListaXML(idFaktury);
		}

		public bool CzyIstniejeDokument(string idDokumentu)
		{
			return WSProxy.CzyIstniejeDokument(idDokumentu);
		}

		public string FakturaPelnaListaZalacznikowXML(string idFaktury, string idFirmyCSK, string typZalacznika)
		{
			return eDokWS.FakturaPelnaListaZalacznikowXML(idFaktury, idFirmyCSK, typZalacznika);
		}

		public string FakturaPelnaListaDokPowiazanychXML(string idFaktury, string idFirmyCSK)
		{
			return eDokWS.DokPowiazaneListaPelnaPowiazanychXML(idFaktury, idFirmyCSK);
		}

		public string Execute(string metoda, string daneXml)
		{
			return eDokWS.Execute(metoda, daneXml);
		}

		public MSDASC.IStream ZalacznikZwrocStream(int idZalacznika)
		{
			string kompresja;
			byte[] tresc;
			WSProxy.ZalacznikZwroc(idZalacznika, out kompresja, out tresc);
			return new StrumienCOM(Kompresor.Dekompresuj(tresc, kompresja));
		}

		public string DokumentyZwrocDaneXML(string listaIdDok)
		{
			return eDokWS.DokumentyZwrocDaneXML(listaIdDok);
		}

		public bool OBREREN_PotwierdzKorekte(string idDokumentu, DateTime? dataPotwierdzenia, out string komunikat)
		{
			bool wynik;
			komunikat = WSProxy.OBREREN_PotwierdzKorekte(idDokumentu, dataPotwierdzenia, out wynik);
			return wynik;
		}

		public MSDASC.IStream DokumentZwrocTrescZTranslacja(string idDokumentu, out string nazwaPliku)
		{
			string kompresja;
			byte[] tresc;
			nazwaPliku = WSProxy.DokumentZwrocTrescZTranslacja(idDokumentu, out tresc, out kompresja);
			return new StrumienCOM(Kompresor.Dekompresuj(tresc, kompresja));
		}

		public MSDASC.IStream DokumentZwrocCSV(string idDokumentu, out string nazwaPliku)
		{
			string kompresja;
			byte[] csv;
			nazwaPliku = WSProxy.DokumentZwrocCSV(idDokumentu, out csv, out kompresja);
			return new StrumienCOM(Kompresor.Dekompresuj(csv, kompresja));
		}

		public string TestPolaczenia(string parametr)
		{
			return eDokWS.TestPolaczeniaZWebservice(parametr);
		}

		public bool FakturaZwrocCzyPapier(string idFaktury)
		{
			return eDokWS.FakturaZwrocCzyPapier(idFaktury);
		}

		public bool OknoWybierzFakturyDoPobrania(string listaCskOdbiorcowXML, string komunikat, out string listaIdFakturXML)
		{
			listaIdFakturXML = new eDok(eDokWS).OknoWybierzFakturyDoPobrania(listaCskOdbiorcowXML, komunikat);
			return listaIdFakturXML != "";
		}

		public bool OknoWybierzFakturyDoPobraniaWgNip(string nipOdbiorcy, string komunikat, out string listaIdFakturXML)
		{
			listaIdFakturXML = new eDok(eDokWS).OknoWybierzFakturyDoPobraniaWgNip(nipOdbiorcy, komunikat);
			return listaIdFakturXML != "";
		}

		public void OknoPodgladDokumentu(string idDokumentu, string typDokumentu)
		{
			new eDok(eDokWS).OknoPodgladDokumentu(idDokumentu);
		}

		/// <summary>
		/// Okno faktur wg NIP pokazuje faktury sprzedawcy o tym NIP-ie (okno wyboru faktur wg NIP bez pobierania).
		/// </summary>
		public void OknoWyswietlFakturyWgNip(string nip, string parametr1, string parametr2, DateTime dataOd, DateTime dataDo)
		{
			new eDok(eDokWS).OknoWybierzFakturyDoPobraniaWgNip(nip, "");
		}

		public void OknoDokumentyPowiazane(string idDokumentu)
		{
			new eDok(eDokWS).OknoDokumentyPowiazane(idDokumentu);
		}
	}

	/// <summary>
	/// Podpisywanie dokumentów kluczem prywatnym użytkownika.
	/// </summary>
	public class eDokumentyUzytki
	{
		public MSDASC.IStream PodpiszDokument(string nazwaUzytkownika, string login, string idUzytkownika, string hasloKluczaPrywatnego,
			MSDASC.IStream kluczPrywatny, MSDASC.IStream dokument)
		{
			return new StrumienCOM(new eDok(null).PodpiszDokument(nazwaUzytkownika, login, idUzytkownika, hasloKluczaPrywatnego,
				StrumienCOM.ZwrocBajty(kluczPrywatny), StrumienCOM.ZwrocBajty(dokument)));
		}
	}

	/// <summary>
	/// Strumień COM (IStream) nad blokiem bajtów w pamięci.
	/// </summary>
	public class StrumienCOM : MSDASC.IStream, ComTypes.IStream
	{
		private readonly MemoryStream _strumien;

		public StrumienCOM(byte[] dane)
		{
			_strumien = new MemoryStream();
			_strumien.Write(dane, 0, dane.Length);
			_strumien.Position = 0;
		}

		public static byte[] ZwrocBajty(MSDASC.IStream strumien)
		{
			using (var cs = new obreRen.eDokumenty.ComStream((ComTypes.IStream)strumien))
			{
				cs.Position = 0;
				return cs.ExtToByteArray();
			}
		}

		public void Read(byte[] pv, int cb, IntPtr pcbRead)
		{
			int n = _strumien.Read(pv, 0, cb);
			if (pcbRead != IntPtr.Zero) Marshal.WriteInt32(pcbRead, n);
		}

		public void Write(byte[] pv, int cb, IntPtr pcbWritten)
		{
			_strumien.Write(pv, 0, cb);
			if (pcbWritten != IntPtr.Zero) Marshal.WriteInt32(pcbWritten, cb);
		}

		public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
		{
			long pos = _strumien.Seek(dlibMove, (SeekOrigin)dwOrigin);
			if (plibNewPosition != IntPtr.Zero) Marshal.WriteInt64(plibNewPosition, pos);
		}

		public void SetSize(long libNewSize) { _strumien.SetLength(libNewSize); }

		public void CopyTo(ComTypes.IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
		{
			byte[] bufor = new byte[cb];
			int n = _strumien.Read(bufor, 0, (int)cb);
			pstm.Write(bufor, n, IntPtr.Zero);
			if (pcbRead != IntPtr.Zero) Marshal.WriteInt64(pcbRead, n);
			if (pcbWritten != IntPtr.Zero) Marshal.WriteInt64(pcbWritten, n);
		}

		public void Commit(int grfCommitFlags) { }
		public void Revert() { }
		public void LockRegion(long libOffset, long cb, int dwLockType) { }
		public void UnlockRegion(long libOffset, long cb, int dwLockType) { }

		public void Stat(out ComTypes.STATSTG pstatstg, int grfStatFlag)
		{
			pstatstg = new ComTypes.STATSTG { type = 2, cbSize = _strumien.Length };
		}

		public void Clone(out ComTypes.IStream ppstm)
		{
			ppstm = new StrumienCOM(_strumien.ToArray());
		}
	}
}
