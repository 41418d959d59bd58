/*
 * Read-only program data a guide cell exposes: status flags, channel number, title and secondary
 * text, air and end times, duration, recording and show type. Of these, only ShowType may be null.
 */
using System;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Guide.Interfaces
{
    /// <summary>
    /// Base interface for guide ViewCells
    /// </summary>
    public interface IGuideViewCellWrapper
    {
        bool IsNew { get; }
        bool IsLive { get; }
        bool IsBlackedOut { get; }
        bool IsRestartable { get; }
        uint ChannelNumber { get; }
        double Duration { get; }
        string ProgramTitle { get; }
        string SecondaryText { get; }
        DateTime AirDateTime { get; }
        DateTime EndDateTime { get; }
        RecordingModel Recording { get; }
        string? ShowType { get; }
    }
}
