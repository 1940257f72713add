// Start usług zastępczych eArchiwum na 127.0.0.1 (porty domyślne poniżej albo od portu podanego jako 2. argument)
// z danymi z pliku Dane.xml (1. argument, domyślnie Dane.xml obok programu).
using System;
using System.IO;
using System.Threading;
using System.Xml.Linq;

namespace UslugiEArchiwum
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string plik = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dane.xml"));
            int port = args.Length > 1 ? int.Parse(args[1]) : 5601;
            XElement dane = XElement.Load(plik);

            new Ldap(port, dane);
            new Csk(port + 1, dane);
            new IProdHurt(port + 2, dane);
            new WSiFK(port + 3, dane);
            new Nbp(port + 4, dane);

            Console.WriteLine("Usługi zastępcze eArchiwum, dane z " + plik);
            Console.WriteLine("  LDAP        http://127.0.0.1:" + port + "/        (KONFIG LDAP_AdresWebservice, LDAP_Serwer)");
            Console.WriteLine("  CSK         http://127.0.0.1:" + (port + 1) + "/        (KONFIG CSK_AdresWebservice)");
            Console.WriteLine("  iProd Hurt  http://127.0.0.1:" + (port + 2) + "/        (KONFIG IProd_WebService_Adres)");
            Console.WriteLine("  WSiFK       http://127.0.0.1:" + (port + 3) + "/        (KONFIG OBREREN_WebService_Adres)");
            Console.WriteLine("  NBP         http://127.0.0.1:" + (port + 4) + "/        (proxy dla api.nbp.pl)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
