/*
 * Stores the chosen guide filter flags in app state. The message carries the flags, and the
 * handler writes them into the search filter options and leaves the rest of the state unchanged.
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
    public static class SaveSearchFilters
    {
        public class Msg : IMsg
        {
            public GuideFilterFlags FilterFlags { get; }

            public Msg(GuideFilterFlags filterFlags)
            {
                FilterFlags = filterFlags;
            }
        }
        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg) => current.With(i => i.SearchState.FilterOptions.FilterFlags, msg.FilterFlags);
        }
    }
}
