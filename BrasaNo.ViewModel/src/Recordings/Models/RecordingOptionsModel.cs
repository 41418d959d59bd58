/*
 * Stores the options of a single recording as read-only values: times, flags, playback position,
 * folder and retention settings. A second constructor copies another instance property by
 * property.
 */
using System;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class RecordingOptionsModel
    {
        public DateTime StartDateTime { get; }
        public DateTime EndDateTime { get; }
        public bool AutoTune { get; }
        public bool Protected { get; }
        public bool Viewed { get; }
        public uint LastPosition { get; }
        public string FolderName { get; }
        public uint DaysToKeep { get; }
        public DateTime DeleteDateTime { get; }
        
        /// <summary>
        /// No checks are made, so an end before the start or a zero DaysToKeep is kept as given.
        /// </summary>
        public RecordingOptionsModel(DateTime startDateTime, DateTime endDateTime, bool autoTune, bool @protected, bool viewed, uint lastPosition, string folderName, uint daysToKeep, DateTime deleteDateTime)
        {
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
            AutoTune = autoTune;
            Protected = @protected;
            Viewed = viewed;
            LastPosition = lastPosition;
            FolderName = folderName;
            DaysToKeep = daysToKeep;
            DeleteDateTime = deleteDateTime;
        }
        
        /// <summary>
        /// When options is null the copy gets fallback values: StartDateTime is DateTime.MinValue
        /// while EndDateTime and DeleteDateTime are DateTime.MaxValue, so the span covers all time;
        /// flags are false, numbers zero and FolderName null.
        /// </summary>
        public RecordingOptionsModel(RecordingOptionsModel options)
        {
            StartDateTime = options?.StartDateTime ?? DateTime.MinValue;
            EndDateTime = options?.EndDateTime ?? DateTime.MaxValue;
            AutoTune = options?.AutoTune ?? false;
            Protected = options?.Protected ?? false;
            Viewed = options?.Viewed ?? false;
            LastPosition = options?.LastPosition ?? 0;
            FolderName = options?.FolderName;
            DaysToKeep = options?.DaysToKeep ?? 0;
            DeleteDateTime = options?.DeleteDateTime ?? DateTime.MaxValue;
        }
    }
}
