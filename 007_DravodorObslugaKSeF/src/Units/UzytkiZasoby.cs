using System.IO;

namespace Dravodor.ObslugaKSeF.Units
{
	/// <summary>
	/// Zasoby wbudowane w tę bibliotekę (schematy XSD i arkusze XSL).
	/// </summary>
	internal class UzytkiZasoby
	{
		public Stream ZwrocZZasobowStream(string nazwa)
		{
			// A missing resource throws with its name, so a schema version without embedded files
			// is reported rather than silently skipped.
			return typeof(UzytkiZasoby).Assembly.GetManifestResourceStream(nazwa)
				?? throw new ExceptionObslugaKsef("Nie znaleziono zasobu o nazwie: " + nazwa);
		}
	}
}
