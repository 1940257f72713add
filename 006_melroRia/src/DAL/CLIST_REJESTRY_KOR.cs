namespace melroRia.DAL {
	
	
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	
	
	/// <summary>
	/// Class that calls stored procedures in <b>SQL Server</b> database.
	/// </summary>
	public class CLIST_REJESTRY_KOR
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
		/// <code>true</code> if KONTO was explicitly set.
		/// </summary>
		protected bool _KONTOSet;
		
		/// <summary>
		/// <code>true</code> if TRANSAKCJA was explicitly set.
		/// </summary>
		protected bool _TRANSAKCJASet;
		
		/// <summary>
		/// <code>true</code> if DATA_OD was explicitly set.
		/// </summary>
		protected bool _DATA_ODSet;
		
		/// <summary>
		/// <code>true</code> if DATA_DO was explicitly set.
		/// </summary>
		protected bool _DATA_DOSet;
		
		/// <summary>
		/// <code>true</code> if UWZGLEDNIJ_DATE was explicitly set.
		/// </summary>
		protected bool _UWZGLEDNIJ_DATESet;
		
		/// <summary>
		/// <code>true</code> if ID_GRUPY_KTH was explicitly set.
		/// </summary>
		protected bool _ID_GRUPY_KTHSet;
		
		/// <summary>
		/// <code>true</code> if ID_KONTRAHENTA was explicitly set.
		/// </summary>
		protected bool _ID_KONTRAHENTASet;
		
		/// <summary>
		/// <code>true</code> if NIEPOTWIERDZONE was explicitly set.
		/// </summary>
		protected bool _NIEPOTWIERDZONESet;
		
		/// <summary>
		/// <code>true</code> if p_FORMULARZ was explicitly set.
		/// </summary>
		protected bool _p_FORMULARZSet;
		
		/// <summary>
		/// <code>true</code> if NR_ZESTAWIENIA was explicitly set.
		/// </summary>
		protected bool _NR_ZESTAWIENIASet;
		
		/// <summary>
		/// <code>true</code> if ANULOWANE was explicitly set.
		/// </summary>
		protected bool _ANULOWANESet;
		
		/// <summary>
		/// <code>true</code> if P_WYWOLANIE_Z_AUTOMATU was explicitly set.
		/// </summary>
		protected bool _p_WYWOLANIE_Z_AUTOMATUSet;
		
		/// <summary>
		/// Number of affected records.
		/// </summary>
		protected int _recordsAffected = -1;
		
		/// <summary>
		/// Initializes new instance of the CLIST_REJESTRY_KOR class.
		/// </summary>
		public CLIST_REJESTRY_KOR()
		{
		}
		
		/// <summary>
		/// Initializes new instance of the CLIST_REJESTRY_KOR class.
		/// </summary>
		public CLIST_REJESTRY_KOR(SqlConnection sqlConnection)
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
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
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
		/// Set KONTO.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlString KONTO
		{
			get
			{
				return this._KONTO;
			}
			set
			{
				this._KONTO = value;
				this._KONTOSet = true;
			}
		}
		
		/// <summary>
		/// Set TRANSAKCJA.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlString TRANSAKCJA
		{
			get
			{
				return this._TRANSAKCJA;
			}
			set
			{
				this._TRANSAKCJA = value;
				this._TRANSAKCJASet = true;
			}
		}
		
		/// <summary>
		/// Set DATA_OD.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlDateTime DATA_OD
		{
			get
			{
				return this._DATA_OD;
			}
			set
			{
				this._DATA_OD = value;
				this._DATA_ODSet = true;
			}
		}
		
		/// <summary>
		/// Set DATA_DO.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlDateTime DATA_DO
		{
			get
			{
				return this._DATA_DO;
			}
			set
			{
				this._DATA_DO = value;
				this._DATA_DOSet = true;
			}
		}
		
		/// <summary>
		/// Set UWZGLEDNIJ_DATE.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlString UWZGLEDNIJ_DATE
		{
			get
			{
				return this._UWZGLEDNIJ_DATE;
			}
			set
			{
				this._UWZGLEDNIJ_DATE = value;
				this._UWZGLEDNIJ_DATESet = true;
			}
		}
		
		/// <summary>
		/// Set ID_GRUPY_KTH.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlDecimal ID_GRUPY_KTH
		{
			get
			{
				return this._ID_GRUPY_KTH;
			}
			set
			{
				this._ID_GRUPY_KTH = value;
				this._ID_GRUPY_KTHSet = true;
			}
		}
		
		/// <summary>
		/// Set ID_KONTRAHENTA.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlString ID_KONTRAHENTA
		{
			get
			{
				return this._ID_KONTRAHENTA;
			}
			set
			{
				this._ID_KONTRAHENTA = value;
				this._ID_KONTRAHENTASet = true;
			}
		}
		
		/// <summary>
		/// Set NIEPOTWIERDZONE.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlString NIEPOTWIERDZONE
		{
			get
			{
				return this._NIEPOTWIERDZONE;
			}
			set
			{
				this._NIEPOTWIERDZONE = value;
				this._NIEPOTWIERDZONESet = true;
			}
		}
		
		/// <summary>
		/// Set p_FORMULARZ.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlString P_FORMULARZ
		{
			get
			{
				return this._p_FORMULARZ;
			}
			set
			{
				this._p_FORMULARZ = value;
				this._p_FORMULARZSet = true;
			}
		}
		
		/// <summary>
		/// Set NR_ZESTAWIENIA.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlString NR_ZESTAWIENIA
		{
			get
			{
				return this._NR_ZESTAWIENIA;
			}
			set
			{
				this._NR_ZESTAWIENIA = value;
				this._NR_ZESTAWIENIASet = true;
			}
		}
		
		/// <summary>
		/// Set ANULOWANE.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlString ANULOWANE
		{
			get
			{
				return this._ANULOWANE;
			}
			set
			{
				this._ANULOWANE = value;
				this._ANULOWANESet = true;
			}
		}
		
		/// <summary>
		/// Set P_WYWOLANIE_Z_AUTOMATU.
		/// </summary>
		/// <remarks>
		/// Setting any input parameter to CLIST_REJESTRY_KOR class
		/// will set <code>IsMemberName</code> flag and this member will be included in stored procedure call.
		/// </remarks>
		public SqlString P_WYWOLANIE_Z_AUTOMATU
		{
			get
			{
				return this._p_WYWOLANIE_Z_AUTOMATU;
			}
			set
			{
				this._p_WYWOLANIE_Z_AUTOMATU = value;
				this._p_WYWOLANIE_Z_AUTOMATUSet = true;
			}
		}
		
		/// <summary>
		/// ID_FIRMY.
		/// </summary>
		protected SqlDecimal _ID_FIRMY = SqlDecimal.Null;
		
		/// <summary>
		/// KONTO.
		/// </summary>
		protected SqlString _KONTO = SqlString.Null;
		
		/// <summary>
		/// TRANSAKCJA.
		/// </summary>
		protected SqlString _TRANSAKCJA = SqlString.Null;
		
		/// <summary>
		/// DATA_OD.
		/// </summary>
		protected SqlDateTime _DATA_OD = SqlDateTime.Null;
		
		/// <summary>
		/// DATA_DO.
		/// </summary>
		protected SqlDateTime _DATA_DO = SqlDateTime.Null;
		
		/// <summary>
		/// UWZGLEDNIJ_DATE.
		/// </summary>
		protected SqlString _UWZGLEDNIJ_DATE = SqlString.Null;
		
		/// <summary>
		/// ID_GRUPY_KTH.
		/// </summary>
		protected SqlDecimal _ID_GRUPY_KTH = SqlDecimal.Null;
		
		/// <summary>
		/// ID_KONTRAHENTA.
		/// </summary>
		protected SqlString _ID_KONTRAHENTA = SqlString.Null;
		
		/// <summary>
		/// NIEPOTWIERDZONE.
		/// </summary>
		protected SqlString _NIEPOTWIERDZONE = SqlString.Null;
		
		/// <summary>
		/// p_FORMULARZ.
		/// </summary>
		protected SqlString _p_FORMULARZ = SqlString.Null;
		
		/// <summary>
		/// NR_ZESTAWIENIA.
		/// </summary>
		protected SqlString _NR_ZESTAWIENIA = SqlString.Null;
		
		/// <summary>
		/// ANULOWANE.
		/// </summary>
		protected SqlString _ANULOWANE = SqlString.Null;
		
		/// <summary>
		/// P_WYWOLANIE_Z_AUTOMATU.
		/// </summary>
		protected SqlString _p_WYWOLANIE_Z_AUTOMATU = SqlString.Null;
		
		/// <summary>
		/// Executes LIST_REJESTRY_KOR.
		/// </summary>
		/// <returns>DataSet with requested values.</returns>
		public virtual DataSet ExecuteDataSet()
		{
			DataSet result = new DataSet();
			SqlCommand cmd = new SqlCommand();
			try
			{
				// A transaction takes precedence over a connection; the two setters clear each
				// other, so only the one assigned last is used.
				if (_sqlTransaction != null)
				{
					cmd.Connection = this._sqlTransaction.Connection;
					cmd.Transaction = this._sqlTransaction;
				}
				else
				{
					cmd.Connection = this._sqlConnection;
				}
				// Set command text to stored procedure name
				cmd.CommandText = "[dbo].[LIST_REJESTRY_KOR]";
				// Set command type to stored procedure
				cmd.CommandType = CommandType.StoredProcedure;
				
				// The return-value parameter is added first. Stored-procedure parameters bind by
				// name, so their order doesn't matter to SQL Server.
				SqlParameter returnValueParam = cmd.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
				returnValueParam.Direction = ParameterDirection.ReturnValue;
				SqlParameter param;
				
				param = cmd.Parameters.Add("@ID_FIRMY", SqlDbType.Decimal);
				param.Direction = ParameterDirection.Input;
				// Precision 10, scale 0 must match the procedure's parameter declaration; a value
				// with a fractional part or more than 10 digits does not fit it.
				param.Precision = ((byte)(10));
				param.Scale = ((byte)(0));
				// Use supplied value if _ID_FIRMYSet is set or if supplied value is not null
				if ((this._ID_FIRMYSet || !this.ID_FIRMY.IsNull))
				{
					param.Value = this.ID_FIRMY;
				}
				
				param = cmd.Parameters.Add("@KONTO", SqlDbType.VarChar);
				param.Direction = ParameterDirection.Input;
				// Sizes here limit the strings that are sent. For example, with Size 25 the
				// provider truncates a longer KONTO string before sending it.
				param.Size = 25;
				// Use supplied value if _KONTOSet is set or if supplied value is not null
				if ((this._KONTOSet || !this.KONTO.IsNull))
				{
					param.Value = this.KONTO;
				}
				
				param = cmd.Parameters.Add("@TRANSAKCJA", SqlDbType.VarChar);
				param.Direction = ParameterDirection.Input;
				param.Size = 20;
				// Use supplied value if _TRANSAKCJASet is set or if supplied value is not null
				if ((this._TRANSAKCJASet || !this.TRANSAKCJA.IsNull))
				{
					param.Value = this.TRANSAKCJA;
				}
				
				param = cmd.Parameters.Add("@DATA_OD", SqlDbType.DateTime);
				param.Direction = ParameterDirection.Input;
				// Use supplied value if _DATA_ODSet is set or if supplied value is not null
				if ((this._DATA_ODSet || !this.DATA_OD.IsNull))
				{
					param.Value = this.DATA_OD;
				}
				
				param = cmd.Parameters.Add("@DATA_DO", SqlDbType.DateTime);
				param.Direction = ParameterDirection.Input;
				// Use supplied value if _DATA_DOSet is set or if supplied value is not null
				if ((this._DATA_DOSet || !this.DATA_DO.IsNull))
				{
					param.Value = this.DATA_DO;
				}
				
				param = cmd.Parameters.Add("@UWZGLEDNIJ_DATE", SqlDbType.VarChar);
				param.Direction = ParameterDirection.Input;
				// The single-character flags (UWZGLEDNIJ_DATE, NIEPOTWIERDZONE, P_FORMULARZ,
				// ANULOWANE, P_WYWOLANIE_Z_AUTOMATU) each carry Size 1, so only the first
				// character of a longer value is sent.
				param.Size = 1;
				// Use supplied value if _UWZGLEDNIJ_DATESet is set or if supplied value is not null
				if ((this._UWZGLEDNIJ_DATESet || !this.UWZGLEDNIJ_DATE.IsNull))
				{
					param.Value = this.UWZGLEDNIJ_DATE;
				}
				
				param = cmd.Parameters.Add("@ID_GRUPY_KTH", SqlDbType.Decimal);
				param.Direction = ParameterDirection.Input;
				param.Precision = ((byte)(10));
				param.Scale = ((byte)(0));
				// Use supplied value if _ID_GRUPY_KTHSet is set or if supplied value is not null
				if ((this._ID_GRUPY_KTHSet || !this.ID_GRUPY_KTH.IsNull))
				{
					param.Value = this.ID_GRUPY_KTH;
				}
				
				// ID_KONTRAHENTA is passed as text up to 100 characters even though ID_FIRMY and
				// ID_GRUPY_KTH are decimals; it must stay a string to match the procedure.
				param = cmd.Parameters.Add("@ID_KONTRAHENTA", SqlDbType.VarChar);
				param.Direction = ParameterDirection.Input;
				param.Size = 100;
				// Use supplied value if _ID_KONTRAHENTASet is set or if supplied value is not null
				if ((this._ID_KONTRAHENTASet || !this.ID_KONTRAHENTA.IsNull))
				{
					param.Value = this.ID_KONTRAHENTA;
				}
				
				param = cmd.Parameters.Add("@NIEPOTWIERDZONE", SqlDbType.VarChar);
				param.Direction = ParameterDirection.Input;
				param.Size = 1;
				// Use supplied value if _NIEPOTWIERDZONESet is set or if supplied value is not null
				if ((this._NIEPOTWIERDZONESet || !this.NIEPOTWIERDZONE.IsNull))
				{
					param.Value = this.NIEPOTWIERDZONE;
				}
				
				param = cmd.Parameters.Add("@P_FORMULARZ", SqlDbType.VarChar);
				param.Direction = ParameterDirection.Input;
				param.Size = 1;
				// Use supplied value if _p_FORMULARZSet is set or if supplied value is not null
				if ((this._p_FORMULARZSet || !this.P_FORMULARZ.IsNull))
				{
					param.Value = this.P_FORMULARZ;
				}
				
				param = cmd.Parameters.Add("@NR_ZESTAWIENIA", SqlDbType.VarChar);
				param.Direction = ParameterDirection.Input;
				param.Size = 30;
				// Use supplied value if _NR_ZESTAWIENIASet is set or if supplied value is not null
				if ((this._NR_ZESTAWIENIASet || !this.NR_ZESTAWIENIA.IsNull))
				{
					param.Value = this.NR_ZESTAWIENIA;
				}
				
				param = cmd.Parameters.Add("@ANULOWANE", SqlDbType.VarChar);
				param.Direction = ParameterDirection.Input;
				param.Size = 1;
				// Use supplied value if _ANULOWANESet is set or if supplied value is not null
				if ((this._ANULOWANESet || !this.ANULOWANE.IsNull))
				{
					param.Value = this.ANULOWANE;
				}
				
				param = cmd.Parameters.Add("@P_WYWOLANIE_Z_AUTOMATU", SqlDbType.VarChar);
				param.Direction = ParameterDirection.Input;
				param.Size = 1;
				// Use supplied value if _p_WYWOLANIE_Z_AUTOMATUSet is set or if supplied value is not null
				if ((this._p_WYWOLANIE_Z_AUTOMATUSet || !this.P_WYWOLANIE_Z_AUTOMATU.IsNull))
				{
					param.Value = this.P_WYWOLANIE_Z_AUTOMATU;
				}
				// Execution of command is different for commands without resultset (void functions)
				// We'll use data adapter to fill dataset, and it will close connection after it is finished
				SqlDataAdapter ad = new SqlDataAdapter(cmd);
				// Fill opens the connection if it is closed and closes it again afterwards; an
				// already open connection is left open.
				ad.Fill(result);
				// Tables[0] is the procedure's first result set. If the procedure returns no
				// result set at all, this index throws.
				this._recordsAffected = result.Tables[0].Rows.Count;
				// The return value is read only after Fill has consumed the results, because
				// output and return parameters are populated only once the reader is closed.
				if (((returnValueParam.Value != null) 
							&& (returnValueParam.Value != DBNull.Value)))
				{
					this._returnValue = ((int)(returnValueParam.Value));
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
		/// Executes LIST_REJESTRY_KOR with SqlConnection.
		/// </summary>
		/// <returns>DataSet with requested values.</returns>
		public static DataSet ExecuteDataSet(SqlConnection sqlConnection, SqlDecimal p_ID_FIRMY, SqlString p_KONTO, SqlString p_TRANSAKCJA, SqlDateTime p_DATA_OD, SqlDateTime p_DATA_DO, SqlString p_UWZGLEDNIJ_DATE, SqlDecimal p_ID_GRUPY_KTH, SqlString p_ID_KONTRAHENTA, SqlString p_NIEPOTWIERDZONE, SqlString p_FORMULARZ, SqlString p_NR_ZESTAWIENIA, SqlString p_ANULOWANE)
		{
			// Every argument is assigned and so sets its flag, which means a SQL NULL argument is
			// sent as NULL rather than being left to the procedure's default.
			CLIST_REJESTRY_KOR caller = new CLIST_REJESTRY_KOR();
			caller.Connection = sqlConnection;
			caller.ID_FIRMY = p_ID_FIRMY;
			caller.KONTO = p_KONTO;
			caller.TRANSAKCJA = p_TRANSAKCJA;
			caller.DATA_OD = p_DATA_OD;
			caller.DATA_DO = p_DATA_DO;
			caller.UWZGLEDNIJ_DATE = p_UWZGLEDNIJ_DATE;
			caller.ID_GRUPY_KTH = p_ID_GRUPY_KTH;
			caller.ID_KONTRAHENTA = p_ID_KONTRAHENTA;
			caller.NIEPOTWIERDZONE = p_NIEPOTWIERDZONE;
			caller.P_FORMULARZ = p_FORMULARZ;
			caller.NR_ZESTAWIENIA = p_NR_ZESTAWIENIA;
			caller.ANULOWANE = p_ANULOWANE;
			// Both static overloads always send "T" for P_WYWOLANIE_Z_AUTOMATU; callers of these
			// helpers cannot choose another value.
			caller.P_WYWOLANIE_Z_AUTOMATU = "T";
			return caller.ExecuteDataSet();
		}
		
		/// <summary>
		/// Executes LIST_REJESTRY_KOR with SqlTransaction.
		/// </summary>
		/// <returns>DataSet with requested values.</returns>
		public static DataSet ExecuteDataSet(SqlTransaction sqlTransaction, SqlDecimal p_ID_FIRMY, SqlString p_KONTO, SqlString p_TRANSAKCJA, SqlDateTime p_DATA_OD, SqlDateTime p_DATA_DO, SqlString p_UWZGLEDNIJ_DATE, SqlDecimal p_ID_GRUPY_KTH, SqlString p_ID_KONTRAHENTA, SqlString p_NIEPOTWIERDZONE, SqlString p_FORMULARZ, SqlString p_NR_ZESTAWIENIA, SqlString p_ANULOWANE)
		{
			CLIST_REJESTRY_KOR caller = new CLIST_REJESTRY_KOR();
			caller.Transaction = sqlTransaction;
			caller.ID_FIRMY = p_ID_FIRMY;
			caller.KONTO = p_KONTO;
			caller.TRANSAKCJA = p_TRANSAKCJA;
			caller.DATA_OD = p_DATA_OD;
			caller.DATA_DO = p_DATA_DO;
			caller.UWZGLEDNIJ_DATE = p_UWZGLEDNIJ_DATE;
			caller.ID_GRUPY_KTH = p_ID_GRUPY_KTH;
			caller.ID_KONTRAHENTA = p_ID_KONTRAHENTA;
			caller.NIEPOTWIERDZONE = p_NIEPOTWIERDZONE;
			caller.P_FORMULARZ = p_FORMULARZ;
			caller.NR_ZESTAWIENIA = p_NR_ZESTAWIENIA;
			caller.ANULOWANE = p_ANULOWANE;
			caller.P_WYWOLANIE_Z_AUTOMATU = "T";
			return caller.ExecuteDataSet();
		}
	}
}
