namespace melroRia.DAL {
	
	
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	
	
	/// <summary>
	/// Class that executes a query in <b>SQL Server</b> database.
	/// </summary>
	public class CLISTA_FAKTUR_DO_ZMIANY_STATUSU
	{
		/// <summary>
		/// Connection for database operation.
		/// </summary>
		protected SqlConnection _sqlConnection;
		
		/// <summary>
		/// Transaction for database operation.
		/// </summary>
		protected SqlTransaction _sqlTransaction;
		
		/// <summary>
		/// Return value.
		/// </summary>
		protected int _returnValue;
		
		/// <summary>
		/// <code>true</code> if ID_FIRMY was explicitly set.
		/// </summary>
		protected bool _ID_FIRMYSet;
		
		/// <summary>
		/// <code>true</code> if ID_SCIEZKI was explicitly set.
		/// </summary>
		protected bool _ID_SCIEZKISet;
		
		/// <summary>
		/// <code>true</code> if STATUS_ZGODNOSCI was explicitly set.
		/// </summary>
		protected bool _STATUS_ZGODNOSCISet;
		
		/// <summary>
		/// Number of affected records.
		/// </summary>
		protected int _recordsAffected = -1;
		
		/// <summary>
		/// Initializes new instance of the CLISTA_FAKTUR_DO_ZMIANY_STATUSU class.
		/// </summary>
		public CLISTA_FAKTUR_DO_ZMIANY_STATUSU()
		{
		}
		
		/// <summary>
		/// Initializes new instance of the CLISTA_FAKTUR_DO_ZMIANY_STATUSU class.
		/// </summary>
		public CLISTA_FAKTUR_DO_ZMIANY_STATUSU(SqlConnection sqlConnection)
		{
			this.Connection = sqlConnection;
		}
		
		/// <summary>
		/// SqlConnection for database operation.
		/// </summary>
		public SqlConnection Connection
		{
			get
			{
				return this._sqlConnection;
			}
			set
			{
				this._sqlTransaction = null;
				this._sqlConnection = value;
			}
		}
		
		/// <summary>
		/// SqlTransaction for database operation.
		/// </summary>
		public SqlTransaction Transaction
		{
			get
			{
				return this._sqlTransaction;
			}
			set
			{
				this._sqlConnection = null;
				this._sqlTransaction = value;
			}
		}
		
		/// <summary>
		/// Return value from last executed command.
		/// </summary>
		/// <value>
		/// The value that is sent as RETURN parameter by <b>SQL</b> server,
		/// usually return by RETURN statement in stored procedure.
		/// </value>
		public int ReturnValue
		{
			get
			{
				return this._returnValue;
			}
		}
		
		/// <summary>
		/// Number of records affected by last command.
		/// </summary>
		/// <value>Number of records affected or -1 if this value is not applicable to last command.</value>
		/// <remarks>
		/// Records affected are usually number of records returned by select or by insert,
		/// delete and update statement.
		/// </remarks>
		public int RecordsAffected
		{
			get
			{
				return this._recordsAffected;
			}
		}
		
		/// <summary>
		/// Set ID_FIRMY.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLISTA_FAKTUR_DO_ZMIANY_STATUSU class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlDecimal ID_FIRMY
		{
			get
			{
				return this._ID_FIRMY;
			}
			set
			{
				this._ID_FIRMY = value;
				this._ID_FIRMYSet = true;
			}
		}
		
		/// <summary>
		/// Set ID_SCIEZKI.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLISTA_FAKTUR_DO_ZMIANY_STATUSU class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlInt32 ID_SCIEZKI
		{
			get
			{
				return this._ID_SCIEZKI;
			}
			set
			{
				this._ID_SCIEZKI = value;
				this._ID_SCIEZKISet = true;
			}
		}
		
		/// <summary>
		/// Set STATUS_ZGODNOSCI.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLISTA_FAKTUR_DO_ZMIANY_STATUSU class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlString STATUS_ZGODNOSCI
		{
			get
			{
				return this._STATUS_ZGODNOSCI;
			}
			set
			{
				this._STATUS_ZGODNOSCI = value;
				this._STATUS_ZGODNOSCISet = true;
			}
		}

        /// <summary>
        /// ID_FIRMY.
        /// </summary>
        protected SqlDecimal _ID_FIRMY = SqlDecimal.Null;
		
		/// <summary>
		/// ID_SCIEZKI.
		/// </summary>
		protected SqlInt32 _ID_SCIEZKI = SqlInt32.Null;
		
		/// <summary>
		/// STATUS_ZGODNOSCI.
		/// </summary>
		protected SqlString _STATUS_ZGODNOSCI = SqlString.Null;

		/// <summary>
		/// Executes CLISTA_FAKTUR_DO_ZMIANY_STATUSU.
		/// </summary>
		/// <returns>DataSet with requested values.</returns>
		public virtual DataSet ExecuteDataSet()
		{
			// One DataSet per call; the adapter adds one table per result set, and Tables[0] is
			// the query's result.
			DataSet result = new DataSet();
			SqlCommand cmd = new SqlCommand();
			try
			{
				// A transaction takes precedence; the command then runs on the transaction's
				// connection. The Connection and Transaction setters each clear the other field,
				// so only the one assigned last is used.
				if (_sqlTransaction != null)
				{
					cmd.Connection = this._sqlTransaction.Connection;
					cmd.Transaction = this._sqlTransaction;
				}
				else
				{
					cmd.Connection = this._sqlConnection;
				}
				// Plain-text query, not a stored procedure. All three filters are always sent, and
				// a SQL NULL in any of them compares as unknown, so an unset parameter makes the
				// query return no rows.
				cmd.CommandText = "SELECT ID_FAKTURY_SPRZEDAZY FROM EFAKT_KANCELARIA "
                    + " WHERE ID_FIRMY = @ID_FIRMY AND ID_SCIEZKI = @ID_SCIEZKI AND STATUS_ZGODNOSCI = @STATUS_ZGODNOSCI";
				cmd.CommandType = CommandType.Text;
				cmd.Parameters.Add("@ID_FIRMY", SqlDbType.Decimal).Value = this.ID_FIRMY;
				cmd.Parameters.Add("@ID_SCIEZKI", SqlDbType.Int).Value = this.ID_SCIEZKI;
				// No size is given, so the VarChar parameter's size is inferred from the value.
				cmd.Parameters.Add("@STATUS_ZGODNOSCI", SqlDbType.VarChar).Value = this.STATUS_ZGODNOSCI;
				
				SqlParameter param;
				// On a text command no RETURN statement runs, so whatever the provider leaves here
				// is read below only if it is neither null nor DBNull.
				param = cmd.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
				param.Direction = ParameterDirection.ReturnValue;
				
				// Execution of command is different for commands without resultset (void functions)
				// We'll use data adapter to fill dataset, and it will close connection after it is finished
				SqlDataAdapter ad = new SqlDataAdapter(cmd);
				// Fill opens the connection if it is closed and closes it again afterwards; an
				// already open connection is left open.
				ad.Fill(result);
				// With zero matches Tables[0] still exists and the count is 0.
				this._recordsAffected = result.Tables[0].Rows.Count;
				// If there is no return value, ReturnValue keeps its previous value (0 on a fresh
				// instance).
				if (((param.Value != null) 
							&& (param.Value != DBNull.Value)))
				{
					this._returnValue = ((int)(param.Value));
				}
			}
			finally
			{
				// Only the command is disposed; the connection or transaction belongs to the
				// caller.
				cmd.Dispose();
			}
			return result;
		}
		
		/// <summary>
		/// Executes CLISTA_FAKTUR_DO_ZMIANY_STATUSU with SqlConnection.
		/// </summary>
		/// <returns>DataSet with requested values.</returns>
		public static DataSet ExecuteDataSet(SqlConnection sqlConnection, SqlDecimal p_ID_FIRMY, SqlInt32 p_ID_SCIEZKI, SqlString p_STATUS_ZGODNOSCI)
		{
			// Each static call uses a fresh instance, so flags and return values never carry over
			// between calls.
			CLISTA_FAKTUR_DO_ZMIANY_STATUSU caller = new CLISTA_FAKTUR_DO_ZMIANY_STATUSU();
			caller.Connection = sqlConnection;
			caller.ID_FIRMY = p_ID_FIRMY;
			caller.ID_SCIEZKI = p_ID_SCIEZKI;
			caller.STATUS_ZGODNOSCI = p_STATUS_ZGODNOSCI;
			return caller.ExecuteDataSet();
		}
		
		/// <summary>
		/// Executes CLISTA_FAKTUR_DO_ZMIANY_STATUSU with SqlTransaction.
		/// </summary>
		/// <returns>DataSet with requested values.</returns>
		public static DataSet ExecuteDataSet(SqlTransaction sqlTransaction, SqlDecimal p_ID_FIRMY, SqlInt32 p_ID_SCIEZKI, SqlString p_STATUS_ZGODNOSCI)
		{
			CLISTA_FAKTUR_DO_ZMIANY_STATUSU caller = new CLISTA_FAKTUR_DO_ZMIANY_STATUSU();
			caller.Transaction = sqlTransaction;
			caller.ID_FIRMY = p_ID_FIRMY;
			caller.ID_SCIEZKI = p_ID_SCIEZKI;
			caller.STATUS_ZGODNOSCI = p_STATUS_ZGODNOSCI;
			return caller.ExecuteDataSet();
		}
	}
}
