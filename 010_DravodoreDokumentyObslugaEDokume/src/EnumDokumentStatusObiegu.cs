namespace Dravodor.eDokumenty.ObslugaEDokumenty
{
	/// <summary>
	/// Status obiegu dokumentu; wartości i kolejność jak w wyliczeniu COM eDokumentyCOM.EnumDokumentStatusObiegu
	/// </summary>
	public enum EnumDokumentStatusObiegu
	{
		Brak,
		Wyslany,
		Pobrany,
		ZaksiegowanyUOdbiorcy,
		Anulowany,
		Zaakceptowany,
		Odrzucony,
		DoPoprawy
	}
}
