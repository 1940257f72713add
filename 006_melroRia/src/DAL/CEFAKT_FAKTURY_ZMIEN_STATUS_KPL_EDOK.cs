/*
 * Sets KOMPLET_EDOK_ODBIORU on the EFAKT_KANCELARIA row whose ID_FAKTURY_SPRZEDAZY matches a GUID,
 * using a parameterized UPDATE. A caller sets Connection or Transaction and both parameter
 * properties, then calls Execute. The static overloads do the same steps on a fresh instance.
 * Execute fills the outcome fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
	public class CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_EDOK
	{
		protected SqlConnection _sqlConnection;
		protected SqlTransaction _sqlTransaction;
		protected int _returnValue;
		/// <summary>
		/// These flags record that a property was assigned, so Execute binds the value even when
		/// that value is SQL null.
		/// </summary>
		protected bool _p_ID_FAKTURY_SPRZEDAZYSet = false;
		protected bool _p_STATUSSet = false;
		/// <summary>
		/// This is -1 until Execute runs, then holds the count ExecuteNonQuery returns, for example
		/// 0 when no row has the given id.
		/// </summary>
		protected int _recordsAffected = -1;
		protected SqlGuid _p_ID_FAKTURY_SPRZEDAZY = SqlGuid.Null;
		protected SqlString _p_STATUS = SqlString.Null;

		public CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_EDOK()
		{
		}

		public CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_EDOK(SqlConnection sqlConnection)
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
				// Connection and Transaction exclude each other, so whichever setter runs last
				// decides what Execute uses.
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

		public SqlString P_STATUS
		{
			set
			{
				_p_STATUS = value;
				_p_STATUSSet = true;
			}
			get
			{
				return _p_STATUS;
			}
		}

		public virtual void Execute()
		{
			SqlCommand c = new SqlCommand();

			try
			{
				if (_sqlTransaction != null)
				{
					// The command runs on the transaction's own connection and is enlisted in it;
					// that connection, like a plain Connection, must already be open.
					c.Connection = _sqlTransaction.Connection;
					c.Transaction = _sqlTransaction;
				}
				else
				{
					c.Connection = _sqlConnection;
				}
				
				c.CommandText = "UPDATE EFAKT_KANCELARIA SET KOMPLET_EDOK_ODBIORU = @P_STATUS where ID_FAKTURY_SPRZEDAZY = @P_ID_FAKTURY";

				c.CommandType = CommandType.Text;
				
				SqlParameter returnValueParam = c.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
				returnValueParam.Direction = ParameterDirection.ReturnValue;

				SqlParameter p_ID_FAKTURY_SPRZEDAZYParam = c.Parameters.Add("@P_ID_FAKTURY", SqlDbType.UniqueIdentifier);
				p_ID_FAKTURY_SPRZEDAZYParam.Direction = ParameterDirection.Input;

				// If the id was never set and is still SQL null, the parameter is left with no
				// assigned value.
				if (_p_ID_FAKTURY_SPRZEDAZYSet || (!P_ID_FAKTURY_SPRZEDAZY.IsNull))
				{
					p_ID_FAKTURY_SPRZEDAZYParam.Value = P_ID_FAKTURY_SPRZEDAZY;
				}
				SqlParameter p_STATUSParam = c.Parameters.Add("@P_STATUS", SqlDbType.VarChar);
				p_STATUSParam.Direction = ParameterDirection.Input;

				// With Size 1, at most one character of P_STATUS is sent.
				p_STATUSParam.Size = 1;

				if (_p_STATUSSet || (!P_STATUS.IsNull))
				{
					p_STATUSParam.Value = P_STATUS;
				}
				   
				_recordsAffected = c.ExecuteNonQuery();

				// Only a non-null return value overwrites _returnValue; otherwise it keeps its
				// earlier value, initially 0.
				if ((returnValueParam.Value != null) && (returnValueParam.Value != DBNull.Value))
				{
					_returnValue = (int)returnValueParam.Value;
				}
			}
			finally
			{
				// This runs even when the query throws; disposing the command leaves the
				// connection open.
				c.Dispose();
			}
		}

		/// <summary>
		/// This builds a throwaway instance, so its RecordsAffected and ReturnValue never reach the
		/// caller.
		/// </summary>
		public static void Execute(
			SqlConnection sqlConnection,
			SqlGuid p_ID_FAKTURY_SPRZEDAZY,
			SqlString p_STATUS)
		{
			CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_EDOK command = new CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_EDOK();
			command.Connection = sqlConnection;
			command.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
			command.P_STATUS = p_STATUS;
			command.Execute();
		}


		public static void Execute(
			SqlTransaction sqlTransaction,
			SqlGuid p_ID_FAKTURY_SPRZEDAZY,
			SqlString p_STATUS)
		{
			CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_EDOK command = new CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_EDOK();
			command.Transaction = sqlTransaction;
			command.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
			command.P_STATUS = p_STATUS;
			command.Execute();
		}
	}
}
