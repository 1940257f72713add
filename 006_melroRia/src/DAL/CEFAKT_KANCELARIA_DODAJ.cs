/*
 * Calls the SQL Server stored procedure [dbo].[EFAKT_KANCELARIA_DODAJ], with each of its
 * parameters carried as a SqlTypes property. Callers either fill an instance's properties and call
 * Execute, or use a static Execute overload that does this for them. Every setter also raises a
 * flag for its parameter, and Execute reads value and flag together to send each parameter with a
 * value, as SQL NULL, or with no value at all. After the call the return code, the row count and
 * two input-output parameters are copied back into the instance. A connection or a transaction
 * must be set first, and setting one clears the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
    /// <summary>
    /// An instance can be reused, but its flags stay raised and the output values read back by one
    /// Execute stay in the fields, so the next Execute sends them again as input.
    /// </summary>
    public class CEFAKT_KANCELARIA_DODAJ
    {
        /// <summary>
        /// Execute uses this only when no transaction is set. It neither opens nor closes the
        /// connection, so the connection must already be open when Execute runs.
        /// </summary>
        protected SqlConnection _sqlConnection;
        /// <summary>
        /// When set, Execute takes its connection from the transaction and enlists the command in
        /// it.
        /// </summary>
        protected SqlTransaction _sqlTransaction;
        /// <summary>
        /// Stays 0 until a call returns a non-null code, and keeps its previous value if a later
        /// call returns none.
        /// </summary>
        protected int _returnValue;
        /// <summary>
        /// Starts at -1 and is replaced by the count ExecuteNonQuery reports on each call.
        /// </summary>
        protected Int32 _recordsAffected = -1;
        /// <summary>
        /// Each parameter has one flag here. The matching property setter raises it and nothing
        /// lowers it. A raised flag makes Execute send the field even when it is null, so assigning
        /// SqlXxx.Null sends SQL NULL instead of leaving the parameter without a value.
        /// </summary>
        protected bool _p_ID_FAKTURY_SPRZEDAZYSet;
        protected bool _p_ID_FAKTURY_ZAKUPUSet;
        protected bool _p_ID_FIRMYSet;
        protected bool _p_ID_DOSTAWCYSet;
        protected bool _p_ID_ODBIORCYSet;
        protected bool _p_KWOTA_BRUTTOSet;
        protected bool _p_KWOTA_NETTOSet;
        protected bool _p_KWOTA_VATSet;
        protected bool _p_DATA_PRZEKAZANIASet;
        protected bool _p_TRANSAKCJASet;
        protected bool _p_DATA_WYSTAWIENIASet;
        protected bool _p_FAKTURASet;
        protected bool _p_STATUSSet;
        protected bool _p_TYP_FAKTURYSet;
        protected bool _p_REJESTR_DOSTAWCYSet;
        protected bool _p_CZY_PRZYPISANY_DO_SCIEZKISet;
        protected bool _p_TYP_DOKUMENTUSet;
        protected bool _p_DATA_SPRZEDAZYSet;
        protected bool _p_STATUS_ZGODNOSCISet;
        protected bool _p_TRANSAKCJA_KORYGOWANASet;
        /// <summary>
        /// Every value starts as its SqlTypes null. With a lowered flag, the parameter is then
        /// added with no value, and SqlClient leaves it to the procedure's own default.
        /// </summary>
        protected SqlGuid _p_ID_FAKTURY_SPRZEDAZY = SqlGuid.Null;
        protected SqlGuid _p_ID_FAKTURY_ZAKUPU = SqlGuid.Null;
        protected SqlDecimal _p_ID_FIRMY = SqlDecimal.Null;
        protected SqlString _p_ID_DOSTAWCY = SqlString.Null;
        protected SqlString _p_ID_ODBIORCY = SqlString.Null;
        protected SqlDecimal _p_KWOTA_BRUTTO = SqlDecimal.Null;
        protected SqlDecimal _p_KWOTA_NETTO = SqlDecimal.Null;
        protected SqlDecimal _p_KWOTA_VAT = SqlDecimal.Null;
        protected SqlDateTime _p_DATA_PRZEKAZANIA = SqlDateTime.Null;
        protected SqlString _p_TRANSAKCJA = SqlString.Null;
        protected SqlDateTime _p_DATA_WYSTAWIENIA = SqlDateTime.Null;
        protected SqlString _p_FAKTURA = SqlString.Null;
        protected SqlString _p_STATUS = SqlString.Null;
        protected SqlString _p_TYP_FAKTURY = SqlString.Null;
        protected SqlString _p_REJESTR_DOSTAWCY = SqlString.Null;
        protected SqlBoolean _p_CZY_PRZYPISANY_DO_SCIEZKI = SqlBoolean.Null;
        protected SqlString _p_TYP_DOKUMENTU = SqlString.Null;
        protected SqlDateTime _p_DATA_SPRZEDAZY = SqlDateTime.Null;
        protected SqlString _p_STATUS_ZGODNOSCI = SqlString.Null;
        protected SqlString _p_TRANSAKCJA_KORYGOWANA = SqlString.Null;

        public CEFAKT_KANCELARIA_DODAJ() { }

        /// <summary>
        /// Goes through the Connection setter, so any transaction reference is cleared.
        /// </summary>
        public CEFAKT_KANCELARIA_DODAJ(SqlConnection sqlConnection)
        {
            Connection = sqlConnection;
        }

        /// <summary>
        /// Setting a connection discards any transaction, and the Transaction setter does the
        /// reverse, so Execute uses whichever was assigned last.
        /// </summary>
        public SqlConnection Connection
        {
            set { _sqlTransaction = null; _sqlConnection = value; }
            get { return _sqlConnection; }
        }

        public SqlTransaction Transaction
        {
            set { _sqlConnection = null; _sqlTransaction = value; }
            get { return _sqlTransaction; }
        }

        public int ReturnValue
        {
            get { return _returnValue; }
        }

        public int RecordsAffected
        {
            get { return _recordsAffected; }
        }

        /// <summary>
        /// Every parameter property follows this pattern. The setter stores the value and raises
        /// the flag even when the value is null, and the getter returns the field unchanged.
        /// </summary>
        public SqlGuid P_ID_FAKTURY_SPRZEDAZY
        {
            set { _p_ID_FAKTURY_SPRZEDAZY = value; _p_ID_FAKTURY_SPRZEDAZYSet = true; }
            get { return _p_ID_FAKTURY_SPRZEDAZY; }
        }

        /// <summary>
        /// Execute also writes this with the value the procedure hands back, because its parameter
        /// is InputOutput.
        /// </summary>
        public SqlGuid P_ID_FAKTURY_ZAKUPU
        {
            set { _p_ID_FAKTURY_ZAKUPU = value; _p_ID_FAKTURY_ZAKUPUSet = true; }
            get { return _p_ID_FAKTURY_ZAKUPU; }
        }

        public SqlDecimal P_ID_FIRMY
        {
            set { _p_ID_FIRMY = value; _p_ID_FIRMYSet = true; }
            get { return _p_ID_FIRMY; }
        }

        public SqlString P_ID_DOSTAWCY
        {
            set { _p_ID_DOSTAWCY = value; _p_ID_DOSTAWCYSet = true; }
            get { return _p_ID_DOSTAWCY; }
        }

        public SqlString P_ID_ODBIORCY
        {
            set { _p_ID_ODBIORCY = value; _p_ID_ODBIORCYSet = true; }
            get { return _p_ID_ODBIORCY; }
        }

        public SqlDecimal P_KWOTA_BRUTTO
        {
            set { _p_KWOTA_BRUTTO = value; _p_KWOTA_BRUTTOSet = true; }
            get { return _p_KWOTA_BRUTTO; }
        }

        public SqlDecimal P_KWOTA_NETTO
        {
            set { _p_KWOTA_NETTO = value; _p_KWOTA_NETTOSet = true; }
            get { return _p_KWOTA_NETTO; }
        }

        public SqlDecimal P_KWOTA_VAT
        {
            set { _p_KWOTA_VAT = value; _p_KWOTA_VATSet = true; }
            get { return _p_KWOTA_VAT; }
        }

        public SqlDateTime P_DATA_PRZEKAZANIA
        {
            set { _p_DATA_PRZEKAZANIA = value; _p_DATA_PRZEKAZANIASet = true; }
            get { return _p_DATA_PRZEKAZANIA; }
        }

        public SqlString P_TRANSAKCJA
        {
            set { _p_TRANSAKCJA = value; _p_TRANSAKCJASet = true; }
            get { return _p_TRANSAKCJA; }
        }

        public SqlDateTime P_DATA_WYSTAWIENIA
        {
            set { _p_DATA_WYSTAWIENIA = value; _p_DATA_WYSTAWIENIASet = true; }
            get { return _p_DATA_WYSTAWIENIA; }
        }

        /// <summary>
        /// Its flag is raised like the others, but Execute ignores it and always sends this value,
        /// converted to bytes.
        /// </summary>
        public SqlString P_FAKTURA
        {
            set { _p_FAKTURA = value; _p_FAKTURASet = true; }
            get { return _p_FAKTURA; }
        }

        public SqlString P_STATUS
        {
            set { _p_STATUS = value; _p_STATUSSet = true; }
            get { return _p_STATUS; }
        }

        public SqlString P_TYP_FAKTURY
        {
            set { _p_TYP_FAKTURY = value; _p_TYP_FAKTURYSet = true; }
            get { return _p_TYP_FAKTURY; }
        }

        public SqlString P_REJESTR_DOSTAWCY
        {
            set { _p_REJESTR_DOSTAWCY = value; _p_REJESTR_DOSTAWCYSet = true; }
            get { return _p_REJESTR_DOSTAWCY; }
        }

        /// <summary>
        /// Like P_ID_FAKTURY_ZAKUPU, Execute overwrites this with the procedure's output.
        /// </summary>
        public SqlBoolean P_CZY_PRZYPISANY_DO_SCIEZKI
        {
            set { _p_CZY_PRZYPISANY_DO_SCIEZKI = value; _p_CZY_PRZYPISANY_DO_SCIEZKISet = true; }
            get { return _p_CZY_PRZYPISANY_DO_SCIEZKI; }
        }

        public SqlString P_TYP_DOKUMENTU
        {
            set { _p_TYP_DOKUMENTU = value; _p_TYP_DOKUMENTUSet = true; }
            get { return _p_TYP_DOKUMENTU; }
        }

        public SqlDateTime P_DATA_SPRZEDAZY
        {
            set { _p_DATA_SPRZEDAZY = value; _p_DATA_SPRZEDAZYSet = true; }
            get { return _p_DATA_SPRZEDAZY; }
        }

        public SqlString P_STATUS_ZGODNOSCI
        {
            set { _p_STATUS_ZGODNOSCI = value; _p_STATUS_ZGODNOSCISet = true; }
            get { return _p_STATUS_ZGODNOSCI; }
        }

        public SqlString P_TRANSAKCJA_KORYGOWANA
        {
            set { _p_TRANSAKCJA_KORYGOWANA = value; _p_TRANSAKCJA_KORYGOWANASet = true; }
            get { return _p_TRANSAKCJA_KORYGOWANA; }
        }

        public virtual void Execute()
        {
            SqlCommand myCommand = new SqlCommand();
            try
            {
                // The transaction takes precedence, but the setters make sure at most one of the
                // two is non-null. With neither set, the command has no connection and
                // ExecuteNonQuery throws InvalidOperationException.
                if (_sqlTransaction != null)
                {
                    myCommand.Connection = _sqlTransaction.Connection;
                    myCommand.Transaction = _sqlTransaction;
                }
                else
                {
                    myCommand.Connection = _sqlConnection;
                }

                myCommand.CommandText = "[dbo].[EFAKT_KANCELARIA_DODAJ]";
                myCommand.CommandType = CommandType.StoredProcedure;

                // Marked ReturnValue so SqlClient fills it with the integer the procedure RETURNs.
                SqlParameter myParameterRV = myCommand.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                myParameterRV.Direction = ParameterDirection.ReturnValue;

                SqlParameter paramP_ID_FAKTURY_SPRZEDAZY = myCommand.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier);
                paramP_ID_FAKTURY_SPRZEDAZY.Direction = ParameterDirection.Input;
                // The value is sent when the property was ever assigned or the field holds a
                // non-null value. Otherwise Value stays null and the parameter goes without a
                // value. For example, never touching P_ID_FAKTURY_SPRZEDAZY leaves it to the
                // default, while assigning SqlGuid.Null sends SQL NULL.
                if (_p_ID_FAKTURY_SPRZEDAZYSet || !P_ID_FAKTURY_SPRZEDAZY.IsNull)
                    paramP_ID_FAKTURY_SPRZEDAZY.Value = P_ID_FAKTURY_SPRZEDAZY;

                SqlParameter paramP_ID_FAKTURY_ZAKUPU = myCommand.Parameters.Add("@P_ID_FAKTURY_ZAKUPU", SqlDbType.UniqueIdentifier);
                // InputOutput, so the procedure can hand a value back here, and it is read back
                // after the call.
                paramP_ID_FAKTURY_ZAKUPU.Direction = ParameterDirection.InputOutput;
                if (_p_ID_FAKTURY_ZAKUPUSet || !P_ID_FAKTURY_ZAKUPU.IsNull)
                    paramP_ID_FAKTURY_ZAKUPU.Value = P_ID_FAKTURY_ZAKUPU;

                SqlParameter paramP_ID_FIRMY = myCommand.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal);
                paramP_ID_FIRMY.Direction = ParameterDirection.Input;
                // Declared as decimal(10,0): a whole number of up to ten digits.
                paramP_ID_FIRMY.Precision = 10;
                paramP_ID_FIRMY.Scale = 0;
                if (_p_ID_FIRMYSet || !P_ID_FIRMY.IsNull)
                    paramP_ID_FIRMY.Value = P_ID_FIRMY;

                SqlParameter paramP_ID_DOSTAWCY = myCommand.Parameters.Add("@P_ID_DOSTAWCY", SqlDbType.VarChar);
                paramP_ID_DOSTAWCY.Direction = ParameterDirection.Input;
                // Declared as varchar(12). The other varchar parameters below declare sizes 20, 5
                // and 10 in the same way.
                paramP_ID_DOSTAWCY.Size = 12;
                if (_p_ID_DOSTAWCYSet || !P_ID_DOSTAWCY.IsNull)
                    paramP_ID_DOSTAWCY.Value = P_ID_DOSTAWCY;

                SqlParameter paramP_ID_ODBIORCY = myCommand.Parameters.Add("@P_ID_ODBIORCY", SqlDbType.VarChar);
                paramP_ID_ODBIORCY.Direction = ParameterDirection.Input;
                paramP_ID_ODBIORCY.Size = 12;
                if (_p_ID_ODBIORCYSet || !P_ID_ODBIORCY.IsNull)
                    paramP_ID_ODBIORCY.Value = P_ID_ODBIORCY;

                SqlParameter paramP_KWOTA_BRUTTO = myCommand.Parameters.Add("@P_KWOTA_BRUTTO", SqlDbType.Decimal);
                paramP_KWOTA_BRUTTO.Direction = ParameterDirection.Input;
                // The three amounts share decimal(18,2): up to 16 digits before the point and 2
                // after it, for example 1234.56.
                paramP_KWOTA_BRUTTO.Precision = 18;
                paramP_KWOTA_BRUTTO.Scale = 2;
                if (_p_KWOTA_BRUTTOSet || !P_KWOTA_BRUTTO.IsNull)
                    paramP_KWOTA_BRUTTO.Value = P_KWOTA_BRUTTO;

                SqlParameter paramP_KWOTA_NETTO = myCommand.Parameters.Add("@P_KWOTA_NETTO", SqlDbType.Decimal);
                paramP_KWOTA_NETTO.Direction = ParameterDirection.Input;
                paramP_KWOTA_NETTO.Precision = 18;
                paramP_KWOTA_NETTO.Scale = 2;
                if (_p_KWOTA_NETTOSet || !P_KWOTA_NETTO.IsNull)
                    paramP_KWOTA_NETTO.Value = P_KWOTA_NETTO;

                SqlParameter paramP_KWOTA_VAT = myCommand.Parameters.Add("@P_KWOTA_VAT", SqlDbType.Decimal);
                paramP_KWOTA_VAT.Direction = ParameterDirection.Input;
                paramP_KWOTA_VAT.Precision = 18;
                paramP_KWOTA_VAT.Scale = 2;
                if (_p_KWOTA_VATSet || !P_KWOTA_VAT.IsNull)
                    paramP_KWOTA_VAT.Value = P_KWOTA_VAT;

                SqlParameter paramP_DATA_PRZEKAZANIA = myCommand.Parameters.Add("@P_DATA_PRZEKAZANIA", SqlDbType.DateTime);
                paramP_DATA_PRZEKAZANIA.Direction = ParameterDirection.Input;
                if (_p_DATA_PRZEKAZANIASet || !P_DATA_PRZEKAZANIA.IsNull)
                    paramP_DATA_PRZEKAZANIA.Value = P_DATA_PRZEKAZANIA;

                SqlParameter paramP_TRANSAKCJA = myCommand.Parameters.Add("@P_TRANSAKCJA", SqlDbType.VarChar);
                paramP_TRANSAKCJA.Direction = ParameterDirection.Input;
                paramP_TRANSAKCJA.Size = 20;
                if (_p_TRANSAKCJASet || !P_TRANSAKCJA.IsNull)
                    paramP_TRANSAKCJA.Value = P_TRANSAKCJA;

                SqlParameter paramP_DATA_WYSTAWIENIA = myCommand.Parameters.Add("@P_DATA_WYSTAWIENIA", SqlDbType.DateTime);
                paramP_DATA_WYSTAWIENIA.Direction = ParameterDirection.Input;
                if (_p_DATA_WYSTAWIENIASet || !P_DATA_WYSTAWIENIA.IsNull)
                    paramP_DATA_WYSTAWIENIA.Value = P_DATA_WYSTAWIENIA;

                SqlParameter paramP_FAKTURA = myCommand.Parameters.Add("@P_FAKTURA", SqlDbType.Image);
                paramP_FAKTURA.Direction = ParameterDirection.Input;
                // This parameter ignores its flag. A null P_FAKTURA is always sent as SQL NULL and
                // never left to a default, and a non-null string is sent as its UTF-8 bytes in an
                // image parameter. For example, "abc" becomes 3 bytes, and "zł" also becomes 3
                // bytes because ł takes two bytes in UTF-8.
                paramP_FAKTURA.Value = P_FAKTURA.IsNull ? SqlBinary.Null : new SqlBinary(System.Text.Encoding.UTF8.GetBytes(P_FAKTURA.Value));

                SqlParameter paramP_STATUS = myCommand.Parameters.Add("@P_STATUS", SqlDbType.VarChar);
                paramP_STATUS.Direction = ParameterDirection.Input;
                paramP_STATUS.Size = 5;
                if (_p_STATUSSet || !P_STATUS.IsNull)
                    paramP_STATUS.Value = P_STATUS;

                SqlParameter paramP_TYP_FAKTURY = myCommand.Parameters.Add("@P_TYP_FAKTURY", SqlDbType.VarChar);
                paramP_TYP_FAKTURY.Direction = ParameterDirection.Input;
                paramP_TYP_FAKTURY.Size = 10;
                if (_p_TYP_FAKTURYSet || !P_TYP_FAKTURY.IsNull)
                    paramP_TYP_FAKTURY.Value = P_TYP_FAKTURY;

                SqlParameter paramP_REJESTR_DOSTAWCY = myCommand.Parameters.Add("@P_REJESTR_DOSTAWCY", SqlDbType.VarChar);
                paramP_REJESTR_DOSTAWCY.Direction = ParameterDirection.Input;
                paramP_REJESTR_DOSTAWCY.Size = 10;
                if (_p_REJESTR_DOSTAWCYSet || !P_REJESTR_DOSTAWCY.IsNull)
                    paramP_REJESTR_DOSTAWCY.Value = P_REJESTR_DOSTAWCY;

                SqlParameter paramP_CZY_PRZYPISANY_DO_SCIEZKI = myCommand.Parameters.Add("@P_CZY_PRZYPISANY_DO_SCIEZKI", SqlDbType.Bit);
                // The second InputOutput parameter. Its result is copied back into
                // P_CZY_PRZYPISANY_DO_SCIEZKI and is the only output the static overloads pass on.
                paramP_CZY_PRZYPISANY_DO_SCIEZKI.Direction = ParameterDirection.InputOutput;
                if (_p_CZY_PRZYPISANY_DO_SCIEZKISet || !P_CZY_PRZYPISANY_DO_SCIEZKI.IsNull)
                    paramP_CZY_PRZYPISANY_DO_SCIEZKI.Value = P_CZY_PRZYPISANY_DO_SCIEZKI;

                SqlParameter paramP_TYP_DOKUMENTU = myCommand.Parameters.Add("@P_TYP_DOKUMENTU", SqlDbType.VarChar);
                paramP_TYP_DOKUMENTU.Direction = ParameterDirection.Input;
                paramP_TYP_DOKUMENTU.Size = 5;
                if (_p_TYP_DOKUMENTUSet || !P_TYP_DOKUMENTU.IsNull)
                    paramP_TYP_DOKUMENTU.Value = P_TYP_DOKUMENTU;

                SqlParameter paramP_DATA_SPRZEDAZY = myCommand.Parameters.Add("@P_DATA_SPRZEDAZY", SqlDbType.DateTime);
                paramP_DATA_SPRZEDAZY.Direction = ParameterDirection.Input;
                if (_p_DATA_SPRZEDAZYSet || !P_DATA_SPRZEDAZY.IsNull)
                    paramP_DATA_SPRZEDAZY.Value = P_DATA_SPRZEDAZY;

                SqlParameter paramP_STATUS_ZGODNOSCI = myCommand.Parameters.Add("@P_STATUS_ZGODNOSCI", SqlDbType.VarChar);
                paramP_STATUS_ZGODNOSCI.Direction = ParameterDirection.Input;
                paramP_STATUS_ZGODNOSCI.Size = 5;
                if (_p_STATUS_ZGODNOSCISet || !P_STATUS_ZGODNOSCI.IsNull)
                    paramP_STATUS_ZGODNOSCI.Value = P_STATUS_ZGODNOSCI;

                SqlParameter paramP_TRANSAKCJA_KORYGOWANA = myCommand.Parameters.Add("@P_TRANSAKCJA_KORYGOWANA", SqlDbType.VarChar);
                paramP_TRANSAKCJA_KORYGOWANA.Direction = ParameterDirection.Input;
                paramP_TRANSAKCJA_KORYGOWANA.Size = 20;
                if (_p_TRANSAKCJA_KORYGOWANASet || !P_TRANSAKCJA_KORYGOWANA.IsNull)
                    paramP_TRANSAKCJA_KORYGOWANA.Value = P_TRANSAKCJA_KORYGOWANA;

                // The command never opens the connection, so a closed connection makes this call
                // throw. The returned count replaces any earlier value in RecordsAffected.
                _recordsAffected = myCommand.ExecuteNonQuery();

                // A missing or DBNull return value leaves _returnValue as it was before this call,
                // so a reused instance reports the previous code.
                if ((myParameterRV.Value != null) && (myParameterRV.Value != DBNull.Value))
                {
                    this._returnValue = (int)myParameterRV.Value;
                }

                // The value is read back through the property setter, which raises the flag, so a
                // second Execute on the same instance sends the returned id as input.
                if ((paramP_ID_FAKTURY_ZAKUPU != null) && (paramP_ID_FAKTURY_ZAKUPU.Value != null))
                {
                    // Handles three cases: an SqlGuid is used as is, any other non-DBNull value is
                    // parsed from its string form, and DBNull yields SqlGuid.Null.
                    if (paramP_ID_FAKTURY_ZAKUPU.Value is SqlGuid)
                        this.P_ID_FAKTURY_ZAKUPU = (SqlGuid)paramP_ID_FAKTURY_ZAKUPU.Value;
                    else if (paramP_ID_FAKTURY_ZAKUPU.Value != DBNull.Value)
                        this.P_ID_FAKTURY_ZAKUPU = new SqlGuid(paramP_ID_FAKTURY_ZAKUPU.Value.ToString());
                    else
                        this.P_ID_FAKTURY_ZAKUPU = SqlGuid.Null;
                }
                else
                {
                    this.P_ID_FAKTURY_ZAKUPU = SqlGuid.Null;
                }

                // Same read-back as above, and it likewise raises the flag for the next call.
                if ((paramP_CZY_PRZYPISANY_DO_SCIEZKI != null) && (paramP_CZY_PRZYPISANY_DO_SCIEZKI.Value != null))
                {
                    if (paramP_CZY_PRZYPISANY_DO_SCIEZKI.Value is SqlBoolean)
                        this.P_CZY_PRZYPISANY_DO_SCIEZKI = (SqlBoolean)paramP_CZY_PRZYPISANY_DO_SCIEZKI.Value;
                    else if (paramP_CZY_PRZYPISANY_DO_SCIEZKI.Value != DBNull.Value)
                        this.P_CZY_PRZYPISANY_DO_SCIEZKI = new SqlBoolean((bool)paramP_CZY_PRZYPISANY_DO_SCIEZKI.Value);
                    else
                        this.P_CZY_PRZYPISANY_DO_SCIEZKI = SqlBoolean.Null;
                }
                else
                {
                    this.P_CZY_PRZYPISANY_DO_SCIEZKI = SqlBoolean.Null;
                }
            }
            finally
            {
                // Disposes only the command. The connection and the transaction stay with the
                // caller.
                myCommand.Dispose();
            }
        }

        /// <summary>
        /// Runs the procedure on an open connection without a transaction and hands back only the
        /// input-output flag, through the ref argument. The ref argument's incoming value is
        /// ignored. The P_ID_FAKTURY_ZAKUPU output, ReturnValue and RecordsAffected are discarded
        /// with the temporary instance. There is no P_FAKTURA argument, so that parameter is always
        /// sent as SQL NULL.
        /// </summary>
        public static void Execute(SqlConnection sqlConnection, SqlGuid p_ID_FAKTURY_SPRZEDAZY, SqlDecimal p_ID_FIRMY, SqlString p_ID_DOSTAWCY, SqlString p_ID_ODBIORCY, SqlDecimal p_KWOTA_BRUTTO, SqlDecimal p_KWOTA_NETTO, SqlDecimal p_KWOTA_VAT, SqlDateTime p_DATA_PRZEKAZANIA, SqlString p_TRANSAKCJA, SqlDateTime p_DATA_WYSTAWIENIA, SqlString p_STATUS, SqlString p_TYP_FAKTURY, SqlString p_REJESTR_DOSTAWCY, SqlString p_TYP_DOKUMENTU, SqlDateTime p_DATA_SPRZEDAZY, ref SqlBoolean p_CZY_PRZYPISANY_DO_SCIEZKI, SqlString p_STATUS_ZGODNOSCI, SqlString p_TRANSAKCJA_KORYGOWANA)
        {
            CEFAKT_KANCELARIA_DODAJ myObject = new CEFAKT_KANCELARIA_DODAJ();
            myObject.Connection = sqlConnection;
            myObject.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            // Assigning Null raises the flag, so this input-output parameter and
            // P_CZY_PRZYPISANY_DO_SCIEZKI below are sent as explicit SQL NULL rather than left to
            // a default.
            myObject.P_ID_FAKTURY_ZAKUPU = SqlGuid.Null;
            myObject.P_ID_FIRMY = p_ID_FIRMY;
            myObject.P_ID_DOSTAWCY = p_ID_DOSTAWCY;
            myObject.P_ID_ODBIORCY = p_ID_ODBIORCY;
            myObject.P_KWOTA_BRUTTO = p_KWOTA_BRUTTO;
            myObject.P_KWOTA_NETTO = p_KWOTA_NETTO;
            myObject.P_KWOTA_VAT = p_KWOTA_VAT;
            myObject.P_DATA_PRZEKAZANIA = p_DATA_PRZEKAZANIA;
            myObject.P_TRANSAKCJA = p_TRANSAKCJA;
            myObject.P_DATA_WYSTAWIENIA = p_DATA_WYSTAWIENIA;
            myObject.P_STATUS = p_STATUS;
            myObject.P_TYP_FAKTURY = p_TYP_FAKTURY;
            myObject.P_REJESTR_DOSTAWCY = p_REJESTR_DOSTAWCY;
            myObject.P_CZY_PRZYPISANY_DO_SCIEZKI = SqlBoolean.Null;
            myObject.P_TYP_DOKUMENTU = p_TYP_DOKUMENTU;
            myObject.P_DATA_SPRZEDAZY = p_DATA_SPRZEDAZY;
            myObject.P_STATUS_ZGODNOSCI = p_STATUS_ZGODNOSCI;
            myObject.P_TRANSAKCJA_KORYGOWANA = p_TRANSAKCJA_KORYGOWANA;
            myObject.Execute();
            // Overwrites the caller's variable with whatever Execute read back, which is
            // SqlBoolean.Null when the procedure returned nothing.
            p_CZY_PRZYPISANY_DO_SCIEZKI = myObject.P_CZY_PRZYPISANY_DO_SCIEZKI;
        }

        /// <summary>
        /// Same as the connection overload, except that the command is enlisted in the given
        /// transaction and uses that transaction's connection. Committing or rolling back stays
        /// with the caller.
        /// </summary>
        public static void Execute(SqlTransaction sqlTransaction, SqlGuid p_ID_FAKTURY_SPRZEDAZY, SqlDecimal p_ID_FIRMY, SqlString p_ID_DOSTAWCY, SqlString p_ID_ODBIORCY, SqlDecimal p_KWOTA_BRUTTO, SqlDecimal p_KWOTA_NETTO, SqlDecimal p_KWOTA_VAT, SqlDateTime p_DATA_PRZEKAZANIA, SqlString p_TRANSAKCJA, SqlDateTime p_DATA_WYSTAWIENIA, SqlString p_STATUS, SqlString p_TYP_FAKTURY, SqlString p_REJESTR_DOSTAWCY, SqlString p_TYP_DOKUMENTU, SqlDateTime p_DATA_SPRZEDAZY, ref SqlBoolean p_CZY_PRZYPISANY_DO_SCIEZKI, SqlString p_STATUS_ZGODNOSCI, SqlString p_TRANSAKCJA_KORYGOWANA)
        {
            CEFAKT_KANCELARIA_DODAJ myObject = new CEFAKT_KANCELARIA_DODAJ();
            myObject.Transaction = sqlTransaction;
            myObject.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            myObject.P_ID_FAKTURY_ZAKUPU = SqlGuid.Null;
            myObject.P_ID_FIRMY = p_ID_FIRMY;
            myObject.P_ID_DOSTAWCY = p_ID_DOSTAWCY;
            myObject.P_ID_ODBIORCY = p_ID_ODBIORCY;
            myObject.P_KWOTA_BRUTTO = p_KWOTA_BRUTTO;
            myObject.P_KWOTA_NETTO = p_KWOTA_NETTO;
            myObject.P_KWOTA_VAT = p_KWOTA_VAT;
            myObject.P_DATA_PRZEKAZANIA = p_DATA_PRZEKAZANIA;
            myObject.P_TRANSAKCJA = p_TRANSAKCJA;
            myObject.P_DATA_WYSTAWIENIA = p_DATA_WYSTAWIENIA;
            myObject.P_STATUS = p_STATUS;
            myObject.P_TYP_FAKTURY = p_TYP_FAKTURY;
            myObject.P_REJESTR_DOSTAWCY = p_REJESTR_DOSTAWCY;
            myObject.P_CZY_PRZYPISANY_DO_SCIEZKI = SqlBoolean.Null;
            myObject.P_TYP_DOKUMENTU = p_TYP_DOKUMENTU;
            myObject.P_DATA_SPRZEDAZY = p_DATA_SPRZEDAZY;
            myObject.P_STATUS_ZGODNOSCI = p_STATUS_ZGODNOSCI;
            myObject.P_TRANSAKCJA_KORYGOWANA = p_TRANSAKCJA_KORYGOWANA;
            myObject.Execute();
            p_CZY_PRZYPISANY_DO_SCIEZKI = myObject.P_CZY_PRZYPISANY_DO_SCIEZKI;
        }
    }
}
