/*
 * Holds an invoice form code as three strings, offers four predefined combinations, and maps their
 * slash-joined symbol back to a matching instance.
 */
namespace Dravodor.ObslugaKSeF.Units
{
	public class InvoiceFormCode
	{
		public string FormCode_Value { get; set; }
		public string FormCode_SystemCode { get; set; }
		public string FormCode_SchemaVersion { get; set; }

		/// <summary>
		/// Each of these static properties builds a new instance on every read, so a caller can
		/// change the returned object without affecting later reads.
		/// </summary>
		public static InvoiceFormCode Fa2 => new InvoiceFormCode { FormCode_Value = "FA", FormCode_SystemCode = "FA (2)", FormCode_SchemaVersion = "1-0E" };
		public static InvoiceFormCode Fa3 => new InvoiceFormCode { FormCode_Value = "FA", FormCode_SystemCode = "FA (3)", FormCode_SchemaVersion = "1-0E" };
		public static InvoiceFormCode Pef3 => new InvoiceFormCode { FormCode_Value = "PEF", FormCode_SystemCode = "PEF (3)", FormCode_SchemaVersion = "2-1" };
		public static InvoiceFormCode Pef3Kor => new InvoiceFormCode { FormCode_Value = "PEF", FormCode_SystemCode = "PEF_KOR (3)", FormCode_SchemaVersion = "2-1" };

		/// <summary>
		/// Example: Fa3 gives "FA/FA (3)/1-0E".
		/// </summary>
		public string SymbolWersjiXml => $"{FormCode_Value}/{FormCode_SystemCode}/{FormCode_SchemaVersion}";

		/// <summary>
		/// Compares the input with each predefined symbol in turn and returns a new instance on a
		/// match. Matching is exact and case-sensitive, and null or unknown input ends in
		/// ExceptionObslugaKsef.
		/// </summary>
		public static InvoiceFormCode ZwrocWgSymboluWersji(string symbolWersji)
		{
			InvoiceFormCode fc = Fa2;
			if (symbolWersji == fc.SymbolWersjiXml)
			{
				return fc;
			}

			fc = Fa3;
			if (symbolWersji == fc.SymbolWersjiXml)
			{
				return fc;
			}

			fc = Pef3;
			if (symbolWersji == fc.SymbolWersjiXml)
			{
				return fc;
			}

			fc = Pef3Kor;
			if (symbolWersji == fc.SymbolWersjiXml)
			{
				return fc;
			}

			throw new ExceptionObslugaKsef($"Nie znaleziono symbolu wersji '{symbolWersji}' wśród obsługiwanych wersji faktury KSeF");
		}
	}
}
