// Zastępca SQL Server (zob. Program.cs): jedno połączenie TCP klienta — PRELOGIN, LOGIN7 (bez TLS),
// potem komunikaty TDS wprost albo w sesjach SMP (MARS).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Zastepcy.SqlServer
{
    class Sesja
    {
        readonly NetworkStream s;
        readonly Dictionary<string, Katalog> katalogi;
        readonly Dictionary<int, Kanal> kanaly = new Dictionary<int, Kanal>();
        Wykonawca wyk;
        int rozmiarPakietu = 4096;
        bool mars;
        byte nrPakietu;

        /// <summary>Sesja SMP: numery pakietów i niepełny komunikat TDS.</summary>
        class Kanal
        {
            public uint Wyslane, Odebrane;
            public List<byte> Bufor = new List<byte>();
            public MemoryStream Komunikat = new MemoryStream();
            public byte Typ, Status;
        }

        public Sesja(NetworkStream strumien, Dictionary<string, Katalog> katalogi)
        {
            s = strumien;
            this.katalogi = katalogi;
        }

        public void Obsluz()
        {
            try
            {
                var (typ, dane, _) = Komunikat();
                if (typ == 0x12) { Prelogin(dane); (typ, dane, _) = Komunikat(); }
                if (typ != 0x10 || !Logowanie(dane)) return;
                while (!mars)
                {
                    var (t, d, st) = Komunikat();
                    Zadanie(t, d, st, -1);
                }
                while (true) Smp();
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("SqlServer: " + e); }
            finally
            {
                wyk?.Zamknij();
                s.Dispose();
            }
        }

        byte[] Czytaj(int n)
        {
            var b = new byte[n];
            s.ReadExactly(b, 0, n);
            return b;
        }

        (byte typ, byte[] dane, byte status) Komunikat()
        {
            var ms = new MemoryStream();
            byte typ = 0, status = 0;
            for (bool pierwszy = true; ; pierwszy = false)
            {
                var h = Czytaj(8);
                if (pierwszy) { typ = h[0]; status = h[1]; }
                ms.Write(Czytaj((h[2] << 8 | h[3]) - 8));
                if ((h[1] & 1) != 0) return (typ, ms.ToArray(), status);
            }
        }

        void Smp()
        {
            var h = Czytaj(16);
            int flagi = h[1], sid = h[2] | h[3] << 8;
            var dane = Czytaj(BitConverter.ToInt32(h, 4) - 16);
            if (flagi == 0x01) { kanaly[sid] = new Kanal(); return; }
            if (!kanaly.TryGetValue(sid, out var k)) return;
            if (flagi == 0x04) { WyslijSmp(0x04, sid, k, null); kanaly.Remove(sid); return; }
            if (flagi != 0x08) return;   // ACK klienta: okno klienta pomijamy
            k.Odebrane = BitConverter.ToUInt32(h, 8);
            WyslijSmp(0x02, sid, k, null);
            k.Bufor.AddRange(dane);
            while (k.Bufor.Count >= 8)
            {
                int dl = k.Bufor[2] << 8 | k.Bufor[3];
                if (k.Bufor.Count < dl) break;
                if (k.Komunikat.Length == 0) { k.Typ = k.Bufor[0]; k.Status = k.Bufor[1]; }
                k.Komunikat.Write(k.Bufor.GetRange(8, dl - 8).ToArray());
                bool koniec = (k.Bufor[1] & 1) != 0;
                k.Bufor.RemoveRange(0, dl);
                if (!koniec) continue;
                var d = k.Komunikat.ToArray();
                k.Komunikat = new MemoryStream();
                Zadanie(k.Typ, d, k.Status, sid);
            }
        }

        void WyslijSmp(byte flagi, int sid, Kanal k, byte[] tresc, MemoryStream dokad = null)
        {
            if (flagi == 0x08) k.Wyslane++;
            var h = new byte[16];
            h[0] = 0x53; h[1] = flagi; h[2] = (byte)sid; h[3] = (byte)(sid >> 8);
            BitConverter.GetBytes(16 + (tresc?.Length ?? 0)).CopyTo(h, 4);
            BitConverter.GetBytes(k.Wyslane).CopyTo(h, 8);
            BitConverter.GetBytes(k.Odebrane + 4).CopyTo(h, 12);
            if (dokad != null) { dokad.Write(h); dokad.Write(tresc); return; }
            s.Write(h);
        }

        /// <summary>Odpowiedź dzielona na pakiety TDS (typ 4), w MARS każdy w pakiecie SMP DATA.</summary>
        void Wyslij(byte[] odp, int sid)
        {
            var wyj = new MemoryStream();
            int max = rozmiarPakietu - 8, poz = 0;
            do
            {
                int n = Math.Min(max, odp.Length - poz);
                var p = new byte[n + 8];
                p[0] = 0x04; p[1] = (byte)(poz + n == odp.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[5] = 51; p[6] = ++nrPakietu;
                Array.Copy(odp, poz, p, 8, n);
                if (sid < 0) wyj.Write(p); else WyslijSmp(0x08, sid, kanaly[sid], p, wyj);
                poz += n;
            } while (poz < odp.Length);
            s.Write(wyj.GetBuffer(), 0, (int)wyj.Length);
        }

        void Zadanie(byte typ, byte[] dane, byte status, int sid)
        {
            var w = new PisarzTds();
            if ((status & 0x18) != 0) wyk.Resetuj();
            var r = new CzytnikTds(dane);
            switch (typ)
            {
                case 0x01: r.Naglowki(); wyk.Wsad(w, r.Reszta()); break;
                case 0x03: r.Naglowki(); wyk.Rpc(w, r); break;
                case 0x0E: r.Naglowki(); wyk.Tm(w, r); break;
                case 0x06: w.Done(0xFD, 0x20, 0, 0); break;   // ATTENTION: żądania wykonujemy do końca, zostaje potwierdzić
                default:
                    w.Blad(new BladSql(50000, $"Unsupported TDS message type {typ}."));
                    w.Done(0xFD, 0x02, 0, 0);
                    break;
            }
            Wyslij(w.Bajty(), sid);
        }

        void Prelogin(byte[] d)
        {
            for (int i = 0; i < d.Length && d[i] != 0xFF; i += 5)
                if (d[i] == 4) mars = d[d[i + 1] << 8 | d[i + 2]] == 1;
            var opcje = new (byte, byte[])[] {
                (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new[] { (byte)(mars ? 1 : 0) }) };
            var w = new PisarzTds();
            int o = opcje.Length * 5 + 1;
            foreach (var (t, v) in opcje) { w.B(t); w.B(o >> 8); w.B(o); w.B(0); w.B(v.Length); o += v.Length; }
            w.B(0xFF);
            foreach (var (_, v) in opcje) w.Dane(v);
            Wyslij(w.Bajty(), -1);
        }

        bool Logowanie(byte[] d)
        {
            string Pole(int o) => Encoding.Unicode.GetString(d, d[o] | d[o + 1] << 8, (d[o + 2] | d[o + 3] << 8) * 2);
            rozmiarPakietu = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
            string uzytkownik = Pole(40), aplikacja = Pole(48), baza = Pole(68);
            var w = new PisarzTds();
            if (!katalogi.TryGetValue(baza, out var kat))
            {
                w.Blad(new BladSql(4060, $"Cannot open database \"{baza}\" requested by the login. The login failed.") { Klasa = 11 });
                w.Done(0xFD, 0x02, 0, 0);
                Wyslij(w.Bajty(), -1);
                return false;
            }
            wyk = new Wykonawca(kat, aplikacja, uzytkownik);
            w.ZDlugoscia(0xAD, p => { p.B(1); p.Dane(new byte[] { 0x74, 0, 0, 4 }); p.BVarChar("Microsoft SQL Server"); p.Dane(new byte[] { 15, 0, 0x07, 0xD0 }); });
            w.Zmiana(1, kat.Nazwa, "master");
            w.Zmiana(7, TypTds.KolacjaPolska, new byte[0]);
            w.Zmiana(4, rozmiarPakietu.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
            Wyslij(w.Bajty(), -1);
            return true;
        }
    }
}
