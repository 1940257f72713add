/*
 * Mutable limits for invoice count and sizes; the ZIP limit is compared with a byte size.
 */
namespace Dravodor.ObslugaKSeF.Units
{
	public class LimityKsef
	{
		public int MaksymalnaLiczbaFakturWSesji = 10000;
		public int MaksymalnyRozmiarFaktury = 1000000;
		public int MaksymalnyRozmiarFakturyZZalacznikiem = 3000000;
		public long MaksymalnyRozmiarPlikuZip = 100000000;
	}
}
