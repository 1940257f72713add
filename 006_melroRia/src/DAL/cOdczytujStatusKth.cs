/*
 * Writes the result of a taxpayer VAT status check to the database through two stored procedures.
 * Both use the connection passed to the constructor, which must be open when either method runs.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace melroRia.DAL
{
   class cOdczytujStatusKth
    {
        SqlConnection conn;  

        public cOdczytujStatusKth(SqlConnection _conn) 
            : base()
        {
            conn = _conn;
        }

        //Wprowadza odczytane dane do rejestru logów - procedura pomocnicza
        public void KTH_STATUS_VAT_LOG(string nip, bool czy_czynny_podatnik_vat, string kod, string komunikat)
        {
            // Logging call: it sends the tax number, the status flag as a bit, a one-character
            // code and a message of up to 8000 characters. ExecuteNonQuery discards any rows the
            // procedure returns.
            SqlCommand cmd_SelectionDataView = new SqlCommand("KTH_STATUS_VAT_LOG", conn);

            cmd_SelectionDataView.Parameters.Add("@P_NIP", SqlDbType.VarChar, 100).Value = nip;
            cmd_SelectionDataView.Parameters.Add("@P_STATUS", SqlDbType.Bit).Value = czy_czynny_podatnik_vat;
            cmd_SelectionDataView.Parameters.Add("@P_KOD", SqlDbType.Char, 1).Value = kod;
            cmd_SelectionDataView.Parameters.Add("@P_KOMUNIKAT", SqlDbType.VarChar, 8000).Value = komunikat;

            cmd_SelectionDataView.CommandType = System.Data.CommandType.StoredProcedure;
            cmd_SelectionDataView.CommandTimeout = 0;

            cmd_SelectionDataView.ExecuteNonQuery();
        }

        //Wprowadza odczytane status VAT
        public void KTH_STATUS_VAT_PROC(string nip, bool czy_czynny_podatnik_vat, string kod, string komunikat)
        {
            // Sends the same tax number, flag and code as the log call but no message, with the
            // flag bound to @P_PODATNIK_VAT_CZYNNY.
            SqlCommand cmd_SelectionDataView = new SqlCommand("KTH_STATUS_VAT_PROC", conn);

            cmd_SelectionDataView.Parameters.Add("@P_NIP", SqlDbType.VarChar, 100).Value = nip;
            cmd_SelectionDataView.Parameters.Add("@P_PODATNIK_VAT_CZYNNY", SqlDbType.Bit).Value = czy_czynny_podatnik_vat;
            cmd_SelectionDataView.Parameters.Add("@P_KOD", SqlDbType.Char, 1).Value = kod;

            cmd_SelectionDataView.CommandType = System.Data.CommandType.StoredProcedure;
            cmd_SelectionDataView.CommandTimeout = 0;

            // CommandTimeout is 0, so this waits with no time limit.
            cmd_SelectionDataView.ExecuteNonQuery();
        }       
    }
}
