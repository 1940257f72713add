/*
 * Renders invoice XML to PDF by running an external ksef-pdf.exe. The tool path is either the one
 * given to the constructor or the first existing entry in a list of fixed candidates. The XML goes
 * to a temporary file, the tool is run with the KSeF number, two QR-code links and the input and
 * output paths, and the output file is read back. The file helper's cleanup runs in a finally
 * block, whether generation succeeds or fails.
 */
using Dravodor.Tools;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Dravodor.ObslugaKSeF.Units
{
	internal class KsefPdfWrapper
	{
		private const string NAZWA_PLIKU_KSEF_PDF = "ksef-pdf.exe";
		/// <summary>
		/// Placeholders are filled by plain string replacement. The three text values pass through
		/// EscapujArgument, while the two temp paths are inserted as they are, inside the quotes
		/// already present in the template.
		/// </summary>
		private const string PARAMETRY = "invoice --nr-ksef \"{nrKsef}\" --qr-code \"{qrCode1}\" --qr-code2 \"{qrCode2}\" \"{input}\" \"{output}\"";
		private const string NAZWA_PODFOLDERU_KSEF_PDF = "KsefPdf";
		private const string NAZWA_PODFOLDERU_PROG = "Prog";
		private const string NAZWA_PODFOLDERU_W_PROGRAM_DATA = @"DRAVODOR\INSIGNUM\KsefPdf";

		private readonly SystemTools _systemTools = new SystemTools();
		private readonly FileTools _fileTools = new FileTools();

		private string _sciezkaINazwaKsefPdf;

		public KsefPdfWrapper(string sciezkaINazwaKsefPdf)
		{
			// A blank path is stored as null, which sends ZwrocSciezkeDoKsefPdf to the default
			// locations.
			_sciezkaINazwaKsefPdf = sciezkaINazwaKsefPdf.ExtNullIfWhitespace();
		}

		public byte[] GenerujPdfFaktury(byte[] fakturaXml, string nrKsef, string linkKoduQrFaktury, string linkKoduQrCertyfikatu)
		{
			// This runs before the try, so a missing tool throws before any temporary file is
			// created.
			string ksefPdfPath = ZwrocSciezkeDoKsefPdf();

			try
			{
				string temp_xml_path = _fileTools.UtworzNazwePlikuTymczasowego();
				string temp_pdf_path = _fileTools.UtworzNazwePlikuTymczasowego();

				File.WriteAllBytes(temp_xml_path, fakturaXml);

				string args = PARAMETRY
					.Replace("{nrKsef}", EscapujArgument(nrKsef))
					.Replace("{qrCode1}", EscapujArgument(linkKoduQrFaktury))
					.Replace("{qrCode2}", EscapujArgument(linkKoduQrCertyfikatu))
					.Replace("{input}", temp_xml_path)
					.Replace("{output}", temp_pdf_path);

				Process p = new Process
				{
					StartInfo =
					{
						FileName = ksefPdfPath,
						Arguments = args,

						UseShellExecute = false,
						RedirectStandardOutput = true,
						RedirectStandardError = true,
						StandardOutputEncoding = Encoding.UTF8,
						StandardErrorEncoding = Encoding.UTF8,

						CreateNoWindow = true
					}
				};

				p.Start();

				// Reading stderr asynchronously while stdout is read synchronously avoids a
				// deadlock: the child could block on a full stderr pipe while this thread waits
				// for stdout to end.
				var stderrTask = p.StandardError.ReadToEndAsync();
				string stdout = p.StandardOutput.ReadToEnd();
				string stderr = stderrTask.Result;

				// The exit code is not read. Success is judged only by the output file existing
				// and having non-zero length.
				p.WaitForExit();

				if (!File.Exists(temp_pdf_path))
				{
					throw new System.Exception($"Nie wygenerowano podglądu PDF!\nWyjście:{System.Environment.NewLine}{stdout}{System.Environment.NewLine}{System.Environment.NewLine}Błędy:{System.Environment.NewLine}{stderr}");
				}

				FileInfo fileInfo = new FileInfo(temp_pdf_path);
				if (fileInfo.Length == 0)
				{
					throw new System.Exception("Plik PDF jest pusty!");
				}

				return File.ReadAllBytes(temp_pdf_path);
			}
			finally
			{
				_fileTools.UsunPlikiTymczasowe();
			}
		}

		/// <summary>
		/// Applies Windows command-line quoting. Backslashes before a quote are doubled and the
		/// quote is escaped, so a\"b becomes a\\\"b. Trailing backslashes are doubled so they
		/// cannot escape the closing quote from the template, so C:\dir\ becomes C:\dir\\. Null
		/// stays null, and string.Replace with a null value removes the placeholder, leaving empty
		/// quotes.
		/// </summary>
		private static string EscapujArgument(string wartosc)
		{
			if (wartosc == null)
			{
				return null;
			}

			string wynik = Regex.Replace(wartosc, @"(\\*)""", @"$1$1\""");
			return Regex.Replace(wynik, @"(\\+)$", @"$1$1");
		}

		/// <summary>
		/// List order is the search order, and the first existing file wins.
		/// </summary>
		private List<string> ZwrocListePotencjalnychSciezekKsefPdfExe()
		{
			return new List<string>
			{
				Path.Combine(_systemTools.AplikacjaSciezka, NAZWA_PLIKU_KSEF_PDF),
				Path.Combine(_systemTools.AplikacjaSciezka, NAZWA_PODFOLDERU_KSEF_PDF, NAZWA_PLIKU_KSEF_PDF),
				Path.Combine(_systemTools.AplikacjaSciezka, NAZWA_PODFOLDERU_PROG, NAZWA_PLIKU_KSEF_PDF),
				Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), NAZWA_PODFOLDERU_W_PROGRAM_DATA, NAZWA_PLIKU_KSEF_PDF)
			};
		}
		/// <summary>
		/// An explicit path is checked on its own, with no fallback to the defaults. The exception
		/// lists every path that was tried.
		/// </summary>
		private string ZwrocSciezkeDoKsefPdf()
		{
			List<string> miejsca_do_sprawdzenia = new List<string>();

			if (!_sciezkaINazwaKsefPdf.ExtIsNullOrWhitespace())
			{
				string ksefPdfPath = _sciezkaINazwaKsefPdf;
				if (File.Exists(ksefPdfPath))
				{
					return ksefPdfPath;
				}
				else
				{
					miejsca_do_sprawdzenia.Add(ksefPdfPath);
				}
			}
			else
			{
				miejsca_do_sprawdzenia = ZwrocListePotencjalnychSciezekKsefPdfExe();

				foreach (string sciezka_potencjalna in miejsca_do_sprawdzenia)
				{
					if (File.Exists(sciezka_potencjalna))
					{
						return sciezka_potencjalna;
					}
				}
			}

			throw new System.Exception($"Nie znaleziono programu do generowania PDF:{System.Environment.NewLine}{string.Join(System.Environment.NewLine, miejsca_do_sprawdzenia)}");
		}
	}
}
