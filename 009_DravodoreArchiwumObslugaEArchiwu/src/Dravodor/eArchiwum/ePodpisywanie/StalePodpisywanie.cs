/*
 * Signature date formats; the format without offset is a prefix of the one with it.
 */
namespace Dravodor.eArchiwum.ePodpisywanie
{
	internal static class StalePodpisywanie
	{
		public static string FormatDatyPodpisuZOffsetem = "yyyy-MM-dd HH:mm:ss zzz";
		public static string FormatDatyPodpisuBezOffsetu = "yyyy-MM-dd HH:mm:ss";
	}
}
