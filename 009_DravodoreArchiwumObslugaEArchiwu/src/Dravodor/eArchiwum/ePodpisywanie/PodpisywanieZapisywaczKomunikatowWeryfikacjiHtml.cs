/*
 * Collects verification messages into one string, and wraps fragments flagged for emphasis in a
 * color tag with a fixed RGB triple and a bold tag. In DodajLinie the closing tags are appended
 * after the line break, so they start the next line.
 */
using System.Linq;
using System.Text;

namespace Dravodor.eArchiwum.ePodpisywanie
{
	class PodpisywanieZapisywaczKomunikatowWeryfikacjiHtml : IPodpisywanieZapisywaczKomunikatowWeryfikacji
	{
		private StringBuilder _sb;

		public PodpisywanieZapisywaczKomunikatowWeryfikacjiHtml()
		{
			_sb = new StringBuilder();
		}

		public void DodajLinie(string tekst, bool czyWyroznic = false)
		{
			ZacznijWyroznianie(czyWyroznic);
			_sb.AppendLine(tekst);
			ZakonczWyroznianie(czyWyroznic);
		}

		private void ZakonczWyroznianie(bool czyWyroznic)
		{
			if (czyWyroznic)
			{
				_sb.Append("</b></color>");
			}
		}

		private void ZacznijWyroznianie(bool czyWyroznic)
		{
			if (czyWyroznic)
			{
				_sb.Append("<color=220, 20, 60><b>");
			}
		}

		public void DodajTekst(string tekst, bool czyWyroznic = false)
		{
			ZacznijWyroznianie(czyWyroznic);
			_sb.Append(tekst);
			ZakonczWyroznianie(czyWyroznic);
		}

		public override string ToString()
		{
			return _sb.ToString();
		}
	}
}
