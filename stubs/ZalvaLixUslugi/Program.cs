// Start wszystkich usług zastępczych ZalvaLix na 127.0.0.1 (porty stałe poniżej, SMTP z argumentu) z danymi w podanym folderze.
// Argumenty: [folder] [port SMTP] [użytkownik SMTP] [hasło SMTP]; użytkownik bez hasła: serwer SMTP przyjmuje każde jego hasło.
using System;
using System.IO;
using System.Threading;

namespace ZalvaLixUslugi
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args.Length > 0 ? args[0] : "dane");
            int portSmtp = args.Length > 1 ? int.Parse(args[1]) : 2525;
            string uzytkownikSmtp = args.Length > 2 ? args[2] : "poczta", hasloSmtp = args.Length > 3 ? args[3] : args.Length > 2 ? null : "haslo";
            if (!Directory.Exists(Path.Combine(folder, "drukarki")))
            {
                // Urządzenia stanowiska: dwie drukarki i dwa skanery z dokumentem w podajniku
                Directory.CreateDirectory(Path.Combine(folder, "drukarki", "ZebraGK420"));
                Directory.CreateDirectory(Path.Combine(folder, "drukarki", "ZebraZT410"));
                Directory.CreateDirectory(Path.Combine(folder, "skanery"));
                File.WriteAllText(Path.Combine(folder, "skanery", "Skaner1"), "Dokument zeskanowany: faktura FV/1/2024\r\n");
                File.WriteAllBytes(Path.Combine(folder, "skanery", "Skaner2"), new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D, 0x31, 0x2E, 0x34, 0x0A });
                Directory.CreateDirectory(Path.Combine(folder, "ftp", "in", "archiwum"));
                File.WriteAllText(Path.Combine(folder, "ftp", "in", "zam1.xml"), "<Zamowienie Nr=\"1\"/>");
                File.WriteAllText(Path.Combine(folder, "ftp", "in", "zam2.xml"), "<Zamowienie Nr=\"2\"/>");
                File.WriteAllText(Path.Combine(folder, "ftp", "in", "opis.txt"), "Zamówienia do pobrania");
            }

            new WSZalvaLix(5555, folder);
            new Aktywacja(5556);
            new BramkaSMS(5557, folder, "klucz-sms");
            new AplikacjaMobilna(5558, "klucz-apmob");
            new Tomra(5559, "klient", "sekret", "klucz-tomra", new[]
            {
                Tomra.Sesja("s1", "2024-05-01T08:00:00Z", "RVM-1", "L1", "5901234123457", "5901234123458"),
                Tomra.Sesja("s2", "2024-05-01T09:00:00Z", "RVM-2", "L1", "5901234123459"),
                Tomra.Sesja("s3", "2024-05-02T10:00:00Z", "RVM-1", "L2", "5901234123460"),
                Tomra.Sesja("s4", "2024-05-03T11:00:00Z", "RVM-1", "L1", "5901234123461", "5901234123462", "5901234123463"),
            });
            new SerwerSmtp(portSmtp, folder, uzytkownikSmtp, hasloSmtp);
            new SerwerFtp(2121, Path.Combine(folder, "ftp"), "ftp", "haslo");

            Console.WriteLine("Usługi zastępcze ZalvaLix, dane w " + folder);
            Console.WriteLine("  WSZalvaLix (SOAP)  127.0.0.1:5555");
            Console.WriteLine("  Aktywacja          http://127.0.0.1:5556");
            Console.WriteLine("  Bramka SMS         http://127.0.0.1:5557/  klucz-sms");
            Console.WriteLine("  Aplikacja mobilna  http://127.0.0.1:5558/  klucz-apmob");
            Console.WriteLine("  TOMRA              http://127.0.0.1:5559/oauth2/token, /consumer-sessions  klient/sekret, klucz-tomra");
            Console.WriteLine("  SMTP               127.0.0.1:" + portSmtp + "  " + uzytkownikSmtp + "/" + (hasloSmtp ?? "(każde hasło)"));
            Console.WriteLine("  FTP                127.0.0.1:2121  ftp/haslo");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
