/*
 * Stores per-window settings as XML text through two procedures, one to change and one to add,
 * both run on the caller's transaction and its connection. Each call sends the current user's
 * IdUzytk from eA.Konfig, so settings are held per user and window name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
    public static class DM_Okno
    {
        /// <summary>
        /// Zapisuje w bazie dla podanego okna ustawienia w formacie XML.
        /// </summary>
        public static void WlasciwosciOknaZmien(SqlTransaction trans, string nazwaOkna, string xml)
        {
            string query = "[dbo].[WLASCIWOSCI_OKIEN_COM_ZMIEN]";
            // A null window name or XML is sent as DBNull. The XML goes as NVarChar and the name
            // as VarChar. The add call below sends the same three parameters, so the caller must
            // choose between adding and changing.
            UzytkiDM.ExecuteNonQuery(query, true, 
                new SqlParameter[] { 
                    new SqlParameter("@P_ID_UZYTK", SqlDbType.Int) { Value = ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk },
                    new SqlParameter("@P_NAZWA_OKNA", SqlDbType.VarChar) { Value = nazwaOkna ?? (object)DBNull.Value },
                    new SqlParameter("@P_WLASCIWOSCI", SqlDbType.NVarChar) { Value = xml ?? (object)DBNull.Value }
                }, trans.Connection, trans);
        }

        /// <summary>
        /// Dodaje w bazie dla podanego okna ustawienia w formacie XML.
        /// </summary>
        public static void WlasciwosciOknaDodaj(SqlTransaction trans, string nazwaOkna, string xml)
        {
            string query = "[dbo].[WLASCIWOSCI_OKIEN_COM_DODAJ]";
            UzytkiDM.ExecuteNonQuery(query, true,
                new SqlParameter[] {
                    new SqlParameter("@P_ID_UZYTK", SqlDbType.Int) { Value = ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk },
                    new SqlParameter("@P_NAZWA_OKNA", SqlDbType.VarChar) { Value = nazwaOkna ?? (object)DBNull.Value },
                    new SqlParameter("@P_WLASCIWOSCI", SqlDbType.NVarChar) { Value = xml ?? (object)DBNull.Value }
                }, trans.Connection, trans);
        }
    }
}
