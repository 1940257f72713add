/*
 * Translates document workflow statuses to string identifiers and back through one static table,
 * where both directions scan the entries in order and return the first match.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy
{
	internal static class KonwerterStatusuObiegu
	{
		internal class StatusOpis
		{
			public EnumDokumentStatusObiegu Status { get; }
			public string Id { get; }

			public StatusOpis(EnumDokumentStatusObiegu status, string id)
			{
				Status = status;
				Id = id;
			}
		}

		/// <summary>
		/// Lookups stop at the first match, so each status and each identifier should appear only
		/// once; Brak pairs with an empty string.
		/// </summary>
		static List<StatusOpis> _lista = new List<StatusOpis>(){
			new StatusOpis(EnumDokumentStatusObiegu.Brak, ""),
			new StatusOpis(EnumDokumentStatusObiegu.Wyslany, "00000001-0000-0000-0000-000000000000"),
			new StatusOpis(EnumDokumentStatusObiegu.Pobrany, "00000002-0000-0000-0000-000000000000"),
			new StatusOpis(EnumDokumentStatusObiegu.ZaksiegowanyUOdbiorcy, "00000004-0000-0000-0000-000000000000"),
			new StatusOpis(EnumDokumentStatusObiegu.Anulowany, "00000010-0000-0000-0000-000000000000"),
			new StatusOpis(EnumDokumentStatusObiegu.Zaakceptowany, "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx"),
			new StatusOpis(EnumDokumentStatusObiegu.Odrzucony, "00000011-0000-0000-0000-000000000000"),
			new StatusOpis(EnumDokumentStatusObiegu.DoPoprawy, "00000012-0000-0000-0000-000000000000")
		};

		public static string Konwertuj(EnumDokumentStatusObiegu status)
		{
			// Throws InvalidOperationException when the status has no entry.
			return _lista.First(x => x.Status == status).Id;
		}

		public static EnumDokumentStatusObiegu Konwertuj(string id)
		{
			// Matching is exact and case-sensitive, so an unlisted or null id throws
			// InvalidOperationException.
			return _lista.First(x => x.Id == id).Status;
		}
	}
}
