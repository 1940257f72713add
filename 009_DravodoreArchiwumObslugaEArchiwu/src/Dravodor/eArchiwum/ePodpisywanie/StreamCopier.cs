/*
 * Copies input from a given position to its end into output in 2000-byte chunks, then flushes
 * output.
 */
using System.IO;
namespace Dravodor.eArchiwum.ePodpisywanie
{
	internal class StreamCopier
	{
		public void CopyStream(Stream input, Stream output, long inputPosition)
		{
			if (input.Position != inputPosition)
			{
				input.Position = inputPosition;
			}
			byte[] bufor = new byte[2000];
			int przeczytane;
			// Read may return fewer bytes than requested, and only the returned count is written.
			// For 4500 remaining bytes, the reads give 2000, 2000 and 500, and then 0 ends the
			// loop.
			while ((przeczytane = input.Read(bufor, 0, 2000)) > 0)
			{
				output.Write(bufor, 0, przeczytane);
			}
			output.Flush();
		}
	}
}
