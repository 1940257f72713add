/*
 * Builds a signature checksum by joining fields with '&', encoding the text as UTF-8 and
 * Base64-encoding its SHA-1 hash. The prefixed version skips empty optional fields, while the _old
 * version serves checksums stored without the prefix.
 */
using Dravodor.eArchiwum.ePodpisywanie.XmlSchema;
using System;
using System.Text;
namespace Dravodor.eArchiwum.ePodpisywanie
{
	internal class WyliczaczSumyKontrolnejPodpisu
	{
		public static string PrefiksWersji01 = "SK01:";

		public string WyliczSumeKontrolnaPodpisu(eArchiwumSignature podpis_xml)
		{
			// Checksum itself is excluded. Example: FileName a, no FileID or FileHash, login b,
			// OperatorID c, no tax id, KeyID k, Algorithm x, date d and Signature s give
			// a&b&c&k&x&d&s.
			string tekst = podpis_xml.FileName + ZwrocJesliJest(podpis_xml.FileID) + ZwrocJesliJest(podpis_xml.FileHash) + "&" + podpis_xml.OperatorLogin + "&" + podpis_xml.OperatorID + ZwrocJesliJest(podpis_xml.CompanyTaxID) + "&" + podpis_xml.KeyID + "&" + podpis_xml.Algorithm + "&" + podpis_xml.SignatureDate + "&" + podpis_xml.Signature;
			byte[] bajty = new UTF8Encoding(false, false).GetBytes(tekst);
			return PrefiksWersji01 + Convert.ToBase64String(new Hasher().WyliczHashSHA1(bajty));
		}

		private string ZwrocJesliJest(string wartosc)
		{
			if (!string.IsNullOrEmpty(wartosc))
			{
				return "&" + wartosc;
			}
			return string.Empty;
		}

		public string WyliczSumeKontrolnaPodpisu_old(eArchiwumSignature podpis_xml)
		{
			// The field order, including OperatorLogin appearing twice, must stay as it is, or
			// stored unprefixed checksums stop matching.
			string tekst = podpis_xml.FileName + "&" + podpis_xml.OperatorLogin + "&" + podpis_xml.OperatorID + "&" + podpis_xml.KeyID + "&" + podpis_xml.Algorithm + "&" + podpis_xml.OperatorLogin + "&" + podpis_xml.SignatureDate + "&" + podpis_xml.Signature;
			byte[] bajty = new UTF8Encoding(false, false).GetBytes(tekst);
			return Convert.ToBase64String(new Hasher().WyliczHashSHA1(bajty));
		}
	}
}
