using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using obreRen.Utils;

namespace obreRen.DAL
{
	/// <summary>
	/// Procedury ogólne bazy FK (użytkownicy, parametry firm, kontrahenci, odpisy).
	/// </summary>
	public class obreRenDAL : BaseDAL
	{
		public obreRenDAL(string cs) : base(cs)
		{
		}

		public obreRenDAL(ParametryFK parametry) : base(parametry)
		{
		}

		public void ZwrocIdUzytkownika(string login, out decimal idUzytkownika)
		{
			SqlCommand cmd = Procedura("UZYTKOWNIK_ZWROC_ID");
			cmd.Parameters.Add("@P_LOGIN", SqlDbType.VarChar, 100).Value = login;
			SqlParameter id = Wyjscie(cmd, "@P_ID_UZYTKOWNIKA", SqlDbType.Decimal);
			Wykonaj(cmd);
			idUzytkownika = id.Value == DBNull.Value ? 0 : Convert.ToDecimal(id.Value);
		}

		/// <summary>
		/// CSK kontrahentów, których status VAT trzeba potwierdzić.
		/// </summary>
		public List<StringDTO> ListaCskDoPotwierdzeniaStatusuVat()
		{
			return Lista(Procedura("KTH_LISTA_CSK_DO_POTWIERDZENIA_STATUSU_VAT"), dr => new StringDTO { Tekst = Tekst(dr["CSK"]) });
		}

		/// <summary>
		/// Automatyczne rozwiązanie odpisów firmy.
		/// </summary>
		public void OdpisyAutomat(int idFirmy)
		{
			SqlCommand cmd = Procedura("ODPISY_AUTOMAT");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			Wykonaj(cmd);
		}
	}

	/// <summary>
	/// Korekty rejestrów sprzedaży do potwierdzenia w eDokumentach.
	/// </summary>
	public class ObslugaKorektSprzedazyDAL : BaseDAL
	{
		public ObslugaKorektSprzedazyDAL(ParametryFK parametry) : base(parametry)
		{
		}

		/// <summary>
		/// Korekty firmy z okresu, zmienione po znaczniku nrZmiany (TS), w kolejności TS.
		/// </summary>
		public List<KorektyRejestrowSprzedazyDoEDokumentowDTO> KorektyRejestrowSprzedazyDoEDokumentow(int idFirmy, DateTime dataOd, DateTime dataDo, int nrZmiany)
		{
			SqlCommand cmd = Procedura("KOREKTY_REJESTROW_SPRZEDAZY_DO_EDOKUMENTOW");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			cmd.Parameters.Add("@P_DATA_OD", SqlDbType.DateTime).Value = dataOd;
			cmd.Parameters.Add("@P_DATA_DO", SqlDbType.DateTime).Value = dataDo;
			cmd.Parameters.Add("@P_NR_ZMIANY", SqlDbType.Int).Value = nrZmiany;
			return Lista(cmd, dr => new KorektyRejestrowSprzedazyDoEDokumentowDTO
			{
				DATA_OB_PODATK = Convert.ToDateTime(dr["DATA_OB_PODATK"]),
				ID_REJESTRU_ALT = new Guid(dr["ID_REJESTRU_ALT"].ToString()),
				TS = Convert.ToInt32(dr["TS"])
			});
		}
	}
}
