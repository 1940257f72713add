/*
 * Runs the stored procedure [dbo].[EFAKT_ODBIORCA_LISTA_AUTOMAT] with a company number, a supplier
 * text key and a user name, and returns its result sets as a DataSet. Callers set the properties
 * and a Connection or Transaction on an instance and then call ExecuteDataSet, or they use a
 * static overload that does this on a new instance. Each run builds its own SqlCommand and adds
 * only the parameters that were assigned or hold a value. It fills the DataSet through a
 * SqlDataAdapter, then records the first table's row count and the procedure's return code on the
 * instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
    public class CEFAKT_ODBIORCA_LISTA_AUTOMAT
    {
        /// <summary>
        /// Each of the Connection and Transaction setters nulls the other field, so after either
        /// setter runs at most one of the two is non-null.
        /// </summary>
        protected SqlConnection _sqlConnection;
        protected SqlTransaction _sqlTransaction;
        protected int _returnValue;
        /// <summary>
        /// Becomes true once the matching setter runs, even with a Null value, and decides whether
        /// ExecuteDataSet assigns the parameter.
        /// </summary>
        protected bool _p_ID_FIRMYSet;
        protected bool _p_ID_DOSTAWCYSet;
        protected bool _p_UZYTK_DODALSet;
        /// <summary>
        /// Holds -1 until a run completes, then holds the row count of the first result table, not
        /// a count of rows changed.
        /// </summary>
        protected int _recordsAffected = -1;
        protected SqlDecimal _p_ID_FIRMY = SqlDecimal.Null;
        protected SqlString _p_ID_DOSTAWCY = SqlString.Null;
        protected SqlString _p_UZYTK_DODAL = SqlString.Null;

        public CEFAKT_ODBIORCA_LISTA_AUTOMAT()
        {
        }

        public CEFAKT_ODBIORCA_LISTA_AUTOMAT(SqlConnection sqlConnection)
        {
            Connection = sqlConnection;
        }

        public SqlConnection Connection
        {
            get { return _sqlConnection; }
            set { _sqlTransaction = null; _sqlConnection = value; }
        }

        public SqlTransaction Transaction
        {
            get { return _sqlTransaction; }
            // While a transaction is set, the command uses the transaction's Connection, so the
            // separate connection is dropped here.
            set { _sqlConnection = null; _sqlTransaction = value; }
        }

        public int ReturnValue
        {
            get { return _returnValue; }
        }

        public int RecordsAffected
        {
            get { return _recordsAffected; }
        }

        #region Public Properties

        public SqlDecimal P_ID_FIRMY
        {
            get { return _p_ID_FIRMY; }
            set { _p_ID_FIRMY = value; _p_ID_FIRMYSet = true; }
        }

        public SqlString P_ID_DOSTAWCY
        {
            get { return _p_ID_DOSTAWCY; }
            set { _p_ID_DOSTAWCY = value; _p_ID_DOSTAWCYSet = true; }
        }

        public SqlString P_UZYTK_DODAL
        {
            get { return _p_UZYTK_DODAL; }
            set { _p_UZYTK_DODAL = value; _p_UZYTK_DODALSet = true; }
        }

        #endregion

        #region Execute Methods
        public virtual DataSet ExecuteDataSet()
        {
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // The transaction takes precedence; with neither a transaction nor a connection
                // set, the command has no connection and Fill throws.
                if (_sqlTransaction != null)
                {
                    cmd.Connection = _sqlTransaction.Connection;
                    cmd.Transaction = _sqlTransaction;
                }
                else
                    cmd.Connection = _sqlConnection;

                cmd.CommandText = "[dbo].[EFAKT_ODBIORCA_LISTA_AUTOMAT]";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter parameterRETURN_VALUE = cmd.Parameters.Add("@RETURN_VALUE", System.Data.SqlDbType.Int);
                parameterRETURN_VALUE.Direction = System.Data.ParameterDirection.ReturnValue;

                SqlParameter parameterP_ID_FIRMY = cmd.Parameters.Add("@P_ID_FIRMY", System.Data.SqlDbType.Decimal);
                parameterP_ID_FIRMY.Direction = System.Data.ParameterDirection.Input;
				// Precision 10 with scale 0 declares a whole-number decimal of up to ten digits,
				// for example 1234567890.
				parameterP_ID_FIRMY.Precision = ((System.Byte)(10));
				parameterP_ID_FIRMY.Scale = ((System.Byte)(0));
                // A property never set and still Null leaves Value unassigned, so no value is
                // supplied; a property explicitly set to SqlDecimal.Null sends SQL NULL.
                if (_p_ID_FIRMYSet || !P_ID_FIRMY.IsNull)
                    parameterP_ID_FIRMY.Value = P_ID_FIRMY;

                SqlParameter parameterP_ID_DOSTAWCY = cmd.Parameters.Add("@P_ID_DOSTAWCY", System.Data.SqlDbType.VarChar);
                parameterP_ID_DOSTAWCY.Direction = System.Data.ParameterDirection.Input;
				// SqlClient truncates longer strings to Size, so a 150-character supplier key is
				// sent as its first 100 characters.
				parameterP_ID_DOSTAWCY.Size = 100;
                if (_p_ID_DOSTAWCYSet || !P_ID_DOSTAWCY.IsNull)
                    parameterP_ID_DOSTAWCY.Value = P_ID_DOSTAWCY;

                SqlParameter parameterP_UZYTK_DODAL = cmd.Parameters.Add("@P_UZYTK_DODAL", System.Data.SqlDbType.VarChar);
                parameterP_UZYTK_DODAL.Direction = System.Data.ParameterDirection.Input;
				// User names longer than 255 characters are likewise cut to 255.
				parameterP_UZYTK_DODAL.Size = 255;
                if (_p_UZYTK_DODALSet || !P_UZYTK_DODAL.IsNull)
                    parameterP_UZYTK_DODAL.Value = P_UZYTK_DODAL;

                // Fill opens a closed connection and closes it again afterwards, but leaves an
                // already open one open. Each result set becomes one table in ds.
                new SqlDataAdapter(cmd).Fill(ds);
                // Counts only the first table's rows, and this line needs the procedure to return
                // at least one result set.
                _recordsAffected = ds.Tables[0].Rows.Count;

                if (parameterRETURN_VALUE.Value != null && parameterRETURN_VALUE.Value != System.DBNull.Value)
                    _returnValue = (int)parameterRETURN_VALUE.Value;
            }
            finally
            {
                cmd.Dispose();
            }
            return ds;

        }

        /// <summary>
        /// Assigns every property, so all three parameters are sent, with Nulls sent as SQL NULL.
        /// Only the DataSet reaches the caller.
        /// </summary>
        public static DataSet ExecuteDataSet(SqlConnection sqlConnection, SqlDecimal p_ID_FIRMY, SqlString p_ID_DOSTAWCY, SqlString p_UZYTK_DODAL)
        {
            CEFAKT_ODBIORCA_LISTA_AUTOMAT sp = new CEFAKT_ODBIORCA_LISTA_AUTOMAT();
            sp.Connection = sqlConnection;
            sp.P_ID_FIRMY = p_ID_FIRMY;
            sp.P_ID_DOSTAWCY = p_ID_DOSTAWCY;
            sp.P_UZYTK_DODAL = p_UZYTK_DODAL;
            return sp.ExecuteDataSet();
        }

        /// <summary>
        /// The transaction variant, in which the command joins sqlTransaction and uses its
        /// connection.
        /// </summary>
        public static DataSet ExecuteDataSet(SqlTransaction sqlTransaction, SqlDecimal p_ID_FIRMY, SqlString p_ID_DOSTAWCY, SqlString p_UZYTK_DODAL)
        {
            CEFAKT_ODBIORCA_LISTA_AUTOMAT sp = new CEFAKT_ODBIORCA_LISTA_AUTOMAT();
            sp.Transaction = sqlTransaction;
            sp.P_ID_FIRMY = p_ID_FIRMY;
            sp.P_ID_DOSTAWCY = p_ID_DOSTAWCY;
            sp.P_UZYTK_DODAL = p_UZYTK_DODAL;
            return sp.ExecuteDataSet();
        }

        #endregion
    }
}
