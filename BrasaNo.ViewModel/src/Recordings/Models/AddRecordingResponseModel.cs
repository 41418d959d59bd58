/*
 * Carries the outcome of adding a recording: the ids of recordings that clash with it, plus the
 * inherited error text that decides success.
 */
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class AddRecordingResponseModel : ResponseModel
    {
        public ImmutableList<uint> ConflictingRecordingIds { get; }

        public AddRecordingResponseModel(ImmutableList<uint> conflictingRecordingIds, string error) : base(error)
        {
            ConflictingRecordingIds = conflictingRecordingIds;
        }
    }
}
