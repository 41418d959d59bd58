using System;
using System.Collections.Immutable;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using RecordingDictionaryType = System.Collections.Immutable.ImmutableDictionary<string, System.Collections.Immutable.ImmutableList<BrasaNo.ViewModel.Recordings.Models.RecordingModel>>;
using SeriesRuleDictionaryType = System.Collections.Immutable.ImmutableDictionary<string, System.Collections.Immutable.ImmutableList<BrasaNo.ViewModel.Recordings.SeriesRules.Models.SeriesRuleModel>>;

namespace BrasaNo.ViewModel.AppStates
{
	/// <summary>
	/// This class holds the current state of everything related to recordings
	/// </summary>
	public class RecordingsState
	{
		/// <summary>
		/// Arguments are stored as passed with no null checks, so callers building a new state
		/// should copy unchanged values from the previous one.
		/// </summary>
		public RecordingsState(
			ImmutableList<uint> selectedRecordingIds,
			ImmutableList<uint> selectedSeriesRuleIds,
			bool isProcessing,
			RecordingDictionaryType recordings,
			RecordingDictionaryType deletedRecordings,
			SeriesRuleDictionaryType seriesRules,
			bool loadingDiskspace,
			DateTime lastDiskspaceRefreshDateTime,
            DiskSpaceModel diskSpace,
			RecordingCollectionModel recordingCollection)
		{
			SelectedRecordingIds = selectedRecordingIds;
			SelectedSeriesRuleIds = selectedSeriesRuleIds;
			IsProcessing = isProcessing;
            Recordings = recordings;
			DeletedRecordings = deletedRecordings;
			SeriesRules = seriesRules;
			LoadingDiskspace = loadingDiskspace;
			LastDiskspaceRefreshDateTime = lastDiskspaceRefreshDateTime;
			DiskSpace = diskSpace;
			RecordingCollection = recordingCollection;
		}

		/// <summary>
		/// Empty is a single shared instance, which is safe only because every property is
		/// read-only and the collections are immutable.
		/// </summary>
		public static RecordingsState Empty { get; } =
			new RecordingsState(
				ImmutableList<uint>.Empty,
				ImmutableList<uint>.Empty,
				false,
				ImmutableDictionary<string, ImmutableList<RecordingModel>>.Empty,
				ImmutableDictionary<string, ImmutableList<RecordingModel>>.Empty,
				ImmutableDictionary<string, ImmutableList<SeriesRuleModel>>.Empty,
				false,
				DateTime.MinValue,
				new DiskSpaceModel(),
                new RecordingCollectionModel()
				);

        public ImmutableList<uint> SelectedRecordingIds { get; }

		public ImmutableList<uint> SelectedSeriesRuleIds { get; }

		public bool IsProcessing { get; }

        /// <summary>
        /// Recordings are grouped under a string key, each holding an immutable list; an unknown
        /// key is absent rather than mapped to an empty list.
        /// </summary>
        public RecordingDictionaryType Recordings { get; }

		/// <summary>
		/// This hold the recordings that have been deleted and are default to being freed.
		/// </summary>
		public RecordingDictionaryType DeletedRecordings { get; }

        public SeriesRuleDictionaryType SeriesRules { get; }

		/// <summary>
		/// This is just the flag for if the diskspace is currently refreshing
		/// </summary>
		public bool LoadingDiskspace { get; }

		/// <summary>
		/// This is the date time of the last time the diskspace was refreshed
		/// </summary>
		public DateTime LastDiskspaceRefreshDateTime { get; }

        /// <summary>
        /// This is the local diskspace model
        /// </summary>
        public DiskSpaceModel DiskSpace { get; }

		/// <summary>
		/// This is the recordings that are in the current history collection
		/// </summary>
		public RecordingCollectionModel RecordingCollection { get; }

	}
}
