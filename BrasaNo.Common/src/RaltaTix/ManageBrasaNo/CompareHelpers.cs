/*
 * DatesByMinute and DatesByDay only normalise their inputs and leave the operator to the shared
 * Dates switch, so both follow the same comparison rules.
 */
using System;

namespace RaltaTix.ManageBrasaNo
{
    /// <summary>
    /// Compares two dates cut to the minute or to the day, with the operator given.
    /// </summary>
    public static class CompareHelpers
    {
        public static bool DatesByMinute(this DateTime date, DateTime other, Compare compare = Compare.Equal)
        {
            // Subtracting the ticks past the minute drops seconds and fractions, so 7:30:59.9
            // becomes 7:30:00.
            return Dates(date.AddTicks(-(date.Ticks % TimeSpan.TicksPerMinute)), other.AddTicks(-(other.Ticks % TimeSpan.TicksPerMinute)), compare);
        }

        public static bool DatesByDay(this DateTime date, DateTime other, Compare compare = Compare.Equal)
        {
            return Dates(date.Date, other.Date, compare);
        }

        private static bool Dates(DateTime date, DateTime other, Compare compare)
        {
            // DateTime operators compare ticks only, so the Kind of either date is ignored.
            switch (compare)
            {
                case Compare.LessThan:
                    return date < other;
                case Compare.LessThanOrEqual:
                    return date <= other;
                case Compare.GreaterThan:
                    return date > other;
                case Compare.GreaterThanOrEqual:
                    return date >= other;
                // Equal, and any value not listed above, falls back to equality.
                default:
                    return date == other;
            }
        }
    }
}
