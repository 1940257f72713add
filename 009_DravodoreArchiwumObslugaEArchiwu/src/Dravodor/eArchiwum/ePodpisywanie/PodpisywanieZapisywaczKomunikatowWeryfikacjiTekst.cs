/*
 * Accumulates verification messages in one StringBuilder that lives as long as the instance and is
 * never cleared. ToString therefore returns everything added so far, in call order.
 */
using System.Text;
namespace Dravodor.eArchiwum.ePodpisywanie
{
	internal class PodpisywanieZapisywaczKomunikatowWeryfikacjiTekst : IPodpisywanieZapisywaczKomunikatowWeryfikacji
	{
		private StringBuilder _sb;

		public PodpisywanieZapisywaczKomunikatowWeryfikacjiTekst()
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
		}

		private void ZacznijWyroznianie(bool czyWyroznic)
		{
		}

		/// <summary>
		/// Unlike DodajLinie, adds no line break, so consecutive calls run together on one line.
		/// </summary>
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
