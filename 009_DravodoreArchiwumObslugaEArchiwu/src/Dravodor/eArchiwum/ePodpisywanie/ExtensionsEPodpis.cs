/*
 * Flattens an exception chain into a single line: each message from the outer exception inward,
 * with blank ones replaced by a placeholder, joined with " ==> ", so outer "A" with inner "B"
 * gives "A ==> B".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravodor.eArchiwum.ePodpisywanie
{
	static class ExtensionsEPodpis
	{
		public static string ExtZwrocWyjatki(this Exception ex)
		{
			List<string> lst;

			lst = new List<string>();
			for (var tmpex = ex; tmpex != null; tmpex = tmpex.InnerException)
			{
				lst.Add(tmpex.Message.ExtIfNullEmptyOrWhitespace("(brak komunikatu błędu)"));
			}
			return lst.Aggregate((x, y) => x + " ==> " + y).ExtIfNullEmptyOrWhitespace("(brak komunikatu błędu)");
		}

		public static string ExtIfNullEmptyOrWhitespace(this string s, string ifEmpty)
		{
			if (s == null)
			{
				return ifEmpty;
			}
			if (String.IsNullOrWhiteSpace(s))
			{
				return ifEmpty;
			}
			return s;
		}
	}
}
