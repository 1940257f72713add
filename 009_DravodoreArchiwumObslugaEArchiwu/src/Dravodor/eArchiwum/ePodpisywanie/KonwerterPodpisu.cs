/*
 * Deserializes a signature record from XML bytes, rethrowing any failure with a fixed message and
 * the original as InnerException.
 */
using System;
using Dravodor.eArchiwum.ePodpisywanie.XmlSchema;

namespace Dravodor.eArchiwum.ePodpisywanie
{
	class KonwerterPodpisu
	{
		public eArchiwumSignature ZwrocPodpis(byte[] podpis)
		{
			try
			{
				return new SerializatorXml().XmlDoObiekt<eArchiwumSignature>(podpis);
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd podczas dekodowania podpisu.", ex);
			}
		}
	}
}
