/*
 * Runs the stored procedure [dbo].[EFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI] with an invoice GUID and
 * a status string of up to five characters. A caller attaches either a connection or a
 * transaction, sets the two parameter properties and calls Execute. Execute binds them as
 * procedure parameters, then stores the affected-row count and the procedure's integer return
 * value on the instance. The two static Execute overloads repeat those steps on a new instance and
 * discard its results.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
	public class CEFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI
	{
		protected SqlConnection _sqlConnection;
		protected SqlTransaction _sqlTransaction;
		protected int _returnValue;
		protected bool _p_ID_FAKTURY_SPRZEDAZYSet = false;
		/// <summary>
		/// Each flag is set by its property setter, so an explicitly assigned SQL null still counts
		/// as supplied.
		/// </summary>
		protected bool _p_STATUS_ZGODNOSCISet = false;
		protected int _recordsAffected = -1;
		protected SqlGuid _p_ID_FAKTURY_SPRZEDAZY = SqlGuid.Null;
		protected SqlString _p_STATUS_ZGODNOSCI = SqlString.Null;

		public CEFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI()
		{
		}

		/// <summary>
		/// This goes through the Connection setter, which also clears any transaction.
		/// </summary>
		public CEFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI(SqlConnection sqlConnection)
		{
			Connection = sqlConnection;
		}

		public SqlConnection Connection
		{
			get
			{
				return _sqlConnection;
			}

			set
			{
				_sqlTransaction = null;
				_sqlConnection = value;
			}
		}
		   	
		public SqlTransaction Transaction
		{
			get
			{
				return _sqlTransaction;
			}

			set
			{
				// Assigning a transaction drops the connection; Execute then takes the connection
				// from the transaction itself.
				_sqlConnection = null;
				_sqlTransaction = value;
			}
		}

		public int ReturnValue {
			get {
				return _returnValue;
			}
		}

		public int RecordsAffected
		{
			get
			{
				return _recordsAffected;
			}
		}

		public SqlGuid P_ID_FAKTURY_SPRZEDAZY
		{
			set
			{
				_p_ID_FAKTURY_SPRZEDAZY = value;
				_p_ID_FAKTURY_SPRZEDAZYSet = true;
			}
			get
			{
				return _p_ID_FAKTURY_SPRZEDAZY;
			}
		}

		public SqlString P_STATUS_ZGODNOSCI
		{
			set
			{
				_p_STATUS_ZGODNOSCI = value;
				_p_STATUS_ZGODNOSCISet = true;
			}
			get
			{
				return _p_STATUS_ZGODNOSCI;
			}
		}

		public virtual void Execute()
		{
			SqlCommand c = new SqlCommand();

			try
			{
				if (_sqlTransaction != null)
				{
					c.Connection = _sqlTransaction.Connection;
					c.Transaction = _sqlTransaction;
				}
				else
				{
					c.Connection = _sqlConnection;
				}

				// The name is sent as a stored procedure call, so the parameter names below must
				// match the procedure's declared parameters.
				c.CommandText = "[dbo].[EFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI]";

				c.CommandType = CommandType.StoredProcedure;
				
				SqlParameter returnValueParam = c.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
				returnValueParam.Direction = ParameterDirection.ReturnValue;

				SqlParameter p_ID_FAKTURY_SPRZEDAZYParam = c.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier);
				p_ID_FAKTURY_SPRZEDAZYParam.Direction = ParameterDirection.Input;

				// Unless the id was set or is non-null, no value is assigned to this parameter.
				if (_p_ID_FAKTURY_SPRZEDAZYSet || (!P_ID_FAKTURY_SPRZEDAZY.IsNull))
				{
					p_ID_FAKTURY_SPRZEDAZYParam.Value = P_ID_FAKTURY_SPRZEDAZY;
				}
				SqlParameter p_STATUS_ZGODNOSCIParam = c.Parameters.Add("@P_STATUS_ZGODNOSCI", SqlDbType.VarChar);
				p_STATUS_ZGODNOSCIParam.Direction = ParameterDirection.Input;

				// With Size 5, a longer P_STATUS_ZGODNOSCI is cut to its first five characters
				// when sent.
				p_STATUS_ZGODNOSCIParam.Size = 5;

				if (_p_STATUS_ZGODNOSCISet || (!P_STATUS_ZGODNOSCI.IsNull))
				{
					p_STATUS_ZGODNOSCIParam.Value = P_STATUS_ZGODNOSCI;
				}
				   
				// An exception here skips the return-value read, so _returnValue and
				// _recordsAffected keep their earlier values.
				_recordsAffected = c.ExecuteNonQuery();

				if ((returnValueParam.Value != null) && (returnValueParam.Value != DBNull.Value))
				{
					// This captures the procedure's RETURN value; with no usable value the field
					// is left unchanged, starting at 0.
					_returnValue = (int)returnValueParam.Value;
				}
			}
			finally
			{
				// The command is disposed in every case, but the caller still owns and closes the
				// connection.
				c.Dispose();
			}
		}

		public static void Execute(
			SqlConnection sqlConnection,
			SqlGuid p_ID_FAKTURY_SPRZEDAZY,
			SqlString p_STATUS_ZGODNOSCI)
		{
			CEFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI command = new CEFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI();
			command.Connection = sqlConnection;
			command.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
			command.P_STATUS_ZGODNOSCI = p_STATUS_ZGODNOSCI;
			command.Execute();
		}


		/// <summary>
		/// Calling this with a transaction runs the procedure inside that transaction, so its
		/// change commits or rolls back with it.
		/// </summary>
		public static void Execute(
			SqlTransaction sqlTransaction,
			SqlGuid p_ID_FAKTURY_SPRZEDAZY,
			SqlString p_STATUS_ZGODNOSCI)
		{
			CEFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI command = new CEFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI();
			command.Transaction = sqlTransaction;
			command.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
			command.P_STATUS_ZGODNOSCI = p_STATUS_ZGODNOSCI;
			command.Execute();
		}
	}
}
