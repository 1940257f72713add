/*
 * Asks the EFAKT_ODBIORCA_LISTA_AUTOMAT_3 procedure for an XML recipient list for one entry and
 * returns it as a string, using the caller's already open connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;


namespace melroRia.DAL
{
    /// <summary>
    /// Czynności dotyczące wysyłki efaktur
    /// </summary>
    class cPobierzFakturyDlaFirmy  
    {


        SqlConnection conn;  

        public cPobierzFakturyDlaFirmy(SqlConnection _conn)
            : base()
        {
            this.conn = _conn;

        }       
        
        public String EFAKT_ODBIORCA_LISTA_AUTOMAT_3(Int32 idWpisu, String identyfikacjaOdbiorcyWeDokumentach)
        {
            SqlCommand cmd_SelectionDataView = new SqlCommand("EFAKT_ODBIORCA_LISTA_AUTOMAT_3", this.conn);

            cmd_SelectionDataView.Parameters.Add("@P_EDO_ID_WPISU", SqlDbType.Int).Value = idWpisu;
            // A VarChar parameter with Size 10 sends at most 10 characters, so a longer
            // identification is cut before it reaches the procedure.
            cmd_SelectionDataView.Parameters.Add("@P_IDENTYFIKACJA_ODBIORCY_W_EDOKUMENTACH", SqlDbType.VarChar, 10).Value = identyfikacjaOdbiorcyWeDokumentach;
            // Size -1 makes the output an unbounded xml value. It is filled only after
            // ExecuteNonQuery returns.
            cmd_SelectionDataView.Parameters.Add("@P_LISTA_ODBIORCOW", SqlDbType.Xml, -1).Direction = ParameterDirection.Output;

            cmd_SelectionDataView.CommandType = System.Data.CommandType.StoredProcedure;
            cmd_SelectionDataView.CommandTimeout = 0;

            cmd_SelectionDataView.ExecuteNonQuery();

            // If the procedure leaves the output NULL, Value is DBNull and the string returned is
            // empty rather than null.
            return cmd_SelectionDataView.Parameters["@P_LISTA_ODBIORCOW"].Value.ToString();            
        }


    }
}
