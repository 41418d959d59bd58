/*
 * Gives extension-method forms of the date helpers. Epoch conversions forward to Utility,
 * comparisons to CompareHelpers and range text to DateFormatter, and there are int-to-TimeSpan
 * shortcuts.
 */
using System;
using RaltaTix.ManageBrasaNo;
using BrasaNo.Common.Utilities;

namespace BrasaNo.Common.Extensions
{
    public static class DateTimeExtensions
    {
        public static readonly DateTime UnixEpoch = DateTime.UnixEpoch;

        public static long GetCurrentEpoch(long offsetSeconds = 0) => Utility.GetCurrentEpoch(offsetSeconds);

        public static long GetUTCSeconds(this DateTime date) => Utility.GetEpochTime(date);

        /// <summary>
        /// Epoch seconds to local time.
        /// </summary>
        public static DateTime ToDateTime(this long epoch) => Utility.GetDateTime(epoch, true);

        /// <summary>
        /// The uint widens to long and converts the same way, to local time.
        /// </summary>
        public static DateTime ToDateTime(this uint epoch) => Utility.GetDateTime(epoch, true);

        /// <summary>
        /// Both dates are cut to the minute first, so 7:30:05 and 7:30:50 compare equal.
        /// </summary>
        public static bool CompareByMinute(this DateTime date, DateTime other, Compare compare = Compare.Equal) => date.DatesByMinute(other, compare);

        public static bool CompareByDay(this DateTime date, DateTime other, Compare compare = Compare.Equal) => date.DatesByDay(other, compare);

        public static string FormatRange(this DateTime start, DateTime end) => DateFormatter.FormatTimeRange(start, end);

        public static TimeSpan ToMilliseconds(this int milliseconds) => TimeSpan.FromMilliseconds(milliseconds);

        /// <summary>
        /// For example, 90.ToSeconds() is a TimeSpan of one and a half minutes.
        /// </summary>
        public static TimeSpan ToSeconds(this int seconds) => TimeSpan.FromSeconds(seconds);

        public static TimeSpan ToMinutes(this int minutes) => TimeSpan.FromMinutes(minutes);
    }
}
