// Zastępnik serwera API KSeF 2.0: uruchomienie z wiersza poleceń.
// Użycie: KsefApi.exe <port> [--token-dostepu sekundy] [--token-odswiezania sekundy] [--czesc-eksportu bajty] [--strona n]
using System;
using System.Threading;

namespace Zastepcy.KsefApi
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("Użycie: KsefApi.exe <port> [--token-dostepu s] [--token-odswiezania s] [--czesc-eksportu bajty] [--strona n]");
                return 2;
            }
            using (var serwer = new SerwerKsef(port))
            {
                for (int i = 1; i + 1 < args.Length; i += 2)
                {
                    int w = int.Parse(args[i + 1]);
                    switch (args[i])
                    {
                        case "--token-dostepu": serwer.WaznoscTokenaDostepu = TimeSpan.FromSeconds(w); break;
                        case "--token-odswiezania": serwer.WaznoscTokenaOdswiezania = TimeSpan.FromSeconds(w); break;
                        case "--czesc-eksportu": serwer.RozmiarCzesciEksportu = w; break;
                        case "--strona": serwer.MaksRozmiarStrony = w; break;
                        default: Console.Error.WriteLine("Nieznana opcja: " + args[i]); return 2;
                    }
                }
                serwer.Loguj = Console.WriteLine;
                serwer.Start();
                Console.WriteLine($"Zastępnik API KSeF 2.0: {serwer.Adres}/v2 (Ctrl+C kończy)");
                var koniec = new ManualResetEvent(false);
                Console.CancelKeyPress += (o, e) => { e.Cancel = true; koniec.Set(); };
                koniec.WaitOne();
            }
            return 0;
        }
    }
}
