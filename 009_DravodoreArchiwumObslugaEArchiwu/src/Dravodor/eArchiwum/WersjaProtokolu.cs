/*
 * Holds mutable static protocol numbers and build and application version strings.
 */
namespace Dravodor.eArchiwum
{
	internal static class WersjaProtokolu
	{
		public static int Protokol = 67;
		public static string DataKompilacji = "2026.04.17 09:34";
		public static int ProtokolCOM = 67;
		public static string WersjaAplikacji = "2025.11.01";
	}
}
