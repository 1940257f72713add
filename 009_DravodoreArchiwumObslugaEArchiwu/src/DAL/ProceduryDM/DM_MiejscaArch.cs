/*
 * Reads and changes archive places, their type definitions, the coordinate rows of a type and
 * per-user place links, each method issuing one query or stored procedure through UzytkiDM. Reads
 * take an open SqlConnection. Writes take a SqlTransaction and run on its connection with it
 * attached, so a caller can group several changes and roll them back together. Several queries
 * take the current company or user from the global eA.Konfig state, which has to be set before
 * they are called. Lookups that answer through out parameters fill in zero, null or false when no
 * row matches.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
	public static class DM_MiejscaArch
	{
		/// <summary>
		/// Picks the archive place to use for a document type in the current company. Only open
		/// places are considered, oldest first. The extra condition keeps rows flagged as default,
		/// or keeps every row when the unfiltered set has exactly one row. Example: three open
		/// places with one default give that one; a single non-default place is still returned; two
		/// places with no default give nothing.
		/// </summary>
		public static void MiejsceArchWartosciJesliWymagane(SqlConnection con,
			int idSRodzajowDok, out int iloscRekordow, out string marWartosc, out int marIdMiejscaArch, out int marIdsMiejscArch,
			out bool czyDomyslny
			)
		{
			string query = @" Select mar.MAR_ID_MIEJSCA_ARCH, mar.MAR_ID_S_MIEJSC_ARCH, mar.MAR_WARTOSC, mar.MAR_LICZNIK, mar.MAR_CZY_OTWARTY, sma.SMA_NAZWA, LOGIN_UTW = null, mar.MAR_DATA_UTW, LOGIN_MOD = null, mar.MAR_DATA_MOD, uma.UMA_CZY_DOMYSLNE ";
			string from = " from dbo.MIEJSCA_ARCH mar ";
			string join = " join S_MIEJSC_ARCH sma ON mar.MAR_ID_S_MIEJSC_ARCH = sma.SMA_ID_S_MIEJSC_ARCH " +
				          " join UZYTK_MIEJSCA_ARCH uma on uma.UMA_ID_MIEJSCA_ARCH = mar.MAR_ID_MIEJSCA_ARCH " +
				          " join S_RODZ_DOK_S_MIEJSC_ARCH sra on sra.SRA_ID_S_MIEJSC_ARCH = sma.SMA_ID_S_MIEJSC_ARCH " +
					      " join S_RODZAJOW_DOK srd on srd.ID_S_RODZAJOW_DOK = sra.SRA_ID_S_RODZAJOW_DOK ";
			string where = " where sma.SMA_ID_FIRMY = @P_SMA_ID_FIRMY and sra.SRA_ID_S_RODZAJOW_DOK = @P_ID_S_RODZAJOW_DOK and MAR.MAR_CZY_OTWARTY= 1 ";
			string orderBy = " ORDER BY mar.MAR_DATA_UTW ";

			// The subquery repeats the same FROM, JOIN and WHERE with the same parameters, so its
			// COUNT(*) is the number of candidates before the default filter. It does not depend
			// on the outer row.
			string queryAll = query + from + join + where + " and ( UMA_CZY_DOMYSLNE = 1 or (SELECT Count(*) " + from + join + where + " )=1) " + orderBy;
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_SMA_ID_FIRMY", SqlDbType.Int) { Value = (object)eA.Konfig.Firma.IdFirmy ?? DBNull.Value },
				new SqlParameter("@P_ID_S_RODZAJOW_DOK", SqlDbType.Int) { Value = (object)idSRodzajowDok ?? DBNull.Value },
			};
			IList<MIEJSCA_ARCH_LISTA> res = UzytkiDM.ExecuteReader<MIEJSCA_ARCH_LISTA>(queryAll, false, parameters, con);
			




			// The outputs come from the first row, which is the earliest created. iloscRekordow is
			// the size of the filtered result, so a value above one means more than one default
			// place matched.
			MIEJSCA_ARCH_LISTA row_ = res.FirstOrDefault();

			// When there is no candidate, every out parameter gets its zero, null or false value,
			// so callers can test iloscRekordow == 0.
			if (row_ == null)
			{
				iloscRekordow = 0;
				marWartosc = null;
				marIdMiejscaArch =0;
				marIdsMiejscArch = 0;
				czyDomyslny = false;
				return;
			}
			else
			{
				iloscRekordow = res.Count();
				marWartosc = row_.MAR_WARTOSC;
				marIdMiejscaArch = row_.MAR_ID_MIEJSCA_ARCH;
				marIdsMiejscArch = row_.MAR_ID_S_MIEJSC_ARCH;
				// A NULL default flag in the row is reported as not default.
				czyDomyslny = row_.UMA_CZY_DOMYSLNE ?? false;
			}
		}



		/// <summary>
		/// Inserts a place through the procedure and returns the scalar it yields, unboxed as int,
		/// as the new place's id.
		/// </summary>
		public static int? MiejsceArchDodaj(SqlTransaction trans, int? idSMiejscArch, string wartosc, bool czyOtwarty)
		{
			string procName = @"[dbo].[MIEJSCA_ARCH_DODAJ]";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_MAR_ID_S_MIEJSC_ARCH", SqlDbType.Int) { Value = (object)idSMiejscArch ?? DBNull.Value },
				new SqlParameter("@P_MAR_WARTOSC", SqlDbType.VarChar) { Value = (object)wartosc ?? DBNull.Value },
				new SqlParameter("@P_MAR_CZY_OTWARTY", SqlDbType.Bit) { Value = czyOtwarty },
			};

			int? newId =(int) UzytkiDM.ExecuteScalar(procName, true, parameters, trans.Connection, trans);
			return newId;
		}

		/// <summary>
		/// All four values, including the counter and the open flag, are sent on every call; none
		/// of them can be left out.
		/// </summary>
		public static void MiejsceArchZmien(SqlTransaction trans, int idMiejscaArch, string wartosc, bool czyOtwarty, int Licznik)
		{
			string procName = @"[dbo].[MIEJSCA_ARCH_ZMIEN]";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_MAR_ID_MIEJSCA_ARCH", SqlDbType.Int) { Value = (object)idMiejscaArch ?? DBNull.Value },
				new SqlParameter("@P_MAR_WARTOSC", SqlDbType.VarChar) { Value = (object)wartosc ?? DBNull.Value },
				new SqlParameter("@P_MAR_CZY_OTWARTY", SqlDbType.Bit) { Value = czyOtwarty },
				new SqlParameter("@P_MAR_LICZNIK", SqlDbType.Int) { Value = (object)Licznik ?? DBNull.Value },
			};
			UzytkiDM.ExecuteNonQuery(procName, true, parameters, trans.Connection, trans);
		}

		public static void MiejsceArchUsun(SqlTransaction trans, int? idMiejscaArch)
		{
			string procName = @"[dbo].[MIEJSCA_ARCH_USUN]";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_MAR_ID_MIEJSCA_ARCH", SqlDbType.Int) { Value = (object)idMiejscaArch ?? DBNull.Value },
			};
			UzytkiDM.ExecuteNonQuery(procName, true, parameters, trans.Connection, trans);
		}

		/// <summary>
		/// Passes a source place id and a target place id to the procedure. A null target is sent
		/// as a database NULL.
		/// </summary>
		public static void UzytkMiejsceArchKopiuj(SqlTransaction trans, int idKopiowany, int? idDocelowy)
		{
			string procName = @"[dbo].[UZYTK_MIEJSCA_ARCH_KOPIUJ]";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_UMA_ID_MIEJSCA_ARCH_KOPIOWANY", SqlDbType.Int) { Value = (object)idKopiowany ?? DBNull.Value },
				new SqlParameter("@P_UMA_ID_MIEJSCA_ARCH_DOCELOWY", SqlDbType.Int) { Value = (object)idDocelowy ?? DBNull.Value },
			};
			UzytkiDM.ExecuteNonQuery(procName, true, parameters, trans.Connection, trans);
		}

		/// <summary>
		/// The user id is read from eA.Konfig.Uzytkownik, so the link that changes belongs to the
		/// current user. A null czyDomyslne is sent as a database NULL.
		/// </summary>
		public static void UzytkMiejsceArchZmien(SqlTransaction trans, int idMiejscaArch, bool? czyDomyslne)
		{
			string procName = @"[dbo].[UZYTK_MIEJSCA_ARCH_ZMIEN]";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_UMA_ID_MIEJSCA_ARCH", SqlDbType.Int) { Value = (object)idMiejscaArch ?? DBNull.Value },
				new SqlParameter("@P_UMA_ID_UZYTK", SqlDbType.Int) { Value = (object)ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk ?? DBNull.Value },
				new SqlParameter("@P_UMA_CZY_DOMYSLNE", SqlDbType.Bit) { Value = (object)czyDomyslne ?? DBNull.Value },
			};
			UzytkiDM.ExecuteNonQuery(procName, true, parameters, trans.Connection, trans);
		}

		public static void UzytkMiejsceArchUsun(SqlTransaction trans, int idUzytkMiejscaArch)
		{
			string procName = @"[dbo].[UZYTK_MIEJSCA_ARCH_USUN]";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_UMA_ID_UZYTK_MIEJSCA_ARCH", SqlDbType.Int) { Value = (object)idUzytkMiejscaArch ?? DBNull.Value },
			};
			UzytkiDM.ExecuteNonQuery(procName, true, parameters, trans.Connection, trans);
		}

		/// <summary>
		/// Returns the rows that the MIEJSCA_ARCH_DANE procedure yields for one place, without
		/// changing them.
		/// </summary>
		public static IList<MIEJSCA_ARCH_DANE> MiejsceArchDane(SqlConnection con, int marIdMiejscaArch)
		{
			string procName = @"[dbo].[MIEJSCA_ARCH_DANE]";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_MAR_ID_MIEJSCA_ARCH", SqlDbType.Int) { Value = (object)marIdMiejscaArch ?? DBNull.Value },
			};
			IList<MIEJSCA_ARCH_DANE> res = UzytkiDM.ExecuteReader<MIEJSCA_ARCH_DANE>(procName, true, parameters, con);
			return res;
		}

		/// <summary>
		/// The filters are handed to the procedure as they are, with nulls sent as database NULLs.
		/// The company is fixed to the current one from eA.Konfig.
		/// </summary>
		public static IList<MIEJSCA_ARCH_LISTA> MiejsceArchLista(SqlConnection con, int? IdSRodzajowDok, bool czyZamkniete, DateTime? dataOd, DateTime? dataDo, bool? czyDomyslne)
		{
			string procName = @"[dbo].[MIEJSCA_ARCH_LISTA]";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_SMA_ID_FIRMY", SqlDbType.Int) { Value = (object)eA.Konfig.Firma.IdFirmy ?? DBNull.Value },
				new SqlParameter("@P_ID_S_RODZAJOW_DOK", SqlDbType.Int) { Value = (object)IdSRodzajowDok ?? DBNull.Value },
				new SqlParameter("@P_CZY_ZAMKNIETE", SqlDbType.Bit) { Value = (object)czyZamkniete },
				new SqlParameter("@P_DATA_UTW_OD", SqlDbType.DateTime) { Value = (object)dataOd ?? DBNull.Value },
				new SqlParameter("@P_DATA_UTW_DO", SqlDbType.DateTime) { Value = (object)dataDo ?? DBNull.Value },
				new SqlParameter("@P_CZY_DOMYSLNE", SqlDbType.Bit) { Value = (object)czyDomyslne ?? DBNull.Value },
			};
			IList<MIEJSCA_ARCH_LISTA> res = UzytkiDM.ExecuteReader<MIEJSCA_ARCH_LISTA>(procName, true, parameters, con);
			return res;
		}

		/// <summary>
		/// Returns the name and separator of one place type. Both are null when the id matches no
		/// row, which includes a null id, because a NULL parameter equals nothing under standard
		/// SQL comparison.
		/// </summary>
		public static void MiejscaArchNazwaOrazSeparator(SqlConnection con, int? smaIdSMiejscArch,
			out string smaNazwa, out string smaSeparator)
		{
			string query = @"SELECT TOP 1 * FROM S_MIEJSC_ARCH WHERE SMA_ID_S_MIEJSC_ARCH = @SMA_ID_S_MIEJSC_ARCH";

			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@SMA_ID_S_MIEJSC_ARCH", SqlDbType.Int) { Value = (object)smaIdSMiejscArch ?? DBNull.Value },
			};
			S_MIEJSC_ARCH row = UzytkiDM.ExecuteReader<S_MIEJSC_ARCH>(query, false, parameters, con).FirstOrDefault();
			if (row == null)
			{
				smaNazwa = null;
				smaSeparator = null;
				return;
			}
			smaNazwa = row.SMA_NAZWA;
			smaSeparator = row.SMA_SEPARATOR;
		}

		/// <summary>
		/// Reads the type id and the value of one place, or zero and null when no row matches.
		/// </summary>
		public static void MiejscaArchMarWartoscOrazIdSMiejscArch(SqlConnection con, int? idMiejscaArch, out int marIdSmiejscArch, out string marWartosc)
		{
			string query = @"SELECT TOP 1 * /*MAR_ID_S_MIEJSC_ARCH, MAR_WARTOSC*/ FROM MIEJSCA_ARCH WHERE MAR_ID_MIEJSCA_ARCH = @MAR_ID_MIEJSCA_ARCH";

			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@MAR_ID_MIEJSCA_ARCH", SqlDbType.Int) { Value = (object)idMiejscaArch ?? DBNull.Value },
			};
			MIEJSCA_ARCH row = UzytkiDM.ExecuteReader<MIEJSCA_ARCH>(query, false, parameters, con).FirstOrDefault();
			if (row == null)
			{
				marIdSmiejscArch = 0;
				marWartosc = null;
				return;
			}
			marIdSmiejscArch = row.MAR_ID_S_MIEJSC_ARCH;
			marWartosc = row.MAR_WARTOSC;
		}

		/// <summary>
		/// Returns the type's coordinate definitions ordered by SWA_KOLEJNOSC, so the list order
		/// follows that sequence.
		/// </summary>
		public static IList<S_WSPOLRZ_MIEJSC_ARCH> SWspolrzMiejscaArch(SqlConnection con, int? idSMiejscArch)
		{
			string query = @"SELECT * FROM S_WSPOLRZ_MIEJSC_ARCH WHERE SWA_ID_S_MIEJSC_ARCH = @SWA_ID_S_MIEJSC_ARCH ORDER BY SWA_KOLEJNOSC";

			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@SWA_ID_S_MIEJSC_ARCH", SqlDbType.Int) { Value = (object)idSMiejscArch ?? DBNull.Value },
			};
			IList<S_WSPOLRZ_MIEJSC_ARCH> row = UzytkiDM.ExecuteReader<S_WSPOLRZ_MIEJSC_ARCH>(query, false, parameters, con);

			return row;
		}

		/// <summary>
		/// Counts places in the current company whose value equals marWartosc, skipping the place
		/// with id idMiejscaArch when one is given. Example: editing place 7, whose value no other
		/// place shares, returns 0. A null id counts place 7 too and returns 1.
		/// </summary>
		public static int IloscRekordowMarWartosc(SqlConnection con, string marWartosc, int? idMiejscaArch)
		{
			string query = @"  SELECT COUNT(*) FROM MIEJSCA_ARCH mar join S_MIEJSC_ARCH sma on mar.MAR_ID_S_MIEJSC_ARCH = sma.SMA_ID_S_MIEJSC_ARCH " +
						   "  WHERE mar.MAR_WARTOSC = @MAR_WARTOSC AND sma.SMA_ID_FIRMY = @SMA_ID_FIRMY " +
						   "  AND (@MAR_ID_MIEJSCA_ARCH IS NULL OR @MAR_ID_MIEJSCA_ARCH != mar.MAR_ID_MIEJSCA_ARCH)";

			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@MAR_WARTOSC", SqlDbType.VarChar) { Value = (object)marWartosc ?? DBNull.Value },
				new SqlParameter("@MAR_ID_MIEJSCA_ARCH", SqlDbType.Int) { Value = (object)idMiejscaArch ?? DBNull.Value },
				new SqlParameter("@SMA_ID_FIRMY", SqlDbType.Int) { Value = (object)eA.Konfig.Firma.IdFirmy ?? DBNull.Value },
			};

			return (int)UzytkiDM.ExecuteScalar(query, false, parameters, con);
		}
	}
}
