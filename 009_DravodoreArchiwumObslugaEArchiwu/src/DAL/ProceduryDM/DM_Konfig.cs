/*
 * Reads and writes named configuration entries through the KONFIG_DANE and KONFIG_ZMIEN stored
 * procedures. ZwrocKonfigDane comes in a connection form and a transaction form, and both return
 * the first row or null. ZwrocWartoscKonfigDane builds on the connection form, and
 * UstawWartoscKonfigDane builds on the transaction form. Entries whose TYP is TypyParametrow.Haslo
 * pass through Uzytki.ZaszyfrujTekstKonfig on write and through Uzytki.OdszyfrujTekstKonfig on
 * read, so both paths must treat the same entries alike.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using static Dravodor.eArchiwum.ObslugaEArchiwum.Units.Stale.Konfig;
using static Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM.UzytkiDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
  /// <summary>KlasyDM DM_Konfig - do procedur w domenie Konfig</summary>
  internal static class DM_Konfig
  {
    /// <summary>[dbo].[KONFIG_DANE] - do procedury DM_Konfig.ZwrocKonfigDane</summary>
    public static KONFIG_DANE ZwrocKonfigDane(SqlConnection con, string nazwa)
    {
      string schemaName = @"[dbo].[KONFIG_DANE]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[1];
      // A null name is sent as DBNull, so the procedure receives SQL NULL rather than an unset
      // value.
      parameters1[0] = new SqlParameter("@P_NAZWA", SqlDbType.VarChar) { Value = nazwa ?? (Object)DBNull.Value };
      SqlParameter[] parameters = parameters1;

      return ExecuteReader<KONFIG_DANE>(schemaName, storedProcedure, parameters, con, null).FirstOrDefault();
    }

    /// <summary>[dbo].[KONFIG_DANE] - do procedury DM_Konfig.ZwrocKonfigDane</summary>
    public static KONFIG_DANE ZwrocKonfigDane(SqlTransaction tran, string nazwa)
    {
      string schemaName = @"[dbo].[KONFIG_DANE]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[1];
      parameters1[0] = new SqlParameter("@P_NAZWA", SqlDbType.VarChar) { Value = nazwa ?? (Object)DBNull.Value };
      SqlParameter[] parameters = parameters1;

      // Runs inside the caller's transaction, so the read sees changes made earlier in that same
      // transaction before they are committed.
      return ExecuteReader<KONFIG_DANE>(schemaName, storedProcedure, parameters, tran.Connection, tran).FirstOrDefault();
    }

    /// <summary>[dbo].[KONFIG_DANE] - do procedury DM_Konfig.ZwrocKonfigDane</summary>
    public static string ZwrocWartoscKonfigDane(SqlConnection con, string nazwa)
    {
      var dane = ZwrocKonfigDane(con, nazwa);
      if (dane == null || dane.WARTOSC == null)
        return null;

      string wartosc = dane.WARTOSC;
      if (dane.TYP == TypyParametrow.Haslo)
      {
        if (!wartosc.ExtIsNullOrEmpty())
        {
          try
          {
            // If this conversion throws, the exception is ignored and the stored text is returned
            // as it is.
            wartosc = Uzytki.OdszyfrujTekstKonfig(wartosc);
          }
          catch { };
        }
      }

      return wartosc;
    }

    /// <summary>[dbo].[KONFIG_ZMIEN] - do procedury KonfigZmien</summary>
    public static void UstawWartoscKonfigDane(SqlTransaction trans, string nazwa, string wartosc)
    {
      // A null value skips the TYP lookup and is written as DBNull. A value for a name with no
      // row, or for an entry of another type, is written unchanged.
      if (wartosc != null)
      {
        var dane = ZwrocKonfigDane(trans, nazwa);
        if (dane != null && dane.TYP == TypyParametrow.Haslo)
          wartosc = Uzytki.ZaszyfrujTekstKonfig(wartosc);
      }

      string schemaName = @"[dbo].[KONFIG_ZMIEN]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[2];
      parameters1[0] = new SqlParameter("@P_NAZWA", SqlDbType.VarChar) { Value = nazwa ?? (Object)DBNull.Value };
      parameters1[1] = new SqlParameter("@P_WARTOSC", SqlDbType.VarChar) { Value = wartosc ?? (Object)DBNull.Value };
      SqlParameter[] parameters = parameters1;

      ExecuteNonQuery(schemaName, storedProcedure, parameters, trans.Connection, trans);
    }
  }
}
