/*
 * Converts raw bytes into whatever object a preview needs, returned typed as object.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
	public interface IKonwerterDanychDoPodgladu
	{
		object KonwertujDane(byte[] daneWejsciowe);
	}
}
