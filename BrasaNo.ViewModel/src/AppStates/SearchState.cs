/*
 * Immutable search state split across guide, recording and VOD searches, each with a selected item
 * and trackers for paged results. SearchFilterOptions carries the filter and sort choices, and the
 * generic SearchTrackerState holds one set of results with its paging position. All three types
 * expose get-only properties filled by their constructors, so an update replaces the whole object.
 */
using System;
using System.Collections.Immutable;
using BrasaNo.Common;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Search;
using BrasaNo.ViewModel.Search.Wrappers;
using UniversalSearch;
namespace BrasaNo.ViewModel.AppStates
{
	public class SearchState
	{
		/// <summary>
		/// Assigns every argument unchanged and accepts null selections and null trackers.
		/// </summary>
		public SearchState(
			bool isSearching,
			string title,
			BrasaNoSearchType type,
			SearchFilterOptions filterOptions,
			uint? selectedGuideId,
			SearchTrackerState<GroupEntryInfo> guideSearchTracker,
			SearchTrackerState<GuideEntryInfo> guideEntrySearchTracker,
			RecordingSeriesViewWrapper selectedRecordingResult,
			SearchTrackerState<RecordingSeriesViewWrapper> recordingSearchTracker,
			SearchTrackerState<SearchRecordingResultGuide> recordingEntrySearchTracker,
			GroupEntryInfo selectedVodResult,
			SearchTrackerState<SearchResultEntry> vodSearchTracker,
			SearchTrackerState<VodEntryInfo> vodEntrySearchTracker
			)
		{
			IsSearching = isSearching;
			Title = title;
			Type = type;
			FilterOptions = filterOptions;
			SelectedGuideId = selectedGuideId;
			GuideSearchTracker = guideSearchTracker;
			GuideEntrySearchTracker = guideEntrySearchTracker;
			SelectedRecordingResult = selectedRecordingResult;
			RecordingSearchTracker = recordingSearchTracker;
			RecordingEntrySearchTracker = recordingEntrySearchTracker;
			SelectedVodResult = selectedVodResult;
			VodSearchTracker = vodSearchTracker;
			VodEntrySearchTracker = vodEntrySearchTracker;
		}

		/// <summary>
		/// Starts on the Guide search type with an empty title, no selected guide id or selected
		/// results, and each tracker set to its own Empty instance, so every Results list in the
		/// default state is empty rather than null.
		/// </summary>
		public static SearchState Empty { get; } =
			new SearchState(
				false,
				string.Empty,
				BrasaNoSearchType.Guide,
				SearchFilterOptions.Empty,
				null,
				SearchTrackerState<GroupEntryInfo>.Empty,
				SearchTrackerState<GuideEntryInfo>.Empty,
				null,
				SearchTrackerState<RecordingSeriesViewWrapper>.Empty,
				SearchTrackerState<SearchRecordingResultGuide>.Empty,
				null,
				SearchTrackerState<SearchResultEntry>.Empty,
				SearchTrackerState<VodEntryInfo>.Empty
				);

		public bool IsSearching { get; }

		public string Title { get; }

		public BrasaNoSearchType Type { get; }

		public SearchFilterOptions FilterOptions { get; }

		/// <summary>
		/// Null in the default state, which keeps "no guide selected" apart from an id of zero.
		/// </summary>
		public uint? SelectedGuideId { get; }

		public SearchTrackerState<GroupEntryInfo> GuideSearchTracker { get; }

		public SearchTrackerState<GuideEntryInfo> GuideEntrySearchTracker { get; }

		/// <summary>
		/// This is the current selected recording result
		/// </summary>
		public RecordingSeriesViewWrapper SelectedRecordingResult { get; }

		public SearchTrackerState<RecordingSeriesViewWrapper> RecordingSearchTracker { get; }

		public SearchTrackerState<SearchRecordingResultGuide> RecordingEntrySearchTracker { get; }

		public GroupEntryInfo SelectedVodResult { get; }

		public SearchTrackerState<SearchResultEntry> VodSearchTracker { get; }

		public SearchTrackerState<VodEntryInfo> VodEntrySearchTracker { get; }
	}

	public class SearchFilterOptions
	{
		/// <summary>
		/// Expression-bodied, so every read builds a new instance instead of returning a shared
		/// one; defaults are not currently airing, normal filter flags, sort by type and an empty
		/// show type.
		/// </summary>
		public static SearchFilterOptions Empty =>
			new SearchFilterOptions(false, GuideFilterFlags.Normal, SortType.Type, string.Empty);

		public SearchFilterOptions(bool currentlyAiring, GuideFilterFlags filterFlags, SortType sortOrder, string showType)
		{
			CurrentlyAiring = currentlyAiring;
			FilterFlags = filterFlags;
			SortOrder = sortOrder;
			ShowType = showType;
		}

		public bool CurrentlyAiring { get; }

		public GuideFilterFlags FilterFlags { get; }

		public SortType SortOrder { get; }

		public string ShowType { get;  }
	}

	public class SearchTrackerState<T>
	{
		public SearchTrackerState(bool hasNextPage, uint currentPage, uint dataSetId, ImmutableList<T> results)
		{
			HasNextPage = hasNextPage;
			CurrentPage = currentPage;
			DataSetId = dataSetId;
			Results = results;
		}

		/// <summary>
		/// Created once for each closed type T, so SearchTrackerState&lt;GroupEntryInfo&gt;.Empty
		/// and SearchTrackerState&lt;VodEntryInfo&gt;.Empty are separate objects; each reports no
		/// next page, page and data set id zero, and an empty result list.
		/// </summary>
		public static SearchTrackerState<T> Empty { get; } =
			new SearchTrackerState<T>(false, 0, 0, ImmutableList<T>.Empty);

		public bool HasNextPage { get; }

		public uint CurrentPage { get; }

		public uint DataSetId { get; }

		public ImmutableList<T> Results { get; }
	}
}
