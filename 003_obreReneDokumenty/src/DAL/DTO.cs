using System;

namespace obreRen.DAL
{
	public class StringDTO
	{
		public string Tekst { get; set; }
	}

	public class ListDoZaksiegowaniaAutomatycznegotDTO
	{
		public Guid Id_Faktury_Sprzedazy { get; set; }
		public string Transakcja { get; set; }
		public bool EArchiwum { get; set; }
	}

	public class ListDostawcaAutomatDTO
	{
		public string ID_DOSTAWCY { get; set; }
		public string NIP { get; set; }
		public string UZYTK_DODAL { get; set; }
		public string EDO_CECHA_NAZWA { get; set; }
		public string EDO_CECHY_WARTOSC { get; set; }
		public int? ID_SCIEZKI { get; set; }
		public bool F_SAMOFAKTUROWANIE { get; set; }
		public int EDO_ID_WPISU { get; set; }
	}

	public class ListRejestryKorAutomatDTO
	{
		public Guid IdRejestruAlt { get; set; }
		public int IdRejestruSlownik { get; set; }
		public DateTime DataWystawienia { get; set; }
		public DateTime? DataObowiazkuPodatkowego { get; set; }
		public string NumerZestawienia { get; set; }
	}

	public class KorektyRejestrowSprzedazyDoEDokumentowDTO
	{
		public DateTime DATA_OB_PODATK { get; set; }
		public Guid ID_REJESTRU_ALT { get; set; }
		public int TS { get; set; }
	}
}
