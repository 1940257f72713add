/*
 * Recomputes a signature's checksum and compares it ordinally with the stored Checksum. A stored
 * value starting with PrefiksWersji01 selects the prefixed algorithm, and any other value selects
 * the older one.
 */
using System;
using Dravodor.eArchiwum.ePodpisywanie.XmlSchema;
namespace Dravodor.eArchiwum.ePodpisywanie
{
	internal class PorownywaczSumyKontrolnejPodpisu
	{
		public bool SprawdzSumeKontrolnaPodpisu(eArchiwumSignature obj_podpis)
		{
			string sumaWyliczona = "";
			// A null Checksum throws here rather than returning false.
			if (obj_podpis.Checksum.StartsWith(WyliczaczSumyKontrolnejPodpisu.PrefiksWersji01))
			{
				sumaWyliczona = new WyliczaczSumyKontrolnejPodpisu().WyliczSumeKontrolnaPodpisu(obj_podpis);
			}
			else
			{
				sumaWyliczona = new WyliczaczSumyKontrolnejPodpisu().WyliczSumeKontrolnaPodpisu_old(obj_podpis);
			}
			return obj_podpis.Checksum.Equals(sumaWyliczona, StringComparison.Ordinal);
		}
	}
}
