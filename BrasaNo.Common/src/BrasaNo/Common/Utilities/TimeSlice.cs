/*
 * Holds a start and end date, tests whether a date falls inside by minute, and returns the pieces
 * of the slice that lie before and after a given interval.
 */
using System;
using RaltaTix.ManageBrasaNo;
using BrasaNo.Common.Extensions;

namespace BrasaNo.Common.Utilities
{
    public class TimeSlice
    {
        public DateTime StartDate { get; }
        public DateTime EndDate { get; }

        public TimeSlice(DateTime startDate, DateTime endDate)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
        }

        public bool Contains(DateTime dateTime)
        {
            return dateTime.CompareByMinute(StartDate, Compare.GreaterThanOrEqual) && dateTime.CompareByMinute(EndDate, Compare.LessThan);
        }

        public (TimeSlice Slice1, TimeSlice Slice2) Split(DateTime startDate, DateTime endDate)
        {
            var startTimeSpan = startDate - this.StartDate;
            var endTimeSpan = this.EndDate - endDate;

            TimeSlice startSlice = null, endSlice = null;

            // Whole minutes are compared after truncation. A 09:00–12:00 slice split by
            // 10:00–11:00 yields both pieces, but a start 30 seconds past 09:00 gives 0 minutes
            // and a null first piece.
            if ((int)startTimeSpan.TotalMinutes > 0)
            {
                startSlice = new TimeSlice(this.StartDate, startDate);
			}

            if ((int)endTimeSpan.TotalMinutes > 0) {
                endSlice = new TimeSlice(endDate, this.EndDate);
            }

            return (startSlice, endSlice);
        }
    }
}
