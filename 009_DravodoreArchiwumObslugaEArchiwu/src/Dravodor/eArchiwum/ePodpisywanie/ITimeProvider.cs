/*
 * Declares a source for the current time, as DateTimeOffset or DateTime.
 */
using System;

namespace Dravodor.eArchiwum.ePodpisywanie
{
    internal interface ITimeProvider
    {
        DateTimeOffset GetCurrentDateTimeOffset();

        DateTime GetCurrentDateTime();
    }
}
