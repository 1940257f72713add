/*
 * Reads, for one company, the invoice rows of EFAKT_KANCELARIA whose path in EFAKT_SCIEZKI has
 * status checking switched on, and writes back any of three single-character completeness flags
 * for one invoice. cWeryfikacja runs every command on the SqlConnection it was given, so the
 * caller must open it first and owns closing it. listaDoWeryfikacji returns the invoice id as a
 * Guid string, and the three ZmienStatus methods parse that same string back into a Guid to find
 * the row to update.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace melroRia.DAL
{
    class cFakturaDoWeryfikacji
    {
        /// <summary>
        /// Holds the Guid in its default ToString form, which new Guid(string) in the update
        /// methods accepts unchanged.
        /// </summary>
        public string ID_FAKTURY_SPRZEDAZY { get; set; } // Guid
        public int ID_SCIEZKI { get; set; }
        public int ID_ETAPU { get; set; }
        public string STATUS_ZGODNOSCI { get; set; }
        public string KOMPLET_EDOK_ODBIORU { get; set; }
        public string KOMPLET_DOK_ODBIORU { get; set; }
        public string KOMPLET_DOK_DOSTAWY { get; set; }
    }

    class cWeryfikacja
    {
        /// <summary>
        /// Set once by the constructor; this class neither opens nor disposes it.
        /// </summary>
        private SqlConnection conn;

        public cWeryfikacja(SqlConnection _conn)
        {
            conn = _conn;
        }

        public List<cFakturaDoWeryfikacji> listaDoWeryfikacji(int id_firmy)
        {
            List<cFakturaDoWeryfikacji> faktury = new List<cFakturaDoWeryfikacji>();
            // id_firmy is an int formatted straight into the text; the join keeps only invoices
            // whose path has CZY_WERYFIKACJA_STATUSOW = 'T', and EFK_EARCHIWUM = 0 narrows the
            // rows further.
            SqlCommand coms = new SqlCommand(string.Format("SELECT EK.ID_FAKTURY_SPRZEDAZY, " +
                "EK.ID_SCIEZKI, " +
                "EK.ID_ETAPU, " +
                "EK.STATUS_ZGODNOSCI, " + 
                "EK.KOMPLET_EDOK_ODBIORU, " +
                "EK.KOMPLET_DOK_ODBIORU, " +
                "EK.KOMPLET_DOK_DOSTAWY " + 
                "  FROM EFAKT_KANCELARIA EK INNER JOIN EFAKT_SCIEZKI ES ON EK.ID_SCIEZKI = ES.ID_SCIEZKI " +
                "WHERE EK.ID_FIRMY = {0} AND ES.CZY_WERYFIKACJA_STATUSOW = 'T'  AND EFK_EARCHIWUM = 0 ", id_firmy), this.conn);
            coms.CommandType = CommandType.Text;
            // Disposing the reader when the block ends frees the connection for the update
            // commands; with no rows the list comes back empty.
            using (SqlDataReader myReader = coms.ExecuteReader())
            if (myReader.HasRows == true)
            {
                while (myReader.Read() == true)
                {
                    // Ordinals 0 to 6 follow the SELECT column order, so reordering the columns
                    // means changing these reads; a NULL in any of them makes the typed getter
                    // throw rather than yield a default.
                    string id_faktury = myReader.GetGuid(0).ToString();
                    int id_sciezka = myReader.GetInt32(1);
                    int id_etapu = myReader.GetInt32(2);
                    string status_zgodnosci = myReader.GetString(3);
                    string komplet_edok_odbioru = myReader.GetString(4);
                    string komplet_dok_odbioru = myReader.GetString(5);
                    string komplet_dok_dostawy = myReader.GetString(6);
                    cFakturaDoWeryfikacji fakturaWeryfikacja = new cFakturaDoWeryfikacji 
                    { ID_FAKTURY_SPRZEDAZY = id_faktury,
                        ID_SCIEZKI = id_sciezka,
                        ID_ETAPU = id_etapu,
                        STATUS_ZGODNOSCI = status_zgodnosci,
                        KOMPLET_EDOK_ODBIORU = komplet_edok_odbioru,
                        KOMPLET_DOK_ODBIORU = komplet_dok_odbioru,
                        KOMPLET_DOK_DOSTAWY = komplet_dok_dostawy
                        
                    };
                    faktury.Add(fakturaWeryfikacja);
                }

            }

            return faktury;
        }

        public void ZmienStatus_KPL_EDOK(string IdFaktury, string Status)
        {
            SqlCommand comss = new SqlCommand("UPDATE EFAKT_KANCELARIA " +
                "SET KOMPLET_EDOK_ODBIORU = @P_STATUS " +  
                "where ID_FAKTURY_SPRZEDAZY = @P_ID_FAKTURY", this.conn);
            // A string that is not a Guid makes this constructor throw FormatException before
            // anything is sent.
            comss.Parameters.Add("@P_ID_FAKTURY", System.Data.SqlDbType.UniqueIdentifier).Value = new System.Guid(IdFaktury);
            // The parameter size is 1, so a longer Status is cut to its first character when sent.
            comss.Parameters.Add("@P_STATUS", SqlDbType.VarChar, 1).Value = Status;
            // Zero lets the command wait with no time limit.
            comss.CommandTimeout = 0;
            comss.CommandType = CommandType.Text;
            // Every row with this invoice id is updated; the affected row count is not checked, so
            // an unknown id passes without error.
            comss.ExecuteNonQuery();
        }
        /// <summary>
        /// Same steps as above, but sets KOMPLET_DOK_ODBIORU.
        /// </summary>
        public void ZmienStatus_KPL_DOK_ODB(string IdFaktury, string Status)
        {
            SqlCommand comss = new SqlCommand("UPDATE EFAKT_KANCELARIA " +
                "SET KOMPLET_DOK_ODBIORU = @P_STATUS " +
                "where ID_FAKTURY_SPRZEDAZY = @P_ID_FAKTURY", this.conn);
            comss.Parameters.Add("@P_ID_FAKTURY", System.Data.SqlDbType.UniqueIdentifier).Value = new System.Guid(IdFaktury);
            comss.Parameters.Add("@P_STATUS", SqlDbType.VarChar, 1).Value = Status;
            comss.CommandTimeout = 0;
            comss.CommandType = CommandType.Text;
            comss.ExecuteNonQuery();
        }

        /// <summary>
        /// Same steps again, this time setting KOMPLET_DOK_DOSTAWY.
        /// </summary>
        public void ZmienStatus_KPL_DOK_DST(string IdFaktury, string Status)
        {
            SqlCommand comss = new SqlCommand("UPDATE EFAKT_KANCELARIA " +
                "SET KOMPLET_DOK_DOSTAWY = @P_STATUS " +
                "where ID_FAKTURY_SPRZEDAZY = @P_ID_FAKTURY", this.conn);
            comss.Parameters.Add("@P_ID_FAKTURY", System.Data.SqlDbType.UniqueIdentifier).Value = new System.Guid(IdFaktury);
            comss.Parameters.Add("@P_STATUS", SqlDbType.VarChar, 1).Value = Status;
            comss.CommandTimeout = 0;
            comss.CommandType = CommandType.Text;
            comss.ExecuteNonQuery();
        }
    }
}
