/*
 * Writes a one-character status into the KOMPLET_DOK_ODBIORU column of EFAKT_KANCELARIA for the
 * rows whose ID_FAKTURY_SPRZEDAZY matches a given GUID, through a parameterised text UPDATE. An
 * instance is filled through P_ID_FAKTURY_SPRZEDAZY and P_STATUS and then run with Execute.
 * Alternatively, a static overload builds and runs such an instance on a connection or inside a
 * transaction. RecordsAffected afterwards reports how many rows were changed.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
    public class CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB
    {
        #region "constructors"
        public CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB(){}
        public CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB(SqlConnection sqlConnection)
        {
            Connection = sqlConnection;
        }
        #endregion
        #region "properties"
        /// <summary>
        /// Setting the connection drops any stored transaction; the member assigned last decides
        /// how Execute binds the command.
        /// </summary>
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
                _sqlConnection = null;
                _sqlTransaction = value;
            }
        }

        public int ReturnValue
        {
            get
            {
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
        	get
        	{
        		return _p_ID_FAKTURY_SPRZEDAZY;
        	}
        	set
        	{
        		_p_ID_FAKTURY_SPRZEDAZY = value;
                _p_ID_FAKTURY_SPRZEDAZYSet = true;
        	}
        }
        public SqlString P_STATUS
        {
        	get
        	{
        		return _p_STATUS;
        	}
        	set
        	{
        		_p_STATUS = value;
                _p_STATUSSet = true;
        	}
        }
        #endregion
        #region "Methods"
        /// <summary>
        /// The SQL text is executed with ExecuteNonQuery, which throws on a closed connection. The
        /// caller must therefore open the connection, or pass a transaction whose connection is
        /// open.
        /// </summary>
        public virtual void Execute()
        {
            SqlCommand SqlCommand = new SqlCommand();
            try
            {
                if (_sqlTransaction != null)
                {
                    SqlCommand.Connection = _sqlTransaction.Connection;
                    SqlCommand.Transaction = _sqlTransaction;
                }
                else
                {
                    SqlCommand.Connection = _sqlConnection;
                }

                // The parameter placeholder is @P_ID_FAKTURY, not the property's name, and the
                // SqlParameter added below must match it.
                SqlCommand.CommandText = "UPDATE EFAKT_KANCELARIA SET KOMPLET_DOK_ODBIORU = @P_STATUS where ID_FAKTURY_SPRZEDAZY = @P_ID_FAKTURY";
                SqlCommand.CommandType = CommandType.Text;
                // No RETURN appears in the UPDATE text. The check after execution copies a status
                // only when a non-null one arrives.
                SqlParameter prm_RETURN_VALUE = SqlCommand.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                prm_RETURN_VALUE.Direction = ParameterDirection.ReturnValue;

                SqlParameter prm_P_ID_FAKTURY_SPRZEDAZY = SqlCommand.Parameters.Add("@P_ID_FAKTURY", SqlDbType.UniqueIdentifier);
                prm_P_ID_FAKTURY_SPRZEDAZY.Direction = ParameterDirection.Input;
                // If the ID was assigned as SqlGuid.Null, NULL is sent, and with the default
                // ANSI_NULLS the WHERE clause matches nothing, leaving RecordsAffected at 0.
                if (_p_ID_FAKTURY_SPRZEDAZYSet || !this.P_ID_FAKTURY_SPRZEDAZY.IsNull)
                prm_P_ID_FAKTURY_SPRZEDAZY.Value = this.P_ID_FAKTURY_SPRZEDAZY;

                SqlParameter prm_P_STATUS = SqlCommand.Parameters.Add("@P_STATUS", SqlDbType.VarChar);
                prm_P_STATUS.Direction = ParameterDirection.Input;
                // Longer input is truncated to one character by SqlClient before it is sent.
                prm_P_STATUS.Size = 1;
                if (_p_STATUSSet || !this.P_STATUS.IsNull)
                prm_P_STATUS.Value = this.P_STATUS;
                // Count of updated rows: 0 for an unknown ID, and above 1 if the ID occurs in
                // several rows.
                _recordsAffected = SqlCommand.ExecuteNonQuery();


                if (prm_RETURN_VALUE.Value != null && prm_RETURN_VALUE.Value != System.DBNull.Value)
                    _returnValue = (int)prm_RETURN_VALUE.Value;
            }
            finally
            {
                SqlCommand.Dispose();
            }
        }
        #endregion
        #region "Class Methods"
        /// <summary>
        /// RecordsAffected cannot be read here because the instance is not returned.
        /// </summary>
        public static void Execute(SqlConnection sqlConnection,SqlGuid p_ID_FAKTURY_SPRZEDAZY,SqlString p_STATUS)
        {
            CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB = new CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB();
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB.Connection = sqlConnection;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB.P_STATUS = p_STATUS;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB.Execute();
        }
        /// <summary>
        /// The update becomes part of the caller's transaction and is undone if that transaction
        /// rolls back.
        /// </summary>
        public static void Execute(SqlTransaction sqlTransaction,SqlGuid p_ID_FAKTURY_SPRZEDAZY,SqlString p_STATUS)
        {
            CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB = new CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB();
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB.Transaction = sqlTransaction;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB.P_STATUS = p_STATUS;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB.Execute();
        }
        #endregion
        #region "Attributes"
        protected SqlConnection _sqlConnection;
        protected SqlTransaction _sqlTransaction;
        protected int _returnValue;
        protected bool _p_ID_FAKTURY_SPRZEDAZYSet = false;
        protected bool _p_STATUSSet = false;
        protected int _recordsAffected = -1;
        protected SqlGuid _p_ID_FAKTURY_SPRZEDAZY = SqlGuid.Null;
        protected SqlString _p_STATUS = SqlString.Null;
        #endregion
    }
}
