/*
 * Supplies the current local time through ITimeProvider, both as DateTime and as DateTimeOffset
 * carrying the local offset.
 */
using System;
namespace Dravodor.eArchiwum.ePodpisywanie
{
	internal class TimeProvider : ITimeProvider
	{
		public DateTime GetCurrentDateTime()
		{
			return DateTime.Now;
		}

		public DateTimeOffset GetCurrentDateTimeOffset()
		{
			return DateTimeOffset.Now;
		}
	}
}
