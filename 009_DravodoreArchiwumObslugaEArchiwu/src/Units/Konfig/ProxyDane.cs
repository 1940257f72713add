/*
 * Carries proxy connection settings and keeps the password in a SecureString that Dispose
 * releases. Dispose it once the password is no longer needed.
 */
using System;
using System.Security;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig
{
    public class ProxyDane : IDisposable
    {
        public string Serwer { get; set; }
        public int Port { get; set; }
        public string Login { get; set; }
        public SecureString Haslo { get; set; }

        public void Dispose()
        {
            if (Haslo != null)
            {
                Haslo.Dispose();
            }
        }
    }
}
