// Zastępca SQL Server (zob. Program.cs): tokeny T-SQL, podział na instrukcje, nagłówki procedur
// i przepisanie instrukcji na SQL zrozumiały dla SQLite (tylko tyle, ile SQLite potrzebuje).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Zastepcy.SqlServer
{
    enum R { Slowo, Tekst, Liczba, Zmienna, Nazwa, Znak }

    class Tok
    {
        public R R;
        public string T;
        public int Linia;
        public Tok(R r, string t, int linia = 0) { R = r; T = t; Linia = linia; }
        /// <summary>Słowo wielkimi literami (słowa kluczowe, nazwy funkcji); dla innych tokenów null.</summary>
        public string G => R == R.Slowo ? T.ToUpperInvariant() : null;
        public bool Identyfikator => R == R.Slowo || R == R.Nazwa;
    }

    abstract class Instr { }
    class Prosta : Instr { public List<Tok> Tokeny; public int Linia; }
    class Blok : Instr { public List<Instr> Lista = new List<Instr>(); }
    class Warunek : Instr { public List<Tok> Tokeny; public Instr Tak, Nie; public bool Petla; }

    class Parametr { public string Nazwa, Typ; public List<Tok> Domyslna; public bool Wyjsciowy; }
    class Procedura { public string Nazwa; public List<Parametr> Parametry = new List<Parametr>(); public Blok Cialo; }

    static class Tsql
    {
        public static List<Tok> Tokeny(string s)
        {
            var t = new List<Tok>();
            int i = 0, linia = 1;
            bool Znak(int j) => j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '$' || s[j] == '#' || s[j] == '@');
            while (i < s.Length)
            {
                char c = s[i];
                if (c == '\n') { linia++; i++; continue; }
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int k = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    k = k < 0 ? s.Length : k + 2;
                    linia += s.Substring(i, k - i).Count(x => x == '\n');
                    i = k;
                    continue;
                }
                int p = i;
                if ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char z = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    for (i++; i < s.Length; i++)
                    {
                        if (s[i] == z) { if (i + 1 < s.Length && s[i + 1] == z) i++; else break; }
                        if (s[i] == '\n') linia++;
                        sb.Append(s[i]);
                    }
                    i++;
                    t.Add(new Tok(c == '\'' ? R.Tekst : R.Nazwa, sb.ToString(), linia));
                    continue;
                }
                if (char.IsDigit(c) || c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1]))
                {
                    if (c == '0' && i + 1 < s.Length && (s[i + 1] == 'x' || s[i + 1] == 'X')) i += 2;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.' ||
                        (s[i] == '+' || s[i] == '-') && (s[i - 1] == 'e' || s[i - 1] == 'E') && !s.Substring(p, i - p).StartsWith("0x", StringComparison.OrdinalIgnoreCase))) i++;
                    t.Add(new Tok(R.Liczba, s.Substring(p, i - p), linia));
                    continue;
                }
                if (c == '@' || Znak(i))
                {
                    while (Znak(i)) i++;
                    t.Add(new Tok(c == '@' ? R.Zmienna : R.Slowo, s.Substring(p, i - p), linia));
                    continue;
                }
                string dwa = i + 1 < s.Length ? s.Substring(i, 2) : "";
                if (dwa == "<>" || dwa == "!=" || dwa == ">=" || dwa == "<=" || dwa == "||" || dwa == "==") { t.Add(new Tok(R.Znak, dwa, linia)); i += 2; continue; }
                t.Add(new Tok(R.Znak, c.ToString(), linia));
                i++;
            }
            return t;
        }

        // ---------- podział na instrukcje: ';' kończy instrukcję; IF/WHILE/ELSE, BEGIN..END ----------

        static readonly HashSet<string> Poczatki = new HashSet<string> {
            "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "RETURN", "RAISERROR", "EXEC", "EXECUTE",
            "BEGIN", "IF", "WHILE", "PRINT", "CREATE", "DROP", "COMMIT", "ROLLBACK" };

        public static Blok Blok(List<Tok> t)
        {
            int i = 0;
            var b = new Blok();
            while (true)
            {
                while (i < t.Count && t[i].T == ";") i++;
                if (i >= t.Count) return b;
                if (t[i].G == "END" || t[i].G == "ELSE") throw new BladSql(156, $"Incorrect syntax near the keyword '{t[i].T}'.") { Linia = t[i].Linia };
                b.Lista.Add(Instrukcja(t, ref i));
            }
        }

        static Instr Instrukcja(List<Tok> t, ref int i)
        {
            string g = t[i].G;
            string nast = i + 1 < t.Count ? t[i + 1].G : null;
            if (g == "BEGIN" && nast != "TRAN" && nast != "TRANSACTION")
            {
                i++;
                var b = new Blok();
                while (true)
                {
                    while (i < t.Count && t[i].T == ";") i++;
                    if (i >= t.Count) throw new BladSql(102, "Incorrect syntax: BEGIN without END.");
                    if (t[i].G == "END") { i++; return b; }
                    b.Lista.Add(Instrukcja(t, ref i));
                }
            }
            if (g == "IF" || g == "WHILE")
            {
                int p = ++i, gl = 0;
                for (; i < t.Count && !(gl == 0 && i > p && Poczatki.Contains(t[i].G ?? "")); i++)
                    gl += t[i].T == "(" ? 1 : t[i].T == ")" ? -1 : 0;
                var w = new Warunek { Petla = g == "WHILE", Tokeny = t.GetRange(p, i - p) };
                if (i >= t.Count) throw new BladSql(102, $"Incorrect syntax near '{g}'.");
                w.Tak = Instrukcja(t, ref i);
                int j = i;
                while (j < t.Count && t[j].T == ";") j++;
                if (g == "IF" && j < t.Count && t[j].G == "ELSE") { i = j + 1; w.Nie = Instrukcja(t, ref i); }
                return w;
            }
            int s = i, glab = 0, przypadki = 0;
            for (; i < t.Count; i++)
            {
                var x = t[i];
                if (x.T == "(") glab++;
                else if (x.T == ")") glab--;
                else if (glab == 0)
                {
                    if (x.T == ";") break;
                    if (x.G == "CASE") przypadki++;
                    else if (x.G == "END") { if (przypadki == 0) break; przypadki--; }
                    else if (x.G == "ELSE" && przypadki == 0) break;
                }
            }
            var pr = new Prosta { Tokeny = t.GetRange(s, i - s), Linia = t[s].Linia };
            if (i < t.Count && t[i].T == ";") i++;
            return pr;
        }

        /// <summary>Dzieli tokeny przecinkami na głębokości 0 (w zakresie [od, do)).</summary>
        public static List<List<Tok>> Podziel(List<Tok> t, int od = 0, int @do = -1)
        {
            if (@do < 0) @do = t.Count;
            var w = new List<List<Tok>> { new List<Tok>() };
            int gl = 0;
            for (int i = od; i < @do; i++)
            {
                gl += t[i].T == "(" ? 1 : t[i].T == ")" ? -1 : 0;
                if (gl == 0 && t[i].T == ",") w.Add(new List<Tok>());
                else w[w.Count - 1].Add(t[i]);
            }
            return w;
        }

        public static string Napis(IEnumerable<Tok> t) => string.Join(" ", t.Select(x => x.R == R.Tekst ? "'" + x.T + "'" : x.T));

        /// <summary>Deklaracje "@A INT = 1 OUTPUT, @B VARCHAR(10)" (nagłówek procedury, @params sp_executesql).</summary>
        public static List<Parametr> Deklaracje(List<Tok> t)
        {
            var w = new List<Parametr>();
            if (t.Count > 1 && t[0].T == "(" && t[t.Count - 1].T == ")") t = t.GetRange(1, t.Count - 2);
            foreach (var d in Podziel(t))
            {
                if (d.Count == 0) continue;
                if (d[0].R != R.Zmienna) throw new BladSql(102, $"Incorrect syntax near '{d[0].T}'.") { Linia = d[0].Linia };
                var p = new Parametr { Nazwa = d[0].T };
                int k = d.Count;
                while (k > 1 && (d[k - 1].G == "OUTPUT" || d[k - 1].G == "OUT" || d[k - 1].G == "READONLY")) { p.Wyjsciowy |= d[k - 1].G != "READONLY"; k--; }
                int r = d.FindIndex(x => x.T == "=");
                if (r > 0 && r < k) p.Domyslna = d.GetRange(r + 1, k - r - 1); else r = k;
                p.Typ = Napis(d.GetRange(1, r - 1).Where(x => x.G != "AS"));
                w.Add(p);
            }
            return w;
        }

        public static bool CzyProcedura(List<Tok> t) => t.Count > 1 && t[0].G == "CREATE" && (t[1].G == "PROCEDURE" || t[1].G == "PROC");

        /// <summary>Plik procedury: [CREATE PROCEDURE nazwa] parametry AS treść (albo sama treść).</summary>
        public static Procedura Procedura(string nazwa, List<Tok> t)
        {
            int i = 0;
            if (CzyProcedura(t))
                for (i = 2; i < t.Count && (t[i].Identyfikator || t[i].T == ".") && t[i].G != "AS"; i++)
                    if (t[i].Identyfikator) nazwa = t[i].T;
            var p = new Procedura { Nazwa = nazwa };
            if (i < t.Count && (t[i].R == R.Zmienna || t[i].T == "(" || t[i].G == "AS"))
            {
                int gl = 0, a = i;
                for (; a < t.Count && !(gl == 0 && t[a].G == "AS"); a++) gl += t[a].T == "(" ? 1 : t[a].T == ")" ? -1 : 0;
                if (a >= t.Count) throw new BladSql(102, $"Procedure {nazwa}: no AS after the parameters.");
                p.Parametry = Deklaracje(t.GetRange(i, a - i));
                i = a + 1;
            }
            p.Cialo = Blok(t.GetRange(i, t.Count - i));
            return p;
        }

        // ---------- przepisanie jednej instrukcji T-SQL na SQLite ----------

        public static readonly HashSet<string> KoniecListy = new HashSet<string> {
            "FROM", "INTO", "WHERE", "GROUP", "ORDER", "UNION", "HAVING", "LIMIT", "EXCEPT", "INTERSECT" };
        static readonly HashSet<string> FunkcjeNapisowe = new HashSet<string> {
            "LTRIM", "RTRIM", "TRIM", "UPPER", "LOWER", "SUBSTRING", "SUBSTR", "T_LEFT", "T_RIGHT", "REPLACE", "REPLICATE",
            "SPACE", "APP_NAME", "NEWID", "DB_NAME", "SUSER_SNAME", "XML_WARTOSC", "XML_TEKST" };
        static readonly HashSet<string> TypyNapisowe = new HashSet<string> { "VARCHAR", "NVARCHAR", "CHAR", "NCHAR", "TEXT", "NTEXT", "XML", "UNIQUEIDENTIFIER" };
        const string TabeleTymczasowe = "( SELECT name AS id FROM sqlite_temp_master WHERE type = 'table' )";
        const string Tabele = "( SELECT name AS TABLE_NAME , 'BASE TABLE' AS TABLE_TYPE , 'dbo' AS TABLE_SCHEMA FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' )";

        public static int Para(List<Tok> t, int i)
        {
            for (int gl = 0; i < t.Count; i++)
            {
                if (t[i].T == "(") gl++;
                else if (t[i].T == ")" && --gl == 0) return i;
            }
            return t.Count - 1;
        }

        /// <param name="napisowy">czy token (zmienna lub kolumna) niesie napis: rozstrzyga, czy '+' to '||'</param>
        public static string NaSqlite(List<Tok> we, Func<Tok, bool> napisowy)
        {
            var t = new List<Tok>(we);
            string pierwsze = t.Count > 0 ? t[0].G : null;
            bool tworzenie = pierwsze == "CREATE" && t.Count > 1 && (t[1].G == "TABLE" || t[1].G == "TEMP");
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                string g = x.G ?? (x.R == R.Nazwa ? x.T.ToUpperInvariant() : null);
                Tok nast = i + 1 < t.Count ? t[i + 1] : null;
                if (g == "DBO" && nast?.T == ".") { t.RemoveRange(i, 2); i--; continue; }
                if (g == "INFORMATION_SCHEMA" && nast?.T == "." && i + 2 < t.Count && t[i + 2].T.Equals("TABLES", StringComparison.OrdinalIgnoreCase))
                { t.RemoveRange(i, 3); t.InsertRange(i, Tokeny(Tabele)); i--; continue; }
                // tempdb..sysobjects: tabele tymczasowe sesji (id = nazwa, jak zwraca OBJECT_ID)
                if (g == "TEMPDB" && nast?.T == "." && i + 3 < t.Count && t[i + 2].T == "." && t[i + 3].T.Equals("SYSOBJECTS", StringComparison.OrdinalIgnoreCase))
                { t.RemoveRange(i, 4); t.InsertRange(i, Tokeny(TabeleTymczasowe)); i--; continue; }
                if (x.R == R.Zmienna && x.T.StartsWith("@@"))
                {
                    if (x.T.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) { t[i] = new Tok(R.Slowo, "last_insert_rowid()"); continue; }
                    t[i] = new Tok(R.Zmienna, "@__" + x.T.Substring(2).ToUpperInvariant());
                    continue;
                }
                if (x.R == R.Slowo && x.T.StartsWith("#")) t[i] = new Tok(R.Nazwa, x.T);
                if (g == "WITH" && nast?.T == "(" && i + 2 < t.Count && t[i + 2].G is string h && (h == "NOLOCK" || h.EndsWith("LOCK") || h == "READPAST" || h == "READUNCOMMITTED"))
                { t.RemoveRange(i, Para(t, i + 1) - i + 1); i--; continue; }
                if (g == "COLLATE" && nast != null && !(nast.G == "NOCASE" || nast.G == "BINARY" || nast.G == "RTRIM")) { t.RemoveRange(i, 2); i--; continue; }
                if (nast?.T == "(" && x.R == R.Slowo)
                {
                    int k = Para(t, i + 1);
                    switch (g)
                    {
                        case "LEFT": case "RIGHT": t[i] = new Tok(R.Slowo, "T_" + g); break;
                        case "ISNULL": t[i] = new Tok(R.Slowo, "ifnull"); break;
                        case "SCOPE_IDENTITY": t[i] = new Tok(R.Slowo, "last_insert_rowid"); break;
                        case "DATEADD": case "DATEDIFF": case "DATEPART":
                            if (t[i + 2].R == R.Slowo) t[i + 2] = new Tok(R.Tekst, t[i + 2].T.ToLowerInvariant());
                            break;
                        case "CONVERT":
                            var a = Podziel(t, i + 2, k);
                            var nowe = new List<Tok> { new Tok(R.Slowo, "CAST"), new Tok(R.Znak, "(") };
                            nowe.AddRange(a[1]); nowe.Add(new Tok(R.Slowo, "AS")); nowe.AddRange(a[0]); nowe.Add(new Tok(R.Znak, ")"));
                            t.RemoveRange(i, k - i + 1); t.InsertRange(i, nowe);
                            i--;
                            continue;
                        case "CAST":
                            int j = k - 1;
                            while (j > i && t[j].G != "AS") j--;
                            string typ = j + 1 < k ? t[j + 1].G : null;
                            if (typ != null && (typ.Contains("DATE") || typ == "UNIQUEIDENTIFIER" || typ == "XML"))
                            { t.RemoveRange(j, k - j); t.RemoveAt(i); i--; continue; }
                            break;
                    }
                }
                if (x.T == "(" && nast?.G == "MAX" && i > 0 && t[i - 1].G is string tm && (tm.Contains("CHAR") || tm.Contains("BINARY")))
                { t.RemoveRange(i, 3); i--; continue; }
                if (tworzenie && g == "DEFAULT" && nast?.R == R.Slowo && i + 2 < t.Count && t[i + 2].T == "(")
                {
                    t.Insert(Para(t, i + 2) + 1, new Tok(R.Znak, ")"));
                    t.Insert(i + 1, new Tok(R.Znak, "("));
                }
                if (tworzenie && g == "IDENTITY")
                {
                    int k = nast?.T == "(" ? Para(t, i + 1) : i;
                    t.RemoveRange(i, k - i + 1);
                    if (i > 0 && t[i - 1].G is string ti && ti.Contains("INT")) t[i - 1] = new Tok(R.Slowo, "INTEGER");
                    i--;
                    continue;
                }
                if (tworzenie && x.R == R.Slowo && TypyNapisowe.Contains(g) && i > 0 && t[i - 1].Identyfikator && t[i - 1].G != "AS")
                {
                    int k = nast?.T == "(" ? Para(t, i + 1) : i;
                    if (!(k + 1 < t.Count && t[k + 1].G == "COLLATE")) t.InsertRange(k + 1, new[] { new Tok(R.Slowo, "COLLATE"), new Tok(R.Slowo, "NOCASE") });
                }
            }
            if (t.Count > 2 && t[0].G == "CREATE" && t[1].G == "TABLE" && t[2].T.StartsWith("#")) t.Insert(1, new Tok(R.Slowo, "TEMP"));
            if (pierwsze == "SELECT") Into(t);
            for (int i = t.Count - 1; i >= 0; i--) if (t[i].G == "SELECT") ListaSelect(t, i);
            Plusy(t, napisowy);
            var sb = new StringBuilder();
            foreach (var x in t)
            {
                if (sb.Length > 0) sb.Append(' ');
                if (x.R == R.Tekst) sb.Append('\'').Append(x.T.Replace("'", "''")).Append('\'');
                else if (x.R == R.Nazwa) sb.Append('"').Append(x.T.Replace("\"", "\"\"")).Append('"');
                else if (x.R == R.Liczba && x.T.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) sb.Append("X'").Append(x.T.Substring(2)).Append('\'');
                else sb.Append(x.T);
            }
            return sb.ToString();
        }

        /// <summary>Typy kolumn wyrażeń z najwyższej listy SELECT: CAST(.. AS typ), GETDATE(), NEWID() (null = nieznany).</summary>
        public static string[] TypyKolumn(List<Tok> t)
        {
            if (t.Count < 2 || t[0].G != "SELECT") return new string[0];
            int j = 1;
            if (t[j].G == "DISTINCT" || t[j].G == "ALL") j++;
            if (j + 1 < t.Count && t[j].G == "TOP") j = t[j + 1].T == "(" ? Para(t, j + 1) + 1 : j + 2;
            int z = j;
            for (int gl = 0; z < t.Count; z++)
            {
                gl += t[z].T == "(" ? 1 : t[z].T == ")" ? -1 : 0;
                if (gl == 0 && KoniecListy.Contains(t[z].G ?? "")) break;
            }
            var el = Podziel(t, j, z);
            if (el.Any(e => e.Count == 0 || e[e.Count - 1].T == "*")) return new string[0];
            return el.Select(e =>
            {
                if (e.Count > 2 && e[1].T == "=" && e[0].R != R.Zmienna) e = e.GetRange(2, e.Count - 2);
                int k = e.FindLastIndex(x => x.G == "AS");
                if (k > 0 && k == e.Count - 2 && e[k - 1].T == ")" && Para(e, 1) == k - 1) e = e.GetRange(0, k);
                string f = e[0].G;
                if (e.Count == 3 && (f == "GETDATE" || f == "SYSDATETIME" || f == "GETUTCDATE") || f == "DATEADD" && Para(e, 1) == e.Count - 1) return "DATETIME";
                if (e.Count == 3 && f == "NEWID") return "UNIQUEIDENTIFIER";
                if ((f != "CAST" && f != "CONVERT") || e.Count < 4 || Para(e, 1) != e.Count - 1) return null;
                if (f == "CONVERT") return Napis(Podziel(e, 2, e.Count - 1)[0]);
                int a = e.FindLastIndex(x => x.G == "AS");
                return a > 0 ? Napis(e.GetRange(a + 1, e.Count - a - 2)) : null;
            }).ToArray();
        }

        /// <summary>SELECT ... INTO tabela FROM → CREATE [TEMP] TABLE tabela AS SELECT ... FROM.</summary>
        static void Into(List<Tok> t)
        {
            for (int i = 1, gl = 0; i + 1 < t.Count; i++)
            {
                gl += t[i].T == "(" ? 1 : t[i].T == ")" ? -1 : 0;
                if (gl != 0) continue;
                if (t[i].G == "FROM") return;
                if (t[i].G != "INTO") continue;
                var tab = t[i + 1];
                t.RemoveRange(i, 2);
                t.InsertRange(0, tab.T.StartsWith("#") ? new[] { new Tok(R.Slowo, "CREATE"), new Tok(R.Slowo, "TEMP"), new Tok(R.Slowo, "TABLE"), tab, new Tok(R.Slowo, "AS") }
                                                       : new[] { new Tok(R.Slowo, "CREATE"), new Tok(R.Slowo, "TABLE"), tab, new Tok(R.Slowo, "AS") });
                return;
            }
        }

        /// <summary>TOP n → LIMIT n na końcu zapytania; "alias = wyrażenie" → "wyrażenie AS alias".</summary>
        static void ListaSelect(List<Tok> t, int s)
        {
            int j = s + 1;
            if (j < t.Count && (t[j].G == "DISTINCT" || t[j].G == "ALL")) j++;
            if (j < t.Count && t[j].G == "TOP")
            {
                int k = t[j + 1].T == "(" ? Para(t, j + 1) : j + 1;
                var limit = new List<Tok> { new Tok(R.Slowo, "LIMIT") };
                limit.AddRange(t.GetRange(j + 1, k - j));
                int e = k + 1;
                if (e < t.Count && t[e].G == "PERCENT") { e++; limit = new List<Tok>(); }
                if (e + 1 < t.Count && t[e].G == "WITH" && t[e + 1].G == "TIES") e += 2;
                t.RemoveRange(j, e - j);
                int gl = 0, koniec = j;
                for (; koniec < t.Count; koniec++)
                {
                    if (t[koniec].T == "(") gl++;
                    else if (t[koniec].T == ")" && --gl < 0) break;
                    else if (t[koniec].T == ";" && gl == 0) break;
                }
                t.InsertRange(koniec, limit);
            }
            int z = j;
            for (int gl = 0; z < t.Count; z++)
            {
                if (t[z].T == "(") gl++;
                else if (t[z].T == ")" && --gl < 0) break;
                else if (gl == 0 && (t[z].T == ";" || KoniecListy.Contains(t[z].G ?? ""))) break;
            }
            var elementy = Podziel(t, j, z);
            if (!elementy.Any(e => e.Count > 2 && e[1].T == "=" && (e[0].Identyfikator || e[0].R == R.Tekst))) return;
            var nowe = new List<Tok>();
            foreach (var e in elementy)
            {
                if (nowe.Count > 0) nowe.Add(new Tok(R.Znak, ","));
                if (e.Count > 2 && e[1].T == "=" && (e[0].Identyfikator || e[0].R == R.Tekst))
                {
                    nowe.Add(new Tok(R.Znak, "(")); nowe.AddRange(e.Skip(2)); nowe.Add(new Tok(R.Znak, ")"));
                    nowe.Add(new Tok(R.Slowo, "AS")); nowe.Add(new Tok(R.Nazwa, e[0].T));
                }
                else nowe.AddRange(e);
            }
            t.RemoveRange(j, z - j);
            t.InsertRange(j, nowe);
        }

        // '+' między napisami → '||' (cały łańcuch a + b + c, jeśli choć jeden składnik jest napisem)
        static void Plusy(List<Tok> t, Func<Tok, bool> napisowy)
        {
            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].T != "+") continue;
                int l = Poczatek(t, i - 1);
                if (l < 0) continue;
                bool napis = Napisowy(t, l, i - 1, napisowy);
                var plusy = new List<int>();
                int k = i;
                while (k < t.Count && t[k].T == "+")
                {
                    int e = Koniec(t, k + 1);
                    if (e < 0) break;
                    plusy.Add(k);
                    napis |= Napisowy(t, k + 1, e, napisowy);
                    k = e + 1;
                }
                if (napis) foreach (int p in plusy) t[p] = new Tok(R.Znak, "||");
                i = Math.Max(i, k - 1);
            }
        }

        static bool Operand(Tok x) => x.R != R.Znak && !(x.R == R.Slowo && Poczatki.Contains(x.G)) && x.G != "AND" && x.G != "OR" && x.G != "NOT";

        static int Poczatek(List<Tok> t, int j)
        {
            if (j < 0) return -1;
            if (t[j].T == ")")
            {
                for (int gl = 0; j >= 0; j--)
                {
                    if (t[j].T == ")") gl++;
                    else if (t[j].T == "(" && --gl == 0) break;
                }
                if (j > 0 && t[j - 1].R == R.Slowo && Operand(t[j - 1])) j--;
            }
            else if (!Operand(t[j])) return -1;
            while (j >= 2 && t[j - 1].T == "." && t[j - 2].Identyfikator) j -= 2;
            return j;
        }

        static int Koniec(List<Tok> t, int j)
        {
            if (j >= t.Count) return -1;
            if (t[j].T == "(") return Para(t, j);
            if (!Operand(t[j])) return -1;
            if (j + 1 < t.Count && t[j + 1].T == "(" && t[j].R == R.Slowo) return Para(t, j + 1);
            while (j + 2 < t.Count && t[j + 1].T == "." && t[j + 2].Identyfikator) j += 2;
            return j;
        }

        static bool Napisowy(List<Tok> t, int a, int b, Func<Tok, bool> napisowy)
        {
            if (a == b || t[a].Identyfikator && t[a + 1].T == ".") return t[b].R == R.Tekst || napisowy(t[b]);
            string f = t[a].G;
            if (f != null && FunkcjeNapisowe.Contains(f)) return true;
            if (f == "CAST") return t.GetRange(a, b - a + 1).Any(x => x.G != null && TypyNapisowe.Contains(x.G));
            if (t[a + 1].G == "SELECT" || a + 2 <= b && t[a + 2].G == "SELECT") return false;
            return t.GetRange(a, b - a + 1).Any(x => x.R == R.Tekst || x.T == "||");
        }
    }
}
