/*
 * Sets the KOMPLET_DOK_DOSTAWY column of EFAKT_KANCELARIA to a one-character status for the rows
 * whose ID_FAKTURY_SPRZEDAZY equals a given GUID, using a parameterised text UPDATE. Callers can
 * fill P_ID_FAKTURY_SPRZEDAZY and P_STATUS and call Execute. They can also use a static overload,
 * which does the same on a new instance bound to either a connection or a transaction. After
 * Execute, RecordsAffected holds the number of rows the UPDATE changed.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
    public class CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST
    {
        #region "constructors"
        public CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST(){}
        public CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST(SqlConnection sqlConnection)
        {
            Connection = sqlConnection;
        }
        #endregion
        #region "properties"
        /// <summary>
        /// Each setter clears the other member, so whichever of Connection and Transaction is
        /// assigned last is used.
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
        /// The command is plain SQL run with ExecuteNonQuery. That call needs an already open
        /// connection and throws otherwise, and nothing here opens one.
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

                // The SQL names the GUID parameter @P_ID_FAKTURY, so the SqlParameter below must
                // keep that name rather than the property's name.
                SqlCommand.CommandText = "UPDATE EFAKT_KANCELARIA SET KOMPLET_DOK_DOSTAWY = @P_STATUS where ID_FAKTURY_SPRZEDAZY = @P_ID_FAKTURY";
                SqlCommand.CommandType = CommandType.Text;
                // The UPDATE has no RETURN statement. _returnValue changes only if a non-null
                // value still comes back.
                SqlParameter prm_RETURN_VALUE = SqlCommand.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                prm_RETURN_VALUE.Direction = ParameterDirection.ReturnValue;

                SqlParameter prm_P_ID_FAKTURY_SPRZEDAZY = SqlCommand.Parameters.Add("@P_ID_FAKTURY", SqlDbType.UniqueIdentifier);
                prm_P_ID_FAKTURY_SPRZEDAZY.Direction = ParameterDirection.Input;
                // An assigned SqlGuid.Null is sent as NULL. Under the default ANSI_NULLS setting
                // the equality then matches no row, so RecordsAffected becomes 0.
                if (_p_ID_FAKTURY_SPRZEDAZYSet || !this.P_ID_FAKTURY_SPRZEDAZY.IsNull)
                prm_P_ID_FAKTURY_SPRZEDAZY.Value = this.P_ID_FAKTURY_SPRZEDAZY;

                SqlParameter prm_P_STATUS = SqlCommand.Parameters.Add("@P_STATUS", SqlDbType.VarChar);
                prm_P_STATUS.Direction = ParameterDirection.Input;
                // Size 1 cuts longer input, so "TN" would be stored as "T".
                prm_P_STATUS.Size = 1;
                if (_p_STATUSSet || !this.P_STATUS.IsNull)
                prm_P_STATUS.Value = this.P_STATUS;
                // Rows changed by the UPDATE: 0 when no row has the given ID, and more than 1 if
                // several rows share it.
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
        /// The row count is discarded with the temporary instance; create an instance directly to
        /// read it.
        /// </summary>
        public static void Execute(SqlConnection sqlConnection,SqlGuid p_ID_FAKTURY_SPRZEDAZY,SqlString p_STATUS)
        {
            CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST = new CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST();
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST.Connection = sqlConnection;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST.P_STATUS = p_STATUS;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST.Execute();
        }
        /// <summary>
        /// Runs inside the caller's transaction, so the update commits or rolls back together with
        /// it.
        /// </summary>
        public static void Execute(SqlTransaction sqlTransaction,SqlGuid p_ID_FAKTURY_SPRZEDAZY,SqlString p_STATUS)
        {
            CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST = new CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST();
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST.Transaction = sqlTransaction;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST.P_STATUS = p_STATUS;
            myCEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST.Execute();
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
