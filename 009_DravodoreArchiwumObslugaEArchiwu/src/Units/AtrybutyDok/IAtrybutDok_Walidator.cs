namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok
{
	/// <summary>
	/// Walidator wartości atrybutu dokumentu (żaden rodzaj atrybutu go dotąd nie tworzy).
	/// </summary>
	internal interface IAtrybutDok_Walidator
	{
	}
}
