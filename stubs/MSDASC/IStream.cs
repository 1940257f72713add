// Zastępstwo biblioteki interop MSDASC (Interop.MSDASC.dll, typy COM z oledb32 w Windows): tylko interfejs IStream,
// który obreRen.eDokumenty przekazuje dalej i rzutuje na System.Runtime.InteropServices.ComTypes.IStream.
// Na Mono nie ma COM, więc strumienie są obiektami zarządzanymi implementującymi oba interfejsy.
using System.Runtime.InteropServices;

namespace MSDASC
{
	/// <summary>
	/// Strumień danych COM (IID 0000000C-0000-0000-C000-000000000046).
	/// </summary>
	[Guid("0000000C-0000-0000-C000-000000000046")]
	public interface IStream
	{
	}
}
