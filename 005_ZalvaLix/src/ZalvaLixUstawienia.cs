/*
 * Holds proxy user, password and server plus application name and version as plain properties; it
 * exposes no class interface, so COM clients reach them through IICSPUstawieniaCOM.
 */
using System;

namespace ZalvaLix
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("2346ACB1-8D4F-4A94-BC93-FE96573B3352")]
    public class ZalvaLixUstawienia : IICSPUstawieniaCOM
    {
        public string Proxy_Uzyt { get; set; }
        public string Proxy_Haslo { get; set; }
        public string Proxy_Serwer { get; set; }
        public string AplikacjaNazwa { get; set; }
        public string AplikacjaWersja { get; set; }
    }
}
