/*
 * Reads, for one company, the EFAKT_KANCELARIA rows whose path in EFAKT_SCIEZKI has
 * CZY_WERYFIKACJA_STATUSOW = 'T' and whose EFK_EARCHIWUM is 0. It returns the invoice id together
 * with the path, stage, status and completeness columns in a DataSet. Unlike the stored-procedure
 * wrappers, it sends inline parameterised SQL. It still follows the same instance-or-static
 * pattern with Connection or Transaction, and it leaves the row count on the instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
    public class CLISTA_FAKTUR_DO_WERYFIKACJI
    {
        protected SqlConnection _sqlConnection;
        protected SqlTransaction _sqlTransaction;
        protected int _returnValue;
        protected bool _ID_FIRMYSet;
        protected int _recordsAffected = -1;
        /// <summary>
        /// Starts as SqlDecimal.Null. If ID_FIRMY is never set, the query compares EK.ID_FIRMY =
        /// NULL, which under the default ANSI_NULLS setting matches nothing, so the result is an
        /// empty table.
        /// </summary>
        protected SqlDecimal _ID_FIRMY = SqlDecimal.Null;

        public CLISTA_FAKTUR_DO_WERYFIKACJI()
        {
        }

        public CLISTA_FAKTUR_DO_WERYFIKACJI(SqlConnection sqlConnection)
        {
            Connection = sqlConnection;
        }

        public SqlConnection Connection
        {
            get { return _sqlConnection; }
            // Assigning Connection clears any transaction, and assigning Transaction clears the
            // connection.
            set { _sqlTransaction = null; _sqlConnection = value; }
        }

        public SqlTransaction Transaction
        {
            get { return _sqlTransaction; }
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

        public SqlDecimal ID_FIRMY
        {
            get { return _ID_FIRMY; }
            set { _ID_FIRMY = value; _ID_FIRMYSet = true; }
        }

        #endregion	

        #region Execute Methods
        public virtual DataSet ExecuteDataSet()
        {
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand();

            try
            {
                if (_sqlTransaction != null)
                {
                    // A transaction's own connection is required for a command that joins it.
                    cmd.Connection = _sqlTransaction.Connection;
                    cmd.Transaction = _sqlTransaction;
                }
                else
                    cmd.Connection = _sqlConnection;

                // The INNER JOIN drops invoices whose ID_SCIEZKI has no row in EFAKT_SCIEZKI; the
                // company id is bound through @ID_FIRMY rather than concatenated into the text.
                cmd.CommandText = "SELECT EK.ID_FAKTURY_SPRZEDAZY, EK.ID_SCIEZKI, EK.ID_ETAPU, EK.STATUS_ZGODNOSCI,  EK.KOMPLET_EDOK_ODBIORU, EK.KOMPLET_DOK_ODBIORU, EK.KOMPLET_DOK_DOSTAWY " +
                    "  FROM EFAKT_KANCELARIA EK INNER JOIN EFAKT_SCIEZKI ES ON EK.ID_SCIEZKI = ES.ID_SCIEZKI WHERE EK.ID_FIRMY = @ID_FIRMY AND ES.CZY_WERYFIKACJA_STATUSOW = 'T' AND EFK_EARCHIWUM = 0 ";
                cmd.CommandType = System.Data.CommandType.Text;

                SqlParameter parameterRETURN_VALUE = cmd.Parameters.Add("@RETURN_VALUE", System.Data.SqlDbType.Int);
                parameterRETURN_VALUE.Direction = System.Data.ParameterDirection.ReturnValue;

                SqlParameter parameterID_FIRMY = cmd.Parameters.Add("@ID_FIRMY", System.Data.SqlDbType.Decimal);
                parameterID_FIRMY.Direction = System.Data.ParameterDirection.Input;
                // Assigned unconditionally, unlike in the procedure wrappers, so a Null company id
                // is sent as SQL NULL.
                parameterID_FIRMY.Value = ID_FIRMY;

                // Fill opens a closed connection and closes it afterwards; the single SELECT
                // yields one table holding all matching rows.
                new SqlDataAdapter(cmd).Fill(ds);
                // The number of invoices returned, where 0 means none matched.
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
        /// Builds a new instance, sets the company id and returns its DataSet; RecordsAffected is
        /// not passed back.
        /// </summary>
        public static DataSet ExecuteDataSet(SqlConnection sqlConnection, SqlDecimal p_ID_FIRMY)
        {
            CLISTA_FAKTUR_DO_WERYFIKACJI sp = new CLISTA_FAKTUR_DO_WERYFIKACJI();
            sp.Connection  = sqlConnection;
            sp.ID_FIRMY = p_ID_FIRMY;
            return sp.ExecuteDataSet();
        }

        /// <summary>
        /// The transaction variant, in which the query runs inside sqlTransaction on its
        /// connection.
        /// </summary>
        public static DataSet ExecuteDataSet(SqlTransaction sqlTransaction, SqlDecimal p_ID_FIRMY)
        {
            CLISTA_FAKTUR_DO_WERYFIKACJI sp = new CLISTA_FAKTUR_DO_WERYFIKACJI();
            sp.Transaction = sqlTransaction;
            sp.ID_FIRMY = p_ID_FIRMY;
            return sp.ExecuteDataSet();
        }

        #endregion
    }
}
