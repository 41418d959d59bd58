/*
 * Resets the search part of app state. The message carries no data, and its handler returns a new
 * state with the title emptied, the selected guide, recording and VOD results cleared, and every
 * guide, recording and VOD search tracker set back to its Empty value.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Search.Wrappers;
using UniversalSearch;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class ClearSearchResults
    {
        public class Msg : IMsg
        {
            public Msg()
            {

            }
        }
        public class Handler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// Each With call works on the state returned by the call before it. Casting null gives
            /// the overload a concrete value type. SelectedGuideId uses the form that takes only a
            /// selector.
            /// </summary>
            public AppState Handle(AppState current, Msg msg) =>
                current.With(i => i.SearchState.Title, string.Empty)
                    .With(i => i.SearchState.SelectedGuideId)
                    .With(i => i.SearchState.GuideSearchTracker, SearchTrackerState<GroupEntryInfo>.Empty)
                    .With(i => i.SearchState.GuideEntrySearchTracker, SearchTrackerState<GuideEntryInfo>.Empty)
                    .With(i => i.SearchState.SelectedRecordingResult, (RecordingSeriesViewWrapper)null)
                    .With(i => i.SearchState.RecordingSearchTracker, SearchTrackerState<RecordingSeriesViewWrapper>.Empty)
                    .With(i => i.SearchState.RecordingEntrySearchTracker, SearchTrackerState<SearchRecordingResultGuide>.Empty)
                    .With(i => i.SearchState.SelectedVodResult, (GroupEntryInfo)null)
                    .With(i => i.SearchState.VodSearchTracker, SearchTrackerState<SearchResultEntry>.Empty)
                    .With(i => i.SearchState.VodEntrySearchTracker, SearchTrackerState<VodEntryInfo>.Empty);
        }
    }
}
