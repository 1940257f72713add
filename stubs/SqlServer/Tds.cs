// Zastępca SQL Server (zob. Program.cs): typy, odczyt i zapis strumienia TDS 7.4.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Zastepcy.SqlServer
{
    /// <summary>Błąd SQL wysyłany klientowi tokenem ERROR (SqlException po stronie klienta).</summary>
    class BladSql : Exception
    {
        public int Numer, Linia = 1;
        public byte Klasa = 16, Stan = 1;
        public string Procedura = "";

        public BladSql(int numer, string tekst) : base(tekst) { Numer = numer; }

        public static BladSql Z(Exception e)
        {
            if (e is BladSql b) return b;
            return new BladSql(50000, e is FormatException || e is InvalidCastException || e is OverflowException
                ? "Conversion failed: " + e.Message : e.Message);
        }
    }

    /// <summary>TYPE_INFO: typ kolumny, parametru lub wartości zwracanej.</summary>
    class TypTds
    {
        public byte Kod, Precyzja, Skala;
        public int Dlugosc;   // 0xFFFF = (MAX), wartość jako PLP
        public bool Staly;    // typ o stałej długości (wartość bez bajtu długości)

        public static readonly byte[] KolacjaPolska = { 0x15, 0x04, 0xD0, 0x00, 0x00 };   // Polish_CI_AS → cp1250
        public static readonly Encoding Cp1250;
        static readonly CultureInfo ci = CultureInfo.InvariantCulture;
        static readonly DateTime Rok1900 = new DateTime(1900, 1, 1);

        static TypTds()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Cp1250 = Encoding.GetEncoding(1250);
        }

        public TypTds(byte kod, int dlugosc) { Kod = kod; Dlugosc = dlugosc; }

        public bool Plp => Kod == 0xF1 || Dlugosc == 0xFFFF && (Kod == 0xA5 || Kod == 0xA7 || Kod == 0xE7);
        public bool Znakowy => Kod == 0xA7 || Kod == 0xAF || Kod == 0xE7 || Kod == 0xEF || Kod == 0xF1;
        public bool Binarny => Kod == 0xA5 || Kod == 0xAD;

        /// <summary>Typ z deklaracji SQL (tabela SQLite, DECLARE, nagłówek procedury); null dla pustej.</summary>
        public static TypTds ZDeklaracji(string d)
        {
            if (string.IsNullOrWhiteSpace(d)) return null;
            string g = d.ToUpperInvariant();
            var m = Regex.Match(g, @"\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\)");
            string n = Regex.Replace(g, @"\(.*", "").Trim();
            if (n.Contains("BIGINT")) return new TypTds(0x26, 8);
            if (n.Contains("SMALLINT")) return new TypTds(0x26, 2);
            if (n.Contains("TINYINT")) return new TypTds(0x26, 1);
            if (n.Contains("INT")) return new TypTds(0x26, 4);
            if (n.Contains("BIT") || n.Contains("BOOL")) return new TypTds(0x68, 1);
            if (n.Contains("DEC") || n.Contains("NUMERIC"))
                return new TypTds(0x6C, 17) { Precyzja = (byte)(m.Success ? int.Parse(m.Groups[1].Value) : 18), Skala = (byte)(m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0) };
            if (n.Contains("MONEY")) return new TypTds(0x6C, 17) { Precyzja = 19, Skala = 4 };
            if (n.Contains("FLOA") || n.Contains("REAL") || n.Contains("DOUB")) return new TypTds(0x6D, 8);
            if (n.Contains("DATE") || n.Contains("TIME")) return new TypTds(0x6F, 8);
            if (n.Contains("UNIQUE")) return new TypTds(0x24, 16);
            if (n.Contains("BIN") || n.Contains("IMAGE") || n.Contains("BLOB")) return new TypTds(0xA5, 0xFFFF);
            if (n.Contains("CHAR") && !n.StartsWith("N")) return new TypTds(0xA7, 0xFFFF);
            return new TypTds(0xE7, 0xFFFF);
        }

        /// <summary>Typ kolumny wyrażenia (bez typu deklarowanego) z jej wartości.</summary>
        public static TypTds ZWartosci(List<object[]> wiersze, int k)
        {
            bool duze = false;
            foreach (var w in wiersze)
                switch (w[k])
                {
                    case long l: duze |= l < int.MinValue || l > int.MaxValue; break;
                    case double _: return new TypTds(0x6D, 8);
                    case string _: return new TypTds(0xE7, 0xFFFF);
                    case byte[] _: return new TypTds(0xA5, 0xFFFF);
                }
            return new TypTds(0x26, duze ? 8 : 4);
        }

        /// <summary>Typ, w jakim parametr wraca do klienta (RETURNVALUE).</summary>
        public TypTds DoWyjscia()
        {
            switch (Kod)
            {
                case 0x22: return new TypTds(0xA5, 0xFFFF);
                case 0x23: return new TypTds(0xA7, 0xFFFF);
                case 0x63: return new TypTds(0xE7, 0xFFFF);
                case 0x26 when Dlugosc == 0: return new TypTds(0x26, 4);
                default: return new TypTds(Kod, Dlugosc) { Precyzja = Precyzja, Skala = Skala };
            }
        }

        /// <summary>Wartość w typie .NET, jakiego klient oczekuje dla tego typu TDS.</summary>
        public object Konwertuj(object v)
        {
            if (v == null || v is DBNull) return null;
            switch (Kod)
            {
                case 0x26:
                    if (v is string s) return long.Parse(s.Trim(), ci);
                    return Convert.ToInt64(v is double d ? Math.Truncate(d) : v is decimal m ? decimal.Truncate(m) : v, ci);
                case 0x68: return v is string b ? b.Trim() == "1" || b.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToDouble(v, ci) != 0;
                case 0x6D: return Convert.ToDouble(v, ci);
                case 0x6A: case 0x6C: case 0x6E:
                    return v is string n ? decimal.Parse(n.Trim(), NumberStyles.Float, ci) : Convert.ToDecimal(v, ci);
                case 0x6F: case 0x28: case 0x2A: return v is DateTime ? v : DateTime.Parse(Tekst(v), ci);
                case 0x24: return v is Guid ? v : v is byte[] g ? new Guid(g) : Guid.Parse(Tekst(v));
                case 0xA5: case 0xAD:
                    return v is byte[] ? v : v is Guid u ? u.ToByteArray() : Encoding.UTF8.GetBytes(Tekst(v));
                default: return Tekst(v);
            }
        }

        public static string Tekst(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                case string s: return s;
                case byte[] b: return Encoding.UTF8.GetString(b);
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", ci);
                case Guid g: return g.ToString().ToUpperInvariant();
                case bool b: return b ? "1" : "0";
                case double d: return d.ToString("R", ci);
                default: return Convert.ToString(v, ci);
            }
        }

        /// <summary>Wartość w postaci, jaką przechowuje SQLite (long, double, tekst, blob).</summary>
        public static object DoSqlite(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                case bool b: return b ? 1L : 0L;
                case int _: case short _: case byte _: case long _: return Convert.ToInt64(v);
                case decimal m: return m == decimal.Truncate(m) && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m;
                case float f: return (double)f;
                case double _: case string _: case byte[] _: return v;
                default: return Tekst(v);
            }
        }

        public object Dekoduj(byte[] b)
        {
            switch (Kod)
            {
                case 0x26:
                    return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                case 0x68: return b[0] != 0;
                case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x6E:
                    return (b.Length == 4 ? BitConverter.ToInt32(b, 0) : (long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m;
                case 0x6F:
                    if (b.Length == 4) return Rok1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    return Rok1900.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
                case 0x6A: case 0x6C:
                    return new decimal(BitConverter.ToInt32(b, 1), b.Length > 5 ? BitConverter.ToInt32(b, 5) : 0,
                        b.Length > 9 ? BitConverter.ToInt32(b, 9) : 0, b[0] == 0, Skala);
                case 0x24: return new Guid(b);
                case 0x28: return DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16);
                case 0x2A:
                    long t = 0;
                    for (int i = b.Length - 4; i >= 0; i--) t = t << 8 | b[i];
                    int dni = b[b.Length - 3] | b[b.Length - 2] << 8 | b[b.Length - 1] << 16;
                    return DateTime.MinValue.AddDays(dni).AddTicks(t * (long)Math.Pow(10, 7 - Skala));
                case 0xA7: case 0xAF: case 0x23: return Cp1250.GetString(b);
                case 0xE7: case 0xEF: case 0x63: case 0xF1: return Encoding.Unicode.GetString(b).TrimStart('\uFEFF');
                default: return b;
            }
        }
    }

    /// <summary>Odczyt komunikatu TDS od klienta.</summary>
    class CzytnikTds
    {
        readonly byte[] d;
        int p;
        public CzytnikTds(byte[] dane) { d = dane; }

        public bool Koniec => p >= d.Length;
        public byte Podglad => d[p];
        public byte Bajt() => d[p++];
        public int U16() { p += 2; return d[p - 2] | d[p - 1] << 8; }
        public int I32() { p += 4; return BitConverter.ToInt32(d, p - 4); }
        public long I64() { p += 8; return BitConverter.ToInt64(d, p - 8); }
        public byte[] Bajty(int n) { var b = new byte[n]; Array.Copy(d, p, b, 0, n); p += n; return b; }
        public string Tekst(int znaki) => Encoding.Unicode.GetString(Bajty(znaki * 2));
        public string BVarChar() => Tekst(Bajt());
        public void Naglowki() { p = I32(); }   // ALL_HEADERS (deskryptor transakcji śledzimy sami)
        public string Reszta() => Encoding.Unicode.GetString(Bajty(d.Length - p));

        public byte[] Plp()
        {
            if (I64() == -1) return null;
            var ms = new MemoryStream();
            for (int n; (n = I32()) != 0;) ms.Write(Bajty(n), 0, n);
            return ms.ToArray();
        }

        static readonly Dictionary<byte, (byte kod, int dl)> Stale = new Dictionary<byte, (byte, int)>
        {
            [0x1F] = (0x26, 0), [0x30] = (0x26, 1), [0x34] = (0x26, 2), [0x38] = (0x26, 4), [0x7F] = (0x26, 8), [0x32] = (0x68, 1),
            [0x3A] = (0x6F, 4), [0x3D] = (0x6F, 8), [0x3B] = (0x6D, 4), [0x3E] = (0x6D, 8), [0x7A] = (0x6E, 4), [0x3C] = (0x6E, 8),
        };

        public TypTds Typ()
        {
            byte k = Bajt();
            if (Stale.TryGetValue(k, out var s)) return new TypTds(s.kod, s.dl) { Staly = true };
            var t = new TypTds(k, 0);
            switch (k)
            {
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: t.Dlugosc = Bajt(); break;
                case 0x6A: case 0x6C: t.Dlugosc = Bajt(); t.Precyzja = Bajt(); t.Skala = Bajt(); break;
                case 0x28: break;
                case 0x2A: t.Skala = Bajt(); break;
                case 0xA5: case 0xAD: t.Dlugosc = U16(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: t.Dlugosc = U16(); p += 5; break;
                case 0x22: t.Dlugosc = I32(); break;
                case 0x23: case 0x63: t.Dlugosc = I32(); p += 5; break;
                case 0xF1: if (Bajt() != 0) { BVarChar(); BVarChar(); Tekst(U16()); } t.Dlugosc = 0xFFFF; break;
                default: throw new BladSql(8016, $"Unsupported TDS type 0x{k:X2}.");
            }
            return t;
        }

        public object Wartosc(TypTds t)
        {
            byte[] b;
            if (t.Plp) b = Plp();
            else if (t.Znakowy || t.Binarny) { int n = U16(); b = n == 0xFFFF ? null : Bajty(n); }
            else if (t.Kod == 0x22 || t.Kod == 0x23 || t.Kod == 0x63) { int n = I32(); b = n == -1 ? null : Bajty(n); }
            else { int n = t.Staly ? t.Dlugosc : Bajt(); b = n == 0 ? null : Bajty(n); }
            return b == null ? null : t.Dekoduj(b);
        }
    }

    /// <summary>Zapis odpowiedzi TDS (strumień tokenów; na pakiety dzieli ją Sesja).</summary>
    class PisarzTds
    {
        readonly MemoryStream ms = new MemoryStream();
        int ostatniDone = -1;
        static readonly DateTime Rok1900 = new DateTime(1900, 1, 1);

        public byte[] Bajty() => ms.ToArray();
        public void B(int b) => ms.WriteByte((byte)b);
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Dane(byte[] b) => ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { s = s ?? ""; B(s.Length); Dane(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s = s ?? ""; U16(s.Length); Dane(Encoding.Unicode.GetBytes(s)); }

        public void ZDlugoscia(int token, Action<PisarzTds> tresc)
        {
            var p = new PisarzTds();
            tresc(p);
            var b = p.Bajty();
            B(token); U16(b.Length); Dane(b);
        }

        public void Blad(BladSql e, bool info = false) => ZDlugoscia(info ? 0xAB : 0xAA, p =>
        {
            p.I32(e.Numer); p.B(e.Stan); p.B(info ? 0 : e.Klasa); p.UsVarChar(e.Message);
            p.BVarChar("SqlServer"); p.BVarChar(e.Procedura); p.I32(e.Linia);
        });

        public void Zmiana(int typ, byte[] nowa, byte[] stara) =>
            ZDlugoscia(0xE3, p => { p.B(typ); p.B(nowa.Length); p.Dane(nowa); p.B(stara.Length); p.Dane(stara); });

        public void Zmiana(int typ, string nowa, string stara) => ZDlugoscia(0xE3, p => { p.B(typ); p.BVarChar(nowa); p.BVarChar(stara); });

        public void Done(int token, int status, int polecenie, long liczba)
        {
            ostatniDone = (int)ms.Length;
            B(token); U16(status); U16(polecenie); I64(liczba);
        }

        /// <summary>Kończy wsad: ostatni DONE traci bit DONE_MORE, a bez niego dopisuje się końcowy DONE.</summary>
        public void ZakonczWsad()
        {
            var b = ms.GetBuffer();
            if (ostatniDone >= 0 && ostatniDone + 13 == ms.Length && b[ostatniDone] == 0xFD) b[ostatniDone + 1] &= 0xFE;
            else Done(0xFD, 0, 0, 0);
        }

        public void Kolumny(TypTds[] typy, string[] nazwy)
        {
            B(0x81); U16(typy.Length);
            for (int i = 0; i < typy.Length; i++) { I32(0); U16(1); Typ(typy[i]); BVarChar(nazwy[i]); }
        }

        public void Wiersz(TypTds[] typy, object[] w)
        {
            B(0xD1);
            for (int i = 0; i < typy.Length; i++) Wartosc(typy[i], w[i]);
        }

        public void ZwrotParametru(int nr, string nazwa, TypTds t, object v)
        {
            B(0xAC); U16(nr); BVarChar(nazwa); B(1); I32(0); U16(1); Typ(t); Wartosc(t, v);
        }

        public void Typ(TypTds t)
        {
            B(t.Kod);
            switch (t.Kod)
            {
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: B(t.Dlugosc); break;
                case 0x6A: case 0x6C: B(17); B(t.Precyzja); B(t.Skala); break;
                case 0x2A: B(t.Skala); break;
                case 0xA5: case 0xAD: U16(t.Dlugosc); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: U16(t.Dlugosc); Dane(TypTds.KolacjaPolska); break;
                case 0xF1: B(0); break;
            }
        }

        /// <summary>Zapis wartości już skonwertowanej przez TypTds.Konwertuj.</summary>
        public void Wartosc(TypTds t, object v)
        {
            if (t.Znakowy || t.Binarny)
            {
                byte[] b = v == null ? null : v is byte[] x ? x : t.Kod == 0xA7 || t.Kod == 0xAF ? TypTds.Cp1250.GetBytes((string)v) : Encoding.Unicode.GetBytes((string)v);
                if (t.Plp)
                {
                    if (b == null) { I64(-1); return; }
                    I64(b.Length);
                    if (b.Length > 0) { I32(b.Length); Dane(b); }
                    I32(0);
                    return;
                }
                if (b == null) { U16(0xFFFF); return; }
                int n = t.Kod == 0xAD || t.Kod == 0xAF || t.Kod == 0xEF ? t.Dlugosc : Math.Min(b.Length, t.Dlugosc);
                var z = new byte[n];
                if (!t.Binarny) for (int i = 0; i < n; i += t.Kod == 0xEF ? 2 : 1) z[i] = 0x20;
                Array.Copy(b, z, Math.Min(n, b.Length));
                U16(n); Dane(z);
                return;
            }
            if (v == null) { B(0); return; }
            switch (t.Kod)
            {
                case 0x26:
                    long l = (long)v;
                    B(t.Dlugosc);
                    for (int i = 0; i < t.Dlugosc; i++) B((int)(l >> 8 * i));
                    break;
                case 0x68: B(1); B((bool)v ? 1 : 0); break;
                case 0x6D:
                    B(t.Dlugosc);
                    Dane(t.Dlugosc == 4 ? BitConverter.GetBytes((float)(double)v) : BitConverter.GetBytes((double)v));
                    break;
                case 0x6E:
                    long m = (long)Math.Round((decimal)v * 10000);
                    B(t.Dlugosc);
                    if (t.Dlugosc == 4) I32((int)m); else { I32((int)(m >> 32)); I32((int)m); }
                    break;
                case 0x6F:
                    var d = (DateTime)v;
                    if (t.Dlugosc == 4) { B(4); U16((d.Date - Rok1900).Days); U16((int)d.TimeOfDay.TotalMinutes); break; }
                    int dni = (d.Date - Rok1900).Days;
                    long tyk = (long)Math.Round(d.TimeOfDay.Ticks / 10000.0 * 0.3);
                    if (tyk >= 25920000) { dni++; tyk = 0; }
                    B(8); I32(dni); I32((int)tyk);
                    break;
                case 0x24: B(16); Dane(((Guid)v).ToByteArray()); break;
                case 0x6A: case 0x6C:
                    decimal w = Math.Round((decimal)v, t.Skala);
                    var bity = decimal.GetBits(decimal.Truncate(Math.Abs(w) * (decimal)Math.Pow(10, t.Skala)));
                    B(17); B(w < 0 ? 0 : 1); I32(bity[0]); I32(bity[1]); I32(bity[2]); I32(0);
                    break;
                case 0x28: B(3); Dzien((DateTime)v); break;
                case 0x2A:
                    var c = (DateTime)v;
                    int nb = t.Skala <= 2 ? 3 : t.Skala <= 4 ? 4 : 5;
                    long czas = c.TimeOfDay.Ticks / (long)Math.Pow(10, 7 - t.Skala);
                    B(nb + 3);
                    for (int i = 0; i < nb; i++) B((int)(czas >> 8 * i));
                    Dzien(c);
                    break;
            }
        }

        void Dzien(DateTime d) { int n = (d.Date - DateTime.MinValue).Days; B(n); B(n >> 8); B(n >> 16); }
    }
}
