/*
 * Looks up company rows in FIRMY by their GUID on the caller's open connection. One method loads
 * the row, one counts the matches, and one asks a stored procedure to check the GUID and reads the
 * answer back from the same parameter.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
	public static class DM_Firma
	{
		/// <summary>
		/// The TOP 1 query combined with FirstOrDefault gives the matching row, or null when no
		/// company has this GUID.
		/// </summary>
		public static FIRMY Firma(SqlConnection con, Guid iuFirmy)
		{
			string query = @"SELECT TOP 1 * FROM FIRMY WHERE IU_FIRMY = @IU_FIRMY";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@IU_FIRMY", SqlDbType.UniqueIdentifier) { Value = (object)iuFirmy ?? DBNull.Value },
			};
			return UzytkiDM.ExecuteReader<FIRMY>(query, false, parameters, con).FirstOrDefault();
		}

		public static int LiczbaFirmPoGuid(SqlConnection con, Guid iuFirmy)
		{
			string query = @"SELECT cnt=COUNT(*) FROM FIRMY WHERE IU_FIRMY = @IU_FIRMY";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@IU_FIRMY", SqlDbType.UniqueIdentifier) { Value = (object)iuFirmy ?? DBNull.Value },
			};
			// COUNT(*) yields an int, so the scalar unboxes directly to the number of companies
			// with this GUID.
			return (int)UzytkiDM.ExecuteScalar(query, false, parameters, con);
		}

		public static Guid? SprawdzIUFirmy(SqlConnection con, Guid iuFirmy)
		{
			string procName = @"dbo.SPRAWDZ_IU_FIRMY";
			SqlParameter[] parameters = new[]
			{
				new SqlParameter("@P_IU_FIRMY", SqlDbType.UniqueIdentifier) { Value = (object)iuFirmy ?? DBNull.Value, Direction = ParameterDirection.InputOutput },
			};

			// The parameter is InputOutput, so after the procedure runs it holds the procedure's
			// answer instead of the GUID that was sent. A DBNull answer becomes null, and any
			// other answer is returned as a GUID.
			UzytkiDM.ExecuteNonQuery(procName, true, parameters, con);
			if (parameters[0].Value == DBNull.Value)
				return null;
			return (Guid?)parameters[0].Value;
		}
	}
}
