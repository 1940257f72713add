using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace obreRen.DAL
{
	/// <summary>
	/// Procedury obiegu eFaktur (kancelaria EFAKT_KANCELARIA, księgowanie eObiegu).
	/// </summary>
	public class eObiegDAL : BaseDAL
	{
		public eObiegDAL(string cs) : base(cs)
		{
		}

		/// <summary>
		/// Login i hasło do web-serwisu eDokumenty zapisane dla firmy; puste gdy brak.
		/// </summary>
		public void ZwrocUzytkownikaEDokumenty(int idFirmy, out string login, out string haslo)
		{
			SqlCommand cmd = Procedura("EFAKT_UZYTKOWNIK_EDOKUMENTY_ZWROC");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			SqlParameter pLogin = Wyjscie(cmd, "@P_LOGIN", SqlDbType.VarChar, 100);
			SqlParameter pHaslo = Wyjscie(cmd, "@P_HASLO", SqlDbType.VarChar, 100);
			Wykonaj(cmd);
			login = Tekst(pLogin.Value) ?? String.Empty;
			haslo = Tekst(pHaslo.Value) ?? String.Empty;
		}

		public string eFaktDokumentyZwrocStatusGmXml(string idFaktury)
		{
			SqlCommand cmd = Procedura("EFAKT_DOKUMENTY_ZWROC_STATUS_GM_XML");
			cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier).Value = new Guid(idFaktury);
			SqlParameter wynik = Wyjscie(cmd, "@P_WYNIK", SqlDbType.Xml, -1);
			Wykonaj(cmd);
			return Tekst(wynik.Value) ?? String.Empty;
		}

		/// <summary>
		/// Zapisuje statusy GM odczytane z eDokumentów dla listy dokumentów z zapytania.
		/// </summary>
		public void eFaktDokumentyStatusyAktualizacja(string listaXml, string statusyXml)
		{
			SqlCommand cmd = Procedura("EFAKT_DOKUMENTY_STATUSY_AKTUALIZACJA");
			cmd.Parameters.Add("@P_LISTA_XML", SqlDbType.Xml, -1).Value = listaXml;
			cmd.Parameters.Add("@P_STATUSY_XML", SqlDbType.Xml, -1).Value = statusyXml;
			Wykonaj(cmd);
		}

		/// <summary>
		/// true - fakturę można zwrócić (żaden status GM jej nie blokuje); listaBlokad - statusy blokujące.
		/// </summary>
		public bool eFaktCzyStatusGMZablokowany(string idFaktury, out string listaBlokad)
		{
			SqlCommand cmd = Procedura("EFAKT_CZY_STATUS_GM_ZABLOKOWANY");
			cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier).Value = new Guid(idFaktury);
			SqlParameter uprawnienie = Wyjscie(cmd, "@P_UPRAWNIENIE", SqlDbType.Bit);
			SqlParameter lista = Wyjscie(cmd, "@P_LISTA_BLOKAD", SqlDbType.VarChar, 4000);
			Wykonaj(cmd);
			listaBlokad = Tekst(lista.Value) ?? String.Empty;
			return Convert.ToBoolean(uprawnienie.Value);
		}

		public void UstawStatusFaktury(string idFaktury, string status, string komentarz)
		{
			SqlCommand cmd = Procedura("EFAKT_KANCELARIA_USTAW_STATUS");
			cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier).Value = new Guid(idFaktury);
			cmd.Parameters.Add("@P_STATUS", SqlDbType.VarChar, 10).Value = status;
			cmd.Parameters.Add("@P_KOMENTARZ", SqlDbType.VarChar, 4000).Value = komentarz ?? String.Empty;
			Wykonaj(cmd);
		}

		public void eFaktKancelariaUsun(string idFaktury)
		{
			SqlCommand cmd = Procedura("EFAKT_KANCELARIA_USUN");
			cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier).Value = new Guid(idFaktury);
			Wykonaj(cmd);
		}

		public void eFaktKancelariaDodajEDokument(string idFaktury, int idFirmy, string weryfikacjaKTH, string statusZgodnosci, bool czyPapier,
			bool czyEObieg, string uzytkDodal, string faktura, out bool? czyPrzypisanaDoSciezki)
		{
			eFaktKancelariaDodajEDokument(idFaktury, idFirmy, weryfikacjaKTH, statusZgodnosci, czyPapier, czyEObieg, uzytkDodal, faktura,
				out czyPrzypisanaDoSciezki, false, null);
		}

		/// <summary>
		/// Dodaje eFakturę (treść XML) do kancelarii firmy i przypisuje ją do ścieżki wg wpisu odbiorcy.
		/// </summary>
		public void eFaktKancelariaDodajEDokument(string idFaktury, int idFirmy, string weryfikacjaKTH, string statusZgodnosci, bool czyPapier,
			bool czyEObieg, string uzytkDodal, string faktura, out bool? czyPrzypisanaDoSciezki, bool czySamofakturowanie, int? edoIdWpisu)
		{
			SqlCommand cmd = Procedura("EFAKT_KANCELARIA_DODAJ_EDOKUMENT");
			cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier).Value = new Guid(idFaktury);
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			cmd.Parameters.Add("@P_WERYFIKACJA_KTH", SqlDbType.VarChar, 10).Value = (object)weryfikacjaKTH ?? DBNull.Value;
			cmd.Parameters.Add("@P_STATUS_ZGODNOSCI", SqlDbType.VarChar, 2).Value = (object)statusZgodnosci ?? DBNull.Value;
			cmd.Parameters.Add("@P_CZY_PAPIER", SqlDbType.VarChar, 1).Value = czyPapier ? "T" : "N";
			cmd.Parameters.Add("@P_CZY_EOBIEG", SqlDbType.VarChar, 1).Value = czyEObieg ? "T" : "N";
			cmd.Parameters.Add("@P_UZYTK_DODAL", SqlDbType.VarChar, 100).Value = (object)uzytkDodal ?? DBNull.Value;
			cmd.Parameters.Add("@P_FAKTURA", SqlDbType.Xml, -1).Value = faktura;
			cmd.Parameters.Add("@P_CZY_SAMOFAKTUROWANIE", SqlDbType.VarChar, 1).Value = czySamofakturowanie ? "T" : "N";
			cmd.Parameters.Add("@P_EDO_ID_WPISU", SqlDbType.Int).Value = (object)edoIdWpisu ?? DBNull.Value;
			SqlParameter przypisana = Wyjscie(cmd, "@P_CZY_PRZYPISANA_DO_SCIEZKI", SqlDbType.Bit);
			Wykonaj(cmd);
			czyPrzypisanaDoSciezki = przypisana.Value == DBNull.Value ? (bool?)null : Convert.ToBoolean(przypisana.Value);
		}

		/// <summary>
		/// true - faktura korygowana jest w kancelarii (procedura EFAKT_FAKTURY_ZNAJDZ_KOREKTE, FAKTURA_W_KANCELARII = 'T').
		/// </summary>
		public bool eFaktFakturyZnajdzKorekte(string idFaktury)
		{
			SqlCommand cmd = Procedura("EFAKT_FAKTURY_ZNAJDZ_KOREKTE");
			cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier).Value = new Guid(idFaktury);
			DataTable dt = Tabela(cmd);
			return dt.Rows.Count > 0 && Tekst(dt.Rows[0]["FAKTURA_W_KANCELARII"]) == "T";
		}

		public string ApiAkceptacjeElektroniczneParametry(int idFirmy)
		{
			SqlCommand cmd = Procedura("API_AKCEPTACJE_ELEKTRONICZNE_PARAMETRY");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			SqlParameter wynik = Wyjscie(cmd, "@P_WYNIK", SqlDbType.Xml, -1);
			Wykonaj(cmd);
			return Tekst(wynik.Value) ?? String.Empty;
		}

		public void ApiAkceptacjeElektroniczneAktualizuj(int idFirmy, string zmianyXml)
		{
			SqlCommand cmd = Procedura("API_AKCEPTACJE_ELEKTRONICZNE_AKTUALIZUJ");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			cmd.Parameters.Add("@P_ZMIANY_XML", SqlDbType.Xml, -1).Value = zmianyXml;
			Wykonaj(cmd);
		}

		public void aktualizujTransakcjeKwoteDM(int idFirmy)
		{
			SqlCommand cmd = Procedura("EOBIEG_AKTUALIZUJ_TRANSAKCJE_KWOTE_DM");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			Wykonaj(cmd);
		}

		public List<ListDoZaksiegowaniaAutomatycznegotDTO> ListaEObiegDoKsiegowania_2(int idFirmy)
		{
			SqlCommand cmd = Procedura("EOBIEG_LISTA_DO_KSIEGOWANIA_2");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			return Lista(cmd, dr => new ListDoZaksiegowaniaAutomatycznegotDTO
			{
				Id_Faktury_Sprzedazy = new Guid(dr["ID_FAKTURY_SPRZEDAZY"].ToString()),
				Transakcja = Tekst(dr["TRANSAKCJA"]),
				EArchiwum = Convert.ToBoolean(dr["EARCHIWUM"])
			});
		}

		/// <summary>
		/// Księguje fakturę wg jej treści XML.
		/// </summary>
		public void eObiegKsieguj(string idFaktury, string faktura)
		{
			SqlCommand cmd = Procedura("EOBIEG_KSIEGUJ");
			cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier).Value = new Guid(idFaktury);
			cmd.Parameters.Add("@P_FAKTURA", SqlDbType.Xml, -1).Value = faktura;
			Wykonaj(cmd);
		}

		public List<ListDostawcaAutomatDTO> ListDostawcaAutomat(int idFirmy)
		{
			SqlCommand cmd = Procedura("EFAKT_DOSTAWCA_LISTA_AUTOMAT");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			return Lista(cmd, dr => new ListDostawcaAutomatDTO
			{
				ID_DOSTAWCY = Tekst(dr["ID_DOSTAWCY"]),
				NIP = Tekst(dr["NIP"]),
				UZYTK_DODAL = Tekst(dr["UZYTK_DODAL"]),
				EDO_CECHA_NAZWA = Tekst(dr["EDO_CECHA_NAZWA"]),
				EDO_CECHY_WARTOSC = Tekst(dr["EDO_CECHY_WARTOSC"]),
				ID_SCIEZKI = dr["ID_SCIEZKI"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["ID_SCIEZKI"]),
				F_SAMOFAKTUROWANIE = Tekst(dr["F_SAMOFAKTUROWANIE"]) == "T",
				EDO_ID_WPISU = Convert.ToInt32(dr["EDO_ID_WPISU"])
			});
		}

		/// <param name="wszystkie">"T" - także korekty już potwierdzone</param>
		public List<ListRejestryKorAutomatDTO> ListRejestryKorAutomat(int idFirmy, DateTime dataOd, DateTime dataDo, string wszystkie)
		{
			SqlCommand cmd = Procedura("LIST_REJESTRY_KOR_AUTOMAT");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			cmd.Parameters.Add("@P_DATA_OD", SqlDbType.DateTime).Value = dataOd;
			cmd.Parameters.Add("@P_DATA_DO", SqlDbType.DateTime).Value = dataDo;
			cmd.Parameters.Add("@P_WSZYSTKIE", SqlDbType.VarChar, 1).Value = wszystkie;
			return Lista(cmd, dr => new ListRejestryKorAutomatDTO
			{
				IdRejestruAlt = new Guid(dr["ID_REJESTRU_ALT"].ToString()),
				IdRejestruSlownik = Convert.ToInt32(dr["ID_REJESTRU_SLOWNIK"]),
				DataWystawienia = Convert.ToDateTime(dr["DATA_WYSTAWIENIA"]),
				DataObowiazkuPodatkowego = dr["DATA_OB_PODATK"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["DATA_OB_PODATK"]),
				NumerZestawienia = Tekst(dr["NR_ZESTAWIENIA"])
			});
		}

		public void RejestryPotwierdzKorekte(Guid idRejestruAlt, DateTime? dataObowiazkuPodatkowego, DateTime dataPotwierdzenia, string numerZestawienia)
		{
			SqlCommand cmd = Procedura("REJESTRY_POTWIERDZ_KOREKTE");
			cmd.Parameters.Add("@P_ID_REJESTRU_ALT", SqlDbType.UniqueIdentifier).Value = idRejestruAlt;
			cmd.Parameters.Add("@P_DATA_OB_PODATK", SqlDbType.DateTime).Value = (object)dataObowiazkuPodatkowego ?? DBNull.Value;
			cmd.Parameters.Add("@P_DATA_POTWIERDZENIA", SqlDbType.DateTime).Value = dataPotwierdzenia;
			cmd.Parameters.Add("@P_NR_ZESTAWIENIA", SqlDbType.VarChar, 50).Value = (object)numerZestawienia ?? DBNull.Value;
			Wykonaj(cmd);
		}
	}
}
