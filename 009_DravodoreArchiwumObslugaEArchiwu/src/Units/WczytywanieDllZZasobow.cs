/*
 * Loads a fixed set of dependency assemblies from Deflate-compressed manifest resources when the
 * runtime cannot resolve them. The static constructor creates the cache and subscribes to
 * AssemblyResolve. Calling the empty Inicjalizuj forces that constructor to run, so it must be
 * called before the first such assembly is needed. The handler maps the requested name to a
 * resource name, decompresses the resource, loads it from bytes and caches it under a lock. Each
 * resource is therefore loaded at most once per application domain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    /// <summary>
    /// Ta klasa umożliwia inicjalizację obsługi do wczytywania skompresowanych w formacie Deflate (a nie GZip)
    /// bibliotek DLL z podfolderu RefsCmp jako zasoby załączone do projektu.
    /// Klasa obsługuje tylko wczytywanie bibliotek wbudowanych w ten projekt - nie jest to żadna uniwersalna
    /// metoda wczytywania bibliotek.
    /// </summary>
    internal static class WczytywanieDllZZasobow
    {
        /// <summary>
        /// Keyed by resource name, ignoring case. The dictionary also serves as the lock object.
        /// </summary>
        static Dictionary<string, Assembly> _zaladowane;

        static WczytywanieDllZZasobow()
        {
            _zaladowane = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

        }

        /// <summary>
        /// Intentionally empty: any call triggers the static constructor and with it the handler
        /// subscription.
        /// </summary>
        public static void Inicjalizuj()
        {
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly result = null;
            // A null name means the assembly is not in the embedded set, and null is returned so
            // normal resolution failure continues.
            var resourceName = ZwrocNazweZasobu(args.Name);
            if (!resourceName.ExtIsNullOrWhitespace())
            {
                try
                {
                    // Resolve events can fire on several threads. The lock keeps the
                    // check-and-load atomic, so the same assembly is not loaded twice and Add
                    // never meets a duplicate key.
                    lock (_zaladowane)
                    {
                        if (!_zaladowane.TryGetValue(resourceName, out result))
                        {
                            try
                            {
                                using (var resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                                {
                                    // A missing resource leaves result null and caches nothing, so
                                    // a later request tries again.
                                    if (resourceStream != null)
                                    {
                                        using (var memStream = new MemoryStream())
                                        {
                                            using (var deflateStream = new DeflateStream(resourceStream, CompressionMode.Decompress))
                                            {
                                                deflateStream.CopyTo(memStream);
                                                // The decompressed bytes are copied into an array of
                                                // exactly the stream length, because Assembly.Load
                                                // takes a byte array.
                                                byte[] assemblyDataRaw = new byte[memStream.Length];
                                                memStream.Position = 0;
                                                memStream.Read(assemblyDataRaw, 0, assemblyDataRaw.Length);

                                                result = Assembly.Load(assemblyDataRaw);

                                                _zaladowane.Add(resourceName, result);
                                            }
                                        }
                                    }
                                } // using
                            }
                            catch (Exception ex)
                            {
                                // The inner exception's details are added to the message text
                                // rather than attached as an inner exception.
                                throw new Exception("Problem z odczytem zasobu " + (resourceName ?? "null") + ": " + ex.ExtZwrocWyjatki());
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }

            }

            return result;
        }

        /// <summary>
        /// Matches on prefixes of the simple name only; version and culture are ignored. A name
        /// such as "QRCoder.Extra" also matches and maps to "..._RefsCmp.QRCoder.Extra.dll.cmp".
        /// </summary>
        private static string ZwrocNazweZasobu(string dlugaNazwaAssembly)
        {
            var ret = dlugaNazwaAssembly;

            // AssemblyName parses the full display name, for example "QRCoder, Version=...,
            // Culture=neutral", into its parts, and only Name is used.
            var assemblyName = new AssemblyName(dlugaNazwaAssembly);
            if (assemblyName.Name.StartsWith("NTwain") ||
                assemblyName.Name.StartsWith("eArch.ICSharpCode.SharpZipLib") ||
                assemblyName.Name.StartsWith("AxInterop.AcroPDFLib") ||
                assemblyName.Name.StartsWith("Interop.AcroPDFLib") ||
                assemblyName.Name.StartsWith("QRCoder") ||
                assemblyName.Name.StartsWith("Dravodor.Wspolne.Hasla"))
            {
                // Produces, for example,
                // "Dravodor.eArchiwum.ObslugaEArchiwum._RefsCmp.QRCoder.dll.cmp" for QRCoder.
                ret = "Dravodor.eArchiwum.ObslugaEArchiwum._RefsCmp." + assemblyName.Name + ".dll.cmp";
            }
            else
            {
                ret = null;

            }

            return ret;
        }


        /// <summary>
        /// Lists every manifest resource name, one per line, for checking how resource names are
        /// formed.
        /// </summary>
        public static string ReturnAllResourceNames()
        {
            return string.Join("\n", System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceNames());
        }
    }
}
