/*
 * Maps each database procedure the archive uses to a pair of static methods: a public entry point
 * and a private worker. The worker builds the SqlParameter list and passes it, with the procedure
 * name, to the executor on the SqlCtx's Dal object. Public entry points differ only in how they
 * supply the context and the transaction flag: __ZCtx versions take the context first and leave
 * wTransakcji false, __WTransakcji versions pass a null context with the flag true, and unsuffixed
 * ones either forward the given context with false or pass a null context. Procedures that return
 * rows go through __ExecuteReader<T> and yield an IList of the matching row type from DAL.Dane;
 * the rest go through __ExecuteNonQuery and return values only through InputOutput parameters,
 * which are read back from the same list after the call. Each call builds a fresh parameter list,
 * and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL
{   
    /// <summary>
    /// Has no fields and only static methods, so everything a call needs comes in through its
    /// arguments, mainly the SqlCtx whose Dal property carries out the execution.
    /// </summary>
    public class Dal
    {
        #region Metody dostępu do procedur
        /// <summary>
        /// The context-first entry point only reorders the arguments into the worker's order, where
        /// ctx follows the procedure arguments, and lets wTransakcji default to false.
        /// </summary>
        public static IList<ATRYBUTY_DOK_DODAJ> ATRYBUTY_DOK_DODAJ__ZCtx(SqlCtx ctx, decimal? IdSAtrybutowDok, decimal? IdDok, string Wartosc)
        {
            return ATRYBUTY_DOK_DODAJ(IdSAtrybutowDok,IdDok,Wartosc,ctx);
        }
        /// <summary>
        /// Needs a non-null ctx, because ctx.Dal is dereferenced without a check; a null context
        /// throws NullReferenceException before anything is sent. The returned rows come back as
        /// ATRYBUTY_DOK_DODAJ objects.
        /// </summary>
        private static IList<ATRYBUTY_DOK_DODAJ> ATRYBUTY_DOK_DODAJ(decimal? IdSAtrybutowDok, decimal? IdDok, string Wartosc, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "ATRYBUTY_DOK_DODAJ";
            // Every worker in this class sets this flag to true and passes it unchanged to the
            // executor.
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            // A null nullable argument boxes to a null object reference here, not to DBNull.Value.
            sp_param.Add(new SqlParameter("@P_ID_S_ATRYBUTOW_DOK", IdSAtrybutowDok));
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            sp_param.Add(new SqlParameter("@P_WARTOSC", Wartosc));
            return ctx.Dal.__ExecuteReader<ATRYBUTY_DOK_DODAJ>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper; it reorders the arguments, and wTransakcji stays false.
        /// </summary>
        public static IList<ATRYBUTY_DOK_LISTA> ATRYBUTY_DOK_LISTA__ZCtx(SqlCtx ctx, decimal? IdDok)
        {
            return ATRYBUTY_DOK_LISTA(IdDok,ctx);
        }
        /// <summary>
        /// Lists rows for one document id; an id with no rows gives whatever list __ExecuteReader
        /// builds from an empty result, and ctx must not be null.
        /// </summary>
        private static IList<ATRYBUTY_DOK_LISTA> ATRYBUTY_DOK_LISTA(decimal? IdDok, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "ATRYBUTY_DOK_LISTA";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            return ctx.Dal.__ExecuteReader<ATRYBUTY_DOK_LISTA>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Update wrappers like this one return nothing, because the worker discards any result.
        /// </summary>
        public static void ATRYBUTY_DOK_ZMIEN__ZCtx(SqlCtx ctx, decimal? IdAtrybuty, string Wartosc)
        {
            ATRYBUTY_DOK_ZMIEN(IdAtrybuty,Wartosc,ctx);
        }
        /// <summary>
        /// Uses __ExecuteNonQuery and marks no parameter as output, so nothing the procedure
        /// produces is read back; ctx must not be null.
        /// </summary>
        private static void ATRYBUTY_DOK_ZMIEN(decimal? IdAtrybuty, string Wartosc, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "ATRYBUTY_DOK_ZMIEN";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_ATRYBUTY", IdAtrybuty));
            sp_param.Add(new SqlParameter("@P_WARTOSC", Wartosc));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper around a lookup by name and document-kind id.
        /// </summary>
        public static IList<ATRYBUTY_DOK_ZWROC_ID> ATRYBUTY_DOK_ZWROC_ID__ZCtx(SqlCtx ctx, string Nazwa, decimal? IdSRodzajowDok)
        {
            return ATRYBUTY_DOK_ZWROC_ID(Nazwa,IdSRodzajowDok,ctx);
        }
        /// <summary>
        /// Both values are sent as plain input parameters; the matching rows are returned as
        /// ATRYBUTY_DOK_ZWROC_ID objects.
        /// </summary>
        private static IList<ATRYBUTY_DOK_ZWROC_ID> ATRYBUTY_DOK_ZWROC_ID(string Nazwa, decimal? IdSRodzajowDok, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "ATRYBUTY_DOK_ZWROC_ID";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_NAZWA", Nazwa));
            sp_param.Add(new SqlParameter("@P_ID_S_RODZAJOW_DOK", IdSRodzajowDok));
            return ctx.Dal.__ExecuteReader<ATRYBUTY_DOK_ZWROC_ID>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Public overload with ctx last. It passes false explicitly: a two-argument call here
        /// would bind to this same method, because C# prefers it over the private overload whose
        /// optional parameter would need filling, and the call would recurse without end.
        /// </summary>
        public static IList<DANE_BIN_DANE> DANE_BIN_DANE(decimal? IdDaneBin, SqlCtx ctx)
        {
            return DANE_BIN_DANE(IdDaneBin,ctx,false);
        }
        /// <summary>
        /// Reached only through the three-argument call above; ctx must not be null.
        /// </summary>
        private static IList<DANE_BIN_DANE> DANE_BIN_DANE(decimal? IdDaneBin, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DANE_BIN_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DANE_BIN", IdDaneBin));
            return ctx.Dal.__ExecuteReader<DANE_BIN_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// The two ref arguments are both input and output; after the call they hold the
        /// procedure's values, not the caller's.
        /// </summary>
        public static void DOK_CZY_MOZNA_EDYTOWAC__ZCtx(SqlCtx ctx, decimal? IdDok, ref bool? OCzyMoznaEdytowac, ref string OInformacja)
        {
            DOK_CZY_MOZNA_EDYTOWAC(IdDok,ref OCzyMoznaEdytowac, ref OInformacja,ctx);
        }
        /// <summary>
        /// Shows the output pattern used in this class: declare InputOutput parameters, run the
        /// procedure, then look each one up by name and copy its Value back into the ref argument.
        /// </summary>
        private static void DOK_CZY_MOZNA_EDYTOWAC(decimal? IdDok, ref bool? OCzyMoznaEdytowac, ref string OInformacja, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DOK_CZY_MOZNA_EDYTOWAC";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            // Size 1 for the flag and 4000 for the message. The caller's current values travel in,
            // and the procedure's values come back in these same parameter objects.
            sp_param.Add(new SqlParameter("@O_CZY_MOZNA_EDYTOWAC", OCzyMoznaEdytowac) { Direction = ParameterDirection.InputOutput, Size = 1 });
            sp_param.Add(new SqlParameter("@O_INFORMACJA", OInformacja) { Direction = ParameterDirection.InputOutput, Size = 4000 });
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
            // FirstOrDefault cannot miss here, because each name was added to the list exactly
            // once above.
            SqlParameter p = sp_param.FirstOrDefault(x => x.ParameterName == "@O_CZY_MOZNA_EDYTOWAC");
            // DBNull.Value becomes null. Otherwise the unboxing cast needs a boxed bool, so a
            // value of any other type throws InvalidCastException.
            OCzyMoznaEdytowac = (bool?)(p.Value == DBNull.Value ? null : p.Value);
            p = sp_param.FirstOrDefault(x => x.ParameterName == "@O_INFORMACJA");
            // Same conversion for the message. If the procedure returns NULL, the caller's
            // OInformacja is overwritten with null rather than kept.
            OInformacja = (string)(p.Value == DBNull.Value ? null : p.Value);
        } 
  
        /// <summary>
        /// Context-first wrapper for reading one document's data.
        /// </summary>
        public static IList<DOK_DANE> DOK_DANE__ZCtx(SqlCtx ctx, decimal? IdDok)
        {
            return DOK_DANE(IdDok,ctx);
        }
        /// <summary>
        /// Returns the procedure's rows as DOK_DANE objects; ctx must not be null.
        /// </summary>
        private static IList<DOK_DANE> DOK_DANE(decimal? IdDok, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DOK_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            return ctx.Dal.__ExecuteReader<DOK_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper; the id is sent under a DPO-prefixed parameter name.
        /// </summary>
        public static IList<DOK_POCZTA_LISTA> DOK_POCZTA_LISTA__ZCtx(SqlCtx ctx, decimal? DpoIdPoczta)
        {
            return DOK_POCZTA_LISTA(DpoIdPoczta,ctx);
        }
        private static IList<DOK_POCZTA_LISTA> DOK_POCZTA_LISTA(decimal? DpoIdPoczta, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DOK_POCZTA_LISTA";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_DPO_ID_POCZTA", DpoIdPoczta));
            return ctx.Dal.__ExecuteReader<DOK_POCZTA_LISTA>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper taking a document id.
        /// </summary>
        public static IList<DOK_POWIAZANA_POCZTA_LISTA> DOK_POWIAZANA_POCZTA_LISTA__ZCtx(SqlCtx ctx, decimal? IdDok)
        {
            return DOK_POWIAZANA_POCZTA_LISTA(IdDok,ctx);
        }
        /// <summary>
        /// Sends only the document id and returns DOK_POWIAZANA_POCZTA_LISTA rows; ctx must not be
        /// null.
        /// </summary>
        private static IList<DOK_POWIAZANA_POCZTA_LISTA> DOK_POWIAZANA_POCZTA_LISTA(decimal? IdDok, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DOK_POWIAZANA_POCZTA_LISTA";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            return ctx.Dal.__ExecuteReader<DOK_POWIAZANA_POCZTA_LISTA>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Passes false explicitly for the same reason as DANE_BIN_DANE: a three-argument call
        /// would bind to this public method itself and recurse.
        /// </summary>
        public static void DOK_STATUSY_POUSTAWIAJ(decimal? IdDok, string Sytuacja, SqlCtx ctx)
        {
            DOK_STATUSY_POUSTAWIAJ(IdDok,Sytuacja,ctx,false);
        }
        /// <summary>
        /// Sends the document id and the Sytuacja text; nothing is read back.
        /// </summary>
        private static void DOK_STATUSY_POUSTAWIAJ(decimal? IdDok, string Sytuacja, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DOK_STATUSY_POUSTAWIAJ";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            sp_param.Add(new SqlParameter("@P_SYTUACJA", Sytuacja));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper for deleting a document.
        /// </summary>
        public static void DOK_USUN__ZCtx(SqlCtx ctx, decimal? IdDok, decimal? IdUzytkKontekst)
        {
            DOK_USUN(IdDok,IdUzytkKontekst,ctx);
        }
        private static void DOK_USUN(decimal? IdDok, decimal? IdUzytkKontekst, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DOK_USUN";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            sp_param.Add(new SqlParameter("@P_ID_UZYTK_KONTEKST", IdUzytkKontekst));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper; CzyAnulowany is nullable, so null can be passed through as well
        /// as true or false.
        /// </summary>
        public static void DOK_ZMIEN_CZY_ANULOWANY__ZCtx(SqlCtx ctx, decimal? IdDok, bool? CzyAnulowany, decimal? IdUzytkKontekst)
        {
            DOK_ZMIEN_CZY_ANULOWANY(IdDok,CzyAnulowany,IdUzytkKontekst,ctx);
        }
        /// <summary>
        /// Sends the document id, the flag and the user id, and reads nothing back.
        /// </summary>
        private static void DOK_ZMIEN_CZY_ANULOWANY(decimal? IdDok, bool? CzyAnulowany, decimal? IdUzytkKontekst, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DOK_ZMIEN_CZY_ANULOWANY";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            sp_param.Add(new SqlParameter("@P_CZY_ANULOWANY", CzyAnulowany));
            sp_param.Add(new SqlParameter("@P_ID_UZYTK_KONTEKST", IdUzytkKontekst));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper for setting the CzyGotowy flag of one document.
        /// </summary>
        public static void DOK_ZMIEN_CZY_GOTOWY__ZCtx(SqlCtx ctx, decimal? IdDok, bool? CzyGotowy)
        {
            DOK_ZMIEN_CZY_GOTOWY(IdDok,CzyGotowy,ctx);
        }
        /// <summary>
        /// The same pattern with two inputs and no output.
        /// </summary>
        private static void DOK_ZMIEN_CZY_GOTOWY(decimal? IdDok, bool? CzyGotowy, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DOK_ZMIEN_CZY_GOTOWY";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            sp_param.Add(new SqlParameter("@P_CZY_GOTOWY", CzyGotowy));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// The value the caller passes as HashFaktury arrives in the worker as SkrotFaktury.
        /// </summary>
        public static void DOK_ZMIEN_WG_FAKTURY_SPRZEDAZY_KSEF__ZCtx(SqlCtx ctx, decimal? IdDok, string FakturaKsef, string HashFaktury)
        {
            DOK_ZMIEN_WG_FAKTURY_SPRZEDAZY_KSEF(IdDok,FakturaKsef,HashFaktury,ctx);
        }
        private static void DOK_ZMIEN_WG_FAKTURY_SPRZEDAZY_KSEF(decimal? IdDok, string FakturaKsef, string SkrotFaktury, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DOK_ZMIEN_WG_FAKTURY_SPRZEDAZY_KSEF";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            sp_param.Add(new SqlParameter("@P_FAKTURA_KSEF", FakturaKsef));
            sp_param.Add(new SqlParameter("@P_SKROT_FAKTURY", SkrotFaktury));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Uses no context: it passes null with wTransakcji false, so the worker runs on a newly
        /// created DalInternals.
        /// </summary>
        public static void DOK_ZWROC_ID_DOK(Guid? AltDok, ref decimal? OIdDok)
        {
            DOK_ZWROC_ID_DOK(AltDok,ref OIdDok,null,false);
        }
        /// <summary>
        /// Same as the plain version, also without a context, but with wTransakcji set to true.
        /// </summary>
        public static void DOK_ZWROC_ID_DOK__WTransakcji(Guid? AltDok, ref decimal? OIdDok)
        {
            bool wTransakcji = true;
            DOK_ZWROC_ID_DOK(AltDok, ref OIdDok,null,wTransakcji);
        }
        /// <summary>
        /// Context-first wrapper; with a non-null ctx the worker uses ctx.Dal.
        /// </summary>
        public static void DOK_ZWROC_ID_DOK__ZCtx(SqlCtx ctx, Guid? AltDok, ref decimal? OIdDok)
        {
            DOK_ZWROC_ID_DOK(AltDok,ref OIdDok,ctx);
        }
        /// <summary>
        /// One of two workers here that accept a null ctx: it then runs on a new DalInternals
        /// instead of ctx.Dal, and still passes the null ctx itself to that executor.
        /// </summary>
        private static void DOK_ZWROC_ID_DOK(Guid? AltDok, ref decimal? OIdDok, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "DOK_ZWROC_ID_DOK";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ALT_DOK", AltDok));
            // Declared Decimal, Size 4 and InputOutput, so the caller's current OIdDok is sent as
            // input and replaced by whatever the procedure returns.
            sp_param.Add(new SqlParameter("@O_ID_DOK", OIdDok) { Direction = ParameterDirection.InputOutput, Size = 4, DbType = System.Data.DbType.Decimal });
            (ctx?.Dal ?? new DalInternals()).__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
            // Found by name in the list after execution; the name was added only once.
            SqlParameter p = sp_param.FirstOrDefault(x => x.ParameterName == "@O_ID_DOK");
            // A NULL result yields null. Otherwise the unboxing cast needs a boxed decimal, and
            // any other type throws InvalidCastException.
            OIdDok = (decimal?)(p.Value == DBNull.Value ? null : p.Value);
        } 
  
        /// <summary>
        /// Context-first wrapper for reading one contractor by id.
        /// </summary>
        public static IList<KONTRAH_DANE> KONTRAH_DANE__ZCtx(SqlCtx ctx, decimal? IdKontrah)
        {
            return KONTRAH_DANE(IdKontrah,ctx);
        }
        /// <summary>
        /// Returns KONTRAH_DANE rows; ctx must not be null.
        /// </summary>
        private static IList<KONTRAH_DANE> KONTRAH_DANE(decimal? IdKontrah, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "KONTRAH_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_KONTRAH", IdKontrah));
            return ctx.Dal.__ExecuteReader<KONTRAH_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper; the account row id uses the KOK-prefixed name.
        /// </summary>
        public static IList<KONTRAH_KONTA_DANE> KONTRAH_KONTA_DANE__ZCtx(SqlCtx ctx, decimal? KokIdKontrahKonta)
        {
            return KONTRAH_KONTA_DANE(KokIdKontrahKonta,ctx);
        }
        private static IList<KONTRAH_KONTA_DANE> KONTRAH_KONTA_DANE(decimal? KokIdKontrahKonta, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "KONTRAH_KONTA_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_KOK_ID_KONTRAH_KONTA", KokIdKontrahKonta));
            return ctx.Dal.__ExecuteReader<KONTRAH_KONTA_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// OId is both sent and overwritten; after the call it holds the id the procedure reports,
        /// or null.
        /// </summary>
        public static void KONTRAH_KONTA_DODAJ__ZCtx(SqlCtx ctx, decimal? KokIdKontrah, string KokNrKonta, string KokNrKontaFmt, string KokSymbolWaluty, ref decimal? OId)
        {
            KONTRAH_KONTA_DODAJ(KokIdKontrah,KokNrKonta,KokNrKontaFmt,KokSymbolWaluty,ref OId,ctx);
        }
        private static void KONTRAH_KONTA_DODAJ(decimal? KokIdKontrah, string KokNrKonta, string KokNrKontaFmt, string KokSymbolWaluty, ref decimal? OId, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "KONTRAH_KONTA_DODAJ";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_KOK_ID_KONTRAH", KokIdKontrah));
            sp_param.Add(new SqlParameter("@P_KOK_NR_KONTA", KokNrKonta));
            sp_param.Add(new SqlParameter("@P_KOK_NR_KONTA_FMT", KokNrKontaFmt));
            sp_param.Add(new SqlParameter("@P_KOK_SYMBOL_WALUTY", KokSymbolWaluty));
            // Declared the same way as @O_ID_DOK above: Decimal, Size 4, InputOutput.
            sp_param.Add(new SqlParameter("@O_ID", OId) { Direction = ParameterDirection.InputOutput, Size = 4, DbType = System.Data.DbType.Decimal });
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
            SqlParameter p = sp_param.FirstOrDefault(x => x.ParameterName == "@O_ID");
            // DBNull becomes null; any value that is not a boxed decimal throws
            // InvalidCastException in the unboxing cast.
            OId = (decimal?)(p.Value == DBNull.Value ? null : p.Value);
        } 
  
        /// <summary>
        /// Context-first wrapper listing the accounts of one contractor.
        /// </summary>
        public static IList<KONTRAH_KONTA_LISTA> KONTRAH_KONTA_LISTA__ZCtx(SqlCtx ctx, decimal? KokIdKontrah)
        {
            return KONTRAH_KONTA_LISTA(KokIdKontrah,ctx);
        }
        /// <summary>
        /// Returns KONTRAH_KONTA_LISTA rows; ctx must not be null.
        /// </summary>
        private static IList<KONTRAH_KONTA_LISTA> KONTRAH_KONTA_LISTA(decimal? KokIdKontrah, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "KONTRAH_KONTA_LISTA";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_KOK_ID_KONTRAH", KokIdKontrah));
            return ctx.Dal.__ExecuteReader<KONTRAH_KONTA_LISTA>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper for removing one account row by its id.
        /// </summary>
        public static void KONTRAH_KONTA_USUN__ZCtx(SqlCtx ctx, decimal? KokIdKontrahKonta)
        {
            KONTRAH_KONTA_USUN(KokIdKontrahKonta,ctx);
        }
        /// <summary>
        /// Input only; nothing is read back.
        /// </summary>
        private static void KONTRAH_KONTA_USUN(decimal? KokIdKontrahKonta, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "KONTRAH_KONTA_USUN";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_KOK_ID_KONTRAH_KONTA", KokIdKontrahKonta));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper with the same account fields as the add call, keyed by the account
        /// row id instead of the contractor id.
        /// </summary>
        public static void KONTRAH_KONTA_ZMIEN__ZCtx(SqlCtx ctx, decimal? KokIdKontrahKonta, string KokNrKonta, string KokNrKontaFmt, string KokSymbolWaluty)
        {
            KONTRAH_KONTA_ZMIEN(KokIdKontrahKonta,KokNrKonta,KokNrKontaFmt,KokSymbolWaluty,ctx);
        }
        /// <summary>
        /// Sends all four values as inputs and has no output parameter.
        /// </summary>
        private static void KONTRAH_KONTA_ZMIEN(decimal? KokIdKontrahKonta, string KokNrKonta, string KokNrKontaFmt, string KokSymbolWaluty, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "KONTRAH_KONTA_ZMIEN";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_KOK_ID_KONTRAH_KONTA", KokIdKontrahKonta));
            sp_param.Add(new SqlParameter("@P_KOK_NR_KONTA", KokNrKonta));
            sp_param.Add(new SqlParameter("@P_KOK_NR_KONTA_FMT", KokNrKontaFmt));
            sp_param.Add(new SqlParameter("@P_KOK_SYMBOL_WALUTY", KokSymbolWaluty));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Passes a null context with wTransakcji false, so the worker falls back to a new
        /// DalInternals.
        /// </summary>
        public static IList<KSEF2_DOK_DANE> KSEF2_DOK_DANE(decimal? IdDok)
        {
            return KSEF2_DOK_DANE(IdDok,null,false);
        }
        /// <summary>
        /// Also without a context, but with wTransakcji set to true.
        /// </summary>
        public static IList<KSEF2_DOK_DANE> KSEF2_DOK_DANE__WTransakcji(decimal? IdDok)
        {
            bool wTransakcji = true;
            return KSEF2_DOK_DANE(IdDok,null,wTransakcji);
        }
        /// <summary>
        /// Context-first wrapper; with a non-null ctx the worker uses ctx.Dal.
        /// </summary>
        public static IList<KSEF2_DOK_DANE> KSEF2_DOK_DANE__ZCtx(SqlCtx ctx, decimal? IdDok)
        {
            return KSEF2_DOK_DANE(IdDok,ctx);
        }
        /// <summary>
        /// The second worker that tolerates a null ctx: the ?? fallback creates a DalInternals when
        /// ctx is null.
        /// </summary>
        private static IList<KSEF2_DOK_DANE> KSEF2_DOK_DANE(decimal? IdDok, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "KSEF2_DOK_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            return (ctx?.Dal ?? new DalInternals()).__ExecuteReader<KSEF2_DOK_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper taking two ids.
        /// </summary>
        public static IList<KSEF2_SESJE_UPO_DANE> KSEF2_SESJE_UPO_DANE__ZCtx(SqlCtx ctx, decimal? KsuIdKsefSesje, decimal? KsuIdKsefSesjeUpo)
        {
            return KSEF2_SESJE_UPO_DANE(KsuIdKsefSesje,KsuIdKsefSesjeUpo,ctx);
        }
        private static IList<KSEF2_SESJE_UPO_DANE> KSEF2_SESJE_UPO_DANE(decimal? KsuIdKsefSesje, decimal? KsuIdKsefSesjeUpo, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "KSEF2_SESJE_UPO_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_KSU_ID_KSEF2_SESJE", KsuIdKsefSesje));
            sp_param.Add(new SqlParameter("@P_KSU_ID_KSEF2_SESJE_UPO", KsuIdKsefSesjeUpo));
            return ctx.Dal.__ExecuteReader<KSEF2_SESJE_UPO_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper for reading one file row by id.
        /// </summary>
        public static IList<PLIKI_DOK_DANE> PLIKI_DOK_DANE__ZCtx(SqlCtx ctx, decimal? IdPlikiDok)
        {
            return PLIKI_DOK_DANE(IdPlikiDok,ctx);
        }
        /// <summary>
        /// Returns PLIKI_DOK_DANE rows; ctx must not be null.
        /// </summary>
        private static IList<PLIKI_DOK_DANE> PLIKI_DOK_DANE(decimal? IdPlikiDok, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "PLIKI_DOK_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_PLIKI_DOK", IdPlikiDok));
            return ctx.Dal.__ExecuteReader<PLIKI_DOK_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper; the id uses the PDP-prefixed parameter name.
        /// </summary>
        public static IList<PLIKI_DOK_PODPISY_DANE> PLIKI_DOK_PODPISY_DANE__ZCtx(SqlCtx ctx, decimal? PdpIdPlikiDokPodpisy)
        {
            return PLIKI_DOK_PODPISY_DANE(PdpIdPlikiDokPodpisy,ctx);
        }
        /// <summary>
        /// Returns PLIKI_DOK_PODPISY_DANE rows for the given id.
        /// </summary>
        private static IList<PLIKI_DOK_PODPISY_DANE> PLIKI_DOK_PODPISY_DANE(decimal? PdpIdPlikiDokPodpisy, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "PLIKI_DOK_PODPISY_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_PDP_ID_PLIKI_DOK_PODPISY", PdpIdPlikiDokPodpisy));
            return ctx.Dal.__ExecuteReader<PLIKI_DOK_PODPISY_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// OId is overwritten with the id the procedure reports, or with null.
        /// </summary>
        public static void PLIKI_DOK_PODPISY_DODAJ__ZCtx(SqlCtx ctx, decimal? PdpIdPlikiDok, decimal? PdpIdUzytk, byte[] PdpPodpis, DateTime? PdpDataPodpisu, ref decimal? OId)
        {
            PLIKI_DOK_PODPISY_DODAJ(PdpIdPlikiDok,PdpIdUzytk,PdpPodpis,PdpDataPodpisu,ref OId,ctx);
        }
        private static void PLIKI_DOK_PODPISY_DODAJ(decimal? PdpIdPlikiDok, decimal? PdpIdUzytk, byte[] PdpPodpis, DateTime? PdpDataPodpisu, ref decimal? OId, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "PLIKI_DOK_PODPISY_DODAJ";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_PDP_ID_PLIKI_DOK", PdpIdPlikiDok));
            sp_param.Add(new SqlParameter("@P_PDP_ID_UZYTK", PdpIdUzytk));
            sp_param.Add(new SqlParameter("@P_PDP_PODPIS", PdpPodpis));
            sp_param.Add(new SqlParameter("@P_PDP_DATA_PODPISU", PdpDataPodpisu));
            // Decimal, Size 4, InputOutput, like the other id outputs except UZYTK_KLUCZE_DODAJ.
            sp_param.Add(new SqlParameter("@O_ID", OId) { Direction = ParameterDirection.InputOutput, Size = 4, DbType = System.Data.DbType.Decimal });
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
            SqlParameter p = sp_param.FirstOrDefault(x => x.ParameterName == "@O_ID");
            // DBNull becomes null; a non-decimal value would throw InvalidCastException in the
            // cast.
            OId = (decimal?)(p.Value == DBNull.Value ? null : p.Value);
        } 
  
        /// <summary>
        /// Context-first wrapper listing signatures by file id.
        /// </summary>
        public static IList<PLIKI_DOK_PODPISY_LISTA> PLIKI_DOK_PODPISY_LISTA__ZCtx(SqlCtx ctx, decimal? PdpIdPlikiDok)
        {
            return PLIKI_DOK_PODPISY_LISTA(PdpIdPlikiDok,ctx);
        }
        private static IList<PLIKI_DOK_PODPISY_LISTA> PLIKI_DOK_PODPISY_LISTA(decimal? PdpIdPlikiDok, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "PLIKI_DOK_PODPISY_LISTA";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_PDP_ID_PLIKI_DOK", PdpIdPlikiDok));
            return ctx.Dal.__ExecuteReader<PLIKI_DOK_PODPISY_LISTA>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper taking the document id and the acting user id.
        /// </summary>
        public static void PLIKI_DOK_USUN_WSZYSTKIE__ZCtx(SqlCtx ctx, decimal? IdDok, decimal? IdUzytkKontekst)
        {
            PLIKI_DOK_USUN_WSZYSTKIE(IdDok,IdUzytkKontekst,ctx);
        }
        /// <summary>
        /// Sends both ids and reads nothing back.
        /// </summary>
        private static void PLIKI_DOK_USUN_WSZYSTKIE(decimal? IdDok, decimal? IdUzytkKontekst, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "PLIKI_DOK_USUN_WSZYSTKIE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_DOK", IdDok));
            sp_param.Add(new SqlParameter("@P_ID_UZYTK_KONTEKST", IdUzytkKontekst));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper; Waznosc is a nullable decimal.
        /// </summary>
        public static void PLIKI_DOK_ZMIEN_WAZNOSC__ZCtx(SqlCtx ctx, decimal? IdPlikiDok, decimal? Waznosc)
        {
            PLIKI_DOK_ZMIEN_WAZNOSC(IdPlikiDok,Waznosc,ctx);
        }
        /// <summary>
        /// Sends the file id and the Waznosc value; no output.
        /// </summary>
        private static void PLIKI_DOK_ZMIEN_WAZNOSC(decimal? IdPlikiDok, decimal? Waznosc, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "PLIKI_DOK_ZMIEN_WAZNOSC";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_PLIKI_DOK", IdPlikiDok));
            sp_param.Add(new SqlParameter("@P_WAZNOSC", Waznosc));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper for reading one POCZTA row by id.
        /// </summary>
        public static IList<POCZTA_DANE> POCZTA_DANE__ZCtx(SqlCtx ctx, decimal? PocIdPoczta)
        {
            return POCZTA_DANE(PocIdPoczta,ctx);
        }
        /// <summary>
        /// Returns POCZTA_DANE rows; ctx must not be null.
        /// </summary>
        private static IList<POCZTA_DANE> POCZTA_DANE(decimal? PocIdPoczta, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "POCZTA_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_POC_ID_POCZTA", PocIdPoczta));
            return ctx.Dal.__ExecuteReader<POCZTA_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper listing attachments by POCZTA id.
        /// </summary>
        public static IList<POCZTA_ZALACZNIKI_LISTA> POCZTA_ZALACZNIKI_LISTA__ZCtx(SqlCtx ctx, decimal? PozIdPoczta)
        {
            return POCZTA_ZALACZNIKI_LISTA(PozIdPoczta,ctx);
        }
        private static IList<POCZTA_ZALACZNIKI_LISTA> POCZTA_ZALACZNIKI_LISTA(decimal? PozIdPoczta, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "POCZTA_ZALACZNIKI_LISTA";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_POZ_ID_POCZTA", PozIdPoczta));
            return ctx.Dal.__ExecuteReader<POCZTA_ZALACZNIKI_LISTA>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper; the table and field names are passed as strings together with a
        /// numeric key.
        /// </summary>
        public static IList<POLA_TABEL_HISTORIA_LISTA> POLA_TABEL_HISTORIA_LISTA__ZCtx(SqlCtx ctx, string PthTabela, string PthPole, decimal? PthKlucz)
        {
            return POLA_TABEL_HISTORIA_LISTA(PthTabela,PthPole,PthKlucz,ctx);
        }
        /// <summary>
        /// The three values go as separate parameters, not as part of the command text, and the
        /// rows come back as POLA_TABEL_HISTORIA_LISTA objects.
        /// </summary>
        private static IList<POLA_TABEL_HISTORIA_LISTA> POLA_TABEL_HISTORIA_LISTA(string PthTabela, string PthPole, decimal? PthKlucz, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "POLA_TABEL_HISTORIA_LISTA";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_PTH_TABELA", PthTabela));
            sp_param.Add(new SqlParameter("@P_PTH_POLE", PthPole));
            sp_param.Add(new SqlParameter("@P_PTH_KLUCZ", PthKlucz));
            return ctx.Dal.__ExecuteReader<POLA_TABEL_HISTORIA_LISTA>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper; CzyTylkoAktywne is nullable and is passed through unchanged.
        /// </summary>
        public static IList<S_ATRYBUTOW_DOK_LISTA> S_ATRYBUTOW_DOK_LISTA__ZCtx(SqlCtx ctx, decimal? IdSRodzajowDok, bool? CzyTylkoAktywne)
        {
            return S_ATRYBUTOW_DOK_LISTA(IdSRodzajowDok,CzyTylkoAktywne,ctx);
        }
        /// <summary>
        /// Sends the document-kind id and the flag, and returns S_ATRYBUTOW_DOK_LISTA rows.
        /// </summary>
        private static IList<S_ATRYBUTOW_DOK_LISTA> S_ATRYBUTOW_DOK_LISTA(decimal? IdSRodzajowDok, bool? CzyTylkoAktywne, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "S_ATRYBUTOW_DOK_LISTA";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_S_RODZAJOW_DOK", IdSRodzajowDok));
            sp_param.Add(new SqlParameter("@P_CZY_TYLKO_AKTYWNE", CzyTylkoAktywne));
            return ctx.Dal.__ExecuteReader<S_ATRYBUTOW_DOK_LISTA>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// OCzyMoze is replaced by the procedure's answer, or by null when it returns NULL.
        /// </summary>
        public static void UZYTK_CZY_MOZE_WYGENEROWAC_KLUCZ__ZCtx(SqlCtx ctx, decimal? IdUzytk, ref bool? OCzyMoze)
        {
            UZYTK_CZY_MOZE_WYGENEROWAC_KLUCZ(IdUzytk,ref OCzyMoze,ctx);
        }
        /// <summary>
        /// A single-output version of the pattern in DOK_CZY_MOZNA_EDYTOWAC.
        /// </summary>
        private static void UZYTK_CZY_MOZE_WYGENEROWAC_KLUCZ(decimal? IdUzytk, ref bool? OCzyMoze, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "UZYTK_CZY_MOZE_WYGENEROWAC_KLUCZ";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_UZYTK", IdUzytk));
            // Size 1, InputOutput; the caller's current value is sent in as well.
            sp_param.Add(new SqlParameter("@O_CZY_MOZE", OCzyMoze) { Direction = ParameterDirection.InputOutput, Size = 1 });
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
            SqlParameter p = sp_param.FirstOrDefault(x => x.ParameterName == "@O_CZY_MOZE");
            // The unboxing cast needs a boxed bool; DBNull becomes null.
            OCzyMoze = (bool?)(p.Value == DBNull.Value ? null : p.Value);
        } 
  
        /// <summary>
        /// Context-first wrapper for reading one user by id.
        /// </summary>
        public static IList<UZYTK_DANE> UZYTK_DANE__ZCtx(SqlCtx ctx, decimal? IdUzytk)
        {
            return UZYTK_DANE(IdUzytk,ctx);
        }
        /// <summary>
        /// Returns UZYTK_DANE rows; ctx must not be null.
        /// </summary>
        private static IList<UZYTK_DANE> UZYTK_DANE(decimal? IdUzytk, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "UZYTK_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_UZYTK", IdUzytk));
            return ctx.Dal.__ExecuteReader<UZYTK_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper for reading a user's password data by user id.
        /// </summary>
        public static IList<UZYTK_HASLO_DANE> UZYTK_HASLO_DANE__ZCtx(SqlCtx ctx, decimal? IdUzytk)
        {
            return UZYTK_HASLO_DANE(IdUzytk,ctx);
        }
        /// <summary>
        /// Returns UZYTK_HASLO_DANE rows through the same reader path.
        /// </summary>
        private static IList<UZYTK_HASLO_DANE> UZYTK_HASLO_DANE(decimal? IdUzytk, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "UZYTK_HASLO_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_UZYTK", IdUzytk));
            return ctx.Dal.__ExecuteReader<UZYTK_HASLO_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper; Haslo is passed on unchanged.
        /// </summary>
        public static void UZYTK_HASLO_ZMIEN__ZCtx(SqlCtx ctx, decimal? IdUzytk, string Haslo)
        {
            UZYTK_HASLO_ZMIEN(IdUzytk,Haslo,ctx);
        }
        /// <summary>
        /// Sends the user id and Haslo as they are given; nothing is read back.
        /// </summary>
        private static void UZYTK_HASLO_ZMIEN(decimal? IdUzytk, string Haslo, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "UZYTK_HASLO_ZMIEN";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_UZYTK", IdUzytk));
            sp_param.Add(new SqlParameter("@P_HASLO", Haslo));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper taking both a numeric id and a Guid.
        /// </summary>
        public static IList<UZYTK_KLUCZE_DANE> UZYTK_KLUCZE_DANE__ZCtx(SqlCtx ctx, decimal? IdUzytkKlucze, Guid? IdKlucza)
        {
            return UZYTK_KLUCZE_DANE(IdUzytkKlucze,IdKlucza,ctx);
        }
        /// <summary>
        /// Both ids are sent; either may be null, and what the procedure does with a null one is
        /// decided on the database side.
        /// </summary>
        private static IList<UZYTK_KLUCZE_DANE> UZYTK_KLUCZE_DANE(decimal? IdUzytkKlucze, Guid? IdKlucza, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "UZYTK_KLUCZE_DANE";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_UZYTK_KLUCZE", IdUzytkKlucze));
            sp_param.Add(new SqlParameter("@P_ID_KLUCZA", IdKlucza));
            return ctx.Dal.__ExecuteReader<UZYTK_KLUCZE_DANE>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// OId is overwritten with the id the procedure reports, or with null.
        /// </summary>
        public static void UZYTK_KLUCZE_DODAJ__ZCtx(SqlCtx ctx, Guid? IdKlucza, decimal? IdUzytk, byte[] KluczPubliczny, string Uwagi, ref decimal? OId)
        {
            UZYTK_KLUCZE_DODAJ(IdKlucza,IdUzytk,KluczPubliczny,Uwagi,ref OId,ctx);
        }
        private static void UZYTK_KLUCZE_DODAJ(Guid? IdKlucza, decimal? IdUzytk, byte[] KluczPubliczny, string Uwagi, ref decimal? OId, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "UZYTK_KLUCZE_DODAJ";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_KLUCZA", IdKlucza));
            sp_param.Add(new SqlParameter("@P_ID_UZYTK", IdUzytk));
            sp_param.Add(new SqlParameter("@P_KLUCZ_PUBLICZNY", KluczPubliczny));
            sp_param.Add(new SqlParameter("@P_UWAGI", Uwagi));
            // Size 9 here, unlike the Size 4 used for the other decimal id outputs in this class;
            // otherwise it is declared the same way.
            sp_param.Add(new SqlParameter("@O_ID", OId) { Direction = ParameterDirection.InputOutput, Size = 9, DbType = System.Data.DbType.Decimal });
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
            SqlParameter p = sp_param.FirstOrDefault(x => x.ParameterName == "@O_ID");
            // DBNull becomes null; a non-decimal value throws InvalidCastException in the cast.
            OId = (decimal?)(p.Value == DBNull.Value ? null : p.Value);
        } 
  
        /// <summary>
        /// Public overload with ctx last; it passes false explicitly so the call binds to the
        /// private worker instead of to itself.
        /// </summary>
        public static IList<UZYTK_ZALOGUJ> UZYTK_ZALOGUJ(string Login, string Haslo, bool? CzyWymuszoneSprawdzenieHasla, bool? CzyActivedirectory, SqlCtx ctx)
        {
            return UZYTK_ZALOGUJ(Login,Haslo,CzyWymuszoneSprawdzenieHasla,CzyActivedirectory,ctx,false);
        }
        /// <summary>
        /// Sends the login, the password and the two nullable flags as inputs, and returns the
        /// procedure's rows as UZYTK_ZALOGUJ objects. ctx must not be null.
        /// </summary>
        private static IList<UZYTK_ZALOGUJ> UZYTK_ZALOGUJ(string Login, string Haslo, bool? CzyWymuszoneSprawdzenieHasla, bool? CzyActivedirectory, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "UZYTK_ZALOGUJ";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_LOGIN", Login));
            sp_param.Add(new SqlParameter("@P_HASLO", Haslo));
            sp_param.Add(new SqlParameter("@P_CZY_WYMUSZONE_SPRAWDZENIE_HASLA", CzyWymuszoneSprawdzenieHasla));
            sp_param.Add(new SqlParameter("@P_CZY_ACTIVEDIRECTORY", CzyActivedirectory));
            return ctx.Dal.__ExecuteReader<UZYTK_ZALOGUJ>(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
  
        /// <summary>
        /// Context-first wrapper; CzyZgoda is nullable and is passed through unchanged.
        /// </summary>
        public static void UZYTK_ZGODA_NA_WYGENEROWANIE_KLUCZA_ZMIEN__ZCtx(SqlCtx ctx, decimal? IdUzytk, bool? CzyZgoda)
        {
            UZYTK_ZGODA_NA_WYGENEROWANIE_KLUCZA_ZMIEN(IdUzytk,CzyZgoda,ctx);
        }
        /// <summary>
        /// Sends the user id and the flag with no output, like the other update workers.
        /// </summary>
        private static void UZYTK_ZGODA_NA_WYGENEROWANIE_KLUCZA_ZMIEN(decimal? IdUzytk, bool? CzyZgoda, SqlCtx ctx, bool wTransakcji = false)
        {
            const string sp_nazwa = "UZYTK_ZGODA_NA_WYGENEROWANIE_KLUCZA_ZMIEN";
            bool sql = true;
            var sp_param = new List<SqlParameter>();
            sp_param.Add(new SqlParameter("@P_ID_UZYTK", IdUzytk));
            sp_param.Add(new SqlParameter("@P_CZY_ZGODA", CzyZgoda));
            ctx.Dal.__ExecuteNonQuery(sp_nazwa, sql, sp_param, ctx, wTransakcji);
        } 
        #endregion
    }
}
