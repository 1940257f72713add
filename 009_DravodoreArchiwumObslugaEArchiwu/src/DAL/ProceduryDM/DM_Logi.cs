/*
 * Writes one log entry through the LOGI_DODAJ stored procedure inside a transaction the caller
 * already owns, so the entry commits or rolls back with the rest of that work. Each text argument
 * that is null reaches the procedure as a database NULL, while the error flag is always sent as a
 * bit.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
	public static class DM_Logi
	{
		public static int? LogiDodaj(SqlTransaction trans, string operacja, bool czyBlad, string tresc, string stos, string login, string login2, string IP, string aplikacja, string aplikacja_wersja)
		{
			string procName = @"[dbo].[LOGI_DODAJ]";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_OPER", SqlDbType.VarChar) { Value = (object)operacja ?? DBNull.Value },
				new SqlParameter("@P_CZY_BLAD", SqlDbType.Bit) { Value = (object)czyBlad },
				new SqlParameter("@P_TRESC", SqlDbType.VarChar) { Value = (object)tresc ?? DBNull.Value },
				new SqlParameter("@P_STOS", SqlDbType.VarChar) { Value = (object)stos ?? DBNull.Value },
				new SqlParameter("@P_LOGIN", SqlDbType.VarChar) { Value = (object)login ?? DBNull.Value },
				new SqlParameter("@P_LOGIN2", SqlDbType.VarChar) { Value = (object)login2 ?? DBNull.Value },
				new SqlParameter("@P_IP", SqlDbType.VarChar) { Value = (object)IP ?? DBNull.Value },
				new SqlParameter("@P_APLIKACJA", SqlDbType.VarChar) { Value = (object)aplikacja ?? DBNull.Value },
				new SqlParameter("@P_APLIKACJA_WERSJA", SqlDbType.VarChar) { Value = (object)aplikacja_wersja ?? DBNull.Value },
			};

			// The call runs on trans.Connection with trans attached. The scalar result is cast to
			// int?, so a null reference comes back as null rather than as a number.
			return (int?)UzytkiDM.ExecuteScalar(procName, true, parameters, trans.Connection, trans);
		}
	}
}
