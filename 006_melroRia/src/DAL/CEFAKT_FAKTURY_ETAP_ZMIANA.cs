/*
 * Runs the stored procedure [dbo].[EFAKT_FAKTURY_ETAP_ZMIANA] with six typed input parameters (a
 * GUID, three ints, a varchar comment and a decimal) and returns no rows. A caller sets Connection
 * or Transaction, assigns the P_ properties it needs and calls Execute, or calls one of the static
 * Execute overloads, which assign all six properties on a new instance. Execute builds the
 * command, sends only the parameters that were assigned or are non-null, runs it with
 * ExecuteNonQuery and then stores the affected-row count and the procedure's return code for
 * reading through RecordsAffected and ReturnValue.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
	public class CEFAKT_FAKTURY_ETAP_ZMIANA
	{
		protected SqlConnection _sqlConnection = null;
		protected SqlTransaction _sqlTransaction = null;

		protected int _returnValue;
		/// <summary>
		/// Each ...Set flag turns true when its property setter runs, even with a Sql null value,
		/// and Execute uses the flag to decide whether that parameter is sent as DB NULL or left
		/// out entirely.
		/// </summary>
		protected bool _p_ID_FAKTURY_SPRZEDAZYSet;
		protected bool _p_ID_ETAPUSet;
		protected bool _p_ID_SCIEZKISet;
		protected bool _p_KOMENTARZSet;
		protected bool _p_ID_POBRANIASet;
		protected bool _p_ID_UZYTKOWNIKASet;
		/// <summary>
		/// Stays -1 until Execute completes. After that it holds ExecuteNonQuery's count, which is
		/// also -1 when the procedure reports no row counts.
		/// </summary>
		protected int _recordsAffected = -1;
		protected SqlGuid _p_ID_FAKTURY_SPRZEDAZY = SqlGuid.Null;
		protected SqlInt32 _p_ID_ETAPU = SqlInt32.Null;
		protected SqlInt32 _p_ID_SCIEZKI = SqlInt32.Null;
		protected SqlString _p_KOMENTARZ = SqlString.Null;
		protected SqlInt32 _p_ID_POBRANIA = SqlInt32.Null;
		protected SqlDecimal _p_ID_UZYTKOWNIKA = SqlDecimal.Null;
		public CEFAKT_FAKTURY_ETAP_ZMIANA()
		{
		}
		public CEFAKT_FAKTURY_ETAP_ZMIANA( SqlConnection sqlConnection )
		{
			Connection = sqlConnection;
		}

		/// <summary>
		/// Assigning a connection clears any transaction set earlier, and the Transaction setter
		/// does the reverse, so Execute follows whichever was assigned last.
		/// </summary>
		public SqlConnection Connection
		{
			get { return _sqlConnection; }
			set
			{
				_sqlTransaction = null;
				_sqlConnection = value;
			}
		}

		public SqlTransaction Transaction
		{
			get { return _sqlTransaction; }
			set
			{
				_sqlConnection = null;
				_sqlTransaction = value;
			}
		}

		public int ReturnValue
		{
			get { return _returnValue; }
		}

		public int RecordsAffected
		{
			get { return _recordsAffected; }
		}

		public SqlGuid P_ID_FAKTURY_SPRZEDAZY
		{
			get { return _p_ID_FAKTURY_SPRZEDAZY; }
			set
			{
				_p_ID_FAKTURY_SPRZEDAZY = value;
				_p_ID_FAKTURY_SPRZEDAZYSet = true;
			}
		}

		public SqlInt32 P_ID_ETAPU
		{
			get { return _p_ID_ETAPU; }
			set
			{
				_p_ID_ETAPU = value;
				_p_ID_ETAPUSet = true;
			}
		}

		public SqlInt32 P_ID_SCIEZKI
		{
			get { return _p_ID_SCIEZKI; }
			set
			{
				_p_ID_SCIEZKI = value;
				_p_ID_SCIEZKISet = true;
			}
		}

		public SqlString P_KOMENTARZ
		{
			get { return _p_KOMENTARZ; }
			set
			{
				_p_KOMENTARZ = value;
				_p_KOMENTARZSet = true;
			}
		}

		public SqlInt32 P_ID_POBRANIA
		{
			get { return _p_ID_POBRANIA; }
			set
			{
				_p_ID_POBRANIA = value;
				_p_ID_POBRANIASet = true;
			}
		}

		public SqlDecimal P_ID_UZYTKOWNIKA
		{
			get { return _p_ID_UZYTKOWNIKA; }
			set
			{
				_p_ID_UZYTKOWNIKA = value;
				_p_ID_UZYTKOWNIKASet = true;
			}
		}
		public virtual void Execute()
		{
			SqlCommand cmd = new SqlCommand();
			try
			{
				// With a transaction, the command uses that transaction's connection and joins it.
				// Committing or rolling back stays with the caller.
				if (_sqlTransaction != null)
				{
					cmd.Connection = _sqlTransaction.Connection;
					cmd.Transaction = _sqlTransaction;
				}
				else
				{
					cmd.Connection = _sqlConnection;
				}
				cmd.CommandText = "[dbo].[EFAKT_FAKTURY_ETAP_ZMIANA]";
				cmd.CommandType = CommandType.StoredProcedure;

				SqlParameter RETURN_VALUE = cmd.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
				RETURN_VALUE.Direction = ParameterDirection.ReturnValue;

				SqlParameter ID_FAKTURY_SPRZEDAZY = cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier);
				ID_FAKTURY_SPRZEDAZY.Direction = ParameterDirection.Input;
				// This test repeats for every parameter below. If the property was never assigned
				// and is still null, Value stays unset, SqlClient omits the parameter, and the
				// procedure falls back to its default.
				if (_p_ID_FAKTURY_SPRZEDAZYSet || !P_ID_FAKTURY_SPRZEDAZY.IsNull)
				{
					ID_FAKTURY_SPRZEDAZY.Value = P_ID_FAKTURY_SPRZEDAZY;
				}

				SqlParameter ID_ETAPU = cmd.Parameters.Add("@P_ID_ETAPU", SqlDbType.Int);
				ID_ETAPU.Direction = ParameterDirection.Input;
				ID_ETAPU.Precision = 10;
				if (_p_ID_ETAPUSet || !P_ID_ETAPU.IsNull)
				{
					ID_ETAPU.Value = P_ID_ETAPU;
				}

				SqlParameter ID_SCIEZKI = cmd.Parameters.Add("@P_ID_SCIEZKI", SqlDbType.Int);
				ID_SCIEZKI.Direction = ParameterDirection.Input;
				ID_SCIEZKI.Precision = 10;
				if (_p_ID_SCIEZKISet || !P_ID_SCIEZKI.IsNull)
				{
					ID_SCIEZKI.Value = P_ID_SCIEZKI;
				}

				SqlParameter KOMENTARZ = cmd.Parameters.Add("@P_KOMENTARZ", SqlDbType.VarChar);
				KOMENTARZ.Direction = ParameterDirection.Input;
				// A comment longer than 2000 characters is cut to 2000 by SqlClient before it is
				// sent.
				KOMENTARZ.Size = 2000;
				if (_p_KOMENTARZSet || !P_KOMENTARZ.IsNull)
				{
					KOMENTARZ.Value = P_KOMENTARZ;
				}

				SqlParameter ID_POBRANIA = cmd.Parameters.Add("@P_ID_POBRANIA", SqlDbType.Int);
				ID_POBRANIA.Direction = ParameterDirection.Input;
				ID_POBRANIA.Precision = 10;
				if (_p_ID_POBRANIASet || !P_ID_POBRANIA.IsNull)
				{
					ID_POBRANIA.Value = P_ID_POBRANIA;
				}

				SqlParameter ID_UZYTKOWNIKA = cmd.Parameters.Add("@P_ID_UZYTKOWNIKA", SqlDbType.Decimal);
				ID_UZYTKOWNIKA.Direction = ParameterDirection.Input;
				ID_UZYTKOWNIKA.Precision = 10;
				ID_UZYTKOWNIKA.Scale = 0;
				if (_p_ID_UZYTKOWNIKASet || !P_ID_UZYTKOWNIKA.IsNull)
				{
					ID_UZYTKOWNIKA.Value = P_ID_UZYTKOWNIKA;
				}

				// ExecuteNonQuery needs the connection to be open already. Unlike a data adapter,
				// it throws instead of opening the connection itself.
				_recordsAffected = cmd.ExecuteNonQuery();
				// The return code is only read when it is non-null. Otherwise _returnValue keeps
				// its earlier value, which is 0 on a new instance.
				if (RETURN_VALUE.Value != null && RETURN_VALUE.Value != DBNull.Value)
				{
					_returnValue = (int)RETURN_VALUE.Value;
				}

			}
			finally
			{
				// The command is disposed even when the call throws. The connection and
				// transaction belong to the caller and stay untouched.
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Because every property is assigned here, all six parameters are sent, and any Sql null
		/// argument reaches the procedure as DB NULL rather than its default.
		/// </summary>
		public static void Execute(SqlConnection sqlConnection, SqlGuid p_ID_FAKTURY_SPRZEDAZY, SqlInt32 p_ID_ETAPU, SqlInt32 p_ID_SCIEZKI, SqlString p_KOMENTARZ, SqlInt32 p_ID_POBRANIA, SqlDecimal p_ID_UZYTKOWNIKA)
		{
			CEFAKT_FAKTURY_ETAP_ZMIANA sproc = new CEFAKT_FAKTURY_ETAP_ZMIANA();
			sproc.Connection = sqlConnection;
			sproc.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
			sproc.P_ID_ETAPU = p_ID_ETAPU;
			sproc.P_ID_SCIEZKI = p_ID_SCIEZKI;
			sproc.P_KOMENTARZ = p_KOMENTARZ;
			sproc.P_ID_POBRANIA = p_ID_POBRANIA;
			sproc.P_ID_UZYTKOWNIKA = p_ID_UZYTKOWNIKA;
			sproc.Execute();
		}

		/// <summary>
		/// Does the same as the connection overload, but joins the given transaction, so the change
		/// commits or rolls back with the caller's other work.
		/// </summary>
		public static void Execute(SqlTransaction sqlTransaction, SqlGuid p_ID_FAKTURY_SPRZEDAZY, SqlInt32 p_ID_ETAPU, SqlInt32 p_ID_SCIEZKI, SqlString p_KOMENTARZ, SqlInt32 p_ID_POBRANIA, SqlDecimal p_ID_UZYTKOWNIKA)
		{
			CEFAKT_FAKTURY_ETAP_ZMIANA sproc = new CEFAKT_FAKTURY_ETAP_ZMIANA();
			sproc.Transaction = sqlTransaction;
			sproc.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
			sproc.P_ID_ETAPU = p_ID_ETAPU;
			sproc.P_ID_SCIEZKI = p_ID_SCIEZKI;
			sproc.P_KOMENTARZ = p_KOMENTARZ;
			sproc.P_ID_POBRANIA = p_ID_POBRANIA;
			sproc.P_ID_UZYTKOWNIKA = p_ID_UZYTKOWNIKA;
			sproc.Execute();
		}
	}
}
