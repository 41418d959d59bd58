/*
 * Summarises a titled group of recordings for display. Every count and date is worked out once in
 * the constructor from the list passed in, so the wrapper does not follow later changes.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Recordings.Wrappers
{
    public class RecordingSeriesViewWrapper
    {
        public String Title { get; }
        public TvRatingEnum TvRating { get; }
        public ImmutableList<RecordingModel> Recordings { get; }
        public DateTime NewestRecordingDateTime { get; }
        public UInt32 RecordingsCount { get; }
        public UInt32 ExpiringCount { get; }
        public Boolean ShowExpiring { get; }
        public RecordingSeriesViewWrapper(String groupTitle, TvRatingEnum tvRating, ImmutableList<RecordingModel> recordings)
        {
            Title = groupTitle;
            TvRating = tvRating;
            Recordings = recordings.ToImmutableList();
            RecordingsCount = (UInt32)recordings.Count();
            // Counts only the recordings flagged IsExpiringSoon, so ShowExpiring is true when at
            // least one is.
            ExpiringCount = (UInt32)recordings.Count(r => r.IsExpiringSoon);
            ShowExpiring = ExpiringCount != 0;
            // Takes the latest start time in the group; for starts at 20:00 Monday and 21:00
            // Tuesday it gives 21:00 Tuesday. An empty list gives default(DateTime).
            NewestRecordingDateTime = recordings.OrderByDescending(i => i.Options.StartDateTime).Select(i => i.Options.StartDateTime).FirstOrDefault();
        }
    }
}
