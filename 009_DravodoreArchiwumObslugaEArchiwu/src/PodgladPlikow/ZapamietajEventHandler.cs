/*
 * Event signature carrying a data id that may be null and the data bytes.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
	public delegate void ZapamietajEventHandler(int? idDanych, byte[] dane);
}
