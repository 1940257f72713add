/*
 * Runs the stored procedure [dbo].[EFAKT_DOSTAWCA_LISTA_AUTOMAT] with one decimal parameter,
 * P_ID_FIRMY, and returns its rows in a DataSet. A caller either sets Connection or Transaction
 * and P_ID_FIRMY and then calls the instance ExecuteDataSet, or uses a static overload that does
 * the same steps on a new instance. After the call, RecordsAffected holds the row count of the
 * first result table and ReturnValue holds the procedure's return code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
	public class CEFAKT_DOSTAWCA_LISTA_AUTOMAT
	{
		/// <summary>
		/// Connection and Transaction exclude each other: each setter clears the other field, so
		/// ExecuteDataSet uses whichever was assigned last.
		/// </summary>
		protected SqlConnection _sqlConnection = null;
		protected SqlTransaction _sqlTransaction = null;

		protected int _returnValue;
		/// <summary>
		/// Set to true by the P_ID_FIRMY setter even when the value is SqlDecimal.Null, so an
		/// explicit null is sent as DB NULL instead of leaving the parameter out.
		/// </summary>
		protected bool _p_ID_FIRMYSet;
		/// <summary>
		/// Stays -1 until an ExecuteDataSet call completes.
		/// </summary>
		protected int _recordsAffected = -1;
		protected SqlDecimal _p_ID_FIRMY = SqlDecimal.Null;
		public CEFAKT_DOSTAWCA_LISTA_AUTOMAT()
		{
		}
		public CEFAKT_DOSTAWCA_LISTA_AUTOMAT( SqlConnection sqlConnection )
		{
			Connection = sqlConnection;
		}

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

		public SqlDecimal P_ID_FIRMY
		{
			get { return _p_ID_FIRMY; }
			set
			{
				_p_ID_FIRMY = value;
				_p_ID_FIRMYSet = true;
			}
		}
		public virtual DataSet ExecuteDataSet()
		{
			DataSet ds = new DataSet();
			SqlCommand cmd = new SqlCommand();
			try
			{
				if (_sqlTransaction != null)
				{
					// The command borrows the transaction's connection, so it runs inside the
					// caller's transaction; committing or rolling back is left to the caller.
					cmd.Connection = _sqlTransaction.Connection;
					cmd.Transaction = _sqlTransaction;
				}
				else
				{
					cmd.Connection = _sqlConnection;
				}
				cmd.CommandText = "[dbo].[EFAKT_DOSTAWCA_LISTA_AUTOMAT]";
				cmd.CommandType = CommandType.StoredProcedure;

				SqlParameter RETURN_VALUE = cmd.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
				RETURN_VALUE.Direction = ParameterDirection.ReturnValue;

				SqlParameter ID_FIRMY = cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal);
				ID_FIRMY.Direction = ParameterDirection.Input;
				ID_FIRMY.Precision = 10;
				ID_FIRMY.Scale = 0;
				// When the property was never assigned and is still null, Value stays unset, so
				// SqlClient does not send @P_ID_FIRMY and the procedure uses its own default, if
				// it has one.
				if (_p_ID_FIRMYSet || !P_ID_FIRMY.IsNull)
				{
					ID_FIRMY.Value = P_ID_FIRMY;
				}

				SqlDataAdapter da = new SqlDataAdapter(cmd);
				// Fill opens a closed connection itself and closes it again afterwards, but it
				// leaves an already open connection open.
				da.Fill(ds);

				// Only the first result table is counted. If the procedure returns no result set,
				// Tables[0] throws before ReturnValue is read.
				_recordsAffected = ds.Tables[0].Rows.Count;
				// When the return parameter comes back null, _returnValue keeps its earlier value,
				// which is 0 on a new instance.
				if (RETURN_VALUE.Value != null && RETURN_VALUE.Value != DBNull.Value)
				{
					_returnValue = (int)RETURN_VALUE.Value;
				}
			}
			finally
			{
				cmd.Dispose();
			}
			return ds;
		}

		public static DataSet ExecuteDataSet(SqlConnection sqlConnection, SqlDecimal p_ID_FIRMY)
		{
			CEFAKT_DOSTAWCA_LISTA_AUTOMAT sproc = new CEFAKT_DOSTAWCA_LISTA_AUTOMAT();
			sproc.Connection = sqlConnection;
			sproc.P_ID_FIRMY = p_ID_FIRMY;
			return sproc.ExecuteDataSet();
		}

		public static DataSet ExecuteDataSet(SqlTransaction sqlTransaction, SqlDecimal p_ID_FIRMY)
		{
			CEFAKT_DOSTAWCA_LISTA_AUTOMAT sproc = new CEFAKT_DOSTAWCA_LISTA_AUTOMAT();
			sproc.Transaction = sqlTransaction;
			sproc.P_ID_FIRMY = p_ID_FIRMY;
			return sproc.ExecuteDataSet();
		}
	}
}
