/*
 * Turns a WebProxy into indented JSON holding host, port, address and NetworkCredential fields,
 * including the plain-text password. Any other IWebProxy implementation throws
 * InvalidOperationException.
 */
using Newtonsoft.Json;
using System.Net;

namespace Dravodor.ObslugaKSeF.Units
{
    internal class SerializatorIWebProxyNaJson
    {
		public static string Serializuj(IWebProxy proxy)
		{
			WebProxy webProxy = proxy as WebProxy;
			if (!(proxy is WebProxy))
			{
				throw new System.InvalidOperationException("Obiekt IWebProxy nie jest typu WebProxy.");
			}

			var address = webProxy.Address;
			var networkCredential = webProxy.Credentials as NetworkCredential;

			// Only the plain-text Password is serialised. When it is empty, the code checks
			// SecurePassword instead and throws if that is non-null.
			string password = null;
			if (networkCredential != null)
			{
				if (!string.IsNullOrEmpty(networkCredential.Password))
				{
					password = networkCredential.Password;
				}
				else if (networkCredential.SecurePassword != null)
				{
					throw new System.Exception($"Proxy nie można przekazać do serwera RPC ze względu na użycie {nameof(System.Security.SecureString)}");
				}
			}

			// A null Address gives null Host, Port and Address. Credentials that are not a
			// NetworkCredential give null Credentials.
			var serializableProperties = new
			{
				Host = address?.Host,
				Port = address?.Port,
				Address = address?.ToString(),
				Credentials = networkCredential != null ? new
				{
					UserName = networkCredential.UserName,
					Domain = networkCredential.Domain,
					Password = password
				} : null
			};

			return JsonConvert.SerializeObject(serializableProperties, Formatting.Indented);
		}
    }
}
