/*
 * PDF preview modes; the explicit values keep each member's number fixed if members are reordered.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
	public enum TrybPodgladuPdf
	{
		ActiveX = 0,
		WebBrowser = 1,
		System = 2
	}
}
