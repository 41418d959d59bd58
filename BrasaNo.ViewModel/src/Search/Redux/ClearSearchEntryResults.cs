/*
 * Clears the search screen's selected results and result trackers in one state transition. The
 * handler ignores the empty Msg and returns the state produced by chaining With calls on the
 * current AppState, each one addressed by a lambda path into SearchState.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Search.Wrappers;

using System.Collections.Immutable;

using UniversalSearch;

namespace BrasaNo.ViewModel.Search.Redux {
    public static class ClearSearchEntryResults {

        public class Msg : IMsg {
        }

        public class Handler : IMsgHandler<Msg, AppState> {

            public AppState Handle( AppState current, Msg msg ) {
                // Guide, recording and VOD results are reset in pairs: the selection becomes null
                // and its tracker becomes the Empty instance for that result type.
                return current
                    .With( (AppState i) => i.SearchState.SelectedGuideId,             default(uint?) )
                    .With( (AppState i) => i.SearchState.GuideEntrySearchTracker,     SearchTrackerState<GuideEntryInfo>.Empty )
                    .With( (AppState i) => i.SearchState.SelectedRecordingResult,     (RecordingSeriesViewWrapper)null )
                    .With( (AppState i) => i.SearchState.RecordingEntrySearchTracker, SearchTrackerState<SearchRecordingResultGuide>.Empty )
                    .With( (AppState i) => i.SearchState.SelectedVodResult,           (GroupEntryInfo)null )
                    .With( (AppState i) => i.SearchState.VodEntrySearchTracker,       SearchTrackerState<VodEntryInfo>.Empty );
            }
        }
    }
}
