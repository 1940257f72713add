using System;
using System.Data;
using System.Data.SqlClient;
using obreRen.Utils;

namespace obreRen.DAL
{
	/// <summary>
	/// Procedury eFaktur związane z archiwum (historia zaksięgowanych, statusy GM, komentarze).
	/// </summary>
	public class eArchiwumDAL : BaseDAL
	{
		public eArchiwumDAL(string cs) : base(cs)
		{
		}

		public eArchiwumDAL(ParametryFK parametry) : base(parametry)
		{
		}

		/// <summary>
		/// Przenosi fakturę z kancelarii do zaksięgowanych (historii) jako odrzuconą i potwierdzoną.
		/// </summary>
		public void EfaktPrzeniesDoZaksiegowanych(string idFaktury)
		{
			SqlCommand cmd = Procedura("EFAKT_PRZENIES_DO_ZAKSIEGOWANYCH");
			cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier).Value = new Guid(idFaktury);
			cmd.Parameters.Add("@P_ODRZUCONA", SqlDbType.VarChar, 1).Value = "T";
			cmd.Parameters.Add("@P_ODRZUCONA_KOMENTARZ", SqlDbType.VarChar, 4000).Value = String.Empty;
			Wykonaj(cmd);
		}

		/// <summary>
		/// Przenosi fakturę do zaksięgowanych bez księgowania; zmienEtap - także na etap końcowy ścieżki.
		/// </summary>
		public void EfaktPrzeniesDoZaksiegowanychBezKsiegowania(string idFaktury, string komentarz, bool zmienEtap)
		{
			SqlCommand cmd = Procedura("EFAKT_PRZENIES_DO_ZAKSIEGOWANYCH_BEZ_KSIEGOWANIA");
			cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier).Value = new Guid(idFaktury);
			cmd.Parameters.Add("@P_KOMENTARZ", SqlDbType.VarChar, 4000).Value = komentarz ?? String.Empty;
			cmd.Parameters.Add("@P_ZMIEN_ETAP", SqlDbType.VarChar, 1).Value = zmienEtap ? "T" : "N";
			Wykonaj(cmd);
		}

		public void EfaktPrzeniesDoZaksiegowanychBezKsiegowaniaZmienEtap(string idFaktury)
		{
			EfaktPrzeniesDoZaksiegowanychBezKsiegowania(idFaktury, String.Empty, true);
		}

		/// <summary>
		/// Zwraca kolejną porcję dokumentów firmy do odczytu statusów GM (&lt;DOKUMENTY&gt;&lt;DOKUMENT ID/&gt;...) o numerze
		/// większym niż ostatniLp i przesuwa ostatniLp; "" gdy nie ma już dokumentów.
		/// </summary>
		public string EfaktDokumentyStatusyGwXml(decimal idFirmy, ref int ostatniLp)
		{
			SqlCommand cmd = Procedura("EFAKT_DOKUMENTY_STATUSY_GM_XML");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			SqlParameter lp = cmd.Parameters.Add("@P_OSTATNI_LP", SqlDbType.Int);
			lp.Direction = ParameterDirection.InputOutput;
			lp.Value = ostatniLp;
			SqlParameter wynik = Wyjscie(cmd, "@P_WYNIK", SqlDbType.Xml, -1);
			Wykonaj(cmd);
			ostatniLp = Convert.ToInt32(lp.Value);
			return Tekst(wynik.Value) ?? String.Empty;
		}

		public void EfaktDokumentyStatusyAktualizacja(string listaXml, string statusyXml)
		{
			new eObiegDAL(connectionString).eFaktDokumentyStatusyAktualizacja(listaXml, statusyXml);
		}

		/// <summary>
		/// Przepisuje komentarze z dokumentów magazynowych do eFaktur firmy.
		/// </summary>
		public void EfaktDokumentyKomentarzzDokMagAutomat(int idFirmy)
		{
			SqlCommand cmd = Procedura("EFAKT_DOKUMENTY_KOMENTARZ_Z_DOK_MAG_AUTOMAT");
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			Wykonaj(cmd);
		}
	}
}
