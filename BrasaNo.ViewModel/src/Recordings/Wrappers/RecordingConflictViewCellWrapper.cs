/*
 * Pairs a recording with a display string for its time span. The string is built once when the
 * wrapper is created.
 */
using System;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Recordings.Wrappers
{
    public class RecordingConflictViewCellWrapper
    {
        public RecordingModel Recording { get; }
        public String TimeShown { get; }

        public RecordingConflictViewCellWrapper(RecordingModel recording)
        {
            Recording = recording;
            // A null recording throws here. Since TimeShown is get-only and set only here, later
            // changes to the recording's start or end do not update it.
            TimeShown = recording.Options.StartDateTime.FormatRange(recording.Options.EndDateTime);
        }
    }
}
