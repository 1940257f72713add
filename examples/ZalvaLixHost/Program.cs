// Przykład gospodarza COM biblioteki ZalvaLix: tworzy ZalvaLixDLL i ZalvaLixUstawienia, wywołuje podany człon
// interfejsu ZalvaLixIntf (jak późne wiązanie COM) i wypisuje wynik oraz parametry out.
// ZalvaLixHost.exe <człon> [argumenty wejściowe po kolei]; argument "@plik" to treść pliku.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ZalvaLix;

internal static class Program
{
    private static int Main(string[] args)
    {
        ZalvaLixIntf dll = new ZalvaLixDLL();
        dll.RENLANEXUstawieniaCOM = new ZalvaLixUstawienia { AplikacjaNazwa = "ZalvaLixHost", AplikacjaWersja = "1.0" };

        MethodInfo metoda = typeof(ZalvaLixIntf).GetMethod(args[0]);
        ParameterInfo[] parametry = metoda.GetParameters();
        object[] wartosci = new object[parametry.Length];
        int a = 1;
        foreach (ParameterInfo p in parametry.Where(p => !p.IsOut))
        {
            string s = args[a++];
            if (s.StartsWith("@")) s = File.ReadAllText(s.Substring(1));
            wartosci[p.Position] = Convert.ChangeType(s, p.ParameterType);
        }

        object wynik;
        try { wynik = metoda.Invoke(dll, wartosci); }
        catch (TargetInvocationException ex)
        {
            // Wyjątek przez granicę COM gospodarz dostaje jako błąd wywołania
            Console.WriteLine("wyjątek = " + ex.InnerException.Message);
            return 1;
        }
        Console.WriteLine("wynik = " + (wynik is byte[] b ? Convert.ToBase64String(b) : wynik));
        foreach (ParameterInfo p in parametry.Where(p => p.IsOut))
            Console.WriteLine(p.Name + " = " + wartosci[p.Position]);
        return 0;
    }
}
