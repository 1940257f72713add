/*
 * Declares compression and decompression for three shapes: stream to stream, byte array into a
 * stream, and byte array to byte array.
 */
namespace Dravodor.Tools.Klasy.Kompresory
{
	public interface IKompresor
	{
		void Dekompresuj(System.IO.Stream inStream, System.IO.Stream outStream);
		void Kompresuj(System.IO.Stream inStream, System.IO.Stream outStream);
		void Dekompresuj(byte[] inByteArray, System.IO.Stream outStream);
		void Kompresuj(byte[] inByteArray, System.IO.Stream outStream);
		byte[] Dekompresuj(byte[] inByteArray);
		byte[] Kompresuj(byte[] inByteArray);
	}
}
