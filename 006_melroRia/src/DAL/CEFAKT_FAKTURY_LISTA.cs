/*
 * Runs the stored procedure [dbo].[EFAKT_FAKTURY_LISTA] with sixteen input parameters and returns
 * its result sets as a DataSet. A caller can fill the typed properties on an instance and call
 * ExecuteDataSet. A caller can also use one of the static overloads, which build an instance, copy
 * every argument into it and run it. Each property setter records that its value was assigned, and
 * ExecuteDataSet uses those records to decide which parameters get a value. The setters keep at
 * most one of connection and transaction. After a run the instance exposes the row count of the
 * first result table and the procedure's return status.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
    /// <summary>
    /// An instance can be reused. Property values and their assigned flags persist between
    /// ExecuteDataSet calls, so a second run sends the earlier filters again unless they are
    /// overwritten.
    /// </summary>
    public class CEFAKT_FAKTURY_LISTA
    {
        #region "constructors"
        /// <summary>
        /// Leaves both connection and transaction null, so one of them must be assigned before
        /// ExecuteDataSet; otherwise the command has no connection and Fill throws.
        /// </summary>
        public CEFAKT_FAKTURY_LISTA(){}
        /// <summary>
        /// Goes through the Connection setter, so the transaction field is cleared as well.
        /// </summary>
        public CEFAKT_FAKTURY_LISTA(SqlConnection sqlConnection)
        {
            Connection = sqlConnection;
        }
        #endregion
        #region "properties"
        /// <summary>
        /// Assigning a connection discards any transaction set earlier, so whichever of Connection
        /// and Transaction is assigned last decides how the command is bound.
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

        /// <summary>
        /// Assigning a transaction clears the stored connection. ExecuteDataSet then takes the
        /// connection from the transaction itself, so the two can never point at different
        /// sessions.
        /// </summary>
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

        /// <summary>
        /// Status code the procedure returned on the last run. It is 0 before any run and keeps its
        /// earlier value when a run brings back no status.
        /// </summary>
        public int ReturnValue
        {
            get
            {
                return _returnValue;
            }
        }
        /// <summary>
        /// After ExecuteDataSet this is the number of rows in the first result table, counted on
        /// the client rather than reported by the server. It stays -1 until a run completes.
        /// </summary>
        public int RecordsAffected
        {
            get
            {
                return _recordsAffected;
            }
        }
        /// <summary>
        /// Like every parameter property below, the setter raises the matching assigned flag even
        /// when the value is SqlDecimal.Null, so an explicitly assigned null reaches the procedure
        /// as SQL NULL.
        /// </summary>
        public SqlDecimal P_ID_FIRMY
        {
        	get
        	{
        		return _p_ID_FIRMY;
        	}
        	set
        	{
        		_p_ID_FIRMY = value;
                _p_ID_FIRMYSet = true;
        	}
        }
        public SqlDecimal P_ID_MPZ
        {
        	get
        	{
        		return _p_ID_MPZ;
        	}
        	set
        	{
        		_p_ID_MPZ = value;
                _p_ID_MPZSet = true;
        	}
        }
        public SqlInt32 P_ID_SCIEZKI
        {
        	get
        	{
        		return _p_ID_SCIEZKI;
        	}
        	set
        	{
        		_p_ID_SCIEZKI = value;
                _p_ID_SCIEZKISet = true;
        	}
        }
        public SqlInt32 P_ID_ETAPU
        {
        	get
        	{
        		return _p_ID_ETAPU;
        	}
        	set
        	{
        		_p_ID_ETAPU = value;
                _p_ID_ETAPUSet = true;
        	}
        }
        public SqlDateTime P_DATA_WYST_OD
        {
        	get
        	{
        		return _p_DATA_WYST_OD;
        	}
        	set
        	{
        		_p_DATA_WYST_OD = value;
                _p_DATA_WYST_ODSet = true;
        	}
        }
        public SqlDateTime P_DATA_WYST_DO
        {
        	get
        	{
        		return _p_DATA_WYST_DO;
        	}
        	set
        	{
        		_p_DATA_WYST_DO = value;
                _p_DATA_WYST_DOSet = true;
        	}
        }
        public SqlString P_TYP_DOKUMENTU
        {
        	get
        	{
        		return _p_TYP_DOKUMENTU;
        	}
        	set
        	{
        		_p_TYP_DOKUMENTU = value;
                _p_TYP_DOKUMENTUSet = true;
        	}
        }
        public SqlString P_FORMULARZ
        {
        	get
        	{
        		return _p_FORMULARZ;
        	}
        	set
        	{
        		_p_FORMULARZ = value;
                _p_FORMULARZSet = true;
        	}
        }
        public SqlDateTime P_DATA_SPRZED_OD
        {
        	get
        	{
        		return _p_DATA_SPRZED_OD;
        	}
        	set
        	{
        		_p_DATA_SPRZED_OD = value;
                _p_DATA_SPRZED_ODSet = true;
        	}
        }
        public SqlDateTime P_DATA_SPRZED_DO
        {
        	get
        	{
        		return _p_DATA_SPRZED_DO;
        	}
        	set
        	{
        		_p_DATA_SPRZED_DO = value;
                _p_DATA_SPRZED_DOSet = true;
        	}
        }
        /// <summary>
        /// The static overloads take no argument for this and always set it to "T". Only instance
        /// callers can send a different value or leave it unassigned.
        /// </summary>
        public SqlString P_WYWOLANIE_Z_AUTOMATU
        {
        	get
        	{
        		return _p_WYWOLANIE_Z_AUTOMATU;
        	}
        	set
        	{
        		_p_WYWOLANIE_Z_AUTOMATU = value;
                _p_WYWOLANIE_Z_AUTOMATUSet = true;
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
        public SqlInt32 P_LICZBA_DNI_TERMIN_ZAPLATY
        {
        	get
        	{
        		return _p_LICZBA_DNI_TERMIN_ZAPLATY;
        	}
        	set
        	{
        		_p_LICZBA_DNI_TERMIN_ZAPLATY = value;
                _p_LICZBA_DNI_TERMIN_ZAPLATYSet = true;
        	}
        }
        public SqlString P_STATUS_ZGODNOSCI
        {
        	get
        	{
        		return _p_STATUS_ZGODNOSCI;
        	}
        	set
        	{
        		_p_STATUS_ZGODNOSCI = value;
                _p_STATUS_ZGODNOSCISet = true;
        	}
        }
        public SqlString P_KOMPLET_EDOK_ODBIORU
        {
        	get
        	{
        		return _p_KOMPLET_EDOK_ODBIORU;
        	}
        	set
        	{
        		_p_KOMPLET_EDOK_ODBIORU = value;
                _p_KOMPLET_EDOK_ODBIORUSet = true;
        	}
        }
        public SqlString P_ZWROC_TYLKO_KOREKTY
        {
        	get
        	{
        		return _p_ZWROC_TYLKO_KOREKTY;
        	}
        	set
        	{
        		_p_ZWROC_TYLKO_KOREKTY = value;
                _p_ZWROC_TYLKO_KOREKTYSet = true;
        	}
        }
        #endregion
        #region "Methods"
        /// <summary>
        /// Builds a fresh SqlCommand on each call and binds it to the transaction if one is set, or
        /// else to the connection. It adds the return-status parameter and the sixteen inputs by
        /// name, fills a new DataSet and then reads back the status. If Fill throws, the exception
        /// propagates, the command is still disposed, and RecordsAffected and ReturnValue keep
        /// their earlier values.
        /// </summary>
        public virtual DataSet ExecuteDataSet()
        {
            DataSet returnValue = new DataSet();
            SqlCommand SqlCommand = new SqlCommand();
            try
            {
                // The transaction wins when it is set, and its own Connection is used. SqlClient
                // also requires the command's Transaction to be set when its connection has a
                // pending local transaction, so both assignments are needed.
                if (_sqlTransaction != null)
                {
                    SqlCommand.Connection = _sqlTransaction.Connection;
                    SqlCommand.Transaction = _sqlTransaction;
                }
                else
                {
                    SqlCommand.Connection = _sqlConnection;
                }

                SqlCommand.CommandText = "[dbo].[EFAKT_FAKTURY_LISTA]";
                SqlCommand.CommandType = CommandType.StoredProcedure;
                // Receives the procedure's RETURN status. Its value is only available once all
                // result sets have been read, which Fill has done by the time of the check below.
                SqlParameter prm_RETURN_VALUE = SqlCommand.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                prm_RETURN_VALUE.Direction = ParameterDirection.ReturnValue;

                SqlParameter prm_P_ID_FIRMY = SqlCommand.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal);
                prm_P_ID_FIRMY.Direction = ParameterDirection.Input;
                // Declares the decimal as whole numbers of at most ten digits.
                prm_P_ID_FIRMY.Precision = 10;
                prm_P_ID_FIRMY.Scale = 0;
                // A property that was never assigned and is still null leaves Value as null rather
                // than passing the SqlTypes null. Once assigned, the value is passed even if it is
                // SqlDecimal.Null. Example: a fresh instance with only P_ID_FIRMY = 5 sends 5
                // here, while the other fifteen inputs get no value.
                if (_p_ID_FIRMYSet || !this.P_ID_FIRMY.IsNull)
                prm_P_ID_FIRMY.Value = this.P_ID_FIRMY;

                SqlParameter prm_P_ID_MPZ = SqlCommand.Parameters.Add("@P_ID_MPZ", SqlDbType.Decimal);
                prm_P_ID_MPZ.Direction = ParameterDirection.Input;
                prm_P_ID_MPZ.Precision = 10;
                prm_P_ID_MPZ.Scale = 0;
                if (_p_ID_MPZSet || !this.P_ID_MPZ.IsNull)
                prm_P_ID_MPZ.Value = this.P_ID_MPZ;

                SqlParameter prm_P_ID_SCIEZKI = SqlCommand.Parameters.Add("@P_ID_SCIEZKI", SqlDbType.Int);
                prm_P_ID_SCIEZKI.Direction = ParameterDirection.Input;
                prm_P_ID_SCIEZKI.Precision = 10;
                prm_P_ID_SCIEZKI.Scale = 0;
                if (_p_ID_SCIEZKISet || !this.P_ID_SCIEZKI.IsNull)
                prm_P_ID_SCIEZKI.Value = this.P_ID_SCIEZKI;

                SqlParameter prm_P_ID_ETAPU = SqlCommand.Parameters.Add("@P_ID_ETAPU", SqlDbType.Int);
                prm_P_ID_ETAPU.Direction = ParameterDirection.Input;
                prm_P_ID_ETAPU.Precision = 10;
                prm_P_ID_ETAPU.Scale = 0;
                if (_p_ID_ETAPUSet || !this.P_ID_ETAPU.IsNull)
                prm_P_ID_ETAPU.Value = this.P_ID_ETAPU;

                // Date parameters need no size. SqlDateTime only holds the SQL Server datetime
                // range, so an out-of-range date fails when the property is assigned, before this
                // point.
                SqlParameter prm_P_DATA_WYST_OD = SqlCommand.Parameters.Add("@P_DATA_WYST_OD", SqlDbType.DateTime);
                prm_P_DATA_WYST_OD.Direction = ParameterDirection.Input;
                if (_p_DATA_WYST_ODSet || !this.P_DATA_WYST_OD.IsNull)
                prm_P_DATA_WYST_OD.Value = this.P_DATA_WYST_OD;

                SqlParameter prm_P_DATA_WYST_DO = SqlCommand.Parameters.Add("@P_DATA_WYST_DO", SqlDbType.DateTime);
                prm_P_DATA_WYST_DO.Direction = ParameterDirection.Input;
                if (_p_DATA_WYST_DOSet || !this.P_DATA_WYST_DO.IsNull)
                prm_P_DATA_WYST_DO.Value = this.P_DATA_WYST_DO;

                SqlParameter prm_P_TYP_DOKUMENTU = SqlCommand.Parameters.Add("@P_TYP_DOKUMENTU", SqlDbType.VarChar);
                prm_P_TYP_DOKUMENTU.Direction = ParameterDirection.Input;
                // Size caps the varchar that is sent: SqlClient cuts a longer input to this
                // length, so a value "ABCDEFG" would reach the procedure as "ABCDE".
                prm_P_TYP_DOKUMENTU.Size = 5;
                if (_p_TYP_DOKUMENTUSet || !this.P_TYP_DOKUMENTU.IsNull)
                prm_P_TYP_DOKUMENTU.Value = this.P_TYP_DOKUMENTU;

                SqlParameter prm_P_FORMULARZ = SqlCommand.Parameters.Add("@P_FORMULARZ", SqlDbType.VarChar);
                prm_P_FORMULARZ.Direction = ParameterDirection.Input;
                prm_P_FORMULARZ.Size = 100;
                if (_p_FORMULARZSet || !this.P_FORMULARZ.IsNull)
                prm_P_FORMULARZ.Value = this.P_FORMULARZ;

                SqlParameter prm_P_DATA_SPRZED_OD = SqlCommand.Parameters.Add("@P_DATA_SPRZED_OD", SqlDbType.DateTime);
                prm_P_DATA_SPRZED_OD.Direction = ParameterDirection.Input;
                if (_p_DATA_SPRZED_ODSet || !this.P_DATA_SPRZED_OD.IsNull)
                prm_P_DATA_SPRZED_OD.Value = this.P_DATA_SPRZED_OD;

                SqlParameter prm_P_DATA_SPRZED_DO = SqlCommand.Parameters.Add("@P_DATA_SPRZED_DO", SqlDbType.DateTime);
                prm_P_DATA_SPRZED_DO.Direction = ParameterDirection.Input;
                if (_p_DATA_SPRZED_DOSet || !this.P_DATA_SPRZED_DO.IsNull)
                prm_P_DATA_SPRZED_DO.Value = this.P_DATA_SPRZED_DO;

                SqlParameter prm_P_WYWOLANIE_Z_AUTOMATU = SqlCommand.Parameters.Add("@P_WYWOLANIE_Z_AUTOMATU", SqlDbType.VarChar);
                prm_P_WYWOLANIE_Z_AUTOMATU.Direction = ParameterDirection.Input;
                // One-character flag. Anything longer is cut to its first character, the way "T"
                // is set by the static overloads.
                prm_P_WYWOLANIE_Z_AUTOMATU.Size = 1;
                if (_p_WYWOLANIE_Z_AUTOMATUSet || !this.P_WYWOLANIE_Z_AUTOMATU.IsNull)
                prm_P_WYWOLANIE_Z_AUTOMATU.Value = this.P_WYWOLANIE_Z_AUTOMATU;

                SqlParameter prm_P_STATUS = SqlCommand.Parameters.Add("@P_STATUS", SqlDbType.VarChar);
                prm_P_STATUS.Direction = ParameterDirection.Input;
                prm_P_STATUS.Size = 5;
                if (_p_STATUSSet || !this.P_STATUS.IsNull)
                prm_P_STATUS.Value = this.P_STATUS;

                SqlParameter prm_P_LICZBA_DNI_TERMIN_ZAPLATY = SqlCommand.Parameters.Add("@P_LICZBA_DNI_TERMIN_ZAPLATY", SqlDbType.Int);
                prm_P_LICZBA_DNI_TERMIN_ZAPLATY.Direction = ParameterDirection.Input;
                prm_P_LICZBA_DNI_TERMIN_ZAPLATY.Precision = 10;
                if (_p_LICZBA_DNI_TERMIN_ZAPLATYSet || !this.P_LICZBA_DNI_TERMIN_ZAPLATY.IsNull)
                prm_P_LICZBA_DNI_TERMIN_ZAPLATY.Value = this.P_LICZBA_DNI_TERMIN_ZAPLATY;

                SqlParameter prm_P_STATUS_ZGODNOSCI = SqlCommand.Parameters.Add("@P_STATUS_ZGODNOSCI", SqlDbType.VarChar);
                prm_P_STATUS_ZGODNOSCI.Direction = ParameterDirection.Input;
                prm_P_STATUS_ZGODNOSCI.Size = 5;
                if (_p_STATUS_ZGODNOSCISet || !this.P_STATUS_ZGODNOSCI.IsNull)
                prm_P_STATUS_ZGODNOSCI.Value = this.P_STATUS_ZGODNOSCI;

                SqlParameter prm_P_KOMPLET_EDOK_ODBIORU = SqlCommand.Parameters.Add("@P_KOMPLET_EDOK_ODBIORU", SqlDbType.VarChar);
                prm_P_KOMPLET_EDOK_ODBIORU.Direction = ParameterDirection.Input;
                prm_P_KOMPLET_EDOK_ODBIORU.Size = 1;
                if (_p_KOMPLET_EDOK_ODBIORUSet || !this.P_KOMPLET_EDOK_ODBIORU.IsNull)
                prm_P_KOMPLET_EDOK_ODBIORU.Value = this.P_KOMPLET_EDOK_ODBIORU;

                SqlParameter prm_P_ZWROC_TYLKO_KOREKTY = SqlCommand.Parameters.Add("@P_ZWROC_TYLKO_KOREKTY", SqlDbType.VarChar);
                prm_P_ZWROC_TYLKO_KOREKTY.Direction = ParameterDirection.Input;
                prm_P_ZWROC_TYLKO_KOREKTY.Size = 1;
                if (_p_ZWROC_TYLKO_KOREKTYSet || !this.P_ZWROC_TYLKO_KOREKTY.IsNull)
                prm_P_ZWROC_TYLKO_KOREKTY.Value = this.P_ZWROC_TYLKO_KOREKTY;
                // Fill opens the connection itself if it is closed and closes it again afterwards,
                // and leaves an already open connection open. Each result set from the procedure
                // becomes one table in returnValue.
                SqlDataAdapter dataAdapter = new SqlDataAdapter(SqlCommand);
                dataAdapter.Fill(returnValue);
                // Relies on the procedure returning at least one result set. Only Tables[0] is
                // counted, and any further tables are ignored.
                _recordsAffected = returnValue.Tables[0].Rows.Count;


                // The status is copied only when the server sent a value, so ReturnValue otherwise
                // keeps what it held before.
                if (prm_RETURN_VALUE.Value != null && prm_RETURN_VALUE.Value != System.DBNull.Value)
                    _returnValue = (int)prm_RETURN_VALUE.Value;
            }
            finally
            {
                // Disposing the command leaves the connection and transaction alone; they stay
                // owned by the caller.
                SqlCommand.Dispose();
            }
            return returnValue;            
        }
        #endregion
        #region "Class Methods"
        /// <summary>
        /// Connection-bound shortcut. Every property is assigned here, so all assigned flags become
        /// true and each argument, SqlTypes nulls included, is passed exactly as given. The row
        /// count and status are lost with the temporary instance; use an instance directly to read
        /// them.
        /// </summary>
        public static DataSet ExecuteDataSet(SqlConnection sqlConnection,SqlDecimal p_ID_FIRMY,SqlDecimal p_ID_MPZ,SqlInt32 p_ID_SCIEZKI,SqlInt32 p_ID_ETAPU,SqlDateTime p_DATA_WYST_OD,SqlDateTime p_DATA_WYST_DO,SqlString p_TYP_DOKUMENTU,SqlString p_FORMULARZ,SqlDateTime p_DATA_SPRZED_OD,SqlDateTime p_DATA_SPRZED_DO,SqlString p_STATUS,SqlInt32 p_LICZBA_DNI_TERMIN_ZAPLATY,SqlString p_STATUS_ZGODNOSCI,SqlString p_KOMPLET_EDOK_ODBIORU,SqlString p_ZWROC_TYLKO_KOREKTY)
        {
            CEFAKT_FAKTURY_LISTA myCEFAKT_FAKTURY_LISTA = new CEFAKT_FAKTURY_LISTA();
            myCEFAKT_FAKTURY_LISTA.Connection = sqlConnection;
            myCEFAKT_FAKTURY_LISTA.P_ID_FIRMY = p_ID_FIRMY;
            myCEFAKT_FAKTURY_LISTA.P_ID_MPZ = p_ID_MPZ;
            myCEFAKT_FAKTURY_LISTA.P_ID_SCIEZKI = p_ID_SCIEZKI;
            myCEFAKT_FAKTURY_LISTA.P_ID_ETAPU = p_ID_ETAPU;
            myCEFAKT_FAKTURY_LISTA.P_DATA_WYST_OD = p_DATA_WYST_OD;
            myCEFAKT_FAKTURY_LISTA.P_DATA_WYST_DO = p_DATA_WYST_DO;
            myCEFAKT_FAKTURY_LISTA.P_TYP_DOKUMENTU = p_TYP_DOKUMENTU;
            myCEFAKT_FAKTURY_LISTA.P_FORMULARZ = p_FORMULARZ;
            myCEFAKT_FAKTURY_LISTA.P_DATA_SPRZED_OD = p_DATA_SPRZED_OD;
            myCEFAKT_FAKTURY_LISTA.P_DATA_SPRZED_DO = p_DATA_SPRZED_DO;
            // The string literal converts implicitly to SqlString.
            myCEFAKT_FAKTURY_LISTA.P_WYWOLANIE_Z_AUTOMATU = "T";
            myCEFAKT_FAKTURY_LISTA.P_STATUS = p_STATUS;
            myCEFAKT_FAKTURY_LISTA.P_LICZBA_DNI_TERMIN_ZAPLATY = p_LICZBA_DNI_TERMIN_ZAPLATY;
            myCEFAKT_FAKTURY_LISTA.P_STATUS_ZGODNOSCI = p_STATUS_ZGODNOSCI;
            myCEFAKT_FAKTURY_LISTA.P_KOMPLET_EDOK_ODBIORU = p_KOMPLET_EDOK_ODBIORU;
            myCEFAKT_FAKTURY_LISTA.P_ZWROC_TYLKO_KOREKTY = p_ZWROC_TYLKO_KOREKTY;
            return myCEFAKT_FAKTURY_LISTA.ExecuteDataSet();
        }
        /// <summary>
        /// Same as the connection overload, except that the command joins the given transaction and
        /// runs on its connection. Commit or rollback stays with the caller.
        /// </summary>
        public static DataSet ExecuteDataSet(SqlTransaction sqlTransaction,SqlDecimal p_ID_FIRMY,SqlDecimal p_ID_MPZ,SqlInt32 p_ID_SCIEZKI,SqlInt32 p_ID_ETAPU,SqlDateTime p_DATA_WYST_OD,SqlDateTime p_DATA_WYST_DO,SqlString p_TYP_DOKUMENTU,SqlString p_FORMULARZ,SqlDateTime p_DATA_SPRZED_OD,SqlDateTime p_DATA_SPRZED_DO,SqlString p_STATUS,SqlInt32 p_LICZBA_DNI_TERMIN_ZAPLATY,SqlString p_STATUS_ZGODNOSCI,SqlString p_KOMPLET_EDOK_ODBIORU,SqlString p_ZWROC_TYLKO_KOREKTY)
        {
            CEFAKT_FAKTURY_LISTA myCEFAKT_FAKTURY_LISTA = new CEFAKT_FAKTURY_LISTA();
            myCEFAKT_FAKTURY_LISTA.Transaction = sqlTransaction;
            myCEFAKT_FAKTURY_LISTA.P_ID_FIRMY = p_ID_FIRMY;
            myCEFAKT_FAKTURY_LISTA.P_ID_MPZ = p_ID_MPZ;
            myCEFAKT_FAKTURY_LISTA.P_ID_SCIEZKI = p_ID_SCIEZKI;
            myCEFAKT_FAKTURY_LISTA.P_ID_ETAPU = p_ID_ETAPU;
            myCEFAKT_FAKTURY_LISTA.P_DATA_WYST_OD = p_DATA_WYST_OD;
            myCEFAKT_FAKTURY_LISTA.P_DATA_WYST_DO = p_DATA_WYST_DO;
            myCEFAKT_FAKTURY_LISTA.P_TYP_DOKUMENTU = p_TYP_DOKUMENTU;
            myCEFAKT_FAKTURY_LISTA.P_FORMULARZ = p_FORMULARZ;
            myCEFAKT_FAKTURY_LISTA.P_DATA_SPRZED_OD = p_DATA_SPRZED_OD;
            myCEFAKT_FAKTURY_LISTA.P_DATA_SPRZED_DO = p_DATA_SPRZED_DO;
            myCEFAKT_FAKTURY_LISTA.P_WYWOLANIE_Z_AUTOMATU = "T";
            myCEFAKT_FAKTURY_LISTA.P_STATUS = p_STATUS;
            myCEFAKT_FAKTURY_LISTA.P_LICZBA_DNI_TERMIN_ZAPLATY = p_LICZBA_DNI_TERMIN_ZAPLATY;
            myCEFAKT_FAKTURY_LISTA.P_STATUS_ZGODNOSCI = p_STATUS_ZGODNOSCI;
            myCEFAKT_FAKTURY_LISTA.P_KOMPLET_EDOK_ODBIORU = p_KOMPLET_EDOK_ODBIORU;
            myCEFAKT_FAKTURY_LISTA.P_ZWROC_TYLKO_KOREKTY = p_ZWROC_TYLKO_KOREKTY;
            return myCEFAKT_FAKTURY_LISTA.ExecuteDataSet();
        }
        #endregion
        #region "Attributes"
        /// <summary>
        /// After either property setter runs, at most one of these two is non-null.
        /// </summary>
        protected SqlConnection _sqlConnection;
        protected SqlTransaction _sqlTransaction;
        protected int _returnValue;
        /// <summary>
        /// Assigned flags. Each becomes true once its property setter has run, and nothing in this
        /// class resets it.
        /// </summary>
        protected bool _p_ID_FIRMYSet = false;
        protected bool _p_ID_MPZSet = false;
        protected bool _p_ID_SCIEZKISet = false;
        protected bool _p_ID_ETAPUSet = false;
        protected bool _p_DATA_WYST_ODSet = false;
        protected bool _p_DATA_WYST_DOSet = false;
        protected bool _p_TYP_DOKUMENTUSet = false;
        protected bool _p_FORMULARZSet = false;
        protected bool _p_DATA_SPRZED_ODSet = false;
        protected bool _p_DATA_SPRZED_DOSet = false;
        protected bool _p_WYWOLANIE_Z_AUTOMATUSet = false;
        protected bool _p_STATUSSet = false;
        protected bool _p_LICZBA_DNI_TERMIN_ZAPLATYSet = false;
        protected bool _p_STATUS_ZGODNOSCISet = false;
        protected bool _p_KOMPLET_EDOK_ODBIORUSet = false;
        protected bool _p_ZWROC_TYLKO_KOREKTYSet = false;
        /// <summary>
        /// -1 marks that no run has completed yet.
        /// </summary>
        protected int _recordsAffected = -1;
        /// <summary>
        /// Every parameter value starts as its SqlTypes null, which is also the value
        /// ExecuteDataSet tests for an unassigned property.
        /// </summary>
        protected SqlDecimal _p_ID_FIRMY = SqlDecimal.Null;
        protected SqlDecimal _p_ID_MPZ = SqlDecimal.Null;
        protected SqlInt32 _p_ID_SCIEZKI = SqlInt32.Null;
        protected SqlInt32 _p_ID_ETAPU = SqlInt32.Null;
        protected SqlDateTime _p_DATA_WYST_OD = SqlDateTime.Null;
        protected SqlDateTime _p_DATA_WYST_DO = SqlDateTime.Null;
        protected SqlString _p_TYP_DOKUMENTU = SqlString.Null;
        protected SqlString _p_FORMULARZ = SqlString.Null;
        protected SqlDateTime _p_DATA_SPRZED_OD = SqlDateTime.Null;
        protected SqlDateTime _p_DATA_SPRZED_DO = SqlDateTime.Null;
        protected SqlString _p_WYWOLANIE_Z_AUTOMATU = SqlString.Null;
        protected SqlString _p_STATUS = SqlString.Null;
        protected SqlInt32 _p_LICZBA_DNI_TERMIN_ZAPLATY = SqlInt32.Null;
        protected SqlString _p_STATUS_ZGODNOSCI = SqlString.Null;
        protected SqlString _p_KOMPLET_EDOK_ODBIORU = SqlString.Null;
        protected SqlString _p_ZWROC_TYLKO_KOREKTY = SqlString.Null;
        #endregion
    }
}
