/*
 * Wraps the database calls for a document's workflow: listing the paths that match a document,
 * assigning a document to a path, reading its workflow history and building a label for its
 * current path and stage. Every method builds a SqlParameter array and passes it to UzytkiDM's
 * ExecuteReader, ExecuteNonQuery or ExecuteScalar, along with a flag saying whether the text is a
 * stored procedure name or inline SQL. Nullable ids are sent as DBNull.Value. Assignment runs
 * inside the caller's transaction; the other calls take a plain connection.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
	public static class DM_ObiegDok
	{
		/// <summary>
		/// Takes a non-nullable id; callers that also need the already-in-workflow flag use
		/// ObiegZwrocPasujaceSciezkiDlaDokLista.
		/// </summary>
		public static IList<OBIEG_ZWROC_PASUJACE_SCIEZKI_DLA_DOK> ObiegZwrocPasujaceSciezkiDlaDok(SqlConnection con, int idDok)
		{
			string storedProcedureName = "[dbo].[OBIEG_ZWROC_PASUJACE_SCIEZKI_DLA_DOK]";
			bool sqlStoredProcedure_Czy = true;
			SqlParameter czyDokumentJestJuzWObiegu= new SqlParameter("@O_CZY_DOKUMENT_JEST_JUZ_W_OBIEGU", SqlDbType.Bit) { Direction = ParameterDirection.Output };

			SqlParameter[] @params = new[]
			{
				new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = idDok },
				czyDokumentJestJuzWObiegu
			};
			return UzytkiDM.ExecuteReader<OBIEG_ZWROC_PASUJACE_SCIEZKI_DLA_DOK>(storedProcedureName, sqlStoredProcedure_Czy, @params, con);
		}

		public static IList<OBIEG_ZWROC_PASUJACE_SCIEZKI_DLA_DOK> ObiegZwrocPasujaceSciezkiDlaDokLista(SqlConnection con, int? idDok, out bool czyJestJuzWObiegu)
		{
			string storedProcedureName = "[dbo].[OBIEG_ZWROC_PASUJACE_SCIEZKI_DLA_DOK]";
			bool sqlStoredProcedure_Czy = true;
			SqlParameter czyDokumentJestJuzWObiegu= new SqlParameter("@O_CZY_DOKUMENT_JEST_JUZ_W_OBIEGU", SqlDbType.Bit) { Direction = ParameterDirection.Output };

			SqlParameter[] @params = new[]
			{
				new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = (object)idDok?? DBNull.Value },
				czyDokumentJestJuzWObiegu
			};

			IList<OBIEG_ZWROC_PASUJACE_SCIEZKI_DLA_DOK> result = UzytkiDM.ExecuteReader<OBIEG_ZWROC_PASUJACE_SCIEZKI_DLA_DOK>(storedProcedureName, sqlStoredProcedure_Czy, @params, con);

			// The output parameter is read only after ExecuteReader has returned. DBNull yields
			// false; otherwise the boxed bit is unboxed to bool.
			czyJestJuzWObiegu = (bool)(czyDokumentJestJuzWObiegu.Value== DBNull.Value ? false : czyDokumentJestJuzWObiegu.Value);
			return result;
		}

		/// <summary>
		/// Runs on trans.Connection with trans, so the assignment commits or rolls back together
		/// with the caller's other work in that transaction. A null trans throws before any call is
		/// made. A null comment is sent as DBNull.
		/// </summary>
		public static void ObiegPrzypiszDokDoSciezki(SqlTransaction trans, int? idDok, int? idSciezki, bool czyZmianaSciezki, string komentarzZmianySciezki = null)
		{
			string storedProcedureName = "[dbo].[OBIEG_PRZYPISZ_DOK_DO_SCIEZKI]";
			bool sqlStoredProcedure_Czy = true;
			SqlParameter[] @params = new[]
			{

				new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = (object)idDok?? DBNull.Value },
				new SqlParameter("@P_OBS_ID_OBIEG_SCIEZKI", SqlDbType.Int) { Value = (object)idSciezki ?? DBNull.Value },
				new SqlParameter("@P_CZY_ZMIANA_SCIEZKI", SqlDbType.Bit) { Value = czyZmianaSciezki },
				new SqlParameter("@P_KOMENTARZ_ZMIANY_SCIEZKI", SqlDbType.VarChar) { Value = (object)komentarzZmianySciezki ?? DBNull.Value },
			};

			UzytkiDM.ExecuteNonQuery(storedProcedureName, sqlStoredProcedure_Czy, @params, trans.Connection, trans);
		}
		public static IList<OBIEG_HISTORIA_LISTA> ObiegHistoriaLista(SqlConnection con, int? idDok)
		{
			string storedProcedureName = "[dbo].[OBIEG_HISTORIA_LISTA]";
			bool sqlStoredProcedure_Czy = true;
			SqlParameter[] @params = new[]
			{
				new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = (object)idDok?? DBNull.Value }
			};

			return UzytkiDM.ExecuteReader<OBIEG_HISTORIA_LISTA>(storedProcedureName, sqlStoredProcedure_Czy, @params, con);
		}

		public static string ZwrocSciezkeEtap(SqlConnection con, int? idDok)
		{
			// Builds a label such as path "Faktury", OBE_LP 2 and stage "Akceptacja" giving
			// "Faktury/2.Akceptacja".
			string storedProcedureName = "select TOP 1 os.OBS_NAZWA +'/'+ CAST(oe.OBE_LP AS VARCHAR) +'.'+ oe.OBE_NAZWA AS SCIEZKA_ETAPU " +
				" from OBIEG_ETAPY_DOK oed " +
				" join OBIEG_ETAPY oe on oe.OBE_ID_OBIEG_ETAPY = oed.OED_ID_OBIEG_ETAPY " +
				" join OBIEG_SCIEZKI os on os.OBS_ID_OBIEG_SCIEZKI = oe.OBE_ID_OBIEG_SCIEZKI " +
				" where oed.OED_ID_DOK = @P_ID_DOK ";
			// False because the text above is inline SQL rather than a procedure name.
			bool sqlStoredProcedure_Czy = false;
			SqlParameter[] @params = new[]
			{
				new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = (object)idDok?? DBNull.Value }
			};

			// With a null idDok, the comparison in the WHERE clause is NULL under default
			// ANSI_NULLS settings, so no row matches.
			return (string)UzytkiDM.ExecuteScalar(storedProcedureName, sqlStoredProcedure_Czy, @params, con);
		}
	}

}
