using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace Dravodor.ObslugaKSeF.Units
{
	/// <summary>
	/// Drobne narzędzia e-faktur: przestrzeń nazw faktury, BOM, certyfikat z magazynu, paczka ZIP.
	/// </summary>
	internal class Uzytki
	{
		private static readonly byte[] BOM_UTF8 = { 0xEF, 0xBB, 0xBF };

		public static void Debug(string s)
		{
			System.Diagnostics.Debug.WriteLine(s);
		}

		/// <summary>
		/// Przestrzeń nazw elementu głównego faktury, np. "http://crd.gov.pl/wzor/2025/06/25/13775/".
		/// </summary>
		public string ZwrocNameSpaceZFaktury(byte[] fakturaXml)
		{
			using (var ms = new MemoryStream(UsunBomZPoczatku(fakturaXml)))
			{
				return ZwrocNameSpace(XmlReader.Create(ms));
			}
		}

		public string ZwrocNameSpaceZFaktury(string fakturaXml)
		{
			using (var sr = new StringReader(fakturaXml))
			{
				return ZwrocNameSpace(XmlReader.Create(sr));
			}
		}

		private static string ZwrocNameSpace(XmlReader xr)
		{
			using (xr)
			{
				xr.MoveToContent();
				return xr.NamespaceURI;
			}
		}

		public byte[] UsunBomZPoczatku(byte[] dane)
		{
			if (dane != null && dane.Length >= BOM_UTF8.Length && dane.Take(BOM_UTF8.Length).SequenceEqual(BOM_UTF8))
			{
				return dane.Skip(BOM_UTF8.Length).ToArray();
			}
			return dane;
		}

		/// <summary>
		/// Certyfikat z kluczem prywatnym z magazynu "My" bieżącego użytkownika, a gdy go tam nie ma - komputera.
		/// </summary>
		public X509Certificate2 ZwrocCertyfikatZMagazynu(string odciskPalcaCertyfikatu)
		{
			var cs = new Dravodor.CertificateStore.CertificateStore();
			X509Certificate2 cert = cs.GetFromStoreByThumbprint(odciskPalcaCertyfikatu, StoreLocation.CurrentUser)
				?? cs.GetFromStoreByThumbprint(odciskPalcaCertyfikatu, StoreLocation.LocalMachine);
			if (cert == null)
			{
				throw new ExceptionObslugaKsef($"Nie znaleziono w magazynie certyfikatu o odcisku palca '{odciskPalcaCertyfikatu}'.");
			}
			if (!cert.HasPrivateKey)
			{
				throw new ExceptionObslugaKsef($"Certyfikat o odcisku palca '{odciskPalcaCertyfikatu}' nie ma klucza prywatnego.");
			}
			return cert;
		}

		public byte[] UtworzZipZPlikow(IDictionary<string, byte[]> pliki)
		{
			return UtworzZipZPlikow(pliki.Select(p => (p.Key, p.Value)));
		}

		public byte[] UtworzZipZPlikow(IEnumerable<(string nazwa, byte[] plik)> pliki)
		{
			using (var ms = new MemoryStream())
			{
				using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true, Encoding.UTF8))
				{
					foreach (var (nazwa, plik) in pliki)
					{
						using (var s = zip.CreateEntry(nazwa, CompressionLevel.Optimal).Open())
						{
							s.Write(plik, 0, plik.Length);
						}
					}
				}
				return ms.ToArray();
			}
		}
	}
}
