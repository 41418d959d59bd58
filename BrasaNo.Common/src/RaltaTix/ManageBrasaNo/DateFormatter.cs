/*
 * Rounds times to minute steps and builds the guide's time-range labels, using
 * DateFormats.HalfHour for full times and Utility for epoch seconds.
 */
using System;
using BrasaNo.Common;
using BrasaNo.Common.Utilities;

namespace RaltaTix.ManageBrasaNo
{
    public static class DateFormatter
    {
        public static DateTime RoundToPreviousTimeIncrement(this DateTime date, int minutes)
        {
            // Rounds down by ticks and keeps Kind: 7:47 with minutes 30 gives 7:30. minutes must
            // be above zero.
            return new DateTime(date.Ticks - date.Ticks % TimeSpan.FromMinutes(minutes).Ticks, date.Kind);
        }

        public static DateTime RoundToNextTimeIncrement(DateTime date, int minutes)
        {
            var previous = RoundToPreviousTimeIncrement(date, minutes);
            // A time already on a step stays put; otherwise one step is added. So 7:47 gives 8:00,
            // and 7:30 stays 7:30.
            return previous == date ? date : previous.AddMinutes(minutes);
        }

        public static uint GetUnixTime(DateTime date)
        {
            // GetEpochTime drops fractions of a second before the cast.
            return (uint)Utility.GetEpochTime(date);
        }

        /// <summary>
        /// "7:30 PM - 9:00 PM"
        /// </summary>
        public static string FormatTimeRange(DateTime start, DateTime end)
        {
            return $"{start.ToString(DateFormats.HalfHour)} - {end.ToString(DateFormats.HalfHour)}";
        }

        public static string FormatTimeRangeForProgram(DateTime start, bool roundToPreviousHalfHour, int durationMinutes)
        {
            // For example, 7:47 rounded with 90 minutes labels 7:30 to 9:00, because the end is
            // taken from the rounded start.
            start = roundToPreviousHalfHour ? start.RoundToPreviousTimeIncrement(30) : start;
            return FormatTimeRange(start, start.AddMinutes(durationMinutes));
        }

        /// <summary>
        /// "7:30 - 9:00 PM": the first time drops AM/PM.
        /// </summary>
        public static string FormatTimeRangeForProgramShort(DateTime start, bool roundToPreviousHalfHour, int durationMinutes)
        {
            start = roundToPreviousHalfHour ? start.RoundToPreviousTimeIncrement(30) : start;
            return $"{start:h:mm} - {start.AddMinutes(durationMinutes).ToString(DateFormats.HalfHour)}";
        }
    }
}
