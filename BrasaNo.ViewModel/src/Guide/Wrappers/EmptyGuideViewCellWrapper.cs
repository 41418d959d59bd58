/*
 * Supplies a placeholder guide cell for a channel and time span that has no program data. The
 * title is fixed, every flag is false, Recording and SecondaryText stay null, and ShowType is an
 * empty string.
 */
using System;

using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Guide.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Guide.Wrappers
{
    public class EmptyGuideViewCellWrapper
        : IGuideViewCellWrapper
    {
        private const string _Title = "No Guide Data";
        public bool IsNew { get; }
        public bool IsLive { get; }
        public bool IsBlackedOut { get; }
        public bool IsRestartable { get; }
        public string ProgramTitle { get { return _Title; } }
        public string SecondaryText { get; }
        public string ShowType { get; } = String.Empty;
        public uint ChannelNumber { get; }
        public DateTime AirDateTime { get; }
        public DateTime EndDateTime { get; }
        public RecordingModel Recording { get; }
        public double Duration { get; }
        public EmptyGuideViewCellWrapper(uint channelNumber, DateTime airDateTime, DateTime endDateTime)
        {
            ChannelNumber = channelNumber;
            AirDateTime = airDateTime;
            EndDateTime = endDateTime;
            // Duration is in fractional minutes: 10:00 to 10:30 gives 30.0, and an end earlier
            // than the start gives a negative value.
            Duration = (endDateTime - airDateTime).TotalMinutes;
        }
    }
}
