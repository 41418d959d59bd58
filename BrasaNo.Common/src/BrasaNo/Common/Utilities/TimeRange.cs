/*
 * Represents a span between two DateTimes, with a configurable comparison operator for each bound,
 * and merges overlapping spans in place. IsInRange tests a date against both bounds through
 * CompareHelpers.DatesByMinute. Join uses IsInRange to detect overlap, then widens this range's
 * bounds and recomputes Duration. Clone copies the bounds and operators, so a copy can be joined
 * without changing the original.
 */
using System;

namespace BrasaNo.Common.Utilities
{
    public class TimeRange
    {
        private const RaltaTix.ManageBrasaNo.Compare DefaultLowerCompare = RaltaTix.ManageBrasaNo.Compare.GreaterThanOrEqual;
        private const RaltaTix.ManageBrasaNo.Compare DefaultHigherCompare = RaltaTix.ManageBrasaNo.Compare.LessThan;

        /// <summary>
        /// These initializers are what the two-date constructor leaves in place: an inclusive lower
        /// bound and an exclusive upper bound.
        /// </summary>
        private readonly RaltaTix.ManageBrasaNo.Compare _LowerCompare = RaltaTix.ManageBrasaNo.Compare.GreaterThanOrEqual;
        private readonly RaltaTix.ManageBrasaNo.Compare _HigherCompare = RaltaTix.ManageBrasaNo.Compare.LessThan;

        public DateTime UpperBound { get; private set; }
        public DateTime LowerBound { get; private set; }
        public TimeSpan Duration { get; private set; }

        public TimeRange(DateTime lowerBound, DateTime upperBound)
        {
            this.LowerBound = lowerBound;
            this.UpperBound = upperBound;

            this.Duration = upperBound - lowerBound;
        }

        /// <summary>
        /// A call with only two dates binds to the first constructor, which C# prefers over one
        /// that needs default arguments; both give the same operators.
        /// </summary>
        public TimeRange(DateTime lowerBound, DateTime upperBound, RaltaTix.ManageBrasaNo.Compare lowerCompare = DefaultLowerCompare, RaltaTix.ManageBrasaNo.Compare higherCompare = DefaultHigherCompare)
        {
            this.LowerBound = lowerBound;
            this.UpperBound = upperBound;
            this._LowerCompare = lowerCompare;
            this._HigherCompare = higherCompare;
            this.Duration = upperBound - lowerBound;
        }

        public bool Join(TimeRange timeRange)
        {
            // Overlap is found when either bound of the other range lies in this range, or when
            // this lower bound lies in the other range, which covers the case where the other
            // range encloses this one. Example with the defaults: this 10:00–11:00 and other
            // 10:30–12:00 join to give 10:00–12:00 with a Duration of 2 h.
            bool joinNeeded = this.IsInRange(timeRange.LowerBound) || this.IsInRange(timeRange.UpperBound) || timeRange.IsInRange(this.LowerBound);

            if (joinNeeded)
            {
                if (RaltaTix.ManageBrasaNo.CompareHelpers.DatesByMinute(timeRange.LowerBound, this.LowerBound, RaltaTix.ManageBrasaNo.Compare.LessThan))
                    this.LowerBound = timeRange.LowerBound;

                if (RaltaTix.ManageBrasaNo.CompareHelpers.DatesByMinute(timeRange.UpperBound, this.UpperBound, RaltaTix.ManageBrasaNo.Compare.GreaterThan))
                    this.UpperBound = timeRange.UpperBound;

                this.Duration = this.UpperBound - this.LowerBound;
            }
            return joinNeeded;
        }

        public TimeRange Clone()
        {
            return new TimeRange(this.LowerBound, this.UpperBound, _LowerCompare, _HigherCompare);
        }

        public bool IsInRange(DateTime date)
        {
            return RaltaTix.ManageBrasaNo.CompareHelpers.DatesByMinute(date, LowerBound, _LowerCompare) 
                && RaltaTix.ManageBrasaNo.CompareHelpers.DatesByMinute(date, UpperBound, _HigherCompare);
        }
    }
}
