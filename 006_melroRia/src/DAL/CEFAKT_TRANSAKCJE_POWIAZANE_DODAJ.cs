/*
 * Calls the stored procedure [dbo].[EFAKT_TRANSAKCJE_POWIAZANE_DODAJ] with a sales invoice GUID
 * and a linked-transaction string of up to 20 characters. Only a row count and a return code come
 * back, and they are kept on the instance. A caller configures an instance with the two properties
 * and either a Connection or a Transaction, then calls Execute. The static overloads perform that
 * sequence on a new instance. Each Execute builds, runs and disposes its own SqlCommand, so one
 * instance can be executed repeatedly with changed properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
    public class CEFAKT_TRANSAKCJE_POWIAZANE_DODAJ
    {
        /// <summary>
        /// Used only without a transaction; the Connection and Transaction setters keep at most one
        /// of the two fields non-null.
        /// </summary>
        protected SqlConnection _sqlConnection;
        protected SqlTransaction _sqlTransaction;
        protected int _returnValue;
        /// <summary>
        /// Becomes true when the setter runs, so an explicitly assigned Null is sent as SQL NULL
        /// rather than being left unsupplied.
        /// </summary>
        protected bool _p_ID_FAKTURY_SPRZEDAZYSet;
        protected bool _p_TRANSAKCJA_POWIAZANASet;
        /// <summary>
        /// Holds -1 until ExecuteNonQuery completes, then holds its result.
        /// </summary>
        protected int _recordsAffected = -1;
        protected SqlGuid _p_ID_FAKTURY_SPRZEDAZY = SqlGuid.Null;
        protected SqlString _p_TRANSAKCJA_POWIAZANA = SqlString.Null;

        public CEFAKT_TRANSAKCJE_POWIAZANE_DODAJ()
        {
        }

        public CEFAKT_TRANSAKCJE_POWIAZANE_DODAJ(SqlConnection sqlConnection)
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
            // The connection comes from the transaction at execute time, so the separate
            // connection is cleared here.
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

        public SqlGuid P_ID_FAKTURY_SPRZEDAZY
        {
            get { return _p_ID_FAKTURY_SPRZEDAZY; }
            set { _p_ID_FAKTURY_SPRZEDAZY = value; _p_ID_FAKTURY_SPRZEDAZYSet = true; }
        }

        public SqlString P_TRANSAKCJA_POWIAZANA
        {
            get { return _p_TRANSAKCJA_POWIAZANA; }
            set { _p_TRANSAKCJA_POWIAZANA = value; _p_TRANSAKCJA_POWIAZANASet = true; }
        }

        #endregion

        #region Execute Methods
        public virtual void Execute()
        {
            SqlCommand cmd = new SqlCommand();

            try
            {
                if (_sqlTransaction != null)
                {
                    // A command inside a transaction must share that transaction's connection,
                    // which must be open.
                    cmd.Connection = _sqlTransaction.Connection;
                    cmd.Transaction = _sqlTransaction;
                }
                else
                    cmd.Connection = _sqlConnection;

                cmd.CommandText = "[dbo].[EFAKT_TRANSAKCJE_POWIAZANE_DODAJ]";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter parameterRETURN_VALUE = cmd.Parameters.Add("@RETURN_VALUE", System.Data.SqlDbType.Int);
                parameterRETURN_VALUE.Direction = System.Data.ParameterDirection.ReturnValue;

                SqlParameter parameterP_ID_FAKTURY_SPRZEDAZY = cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", System.Data.SqlDbType.UniqueIdentifier);
                parameterP_ID_FAKTURY_SPRZEDAZY.Direction = System.Data.ParameterDirection.Input;
                // If this property was never set and is still Null, Value stays unassigned and no
                // value is supplied for the parameter.
                if (_p_ID_FAKTURY_SPRZEDAZYSet || !P_ID_FAKTURY_SPRZEDAZY.IsNull)
                    parameterP_ID_FAKTURY_SPRZEDAZY.Value = P_ID_FAKTURY_SPRZEDAZY;

                SqlParameter parameterP_TRANSAKCJA_POWIAZANA = cmd.Parameters.Add("@P_TRANSAKCJA_POWIAZANA", System.Data.SqlDbType.VarChar);
                parameterP_TRANSAKCJA_POWIAZANA.Direction = System.Data.ParameterDirection.Input;
                // SqlClient truncates input strings to Size, so a 25-character value is sent as
                // its first 20 characters.
                parameterP_TRANSAKCJA_POWIAZANA.Size = 20;
                if (_p_TRANSAKCJA_POWIAZANASet || !P_TRANSAKCJA_POWIAZANA.IsNull)
                    parameterP_TRANSAKCJA_POWIAZANA.Value = P_TRANSAKCJA_POWIAZANA;

                // Needs an open connection; the result is -1 when the procedure suppresses row
                // counts.
                _recordsAffected = cmd.ExecuteNonQuery();

                // Overwrites _returnValue only when a return code came back, so an earlier value
                // otherwise persists.
                if (parameterRETURN_VALUE.Value != null && parameterRETURN_VALUE.Value != System.DBNull.Value)
                    _returnValue = (int)parameterRETURN_VALUE.Value;
            }
            finally
            {
                // Runs whether or not the call threw; the connection and transaction are left to
                // the caller.
                cmd.Dispose();
            }

        }

        /// <summary>
        /// Assigns both properties, so both parameters are sent, with Nulls sent as SQL NULL; the
        /// return code is discarded with the instance.
        /// </summary>
        public static void Execute(SqlConnection sqlConnection, SqlGuid p_ID_FAKTURY_SPRZEDAZY, SqlString p_TRANSAKCJA_POWIAZANA)
        {
            CEFAKT_TRANSAKCJE_POWIAZANE_DODAJ sp = new CEFAKT_TRANSAKCJE_POWIAZANE_DODAJ();
            sp.Connection  = sqlConnection;
            sp.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            sp.P_TRANSAKCJA_POWIAZANA = p_TRANSAKCJA_POWIAZANA;
            sp.Execute();
        }

        /// <summary>
        /// The transaction variant, in which the command joins sqlTransaction and uses its
        /// connection.
        /// </summary>
        public static void Execute(SqlTransaction sqlTransaction, SqlGuid p_ID_FAKTURY_SPRZEDAZY, SqlString p_TRANSAKCJA_POWIAZANA)
        {
            CEFAKT_TRANSAKCJE_POWIAZANE_DODAJ sp = new CEFAKT_TRANSAKCJE_POWIAZANE_DODAJ();
            sp.Transaction = sqlTransaction;
            sp.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            sp.P_TRANSAKCJA_POWIAZANA = p_TRANSAKCJA_POWIAZANA;
            sp.Execute();
        }

        #endregion
    }
}
