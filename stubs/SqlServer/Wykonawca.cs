// Zastępca SQL Server (zob. Program.cs): wykonanie wsadów, wywołań RPC (procedury, sp_executesql)
// i żądań menedżera transakcji na bazie SQLite jednego katalogu.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace Zastepcy.SqlServer
{
    /// <summary>Zmienne i stan jednego wsadu lub jednego wywołania procedury.</summary>
    class Zakres
    {
        public readonly Dictionary<string, object> Zmienne = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, TypTds> Typy = new Dictionary<string, TypTds>(StringComparer.OrdinalIgnoreCase);
        public bool WProcedurze, BezLiczenia, Koniec;
        public int Zwrot;
        public string Procedura = "";

        public void Ustaw(string n, object v) => Zmienne[n] = Typy.TryGetValue(n, out var t) && t != null ? t.Konwertuj(v) : v;
    }

    class Argument { public string Nazwa, Cel, Zmienna; public int Status; public TypTds Typ; public object Wartosc; }

    class Wynik { public string[] Nazwy = new string[0], Deklaracje = new string[0]; public List<object[]> Wiersze = new List<object[]>(); public int Zmienione; }

    class Wykonawca
    {
        readonly Katalog kat;
        readonly string aplikacja, uzytkownik;
        SqliteConnection baza;
        PisarzTds w = new PisarzTds();
        long idTransakcji, ostatniaLiczba;
        static long licznikTransakcji;
        int linia;
        BladSql bladFunkcji;
        static readonly CultureInfo ci = CultureInfo.InvariantCulture;

        sqlite3 Db => baza.Handle;

        public Wykonawca(Katalog k, string aplikacja, string uzytkownik)
        {
            kat = k;
            this.aplikacja = aplikacja;
            this.uzytkownik = uzytkownik;
            Otworz();
        }

        static bool Pusta(object v) => v == null || v is DBNull;
        static string Tekst(object v) => TypTds.Tekst(v is DBNull ? null : v);
        static DateTime Data(object v) => (DateTime)new TypTds(0x6F, 8).Konwertuj(v);

        void Otworz()
        {
            baza = new SqliteConnection("Data Source=" + kat.Plik + ";Pooling=False");
            baza.Open();
            raw.sqlite3_busy_timeout(Db, 10000);
            Uruchom("PRAGMA synchronous = OFF", null);
            var c = baza;
            c.CreateFunction("APP_NAME", () => aplikacja);
            c.CreateFunction("DB_NAME", () => kat.Nazwa);
            c.CreateFunction("SUSER_SNAME", () => uzytkownik);
            c.CreateFunction("GETDATE", () => Tekst(DateTime.Now));
            c.CreateFunction("SYSDATETIME", () => Tekst(DateTime.Now));
            c.CreateFunction("GETUTCDATE", () => Tekst(DateTime.UtcNow));
            c.CreateFunction("NEWID", () => Tekst(Guid.NewGuid()));
            c.CreateFunction("LEN", (object s) => Pusta(s) ? null : (object)(long)Tekst(s).TrimEnd(' ').Length);
            c.CreateFunction("DATALENGTH", (object s) => Pusta(s) ? null : (object)(long)(s is byte[] b ? b.Length : Tekst(s).Length));
            c.CreateFunction("CHARINDEX", (object[] a) => Pusta(a[0]) || Pusta(a[1]) ? null
                : (object)(long)(Tekst(a[1]).IndexOf(Tekst(a[0]), Math.Max(0, a.Length > 2 ? Convert.ToInt32(a[2]) - 1 : 0), StringComparison.OrdinalIgnoreCase) + 1));
            c.CreateFunction("T_LEFT", (object s, object n) => Pusta(s) ? null : new string(Tekst(s).Take(Convert.ToInt32(n)).ToArray()));
            c.CreateFunction("T_RIGHT", (object s, object n) => Pusta(s) ? null : Tekst(s).Substring(Math.Max(0, Tekst(s).Length - Convert.ToInt32(n))));
            c.CreateFunction("UPPER", (object s) => Pusta(s) ? null : Tekst(s).ToUpperInvariant());
            c.CreateFunction("LOWER", (object s) => Pusta(s) ? null : Tekst(s).ToLowerInvariant());
            c.CreateFunction("ASCII", (object s) => Pusta(s) || Tekst(s) == "" ? null : (object)(long)TypTds.Cp1250.GetBytes(Tekst(s))[0]);
            c.CreateFunction("REPLICATE", (object s, object n) => Pusta(s) ? null : string.Concat(Enumerable.Repeat(Tekst(s), Convert.ToInt32(n))));
            c.CreateFunction("SPACE", (object n) => new string(' ', Convert.ToInt32(n)));
            c.CreateFunction<object>("RAISERROR", a => { bladFunkcji = Komunikat(a); throw bladFunkcji; });
            c.CreateFunction("XML_WARTOSC", (object[] a) => XmlWartosc(a));
            // XML_TEKST(napis): napis do XML budowanego tekstem (atrybut lub element), ze znakami specjalnymi XML zamienionymi na encje
            c.CreateFunction("XML_TEKST", (object s) => Pusta(s) ? null : SecurityElement.Escape(Tekst(s)));
            // OBJECT_ID('tempdb..#T') = nazwa tabeli (id w tempdb..sysobjects)
            c.CreateFunction("OBJECT_ID", (object n) => Pusta(n) ? null : Tekst(n).Substring(Tekst(n).LastIndexOf('.') + 1));
            c.CreateFunction("DATEADD", (object cz, object n, object d) => Pusta(d) || Pusta(n) ? null : Tekst(DodajDate(Tekst(cz), Convert.ToInt32(n), Data(d))));
            c.CreateFunction("DATEDIFF", (object cz, object d1, object d2) => Pusta(d1) || Pusta(d2) ? null : (object)RoznicaDat(Tekst(cz), Data(d1), Data(d2)));
            c.CreateFunction("YEAR", (object d) => Pusta(d) ? null : (object)(long)Data(d).Year);
            c.CreateFunction("MONTH", (object d) => Pusta(d) ? null : (object)(long)Data(d).Month);
            c.CreateFunction("DAY", (object d) => Pusta(d) ? null : (object)(long)Data(d).Day);
        }

        /// <summary>XML_WARTOSC(xml, xpath) albo XML_WARTOSC(xml, element, atrybut, wartość, pole): pole (atrybut lub element
        /// podrzędny; NULL = tekst) pierwszego elementu o tej nazwie ('*' = każdy), którego atrybut = wartość (NULL = bez warunku).</summary>
        static object XmlWartosc(object[] a)
        {
            if (Pusta(a[0])) return null;
            var d = new XmlDocument();
            d.LoadXml(Tekst(a[0]));
            if (a.Length < 5) return d.SelectSingleNode(Tekst(a[1]))?.InnerText;
            string el = Tekst(a[1]), atr = Tekst(a[2]), wart = Tekst(a[3]), pole = Tekst(a[4]);
            foreach (XmlElement e in d.SelectNodes("//*"))
            {
                if (el != "*" && !e.LocalName.Equals(el, StringComparison.OrdinalIgnoreCase)) continue;
                if (atr != null && !string.Equals(e.GetAttribute(atr), wart, StringComparison.OrdinalIgnoreCase)) continue;
                if (pole == null) return e.InnerText;
                if (e.HasAttribute(pole)) return e.GetAttribute(pole);
                if (e[pole] != null) return e[pole].InnerText;
            }
            return null;
        }

        static DateTime DodajDate(string czesc, int n, DateTime d)
        {
            switch (czesc.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return d.AddYears(n);
                case "month": case "mm": case "m": return d.AddMonths(n);
                case "day": case "dd": case "d": return d.AddDays(n);
                case "hour": case "hh": return d.AddHours(n);
                case "minute": case "mi": case "n": return d.AddMinutes(n);
                case "second": case "ss": case "s": return d.AddSeconds(n);
                default: throw new BladSql(155, $"'{czesc}' is not a recognized dateadd option.");
            }
        }

        static long RoznicaDat(string czesc, DateTime a, DateTime b)
        {
            switch (czesc.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return b.Year - a.Year;
                case "month": case "mm": case "m": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "day": case "dd": case "d": return (long)(b.Date - a.Date).TotalDays;
                case "hour": case "hh": return (long)Math.Floor((b - a).TotalHours);
                case "minute": case "mi": case "n": return (long)Math.Floor((b - a).TotalMinutes);
                case "second": case "ss": case "s": return (long)Math.Floor((b - a).TotalSeconds);
                default: throw new BladSql(155, $"'{czesc}' is not a recognized datediff option.");
            }
        }

        /// <summary>RAISERROR(tekst, ważność, stan, argumenty...) z podstawieniem %s/%d.</summary>
        static BladSql Komunikat(object[] a)
        {
            int n = 0;
            string tekst = Regex.Replace(Tekst(a[0]) ?? "", @"%%|%[-+ #0]*\d*(?:\.\d+)?(?:l|h|I64)?[sdiuoxX]",
                m => m.Value == "%%" ? "%" : 3 + n < a.Length ? Tekst(a[3 + n++]) ?? "(null)" : "(null)");
            return new BladSql(50000, tekst) { Klasa = (byte)(a.Length > 1 ? Convert.ToInt32(a[1]) : 16), Stan = (byte)(a.Length > 2 ? Convert.ToInt32(a[2]) : 1) };
        }

        public void Zamknij() => baza.Dispose();

        /// <summary>RESETCONNECTION z puli klienta: zamknięcie wycofuje transakcję i usuwa tabele tymczasowe.</summary>
        public void Resetuj()
        {
            idTransakcji = 0;
            baza.Dispose();
            Otworz();
        }

        // ---------- wejścia z sesji ----------

        public void Skrypt(string tekst)
        {
            w = new PisarzTds();
            Wykonaj(Tsql.Blok(Tsql.Tokeny(tekst)), new Zakres());
        }

        public void Wsad(PisarzTds pis, string tekst)
        {
            w = pis;
            try
            {
                Wykonaj(Tsql.Blok(Tsql.Tokeny(tekst)), new Zakres());
                w.ZakonczWsad();
            }
            catch (Exception e) { Blad(e, 0xFD); }
        }

        public void Rpc(PisarzTds pis, CzytnikTds r)
        {
            w = pis;
            while (!r.Koniec)
            {
                try
                {
                    int n = r.U16();
                    string nazwa = n == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Tekst(n);
                    r.U16();
                    var arg = new List<Argument>();
                    while (!r.Koniec && r.Podglad != 0x80 && r.Podglad != 0xFF)
                    {
                        var a = new Argument { Nazwa = r.BVarChar(), Status = r.Bajt() };
                        a.Typ = r.Typ();
                        a.Wartosc = r.Wartosc(a.Typ);
                        arg.Add(a);
                    }
                    if (!r.Koniec) r.Bajt();
                    Zakres z;
                    if (nazwa.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) z = ExecuteSql(arg);
                    else z = Wywolaj(kat.Procedura(nazwa) ?? throw new BladSql(2812, $"Could not find stored procedure '{nazwa}'."), arg);
                    w.B(0x79); w.I32(z.Zwrot);
                    for (int i = 0; i < arg.Count; i++)
                    {
                        if ((arg[i].Status & 1) == 0) continue;
                        var t = arg[i].Typ.DoWyjscia();
                        string cel = arg[i].Cel ?? arg[i].Nazwa;
                        if (t.Kod == 0x6C || t.Kod == 0x6A) { t.Precyzja = 38; if (z.Typy.TryGetValue(cel, out var d) && d?.Kod == 0x6C) t.Skala = d.Skala; }
                        z.Zmienne.TryGetValue(cel, out var v);
                        w.ZwrotParametru(i, arg[i].Nazwa, t, t.Konwertuj(v));
                    }
                    w.Done(0xFE, 0, 0, 0);
                }
                catch (Exception e) { Blad(e, 0xFE); return; }
            }
        }

        public void Tm(PisarzTds pis, CzytnikTds r)
        {
            w = pis;
            try
            {
                int typ = r.U16();
                if (typ == 5) { r.Bajt(); r.BVarChar(); Poczatek(); }
                else if (typ == 7 || typ == 8)
                {
                    r.BVarChar();
                    int flagi = r.Bajt();
                    Zakoncz(typ == 7);
                    if ((flagi & 1) != 0) { r.Bajt(); r.BVarChar(); Poczatek(); }
                }
                else throw new BladSql(50000, $"Unsupported transaction manager request {typ}.");
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) { Blad(e, 0xFD); }
        }

        void Blad(Exception e, int token)
        {
            var b = BladSql.Z(e);
            if (b.Procedura == "" && linia > 0) b.Linia = linia;
            Console.Error.WriteLine($"SqlServer [{kat.Nazwa}] błąd {b.Numer}: {b.Message}");
            w.Blad(b);
            w.Done(token, 0x02, 0, 0);
        }

        // ---------- transakcje ----------

        void Poczatek()
        {
            if (idTransakcji != 0) throw new BladSql(50000, "A transaction is already open on this connection (nested transactions are not supported).");
            Uruchom("BEGIN IMMEDIATE", null);
            idTransakcji = Interlocked.Increment(ref licznikTransakcji);
            w.Zmiana(8, BitConverter.GetBytes(idTransakcji), new byte[0]);
        }

        void Zakoncz(bool zatwierdz)
        {
            if (idTransakcji == 0)
                throw new BladSql(zatwierdz ? 3902 : 3903, $"The {(zatwierdz ? "COMMIT" : "ROLLBACK")} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (raw.sqlite3_get_autocommit(Db) == 0) Uruchom(zatwierdz ? "COMMIT" : "ROLLBACK", null);
            w.Zmiana(zatwierdz ? 9 : 10, new byte[0], BitConverter.GetBytes(idTransakcji));
            idTransakcji = 0;
        }

        // ---------- procedury ----------

        Zakres ExecuteSql(List<Argument> arg)
        {
            var z = new Zakres { WProcedurze = true };
            string stmt = Tekst(arg.Count > 0 ? arg[0].Wartosc : null) ?? "";
            var dekl = arg.Count > 1 ? Tsql.Deklaracje(Tsql.Tokeny(Tekst(arg[1].Wartosc) ?? "")) : new List<Parametr>();
            for (int i = 2; i < arg.Count; i++)
            {
                var a = arg[i];
                var d = a.Nazwa == "" ? (i - 2 < dekl.Count ? dekl[i - 2] : null) : dekl.Find(x => x.Nazwa.Equals(a.Nazwa, StringComparison.OrdinalIgnoreCase));
                if (d == null) throw new BladSql(8178, $"The parameterized query expects parameter '{a.Nazwa}', which was not declared.");
                a.Cel = d.Nazwa;
                z.Typy[d.Nazwa] = TypTds.ZDeklaracji(d.Typ);
                z.Ustaw(d.Nazwa, a.Wartosc);
            }
            Wykonaj(Tsql.Blok(Tsql.Tokeny(stmt)), z);
            return z;
        }

        /// <summary>Wywołanie procedury: argumenty po nazwie lub po kolei, brakujące i "default" dostają wartość domyślną.</summary>
        Zakres Wywolaj(Procedura p, List<Argument> arg)
        {
            var z = new Zakres { WProcedurze = true, Procedura = p.Nazwa };
            for (int i = 0; i < arg.Count; i++)
            {
                var a = arg[i];
                var par = a.Nazwa == "" ? (i < p.Parametry.Count ? p.Parametry[i] : null)
                                        : p.Parametry.Find(x => x.Nazwa.Equals(a.Nazwa, StringComparison.OrdinalIgnoreCase));
                if (par == null)
                    throw a.Nazwa == "" ? new BladSql(8144, $"Procedure or function {p.Nazwa} has too many arguments specified.")
                                        : new BladSql(8145, $"{a.Nazwa} is not a parameter for procedure {p.Nazwa}.");
                a.Cel = par.Nazwa;
                z.Typy[par.Nazwa] = TypTds.ZDeklaracji(par.Typ);
                if ((a.Status & 2) == 0) z.Ustaw(par.Nazwa, a.Wartosc);
            }
            foreach (var par in p.Parametry)
            {
                if (z.Zmienne.ContainsKey(par.Nazwa)) continue;
                if (par.Domyslna == null)
                    throw new BladSql(201, $"Procedure or function '{p.Nazwa}' expects parameter '{par.Nazwa}', which was not supplied.") { Procedura = p.Nazwa };
                z.Typy[par.Nazwa] = TypTds.ZDeklaracji(par.Typ);
                z.Ustaw(par.Nazwa, Ocen(par.Domyslna, z));
            }
            try { Wykonaj(p.Cialo, z); }
            catch (BladSql b)
            {
                if (b.Procedura == "") { b.Procedura = p.Nazwa; b.Linia = linia; }
                throw;
            }
            return z;
        }

        // ---------- instrukcje ----------

        void Wykonaj(Instr i, Zakres z)
        {
            switch (i)
            {
                case Blok b:
                    foreach (var x in b.Lista) { if (z.Koniec) return; Wykonaj(x, z); }
                    break;
                case Warunek c when !c.Petla:
                    if (Prawda(c.Tokeny, z)) Wykonaj(c.Tak, z);
                    else if (c.Nie != null) Wykonaj(c.Nie, z);
                    break;
                case Warunek c:
                    for (int n = 0; !z.Koniec && Prawda(c.Tokeny, z); n++)
                    {
                        if (n > 1000000) throw new BladSql(50000, "WHILE: too many iterations.");
                        Wykonaj(c.Tak, z);
                    }
                    break;
                case Prosta p:
                    linia = p.Linia;
                    Instrukcja(p.Tokeny, z);
                    break;
            }
        }

        void Instrukcja(List<Tok> t, Zakres z)
        {
            string k = t[0].G;
            var reszta = t.GetRange(1, t.Count - 1);
            switch (k)
            {
                case "DECLARE":
                    foreach (var d in Tsql.Deklaracje(reszta))
                    {
                        if (d.Typ.ToUpperInvariant().StartsWith("TABLE")) throw new BladSql(50000, "Table variables are not supported; use a #temporary table.");
                        z.Typy[d.Nazwa] = TypTds.ZDeklaracji(d.Typ);
                        z.Ustaw(d.Nazwa, d.Domyslna == null ? null : Ocen(d.Domyslna, z));
                    }
                    return;
                case "SET":
                    if (t.Count > 2 && t[1].R == R.Zmienna && t[2].T == "=")
                    {
                        Zmienna(t[1].T, z);
                        z.Ustaw(t[1].T, Ocen(t.GetRange(3, t.Count - 3), z));
                    }
                    else if (t.Count > 2 && t[1].G == "NOCOUNT") z.BezLiczenia = t[2].G == "ON";
                    return;   // pozostałe opcje SET nie mają odpowiednika w SQLite
                case "RETURN":
                    z.Zwrot = t.Count > 1 ? Convert.ToInt32(Ocen(reszta, z) ?? 0L) : 0;
                    z.Koniec = true;
                    return;
                case "RAISERROR":
                    var arg = Tsql.Podziel(t, 2, Tsql.Para(t, 1));
                    var sel = new List<Tok> { new Tok(R.Slowo, "SELECT") };
                    foreach (var a in arg) { if (sel.Count > 1) sel.Add(new Tok(R.Znak, ",")); sel.AddRange(a); }
                    var b = Komunikat(Uruchom(Tsql.NaSqlite(sel, Napisowy(z)), z).Wiersze[0]);
                    if (b.Klasa > 10) throw b;
                    w.Blad(b, true);
                    return;
                case "PRINT":
                    w.Blad(new BladSql(0, Tekst(Ocen(reszta, z)) ?? ""), true);
                    return;
                case "EXEC": case "EXECUTE": Exec(t, z); return;
                case "BEGIN": Poczatek(); return;
                case "COMMIT": case "ROLLBACK": Zakoncz(k == "COMMIT"); return;
                case "SELECT":
                    int j = 1;
                    if (t.Count > 2 && t[1].G == "TOP") j = t[2].T == "(" ? Tsql.Para(t, 2) + 1 : 3;
                    if (t.Count > j + 1 && t[j].R == R.Zmienna && t[j + 1].T == "=") { Przypisz(t, j, z); return; }
                    break;
            }
            Sql(t, z);
        }

        /// <summary>SELECT @a = wyr, @b = wyr FROM ...: zmienne dostają wartości z ostatniego wiersza.</summary>
        void Przypisz(List<Tok> t, int j, Zakres z)
        {
            int koniec = j;
            for (int gl = 0; koniec < t.Count; koniec++)
            {
                gl += t[koniec].T == "(" ? 1 : t[koniec].T == ")" ? -1 : 0;
                if (gl == 0 && Tsql.KoniecListy.Contains(t[koniec].G ?? "")) break;
            }
            var sel = t.GetRange(0, j);
            var cele = new List<string>();
            foreach (var e in Tsql.Podziel(t, j, koniec))
            {
                if (e.Count < 3 || e[0].R != R.Zmienna || e[1].T != "=")
                    throw new BladSql(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                Zmienna(e[0].T, z);
                cele.Add(e[0].T);
                if (sel.Count > j) sel.Add(new Tok(R.Znak, ","));
                sel.AddRange(e.Skip(2));
            }
            sel.AddRange(t.Skip(koniec));
            var wyn = Uruchom(Tsql.NaSqlite(sel, Napisowy(z)), z);
            ostatniaLiczba = wyn.Wiersze.Count;
            if (wyn.Wiersze.Count > 0)
                for (int i = 0; i < cele.Count; i++) z.Ustaw(cele[i], wyn.Wiersze[wyn.Wiersze.Count - 1][i]);
        }

        /// <summary>EXEC [@wynik =] [dbo.]procedura [@p =] wartość [OUTPUT], ...</summary>
        void Exec(List<Tok> t, Zakres z)
        {
            int i = 1;
            string wynik = null;
            if (t.Count > 3 && t[1].R == R.Zmienna && t[2].T == "=") { wynik = t[1].T; i = 3; }
            if (i >= t.Count || !t[i].Identyfikator) throw new BladSql(50000, "Only EXEC of a stored procedure is supported.");
            string nazwa = t[i].T;
            while (i + 2 < t.Count && t[i + 1].T == "." && t[i + 2].Identyfikator) { i += 2; nazwa = t[i].T; }
            var p = kat.Procedura(nazwa) ?? throw new BladSql(2812, $"Could not find stored procedure '{nazwa}'.");
            var arg = new List<Argument>();
            if (++i < t.Count)
                foreach (var e in Tsql.Podziel(t, i))
                {
                    var a = new Argument { Nazwa = "" };
                    var r = e;
                    if (r.Count > 2 && r[0].R == R.Zmienna && r[1].T == "=") { a.Nazwa = r[0].T; r = r.GetRange(2, r.Count - 2); }
                    if (r.Count > 1 && (r[r.Count - 1].G == "OUTPUT" || r[r.Count - 1].G == "OUT")) { a.Status = 1; r = r.GetRange(0, r.Count - 1); }
                    if (r.Count == 1 && r[0].G == "DEFAULT") a.Status |= 2;
                    else if (r.Count == 1 && r[0].R == R.Zmienna) { a.Zmienna = r[0].T; a.Wartosc = Zmienna(r[0].T, z); }
                    else a.Wartosc = Ocen(r, z);
                    arg.Add(a);
                }
            var zp = Wywolaj(p, arg);
            foreach (var a in arg)
                if ((a.Status & 1) != 0 && a.Zmienna != null) z.Ustaw(a.Zmienna, zp.Zmienne[a.Cel]);
            if (wynik != null) z.Ustaw(wynik, zp.Zwrot);
        }

        /// <summary>Zwykła instrukcja SQL: wynik idzie do klienta (COLMETADATA, ROW, DONE z liczbą wierszy).</summary>
        void Sql(List<Tok> t, Zakres z)
        {
            var wyn = Uruchom(Tsql.NaSqlite(t, Napisowy(z)), z);
            int tok = z.WProcedurze ? 0xFF : 0xFD, licz = z.BezLiczenia ? 0 : 0x10;
            string k = t[0].G;
            if (wyn.Nazwy.Length > 0)
            {
                var typy = new TypTds[wyn.Nazwy.Length];
                var rzutowania = Tsql.TypyKolumn(t);
                for (int i = 0; i < typy.Length; i++)
                    typy[i] = TypTds.ZDeklaracji(wyn.Deklaracje[i]) ?? (rzutowania.Length == typy.Length ? TypTds.ZDeklaracji(rzutowania[i]) : null)
                              ?? TypTds.ZWartosci(wyn.Wiersze, i);
                var wiersze = wyn.Wiersze.Select(r => r.Select((v, i) => typy[i].Konwertuj(v)).ToArray()).ToList();
                w.Kolumny(typy, wyn.Nazwy);
                foreach (var r in wiersze) w.Wiersz(typy, r);
                ostatniaLiczba = wiersze.Count;
                w.Done(tok, 0x01 | licz, 0xC1, wiersze.Count);
            }
            else if (k == "INSERT" || k == "UPDATE" || k == "DELETE" || k == "REPLACE" || k == "WITH")
            {
                ostatniaLiczba = wyn.Zmienione;
                w.Done(tok, 0x01 | licz, k == "INSERT" || k == "REPLACE" ? 0xC3 : k == "DELETE" ? 0xC4 : 0xC5, wyn.Zmienione);
            }
            else w.Done(tok, 0x01, 0, 0);
        }

        bool Prawda(List<Tok> warunek, Zakres z)
        {
            var t = Tsql.Tokeny("CASE WHEN ( ) THEN 1 ELSE 0 END");
            t.InsertRange(3, warunek);
            return Convert.ToInt64(Ocen(t, z) ?? 0L) == 1;
        }

        object Ocen(List<Tok> wyr, Zakres z)
        {
            var t = new List<Tok> { new Tok(R.Slowo, "SELECT") };
            t.AddRange(wyr);
            var w = Uruchom(Tsql.NaSqlite(t, Napisowy(z)), z);
            return w.Wiersze.Count > 0 ? w.Wiersze[0][0] : null;
        }

        Func<Tok, bool> Napisowy(Zakres z) => x => x.R == R.Zmienna
            ? (z.Typy.TryGetValue(x.T, out var t) && t != null ? t.Znakowy : z.Zmienne.TryGetValue(x.T, out var v) && v is string)
            : x.Identyfikator && kat.KolumnyTekstowe.Contains(x.T);

        object Zmienna(string n, Zakres z)
        {
            switch (n.ToUpperInvariant())
            {
                case "@__ROWCOUNT": return ostatniaLiczba;
                case "@__TRANCOUNT": return idTransakcji != 0 ? 1L : 0L;
                case "@__ERROR": return 0L;
                case "@__SPID": return 51L;
            }
            if (z != null && z.Zmienne.TryGetValue(n, out var v)) return v;
            throw new BladSql(137, $"Must declare the scalar variable \"{n}\".");
        }

        // ---------- SQLite ----------

        Wynik Uruchom(string sql, Zakres z)
        {
            bladFunkcji = null;
            if (raw.sqlite3_prepare_v2(Db, sql, out sqlite3_stmt st) != raw.SQLITE_OK) throw BladSqlite();
            using (st)
            {
                var wyn = new Wynik();
                if (st.IsInvalid) return wyn;
                for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
                {
                    object v = TypTds.DoSqlite(Zmienna(raw.sqlite3_bind_parameter_name(st, i).utf8_to_string(), z));
                    switch (v)
                    {
                        case null: raw.sqlite3_bind_null(st, i); break;
                        case long l: raw.sqlite3_bind_int64(st, i, l); break;
                        case double d: raw.sqlite3_bind_double(st, i, d); break;
                        case byte[] b: if (b.Length == 0) raw.sqlite3_bind_zeroblob(st, i, 0); else raw.sqlite3_bind_blob(st, i, b); break;
                        default: raw.sqlite3_bind_text(st, i, (string)v); break;
                    }
                }
                int n = raw.sqlite3_column_count(st), rc;
                wyn.Nazwy = Enumerable.Range(0, n).Select(i => raw.sqlite3_column_name(st, i).utf8_to_string()).ToArray();
                wyn.Deklaracje = Enumerable.Range(0, n).Select(i => raw.sqlite3_column_decltype(st, i).utf8_to_string()).ToArray();
                while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                {
                    var r = new object[n];
                    for (int i = 0; i < n; i++)
                        switch (raw.sqlite3_column_type(st, i))
                        {
                            case raw.SQLITE_INTEGER: r[i] = raw.sqlite3_column_int64(st, i); break;
                            case raw.SQLITE_FLOAT: r[i] = raw.sqlite3_column_double(st, i); break;
                            case raw.SQLITE_TEXT: r[i] = raw.sqlite3_column_text(st, i).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: r[i] = raw.sqlite3_column_blob(st, i).ToArray(); break;
                        }
                    wyn.Wiersze.Add(r);
                }
                if (rc != raw.SQLITE_DONE) throw BladSqlite();
                wyn.Zmienione = raw.sqlite3_changes(Db);
                return wyn;
            }
        }

        Exception BladSqlite()
        {
            if (bladFunkcji != null) return bladFunkcji;
            string m = raw.sqlite3_errmsg(Db).utf8_to_string();
            int nr = m.Contains("UNIQUE") ? 2627 : m.Contains("NOT NULL") ? 515 : m.Contains("FOREIGN KEY") ? 547 : m.Contains("no such table") ? 208
                   : m.Contains("no such column") ? 207 : m.Contains("syntax error") ? 102 : 50000;
            return new BladSql(nr, m);
        }

        /// <summary>Nazwy kolumn znakowych wszystkich tabel (dla '+' na napisach).</summary>
        public void KolumnyTekstowe(HashSet<string> zbior)
        {
            foreach (var r in Uruchom("SELECT p.name, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'", null).Wiersze)
                if (TypTds.ZDeklaracji(r[1] as string) is TypTds t && t.Znakowy) zbior.Add((string)r[0]);
        }
    }
}
