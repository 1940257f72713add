/*
 * Fetches the current user's rights from two stored procedures, and each method returns the first
 * row read. The user id is not a parameter: both methods take it from
 * eA.Konfig.Uzytkownik.IdUzytk, so that must be set before either is called. When no row comes
 * back, each returns a new empty object instead of null, so callers can read its properties
 * without a null check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using static Dravodor.eArchiwum.ObslugaEArchiwum.Units.Stale.Konfig;
using static Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM.UzytkiDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
    /// <summary>KlasyDM DM_Uprawnienia - do procedur w domenie Uprawnienia</summary>
    public static class DM_Uprawnienia
    {
    /// <summary>[dbo].[UZYTK_RODZAJE_DOK_PRAWA_DANE] - do procedury UzytkRodzajeDokPrawaDane</summary>
    public static UZYTK_RODZAJE_DOK_PRAWA_DANE UzytkRodzajeDokPrawaDane(SqlConnection con, int id_s_rodzajow_dok)
    {
      string schemaName = @"[dbo].[UZYTK_RODZAJE_DOK_PRAWA_DANE]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[2];
      // The document-kind id is non-nullable, so it is always sent as a value, never as DBNull.
      parameters1[0] = new SqlParameter("@P_ID_UZYTK", SqlDbType.Int) { Value = ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk };
      parameters1[1] = new SqlParameter("@P_ID_S_RODZAJOW_DOK", SqlDbType.Int) { Value = id_s_rodzajow_dok };
      SqlParameter[] parameters = parameters1;

      var ret = UzytkiDM.ExecuteReader<UZYTK_RODZAJE_DOK_PRAWA_DANE>(schemaName, storedProcedure, parameters, con, null).FirstOrDefault();
      // An empty result gives an object with default property values rather than null.
      if (ret == null)
        return new UZYTK_RODZAJE_DOK_PRAWA_DANE { };
      else
        return ret;
    }

    /// <summary>[dbo].[UZYTK_PRAWA_DANE] - do procedury UzytkPrawaDane</summary>
    public static UZYTK_PRAWA_DANE UzytkPrawaDane(SqlConnection con, string id_s_praw, string id_s_praw_nadrz)
    {
      string schemaName = @"[dbo].[UZYTK_PRAWA_DANE]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[3];
      parameters1[0] = new SqlParameter("@P_ID_UZYTK", SqlDbType.Int) { Value = ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk };
      // Either right identifier may be null and is then sent as DBNull.
      parameters1[1] = new SqlParameter("@P_ID_S_PRAW", SqlDbType.VarChar) { Value = id_s_praw ?? (Object)DBNull.Value };
      parameters1[2] = new SqlParameter("@P_ID_S_PRAW_NADRZ", SqlDbType.VarChar) { Value = id_s_praw_nadrz ?? (Object)DBNull.Value };
      SqlParameter[] parameters = parameters1;

      var ret = UzytkiDM.ExecuteReader<UZYTK_PRAWA_DANE>(schemaName, storedProcedure, parameters, con, null).FirstOrDefault();
      if (ret == null)
        return new UZYTK_PRAWA_DANE { };
      else
        return ret;
    }
  }
}
