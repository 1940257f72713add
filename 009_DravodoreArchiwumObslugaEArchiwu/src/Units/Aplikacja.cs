/*
 * Exposes process facts: the entry executable's folder, the file version of the assembly holding
 * ObslugaEArchiwum, a fixed application identifier, and whether the current Windows user is in
 * either of two roles.
 */
using System.IO;
using System.Reflection;
using System.Security.Principal;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    class Aplikacja
    {
        internal Assembly eArchiwumAssembly => Assembly.GetAssembly(typeof(ObslugaEArchiwum));

        internal string SciezkaAplikacji
        {
            // Based on the entry assembly, so this is the launching executable's folder, not this
            // library's.
            get { return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location); }
        }

        internal string Wersja => Uzytki.ZwrocWersjePlikuZAssembly(eArchiwumAssembly);

        internal string IdAplikacji => "22facd7a-6fc5-48c9-85dc-40871db677fd";

        internal bool CzyPodniesioneUprawnienia
        {
            get
            {
                var identity = WindowsIdentity.GetCurrent();
                var principal = new WindowsPrincipal(identity);
                return (principal.IsInRole(WindowsBuiltInRole.Administrator) || principal.IsInRole(0x200));
            }
        }
    }
}
