/*
 * Groups SQL calls for one company, identified by idFirmy, over a SqlConnection that the caller
 * supplies and must have opened, because no method here opens it. The ZwrocParam_ methods call
 * EARCHIWUM_WS_PARAM_ procedures and return their XML output parameter as a string. The other
 * methods read configured automat ids, add a document through
 * EFAKT_KANCELARIA_DODAJ_DOK_E_ARCHIWUM, and list GUIDs. DodajDoKancelarii creates the session
 * temp table #TMP_E_ARCHIWUM_DOK_POBRANE, and ZwrocListePobranychDokumentow reads it, so the read
 * works only later on the same session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace melroRia.DAL
{
    class ceArchiwum
    {
        public SqlConnection conn;
        /// <summary>
        /// Sent as a decimal parameter by every query here that filters by company.
        /// </summary>
        int idFirmy;


        public ceArchiwum( SqlConnection _conn, int _idFirmy )
        {
            conn = _conn;
            idFirmy = _idFirmy;
        }

        /// <summary>
        /// Returns EAK_EAKID of each EARCHIWUM_AUTOMAT_KONFIG row for this company with
        /// EAK_AUTOMAT_KANCELARIA = 1, or an empty list when none match.
        /// </summary>
        public List<int> AutomatPobierzListe()
        {
            List<int> lista = new List<int>();
            SqlCommand cmd;
            cmd = new SqlCommand( "SELECT EAK_EAKID " +
                                  " FROM EARCHIWUM_AUTOMAT_KONFIG EAK" +
                                  " WHERE EAK_AUTOMAT_KANCELARIA=1" +  
                                  "   AND EAK_ID_FIRMY=@P_ID_FIRMY", conn );
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add( "@P_ID_FIRMY", SqlDbType.Decimal ).Value = idFirmy;

            SqlDataReader dr = cmd.ExecuteReader();

            if( dr.HasRows )
            {
                while( dr.Read() )
                {   
                    int eakId = dr.GetInt32(0);
                    lista.Add(eakId);
                }
            }

            // The reader has to be closed before any other command runs on this connection, unless
            // it allows multiple active result sets.
            dr.Close();

            return lista;
        }

        public string ZwrocParam_IFKAUTODOKUMENTYLISTA( int identyfikator )
        {
            SqlCommand cmd = new SqlCommand( "EARCHIWUM_WS_PARAM_IFKAUTODOKUMENTYLISTA", conn );
            cmd.CommandType = CommandType.StoredProcedure;
            // A CommandTimeout of 0 removes the time limit, so the call waits as long as the
            // procedure runs.
            cmd.CommandTimeout = 0;
            cmd.Parameters.Add( "@P_EAKID", SqlDbType.Decimal ).Value = identyfikator;
            // A size of -1 lets the XML output be of any length.
            cmd.Parameters.Add( "@P_WYNIK", SqlDbType.Xml, -1 ).Direction = ParameterDirection.Output;

            cmd.ExecuteNonQuery();

            // If the procedure leaves @P_WYNIK null, Value is DBNull and ToString returns an empty
            // string.
            return cmd.Parameters["@P_WYNIK"].Value.ToString();
        }

        public string ZwrocParam_IFKDOKDODAJ( string IdRodzajuDokumentu, string CSK, string MPZ )
        {
            SqlCommand cmd = new SqlCommand( "EARCHIWUM_WS_PARAM_IFKDOKDODAJ", conn );
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 0;
            // The id must be a GUID string. new Guid throws on a malformed string and also on
            // null.
            cmd.Parameters.Add( "@P_ID_RODZAJU_DOKUMENTU", SqlDbType.UniqueIdentifier ).Value = new Guid(IdRodzajuDokumentu);
            // SqlClient cuts CSK to 12 characters and MPZ to 10 characters.
            cmd.Parameters.Add( "@P_CSK", SqlDbType.VarChar, 12 ).Value = CSK;
            cmd.Parameters.Add( "@P_MPZ", SqlDbType.VarChar, 10 ).Value = MPZ;
            cmd.Parameters.Add( "@P_WYNIK", SqlDbType.Xml, -1 ).Direction = ParameterDirection.Output;

            cmd.ExecuteNonQuery();

            return cmd.Parameters["@P_WYNIK"].Value.ToString();
        }

        public void DodajDoKancelarii( string dane, int idAutomatu, string idDokumentu, string numerKSeF )
        {
            // Drops a copy of the temp table left on this session by an earlier call, so the
            // CREATE TABLE below does not fail because the object already exists.
            SqlCommand cmd = new SqlCommand( " IF EXISTS(SELECT 1 FROM tempdb..sysobjects WHERE id = OBJECT_ID('tempdb..#TMP_E_ARCHIWUM_DOK_POBRANE'))  " +
                                             "  DROP TABLE #TMP_E_ARCHIWUM_DOK_POBRANE", conn );

            cmd.ExecuteNonQuery();

            // Because this table is created at session level, it outlives this batch and is
            // visible to the procedure called next and to ZwrocListePobranychDokumentow.
            cmd = new SqlCommand( " CREATE TABLE #TMP_E_ARCHIWUM_DOK_POBRANE (ID_DOK UNIQUEIDENTIFIER) ", conn);

            cmd.ExecuteNonQuery();

            cmd = new SqlCommand( "EFAKT_KANCELARIA_DODAJ_DOK_E_ARCHIWUM", conn );
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 0;
            cmd.Parameters.Add( "@P_ID_FIRMY", SqlDbType.Decimal ).Value = idFirmy;
            // MPZ and path are sent as DB NULL, and the comment is sent as an empty string.
            cmd.Parameters.Add( "@P_ID_MPZ", SqlDbType.Decimal ).Value = DBNull.Value;
            cmd.Parameters.Add( "@P_DANE", SqlDbType.NVarChar, -1 ).Value = dane;
            cmd.Parameters.Add( "@P_ID_SCIEZKI", SqlDbType.Int ).Value = DBNull.Value;
            cmd.Parameters.Add( "@P_KOMENTARZ", SqlDbType.VarChar, 2000 ).Value = "";
            cmd.Parameters.Add( "@P_ID_AUTOMATU", SqlDbType.Int ).Value = idAutomatu;
            cmd.Parameters.Add( "@P_ID_DOKUMENTU", SqlDbType.UniqueIdentifier ).Value = new Guid( idDokumentu );
            cmd.Parameters.Add( "@P_NUMER_KSEF", SqlDbType.VarChar, 100 ).Value = numerKSeF;

            cmd.ExecuteNonQuery();
        }

        public List<string> ZwrocListePobranychDokumentow()
        {
            List<string> lista = new List<string>();
            SqlCommand cmd;
            // Without an earlier DodajDoKancelarii call on this same session, the temp table does
            // not exist and the query throws a SqlException.
            cmd = new SqlCommand( string.Format( "SELECT ID_DOK" +
                                                 " FROM #TMP_E_ARCHIWUM_DOK_POBRANE" ), conn);
            cmd.CommandType = CommandType.Text;

            SqlDataReader dr = cmd.ExecuteReader();
            String idArchDok = String.Empty;

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    idArchDok = dr.GetGuid(0).ToString();
                    lista.Add (idArchDok);
                }
            }

            dr.Close();

            return lista;
        }

        public  string ZwrocParam_IFKDOKUMENTSTATUSZMIEN ( string IdDok, string status)
        {
            SqlCommand cmd = new SqlCommand( "EARCHIWUM_WS_PARAM_IFKDOKUMENTSTATUSZMIEN", conn );
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 0;
            cmd.Parameters.Add( "@P_ID_DOK", SqlDbType.UniqueIdentifier ).Value = new Guid( IdDok );
            cmd.Parameters.Add( "@P_WARTOSC_STATUSU", SqlDbType.Char ).Value = status;
            cmd.Parameters.Add( "@P_WYNIK", SqlDbType.Xml, -1 ).Direction = ParameterDirection.Output;

            cmd.ExecuteNonQuery();

            return cmd.Parameters["@P_WYNIK"].Value.ToString();
        }

        /// <summary>
        /// This method and ZwrocParam_IFKDOKUMENTKSEFZWROC share ZwrocParam_IFKDOKUMENT and differ
        /// only in the name of the procedure they call.
        /// </summary>
        public string ZwrocParam_IFKDOKUMENTZWROC( string IdDok )
        {
            return ZwrocParam_IFKDOKUMENT( "EARCHIWUM_WS_PARAM_IFKDOKUMENTZWROC", IdDok );
        }

        public string ZwrocParam_IFKDOKUMENTKSEFZWROC( string IdDok )
        {
            return ZwrocParam_IFKDOKUMENT( "EARCHIWUM_WS_PARAM_IFKDOKUMENTKSEFZWROC", IdDok );
        }

        private string ZwrocParam_IFKDOKUMENT( string procedura, string IdDok )
        {
            SqlCommand cmd = new SqlCommand( procedura, conn );
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 0;
            cmd.Parameters.Add( "@P_ID_DOK", SqlDbType.UniqueIdentifier ).Value = new Guid( IdDok );
            cmd.Parameters.Add( "@P_WYNIK", SqlDbType.Xml, -1 ).Direction = ParameterDirection.Output;

            cmd.ExecuteNonQuery();

            return cmd.Parameters["@P_WYNIK"].Value.ToString();
        }

        /// <summary>
        /// Proformy firmy z eArchiwum do przeniesienia do zaksięgowanych.
        /// </summary>
        public List<Guid> ProformyDoPrzeniesienia()
        {
            List<Guid> lista = new List<Guid>();
            // No CommandTimeout is set here, so the default of 30 seconds applies, unlike the
            // unlimited calls above.
            SqlCommand cmd = new SqlCommand( "EFAKT_PROFORMY_DO_PRZENIESIENIA", conn );
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add( "@P_ID_FIRMY", SqlDbType.Decimal ).Value = idFirmy;

            SqlDataReader dr = cmd.ExecuteReader();
            while( dr.Read() )
            {
                // Column 0 has to be a uniqueidentifier. GetGuid throws on a NULL or a column of
                // another type.
                lista.Add( dr.GetGuid(0) );
            }
            dr.Close();

            return lista;
        }
    }
}
