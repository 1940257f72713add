// Przykład klienta COM części 009: tworzy ObslugaEArchiwumCOM, sprawdza użytkownika (lista firm), loguje się,
// woła metody fasady (nazwa metody fasady i plik z jej argumentem XML, parami) i otwiera okno listy dokumentów
// (zamykane po 3 s, albo po PRZYKLAD_OKNO_MS ms). Metoda fasady otwierająca okno (np. DokumentOknoPodglad4) też może stać
// na liście; "Forms.<klasa okna>" z plikiem argumentu konstruktora (liczba, tekst albo pusty) otwiera okno 009 wprost.
// Logowanie i wywołania idą na jednym wątku (stan zalogowania jest per wątek).
// Start: MONO_IOMAP=all xvfb-run -a mono examples/eArchiwum/bin/Debug/eArchiwumPrzyklad.exe
//        127.0.0.1,<port> <login> <hasło> <IU firmy> [<pole logowania>=<wartość>]... [<metoda fasady> <plik XML>]...
using System;
using System.IO;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace eArchiwumPrzyklad
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] a)
        {
            var com = new ObslugaEArchiwumCOM();
            var parLog = new ParametryLogowania { Serwer = a[0], Baza = "eArchiwum", Login = a[1], Haslo = a[2], FirmaKontekstowaID = a[3], AplikacjaNazwa = "Przyklad" };
            int i = 4;
            for (; i < a.Length && a[i].Contains("="); i++)
            {
                // Dodatkowe pola logowania, np. HashHasla=H01..., LoginPrawa=..., LoginKontekstowy=...
                typeof(ParametryLogowania).GetProperty(a[i].Split('=')[0]).SetValue(parLog, a[i].Substring(a[i].IndexOf('=') + 1));
            }
            ObslugaEArchiwumFacade fasada;
            try
            {
                Console.WriteLine("SprawdzUzytkownika: " + com.SprawdzUzytkownika(parLog));
                fasada = com.StartCOM(parLog, false, false);
            }
            catch (Exception e)
            {
                Console.WriteLine("Logowanie: BŁĄD " + e.Message);
                return;
            }
            var zegar = new Timer { Interval = int.Parse(Environment.GetEnvironmentVariable("PRZYKLAD_OKNO_MS") ?? "3000"), Enabled = true };
            zegar.Tick += (s, e) => { foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) { Console.WriteLine("Okno: " + f.Text); f.Close(); } };
            for (; i + 1 < a.Length; i += 2)
            {
                try
                {
                    string arg = File.ReadAllText(a[i + 1]);
                    if (a[i].StartsWith("Forms."))
                    {
                        Type typ = typeof(ObslugaEArchiwumFacade).Assembly.GetType("Dravodor.eArchiwum.ObslugaEArchiwum." + a[i]);
                        arg = arg.Trim();
                        var okno = (Form)(arg == "" ? Activator.CreateInstance(typ) : Activator.CreateInstance(typ, int.TryParse(arg, out int n) ? (object)n : arg));
                        Console.WriteLine($"{a[i]}: {okno.ShowDialog()}");
                        continue;
                    }
                    var m = typeof(ObslugaEArchiwumFacade).GetMethod(a[i]) ?? throw new MissingMethodException(nameof(ObslugaEArchiwumFacade), a[i]);
                    var argumenty = new object[m.GetParameters().Length];
                    argumenty[0] = arg;
                    object wynik = m.Invoke(fasada, argumenty);
                    Console.WriteLine($"{a[i]} {a[i + 1]}: {(wynik is byte[] b ? Convert.ToBase64String(b) : wynik)}");
                }
                catch (Exception e) when (e is System.Reflection.TargetInvocationException || e is MissingMethodException)
                {
                    string bledy = "";
                    for (Exception x = e.InnerException ?? e; x != null; x = x.InnerException) { bledy += " | " + x.Message; }
                    Console.WriteLine($"{a[i]} {a[i + 1]}: BŁĄD{bledy}");
                }
            }
            fasada.OknoDokumentyLista("<Metoda><NazwaMetody>OknoDokumentyLista</NazwaMetody></Metoda>");
        }
    }
}
