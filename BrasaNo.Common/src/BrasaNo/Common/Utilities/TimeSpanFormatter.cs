/*
 * Formats a TimeSpan as localized day, hour and minute parts joined by spaces. Zero parts are left
 * out and seconds are ignored, so one day and five minutes omits the hours, and 40 seconds gives
 * an empty string.
 */
using System;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Languages;

namespace BrasaNo.Common.Utilities
{
    public static class TimeSpanFormatter
    {
        public static string ParseTimeSpan(this TimeSpan timeSpan)
        {
            var timeAgo = string.Empty;
            if (timeSpan.Days != 0) timeAgo = timeAgo.AppendWithSpace(string.Format("{0} {1}", timeSpan.Days, AppResources.Day));
            if (timeSpan.Hours != 0) timeAgo = timeAgo.AppendWithSpace(string.Format("{0} {1}", timeSpan.Hours, AppResources.Hour));
            if (timeSpan.Minutes != 0) timeAgo = timeAgo.AppendWithSpace(string.Format("{0} {1}", timeSpan.Minutes, AppResources.Minute));
            return timeAgo;
        }
    }
}
